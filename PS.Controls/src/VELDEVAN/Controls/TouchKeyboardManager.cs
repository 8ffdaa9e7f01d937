/*
 * Keeps a single shared manager that shows an in-app soft keyboard window over a TextBox or
 * PasswordBox, launches the Windows touch keyboard process, and tears both down again. A public
 * Show overload wraps the control in an adapter and stores it as Target. The private Show then
 * reads the category and character filters from attached properties and walks up to the hosting
 * Window. It computes the highlight and offset geometry and opens a SoftKeyboardWindow whose
 * DataContext is the manager. On the newer OS branch a 100 ms timer polls the touch keyboard's
 * native windows and animates the soft keyboard window closed once none is detected as open. A
 * non-null SkbdWindow is what blocks a second Show until Hide closes it, clears focus and nulls
 * the shared references; CloseCmd and OpenedCmd expose Hide and select-all to bindings.
 */
using VELDEVAN.Foundation;
using System;
using System.Linq;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Runtime.InteropServices;

namespace VELDEVAN.Controls
{
    public partial class TouchKeyboardManager : NotificationObject
    {
        private static string TouchKeyboardProcessName = "TabTip.exe";
        /// <summary>
        /// Passed to Process.Start to launch the keyboard and to GetProcessesByName to find running
        /// instances, which takes the name without an extension.
        /// </summary>
        private static string TouchKeyboardName = "TabTip";

        /// <summary>
        /// Class name of the top-level keyboard window that GetIsOpenLegacy looks up and inspects
        /// for its style bits.
        /// </summary>
        private const string WindowClass = "IPTip_Main_Window";

        /// <summary>
        /// GetIsOpen1709 reads these three together: a top-level CoreWindow with this caption
        /// counts as hidden, while the same window nested under an ApplicationFrameWindow counts as
        /// shown.
        /// </summary>
        private const string WindowParentClass1709 = "ApplicationFrameWindow";
        private const string WindowClass1709 = "Windows.UI.Core.CoreWindow";
        private const string WindowCaption1709 = "Microsoft Text Input Application";

        /// <summary>
        /// With parent IntPtr.Zero the search covers top-level windows; passing the previous result
        /// as after continues the enumeration, and a null title matches any caption.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindowEx")]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr after, string className, string title = null);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr wnd, int index);

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        private static extern IntPtr GetDesktopWindow();

        /// <summary>
        /// Starts at JIS, the enum's zero value, so the constructor's assignment sees no change and
        /// raises no notification.
        /// </summary>
        private KeyLayoutType _keyLayout;
        private static TouchKeyboardManager _instance;
        /// <summary>
        /// True only while Hide runs; both of Hide's exits set it back to false.
        /// </summary>
        public bool IsCloseStart = false;
        /// <summary>
        /// Asks the newer window layout first; only when that check finds neither form of the
        /// window (null) does it fall back to the legacy style check.
        /// </summary>
        public static bool IsShowTouchKeyBoard()
        {
            var isOpen = GetIsOpen1709();
            if (!isOpen.HasValue)
            {
                return GetIsOpenLegacy();
            }

            return isOpen.Value;
        }

        /// <summary>
        /// Three results: false when the top-level CoreWindow exists, true at the first
        /// ApplicationFrameWindow that holds the CoreWindow child, null when every frame window has
        /// been walked without a match.
        /// </summary>
        private static bool? GetIsOpen1709()
        {
            var invisibleWnd = FindWindowEx(IntPtr.Zero, IntPtr.Zero, WindowClass1709, WindowCaption1709);
            if (invisibleWnd != IntPtr.Zero)
            {
                return false;
            }

            var tempWnd = IntPtr.Zero;
            do
            {
                // Each pass resumes after tempWnd, so every ApplicationFrameWindow is visited once
                // before the loop reports null.
                tempWnd = FindWindowEx(IntPtr.Zero, tempWnd, WindowParentClass1709);
                if (tempWnd == IntPtr.Zero)
                {
                    return null;
                }
            } while (FindWindowEx(tempWnd, IntPtr.Zero, WindowClass1709, WindowCaption1709) == IntPtr.Zero);

            return true;
        }

