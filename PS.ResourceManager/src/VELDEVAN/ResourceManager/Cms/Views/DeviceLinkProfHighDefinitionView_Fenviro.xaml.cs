using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfHighDefinitionView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfHighDefinitionView_Fenviro
    {
        public DeviceLinkProfHighDefinitionView_Fenviro()
        {
            // Builds the empty layout from the XAML; the markup declares no named elements, so
            // nothing here looks any up.
            InitializeComponent();
        }
    }
}
