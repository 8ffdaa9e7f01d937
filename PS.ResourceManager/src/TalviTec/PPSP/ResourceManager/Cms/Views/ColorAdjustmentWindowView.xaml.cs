/*
 * Code-behind that forwards left-button releases on two images to the RasterImageViewerVM in
 * DataContext: each handler reads the selected color adjustment item and runs PointNumTreeCmd or
 * PointNumCmd with it.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorAdjustmentWindowView
    {
        public ColorAdjustmentWindowView()
        {
            InitializeComponent();
        }

        private void Image_PointNumTreeMouseLeftButtonUp(object sender,MouseButtonEventArgs e)
        {
            var raster = (DataContext as RasterImageViewerVM);
            // With no item selected the click is ignored and neither command runs.
            if (raster.SelectedColorAdjustmentItem != null)
            {
                raster.PointNumTreeCmd.Execute(raster.SelectedColorAdjustmentItem);
            }
        }

        private void Image_PointNumMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var raster = (DataContext as RasterImageViewerVM);
            if (raster.SelectedColorAdjustmentItem != null)
            {
                raster.PointNumCmd.Execute(raster.SelectedColorAdjustmentItem);             
            }
        }
    }
}