        private static bool GetIsOpenLegacy()
        {
            var hWnd = FindWindowEx(IntPtr.Zero, IntPtr.Zero, WindowClass);
            if (hWnd == IntPtr.Zero)
            {
                return false;
            }

            var style = GetWindowStyle(hWnd);
            // Shown only when the WS_VISIBLE bit is set and the WS_DISABLED bit is clear; a
            // missing window counts as not shown.
            return style.HasFlag(WindowStyle.Visible) && !style.HasFlag(WindowStyle.Disabled);
        }

        private static WindowStyle GetWindowStyle(IntPtr wnd)
        {
            // Index -16 selects the window's style bits in GetWindowLong.
            const int GWL_STYLE = -16;
            return (WindowStyle)GetWindowLong(wnd, GWL_STYLE);
        }

        /// <summary>
        /// COM interface queried from UIHostNoLaunch in Show; Toggle receives the desktop window
        /// handle.
        /// </summary>
        [ComImportAttribute()]
        [GuidAttribute("37c994e7-432b-4834-a2f7-dce1f13b834b")]
        [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]

        interface ITipInvocation
        {
            void Toggle(IntPtr hwnd);
        }

        /// <summary>
        /// Height of the strip above the keyboard area, in 50-unit steps per 100 units of main
        /// window height. Example: a 1366x768 main window gives floor(7.68)*50 = 350; a window
        /// exactly 1024 wide, or no main window, gives 300.
        /// </summary>
        public double PREVIEW_HEIGHT
        {
            get {
                var mainwnd = Application.Current.MainWindow;
                if (mainwnd != null && mainwnd.ActualWidth != 1024)
                {
                    double height = Math.Floor(mainwnd.ActualHeight / 100) * 50;
                    return height;
                }
                else
                {
                    return 300;
                }
            }
        }
        /// <summary>
        /// Zero-sized anchor at x 0 and y PREVIEW_HEIGHT, recomputed from the current main window
        /// on every read.
        /// </summary>
        public Rect PlacementRectangle{
            get{
                return new Rect(0, PREVIEW_HEIGHT, 0, 0);
            }
        }

        public bool ShowSoftKeyboard { get; set; }
        /// <summary>
        /// One timer reused across Show calls; it is stopped by its own tick handler and by
        /// CloseTouchKeyboard.
        /// </summary>
        DispatcherTimer dispatchertimer = new DispatcherTimer(DispatcherPriority.Normal);
        

        private TouchKeyboardManager()
        {
            KeyLayout = KeyLayoutType.JIS;
        }

        public KeyLayoutType KeyLayout
        {
            get { return _keyLayout; }
            set
            {
                if (_keyLayout != value)
                {
                    _keyLayout = value;
                    OnPropertyChanged("KeyLayout");
                }
            }
        }


        /// <summary>
        /// Created on first access and reused afterwards; the private constructor leaves this as
        /// the only way to get a manager.
        /// </summary>
        public static TouchKeyboardManager Instance
        {
            get { return _instance = _instance ?? new TouchKeyboardManager(); }
        }

        public KeyCategory Category { get; set; }
        /// <summary>
        /// Ten-key covers Number, PositiveNumber and Hex; OpenedCommand uses it to select the
        /// existing text.
        /// </summary>
        public bool IsTenKey
        {
            get
            {
                return Category == KeyCategory.Number
                    || Category == KeyCategory.PositiveNumber
                    || Category == KeyCategory.Hex;
            }
        }
        public string AllowedChars { get; set; }
        public string ForbiddenChars { get; set; }

