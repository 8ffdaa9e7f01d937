/*
 * Thumbnail for one physical page. The constructor changes the image canvas style so images draw
 * with sharp, pixel-aligned edges, and each resize of the view box copies its actual size into the
 * page model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    /// <summary>
    /// 物理面 スプルーフ面　
    /// </summary>
    public partial class PhysicalPagePreviewView : UserControl
    {
        /// <summary>
        /// PhysicalPagePreviewView
        /// </summary>
        public PhysicalPagePreviewView()
        {
            InitializeComponent();

            // refResources
            Style imageCanvasStyle = this.Resources["LogicalImageCanvasStyle"] as Style;
            if (imageCanvasStyle != null)
            {                
                // Aliased edges, pixel snapping and layout rounding together keep scaled page
                // images crisp instead of blurred.
                imageCanvasStyle.Setters.Add(new Setter(RenderOptions.EdgeModeProperty, EdgeMode.Aliased));
                imageCanvasStyle.Setters.Add(new Setter(Image.SnapsToDevicePixelsProperty, true));
                imageCanvasStyle.Setters.Add(new Setter(Image.UseLayoutRoundingProperty, true));
            }
            //resource["LogicalImageCanvasStyle"] が Application.Resources に登録してある style 所謂親Styleを指している場合は変更できない "InvalidOperationException" その都度 register する
            this.Resources["LogicalImageCanvasStyle"] = imageCanvasStyle;
        }

        void Viewbox_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Models.PhysicalPagePreviewModel curModel = this.DataContext as Models.PhysicalPagePreviewModel;
            if (curModel != null)
            {
                // Runs only when the data context is a page model, so the model's stored size
                // follows the rendered view box.
                curModel.ViewBoxHeight = (sender as FrameworkElement).ActualHeight;
                curModel.ViewBoxWidth = (sender as FrameworkElement).ActualWidth;
            }
        }
    }
}
