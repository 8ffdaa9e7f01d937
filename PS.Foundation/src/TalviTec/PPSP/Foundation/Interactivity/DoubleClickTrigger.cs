/*
 * Runs its actions when two left-button presses on the attached element come less than 500 ms
 * apart, passing the sender and mouse event as a DoubleClickInvokeActionArgs. The handler is added
 * with handledEventsToo set, so presses already marked handled by inner controls still count.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class DoubleClickTrigger : TriggerBase<FrameworkElement>
    {
        private MouseButtonEventHandler _mouseLeftButtonDown;
        /// <summary>
        /// Starts one second in the past so the very first press can never complete a double click.
        /// </summary>
        private DateTime _last = DateTime.Now - TimeSpan.FromSeconds(1);

        public DoubleClickTrigger()
        {
            _mouseLeftButtonDown = new MouseButtonEventHandler(MouseLeftButtonDownHandler);
        }
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent, _mouseLeftButtonDown, true);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent, _mouseLeftButtonDown);
        }

        private void MouseLeftButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            DateTime previous = _last;
            _last = DateTime.Now;
            if ((_last - previous).TotalMilliseconds < 500)
            {
                // Moving the last time back one second keeps a third quick press from firing
                // again. Presses at 0, 300 and 600 ms fire once at 300; after that the gap is 1300
                // ms.
                _last -= TimeSpan.FromSeconds(1);
                InvokeActions(new DoubleClickInvokeActionArgs(sender,e));
            }
        }
    }

    public class DoubleClickInvokeActionArgs
    {
        public object Sender;
        public MouseButtonEventArgs EventArgs;

        public DoubleClickInvokeActionArgs(object sender, MouseButtonEventArgs e)
        {
            this.Sender = sender;
            this.EventArgs = e;
        }

    }
}
