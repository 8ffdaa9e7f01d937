/*
 * Event data for mouse and touch gestures. The base class carries the sender, gesture type,
 * timing, movement and positions. The tap and swiping subclasses each declare a Type field that
 * hides the base field, and their constructors also set the base Type. The swiping args expose
 * PrevPos, which reads and writes the generating behavior's own property.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows;
using System.Windows.Threading;

namespace VELDEVAN.Controls
{
    public class MouseTouchEventArgs: EventArgs
    {
        public enum MouseTouchType
        {
            None,
            ND,
            Tap,
            Swiping,
            Flick
        }

        public object Sender;
        /// <summary>
        /// New base instances start as ND.
        /// </summary>
        public MouseTouchType Type = MouseTouchType.ND;
        public int TimeSpan;
        public Vector Movement;

        public Point StartPos;
        public Point CurrentPos;
        public int CurrentTime;
    }

    public class MouseTouchTapEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// This field hides the base Type; the constructor sets the base Type to Tap as well.
        /// </summary>
        public MouseTouchType Type = MouseTouchType.Tap;

        public MouseTouchTapEventArgs()
        {
            base.Type = MouseTouchType.Tap;
        }
    }

    public class MouseTouchSwipingEventArgs : MouseTouchEventArgs
    {
        public enum SwipeState
        {
            Swiping,
            MouseUp,
            MouseLeave,
        }

        private PanelMouseTouchEventGenerateBehavior _generator;
        public SwipeState State;
        /// <summary>
        /// This field hides the base Type, in the same way as the tap args. Code that reads through
        /// a MouseTouchEventArgs reference sees base.Type, which the constructor sets to Swiping.
        /// </summary>
        public MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Swiping;

        public MouseTouchSwipingEventArgs(PanelMouseTouchEventGenerateBehavior generator)
        {
            _generator = generator;
            base.Type = MouseTouchEventArgs.MouseTouchType.Swiping;
        }

        /// <summary>
        /// PrevPos reads and writes the generator's state directly, so a change here changes the
        /// behavior. A null generator throws on access.
        /// </summary>
        public Point PrevPos
        {
            get { return _generator.PrevPos; }
            set { _generator.PrevPos = value; }
        }
    }
}
