/*
 * Backs a property dialog that creates or edits one paper size entry on a printer. Load works out
 * the mode: with no selected item it asks the printer for default values, or falls back to fixed
 * defaults, to build a new entry; otherwise it copies the selected item into a working copy.
 * Either way it stores a snapshot in _originalDict and resets _modifiedDict. The bound properties
 * read and write the working copy _paperNewItem, converting width and height between stored
 * integers and UI strings. Apply checks sizes and names, then calls SetPaperSizeList for a new
 * entry or EditPaperSizeList for an edit, offers a forced retry after certain error codes, and on
 * success records the name on the manager model and raises a refresh event. Load must finish
 * before any bound property or Apply is used, because they dereference _paperNewItem.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Dialog model whose state is split between the untouched original (_paperItem) and the
    /// working copy (_paperNewItem) that the bindings edit; _bEditFlag, set in Load, decides which
    /// service call Apply makes.
    /// </summary>
    public class PaperSizePropModel : PropsDialogModel
    {
        /// <summary>
        /// The item passed to the constructor; null means a new entry is wanted. In new mode
        /// PaperItemInit replaces it with a freshly built item; in edit mode it keeps the original
        /// values that Apply sends as list_org and that IsPaperCustom inspects.
        /// </summary>
        private PaperSizeItemModel _paperItem;
        /// <summary>
        /// Working copy read and written by every bound property and sent to the printer by Apply.
        /// In new mode it is the same object as _paperItem, so edits change both; in edit mode Load
        /// makes it a separate field-by-field copy.
        /// </summary>
        private PaperSizeItemModel _paperNewItem;
        /// <summary>
        /// Width and length used only when the printer's default request fails; they are in the
        /// same stored units as nPaperSizeWidth and nPaperSizeHeight and are shown through
        /// ConvertCepToUi.
        /// </summary>
        private readonly uint PAPERSIZE_WIDTH_DEFAULT = 113385;
        private readonly uint PAPERSIZE_LENGTH_DEFAULT = 113385;
        /// <summary>
        /// Manager model that Apply uses for the fixed-form name check and resource validation, and
        /// on which it sets orgSelName after a successful save.
        /// </summary>
        private PaperSizeMgrModel _paperModel;
        /// <summary>
        /// False when Load found no selected item (new), true when it did (edit); it chooses
        /// between the add and edit paths in Apply, picks the fixed-form warning text and feeds
        /// IsPaperCustom.
        /// </summary>
        private bool _bEditFlag;
        /// <summary>
        /// Device id for the default-value request in PaperItemInit only; the save calls in Apply
        /// use their own fixed id.
        /// </summary>
        private uint _iotid;


        /// <summary>
        /// Stores the selected item (null for a new entry) and the manager model, and reads the id
        /// of the first DeviceInfo entry, so at least one device entry is expected when the dialog
        /// is built.
        /// </summary>
        public PaperSizePropModel(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            _paperItem = item;
            _paperModel = model;
            _iotid = DeviceInfo.Items[0].Id;
        }

        /// <summary>
        /// Builds a new entry for new mode from the printer's default resource list (request code
        /// 16388 for the device in _iotid). Because the service answers through a callback, the new
        /// item only exists once completed runs. Both branches call completed(true), so the caller
        /// always goes on to fill its snapshot.
        /// </summary>
        private void PaperItemInit(PropDict props, Action<bool> completed)
        {
            bool bRet = true;
            int nRet = 0;

            // bResult tells whether the printer supplied defaults; on true the values come from
            // the result, on false from the constants and a version of "1.0".
            ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, 16388, result =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                // 特定リソースリスト構造体設定
                if (bRet) 
                {
                    _paperItem = new PaperSizeItemModel(new PropDict());
                    // The new entry's name is seeded from InternationalPreference's current dated
                    // string, and the display name and comment simply mirror the name and the
                    // empty comment.
                    _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                    _paperItem.PaperSizeComment = string.Empty;
                    _paperItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
                    _paperItem.DisplayName = _paperItem.PaperSizeName;
                    _paperItem.DisplayComment = _paperItem.PaperSizeComment;
                    _paperItem.nPaperSizeWidth = result.Get<uint>("nPaperSizeWidth");
                    _paperItem.nPaperSizeHeight = result.Get<uint>("nPaperSizeHeight");
                    _paperItem.bPaperSizeVisible = result.Get<bool>("bPaperSizeVisible");
                    _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                    // nPaperSizeConstNo and Direction are optional in the result and default to 0
                    // when the key is absent, so a reply without them still gives a complete item.
                    _paperItem.nPaperSizeConstNo = result.Contains("nPaperSizeConstNo") ? result.Get<uint>("nPaperSizeConstNo") : 0;
                    _paperItem.Direction = result.Contains("Direction") ? result.Get<VELDEVAN.Framework.Printer.Models.XYZ_RSC_PAPERSIZE_DIRECTION>("Direction") : 0;
                }
                else
                {
                    // Fallback when the printer reports failure: same fields, but width and length
                    // come from the defaults and the UI strings for width and height are filled at
                    // once with two decimals.
                    _paperItem = new PaperSizeItemModel(new PropDict());
                    _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                    _paperItem.PaperSizeComment = "";
                    _paperItem.PrtRecVersion = "1.0";
                    _paperItem.DisplayName = _paperItem.PaperSizeName;
                    _paperItem.DisplayComment = _paperItem.PaperSizeComment;
                    _paperItem.nPaperSizeWidth = PAPERSIZE_WIDTH_DEFAULT;
                    _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth, 2);
                    _paperItem.nPaperSizeHeight = PAPERSIZE_LENGTH_DEFAULT;
                    _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight, 2);
                    _paperItem.bPaperSizeVisible = true;
                    _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                    _paperItem.nPaperSizeConstNo = 0;
                    _paperItem.Direction = 0;
                }

                // Every entry built here gets type 1, which Apply treats as a user-defined size:
                // its PaperSizeName is the checked name and it is tested against the built-in
                // fixed forms; IsEditMode also reports true for it.
                _paperItem.nPaperSizeType = 1;
                // After the next line both fields refer to the same object, so in new mode there
                // is no separate original; edits made through the bindings also change _paperItem.
                _paperNewItem = new PaperSizeItemModel(new PropDict());
                _paperNewItem = _paperItem;

                // Reports success in both branches; a failed default request only means the
                // constant defaults were used.
                completed(true);
            });

        }

        /// <summary>
        /// Prepares the dialog for new or edit mode and stores a snapshot of eleven fields in
        /// _originalDict, the same keys that ChangeListItem sends to the printer. completed is
        /// called once the snapshot exists, which in new mode is only after the printer request has
        /// answered.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Direction is stored as uint in the snapshot, matching ChangeListItem, so both
            // dictionaries hold the same value types.
            PropDict dict = new PropDict();

            if (_paperItem == null)             // 選択なしはNEW
            {
                _bEditFlag = false;
                // completed is only called when the init result is true; PaperItemInit passes true
                // in both its branches, so new mode always reaches completed(true) once the
                // printer answers.
                PaperItemInit(null, result =>
                {
                    if (result)
                    {
                        dict.Add("PaperSizeName", _paperItem.PaperSizeName);
                        dict.Add("PaperSizeComment", _paperItem.PaperSizeComment);
                        dict.Add("PrtRecVersion", _paperItem.PrtRecVersion);
                        dict.Add("DisplayName", _paperItem.DisplayName);
                        dict.Add("DisplayComment", _paperItem.DisplayComment);
                        dict.Add("nPaperSizeWidth", _paperItem.nPaperSizeWidth);
                        dict.Add("nPaperSizeHeight", _paperItem.nPaperSizeHeight);
                        dict.Add("bPaperSizeVisible", _paperItem.bPaperSizeVisible);
                        dict.Add("nPaperSizeType", _paperItem.nPaperSizeType);
                        dict.Add("nPaperSizeConstNo", _paperItem.nPaperSizeConstNo);
                        dict.Add("Direction", (uint)_paperItem.Direction);
                        // _originalDict and _modifiedDict are base-class fields; the snapshot
                        // holds the values shown when the dialog opens and the modified set starts
                        // empty.
                        _originalDict = dict;
                        _modifiedDict = new PropDict();
                        completed(true);
                    }
                });
            }
            else                                // 選択ありはEDIT
            {
                // Edit mode: the selected item is left untouched and a separate copy is made, so
                // Apply can send the original values next to the edited ones.
                _bEditFlag = true;

                // Field-by-field copy into a new object; PaperSizeValue is not copied, which is
                // why IsPaperCustom reads it from _paperItem rather than the copy.
                _paperNewItem = new PaperSizeItemModel(new PropDict());

                _paperNewItem.PaperSizeName = _paperItem.PaperSizeName;
                _paperNewItem.PaperSizeComment = _paperItem.PaperSizeComment;
                _paperNewItem.DisplayName = _paperItem.DisplayName;
                _paperNewItem.DisplayComment = _paperItem.DisplayComment;
                _paperNewItem.PrtRecVersion = _paperItem.PrtRecVersion;
                _paperNewItem.nPaperSizeWidth = _paperItem.nPaperSizeWidth;
                _paperNewItem.nPaperSizeHeight = _paperItem.nPaperSizeHeight;
                _paperNewItem.bPaperSizeVisible = _paperItem.bPaperSizeVisible;
                _paperNewItem.nPaperSizeType = _paperItem.nPaperSizeType;
                _paperNewItem.nPaperSizeConstNo = _paperItem.nPaperSizeConstNo;
                _paperNewItem.Direction = _paperItem.Direction;

                // The snapshot is taken from the copy, which holds the original values at this
                // point.
                dict.Add("PaperSizeName", _paperNewItem.PaperSizeName);
                dict.Add("PaperSizeComment", _paperNewItem.PaperSizeComment);
                dict.Add("PrtRecVersion", _paperNewItem.PrtRecVersion);
                dict.Add("DisplayName", _paperNewItem.DisplayName);
                dict.Add("DisplayComment", _paperNewItem.DisplayComment);
                dict.Add("nPaperSizeWidth", _paperNewItem.nPaperSizeWidth);
                dict.Add("nPaperSizeHeight", _paperNewItem.nPaperSizeHeight);
                dict.Add("bPaperSizeVisible", _paperNewItem.bPaperSizeVisible);
                dict.Add("nPaperSizeType", _paperNewItem.nPaperSizeType);
                dict.Add("nPaperSizeConstNo", _paperNewItem.nPaperSizeConstNo);
                dict.Add("Direction", (uint)_paperNewItem.Direction);
                _originalDict = dict;
                _modifiedDict = new PropDict();
                completed(true);
            }
        }

        /// <summary>
        /// Saves the working copy. Steps run in order: size check, name choice, fixed-form check,
        /// ValidateJobResource, then one service call (add or edit). Known error codes lead to a
        /// message and, for some, a Yes/No forced retry. completed receives true only after a
        /// successful save; on a failed save it receives false, and a few OK-style messages call it
        /// only when the result is OK.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // 組み込みされている定型の場合は、編集にしろ新規にしろ使用できないとする。
            try
            {
                // Parses the UI strings from the width and height getters; if either equals zero
                // (for example "0.00"), a warning is shown and completed(false) is sent whichever
                // button is pressed. A parse exception is only logged, and the flow goes on to the
                // name checks.
                if (double.Parse(this.PaperSizeWidth) == 0 ||
                    double.Parse(this.PaperSizeHeight) == 0)
                {
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        completed(false);
                    }, "paperSizeManager_zero_invalid");
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
            }
            bool bRet = true;
            int nRet = 0;
            // This fixed id is used for every Set and Edit call below, independent of _iotid,
            // which was only used to load the defaults.
            uint iot_id = 1;        // 加熱器用紙フィードサイズを扱うためにIOT_ID=1で固定しとく
            string ChkName = string.Empty;
            // The name checked, logged and compared below depends on the type: for type 0 it is
            // DisplayNameWithDirection, for any other type (new entries are type 1) it is the
            // user-editable PaperSizeName.
            if (_paperNewItem.nPaperSizeType == 0)
            {
                ChkName = _paperNewItem.DisplayNameWithDirection;
            }
            else
            {
                ChkName = _paperNewItem.PaperSizeName;
            }

            // 名称チェックに組み込みされている定型と被った場合にも使用できない
            if (_paperModel.CheckPaperSizeNameFixedForm(ChkName) && _paperNewItem.nPaperSizeType == 1)
            {
                if (!_bEditFlag)
                {
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "PaperSizeManager_New_FixedForm_Exist", _paperNewItem.PaperSizeName);
                }
                else
                {
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "PaperSizeManager_Edit_FixedForm_Exist", _paperNewItem.PaperSizeName);
                }
                return;       // 以下は実行不要
            }

            // ValidateJobResource is given the checked name, comment and type; when it reports
            // false, Apply ends with completed(false) and shows no message of its own here.
            _paperModel.ValidateJobResource(ChkName, _paperNewItem.PaperSizeComment, _paperNewItem.nPaperSizeType, (result_data) =>
            {
                if (result_data)
                {
                    // The dictionary sent to the printer is built from the working copy;
                    // ChangeListItem uses the WithDirection display values when IsPaperCustom is
                    // false.
                    var list = ChangeListItem(_paperNewItem);

                    // New-entry path: the first SetPaperSizeList call passes false as the third
                    // argument, and the retries after a Yes pass true.
                    if (!_bEditFlag)
                    {
                        // 用紙サイズ強制登録
                        ConsoleLogGenerator.Current.AddLog(
                                    ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_ADD, ChkName);
                        ServiceLocator.Printer.SetPaperSizeList(iot_id, list, false, (result) =>
                        {
                            // bRet and nRet are shared by all nested callbacks below; by the time
                            // an error branch calls completed(bRet), bRet has been set to false by
                            // the failing reply.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                // Error handling by nDetail: PP_ERR_INVALID and
                                // PP_ERR_NG_JOB_RESOURCES_USING ask Yes/No and resend with true on
                                // Yes; the full, lack-of-space, locked and any other code only
                                // show a message and end with false.
                                switch (nRet)
                                {
                                    case (int)e_Pp_ErrorCode.PP_ERR_INVALID:
                                        // Yes resends the same list with true; No ends with
                                        // completed(false) at once.
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // 用紙サイズ強制登録
                                                ConsoleLogGenerator.Current.AddLog(
                                                            ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_ADD, _paperNewItem.PaperSizeName);
                                                ServiceLocator.Printer.SetPaperSizeList(iot_id, list, true,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            // nDetail -19 after the forced retry gets its own
                                                            // warning text; like the other retry failures it
                                                            // ends with completed(false) once the user answers
                                                            // OK.
                                                            case -19:
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }
                                                                , "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("PaperSizeName"));
                                                                break;
                                                            case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_USING:
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("PaperSizeName"));
                                                                break;
                                                            case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCE_LOCKED:
                                                                // For the locked case completed is called whatever
                                                                // the dialog result, unlike the other messages,
                                                                // which check for OK first.
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    completed(bRet);
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list.Get<string>("PaperSizeName"));
                                                                break;
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("PaperSizeName"));
                                                                break;
                                                        }
                                                        return;
                                                    }

                                                    // Success tail, shared in form by every path that
                                                    // saves: the manager's orgSelName is set to the
                                                    // saved name, a refresh event is sent, and
                                                    // completed(true) is called.
                                                    _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                                                    // リストリフレッシュ
                                                    PaperSizeListRefresh();

                                                    completed(bRet);
                                                });
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "prtRes_ResourceList_Already", list.Get<string>("PaperSizeName"));
                                        break;
                                    // Resource list full: no retry is offered; the add is reported
                                    // as failed once the user answers OK.
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_FULL:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        } 
                                        , "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("PaperSizeName"));
                                        break;
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCEDATA_LACK_SPACE:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("PaperSizeName"));
                                        break;
                                    // PP_ERR_NG_JOB_RESOURCES_USING is handled through a Yes/No
                                    // prompt here; on Yes the retry below passes true, and any
                                    // failure of that retry gets the general edit error whatever
                                    // its code.
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_USING:
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // 用紙サイズ上書き許可して強制登録
                                                ConsoleLogGenerator.Current.AddLog(
                                                            ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_ADD, list.Get<string>("PaperSizeName"));
                                                ServiceLocator.Printer.SetPaperSizeList(iot_id, list, true,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        // Any failure of this forced retry shows the general
                                                        // edit error and ends with false.
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                completed(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("PaperSizeName"));
                                                        return;
                                                    }

                                                    _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                                                    // リストリフレッシュ
                                                    PaperSizeListRefresh();

                                                    completed(bRet);
                                                });
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "paperSizeManager_RscUsing_Force_Edit", list.Get<string>("PaperSizeName"));
                                        break;
                                    // Locked on the first attempt: completed(false) is sent
                                    // whatever button closes the message.
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCE_LOCKED:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            completed(bRet);
                                        }, "jobRes_ResourceList_Locked_Edit_Error", list.Get<string>("PaperSizeName"));
                                        break;
                                    default:
                                        // Any nDetail not handled above shows the add error and
                                        // ends with false.
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("PaperSizeName"));
                                        break;
                                }

                                // Returning here keeps the success tail below from running after
                                // any error branch.
                                return;
                            }
                            // First-attempt success for a new entry.
                            _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                            // リストリフレッシュ
                            PaperSizeListRefresh();

                            completed(bRet);
                        });
                    }
                    else
                    {
                        // Edit path: list_org is built from the untouched original so the service
                        // receives both the old and the new values.
                        var list_org = ChangeListItem(_paperItem);
                        var origName = string.Empty;
                        // origName is picked by the same type rule as ChkName, so the fourth
                        // argument of EditPaperSizeList is true only when the checked name is
                        // unchanged; for example renaming "A" to "B" passes false, leaving "A" as
                        // "A" passes true. Forced retries always pass true.
                        if (list_org.Get<uint>("nPaperSizeType") == 0)
                        {
                            origName = list_org.Get<string>("DisplayName");
                        }
                        else
                        {
                            origName = list_org.Get<string>("PaperSizeName");
                        }

                        // 用紙サイズ上書き変更
                        ConsoleLogGenerator.Current.AddLog(
                                    ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_UPDATE, ChkName);
                        ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, (origName.Equals(ChkName)), (result) =>
                        {
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                // Same error handling as the add path, with origName in the
                                // messages and one more top-level case for nDetail -19.
                                switch (nRet)
                                {
                                    case (int)e_Pp_ErrorCode.PP_ERR_INVALID:
                                        // Yes resends the edit with true; No ends with
                                        // completed(false).
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // 用紙サイズ強制変更
                                                ConsoleLogGenerator.Current.AddLog(
                                                            ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_UPDATE, list.Get<string>("PaperSizeName"));
                                                ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, true, 
                                                    (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                // The forced-edit failures use the same -19, using,
                                                                // locked and default messages as the forced add,
                                                                // naming origName.
                                                                case -19:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }
                                                                    , "jobRes_ResourceList_Modify_NG_Edit_Error", origName);
                                                                    break;
                                                                case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_USING:
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", origName);
                                                                    break;
                                                                case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCE_LOCKED:
                                                                    // Locked after the forced edit: completed(false)
                                                                    // follows any dialog result.
                                                                    AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                    , "jobRes_ResourceList_Locked_Edit_Error", origName);
                                                                    break;
                                                                default:
                                                                    AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                        {
                                                                            completed(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", origName);
                                                                    break;
                                                            }
                                                            return;
                                                        }

                                                        // Success after the forced edit: same tail as the
                                                        // add path.
                                                        _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                                                        // リストリフレッシュ
                                                        PaperSizeListRefresh();

                                                        completed(bRet);
                                                    });
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "prtRes_ResourceList_Already", origName);
                                        break;
                                    // Full and lack-of-space on an edit reuse the add message keys
                                    // and end with false after OK.
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_FULL:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_MaxEntry_Add_Error", origName);
                                        break;
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCEDATA_LACK_SPACE:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", origName);
                                        break;
                                    // Unlike the add path, -19 on the first edit attempt is
                                    // handled directly with a warning and no retry.
                                    case -19:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", origName);
                                        break;
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCES_USING:
                                        // On Yes the edit is resent with true; on No,
                                        // completed(false).
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // 用紙サイズ上書き許可して強制変更
                                                ConsoleLogGenerator.Current.AddLog(
                                                            ConsoleLogType.CL_TYPE_RESOURCES_PAPERSIZE_UPDATE, ChkName);
                                                ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, true,
                                                    (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            // In this forced retry only the locked code gets its
                                                            // own message; every other failure shows the general
                                                            // edit error.
                                                            if (nRet == (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCE_LOCKED)
                                                            {
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    completed(bRet);
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", origName);
                                                                return;
                                                            }
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", origName);
                                                            return;
                                                        }

                                                        _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                                                        // リストリフレッシュ
                                                        PaperSizeListRefresh();

                                                        completed(bRet);
                                                    });
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "paperSizeManager_RscUsing_Force_Edit", origName);
                                        break;
                                    // Locked on the first edit attempt: completed(false) whatever
                                    // button closes the message.
                                    case (int)e_Pp_ErrorCode.PP_ERR_NG_JOB_RESOURCE_LOCKED:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            completed(bRet);
                                        }, "jobRes_ResourceList_Locked_Edit_Error", origName);
                                        break;
                                    // Any nDetail not handled above shows the edit error and ends
                                    // with false.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error", origName);
                                        break;
                                }

                                // Returning here keeps the success tail from running after an
                                // error branch.
                                return;
                            }
                            // First-attempt edit success: same tail as the add path.
                            _paperModel.orgSelName = _paperNewItem.PaperSizeName;

                            // リストリフレッシュ
                            PaperSizeListRefresh();

                            completed(bRet);
                        });
                    }
                }
                else
                {
                    bRet = false;
                    completed(bRet);
                }
            });
        }
        
        /// <summary>
        /// Turns an item into the flat dictionary the printer service takes, with the same eleven
        /// keys Load uses. When IsPaperCustom is false, the display name and comment are the
        /// direction-qualified forms, so edits of a built-in size carry the same display text the
        /// dialog showed.
        /// </summary>
        private PropDict ChangeListItem(PaperSizeItemModel listItem)
        {
            PropDict dict = new PropDict();

            dict.Add("PaperSizeName", listItem.PaperSizeName);
            dict.Add("PaperSizeComment", listItem.PaperSizeComment);
            if (IsPaperCustom)
            {
                dict.Add("DisplayName", listItem.DisplayName);
                dict.Add("DisplayComment", listItem.DisplayComment);
            }
            else
            {
                dict.Add("DisplayName", listItem.DisplayNameWithDirection);
                dict.Add("DisplayComment", listItem.DisplayCommentWithDirection);
            }
            // Direction is cast to uint to match the snapshot dictionaries built in Load.
            dict.Add("PrtRecVersion", listItem.PrtRecVersion);
            dict.Add("nPaperSizeWidth", listItem.nPaperSizeWidth);
            dict.Add("nPaperSizeHeight", listItem.nPaperSizeHeight);
            dict.Add("bPaperSizeVisible", listItem.bPaperSizeVisible);
            dict.Add("nPaperSizeType", listItem.nPaperSizeType);
            dict.Add("nPaperSizeConstNo", listItem.nPaperSizeConstNo);
            dict.Add("Direction", (uint)listItem.Direction);

            return dict;
        }

        /// <summary>
        /// Sends a server event of type "PaperSize_Refresh" through the event service so that
        /// listeners for that type can reload the paper size list after a save.
        /// </summary>
        private void PaperSizeListRefresh()
        {
            var serverEvent = new ServerEvent { type = "PaperSize_Refresh" };
            ServiceLocator.Event.DispatchEvent(serverEvent);
        }

        // バインド用
        public string PaperSizeName
        {
            // A custom or new entry shows its editable PaperSizeName; an edited built-in size
            // shows DisplayNameWithDirection instead.
            get
            {
                // 定型表示・非表示
                if (IsPaperCustom)
                {
                    return _paperNewItem.PaperSizeName;
                }
                else
                {
                    return _paperNewItem.DisplayNameWithDirection;
                }
            }
            // Writes are dropped unless IsPaperCustom is true, so a built-in size cannot be
            // renamed through this binding.
            set
            {
                // 定型表示・非表示
                if (IsPaperCustom)
                {
                    _paperNewItem.PaperSizeName = value;
                }
            }
        }

        public string PaperSizeComment
        {
            // Same rule as PaperSizeName: the editable comment for custom or new entries,
            // DisplayCommentWithDirection otherwise.
            get
            {
                // 定型表示・非表示
                if (IsPaperCustom)
                {
                    return _paperNewItem.PaperSizeComment;
                }
                else
                {
                    return _paperNewItem.DisplayCommentWithDirection;
                }
            }
            // Writes are dropped for built-in sizes, like the name setter.
            set
            {
                // 定型表示・非表示
                if (IsPaperCustom)
                {
                    _paperNewItem.PaperSizeComment = value;
                }
            }
        }

        public string PaperSizeWidth
        {
            // Stored integer width shown as a UI string with two decimals through ConvertCepToUi;
            // Apply parses this same string for its zero check.
            get
            {
                int iWidthCep = (int)_paperNewItem.nPaperSizeWidth;
                return InternationalPreference.Current.ConvertCepToUi(iWidthCep, 2);
            }
            // The UI string is converted back to stored units by ConvertUiToCep and cast to uint
            // before being saved on the working copy.
            set
            {
                string iWidthCep = value;
                int iWidthUi = 0;
                iWidthUi = InternationalPreference.Current.ConvertUiToCep(iWidthCep);
                _paperNewItem.nPaperSizeWidth = (uint)iWidthUi;
            }
        }

        public string PaperSizeHeight
        {
            // Same conversion as the width getter, for the height; Apply's zero check parses this
            // string too.
            get
            {
                int iHeightCep = (int)_paperNewItem.nPaperSizeHeight;
                return InternationalPreference.Current.ConvertCepToUi(iHeightCep, 2);
            }
            // Converts the UI string back to stored units and saves it as uint, as the width
            // setter does.
            set
            {
                string iHeightCep = value;
                int iHeightUi = 0;
                iHeightUi = InternationalPreference.Current.ConvertUiToCep(iHeightCep);
                _paperNewItem.nPaperSizeHeight = (uint)iHeightUi;
            }
        }

        /// <summary>
        /// Current unit name from InternationalPreference wrapped in parentheses for a label; the
        /// setter ignores writes.
        /// </summary>
        public string PaperUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
            set { }
        }

        /// <summary>
        /// Two-way binding of bPaperSizeVisible on the working copy, one to one.
        /// </summary>
        public bool IsPaperSizeVisible
        {
            get
            {
                bool bVisible = true;
                if (_paperNewItem.bPaperSizeVisible)
                {
                    bVisible = true;
                }
                else
                {
                    bVisible = false;
                }

                return bVisible;
            }
            set
            {
                if (value)
                {
                    _paperNewItem.bPaperSizeVisible = true;
                }
                else
                {
                    _paperNewItem.bPaperSizeVisible = false;
                }
            }
        }

        /// <summary>
        /// Inverse of IsPaperSizeVisible over the same flag: true when the entry is hidden, and
        /// setting true hides it, so the two bindings always disagree.
        /// </summary>
        public bool IsPaperSizeCollapsed
        {
            get
            {
                bool bCollapsed = true;
                if (_paperNewItem.bPaperSizeVisible)
                {
                    bCollapsed = false;
                }
                else
                {
                    bCollapsed = true;
                }

                return bCollapsed;
            }
            set
            {
                if (value)
                {
                    _paperNewItem.bPaperSizeVisible = false;
                }
                else
                {
                    _paperNewItem.bPaperSizeVisible = true;
                }
            }
        }

        /// <summary>
        /// False only for type 0; new entries are given type 1, so this is true in new mode. The
        /// setter ignores writes.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                bool b = true;
                if (_paperNewItem.nPaperSizeType == 0)
                {
                    b = false;
                }
                else
                {
                    b = true;
                }

                return b;
            }
            set { }
        }

        /// <summary>
        /// True in new mode; in edit mode true only when the original item's PaperSizeValue is
        /// SIZE_CUSTOM. Because of &amp;&amp; short-circuiting, _paperItem is only read in edit
        /// mode, where it is known to be set. This value controls whether the name and comment can
        /// be edited and which display values ChangeListItem sends.
        /// </summary>
        public bool IsPaperCustom
        {
            get
            {
                bool b = true;
                if (_bEditFlag && (_paperItem.PaperSizeValue != VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM))
                {
                    b = false;
                }
                return b;
            }
            set { }
        }
    }
}
