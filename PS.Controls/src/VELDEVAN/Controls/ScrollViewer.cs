/*
 * Adds drag scrolling and animated flick scrolling to the WPF ScrollViewer, active only while
 * EnableFlickScroll is true. A left press hit-tests for a scroll bar, range control, check box and
 * ScrollViewer and records the start point and timestamp. It subscribes the move handler only when
 * the press belongs to this viewer and lands on none of those controls. Moves past a 3-pixel dead
 * zone lock an axis, capture the mouse and either scroll directly or mark a flick; release then
 * animates the offset through the proxy properties or reports a click, and the capture-lost
 * handler resets the gesture. On load, a templated Selector is switched to pixel scroll units
 * through reflection.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using static VELDEVAN.Controls.Theme;

namespace VELDEVAN.Controls
{
    public class ScrollViewer : System.Windows.Controls.ScrollViewer
    {
        /// <summary>
        /// Defaults to false; the press, release, capture-lost and Loaded handlers return at once
        /// while it is false, so the control then behaves as the base ScrollViewer.
        /// </summary>
        public static readonly DependencyProperty EnableFlickScrollProperty =
            DependencyProperty.Register("EnableFlickScroll", typeof(bool), typeof(ScrollViewer), new PropertyMetadata(false));
        /// <summary>
        /// VerticalOffset and HorizontalOffset are read-only and cannot be animated, so a flick
        /// animates these proxy properties instead, and their change callbacks forward each
        /// animated value to ScrollToVerticalOffset or ScrollToHorizontalOffset.
        /// </summary>
        public static readonly DependencyProperty AnimationVerticalOffsetProperty =
            DependencyProperty.Register("ScrollViewerAnimationVerticalOffset", typeof(double), typeof(ScrollViewer), new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(VerticalOffsetChanged)));
        public static readonly DependencyProperty AnimationHorizontalOffsetProperty =
            DependencyProperty.Register("ScrollViewerAnimationHorizontalOffset", typeof(double), typeof(ScrollViewer), new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(HorizontalOffsetChanged)));

        /// <summary>
        /// When true, a press never arms the move handler, and the capture-lost reset stops before
        /// it releases capture and removes that handler.
        /// </summary>
        private bool _flickDisable;

        /// <summary>
        /// 드레그시 마우스 시작 좌표입니다. 마우스랑 상호작용하는 컨트롤에서 참조할 수 있습니다.
        /// </summary>
        public Point _ptDragStart;

        /// <summary>
        /// 드레그가 끝난 좌표입니다.
        /// </summary>
        private Point _ptDragEnd;

        /// <summary>
        /// 드레그가 시작된 컴퓨터에서 흐르고 있는 TICK개수입니다.
        /// </summary>
        public int _StartTime;
        /// <summary>
        /// Set once the pointer passes the dead zone and cleared by the reset; while it is set, a
        /// release is not reported as a click.
        /// </summary>
        private bool _IsScroll;
        /// <summary>
        /// The axis is chosen on the first move past the dead zone and kept for the rest of the
        /// gesture.
        /// </summary>
        private bool _IsVertical;
        /// <summary>
        /// Set when a move arrives within 200 ms of the last scroll step; it stays set until the
        /// reset, so the release starts a flick animation.
        /// </summary>
        private bool _IsFlicScroll;

        /// <summary>
        /// 플릭스크롤이 활성화되지 않은 경우, 원래 가지고 있던 이벤트 참조 범위가 달라지는 것을 막기 위해서 사용합니다.
        /// </summary>
        private bool _Own;

        /// <summary>
        /// 마우스의 클릭지점이 스크롤바인지 판단합니다.
        /// </summary>
        private ScrollBar _scrollBar;

        /// <summary>
        /// A range control or check box found under the press keeps the press from arming drag
        /// scrolling, so those controls keep their own mouse handling.
        /// </summary>
        private RangeBase _slider;
        private CheckBox _checkbox;

        /// <summary>
        /// 클릭 이벤트가 발생하기 이전에 뷰어의 판단정보를 제공하는 용도로 사용됩니다.
        /// </summary>
        public Action<ScrollViewer, MouseButtonEventArgs> MouseDownCallback;

        /// <summary>
        /// 마우스 클릭 이벤트 발생시 뷰어의 판단정보를 제공하는 용도로 사용됩니다.
        /// </summary>
        public Action<ScrollViewer, MouseButtonEventArgs> ClickCallback;

        public ScrollViewer()
        {
            Loaded += new RoutedEventHandler(ScrollViewer_Loaded);
            PreviewMouseLeftButtonDown += new MouseButtonEventHandler(ScrollViewer_PreviewMouseLeftButtonDown);
            PreviewMouseLeftButtonUp += new MouseButtonEventHandler(ScrollViewer_PreviewMouseLeftButtonUp);
            LostMouseCapture += new MouseEventHandler(ScrollViewer_LostMouseCapture);
        }

        public bool FlickDisable
        {
            get { return _flickDisable; }
            set { _flickDisable = value; }
        }

        public bool EnableFlickScroll
        {
            get { return (bool)GetValue(EnableFlickScrollProperty); }
            set { SetValue(EnableFlickScrollProperty, value); }
        }

        private static void VerticalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer sview = obj as ScrollViewer;
            if (sview != null)
            {
                sview.ScrollToVerticalOffset((double)e.NewValue);
            }
        }

        private static void HorizontalOffsetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ScrollViewer sview = obj as ScrollViewer;
            if (sview != null)
            {
                sview.ScrollToHorizontalOffset((double)e.NewValue);
            }
        }

        #region theme color
        public static readonly DependencyProperty ThemeColorProperty =
            DependencyProperty.Register(nameof(ThemeColor), typeof(ThemeColor?), typeof(ScrollViewer), new PropertyMetadata(null));

        public static readonly DependencyProperty OnBackgroundProperty =
            DependencyProperty.Register(nameof(OnBackground), typeof(Background?), typeof(ScrollViewer), new PropertyMetadata(null));

        public ThemeColor? ThemeColor
        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }
        #endregion

        public bool IsNullTemplatedParent
        {
            get { return TemplatedParent == null; }
        }

        /// <summary>
        /// VirturalizingStackPanel과 ScrollUnit="Pixel" 옵션을 주어
        /// 플릭스크롤을 가능해지게 하는 이벤트입니다.
        /// </summary>
        private void ScrollViewer_Loaded(object sender, RoutedEventArgs e)
        {
            // The property must already be true when Loaded fires; turning it on later does not
            // switch the scroll unit.
            if (!EnableFlickScroll)
                return;
            // With CanContentScroll the panel scrolls by items, so the pixel distances added
            // during a drag would move whole items; switching the Selector to the Pixel unit makes
            // them pixels.
            if (CanContentScroll && TemplatedParent != null && TemplatedParent is Selector)
            {
                SetScrollUnit(TemplatedParent as ItemsControl);
            }
        }

        /// <summary>
        /// ScrollViewer안에 버튼이나 슬라이더 같이 클릭 이벤트가 필요한 
        /// 컨트롤이 ScrollViwer의 플릭스크롤을 위해 사용되는 터치 이벤트를
        /// 간섭함으로써 생기는 문제를 해결하기 위해 해당되는 컨트롤들을 
        /// 판단해 플릭스크롤 이벤트를 추가합니다.
        /// </summary>
        private void ScrollViewer_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!EnableFlickScroll)
                return;
            _scrollBar = VisualTreeHelper.HitTest<ScrollBar>(e, this);
            _slider = VisualTreeHelper.HitTest<RangeBase>(e, this);
            _checkbox = VisualTreeHelper.HitTest<CheckBox>(e, this);
            VisualTreeHelper.HitTest<Button>(e, this);
            var sv = VisualTreeHelper.HitTest<ScrollViewer>(e, this);
            // True only when the ScrollViewer found by the hit test is this instance, so an outer
            // viewer does not drag while the press is inside a nested one.
            _Own = (sv != null && sv == this);

            _ptDragStart = e.GetPosition(this);
            // InputEventArgs.Timestamp is in milliseconds, the unit of the 200 ms comparison in
            // the move handler.
            _StartTime = e.Timestamp;

            if (_Own && _checkbox == null && _slider == null && _scrollBar == null && FlickDisable == false)
            {
                if (e.LeftButton == MouseButtonState.Pressed || TouchesOver.Count() == 1)
                {
                    // Removing before adding keeps a single subscription if another press arrives
                    // before the reset has run.
                    PreviewMouseMove -= ScrollViewer_PreviewMouseMove;
                    PreviewMouseMove += ScrollViewer_PreviewMouseMove;
                }
            }
            // Invoked on every press while flick scrolling is enabled, whether or not dragging was
            // armed, after the public start point and timestamp are recorded.
            if (MouseDownCallback != null)
            {
                MouseDownCallback(this, e);
            }
        }

        private void ScrollViewer_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point ptMove = e.GetPosition(this);
            double dy = _ptDragStart.Y - ptMove.Y;
            double dx = _ptDragStart.X - ptMove.X;
            // Dead zone: a drift of 3 pixels or less on both axes does nothing, so a slightly
            // moving tap still ends as a click.
            if (Math.Abs(dy) > 3 || Math.Abs(dx) > 3)
            {
                if (!_IsScroll)
                {
                    // Example: dx = 10 and dy = 4 give a horizontal gesture; a tie also goes
                    // horizontal.
                    _IsVertical = (Math.Abs(dx) < Math.Abs(dy)) ? true : false;
                    _IsScroll = true;
                }
                if (!IsMouseCaptured)
                {
                    // Capture keeps move events arriving when the pointer leaves the viewer;
                    // losing capture runs the reset handler.
                    CaptureMouse();
                }
                // Example: pressed at 1000 ms, a move at 1150 ms only marks a flick, while a move
                // at 1250 ms scrolls. dy is the start minus the current position, so dragging up
                // 20 pixels adds 20 to VerticalOffset and the content follows the pointer.
                if (e.Timestamp - _StartTime > 200)
                {
                    if (_IsVertical)
                        ScrollToVerticalOffset(VerticalOffset + dy);
                    else
                        ScrollToHorizontalOffset(HorizontalOffset + dx);
                    // Rebasing the start point and time makes the next step scroll only by new
                    // movement, and makes the release measure the flick from the last step.
                    _StartTime = e.Timestamp;
                    _ptDragStart.Y = ptMove.Y;
                    _ptDragStart.X = ptMove.X;
                }
                else
                {
                    _IsFlicScroll = true;
                }
            }
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown이벤트에서 판단된 여러 요소와 발생시
        /// 터치 이벤트에 간섭을 주는 MouseMove 이벤트를 적절히 관리하기 
        /// 위해서 판단한 이펙트를 정리하거나 해제합니다.
        /// </summary>
        private void ScrollViewer_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!EnableFlickScroll)
                return;
            if (_IsFlicScroll)
            {
                _ptDragEnd = e.GetPosition(this);

                // The last stretch of movement is scaled by 8 and negated below. Releasing 50
                // pixels above the start gives vo = -400, so the animation runs to VerticalOffset
                // + 400 over 1500 ms and slows with a quartic ease-out.
                double vo = (_ptDragEnd.Y - _ptDragStart.Y) * 8;
                double ho = (_ptDragEnd.X - _ptDragStart.X) * 8;

                if (_IsVertical)
                {
                    var _offset = new DoubleAnimation()
                    {
                        From = VerticalOffset,
                        To = VerticalOffset + (vo * -1),
                        Duration = new Duration(TimeSpan.FromMilliseconds(1500)),
                        EasingFunction = new QuarticEase() { EasingMode = EasingMode.EaseOut }
                    };
                    this.BeginAnimation(ScrollViewer.AnimationVerticalOffsetProperty, _offset);
                }
                else
                {
                    var _offset = new DoubleAnimation()
                    {
                        From = HorizontalOffset,
                        To = HorizontalOffset + (ho * -1),
                        Duration = new Duration(TimeSpan.FromMilliseconds(1500)),
                        EasingFunction = new QuarticEase() { EasingMode = EasingMode.EaseOut }
                    };
                    this.BeginAnimation(ScrollViewer.AnimationHorizontalOffsetProperty, _offset);
                }
            }
            else if (_Own && _IsScroll == false)
            {
                if (ClickCallback != null)
                {
                    ClickCallback(this, e);
                }
            }
            // The reset is called directly because a release without capture raises no
            // capture-lost event; when capture was taken, releasing it inside the reset raises
            // that event and the reset runs again with the same values.
            ScrollViewer_LostMouseCapture(sender, e);
        }

        private void ScrollViewer_LostMouseCapture(object sender, MouseEventArgs e)
        {
            if (!EnableFlickScroll)
                return;
            // The range control, check box and ownership fields are not cleared here; the next
            // press overwrites them.
            _scrollBar = null;
            _StartTime = 0;
            _IsFlicScroll = false;
            _IsScroll = false;
            if (FlickDisable)
                return;
            if (sender is FrameworkElement)
            {
                ((FrameworkElement)sender).ReleaseMouseCapture();
            }
            this.PreviewMouseMove -= ScrollViewer_PreviewMouseMove;
        }

        /// <summary>
        /// Finds a viewer by name in the target's template and assigns the given callbacks. A null
        /// argument leaves the existing callback unchanged, so this cannot clear one, and nothing
        /// happens when the named part is missing or of another type.
        /// </summary>
        public static void SetCallback(ItemsControl target, string viewerName, Action<ScrollViewer, MouseButtonEventArgs> downCallback = null, Action<ScrollViewer, MouseButtonEventArgs> clickCallback = null)
        {
            var obj = target.Template.FindName(viewerName, target);
            if (obj != null && obj is ScrollViewer)
            {
                var viewer = obj as ScrollViewer;
                if (downCallback != null)
                    viewer.MouseDownCallback = downCallback;
                if (clickCallback != null)
                    viewer.ClickCallback = clickCallback;
            }
        }

        /// <summary>
        /// Reaches VirtualizingPanel.ScrollUnitProperty and the ScrollUnit enum by reflection, the
        /// enum through the assembly that defines Window. Returns true when the unit is already
        /// Pixel or has been set to it, and false when the control is null or either member is not
        /// found.
        /// </summary>
        private bool SetScrollUnit(ItemsControl control)
        {
            if (control != null)
            {
                var x = typeof(VirtualizingPanel).GetField("ScrollUnitProperty", BindingFlags.FlattenHierarchy | BindingFlags.Static | BindingFlags.Public);
                if (x != null)
                {
                    DependencyProperty prepo = (DependencyProperty)x.GetValue(null);
                    if (prepo != null)
                    {
                        // The current unit is compared by its text, so no typed reference to the
                        // enum is needed.
                        if (control.GetValue(prepo).ToString().Equals("Pixel"))
                        {
                            return true;
                        }
                        else
                        {
                            Type enumType = typeof(Window).Assembly.GetType("System.Windows.Controls.ScrollUnit");
                            if (enumType != null)
                            {
                                // Stored as a local value on the ItemsControl, which takes
                                // precedence over a value coming from a style.
                                control.SetValue(prepo, Enum.Parse(enumType, "Pixel"));
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
