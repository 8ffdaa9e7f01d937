/*
 * Keeps main window settings, namely side menu auto close, printer info open status and side tray
 * visibility, in one lazily created shared instance. LoadUserInfo asks the general service for the
 * logged-on user's stored settings and parses them in its callback. It raises
 * MainWindowPreferenceLoaded only when a settings entry was found. SaveUserInfo writes the same
 * fields back in the same comma-separated form. Both methods do nothing when no user is logged on.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;


namespace VELDEVAN.Framework
{
    /// <summary>
    /// アプリの終了時に復元するメインウィンドウの設定を保持する
    /// シングルトン管理とし、必要時に設定のロードを行うこと
    /// </summary>
    public class MainWindowPreference
    {
        private static MainWindowPreference _current;
        /// <summary>
        /// Public delegate field rather than an event; subscribers are called from the GetUserInfo
        /// callback once the fields are updated.
        /// </summary>
        public EventHandler MainWindowPreferenceLoaded;
        /// <summary>
        /// SideMenu操作後のオートクローズの有無
        /// </summary>
        public bool SideMenuAutoClose;

        #region Printer Information
        /// <summary>
        /// プリンタの状態領域の状態
        /// </summary>
        public string PrinterInfoOpenStatus = "OpenSmall";
        /// <summary>
        /// プリンタの状態領域の表示
        /// </summary>
        public Visibility ShowSideTrayInfo = Visibility.Collapsed;
        #endregion Printer Information

        private MainWindowPreference()
        {
        }

        public static MainWindowPreference Current
        {
            get
            {
                // The instance is created on first access and reused after that.
                MainWindowPreference thepreference = (_current == null) ? new MainWindowPreference() : _current;
                _current = thepreference;
                return thepreference;
            }
        }

        /// <summary>
        /// メインウィンドウの設定を読み込む
        /// </summary>
        public void LoadUserInfo()
        {
            //誰もログインしてない場合の考慮
            if (!SystemState.LogonState.IsLogon)
            {
                return;
            }

            // The user is identified by the logon level, cast to uint, and the user name, which
            // SaveUserInfo sends in the same way.
            PropDict requestDict = new PropDict();
            LogonLevel loglevel = SystemState.LogonState.CurrentLevel;
            string userName = SystemState.LogonState.CurrentUserName;

            requestDict.Set("LogonLevel", (uint)loglevel);
            requestDict.Set("LogonUser", userName);

            ServiceLocator.General.GetUserInfo(requestDict, (baseDict, result) =>
            {
                // With no dictionary or no settings entry, the fields keep their current values
                // and no event is raised.
                if (baseDict != null && baseDict.Contains("MainWindowPreference"))
                {
                    string[] sepChar = new string[] { "," };
                    
                    PropDict subDict = baseDict.Get<PropDict>("MainWindowPreference");

                    #region SideMenu
                    // Reset first, so a missing or malformed value ends up false: "True" gives
                    // true, while "True,False" has two tokens and stays false.
                    SideMenuAutoClose = false;
                    if (subDict.Contains("SideMenu"))
                    {
                        string[] buffer = subDict.Get<string>("SideMenu").Split(sepChar, StringSplitOptions.RemoveEmptyEntries);
                        bool autoClose;
                        if (buffer.Length == 1 && bool.TryParse(buffer[0], out autoClose))
                        {
                            SideMenuAutoClose = autoClose;
                        }
                    }
                    #endregion SideMenu

                    #region Printer Infomation
                    // Both values are reset to their defaults before parsing. "OpenSmall,Visible"
                    // gives status "OpenSmall" and Visible, and a second token that is not a
                    // Visibility name still keeps the first token as the status.
                    PrinterInfoOpenStatus = "OpenSmall";
                    ShowSideTrayInfo = Visibility.Collapsed;
                    if (subDict.Contains("PrinterInfo"))
                    {
                        string[] buffer = subDict.Get<string>("PrinterInfo").Split(sepChar, StringSplitOptions.RemoveEmptyEntries);
                        if (buffer.Length == 2)
                        {
                            PrinterInfoOpenStatus = buffer[0];
                            Visibility v;
                            if (Enum.TryParse(buffer[1], out v))
                            {
                                ShowSideTrayInfo = v;
                            }
                        }
                    }
                    #endregion Printer Infomation

                    if (MainWindowPreferenceLoaded != null)
                    {
                        MainWindowPreferenceLoaded(this, new EventArgs());
                    }
                }
            });
        }

        /// <summary>
        /// メインウィンドウの設定を保存する
        /// ログオフ発生時に行うこと
        /// </summary>
        public void SaveUserInfo()
        {
            //誰もログインしてない場合の考慮
            if (!SystemState.LogonState.IsLogon)
            {
                return;
            }

            PropDict requestDict = new PropDict();
            requestDict.Set("LogonLevel", (uint)SystemState.LogonState.CurrentLevel);
            requestDict.Set("LogonUser", SystemState.LogonState.CurrentUserName);

            PropDict overlayParam = new PropDict();
            #region SideMenu
            overlayParam.Add("SideMenu", SideMenuAutoClose.ToString());
            #endregion SideMenu
            #region Printer Information
            // Stored as status, a comma, then the Visibility name. A status containing a comma
            // would split into more than two tokens and be ignored on load.
            overlayParam.Add("PrinterInfo", PrinterInfoOpenStatus + "," + ShowSideTrayInfo.ToString());
            #endregion Printer Information

            requestDict.Add("MainWindowPreference", overlayParam);
            // The result is not checked.
            ServiceLocator.General.SetUserInfo(requestDict, (baseDict, result) =>
            {
            });
        }
    }
}
