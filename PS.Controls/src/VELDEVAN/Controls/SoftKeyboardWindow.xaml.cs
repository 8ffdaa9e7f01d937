using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// The window of the soft keyboard: its manager (SoftKeyboardManager or TouchKeyboardManager,
    /// the DataContext) puts the keys of the current layout in keyContent and opens popupKbd.
    /// </summary>
    public partial class SoftKeyboardWindow : Window
    {
        public SoftKeyboardWindow()
        {
            InitializeComponent();
        }

        /// <summary>Fades the window out, then closes the keyboard through its manager's CloseCmd.</summary>
        public void AnimationClose()
        {
            var fade = new DoubleAnimation(0, new Duration(TimeSpan.FromMilliseconds(200)));
            fade.Completed += (s, e) =>
            {
                ICommand close = ObjectExproler.GetProperty(DataContext, "CloseCmd") as ICommand;
                if (close != null)
                {
                    close.Execute(null);
                }
            };
            BeginAnimation(OpacityProperty, fade);
        }

        private void popupKbd_Opened(object sender, EventArgs e)
        {
            ICommand opened = ObjectExproler.GetProperty(DataContext, "OpenedCmd") as ICommand;
            if (opened != null)
            {
                opened.Execute(null);
            }
        }
    }
}
