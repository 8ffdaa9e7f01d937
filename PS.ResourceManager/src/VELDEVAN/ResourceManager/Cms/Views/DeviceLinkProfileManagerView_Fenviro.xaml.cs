using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileManagerView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileManagerView_Fenviro
    {
        public DeviceLinkProfileManagerView_Fenviro()
        {
            // Builds the icon and property pane from the XAML; the DataContext comes from outside.
            InitializeComponent();
        }
    }
}
