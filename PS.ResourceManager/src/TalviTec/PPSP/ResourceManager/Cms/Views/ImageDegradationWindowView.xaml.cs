/*
 * Code-behind that reacts to a left mouse button release on an image by calling
 * ShowColorImageExecute on the RasterImageViewerVM in DataContext, passing the view model itself.
 */
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ImageDegradationWindowView
    {
        public ImageDegradationWindowView()
        {
            InitializeComponent();
        }

        private void Image_MouseLeftButtonUp(object sender,MouseButtonEventArgs e)
        {
            var raster = DataContext as RasterImageViewerVM;
            raster.ShowColorImageExecute(raster);
        }


        
    }
}
