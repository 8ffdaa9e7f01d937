using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileProgressView.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileProgressView
    {
        public DeviceLinkProfileProgressView()
        {
            // Builds an empty LayoutRoot grid; the DataContext comes from outside.
            InitializeComponent();
        }
    }
}
