/*
 * A StackPanel that, while the user is logged on, fades to zero opacity when its size collapses
 * and becomes fully visible again when it regains space; on logoff it is always forced fully
 * visible. It subscribes to the shared logon state in its constructor and unsubscribes only when
 * an enclosing ChildWindow closes.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using VELDEVAN.Foundation;
using VELDEVAN.Controls.Helper;
using System.Windows.Controls.Primitives;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls
{
    public class CommandStackPanel : StackPanel
    {
        private Boolean _init;
        /// <summary>
        /// While logged on, the panel is hidden when it has zero width or height and shows again
        /// once it has space.
        /// </summary>
        public CommandStackPanel()
        {
            this.SizeChanged += delegate(Object sender, SizeChangedEventArgs e)
            {
                if (!SystemState.LogonState.IsLogon) return;

                if (this.ActualWidth == 0 || this.ActualHeight == 0)
                {
                    this.Opacity = 0;
                }
                else
                {
                    this.Opacity = 1;
                    this.Visibility = Visibility.Visible;
                }
                // The lookup repeats on each size change until a ChildWindow ancestor is found,
                // since the panel may not be in the visual tree yet; _init then keeps a second
                // Closed handler from being attached.
                if (!_init)
                {
                    ChildWindow _window = VisualTreeHelper.FindParent<ChildWindow>(this);
                    if (_window != null)
                    {
                        _window.Closed += delegate(Object __s, EventArgs __e)
                        {
                            SystemState.LogonState.PropertyChanged -= LogonState_PropertyChanged;
                        };
                        _init = true;
                    }
                }
            };
            SystemState.LogonState.PropertyChanged += LogonState_PropertyChanged;
        }

        /// <summary>
        /// Runs on every logon property change but acts only once logged off, undoing any zero
        /// opacity left by the size handler.
        /// </summary>
        private void LogonState_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (!SystemState.LogonState.IsLogon)
            {
                this.Opacity = 1;
                this.Visibility = Visibility.Visible;
            }
        }
    }
}
