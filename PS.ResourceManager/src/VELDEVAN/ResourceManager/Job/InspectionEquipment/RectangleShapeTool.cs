/*
 * Implements a Telerik diagram tool that draws a rectangle by dragging, plus an attached property
 * that positions a tooltip's balloon arrow. MouseDown starts a drag only while the cross cursor
 * override is set: it activates the tool, adds a zero-sized preview shape and clears the shared
 * ToolFlg and DataListChangeFlg on InspectionCommon.Current. MouseMove clamps the rectangle to the
 * bounds of the disabled diagram item and to a minimum size, and records in flg whether the
 * rectangle is rejected. MouseUp removes the preview, adds a real shape only when flg stays clear,
 * restores the flags and returns to the primary tool. ShapeToolTipHelper hooks ToolTip.Opened,
 * then flips the arrow and sets the horizontal offset.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using VELDEVAN.Controls;
    using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
    using Telerik.Windows.Diagrams.Core;

    public class RectangleShapeTool : ToolBase, IMouseListener
    {
        private const string ToolName = "RectangleShape Tool";
        /// <summary>
        /// Diagram-space point where the drag began; MouseMove and MouseUp measure the rectangle
        /// from it.
        /// </summary>
        private Point startPoint;
        /// <summary>
        /// Whether the press happened while the cross cursor override was set; only such presses
        /// start a drag.
        /// </summary>
        private bool isCrossDown;
        /// <summary>
        /// Current clamped rectangle in diagram coordinates; MouseUp zeroes its size but keeps X
        /// and Y, which the next MouseDown uses as the preview's first position.
        /// </summary>
        private Rect rectangleTransformed;
        /// <summary>
        /// Preview shape added in MouseDown, resized during MouseMove and removed in MouseUp.
        /// </summary>
        private RadDiagramShape shape;
        /// <summary>
        /// True when the current rectangle is rejected; the preview is then kept at zero size and
        /// MouseUp adds no shape. Only MouseDown resets it, so a rejection from the last move
        /// carries into MouseUp.
        /// </summary>
        private bool flg = false;

        /// <summary>
        /// Minimum shape size, refreshed from InspectionCommon on each move; MouseUp overwrites
        /// both with the default custom size converted by UiToPixel at 300.
        /// </summary>
        private double minShapeW;
        private double minShapeH;
        public RectangleShapeTool()
            : base(ToolName)
        {
            this.minShapeW = InspectionCommon.Current.GetShapeMinW();
            this.minShapeH = InspectionCommon.Current.GetShapeMinH();
        }

        public bool MouseDoubleClick(PointerArgs e)
        {
            return false;
        }

        public bool MouseDown(PointerArgs e)
        {
            // Any other press returns false and leaves the event unhandled.
            this.isCrossDown = Mouse.OverrideCursor == Cursors.Cross;
            if (this.isCrossDown)
            {
                this.flg = false;
                // Activating the tool makes IsActive true, which MouseMove and MouseUp check
                // before doing anything.
                this.ToolService.ActivateTool(RectangleShapeTool.ToolName);
                this.startPoint = e.TransformedPoint;
                // Both shared flags stay false for the length of the drag and are set back to true
                // in MouseUp.
                InspectionCommon.Current.ToolFlg = false;
                InspectionCommon.Current.DataListChangeFlg = false;
                // The preview starts at zero size and takes the colour for the selected type
                // index.
                this.shape = new RadDiagramShape() { Width = 0, Height = 0 };
                this.shape.Position = this.rectangleTransformed.TopLeft();
                this.shape.Background = new SolidColorBrush() { Color = InspectionCommon.Current.GetShapeColor(InspectionCommon.Current.SelectedTypeIndex) };
                this.Graph.AddShape(this.shape);
                return true;
            }

            return false;
        }

        public bool MouseMove(PointerArgs e)
        {
            if (this.IsActive)
            {
                this.minShapeW = InspectionCommon.Current.GetShapeMinW();
                this.minShapeH = InspectionCommon.Current.GetShapeMinH();
                // Bounds default to unlimited; the loop takes the size of the last disabled item
                // in the diagram. With no disabled item, only the zero edges limit the rectangle.
                double zaimenW = Double.MaxValue;
                double zaimenH = Double.MaxValue;
                foreach (RadDiagramShape sf in ((RadDiagram)this.Graph).Items)
                {
                    if (!sf.IsEnabled)
                    {
                        zaimenW = sf.Width;
                        zaimenH = sf.Height;
                    }
                }

                // moveWidth and moveHeight start as the raw drag size. The X and Y values are the
                // top-left corner, while the W and H values hold the right and bottom edges, being
                // the larger of the two coordinates.
                double moveWidth = Math.Abs(this.startPoint.X - e.TransformedPoint.X);
                double moveHeight = Math.Abs(this.startPoint.Y - e.TransformedPoint.Y);
                double rectangleTransformedX = Math.Min(this.startPoint.X, e.TransformedPoint.X);
                double rectangleTransformedY = Math.Min(this.startPoint.Y, e.TransformedPoint.Y);
                double rectangleTransformedW = Math.Max(this.startPoint.X, e.TransformedPoint.X);
                double rectangleTransformedH = Math.Max(this.startPoint.Y, e.TransformedPoint.Y);
                // A start point outside 0..zaimenW by 0..zaimenH rejects the drag outright and
                // skips all clamping.
                if (this.startPoint.X > zaimenW || this.startPoint.Y > zaimenH || (this.startPoint.X < 0 || this.startPoint.Y < 0))
                {
                    this.flg = true;
                }
                else
                {
                    // Past the left edge, the corner is pinned to 0 and the width is cut to the
                    // right edge. Example: start X 50, pointer X -20 gives a raw width of 70 and a
                    // right edge of 50, so the width becomes 50 at X 0.
                    if (rectangleTransformedX < 0)
                    {
                        moveWidth = Math.Abs(this.startPoint.X - e.TransformedPoint.X) < Math.Abs(0 - rectangleTransformedW) ? Math.Abs(this.startPoint.X - e.TransformedPoint.X) : Math.Abs(0 - rectangleTransformedW);
                        rectangleTransformedX = 0;
                    }
                    else
                    {
                        // Otherwise the width is capped at the distance from the left edge to
                        // zaimenW. Example: zaimenW 500, start 450, pointer 600 gives a raw width
                        // of 150, capped to 50.
                        moveWidth = Math.Abs(this.startPoint.X - e.TransformedPoint.X) < Math.Abs(zaimenW - rectangleTransformedX) ? Math.Abs(this.startPoint.X - e.TransformedPoint.X) : Math.Abs(zaimenW - rectangleTransformedX);
                    }

                    // The same clamping applies vertically, against 0 and zaimenH.
                    if (rectangleTransformedY < 0)
                    {
                        moveHeight = Math.Abs(this.startPoint.Y - e.TransformedPoint.Y) < Math.Abs(0 - rectangleTransformedH) ? Math.Abs(this.startPoint.Y - e.TransformedPoint.Y) : Math.Abs(0 - rectangleTransformedH);
                        rectangleTransformedY = 0;
                    }
                    else
                    {
                        moveHeight = Math.Abs(this.startPoint.Y - e.TransformedPoint.Y) < Math.Abs(zaimenH - rectangleTransformedY) ? Math.Abs(this.startPoint.Y - e.TransformedPoint.Y) : Math.Abs(zaimenH - rectangleTransformedY);
                    }

                    // A drag narrower than the minimum is set to exactly minShapeW, extending in
                    // the drag direction and moved back if it would cross an edge. Example: with
                    // minShapeW 20, start X 10 and a leftward drag, 10 < 20, so X becomes 0 and
                    // the width 20.
                    if (Math.Abs(this.startPoint.X - e.TransformedPoint.X) < this.minShapeW)
                    {
                        if (this.startPoint.X > e.TransformedPoint.X)
                        {
                            if ((this.startPoint.X - 0) < this.minShapeW)
                            {
                                rectangleTransformedX = 0;
                                moveWidth = this.minShapeW;
                            }
                            else
                            {
                                rectangleTransformedX = this.startPoint.X - this.minShapeW;
                                moveWidth = this.minShapeW;
                            }
                        }
                        else
                        {
                            // Near the right bound the box is placed to end at zaimenW. Example:
                            // zaimenW 500, start 490 and minimum 20 give X 480.
                            if ((zaimenW - this.startPoint.X) < this.minShapeW)
                            {
                                rectangleTransformedX = zaimenW - this.minShapeW;
                                moveWidth = this.minShapeW;
                            }
                            else
                            {
                                rectangleTransformedX = this.startPoint.X;
                                moveWidth = this.minShapeW;
                            }
                        }
                    }

                    // The height is forced up to minShapeH in the same way.
                    if (Math.Abs(this.startPoint.Y - e.TransformedPoint.Y) < this.minShapeH)
                    {
                        if (this.startPoint.Y > e.TransformedPoint.Y)
                        {
                            if ((this.startPoint.Y - 0) < this.minShapeH)
                            {
                                rectangleTransformedY = 0;
                                moveHeight = this.minShapeH;
                            }
                            else
                            {
                                rectangleTransformedY = this.startPoint.Y - this.minShapeH;
                                moveHeight = this.minShapeH;
                            }
                        }
                        else
                        {
                            if ((zaimenH - this.startPoint.Y) < this.minShapeH)
                            {
                                rectangleTransformedY = zaimenH - this.minShapeH;
                                moveHeight = this.minShapeH;
                            }
                            else
                            {
                                rectangleTransformedY = this.startPoint.Y;
                                moveHeight = this.minShapeH;
                            }
                        }
                    }

                    // A value can only still be below the minimum here when edge clamping cut a
                    // drag that started at least minimum-sized. Example: a left-edge cut from 70
                    // to 10 with minShapeW 20 is rejected.
                    if ((moveWidth < this.minShapeW || moveHeight < this.minShapeH))
                    {
                        this.flg = true;
                    }
                    else
                    {
                        this.flg = false;
                    }
                }

                this.rectangleTransformed = new Rect(rectangleTransformedX, rectangleTransformedY, moveWidth, moveHeight);
                if (this.rectangleTransformed.Width < this.minShapeW || this.rectangleTransformed.Height < this.minShapeH)
                {
                    this.flg = true;
                }

                // A rejected rectangle keeps the preview in the diagram but at zero size, while
                // the selection rectangle below still shows the computed area.
                if (!this.flg)
                {
                    this.shape.Width = moveWidth;
                    this.shape.Height = moveHeight;
                }
                else
                {
                    this.shape.Width = 0;
                    this.shape.Height = 0;
                }

                this.shape.Position = this.rectangleTransformed.TopLeft();
                // The diagram's selection rectangle follows the same rectangle as the preview.
                this.Graph.UpdateRectSelection(this.rectangleTransformed);
                return true;
            }

            return false;
        }

        public bool MouseUp(PointerArgs e)
        {
            var rd = (RadDiagram)this.Graph;
            if (this.IsActive)
            {
                // The default size is used below wherever the rectangle has a zero dimension; the
                // next MouseMove replaces these values again.
                this.minShapeW = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.DefaultCustomWidth, 300f);
                this.minShapeH = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.DefaultCustomHeight, 300f);
                // The preview is always removed; a separate shape is added below only when the
                // rectangle is accepted.
                this.Graph.RemoveShape(this.shape);
                InspectionCommon.Current.ToolFlg = true;
                InspectionCommon.Current.DataListChangeFlg = true;
                double zaimenW = Double.MaxValue;
                double zaimenH = Double.MaxValue;
                // A zero dimension remains when no move sized the rectangle, because the previous
                // MouseUp zeroed it; the default size is used instead.
                double shapeWidth = this.rectangleTransformed.Width == 0 ? this.minShapeW : this.rectangleTransformed.Width;
                double shapeHeight = this.rectangleTransformed.Height == 0 ? this.minShapeH : this.rectangleTransformed.Height;
                // IsClickFlg marks a press and release that produced no sized rectangle.
                if (this.rectangleTransformed.Width == 0 && this.rectangleTransformed.Height == 0)
                {
                    InspectionCommon.Current.IsClickFlg = true;
                }
                else
                {
                    InspectionCommon.Current.IsClickFlg = false;
                }

                // The position depends on the width alone, whereas X and Y each fall back to the
                // start point on their own zero dimension.
                Point shapePosition = this.rectangleTransformed.Width == 0 ? this.startPoint : this.rectangleTransformed.TopLeft();
                double shapeX = this.rectangleTransformed.Width == 0 ? this.startPoint.X : this.rectangleTransformed.X;
                double shapeY = this.rectangleTransformed.Height == 0 ? this.startPoint.Y : this.rectangleTransformed.Y;
                var vm = (InspectionEditorViewModel)rd.DataContext;
                // Bounds are recomputed here the same way as in MouseMove.
                foreach (RadDiagramShape sf in rd.Items)
                {
                    if (!sf.IsEnabled)
                    {
                        zaimenW = sf.Width;
                        zaimenH = sf.Height;
                    }
                }

                // The final shape must also end strictly inside the view model's page view size.
                // Example: PageViewWidth 600, shapeX 550 and width 50 give 600 >= 600, so the
                // shape is rejected.
                if (this.startPoint.X > zaimenW || this.startPoint.Y > zaimenH || (this.startPoint.X < 0 || this.startPoint.Y < 0)
                    || shapeX + shapeWidth >= vm.PageViewWidth || shapeY + shapeHeight >= vm.PageViewHeight)
                {
                    this.flg = true;
                }

                if (!this.flg)
                {
                    // The accepted size is also stored in UI units, converted back with PixelToUi
                    // at 300.
                    InspectionCommon.Current.mouseUpShapeWidth = InspectionCommon.Current.PixelToUi(shapeWidth, 300f);
                    InspectionCommon.Current.mouseUpShapeHeight = InspectionCommon.Current.PixelToUi(shapeHeight, 300f);
                    var s = new RadDiagramShape() { Width = shapeWidth, Height = shapeHeight };
                    s.Position = shapePosition;
                    this.Graph.AddShape(s);
                }

                // Zeroing the size clears the selection rectangle while keeping X and Y.
                this.rectangleTransformed.Width = 0;
                this.rectangleTransformed.Height = 0;
                this.Graph.UpdateRectSelection(this.rectangleTransformed);
                this.ToolService.ActivatePrimaryTool();
            }

            // The cursor override is cleared on every mouse up, active or not, so a new drag needs
            // the cross cursor set again. Returning false leaves the event unhandled.
            Mouse.OverrideCursor = null;
            return false;
        }
    }

    public static class ShapeToolTipHelper
    {
        /// <summary>
        /// Attached property: when set to true on a ToolTip it subscribes ToolTipOpend, and when
        /// set to false it unsubscribes.
        /// </summary>
        public static readonly DependencyProperty TraceBalloonProperty =
            DependencyProperty.RegisterAttached("TraceBalloon", typeof(bool), typeof(ShapeToolTipHelper), new PropertyMetadata(false, OnTraceBalloonPropertyChanged));

        /// <summary>
        /// The value is stored as a bool but exposed as a string. The getter returns
        /// Convert.ToString of the bool, and the setter parses with Convert.ToBoolean, which throws
        /// on any text other than true or false.
        /// </summary>
        public static string GetTraceBalloon(DependencyObject dp)
        {
            return Convert.ToString(dp.GetValue(TraceBalloonProperty));
        }

        public static void SetTraceBalloon(DependencyObject dp, string value)
        {
            dp.SetValue(TraceBalloonProperty, Convert.ToBoolean(value));
        }

        private static void OnTraceBalloonPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // ToolTip 만 수행한다.
            var tip = sender as ToolTip;
            if (tip == null)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                tip.Opened += ToolTipOpend;
            }
            else
            {
                tip.Opened -= ToolTipOpend;
            }
        }

        /// <summary>
        /// Runs each time the tooltip opens. It takes the Path found inside the tooltip by
        /// FindChild and places it at the bottom when the target lies below the tooltip. Otherwise
        /// it places it at the top, rotated 180 degrees about (6,6). It then sets the tooltip's
        /// horizontal offset, and any exception is swallowed, leaving the tooltip unchanged.
        /// </summary>
        private static void ToolTipOpend(object sender, RoutedEventArgs e)
        {
            try
            {
                var tip = (ToolTip)sender;
                var target = (FrameworkElement)tip.PlacementTarget;
                var tipP = tip.PointToScreen(new Point(0, 0));
                var targetP = target.PointToScreen(new Point(0, 0));
                var s = VELDEVAN.Portability.Helper.VisualTreeHelper.FindChild<System.Windows.Shapes.Path>(tip);
                if (s == null)
                {
                    return;
                }

                // yPoint and arrowTop become the arrow's top and bottom margins: a bottom margin
                // of 1 in the lower position, or a top margin of -5 when it is flipped to the top.
                double yPoint = 0;
                double arrowTop = 0;
                if (targetP.Y > tipP.Y)
                {
                    s.VerticalAlignment = VerticalAlignment.Bottom;
                    arrowTop = 1;
                }
                else
                {
                    s.VerticalAlignment = VerticalAlignment.Top;
                    yPoint = -5;
                    s.RenderTransform = new RotateTransform(180, 6, 6);
                }

                s.Margin = new Thickness(0, yPoint, 0, arrowTop);

                // A target whose runtime type name is exactly VELDEVAN.Controls.RadDiagramShape is
                // centred within the visible part of its diagram, allowing for zoom. Any other
                // target is centred within its window.
                if (target.GetType().FullName == "VELDEVAN.Controls.RadDiagramShape")
                {
                    var offSet = OffSettShapeAdjustment(tip, target, ref s);
                    ((ToolTip)sender).HorizontalOffset = offSet;
                }
                else
                {
                    var offSet = OffSettAdjustment(tip, target, ref s);
                    ((ToolTip)sender).HorizontalOffset = offSet;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the offset that centres the popup over the part of the shape visible in the
        /// diagram, converting screen widths by dividing by rd.Zoom. Example: zoom 2, a fully
        /// visible shape with ActualWidth 50 (100 on screen) and a popup 40 wide give (100 - 40) /
        /// 2 / 2 = 15. Any exception returns 0.
        /// </summary>
        private static double OffSettShapeAdjustment(FrameworkElement popupBd, FrameworkElement target, ref System.Windows.Shapes.Path arrow)
        {
            double popupWidth = 0;
            double targetWidth = 0;
            double targerModifyPosition = 0;

            try
            {
                var rd = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<RadDiagram>(target);

                var rdP = rd.PointToScreen(new Point(0, 0));
                var tipP = popupBd.PointToScreen(new Point(0, 0));
                var targetP = target.PointToScreen(new Point(0, 0));

                double targetWidthX = target.ActualWidth * rd.Zoom;

                // Here the shape starts left of the diagram. The visible width is measured from
                // the diagram's left edge, and the hidden length is added back; both branches of
                // the conditional equal rdP.X - targetP.X.
                if (targetP.X < rdP.X)
                {
                    if (targetP.X + targetWidthX < rdP.X + rd.ActualWidth)
                    {
                        targetWidth = targetP.X + targetWidthX - rdP.X;
                        targerModifyPosition = targetP.X > 0 ? rdP.X - targetP.X : rdP.X + Math.Abs(targetP.X);
                    }
                    else
                    {
                        // When the shape also passes the right edge, the whole diagram width
                        // counts as visible.
                        targetWidth = rd.ActualWidth;
                        targerModifyPosition = targetP.X > 0 ? rdP.X - targetP.X : rdP.X + Math.Abs(targetP.X);
                    }

                    popupWidth = ((targetWidth - popupBd.ActualWidth) / 2 / rd.Zoom) + (targerModifyPosition / rd.Zoom);
                }
                else
                {
                    // The shape starts inside the diagram; its width is cut at the right edge if
                    // it extends past it.
                    if (targetP.X + targetWidthX > rdP.X + rd.ActualWidth)
                    {
                        targetWidth = rdP.X + rd.ActualWidth - targetP.X;
                    }
                    else
                    {
                        targetWidth = targetWidthX;
                    }

                    popupWidth = (targetWidth - popupBd.ActualWidth) / 2 / rd.Zoom;
                }

                arrow.HorizontalAlignment = HorizontalAlignment.Center;

                return popupWidth;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Centres the popup over the part of the target inside its window, keeping the top and
        /// bottom arrow margins set in ToolTipOpend. If centring would shift the popup further left
        /// than the target's screen X, the arrow is left-aligned under the visible target with a
        /// left margin of at least 3. Any exception returns 0.
        /// </summary>
        private static double OffSettAdjustment(FrameworkElement popupBd, FrameworkElement target, ref System.Windows.Shapes.Path arrow)
        {
            double Left = 0;
            double Top = arrow.Margin.Top;
            double Right = 0;
            double Bottom = arrow.Margin.Bottom;

            double popupWidth = 0;
            double targetWidth = 0;
            double margin = 3;

            try
            {
                var window = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(target);
                var wdP = window.PointToScreen(new Point(0, 0));
                var tipP = popupBd.PointToScreen(new Point(0, 0));
                var targetP = target.PointToScreen(new Point(0, 0));

                // OverCheck is how far the target's right edge passes the window's right edge.
                // Example: a target at screen X 900, 200 wide, in a window spanning 0..1000 gives
                // OverCheck 100 and a visible width of 1000 - 900 = 100.
                var OverCheck = (targetP.X + target.ActualWidth) - (wdP.X + window.ActualWidth);

                if (targetP.X < wdP.X)
                {
                    targetWidth = (targetP.X + target.ActualWidth) - wdP.X - (OverCheck > 0 ? OverCheck : 0);
                }
                else
                {
                    targetWidth = OverCheck > 0 ? (wdP.X + window.ActualWidth) - targetP.X : target.ActualWidth;
                }

                // Example: a visible width of 100 and a popup 160 wide give (100 - 160) / 2 = -30.
                popupWidth = (targetWidth - popupBd.ActualWidth) / 2;

                // Continuing the example with targetP.X 20: 30 > 20, so the arrow moves left with
                // a margin of 20 + (100 - arrow width) / 2, or 3 if that is not above 3.
                if (popupWidth < 0 && Math.Abs(popupWidth) > targetP.X)
                {
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    Left = (targetP.X + (targetWidth - arrow.ActualWidth) / 2) > margin ? (targetP.X + (targetWidth - arrow.ActualWidth) / 2) : margin;
                }

                arrow.Margin = new Thickness(Left, Top, Right, Bottom);

                return popupWidth;
            }
            catch
            {
                return 0;
            }
        }
    }
}
