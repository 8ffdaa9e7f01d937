using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileCMSView.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileCMSView
    {
        public DeviceLinkProfileCMSView()
        {
            // Builds the LayoutRoot grid from the XAML; this view sets no DataContext of its own.
            InitializeComponent();
        }
    }
}
