using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileProgressView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileProgressView_Fenviro
    {
        public DeviceLinkProfileProgressView_Fenviro()
        {
            // Builds an empty LayoutRoot grid from the XAML; no DataContext is set here.
            InitializeComponent();
        }
    }
}
