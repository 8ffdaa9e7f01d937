/*
 * Turns left-button releases on two images into commands on the view model. Each handler takes the
 * RasterImageViewerVM from DataContext, checks that a color adjustment item is selected, and
 * passes that item to PointNumTreeCmd or PointNumCmd.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorAdjustmentWindowView : Controls.UserControl
        
    {
        public ColorAdjustmentWindowView()
        {
            InitializeComponent();
        }

        private void Image_PointNumTreeMouseLeftButtonUp(object sender,
            MouseButtonEventArgs e)
        {
            var viewModel = DataContext as RasterImageViewerVM;
            // With no selected item the release does nothing, so neither command is executed with
            // a null parameter.
            if (viewModel.SelectedColorAdjustmentItem != null)
            {
                viewModel.PointNumTreeCmd.Execute(viewModel.SelectedColorAdjustmentItem);
            }
        }

        private void Image_PointNumMouseLeftButtonUp(object sender,
            MouseButtonEventArgs e)
        {
            var viewModel = DataContext as RasterImageViewerVM;
            if (viewModel.SelectedColorAdjustmentItem != null)
            {
                viewModel.PointNumCmd.Execute(viewModel.SelectedColorAdjustmentItem);
            }
        }
    }
}
