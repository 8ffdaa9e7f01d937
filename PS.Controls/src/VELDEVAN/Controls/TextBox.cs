/*
 * A themed WPF text box. When it captures touch or mouse, it brings up the soft keyboard or the
 * touch keyboard, or selects all text while Tab is held, and then tints the selection from the
 * theme. Attached Watermark properties, usable on this box and on PasswordBox, hook focus and text
 * events to keep WatermarkVisibility in step with emptiness and focus. A template clear button
 * empties the text, and EndInit hands construction to ControlBuilder once XAML initialization
 * ends.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using VELDEVAN.Controls.Converter;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Portability.Controls;
using static VELDEVAN.Controls.Theme;
using PPSPTextBox = System.Windows.Controls.TextBox;

namespace VELDEVAN.Controls
{
    public class TextBox : PPSPTextBox, IControl, ISupportInitialize
    {
        internal ControlBuilder ControlBuilder { get; set; }

        /// <summary>
        /// Touch capture and mouse capture both run the same keyboard and selection-tint logic.
        /// </summary>
        public TextBox()
        {
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Content" };
            this.GotTouchCapture += TextBox_TouchDown;
            this.GotMouseCapture += TextBox_MouseDown;
        }

        /// <summary>
        /// Only one branch runs. The soft keyboard wins when it is enabled in its manager and on
        /// this box. Otherwise the touch keyboard opens if it is enabled and not already showing.
        /// Otherwise a held Tab on an editable box selects all text. ShowSoftKeyboard false on this
        /// box skips both keyboards.
        /// </summary>
        private void TextBox_TouchDown(object sender, TouchEventArgs e)
        {
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard && ShowSoftKeyboard)
            {
                SoftKeyboardManager.Instance.Show(this, SoftKeyboardManager.KeyCategory.All);
            }
            else if (TouchKeyboardManager.Instance.ShowTouchKeyboard && ShowSoftKeyboard && !TouchKeyboardManager.IsShowTouchKeyBoard())
            {
                TouchKeyboardManager.Instance.Show(this);
            }
            else if ((Keyboard.GetKeyStates(Key.Tab) & KeyStates.Down) > 0 && !IsReadOnly)
            {
                SelectAll();
            }
            // The tint applies only when the FxTextBoxStyle_Standard resource can be found. The
            // brush comes from ThemeColorConverter, using this box's ThemeColor and OnBackground
            // with the key TextBox_Focused_Background, and is drawn at 35 percent opacity. A
            // converter result that is not a SolidColorBrush becomes null.
            if (Application.Current.TryFindResource("FxTextBoxStyle_Standard") != null)
            {
                var themeConverts = new ThemeColorConverter();
                var culture = new System.Globalization.CultureInfo(ResourceWrapper.Culture);

                var bg = themeConverts.Convert(
                        new object[] { ThemeColor, OnBackground },
                        typeof(System.Windows.Media.Brush), "TextBox_Focused_Background",
                        culture) as System.Windows.Media.SolidColorBrush;
                SetValue(TextBox.SelectionBrushProperty, bg);
                SetValue(TextBox.SelectionOpacityProperty, 0.35);
            }
        }

        /// <summary>
        /// Same steps as TextBox_TouchDown, for mouse capture; keep the two in step when changing
        /// either.
        /// </summary>
        private void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (SoftKeyboardManager.Instance.ShowSoftKeyboard && ShowSoftKeyboard)
            {
                SoftKeyboardManager.Instance.Show(this, SoftKeyboardManager.KeyCategory.All);
            }
            else if (TouchKeyboardManager.Instance.ShowTouchKeyboard && ShowSoftKeyboard && !TouchKeyboardManager.IsShowTouchKeyBoard())
            {
                TouchKeyboardManager.Instance.Show(this);
            }
            else if ((Keyboard.GetKeyStates(Key.Tab) & KeyStates.Down) > 0 && !IsReadOnly)
            {
                SelectAll();
            }
            if (Application.Current.TryFindResource("FxTextBoxStyle_Standard") != null)
            {
                var themeConverts = new ThemeColorConverter();
                var culture = new System.Globalization.CultureInfo(ResourceWrapper.Culture);

                var bg = themeConverts.Convert(
                        new object[] { ThemeColor, OnBackground },
                        typeof(System.Windows.Media.Brush), "TextBox_Focused_Background",
                        culture) as System.Windows.Media.SolidColorBrush;
                SetValue(TextBox.SelectionBrushProperty, bg);
                SetValue(TextBox.SelectionOpacityProperty, 0.35);
            }
        }

        public int MaxByteLength { get; set; }
        public int MaxLinesForFilter { get; set; }

        public string KeyName { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TextBox));

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TextBox));

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        /// <summary>
        /// Nullable and null by default; passed with OnBackground to the theme converter for the
        /// selection brush.
        /// </summary>
        public ThemeColor? ThemeColor

        {
            get { return (ThemeColor?)GetValue(ThemeColorProperty); }
            set { SetValue(ThemeColorProperty, value); }
        }

        public static readonly DependencyProperty ThemeColorProperty = DependencyProperty.Register(
            "ThemeColor", typeof(ThemeColor?),
            typeof(TextBox), new PropertyMetadata(null));

        public Background? OnBackground
        {
            get { return (Background?)GetValue(OnBackgroundProperty); }
            set { SetValue(OnBackgroundProperty, value); }
        }

        public static readonly DependencyProperty OnBackgroundProperty = DependencyProperty.Register(
            "OnBackground", typeof(Background?),
            typeof(TextBox), new PropertyMetadata(null));

        public bool ShowClearButton
        {
            get { return (bool)GetValue(ShowClearButtonProperty); }
            set { SetValue(ShowClearButtonProperty, value); }
        }

        public static readonly DependencyProperty ShowClearButtonProperty = DependencyProperty.Register(
            "ShowClearButton", typeof(bool), typeof(TextBox), new PropertyMetadata(true));

        /// <summary>
        /// Defaults to true; false stops this box from opening either keyboard, even when the
        /// managers have them enabled.
        /// </summary>
        public bool ShowSoftKeyboard
        {
            get { return (bool)GetValue(ShowSoftKeyboardProperty); }
            set { SetValue(ShowSoftKeyboardProperty, value); }
        }

        public static readonly DependencyProperty ShowSoftKeyboardProperty = DependencyProperty.Register(
            "ShowSoftKeyboard", typeof(bool), typeof(TextBox), new PropertyMetadata(true));

        public static string GetWatermark(DependencyObject obj)
        {
            return (string)obj.GetValue(WatermarkProperty);
        }

        public static void SetWatermark(DependencyObject obj, string value)
        {
            obj.SetValue(WatermarkProperty, value);
        }

        // Using a DependencyProperty as the backing store for Watermark.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WatermarkProperty =
            DependencyProperty.RegisterAttached("Watermark", typeof(string), typeof(TextBox),
            new PropertyMetadata(string.Empty, WatermarkChanged));

        public static Visibility GetWatermarkVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(WatermarkVisibilityProperty);
        }

        public static void SetWatermarkVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(WatermarkVisibilityProperty, value);
        }

        // Using a DependencyProperty as the backing store for WatermarkVisibility.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WatermarkVisibilityProperty =
            DependencyProperty.RegisterAttached("WatermarkVisibility", typeof(Visibility), typeof(TextBox), null);

        /// <summary>
        /// Runs on each Watermark change and adds the handlers on each call. The target must be a
        /// Control. The TextBox test means this library's TextBox, so a plain WPF TextBox gets only
        /// the Loaded and focus handlers, and CheckWatermarkVisibility leaves it unchanged.
        /// </summary>
        static void WatermarkChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            (obj as System.Windows.Controls.Control).Loaded += box_FocusChanged;
            (obj as System.Windows.Controls.Control).GotFocus += box_FocusChanged;
            (obj as System.Windows.Controls.Control).LostFocus += box_FocusChanged;
            if (obj is TextBox textBox)
            {
                textBox.TextChanged += box_FocusChanged;
            }
            else if (obj is PasswordBox passwordBox)
            {
                passwordBox.PasswordChanged += box_FocusChanged;
            }
        }

        /// <summary>
        /// Visible only when the box is empty and unfocused: an empty, unfocused box shows it,
        /// while focusing or typing a character hides it. Until first checked, WatermarkVisibility
        /// keeps its default, Visible.
        /// </summary>
        private static void CheckWatermarkVisibility(DependencyObject obj)
        {
            if (obj is TextBox)
            {
                SetWatermarkVisibility(obj,
                    ((obj as TextBox).Text.Length == 0 && !(obj as TextBox).IsFocused) ? Visibility.Visible : Visibility.Collapsed);
            }
            else if (obj is PasswordBox)
            {
                SetWatermarkVisibility(obj,
                    ((obj as PasswordBox).Password.Length == 0 && !(obj as PasswordBox).IsFocused) ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Shared by Loaded, the focus events, TextChanged and PasswordChanged, since all their
        /// argument types derive from RoutedEventArgs.
        /// </summary>
        static void box_FocusChanged(object sender, RoutedEventArgs e)
        {
            CheckWatermarkVisibility(sender as DependencyObject);
        }

        /// <summary>
        /// The clear button is optional. PreviewMouseDown tunnels, so the text is emptied before
        /// the button handles the press, and it fires for any mouse button.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (GetTemplateChild("ClearIconBtn") is System.Windows.Controls.Button clearIcon)
            {
                clearIcon.PreviewMouseDown += clearIcon_MouseLeftButtonDown;
            }
        }

        private void clearIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Text = string.Empty;
        }

        public Thickness TextMargin
        {
            get { return (Thickness)GetValue(TextMarginProperty); }
            set { SetValue(TextMarginProperty, value); }
        }

        /// <summary>
        /// Defaults to 12 on the left and 3 at top and bottom.
        /// </summary>
        public static readonly DependencyProperty TextMarginProperty =
            DependencyProperty.Register("TextMargin", typeof(Thickness), typeof(TextBox), new PropertyMetadata(new Thickness(12, 3, 0, 3)));

        public Thickness ReadOnlyBorderThickness
        {
            get { return (Thickness)GetValue(ReadOnlyBorderThicknessProperty); }
            set { SetValue(ReadOnlyBorderThicknessProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ReadOnlyBorderThickness.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ReadOnlyBorderThicknessProperty =
            DependencyProperty.Register("ReadOnlyBorderThickness", typeof(Thickness), typeof(TextBox), null);

        /// <summary>
        /// BeginInit does nothing; EndInit calls ControlBuilder.ConstructControl, so construction
        /// runs after XAML has set all properties.
        /// </summary>
        public override void BeginInit() { }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }
    }
}
