/*
 * Writes user operations and timing measurements as log lines and passes some of them on as static
 * events. The operation methods build a window title and a text from a control, a window or a
 * resource key. Each writes its lines through WriteLine, which always sends them to Logger and,
 * once Initialize has created a ServiceLogWriter, also to that writer. Some methods then raise one
 * of the events through NotifyEvent with a typed argument object. The measurement methods come in
 * Start/End pairs that share static flag and timestamp fields, so an End writes a line only after
 * its matching Start. All state is static and shared by every caller in the process.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VELDEVAN.Foundation.Loggings;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using Telerik.Windows.Controls;
using System.Windows.Interactivity;
using Telerik.Windows.Controls.Navigation;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using RadioButton = System.Windows.Controls.RadioButton;
using ComboBox = System.Windows.Controls.ComboBox;
using TabItem = System.Windows.Controls.TabItem;
using TreeViewItem = System.Windows.Controls.TreeViewItem;

namespace VELDEVAN.Foundation
{
    /// <summary>
    /// Operation logger.
    /// </summary>
    public static class OperationLogger
    {
        /// <summary>
        /// OperationEventHandler
        /// </summary>
        /// <param name="e"></param>
        public delegate void OperationEventHandler(OperationEventArgs e);

        /// <summary>
        /// Button click event.
        /// </summary>
        public static event OperationEventHandler ButtonClicked;

        /// <summary>
        /// Menu select event.
        /// </summary>
        public static event OperationEventHandler MenuSelected;

        /// <summary>
        /// Shortcut buttom click event.
        /// </summary>
        public static event OperationEventHandler ShortcutButtonClicked;

        /// <summary>
        /// Side bar sub menu select event.
        /// </summary>
        public static event OperationEventHandler SideBarSubMenuClicked;

        /// <summary>
        /// Child window opened event.
        /// </summary>
        public static event OperationEventHandler ChildWindowOpened;

        /// <summary>
        /// Child window closed event.
        /// </summary>
        public static event OperationEventHandler ChildWindowClosed;

        /// <summary>
        /// Info message displayed event.
        /// </summary>
        public static event OperationEventHandler InfoMessageDisplayed;

        /// <summary>
        /// Warn message displayed event.
        /// </summary>
        public static event OperationEventHandler WarnMessageDisplayed;

        /// <summary>
        /// Error message displayed event.
        /// </summary>
        public static event OperationEventHandler ErrorMessageDisplayed;

        #region Envet Class Definition
        /// <summary>
        /// Event arguments of generic operation.
        /// </summary>
        public class OperationEventArgs
        {
            /// <summary>
            /// Window title.
            /// </summary>
            public string Window { get; set; }

        }

        /// <summary>
        /// Event arguments of generic button click operation.
        /// </summary>
        public class ButtonClickOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Button name.
            /// </summary>
            public string ButtonName { get; set; }

        }

        /// <summary>
        /// Event arguments of navigation bar button click operation.
        /// </summary>
        public class NavBarButtonClickOperationEventArgs : ButtonClickOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of shortcut button click operation.
        /// </summary>
        public class ShortcutButtonClickOperationEventArgs : ButtonClickOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of menu select operation.
        /// </summary>
        public class MenuSelectOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Menu name.
            /// </summary>
            public string MenuName { get; set; }

        }

        /// <summary>
        /// Event arguments of generic child window operation.
        /// </summary>
        public class ChildWindowOperationEventArgs : OperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of child window open operation.
        /// </summary>
        public class ChildWindowOpenOperationEventArgs : ChildWindowOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of child window close operation.
        /// </summary>
        public class ChildWindowCloseOperationEventArgs : ChildWindowOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of generic message display.
        /// </summary>
        public class MessageDisplayOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Displayed message.
            /// </summary>
            public string Message { get; set; }

        }

        /// <summary>
        /// Event arguments of info message display.
        /// </summary>
        public class InfoMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of warning message display.
        /// </summary>
        public class WarnMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }

        /// <summary>
        /// Event arguments of error message dialog display.
        /// </summary>
        public class ErrorMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs
        {
        }
        #endregion

        /// <summary>
        /// Stays null until Initialize runs, and while it is null WriteLine sends lines only to
        /// Logger. Calling Initialize again replaces the writer with a new instance.
        /// </summary>
        private static ServiceLogWriter _svcLogWriter;
        public static void Initialize()
        {
            _svcLogWriter = new ServiceLogWriter();
        }

        #region Logging methods

        /// <summary>
        /// Write line.
        /// </summary>
        /// <param name="msgText"></param>
        /// <param name="args"></param>
        private static void WriteLine( string msgText, params object[] args )
        {
            // Logger gets the format and the arguments unformatted. For the service writer,
            // string.Format is applied here, so after Initialize a placeholder index beyond args
            // throws FormatException.
            Logger.Info( msgText, args );

            if ( _svcLogWriter != null )
            {
                // The timestamp is taken per line at write time. The line is passed at INFO level
                // with two empty string arguments.
                DateTime nowTime = DateTime.Now.ToLocalTime();
                String opeation = string.Format(msgText, args);
                _svcLogWriter.WriteLine(nowTime, LoggingLevel.INFO, "", "", opeation);
            }
        }

        /// <summary>
        /// Notify event.
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="evtArgs"></param>
        private static void NotifyEvent( OperationEventHandler handler, OperationEventArgs evtArgs )
        {
            // handler is the event's delegate value as read at the call site, so an unsubscribe
            // between this check and the call cannot make it null here. With no subscribers,
            // nothing happens.
            if ( handler != null )
            {
                handler( evtArgs );
            }
        }

        #endregion

        #region Logging of state changed of application

        /// <summary>
        /// Log client start.
        /// </summary>
        public static void OnClientStart()
        {
            // Writes three lines in a fixed order: platform and runtime first, then culture and
            // time zone, then hardware and user name. All values are read from
            // SystemState.ConnectionState and Environment at call time.
            WriteLine( "client start: platform={0} type={1} 64bit={2} wpf={3} detail='{4}' clrVer='{5}'"
                , SystemState.ConnectionState.ConnectionPlatform
                , SystemState.ConnectionState.ConnectionType
                , SystemState.ConnectionState.Is64bit
                , VELDEVAN.Portability.Application.IsWpf
                , SystemState.ConnectionState.PlatformDetail
                , Environment.Version.ToString()
                );

            WriteLine( "client start: culture='{0}' uiCulture='{1}' timeZone='{2}'"
                , SystemState.ConnectionState.ConnectionCulture
                , SystemState.ConnectionState.ConnectionUICulture
                , SystemState.ConnectionState.ConnectionTimeZone.ToString()
                );

            WriteLine( "client start: cpuName='{0}' cpuMaxClock ='{1}' cpuNum='{2}' memSize='{3}' userName='{4}'"
                , SystemState.ConnectionState.ConnectionCpuName
                , SystemState.ConnectionState.ConnectionCpuMaxClockSpeed
                , SystemState.ConnectionState.ConnectionProcessorCount
                , SystemState.ConnectionState.ConnectionMemSize
                , Environment.UserName
                );

        }

        /// <summary>
        /// Log client exit.
        /// </summary>
        public static void OnClientExit()
        {
            WriteLine("client exit");
        }

        /// <summary>
        /// Writes the caller's label followed by window position, window size and screen size.
        /// string.Format uses the current culture for the doubles, so 1024.5 may appear as 1024,5.
        /// </summary>
        public static void OnStateChanged(string sMsg, double dx, double dy, double dw, double dh, double dsw, double dsh)
        {
            WriteLine("{0} Left = |{1}|, Top = |{2}|, Width = |{3}|, Height = |{4}|, Screen-Width = |{5}|, Screen-Height = |{6}|", sMsg,
                                                                                                                                 dx,
                                                                                                                                 dy,
                                                                                                                                 dw,
                                                                                                                                 dh,
                                                                                                                                 dsw,
                                                                                                                                 dsh);
        }
        #endregion

        #region Logging of operation events

        public static void OnButtonClicked( Button target )
        {
            // A null control writes nothing and raises nothing. The other control handlers below
            // share this guard.
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            WriteLine(
                "{0}: button '{1}' clicked: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );

            // A button with no message text, or only whitespace, is still logged above but raises
            // no ButtonClicked event.
            if (String.IsNullOrWhiteSpace(bmsg.GetMessageText())) return;

            //Event Call
            ButtonClickOperationEventArgs args = new ButtonClickOperationEventArgs();
            // CR and LF are removed so the name is a single line: Save, CR, LF, All gives SaveAll.
            // The log line written above keeps the line breaks.
            args.ButtonName = bmsg.GetMessageText().Replace("\r", "").Replace("\n", "");
            args.Window = window;
            NotifyEvent(ButtonClicked, args);
        }
        public static void OnToggleButtonClicked( VELDEVAN.Portability.Controls.ToggleButton target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            // Writes a log line only and raises no event. True gives the selected line, while
            // false and the indeterminate null state both fall through to the unselected line.
            if ( target.IsChecked.HasValue )
            {
                if ( target.IsChecked.Value )
                {
                    WriteLine(
                        "{0}: togglebutton '{1}' selected: {2} ({3})"
                        , window
                        , target.Name
                        , bmsg.GetMessageText()
                        , bmsg.GetMessageID()
                        );
                    return; // skip to log "unselect" here.
                }
            }

            WriteLine(
                "{0}: togglebutton '{1}' unselected: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );

        }

        /// <summary>
        /// Unlike OnButtonClicked, MenuSelected is raised even when the message text is empty, and
        /// MenuName keeps any line breaks.
        /// </summary>
        public static void OnMenuItemSelected( RadMenuItem target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            WriteLine(
                "{0}: menu '{1}' selected: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );

            //Event Call
            MenuSelectOperationEventArgs args = new MenuSelectOperationEventArgs();
            args.MenuName = bmsg.GetMessageText();
            args.Window   = window;
            NotifyEvent(MenuSelected, args);
        }

        /// <summary>
        /// Subscribers see a mega menu button click as ShortcutButtonClicked, not ButtonClicked,
        /// and the message text reaches them unstripped.
        /// </summary>
        public static void OnMegaMenuButtonClicked( MegaMenuButton target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            WriteLine(
                "{0}: megamenubutton '{1}' selected: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );

            //Event Call
            ShortcutButtonClickOperationEventArgs args = new ShortcutButtonClickOperationEventArgs();
            args.ButtonName = bmsg.GetMessageText();
            args.Window = window;
            NotifyEvent(ShortcutButtonClicked, args);
        }

        public static void OnMegaMenuRadioButtonClicked( MegaMenuRadioButton target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            // IsChecked is a plain bool here. Only the checked state writes a line and raises
            // ShortcutButtonClicked, so unchecking produces neither.
            if( target.IsChecked )
            {
                WriteLine(
                    "{0}: megamenuradio '{1}' selected: {2} ({3})"
                    , window
                    , target.Name
                    , bmsg.GetMessageText()
                    , bmsg.GetMessageID()
                    );

                //Event Call
                ShortcutButtonClickOperationEventArgs args = new ShortcutButtonClickOperationEventArgs();
                args.ButtonName = bmsg.GetMessageText();
                args.Window = window;
                NotifyEvent(ShortcutButtonClicked, args);
            }
        }

        /// <summary>
        /// strName is a resource key, and its ApplicationStrings text is used as the window, the
        /// name and the text alike. The sidebar sub menu view is recognised by comparing the
        /// sender's ToString text, which is the full type name unless that type overrides ToString.
        /// A null sender, or any other sender, takes the shortcut branch.
        /// </summary>
        public static void OnShortcutButtonClicked(object sender,string strName)
        {
            string msg = ApplicationStrings.ResourceManager.GetString(strName);
            if (sender != null && (sender.ToString() == "VELDEVAN.Main.Root.Views.SideBarSubMenuView"))
            {
                // A sub menu selection raises SideBarSubMenuClicked with the looked-up text left
                // unchanged.
                WriteLine("{0}: SideBar SubMenu '{1}' selected: {2} ", msg,
                                                                       msg,
                                                                       msg
                    );

                //Event Call
                ShortcutButtonClickOperationEventArgs args = new ShortcutButtonClickOperationEventArgs();
                args.ButtonName = msg;
                args.Window = msg;
                NotifyEvent(SideBarSubMenuClicked, args);
            }
            else
            {
                // The resource key itself is added as the fourth value. Only ButtonName has its
                // line breaks removed; Window keeps the raw text.
                WriteLine(
                    "{0}: Shortcut Button '{1}' selected: {2} {3}"
                    , msg
                    , msg
                    , msg
                    , strName
                );

                //Event Call
                ShortcutButtonClickOperationEventArgs args = new ShortcutButtonClickOperationEventArgs();
                args.ButtonName = msg.Replace("\r", "").Replace("\n", "");
                args.Window = msg;
                NotifyEvent(ShortcutButtonClicked, args);
            }
        }

        /// <summary>
        /// Uses the same lookup and event as the sidebar sub menu branch of OnShortcutButtonClicked
        /// but has no sender check, so every call raises SideBarSubMenuClicked.
        /// </summary>
        public static void OnSidebarButtonClicked(string strName)
        {
            string msg = ApplicationStrings.ResourceManager.GetString(strName);
            WriteLine("{0}: SideBar '{1}' selected: {2} ", msg,
                                                           msg,
                                                           msg
                );

            //Event Call
            ShortcutButtonClickOperationEventArgs args = new ShortcutButtonClickOperationEventArgs();
            args.ButtonName = msg;
            args.Window = msg;
            NotifyEvent(SideBarSubMenuClicked, args);
        }

        /// <summary>
        /// Writes a log line only; no event is raised for check boxes.
        /// </summary>
        public static void OnCheckBoxClicked( CheckBox target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            // IsChecked is a nullable bool; the indeterminate state (null) of a three-state box is
            // logged as unselected, as in OnToggleButtonClicked.
            if ( target.IsChecked.HasValue && target.IsChecked.Value )
            {
                WriteLine(
                    "{0}: checkbox '{1}' selected: {2} ({3})"
                    , window
                    , target.Name
                    , bmsg.GetMessageText()
                    , bmsg.GetMessageID()
                    );
            }
            else
            {
                WriteLine(
                    "{0}: checkbox '{1}' unselected: {2} ({3})"
                    , window
                    , target.Name
                    , bmsg.GetMessageText()
                    , bmsg.GetMessageID()
                    );
            }

        }

        /// <summary>
        /// Writes a log line only and raises no event. Whether the selected or the unselected line
        /// is written follows IsChecked.
        /// </summary>
        public static void OnRadioButtonClicked( RadioButton target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            if ( target.IsChecked.Value )
            {
                WriteLine(
                    "{0}: radiobutton '{1}' selected: {2} ({3})"
                    , window
                    , target.Name
                    , bmsg.GetMessageText()
                    , bmsg.GetMessageID()
                    );
            }
            else
            {
                WriteLine(
                    "{0}: radiobutton '{1}' unselected: {2} ({3})"
                    , window
                    , target.Name
                    , bmsg.GetMessageText()
                    , bmsg.GetMessageID()
                    );
            }
        }

        /// <summary>
        /// There are two paths. When the selection is a ComboBoxItem, the text and ID come from a
        /// BindingMessage of that item, while the window title comes from the combo box. For any
        /// other item, such as a bound data object, its ToString text is logged with no ID. No
        /// selection writes nothing, and neither path raises an event.
        /// </summary>
        public static void OnComboBoxSelected( ComboBox target )
        {
            if ( target == null ) return;

            ComboBoxItem selection = target.SelectedItem as ComboBoxItem;
            if ( selection == null )
            {
                if ( target.SelectedItem == null ) return;

                BindingMessage bmsg0 = new BindingMessage( target );
                string window0 = bmsg0.GetWindowTitleText();

                WriteLine(
                    "{0}: combobox '{1}' selected: {2}"
                    , window0
                    , target.Name
                    , target.SelectedItem.ToString()
                    );
                return;
            }

            BindingMessage bmsg  = new BindingMessage( target );
            string         window = bmsg.GetWindowTitleText();
            // A second BindingMessage is needed because the title belongs to the combo box, while
            // the text and ID belong to the selected item.
            BindingMessage bmsg1 = new BindingMessage( selection );

            WriteLine(
                "{0}: combobox '{1}' selected: {2} ({3})"
                , window
                , target.Name
                , bmsg1.GetMessageText()
                , bmsg1.GetMessageID()
                );
        }


        /// <summary>
        /// A tab selection is logged only and raises no event.
        /// </summary>
        public static void OnTabItemSelected( TabItem target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            WriteLine(
                "{0}: tab '{1}' selected: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );
        }


        /// <summary>
        /// A tree item selection is logged only and raises no event.
        /// </summary>
        public static void OnTreeItemSelected( TreeViewItem target )
        {
            if ( target == null ) return;

            BindingMessage bmsg = new BindingMessage( target );
            string window = bmsg.GetWindowTitleText();

            WriteLine(
                "{0}: tree '{1}' selected: {2} ({3})"
                , window
                , target.Name
                , bmsg.GetMessageText()
                , bmsg.GetMessageID()
                );
        }


        /// <summary>
        /// A child window's title is read from Title directly instead of through a BindingMessage.
        /// The same string is both logged and passed on as Window.
        /// </summary>
        public static void OnChildWindowOpened( ChildWindow target )
        {
            if ( target == null ) return;
            string window = target.Title;

            WriteLine( "{0}: window opened", window );

            //Event Call
            ChildWindowOpenOperationEventArgs args = new ChildWindowOpenOperationEventArgs();
            args.Window = window;
            NotifyEvent(ChildWindowOpened, args);
        }


        /// <summary>
        /// Mirrors OnChildWindowOpened but raises ChildWindowClosed.
        /// </summary>
        public static void OnChildWindowClosed( ChildWindow target )
        {
            if ( target == null ) return;
            string window = target.Title;

            WriteLine( "{0}: window closed", window );

            //Event Call
            ChildWindowCloseOperationEventArgs args = new ChildWindowCloseOperationEventArgs();
            args.Window = window;
            NotifyEvent(ChildWindowClosed, args);
        }


        /// <summary>
        /// msgID appears only in the log line; subscribers get the window title and the message
        /// text but no ID.
        /// </summary>
        public static void OnInfoMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null ) return;
            string window = target.Title;

            WriteLine(
                "{0}: info message displayed: {1} ({2})"
                , window
                , message
                , msgID
                );

            //Event Call
            InfoMessageDisplayOperationEventArgs args = new InfoMessageDisplayOperationEventArgs();
            args.Message = message;
            args.Window  = window;
            NotifyEvent(InfoMessageDisplayed, args);
        }


        /// <summary>
        /// Although this reports a warning, the line is written at INFO level like every other line
        /// here, because WriteLine always uses Logger.Info and LoggingLevel.INFO.
        /// </summary>
        public static void OnWarnMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null ) return;
            string window = target.Title;

            WriteLine(
                "{0}: warn message displayed: {1} ({2})"
                , window
                , message
                , msgID
                );

            //Event Call
            WarnMessageDisplayOperationEventArgs args = new WarnMessageDisplayOperationEventArgs();
            args.Message = message;
            args.Window  = window;
            NotifyEvent(WarnMessageDisplayed, args);
        }


        /// <summary>
        /// Like the warning variant, this line is written at INFO level. Only the
        /// ErrorMessageDisplayed event marks it as an error.
        /// </summary>
        public static void OnErrorMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null ) return;
            string window = target.Title;

            WriteLine(
                "{0}: error message displayed: {1} ({2})"
                , window
                , message
                , msgID
                );

            //Event Call
            ErrorMessageDisplayOperationEventArgs args = new ErrorMessageDisplayOperationEventArgs();
            args.Message = message;
            args.Window  = window;
            NotifyEvent(ErrorMessageDisplayed, args);
        }
        #endregion

        #region Logging of shell-ipc event

        /// <summary>
        /// Log shell-ipc event.
        /// </summary>
        /// <param name="event_name">Event name</param>
        /// <param name="event_result">Event value</param>
        public static void OnClientEventReceived( string event_name, string event_result )
        {
            // Writes a log line only; no event is raised for shell events.
            WriteLine( "Receive Event:{0}, value:{1}", event_name, event_result );
        }

        #endregion

        #region Logging of measurement

        /// <summary>
        /// Returns the milliseconds elapsed since dtStart. A TimeSpan has 10,000 ticks per
        /// millisecond and the integer division truncates, so 1,234,567 ticks gives 123 ms.
        /// </summary>
        private static long MeasureTimeSpan( DateTime dtStart )
        {
            TimeSpan span = DateTime.Now.Subtract( dtStart );     

            return span.Ticks / 10000;
        }

        /// <summary>
        /// Each measured operation keeps a flag that marks a Start still waiting for its End, plus
        /// the DateTime of that Start. The imposer start keeps two extra flags because it needs two
        /// separate End calls before it writes a line.
        /// </summary>
        private static bool _on_imposer_start                = false;
        private static bool _on_imposer_start_end_layout     = false;
        private static bool _on_imposer_start_end_preview    = false;
        private static DateTime _dtOnImposerStart;
        private static bool _on_imposer_setting_update = false;
        private static DateTime _dtOnImposerSettingUpdate;
        private static bool _on_imposer_page_edit_update    = false;
        private static DateTime _dtOnImposerPageEditUpdate;
        private static bool _on_imposer_finish_preview_start = false;
        private static DateTime _dtOnImposerFinishPreviewStart;

        /// <summary>
        /// Restarts the measurement even if one is already pending. Both end flags are cleared so
        /// that ends reported for an earlier start do not count.
        /// </summary>
        public static void OnImposerStart_Start()
        {
            _dtOnImposerStart = DateTime.Now;
            _on_imposer_start = true;
            _on_imposer_start_end_layout  = false;
            _on_imposer_start_end_preview = false;
        }
        /// <summary>
        /// Ignored unless a start is pending. Otherwise it marks the layout end and checks whether
        /// the preview end has arrived too.
        /// </summary>
        public static void OnImposerStart_End_Layout()
        {
            if (_on_imposer_start)
            {
                _on_imposer_start_end_layout = true;
                OnImposerStart_End_Impl();
            }
        }
        /// <summary>
        /// Ignored unless a start is pending. Otherwise it marks the preview end and checks whether
        /// the layout end has arrived too.
        /// </summary>
        public static void OnImposerStart_End_Preview()
        {
            if (_on_imposer_start)
            {
                _on_imposer_start_end_preview = true;
                OnImposerStart_End_Impl();
            }
        }
        /// <summary>
        /// Writes a line only when both ends have arrived, in either order, then clears all three
        /// flags so later ends are ignored until the next start. Example: start at 0 ms, a preview
        /// end at 120 ms writes nothing, and a layout end at 300 ms writes 300.
        /// </summary>
        private static void OnImposerStart_End_Impl()
        {
            if (_on_imposer_start && _on_imposer_start_end_layout && _on_imposer_start_end_preview)
            {
                WriteLine("Imposer Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerStart));
 
                _on_imposer_start = false;
                _on_imposer_start_end_layout = false;
                _on_imposer_start_end_preview = false;
            }
        }

        /// <summary>
        /// Records the start time and sets the pending flag. Calling Start again before End
        /// restarts the timer from the new time.
        /// </summary>
        public static void OnImposerSettingUpdate_Start()
        {
            _dtOnImposerSettingUpdate = DateTime.Now;
            _on_imposer_setting_update = true;
        }
        /// <summary>
        /// Writes a line only for a pending Start, then clears the flag, so a second End, or an End
        /// with no Start, writes nothing.
        /// </summary>
        public static void OnImposerSettingUpdate_End()
        {
            if (_on_imposer_setting_update)
            {
                WriteLine("Imposer Setting Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerSettingUpdate));

                _on_imposer_setting_update = false;
            }
        }

        /// <summary>
        /// Same scheme as the setting update: Start records the time and marks the measurement
        /// pending.
        /// </summary>
        public static void OnImposerPageEditUpdate_Start()
        {         
            _dtOnImposerPageEditUpdate = DateTime.Now;
            _on_imposer_page_edit_update = true;
        }
        /// <summary>
        /// Writes the elapsed time once per Start and then clears the pending flag.
        /// </summary>
        public static void OnImposerPageEditUpdate_End()
        {
            if (_on_imposer_page_edit_update)
            {
                WriteLine("Imposer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerPageEditUpdate));

                _on_imposer_page_edit_update = false;
            }
        }

        /// <summary>
        /// Records the time and sets the flag; a repeated Start restarts the timer.
        /// </summary>
        public static void OnImposerFinishPreviewStart_Start()
        {
            _dtOnImposerFinishPreviewStart = DateTime.Now;
            _on_imposer_finish_preview_start = true;
        }
        /// <summary>
        /// Writes a line only after a matching Start, then clears the flag.
        /// </summary>
        public static void OnImposerFinishPreviewStart_End()
        {
            if (_on_imposer_finish_preview_start)
            {
                WriteLine("Imposer Finish Preview Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerFinishPreviewStart));

                _on_imposer_finish_preview_start = false;
            }
        }

        /// <summary>
        /// Uses the same Start/End scheme as the imposer measurements, with one pending flag and
        /// one start time per operation.
        /// </summary>
        private static bool _on_sequencer_job_edit_update = false;
        private static DateTime _dtOnSequencerJobEditUpdate;
        private static bool _on_sequencer_page_edit_update    = false;
        private static DateTime _dtOnSequencerPageEditUpdate;
        private static bool _on_sequencer_job_import_edit_update    = false;
        private static DateTime _dtOnSequencerJobImportEditUpdate;

        /// <summary>
        /// Records the start time and marks the measurement pending; a repeated call restarts the
        /// timer.
        /// </summary>
        public static void OnSequencerJobEditUpdate_Start()
        {
            _dtOnSequencerJobEditUpdate = DateTime.Now;
            _on_sequencer_job_edit_update = true;
        }
        /// <summary>
        /// Writes a line only when a Start is pending, then clears the flag.
        /// </summary>
        public static void OnSequencerJobEditUpdate_End()
        {
            if (_on_sequencer_job_edit_update)
            {
                WriteLine("Sequencer Job Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobEditUpdate));

                _on_sequencer_job_edit_update = false;
            }
        }
        /// <summary>
        /// Records the start time and marks the measurement pending.
        /// </summary>
        public static void OnSequencerPageEditUpdate_Start()
        {         
            _dtOnSequencerPageEditUpdate = DateTime.Now;
            _on_sequencer_page_edit_update = true;
        }
        /// <summary>
        /// Writes the elapsed time once, then clears the flag so an extra End is ignored.
        /// </summary>
        public static void OnSequencerPageEditUpdate_End()
        {
            if (_on_sequencer_page_edit_update)
            {
                WriteLine("Sequencer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerPageEditUpdate));

                _on_sequencer_page_edit_update = false;
            }
        }
        /// <summary>
        /// Records the start time and marks the measurement pending.
        /// </summary>
        public static void OnSequencerJobImportEditUpdate_Start()
        {
            _dtOnSequencerJobImportEditUpdate = DateTime.Now;
            _on_sequencer_job_import_edit_update = true;
        }
        /// <summary>
        /// Writes a line only after a matching Start, then clears the flag.
        /// </summary>
        public static void OnSequencerJobImportEditUpdate_End()
        {
            if (_on_sequencer_job_import_edit_update)
            {
                WriteLine("Sequencer Job Edit Import Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobImportEditUpdate));

                _on_sequencer_job_import_edit_update = false;
            }
        }

        #endregion
    }
}
