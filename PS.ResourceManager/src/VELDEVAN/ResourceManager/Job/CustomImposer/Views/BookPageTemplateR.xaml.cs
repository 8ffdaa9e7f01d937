/*
 * Code-behind for the second page template, with the same handler as the first: on each size
 * change it writes the sender's rendered height and width into the bound
 * CustomImposerBookPreviewModel.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// Interaction logic for BookPageTemplateR.xaml
    /// </summary>
    public partial class BookPageTemplateR : VELDEVAN.Controls.UserControl
    {
        public BookPageTemplateR()
        {
            InitializeComponent();
        }

        private void ItemsControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A DataContext that is null or not that model type turns the handler into a no-op.
            CustomImposerBookPreviewModel pagePreviewModel = DataContext as CustomImposerBookPreviewModel;

            if (pagePreviewModel != null)
            {
                // ActualHeight and ActualWidth are the sizes after layout, not the requested
                // Height and Width.
                pagePreviewModel.Height = (sender as FrameworkElement).ActualHeight;
                pagePreviewModel.Width = (sender as FrameworkElement).ActualWidth;
            }
        }
    }
}
