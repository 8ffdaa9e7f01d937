/*
 * Turns mouse presses, moves and releases on a panel into tap, flick and swipe gestures, and hands
 * each to a bound ICommand as its event argument. MouseDown records the press time and screen
 * position and sets the undecided ND state. MouseMove promotes a held press to Swiping once
 * FlickTimeSpan milliseconds have passed. MouseUp sorts the gesture by Threshold and
 * FlickTimeSpan, and MouseUp and MouseLeave put the state back to None. All handlers share the
 * position, time and state fields, so one gesture is tracked at a time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// 마우스 터치 이벤트생성 Behavior
    /// </summary>
    public class PanelMouseTouchEventGenerateBehavior : Behavior<Panel>
    {
        /// <summary>
        /// The panel whose events are subscribed; it is set on attach, cleared on detach, and used
        /// to turn event positions into screen coordinates.
        /// </summary>
        Panel _Item;

        #region Private Fields
        private Point _startPos;
        /// <summary>
        /// The reference point for every Movement vector sent to Swiping; MouseDown sets it to the
        /// press point, and afterwards only the PrevPos property changes it.
        /// </summary>
        private Point _prevPos;
        private Point _endPos;
        /// <summary>
        /// Press time taken from e.Timestamp in milliseconds; MouseUp resets it to 0.
        /// </summary>
        private int _StartTime;
        private int _prevSwipingTime;
        /// <summary>
        /// None when idle, ND from a press until it is classified, Swiping once a held press
        /// outlasts FlickTimeSpan.
        /// </summary>
        private MouseTouchEventArgs.MouseTouchType _type;
        #endregion

        #region Dependency Properties

        /// <summary>
        /// Flick - 대상 픽셀과 비교해서 Threshold보다 멀리 이동하고 그 시간이 FlickTimeSpan보다 작을 때 발생
        /// </summary>
        public static readonly DependencyProperty FlickCommandProperty = DependencyProperty.RegisterAttached("Flick", typeof(ICommand), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(null));

        /// <summary>
        /// Tap - 대상 픽셀과 비교해서 Threshold 내로 이동했을 때 발생
        /// </summary>
        public static readonly DependencyProperty TapCommandProperty = DependencyProperty.RegisterAttached("Tap", typeof(ICommand), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(null));

        /// <summary>
        /// Swiping - 누른 채로 FlickTimeSpan보다 오래 이동하면 발생
        /// </summary>
        public static readonly DependencyProperty SwipingCommandProperty = DependencyProperty.RegisterAttached("Swiping", typeof(ICommand), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(null));

        /// <summary>
        /// 대상 픽셀
        /// </summary>
        public static readonly DependencyProperty ThresholdProperty = DependencyProperty.RegisterAttached("Threshold", typeof(double), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(30.0));

        /// <summary>
        /// FlickTimeSpan 
        /// </summary>
        public static readonly DependencyProperty FlickTimeSpanProperty = DependencyProperty.RegisterAttached("FlickTimeSpan", typeof(int), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(300));

        /// <summary>
        /// SwipeInterval
        /// </summary>
        public static readonly DependencyProperty SwipeIntervalProperty = DependencyProperty.RegisterAttached("SwipeInterval", typeof(int), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(100));

        #region IsItemsPanelProperty
        /// <summary>
        /// ItemsControl 여부
        /// </summary>
        public static readonly DependencyProperty IsItemsPanelProperty = DependencyProperty.RegisterAttached("IsItemsPanel", typeof(bool), typeof(PanelMouseTouchEventGenerateBehavior),
            new PropertyMetadata(false));
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// These wrappers read the registered properties, whose registered names are Flick, Tap and
        /// Swiping rather than the field names.
        /// </summary>
        public ICommand Flick
        {
            get { return (ICommand)GetValue(FlickCommandProperty); }
            set { SetValue(FlickCommandProperty, value); }
        }

        public ICommand Tap
        {
            get { return (ICommand)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }

        public ICommand Swiping
        {
            get { return (ICommand)GetValue(SwipingCommandProperty); }
            set { SetValue(SwipingCommandProperty, value); }
        }

        /// <summary>
        /// The limit on the press-to-release distance in screen coordinates, 30 by default. A
        /// distance exactly equal to it gives neither a flick nor a tap, because both tests are
        /// strict.
        /// </summary>
        public double Threshold
        {
            get { return (double)GetValue(ThresholdProperty); }
            set { SetValue(ThresholdProperty, value); }
        }

        /// <summary>
        /// In milliseconds, 300 by default; it separates a quick flick from a slower press that may
        /// turn into a swipe.
        /// </summary>
        public int FlickTimeSpan
        {
            get { return (int)GetValue(FlickTimeSpanProperty); }
            set { SetValue(FlickTimeSpanProperty, value); }
        }

        public int SwipeInterval
        {
            get { return (int)GetValue(SwipeIntervalProperty); }
            set { SetValue(SwipeIntervalProperty, value); }
        }

        /// <summary>
        /// ItemsControl 여부
        /// </summary>
        public bool IsItemsPanel
        {
            get { return (bool)GetValue(IsItemsPanelProperty); }
            set { SetValue(IsItemsPanelProperty, value); }
        }

        public Point PrevPos
        {
            get { return _prevPos; }
            set { _prevPos = value; }
        }
        #endregion

        #region 이벤트핸들러

        /// <summary>
        /// OnDetaching removes handlers according to the value of IsItemsPanel at detach time, so
        /// that value must not change while the behavior is attached.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            _Item = AssociatedObject;
            if (_Item != null)
            {
                _StartTime = 0;
                _type = MouseTouchEventArgs.MouseTouchType.None;

                // Without IsItemsPanel, the bubbling events are used and MouseLeave ends a swipe.
                // With it, the Preview events reach the panel before its child items, and no
                // MouseLeave handler is added.
                if (!IsItemsPanel)
                {
                    _Item.MouseDown += MouseDown;
                    _Item.MouseUp += MouseUp;
                    _Item.MouseMove += MouseMove;

                    _Item.MouseLeave += MouseLeave;
                }
                else
                {
                    _Item.PreviewMouseDown += MouseDown;
                    _Item.PreviewMouseUp += MouseUp;
                    _Item.PreviewMouseMove += MouseMove;
                }
            }
        }

        private void MouseLeave(object sender, MouseEventArgs e)
        {
            // Only a swipe in progress is reported, with State MouseLeave. Any other press is
            // dropped, so releasing after leaving the panel gives no tap or flick.
            if (_type == MouseTouchEventArgs.MouseTouchType.Swiping)
            {
                Point ptScreen = _Item.PointToScreen(e.GetPosition(_Item));

                Swiping.Execute(new MouseTouchSwipingEventArgs(this)
                {
                    Sender = sender,
                    TimeSpan = e.Timestamp - _StartTime,
                    Movement = new Vector(ptScreen.X - _prevPos.X, ptScreen.Y - _prevPos.Y),
                    State = MouseTouchSwipingEventArgs.SwipeState.MouseLeave,
                    StartPos = _startPos,
                    CurrentPos = ptScreen
                });
                e.Handled = true;
            }

            _type = MouseTouchEventArgs.MouseTouchType.None;
        }

        private void MouseMove(object sender, MouseEventArgs e)
        {
            // With no Swiping command, moves are ignored and the state never leaves ND, so a long
            // press ends as a tap or raises nothing.
            if (Swiping == null || (_type != MouseTouchEventArgs.MouseTouchType.ND && _type != MouseTouchEventArgs.MouseTouchType.Swiping))
                return;

            // A move with no button down is ignored, and the state is left as it is.
            if (e.LeftButton == MouseButtonState.Pressed ||
                e.MiddleButton == MouseButtonState.Pressed ||
                e.RightButton == MouseButtonState.Pressed)
            {

                var ptScreen = _Item.PointToScreen(e.GetPosition(_Item));

                if (_type == MouseTouchEventArgs.MouseTouchType.ND)
                {
                    // The test is strictly greater: with the default 300, a move 301 ms after the
                    // press starts the swipe, but one at 300 ms does not. This first swipe event
                    // leaves State at its default.
                    if (e.Timestamp - _StartTime > FlickTimeSpan)
                    {
                        _type = MouseTouchEventArgs.MouseTouchType.Swiping;
                        _prevSwipingTime = e.Timestamp;
                        Swiping.Execute(new MouseTouchSwipingEventArgs(this)
                        {
                            Sender = sender,
                            TimeSpan = e.Timestamp - _StartTime,
                            Movement = new Vector(ptScreen.X - _prevPos.X, ptScreen.Y - _prevPos.Y),
                            StartPos = _startPos,
                            CurrentPos = ptScreen
                        });
                        e.Handled = true;
                    }
                }
                else
                {
                    // Each later move during a swipe sends another event; Movement is still
                    // measured from _prevPos, not from the previous move.
                    _prevSwipingTime = e.Timestamp;
                    Swiping.Execute(new MouseTouchSwipingEventArgs(this)
                    {
                        Sender = sender,
                        TimeSpan = e.Timestamp - _StartTime,
                        Movement = new Vector(ptScreen.X - _prevPos.X, ptScreen.Y - _prevPos.Y),
                        StartPos = _startPos,
                        CurrentPos = ptScreen
                    });
                    e.Handled = true;
                }
            }
        }

        private void MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (_type == MouseTouchEventArgs.MouseTouchType.None)
                return;

            // Elapsed time of the whole press in milliseconds.
            int timeSpan = e.Timestamp - _StartTime;
            _StartTime = 0;
            _endPos = _Item.PointToScreen(e.GetPosition(_Item));

            // Net displacement from press to release; the moves in between are not counted.
            var moving = new Vector(_endPos.X - _startPos.X, _endPos.Y - _startPos.Y);

            // A swipe always ends here with State MouseUp and no Movement, whatever the distance
            // or time.
            if (_type == MouseTouchEventArgs.MouseTouchType.Swiping)
            {
                if (Swiping != null)
                {
                    Swiping.Execute(new MouseTouchSwipingEventArgs(this)
                    {
                        Sender = sender,
                        StartPos = _startPos,
                        CurrentPos = _endPos,
                        TimeSpan = timeSpan,
                        State = MouseTouchSwipingEventArgs.SwipeState.MouseUp
                    });
                    e.Handled = true;
                }
            }
            else if (Threshold < moving.Length && timeSpan < FlickTimeSpan)
            {
                // With the defaults, a release 200 ms after the press and 50 units away gives a
                // flick. One only 20 units away fails this test and falls through to the tap
                // branch.
                if (Flick != null)
                {
                    Flick.Execute(new MouseTouchFlickEventArgs
                    {
                        Sender = sender,
                        Movement = moving,
                        CurrentPos = _endPos,
                        TimeSpan = timeSpan
                    });
                    e.Handled = true;
                }
            }
            else if (_type == MouseTouchEventArgs.MouseTouchType.ND) // 임계값 내 적은 움직임. 탭으로 판단.
            {
                // A tap needs a distance below Threshold but has no time limit. A 20-unit press
                // held 400 ms still taps if it never became a swipe, while 50 units in 400 ms
                // raises nothing.
                if (Tap != null && Threshold > moving.Length)
                {
                    Tap.Execute(new MouseTouchTapEventArgs
                    {
                        Sender = sender,
                        CurrentPos = _endPos,
                        TimeSpan = timeSpan
                    });
                    e.Handled = true;
                }
            }

            // The state is reset even when no command ran, so the next press starts fresh.
            _type = MouseTouchEventArgs.MouseTouchType.None;
        }

        private void MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Every press is marked handled; in Preview mode this also stops the child items'
            // ordinary mouse-down handlers from running.
            e.Handled = true;

            // A new press overwrites any gesture in progress; the start time and both positions
            // all come from this event.
            _prevSwipingTime = _StartTime = e.Timestamp;
            _prevPos = _startPos = _Item.PointToScreen(e.GetPosition(_Item));

            _type = MouseTouchEventArgs.MouseTouchType.ND;
        }

        protected override void OnDetaching()
        {
            if (_Item != null)
            {
                // Mirrors the subscriptions made in OnAttached, so each handler added there is
                // removed.
                switch (IsItemsPanel)
                {
                    case true:
                        _Item.PreviewMouseDown -= MouseDown;
                        _Item.PreviewMouseUp -= MouseUp;
                        _Item.PreviewMouseMove -= MouseMove;
                        break;
                    case false:
                        _Item.MouseDown -= MouseDown;
                        _Item.MouseUp -= MouseUp;
                        _Item.MouseMove -= MouseMove;
                        _Item.MouseLeave -= MouseLeave;
                        break;
                }

                // Clearing the panel makes a second detach skip the unsubscribe step.
                _Item = default(Panel);
            }

            base.OnDetaching();
        }
        #endregion
    }
}