        /// <summary>
        /// The allowed list wins over the forbidden list, and the category only decides characters
        /// in neither list. Example: AllowedChars "-" with Alphabet accepts '-'; ForbiddenChars "x"
        /// with All rejects 'x'. The numeric categories accept every other character here, and None
        /// falls to false.
        /// </summary>
        public bool CanInputChar(char c)
        {
            if (AllowedChars != null && AllowedChars.IndexOf(c) >= 0)
            {
                return true;
            }
            if (ForbiddenChars != null && ForbiddenChars.IndexOf(c) >= 0)
            {
                return false;
            }
            switch (Category)
            {
                case KeyCategory.All:
                case KeyCategory.Number:
                case KeyCategory.PositiveNumber:
                case KeyCategory.Hex:
                    return true;
                case KeyCategory.Alphabet:
                    return char.IsLetter(c);
                case KeyCategory.Digit:
                    return char.IsDigit(c);
                case KeyCategory.AlphabetOrDigit:
                    return char.IsLetter(c) || char.IsDigit(c);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Non-null exactly while a soft keyboard window is open; Show refuses to run while it is
        /// set and Hide clears it.
        /// </summary>
        private SoftKeyboardWindow SkbdWindow { get; set; }

        /// <summary>
        /// Set by the public Show overloads before the private Show reads Target.TextControl, and
        /// cleared by Hide.
        /// </summary>
        private ITextControlAdapter _target;
        public ITextControlAdapter Target
        {
            get { return _target; }
            set
            {
                if (_target != value)
                {
                    _target = value;
                    OnPropertyChanged("Target");
                }
            }
        }
        /// <summary>
        /// The Window that hosts the target; it owns SkbdWindow and is the focus scope used when
        /// refocusing the target.
        /// </summary>
        private Window _rootElement;
        public Window RootElement
        {
            get { return _rootElement; }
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
        public Rect RootElemViewbox
        {
            get { return _rootElemViewbox; }
            set
            {
                if (_rootElemViewbox != value)
                {
                    _rootElemViewbox = value;
                    OnPropertyChanged("RootElemViewbox");
                }
            }
        }
        /// <summary>
        /// Target bounds in main window coordinates, assuming the root is centred in the main
        /// window, widened by 1 unit on each side.
        /// </summary>
        private Rect _hightlightViewbox;
        public Rect HighlightViewbox
        {
            get { return _hightlightViewbox; }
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
        public double ViewboxYOffset
        {
            get { return _viewboxYOffset; }
            set
            {
                if (_viewboxYOffset != value)
                {
                    _viewboxYOffset = value;
                    OnPropertyChanged("ViewboxYOffset");
                }
            }
        }
        public bool IsShowWindow
        {
            get
            {
                return ShowSoftKeyboard && SkbdWindow != null;
            }
        }

        /// <summary>
        /// Falls back to 1024 when there is no main window.
        /// </summary>
        public double SfkbWidth
        {
            get {
                var mainwnd = Application.Current.MainWindow;
                if(mainwnd != null){
                    return mainwnd.ActualWidth;
                }else{
                    return 1024;
                }
            }
        }
        /// <summary>
        /// Main window height minus the preview strip, e.g. 768 - 350 = 418; 468 without a main
        /// window.
        /// </summary>
        public double SfkbHeight
        {
            get
            {
                var mainwnd = Application.Current.MainWindow;
                if (mainwnd != null)
                {
                    return mainwnd.ActualHeight - PREVIEW_HEIGHT;
                }
                else
                {
                    return 468;
                }
            }
        }
        /// <summary>
        /// Read-only boxes are ignored and Target stays unchanged; closedHandler runs when the soft
        /// keyboard window closes.
        /// </summary>
        public void Show(System.Windows.Controls.TextBox target, KeyCategory category = KeyCategory.All, Action closedHandler = null)
        {
            if (target.IsReadOnly)
            {
                return;
            }
            Target = new TextBoxAdapter(target);
            Show(category, closedHandler);
        }

        /// <summary>
        /// Unlike the TextBox overload, this one has no read-only check and no close handler.
        /// </summary>
        public void Show(System.Windows.Controls.PasswordBox target, KeyCategory category = KeyCategory.All)
        {
            Target = new PasswordBoxAdapter(target);
            Show(category);
        }

        /// <summary>
        /// Every step depends on Target being set, and RootElement must be resolved before the
        /// geometry and window ownership below can be computed.
        /// </summary>
        private void Show(KeyCategory category, Action closedHandler = null)
        {
            OperatingSystem os = Environment.OSVersion;
            if (SkbdWindow != null)
            {
                Logger.Debug("softkeyboard already displayed");
                return;
            }
            FrameworkElement target = Target.TextControl;
            // A category attached to the control overrides the argument unless it is None.
            KeyCategory kc = (KeyCategory)target.GetValue(SoftKeyboardHelper.CategoryProperty);
            if (kc != KeyCategory.None)
            {
                this.Category = kc;
            }
            else
            {
                this.Category = category;
            }
            // Filters are replaced on every Show; a missing or non-string attached value yields
            // null, which CanInputChar treats as no list.
            string allowech = target.GetValue(SoftKeyboardHelper.AllowedCharsProperty) as string;
            this.AllowedChars = allowech;
            string forbidech = target.GetValue(SoftKeyboardHelper.ForbiddenCharsProperty) as string;
            this.ForbiddenChars = forbidech;
            FrameworkElement rootElem = target;
            // Stops at the first Window ancestor, or at null when a parent is not a
            // FrameworkElement.
            while (rootElem != null && !(rootElem is Window))
            {
                rootElem = VisualTreeHelper.GetParent(rootElem) as FrameworkElement;
            }
            // Target, Category and the filters have already been updated when this early return
            // happens.
            if (rootElem == null) {
                Logger.Debug("softkeyboard target has no hosting window");
                return;
            }
            this.RootElement = rootElem as Window;
            Logger.Info("show softkeyboard: category={0} target={1} root={2}", Category, target.GetType().Name, RootElement.GetType().Name);
            // Target's top-left corner relative to the hosting window.
            var targetOffset = target.TransformToAncestor(rootElem).Transform(new Point(0, 0));
            this.RootElemViewbox = new Rect(0, 0, rootElem.ActualWidth, rootElem.ActualHeight);
            // Example: main 1366x768, root 1024x600, offset (100,50), target 200x30 gives x = 171
            // + 100 - 1 = 270, y = 84 + 50 - 1 = 133, size 202x32.
            this.HighlightViewbox = new Rect(
                (Application.Current.MainWindow.ActualWidth-rootElem.ActualWidth)/2 + targetOffset.X - 1,
                (Application.Current.MainWindow.ActualHeight-rootElem.ActualHeight)/2 + targetOffset.Y - 1,
                target.ActualWidth + 2,
                target.ActualHeight + 2);
            // Example: RootElement.Top 84, offset.Y 50, PREVIEW_HEIGHT 350, target height 30 gives
            // -(134) + 160 = 26.
            this.ViewboxYOffset = -(RootElement.Top+targetOffset.Y) + (PREVIEW_HEIGHT - target.ActualHeight) / 2;
            
            SkbdWindow = new SoftKeyboardWindow();
            // With the manager as DataContext, the window's bindings reach its geometry properties
            // and commands.
            SkbdWindow.DataContext = this;
            if (closedHandler != null)
            {
                SkbdWindow.Closed += (s, e) => closedHandler.Invoke();
            }

            
            // Major 6 with minor 2 or higher, or any later major, takes the branch that toggles the
            // keyboard and polls. Every other version just starts the process.
            if (os.Version.Major >= 6 )
            {
                //win8,win10
                if (os.Version.Major > 6 || os.Version.Minor >= 2)
                {
                    // Blocks the calling thread for 600 ms between starting the process and
                    // toggling it through COM.
                    Process.Start(TouchKeyboardName);
                    System.Threading.Thread.Sleep(600);

                    UIHostNoLaunch uiHost = new UIHostNoLaunch();
                    (uiHost as ITipInvocation).Toggle(GetDesktopWindow());
                    // Releases the COM object right after the single Toggle call instead of
                    // waiting for collection.
                    Marshal.ReleaseComObject(uiHost);

                    // Polls every 100 ms through _dispatchertimer, which closes the soft keyboard
                    // window once the touch keyboard is no longer detected as open.
                    dispatchertimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
                    dispatchertimer.Tick += _dispatchertimer;
                    dispatchertimer.Start();
                }
                else
                {
                    //vista,win7
                    System.Diagnostics.Process.Start(TouchKeyboardName);
                }
            }
            else
            {
                //xp
                System.Diagnostics.Process.Start(TouchKeyboardName);
            }
            // The window is placed at the screen origin and sized to the main window, so it covers
            // the main window only when that window also sits at the origin.
            SkbdWindow.Left = 0;
            SkbdWindow.Top = 0;
            SkbdWindow.Width = Application.Current.MainWindow.ActualWidth;
            SkbdWindow.Height = Application.Current.MainWindow.ActualHeight;
            SkbdWindow.Owner = RootElement;
            SkbdWindow.Show();
            // The popup is opened after Show; focus is then returned to the target so typed input
            // keeps going there.
            SkbdWindow.popupKbd.IsOpen = true;
            target.Focus();
            FocusManager.SetFocusedElement(RootElement, target);
        }


        /// <summary>
        /// Stops polling and kills every touch keyboard process; the callback runs once whether or
        /// not that throws, and any exception is swallowed.
        /// </summary>
        public void CloseTouchKeyboard(Action callback)
        {
            try
            {
                dispatchertimer.Stop();
                var AllProcess=Process.GetProcessesByName(TouchKeyboardName);
                AllProcess.ToList().ForEach(p => p.Kill());
            }
            catch
            {
                callback.Invoke();
                return;
            }
            callback.Invoke();
        }

        /// <summary>
        /// When the touch keyboard is not detected as open and a soft keyboard window exists, the
        /// window animates closed and polling stops; with no window the timer keeps ticking.
        /// </summary>
        public void _dispatchertimer(object sender, EventArgs e)
        {
            if(!IsShowTouchKeyBoard())
            {
                Console.WriteLine(dispatchertimer);
                if (SkbdWindow != null)
                {
                    SkbdWindow.AnimationClose();
                    dispatchertimer.Stop();
                }
            }
            else
            {
                IsShowTouchKeyBoard();
            }
        }

        /// <summary>
        /// Pulls focus back to the current target whenever it loses keyboard focus; Hide detaches
        /// this handler.
        /// </summary>
        private void target_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            FrameworkElement target = Target.TextControl;
            if (target != null)
            {
                target.Focus();
                FocusManager.SetFocusedElement(RootElement, target);
            }
        }

        /// <summary>
        /// Does nothing but toggle IsCloseStart when no window is open. Otherwise it detaches the
        /// focus handler, hides the window and closes its popup, and clears focus. It then closes
        /// the window and nulls SkbdWindow, Target and RootElement, which lets the next Show run.
        /// </summary>
        public void Hide()
        {
            IsCloseStart = true;
            Logger.Info("hide softkeyboard");
            if (SkbdWindow == null)
            {
                IsCloseStart = false;
                return;
            }
            Target.TextControl.LostKeyboardFocus -= target_LostKeyboardFocus;
            // Numeric categories never keep an empty field: an empty value becomes "0".
            if (Category == KeyCategory.Number || Category == KeyCategory.PositiveNumber || Category == KeyCategory.Hex)
            {
                //when input is empty and focus lost
                if (string.IsNullOrEmpty(Target.Text))
                {
                    Target.Text = "0";
                }
            }
            SkbdWindow.Hide();
            SkbdWindow.popupKbd.IsOpen = false;
            // Clears logical focus inside the target's focus scope and then keyboard focus; both
            // use Target, so they must run before it is nulled.
            FocusManager.SetFocusedElement(FocusManager.GetFocusScope(Target.TextControl), null);
            Keyboard.ClearFocus();
            SkbdWindow.Close();
            SkbdWindow = null;
            Target = null;
            RootElement = null;
            IsCloseStart = false;
        }

        /// <summary>
        /// Created on first read and reused, like OpenedCmd.
        /// </summary>
        private CloseCommand _closeCmd;
        public CloseCommand CloseCmd
        {
            get { return _closeCmd = _closeCmd ?? new CloseCommand(this); }
        }

        private OpenedCommand _openedCmd;
        public OpenedCommand OpenedCmd
        {
            get { return _openedCmd = _openedCmd ?? new OpenedCommand(this); }
        }

        /// <summary>
        /// Holds the manager for its subclasses; CanExecute is always true unless overridden, and
        /// OnCanExecuteChanged raises the event only when it has subscribers.
        /// </summary>
        public abstract class SoftKeyboardCommandBase : ICommand
        {
            protected TouchKeyboardManager _mgr;

            public abstract void Execute(object parameter);

            public SoftKeyboardCommandBase(TouchKeyboardManager mgr)
            {
                this._mgr = mgr;
            }

            public void OnCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, new EventArgs());
                }
            }


            public event EventHandler CanExecuteChanged;

            public virtual bool CanExecute(object parameter)
            {
                return true;
            }
        }

