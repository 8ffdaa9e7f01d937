/*
 * Shows a page preview image and handles load failures the same way. When the image fails, the
 * handler logs the exception text and stores -3002 in CreateImageResult on the
 * RasterImageViewerVM's Model.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// PreViewWindowView.xaml 的交互逻辑
    /// </summary>
    public partial class PreViewWindowView : Controls.UserControl
    {
        public PreViewWindowView()
        {
            InitializeComponent();
            PagePreViewImage.ImageFailed += PagePreViewImage_ImageFailed;
        }

        private void PagePreViewImage_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            VELDEVAN.Foundation.Logger.Error("PagePreViewImageImage_ImageFailed, e={0}", e.ErrorException.ToString());
            // The cast expects DataContext to be a RasterImageViewerVM and throws
            // InvalidCastException for any other type.
            var raster = (RasterImageViewerVM)DataContext;
            raster.Model.CreateImageResult = -3002;
        }
    }
}
