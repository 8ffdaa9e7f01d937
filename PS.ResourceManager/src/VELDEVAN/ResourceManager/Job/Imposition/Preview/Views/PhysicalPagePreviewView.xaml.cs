/*
 * Renders one physical page preview. The constructor adds aliased edges, device-pixel snapping and
 * layout rounding to the page canvas style, and the viewbox passes its measured size on to the
 * page model.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Views
{
	public partial class PhysicalPagePreviewView : UserControl
	{
		public PhysicalPagePreviewView()
        {            
			// Required to initialize variables
			InitializeComponent();

            // The setters must be added before any element applies the style, because a style that
            // is in use is sealed.
            Style s = this.Resources["LogicalImageCanvasStyle"] as Style;
            if (s != null)
            {
                s.Setters.Add(new Setter(RenderOptions.EdgeModeProperty, EdgeMode.Aliased));
                s.Setters.Add(new Setter(UIElement.SnapsToDevicePixelsProperty, true));
                s.Setters.Add(new Setter(FrameworkElement.UseLayoutRoundingProperty, true));              
            }
            this.Resources["LogicalImageCanvasStyle"] = s;
		}

		private void Viewbox_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			PhysicalPagePreviewModel model = this.DataContext as PhysicalPagePreviewModel;
			if (model != null)
			{
                // The model receives the viewbox's rendered size each time its size changes.
                model.ViewBoxHeight = ((FrameworkElement)sender).ActualHeight;
                model.ViewBoxWidth = ((FrameworkElement)sender).ActualWidth;
			}
		}
        
	}
}