        public class CloseCommand : SoftKeyboardCommandBase
        {
            public CloseCommand(TouchKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                _mgr.Hide();
            }
        }

        public class OpenedCommand : SoftKeyboardCommandBase
        {
            public OpenedCommand(TouchKeyboardManager mgr)
                : base(mgr)
            {
            }

            public override void Execute(object parameter)
            {
                // Selects all existing text only for ten-key categories on a TextBox; password
                // boxes are skipped.
                ITextControlAdapter tb = _mgr.Target;
                if (_mgr.IsTenKey && tb != null)
                {
                    if (tb.TextControl is System.Windows.Controls.TextBox)
                    {
                        (tb.TextControl as System.Windows.Controls.TextBox).SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Gives Show, Hide and the commands one way to reach a TextBox or a PasswordBox.
        /// </summary>
        public interface ITextControlAdapter
        {
            Control TextControl { get; }
            string Text { get; set; }
            int CaretIndex { get; set; }
            bool CanMoveCaret { get; }
            void Insert(string key);
        }

        public class TextBoxAdapter : ITextControlAdapter
        {
            private System.Windows.Controls.TextBox _target;

            public TextBoxAdapter(System.Windows.Controls.TextBox tb)
            {
                this._target = tb;
            }

            public Control TextControl
            {
                get { return _target; }
            }

            public string Text
            {
                get { return _target.Text; }
                set { _target.Text = value; }
            }

            public int CaretIndex
            {
                get { return _target.CaretIndex; }
                set { _target.CaretIndex = value; }
            }

            public bool CanMoveCaret
            {
                get { return true; }
            }

            /// <summary>
            /// Inserts character to text box at caret position.
            /// </summary>
            /// <param name="key">Character to input. e.g. "a"</param>
            public void Insert(string key)
            {
                // Sends the key through WPF's text composition input on the target rather than
                // writing Text directly.
                TextCompositionManager.StartComposition(new TextComposition(InputManager.Current, _target, key));
            }

            /// <summary>
            /// Input "Back" key to text box.
            /// </summary>
            public void Backspace()
            {
                // Synthesizes a Back key press with timestamp 0 and raises it as KeyDown on the
                // target.
                var keydown = new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(_target), 0, Key.Back)
                {
                    RoutedEvent = Keyboard.KeyDownEvent
                };
                _target.RaiseEvent(keydown);
            }
        }

        public class PasswordBoxAdapter : ITextControlAdapter
        {
            private System.Windows.Controls.PasswordBox _target;

            public PasswordBoxAdapter(System.Windows.Controls.PasswordBox pw)
            {
                this._target = pw;
            }

            public Control TextControl
            {
                get { return _target; }
            }

            public string Text
            {
                // Text maps to the password string in both directions.
                get { return _target.Password; }
                set { _target.Password = value; }
            }

            public int CaretIndex
            {
                // Reading always reports the end of the password. Writing calls PasswordBox's
                // non-public Select(start, length) through reflection with length 0, which puts
                // the caret at value.
                get { return _target.Password.Length; }
                set
                {
                    _target.GetType().GetMethod("Select", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_target, new object[] { value, 0 });
                }
            }

            /// <summary>
            /// Inserts character to text box at caret position.
            /// </summary>
            /// <param name="key">Character to input. e.g. "a"</param>
            public void Insert(string key)
            {
                TextCompositionManager.StartComposition(new TextComposition(InputManager.Current, _target, key));
            }

            /// <summary>
            /// Password boxes report that the caret cannot be moved.
            /// </summary>
            public bool CanMoveCaret
            {
                get { return false; }
            }
        }

        /// <summary>
        /// None means "no category set on the control" when Show reads the attached property.
        /// </summary>
        public enum KeyCategory
        {
            None = 0,
            All = 1,
            Alphabet = 2,
            Digit = 3,
            AlphabetOrDigit = 4,
            Number = 5,
            PositiveNumber = 6,
            Hex = 7
        }

        public enum KeyLayoutType
        {
            JIS = 0,
            US = 1
        }

        /// <summary>
        /// The WS_DISABLED and WS_VISIBLE bits of a Win32 window style, as read through
        /// GetWindowLong.
        /// </summary>
        private enum WindowStyle : uint
        {
            Disabled = 0x8000000,
            Visible = 0x10000000
        }
    }
}
