using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Services;
using System.Windows;
using System;

namespace TalviTec.PPSP.Framework
{
    public class MainWindowPreference
    {
        private static MainWindowPreference _current;
        /// <summary>
        /// Created on first access and kept for the process; the getter takes no lock.
        /// </summary>
        public static MainWindowPreference Current
        {
            get
            {
                var preference = _current ?? new MainWindowPreference();
                return _current = preference;
            }
        }

        /// <summary>
        /// Raised only after a load that found a MainWindowPreference section.
        /// </summary>
        public EventHandler MainWindowPreferenceLoaded;

        public bool SideMenuAutoClose;
        public string PrinterInfoOpenStatus = "OpenSmall";
        public Visibility ShowSideTrayInfo = Visibility.Collapsed;

        private MainWindowPreference()
        {
        }

        /// <summary>
        /// Does nothing when nobody is logged on. Otherwise it sends the logon level and user name,
        /// and the fields are filled later in the service's callback.
        /// </summary>
        public void LoadUserInfo()
        {
            if (!LogonState.IsLogon)
            {
                return;
            }

            var baseDict = new PropDict();
            LogonLevel level = LogonState.CurrentLevel;
            string userName = LogonState.CurrentUserName;
            baseDict.Set<uint>("LogonLevel", (uint)level);
            baseDict.Set<string>("LogonUser", userName);

            ServiceLocator.General.GetUserInfo(baseDict, (PropDict dict, ServiceResult result) =>
            {
                // When the reply is null or has no MainWindowPreference section, the fields and
                // the event are left untouched.
                if (dict != null && dict.Contains("MainWindowPreference"))
                {
                    var separators = new string[] { "," };
                    var prefDict = dict.Get<PropDict>("MainWindowPreference");

                    // Each field is reset to its default before parsing, so a missing or malformed
                    // entry reverts it rather than keeping the old value.
                    SideMenuAutoClose = false;
                    if (prefDict.Contains("SideMenu"))
                    {
                        var info = prefDict.Get<string>("SideMenu").Split(separators, StringSplitOptions.RemoveEmptyEntries);
                        bool val;
                        // Only a single comma-separated item that parses as a bool counts; "True"
                        // gives true, while "True,False" leaves false.
                        if (info.Length == 1 && Boolean.TryParse(info[0], out val))
                        {
                            SideMenuAutoClose = val;
                        }
                    }

                    PrinterInfoOpenStatus = "OpenSmall";
                    ShowSideTrayInfo = Visibility.Collapsed;
                    if (prefDict.Contains("PrinterInfo"))
                    {
                        var info = prefDict.Get<string>("PrinterInfo").Split(separators, StringSplitOptions.RemoveEmptyEntries);
                        // Exactly two items are needed. For "OpenSmall,Visible", the status
                        // becomes "OpenSmall" and the tray info becomes Visible; if the second
                        // item is not a Visibility name, the status is still taken and the tray
                        // info stays Collapsed.
                        if (info.Length == 2)
                        {
                            PrinterInfoOpenStatus = info[0];

                            Visibility visible;
                            if (Enum.TryParse<Visibility>(info[1], out visible))
                            {
                                ShowSideTrayInfo = visible;
                            }
                        }
                    }

                    if (MainWindowPreferenceLoaded != null)
                    {
                        MainWindowPreferenceLoaded(this, new EventArgs());
                    }
                }
            });
        }

        /// <summary>
        /// Writes the same format that LoadUserInfo reads, such as "OpenSmall,Collapsed" for
        /// PrinterInfo; the service result is ignored.
        /// </summary>
        public void SaveUserInfo()
        {
            if (!LogonState.IsLogon)
            {
                return;
            }

            var baseDict = new PropDict();
            baseDict.Set<uint>("LogonLevel", (uint)LogonState.CurrentLevel);
            baseDict.Set<string>("LogonUser", LogonState.CurrentUserName);

            var mainWindowPref = new PropDict();
            mainWindowPref.Add<string>("SideMenu", SideMenuAutoClose.ToString());
            mainWindowPref.Add<string>("PrinterInfo", PrinterInfoOpenStatus + "," + ShowSideTrayInfo.ToString());
            baseDict.Add<PropDict>("MainWindowPreference", mainWindowPref);

            ServiceLocator.General.SetUserInfo(baseDict, (PropDict dict, ServiceResult result) =>
            {
            });
        }
    }
}
