/*
 * Lets a ToolTip opt in through an attached TraceBalloon flag. When the flag is true, each Opened
 * event repositions the tooltip's Path arrow and sets the tooltip's HorizontalOffset. The arrow is
 * placed above or below to face the placement target. The offset centres the balloon over the part
 * of the target still visible inside its Window, or, for RadDiagramShape targets, inside the
 * RadDiagram with its Zoom applied.
 */
using VELDEVAN.Portability;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.Controls.Helper
{
    using VELDEVAN.Portability.Helper;
    using System;

    public static class ToolTipHelper
    {
        /// <summary>
        /// Registered as bool with default false, while the Get/Set accessors work with strings.
        /// </summary>
        public static readonly DependencyProperty TraceBalloonProperty = DependencyProperty.RegisterAttached("TraceBalloon", typeof(bool), typeof(ToolTipHelper), new PropertyMetadata(false, OnTraceBalloonPropertyChanged));

        public static string GetTraceBalloon(System.Windows.DependencyObject dp)
        {
            // Returns "True" or "False" through Convert.ToString.
            return Convert.ToString(dp.GetValue(ToolTipHelper.TraceBalloonProperty));
        }

        public static void SetTraceBalloon(System.Windows.DependencyObject dp, string value)
        {
            // Convert.ToBoolean accepts "true" or "false" in any case and throws FormatException
            // for other text.
            dp.SetValue(ToolTipHelper.TraceBalloonProperty, Convert.ToBoolean(value));
        }


        private static void OnTraceBalloonPropertyChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            // Setting the flag on anything other than a ToolTip has no effect.
            ToolTip i = sender as ToolTip;
            if (i == null)
            {
                return;
            }
            // The callback runs only when the value changes, so repeating true does not add a
            // second Opened handler.
            if ((bool)e.NewValue)
            {
                i.Opened += ToolTipOpend;
            }
            else
            {
                i.Opened -= ToolTipOpend;
            }

        }

        private static void ToolTipOpend(object sender, RoutedEventArgs e)
        {
            // Any exception, for example a PlacementTarget that is not a FrameworkElement, is
            // swallowed and leaves the tooltip as opened.
            try
            {
                ToolTip toolTip = (ToolTip)sender;

                FrameworkElement placementTarget = (FrameworkElement)toolTip.PlacementTarget;
                Point toolTipPoint = toolTip.PointToScreen(new Point(0, 0));
                Point pointTarget = placementTarget.PointToScreen(new Point(0, 0));
                Path arrow = (VELDEVAN.Portability.Helper.VisualTreeHelper.FindChild<Path>(toolTip));
                // Without a Path somewhere in the template there is nothing to adjust.
                if (arrow == null)
                {
                    return;
                }
                if (placementTarget.Name != null && placementTarget.Name != "RectangleRight" && placementTarget.Name != "RectangleCenter"
                    && placementTarget.Name != "DecodeRectRight" && placementTarget.Name != "DecodeRectCenter"
                    && placementTarget.Name != "NGDecodeRectRight" && placementTarget.Name != "NGDecodeRectCenter")//快捷操作对js的两个画圆特殊处理，body内部画圆时放大小三角，与外部画圆小三角放大属性不一致，所以特殊处理
                {
                    double MarginTop = 0;
                    double MarginBottom = 0;
                    // The target's top lies lower on screen than the tooltip's, so the balloon
                    // sits above the target and the arrow goes at its bottom. Otherwise the arrow
                    // goes at the top, flipped 180 degrees around (6,6) and lifted by 5.
                    if (pointTarget.Y > toolTipPoint.Y)
                    {
                        arrow.VerticalAlignment = VerticalAlignment.Bottom;
                        MarginBottom = 1;
                    }
                    else
                    {
                        arrow.VerticalAlignment = VerticalAlignment.Top;
                        MarginTop = -5;
                        arrow.RenderTransform = new RotateTransform(180, 6, 6);
                    }
                    arrow.Margin = new Thickness(0, MarginTop, 0, MarginBottom);
                    ((ToolTip)sender).HorizontalOffset = OffSettAdjustment(toolTip, placementTarget, ref arrow);
                }
                // Runs after the generic adjustment, so for a RadDiagramShape its result replaces
                // the HorizontalOffset set above.
                if (placementTarget.GetType().FullName == "VELDEVAN.Controls.RadDiagramShape")
                    ((ToolTip)sender).HorizontalOffset = OffSettShapeAdjustment(toolTip, placementTarget, ref arrow);
            }
            catch { }
        }

        /// <summary>
        /// Returns the HorizontalOffset that centres the popup over the target's visible width. It
        /// also sets the arrow margin, keeping the top and bottom margins chosen in ToolTipOpend.
        /// Any failure returns 0.
        /// </summary>
        private static double OffSettAdjustment(FrameworkElement popupBd, FrameworkElement target, ref Path arrow)
        {
            double LeftOffset = 0;//默认小三角水平方向偏移标记(0,1)
            double TopMargin = arrow.Margin.Top;
            double RightMargin = 0;
            double BottomMargin = arrow.Margin.Bottom;
            double HorizonOffset = 0;//气球框水平方向偏移
            double ScreenWidth = 0;//气球框部分被不同气体标记框时，指定气球框的显示宽度
            double adjustOffset = 3;//当气球框显示出现在TARGET的右边框线上时，为了方便操作会显示到左侧，设置气球框弹出框的水平偏移量
            try
            {
                Window window = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(target);
                Point WindowPoint = window.PointToScreen(new Point(0, 0));
                Point PopupstargetPoint = popupBd.PointToScreen(new Point(0, 0));
                Point targetPoint = target.PointToScreen(new Point(0, 0));
                // Positive when the target's right edge extends past the window's right edge, by
                // that many pixels.
                double CalcuWindowWidth = targetPoint.X + target.ActualWidth - (WindowPoint.X + window.ActualWidth);
                if (targetPoint.X < WindowPoint.X)
                {

                    // The target starts left of the window: the visible width runs from the
                    // window's left edge to the target's right edge, cut back by any right-side
                    // overflow.
                    ScreenWidth = targetPoint.X + target.ActualWidth - WindowPoint.X - ((CalcuWindowWidth > 0) ? CalcuWindowWidth : 0);
                }
                else
                {
                    // Overflowing on the right, the visible width ends at the window edge;
                    // otherwise it is the whole target width.
                    ScreenWidth = CalcuWindowWidth > 0 ? (WindowPoint.X + window.ActualWidth) - targetPoint.X : target.ActualWidth;
                }
                // Example: a visible width of 100 and a popup width of 60 give an offset of 20; a
                // popup wider than the visible part gives a negative offset.
                HorizonOffset = (ScreenWidth - popupBd.ActualWidth) / 2;
                // Example: target X 10, visible width 40, popup 100 gives offset -30, and 30 > 10.
                // With an arrow 12 wide, the arrow is left-aligned at 10 + (40 - 12) / 2 = 24.
                // Margins below 3 are raised to 3.
                if (HorizonOffset < 0 && (Math.Abs(HorizonOffset) > targetPoint.X))//解决指标边框被另一个指标的边框覆盖后无法弹出气球框的问题
                {
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    LeftOffset = targetPoint.X + (ScreenWidth - arrow.ActualWidth) / 2 > adjustOffset ?
                        targetPoint.X + (ScreenWidth - arrow.ActualWidth) / 2 : adjustOffset;
                }
                // Outside that case LeftOffset stays 0 and the arrow keeps its template horizontal
                // alignment.
                arrow.Margin = (new Thickness(LeftOffset, TopMargin, RightMargin, BottomMargin));
                return HorizonOffset;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Computes the offset for a shape inside a RadDiagram. It works in screen pixels scaled by
        /// the diagram's Zoom, then divides by Zoom at the end. The arrow is always centred, and
        /// any failure returns 0.
        /// </summary>
        private static double OffSettShapeAdjustment(FrameworkElement popupBd, FrameworkElement target, ref Path arrow)
        {
            double LeftOffset = 0;//默认小三角水平方向偏移标记(0,1)
            double ScreenWidth = 0;//气球框部分被不同气体标记框时，指定气球框的显示宽度
            double HorizonOffset = 0;//气球框水平方向偏移
            try
            {
                RadDiagram diagram = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<RadDiagram>(target);
                Point DiagramPoint = diagram.PointToScreen(new Point(0, 0));
                Point PopupPoint = popupBd.PointToScreen(new Point(0, 0));
                Point targetPoint = target.PointToScreen(new Point(0, 0));
                // Screen width of the shape: for example, 50 wide at Zoom 2 covers 100 pixels.
                double currentZoom = target.ActualWidth * diagram.Zoom;
                if (targetPoint.X < DiagramPoint.X)
                {
                    if (targetPoint.X + currentZoom < DiagramPoint.X + diagram.ActualWidth)
                    {
                        ScreenWidth = targetPoint.X + currentZoom - DiagramPoint.X;
                        // Both branches equal DiagramPoint.X - targetPoint.X, the distance the
                        // shape's left edge lies left of the diagram.
                        HorizonOffset = targetPoint.X > 0 ? DiagramPoint.X - targetPoint.X : DiagramPoint.X + Math.Abs(targetPoint.X);
                    }
                    else
                    {
                        ScreenWidth = diagram.ActualWidth;
                        HorizonOffset = targetPoint.X > 0 ? DiagramPoint.X - targetPoint.X : DiagramPoint.X + Math.Abs(targetPoint.X);
                    }
                    // Centres the popup over the visible slice and shifts it right by the hidden
                    // part, both divided by Zoom.
                    LeftOffset = (ScreenWidth - popupBd.ActualWidth) / 2 / diagram.Zoom + HorizonOffset / diagram.Zoom;
                }
                else
                {
                    if (targetPoint.X + currentZoom > DiagramPoint.X + diagram.ActualWidth)
                    {
                        ScreenWidth = DiagramPoint.X + diagram.ActualWidth - targetPoint.X;
                    }
                    else
                    {
                        ScreenWidth = currentZoom;
                    }
                    // Example: 100 visible pixels, popup 60, Zoom 2 gives (100 - 60) / 2 / 2 = 10.
                    LeftOffset = (ScreenWidth - popupBd.ActualWidth) / 2 / diagram.Zoom;
                }
                arrow.HorizontalAlignment = HorizontalAlignment.Center;
                return LeftOffset;
            }
            catch
            {
                return 0;
            }
        }
    }

}
