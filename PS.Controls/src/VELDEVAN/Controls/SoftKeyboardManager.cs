/*
 * Opens an on-screen keyboard window over a WPF TextBox or PasswordBox, sends the tapped keys into
 * that control, and closes the window again, all through one shared manager instance. The public
 * Show overloads wrap the control in an ITextControlAdapter. The private Show then builds the key
 * tables for the current layout if needed, reads the control's category and character filters from
 * SoftKeyboardHelper attached properties, and computes geometry relative to the hosting Window.
 * After that it creates a SoftKeyboardWindow whose DataContext is this manager. The keyboard
 * reaches the manager through the cached command objects; KeyInputCommand maps a key name through
 * KeyTable and CanInputChar before inserting it. Hide undoes Show and clears Target and
 * RootElement, so the next Show starts from a fresh adapter and window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using VELDEVAN.Foundation;
using VELDEVAN.Controls;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// The constructor is private, so Instance is the only way to get a manager. Property changes
    /// are announced through OnPropertyChanged from NotificationObject, and KeyInputCommand listens
    /// to them.
    /// </summary>
    public class SoftKeyboardManager : NotificationObject
    {
        #region Keyboard enums
        /// <summary>
        /// Selects which table RegisterJisKeyboardLayout or RegisterUsKeyboardLayout fills and
        /// which key panel Show places for non-numeric categories.
        /// </summary>
        public enum KeyLayoutType
        {
            JIS,
            US
        }

        /// <summary>
        /// These are the default window size, used when CustomWidth or CustomHeight is zero or
        /// negative.
        /// </summary>
        public const int POPUP_WIDTH = 1024;
        public const int POPUP_HEIGHT = 768;
        /// <summary>
        /// Height of the band in which ViewboxYOffset vertically centres the target control.
        /// </summary>
        public const int PREVIEW_HEIGHT = 300;

        public int CustomWidth { get; set; }
        public int CustomHeight { get; set; }
        /// <summary>
        /// Example: CustomWidth 0 or -5 gives 1024, and CustomWidth 1280 gives 1280. Show sizes the
        /// keyboard window with this value and uses it to centre HighlightViewbox.
        /// </summary>
        public int PopupWidth
        {
            get
            {
                if (CustomWidth <= 0)
                {
                    return POPUP_WIDTH;
                }
                else
                {
                    return CustomWidth;
                }
            }
        }
        public int PopupHeight
        {
            get
            {
                if (CustomHeight <= 0)
                {
                    return POPUP_HEIGHT;
                }
                else
                {
                    return CustomHeight;
                }
            }
        }
        /// <summary>
        /// Read only by IsShowWindow; nothing in this class sets it.
        /// </summary>
        public bool ShowSoftKeyboard { get; set; }
        /// <summary>
        /// Assigning JIS here matches the field initializer, so the setter sees no change and
        /// raises no notification.
        /// </summary>
        private SoftKeyboardManager()
        {
            KeyLayout = KeyLayoutType.JIS;
        }
        private KeyLayoutType _keyLayout = KeyLayoutType.JIS;
        /// <summary>
        /// A change drops both cached key tables. Show rebuilds them for the new layout the next
        /// time it runs, because it checks _normalKeyTable for null.
        /// </summary>
        public KeyLayoutType KeyLayout
        {
            get
            {
                return _keyLayout;
            }
            set
            {
                if (_keyLayout != value)
                {
                    _keyLayout = value;
                    OnPropertyChanged("KeyLayout");
                    ResetKeyboardLayout();
                }
            }
        }

        private static SoftKeyboardManager _instance;
        /// <summary>
        /// The first access creates the manager; later accesses return that same object.
        /// </summary>
        public static SoftKeyboardManager Instance
        {
            get
            {
                return _instance ?? (_instance = new SoftKeyboardManager());
            }
        }

        private bool _isShiftLocked;
        /// <summary>
        /// The setter also announces "KeyTable" because KeyTable depends on this flag.
        /// KeyInputCommand turns that into CanExecuteChanged, so the enabled state of keys follows
        /// shift. It notifies even when the value does not change.
        /// </summary>
        public bool IsShiftLocked
        {
            get
            {
                return _isShiftLocked;
            }
            set
            {
                _isShiftLocked = value;
                OnPropertyChanged("IsShiftLocked");
                OnPropertyChanged("KeyTable");
            }
        }

        public KeyCategory Category { get; set; }

        /// <summary>
        /// In these three categories KeyInputCommand inserts the key name itself and skips
        /// KeyTable, so numeric panels can use their digits as parameters.
        /// </summary>
        public bool IsTenKey
        {
            get
            {
                return KeyCategory.Number == Category
                    || KeyCategory.PositiveNumber == Category
                    || KeyCategory.Hex == Category;
            }
        }

        public string AllowedChars { get; set; }
        public string ForbiddenChars { get; set; }

        /// <summary>
        /// A character listed in AllowedChars is accepted even if it is also in ForbiddenChars.
        /// Example: AllowedChars "-" and ForbiddenChars "-" accept '-'. With Category Alphabet, 'a'
        /// passes and '1' fails unless it is allowed.
        /// </summary>
        public bool CanInputChar(char c)
        {
            // 優先度：AllowedChars -> ForbiddenChars -> Category

            if (AllowedChars != null && AllowedChars.IndexOf(c) >= 0)
            {
                return true;
            }
            if (ForbiddenChars != null && ForbiddenChars.IndexOf(c) >= 0)
            {
                return false;
            }

            // The numeric categories accept every character here; their restriction comes from the
            // ten-key or hex panel Show places. Char.IsLetter and Char.IsDigit also accept
            // non-Latin letters and digits.
            switch (Category)
            {
                case KeyCategory.All:
                case KeyCategory.Number:
                case KeyCategory.PositiveNumber:
                case KeyCategory.Hex:
                    return true;
                case KeyCategory.Alphabet:
                    return Char.IsLetter(c);
                case KeyCategory.Digit:
                    return Char.IsDigit(c);
                case KeyCategory.AlphabetOrDigit:
                    return (Char.IsLetter(c) || Char.IsDigit(c));
                // None and any other value reject everything, so only AllowedChars can enable keys
                // in that case.
                default:
                    return false;
            }
        }

        // assigned key names (normal)
        Dictionary<String, String> _normalKeyTable;
        // assigned key names (shifted)
        Dictionary<String, String> _shiftedKeyTable;
        /// <summary>
        /// Returns the shifted or normal table according to IsShiftLocked. It is null before the
        /// first Show and after a layout change, until Show rebuilds it.
        /// </summary>
        public Dictionary<String, String> KeyTable
        {
            get
            {
                if (!IsShiftLocked)
                {
                    return _normalKeyTable;
                }
                else
                {
                    return _shiftedKeyTable;
                }
            }
        }

        /// <summary>
        /// Uses the indexer, so registering the same key name twice overwrites the entry instead of
        /// throwing. Both dictionaries must already exist; Show creates them just before calling a
        /// Register method.
        /// </summary>
        private void AddKeyAssign(string keyName, string normalChar, string shiftedChar)
        {
            _normalKeyTable[keyName] = normalChar;
            _shiftedKeyTable[keyName] = shiftedChar;
        }

        /// <summary>
        /// Setting both tables to null is the signal for Show to rebuild them for the current
        /// KeyLayout.
        /// </summary>
        private void ResetKeyboardLayout()
        {
            _normalKeyTable = null;
            _shiftedKeyTable = null;
        }

        /// <summary>
        /// Maps each key name the keyboard panel sends to its unshifted and shifted text. Example:
        /// "2" gives "2" normally and a double quote while shift is locked.
        /// </summary>
        private void RegisterJisKeyboardLayout()
        {
            AddKeyAssign("1", "1", "!");
            AddKeyAssign("2", "2", "\"");
            AddKeyAssign("3", "3", "#");
            AddKeyAssign("4", "4", "$");
            AddKeyAssign("5", "5", "%");
            AddKeyAssign("6", "6", "&");
            AddKeyAssign("7", "7", "'");
            AddKeyAssign("8", "8", "(");
            AddKeyAssign("9", "9", ")");
            // The empty shifted text makes KeyInputCommand.CanExecute return false, so this key is
            // disabled while shift is locked.
            AddKeyAssign("0", "0", "");

            AddKeyAssign("A", "a", "A");
            AddKeyAssign("B", "b", "B");
            AddKeyAssign("C", "c", "C");
            AddKeyAssign("D", "d", "D");
            AddKeyAssign("E", "e", "E");
            AddKeyAssign("F", "f", "F");
            AddKeyAssign("G", "g", "G");
            AddKeyAssign("H", "h", "H");
            AddKeyAssign("I", "i", "I");
            AddKeyAssign("J", "j", "J");
            AddKeyAssign("K", "k", "K");
            AddKeyAssign("L", "l", "L");
            AddKeyAssign("M", "m", "M");
            AddKeyAssign("N", "n", "N");
            AddKeyAssign("O", "o", "O");
            AddKeyAssign("P", "p", "P");
            AddKeyAssign("Q", "q", "Q");
            AddKeyAssign("R", "r", "R");
            AddKeyAssign("S", "s", "S");
            AddKeyAssign("T", "t", "T");
            AddKeyAssign("U", "u", "U");
            AddKeyAssign("V", "v", "V");
            AddKeyAssign("W", "w", "W");
            AddKeyAssign("X", "x", "X");
            AddKeyAssign("Y", "y", "Y");
            AddKeyAssign("Z", "z", "Z");

            AddKeyAssign("MINUS", "-", "=");
            AddKeyAssign("CIRCUMFLEX", "^", "~");
            // YEN and BACKSLASH both type a backslash unshifted and differ only when shifted.
            AddKeyAssign("YEN", "\\", "|");
            AddKeyAssign("ATMARK", "@", "`");
            AddKeyAssign("LEFTBRACKET", "[", "{");
            AddKeyAssign("SEMICOLON", ";", "+");
            AddKeyAssign("COLON", ":", "*");
            AddKeyAssign("RIGHTBRACKET", "]", "}");
            AddKeyAssign("COMMA", ",", "<");
            AddKeyAssign("PERIOD", ".", ">");
            AddKeyAssign("SLASH", "/", "?");
            AddKeyAssign("BACKSLASH", "\\", "_");
            // SPACE types a space in both states, so shift never disables it.
            AddKeyAssign("SPACE", " ", " ");
        }

        /// <summary>
        /// The US table has BACKQUOTE, EQUAL and QUOTE, which the JIS table lacks, and lacks
        /// CIRCUMFLEX, YEN, ATMARK and COLON. A key name missing from the active table is logged
        /// and disabled by KeyInputCommand.
        /// </summary>
        private void RegisterUsKeyboardLayout()
        {
            AddKeyAssign("1", "1", "!");
            AddKeyAssign("2", "2", "@");
            AddKeyAssign("3", "3", "#");
            AddKeyAssign("4", "4", "$");
            AddKeyAssign("5", "5", "%");
            AddKeyAssign("6", "6", "^");
            AddKeyAssign("7", "7", "&");
            AddKeyAssign("8", "8", "*");
            AddKeyAssign("9", "9", "(");
            AddKeyAssign("0", "0", ")");

            AddKeyAssign("A", "a", "A");
            AddKeyAssign("B", "b", "B");
            AddKeyAssign("C", "c", "C");
            AddKeyAssign("D", "d", "D");
            AddKeyAssign("E", "e", "E");
            AddKeyAssign("F", "f", "F");
            AddKeyAssign("G", "g", "G");
            AddKeyAssign("H", "h", "H");
            AddKeyAssign("I", "i", "I");
            AddKeyAssign("J", "j", "J");
            AddKeyAssign("K", "k", "K");
            AddKeyAssign("L", "l", "L");
            AddKeyAssign("M", "m", "M");
            AddKeyAssign("N", "n", "N");
            AddKeyAssign("O", "o", "O");
            AddKeyAssign("P", "p", "P");
            AddKeyAssign("Q", "q", "Q");
            AddKeyAssign("R", "r", "R");
            AddKeyAssign("S", "s", "S");
            AddKeyAssign("T", "t", "T");
            AddKeyAssign("U", "u", "U");
            AddKeyAssign("V", "v", "V");
            AddKeyAssign("W", "w", "W");
            AddKeyAssign("X", "x", "X");
            AddKeyAssign("Y", "y", "Y");
            AddKeyAssign("Z", "z", "Z");

            AddKeyAssign("BACKQUOTE", "`", "~");
            AddKeyAssign("MINUS", "-", "_");
            AddKeyAssign("EQUAL", "=", "+");
            AddKeyAssign("LEFTBRACKET", "[", "{");
            AddKeyAssign("RIGHTBRACKET", "]", "}");
            AddKeyAssign("BACKSLASH", "\\", "|");
            AddKeyAssign("SEMICOLON", ";", ":");
            AddKeyAssign("QUOTE", "'", "\"");
            AddKeyAssign("COMMA", ",", "<");
            AddKeyAssign("PERIOD", ".", ">");
            AddKeyAssign("SLASH", "/", "?");
            AddKeyAssign("SPACE", " ", " ");
        }
        #endregion

        #region Show/Hide Keyboard

        /// <summary>
        /// Show sets this and Hide clears it. Show treats a non-null value as "already open" and
        /// returns without doing anything.
        /// </summary>
        private SoftKeyboardWindow SkbdWindow { get; set; }

        #region "ITextControlAdapter"
        // キーの入力対象
        private ITextControlAdapter _target;
        /// <summary>
        /// The adapter that every command writes into. The public Show overloads replace it only
        /// while no window is open, so a second Show call keeps the first target.
        /// </summary>
        public ITextControlAdapter Target
        {
            get
            {
                return _target;
            }
            set
            {
                if (_target != value)
                {
                    _target = value;
                    OnPropertyChanged("Target");
                }
            }
        }
        #endregion

        /// <summary>
        /// Target のルート要素
        /// </summary>
        private Window _rootElement;
        /// <summary>
        /// The Window that Show finds by walking up from the target. It becomes the keyboard
        /// window's Owner and the focus scope used when focusing the target.
        /// </summary>
        public Window RootElement
        {
            get
            {
                return _rootElement;
            }
            set
            {
                if (_rootElement != value)
                {
                    _rootElement = value;
                    OnPropertyChanged("RootElement");
                }
            }
        }

        private Rect _rootElemViewbox;
        /// <summary>
        /// Covers the whole root window, from 0,0 to its ActualWidth and ActualHeight as measured
        /// when Show ran.
        /// </summary>
        public Rect RootElemViewbox
        {
            get
            {
                return _rootElemViewbox;
            }
            set
            {
                if (_rootElemViewbox != value)
                {
                    _rootElemViewbox = value;
                    OnPropertyChanged("RootElemViewbox");
                }
            }
        }

        private Rect _hightlightViewbox;
        /// <summary>
        /// The target's bounds grown by one pixel on each side, placed as if the root window were
        /// centred in the popup. Example: popup 1024 wide, root 800, target at X 50 and 100 wide
        /// gives X = 112 + 50 - 1 = 161 and width 102.
        /// </summary>
        public Rect HighlightViewbox
        {
            get
            {
                return _hightlightViewbox;
            }
            set
            {
                if (_hightlightViewbox != value)
                {
                    _hightlightViewbox = value;
                    OnPropertyChanged("HighlightViewbox");
                }
            }
        }


        private double _viewboxYOffset;
        /// <summary>
        /// Example: root Top 100, target Y 200, target height 30 gives -(100 + 200) + (300 - 30) /
        /// 2 = -165, which places the target in the middle of a 300-high band.
        /// </summary>
        public double ViewboxYOffset
        {
            get
            {
                return _viewboxYOffset;
            }
            set
            {
                if (_viewboxYOffset != value)
                {
                    _viewboxYOffset = value;
                    OnPropertyChanged("ViewboxYOffset");
                }
            }
        }

        /// <summary>
        /// True while a window exists and ShowSoftKeyboard is set.
        /// </summary>
        public bool IsShowWindow
        {
            get
            {
                return (ShowSoftKeyboard && SkbdWindow != null);
            }
        }

        // ソフトキーボードを表示する
        public void Show(System.Windows.Controls.TextBox target, KeyCategory category = KeyCategory.All, Action closedHandler = null)
        {
            //readonlyの場合は表示しない
            if (target.IsReadOnly)
            {
                // A read-only TextBox gets no keyboard at all.
                return;
            }
            // The adapter is replaced only when no window is open; otherwise the private Show
            // returns at its guard anyway.
            if (SkbdWindow == null)
            {
                Target = new TextBoxAdapter(target);
            }
            Show(category, closedHandler);
        }

        /// <summary>
        /// PasswordBox has no read-only check here and takes no closed handler.
        /// </summary>
        public void Show(System.Windows.Controls.PasswordBox target, KeyCategory category = KeyCategory.All)
        {
            if (SkbdWindow == null)
            {
                Target = new PasswordBoxAdapter(target);
            }
            Show(category);
        }

        /// <summary>
        /// The order matters: the tables, category and filters are ready before the window binds to
        /// this manager, and the focus handler is attached last. Hide removes that handler before
        /// it clears focus.
        /// </summary>
        private void Show(KeyCategory category, Action closedHandler = null)
        {
            // If the keyboard display, it returns. 
            if (SkbdWindow != null)
            {
                Logger.Debug("softkeyboard already displayed");
                return;
            }

            // キー配置をロード
            if (_normalKeyTable == null)
            {
                // Both tables are always created and filled together, so checking only
                // _normalKeyTable is enough.
                _normalKeyTable = new Dictionary<String, String>();
                _shiftedKeyTable = new Dictionary<String, String>();

                switch (KeyLayout)
                {
                    case KeyLayoutType.JIS:
                        RegisterJisKeyboardLayout();
                        break;
                    case KeyLayoutType.US:
                        RegisterUsKeyboardLayout();
                        break;
                    default:
                        // With an unknown layout the tables stay empty, so every non-numeric key
                        // is logged as not found and disabled.
                        Logger.Error("unknown key layout type: {0}", KeyLayout);
                        break;
                }
            }

            // display "softkeyboard window"
            FrameworkElement target = Target.TextControl;

            // A category set on the control overrides the argument unless it is None. Example:
            // argument Digit and attached Number give Number; attached None gives Digit.
            var argsCategory = (KeyCategory)target.GetValue(SoftKeyboardHelper.CategoryProperty);
            Category = KeyCategory.None != argsCategory ? argsCategory : category;

            String allowedChars = target.GetValue(SoftKeyboardHelper.AllowedCharsProperty) as String;
            // These are overwritten on every Show, with null when the control sets nothing, so
            // filters from an earlier target do not carry over.
            AllowedChars = allowedChars;

            String forbiddenChars = target.GetValue(SoftKeyboardHelper.ForbiddenCharsProperty) as String;
            ForbiddenChars = forbiddenChars;

            FrameworkElement root = target;
            // A parent that is not a FrameworkElement ends the walk with null, which is treated as
            // "no hosting window".
            while (root != null && !(root is Window))
            {
                root = VisualTreeHelper.GetParent(root) as FrameworkElement;
            }
            // No window is created, so SkbdWindow stays null and the next public Show installs a
            // new adapter.
            if (root == null)
            {
                Logger.Debug("softkeyboard target has no hosting window");
                return;
            }
            RootElement = root as Window;

            // A target that is not inside a Window has returned above, so RootElement is set here.
            Logger.Info("show softkeyboard: category={0} target={1} root={2}", Category, target.GetType().Name, RootElement.GetType().Name);

            // The target's top-left corner in root coordinates. TransformToAncestor works here
            // because the loop above found root among the target's ancestors.
            Point targetPoint = target.TransformToAncestor(root).Transform(new Point(0, 0));
            RootElemViewbox = new Rect(0, 0, root.ActualWidth, root.ActualHeight);
            HighlightViewbox = new Rect((PopupWidth - root.ActualWidth) / 2 + targetPoint.X - 1,
                                        (PopupHeight - root.ActualHeight) / 2 + targetPoint.Y - 1,
                                        target.ActualWidth + 2, target.ActualHeight + 2);
            ViewboxYOffset = -(RootElement.Top + targetPoint.Y) + (PREVIEW_HEIGHT - target.ActualHeight) / 2;

            // open "softkeyboard window"
            SkbdWindow = new SoftKeyboardWindow();
            // Through this data context the window reaches the commands, KeyTable and the viewbox
            // properties.
            SkbdWindow.DataContext = this;
            if (closedHandler != null)
            {
                // Hide calls Close, so the handler runs during Hide, before Target and RootElement
                // are cleared. It also runs if the window is closed some other way.
                SkbdWindow.Closed += (s, e) =>
                {
                    closedHandler();
                };
            }
            // Number and PositiveNumber share the ten-key panel. Hex has its own panel. Every
            // other category gets the full keyboard for the current layout, and an unknown layout
            // leaves keyContent empty.
            switch (Category)
            {
                case KeyCategory.Number:
                case KeyCategory.PositiveNumber:
                    SkbdWindow.keyContent.Child = new SoftKeyboardTenKey();
                    break;
                case KeyCategory.Hex:
                    SkbdWindow.keyContent.Child = new SoftKeyboardHexKey();
                    break;
                default:
                    switch (KeyLayout)
                    {
                        case KeyLayoutType.JIS:
                            SkbdWindow.keyContent.Child = new SoftKeyboardJIS();
                            break;
                        case KeyLayoutType.US:
                            SkbdWindow.keyContent.Child = new SoftKeyboardUS();
                            break;
                    }
                    break;
            }
            // The window covers the popup area from the screen origin. Its Owner is the target's
            // window, which keeps it above that window.
            SkbdWindow.Left = 0;
            SkbdWindow.Top = 0;
            SkbdWindow.Width = PopupWidth;
            SkbdWindow.Height = PopupHeight;
            SkbdWindow.Owner = RootElement;
            SkbdWindow.Show();
            // The popup inside the window is opened only after the window itself is shown.
            SkbdWindow.popupKbd.IsOpen = true;

            // set caps lock off
            IsShiftLocked = false;

            // if you don't set focus to "target", 
            // SoftKeyboardManager.CanExecute is fallen to key input. 
            target.Focus();

            // This also makes the target the logical focus in the root window's scope, not only
            // the keyboard focus.
            FocusManager.SetFocusedElement(RootElement, target);

            // if you don't set lost input focus event for "target", 
            // focus make lost by the touch. 
            target.LostKeyboardFocus += target_LostKeyboardFocus;
        }

        /// <summary>
        /// Pulls focus back to the current target whenever it loses keyboard focus while the
        /// keyboard is open. It uses Target rather than sender, and it stays attached until Hide
        /// removes it.
        /// </summary>
        private void target_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // set focus to textbox when lost input focus occured. 
            FrameworkElement target = Target.TextControl;
            if (target != null)
            {
                target.Focus();
                FocusManager.SetFocusedElement(RootElement, target);
            }
        }

        /// <summary>
        /// Public field that is true only while Hide runs, including its early return when no
        /// window is open.
        /// </summary>
        public bool IsCloseStart = false;
        // hide on-screen keyboard
        public void Hide()
        {
            IsCloseStart = true;
            Logger.Info("hide softkeyboard");
            if (SkbdWindow == null)
            {
                IsCloseStart = false;
                return;
            }

            // if you don't remove it, SkbdWindow what is closed return. 
            Target.TextControl.LostKeyboardFocus -= target_LostKeyboardFocus;

            // In numeric and hex categories an empty field is set to "0" on close, so it is never
            // left blank.
            if (Category == KeyCategory.Number || Category == KeyCategory.PositiveNumber || Category == KeyCategory.Hex)
            {
                if (String.IsNullOrEmpty(Target.Text))
                {
                    Target.Text = "0";
                }
            }

            SkbdWindow.Hide();
            SkbdWindow.popupKbd.IsOpen = false;

            // The lost-focus handler was removed above; otherwise clearing focus here would
            // immediately pull focus back to the target.
            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(Target.TextControl), null);
            Keyboard.ClearFocus();

            SkbdWindow.Close();
            // Clearing these lets the next Show build a new adapter and window instead of
            // returning at its guard.
            SkbdWindow = null;

            Target = null;
            RootElement = null;
            IsCloseStart = false;
        }
        #endregion

        /// <summary>
        /// Adapts a TextBox: text and caret map straight to TextBox properties, and the caret can
        /// be moved.
        /// </summary>
        public class TextBoxAdapter : ITextControlAdapter
        {
            private System.Windows.Controls.TextBox _target;
            public TextBoxAdapter(System.Windows.Controls.TextBox tb)
            {
                _target = tb;
            }
            public Control TextControl
            {
                get
                {
                    return _target;
                }
            }
            public String Text
            {
                get
                {
                    return _target.Text;
                }
                set
                {
                    _target.Text = value;
                }
            }
            public int CaretIndex
            {
                get
                {
                    return _target.CaretIndex;
                }
                set
                {
                    _target.CaretIndex = value;
                }
            }
            public bool CanMoveCaret
            {
                get
                {
                    return true;
                }
            }
            /// <summary>
            /// Starts a text composition aimed at the TextBox, so the text goes through WPF text
            /// input as if typed. It lands at the caret and replaces any selection.
            /// </summary>
            public void Insert(string key)
            {
                TextCompositionManager.StartComposition(
                    new TextComposition(InputManager.Current, _target, key));
            }
            /// <summary>
            /// Raises a KeyDown event for Key.Back directly on the control, with timestamp 0, so
            /// the control's own backspace handling deletes the text.
            /// </summary>
            public void Backspace()
            {
                _target.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice,
                                                    PresentationSource.FromVisual(_target),
                                                    0, Key.Back) { RoutedEvent = Keyboard.KeyDownEvent });
            }
        }

        /// <summary>
        /// Adapts a PasswordBox, which exposes no public caret. The caret is reported at the end of
        /// the password, and CanMoveCaret is false, which disables Prev and Next.
        /// </summary>
        public class PasswordBoxAdapter : ITextControlAdapter
        {
            private System.Windows.Controls.PasswordBox _target;
            public PasswordBoxAdapter(System.Windows.Controls.PasswordBox pw)
            {
                _target = pw;
            }
            public Control TextControl
            {
                get
                {
                    return _target;
                }
            }
            public String Text
            {
                get
                {
                    return _target.Password;
                }
                set
                {
                    _target.Password = value;
                }
            }
            public int CaretIndex
            {
                get
                {
                    return _target.Password.Length;
                }
                set
                {
                    // Looks up the control's non-public instance method named "Select" by
                    // reflection and calls it with the value as start and 0 as length.
                    var method = _target.GetType().GetMethod("Select", BindingFlags.NonPublic | BindingFlags.Instance);
                    method.Invoke(_target, new object[] { value, 0 });
                }
            }
            public bool CanMoveCaret
            {
                get
                {
                    return false;
                }
            }
            public void Insert(string key)
            {
                TextCompositionManager.StartComposition(
                    new TextComposition(InputManager.Current, _target, key));
            }
            public void Backspace()
            {
                _target.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice,
                                                    PresentationSource.FromVisual(_target),
                                                    0, Key.Back) { RoutedEvent = Keyboard.KeyDownEvent });
            }
        }
        /// <summary>
        /// Each command is created on first access and then cached, so bindings always get the same
        /// instance. For KeyInputCommand, caching also means it subscribes to PropertyChanged only
        /// once.
        /// </summary>
        private KeyInputCommand _keyInputCmd;
        public KeyInputCommand KeyInputCmd
        {
            get
            {
                return _keyInputCmd ?? (_keyInputCmd = new KeyInputCommand(this));
            }
        }
        private CloseCommand _closeCmd;
        public CloseCommand CloseCmd
        {
            get
            {
                return _closeCmd ?? (_closeCmd = new CloseCommand(this));
            }
        }
        private OpenedCommand _openedCmd;
        public OpenedCommand OpenedCmd
        {
            get
            {
                return _openedCmd ?? (_openedCmd = new OpenedCommand(this));
            }
        }
        private PrevCommand _prevCmd;
        public PrevCommand PrevCmd
        {
            get
            {
                return _prevCmd ?? (_prevCmd = new PrevCommand(this));
            }
        }
        private NextCommand _nextCmd;
        public NextCommand NextCmd
        {
            get
            {
                return _nextCmd ?? (_nextCmd = new NextCommand(this));
            }
        }
        private BackspaceCommand _backspaceCmd;
        public BackspaceCommand BackspaceCmd
        {
            get
            {
                return _backspaceCmd ?? (_backspaceCmd = new BackspaceCommand(this));
            }
        }
        private ClearCommand _clearCmd;
        public ClearCommand ClearCmd
        {
            get
            {
                return _clearCmd ?? (_clearCmd = new ClearCommand(this));
            }
        }
        private NegativeCommand _negativeCmd;
        public NegativeCommand NegativeCmd
        {
            get
            {
                return _negativeCmd ?? (_negativeCmd = new NegativeCommand(this));
            }
        }

        #region SoftKeyboardCommand
        /// <summary>
        /// CanExecute returns true unless a subclass overrides it. CanExecuteChanged fires only
        /// when a subclass calls OnCanExecuteChanged.
        /// </summary>
        public abstract class SoftKeyboardCommandBase : System.Windows.Input.ICommand
        {
            protected SoftKeyboardManager _mgr;
            public SoftKeyboardCommandBase(SoftKeyboardManager mgr)
            {
                _mgr = mgr;
            }
            public void OnCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, new EventArgs());
                }
            }
            #region ICommand
            public event EventHandler CanExecuteChanged;
            public virtual bool CanExecute(object parameter)
            {
                return true;
            }
            public abstract void Execute(object parameter);
            #endregion
        }

        /// <summary>
        /// The command parameter is the key name, for example "A" or "SEMICOLON", or the literal
        /// digit on numeric panels.
        /// </summary>
        public class KeyInputCommand : SoftKeyboardCommandBase
        {
            public KeyInputCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
                mgr.PropertyChanged += new PropertyChangedEventHandler(mgr_PropertyChanged);
            }
            /// <summary>
            /// Re-raises CanExecuteChanged when KeyTable changes, that is, when shift toggles, so
            /// bound keys re-check their enabled state.
            /// </summary>
            void mgr_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "KeyTable")
                {
                    OnCanExecuteChanged();
                }
            }

            /// <summary>
            /// Example: JIS layout with shift locked maps "2" to a double quote, which fails
            /// Char.IsDigit under Category Digit, so the key is disabled. Under Category All, "0"
            /// maps to an empty string and is disabled as well.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                string keyName = parameter as String;
                if (String.IsNullOrEmpty(keyName))
                {
                    return false;
                }

                string keyText;
                if (_mgr.IsTenKey)
                {
                    keyText = keyName;
                }
                else
                {
                    if (!_mgr.KeyTable.ContainsKey(keyName))
                    {
                        Logger.Error("key not found: {0}", keyName);
                        return false;
                    }
                    keyText = _mgr.KeyTable[keyName];
                    if (String.IsNullOrEmpty(keyText))
                    {
                        return false;
                    }
                }
                // Only the first character is checked. Every table entry is a single character or
                // empty.
                return _mgr.CanInputChar(keyText[0]);
            }

            /// <summary>
            /// Execute repeats the lookup but does not apply CanInputChar. The filter takes effect
            /// through CanExecute, which disables the key.
            /// </summary>
            public override void Execute(object parameter)
            {
                string keyName = parameter as String;
                if (String.IsNullOrEmpty(keyName))
                {
                    return;
                }

                string keyText;
                if (_mgr.IsTenKey)
                {
                    keyText = keyName;
                }
                else
                {
                    if (!_mgr.KeyTable.ContainsKey(keyName))
                    {
                        Logger.Error("key not found: {0}", keyName);
                        return;
                    }
                    keyText = _mgr.KeyTable[keyName];
                    if (String.IsNullOrEmpty(keyText))
                    {
                        return;
                    }
                }
                _mgr.Target.Insert(keyText);
            }


        }
        /// <summary>
        /// Closes the keyboard through Hide, with all of Hide's focus and cleanup steps.
        /// </summary>
        public class CloseCommand : SoftKeyboardCommandBase
        {
            public CloseCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                _mgr.Hide();
            }
        }
        /// <summary>
        /// For numeric and hex categories on a TextBox, it selects all the text so the first key
        /// typed replaces the old value; a PasswordBox is left unchanged.
        /// </summary>
        public class OpenedCommand : SoftKeyboardCommandBase
        {
            public OpenedCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                ITextControlAdapter target = _mgr.Target;
                if (_mgr.IsTenKey && target != null)
                {
                    System.Windows.Controls.TextBox textBox = target.TextControl as System.Windows.Controls.TextBox;
                    if (textBox != null)
                    {
                        textBox.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the caret one position left and stops at 0. It is disabled when the adapter cannot
        /// move the caret.
        /// </summary>
        public class PrevCommand : SoftKeyboardCommandBase
        {
            public PrevCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                ITextControlAdapter target = _mgr.Target;
                if (0 < target.CaretIndex)
                {
                    target.CaretIndex--;
                }
            }

            public override bool CanExecute(object parameter)
            {
                return _mgr.Target.CanMoveCaret;
            }
        }
        /// <summary>
        /// Moves the caret one position right and stops at the end of the text.
        /// </summary>
        public class NextCommand : SoftKeyboardCommandBase
        {
            public NextCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                ITextControlAdapter target = _mgr.Target;
                if (target.CaretIndex < target.Text.Length)
                {
                    target.CaretIndex++;
                }
            }

            public override bool CanExecute(object parameter)
            {
                return _mgr.Target.CanMoveCaret;
            }
        }
        public class BackspaceCommand : SoftKeyboardCommandBase
        {
            public BackspaceCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            /// <summary>
            /// Deletion is done by the control through the simulated Back key, not by editing Text.
            /// </summary>
            public override void Execute(object parameter)
            {
                _mgr.Target.Backspace();
            }
        }
        /// <summary>
        /// Empties the field; for a password field this empties Password.
        /// </summary>
        public class ClearCommand : SoftKeyboardCommandBase
        {
            public ClearCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                _mgr.Target.Text = "";
            }
        }
        /// <summary>
        /// Example: "12.5" becomes "-12.5" and "-3" becomes "3", with the caret moved to the end.
        /// Parsing and formatting use the current culture, and text that is not a number clears the
        /// field.
        /// </summary>
        public class NegativeCommand : SoftKeyboardCommandBase
        {
            public NegativeCommand(SoftKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                var target = _mgr.Target;
                if (String.IsNullOrEmpty(target.Text))
                {
                    return;
                }

                try
                {
                    String text = (-double.Parse(target.Text)).ToString();
                    target.Text = text;
                    target.CaretIndex = text.Length;
                }
                catch (FormatException)
                {
                    target.Text = "";
                }
            }

            /// <summary>
            /// Disabled only in the PositiveNumber category.
            /// </summary>
            public override bool CanExecute(object parameter)
            {
                if (_mgr.Category == KeyCategory.PositiveNumber)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        #endregion

        /// <summary>
        /// None means "not set on the control", so Show falls back to its category argument.
        /// NumSigned and NumUnsigned are aliases with the same values as Number and PositiveNumber.
        /// </summary>
        public enum KeyCategory
        {
            None, All, Alphabet, Digit, AlphabetOrDigit, Number, PositiveNumber, Hex,
            NumSigned = Number, NumUnsigned = PositiveNumber
        }

        /// <summary>
        /// The commands edit text only through this interface, so a new kind of control needs only
        /// a new adapter and a Show overload.
        /// </summary>
        public interface ITextControlAdapter
        {
            Control TextControl { get; }
            String Text { get; set; }
            int CaretIndex { get; set; }
            bool CanMoveCaret { get; }
            void Insert(string key);
            void Backspace();
        }
    }
}
