using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Loggings;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Foundation
{
    /// <summary>
    /// Service logging functionality.
    /// </summary>
    public static class OperationLogger
    {
        #region Composite Member

        /// <summary>
        /// Service log writer.
        /// </summary>
        private static ServiceLogWriter _svcLogWriter = null;

        /// <summary>
        /// Represents parameter that represents dummy button name.
        /// </summary>
        private const string DUMMY_BUTTON_NAME = "---";

        /// <summary>
        /// Represents event handler of operation event.
        /// </summary>
        /// <param name="e">
        /// Corresponding operation event arg.
        /// </param>
        public delegate void OperationEventHandler( OperationEventArgs e );

        /// <summary>
        /// Base class of operation event arg.
        /// </summary>
        public class OperationEventArgs
        {
            /// <summary>
            /// Gets and sets corresponding window name.
            /// </summary>
            public string Window { get; set; }
        }

        /// <summary>
        /// Class of button click operation event arg.
        /// </summary>
        public class ButtonClickOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Gets and sets corresponding button name.
            /// </summary>
            public string ButtonName { get; set; }
        }

        /// <summary>
        /// Class of navigation bar button click operation event arg.
        /// </summary>
        public class NavBarButtonClickOperationEventArgs : ButtonClickOperationEventArgs { }

        /// <summary>
        /// Class of shortcut button click operation event arg.
        /// </summary>
        public class ShortcutButtonClickOperationEventArgs : ButtonClickOperationEventArgs { }

        /// <summary>
        /// Class of menu select click operation event arg.
        /// </summary>
        public class MenuSelectOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Gets and sets corresponding menu name.
            /// </summary>
            public string MenuName { get; set; }
        }

        /// <summary>
        /// Class of child window operation event arg.
        /// </summary>
        public class ChildWindowOperationEventArgs : OperationEventArgs { }

        /// <summary>
        /// Class of child window open operation event arg.
        /// </summary>
        public class ChildWindowOpenOperationEventArgs : ChildWindowOperationEventArgs { }

        /// <summary>
        /// Class of child window close operation event arg.
        /// </summary>
        public class ChildWindowCloseOperationEventArgs : ChildWindowOperationEventArgs { }

        /// <summary>
        /// Class of message display operation event arg.
        /// </summary>
        public class MessageDisplayOperationEventArgs : OperationEventArgs
        {
            /// <summary>
            /// Gets and sets corresponding message.
            /// </summary>
            public string Message { get; set; }
        }

        /// <summary>
        /// Class of info message display operation event arg.
        /// </summary>
        public class InfoMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs { }

        /// <summary>
        /// Class of warn message display operation event arg.
        /// </summary>
        public class WarnMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs { }

        /// <summary>
        /// Class of error message display operation event arg.
        /// </summary>
        public class ErrorMessageDisplayOperationEventArgs : MessageDisplayOperationEventArgs { }

        /// <summary>
        /// Occurs when button is clicked.
        /// </summary>
        public static event OperationEventHandler ButtonClicked;
        /// <summary>
        /// Occurs when menu is selected.
        /// </summary>
        public static event OperationEventHandler MenuSelected;
        /// <summary>
        /// Occurs when shortcut button is clicked.
        /// </summary>
        public static event OperationEventHandler ShortcutButtonClicked;
        /// <summary>
        /// Occurs when sidebar submenu is clicked.
        /// </summary>
        public static event OperationEventHandler SideBarSubMenuClicked;
        /// <summary>
        /// Occurs when child window is opened.
        /// </summary>
        public static event OperationEventHandler ChildWindowOpened;
        /// <summary>
        /// Occurs when child window is closed.
        /// </summary>
        public static event OperationEventHandler ChildWindowClosed;
        /// <summary>
        /// Occurs when info message is displayed.
        /// </summary>
        public static event OperationEventHandler InfoMessageDisplayed;
        /// <summary>
        /// Occurs when warn message is displayed.
        /// </summary>
        public static event OperationEventHandler WarnMessageDisplayed;
        /// <summary>
        /// Occurs when error message is displayed.
        /// </summary>
        public static event OperationEventHandler ErrorMessageDisplayed;

        /// <summary>
        /// Initializes operation logger.
        /// </summary>
        public static void Initialize()
        {
            // Until this runs, WriteLine still sends every entry to Logger but skips the service
            // log, so entries written before initialization never reach it.
            _svcLogWriter = new ServiceLogWriter();
        }

        /// <summary>
        /// Imposer start timing is finished by two separate signals, layout done and preview done;
        /// both flags below must be set before the elapsed time is logged.
        /// </summary>
        private static bool _on_imposer_start = false;
        private static bool _on_imposer_start_end_layout = false;
        private static bool _on_imposer_start_end_preview = false;
        private static DateTime _dtOnImposerStart;

        /// <summary>
        /// Each remaining flag and timestamp pair follows one rule: a _Start call records the time
        /// and sets the flag, and only a matching _End call while the flag is set writes the
        /// elapsed time and clears it.
        /// </summary>
        private static bool _on_imposer_setting_update = false;
        private static DateTime _dtOnImposerSettingUpdate;

        private static bool _on_imposer_page_edit_update = false;
        private static DateTime _dtOnImposerPageEditUpdate;

        private static bool _on_imposer_finish_preview_start = false;
        private static DateTime _dtOnImposerFinishPreviewStart;

        private static bool _on_sequencer_job_edit_update = false;
        private static DateTime _dtOnSequencerJobEditUpdate;

        private static bool _on_sequencer_page_edit_update = false;
        private static DateTime _dtOnSequencerPageEditUpdate;

        private static bool _on_sequencer_job_import_edit_update = false;
        private static DateTime _dtOnSequencerJobImportEditUpdate;

        /// <summary>
        /// Writes log with time.
        /// </summary>
        /// <param name="msgText">
        /// A log message.
        /// </param>
        private static void WriteLine( string msgText, params object[] args )
        {
            // The raw format string and arguments go to Logger, while the service log gets the
            // formatted text, so a format error in msgText would throw here before either write
            // completes.
            Logger.Info( msgText, args );

            if ( _svcLogWriter != null )
            {
                // ToLocalTime on a value from DateTime.Now leaves it unchanged because its Kind is
                // already Local.
                var dateNow = DateTime.Now.ToLocalTime();
                var message = string.Format( msgText, args );
                _svcLogWriter.WriteLine( dateNow, LoggingLevel.INFO, string.Empty, string.Empty, message );
            }
        }

        /// <summary>
        /// Notifies occurence of operation event.
        /// </summary>
        /// <param name="handler">
        /// The event handler.
        /// </param>
        /// <param name="evtArgs">
        /// The event arg.
        /// </param>
        private static void NotifyEvent( OperationEventHandler handler, OperationEventArgs evtArgs )
        {
            // A null handler means no listener is subscribed, and invoking it would throw.
            if ( handler != null )
            {
                handler( evtArgs );
            }
        }

        #endregion

        #region IMPL - Event Handlers

        /// <summary>
        /// Occures when the client application started.
        /// </summary>
        public static void OnClientStart()
        {
            // Client start is split across three log entries, each covering environment, locale
            // and hardware details, rather than one very long line.
            WriteLine( "client start: platform={0} type={1} 64bit={2} wpf={3} detail='{4}' clrVer='{5}'",
                        SystemState.ConnectionState.ConnectionPlatform,
                        SystemState.ConnectionState.ConnectionType,
                        SystemState.ConnectionState.Is64bit,
                        Portability.Application.IsWpf,
                        SystemState.ConnectionState.PlatformDetail,
                        Environment.Version.ToString() );

            WriteLine( "client start: culture='{0}' uiCulture='{1}' timeZone='{2}'",
                        SystemState.ConnectionState.ConnectionCulture,
                        SystemState.ConnectionState.ConnectionUICulture,
                        SystemState.ConnectionState.ConnectionTimeZone.ToString() );

            WriteLine("client start: cpuName='{0}' cpuMaxClock ='{1}' cpuNum='{2}' memSize='{3}' userName='{4}'",
                        SystemState.ConnectionState.ConnectionCpuName,
                        SystemState.ConnectionState.ConnectionCpuMaxClockSpeed,
						SystemState.ConnectionState.ConnectionProcessorCount,
                        SystemState.ConnectionState.ConnectionMemSize, 
                        Environment.UserName);
        }

        /// <summary>
        /// Occures when the client application exited.
        /// </summary>
        public static void OnClientExit()
        {
            WriteLine( "client exit" );
        }

        /// <summary>
        /// Occurs when minimize button of main window is clicked.
        /// </summary>
        public static void OnClienMinimize()
        {
            WriteLine( "client minimize" );
        }

        /// <summary>
        /// Occurs when button is clicked.
        /// </summary>
        /// <param name="target">
        /// Clicked button.
        /// </param>
        public static void OnButtonClicked( Button target )
        {
            // Every handler that takes a control returns silently on null and then neither logs
            // nor raises an event.
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            WriteLine( "{0}: button '{1}' clicked: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );

            // A button with no message text is still reported to listeners under the placeholder
            // name, except buttons inside a PageIndicator, which are logged here but never raised
            // as events.
            if ( string.IsNullOrWhiteSpace( message.GetMessageText() ) )
            {
                if ( VisualTreeHelper.FindParent<PageIndicator>( target ) != null )
                {
                    return;
                }
                var evtArgs = new ButtonClickOperationEventArgs { ButtonName = DUMMY_BUTTON_NAME, Window = windowTitle };
                NotifyEvent( ButtonClicked, evtArgs );
                return;
            }
            var boevtArgse = new ButtonClickOperationEventArgs { ButtonName = message.GetMessageText(), Window = windowTitle };
            NotifyEvent( ButtonClicked, boevtArgse );
        }

        /// <summary>
        /// Occurs when tooggle button is clicked.
        /// </summary>
        /// <param name="target">
        /// Clicked button.
        /// </param>
        public static void OnToggleButtonClicked( ToggleButton target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            // IsChecked is a nullable bool; the indeterminate state (null) is logged as
            // unselected.
            if ( target.IsChecked.HasValue && target.IsChecked.Value )
            {
                WriteLine( "{0}: togglebutton '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
            else
            {
                WriteLine( "{0}: togglebutton '{1}' unselected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
        }

        /// <summary>
        /// Occurs when menu item is selected.
        /// </summary>
        /// <param name="target">
        /// Selected item.
        /// </param>
        public static void OnMenuItemSelected( RadMenuItem target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            WriteLine( "{0}: menu '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );

            var evtArgs = new MenuSelectOperationEventArgs { MenuName = message.GetMessageText(), Window = windowTitle };
            NotifyEvent( MenuSelected, evtArgs );
        }

        /// <summary>
        /// Occurs when shortcut button is clicked.
        /// </summary>
        /// <param name="target">
        /// Clicked button.
        /// </param>
        public static void OnMegaMenuButtonClicked( MegaMenuButton target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            WriteLine( "{0}: megamenubutton '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );

            var evtArgs = new ShortcutButtonClickOperationEventArgs { ButtonName = message.GetMessageText(), Window = windowTitle };
            NotifyEvent( ShortcutButtonClicked, evtArgs );
        }

        /// <summary>
        /// Occurs when megamenu radiobutton is changed.
        /// </summary>
        public static void OnMegaMenuRadioButtonClicked( MegaMenuRadioButton target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();

            // Only the selection of a radio button is logged and raised; the change that unchecks
            // the previous one is dropped so each choice is reported once.
            if ( target.IsChecked )
            {
                WriteLine( "{0}: megamenuradio '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );

                var evtArgs = new ShortcutButtonClickOperationEventArgs { ButtonName = message.GetMessageText(), Window = windowTitle };
                NotifyEvent( ShortcutButtonClicked, evtArgs );
            }
        }
        /// <summary>
        /// Occurs when side bar submenu is updated.
        /// </summary>
        /// <param name="sender">
        /// Sender ViewModel.
        /// </param>
        public static void OnShortcutButtonClicked( object sender, string strName )
        {
            // strName is a resource key, and its localized text stands in for both the button name
            // and the window name in the log and the event.
            string strLocalizedName = ApplicationStrings.ResourceManager.GetString( strName );

            // Side bar submenu clicks are told apart by the sender's ToString result matching a
            // full type name, so renaming or moving that view class sends those clicks to
            // ShortcutButtonClicked instead.
            if ( sender != null && sender.ToString() == "TalviTec.PPSP.Main.Root.Views.SideBarSubMenuView" )
            {
                WriteLine( "{0}: SideBar SubMenu '{1}' selected: {2} ", strLocalizedName, strLocalizedName, strLocalizedName );
                var evtArgs = new ShortcutButtonClickOperationEventArgs { ButtonName = strLocalizedName, Window = strLocalizedName };
                NotifyEvent( SideBarSubMenuClicked, evtArgs );
            }
            else
            {
                WriteLine( "{0}: Shortcut Button '{1}' selected: {2} {3}", strLocalizedName, strLocalizedName, strLocalizedName, strName );
                var evtArgs = new ShortcutButtonClickOperationEventArgs { ButtonName = strLocalizedName, Window = strLocalizedName };
                NotifyEvent( ShortcutButtonClicked, evtArgs );
            }
        }

        /// <summary>
        /// Occurs when sidebar button is updated.
        /// </summary>
        /// <param name="strName">
        /// The string.
        /// </param>
        public static void OnSidebarButtonClicked( string strName )
        {
            string strLocalizedName = ApplicationStrings.ResourceManager.GetString( strName );
            WriteLine( "{0}: SideBar '{1}' selected: {2} ", strLocalizedName, strLocalizedName, strLocalizedName );
            var evtArgs = new ShortcutButtonClickOperationEventArgs { ButtonName = strLocalizedName, Window = strLocalizedName };
            NotifyEvent( SideBarSubMenuClicked, evtArgs );
        }

        /// <summary>
        /// Occurs when checkbox is clicked.
        /// </summary>
        /// <param name="target">
        /// Clicked checkbox.
        /// </param>
        public static void OnCheckBoxClicked( CheckBox target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            // IsChecked is a nullable bool; the indeterminate state (null) of a three-state check
            // box is logged as unselected, as in OnToggleButtonClicked.
            if ( target.IsChecked.HasValue && target.IsChecked.Value )
            {
                WriteLine( "{0}: checkbox '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
            else
            {
                WriteLine( "{0}: checkbox '{1}' unselected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
        }

        /// <summary>
        /// Occurs when radiobutton is clicked.
        /// </summary>
        /// <param name="target">
        /// Clicked radiobutton.
        /// </param>
        public static void OnRadioButtonClicked( RadioButton target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            if ( target.IsChecked.Value )
            {
                WriteLine( "{0}: radiobutton '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
            else
            {
                WriteLine( "{0}: radiobutton '{1}' unselected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
            }
        }

        /// <summary>
        /// Occurs when combobox item is selected.
        /// </summary>
        /// <param name="target">
        /// Selected item.
        /// </param>
        public static void OnComboBoxSelected( ComboBox target )
        {
            if ( target == null )
            {
                return;
            }
            // When items are data objects rather than ComboBoxItem controls, the selection is
            // logged through its ToString text without a message ID, and a cleared selection
            // (null) is not logged.
            var comboBoxItem = target.SelectedItem as ComboBoxItem;
            if ( comboBoxItem == null )
            {
                if ( target.SelectedItem == null )
                {
                    return;
                }
                var messageCbi = new BindingMessage( target );
                var windowTitleWithOutComboBoxItem = messageCbi.GetWindowTitleText();
                WriteLine( "{0}: combobox '{1}' selected: {2}", windowTitleWithOutComboBoxItem, target.Name, target.SelectedItem.ToString() );
            }
            else
            {
                var message = new BindingMessage( target );
                var windowTitle = message.GetWindowTitleText();
                var messageCbi = new BindingMessage( comboBoxItem );
                WriteLine( "{0}: combobox '{1}' selected: {2} ({3})", windowTitle, target.Name, messageCbi.GetMessageText(), messageCbi.GetMessageID() );
            }
        }

        /// <summary>
        /// Occurs when tab item is selected.
        /// </summary>
        /// <param name="target">
        /// Selected item.
        /// </param>
        public static void OnTabItemSelected( TabItem target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            WriteLine( "{0}: tab '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
        }

        /// <summary>
        /// Occurs when tree item is selected.
        /// </summary>
        /// <param name="target">
        /// Selected item.
        /// </param>
        public static void OnTreeItemSelected( TreeViewItem target )
        {
            if ( target == null )
            {
                return;
            }
            var message = new BindingMessage( target );
            var windowTitle = message.GetWindowTitleText();
            WriteLine( "{0}: tree '{1}' selected: {2} ({3})", windowTitle, target.Name, message.GetMessageText(), message.GetMessageID() );
        }

        /// <summary>
        /// Occurs when child window is opened.
        /// </summary>
        /// <param name="target">
        /// Opened window.
        /// </param>
        public static void OnChildWindowOpened( ChildWindow target )
        {
            if ( target == null )
            {
                return;
            }
            // Child window and message entries use the window's Title directly, without going
            // through BindingMessage.
            var windowTitle = target.Title;
            WriteLine( "{0}: window opened", windowTitle );

            var evtArgs = new ChildWindowOpenOperationEventArgs { Window = windowTitle };
            NotifyEvent( ChildWindowOpened, evtArgs );
        }

        /// <summary>
        /// Occurs when child window is closed.
        /// </summary>
        /// <param name="target">
        /// Closed window.
        /// </param>
        public static void OnChildWindowClosed( ChildWindow target )
        {
            if ( target == null )
            {
                return;
            }
            var windowTitle = target.Title;
            WriteLine( "{0}: window closed", windowTitle );

            var evtArgs = new ChildWindowCloseOperationEventArgs { Window = windowTitle };
            NotifyEvent( ChildWindowClosed, evtArgs );
        }

        /// <summary>
        /// Occurs when info message is displayed.
        /// </summary>
        /// <param name="target">
        /// The window.
        /// </param>
        /// <param name="msgID">
        /// Message ID.
        /// </param>
        /// <param name="message">
        /// Message.
        /// </param>
        public static void OnInfoMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null )
            {
                return;
            }
            var windowTitle = target.Title;
            WriteLine( "{0}: info message displayed: {1} ({2})", windowTitle, message, msgID );

            var evtArgs = new InfoMessageDisplayOperationEventArgs { Message = message, Window = windowTitle };
            NotifyEvent( InfoMessageDisplayed, evtArgs );
        }

        /// <summary>
        /// Occurs when warn message is displayed.
        /// </summary>
        /// <param name="target">
        /// The window.
        /// </param>
        /// <param name="msgID">
        /// Message ID.
        /// </param>
        /// <param name="message">
        /// Message.
        /// </param>
        public static void OnWarnMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null )
            {
                return;
            }
            var windowTitle = target.Title;
            WriteLine( "{0}: warn message displayed: {1} ({2})", windowTitle, message, msgID );

            var evtArgs = new WarnMessageDisplayOperationEventArgs { Message = message, Window = windowTitle };
            NotifyEvent( WarnMessageDisplayed, evtArgs );
        }

        /// <summary>
        /// Occurs when error message is displayed.
        /// </summary>
        /// <param name="target">
        /// The window.
        /// </param>
        /// <param name="msgID">
        /// Message ID.
        /// </param>
        /// <param name="message">
        /// Message.
        /// </param>
        public static void OnErrorMessageDisplayed( ChildWindow target, string msgID, string message )
        {
            if ( target == null )
            {
                return;
            }
            var windowTitle = target.Title;
            WriteLine( "{0}: error message displayed: {1} ({2})", windowTitle, message, msgID );

            var evtArgs = new ErrorMessageDisplayOperationEventArgs { Message = message, Window = windowTitle };
            NotifyEvent( ErrorMessageDisplayed, evtArgs );
        }

        /// <summary>
        /// Occurs when event is dispatched.
        /// </summary>
        /// <param name="event_name">
        /// Event name.
        /// </param>
        /// <param name="event_result">
        /// Event result.
        /// </param>
        public static void OnClientEventReceived( string event_name, string event_result )
        {
            WriteLine( "Receive Event:{0}, value:{1}", event_name, event_result );
        }
        #endregion

        /// <summary>
        /// Returns whole milliseconds, since a tick is 100 ns and 10,000 ticks make 1 ms; for
        /// example, 25,000,000 ticks give 2500 and any fraction is truncated.
        /// </summary>
        private static long MeasureTimeSpan(DateTime dtStart)
        {
            var span = DateTime.Now.Subtract(dtStart);
            return span.Ticks / (10*1000);
        }

        /// <summary>
        /// Starting again resets both end flags, so a layout or preview signal left over from an
        /// earlier start cannot complete this measurement.
        /// </summary>
        public static void OnImposerStart_Start()
        {
            _dtOnImposerStart = DateTime.Now;
            _on_imposer_start = true;
            _on_imposer_start_end_layout = false;
            _on_imposer_start_end_preview = false;
        }

        /// <summary>
        /// Layout and preview may finish in either order; the time is logged by whichever of the
        /// two arrives second.
        /// </summary>
        public static void OnImposerStart_End_Layout()
        {
            if (_on_imposer_start)
            {
                _on_imposer_start_end_layout = true;
                OnImposerStart_End_Impl();
            }
        }

        public static void OnImposerStart_End_Preview()
        {
            if (_on_imposer_start)
            {
                _on_imposer_start_end_preview = true;
                OnImposerStart_End_Impl();
            }
        }

        /// <summary>
        /// Clearing all three flags after logging means further end signals do nothing until
        /// OnImposerStart_Start is called again.
        /// </summary>
        private static void OnImposerStart_End_Impl()
        {
            if (_on_imposer_start &&
                _on_imposer_start_end_layout && _on_imposer_start_end_preview)
            {
                WriteLine("Imposer Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerStart));
                _on_imposer_start = false;
                _on_imposer_start_end_layout = false;
                _on_imposer_start_end_preview = false;
            }
        }

        /// <summary>
        /// A second _Start before the _End restarts the clock, so only the most recent start is
        /// measured.
        /// </summary>
        public static void OnImposerSettingUpdate_Start()
        {
            _dtOnImposerSettingUpdate = DateTime.Now;
            _on_imposer_setting_update = true;
        }

        /// <summary>
        /// An _End with no pending _Start is ignored, and a repeated _End logs nothing because the
        /// flag has already been cleared.
        /// </summary>
        public static void OnImposerSettingUpdate_End()
        {
            if (_on_imposer_setting_update)
            {
                WriteLine("Imposer Setting Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerSettingUpdate));
                _on_imposer_setting_update = false;
            }
        }

        public static void OnImposerPageEditUpdate_Start()
        {
            _dtOnImposerPageEditUpdate = DateTime.Now;
            _on_imposer_page_edit_update = true;
        }

        public static void OnImposerPageEditUpdate_End()
        {
            if (_on_imposer_page_edit_update)
            {
                WriteLine("Imposer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnImposerPageEditUpdate));
                _on_imposer_page_edit_update = false;
            }
        }

        public static void OnImposerFinishPreviewStart_Start()
        {
            _dtOnImposerFinishPreviewStart = DateTime.Now;
            _on_imposer_finish_preview_start = true;
        }

        public static void OnImposerFinishPreviewStart_End()
        {
            if (_on_imposer_finish_preview_start)
            {
                WriteLine("Imposer Finish Preview Start Time:{0} ms", MeasureTimeSpan(_dtOnImposerFinishPreviewStart));
                _on_imposer_finish_preview_start = false;
            }
        }

        public static void OnSequencerJobEditUpdate_Start()
        {
            _dtOnSequencerJobEditUpdate = DateTime.Now;
            _on_sequencer_job_edit_update = true;
        }

        public static void OnSequencerJobEditUpdate_End()
        {
            if (_on_sequencer_job_edit_update)
            {
                WriteLine("Sequencer Job Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobEditUpdate));
                _on_sequencer_job_edit_update = false;
            }
        }

        public static void OnSequencerPageEditUpdate_Start()
        {
            _dtOnSequencerPageEditUpdate = DateTime.Now;
            _on_sequencer_page_edit_update = true;
        }

        public static void OnSequencerPageEditUpdate_End()
        {
            if (_on_sequencer_page_edit_update)
            {
                WriteLine("Sequencer Page Edit Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerPageEditUpdate));
                _on_sequencer_page_edit_update = false;
            }
        }

        public static void OnSequencerJobImportEditUpdate_Start()
        {
            _dtOnSequencerJobImportEditUpdate = DateTime.Now;
            _on_sequencer_job_import_edit_update = true;
        }

        public static void OnSequencerJobImportEditUpdate_End()
        {
            if (_on_sequencer_job_import_edit_update)
            {
                WriteLine("Sequencer Job Edit Import Update Time:{0} ms", MeasureTimeSpan(_dtOnSequencerJobImportEditUpdate));
                _on_sequencer_job_import_edit_update = false;
            }
        }
    }
}
