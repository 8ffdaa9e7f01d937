/*
 * Manages the list of density adjustment profiles for a color resource manager screen. The
 * constructor picks the service call that fills the list: a remote proxy, or a local data mode
 * lister. GetItemModel wraps each returned property dictionary as a list item. Apply passes the
 * selected profile's name to a factory when one was supplied, and SetPropInfo fills or clears the
 * details view model. Deletion works through a list of names one at a time in asynchronous service
 * callbacks, asks the user how to treat in-use, locked or failed profiles, and reloads the list
 * when it finishes or is cancelled.
 */
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Text;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DensityAdjustModel : ColorResourceManagerModel
    {

        /// <summary>
        /// Key for the profile name in the delete request; the error branch also reads the name
        /// back under this key to build the dialog text.
        /// </summary>
        private const string NAME = "Name";
        /// <summary>
        /// Key for the force flag in the delete request. It is true only on a retry of the same
        /// name after an in-use answer.
        /// </summary>
        private const string BFORCE = "bForce";
        /// <summary>
        /// Most names ShowErrorNames writes one per line before it collapses the rest into one
        /// summary line.
        /// </summary>
        private const int FIVEFILES = 5;
        /// <summary>
        /// Stays null when the parameterless constructor is used, and Apply then skips the factory
        /// call.
        /// </summary>
        private DensityAdjustFactory densityAdjustmentFactory;
        private WHERE_FROM_ENUM _pageFrom;
        private List<string> errorList = new List<string>();



        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }
        private string _name = string.Empty;
        public List<string> NameList
        {
            get { return _nameList; }
            set
            {
                _nameList = value;
            }
        }
        private List<string> _nameList = new List<string>();
        public WHERE_FROM_ENUM PageFrom
        {
            get { return _pageFrom; }
            set
            {
                _pageFrom = value;
            }
        }
        private VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels.DensityAdjustPropInfoVM _densityAdjustPropInfo = new VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels.DensityAdjustPropInfoVM();
        public VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels.DensityAdjustPropInfoVM DensityAdjustPropInfo
        {
            get
            {
                return _densityAdjustPropInfo;
            }
            set
            {
                _densityAdjustPropInfo = value;
                OnPropertyChanged("DensityAdjustPropInfo");
            }
        }
        /// <summary>
        /// Leaves the factory null, so Apply only reports success or failure and passes no name on.
        /// </summary>
        public DensityAdjustModel()
        {

            serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
        }

        public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory)
        {
            densityAdjustmentFactory = densityAdjustmentDialogFactory;
            serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
        }

        /// <summary>
        /// In local data mode the resource type is set on CmsCommonUtils itself rather than on this
        /// instance, so the shared local lister returns density adjust entries. The most recently
        /// constructed local-mode model decides that type.
        /// </summary>
        public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory, bool isLocalDataMode)
        {
            densityAdjustmentFactory = densityAdjustmentDialogFactory;
            IsLocalDataMode = isLocalDataMode;
            if (isLocalDataMode)
            {
                CmsCommonUtils.CMSResourceType = VELDEVAN.Framework.ResourceType.DensityAdjust;
                serviceMethod = CmsCommonUtils.GetLocalDataModeList;
            }
            else
            {
                serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
            }
        }

        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
            return new DensityAdjustListItemModel(dict);
        }

        /// <summary>
        /// The cast relies on every list item coming from GetItemModel. completed is invoked with
        /// true after the factory is updated, or with false after the warning when nothing is
        /// selected.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if ((SelectedItem != null))
            {
                if ((densityAdjustmentFactory != null))
                {
                    densityAdjustmentFactory.SetFactoryProps(null, ((DensityAdjustListItemModel)SelectedItem).Name);
                }
                completed.Invoke(true);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed.Invoke(false);
            }
        }

        /// <summary>
        /// The names are logged before deletion starts, because DeleteFiles removes entries from
        /// the same list as it goes.
        /// </summary>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing = false, bool IsDeleteMaybeUsing = false)
        {
            string consoleLogNames = CmsCommonUtils.SetConsoleLogNames(names);
            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.DensAry_Del, consoleLogNames);
            DeleteFiles(names, force, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
        }

        /// <summary>
        /// Recursive walk in which names[0] is always the current target. Each service callback
        /// does one of three things: it removes the head and recurses with force false, it retries
        /// the same head with force true, or it stops and reloads. The unShowAsk and unShowError
        /// flags carry a remembered answer from each dialog's sameway option. Example with [A,B]: A
        /// returns RscUsing and the user affirms with sameway ticked, so A is retried forced and
        /// removed on OK. Then B is sent unforced, and if it is in use it is forced with no dialog.
        /// </summary>
        private void DeleteFiles(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock, bool unShowError, bool IsDeleteUsing, bool IsDeleteMaybeUsing)
        {
            if ((names.Count > 0))
            {

                PropDict paramDict = new PropDict();
                // The request targets the first device's Id, so DeviceInfo.Items must hold at
                // least one entry.
                paramDict.Add("IotId", (int)DeviceInfo.Items[0].Id);
                paramDict.Add(BFORCE, force);
                paramDict.Add(NAME, names[0]);
                paramDict.Add("RsName", "SYSTEM_DEFAULT");

                ResourceProxy.DeleteDensityAdjustProfile(paramDict, delegate (VELDEVAN.PrintService.ResourceResult result)
                {
                    if (result == VELDEVAN.PrintService.ResourceResult.OK)
                    {
                        // On success the next name starts unforced, so force only ever applies to
                        // the name it was retried for.
                        names.RemoveAt(0);
                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                    }
                    else
                    {

                        // 文字列表示
                        StringBuilder sb = new StringBuilder();
                        // The dialog argument is a newline followed by the current profile name.
                        sb.Append("\n");
                        sb.Append(paramDict.Get<string>(NAME));

                        // The in-use path applies only to unforced attempts. A forced retry that
                        // still fails falls through to the generic error handling below.
                        if (!force && result == VELDEVAN.PrintService.ResourceResult.RscUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // A remembered answer either forces a retry of the same name or
                                // skips it and moves on.
                                if (IsDeleteUsing)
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
                                // With more names left, the dialog offers to apply the answer to
                                // all of them. With only the last name, a yes/no dialog is shown
                                // instead.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.allAffirm)
                                        {
                                            // Affirming retries the same name forced and records
                                            // IsDeleteUsing as true. If sameway was ticked, later
                                            // in-use names are then forced without asking.
                                            DeleteFiles(names, true, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
                                        }
                                        else if (e.result == AsyncMessageResult.allNegation)
                                        {
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, false, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            // Any other answer cancels the walk: the remaining
                                            // names are left untouched and the list is reloaded.
                                            this.Load(delegate (bool completed)
                                            {
                                                this.IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_using", new object[] { sb.ToString() });
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.allAffirm)
                                        {
                                            DeleteFiles(names, true, _sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            this.Load(delegate (bool completed)
                                            {
                                                this.IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_using", new object[] { sb.ToString() });
                                }
                            }
                        }
                        else if (!force && result == VELDEVAN.PrintService.ResourceResult.RscLocked)
                        {
                            // Locked profiles are never retried with force; they can only be
                            // skipped, or the walk stops.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithCustomArgsOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool _sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.allAffirm)
                                        {
                                            // Affirming skips the locked name and continues;
                                            // sameway is stored in unShowAskLock so later locked
                                            // names are skipped silently.
                                            names.RemoveAt(0);
                                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, _sameway, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                                        }
                                        else
                                        {
                                            this.Load(delegate (bool completed)
                                            {
                                                this.IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_locked_more", "asyncMsg_sameProcess_warn", new object[] { sb.ToString() });
                                }
                                else
                                {
                                    // For a single locked name the message is informational only.
                                    // The walk ends and the list reloads.
                                    AsyncMessage.ShowWarningMessageOK(null, "file_delete_locked", new object[] { sb.ToString() });
                                    this.Load(delegate (bool completed)
                                    {
                                        this.IsBusyState = false;
                                    });
                                }
                            }
                        }
                        else if (unShowError)
                        {
                            // Any other failure, including a forced retry that failed, is skipped
                            // without a dialog once the user has chosen to repeat that answer.
                            names.RemoveAt(0);
                            DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                AsyncMessage.ShowErrorMessageWithOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    bool _sameway = e.sameway;
                                    // Warn_Yes skips the failed name and continues; sameway is
                                    // stored in unShowError.
                                    if (e.result == AsyncMessageResult.Warn_Yes)
                                    {
                                        names.RemoveAt(0);
                                        DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, _sameway, IsDeleteUsing, IsDeleteMaybeUsing);
                                    }
                                    else
                                    {
                                        this.Load(delegate (bool completed)
                                        {
                                            this.IsBusyState = false;
                                        });
                                    }
                                }, "file_delete_error_more", new object[] { sb.ToString() });
                            }
                            else
                            {
                                // When the last or only name fails, the error is shown and the
                                // walk ends with a reload.
                                AsyncMessage.ShowErrorMessage(null, "profile_delete_error", new object[] { sb.ToString() });
                                this.Load(delegate (bool completed)
                                {
                                    this.IsBusyState = false;
                                });
                            }
                        }
                    }
                });
            }
            else
            {
                // Base case: the list is empty, so the collection is reloaded to show the
                // deletions and the busy state is cleared.
                this.Load(delegate (bool completed)
                {
                    this.IsBusyState = false;
                });
            }
        }



        /// <summary>
        /// Clears the builder, then writes up to FIVEFILES names and one summary line counting the
        /// rest before returning. Example: 7 names give 5 name lines, then the formatted message
        /// with 2. A null list leaves the builder empty.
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
                        _errorNames.AppendLine(string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
                        return;
                    }
                }
            }
        }
        public void Refresh()
        {
            // Raises the Collection change only inside the Load callback, after the reload has
            // finished.
            this.Load((bool _result) => { OnPropertyChanged("Collection"); });
        }

        /// <summary>
        /// Selects the first item whose Name matches and notifies once. When nothing matches,
        /// SelectedItem is left unchanged. name must not be null, because Equals is called on it.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (ColorResourceListItemModel item in Collection)
            {
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    OnPropertyChanged("SelectedItem");
                    return;
                }
            }
        }

        /// <summary>
        /// A multi-selection clears the details in the same way as no selection. Only a single
        /// selected item loads its properties.
        /// </summary>
        public override void SetPropInfo(ItemModel selectedItem)
        {
            if (null != selectedItem)
            {
                if (this.SelectedItems.Count > 1)
                {
                    DensityAdjustPropInfo.Name = string.Empty;
                    DensityAdjustPropInfo.Comment = string.Empty;
                    DensityAdjustPropInfo.InitDensityAdjustInformation();
                }
                else
                {
                    DensityAdjustPropInfo.LoadDensityAdjustPropInfo(selectedItem);
                }
            }
            else
            {
                DensityAdjustPropInfo.Name = string.Empty;
                DensityAdjustPropInfo.Comment = string.Empty;
                DensityAdjustPropInfo.InitDensityAdjustInformation();
            }
        }
    }
}
