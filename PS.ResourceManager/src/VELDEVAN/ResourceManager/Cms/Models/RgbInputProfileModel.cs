/*
 * Backs a list of RGB input profiles. Load fetches the list either from the local-data source or
 * from ResourceProxy for a resource set, keeps only items whose Type is "ICC", and rewrites each
 * update time as a local short date. Every constructor subscribes to ResourceSetChanged, so
 * switching resource sets reloads the list. Selection changes go through SetPropInfo to fill or
 * clear the property panel. DeleteRgbInputProfileSelectedItems deletes names one at a time by
 * recursing over a shared list, asks the user through message dialogs when a profile is in use,
 * locked or fails, and ends with a Load that clears IsBusyState.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Rgb Input Profile
    /// </summary>
    public class RgbInputProfileModel : PropsDialogModel
    {
        /// <summary>
        /// Stays null when the model is built by the parameterless or WHERE_FROM_ENUM constructor;
        /// Apply checks for null before using it.
        /// </summary>
        private RgbInputProfileFactory _factory;
        /// <summary>
        /// Compared with each file's Type turned into a string; items with any other type are left
        /// out of IccFiles.
        /// </summary>
        private const string ICC = "ICC";
        /// <summary>
        /// Maximum number of names that ShowErrorNames lists before it adds a summary line.
        /// </summary>
        private const int FIVEFILES = 5;
        private WHERE_FROM_ENUM _formCmsTab = WHERE_FROM_ENUM.OTHER;

        #region [Property]
        private bool _isBusyState = false;

        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                _isBusyState = value;
                this.OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// After a failed Load this holds LOCALDATA_MODE_LIST_ERR in local mode, or the raw
        /// ResourceResult cast to int in remote mode.
        /// </summary>
        public int CmsResultDetail = (int)CmsErrorDetail.NONE;

        public WHERE_FROM_ENUM FromPage
        {
            get { return _formCmsTab; }
            set
            {
                _formCmsTab = value;
                this.OnPropertyChanged("FromPage");
            }
        }

        private RgbInputPropInfoVM _rgbInputPropInfo = new RgbInputPropInfoVM();
        public RgbInputPropInfoVM RgbInputPropInfo
        {
            get { return _rgbInputPropInfo; }
            set
            {
                _rgbInputPropInfo = value;
                this.OnPropertyChanged("RgbInputPropInfo");
            }
        }

        private ObservableCollection<ProFileItemModel> _IccFiles = new ObservableCollection<ProFileItemModel>();
        private Visibility _countVisibility;
        private bool _isLocalDataMode = false;
        private ItemModel _selectedItemICC = null;
        private IList _selectedItems = null;
        private int _selectedIndex = -1;
        private List<string> _nameList = new List<string>();
        private bool _isFromJobProps = false;
        private Visibility _profileVisibility = Visibility.Visible;
        private Visibility _refreshVisibility = Visibility.Visible;
        /// <summary>
        /// Captured from the global selection when the object is built. Load uses it when
        /// IsFromJobProps is true, so a job-properties view keeps its own resource set even if the
        /// global selection changes later.
        /// </summary>
        private string _jobPropResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        public ObservableCollection<ProFileItemModel> IccFiles
        {
            get { return _IccFiles; }
            set
            {
                _IccFiles = value;
                this.OnPropertyChanged("IccFiles");
            }
        }

        public Visibility CountVisibility
        {
            get { return _countVisibility; }
            set
            {
                _countVisibility = value;
                this.OnPropertyChanged("CountVisibility");
            }
        }

        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                this.OnPropertyChanged("IsLocalDataMode");
            }
        }

        public ItemModel SelectedItemICC
        {
            get
            {
                return _selectedItemICC;
            }
            set
            {
                if (_selectedItemICC != value)
                {
                    _selectedItemICC = value;
                    this.OnPropertyChanged("SelectedItemICC");
                }
            }
        }

        /// <summary>
        /// The setter raises no change notification. It refreshes the property panel from
        /// SelectedItemICC, not from the list, and skips this in local data mode; the list is
        /// stored first because SetPropInfo reads its count.
        /// </summary>
        public IList SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                _selectedItems = value;
                if (!IsLocalDataMode)
                {
                    SetPropInfo(SelectedItemICC);
                }
            }
        }

        /// <summary>
        /// Raises no change notification; SetPropInfo treats -1 as meaning nothing is selected.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;
                }
            }
        }

        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }

        /// <summary>
        /// Setting true collapses the profile and refresh elements, and false shows them; no
        /// notification is raised for this flag itself.
        /// </summary>
        public bool IsFromJobProps
        {
            get { return _isFromJobProps; }
            set
            {
                _isFromJobProps = value;

                ProfileVisibility = (value != true) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                RefreshVisibility = (value != true) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        public string JobPropResourceSet
        {
            get { return _jobPropResourceSet; }
            set
            {
                _jobPropResourceSet = value;
            }
        }

        /// <summary>
        /// Profile Visibility
        /// </summary>
        public Visibility ProfileVisibility
        {
            get { return _profileVisibility; }
            set
            {
                _profileVisibility = value;
                this.OnPropertyChanged("ProfileVisibility");
            }
        }

        /// <summary>
        /// Refresh Button Visibility
        /// </summary>
        public Visibility RefreshVisibility
        {
            get { return _refreshVisibility; }
            set
            {
                _refreshVisibility = value;
                this.OnPropertyChanged("RefreshVisibility");
            }
        }

        #endregion

        #region [Constructor]
        /// <summary>
        /// Rgb Input Profile
        /// </summary>
        public RgbInputProfileModel()
        {
            // Subscribes so that a change of resource set reruns Load.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// Rgb Input Profile
        /// </summary>
        /// <param name="Factory">Factory</param>
        public RgbInputProfileModel(RgbInputProfileFactory Factory)
        {
            _factory = Factory;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /// <summary>
        /// The local-data constructor always marks the source as job properties and hides the
        /// count, regardless of the flag's value.
        /// </summary>
        public RgbInputProfileModel(RgbInputProfileFactory Factory, bool isLocalDataMode)
        {
            _factory = Factory;
            this.IsLocalDataMode = isLocalDataMode;
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);

            _formCmsTab = WHERE_FROM_ENUM.JOBPROPERTY;
            CountVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Only CMSTAB changes FromPage and hides the count; any other value leaves OTHER. No
        /// factory is set, so Apply passes nothing on.
        /// </summary>
        public RgbInputProfileModel(WHERE_FROM_ENUM from)
        {
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);
            if (from == WHERE_FROM_ENUM.CMSTAB)
            {
                _formCmsTab = from;
                CountVisibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region [DialogModel]

        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Only the remote branch uses this dictionary; the local branch passes an empty string
            // instead of the resource set name.
            var requestDict = new PropDict();
            // 绑定该任务属性页面的资源集名称
            if (this.IsFromJobProps)
            {
                requestDict.Add<string>(PropDictKeys.RsName, _jobPropResourceSet);
            }
            else
            {
                requestDict.Add<string>(PropDictKeys.RsName, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
            if (IsLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = VELDEVAN.Framework.ResourceType.RgbInputProfile;
                CmsCommonUtils.GetLocalDataModeList(string.Empty, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        // The list is cleared only on success, so a failed load leaves the
                        // previous items shown.
                        IccFiles.Clear();
                        if (arr.Length != 0)
                        {
                            IEnumerable<ProFileItemModel> proFiles = arr.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var file in proFiles)
                            {
                                // Converts UpdatedDateTime to the local time zone, then formats it
                                // with the user's short date-time format and overwrites Updated.
                                file.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(file.UpdatedDateTime, TimeZoneInfo.Local));
                                string Type = file.Type.ToString();

                                bool isIcc = Type == ICC;
                                if (isIcc)
                                {
                                    IccFiles.Add(file);
                                }
                            }
                        }
                        // Raised even when the result is empty, so bindings refresh after Clear.
                        this.OnPropertyChanged("IccFiles");
                        completed(true);
                    }
                    else
                    {
                        // Records a fixed local-mode code instead of the returned result;
                        // completed(false) is called before the error is logged.
                        this.CmsResultDetail = (int)CmsErrorDetail.LOCALDATA_MODE_LIST_ERR;
                        completed(false);
                        Logger.Error("Failed to get rgb list {0}", ret);
                    }
                });
            }
            else
            {
                ResourceProxy.GetRgbInputProfileResourceList(requestDict, (result, array) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        IccFiles.Clear();
                        if (array.Length != 0)
                        {
                            IEnumerable<ProFileItemModel> proFiles = array.item.Select(x => new ProFileItemModel((PropDict)x));
                            foreach (var file in proFiles)
                            {
                                file.Updated = InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(file.UpdatedDateTime, TimeZoneInfo.Local));
                                string Type = file.Type.ToString();

                                bool isIcc = Type == ICC;
                                if (isIcc)
                                {
                                    IccFiles.Add(file);
                                }
                            }
                        }
                        this.OnPropertyChanged("IccFiles");
                        completed(true);
                    }
                    else
                    {
                        // Stores the ResourceResult value directly as the error detail.
                        this.CmsResultDetail = (int)result;
                        completed(false);
                        Logger.Error("Failed to get rgb list {0}", result);
                    }
                });
            }
        }

        /// <summary>
        /// Reloads with an empty callback, so the result is ignored. In job-properties mode the
        /// reload still uses _jobPropResourceSet rather than the new selection.
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            this.Load((completed) =>
            { });
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {

            // Only job-properties mode requires a selection; any other mode succeeds at once
            // without changes.
            if (IsFromJobProps)
            {
                if (SelectedItemICC == null)
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                if (_factory != null)
                {
                    // The cast relies on the selection coming from IccFiles, which holds
                    // ProFileItemModel items. With no factory, nothing is passed on but
                    // completed(true) is still reported.
                    var item = (ProFileItemModel)SelectedItemICC;
                    string _jobPropProfileName = item.Name;
                    _factory.SetFactoryProps(null, _jobPropProfileName);
                }
                completed(true);
            }
            else
            {
                completed(true);
            }
        }
        #endregion

        /// <summary>
        /// Clears the panel when there is no item, when SelectedIndex is -1, or when more than one
        /// item is selected; otherwise it loads the single item.
        /// </summary>
        public void SetPropInfo(ItemModel selectedItem)
        {
            if (selectedItem == null || SelectedIndex == -1)
            {
                RgbInputPropInfo.RgbInputPropInfoClear();
                return;
            }

            if (SelectedItems != null && SelectedItems.Count > 1) // multi-selection not show Property Information
            {
                RgbInputPropInfo.RgbInputPropInfoClear();
                return;
            }

            RgbInputPropInfo.LoadRgbInputPropInfo(selectedItem);
        }

        /// <summary>
        /// Each call handles only names[0] and recurses with the same list, which is changed in
        /// place, so the caller's list shrinks. The three unShow flags remember a dialog's "same
        /// way" choice, and IsDelete remembers that the user chose to force an in-use delete.
        /// Example: for [A, B] with A in use, picking Result4 with same-way set retries A with
        /// force. After A is deleted, B is tried unforced; if B is in use, it is retried with force
        /// without asking.
        /// </summary>
        public void DeleteRgbInputProfileSelectedItems(List<string> names, Boolean force, Boolean unShowAskUsing, Boolean unShowAskLock, Boolean unShowError, Boolean IsDelete = false)
        {
            // Handles the in-use prompt shown when more names remain. Result4 retries the same
            // name with force and sets IsDelete, Result5 skips it and clears IsDelete, and any
            // other answer stops and reloads.
            VELDEVAN.Framework.Views.AsyncMessageViewBase.NotifyEventHandler notifyAskUsingYesNoHandler = delegate(object sender, AsyncMessageNotifyEventArgs e) {
                bool sameway = e.sameway;
                if (e.result == AsyncMessageResult.Result4)
                {
                    DeleteRgbInputProfileSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                }
                else if (e.result == AsyncMessageResult.Result5)
                {
                    names.RemoveAt(0);
                    DeleteRgbInputProfileSelectedItems(names, false, sameway, unShowAskLock, unShowError, false);
                }
                else
                {
                    this.Load((completed) =>
                    {
                        IsBusyState = false;
                    });
                }
            };
            // Handles the in-use prompt for the last name, which offers only retry with force or
            // stop.
            VELDEVAN.Framework.Views.AsyncMessageViewBase.NotifyEventHandler notifyAskUsingRetryHandler = delegate(object sender, AsyncMessageNotifyEventArgs e) {
                bool sameway = e.sameway;
                if (e.result == AsyncMessageResult.Result4)
                {
                    DeleteRgbInputProfileSelectedItems(names, true, sameway, unShowAskLock, unShowError, true);
                }
                else
                {
                    this.Load((completed) =>
                    {
                        IsBusyState = false;
                    });
                }
            };
            // For a locked name with more remaining, Result1 skips it and stores same-way as
            // unShowAskLock; any other answer stops and reloads.
            VELDEVAN.Framework.Views.AsyncMessageViewBase.NotifyEventHandler notifyAskLockYesNoHandler = delegate(object sender, AsyncMessageNotifyEventArgs e) {
                bool sameway = e.sameway;
                if (e.result == AsyncMessageResult.Result1)
                {
                    names.RemoveAt(0);
                    DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, sameway, unShowError, IsDelete);
                }
                else
                {
                    this.Load((completed) =>
                    {
                        IsBusyState = false;
                    });
                }
            };
            // Same as the locked handler but for other failures, storing same-way as unShowError.
            VELDEVAN.Framework.Views.AsyncMessageViewBase.NotifyEventHandler notifyAskErrorYesNoHandler = delegate(object sender, AsyncMessageNotifyEventArgs e) {
                bool sameway = e.sameway;
                if (e.result == AsyncMessageResult.Result1)
                {
                    names.RemoveAt(0);
                    DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                }
                else
                {
                    this.Load((completed) =>
                    {
                        IsBusyState = false;
                    });
                }
            };

            // An empty list ends the recursion; the final Load clears IsBusyState.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                paramDict.Add<bool>(PropDictKeys.bForce, force);
                paramDict.Add<string>(PropDictKeys.Name, names[0]);
                // Deletes from the globally selected resource set, not from _jobPropResourceSet.
                paramDict.Add<string>(PropDictKeys.RsName, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                ResourceProxy.DeleteSingleRgbInputProfile(paramDict, result =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // After a success, force resets to false, so a forced delete applies only
                        // to the one name it was retried for.
                        names.RemoveAt(0);
                        DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // The message names only the profile that just failed.
                        StringBuilder _errorNames = new StringBuilder();
                        _errorNames.Append("\n");
                        _errorNames.Append(paramDict.Get<string>(PropDictKeys.Name));

                        // The in-use and locked branches apply only to unforced attempts; a forced
                        // attempt that fails for any reason goes to the general error branch.
                        if (!force && result == ResourceResult.RscUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // When in-use prompts are suppressed, the same name is retried
                                // with force if the user chose delete, and skipped otherwise.
                                if (IsDelete)
                                {
                                    DeleteRgbInputProfileSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else
                            {
                                // With more names left, the dialog with an option is shown; for
                                // the last name, a dialog offering only retry is shown.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption(notifyAskUsingYesNoHandler, "profile_delete_using", _errorNames);
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage(notifyAskUsingRetryHandler, 12, "profile_delete_using", _errorNames);
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.RscLocked)
                        {
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(notifyAskLockYesNoHandler, "profile_delete_locked_more", _errorNames);
                                }
                                else
                                {
                                    // For a single locked name, the error is shown with no handler
                                    // and the reload starts at once without waiting for the
                                    // dialog.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_locked", _errorNames);
                                    this.Load((completed) =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                        else
                        {
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                DeleteRgbInputProfileSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(notifyAskErrorYesNoHandler, "profile_delete_fail_more", _errorNames);
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_fail", _errorNames);
                                    this.Load((completed) =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                this.Load((completed) =>
                {
                    IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// Empties the builder, then appends up to five names, one per line, followed by one
        /// formatted line with the count of the rest. Example: 7 names give 5 lines and then a line
        /// built with 2. A null list leaves the builder empty.
        /// </summary>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            _errorNames.Length = 0;
            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        break;
                    }
                }
            }
        }
    }
}
