/*
 * Backs the properties dialog for one inspection level job resource. It keeps a working copy that
 * the bound properties read and write and that Apply sends to the job service. A caller first runs
 * InitializeNewItem (service defaults plus a dated name), InitializeEditItem (fetches the stored
 * values, then copies them) or InitializeResourceSelection (takes the given item as is). Until one
 * of these sets the working copy, the properties that read it throw. Apply turns the grid rows
 * into the DetectLevel dictionary and InspectionLevel, rejects a grid with nothing checked, has
 * the owning list model validate the name, then creates through SaveResource or edits through
 * EditJobResourceList. Each failure's nDetail code is mapped to a dialog, some of which offer to
 * resend with the overwrite flag set.
 */
using System;
using System.Collections.ObjectModel;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Works with the InspectionLevelModel given to the constructor, the owning list model. This
    /// class calls back into it to validate the name and comment, to refresh the list on the saved
    /// name, and to restore its selected entry after a failed edit.
    /// </summary>
    public class InspectionLevelPropModel : PropsDialogModel
    {
        /// <summary>
        /// Letters for the eight checkbox columns A to H of a detect level row, in grid order.
        /// setDetectLevelDetail indexes it by column number, so SizeNum must not exceed 8; a larger
        /// value reads past the end and throws IndexOutOfRangeException.
        /// </summary>
        public static string[] ColumnId = { "A", "B", "C", "D", "E", "F", "G", "H" };
        /// <summary>
        /// Chooses between create and edit in Apply. It starts true and is cleared only by a
        /// successful InitializeEditItem or by InitializeResourceSelection with a non-null item.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// The stored resource as it was before editing. GetJobResource fills its detail fields
        /// from the service, and the edit path of Apply turns it into the "old" list that names the
        /// entry to replace.
        /// </summary>
        private InspectionLevelItemModel _inspectionLevelItem;
        /// <summary>
        /// Owning list model, used for name validation, list refresh and its JobRscListSelect
        /// entry.
        /// </summary>
        private InspectionLevelModel _inspectionLevelModel;
        /// <summary>
        /// Working copy that the dialog properties read and write and that Apply saves. It is null
        /// until one of the Initialize methods sets it.
        /// </summary>
        private InspectionLevelItemModel _inspectionLevelEditItem;

        /// <summary>
        /// RowId plus one of the first grid row with a checked box, or 0 when none is checked;
        /// detectLevelUpdate recomputes it on every Apply.
        /// </summary>
        private int _inspectionLevel;
        /// <summary>
        /// Grid rows, each with a RowId and eight checkbox flags, one per ColumnId letter.
        /// </summary>
        private ObservableCollection<DetectLevel> _detectLevelItems;

        /// <summary>
        /// Only keeps the list model; nothing is loaded here, and Load does no loading either, so
        /// one of the Initialize methods must run before the properties are used.
        /// </summary>
        public InspectionLevelPropModel(InspectionLevelModel model)
        {
            _inspectionLevelModel = model;
        }
        /// <summary>
        /// Prepares a create. The empty working copy has to exist before getDefaultDetectLevel
        /// runs, because that method writes its results into it. _bNewFlag is left as it is, which
        /// is true for a fresh model.
        /// </summary>
        public void InitializeNewItem(Action<bool> completed)
        {
            _inspectionLevelEditItem = new InspectionLevelItemModel(new PropDict());
            this.getDefaultDetectLevel(res =>
            {
                // Set once the defaults arrive: the name becomes the current dated string from the
                // international preference, and the display name starts equal to it.
                _inspectionLevelEditItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                _inspectionLevelEditItem.DisplayName = _inspectionLevelEditItem.JobRecListName;
                completed(res);
            });
        }
        /// <summary>
        /// Prepares an edit of item. The stored detail values are fetched into item itself, then
        /// every field is copied into a fresh working copy, so dialog changes leave item untouched
        /// until Apply. A null item or a failed fetch completes with false and builds no copy.
        /// After a failed fetch _inspectionLevelItem is null.
        /// </summary>
        public void InitializeEditItem(InspectionLevelItemModel item, Action<bool> completed)
        {
            _inspectionLevelItem = item;
            if (_inspectionLevelItem != null)
            {
                this.GetJobResource(_inspectionLevelItem.JobRecListName, ret =>
                {
                    if (ret)
                    {
                        // Field-by-field copy: the name and comment also seed the display values,
                        // and the date is carried over as well even though GetJobResource does not
                        // fetch it.
                        _inspectionLevelEditItem = new InspectionLevelItemModel(new PropDict());
                        _inspectionLevelEditItem.JobRecListName = _inspectionLevelItem.JobRecListName;
                        _inspectionLevelEditItem.JobRecListComment = _inspectionLevelItem.JobRecListComment;
                        _inspectionLevelEditItem.DisplayName = _inspectionLevelItem.JobRecListName;
                        _inspectionLevelEditItem.DisplayComment = _inspectionLevelItem.JobRecListComment;
                        _inspectionLevelEditItem.JobRecListDateTime = _inspectionLevelItem.JobRecListDateTime;
                        _inspectionLevelEditItem.SizeNum = _inspectionLevelItem.SizeNum;
                        _inspectionLevelEditItem.ColorNum = _inspectionLevelItem.ColorNum;
                        _inspectionLevelEditItem.SizeThreshold = _inspectionLevelItem.SizeThreshold;
                        _inspectionLevelEditItem.ColorThreshold = _inspectionLevelItem.ColorThreshold;
                        _inspectionLevelEditItem.DetectLevel = _inspectionLevelItem.DetectLevel;
                        _inspectionLevelEditItem.DogEarCheck = _inspectionLevelItem.DogEarCheck;
                        // Only a successful fetch switches Apply to the edit path.
                        _bNewFlag = false;
                    }
                    completed(ret);
                });
            }
            else
            {
                completed(false);
            }
        }
        /// <summary>
        /// Takes item itself as the working copy, with no copy and no fetch, so property changes
        /// land in item directly. A null item leaves all state unchanged.
        /// </summary>
        public void InitializeResourceSelection(InspectionLevelItemModel item)
        {
            if (item != null)
            {
                _inspectionLevelEditItem = item;
                _bNewFlag = false;
            }
        }
        /// <summary>
        /// Asks the service for the default inspection level values and writes the six detail
        /// fields into the working copy, which must already exist. completed always receives true.
        /// When bResult is false the copy keeps the values it already had.
        /// </summary>
        public void getDefaultDetectLevel(Action<bool> completed)
        {
            // Resource type id passed to every job service call in this class.
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            bool bRet = true;
            int nRet = (int)PrintErr.PrintSucceed;
            ServiceLocator.Job.GetDefaultJobResourceList(type, res =>
            {
                bRet = res.Get<bool>("bResult");
                nRet = res.Get<int>("nDetail");
                if (bRet)
                {
                    _inspectionLevelEditItem.DetectLevel = res.Get<PropDict>("DetectLevel");
                    _inspectionLevelEditItem.SizeNum = res.Get<int>("SizeNum");
                    _inspectionLevelEditItem.ColorNum = res.Get<int>("ColorNum");
                    _inspectionLevelEditItem.SizeThreshold = res.Get<PropArray>("SizeThreshold");
                    _inspectionLevelEditItem.ColorThreshold = res.Get<PropArray>("ColorThreshold");
                    _inspectionLevelEditItem.DogEarCheck = res.Get<bool>("DogEarCheck");

                }
                completed(true);
            });
        }
        /// <summary>
        /// Fetches the stored values of the entry called name in the currently selected resource
        /// set and writes them onto _inspectionLevelItem, which must be non-null. Only the six
        /// detail fields are taken from the reply. The name, comment and date are not. On failure
        /// the field is set to null and props receives false.
        /// </summary>
        public void GetJobResource(string name, Action<bool> props)
        {
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            bool bResult = true;

            // bResult starts true and is cleared only in the failure branch, so props gets exactly
            // the service's bResult.
            ServiceLocator.Job.GetSelectJobResourcList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, name, result =>
            {
                if (result.Get<bool>("bResult"))
                {
                    _inspectionLevelItem.DetectLevel = result.Get<PropDict>("DetectLevel");
                    _inspectionLevelItem.SizeNum = result.Get<int>("SizeNum");
                    _inspectionLevelItem.ColorNum = result.Get<int>("ColorNum");
                    _inspectionLevelItem.SizeThreshold = result.Get<PropArray>("SizeThreshold");
                    _inspectionLevelItem.ColorThreshold = result.Get<PropArray>("ColorThreshold");
                    _inspectionLevelItem.DogEarCheck = result.Get<bool>("DogEarCheck");
                }
                else
                {
                    bResult = false;
                    _inspectionLevelItem = null;
                }
                props(bResult);
            });
        }

        /// <summary>
        /// The Initialize methods do the loading, so the dialog's load step always succeeds at
        /// once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        /// <summary>
        /// Saves the working copy. In order, it rebuilds DetectLevel and InspectionLevel from the
        /// grid, rejects an all-unchecked grid, validates name and comment with the owning model,
        /// then creates or edits. completed gets true only when the service call or its forced
        /// retry succeeds. Most failure dialogs call completed only after an OK answer.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            int type = (int)SettingCommonModel.JOB_RESOURCE_ID.INSPECTION_LEVEL;
            bool bRet = true;
            int nRet = 0;

            // Has to run before DataCheck, which reads the DetectLevel dictionary built here, and
            // before ChangeListItem, which reads the InspectionLevel computed here.
            // DetectLevelLevelItems must be non-null or the foreach inside throws.
            detectLevelUpdate(DetectLevelLevelItems);
            // DataCheck returns 1 when nothing is checked in the first SizeNum columns.
            // viewMessage then shows a warning and returns false, so no save happens and completed
            // gets false.
            nRet = DataCheck();
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }
            if (bRet)
            {
                // The 0 argument is passed as shown. Only a true answer lets the save go ahead;
                // otherwise completed gets false.
                _inspectionLevelModel.ValidateJobResource(_inspectionLevelEditItem.JobRecListName, _inspectionLevelEditItem.JobRecListComment, 0,result_data =>
                {
                    if (result_data)
                    {
                        if (_bNewFlag)
                        {
                  
                            // The "new" list carries InspectionLevel. The list is refreshed on the
                            // new name whether or not the save succeeded, and completed gets the
                            // save result.
                            PropDict list = ChangeListItem(_inspectionLevelEditItem, "new");
                            SaveResource(type, list, null, saveResult =>
                            {
                                _inspectionLevelModel.JobResourceListRefresh(_inspectionLevelEditItem.JobRecListName);
                                completed(saveResult);
                            });
                        }
                        else
                        {
                            // Two lists go to the service. list_src is built from the stored item
                            // without InspectionLevel and identifies the entry to replace.
                            // list_dist is built from the working copy with InspectionLevel and
                            // carries the new values.
                            PropDict list_dist = ChangeListItem(_inspectionLevelEditItem, "edit");
                            PropDict list_src = ChangeListItem(_inspectionLevelItem, "old");

                            // An unchanged name is passed in the argument slot that the retries
                            // below set to true, so a same-name edit is sent with that flag
                            // already set. A changed name is sent with false and may come back as
                            // PrintErrJobRscAlreadyExisted. Example: "Level1" kept as "Level1"
                            // gives true; "Level1" changed to "level1" gives false, because Equals
                            // compares case-sensitively.
                            bool bIsSameName = false;
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bIsSameName = true;
                            }

                            // The log entry uses the stored name, not the new one.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURSE_UPDATE_PARAM, _inspectionLevelItem.JobRecListName);
                            ServiceLocator.Job.EditJobResourceList(type,ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bIsSameName, SystemConfiguration.Current.ClientUniqueID, result =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                // bRet is false in every branch below, so every dialog path
                                // completes with false unless a forced retry succeeds.
                                if (!bRet)
                                {
                                    switch (nRet)
                                    {
                                        // Another resource already has the new name. After the
                                        // user answers OK the edit is sent again with the
                                        // overwrite flag set to true. Any other answer completes
                                        // with false.
                                        case (int)PrintErr.PrintErrJobRscAlreadyExisted:
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURSE_UPDATE_PARAM, _inspectionLevelItem.JobRecListName);
                                                        // Overwrite retry: list_src and list_dist are resent
                                                        // unchanged, with the flag set to true.
                                                        ServiceLocator.Job.EditJobResourceList(type,ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true,SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");
                                                            if (!bRet)
                                                            {
                                                                // A failed retry that reports locked gets an OK
                                                                // warning. Any other code gets an error message that
                                                                // also restores the owning model's selection before
                                                                // completing with false.
                                                                switch (nRet)
                                                                {
                                                                    case (int)PrintErr.PrintErrJobRscLocked:
                                                                        AsyncMessage.ShowWarningMessageOK(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                                // This tests the outer name-clash answer, which has
                                                                                // to be OK to get here. So completed runs whatever
                                                                                // the OK dialog returns.
                                                                                if (result_message == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Locked_Edit_Error",
                                                                            list_src.Get<string>("DisplayName"));
                                                                        break;
                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                                {
                                                                                    // Puts the owning model's selected entry back to the
                                                                                    // stored name and comment, because the new values
                                                                                    // were not saved.
                                                                                    _inspectionLevelModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                                    _inspectionLevelModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error",
                                                                            list_src.Get<string>("DisplayName")
                                                                            );
                                                                        break;

                                                                }


                                                            }
                                                            else
                                                            {
                                                                // The forced edit succeeded, so the list is
                                                                // refreshed on the new name.
                                                                _inspectionLevelModel.JobResourceListRefresh(list_dist.Get<string>("JobRecListName"));
                                                                completed(bRet);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        completed(false);
                                                    }
                                                },
                                                "jobRes_ResourceList_Already",
                                                list_dist.Get<string>("JobRecListName"));
                                            break;

                                        // The service reports that the resource set does not
                                        // match. No retry is offered, and only an OK answer
                                        // completes, with false.
                                        case (int)PrintErr.PrintErrJobRscSetNotSame:
                                            AsyncMessage.ShowWarningMessageOK(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                list_dist.Get<string>("JobRecListName"));
                                            break;
                                        // The resource is in use. This OK/Cancel dialog defaults
                                        // to Cancel. OK resends the edit with the flag set to
                                        // true, and any other answer completes with the current
                                        // bRet, which is false.
                                        case (int)PrintErr.PrintErrJobRscBeingUsed:
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURSE_UPDATE_PARAM, _inspectionLevelItem.JobRecListName);

                                                        ServiceLocator.Job.EditJobResourceList(type,ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true,SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                        {
                                                            bRet = force_result.Get<bool>("bResult");
                                                            nRet = force_result.Get<int>("nDetail");
                                                            if (!bRet)
                                                            {
                                                                // Failures here are handled as after the name-clash
                                                                // retry, except that the locked warning passes the
                                                                // OK button explicitly.
                                                                switch (nRet)
                                                                {
                                                                    case (int)PrintErr.PrintErrJobRscLocked:
                                                                        AsyncMessage.ShowWarningMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                                // Tests the OK/Cancel answer of the outer dialog, which
                                                                                // has to be OK to get here, so completed runs whatever
                                                                                // the OK dialog returns.
                                                                                if (result_message == AsyncMessageResult.OK)
                                                                                {
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            AsyncMessageButton.OK_BTN,
                                                                            "jobRes_ResourceList_Locked_Edit_Error",
                                                                            list_src.Get<string>("DisplayName"));
                                                                        break;
                                                                    default:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sender_force, e_force) =>
                                                                            {
                                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                                {
                                                                                    _inspectionLevelModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                                                    _inspectionLevelModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                                                    completed(bRet);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error",
                                                                            list_src.Get<string>("DisplayName"));
                                                                        break;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                _inspectionLevelModel.JobResourceListRefresh(list_dist.Get<string>("JobRecListName"));
                                                                completed(bRet);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // bRet still holds false from the first reply.
                                                        completed(bRet);
                                                    }
                                                },
                                                AsyncMessageButton.OK_BTN | AsyncMessageButton.CANCEL_BTN,
                                                AsyncMessageButton.CANCEL_BTN,
                                                "jobRes_ResourceList_RscUsing_Force_Edit",
                                                list_src.Get<string>("DisplayName"));
                                            break;
                                        // Locked on the first attempt: no retry is offered, and an
                                        // OK answer completes with false.
                                        case (int)PrintErr.PrintErrJobRscLocked:

                                            AsyncMessage.ShowWarningMessageOK(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Locked_Edit_Error",
                                                list_src.Get<string>("DisplayName"));
                                            break;
                                        // Any other code shows an error message. On OK, the owning
                                        // model's selected entry goes back to the stored name and
                                        // comment, then completed gets false.
                                        default:
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult result_message = e.result;
                                                    if (result_message == AsyncMessageResult.OK)
                                                    {
                                                        _inspectionLevelModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                        _inspectionLevelModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                        completed(bRet);
                                                    }
                                                },
                                                "jobRes_ResourceList_Edit_Error",
                                                list_src.Get<string>("DisplayName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // The edit succeeded, so the list is refreshed on the new name
                                    // and completed gets true.
                                    _inspectionLevelModel.JobResourceListRefresh(list_dist.Get<string>("JobRecListName"));
                                    completed(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                completed(false);
            }

        }
        /// <summary>
        /// Creates a resource from list in the selected resource set, sending it first without
        /// overwrite. Each failure code has its own message key, and most dialogs call callback
        /// only on an OK answer. callback gets true only if the first call or the forced retry
        /// succeeds.
        /// </summary>
        private void SaveResource(int type, PropDict list, string filename, Action<bool> callback)
        {
            bool bRet = true;
            int nRet = (int)PrintErr.PrintSucceed;

            // A log entry is written before each send, so a forced retry adds a second create
            // entry.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURSE_CREATE, list.Get<string>("JobRecListName"));
            ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false,SystemConfiguration.Current.ClientUniqueID, result =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");
                if (!bRet)
                {
                    switch (nRet)
                    {
                        // A full disk, too many entries or a missing resource set ends the save
                        // with no retry offered.
                        case (int)PrintErr.PrintErrDiskFull:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                },
                                "jobRes_ResourceList_DiskFull_Add_Error",
                                list.Get<string>("JobRecListName"));
                            break;
                        case (int)PrintErr.PrintErrJobRscEntryOver:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                },
                                "jobRes_ResourceList_MaxEntry_Add_Error",
                                list.Get<string>("JobRecListName"));
                            break;
                        case (int)PrintErr.PrintErrJobRscNotFound:
                            AsyncMessage.ShowWarningMessageOK(

                                (sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                },
                                "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                list.Get<string>("JobRecListName"));
                            break;
                        case (int)PrintErr.PrintErrJobRscAlreadyExisted:
                            // Asks before overwriting. On OK the same list is sent again with
                            // overwrite set to true. On any other answer the callback gets false.
                            AsyncMessage.ShowWarningMessage(

                                (sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURSE_CREATE, list.Get<string>("JobRecListName"));
                                        // The same list is resent with the overwrite flag set to
                                        // true.
                                        ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true,SystemConfiguration.Current.ClientUniqueID, force_result =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");
                                            if (!bRet)
                                            {
                                                // Failures of the forced retry use the edit message
                                                // keys rather than the add ones. Each completes with
                                                // false only after an OK answer.
                                                switch (nRet)
                                                {
                                                    case (int)PrintErr.PrintErrJobRscNotFound:
                                                        AsyncMessage.ShowWarningMessageOK(

                                                            (sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            },
                                                            "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            list.Get<string>("JobRecListName"));
                                                        break;
                                                    case (int)PrintErr.PrintErrJobRscSetNotSame:
                                                        AsyncMessage.ShowWarningMessageOK(

                                                            (sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            },
                                                            "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                            list.Get<string>("JobRecListName"));
                                                        break;
                                                    case (int)PrintErr.PrintErrJobRscBeingUsed:
                                                        AsyncMessage.ShowWarningMessageOK(

                                                            (sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            },
                                                            "jobRes_ResourceList_RscUsing_Edit_Error",
                                                            list.Get<string>("JobRecListName"));
                                                        break;
                                                    case (int)PrintErr.PrintErrJobRscLocked:
                                                        AsyncMessage.ShowWarningMessageOK(

                                                            (sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            },
                                                            "jobRes_ResourceList_Locked_Edit_Error",
                                                            list.Get<string>("JobRecListName"));
                                                        break;
                                                    default:
                                                        AsyncMessage.ShowErrorMessage(
                                                            (sender_force, e_force) =>
                                                            {
                                                                AsyncMessageResult result_message_force = e_force.result;
                                                                if (result_message_force == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            },
                                                            "jobRes_ResourceList_Edit_Error",
                                                            list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                callback(bRet);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        callback(false);
                                    }
                                },
                                "jobRes_ResourceList_Already",
                                list.Get<string>("JobRecListName"));
                            break;
                        // Any other code gets the general add error. callback gets false after an
                        // OK answer.
                        default:
                            AsyncMessage.ShowErrorMessage(

                                (sender, e) =>
                                {
                                    AsyncMessageResult result_message = e.result;
                                    if (result_message == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                },
                                "jobRes_ResourceList_Add_Error",
                                list.Get<string>("JobRecListName"));
                            break;
                    }
                }
                else
                {
                    callback(bRet);
                }

            });
        }

        /// <summary>
        /// Flattens an item into the PropDict the service expects. The type string matters only as
        /// "old" against anything else. "old" leaves out InspectionLevel, giving ten entries. Any
        /// other value adds this model's current InspectionLevel, not a value held by listItem,
        /// giving eleven entries.
        /// </summary>
        private PropDict ChangeListItem(InspectionLevelItemModel listItem, string type)
        {
            PropDict list = new PropDict();
            list.Add("JobRecListName", listItem.JobRecListName);
            list.Add("JobRecListComment", listItem.JobRecListComment);
            list.Add("DisplayName", listItem.DisplayName);
            list.Add("DisplayComment", listItem.DisplayComment);
            list.Add("SizeNum", listItem.SizeNum);
            list.Add("ColorNum", listItem.ColorNum);
            list.Add("SizeThreshold", listItem.SizeThreshold);
            list.Add("ColorThreshold", listItem.ColorThreshold);
            list.Add("DetectLevel", listItem.DetectLevel);
            list.Add("DogEarCheck", listItem.DogEarCheck);
            if(type != "old")
            {
                list.Add("InspectionLevel", InspectionLevel);
            }
            return list;
        }
        /// <summary>
        /// Returns 1 when the working copy's DetectLevel holds no true value, which includes an
        /// empty dictionary. It returns 0 otherwise, and also when there is no working copy. Each
        /// value is cast to bool, so a non-bool value throws InvalidCastException. Example:
        /// {A0:false, B0:false, A1:true} stops at A1 and returns 0.
        /// </summary>
        private int DataCheck()
        {
            int nRetLoad = 0;

            if (_inspectionLevelEditItem != null)
            {
                bool bflg = false;
                foreach (PropKeyValue kvp in _inspectionLevelEditItem.DetectLevel.item)
                {
                    bool value = (bool)kvp.val;
                    if (value == true)
                    {
                        bflg = true;
                        break;
                    }
                }

                if (bflg == false)
                {
                    nRetLoad = 1;
                    return nRetLoad;
                }
                else
                {
                    return nRetLoad;
                }

            }
            else
            {
                return nRetLoad;
            }
        }
        /// <summary>
        /// Shows the warning only for code 1 but returns false for every code, so any nonzero
        /// DataCheck result stops Apply. The dialog's callback does nothing.
        /// </summary>
        private bool viewMessage(int code)
        {

            bool bRet = false;
            if (code == 1)
            {
                AsyncMessage.ShowWarningMessageOK(
                       (sender, e) =>
                       {

                       },
                       "jobRes_InspectionLevel_CheckBox_NotChoose");
            }


            return bRet;
        }

        /// <summary>
        /// Reads DisplayName but writes both the stored name and DisplayName, so setting the name
        /// here keeps the two equal.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _inspectionLevelEditItem.DisplayName;
            }
            set
            {
                _inspectionLevelEditItem.JobRecListName = value;
                _inspectionLevelEditItem.DisplayName = value;
            }
        }
        /// <summary>
        /// Same pattern as the name: the getter reads the display comment, and the setter writes
        /// both the comment and the display comment.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _inspectionLevelEditItem.DisplayComment;
            }
            set
            {
                _inspectionLevelEditItem.JobRecListComment = value;
                _inspectionLevelEditItem.DisplayComment = value;
            }
        }
        /// <summary>
        /// detectLevelUpdate replaces this wholesale during Apply, so a value set here from outside
        /// is overwritten when saving.
        /// </summary>
        public PropDict DetectLevel
        {
            get
            {
                return _inspectionLevelEditItem.DetectLevel;
            }
            set
            {
                _inspectionLevelEditItem.DetectLevel = value;
            }
        }
        /// <summary>
        /// Caps how many columns setDetectLevelDetail writes per row. It must stay between 0 and 8,
        /// because ColumnId has eight letters.
        /// </summary>
        public int SizeNum
        {
            get
            {
                return _inspectionLevelEditItem.SizeNum;
            }
            set
            {
                _inspectionLevelEditItem.SizeNum = value;
            }
        }
        /// <summary>
        /// Only copied and saved; nothing in this class depends on its value.
        /// </summary>
        public int ColorNum
        {
            get
            {
                return _inspectionLevelEditItem.ColorNum;
            }
            set
            {
                _inspectionLevelEditItem.ColorNum = value;
            }
        }
        /// <summary>
        /// Holds the service's PropArray as is; the getter returns that same instance.
        /// </summary>
        public PropArray SizeThreshold
        {
            get
            {
                return _inspectionLevelEditItem.SizeThreshold;
            }
            set
            {
                _inspectionLevelEditItem.SizeThreshold = value;
            }
        }
        /// <summary>
        /// Holds the service's PropArray as is, like SizeThreshold.
        /// </summary>
        public PropArray ColorThreshold
        {
            get
            {
                return _inspectionLevelEditItem.ColorThreshold;
            }
            set
            {
                _inspectionLevelEditItem.ColorThreshold = value;
            }
        }
        /// <summary>
        /// Passed through to the working copy, copied on edit and saved as DogEarCheck.
        /// </summary>
        public bool DogEarCheck
        {
            get
            {
                return _inspectionLevelEditItem.DogEarCheck;
            }
            set
            {
                _inspectionLevelEditItem.DogEarCheck = value;
            }
        }
        /// <summary>
        /// Lives on this model, not on the working copy, and is sent only in lists built with a
        /// type other than "old".
        /// </summary>
        public int InspectionLevel
        {
            get
            {
                return _inspectionLevel;
            }
            set
            {
                _inspectionLevel = value;
            }
        }
        /// <summary>
        /// Grid rows that Apply reads into DetectLevel, so they must be set before Apply. Nothing
        /// in this class fills them from DetectLevel.
        /// </summary>
        public ObservableCollection<DetectLevel> DetectLevelLevelItems
        {
            get
            {
                return _detectLevelItems;
            }
            set
            {
                _detectLevelItems = value;
            }
        }

        /// <summary>
        /// Rebuilds DetectLevel from scratch, with one bool per row and column keyed by column
        /// letter then RowId. InspectionLevel is reset to 0 first, because setDetectLevelDetail
        /// sets it only while it is 0; without the reset the value from an earlier Apply would
        /// stick. Example: SizeNum 2, a RowId 0 row with nothing checked and a RowId 1 row with B
        /// checked give {A0:false, B0:false, A1:false, B1:true} and InspectionLevel 2.
        /// </summary>
        public void detectLevelUpdate(ObservableCollection<DetectLevel> value)
        {
            InspectionLevel = 0;
            PropDict updateDetectLevel = new PropDict();
            foreach (DetectLevel row in value)
            {
                setDetectLevelDetail(updateDetectLevel, row.RowId, row);
            }
            this.DetectLevel = updateDetectLevel;
        }


        /// <summary>
        /// Adds one key per column for the first SizeNum columns of a row, such as "C3" for column
        /// C of RowId 3. Checked columns past SizeNum are left out. The check map pairs each
        /// ColumnId letter with the matching checkbox property.
        /// </summary>
        public void setDetectLevelDetail(PropDict updateDetectLevel, int RowId, DetectLevel detectLevelData)
        {
        
            System.Collections.Generic.Dictionary<string, bool> check
                = new System.Collections.Generic.Dictionary<string, bool>
                { { InspectionLevelPropModel.ColumnId[0], detectLevelData.DetectLevelCheckBoxA},
                  { InspectionLevelPropModel.ColumnId[1], detectLevelData.DetectLevelCheckBoxB},
                  { InspectionLevelPropModel.ColumnId[2], detectLevelData.DetectLevelCheckBoxC},
                  { InspectionLevelPropModel.ColumnId[3], detectLevelData.DetectLevelCheckBoxD},
                  { InspectionLevelPropModel.ColumnId[4], detectLevelData.DetectLevelCheckBoxE},
                  { InspectionLevelPropModel.ColumnId[5], detectLevelData.DetectLevelCheckBoxF},
                  { InspectionLevelPropModel.ColumnId[6], detectLevelData.DetectLevelCheckBoxG},
                  { InspectionLevelPropModel.ColumnId[7], detectLevelData.DetectLevelCheckBoxH}
                };

            for (int i = 0; i < SizeNum; i++)
            {
                string identifier1 = InspectionLevelPropModel.ColumnId[i] + RowId.ToString();
                updateDetectLevel.Add(identifier1, check[InspectionLevelPropModel.ColumnId[i]]);
                // Only the first checked row in collection order sets the level, to RowId + 1 so
                // that 0 keeps meaning none; later rows cannot change it. When rows are listed in
                // RowId order, this is the lowest checked row.
                if (InspectionLevel == 0 && check[InspectionLevelPropModel.ColumnId[i]] == true)
                {
                    InspectionLevel = RowId + 1;
                }
            }
        }

        /// <summary>
        /// Detail codes ("nDetail") the job resource service answers with.
        /// </summary>
        private enum PrintErr
        {
            /// <summary>
            /// PrintSucceed only seeds local result variables; every failure code is negative.
            /// </summary>
            PrintSucceed = 0,
            PrintErrJobRscEntryOver = -13,
            PrintErrJobRscNotFound = -15,
            PrintErrJobRscAlreadyExisted = -16,
            PrintErrJobRscSetNotSame = -19,
            PrintErrJobRscBeingUsed = -29,
            PrintErrDiskFull = -36,
            PrintErrJobRscLocked = -42,
        }
    }
}
