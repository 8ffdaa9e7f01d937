/*
 * Lays out a grid of fixed-size gadget cells that fills the room its enclosing ScrollViewer
 * offers. When loaded, the control finds that ancestor ScrollViewer, re-runs the layout on each of
 * its size changes and stops listening when unloaded. Each pass rebuilds the row and column
 * definitions of the templated RootGrid from the viewer's size, the cell size, the gap and any
 * scroll bars inside the PART_ScrollViewer part, and it centres the columns with equal side
 * margins. It then calls the parent GadgetCarousel's GridLayoutChanged callback when the shape
 * changed. Layout does nothing until OnApplyTemplate has found RootGrid.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 流體控件，用於實現各種Gadget的顯示，以滿足各種不同的產品需求。
    /// </summary>
    public class GadgetGrid : UserControl
    {
        public static readonly DependencyProperty SingleGadgetWidthProperty = DependencyProperty.Register("SingleGadgetWidth",
                                                                                                             typeof(double),
                                                                                                             typeof(GadgetGrid),
                                                                                                             new PropertyMetadata(441d));
        public static readonly DependencyProperty SingleGadgetHeightProperty = DependencyProperty.Register("SingleGadgetHeight",
                                                                                                           typeof(double),
                                                                                                           typeof(GadgetGrid),
                                                                                                           new PropertyMetadata(287d));
        /// <summary>
        /// Gap between neighbouring cells; it is added to every column and row except the last, not
        /// to the outer edges.
        /// </summary>
        public static readonly DependencyProperty GadgetMarginProperty = DependencyProperty.Register("GadgetMargin",
                                                                                                           typeof(double),
                                                                                                           typeof(GadgetGrid),
                                                                                                           new PropertyMetadata(22d));
        public double SingleGadgetWidth
        {
            get { return (double)GetValue(SingleGadgetWidthProperty); }
            set { SetValue(SingleGadgetWidthProperty, value); }
        }
        public double SingleGadgetHeight
        {
            get { return (double)GetValue(SingleGadgetHeightProperty); }
            set { SetValue(SingleGadgetHeightProperty, value); }
        }
        public double GadgetMargin
        {
            get { return (double)GetValue(GadgetMarginProperty); }
            set { SetValue(GadgetMarginProperty, value); }
        }

        public System.Windows.Controls.Grid RootGrid { get; set; }

        private GadgetCarousel CarouselParent;

        private System.Windows.Controls.ScrollViewer ScrollElement;

        public GadgetGrid()
        {
            this.Loaded += (s1, e1) =>
            {
                System.Windows.Controls.ScrollViewer sv = this.FindParent<System.Windows.Controls.ScrollViewer>();
                if (sv != null)
                {
                    // Removing before adding keeps a single subscription when Loaded fires again
                    // after the control was unloaded and reloaded.
                    sv.SizeChanged -= new SizeChangedEventHandler(ParentSV_SizeChanged);
                    sv.SizeChanged += new SizeChangedEventHandler(ParentSV_SizeChanged);
                    // Lays out once at load, since SizeChanged only reports later changes.
                    GadgetGridLayout(sv.ActualWidth, sv.ActualHeight);
                    this.Unloaded += (s, e) =>
                    {
                        sv.SizeChanged -= new SizeChangedEventHandler(ParentSV_SizeChanged);
                    };
                }
            };
        }

        void ParentSV_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            GadgetGridLayout((sender as System.Windows.Controls.ScrollViewer).ActualWidth, (sender as System.Windows.Controls.ScrollViewer).ActualHeight);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            CarouselParent = this.FindParent<GadgetCarousel>();
            RootGrid = GetTemplateChild("RootGrid") as System.Windows.Controls.Grid;
            ScrollElement = GetTemplateChild("PART_ScrollViewer") as System.Windows.Controls.ScrollViewer;
        }

        private void GadgetGridLayout(double svWidth, double svHeight)
        {
            if (RootGrid == null) return;

            // The old counts are kept so that, after the definitions are rebuilt, the carousel can
            // be told whether the shape changed.
            int rows = RootGrid.RowDefinitions.Count;
            int cols = RootGrid.ColumnDefinitions.Count;

            RootGrid.ColumnDefinitions.Clear();
            RootGrid.RowDefinitions.Clear();

            double svwidthTemp = 0.0;
            double  borderheight = 0.0;
            var descendants = ScrollElement.GetVisualDescendants();
            if (descendants != null)
            {
                // A ScrollBar with an unset (NaN) Width has its ActualHeight taken off the
                // vertical room; one with an unset Height has its ActualWidth taken off the
                // horizontal room, but only when the viewer is shorter than one gadget.
                var w = descendants.OfType<ScrollBar>().FirstOrDefault(x => double.IsNaN(x.Width));
                var h = descendants.OfType<ScrollBar>().FirstOrDefault(x => double.IsNaN(x.Height));
                if (w != null) borderheight = w.ActualHeight;
                if (h != null && svHeight < this.SingleGadgetHeight) svwidthTemp = h.ActualWidth;
            }

            // n columns need n widths plus n-1 gaps, so one gap is added to the room before
            // dividing. Example: width 1000, cell 441, gap 22, no scroll bar: floor(1022 / 463) =
            // 2 columns, leaving 1000 - 882 - 22 = 96 spare, split as 48 on each side.
            double curCols = Math.Floor((svWidth + this.GadgetMargin - svwidthTemp) / (this.SingleGadgetWidth + this.GadgetMargin));
            double marginTemp = svWidth - curCols * this.SingleGadgetWidth - (curCols - 1) * this.GadgetMargin - svwidthTemp;

            // Rows use the same rule; a viewer 600 high with 287-high cells gives floor(622 / 309)
            // = 2.
            double curRows = Math.Floor((svHeight + this.GadgetMargin - borderheight) / (this.SingleGadgetHeight + this.GadgetMargin));
            double height = this.SingleGadgetHeight;
            double gadgetMargin = this.GadgetMargin;

            #region 加入1列，2列，3列的判斷
            double columnMargin = marginTemp / 2;
            // Below two cells plus one gap (904 with the defaults) the side margins are dropped
            // and the control's Width is pinned to the viewer's width; otherwise Width goes back
            // to NaN so it sizes automatically.
            if (svWidth < this.SingleGadgetWidth * 2 + this.GadgetMargin)
            {
                columnMargin = 0;
                Width = svWidth;
            }
            else
            {
                Width = Double.NaN;
            }
            #endregion

            RootGrid.Margin = new Thickness(columnMargin, 0, columnMargin, 0);

            // At least two columns and one row are always created, even if they do not fit.
            curCols = curCols < 2 ? 2 : curCols;
            curRows = curRows < 1 ? 1 : curRows;

            for (int i = 0; i < curCols; i++)
            {
                RootGrid.ColumnDefinitions.Add(new ColumnDefinition
                {
                    Width = new GridLength(i == curCols - 1 ? this.SingleGadgetWidth : this.SingleGadgetWidth + this.GadgetMargin)
                });
            }

            for (int i = 0; i < curRows; i++)
            {
                RootGrid.RowDefinitions.Add(new RowDefinition
                {
                    Height = new GridLength(i == curRows - 1 ? this.SingleGadgetHeight : this.SingleGadgetHeight + this.GadgetMargin)
                });
            }

            // The event arguments carry the counts from before the rebuild, not the new ones.
            if (rows != curRows || cols != curCols)
            {
                if (CarouselParent != null && CarouselParent.GridLayoutChanged != null)
                {
                    CarouselParent.GridLayoutChanged(this, new LayoutChangedEventArgs { Rows = rows, Columns = cols });
                }
            }
        }
    }
}
