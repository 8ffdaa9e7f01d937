/*
 * Tracks who is logged on and which groups and authorities they hold, raising change notifications
 * and events for bound views. Assigning CurrentGroupList is the central step: it saves the old map
 * for CancelLogon, rebuilds the deduplicated AddAuthorities list and announces the level-derived
 * properties. CurrentLevel, and through it CurrentLevelName and CurrentLevelIcon, is recomputed on
 * every read from the group names and the user name. SetLogonStatus and LogOff set the flag and
 * user name through SystemState.LogonState, and the groups on this instance.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows;
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Settings;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Portability;
using Application = VELDEVAN.Portability.Application;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace VELDEVAN.Foundation.States
{
    public class LogonState : NotificationObject
    {
        /// <summary>
        /// Shallow copy of the group map as it was before the last CurrentGroupList assignment;
        /// null until the first one.
        /// </summary>
        private Dictionary<String, List<String>> _preGroupList;
        private bool _IsLogon;

        public readonly IDictionary<LogonLevel, String> AutoLoginUserName = new Dictionary<LogonLevel, String>()
        {
            { LogonLevel.Administrator,"Administrator" },
            { LogonLevel.Operator,"Operator" },
            { LogonLevel.User,"User" },
        };

        public readonly IDictionary<LogonLevel, String> IotLoginUserName = new Dictionary<LogonLevel, String>()
        {
            { LogonLevel.Administrator,"Administrator" },
            { LogonLevel.Engineer,"ceuser" },
            { LogonLevel.Operator,"Operator" },
            { LogonLevel.User,"User" },
        };

        /// <summary>
        /// CurrentLevel matches group keys against these values, so a group name must equal them
        /// exactly, case included.
        /// </summary>
        public readonly IDictionary<LogonLevel, String> DefaultGroupName = new Dictionary<LogonLevel, String>()
        {
            { LogonLevel.Administrator,"Administrators" },
            { LogonLevel.Engineer,"ceusers" },
            { LogonLevel.Operator,"Operators" },
            { LogonLevel.User,"Users" },
        };

        private Dictionary<String, List<String>> _currentGroupList = new Dictionary<String, List<String>>();
        private ObservableCollection<String> _addAuthorities = new ObservableCollection<string>();
        private String _currentUserName = "";
        private String _preUserName = "";

        internal LogonState() { this._IsLogon = false; }

        /// <summary>
        /// Restores the groups and user name that the setters recorded. Each setter records the
        /// value it replaces, so a second call swaps back. Needs an earlier CurrentGroupList
        /// assignment, since _preGroupList starts null.
        /// </summary>
        public void CancelLogon()
        {
            this.CurrentGroupList = this._preGroupList;
            this.CurrentUserName = this._preUserName;
        }

        public void SetLogonStatus(String userName, Dictionary<String, List<String>> groupAuthority)
        {
            SystemState.LogonState.IsLogon = true;
            SystemState.LogonState.CurrentUserName = userName;
            // Copies the given map, so later changes to the caller's dictionary do not reach the
            // current groups; the lists inside are still shared.
            this.CurrentGroupList = new Dictionary<string, List<string>>(groupAuthority);
        }

        public void LogOff()
        {
            SystemState.LogonState.IsLogon = false;
            SystemState.LogonState.CurrentUserName = "";
            // An empty map makes CurrentLevel fall back to User and empties AddAuthorities.
            this.CurrentGroupList = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// 當登入等級變更時, 會觸發
        /// </summary>
        public event EventHandler LogonLevelChanged;

        public LogonLevel CurrentLevel
        {
            get
            {
                // The checks run in priority order and the first match wins. A user in both
                // "Administrators" and "ceusers" is Engineer, and the user name "ceuser" is
                // Engineer even with no groups.
                if (this.CurrentGroupNameList.Contains(this.DefaultGroupName[LogonLevel.Engineer]) ||
                    this._currentUserName == IotLoginUserName[LogonLevel.Engineer])
                    return LogonLevel.Engineer;
                if (this.CurrentGroupNameList.Contains(this.DefaultGroupName[LogonLevel.Administrator]))
                    return LogonLevel.Administrator;
                if (this.CurrentGroupNameList.Contains(this.DefaultGroupName[LogonLevel.Operator]))
                    return LogonLevel.Operator;
                return LogonLevel.User;
            }
        }

        public Dictionary<String, List<String>> CurrentGroupList
        {
            get { return this._currentGroupList; }
            set
            {
                this._preGroupList = new Dictionary<String, List<String>>(this._currentGroupList);
                this._currentGroupList = value;
                // The same collection instance is cleared and refilled, so bound views keep their
                // reference and see Clear, then Add notifications. An authority appears once even
                // when several groups grant it.
                this._addAuthorities.Clear();
                foreach (String userGroupKey in this.CurrentGroupList.Keys)
                    foreach (String authKey in this.CurrentGroupList[userGroupKey])
                        if (!this._addAuthorities.Contains(authKey))
                            this._addAuthorities.Add(authKey);
                // These properties have no stored value, so their change is announced here.
                // LogonLevelChanged fires on every assignment, even when the level stays the same.
                this.OnPropertyChanged("CurrentLevel");
                this.OnPropertyChanged("CurrentLevelName");
                this.OnPropertyChanged("CurrentLevelIcon");
                if (this.LogonLevelChanged != null) this.LogonLevelChanged(this, new EventArgs());
            }
        }

        public ObservableCollection<String> CurrentGroupNameList
        {
            // Builds a new collection on each read, so edits to the result do not change the
            // groups.
            get { return new ObservableCollection<String>(this.CurrentGroupList.Keys); }
        }

        public ObservableCollection<String> AddAuthorities
        {
            get { return this._addAuthorities; }
        }

        public String CurrentLevelName
        {
            get
            {
                switch (this.CurrentLevel)
                {
                    case LogonLevel.Administrator:
                        return VELDEVAN.Foundation.Resources.Messages.ComboStrings.logon_type_administrator;
                    case LogonLevel.Operator:
                        return VELDEVAN.Foundation.Resources.Messages.ComboStrings.logon_type_operator;
                    case LogonLevel.User:
                        return VELDEVAN.Foundation.Resources.Messages.ComboStrings.logon_type_user;
                    case LogonLevel.Engineer:
                        return VELDEVAN.Foundation.Resources.Messages.ComboStrings.logon_type_engineer; 
                    default:
                        throw new NotImplementedException("Unknown user level");
                }
            }
        }

        public System.Windows.Media.Imaging.BitmapImage CurrentLevelIcon
        {
            get
            {
                switch (this.CurrentLevel)
                {
                    case LogonLevel.Administrator:
                        // Icons come from application resources by key; the as cast yields null
                        // when the resource is not a BitmapImage.
                        return Application.Current.Resources["LogonLevelAdministratorIcon"] as BitmapImage;
                    case LogonLevel.Operator:
                        return Application.Current.Resources["LogonLevelOperatorIcon"] as BitmapImage;
                    case LogonLevel.User:
                        return Application.Current.Resources["LogonLevelGeneralUserIcon"] as BitmapImage;
                    case LogonLevel.Engineer:
                        return Application.Current.Resources["LogonLevelEngineerIcon"] as BitmapImage;
                    default:
                        throw new NotImplementedException("Unknown user level");
                }
            }
        }

        /// <summary>
        /// 當登入的使用者改變時, 會觸發
        /// </summary>
        public event EventHandler CurrentUserNameChanged;

        public String CurrentUserName
        {
            get { return this._currentUserName; }
            set
            {
                if (value != this._currentUserName)
                {
                    // Only a real change updates PrevUserName, so it holds the last different
                    // name. For example, "A" then "B" then "B" leaves PrevUserName as "A".
                    this._preUserName = this._currentUserName;
                    this._currentUserName = value;
                    this.OnPropertyChanged("CurrentUserName");
                    if (this.CurrentUserNameChanged != null) this.CurrentUserNameChanged(this, new EventArgs());
                }
            }
        }

        public String PrevUserName
        {
            get { return this._preUserName; }
        }

        public bool IsLogon
        {
            get { return this._IsLogon; }
            set
            {
                // The notification and IsLogonChanged fire only when the flag actually flips.
                if (this._IsLogon != value)
                {
                    this._IsLogon = value;
                    this.OnPropertyChanged("IsLogon");
                    if (this.IsLogonChanged != null) this.IsLogonChanged(this, new EventArgs());
                }
            }
        }

        public override string ToString()
        {
            return "LogonState level=" + this.CurrentLevel.ToString();
        }

        /// <summary>
        /// 當登入狀態改變時, 會觸發
        /// </summary>
        public event EventHandler IsLogonChanged;

        public bool HasAuthority(String KeyName)
        {
            // A null key, or a key the visibility controller does not know, gets access; otherwise
            // the controller's visibility decides. The group list and AddAuthorities are not
            // consulted.
            if (KeyName == null) return true;
            if (!SystemState.VisibilityController.VisibilityState.ContainsKey(KeyName))
                return true;
            else
                return SystemState.VisibilityController.VisibilityState.GetVisible(KeyName);
        }
    }
}
