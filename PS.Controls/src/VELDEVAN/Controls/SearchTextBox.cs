/*
 * A text box with a hint and a search-or-clear icon, driven by two visual state groups. Focus
 * changes, text changes, Hint changes, the Loaded event and template application all call
 * ChangeVisualState. That method picks the states from the _hasFocus flag and from whether Text is
 * empty. The template's ClearIconElement button, when present, empties Text on mouse down, and
 * Escape does the same from the keyboard.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Foundation;

namespace VELDEVAN.Controls
{
    [TemplateVisualState(Name = "HintShow", GroupName = "HintStates")]
    [TemplateVisualState(Name = "HintHide", GroupName = "HintStates")]
    [TemplateVisualState(Name = "SearchIcon", GroupName = "IconStates")]
    [TemplateVisualState(Name = "ClearIcon", GroupName = "IconStates")]
    public class SearchTextBox : TextBox
    {
        /// <summary>
        /// Each change to Hint re-runs ChangeVisualState for the box that owns it.
        /// </summary>
        public static readonly DependencyProperty HintProperty = DependencyProperty.Register("Hint", typeof(object), typeof(SearchTextBox), new PropertyMetadata(OnHintPropertyChanged));
        public static readonly DependencyProperty HintVisibilityProperty = DependencyProperty.RegisterAttached("HintVisibility", typeof(Visibility), typeof(SearchTextBox), null);
        /// <summary>
        /// The "Search" template part; it is null when the template lacks it or it is not a
        /// ContentControl.
        /// </summary>
        internal ContentControl elementContent;
        /// <summary>
        /// Set by the GotFocus and LostFocus handlers and read by ChangeVisualState.
        /// </summary>
        private bool _hasFocus;
        private const string ElementContentName = "Search";

        public SearchTextBox()
        {
            this.DefaultStyleKey = typeof(SearchTextBox);
            this.Loaded += SearchTextBox_Loaded;
            this.GotFocus += SearchTextBox_GotFocus;
            this.LostFocus += SearchTextBox_LostFocus;
            this.TextChanged += SearchTextBox_TextChanged;
            KeyDown += SearchTextBox_KeyDown;

        }

        /// <summary>
        /// Escape empties the text, and the TextChanged that follows updates the visual states.
        /// </summary>
        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Text = string.Empty;
            }
        }

        /// <summary>
        /// A focused box hides the hint and shows the search icon when empty, or the clear icon
        /// otherwise. An unfocused empty box shows the hint and the search icon, and an unfocused
        /// box with text hides the hint and shows the clear icon. So the hint appears only for an
        /// empty, unfocused box.
        /// </summary>
        private void ChangeVisualState()
        {
            if (this._hasFocus)
            {
                VisualStateManager.GoToState(this, "HintHide", true);
                if (string.IsNullOrEmpty(Text))
                {
                    VisualStateManager.GoToState(this, "SearchIcon", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "ClearIcon", true);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(Text))
                {
                    VisualStateManager.GoToState(this, "HintShow", true);
                    VisualStateManager.GoToState(this, "SearchIcon", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "HintHide", true);
                    VisualStateManager.GoToState(this, "ClearIcon", true);
                }
            }
        }
        #region Public Interface
        public string Hint
        {
            get
            {
                return (string)base.GetValue(HintProperty);
            }
            set
            {
                base.SetValue(HintProperty, value);
            }
        }

        private static void OnHintPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            var tb = sender as SearchTextBox;
            tb.ChangeVisualState();
        }

        #endregion

        #region Attached Properties

        public static Visibility GetHintVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(HintVisibilityProperty);
        }

        public static void SetHintVisibility(DependencyObject obj, Visibility value)
        {
            obj.SetValue(HintVisibilityProperty, value);
        }
        private static void HintChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            (obj as Control).Loaded += InputFocusChanged;
            (obj as Control).GotFocus += InputFocusChanged;
            (obj as Control).LostFocus += InputFocusChanged;
        }

        private static void CheckHintVisibility(DependencyObject obj)
        {
            if (obj is SearchTextBox)
            {
                // Visible only for an empty SearchTextBox that is not focused, Collapsed
                // otherwise; any other DependencyObject is left untouched.
                SetHintVisibility(obj, (obj as SearchTextBox).Text.Length == 0 && !(obj as SearchTextBox).IsFocused ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        private static void InputFocusChanged(object sender, RoutedEventArgs e)
        {
            CheckHintVisibility(sender as DependencyObject);
        }

        #endregion

        #region Handlers

        private void SearchTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // ApplyTemplate makes sure the template parts exist before the first state change on
            // load.
            this.ApplyTemplate();
            ChangeVisualState();
        }

        /// <summary>
        /// Looks up the template parts each time a template is applied; the state refresh here runs
        /// only when the clear button exists.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.elementContent = this.ExtractTemplatePart<ContentControl>(ElementContentName);

            var clearIcon = base.GetTemplateChild("ClearIconElement") as System.Windows.Controls.Button;

            if (clearIcon != null)
            {
                System.Windows.Controls.Button string_clear = (System.Windows.Controls.Button)(object)base.GetTemplateChild("ClearIconElement");
                if (string_clear != null)
                {
                    // PreviewMouseDown reaches the button before its own handling and fires for
                    // any mouse button, so the text is cleared on press rather than on release.
                    string_clear.PreviewMouseDown += new MouseButtonEventHandler(clearIcon_MouseLeftButtonClick);
                }
                ChangeVisualState();
            }
        }

        private void clearIcon_MouseLeftButtonClick(object sender, RoutedEventArgs e)
        {
            // A read-only box keeps its text when the clear icon is pressed.
            if (!IsReadOnly)
            {
                Text = string.Empty;
            }
        }

        private void clearIcon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Text = string.Empty;
        }

        /// <summary>
        /// Returns null when the part is missing or of another type, so callers must check the
        /// result.
        /// </summary>
        private T ExtractTemplatePart<T>(string partName) where T : DependencyObject
        {
            DependencyObject templateChild = base.GetTemplateChild(partName);
            return SearchTextBox.ExtractTemplatePart<T>(partName, templateChild);
        }

        private static T ExtractTemplatePart<T>(string partName, DependencyObject obj) where T : DependencyObject
        {
            return obj as T;
        } 

        private void SearchTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The flag is set before the refresh so ChangeVisualState sees the new focus.
            this._hasFocus = true;
            ChangeVisualState();
        }

        private void SearchTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            this._hasFocus = false;
            ChangeVisualState();
        }

        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ChangeVisualState();
        }
        #endregion
    }
}
