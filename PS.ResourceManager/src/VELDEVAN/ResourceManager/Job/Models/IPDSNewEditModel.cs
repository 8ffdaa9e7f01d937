/*
 * Backs the dialog that creates or edits one IPDS job resource list entry, keeping the values in
 * an IPDSItemModel and working with the job service. Load fetches defaults when no item exists, or
 * the stored entry when one does. It fills the barcode, color, tray and stacker collections
 * through the Set*TypeList methods and, for edits, keeps a snapshot in _originalDict. Apply
 * validates through the owning IPDSModel, adds or edits the entry, offers a forced retry on some
 * conflicts, and refreshes the owner on success. Load must run before Apply, which reads _ipdsitem
 * and, for edits, _originalDict.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Telerik.Windows;
using Telerik.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Collections.ObjectModel;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.IPDS;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model whose bindable properties mostly forward to _ipdsitem, so nearly every getter
    /// and setter needs _ipdsitem to be non-null; only the JobRecListName and JobRecListComment
    /// getters guard against a null item.
    /// </summary>
    public class IPDSNewEditModel : VELDEVAN.Framework.Models.PropsDialogModel, IIpdsAttachment_IPDS, IIpdsAttachment
    {
        ObservableCollection<BarcodeItemModel> _barcodeitem = new ObservableCollection<BarcodeItemModel>();
        ObservableCollection<ColorItemModel> _coloritem = new ObservableCollection<ColorItemModel>();
        ObservableCollection<IPDSTrayItemModel> _trayitem = new ObservableCollection<IPDSTrayItemModel>();
        ObservableCollection<IPDSStackerItemModel> _stackeritems = new ObservableCollection<IPDSStackerItemModel>();

        /// <summary>
        /// Working item the dialog edits; null until Load creates it on the new-entry path, or set
        /// by the two-argument constructor for the edit path.
        /// </summary>
        private IPDSItemModel _ipdsitem;
        /// <summary>
        /// Owning list model: it supplies validation and JobRecListCall, receives orgSelItem, and
        /// is refreshed after a successful save.
        /// </summary>
        private IPDSModel _ipdsmodel;
        /// <summary>
        /// Set to false by IPDSItemInit and true by IPDSItemEdit; Apply uses it to choose add or
        /// edit, and SetStackerTypeList uses it to decide whether outputTray comes from the data.
        /// </summary>
        private bool _isEdit = false;

        /// <summary>
        /// Selection state for the lists; these fields sit behind plain properties that raise no
        /// change notification, so values written from code here would not reach a bound control.
        /// </summary>
        private int _selectedBarcodeIndex;
        private BarcodeItemModel _selectedBarcodeItem;
        private int _selectedColorIndex;
        private ColorItemModel _selectedColorItem;
        private IPDSTrayItemModel _SelectedTrayItem;
        private IPDSStackerItemModel _SelectedStackerItem;
        private bool _IsUseIPBSbinAssign = false;

        #region Constructor

        /// <summary>
        /// Leaves both _ipdsitem and _ipdsmodel null, so Load will take the new-entry path.
        /// </summary>
        public IPDSNewEditModel() : base()
        {
        }

        /// <summary>
        /// Creating a new entry: _ipdsitem stays null, so Load calls IPDSItemInit to fetch
        /// defaults.
        /// </summary>
        public IPDSNewEditModel(IPDSModel model)
        {
            _ipdsmodel = model;
        }

        /// <summary>
        /// Editing: rather than keeping the passed item, it flattens it with ChangeListItem and
        /// builds a separate IPDSItemModel from that dictionary, so the dialog works on its own
        /// instance. A non-null _ipdsitem then sends Load down the edit path.
        /// </summary>
        public IPDSNewEditModel(IPDSItemModel item, IPDSModel model)
        {
            var list = ChangeListItem(item);
            _ipdsitem = new IPDSItemModel(list);
            _ipdsmodel = model;
        }
        #endregion

        #region Load/Apply
        /// <summary>
        /// Chooses the path by whether _ipdsitem exists. completed is only called when the loader
        /// passes true. Both loaders in this class pass true whenever their service callback runs,
        /// so completed fires once the service answers.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (_ipdsitem == null)
            {
                this.IPDSItemInit(null, (result) =>
                {
                    if (result)
                    {
                        completed(true);
                    }
                });
            }
            else
            {
                this.IPDSItemEdit((result) =>
                {
                    if (result)
                    {
                        // Taken after IPDSItemEdit has written the server's values into _ipdsitem,
                        // so it records the state as stored before the user changes anything;
                        // Apply sends it as list_src.
                        _originalDict = ChangeListItem(_ipdsitem);
                        completed(true);
                    }
                });
            }
        }

        /// <summary>
        /// Returns true when no tray has a media name, meaning every mediaName equals the empty
        /// string or there are no trays at all. A null mediaName counts as set, since null != "" is
        /// true.
        /// </summary>
        private bool checkTrayEmpty()
        {
            foreach(IPDSTrayItemModel item in TrayItems)
            {
                if(item.mediaName!="")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the entry in three stages: block a cut-sheet save with no tray media, validate
        /// through _ipdsmodel, then add a new entry or edit the existing one. Success ends in
        /// completed(true). Error paths end in completed(false) after a message or refusal. Message
        /// callbacks only call completed when the expected button result arrives.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are shared by every nested callback below. Each service reply
            // overwrites them, and message callbacks read bRet later, so it holds the outcome of
            // the latest reply and is false on every error branch.
            bool bRet = true;
            int nRet = 0;
            // Job resource kind code passed to every service call in this class; IPDSItemInit and
            // IPDSItemEdit use the same value and must stay in step with it.
            int type = 20;

            // For a cut-sheet device IsVisibleTabView always returns Visible, so this check
            // amounts to a cut-sheet device with no tray media. Only DeviceInfo.Items[0] is
            // consulted.
            if (IsVisibleTabView == Visibility.Visible && DeviceInfo.Items[0].IsCutSheet && checkTrayEmpty())
            {
                // Stops before any service call; completed(false) runs when the warning is closed.
                AsyncMessage.ShowWarningMessageString((sender2, e2) =>
                {
                    completed(false);
                }, AsyncMessageButton.OK_BTN, AsyncMessageButton.OK_BTN,
                 Foundation.Resources.Messages.MessageStrings.MediaSetting_NotSelect_Error_IPDS);
                return;
            }

            // The name and comment come from _ipdsitem and JobRecListCall from the owner; a false
            // result skips saving and reports false with no message from this method.
            _ipdsmodel.ValidateJobResource(
                            _ipdsitem.JobRecListName,
                            _ipdsitem.JobRecListComment,
                            _ipdsmodel.JobRecListCall,
                            (result_data) =>
                            {
                                if (result_data)
                                {
                                    // Flattened snapshot of the current edits; the add path sends
                                    // it and every message reads its DisplayName key.
                                    var list = ChangeListItem(_ipdsitem);

                                    if (!_isEdit)
                                    {
                                        // Logged before the call, so a failed add still leaves a
                                        // log entry.
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IPDS_JOB_RESOURCE, _ipdsitem.JobRecListName);
                                        string rscSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                                        // The first attempt passes false as the fourth argument.
                                        // The E_JOBRESOURSELIST_ALREADY branch repeats the call
                                        // with true once the user agrees.
                                        Services.ServiceLocator.Job.SetJobResourceList(type, rscSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                                        {
                                            // bResult says whether the add worked; nDetail carries
                                            // the ServiceResult code, which is only consulted on
                                            // failure.
                                            bRet = result.Get<bool>("bResult");
                                            nRet = result.Get<int>("nDetail");

                                            if (!bRet)
                                            {
                                                // Each known failure code maps to its own message
                                                // key, and every OK-only message hands bRet, false
                                                // here, to completed.
                                                switch (nRet)
                                                {
                                                    case (int)ServiceResult.DiskFull:
                                                        // The name shown comes from the snapshot's
                                                        // DisplayName, which ChangeListItem fills from
                                                        // JobRecListName.
                                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                                        break;
                                                    // This message receives the selected resource set
                                                    // name as well as the entry name.
                                                    case (int)ServiceResult.E_RESOURCE_SET_NOTEXIST:
                                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                                        break;
                                                    case (int)ServiceResult.E_JOBRESOURSELIST_MANYENTRY:
                                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                                        break;
                                                    // An entry with this name already exists. Yes reruns
                                                    // the add with true as the fourth argument, and No
                                                    // reports false without a second call.
                                                    case (int)ServiceResult.E_JOBRESOURSELIST_ALREADY:
                                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.Yes)
                                                            {
                                                                // Logged again, so the forced attempt gets its own
                                                                // log entry.
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IPDS_JOB_RESOURCE, _ipdsitem.JobRecListName);
                                                                Services.ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>//忽略警告
                                                                {
                                                                    // The forced reply overwrites the shared bRet and
                                                                    // nRet, so the inner messages report the forced
                                                                    // outcome.
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");
                                                                    if (!bRet)
                                                                    {
                                                                        // The forced attempt handles its own set of codes,
                                                                        // including E_JOBRESOURSELIST_MODIFY_NG and
                                                                        // E_JOBRESOURSELIST_RSCSET_INUSE; any other code
                                                                        // gets the generic edit error.
                                                                        switch (nRet)
                                                                        {
                                                                            case (int)ServiceResult.E_JOBRESOURSELIST_MODIFY_NG:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));

                                                                                break;
                                                                            case (int)ServiceResult.E_JOBRESOURSELIST_RSCSET_INUSE:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                                                break;
                                                                            case (int)ServiceResult.E_RESOURCE_SET_NOTEXIST:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList, list.Get<string>("DisplayName"));
                                                                                break;
                                                                            default:
                                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                                break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // orgSelItem is set before JobResourceListRefresh.
                                                                        // The refresh is given no callback, and completed
                                                                        // follows it directly.
                                                                        _ipdsmodel.orgSelItem = _ipdsitem;
                                                                        _ipdsmodel.JobResourceListRefresh(type, null);
                                                                        completed(bRet);
                                                                    }
                                                                });
                                                            }
                                                            else
                                                            {
                                                                // The user declined the forced add, so failure is
                                                                // reported without calling the service again.
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                                        break;
                                                    // Codes not listed above get the generic add error
                                                    // message.
                                                    default:
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Same owner update as after a successful forced
                                                // add.
                                                _ipdsmodel.orgSelItem = _ipdsitem;
                                                _ipdsmodel.JobResourceListRefresh(type, null);
                                                completed(bRet);
                                            }
                                        });   //新規作成は保存できる          
                                    }
                                    else
                                    {
                                        // Edit path: the pre-edit snapshot from Load (list_src)
                                        // and the current state (list_dist) both go to
                                        // EditJobResourceList.
                                        var list_dist = ChangeListItem(_ipdsitem);
                                        var list_src = _originalDict;
                                        bool isSameName = false;
                                        // Case-sensitive comparison of the stored and edited
                                        // names. For example, renaming "JobA" to "jobA" gives
                                        // false. list_src must hold a non-null name, or this call
                                        // throws.
                                        if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                                        {
                                            isSameName = true;
                                        }
                                        // The first edit attempt logs under
                                        // IPDS_JOB_RESOURCE_EDIT; the forced retries below log
                                        // under COMMON_EDIT_OBJ.
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IPDS_JOB_RESOURCE_EDIT, _ipdsitem.JobRecListName);
                                        // isSameName goes in the argument position where the
                                        // forced retries below pass true, so the first attempt
                                        // passes true only when the name is unchanged.
                                        Services.ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, isSameName, SystemConfiguration.Current.ClientUniqueID, (result) =>
                                        {
                                            bRet = result.Get<bool>("bResult");
                                            nRet = result.Get<int>("nDetail");

                                            if (!bRet)
                                            {
                                                // Lock errors name the original entry (list_src),
                                                // while modify and duplicate-name errors name the
                                                // edited one (list_dist).
                                                switch (nRet)
                                                {
                                                    case (int)ServiceResult.E_JOBRESOURSE_LOCKED:
                                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        break;
                                                    case (int)ServiceResult.E_JOBRESOURSE_MODIFY_NG:
                                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                        break;
                                                    case (int)ServiceResult.E_JOBRESOURSELIST_ALREADY:
                                                        // The new name collides with an existing entry. Yes
                                                        // reruns the edit with true in place of isSameName,
                                                        // and No reports false with no further call.
                                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                                        {
                                                            AsyncMessageResult result_message = e.result;
                                                            if (result_message == AsyncMessageResult.Yes)
                                                            {
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.COMMON_EDIT_OBJ, _ipdsitem.JobRecListName);
                                                                Services.ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>//強制
                                                                {
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");
                                                                    if (!bRet)
                                                                    {
                                                                        // Same lock, modify and generic handling as the
                                                                        // first edit attempt, now applied to the forced
                                                                        // reply.
                                                                        switch (nRet)
                                                                        {
                                                                            case (int)ServiceResult.E_JOBRESOURSE_LOCKED:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                            case (int)ServiceResult.E_JOBRESOURSE_MODIFY_NG:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                                                break;
                                                                            default:
                                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A forced edit that succeeds updates the owner
                                                                        // exactly as a plain success does.
                                                                        _ipdsmodel.orgSelItem = _ipdsitem;
                                                                        _ipdsmodel.JobResourceListRefresh(type, null);
                                                                        completed(bRet);
                                                                    }
                                                                });
                                                            }
                                                            else
                                                            {
                                                                bRet = false;
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Already", list_dist.Get<string>("DisplayName"));
                                                        break;
                                                    // The resource set is in use, and the user may
                                                    // confirm a forced edit with true in place of
                                                    // isSameName.
                                                    case (int)ServiceResult.E_JOBRESOURSELIST_RSCSET_INUSE://jobRes_ResourceList_RscUsing_Force_Edit
                                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                                        {
                                                            var result_message = e.result;
                                                            if (result_message == AsyncMessageResult.Yes)
                                                            {
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.COMMON_EDIT_OBJ, _ipdsitem.JobRecListName);
                                                                Services.ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>//忽略警告
                                                                {
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");
                                                                    if (!bRet)
                                                                    {
                                                                        // After this forced edit only the lock code gets its
                                                                        // own message; any other failure gets the generic
                                                                        // edit message.
                                                                        switch (nRet)
                                                                        {
                                                                            case (int)ServiceResult.E_JOBRESOURSE_LOCKED:
                                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                            default:
                                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        _ipdsmodel.orgSelItem = _ipdsitem;
                                                                        _ipdsmodel.JobResourceListRefresh(type, null);
                                                                        completed(bRet);
                                                                    }
                                                                });
                                                            }
                                                            else
                                                            {
                                                                // Declining reports the bRet of the first reply,
                                                                // which is false on this branch.
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                                        break;
                                                    // Codes not listed get the generic edit error, which
                                                    // names the original entry.
                                                    default:
                                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Plain edit success: the owner remembers the item
                                                // and its list is refreshed before completed(true).
                                                _ipdsmodel.orgSelItem = _ipdsitem;
                                                _ipdsmodel.JobResourceListRefresh(type, null);
                                                completed(bRet);
                                            }
                                        });
                                    }
                                }
                                else
                                {
                                    // Validation failed, so no add or edit call is made.
                                    bRet = false;
                                    completed(bRet);
                                }
                            }
                        );
        }

        /// <summary>
        /// Flattens an item into a PropDict using the same keys IPDSItemEdit reads back. It serves
        /// the save payload, the edit snapshot in Load and the copy made in the constructor.
        /// Collections go through the Get*TypeArray methods, which keep collection order.
        /// </summary>
        private PropDict ChangeListItem(IPDSItemModel listItem)
        {
            PropDict dict = new PropDict();

            dict.Add("JobRecListName", listItem.JobRecListName);
            dict.Add("JobRecListComment", listItem.JobRecListComment);
            dict.Add("JobRecListDateTimeValue", listItem.JobRecListDateTimeValue);
            dict.Add("Resolution", listItem.Resolution);
            dict.Add("IsMaintenance", listItem.IsMaintenance);
            dict.Add("ColorInfo", this.GetColorTypeArray(listItem.ColorItems));
            dict.Add("BarcodeInfo", this.GetBarcodeTypeArray(listItem.BarcodeItems));
            // DisplayName repeats the name under the key that every error message in Apply reads.
            dict.Add("DisplayName", listItem.JobRecListName);
            dict.Add("ForceLandscape", listItem.ForceLandscape);
            dict.Add("Force2up", listItem.Force2up);
            dict.Add("ForceSimplex", listItem.ForceSimplex);
            dict.Add("JobRecVersion", listItem.JobRecVersion);
            dict.Add("PostProcessingUnit", listItem.PostProcessingUnit);
            dict.Add("TrayInfo", this.GetTrayTypeArray(listItem.TrayItems));
            dict.Add("StackerInfo", this.GetStackerTypeArray(listItem.StackerItems));
            dict.Add("DefaultStackerMappingId", listItem.DefaultStackerMappingId);
            return dict;
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Builds a fresh item for a new entry. The name is set first to a dated string, then the
        /// service defaults fill the rest. If the service reports failure, local fallback values
        /// are used instead. Either way the collections are built and completed(true) is called.
        /// </summary>
        private void IPDSItemInit(PropDict prop, Action<bool> completed)
        {
            // Must exist before the JobRecListName setter on the next line, which writes into it.
            this._ipdsitem = new IPDSItemModel(new PropDict());
            this.JobRecListName = InternationalPreference.Current.getCurrentDatedString();

            int type = 20;
            bool bRet = true;
            int nRet = 0;

            // These start empty, so any array the fallback branch leaves untouched (tray and
            // stacker) yields empty collections.
            PropArray Barcodeinfo = new PropArray();
            PropArray Colorinfo = new PropArray();
            PropArray Trayinfo = new PropArray();
            PropArray Stackerinfo = new PropArray();
 
            // Set before the service call because SetStackerTypeList reads it when the callback
            // runs; false here gives every stacker the fixed outputTray value.
            this._isEdit = false;
            Services.ServiceLocator.Job.GetDefaultJobResourceList(
                type,
                (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet)
                    {
                        // A new entry always starts with an empty comment.
                        this.JobRecListComment = "";
                        this._ipdsitem.JobRecVersion = result.Get<string>("JobRecVersion");
                        this._ipdsitem.Resolution = result.Get<uint>("Resolution");
                        this._ipdsitem.IsMaintenance = result.Get<bool>("IsMaintenance");
                        // The arrays are kept in locals and turned into collections after the
                        // if/else, so both branches share that step.
                        Barcodeinfo = result.Get<PropArray>("BarcodeInfo");
                        Colorinfo = result.Get<PropArray>("ColorInfo");
                        this._ipdsitem.ForceLandscape = result.Get<bool>("ForceLandscape");
                        this._ipdsitem.Force2up = result.Get<bool>("Force2up");
                        this._ipdsitem.ForceSimplex = result.Get<bool>("ForceSimplex");
                        Trayinfo = result.Get<PropArray>("TrayInfo");
                        Stackerinfo = result.Get<PropArray>("StackerInfo");
                        this._ipdsitem.PostProcessingUnit = result.Get<uint>("PostProcessingUnit");
                        this._ipdsitem.DefaultStackerMappingId = result.Get<uint>("DefaultStackerMappingId");
                    }
                    else
                    {
                        // Fallback when the defaults cannot be fetched. JobRecVersion, the Force
                        // flags, PostProcessingUnit and DefaultStackerMappingId keep the values
                        // the new IPDSItemModel has.
                        this.JobRecListComment = "";
                        this._ipdsitem.Resolution = 0;
                        this._ipdsitem.IsMaintenance = false;
                        // One barcode entry per BARCODE_TYPE name, with zero widths. Casting i to
                        // the enum relies on its members being numbered 0 to count-1.
                        for (int i = 0; i < Enum.GetNames(typeof(IpdsAttachmentEnum.BARCODE_TYPE)).Length; i++)//Enum.GetValues  ignore no value
                        {
                            PropDict dict = new PropDict();
                            dict.Add("Barcodename", EnumUtility.GetString((IpdsAttachmentEnum.BARCODE_TYPE)i, null));
                            dict.Add("GapWidth", 0);
                            dict.Add("BarWidth", 0);
                            Barcodeinfo.Add(dict);
                        }
                        // Eight fallback colors, each component 0 or 255. Their order sets the
                        // ColorID each one gets in SetColorTypeList: the first gets 1 and the last
                        // gets 8.
                        PropDict color1 = new PropDict();
                        color1.Add("Red", 0u);
                        color1.Add("Green", 0u);
                        color1.Add("Blue", 255u);
                        Colorinfo.Add(color1);
                        PropDict color2 = new PropDict();
                        color2.Add("Red", 255u);
                        color2.Add("Green", 0u);
                        color2.Add("Blue", 0u);
                        Colorinfo.Add(color2);
                        PropDict color3 = new PropDict();
                        color3.Add("Red", 255u);
                        color3.Add("Green", 0u);
                        color3.Add("Blue", 255u);
                        Colorinfo.Add(color3);
                        PropDict color4 = new PropDict();
                        color4.Add("Red", 0u);
                        color4.Add("Green", 255u);
                        color4.Add("Blue", 0u);
                        Colorinfo.Add(color4);
                        PropDict color5 = new PropDict();
                        color5.Add("Red", 0u);
                        color5.Add("Green", 255u);
                        color5.Add("Blue", 255u);
                        Colorinfo.Add(color5);
                        PropDict color6 = new PropDict();
                        color6.Add("Red", 255u);
                        color6.Add("Green", 255u);
                        color6.Add("Blue", 0u);
                        Colorinfo.Add(color6);
                        //white
                        PropDict color7 = new PropDict();
                        color7.Add("Red", 255u);
                        color7.Add("Green", 255u);
                        color7.Add("Blue", 255u);
                        Colorinfo.Add(color7);
                        //black
                        PropDict color8 = new PropDict();
                        color8.Add("Red", 0u);
                        color8.Add("Green", 0u);
                        color8.Add("Blue", 0u);
                        Colorinfo.Add(color8);
                    }
                    // Each Set*TypeList appends to the collections on _ipdsitem; none of them
                    // clears the collection first.
                    this.SetBarcodeTypeList(Barcodeinfo);
                    this.SetColorTypeList(Colorinfo);
                    this.SetTrayTypeList(Trayinfo);
                    this.SetStackerTypeList(Stackerinfo);
                    // A null property name tells INotifyPropertyChanged listeners that every
                    // property changed, so bindings re-read all the forwarded values at once.
                    this.OnPropertyChanged(null);
                    // Reports true even when the defaults could not be fetched, since the fallback
                    // values are in place.
                    completed(true);
                });//新規はデフォルト値を取得
        }

        /// <summary>
        /// Loads the stored entry from the selected resource set, looked up by the name already on
        /// _ipdsitem. _isEdit is set first so that SetStackerTypeList reads outputTray from the
        /// data.
        /// </summary>
        private void IPDSItemEdit(Action<bool> completed)//編集
        {
            var type = 20;
            bool bRet = true;
            this._isEdit = true;
            // The lookup uses the name the item holds now; a successful reply then overwrites it.
            Services.ServiceLocator.Job.GetSelectJobResourcList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, _ipdsitem.JobRecListName, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                if (bRet)
                {
                    // Goes through the property setters, so DisplayName and DisplayComment are
                    // updated together with the stored name and comment.
                    this.JobRecListName = result.Get<string>("JobRecListName");
                    this.JobRecListComment = result.Get<string>("JobRecListComment");
                    this._ipdsitem.JobRecVersion = result.Get<string>("JobRecVersion");
                    this._ipdsitem.Resolution = result.Get<uint>("Resolution");
                    this._ipdsitem.PostProcessingUnit = result.Get<uint>("PostProcessingUnit");
                    this._ipdsitem.ForceLandscape = result.Get<bool>("ForceLandscape");
                    this._ipdsitem.Force2up = result.Get<bool>("Force2up");
                    this._ipdsitem.ForceSimplex = result.Get<bool>("ForceSimplex");
                    this._ipdsitem.IsMaintenance = result.Get<bool>("IsMaintenance");

                    // These append to whatever collections _ipdsitem already holds.
                    this.SetBarcodeTypeList(result.Get<PropArray>("BarcodeInfo"));
                    this.SetColorTypeList(result.Get<PropArray>("ColorInfo"));
                    this.SetTrayTypeList(result.Get<PropArray>("TrayInfo"));
                    this.SetStackerTypeList(result.Get<PropArray>("StackerInfo"));

                    this._ipdsitem.DefaultStackerMappingId = result.Get<uint>("DefaultStackerMappingId");
                }


                // This also runs on failure; nothing is loaded then and the item keeps its
                // constructed values, yet completed still receives true.
                this.OnPropertyChanged(null);
                completed(true);
            });
        }
        #endregion
        #region IPDS Attachment

        /// <summary>
        /// Always yields one BarcodeItemModel per BARCODE_TYPE name, in enum order. Entry i of the
        /// array supplies both widths and, when present, Barcodename. Extra array entries are
        /// ignored, and missing ones leave the widths as the new model sets them. Example: with
        /// four names and a two-entry array, items 0 and 1 get data and items 2 and 3 get only
        /// BarcodeType.
        /// </summary>
        public void SetBarcodeTypeList(PropArray array)
        {
            for (int i = 0; i < Enum.GetNames(typeof(IpdsAttachmentEnum.BARCODE_TYPE)).Length; i++)
            {
                BarcodeItemModel item = new BarcodeItemModel();
                item.BarcodeType = EnumUtility.GetString((IpdsAttachmentEnum.BARCODE_TYPE)i, null);
                if (i < array.Length)
                {
                    PropDict dict = array.Get<PropDict>(i);
                    item.BarWidth = dict.Get<int>("BarWidth");
                    item.GapWidth = dict.Get<int>("GapWidth");

                    // Without the key, Barcodename keeps whatever value the new model starts with.
                    if (dict.Contains("Barcodename"))
                    {
                        item.Barcodename = dict.Get<string>("Barcodename");
                    }
                }
                BarcodeItems.Add(item);
            }
        }

        /// <summary>
        /// Reverse of SetBarcodeTypeList, but only Barcodename and the two widths are written.
        /// BarcodeType is not stored, so an entry's position in the array ties it to its type on
        /// the next load.
        /// </summary>
        public PropArray GetBarcodeTypeArray(ObservableCollection<BarcodeItemModel> item)
        {
            // The list copy is indexed by position, and its length equals item.Count.
            List<BarcodeItemModel> _itemlist = item.ToList<BarcodeItemModel>();
            PropArray proparry = new PropArray();
            for (int i = 0; i < item.Count; i++)
            {
                PropDict dict = new PropDict();
                dict.Add("Barcodename", _itemlist[i].Barcodename);
                dict.Add("BarWidth", _itemlist[i].BarWidth);
                dict.Add("GapWidth", _itemlist[i].GapWidth);
                proparry.Add(dict);
            }
            return proparry;
        }

        /// <summary>
        /// ColorID is 1-based while the array index is 0-based: entry 0 gets ID 1 and entry 7 gets
        /// ID 8. An empty array adds nothing.
        /// </summary>
        public void SetColorTypeList(PropArray colorAry)
        {
            int index = 0;
            for (int i = 1; i <= colorAry.Length; i++)
            {
                ColorItemModel item = new ColorItemModel();
                item.ColorID = i;
                PropDict dict = colorAry.Get<PropDict>(index);
                item.Red = dict.Get<uint>("Red");
                item.Green = dict.Get<uint>("Green");
                item.Blue = dict.Get<uint>("Blue");
                index++;

                ColorItems.Add(item);
            }
        }

        /// <summary>
        /// Writes only the red, green and blue components. ColorID is not stored; SetColorTypeList
        /// rebuilds it from position.
        /// </summary>
        public PropArray GetColorTypeArray(ObservableCollection<ColorItemModel> item)
        {
            List<ColorItemModel> _itemlist = item.ToList<ColorItemModel>();
            PropArray proparry = new PropArray();
            for (int i = 0; i < item.Count<ColorItemModel>(); i++)
            {
                PropDict dict = new PropDict();
                dict.Add("Red", _itemlist[i].Red);
                dict.Add("Green", _itemlist[i].Green);
                dict.Add("Blue", _itemlist[i].Blue);
                proparry.Add(dict);
            }
            return proparry;
        }

        /// <summary>
        /// The collection properties forward to _ipdsitem, so the Set*TypeList methods and the
        /// Get*TypeArray calls in ChangeListItem work on the same collections these properties
        /// expose. A setter replaces the item's collection outright.
        /// </summary>
        public ObservableCollection<BarcodeItemModel> BarcodeItems
        {
            get { return this._ipdsitem.BarcodeItems; }
            set { this._ipdsitem.BarcodeItems = value; }
        }

        /// <summary>
        /// Plain storage; the setter raises no change notification.
        /// </summary>
        public int SelectedBarcodeIndex
        {
            get { return _selectedBarcodeIndex; }
            set { _selectedBarcodeIndex = value; }
        }

        public BarcodeItemModel SelectedBarcodeItem
        {
            get { return _selectedBarcodeItem; }
            set { _selectedBarcodeItem = value; }
        }

        public ObservableCollection<ColorItemModel> ColorItems
        {
            get { return this._ipdsitem.ColorItems; }
            set { this._ipdsitem.ColorItems = value; }
        }

        public int SelectedColorIndex
        {
            get { return _selectedColorIndex; }
            set { _selectedColorIndex = value; }
        }

        public ColorItemModel SelectedColorItem
        {
            get { return _selectedColorItem; }
            set { _selectedColorItem = value; }
        }

        public ObservableCollection<IPDSTrayItemModel> TrayItems
        {
            get { return this._ipdsitem.TrayItems; }
            set { this._ipdsitem.TrayItems = value; }
        }

        public ObservableCollection<IPDSStackerItemModel> StackerItems
        {
            get { return this._ipdsitem.StackerItems; }
            set { this._ipdsitem.StackerItems = value; }
        }

        /// <summary>
        /// Every tray is stamped with the currently selected resource set name rather than a value
        /// from the array. mediaName, side and trayType come from the entry at the same position.
        /// </summary>
        public void SetTrayTypeList(PropArray trayAry)
        {
            int index = 0;
            for (int i = 1; i <= trayAry.Length; i++)
            {
                IPDSTrayItemModel item = new IPDSTrayItemModel();
                item.rscsetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                PropDict dict = trayAry.Get<PropDict>(index);
                item.mediaName = dict.Get<string>("mediaName");
                item.side = dict.Get<uint>("side");
                item.trayType = dict.Get<uint>("trayType");
                index++;
                TrayItems.Add(item);
            }
        }

        /// <summary>
        /// Writes rscsetName along with the three fields SetTrayTypeList reads, so the saved data
        /// carries the resource set each tray was stamped with.
        /// </summary>
        public PropArray GetTrayTypeArray(ObservableCollection<IPDSTrayItemModel> item)
        {
            List<IPDSTrayItemModel> _itemlist = item.ToList<IPDSTrayItemModel>();
            PropArray proparry = new PropArray();
            for (int i = 0; i < item.Count<IPDSTrayItemModel>(); i++)
            {
                PropDict dict = new PropDict();
                dict.Add("rscsetName", _itemlist[i].rscsetName);
                dict.Add("mediaName", _itemlist[i].mediaName);
                dict.Add("side", _itemlist[i].side);
                dict.Add("trayType", _itemlist[i].trayType);
                proparry.Add(dict);
            }
            return proparry;
        }

        /// <summary>
        /// Adds one stacker item per array entry. In edit mode outputTray comes from the data. For
        /// a new entry _isEdit is false, so every stacker gets the fixed 2u whatever the defaults
        /// say.
        /// </summary>
        public void SetStackerTypeList(PropArray stackerAry)
        {
            int index = 0;
            for (int i = 1; i <= stackerAry.Length; i++)
            {
                IPDSStackerItemModel item = new IPDSStackerItemModel();
                PropDict dict = stackerAry.Get<PropDict>(index);
                if (this._isEdit)
                {
                    item.outputTray = dict.Get<uint>("outputTray");
                }
                else
                {
                    item.outputTray = 2u;
                }
                index++;
                StackerItems.Add(item);
            }
        }

        /// <summary>
        /// Saves only outputTray for each stacker, in collection order.
        /// </summary>
        public PropArray GetStackerTypeArray(ObservableCollection<IPDSStackerItemModel> item)
        {
            List<IPDSStackerItemModel> _itemlist = item.ToList<IPDSStackerItemModel>();
            PropArray proparry = new PropArray();
            for (int i = 0; i < item.Count<IPDSStackerItemModel>(); i++)
            {
                PropDict dict = new PropDict();
                dict.Add("outputTray", _itemlist[i].outputTray);
                proparry.Add(dict);
            }
            return proparry;
        }

        /// <summary>
        /// Tray and stacker selection holders; like the other selection properties, they raise no
        /// change notification.
        /// </summary>
        public IPDSTrayItemModel SelectedTrayItem
        {
            get { return _SelectedTrayItem; }
            set { _SelectedTrayItem = value; }
        }

        public IPDSStackerItemModel SelectedStackerItem
        {
            get { return _SelectedStackerItem; }
            set { _SelectedStackerItem = value; }
        }

        #endregion

        #region Item 0
        /// <summary>
        /// The getter reads DisplayName and returns the empty string while there is no item. The
        /// setter writes both JobRecListName and DisplayName and needs _ipdsitem to exist.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                string name = "";
                if (_ipdsitem != null)
                {
                    name = _ipdsitem.DisplayName;
                }
                return name;
            }
            set
            {
                _ipdsitem.JobRecListName = value;
                _ipdsitem.DisplayName = value;
            }
        }
        #endregion

        #region Resolution


        /// <summary>
        /// Forwards to _ipdsitem with no null check and no change notification of its own; the
        /// loaders raise a general change after filling it.
        /// </summary>
        public uint Resolution
        {
            get
            {
                return _ipdsitem.Resolution;
            }
            set
            {
                _ipdsitem.Resolution = value;
            }
        }

        #endregion

        #region PostProcessingUnit

        /// <summary>
        /// Filled from the service reply by both loaders and saved by ChangeListItem under the same
        /// key.
        /// </summary>
        public uint PostProcessingUnit
        {
            get
            {
                return _ipdsitem.PostProcessingUnit;
            }
            set
            {
                _ipdsitem.PostProcessingUnit = value;
            }
        }

        /// <summary>
        /// Both loaders set it from the reply, and the fallback branch leaves it as constructed.
        /// ChangeListItem saves it, but IPDSItemEdit sets it only after the stacker list is built.
        /// </summary>
        public uint DefaultStackerMappingId
        {
            get
            {
                return _ipdsitem.DefaultStackerMappingId;
            }
            set
            {
                _ipdsitem.DefaultStackerMappingId = value;
            }
        }

        #endregion
        #region Item 1

        /// <summary>
        /// Mirrors JobRecListName: the getter reads DisplayComment and returns empty while there is
        /// no item, and the setter keeps JobRecListComment and DisplayComment equal.
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                string comment = "";
                if (_ipdsitem != null)
                {
                    comment = _ipdsitem.DisplayComment;
                }
                return comment;
            }
            set
            {
                _ipdsitem.JobRecListComment = value;
                 _ipdsitem.DisplayComment = value;
            }
        }

        #endregion

        /// <summary>
        /// Plain flag with no change notification, false until a caller sets it.
        /// </summary>
        public bool IsUseIPBSbinAssign
        {
            get { return this._IsUseIPBSbinAssign; }
            set { this._IsUseIPBSbinAssign = value; }
        }

        #region isMaintenanceMode

        /// <summary>
        /// Switching maintenance mode on requires the password dialog, while switching it off does
        /// not.
        /// </summary>
        public bool IsMaintenance
        {
            get
            {
                return _ipdsitem.IsMaintenance;
            }
            set
            {
                // While the mode is on, any assigned value is stored directly, so unchecking turns
                // it off.
                if (this.IsMaintenance)//封印解除状態
                {
                    _ipdsitem.IsMaintenance = value;
                }
                else//封印状態
                {
                    // While the mode is off, the assigned value is ignored; the flag only becomes
                    // true inside the dialog callback, which then raises the change so the binding
                    // shows it.
                    var passwordFactory = new IPDSEnterPasswordFactory();
                    passwordFactory.ShowDialog((s, e) =>
                    {
                        _ipdsitem.IsMaintenance = true;
                        this.OnPropertyChanged("IsMaintenance");
                    });

                    this.OnPropertyChanged("IsMaintenance");//reset value  maintenance true--》false
                }
            }
        }
        #endregion

        #region ForceLandscape


        /// <summary>
        /// ForceLandscape, Force2up and ForceSimplex forward to _ipdsitem. The loaders fill them
        /// from the service reply, and ChangeListItem saves them under the same key names.
        /// </summary>
        public bool ForceLandscape
        {
            get
            {
                return _ipdsitem.ForceLandscape;
            }
            set
            {
                _ipdsitem.ForceLandscape = value;
            }
        }

        #endregion

        #region Force2up


        public bool Force2up
        {
            get
            {
                return _ipdsitem.Force2up;
            }
            set
            {
                _ipdsitem.Force2up = value;
            }
        }

        #endregion

        #region ForceSimplex


        public bool ForceSimplex
        {
            get
            {
                return _ipdsitem.ForceSimplex;
            }
            set
            {
                _ipdsitem.ForceSimplex = value;
            }
        }

        #endregion
        #region Visible Change
        /// <summary>
        /// Computed from the first device entry on every read and never announced as changed here.
        /// A binding only picks up new DeviceInfo when it re-reads, for example after
        /// OnPropertyChanged(null) in the loaders; Apply reads it directly.
        /// </summary>
        public Visibility IsVisibleTabView
        {
            get
            {
                if (DeviceInfo.Items[0].IsCutSheet || DeviceInfo.Items[0].IsDuplex)//Cutsheetだったらデフォルトを表示,連続
                {
                    return Visibility.Visible;
                }
                else//折り・ブックレット
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        public void MaintenancePasswordConfirm(bool isChecked, Action<bool> callback)
        {
        }
    }
}
