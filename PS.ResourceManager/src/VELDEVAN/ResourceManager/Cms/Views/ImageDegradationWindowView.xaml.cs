/*
 * Forwards a left-button release on the image to the view model. The handler takes
 * RasterImageViewerVM from DataContext and calls ShowColorImageExecute, passing that same view
 * model as the argument.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for ImageDegradationWindowView.xaml
    /// </summary>
    public partial class ImageDegradationWindowView : Controls.UserControl
        
    {
        public ImageDegradationWindowView()
        {
            InitializeComponent();
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var viewModel = DataContext as RasterImageViewerVM;
            viewModel.ShowColorImageExecute(viewModel);
        }
    }
}
