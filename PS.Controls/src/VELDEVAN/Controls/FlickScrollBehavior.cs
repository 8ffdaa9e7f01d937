/*
 * The handlers share state through the instance fields. A press records the start point and time,
 * and hit-tests for a scroll bar and for grids under the pointer. Each move past the threshold
 * captures the mouse. If the move comes within 200 ms of the press, it only marks a flick.
 * Otherwise it scrolls the viewer by the move's distance. On release, a flick is played as an
 * animation on helper dependency properties, whose change callbacks call ScrollToVerticalOffset or
 * ScrollToHorizontalOffset. Both release and lost capture go through the same reset.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Portability;
using System.Windows.Interactivity;
using System.Windows.Controls;

using System.Windows.Input;
using VELDEVAN.Portability.Helper;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Reflection;
using Telerik.Windows.Controls;
using VisualTreeHelper = VELDEVAN.Portability.Helper.VisualTreeHelper;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// Drag-scrolls a ScrollViewer when the mouse or a touch is moved past a 3 px threshold, and
    /// flicks with an eased animation when the release comes before any scroll step.
    /// </summary>
    public class FlickScrollBehavior : Behavior<ScrollViewer>
    {
        /// <summary>
        /// The property is registered with ScrollViewer as its owner so it can be animated on the
        /// viewer itself. ScrollViewer's VerticalOffset is read-only, so the change callback turns
        /// each animated value into a scroll call.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register("ScrollViewerVerticalOffset", typeof(double), typeof(ScrollViewer), new FrameworkPropertyMetadata((double)0, new PropertyChangedCallback(VerticalOffsetChanged)));

        public static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.Register("ScrollViewerHorizontalOffset", typeof(double), typeof(ScrollViewer), new FrameworkPropertyMetadata((double)0, new PropertyChangedCallback(HorizontalOffsetChanged)));

        /// <summary>
        /// The press point until the first direct scroll step; after that, the point of the
        /// previous step.
        /// </summary>
        private Point _ptDragStart;
        private Point _ptDragEnd;
        private DataGrid _dataGrid;
        private RadGridView _radGrid;
        /// <summary>
        /// Mouse event timestamps, in milliseconds.
        /// </summary>
        private Int32 _StartTime;
        private bool _IsFlicScroll;
        private bool _IsDirectScroll;
        private ScrollBar _scrollBar;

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
        private static void VerticalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer sViewer = obj as ScrollViewer;
            if (sViewer != null)
                sViewer.ScrollToVerticalOffset((double)e.NewValue);
        }
        private static void HorizontalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer sViewer = obj as ScrollViewer;
            if (sViewer != null)
                sViewer.ScrollToHorizontalOffset((double)e.NewValue);
        }
        private void AssociatedObject_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A press on a scroll bar leaves _scrollBar non-null, which turns drag handling off so
            // the bar works normally.
            _scrollBar = VisualTreeHelper.HitTest<ScrollBar>(e, sender as ScrollViewer);
            var b = VisualTreeHelper.HitTest<Button>(e, sender as ScrollViewer);
            _radGrid = VisualTreeHelper.HitTest<RadGridView>(e, sender as ScrollViewer);
            _dataGrid = VisualTreeHelper.HitTest<DataGrid>(e, sender as ScrollViewer);

            _ptDragStart = e.GetPosition(sender as ScrollViewer);
            _StartTime = e.Timestamp;
        }

        private void AssociatedObject_MouseMove(object sender, MouseEventArgs e)
        {
            if (_scrollBar == null && e.LeftButton == MouseButtonState.Pressed)
            {
                var ptmove = e.GetPosition(sender as ScrollViewer);
                var height = _ptDragStart.Y - ptmove.Y;
                var width = _ptDragStart.X - ptmove.X;

                // The threshold keeps small movements from scrolling. For example, a 2 px jitter
                // on both axes leaves clicks untouched.
                if (Math.Abs(height) > 3 || Math.Abs(width) > 3)
                {
                    var f = sender as FrameworkElement;
                    // Capture keeps move and release events coming when the pointer leaves the
                    // viewer. LostMouseCapture releases it again.
                    if (f != null && !f.IsMouseCaptured)
                        f.CaptureMouse();

                    // Scrolling starts once more than 200 ms have passed since the press and then
                    // follows every move; quicker movement marks the gesture as a flick to be
                    // animated on release.
                    if (_IsDirectScroll || e.Timestamp - _StartTime > 200)
                    {
                        _IsDirectScroll = true;
                        _IsFlicScroll = false;
                        // The larger component picks the axis, and a tie goes to horizontal.
                        if (Math.Abs(width) < Math.Abs(height))
                        {
                            // Example: dragging up 10 px gives a height of 10, so the offset grows
                            // by 10 and the content follows the pointer.
                            var itemsControl = _dataGrid ?? (AssociatedObject.TemplatedParent as ItemsControl);
                            if (itemsControl != null && AssociatedObject.CanContentScroll)
                            {
                                // If the pixel scroll unit cannot be set, the step is skipped and
                                // the start point is not moved. The next move is then measured
                                // from the old point.
                                if (SetScrollUnit(itemsControl) == false)
                                    return;
                            }

                            AssociatedObject.ScrollToVerticalOffset(AssociatedObject.VerticalOffset + height);
                        }
                        else
                            AssociatedObject.ScrollToHorizontalOffset(AssociatedObject.HorizontalOffset + width);

                        
                        // Moving the start forward makes each step relative to the previous one,
                        // and keeps later steps above the 200 ms test.
                        _StartTime = e.Timestamp;
                        _ptDragStart.Y = ptmove.Y;
                        _ptDragStart.X = ptmove.X;
                    }
                    else
                        _IsFlicScroll = true;
                }
            }
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A flick is played only if no direct step has happened since the press.
            if (_IsFlicScroll)
            {
                _ptDragEnd = e.GetPosition(sender as ScrollViewer);
                // Measured from the press point, so a drag of 120 px down animates the offset
                // 120 px back toward the top over one second.
                var height = _ptDragEnd.Y - _ptDragStart.Y;
                var width = _ptDragEnd.X - _ptDragStart.X;

                if (Math.Abs(width) < Math.Abs(height))
                {
                    var itemsControl = _dataGrid ?? (AssociatedObject.TemplatedParent as ItemsControl);
                    if (itemsControl != null && AssociatedObject.CanContentScroll)
                    {
                        if (SetScrollUnit(itemsControl) == false)
                            return;
                    }


                    // QuarticEase with EaseOut moves quickly at first and slows toward the target.
                    // A new BeginAnimation on the same property replaces any flick still running.
                    DoubleAnimation da = new DoubleAnimation()
                    {
                        From = AssociatedObject.VerticalOffset,
                        To = AssociatedObject.VerticalOffset + (height * -1),
                        Duration = TimeSpan.FromMilliseconds(1000),
                        EasingFunction = new QuarticEase()
                        {
                            EasingMode = EasingMode.EaseOut
                        }
                    };

                    AssociatedObject.BeginAnimation(VerticalOffsetProperty, da);
                }
                else
                {
                    DoubleAnimation da = new DoubleAnimation()
                    {
                        From = AssociatedObject.HorizontalOffset,
                        To = AssociatedObject.HorizontalOffset + (width * -1),
                        Duration = TimeSpan.FromMilliseconds(1000),
                        EasingFunction = new QuarticEase()
                        {
                            EasingMode = EasingMode.EaseOut
                        }
                    };

                    AssociatedObject.BeginAnimation(HorizontalOffsetProperty, da);
                }

            }

            // Reusing the lost-capture handler resets state and releases capture after every
            // release, whether or not a flick was started.
            AssociatedObject_LostMouseCapture(sender, e);
        }

        /// <summary>
        /// ReleaseMouseCapture raises LostMouseCapture while the mouse is captured, so this can run
        /// a second time; that pass only clears fields that are already clear.
        /// </summary>
        private void AssociatedObject_LostMouseCapture(object sender, MouseEventArgs e)
        {
            _dataGrid = null;
            _radGrid = null;
            _scrollBar = null;
            _StartTime = 0;
            _IsFlicScroll = false;
            _IsDirectScroll = false;

            var f = sender as FrameworkElement;
            if (f != null)
                f.ReleaseMouseCapture();
        }

        /// <summary>
        /// Sets the items control's VirtualizingPanel.ScrollUnit to Pixel, so scrolling by offset
        /// moves by pixels rather than by items. The property and the ScrollUnit enum are found
        /// through reflection in the assembly that defines Window. If either is absent, the method
        /// returns false and the caller abandons the scroll step.
        /// </summary>
        private bool SetScrollUnit(ItemsControl control)
        {
            if (control != null)
            {
                FieldInfo fieldInfo = (typeof(VirtualizingPanel)).GetField("ScrollUnitProperty", BindingFlags.FlattenHierarchy | BindingFlags.Static | BindingFlags.Public);

                if (fieldInfo != null)
                {
                    DependencyProperty scrollUnitProperty = (DependencyProperty)fieldInfo.GetValue(null);
                    Type scrollUnitType = typeof(Window).Assembly.GetType("System.Windows.Controls.ScrollUnit");

                    if (scrollUnitType != null)
                    {
                        control.SetValue(scrollUnitProperty, Enum.Parse(scrollUnitType, "Pixel"));
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A static list shared by every instance. It is cleared and then filled by MyHitTestResult
        /// during each HitTestAll_Visible call.
        /// </summary>
        private static List<System.Windows.Media.HitTestResult> _hitResultsList = new List<System.Windows.Media.HitTestResult>();

        /// <summary>
        /// Returns the first hit whose FindParent&lt;T&gt; result is visible. The list keeps the
        /// order that VisualTreeHelper.HitTest reports, which is top-most first.
        /// </summary>
        private static T HitTestAll_Visible<T>(Point pt, Visual reference) where T : class
        {
            _hitResultsList.Clear();

            System.Windows.Media.VisualTreeHelper.HitTest(reference, null, new HitTestResultCallback(MyHitTestResult), new PointHitTestParameters(pt));

            foreach (var result in _hitResultsList)
            {
                var t = result.VisualHit.FindParent<T>();
                if (t != null && (t as UIElement).Visibility == Visibility.Visible)
                {
                    return t;
                }
            }

            return null;
        }

        /// <summary>
        /// Returning Continue collects every visual under the point instead of stopping at the
        /// first.
        /// </summary>
        private static System.Windows.Media.HitTestResultBehavior MyHitTestResult(System.Windows.Media.HitTestResult result)
        {
            _hitResultsList.Add(result);
            return System.Windows.Media.HitTestResultBehavior.Continue;
        }


    }
}
