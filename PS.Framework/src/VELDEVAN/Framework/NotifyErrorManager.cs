/*
 * Draws the user's attention to the application's main window when errors arrive. It either brings
 * the window forward or flashes its caption and taskbar button through user32 FlashWindowEx.
 * Whether and how it notifies is read from and written to AppSettings on each access. NotifyErrors
 * records the event type that triggered it, and NotifyClearErrors uses that record to decide
 * whether to stop a flash. ObserveWindowState has to run after MainWindow exists, so that a
 * minimized window is restored to its last normal or maximized state.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;


namespace VELDEVAN.Framework
{
    public class NotifyErrorManager
    {
        public enum NotifyErrorType
        {
            Activate,
            BlinkTaskBar,
        }

        public enum EventType
        {
            ErrorList,
            AsyncMessage,
            JobErrorPopup,
            ErrorJobList,
        }

        /// <summary>
        /// Starts as ErrorList, so NotifyClearErrors acts even before NotifyErrors has run.
        /// </summary>
        private EventType _lastEventType = EventType.ErrorList;

        /// <summary>
        /// Mirrors the native flash-info structure field for field; sequential layout keeps the
        /// field order the native call reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {
            /// <summary>
            /// The size of the structure in bytes.  
            /// </summary>
            public UInt32 cbSize;
            /// <summary>
            /// A Handle to the Window to be Flashed.  The window can be either opened or minimized.  
            /// </summary>
            public IntPtr hwnd;
            /// <summary>
            /// The Flash Status.  
            /// </summary>
            public UInt32 dwFlags;
            /// <summary>
            /// The number of times to Flash the window.  
            /// </summary>
            public UInt32 uCount;
            /// <summary>
            /// The rate at which the Window is to be flashed, in milliseconds. If Zero, the function uses the default cursor blink rate.  
            /// </summary>
            public UInt32 dwTimeout;
        }

        /// <summary>
        /// Every call here ignores the returned value.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int FlashWindowEx(ref FLASHWINFO pwfi);

        [DllImport("user32.dll")]
        static public extern IntPtr GetForegroundWindow();

        /// <summary>
        /// The return value is the thread id, which is ignored here; the owning process id comes
        /// back through lpdwProcessId, and NotifyErrors compares it with this process.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        public const UInt32 FLASHW_STOP = 0; //Stop Flashing. The system restores the window to its original state. 
        public const UInt32 FLASHW_CAPTION = 1; //Flash the window caption.
        public const UInt32 FLASHW_TRAY = 2; //Flash the taskbar button. 
        public const UInt32 FLASHW_ALL = 3; //Flash both the window caption and taskbar button.
        public const UInt32 FLASHW_TIMER = 4; //Flash continuously, until the FLASHW_STOP flag is set.
        public const UInt32 FLASHW_TIMERNOFG = 12; //Flash continuously until the window comes to the foreground. 

        /// <summary>
        /// Holds the single instance once Current has created it.
        /// </summary>
        private static NotifyErrorManager _current;

        private NotifyErrorManager()
        {
        }

        /// <summary>
        /// Defaults to Maximized, and ObserveWindowState never stores Minimized, so restoring a
        /// minimized window in NotifyErrors always yields a visible state.
        /// </summary>
        private WindowState _lastWindowState = WindowState.Maximized;
        /// <summary>
        /// Subscribes to MainWindow.StateChanged, so MainWindow must already be set, and each call
        /// adds another handler. Minimized states are skipped so that the remembered state is one
        /// to restore to; a window already minimized at call time starts from Maximized.
        /// </summary>
        public void ObserveWindowState()
        {
            Application.Current.MainWindow.StateChanged += (s, e) =>
            {
                if (Application.Current.MainWindow.WindowState != WindowState.Minimized)
                {
                    _lastWindowState = Application.Current.MainWindow.WindowState;
                }
            };

            _lastWindowState = Application.Current.MainWindow.WindowState == WindowState.Minimized ? WindowState.Maximized : Application.Current.MainWindow.WindowState;
        }

        /// <summary>
        /// Creates the instance on first access and returns the same one afterwards; the
        /// constructor is private, so this is the only way to obtain one.
        /// </summary>
        public static NotifyErrorManager Current
        {
            get
            {
                NotifyErrorManager errorManager = _current ?? new NotifyErrorManager();
                _current = errorManager;
                return errorManager;
            }
        }

        public bool NotifyErrorSetting
        {
            // Reads and writes AppSettings directly; nothing is cached here.
            get { return AppSettings.Current.NotifyError; }
            set { AppSettings.Current.NotifyError = value; }
        }

        public NotifyErrorType NotifyErrorSettingType
        {
            // The stored int is cast straight to the enum: 0 is Activate, 1 is BlinkTaskBar, and
            // any other value takes the flashing path in NotifyErrors.
            get { return (NotifyErrorType)AppSettings.Current.NotifyErrorType; }
            set { AppSettings.Current.NotifyErrorType = (int)value; }
        }

        public void NotifyErrors(EventType type)
        {
            if (this.NotifyErrorSetting)
            {
                // Recorded only while notification is enabled, so NotifyClearErrors sees the type
                // of the last notification actually shown.
                _lastEventType = type;
                if (this.NotifyErrorSettingType == NotifyErrorType.Activate)
                {
                    Application.Current.MainWindow.Activate();

                    // If the window is minimized, restoring its last state brings it up.
                    // Otherwise, when Activate left another process owning the foreground window,
                    // the state goes to Minimized and back to bring the window forward.
                    if(Application.Current.MainWindow.WindowState != WindowState.Minimized)
                    {
                        int activatedPid;
                        // Compares the foreground window's owning process with this process to
                        // tell whether Activate took effect.
                        GetWindowThreadProcessId(GetForegroundWindow(), out activatedPid);
                        if (activatedPid != System.Diagnostics.Process.GetCurrentProcess().Id)
                        {
                            WindowState keepState = Application.Current.MainWindow.WindowState;
                            Application.Current.MainWindow.WindowState = WindowState.Minimized;
                            Application.Current.MainWindow.WindowState = keepState;
                        }
                    }
                    else
                    {
                        // Restores the remembered non-minimized state, which is Maximized if
                        // ObserveWindowState was never called.
                        Application.Current.MainWindow.WindowState = _lastWindowState;
                    }

                }
                else
                {
                    var handle = new WindowInteropHelper(Application.Current.MainWindow);
                    FLASHWINFO fi = new FLASHWINFO();
                    // cbSize must equal the struct's marshalled size for the native call to accept
                    // it.
                    fi.cbSize = Convert.ToUInt32(Marshal.SizeOf(fi));
                    fi.hwnd = handle.Handle;
                    // FLASHW_ALL | FLASHW_TIMERNOFG is 3 | 12 = 15: the caption and taskbar button
                    // flash until the window reaches the foreground.
                    fi.dwFlags = FLASHW_ALL | FLASHW_TIMERNOFG;
                    fi.uCount = Int32.MaxValue;
                    fi.dwTimeout = 0;

                    FlashWindowEx(ref fi);
                }
            }
        }

        public void NotifyClearErrors()
        {
            if (this.NotifyErrorSetting)
            {
                // Flashing is stopped only in blink mode and only when the last notification came
                // from ErrorList. After AsyncMessage, JobErrorPopup or ErrorJobList, the flash
                // continues until the window reaches the foreground.
                if(NotifyErrorSettingType==NotifyErrorType.BlinkTaskBar && _lastEventType==EventType.ErrorList)
                {
                    var handle = new WindowInteropHelper(Application.Current.MainWindow);
                    FLASHWINFO fi = new FLASHWINFO();
                    fi.cbSize = Convert.ToUInt32(Marshal.SizeOf(fi));
                    fi.hwnd = handle.Handle;
                    fi.dwFlags = FLASHW_STOP;
                    fi.uCount = 0;
                    fi.dwTimeout = 0;

                    FlashWindowEx(ref fi);
                }

            }
        }
    }
}
