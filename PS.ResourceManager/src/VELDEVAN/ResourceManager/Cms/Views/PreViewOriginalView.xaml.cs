/*
 * Shows an original-image preview and reports when it fails to load. The constructor hooks the
 * image's ImageFailed event, and the handler logs the exception and sets CreateImageResult on the
 * view model's Model to -3002.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for PreViewOriginalView.xaml
    /// </summary>
    public partial class PreViewOriginalView : Controls.UserControl
    {
        public PreViewOriginalView()
        {
            InitializeComponent();
            // The subscription must come after InitializeComponent, which creates the named image
            // element.
            PreViewOriginalViewImage.ImageFailed += PreViewOriginalViewImage_ImageFailed;
        }

        private void PreViewOriginalViewImage_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            VELDEVAN.Foundation.Logger.Error("PreViewOriginalViewImage_ImageFailed, e={0}", e.ErrorException.ToString());
            var raster = (RasterImageViewerVM)DataContext;
            raster.Model.CreateImageResult = -3002;
        }
    }
}
