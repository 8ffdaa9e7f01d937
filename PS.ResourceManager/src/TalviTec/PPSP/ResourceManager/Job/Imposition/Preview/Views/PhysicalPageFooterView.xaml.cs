/*
 * Footer shown under each page thumbnail. The constructor shows one of two page-number grids
 * depending on whether the app runs on WPF, and the page-size grid for the running platform only
 * when the page-size setting is on. When the data context becomes a page model in output-preview
 * mode, the page number turns white and the size text is hidden.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// 物理面 スプルーフ面 下部　
    /// </summary>
    public partial class PhysicalPageFooterView : UserControl
    {
        public PhysicalPageFooterView()
        {
            InitializeComponent();
            // Exactly one of the two page-number grids is visible, chosen by platform.
            PageNumberGridForWPF.Visibility = Application.IsWpf ? Visibility.Visible : Visibility.Collapsed;
            PageNumberGridForSL.Visibility = Application.IsWpf ? Visibility.Collapsed : Visibility.Visible;

            PageSizeGridForWPF.Visibility = Application.IsWpf && AppSettings.Current.ImpositionShowPageSize ? Visibility.Visible : Visibility.Collapsed;
            // Visible only off WPF with the setting on, so both size grids are collapsed when the
            // setting is off.
            PageSizeGridForSL.Visibility = Application.IsWpf || AppSettings.Current.ImpositionShowPageSize == false ? Visibility.Collapsed : Visibility.Visible;

            this.Loaded += new RoutedEventHandler(this_Loaded);

            this.DataContextChanged += (s, e) =>
            {
                Models.PhysicalPagePreviewModel curModel = this.DataContext as Models.PhysicalPagePreviewModel;
                if ((curModel != null) && (curModel.IsOutputPreview))
                {
                    // 出力プレビューの文字色と大きさを変える
                    this.PageNumberText.Foreground = new SolidColorBrush(Colors.White);
                    this.PageSizeText.Visibility = Visibility.Collapsed;
                }
            };

            // Long page-size text is cut with an ellipsis instead of widening the footer.
            this.PageSizeText.TextTrimming = TextTrimming.CharacterEllipsis;
        }

        void PhysicalPageFooterView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Caps both size elements at the footer's current width so neither can overflow it.
            this.PageSizeMouseIn.MaxWidth = this.ActualWidth;
            this.PageSizeMouseOut.MaxWidth = this.ActualWidth;
        }

        void this_Loaded(object sender, RoutedEventArgs e)
        {
        }

    }
}
