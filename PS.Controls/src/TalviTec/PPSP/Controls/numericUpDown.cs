/*
 * Adapts the portability NumericUpDown to IControl and to an on-screen keyboard. When its text box
 * gains focus and SoftKeyboardManager has the keyboard enabled, it forbids the decimal point for
 * whole-number inputs and picks a positive-only keypad when Minimum is at least 0. It then opens
 * the keyboard; on close the value is updated and SoftkeyboardClosed is raised. Without the
 * on-screen keyboard, it selects all text when focus arrives while Tab is down.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace TalviTec.PPSP.Controls
{
    public class NumericUpDown : TalviTec.PPSP.Portability.Controls.NumericUpDown, IControl
    {
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(NumericUpDown), (PropertyMetadata)null);

        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(NumericUpDown), (PropertyMetadata)null);

        /// <summary>
        /// Raised only from the on-screen keyboard close callback, after UpdateValue has run.
        /// </summary>
        public event RoutedEventHandler SoftkeyboardClosed;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty Focusable_RepeatProperty =
           DependencyProperty.Register("Focusable_Repeat", typeof(bool), typeof(NumericUpDown), new PropertyMetadata(false));
        #region IControl interface hundler


        public string KeyName
        {
            get;
            set;
        }

        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon
        {
            get;
            set;
        }

        public string ShortCutKey
        {
            get;
            set;
        }

        public string Accelarator
        {
            get;
            set;
        }

        public string ItemsKey
        {
            get;
            set;
        }

        public bool Focusable_Repeat
        {
            get { return (bool)GetValue(Focusable_RepeatProperty); }
            set { SetValue(Focusable_RepeatProperty, value); }
        }

        #endregion

        public NumericUpDown()
        {
            // Copies the manager setting at construction, while the focus handler reads the
            // manager again each time it runs.
            this.ShowSoftKeyboard = SoftKeyboardManager.Instance.ShowSoftKeyboard;
            this.TextBoxGotFocus += NumericUpDown_TextBoxGotFocus;
        }

        void NumericUpDown_TextBoxGotFocus(RoutedEventArgs e)
        {
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard)
            {
                // With 0 decimal places the "." key is forbidden. Otherwise the forbidden set is
                // cleared, so a reused text box does not keep an old restriction.
                if (this.DecimalPlaces == 0)
                {
                    (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, ".");
                }
                else
                {
                    (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, "");
                }

                // For example, a Minimum of 0 gives the positive-only numeric keyboard, while a
                // Minimum of -10 gives the keyboard that includes negatives.
                var kyboardKinds = this.Minimum >= 0 ? SoftKeyboardManager.KeyCategory.NumbericKeyboardPositive : SoftKeyboardManager.KeyCategory.NumbericKeyboardAll;
                SoftKeyboardManager.Instance.Show(this.ValueTextBox, kyboardKinds, () =>
                {
                    this.UpdateValue();
                    if (this.SoftkeyboardClosed != null)
                    {
                        this.SoftkeyboardClosed(this, new RoutedEventArgs());
                    }
                });
            }
            else
            {
                System.Windows.Controls.TextBox textbox = e.Source as System.Windows.Controls.TextBox;
                // Bit 0x01 of KeyStates is Down, so the text is selected only when Tab is
                // currently held, which is the case when focus arrives by tabbing.
                if ((((byte)Keyboard.GetKeyStates(Key.Tab) & 0x01) > 0))
                {
                    textbox.SelectAll();
                }
            }
        }

    }
}
