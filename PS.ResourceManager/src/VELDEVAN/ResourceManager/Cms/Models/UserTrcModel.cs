/*
 * Manages the list of user TRC profiles in the color resource manager, built on
 * ColorResourceManagerModel. Each constructor picks the list-fetch delegate stored in
 * serviceMethod, either the resource proxy or, in local data mode, a local list method. Each
 * constructor also reloads the list when the selected resource set changes or when a
 * "CMSResourceListRefresh" server event with id 4 arrives. Deleting works through the requested
 * names one at a time with asynchronous service calls and warning dialogs, each step calling the
 * next. Selection changes fill the shared UserTrcPropInfo view model that the property panel
 * reads.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// User TRC 테이블 리스트 관리 Model
    /// </summary>
    public class UserTrcModel : ColorResourceManagerModel
    {
        /// <summary>
        /// Parameter keys for the delete request: NAME carries the profile name being deleted and
        /// BFORCE carries the force flag.
        /// </summary>
        private const string NAME = "Name";
        private const string BFORCE = "bForce";
        /// <summary>
        /// Maximum number of failed names ShowErrorNames lists before it adds a single summary line
        /// for the rest.
        /// </summary>
        private const int FIVEFILES = 5;

        private List<string> errorList = new List<string>();
        /// <summary>
        /// The ResourceSetInfo.Current instance captured at construction; its RscSetList change
        /// event triggers ReLoad.
        /// </summary>
        private VELDEVAN.Framework.ResourceSet.ResourceSetInfo _recsetInfo;
        private List<string> _nameList = new List<string>();

        private UserTrcPropInfoVM _userTrcPropInfo = new UserTrcPropInfoVM();

        /// <summary>
        /// Reads profiles through the resource proxy; the factory supplies PageFrom, which Apply,
        /// SetPropInfo and StartFrom use to tell which screen opened the model.
        /// </summary>
        public UserTrcModel(UserTrcFactory userTrcFactory)
        {
            this.UserTrcFactory = userTrcFactory;
            this.serviceMethod = ResourceProxy.GetUserTrcResourceList;

            _recsetInfo = ResourceSetInfo.Current;
            _recsetInfo.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;

            ServiceLocator.Event.AddEventHandler("CMSResourceListRefresh", CMSResourceListRefresh);
        }

        /// <summary>
        /// Leaves UserTrcFactory null, so StartFrom reports COLORMANAGER for a model built this
        /// way.
        /// </summary>
        public UserTrcModel()
        {
            this.serviceMethod = ResourceProxy.GetUserTrcResourceList;

            _recsetInfo = ResourceSetInfo.Current;
            _recsetInfo.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;

            ServiceLocator.Event.AddEventHandler("CMSResourceListRefresh", CMSResourceListRefresh);
        }

        public UserTrcModel(UserTrcFactory userTrcFactory, bool isLocalDataMode)
        {
            this.UserTrcFactory = userTrcFactory;
            this.IsLocalDataMode = isLocalDataMode;
            // In local data mode the shared CmsCommonUtils.CMSResourceType is set to UCR before
            // the local list method is chosen, so that method sees the UCR type when the list
            // loads.
            if(isLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = ResourceType.UCR;
                this.serviceMethod = CmsCommonUtils.GetLocalDataModeList;
            }
            else
            {
                this.serviceMethod = ResourceProxy.GetUserTrcResourceList;
            }

            _recsetInfo = ResourceSetInfo.Current;
            _recsetInfo.RscSetList.ResourceSetChanged += RscSetList_ResourceSetChanged;

            ServiceLocator.Event.AddEventHandler("CMSResourceListRefresh", CMSResourceListRefresh);
        }

        /// <summary>
        /// CMSResourceListRefresh 이벤트 처리
        /// </summary>
        /// <param name="e"></param>
        private void CMSResourceListRefresh(ServerEventArgs e)
        {
            // Only event id 4 reloads the list; every other id is ignored, and the load's
            // completion callback does nothing.
            if (e.id == 4)
            {
                base.Load(completed =>
                {

                });
            }
        }

        public UserTrcFactory UserTrcFactory { get; set; }

        public List<string> NameList
        {
            get
            {
                return _nameList;
            }
            set
            {
                _nameList = value;
            }
        }

        /// <summary>
        /// Wraps each property dictionary returned for the list in a UserTrcListItemModel.
        /// </summary>
        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
            return new UserTrcListItemModel(dict);
        }

        public UserTrcPropInfoVM UserTrcPropInfo
        {
            get
            {
                return _userTrcPropInfo;
            }
            set
            {
                _userTrcPropInfo = value;
                // The setter raises a change notification so bound views pick up a replaced view
                // model; changes made inside the current instance are not announced here.
                OnPropertyChanged("UserTrcPropInfo");
            }
        }

        public WHERE_FROM_ENUM StartFrom
        {
            get
            {
                // Without a factory there is no page origin to report, so the color manager is
                // assumed.
                if(this.UserTrcFactory != null)
                {
                    return this.UserTrcFactory.PageFrom;
                }
                return WHERE_FROM_ENUM.COLORMANAGER;
            }
        }

        public override void Apply(Action<bool> completed)
        {
            // An existing selection counts as success at once, without a service call.
            if (this.SelectedItem != null)
            {
                //SpColorViewer에서 File Select 팝업을 통해 UCR Profile을 선택 할 경우 이쪽 작업을 한다.
                completed.Invoke(true);
                return;
            }
            // From the device-link screen, completion(false) waits until the warning is dismissed;
            // on other screens the warning is shown and completion(false) is called right away.
            if (UserTrcFactory.PageFrom == WHERE_FROM_ENUM.DEVICELINKPROFILE)
            {
                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    completed.Invoke(false);
                }, 1, "deviceLinkAjst_file_not_select");
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "userTrcMgr_SelectNon");
                completed.Invoke(false);
            }
        }

        public void ReLoad()
        {
            // Once the base load finishes, "Collection" is announced so bound lists refresh.
            base.Load(completed =>
            {
                OnPropertyChanged("Collection");
            });
        }

        /// <param name="names"></param> 삭제 리스트.
        /// <param name="force"></param> 강제 여부
        /// <param name="unShowAskUsing"></param> 업무 사용경고창 '예'에 체크가되면 다음파일 삭제시 경고창을 체크 여부
        /// <param name="unShowAskMaybeUsing"></param> 정보 사용경고창 '예 ' 에 체크가되면 다음파일 삭제시 경고창을 체크 여부
        /// <param name="unShowAskLock"></param> 잠김 경고창에 체크가되면, 다음파일 삭제시 경고창을 체크 여부
        /// <param name="unShowError"></param> 삭제오류 경고창에 체크가되면, 다음파일 삭제시 경고창을 체크 여부
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, 
                                                              bool unShowAskUsing, bool unShowAskMaybeUsing,
                                                              bool unShowAskLock, bool unShowError, 
                                                              bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false)
        {
            // The whole batch is logged once, before any file is deleted, so the log lists every
            // requested name even if some deletions later fail or are skipped.
            string _itemNames = CmsCommonUtils.SetConsoleLogNames(names);
            ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.UCRProfileRemove, _itemNames);
            DeleteFiles(names, force, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
        }

        /// <summary>
        /// Consumes names from the front, in place, with one request per step; the caller's list
        /// ends up empty or partly consumed. Each callback removes the head and moves on, retries
        /// the same head with force set, or stops by reloading and clearing IsBusyState. The unShow
        /// flags and IsDelete flags carry a "same way" choice forward to the later files.
        /// </summary>
        private void DeleteFiles(List<string> names, bool force, 
                                 bool unShowAskUsing, bool unShowAskMaybeUsing, 
                                 bool unShowAskLock, bool unShowError, 
                                 bool IsDeleteUsing, bool IsDeleteMaybeUsing)
        {
            // An empty list is the end of the chain: the else branch reloads the list and clears
            // IsBusyState.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // The device id comes from the first entry of DeviceInfo.Items, and the resource
                // set name is read again on every step.
                paramDict.Add<int>("IotId", (int)VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id);
                paramDict.Add<bool>(BFORCE, force);
                paramDict.Add<string>(NAME, names[0]);
                paramDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                ResourceProxy.DeleteUserTrcProfile(paramDict, (result) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // A success passes force as false to the next file, so a forced retry
                        // covers only the file it was made for. With names [A, B] and force true,
                        // A is sent forced and B is sent unforced.
                        names.RemoveAt(0);
                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                    }
                    else
                    {
                        // Holds a newline plus the failed name and is passed as the message
                        // argument to whichever dialog follows.
                        StringBuilder _errorNames = new StringBuilder();
                        _errorNames.Append("\n");
                        _errorNames.Append(paramDict.Get<string>(NAME));

                        // A busy profile on an unforced request asks the user, or reuses their
                        // earlier decision; if a forced retry still fails, it skips this branch
                        // and the locked one and lands in the general error branch.
                        if (!force && result == ResourceResult.RscUsing)
                        {
                            // The user earlier ticked "same way", so IsDeleteUsing decides without
                            // a dialog: true retries the same file forced, false skips it.
                            if (unShowAskUsing)
                            {
                                if(IsDeleteUsing)
                                {
                                    DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                            }
                            else
                            {
                                // With more names to follow, the dialog offers a "same way"
                                // option; its value replaces unShowAskUsing for the rest of the
                                // batch.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // Yes retries this file forced and records true, so
                                            // later busy files are also forced if "same way" was
                                            // ticked.
                                            DeleteFiles(names, true, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);      // 강제로 삭제
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            // No skips this file and records false, so later busy
                                            // files are skipped under "same way".
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, false, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            // Any other answer stops the batch; the names still in
                                            // the list are left undeleted.
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }
                                    }, "file_delete_using", new List<object>() { _errorNames.ToString() });
                                }
                                else
                                {
                                    // For the last file only Yes or No is offered, and No ends the
                                    // batch because nothing remains to skip to.
                                    AsyncMessage.ShowWarningMessageYN((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteFiles(names, true, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }

                                    }, "file_delete_using", new List<object>() { _errorNames.ToString() });
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.RscUsing)
                        {
                            if (unShowAskMaybeUsing)
                            {
                                if (IsDeleteMaybeUsing)
                                {
                                    DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                }
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteFiles(names, true, unShowAskUsing, _sameway, unShowAskLock, unShowError, IsDeleteUsing, true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, _sameway, unShowAskLock, unShowError, IsDeleteUsing, false);
                                        }
                                        else
                                        {
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }
                                    }, "userTrc_maybeusing_remove", new List<object>() { _errorNames.ToString() });
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessageYN((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteFiles(names, true, unShowAskUsing, _sameway, unShowAskLock, unShowError, IsDeleteUsing, true);
                                        }
                                        else
                                        {
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }

                                    }, "userTrc_maybeusing_remove", new List<object>() { _errorNames.ToString() });
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.RscLocked)
                        {
                            // A remembered choice skips the locked file silently and goes on.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithCustomArgsOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        // Yes here means skip the locked file and continue; the
                                        // "same way" value becomes unShowAskLock.
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, _sameway, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }
                                    }, "file_delete_locked_more", "asyncMsg_sameProcess_warn", new List<object>() { _errorNames.ToString() });
                                }
                                else
                                {
                                    // For the last file an OK notice is shown and the list reloads
                                    // without waiting for the notice to close.
                                    AsyncMessage.ShowWarningMessageOK(null, "file_delete_locked", new List<object>() { _errorNames.ToString() });
                                    this.Load(completed => { this.IsBusyState = false; });
                                }
                            }
                        }
                        else
                        {
                            // Every other failed result lands here, including a forced retry that
                            // still failed.
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((object sender, AsyncMessageNotifyEventArgs e) =>
                                    {
                                        var _sameway = e.sameway;
                                        // OK skips the failed file and continues, and "same way"
                                        // hides later error dialogs; any other answer stops and
                                        // reloads.
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, _sameway, IsDeleteUsing, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            this.Load(completed => { this.IsBusyState = false; });
                                        }
                                    }, "file_delete_error_more", new List<object>() { _errorNames.ToString() });
                                }
                                else
                                {
                                    // For the last file the error is shown and the list reloads
                                    // without waiting for the message to close.
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", new List<object>() { _errorNames.ToString() });
                                    this.Load(completed => { this.IsBusyState = false; });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                Load(completed =>
                {
                    IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// 다중 삭제실패시 최대 5개까지만 화면에 출력.
        /// </summary>
        /// <param name="_errorNames"></param>
        /// <param name="_errorList"></param>
        public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
        {
            // The builder is emptied first, so it holds only this list afterwards.
            _errorNames.Length = 0;

            if (_errorList != null)
            {
                for (int i = 0; i < _errorList.Count; i++)
                {
                    // With 7 names, indexes 0 to 4 are appended one per line; at index 5 the
                    // summary line is formatted with 7 - 5 = 2 and the method returns, so names 6
                    // and 7 are not listed.
                    if (i < FIVEFILES)
                    {
                        _errorNames.AppendLine(_errorList[i]);
                    }
                    else
                    {
                        _errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Any change to the selected resource set reloads the list through ReLoad, which also
        /// announces "Collection".
        /// </summary>
        public void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            this.ReLoad();
        }

        public override void SetPropInfo(VELDEVAN.Framework.Models.ItemModel selectedItem)
        {
            if (selectedItem != null)
            {
                // With more than one item selected, no single profile can be shown, so the panel
                // is cleared the same way as for no selection.
                if(this.SelectedItems.Count > 1)
                {
                    this.UserTrcPropInfo.Name = string.Empty;
                    this.UserTrcPropInfo.Comment = string.Empty;
                    this.UserTrcPropInfo.InitUserTrcInformation();
                    return;
                }
                // Job property mode and the raster image viewer load details from
                // JobPropResourceSet; every other screen uses the resource set currently selected
                // in the resource set list.
                if (IsJobProp || this.UserTrcFactory.PageFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                {
                    this.UserTrcPropInfo.LoadUserTrcPropInfo(selectedItem, this.JobPropResourceSet);
                }
                else
                {
                    this.UserTrcPropInfo.LoadUserTrcPropInfo(selectedItem, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                }
            }
            else
            {
                this.UserTrcPropInfo.Name = string.Empty;
                this.UserTrcPropInfo.Comment = string.Empty;
                this.UserTrcPropInfo.InitUserTrcInformation();
            }
        }
    }
}
