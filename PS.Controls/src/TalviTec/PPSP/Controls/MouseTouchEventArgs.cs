/*
 * Event data for mouse gestures classed as tap, swipe or flick. The base class carries public
 * fields for the sender, gesture type, elapsed time, movement vector, and start and current
 * positions, and each subclass fixes the type.
 */
using System;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class MouseTouchEventArgs : EventArgs
    {
        public object Sender;
        public enum MouseTouchType { None = 0, ND = 1, Tap = 2, Swiping = 3, Flick = 4 }
        /// <summary>
        /// Defaults to ND; the subclass constructors overwrite it.
        /// </summary>
        public MouseTouchType Type = MouseTouchType.ND;
        public int TimeSpan;
        public System.Windows.Vector Movement;
        public Point StartPos;
        public Point CurrentPos;
        public int CurrentTime;
    }
    public class MouseTouchTapEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// These `new` fields hide the base Type; the constructors set the base Type to the same
        /// value, so code holding a base reference reads it too.
        /// </summary>
        public new MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Tap;
        public MouseTouchTapEventArgs()
        {
            base.Type = MouseTouchEventArgs.MouseTouchType.Tap;
        }
    }
    public class MouseTouchSwipingEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// PrevPos reads and writes the generator's own PrevPos through this reference. Setting it
        /// on the event args therefore changes the generator's state, and every args object from
        /// one generator shares that value.
        /// </summary>
        private PanelMouseTouchEventGenerateBehavior _generator;
        public enum SwipeState { Swiping, MouseUp, MouseLeave }
        public SwipeState State = SwipeState.Swiping;
        public new MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Swiping;
        public MouseTouchSwipingEventArgs(PanelMouseTouchEventGenerateBehavior generator)
        {
            _generator = generator;
            base.Type = MouseTouchEventArgs.MouseTouchType.Swiping;
        }
        public Point PrevPos
        {
            get { return _generator.PrevPos; }
            set { _generator.PrevPos = value; }
        }
    }
    public class MouseTouchFlickEventArgs : MouseTouchEventArgs
    {
        /// <summary>
        /// Hides Type the same way as the tap class, with the constructor keeping the base field in
        /// step.
        /// </summary>
        public new MouseTouchEventArgs.MouseTouchType Type = MouseTouchEventArgs.MouseTouchType.Flick;
        public MouseTouchFlickEventArgs()
        {
            base.Type = MouseTouchEventArgs.MouseTouchType.Flick;
        }
    }
}
