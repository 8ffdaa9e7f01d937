using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.Controls
{
    public class BusyIndicator : RadBusyIndicator
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(BusyIndicator), null);
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private Control _focusedElement;

        /// <summary>
        /// While busy starts, the focused control is remembered. When busy ends, focus goes back to
        /// it within the same window, waiting until it is enabled if needed.
        /// </summary>
        protected override void OnIsBusyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (this.IsBusy)
            {
                var applicationRoot = VELDEVAN.Portability.Application.Current.RootVisual;
                if (applicationRoot != null)
                {
                    // A focused element that is not a Control gives null, so nothing is restored.
                    _focusedElement = FocusManagerHelper.GetFocusedElement(applicationRoot) as Control;
                }

            }
            base.OnIsBusyChanged(e);

            if (!this.IsBusy && _focusedElement != null)
            {
                // Exact type match only; types derived from TabItem are not skipped here.
                if (_focusedElement.GetType().Equals(typeof(TabItem)))
                {
                    //Focusing on a child element of a disabled control will not work.
                    //Using TabItem because they will properly set their focus to the last focused child control occurring in that item.
                    return;
                }
                Window parentWindow = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(this);
                Window focusedControlWindoww = VELDEVAN.Portability.Helper.VisualTreeHelper.FindParent<Window>(_focusedElement);
                // Focus is only restored inside the window hosting this indicator; otherwise the
                // stored control is dropped.
                if (parentWindow != focusedControlWindoww)
                {
                    _focusedElement = null;
                    return;
                }

                if (!_focusedElement.IsEnabled)
                {
                    // A disabled control cannot take focus, so this retries on its next enabled
                    // change.
                    _focusedElement.IsEnabledChanged += new DependencyPropertyChangedEventHandler(_focusedElement_IsEnabledChanged);
                }
                else
                {
                    _focusedElement.Focus();
                    _focusedElement = null;
                }
            }
        }

        void _focusedElement_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (_focusedElement != null)
                {
                    _focusedElement.Focus();
                    _focusedElement.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(_focusedElement_IsEnabledChanged);
                }
            }
            catch (Exception)
            {
                //In the event that a custom control footprint is no longer relevant to the displayed pane, the Focus() call can throw an exception.
            }
            // Cleared even when Focus throws, so the next busy cycle starts empty.
            _focusedElement = null;
        }
    }
}
