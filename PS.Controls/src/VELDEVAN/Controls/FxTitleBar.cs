/*
 * A custom window title bar. OnApplyTemplate finds the minimize, maximize and close buttons and an
 * optional menu combo box in the template and hooks their clicks. It also attaches mouse handlers
 * to the bar itself for dragging, double-click maximize and restore-on-drag. Every action first
 * re-resolves the hosting Window into the parent dependency property, and keeps the last known
 * window when no ancestor is found. The maximize button's glyph comes from a multi-binding on the
 * window's WindowState through MaximizeGlyphIconConverter, which reads the glyph strings off this
 * bar. SelectedMenu lets the menu drive the same handlers the buttons use.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages;
using System.Windows.Data;
using System.ComponentModel;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Controls
{
    [TemplatePart(Name = "minimizeBtn", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    [TemplatePart(Name = "maximizeBtn", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    [TemplatePart(Name = "closeBtn", Type = typeof(System.Windows.Controls.Primitives.ButtonBase))]
    public class TitleBar : UserControl
    {
        private System.Windows.Controls.Primitives.ButtonBase minimizeBtn = null;
        private System.Windows.Controls.Primitives.ButtonBase closeBtn = null;
        private System.Windows.Controls.Primitives.ButtonBase maximizeBtn = null;
        /// <summary>
        /// Looked up under the template name menuBtn, which is not declared among the TemplatePart
        /// attributes above.
        /// </summary>
        private ComboBox cmbMenu = null;
        /// <summary>
        /// Set when a left press starts on a maximized window. It is cleared on release or on the
        /// first move, so the restore-and-drag in TitleBar_MouseMove runs at most once per press.
        /// </summary>
        private bool restoreIfMove = false;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            minimizeBtn = GetTemplateChild("minimizeBtn") as System.Windows.Controls.Primitives.ButtonBase;
            maximizeBtn = GetTemplateChild("maximizeBtn") as System.Windows.Controls.Primitives.ButtonBase;
            closeBtn = GetTemplateChild("closeBtn") as System.Windows.Controls.Primitives.ButtonBase;
            cmbMenu = GetTemplateChild("menuBtn") as ComboBox;

            if (minimizeBtn != null)
            {
                minimizeBtn.Click += new RoutedEventHandler(minimizeBtn_Click);
            }

            if (maximizeBtn != null)
            {
                maximizeBtn.Click += new RoutedEventHandler(maximizeBtn_Click);
                RoutedEventHandler handler = null;
                handler = (s, e) =>
                {
                    (s as FrameworkElement).Loaded -= handler;
                };
                maximizeBtn.Loaded += handler;
            }

            if (closeBtn != null)
            {
                closeBtn.Click += new RoutedEventHandler(closeBtn_Click);
            }
            // Removing each mouse handler before adding it keeps a single subscription when the
            // template is applied more than once or after ReleaseMouseEvent.
            this.MouseLeftButtonDown -= TitleBar_MouseLeftButtonDown;
            this.MouseLeftButtonDown += new MouseButtonEventHandler(TitleBar_MouseLeftButtonDown);
            this.MouseLeftButtonUp -= TitleBar_MouseLeftButtonUp;
            this.MouseLeftButtonUp += new MouseButtonEventHandler(TitleBar_MouseLeftButtonUp);
            this.MouseMove -= TitleBar_MouseMove;
            this.MouseMove += new MouseEventHandler(TitleBar_MouseMove);
            if (cmbMenu != null)
            {
                cmbMenu.DropDownOpened += cmbMenu_DropDownOpened;
            }
            // The cast yields null when the maximize part is not this library's Button, and
            // SetButtonIconBinding then does nothing.
            SetButtonIconBinding(maximizeBtn as Button);
            // The ?? keeps a window set from outside while the bar is not yet under a Window.
            parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
        }

        /// <summary>
        /// Binds Glyph through MaximizeIconConverter to the window's WindowState and the button's
        /// current Glyph value, which is captured once as a fixed binding source.
        /// </summary>
        private void SetImageBinding(GlyphButton btn)
        {
            if (btn != null)
            {
                var multiBinding = new MultiBinding { Converter = new MaximizeIconConverter() };
                multiBinding.Bindings.Add(new Binding("WindowState") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Window), 1) });
                multiBinding.Bindings.Add(new Binding { Source = btn.Glyph });
                multiBinding.NotifyOnSourceUpdated = true;
                btn.SetBinding(GlyphButton.GlyphProperty, multiBinding);
            }
        }

        /// <summary>
        /// GlyphIcon is re-evaluated whenever the nearest Window ancestor's WindowState changes.
        /// The second binding passes this bar so the converter can read WindowMaximizeGlyph and
        /// WindowShrinkGlyph.
        /// </summary>
        private void SetButtonIconBinding(Button btn)
        {
            if (btn != null)
            {
                var multiBinding = new MultiBinding { Converter = new MaximizeGlyphIconConverter() };
                multiBinding.Bindings.Add(new Binding("WindowState") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(Window), 1) });
                multiBinding.Bindings.Add(new Binding { Source = this });
                multiBinding.NotifyOnSourceUpdated = true;
                btn.SetBinding(Button.GlyphIconProperty, multiBinding);
            }
        }

        /// <summary>
        /// A ChildWindow with a ClosingHandler hands closing over to that handler with an
        /// uncanceled CancelEventArgs. Without one, it fades out and closes when the animation
        /// callback runs. Any other Window is closed at once. The arguments are not read, so
        /// SelectedMenu calls this with null.
        /// </summary>
        public void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
            if (parent != null)
            {
                if (parent is ChildWindow)
                {
                    ChildWindow cw = parent as ChildWindow;
                    if (cw.ClosingHandler != null)
                    {
                        cw.ClosingHandler(cw, new CancelEventArgs(false));
                    }
                    else
                    {
                        cw.AnimationFadeOut(() => cw.Close());
                    }
                }
                else
                {
                    parent.Close();
                }
            }
        }

        /// <summary>
        /// Double-click toggles between Maximized and Normal, except for NoResize windows. It only
        /// maximizes when the maximize button is visible, and a Minimized window is left alone. A
        /// single press starts DragMove, first arming restoreIfMove if the window is maximized.
        /// EnableMoveWindow false turns off both behaviors.
        /// </summary>
        private void TitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (EnableMoveWindow)
            {
                restoreIfMove = false;
                parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
                if (parent != null)
                {
                    if (e.ClickCount == 2)
                    {
                        if (parent.ResizeMode == ResizeMode.NoResize)
                        {
                            return;
                        }
                        if (parent.WindowState == WindowState.Maximized)
                        {
                            parent.WindowState = WindowState.Normal;
                        }
                        else if (parent.WindowState == WindowState.Normal && MaximizeBtnVisibility == Visibility.Visible)
                        {
                            // Switching SizeToContent to Manual stops the window from sizing
                            // itself to its content before it is maximized.
                            parent.SizeToContent = SizeToContent.Manual;
                            parent.WindowState = WindowState.Maximized;
                        }
                    }
                    else
                    {
                        if (parent.WindowState == WindowState.Maximized)
                        {
                            // Armed before DragMove so the following MouseMove can restore the
                            // window under the cursor.
                            restoreIfMove = true;
                        }
                        parent.DragMove();
                    }
                }
            }
        }

        private void TitleBar_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            restoreIfMove = false;
        }

        /// <summary>
        /// On the first move after a press on a maximized window, restores it to Normal and
        /// continues dragging. The window is placed at top 0 so the cursor sits at the middle of
        /// its restored width, clamped at the left edge. Example: cursor x 900 in the bar with
        /// restore width 800 gives left 500; cursor x 300 gives -100, clamped to 0.
        /// </summary>
        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (EnableMoveWindow && restoreIfMove)
            {
                // Cleared first so the restore runs only once per press, even when the checks
                // below fail.
                restoreIfMove = false;
                parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
                if (parent != null)
                {
                    double mouseX = e.GetPosition(this).X;
                    double width = parent.RestoreBounds.Width;
                    double left = mouseX - width / 2;
                    if (left < 0)
                    {
                        left = 0;
                    }
                    if (parent.WindowState == WindowState.Maximized && (e.LeftButton == MouseButtonState.Pressed))
                    {
                        parent.WindowState = WindowState.Normal;
                        parent.Left = left;
                        parent.Top = 0;
                        parent.DragMove();
                    }
                }
            }
        }

        private void minimizeBtn_Click(object sender, RoutedEventArgs e)
        {
            parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
            if (parent != null)
            {
                parent.WindowState = WindowState.Minimized;
            }
        }

        /// <summary>
        /// Toggles Maximized and Normal; a Minimized window counts as not maximized and is
        /// maximized.
        /// </summary>
        private void maximizeBtn_Click(object sender, RoutedEventArgs e)
        {
            parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
            if (parent != null)
            {
                if (parent.WindowState != WindowState.Maximized)
                {
                    parent.SizeToContent = SizeToContent.Manual;
                    parent.WindowState = WindowState.Maximized;
                }
                else
                {
                    parent.WindowState = WindowState.Normal;
                }
            }
        }

        /// <summary>
        /// Each time the drop-down opens, clears IsSelected on every generated item container so
        /// the menu shows nothing selected. The loop stops at the first index that has no container
        /// yet.
        /// </summary>
        private void cmbMenu_DropDownOpened(object sender, EventArgs e)
        {
            var itemContainerGenerator = cmbMenu.ItemContainerGenerator;
            for (int j = 0; j < cmbMenu.ItemCount(); j++)
            {
                var conatiner = itemContainerGenerator.ContainerFromIndex(j) as ComboBoxItem;
                if (conatiner == null)
                {
                    break;
                }
                conatiner.IsSelected = false;
            }
        }

        /// <summary>
        /// Changing this to Collapsed, by setter, binding or style, collapses all three window
        /// buttons. Any other value leaves their individual visibilities untouched.
        /// </summary>
        public static readonly DependencyProperty ButtonVisibilityProperty =
                DependencyProperty.Register("ButtonVisibility", typeof(Visibility), typeof(TitleBar), new PropertyMetadata(new PropertyChangedCallback(OnButtonVisibilityChanged)));

        private static void OnButtonVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TitleBar bar = d as TitleBar;
            if (bar != null && (Visibility)e.NewValue == Visibility.Collapsed)
            {
                bar.MinimizeBtnVisibility = Visibility.Collapsed;
                bar.MaximizeBtnVisibility = Visibility.Collapsed;
                bar.CloseBtnVisibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// The setter collapses the buttons directly; the change callback covers bindings and
        /// styles, which bypass this setter.
        /// </summary>
        public Visibility ButtonVisibility
        {
            get { return (Visibility)GetValue(ButtonVisibilityProperty); }
            set
            {
                if (value == Visibility.Collapsed)
                {
                    MinimizeBtnVisibility = value;
                    MaximizeBtnVisibility = value;
                    CloseBtnVisibility = value;
                }
                SetValue(ButtonVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Registered without metadata, so the default is Visible, the first Visibility value. The
        /// same holds for the maximize and close buttons below.
        /// </summary>
        public static readonly DependencyProperty MinimizeBtnVisibilityProperty =
                DependencyProperty.Register("MinimizeBtnVisibility", typeof(Visibility), typeof(TitleBar), null);
        public Visibility MinimizeBtnVisibility
        {
            get
            {
                return (Visibility)GetValue(MinimizeBtnVisibilityProperty);
            }
            set
            {
                SetValue(MinimizeBtnVisibilityProperty, value);
            }
        }
        public static readonly DependencyProperty MaximizeBtnVisibilityProperty =
                DependencyProperty.Register("MaximizeBtnVisibility", typeof(Visibility), typeof(TitleBar), null);
        public Visibility MaximizeBtnVisibility
        {
            get { return (Visibility)GetValue(MaximizeBtnVisibilityProperty); }
            set { SetValue(MaximizeBtnVisibilityProperty, value); }
        }
        public static readonly DependencyProperty CloseBtnVisibilityProperty =
               DependencyProperty.Register("CloseBtnVisibility", typeof(Visibility), typeof(TitleBar), null);
        public Visibility CloseBtnVisibility
        {
            get { return (Visibility)GetValue(CloseBtnVisibilityProperty); }
            set { SetValue(CloseBtnVisibilityProperty, value); }
        }
        public static readonly DependencyProperty MenuBtnVisibilityProperty =
                DependencyProperty.Register("MenuBtnVisibility", typeof(Visibility), typeof(TitleBar), new PropertyMetadata(Visibility.Collapsed));
        public Visibility MenuBtnVisibility
        {
            get { return (Visibility)GetValue(MenuBtnVisibilityProperty); }
            set { SetValue(MenuBtnVisibilityProperty, value); }
        }
        /// <summary>
        /// Read-only localized title for the window menu; it is not a dependency property and
        /// raises no change notifications.
        /// </summary>
        public string WindowMenuTitle
        {
            get
            {
                return MenuStrings.naviBar_windowMenu;
            }
        }
        /// <summary>
        /// Glyph shown while the window is not maximized; WindowShrinkGlyph is shown while it is
        /// maximized. Both are read by MaximizeGlyphIconConverter.
        /// </summary>
        public static readonly DependencyProperty WindowMaximizeGlyphProperty =
                DependencyProperty.Register("WindowMaximizeGlyph", typeof(string), typeof(TitleBar), new PropertyMetadata("checkframe"));
        public string WindowMaximizeGlyph
        {
            get
            {
                return (string)GetValue(WindowMaximizeGlyphProperty);
            }
            set
            {
                SetValue(WindowMaximizeGlyphProperty, value);
            }
        }
        public static readonly DependencyProperty WindowShrinkGlyphProperty =
                DependencyProperty.Register("WindowShrinkGlyph", typeof(string), typeof(TitleBar), new PropertyMetadata("checkframe"));
        public string WindowShrinkGlyph
        {
            get
            {
                return (string)GetValue(WindowShrinkGlyphProperty);
            }
            set
            {
                SetValue(WindowShrinkGlyphProperty, value);
            }
        }
        public static readonly DependencyProperty WindowMinimizeGlyphProperty =
                DependencyProperty.Register("WindowMinimizeGlyph", typeof(string), typeof(TitleBar), new PropertyMetadata("minus"));
        public string WindowMinimizeGlyph
        {
            get
            {
                return (string)GetValue(WindowMinimizeGlyphProperty);
            }
            set
            {
                SetValue(WindowMinimizeGlyphProperty, value);
            }
        }
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(TitleBar), new PropertyMetadata(new CornerRadius(0, 0, 0, 0)));
        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        /// <summary>
        /// Defaults to true; when false, the bar neither drags the window nor toggles it on
        /// double-click.
        /// </summary>
        public static readonly DependencyProperty EnableMoveWindowProperty =
                DependencyProperty.Register("EnableMoveWindow", typeof(bool), typeof(TitleBar), new PropertyMetadata(true));
        public bool EnableMoveWindow
        {
            get
            {
                return (bool)GetValue(EnableMoveWindowProperty);
            }
            set
            {
                SetValue(EnableMoveWindowProperty, value);
            }
        }
        /// <summary>
        /// The getter returns null, so a bound menu never shows a selection. Minimized and Close
        /// map to the button handlers. Maximized and Normal call the maximize toggle only when the
        /// window is not already in the requested state, so repeating a value does nothing. Other
        /// strings are ignored.
        /// </summary>
        public string SelectedMenu
        {
            get { return null; }
            set
            {
                if (value == "Minimized")
                {
                    minimizeBtn_Click(this, null);
                }
                else if (value == "Close")
                {
                    closeBtn_Click(this, null);
                }
                else
                {
                    parent = VisualTreeHelper.FindParent<Window>(this) ?? parent;
                    if (parent != null)
                    {
                        if (value == "Maximized" && parent.WindowState != WindowState.Maximized)
                        {
                            maximizeBtn_Click(this, null);
                        }
                        if (value == "Normal" && parent.WindowState == WindowState.Maximized)
                        {
                            maximizeBtn_Click(this, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds the last resolved hosting window; each handler refreshes it and keeps the old
        /// value when no Window ancestor is found. The CLR name differs from the registered name
        /// Parent.
        /// </summary>
        public static readonly DependencyProperty ParentProperty =
                DependencyProperty.Register("Parent", typeof(Window), typeof(TitleBar));
        public Window parent
        {
            get { return (Window)GetValue(ParentProperty); }
            set { SetValue(ParentProperty, value); }
        }

        /// <summary>
        /// Detaches only the bar's mouse handlers, so button clicks stay wired; a later
        /// OnApplyTemplate attaches the mouse handlers again.
        /// </summary>
        public void ReleaseMouseEvent()
        {
            this.MouseLeftButtonDown -= TitleBar_MouseLeftButtonDown;
            this.MouseLeftButtonUp -= TitleBar_MouseLeftButtonUp;
            this.MouseMove -= TitleBar_MouseMove;
        }
    }

    /// <summary>
    /// Picks a resource key for the maximize icon. While the window is maximized, it returns the
    /// icon key with _normal appended if the application defines that resource; otherwise it
    /// returns the key unchanged. Example: icon max while maximized gives max_normal when that
    /// resource exists. Both values are cast directly, so they must be a WindowState and a string.
    /// </summary>
    public class MaximizeIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            WindowState state = (WindowState)values[0];
            string icon = (string)values[1];
            if (state == WindowState.Maximized && Application.Current.Resources.Contains(icon + "_normal"))
            {
                return icon + "_normal";
            }
            return icon;
        }

        /// <summary>
        /// One-way only; converting back yields UnsetValue.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return new object[] { DependencyProperty.UnsetValue };
        }
    }

    /// <summary>
    /// Returns WindowShrinkGlyph while the window is maximized and WindowMaximizeGlyph otherwise. A
    /// first value that is not a WindowState, as when no Window ancestor exists, counts as Normal;
    /// the second value must be a TitleBar.
    /// </summary>
    public class MaximizeGlyphIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            WindowState state = values[0] is WindowState ? (WindowState)values[0] : WindowState.Normal;
            TitleBar titleBar = (TitleBar)values[1];

            string glyphStr = "";
            if (state == WindowState.Maximized)
            {
                glyphStr = titleBar.WindowShrinkGlyph;
            }
            else
            {
                glyphStr = titleBar.WindowMaximizeGlyph;
            }
            return glyphStr;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return new object[] { DependencyProperty.UnsetValue };
        }
    }
}
