/*
 * A numeric spin box that can open an on-screen keyboard for its value text box when the text box
 * gets focus, or when the control gets touch or mouse capture. All three handlers try the soft
 * keyboard from SoftKeyboardManager first, then the touch keyboard from TouchKeyboardManager, each
 * only when enabled and not already showing. When neither keyboard is opened, the text is selected
 * if Tab is held. Each keyboard's close callback calls UpdateValue and then raises
 * SoftkeyboardClosed. The other members are dependency-property wrappers and IControl strings.
 */
using VELDEVAN.Controls.Helper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace VELDEVAN.Controls
{
    /// <summary>
	/// 公共NumericUpDown控件
	/// </summary>
    public class NumericUpDown : Portability.Controls.NumericUpDown, IControl
    {
        /// <summary>
        /// Both margins are registered without metadata, so setting them runs no change callback.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(NumericUpDown), null);
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(NumericUpDown), null);
        /// <summary>
        /// The theme color and background are nullable and default to null, which separates unset
        /// from any enum value.
        /// </summary>
        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register("ThemeColor", typeof(Theme.ThemeColor?), typeof(NumericUpDown), new PropertyMetadata(null));
        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register("OnBackground", typeof(Theme.Background?), typeof(NumericUpDown), new PropertyMetadata(null));
        public static readonly DependencyProperty Focusable_RepeatProperty = DependencyProperty.Register("Focusable_Repeat", typeof(bool), typeof(NumericUpDown), new PropertyMetadata(false));
        /// <summary>
        /// Default padding is 10 on the left and right and 0 on the top and bottom.
        /// </summary>
        public static readonly DependencyProperty ValueTextBoxPaddingProperty = DependencyProperty.Register("ValueTextBoxPadding", typeof(Thickness), typeof(NumericUpDown), new PropertyMetadata(new Thickness(10, 0, 10, 0)));

        public NumericUpDown()
        {
            // Copies the manager's flag once, at construction. The handlers below check
            // SoftKeyboardManager.Instance.ShowSoftKeyboard again on every event, so later changes
            // on the manager still decide which keyboard opens.
            ShowSoftKeyboard = SoftKeyboardManager.Instance.ShowSoftKeyboard;
            TextBoxGotFocus += NumericUpDown_TextBoxGotFocus;

            // 添加对于触屏和触摸笔的事件绑定
            this.GotTouchCapture += NumericUpDown_TouchDown;
            // The capture handlers act only when ValueTextBox is already focused, so they can open
            // a keyboard for a press on a box that already has focus and gets no new focus event.
            this.GotMouseCapture += NumericUpDown_MouseDown;
        }

        /// <summary>
        /// The soft keyboard takes priority over the touch keyboard. Each branch returns right
        /// after showing its keyboard, so the Tab select-all at the end runs only when neither
        /// keyboard is enabled and idle.
        /// </summary>
        private void NumericUpDown_TextBoxGotFocus(RoutedEventArgs e)
        {
            // 键盘格式优先
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard && !SoftKeyboardManager.Instance.IsShowWindow)
            {
                (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, DecimalPlaces == 0 ? "." : "");

                // The unsigned layout is used whenever Minimum rules out negatives: a Minimum of 0
                // or 5 gives NumUnsigned, and -10 gives NumSigned. Together with the forbidden "."
                // when DecimalPlaces is 0, the keys fit the allowed range and format.
                SoftKeyboardManager.KeyCategory keyCategory = Minimum >= 0 ? SoftKeyboardManager.KeyCategory.NumUnsigned : SoftKeyboardManager.KeyCategory.NumSigned;
                // The callback given to Show calls UpdateValue before raising SoftkeyboardClosed,
                // so handlers of that event run after the value update.
                SoftKeyboardManager.Instance.Show(ValueTextBox, keyCategory, () =>
                {
                    this.UpdateValue();
                    if (this.SoftkeyboardClosed != null)
                        this.SoftkeyboardClosed(this, new RoutedEventArgs());
                });

                return;
            }

            // 第二优先鼠标格式键盘
            if (TouchKeyboardManager.Instance.ShowTouchKeyboard && !TouchKeyboardManager.IsShowTouchKeyBoard())
            {
                // The touch keyboard takes no key category, and this branch sets no forbidden
                // characters.
                System.Windows.Controls.TextBox box = this.ValueTextBox;
                TouchKeyboardManager.Instance.Show(box, () =>
                {
                    this.UpdateValue();
                    if (this.SoftkeyboardClosed != null)
                        this.SoftkeyboardClosed(this, new RoutedEventArgs());
                });

                return;
            }

            TextBox textBox = e.Source as TextBox;
            // Select-all runs only when focus arrives while Tab is held, so typing replaces the
            // old value after tabbing in; focus gained any other way leaves the selection alone.
            if (textBox != null && (Keyboard.GetKeyStates(Key.Tab) & KeyStates.Down) > 0)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Touch-capture handler. Unlike the focus handler, it opens a keyboard only when
        /// ValueTextBox is already focused. When a keyboard is enabled but the box is not focused,
        /// it still returns, so the Tab check is reached only when neither keyboard is enabled or
        /// one is already showing.
        /// </summary>
        private void NumericUpDown_TouchDown(object sender, TouchEventArgs e)
        {
            // 键盘格式优先
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard && !SoftKeyboardManager.Instance.IsShowWindow)
            {
                (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, DecimalPlaces == 0 ? "." : "");

                // The forbidden characters were set just above this check, so they apply even when
                // no keyboard opens.
                if (ValueTextBox.IsFocused)
                {
                    SoftKeyboardManager.KeyCategory keyCategory = Minimum >= 0 ? SoftKeyboardManager.KeyCategory.NumUnsigned : SoftKeyboardManager.KeyCategory.NumSigned;
                    SoftKeyboardManager.Instance.Show(ValueTextBox, keyCategory, () =>
                    {
                        this.UpdateValue();
                        // This close callback also calls UpdateText after UpdateValue, which the
                        // focus handler's callback does not.
                        this.UpdateText();
                        if (this.SoftkeyboardClosed != null)
                            this.SoftkeyboardClosed(this, new RoutedEventArgs());
                    });

                    return;
                }
                // The soft keyboard is enabled but the box is unfocused: leave without trying the
                // touch keyboard or the Tab check.
                return;
            }

            // 第二优先鼠标格式键盘
            if (TouchKeyboardManager.Instance.ShowTouchKeyboard && !TouchKeyboardManager.IsShowTouchKeyBoard())
            {
                if (ValueTextBox.IsFocused)
                {
                    System.Windows.Controls.TextBox box = this.ValueTextBox;
                    TouchKeyboardManager.Instance.Show(box, () =>
                    {
                        this.UpdateValue();
                        this.UpdateText();
                        if (this.SoftkeyboardClosed != null)
                            this.SoftkeyboardClosed(this, new RoutedEventArgs());
                    });

                    return;
                }

                return;
            }

            TextBox textBox = e.Source as TextBox;
            if (textBox != null && (Keyboard.GetKeyStates(Key.Tab) & KeyStates.Down) > 0)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Handles mouse capture with the same steps as the touch-capture handler above; both
        /// bodies match line for line, so a change to one needs the same change in the other.
        /// </summary>
        private void NumericUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            // 键盘格式优先
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard && !SoftKeyboardManager.Instance.IsShowWindow)
            {
                (e.Source as DependencyObject).SetValue(SoftKeyboardHelper.ForbiddenCharsProperty, DecimalPlaces == 0 ? "." : "");

                if (ValueTextBox.IsFocused)
                {
                    SoftKeyboardManager.KeyCategory keyCategory = Minimum >= 0 ? SoftKeyboardManager.KeyCategory.NumUnsigned : SoftKeyboardManager.KeyCategory.NumSigned;
                    SoftKeyboardManager.Instance.Show(ValueTextBox, keyCategory, () =>
                    {
                        this.UpdateValue();
                        this.UpdateText();
                        if (this.SoftkeyboardClosed != null)
                            this.SoftkeyboardClosed(this, new RoutedEventArgs());
                    });

                    return;
                }
                return;
            }

            // 第二优先鼠标格式键盘
            if (TouchKeyboardManager.Instance.ShowTouchKeyboard && !TouchKeyboardManager.IsShowTouchKeyBoard())
            {
                if (ValueTextBox.IsFocused)
                {
                    System.Windows.Controls.TextBox box = this.ValueTextBox;
                    TouchKeyboardManager.Instance.Show(box, () =>
                    {
                        this.UpdateValue();
                        this.UpdateText();
                        if (this.SoftkeyboardClosed != null)
                            this.SoftkeyboardClosed(this, new RoutedEventArgs());
                    });

                    return;
                }

                return;
            }

            TextBox textBox = e.Source as TextBox;
            if (textBox != null && (Keyboard.GetKeyStates(Key.Tab) & KeyStates.Down) > 0)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Raised from every keyboard close callback, after UpdateValue and, in the capture
        /// handlers, after UpdateText too. The sender is this control, and the arguments carry no
        /// RoutedEvent.
        /// </summary>
        public event RoutedEventHandler SoftkeyboardClosed;

        #region IControl 成员

        /// <summary>
        /// Gets or sets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public string KeyName { get; set; }

        /// <summary>
        /// Gets or sets the style key.
        /// </summary>
        /// <value>The style key.</value>
        public string StyleResource { get; set; }

        /// <summary>
        /// Gets or sets the resource.
        /// </summary>
        /// <value>The resource.</value>
        public string Resource { get; set; }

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

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the short cut key.
        /// </summary>
        /// <value>The short cut key.</value>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// Gets or sets the accelarator.
        /// </summary>
        /// <value>The accelarator.</value>
        public string Accelarator { get; set; }

        /// <summary>
        /// Item List Key
        /// </summary>
        public string ItemsKey { get; set; }
        public Theme.ThemeColor? ThemeColor
        {
            get { return (Theme.ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public Theme.Background? OnBackground
        {
            get { return (Theme.Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether  [Focusable_Repeat].
        /// 是否可聚焦
        /// </summary>
        /// <value><c>true</c> if [Focusable_Repeat]; otherwise, <c>false</c>.</value>
        public bool Focusable_Repeat
        {
            get { return (bool)GetValue(Focusable_RepeatProperty); }
            set { SetValue(Focusable_RepeatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the value text box padding.
        /// </summary>
        /// <value>
        /// The value text box padding.
        /// </value>
        public Thickness ValueTextBoxPadding
        {
            get { return (Thickness)GetValue(ValueTextBoxPaddingProperty); }
            set { SetValue(ValueTextBoxPaddingProperty, value); }
        }
        #endregion
    }
}
