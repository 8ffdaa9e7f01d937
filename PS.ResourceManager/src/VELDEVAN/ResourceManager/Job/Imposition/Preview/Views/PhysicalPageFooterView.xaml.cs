/*
 * Page footer that shows the page number and, when the imposition settings allow it, the page
 * size. Separate grids serve WPF and the other platform, and the constructor shows the pair for
 * the current platform and collapses the other. When its DataContext becomes an output-preview
 * page model, the number turns white and the size text is hidden, although it still takes up
 * layout space. Resizes keep both page-size elements within the footer's width.
 */
using VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Views
{
	/// <summary>
	/// Impostion preview footer view.
	/// </summary>
	public partial class PhysicalPageFooterView
	{
		public PhysicalPageFooterView()
		{
			this.InitializeComponent();
            this.PageNumberGridForWPF.Visibility = Portability.Application.IsWpf ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.PageNumberGridForSL.Visibility = !Portability.Application.IsWpf ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.PageSizeGridForWPF.Visibility = Portability.Application.IsWpf && Framework.ImpositionSettings.Current.ImpositionShowPageSize ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.PageSizeGridForSL.Visibility = !Portability.Application.IsWpf && Framework.ImpositionSettings.Current.ImpositionShowPageSize ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            this.Loaded += this_Loaded;
            // Nothing here reverses the styling, so a footer that is given a non-output model
            // later keeps the white text and hidden size.
            this.DataContextChanged += (s, e) =>
            {
                var vm = (this.DataContext as PhysicalPagePreviewModel);
                if (vm != null && vm.IsOutputPreview)
                {
                    this.PageNumberText.Foreground = new SolidColorBrush(Colors.White);
                    this.PageSizeText.Visibility = System.Windows.Visibility.Hidden;
                }
            };
            this.PageSizeText.TextTrimming = System.Windows.TextTrimming.CharacterEllipsis;
		}

        private void PhysicalPageFooterView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Caps both page-size displays at the footer's width, so together with the ellipsis
            // trimming a long size text is cut off instead of spilling out.
            this.PageSizeMouseIn.MaxWidth = this.ActualWidth;
            this.PageSizeMouseOut.MaxWidth = this.ActualWidth;
        }

        private void this_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }
	}
}
