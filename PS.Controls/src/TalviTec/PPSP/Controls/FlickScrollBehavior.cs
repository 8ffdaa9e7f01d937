/*
 * Adds touch-like drag scrolling to a ScrollViewer, driven by the mouse. A press records the start
 * point and time and, depending on what lies under the pointer, focuses a grid or row and captures
 * the mouse. Moves beyond 3 pixels either scroll directly along the dominant axis or, if they come
 * within 200 ms of the press, mark the gesture as a flick. On release, a flick becomes a
 * one-second eased animation of two extra offset properties whose callbacks scroll the viewer,
 * while a press with no drag selects the grid row under the pointer. Gestures end by resetting
 * state and releasing capture.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;
using TalviTec.PPSP.Foundation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows.Media;
using TalviTec.PPSP.Portability.Helper;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Controls
{
    public class FlickScrollBehavior : Behavior<ScrollViewer>
    {
        /// <summary>
        /// Set once a move passes the 3-pixel threshold; mouse up then treats the gesture as a drag
        /// and skips row selection.
        /// </summary>
        private bool _captureMouse;
        private Point _ptDragStart;
        private Point _ptDragEnd;
        private DataGrid _dataGrid;
        private RadGridView _radGrid;
        /// <summary>
        /// Holds a Timestamp in milliseconds; in direct mode it is reset after each scroll step.
        /// </summary>
        private int _StartTime;
        /// <summary>
        /// These two flags are the gesture modes. Once direct mode is entered it stays on until the
        /// state reset, and it clears the flick flag.
        /// </summary>
        private bool _IsFlicScroll;
        private bool _IsDirectScroll;
        private ScrollBar _scrollBar;
        /// <summary>
        /// Registered with ScrollViewer as owner because ScrollViewer.VerticalOffset is read-only
        /// and cannot be animated. Animating this property instead makes its callback call
        /// ScrollToVerticalOffset for each animated value.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register("ScrollViewerVerticalOffset",
                typeof(double),
                typeof(ScrollViewer),
                new FrameworkPropertyMetadata((double)0, new PropertyChangedCallback(VerticalOffsetChanged)));

        /// <summary>
        /// Horizontal counterpart of VerticalOffsetProperty, driven the same way by the flick
        /// animation.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.Register("ScrollViewerHorizontalOffset",
                typeof(double),
                typeof(ScrollViewer),
                new FrameworkPropertyMetadata((double)0, new PropertyChangedCallback(HorizontalOffsetChanged)));

        #region Overrides

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObject_MouseLeftButtonDown;
            AssociatedObject.PreviewMouseLeftButtonUp += AssociatedObject_MouseLeftButtonUp;
            AssociatedObject.PreviewMouseMove += AssociatedObject_MouseMove;
            AssociatedObject.LostMouseCapture += AssociatedObject_LostMouseCapture;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.PreviewMouseLeftButtonDown -= AssociatedObject_MouseLeftButtonDown;
            AssociatedObject.PreviewMouseLeftButtonUp -= AssociatedObject_MouseLeftButtonUp;
            AssociatedObject.PreviewMouseMove -= AssociatedObject_MouseMove;
            AssociatedObject.LostMouseCapture -= AssociatedObject_LostMouseCapture;
        }

        #endregion Overrides

        private static void VerticalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer scrollViewer = obj as ScrollViewer;
            if (scrollViewer != null)
            {
                // Apply the vertical offset to the ScrollViewer
                scrollViewer.ScrollToVerticalOffset((double)e.NewValue);
            }
        }

        private static void HorizontalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer scrollViewer = obj as ScrollViewer;
            if (scrollViewer != null)
            {
                // Apply the horizontal offset to the ScrollViewer
                scrollViewer.ScrollToHorizontalOffset((double)e.NewValue);
            }
        }

        /// <summary>
        /// The stored scroll bar and grid references found here steer the move and release handlers
        /// until the next reset.
        /// </summary>
        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _scrollBar = e.HitTest<ScrollBar>(sender as ScrollViewer);
            Button btn = e.HitTest<Button>(sender as ScrollViewer);
            _radGrid = e.HitTest<RadGridView>(sender as ScrollViewer);
            _dataGrid = e.HitTest<DataGrid>(sender as ScrollViewer);

            _ptDragStart = e.GetPosition(sender as ScrollViewer);
            _StartTime = e.Timestamp;

            if (_scrollBar == null && btn == null) // 解决滚动条，按钮点击无效问题。
            {
                // For a RadGridView the mouse is captured at once, so the drag keeps receiving
                // events even outside the viewer; row selection is left to mouse up.
                if (_radGrid != null)
                {
                    _radGrid.Focus();
                    (sender as FrameworkElement)?.CaptureMouse();
                }
                if (_dataGrid != null)
                {
                    // A read-only DataGrid is handled like the RadGridView. An editable one is not
                    // captured, so its cells keep normal clicks, and only the row under the
                    // pointer is focused.
                    if (_dataGrid.IsReadOnly)
                    {
                        (sender as FrameworkElement)?.CaptureMouse();
                    }
                    else
                    {
                        var row = e.HitTest<DataGridRow>(sender as ScrollViewer);

                        if (row != null)
                        {
                            row.Focus();
                        }
                    }

                }
            }
            else
            {
                // Reached when a scroll bar or button was hit. A scroll bar is left uncaptured so
                // its own dragging works, and the move handler ignores the gesture because
                // _scrollBar is set.
                if (btn != null)
                {
                    btn.Select();
                }
                if (_scrollBar == null)
                {
                    (sender as FrameworkElement)?.CaptureMouse();
                }
            }
        }

        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (_scrollBar == null && e.LeftButton == MouseButtonState.Pressed)
            {
                Point ptCurrent = e.GetPosition(sender as ScrollViewer);
                double roll_y = _ptDragStart.Y - ptCurrent.Y;
                double roll_x = _ptDragStart.X - ptCurrent.X;
                // Movement of 3 pixels or less on both axes is not a drag, so a plain click still
                // selects a row on mouse up.
                if (Math.Abs(roll_y) > 3 || Math.Abs(roll_x) > 3)
                {
                    _captureMouse = true;

                    if (sender is FrameworkElement && !(sender as FrameworkElement).IsMouseCaptured)
                    {
                        (sender as FrameworkElement).CaptureMouse();
                    }
                    // Example: a press at Y 100, then a move to Y 90 after 250 ms, gives roll_y
                    // 10. The offset grows by 10 and the start point becomes Y 90, so each later
                    // move scrolls by the distance since the previous one. Moves within 200 ms of
                    // the press flag a flick instead.
                    if (_IsDirectScroll || e.Timestamp - _StartTime > 200)
                    {
                        _IsDirectScroll = true;
                        _IsFlicScroll = false;
                        // Only the axis with the larger movement is scrolled; a tie goes
                        // horizontal.
                        if (Math.Abs(roll_x) < Math.Abs(roll_y))
                        {
                            var itemsControl = _dataGrid ?? (AssociatedObject.TemplatedParent as ItemsControl);
                            // For a content-scrolling ItemsControl, offsets count items rather
                            // than pixels, so the scroll unit must first switch to pixels. If that
                            // switch fails, the move is dropped.
                            if (itemsControl != null &&
                                this.AssociatedObject.CanContentScroll && !SetScrollUnit(itemsControl))
                            {
                                return;
                            }
                            this.AssociatedObject.ScrollToVerticalOffset(AssociatedObject.VerticalOffset + roll_y);
                        }
                        else
                        {
                            this.AssociatedObject.ScrollToHorizontalOffset(AssociatedObject.HorizontalOffset + roll_x);
                        }
                        _StartTime = e.Timestamp;
                        _ptDragStart.Y = ptCurrent.Y;
                        _ptDragStart.X = ptCurrent.X;
                    }
                    else
                    {
                        _IsFlicScroll = true;
                    }
                }
            }
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Reached only when no move came later than 200 ms after the press. The start point is
            // still the press point, because flick moves never update it.
            if (_IsFlicScroll)
            {
                _ptDragEnd = e.GetPosition(sender as ScrollViewer);

                // The sign is end minus start, the opposite of the move handler, hence the * (-1)
                // below. Example: a press at Y 100 and release at Y 40 give roll_y -60, so the
                // animation runs from the current offset to that offset plus 60, slowing down over
                // 1000 ms.
                var roll_y = _ptDragEnd.Y - _ptDragStart.Y;
                var roll_x = _ptDragEnd.X - _ptDragStart.X;
                if (Math.Abs(roll_x) < Math.Abs(roll_y))
                {
                    var itemsControl = _dataGrid ?? (AssociatedObject.TemplatedParent as ItemsControl);
                    // Same pixel-unit requirement as in the move handler; if the switch fails, the
                    // handler returns at once.
                    if (itemsControl != null &&
                        this.AssociatedObject.CanContentScroll && !SetScrollUnit(itemsControl))
                    {
                        return;
                    }
                    DoubleAnimation animation = new DoubleAnimation
                    {
                        From = AssociatedObject.VerticalOffset,
                        To = AssociatedObject.VerticalOffset + roll_y * (-1),
                        Duration = new Duration(TimeSpan.FromMilliseconds(1000)),
                        EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseOut }
                    };
                    // BeginAnimation replaces any flick still running on this property, and each
                    // animated value reaches the viewer through VerticalOffsetChanged.
                    AssociatedObject.BeginAnimation(VerticalOffsetProperty, animation);
                }
                else
                {
                    DoubleAnimation animation = new DoubleAnimation
                    {
                        From = AssociatedObject.HorizontalOffset,
                        To = AssociatedObject.HorizontalOffset + roll_x * (-1),
                        Duration = new Duration(TimeSpan.FromMilliseconds(1000)),
                        EasingFunction = new QuarticEase { EasingMode = EasingMode.EaseOut }
                    };
                    AssociatedObject.BeginAnimation(HorizontalOffsetProperty, animation);
                }
            }
            // A press that never passed the drag threshold counts as a click, and the row under
            // the pointer becomes the only selected row.
            if (!_captureMouse && _scrollBar == null)
            {
                if (_radGrid != null)
                {
                    var pt = e.GetPosition(sender as ScrollViewer);
                    // The RadGridView row is found by collecting every visual under the point and
                    // taking the first visible GridViewRow.
                    var rows = HitTestAll_Visible<GridViewRow>(pt, sender as ScrollViewer);
                    if (rows != null)
                    {
                        _radGrid.UnselectAll();
                        rows.IsSelected = true;
                    }
                }
                if ((_dataGrid != null && _dataGrid.IsReadOnly))
                {
                    var drow = e.HitTest<DataGridRow>(sender as ScrollViewer);
                    if (drow != null)
                    {
                        _dataGrid.Focus();
                        _dataGrid.UnselectAll();
                        drow.IsSelected = true;
                    }
                }
            }
            // Ends the gesture by clearing state and releasing capture. The release may raise
            // LostMouseCapture, which runs this same reset again.
            AssociatedObject_LostMouseCapture(sender, e);
        }

        /// <summary>
        /// Also runs when capture is lost for other reasons, so an interrupted drag leaves no stale
        /// mode or grid reference for the next press.
        /// </summary>
        private void AssociatedObject_LostMouseCapture(object sender, MouseEventArgs e)
        {
            _captureMouse = false;
            _dataGrid = null;
            _radGrid = null;
            _scrollBar = null;
            _StartTime = 0;
            _IsFlicScroll = false;
            _IsDirectScroll = false;
            if (sender is FrameworkElement)
            {
                (sender as FrameworkElement).ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// Returns true only after setting VirtualizingPanel.ScrollUnit to Pixel on the control.
        /// The property and enum are looked up by reflection in the assembly that holds Window; if
        /// either is not found, the method returns false and callers skip the vertical scroll.
        /// </summary>
        private bool SetScrollUnit(ItemsControl control)
        {
            if (control != null)
            {
                var pro = typeof(System.Windows.Controls.VirtualizingPanel).GetField("ScrollUnitProperty",
                    System.Reflection.BindingFlags.Static |
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.FlattenHierarchy);
                if (pro != null)
                {
                    var obj = (DependencyProperty)pro.GetValue(null);
                    Type PixelOrItem = typeof(System.Windows.Window).Assembly.GetType("System.Windows.Controls.ScrollUnit");
                    if (PixelOrItem != null)
                    {
                        control.SetValue(obj, Enum.Parse(PixelOrItem, "Pixel") );
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shared by every instance: cleared at the start of each HitTestAll_Visible call and
        /// filled by MyHitTestResult.
        /// </summary>
        private static List<HitTestResult> _hitResultsList = new List<HitTestResult>();

        /// <summary>
        /// Walks the collected hits in hit-test order, topmost visual first, and returns the first
        /// FindParent&lt;T&gt; result that is Visible; null when there is none.
        /// </summary>
        private static T HitTestAll_Visible<T>(Point pt, Visual reference) where T : class
        {
            _hitResultsList.Clear();
            System.Windows.Media.VisualTreeHelper.HitTest(reference, null, MyHitTestResult, new PointHitTestParameters(pt));
            foreach (HitTestResult htr in _hitResultsList)
            {
                T row = htr.VisualHit.FindParent<T>();
                if (row != null && (row as UIElement).Visibility == Visibility.Visible)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Returning Continue makes the hit test visit every visual under the point instead of
        /// stopping at the first one.
        /// </summary>
        private static HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            _hitResultsList.Add(result);
            return HitTestResultBehavior.Continue;
        }
    }
}
