/*
 * Backs the dialog that creates or edits one paper size record on the printer. Load chooses the
 * mode from whether an item was passed in. With none, it asks the printer service for default
 * values, falls back to built-in defaults when that query reports failure, and makes the record a
 * user type. With an item, it copies that item into a separate working copy. The bound properties
 * read and write that working copy, _paperNewItem, converting stored sizes to and from display
 * strings. Apply checks the sizes and the name, asks the manager model to validate, then sends an
 * add or edit command, offers a forced retry for some error codes once the user confirms, and
 * raises a refresh event on success. Load must finish before any property or Apply is used,
 * because they all dereference _paperNewItem.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Derives from PropsDialogModel, whose _originalDict and _modifiedDict fields Load fills.
    /// Every asynchronous outcome is reported through a completed callback instead of a return
    /// value, and each Apply path ends in at most one call to that callback.
    /// </summary>
    public class PaperSizePropModel : PropsDialogModel
    {

        #region フィールド
        /// <summary>
        /// Item handed in by the caller. Null selects new-registration mode in Load; in that mode
        /// PaperItemInit replaces it with a freshly built item. Otherwise it is the stored record
        /// being edited and is left as it was, so Apply can send it as the original alongside the
        /// edited copy.
        /// </summary>
        private PaperSizeItemModel _paperItem;
        /// <summary>
        /// Working copy that every bound property reads and writes and that Apply converts and
        /// sends; it stays null until Load assigns it.
        /// </summary>
        private PaperSizeItemModel _paperNewItem;
        /// <summary>
        /// Manager model that supplies the fixed-form name check and the job resource validation,
        /// and whose orgSelName is set to the saved name after a successful command.
        /// </summary>
        private PaperSizeMgrModel _paperModel;

        /// <summary>
        /// Set by Load: false for a new record, true for editing. It picks the add or edit branch
        /// in Apply and the error text for a fixed-form name clash, and it decides whether
        /// IsPaperCustom looks at the original item.
        /// </summary>
        private bool _bEditFlag;
        /// <summary>
        /// Id of the first device entry. It is used only for the default-resource query; Apply
        /// sends its add and edit commands with a separate local id.
        /// </summary>
        private uint _iotid;

        /// <summary>
        /// Used only when the default-resource query returns bResult false; the value is shown in
        /// the dialog after passing through ConvertCepToUi like any other stored size.
        /// </summary>
        private readonly uint PAPERSIZE_WIDTH_DEFAULT = 113385;     //用紙サイズの初期値(W):4×2.83465×10000＝113385
        /// <summary>
        /// Height counterpart of the width default, with the same value, so the fallback record
        /// starts as a square.
        /// </summary>
        private readonly uint PAPERSIZE_LENGTH_DEFAULT = 113385;    //用紙サイズの初期値(H):4×2.83465×10000＝113385
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Only stores the arguments and reads the device id; no service call is made until Load
        /// runs.
        /// </summary>
        public PaperSizePropModel(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            _paperItem = item;
            _paperModel = model;
            // Indexes entry zero, so the device list must hold at least one entry when the dialog
            // model is created.
            _iotid = Framework.Printer.DeviceInfo.Items[0].Id;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 用紙サイズ情報の初期化
        /// </summary>
        private void PaperItemInit(PropDict props, Action<bool> completed)
        {
            //　初期確認OKの場合、用紙サイズ情報を取得する

            bool bRet = true;
            Int32 nRet = 0;

            // Queries the printer's default resource values asynchronously. Everything that builds
            // _paperItem and _paperNewItem runs inside this callback, so callers must wait for
            // completed before reading either field.
            ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, 16388, 
                (result) =>
                {
                    //　初期確認OKの場合、Resource_DefaultPrint.xmlファイルが存在する場合以下の行う

                    bRet = result.Get<bool>("bResult");
                    // The detail code is read but does not affect the branch; only bResult selects
                    // between the returned values and the built-in defaults.
                    nRet = result.Get<Int32>("nDetail");

                    //　Resource_DefaultPrint.xmlファイルが存在する場合以下の行う
                    if (bRet)
                    {
                        // bResult true: a fresh item is built from the returned values. The name
                        // is a current-date string, the comment starts empty, and the display name
                        // and comment mirror them.
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = string.Empty;
                        // The record version is taken from the result here, while the fallback
                        // branch writes a fixed version string instead.
                        _paperItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
                        _paperItem.DisplayName = _paperItem.PaperSizeName;
                        _paperItem.DisplayComment = _paperItem.PaperSizeComment;

                        // Sizes arrive as stored unsigned integers. The display strings are
                        // derived by casting to int and calling ConvertCepToUi with 2 as the
                        // second argument, the same call the width and height getters make.
                        _paperItem.nPaperSizeWidth = result.Get<uint>("nPaperSizeWidth");
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth, 2);
                        _paperItem.nPaperSizeHeight = result.Get<uint>("nPaperSizeHeight");
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight, 2);
                        // The visible flag comes from the result, but the visibility text on the
                        // next line is set to the visible string regardless of that flag.
                        _paperItem.bPaperSizeVisible = result.Get<bool>("bPaperSizeVisible");
                        _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                        // nPaperSizeConstNo and Direction are optional keys. When either is
                        // absent, 0 or portrait is used, so the item is complete either way and
                        // Load can add every key without a missing value.
                        _paperItem.nPaperSizeConstNo = (result.Contains("nPaperSizeConstNo") ? result.Get<uint>("nPaperSizeConstNo") : 0);
                        _paperItem.Direction = (result.Contains("Direction") ? result.Get<XYZ_RSC_PAPERSIZE_DIRECTION>("Direction") : XYZ_RSC_PAPERSIZE_DIRECTION.XYZ_RSC_PAPERSIZE_PORTRAIT);
                    }
                    //　Resource_DefaultPrint.xmlファイルが存在しない場合以下の行う
                    else
                    {
                        // bResult false: the same shape of item is built from built-in values
                        // instead. It gets a dated name, an empty comment, record version "1.0",
                        // the default width and height constants, visible set true, constant
                        // number 0 and portrait direction.
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = "";
                        // Fixed record version for the fallback, unlike the returned version used
                        // when the query succeeds.
                        _paperItem.PrtRecVersion = "1.0";
                        _paperItem.DisplayName = _paperItem.PaperSizeName;
                        _paperItem.DisplayComment = _paperItem.PaperSizeComment;
                        _paperItem.nPaperSizeWidth = PAPERSIZE_WIDTH_DEFAULT;
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth, 2);
                        _paperItem.nPaperSizeHeight = PAPERSIZE_LENGTH_DEFAULT;
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight, 2);
                        // The fallback is always visible, matching the visibility text set just
                        // below it.
                        _paperItem.bPaperSizeVisible = true;
                        _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                        _paperItem.nPaperSizeConstNo = 0;
                        _paperItem.Direction = XYZ_RSC_PAPERSIZE_DIRECTION.XYZ_RSC_PAPERSIZE_PORTRAIT;
                    }

                    //　初期確認OKの場合、以下の行う
                    _paperItem.nPaperSizeType = (uint)AddRscMediaType.PRT_RSC_PAPERSIZE_TYPE_USER;
                    // Both branches end with the type set to user just above. The working copy is
                    // then made to refer to this same item, so in new mode edits made through the
                    // properties also change _paperItem.
                    _paperNewItem = new PaperSizeItemModel(new PropDict());
                    _paperNewItem = _paperItem;

                    // Always reports true: a failed default query is not treated as an error, only
                    // as a switch to the built-in values.
                    completed(true);
                }
            );
        }

        /// <summary>
        /// 用紙サイズ情報の変更
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Holds the starting values. It becomes _originalDict in both modes with identical
            // keys, and Direction is stored as uint.
            var dict = new PropDict();

            //新規登録モードの場合は、Resource_DefaultPrint.xmlから登録初期値を取得し、Copyモードの場合は編集対象からを登録初期値を取得する
            if (_paperItem == null)
            {
                // New-registration mode: IsPaperCustom then returns true, so the name and comment
                // are editable.
                _bEditFlag = false;

                //　用紙サイズ情報の初期化
                PaperItemInit(null, (result) =>
                {
                    // PaperItemInit only ever reports true, so this branch is the path that calls
                    // completed in new mode.
                    if (result)
                    {
                        // Filled from _paperItem after the callback has replaced it, so the
                        // snapshot shows the defaults that were just loaded rather than the null
                        // passed in.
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
                        // Direction is cast to uint, the same form ChangeListItem uses, so the
                        // snapshot and the sent lists agree on the value type.
                        dict.Add("Direction", (uint)_paperItem.Direction);

                        // The snapshot becomes the original values and the modified set starts
                        // empty; both fields belong to the base class.
                        _originalDict = dict;
                        _modifiedDict = new PropDict();

                        completed(true);
                    }
                });
            }
            else
            {
                // Edit mode: the passed item becomes the original, and IsPaperCustom now depends
                // on its PaperSizeValue.
                _bEditFlag = true;

                //　ペーパーサイズ情報を取得する
                _paperNewItem = new PaperSizeItemModel(new PropDict());
                // Field-by-field copy into the new working item. Edits made through the properties
                // then leave _paperItem unchanged until Apply sends both as the original and the
                // edited version.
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

                // Built from the copy, which at this point still equals the original, so the
                // starting values have the same keys and meaning in both modes.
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
                // A fresh, empty modified set, as in the new-registration branch.
                _modifiedDict = new PropDict();

                // Completes synchronously in this mode, unlike the new-registration path, which
                // waits for the printer service.
                completed(true);
            }
        }

        /// <summary>
        /// 用紙サイズ情報の適用
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Guards the zero-size check. A parse error is only logged, and Apply then carries on
            // with the name checks.
            try
            {
                // Compares the display strings as parsed numbers, so a value such as 0.00 also
                // counts as zero. The error message callback calls completed(false) whichever
                // button closes it.
                if (double.Parse(PaperSizeWidth) == 0 || double.Parse(PaperSizeHeight) == 0)
                {
                    AsyncMessage.ShowErrorMessage(
                                                  (sender, e) =>
                                                  {
                                                      completed(false);
                                                  },
                                                  "paperSizeManager_zero_invalid");
                    // Stops before any name check or printer command.
                    return;
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged. The exception is not rethrown and completed is
                // not called here, so execution continues below.
                Logger.Error(ex.StackTrace);
            }

            // PP-0061 スレーブの中に登録済みの用紙サイズ、後でリネームした時、重複リソースのチェクが通らなく、リネームしたデータで書き込んでいた。
            //　PP-0061　リネーム失敗の対応として、保存前に確認リネームを判断します。

            //　確認処理で確認完了後Printer側の処理実行して、JOB XMLのみ書込処理を実行する　start

            bool bRet = true;
            Int32 nRet = 0;
            // The add and edit commands below go to this fixed id instead of _iotid.
            uint iot_id = 1;
            // Name used for the fixed-form check, validation, log entries and rename detection.
            string ChkName = string.Empty;

            // The name to check depends on the type: fixed types use the display name with
            // direction, and all other types use the plain name.
            if (_paperNewItem.nPaperSizeType == (uint)AddRscMediaType.PRT_RSC_PAPERSIZE_TYPE_FIXED)
            {
                // Fixed types are compared by their direction-decorated display name, the same
                // text the name property shows for non-custom items.
                ChkName = _paperNewItem.DisplayNameWithDirection;
            }
            else
            {
                // User and other non-fixed types are compared by the editable name.
                ChkName = _paperNewItem.PaperSizeName;
            }

            // A user-type name that the manager reports as a fixed-form name is refused before any
            // printer command. The message text differs between new and edit mode,
            // completed(false) is called only when the user answers Ok, and the method returns in
            // both cases.
            if (_paperModel.CheckPaperSizeNameFixedForm(ChkName) && _paperNewItem.nPaperSizeType == (uint)AddRscMediaType.PRT_RSC_PAPERSIZE_TYPE_USER)
            {
                // The new-registration message is shown when no original item was passed in.
                if (!_bEditFlag)
                {
                    AsyncMessage.ShowErrorMessage(
                                                  (sender, e) =>
                                                  {
                                                      if (e.result == AsyncMessageResult.Ok)
                                                      {
                                                          completed(false);
                                                      }
                                                  },
                                                  "PaperSizeManager_New_FixedForm_Exist",
                                                  _paperNewItem.PaperSizeName
                                                  );
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(
                                                  (sender, e) =>
                                                  {
                                                      if (e.result == AsyncMessageResult.Ok)
                                                      {
                                                          completed(false);
                                                      }
                                                  },
                                                  "PaperSizeManager_Edit_FixedForm_Exist",
                                                  _paperNewItem.PaperSizeName
                                                 );
                }

                // Neither validation nor the printer command runs after a fixed-form clash.
                return;
            }

            // Validation is asynchronous, and the add or edit command runs inside its callback. A
            // false result ends with completed(false) and no message from this method.
            _paperModel.ValidateJobResource(ChkName, _paperNewItem.PaperSizeComment, _paperNewItem.nPaperSizeType,
                (result_data) =>
                {
                    //　確認OKの場合、Printer側のコマンドを発行する
                    if (result_data)
                    {

                        // Converts the working copy into the key set the printer service expects;
                        // ChangeListItem decides which display fields are sent.
                        PropDict list = ChangeListItem(_paperNewItem);

                        //　新規登録
                        if (!_bEditFlag)
                        {
                            // The console log entry is written before the command is sent, so it
                            // is recorded even when the add later fails.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_ADD, new string[] { ChkName });
                            // The first attempt passes false as the third argument. The ALREADY
                            // and USING cases below resend the same list with true, but only after
                            // the user confirms a warning.
                            ServiceLocator.Printer.SetPaperSizeList(iot_id, list, false,
                                (result) =>
                                {
                                    // Outcome and detail code are written back into the shared
                                    // locals that the later retries also overwrite.
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<Int32>("nDetail");

                                    if (!bRet)
                                    {
                                        // Each failure code maps to its own message. Every branch
                                        // ends by calling completed with false, or skips the call
                                        // when an Ok-only dialog is closed another way, and the
                                        // return keeps the success steps from running.
                                        switch (nRet)
                                        {
                                            // No room for another entry: an error with no retry.
                                            case (int)ErrorCode.PRT_RSC_NO_SPACE:
                                                AsyncMessage.ShowErrorMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              "jobRes_ResourceList_MaxEntry_Add_Error",
                                                              list.Get<string>("PaperSizeName"));
                                                break;
                                            // File storage is full: an error with no retry.
                                            case (int)ErrorCode.PRT_FILE_FULL:
                                                AsyncMessage.ShowErrorMessage(
                                                                  (sender, e) =>
                                                                  {
                                                                      if (e.result == AsyncMessageResult.Ok)
                                                                      {
                                                                          completed(bRet);
                                                                      }
                                                                  },
                                                                  "jobRes_ResourceList_DiskFull_Add_Error",
                                                                  list.Get<string>("PaperSizeName"));
                                                break;
                                            // The name already exists: a confirmation warning
                                            // offers to resend the same list with the third
                                            // argument true, and declining ends with
                                            // completed(false).
                                            case (int)ErrorCode.PRT_RSC_ALREADY:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      // The forced retry is logged as a separate add
                                                                      // entry, using the working copy's name.
                                                                      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_ADD, new string[] { _paperNewItem.PaperSizeName });
                                                                      // Forced retry: failure codes are mapped again, this
                                                                      // time to edit messages, and success takes the same
                                                                      // steps as a first-time success.
                                                                      ServiceLocator.Printer.SetPaperSizeList(iot_id, list, true,
                                                                          (force_result) =>
                                                                          {
                                                                              // These locals are overwritten again, so the
                                                                              // completed calls below report the forced attempt's
                                                                              // outcome.
                                                                              bRet = force_result.Get<bool>("bResult");
                                                                              nRet = force_result.Get<Int32>("nDetail");

                                                                              if (!bRet)
                                                                              {
                                                                                  switch (nRet)
                                                                                  {
                                                                                      case (int)ErrorCode.PRT_RSC_MODF_RSC_USING:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                                                  list.Get<string>("PaperSizeName"));
                                                                                          break;
                                                                                      case (int)ErrorCode.PRT_RSC_USING:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                                                  list.Get<string>("PaperSizeName"));
                                                                                          break;
                                                                                      // Locked resource: completed is called whichever
                                                                                      // button closes the warning, unlike the Ok-only
                                                                                      // error branches.
                                                                                      case (int)ErrorCode.PRT_RSC_NO_EDIT:
                                                                                          AsyncMessage.ShowWarningMessage(
                                                                                              (sender_force, e_force) =>
                                                                                              {
                                                                                                  completed(bRet);
                                                                                              },
                                                                                              1,
                                                                                              "jobRes_ResourceList_Locked_Edit_Error",
                                                                                              list.Get<string>("PaperSizeName"));
                                                                                          break;
                                                                                      // Any other code from the forced retry shows the
                                                                                      // generic edit error.
                                                                                      default:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_Edit_Error",
                                                                                                  list.Get<string>("PaperSizeName"));
                                                                                          break;
                                                                                  }
                                                                              }
                                                                              else
                                                                              {
                                                                                  // Stores the saved name for selection and raises the
                                                                                  // refresh event before reporting success.
                                                                                  _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                                                                  PaperSizeListRefresh();
                                                                                  completed(bRet);
                                                                              }
                                                                          }
                                                                      );
                                                                  }
                                                                  else
                                                                  {
                                                                      // The user declined the overwrite, so no second
                                                                      // command is sent.
                                                                      completed(false);
                                                                  }
                                                              },
                                                              "prtRes_ResourceList_Already",
                                                              list.Get<string>("PaperSizeName"));
                                                break;
                                            // Resource in use: the same confirm-and-force pattern
                                            // as above, but any failure of the forced retry shows
                                            // one generic edit error.
                                            case (int)ErrorCode.PRT_RSC_USING:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_ADD, new string[] { _paperNewItem.PaperSizeName });
                                                                      // Resends the identical list with true, with no
                                                                      // other change to the data.
                                                                      ServiceLocator.Printer.SetPaperSizeList(iot_id, list, true,
                                                                          (force_result) =>
                                                                          {
                                                                              bRet = force_result.Get<bool>("bResult");
                                                                              nRet = force_result.Get<Int32>("nDetail");

                                                                              if (!bRet)
                                                                              {
                                                                                  AsyncMessage.ShowErrorMessage(
                                                                                          (sender_force, e_force) =>
                                                                                          {
                                                                                              if (e_force.result == AsyncMessageResult.Ok)
                                                                                              {
                                                                                                  completed(bRet);
                                                                                              }
                                                                                          },
                                                                                          "jobRes_ResourceList_Edit_Error",
                                                                                          list.Get<string>("PaperSizeName"));
                                                                              }
                                                                              else
                                                                              {
                                                                                  // Same success steps as every other successful path:
                                                                                  // selection name, refresh event, then
                                                                                  // completed(true).
                                                                                  _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                                                                  PaperSizeListRefresh();
                                                                                  completed(bRet);
                                                                              }
                                                                          }
                                                                      );
                                                                  }
                                                                  else
                                                                  {
                                                                      // The user declined the forced add.
                                                                      completed(false);
                                                                  }
                                                              },
                                                              "paperSizeManager_RscUsing_Force_Edit",
                                                              list.Get<string>("PaperSizeName"));
                                                break;
                                            // Locked resource: the warning ends with
                                            // completed(false) whatever the button.
                                            case (int)ErrorCode.PRT_RSC_NO_EDIT:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  completed(bRet);
                                                              },
                                                              1,
                                                              "jobRes_ResourceList_Locked_Edit_Error",
                                                              list.Get<string>("PaperSizeName"));
                                                break;
                                            // Any other code shows the generic add error.
                                            default:
                                                AsyncMessage.ShowErrorMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              "jobRes_ResourceList_Add_Error", list.Get<string>("PaperSizeName"));
                                                break;
                                        }
                                        // Keeps the success steps below from running after a
                                        // failure has been handled.
                                        return;
                                    }

                                    // Success of the first add attempt.
                                    _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                    PaperSizeListRefresh();
                                    completed(bRet);
                                }
                            );
                        }
                        //　編集登録
                        else
                        {
                            // Edit path: the untouched original item is converted as well, so the
                            // service receives both versions.
                            PropDict list_org = ChangeListItem(_paperItem);

                            string origName = string.Empty;
                            // Follows the same type rule as ChkName, but reads the converted
                            // dictionary, where the DisplayName key holds either the plain or the
                            // direction-decorated name depending on IsPaperCustom.
                            if(list_org.Get<uint>("nPaperSizeType") == (uint)AddRscMediaType.PRT_RSC_PAPERSIZE_TYPE_FIXED)
                            {
                                origName = list_org.Get<string>("DisplayName");
                            }
                            else
                            {
                                origName = list_org.Get<string>("PaperSizeName");
                            }

                            // Logged before sending, like the add path.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_EDIT, new string[] { ChkName });
                            // The fourth argument is true when the name is unchanged and false
                            // after a rename; the forced retries below always pass true. Messages
                            // on this path name origName, not the new name.
                            ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, origName.Equals(ChkName),
                                (result) =>
                                {
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<Int32>("nDetail");

                                    // Failures are mapped per code as on the add path, with
                                    // edit-specific handling for in-use resources.
                                    if (!bRet)
                                    {
                                        switch (nRet)
                                        {
                                            // The new name already exists after a rename: the user
                                            // is asked to confirm, then the edit is resent with
                                            // true.
                                            case (int)ErrorCode.PRT_RSC_ALREADY:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_EDIT, new string[] { list.Get<string>("PaperSizeName") });
                                                                      // Forced edit, with the same original and edited
                                                                      // lists as the first attempt.
                                                                      ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, true,
                                                                          (force_result) =>
                                                                          {
                                                                              bRet = force_result.Get<bool>("bResult");
                                                                              nRet = force_result.Get<Int32>("nDetail");

                                                                              if (!bRet)
                                                                              {
                                                                                  switch (nRet)
                                                                                  {
                                                                                      // The forced edit failed because the modified
                                                                                      // resource is in use: the error is shown only once
                                                                                      // the user answers Ok.
                                                                                      case (int)ErrorCode.PRT_RSC_MODF_RSC_USING:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                                                  origName);
                                                                                          break;
                                                                                      case (int)ErrorCode.PRT_RSC_USING:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                                                  origName);
                                                                                          break;
                                                                                      // Locked resource after a forced edit: completed is
                                                                                      // called on any button.
                                                                                      case (int)ErrorCode.PRT_RSC_NO_EDIT:
                                                                                          AsyncMessage.ShowWarningMessage(
                                                                                              (sender_force, e_force) =>
                                                                                              {
                                                                                                  completed(bRet);
                                                                                              },
                                                                                              1,
                                                                                              "jobRes_ResourceList_Locked_Edit_Error",
                                                                                              origName);
                                                                                          break;
                                                                                      default:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_Edit_Error",
                                                                                                  origName);
                                                                                          break;
                                                                                  }
                                                                              }
                                                                              else
                                                                              {
                                                                                  // The new name, not origName, is stored for
                                                                                  // selection.
                                                                                  _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                                                                  PaperSizeListRefresh();
                                                                                  completed(bRet);
                                                                              }
                                                                          }
                                                                      );
                                                                  }
                                                                  else
                                                                  {
                                                                      // The user declined the forced edit.
                                                                      completed(false);
                                                                  }
                                                              },
                                                              "prtRes_ResourceList_Already",
                                                              origName);
                                                break;
                                            // The limit error reuses the add message, named with
                                            // the original name.
                                            case (int)ErrorCode.PRT_RSC_NO_SPACE:
                                                AsyncMessage.ShowErrorMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              "jobRes_ResourceList_MaxEntry_Add_Error",
                                                              origName);
                                                break;
                                            // The storage error also reuses the add message.
                                            case (int)ErrorCode.PRT_FILE_FULL:
                                                AsyncMessage.ShowErrorMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              "jobRes_ResourceList_DiskFull_Add_Error",
                                                              origName);
                                                break;
                                            // Modified resource in use: a warning with no retry,
                                            // calling completed only on Ok.
                                            case (int)ErrorCode.PRT_RSC_MODF_RSC_USING:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              1,
                                                              "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                              origName);
                                                break;
                                            // Resource in use: unlike the other dialogs, this one
                                            // waits for Yes and passes the extra arguments 12 and
                                            // 8. Only Yes triggers the forced edit; any other
                                            // answer ends with completed(false).
                                            case (int)ErrorCode.PRT_RSC_USING:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Yes)
                                                                  {
                                                                      // The forced edit is logged with the checked name.
                                                                      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PAPER_SIZE_EDIT, new string[] { ChkName });
                                                                      ServiceLocator.Printer.EditPaperSizeList(iot_id, list_org, list, true,
                                                                          (force_result) =>
                                                                          {
                                                                              bRet = force_result.Get<bool>("bResult");
                                                                              nRet = force_result.Get<Int32>("nDetail");

                                                                              if (!bRet)
                                                                              {
                                                                                  // Forced edit failures: locked gets its own warning,
                                                                                  // and every other code gets the generic edit error.
                                                                                  switch (nRet)
                                                                                  {
                                                                                      case (int)ErrorCode.PRT_RSC_NO_EDIT:
                                                                                          AsyncMessage.ShowWarningMessage(
                                                                                              (sender_force, e_force) =>
                                                                                              {
                                                                                                  completed(bRet);
                                                                                              },
                                                                                              1,
                                                                                              "jobRes_ResourceList_Locked_Edit_Error",
                                                                                              origName);
                                                                                          break;
                                                                                      default:
                                                                                          AsyncMessage.ShowErrorMessage(
                                                                                                  (sender_force, e_force) =>
                                                                                                  {
                                                                                                      if (e_force.result == AsyncMessageResult.Ok)
                                                                                                      {
                                                                                                          completed(bRet);
                                                                                                      }
                                                                                                  },
                                                                                                  "jobRes_ResourceList_Edit_Error",
                                                                                                  origName);
                                                                                          break;
                                                                                  }
                                                                              }
                                                                              else
                                                                              {
                                                                                  // Success of the forced edit takes the usual success
                                                                                  // steps.
                                                                                  _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                                                                  PaperSizeListRefresh();
                                                                                  completed(bRet);
                                                                              }
                                                                          }
                                                                      );
                                                                  }
                                                                  else
                                                                  {
                                                                      completed(false);
                                                                  }
                                                              },
                                                              12, 8,
                                                              "paperSizeManager_RscUsing_Force_Edit",
                                                              origName);
                                                break;
                                            // Locked on the first attempt: completed(false) is
                                            // called on any button, and no retry is offered.
                                            case (int)ErrorCode.PRT_RSC_NO_EDIT:
                                                AsyncMessage.ShowWarningMessage(
                                                              (sender, e) =>
                                                              {
                                                                  completed(bRet);
                                                              },
                                                              1,
                                                              "jobRes_ResourceList_Locked_Edit_Error",
                                                              origName);
                                                break;

                                            // Any other code shows the generic edit error.
                                            default:
                                                AsyncMessage.ShowErrorMessage(
                                                              (sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.Ok)
                                                                  {
                                                                      completed(bRet);
                                                                  }
                                                              },
                                                              "jobRes_ResourceList_Edit_Error",
                                                              origName);
                                                break;
                                        }
                                        // Keeps the success steps from running after a handled
                                        // failure.
                                        return;
                                    }

                                    // Success of the first edit attempt: the new name is stored
                                    // for selection.
                                    _paperModel.orgSelName = _paperNewItem.PaperSizeName;
                                    PaperSizeListRefresh();
                                    completed(bRet);
                                }
                            );


                        }

                    //　確認NGの場合
                    }
                    else
                    {
                        // Validation refused: failure is reported with no message shown here.
                        bRet = false;
                        completed(bRet);
                    }
                    //　確認処理で確認完了後Printer側の処理実行して、JOB XMLのみ書込処理を実行する　end
                }
            );
        }

        #endregion

        #region 用紙サイズ情報変換処理
        /// <summary>
        /// Builds the key and value set sent to the printer service, with the same keys Load puts
        /// in _originalDict. IsPaperCustom is read from the dialog state, not from listItem, so the
        /// original and edited items in one Apply get the same choice of display fields.
        /// </summary>
        private PropDict ChangeListItem(PaperSizeItemModel listItem)
        {
            var list = new PropDict();

            list.Add("PaperSizeName", listItem.PaperSizeName);
            list.Add("PaperSizeComment", listItem.PaperSizeComment);
            // Custom items send their plain display fields, and all others send the versions with
            // direction.
            if (IsPaperCustom)
            {
                list.Add("DisplayName", listItem.DisplayName);
                list.Add("DisplayComment", listItem.DisplayComment);
            }
            else
            {
                list.Add("DisplayName", listItem.DisplayNameWithDirection);
                list.Add("DisplayComment", listItem.DisplayCommentWithDirection);
            }
            // The remaining fields are copied as stored, with no unit conversion, so sizes go out
            // in the stored integer form.
            list.Add("PrtRecVersion", listItem.PrtRecVersion);
            list.Add("nPaperSizeWidth", listItem.nPaperSizeWidth);
            list.Add("nPaperSizeHeight", listItem.nPaperSizeHeight);
            list.Add("bPaperSizeVisible", listItem.bPaperSizeVisible);
            list.Add("nPaperSizeType", listItem.nPaperSizeType);
            list.Add("nPaperSizeConstNo", listItem.nPaperSizeConstNo);
            // Direction is sent as uint, matching the form used in Load.
            list.Add("Direction", (uint)listItem.Direction);

            return list;
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// Raised only after a successful add or edit, never after a failure or a declined
        /// confirmation.
        /// </summary>
        private void PaperSizeListRefresh()
        {
			// Builds a ServerEvent of type PaperSize_Refresh and passes it to the event service.
			var evt = new ServerEvent{type = "PaperSize_Refresh"};
			ServiceLocator.Event.DispatchEvent(evt);
        }
        #endregion

        #region 用紙サイズ名(Name)
        /// <summary>
        /// Custom items show and accept the editable name. Non-custom ones show the
        /// direction-decorated display name and ignore writes, which makes the field effectively
        /// read-only.
        /// </summary>
        public string PaperSizeName
        {
            get
            {
                string str = "";
                if (IsPaperCustom)
                {
                    str = _paperNewItem.PaperSizeName;
                }
                else
                {
                    // For non-custom items this is the same text used as ChkName when the type is
                    // fixed.
                    str = _paperNewItem.DisplayNameWithDirection;
                }
                return str;
            }
            set
            {
                // Writes are dropped without notice when IsPaperCustom is false.
                if (IsPaperCustom)
                {
                    _paperNewItem.PaperSizeName = value;
                }
            }
        }

        #endregion

        #region メモ(Comment)
        /// <summary>
        /// Same rule as PaperSizeName: editable only for custom items, otherwise the
        /// direction-decorated display comment is shown and writes are ignored.
        /// </summary>
        public string PaperSizeComment
        {
            get
            {
                string str = "";
                if (IsPaperCustom)
                {
                    str = _paperNewItem.PaperSizeComment;
                }
                else
                {
                    str = _paperNewItem.DisplayCommentWithDirection;
                }

                return str;
            }
            set
            {
                // For non-custom items the comment cannot be changed through the dialog.
                if (IsPaperCustom)
                {
                    _paperNewItem.PaperSizeComment = value;
                }
            }
        }

        #endregion

        #region サイズ(X)
        /// <summary>
        /// Converts between the stored integer width and the display string under the current
        /// preference; the getter and setter go through ConvertCepToUi and ConvertUiToCep.
        /// </summary>
        public string PaperSizeWidth
        {
            get
            {
                int tmp;
                // Cast to int first because the converter takes an int.
                tmp = (int)_paperNewItem.nPaperSizeWidth;
                return InternationalPreference.Current.ConvertCepToUi(tmp, 2);
            }
            set
            {
                string str = value;
                int tmp = 0;

                // The converter's int result is cast to uint for storage, and Apply's zero check
                // reads it back through the getter.
                tmp = InternationalPreference.Current.ConvertUiToCep(str);
                _paperNewItem.nPaperSizeWidth = (uint)tmp;

            }
        }

        #endregion

        #region サイズ(Y)
        /// <summary>
        /// Height counterpart of PaperSizeWidth, stored in nPaperSizeHeight through the same pair
        /// of conversions.
        /// </summary>
        public string PaperSizeHeight
        {
            get
            {
                int tmp;
                tmp = (int)_paperNewItem.nPaperSizeHeight;
                return InternationalPreference.Current.ConvertCepToUi(tmp, 2);
            }
            set
            {
                string str = value;
                int tmp = 0;

                tmp = InternationalPreference.Current.ConvertUiToCep(str);
                _paperNewItem.nPaperSizeHeight = (uint)tmp;
            }
        }

        /// <summary>
        /// Display-only unit label: the current unit wrapped in parentheses, so a unit X shows as
        /// (X). The setter discards writes.
        /// </summary>
        public string PaperUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
            set { }
        }

        #endregion

        #region 　項目表示(The parameter which determines whether there should be visible)
        /// <summary>
        /// Two-way view of bPaperSizeVisible: the getter returns the flag as it is, and the setter
        /// stores the given value.
        /// </summary>
        public bool IsPaperSizeVisible
        {
            get
            {
                bool chkFlag = true;
                if (_paperNewItem.bPaperSizeVisible)
                {
                    chkFlag = true;
                }
                else
                {
                    chkFlag = false;
                }
                return chkFlag;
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
        /// Inverse view of the same flag. It is true when bPaperSizeVisible is false, and setting
        /// it to true stores false, so the two properties always hold opposite values.
        /// </summary>
        public bool IsPaperSizeCollapsed
        {
            get
            {
                bool chkFlag = true;
                if (_paperNewItem.bPaperSizeVisible)
                {
                    chkFlag = false;
                }
                else
                {
                    chkFlag = true;
                }
                return chkFlag;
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
        #endregion

        #region 　モード表示(Systematic-Exclusive-or reference Edit Mode)

        /// <summary>
        /// IsEditMode
        ///     true　：Edit Mode
        ///     false ：Add New Mode
        /// </summary>
        ///
        public bool IsEditMode
        {
            // The result depends on the item's type, not on _bEditFlag: it is false only for
            // fixed-type items and true for every other type, including a new user-type item.
            get
            {
                bool chkFlag = true;
                if (_paperNewItem.nPaperSizeType == (uint)AddRscMediaType.PRT_RSC_PAPERSIZE_TYPE_FIXED)
                {
                    chkFlag = false;
                }
                else
                {
                    chkFlag = true;
                }
                return chkFlag;
            }
            // Writes are ignored, since the value is derived from the item's type.
            set
            {
                
            }
        }

        /// <summary>
        /// True in new mode. In edit mode it is true only when the original item's PaperSizeValue
        /// is the custom media size. It controls whether the name and comment are editable and
        /// which display fields ChangeListItem sends.
        /// </summary>
        public bool IsPaperCustom
        {
            get
            {
                bool chkFlag = true;

                if (_bEditFlag)
                {
                    // Reads _paperItem, not the working copy, so the answer is fixed by the record
                    // that was passed in.
                    if (_paperItem.PaperSizeValue != CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_CUSTOM)
                    {
                        chkFlag = false;
                    }
                }

                return chkFlag;
            }
            // Writes are ignored; the value always comes from the mode and the original item.
            set { }
        }
        #endregion
    }
}
