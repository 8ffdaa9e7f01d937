/*
 * Runs the add and edit dialog for a colour-patch job resource. Apply first stores the file source
 * settings and checks the input. It then asks the list model to validate the name and takes one of
 * three paths: upload a client file to a staging folder and import it, register a file that is
 * already on the server, or rename an existing entry. SaveResource opens a progress dialog before
 * it sends the add request. The server's reply attaches a ticket to that dialog or shows an error,
 * and ProgressShow turns the dialog's final status into the result. On most paths the caller's
 * completed callback runs only after the user confirms a message. FileSelection has to be set
 * before Apply runs, because Apply reads it before it checks anything else.
 */
using System;
using System.IO;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for adding a colour-patch job resource or editing the name and comment of an
    /// existing one. Edits go into _colorpatchNewItem, and _colorpatchItem keeps the values the
    /// dialog opened with until the server accepts the change.
    /// </summary>
    public class ColorPatchPropModel : PropsDialogModel
    {
        /// <summary>
        /// The item the dialog was opened with, or a blank item in add mode. On success, each path
        /// copies the accepted values from the list snapshot back into it.
        /// </summary>
        private ColorPatchItemModel _colorpatchItem;
        /// <summary>
        /// The owning list model. It is used to validate the name, refresh the list, restore the
        /// selected row after a failed edit and record orgSelItem.
        /// </summary>
        private ColorPatchModel _colorpatchModel;
        /// <summary>
        /// Holds the values being typed. The name, comment and file-name properties read and write
        /// this object, and DataCheck and the edit request are built from it.
        /// </summary>
        private ColorPatchItemModel _colorpatchNewItem;

        /// <summary>
        /// True for add and false for edit. Only the constructor sets it, and Apply and DataCheck
        /// read it to choose between the upload or register path and the rename path.
        /// </summary>
        private bool _bNewFlag = true;

        /// <summary>
        /// Status values that the progress dialog reports. ProgressShow casts the dialog's integer
        /// result to this enum, and SaveResource hands CANCEL or CANCEL_FAIL back to the dialog
        /// after it sends a cancel request.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>
            /// The only status that ProgressShow turns into success, and so the only way
            /// SaveResource reports true to its caller.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,

            /// <summary>
            /// ProgressShow has no case for this value, so a final status of 1 falls to its default
            /// branch and becomes reason 4.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,

            /// <summary>
            /// Set by SaveResource when the server accepts a late cancel. It ends as reason 2,
            /// which shows the import-cancelled information message.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,

            /// <summary>
            /// Set when the cancel request is refused. It ends as reason 3, which shows the
            /// cancel-failed error message.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,

            /// <summary>
            /// ProgressShow handles this through its default branch. It becomes reason 4 and shows
            /// the general registration error.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,

            /// <summary>
            /// Ends as reason 36. SaveResource shows the same disk-full warning for it as for the
            /// server's immediate -36 reply.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        }

        /// <summary>
        /// Sent as IotId in every cancel request and given to the progress factory. Nothing in this
        /// class changes it after this line.
        /// </summary>
        private uint _iotId = 1;

        #region プロパティ

        // サムネイル画像
        private ResThumbImageViewModel _ColorPatch_ThumbNail;
        /// <summary>
        /// Thumbnail shown in the dialog. The constructor takes it from the original item, and the
        /// setter only stores the value it is given.
        /// </summary>
        public ResThumbImageViewModel ColorPatch_ThumbNail
        {
            get
            {
                return this._ColorPatch_ThumbNail;
            }
            set
            {
                this._ColorPatch_ThumbNail = value;
            }
        }

        // CPアプライファイル参照
        public OpenFileSelectionViewModel FileSelection { get; set; }
        /// <summary>
        /// Backing field for IsSelectFile. Apply and DataCheck never read it; they decide by
        /// _bNewFlag instead.
        /// </summary>
        private bool _IsSelectFile = true;

        #endregion プロパティ

        // コンストラクタ
        public ColorPatchPropModel(ColorPatchItemModel item, ColorPatchModel model) 
        {
            // Both arguments are stored as given. A null item selects add mode below, and model is
            // not checked here although Apply calls into it.
            this._colorpatchItem = item;
            this._colorpatchModel = model;

            // A null item means a new resource is being added.
            if (_colorpatchItem == null)
            {
                // A new item over an empty property dictionary gives a blank resource for the user
                // to fill in.
                this._colorpatchItem = new ColorPatchItemModel(new PropDict());
                // Name, comment and date all start as empty strings. string.Empty and "" are the
                // same value.
                this._colorpatchItem.JobRecListName = string.Empty;
                this._colorpatchItem.JobRecListComment = "";
                this._colorpatchItem.JobRecListDateTime = "";
                // The display fields copy the empty name and comment, so the bound name and
                // comment fields start blank.
                this._colorpatchItem.DisplayName = this._colorpatchItem.JobRecListName;
                this._colorpatchItem.DisplayComment = this._colorpatchItem.JobRecListComment;
                // With an empty file name, DataCheck returns 7082 until Apply writes the selected
                // path into this item.
                this._colorpatchItem.ColorPatchFileName = "";

                this._colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                // In add mode, _colorpatchNewItem becomes the same object as _colorpatchItem, so
                // anything typed into the name or comment properties also changes _colorpatchItem.
                // The object built on the previous line is thrown away.
                this._colorpatchNewItem = this._colorpatchItem;
            }
            else
            {
                // Edit mode works on a separate copy over its own dictionary, so typing in the
                // dialog leaves the original item unchanged until a server call succeeds.
                this._colorpatchNewItem = new ColorPatchItemModel(new PropDict());
                // The copy takes name, comment, display values, date and file name, which covers
                // every field that ChangeListItem and the properties read.
                this._colorpatchNewItem.JobRecListName = this._colorpatchItem.JobRecListName;
                this._colorpatchNewItem.JobRecListComment = this._colorpatchItem.JobRecListComment;
                this._colorpatchNewItem.DisplayName = this._colorpatchItem.DisplayName;
                this._colorpatchNewItem.DisplayComment = this._colorpatchItem.DisplayComment;
                this._colorpatchNewItem.JobRecListDateTime = this._colorpatchItem.JobRecListDateTime;
                this._colorpatchNewItem.ColorPatchFileName = this._colorpatchItem.ColorPatchFileName;
                // In edit mode the file picker starts switched off and _bNewFlag becomes false, so
                // Apply renames the resource instead of uploading a file. DataCheck also skips the
                // file-selected check in this mode.
                _IsSelectFile = false;

                this._bNewFlag = false;
            }

            // The thumbnail always comes from the original item. In add mode that item is the
            // blank one created above.
            this._ColorPatch_ThumbNail = _colorpatchItem.ColorPatchThumbNailBitMapImage;
        }

        #region 初期読込

        /// <MetaDataID>{485f71f8-3064-405f-84a6-c7b72828f88f}</MetaDataID>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading. The dialog reports success at once so it can open.
            completed(true);
        }

        #endregion 初期読込

        #region 適用

        /// <MetaDataID>{237f3e97-690f-4bf0-8e11-a89b345892d2}</MetaDataID>
        public override void Apply(Action<bool> completed)
        {
            // Starts true so that a zero DataCheck result passes the check below. The edit
            // callbacks later overwrite it with the server's bResult and pass it to completed.
            bool bRet = true;

            // Resource type code sent with every job-resource call in this dialog and to the
            // progress factory. All of those calls must use the same code.
            int type = 17;

            // These locals are captured by the nested callbacks and overwritten by each server
            // reply. Read them only inside the callback that has just set them.
            int nRet = 0;
            // Holds the index of the last '.' in a name. Several callbacks below reuse it.
            int nPos = 0;

            //--------------------------------------------
            //  ファイル情報等をセッション情報に残す
            //--------------------------------------------
            // ソース情報を退避
            if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                // These settings are written before the input is checked, so the chosen source and
                // folder are kept even when Apply then fails.
                AppSettings.Current.ColorPatchSource = "Client";
                // A null folder leaves the previously stored client folder as it was.
                if (this.FileSelection.SelectedFolderItem != null)
                    AppSettings.Current.ColorPatchClientFolder = this.FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                // Any source type other than Client is recorded as Server.
                AppSettings.Current.ColorPatchSource = "Server";
                if (this.FileSelection.SelectedFolderItem != null)
                    AppSettings.Current.ColorPatchServerFolder = this.FileSelection.SelectedFolderItem.FullName;
            }
            // The selected path is written to _colorpatchItem, but DataCheck reads
            // _colorpatchNewItem. The check only sees the path in add mode, where both names refer
            // to the same object.
            _colorpatchItem.ColorPatchFileName = this.FileSelection.SelectedFilePath;
            //--------------------------------------------

            // 入力チェック
            int cp_nRet = DataCheck();
            // DataCheck returns 0 when the input is acceptable. For any other code, viewMessage
            // shows a warning and always returns false, so a non-zero code always ends Apply with
            // completed(false).
            if(cp_nRet != 0)
            {
                bRet = viewMessage(cp_nRet);
            }
            // When DataCheck returned 0, viewMessage is skipped and bRet is still true here.
            if (!bRet)
            {
                completed(false);
                return;
            }

            // 上書き確認
            _colorpatchModel.ValidateJobResource(
                _colorpatchNewItem.JobRecListName,
                _colorpatchNewItem.JobRecListComment,
                0,
                result_data =>
                {
                    // A false result from the name validation goes to the final else branch, which
                    // ends with completed(false) and shows no message from this class.
                    if (result_data)
                    {
                        // The snapshot is taken after validation and before any server call. Later
                        // error branches may shorten the name stored in this dictionary.
                        PropDict list = ChangeListItem(_colorpatchNewItem);

                        // ファイル新規登録処理
                        if (_bNewFlag)
                        {
                            // 変更用ファイルの選択がされていないので、変更を行わない
                            if (this.FileSelection.SelectedFileItem == null)
                            {
                                // The add ends here without a message. The file-path check in
                                // DataCheck looks at the path string, not at the selected file
                                // item.
                                completed(false);
                                return;
                            }

                            // クライアントからアップロードの場合
                            if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
                            {
                                // サイズが4GB超のファイル判定
                                FileInfo fi = new FileInfo(this.FileSelection.SelectedFileItem.FullName);

                                // Files of 4294967295 bytes or more (the uint maximum, 4 GiB − 1)
                                // are refused only when the server is not on the loopback address.
                                // In practice the repeated Client test is always true in this
                                // branch.
                                if (!ServiceBase.IsLoopback && fi.Length > 4294967295 && this.FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // The size warning names the file, not the resource.
                                    AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", this.FileSelection.SelectedFileItem.Name);
                                    // The upload is never started for an oversized file.
                                    completed(false);
                                    return;
                                }

                                // サーバへアップロード
                                try
                                {
                                    // The stream is only closed in the upload result callback. If
                                    // Upload throws before it accepts the stream, the catch blocks
                                    // below leave it open.
                                    var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                    // The file is uploaded into a per-client staging folder.
                                    // Example: ClientUniqueID 7 and file a.cpa give
                                    // /UI/7/JobResImport/a.cpa.
                                    var dirPath = @"/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + @"/JobResImport/";
                                    // The progress callback is empty, so the upload shows no
                                    // progress of its own. The trailing 0, 0 and null arguments
                                    // are passed as they are.
                                    ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) =>
                                    {

                                    }, result_upload =>
                                    {
                                        // The stream is released before registering, whatever the
                                        // upload result.
                                        fs.Dispose();
                                        // Only ServiceResult.OK goes on to registration. Any other
                                        // upload result shows the add error message.
                                        if (result_upload == ServiceResult.OK)
                                        {
                                            // The import gets the bare file name fi.Name, not the
                                            // staging path.
                                            SaveResource(type, list, this.FileSelection.SourceType, fi.Name, saveResult =>
                                            {               // 終了時
                                                // The list is refreshed and completed is called
                                                // before the temporary folder is removed. That
                                                // removal runs in the background and its result is
                                                // ignored.
                                                _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                                // saveResult is passed on unchanged, so a failed
                                                // registration also ends this path with false.
                                                completed(saveResult);
                                                ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                        {
                                                        });
                                            });
                                        }
                                        else
                                        {
                                            // The upload error message names the resource from the
                                            // list snapshot rather than the file.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.ButtonOK)
                                                {
                                                    // After a failed upload the dialog still reports
                                                    // true once the user presses OK. With any other
                                                    // button, completed is never called and the
                                                    // temporary folder is left in place.
                                                    bRet = true;
                                                    completed(bRet);
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                    {
                                                    });
                                                }

                                            }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                        }
                                    }, 0, 0, null);
                                }
                                catch (UnauthorizedAccessException)
                                {
                                    // completed is called before the warning is shown, so the
                                    // caller's result does not wait for the user on this path.
                                    completed(false);
                                    AsyncMessage.ShowWarningMessageOK(null, "common_file_unauthorizedAccess", fi.FullName);
                                }
                                catch (Exception ex)
                                {
                                    // Only the stack trace is logged; the exception message itself
                                    // is not.
                                    Logger.Error(ex.StackTrace);
                                    completed(false);
                                    AsyncMessage.ShowWarningMessageOK(null, "common_file_generalException", fi.FullName);
                                }
                            }
                            // 指定のフォルダからの登録
                            else
                            {
                                // Server-side source: no upload is done, and SaveResource
                                // registers the entry with SetJobResourceList. The file name is
                                // passed as null.
                                SaveResource(type, list, this.FileSelection.SourceType, null, saveResult =>
                                {
                                    // 終了時
                                    _colorpatchModel.JobResourceListRefresh(_colorpatchNewItem.JobRecListName);
                                    // The list refresh selects the new name here too, as it does
                                    // on the client upload path.
                                    completed(saveResult);
                                });
                            }
                        }
                        // ファイル情報変更処理
                        else
                        {
                            // list_dist holds the edited values and list_src holds the values the
                            // dialog opened with. The job service receives both, together with the
                            // force flag.
                            PropDict list_dist = ChangeListItem(_colorpatchNewItem);
                            PropDict list_src = ChangeListItem(_colorpatchItem);

                            // The first edit call runs with force set only when the original
                            // display name equals the new list name, meaning the name has not
                            // changed.
                            bool force = false;

                            // ライブラリ名に変更はないか
                            if (list_src.Get<string>("DisplayName").Equals(list_dist.Get<string>("JobRecListName")))
                                force = true;

                            // This success log line is written before the server answers, so it
                            // also appears when the edit then fails.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_MODIFY_OK, _colorpatchItem.JobRecListName);
                            // The first rename attempt uses the force value computed above. The
                            // retries below pass true directly.
                            ServiceLocator.Job.EditJobResourceList(type,
                                                                  ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                  list_src,
                                                                  list_dist,
                                                                  force,
                                                                  SystemConfiguration.Current.ClientUniqueID,
                                result =>
                                {
                                    // bResult and nDetail overwrite the locals captured from
                                    // Apply. nDetail carries the error code that the switch below
                                    // tests.
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");

                                    if (!bRet)
                                    {
                                        // The text before the last '.' is stored in list, not
                                        // list_dist. Example: "Patch.cpa" becomes "Patch". A name
                                        // that has no dot, or whose only dot is the first
                                        // character, is left as it is.
                                        nPos = list_dist.Get<string>("JobRecListName").LastIndexOf('.');
                                        if (nPos > 0)
                                            list.Set("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));

                                        // Codes -16, -19, -42 and -29 have their own branches, and
                                        // any other code goes to default. Each branch shows
                                        // exactly one message first.
                                        switch (nRet)
                                        {
                                            // Code -16 asks a yes/no question. Only the No button
                                            // retries with force=true; Yes ends with
                                            // completed(false).
                                            case -16:
                                                // The question shows the name from list, which may
                                                // have just lost its extension.
                                                AsyncMessage.ShowWarningMessageYN((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonNo)
                                                    {
                                                        // The modify log entry is written again before each
                                                        // forced retry.
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_MODIFY_OK, _colorpatchItem.JobRecListName);
                                                        // The retry repeats the first call with the same two
                                                        // snapshots and force set to true.
                                                        ServiceLocator.Job.EditJobResourceList(type,
                                                                                              ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                              list_src,
                                                                                              list_dist,
                                                                                              true,
                                                                                              SystemConfiguration.Current.ClientUniqueID, force_result =>
                                            {
                                                // The forced retry's result again overwrites the
                                                // shared locals, so the completed calls below pass
                                                // the retry's outcome.
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");

                                                if (!bRet)
                                                {
                                                    // Code -42 from the forced retry gets the same
                                                    // locked warning as the first attempt's -42 branch.
                                                    if (nRet == -42)
                                                    {
                                                        // After OK, completed gets bRet, which is false on
                                                        // this path.
                                                        AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                        {
                                                            if (m2.result == AsyncMessageResult.ButtonOK)
                                                                completed(bRet);
                                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        // The return skips the general edit error below, so
                                                        // a locked resource shows only the locked warning.
                                                        return;
                                                    }

                                                    // Any other failure of the forced retry shows the
                                                    // edit error, naming the original display name.
                                                    AsyncMessage.ShowErrorMessage((sender2, m2) =>
                                                    {
                                                        if (m2.result == AsyncMessageResult.ButtonOK)
                                                        {
                                                            // After a failed forced edit, the selected row gets
                                                            // back its original name without the extension, plus
                                                            // its original comment.
                                                            _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                            // Example: an original name "Patch.cpa" is written
                                                            // back as "Patch".
                                                            nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf('.');
                                                            if (nPos > 0)
                                                                _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                            // The comment is restored from the original snapshot
                                                            // without any change.
                                                            _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                            completed(bRet);
                                                        }
                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                }
                                                else
                                                {
                                                    // On success the original item takes the new name
                                                    // and comment. list can differ from the new item
                                                    // here because the failure branch above may have
                                                    // shortened its name.
                                                    _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                    _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                    // After a successful edit the list refreshes with no
                                                    // name to select. The add paths pass the new name
                                                    // instead.
                                                    _colorpatchModel.JobResourceListRefresh(null);
                                                    completed(bRet);
                                                }

                                            });
                                                    }
                                                    else
                                                    {
                                                        // Answering Yes ends the edit without a retry.
                                                        completed(false);
                                                    }
                                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                // Every case has to end in a dialog whose handler
                                                // calls completed. A case without one leaves the
                                                // caller waiting for ever.
                                                break;
                                            // Code -19 only warns and reports false after OK. The
                                            // warning names the new name from list_dist, which
                                            // keeps its extension.
                                            case -19:
                                                AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        completed(bRet);
                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                                break;
                                            // Code -42 does not retry. It warns that the resource
                                            // is locked and names the original display name.
                                            case -42:
                                                AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        completed(bRet);
                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                break;
                                            case -29:
                                                // Code -29 also retries with force=true only when
                                                // the user answers No. Unlike the -16 retry, a
                                                // failed forced attempt here restores the name
                                                // without stripping its extension.
                                                AsyncMessage.ShowWarningMessageYN((sender, m) =>
                                                {
                                                    // The forced retry runs only when the user answers
                                                    // No.
                                                    if (m.result == AsyncMessageResult.ButtonNo)
                                                    {
                                                        //強制使用中処理
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_MODIFY_OK, _colorpatchItem.JobRecListName);
                                                        // This forced call has the same arguments as the -16
                                                        // retry.
                                                        ServiceLocator.Job.EditJobResourceList(type,
                                                                                      ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                      list_src,
                                                                                      list_dist,
                                                                                      true,
                                                                                      SystemConfiguration.Current.ClientUniqueID, force_result =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");

                                                if (!bRet)
                                                {
                                                    // A locked resource on this retry gets the same
                                                    // warning as in the other branches, and return skips
                                                    // the general error.
                                                    if (nRet == -42)
                                                    {
                                                        AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                        {
                                                            if (m2.result == AsyncMessageResult.ButtonOK)
                                                                completed(bRet);
                                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        return;
                                                    }

                                                    AsyncMessage.ShowErrorMessage((sender2, m2) =>
                                                    {
                                                        if (m2.result == AsyncMessageResult.ButtonOK)
                                                        {
                                                            // The original name is written back whole here.
                                                            // Example: "Patch.cpa" stays "Patch.cpa".
                                                            _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                            _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                            completed(bRet);
                                                        }
                                                    }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                }
                                                else
                                                {
                                                    // On success the original item takes the values from
                                                    // list, and the name in list may have been shortened
                                                    // by the failure branch above.
                                                    _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                    _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                    // Unlike the -16 success branch, this one also
                                                    // stores the item as the model's orgSelItem.
                                                    _colorpatchModel.orgSelItem = _colorpatchItem;
                                                    // The refresh passes null, so no name is selected
                                                    // after it.
                                                    _colorpatchModel.JobResourceListRefresh(null);
                                                    completed(bRet);
                                                }
                                            });
                                                    }
                                                    else
                                                    {
                                                        // bRet is false at this point, so declining the
                                                        // forced edit reports failure.
                                                        completed(bRet);
                                                    }
                                                }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                                break;
                                            default:
                                                // Any other code restores the selected row in the
                                                // same way as a failed -16 retry, with the extension
                                                // removed, and reports false after OK.
                                                AsyncMessage.ShowErrorMessage((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                    {
                                                        _colorpatchModel.JobRscListSelect.JobRecListName = list_src.Get<string>("JobRecListName");
                                                        nPos = _colorpatchModel.JobRscListSelect.JobRecListName.LastIndexOf('.');
                                                        if (nPos > 0)
                                                            _colorpatchModel.JobRscListSelect.JobRecListName = _colorpatchModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                        _colorpatchModel.JobRscListSelect.JobRecListComment = list_src.Get<string>("JobRecListComment");
                                                        completed(bRet);
                                                    }
                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // The first attempt succeeded. list still holds the new
                                        // values because the extension is only stripped on
                                        // failure.
                                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                        // orgSelItem is set before the refresh that follows. The
                                        // -16 forced success branch does not set it.
                                        _colorpatchModel.orgSelItem = _colorpatchItem;
                                        _colorpatchModel.JobResourceListRefresh(null);
                                        completed(bRet);
                                    }
                                });
                        }
                    }
                    else
                    {
                        // The name validation returned false, so the edit or add is not attempted.
                        completed(false);
                    }
                });
        }
        #endregion 適用

        #region 各種メソッド
        /// <MetaDataID>{c6bb889d-7f75-44c7-bf51-ff8e78005a8d}</MetaDataID>
        private PropDict ChangeListItem(ColorPatchItemModel listItem)
        {
            // Builds a new dictionary with the five keys the job service calls and the later
            // lookups in this class use. The key names must match those lookups exactly.
            PropDict m_list = new PropDict();

            // Example: an item named "Patch" with comment "A" and file "p.cpa" gives
            // JobRecListName "Patch", JobRecListComment "A", DisplayName and DisplayComment copied
            // as they are, and ColorPatchFileName "p.cpa".
            m_list.Add("JobRecListName", listItem.JobRecListName);
            m_list.Add("JobRecListComment", listItem.JobRecListComment);
            m_list.Add("DisplayName", listItem.DisplayName);
            m_list.Add("DisplayComment", listItem.DisplayComment);
            m_list.Add("ColorPatchFileName", listItem.ColorPatchFileName);

            // Each call returns a new dictionary. Later changes to it, such as a shortened name,
            // do not reach the item it was built from.
            return m_list;
        }

        /// <MetaDataID>{567bbfb2-bf29-4420-80be-1eb96583567f}</MetaDataID>
        private int DataCheck()
        {
            // 0 means the input is acceptable, and 7082 is the only other value this method
            // returns.
            int nRet = 0;
            // resource_sets is read but not used in the check.
            var resource_sets = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // In edit mode this test fails and the method returns 0 without checking anything.
            if (_colorpatchNewItem != null && _bNewFlag == true)
            {
                // Only adding needs a file. Null and empty string are both rejected with code
                // 7082.
                if (_colorpatchNewItem.ColorPatchFileName == "" || _colorpatchNewItem.ColorPatchFileName == null)
                {
                    // 7082 is the code viewMessage looks for to show the no-file-selected warning.
                    nRet = 7082;
                    return nRet;
                }
            }
            return nRet;
        }

        /// <MetaDataID>{43b090fe-17d0-469a-b3dc-ef2ab406486b}</MetaDataID>
        private bool viewMessage(int code)
        {
            // Always false, so any non-zero DataCheck code stops Apply. The warning's button
            // result is ignored.
            bool viewFlag = false;

            // Only code 7082 shows a message. Any other non-zero code would stop Apply without a
            // warning.
            if (code == 7082)
            {
                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                {
                    // The button result is stored in a local and not used.
                    var result_message = e.result;
                }, "jobRes_ColorPatch_NotSelect");
            }
            return viewFlag;
        }

        /// <summary>
        /// Reading returns DisplayName, but setting writes both JobRecListName and DisplayName so
        /// the two always match. SaveResource reads this value as the resource name.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // Returns the display name. In edit mode this is the copied display name until the
                // user types a new one.
                return _colorpatchNewItem.DisplayName;
            }
            set
            {
                // Writing one value to both fields keeps the stored name and the display name
                // equal after any edit.
                _colorpatchNewItem.JobRecListName = value;
                _colorpatchNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Setting writes both the stored comment and the displayed comment, the same way the name
        /// property does.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                // Returns the display comment, in the same way as the name getter.
                return _colorpatchNewItem.DisplayComment;
            }
            set
            {
                _colorpatchNewItem.JobRecListComment = value;
                _colorpatchNewItem.DisplayComment = value;
            }
        }
        public string JobRecListFileName
        {
            get
            {
                // Reads only the new item's file name. Apply writes the selected path into
                // _colorpatchItem, so in edit mode this value does not change.
                return _colorpatchNewItem.ColorPatchFileName;
            }
            set
            {
                // Writing here changes what DataCheck sees, because DataCheck reads the new item's
                // file name.
                _colorpatchNewItem.ColorPatchFileName = value;
            }
        }
        /// <summary>
        /// Starts true in add mode and false in edit mode, as set in the constructor.
        /// </summary>
        public bool IsSelectFile
        {
            get
            {
                // Not used for any decision in this class. The view can read it to switch the file
                // picker on or off.
                return _IsSelectFile;
            }
            set
            {
                _IsSelectFile = value;
            }
        }

        /// <summary>
        /// Opens the progress dialog, then sends the add request. The server's immediate reply
        /// handles errors and the overwrite question; the progress dialog's final status decides
        /// what callback receives. On most paths callback runs only after the user presses OK.
        /// </summary>
        private void SaveResource(int type,
                                 PropDict list,
                                 FileSelectionSourceType filetype,
                                 string filename,
                                 Action<bool> callback)
      {
            // Locals shared by the import and register callbacks below. Each server reply
            // overwrites them.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // The resource name is read from JobRecListNameProp once, when the progress dialog is
            // created.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, this._iotId, this.JobRecListNameProp, 1, false);

            // The progress dialog must be open before the import request is sent, so the ticket
            // returned on success can be attached to it.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                // When the progress dialog reports its final status, it is closed before callback
                // is called. Paths that close it early still call callback themselves after their
                // own message.
                jobresProgressFactory.AutoClose = true;
                // The close callback only returns, so nothing runs after the dialog has closed.
                jobresProgressFactory.CloseDialog(() =>
                {
                    return;
                });

                // bResult is false for every status except END.
                if (showResult.Get<bool>("bResult") == false)
                {
                    // The reasons here come from ProgressShow, not from the server's nDetail codes
                    // handled further down.
                    switch (showResult.Get<int>("nReason"))
                    {
                        // The reason values come from ProgressShow: 36 means disk full, 2
                        // cancelled, 3 cancel failed, and any other value a general error.
                        case 36:
                            // Reason 36 warns that the disk is full and names the resource from
                            // the list snapshot.
                            AsyncMessage.ShowWarningMessageOK((sender, m) =>
                            {
                                if (m.result == AsyncMessageResult.ButtonOK)
                                    callback(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                            break;
                        // A cancel that the server accepted is reported as information, not as an
                        // error, and then returns false.
                        case 2:
                            AsyncMessage.ShowInformationMessage((sender, m) =>
                            {
                                if (m.result == AsyncMessageResult.ButtonOK)
                                    callback(false);
                            }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                            break;

                        // A refused cancel shows an error and returns false after OK.
                        case 3:

                            AsyncMessage.ShowErrorMessage((sender, m) =>
                            {
                                if (m.result == AsyncMessageResult.ButtonOK)
                                    callback(false);
                            }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                            break;
                        // Reason 4, which includes ERROR and any unknown status, shows the general
                        // registration error without naming the resource.
                        default:
                            AsyncMessage.ShowErrorMessage((sender, m) =>
                            {
                                if (m.result == AsyncMessageResult.ButtonOK)
                                    callback(false);
                            }, "jobRes_Resource_Regist_Error");
                            break;
                    }
                }
                else
                {
                    // Success is reported only from here, once the progress dialog reaches END. A
                    // successful import reply alone never calls callback.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // 新規登録
            if (filetype == FileSelectionSourceType.Client)
            {
                // The add is logged before the server responds.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_ADD_OK, JobRecListNameProp);

                // ファイル新規登録
                ServiceLocator.Job.JobResourceListImport(
                    type,
                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    JobRecListNameProp,
                    JobRecListCommentProp,
                    filename,
                    null,
                    false,
                    false,
                    SystemConfiguration.Current.ClientUniqueID,
                    result =>
                    {
                        // On failure nDetail is the error code, and on success it is the ticket
                        // id.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (!bRet)
                        {
                            // Codes -15, -16, -13 and -36 have their own branches, and every other
                            // code uses default.
                            switch (nRet)
                            {
                                // Each failure path first closes the progress dialog, then waits
                                // for the user to confirm before calling callback with false.
                                case -15:
                                    // The -15 warning names both the selected resource set and the
                                    // resource.
                                    AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                    {
                                        // Unlike the -13, -36 and default cases, this case closes
                                        // the progress dialog inside the message handler, after
                                        // the user answers.
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            // AutoClose is switched back off once the close has
                                            // finished.
                                            jobresProgressFactory.AutoClose = false;
                                        });

                                        if (m.result == AsyncMessageResult.ButtonOK)
                                            callback(bRet);
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                    break;
                                // Name already exists. Only No imports again with the overwrite
                                // flag; Yes closes the dialog and reports false.
                                case -16:
                                    // The question names the resource through JobRecListNameProp,
                                    // not the list snapshot.
                                    AsyncMessage.ShowWarningMessageYN((sender, m) =>
                                    {
                                        if (m.result == AsyncMessageResult.ButtonNo)
                                        {
                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_ADD_OK, JobRecListNameProp);
                                            ServiceLocator.Job.JobResourceListImport(
                                                type,
                                                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                JobRecListNameProp,
                                                JobRecListCommentProp,
                                                filename,
                                                null,
                                                true,
                                                false,
                                                SystemConfiguration.Current.ClientUniqueID,
                                                 force_result =>
                                                 {
                                                     // The retry's result overwrites the shared locals,
                                                     // so each callback(bRet) below reports false.
                                                     bRet = force_result.Get<bool>("bResult");
                                                     nRet = force_result.Get<int>("nDetail");

                                                     if (!bRet)
                                                     {
                                                         switch (nRet)
                                                         {
                                                             // On the forced retry, -15 closes the progress
                                                             // dialog first and then warns, naming the resource
                                                             // set and the resource.
                                                             case -15:
                                                                 jobresProgressFactory.AutoClose = true;
                                                                 jobresProgressFactory.CloseDialog(() =>
                                                                 {
                                                                     jobresProgressFactory.AutoClose = false;
                                                                 });

                                                                 AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                 {
                                                                     if (m2.result == AsyncMessageResult.ButtonOK)
                                                                         callback(bRet);
                                                                 },
                                                                 "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                 break;
                                                             // Code -19 on the retry warns with the modify
                                                             // message and reports false after OK.
                                                             case -19:
                                                                 jobresProgressFactory.AutoClose = true;
                                                                 jobresProgressFactory.CloseDialog(() =>
                                                                 {
                                                                     jobresProgressFactory.AutoClose = false;
                                                                 });

                                                                 AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                 {
                                                                     if (m2.result == AsyncMessageResult.ButtonOK)
                                                                         callback(bRet);
                                                                 }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                 break;
                                                             // ライブキューで使用中
                                                             case -29:

                                                                 // Code -29 on the retry warns that the resource is
                                                                 // in use and does not retry again.
                                                                 jobresProgressFactory.AutoClose = true;
                                                                 jobresProgressFactory.CloseDialog(() =>
                                                                 {
                                                                     jobresProgressFactory.AutoClose = false;
                                                                 });

                                                                 AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                 {
                                                                     if (m2.result == AsyncMessageResult.ButtonOK)
                                                                         callback(bRet);
                                                                 }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                 break;
                                                             // Any other retry failure closes the progress dialog
                                                             // and shows the edit error message.
                                                             default:
                                                                 jobresProgressFactory.AutoClose = true;
                                                                 jobresProgressFactory.CloseDialog(() =>
                                                                 {
                                                                     jobresProgressFactory.AutoClose = false;
                                                                 });

                                                                 AsyncMessage.ShowErrorMessage((sender2, m2) =>
                                                                 {
                                                                     if (m2.result == AsyncMessageResult.ButtonOK)
                                                                         callback(bRet);
                                                                 }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                 break;
                                                         }
                                                     }
                                                     else
                                                     {
                                                         // On success nDetail carries the ticket id, cast to
                                                         // uint, that the progress dialog follows.
                                                         jobresProgressFactory.TicketId = (uint)nRet;

                                                         // If the user cancelled before the ticket arrived,
                                                         // the cancel is sent now. Its result is passed to
                                                         // the dialog as CANCEL or CANCEL_FAIL, and
                                                         // ProgressShow then maps that to reason 2 or 3.
                                                         if (jobresProgressFactory.Canceled)
                                                         {
                                                             // The cancel request holds this dialog's IotId and
                                                             // the ticket id just received.
                                                             PropDict cancelReq = new PropDict();
                                                             cancelReq.Add("IotId", this._iotId);
                                                             cancelReq.Add("TicketId", (uint)nRet);

                                                             // The cancel result is not passed to callback
                                                             // directly. It reaches callback through the progress
                                                             // dialog's final status.
                                                             ServiceLocator.Job.CancelCreateJobResource(type, cancelReq
                                                              , cancelRes =>
                                                              {
                                                                      //1:キャンセル成功
                                                                      if (cancelRes == ResourceResult.OK)
                                                                     {
                                                                         jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                     }
                                                                      //2:キャンセル失敗
                                                                      else
                                                                     {
                                                                         jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                     }
                                                                 });
                                                         }
                                                     }

                                                 }
                                               );

                                        }
                                        else
                                        {
                                            // On Yes, the progress dialog is closed and callback
                                            // gets false with no further message.
                                            jobresProgressFactory.AutoClose = true;
                                            jobresProgressFactory.CloseDialog(() =>
                                            {
                                                jobresProgressFactory.AutoClose = false;
                                            });
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                    break;
                                // Code -13 closes the progress dialog and then warns with the
                                // maximum-entry message.
                                case -13:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                    {
                                        if (m.result == AsyncMessageResult.ButtonOK)
                                            callback(bRet);
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // Code -36 uses the same disk-full warning as progress reason 36.
                                case -36:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                    {
                                        if (m.result == AsyncMessageResult.ButtonOK)
                                            callback(bRet);
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // Any other import failure closes the progress dialog and shows
                                // the add error.
                                default:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });

                                    AsyncMessage.ShowErrorMessage((sender, m) =>
                                    {
                                    if (m.result == AsyncMessageResult.ButtonOK)
                                            callback(bRet);
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            // Same ticket handling as the overwrite retry. The original item is
                            // updated even if a cancel has just been requested.
                            jobresProgressFactory.TicketId = (uint)nRet;

                            if (jobresProgressFactory.Canceled)
                            {
                                // The ticket and IotId pair lets the server find the request to
                                // cancel.
                                PropDict cancelReq = new PropDict();
                                cancelReq.Add("IotId", this._iotId);
                                cancelReq.Add("TicketId", (uint)nRet);

                                ServiceLocator.Job.CancelCreateJobResource(type, cancelReq, cancelRes =>
                                {
                                    //1:キャンセル成功
                                    if (cancelRes == ResourceResult.OK)
                                    {
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                    }
                                    //2:キャンセル失敗
                                    else
                                    {
                                        jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                    }
                                });
                            }

                            // In add mode the item is the same object the snapshot was built from,
                            // so these writes put back the values the snapshot holds.
                            _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                            _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                            _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                            _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                            // This branch does not refresh the list. Apply refreshes it after
                            // callback.
                            _colorpatchModel.orgSelItem = _colorpatchItem;
                        }
                    }
                );

            }
            else
            {
                // Server-side source: the file is already on the server, so the entry is
                // registered from list without an import.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_ADD_OK, list.Get<string>("JobRecListName"));

                // The first registration passes false as the force flag. Only the -16 No answer
                // resends with true.
                ServiceLocator.Job.SetJobResourceList(type,
                                                      ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                      list,
                                                      false,
                                                      SystemConfiguration.Current.ClientUniqueID,
                                result =>
                                {
                                    // On success nDetail is the ticket id, which is read from the
                                    // same field as the error code.
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");

                                    if (!bRet)
                                    {
                                        // Only failures strip the extension, and the shortened
                                        // name is what the messages that follow show.
                                        nPos = list.Get<string>("JobRecListName").LastIndexOf('.');
                                        if (nPos > 0)
                                            list.Set("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));

                                        // This switch uses the same codes and messages as the
                                        // client import's switch, but here the name shown can lack
                                        // its extension.
                                        switch (nRet)
                                        {
                                            // Code -15 on the register path closes the progress
                                            // dialog before the warning is shown, not inside its
                                            // handler.
                                            case -15:
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });

                                                AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        callback(bRet);
                                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                break;
                                            case -16:
                                                // The question names the shortened name from list.
                                                AsyncMessage.ShowWarningMessageYN((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonNo)
                                                    {
                                                        // The log entry uses the name from list, which may
                                                        // already be shortened.
                                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PS_RES_JOBRES_ADD_OK, list.Get<string>("JobRecListName"));

                                                        // 強制使い回し
                                                        ServiceLocator.Job.SetJobResourceList(type,
                                                                                              ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                              list,
                                                                                              true,
                                                                                              SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                {
                                                    // The forced result overwrites the shared locals, so
                                                    // the failure callbacks below pass false.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");


                                                    if (!bRet)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            // These retry failure cases match the client import
                                                            // retry one for one, each closing the progress
                                                            // dialog first.
                                                            case -15:
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                {
                                                                    if (m2.result == AsyncMessageResult.ButtonOK)
                                                                        callback(bRet);
                                                                },
                                                                "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                break;
                                                            case -19:
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                {
                                                                    if (m2.result == AsyncMessageResult.ButtonOK)
                                                                        callback(bRet);
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                            case -29:

                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowWarningMessageOK((sender2, m2) =>
                                                                {
                                                                    if (m2.result == AsyncMessageResult.ButtonOK)
                                                                        callback(bRet);
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                            default:
                                                                jobresProgressFactory.AutoClose = true;
                                                                jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    jobresProgressFactory.AutoClose = false;
                                                                });

                                                                AsyncMessage.ShowErrorMessage((sender2, m2) =>
                                                                {
                                                                    if (m2.result == AsyncMessageResult.ButtonOK)
                                                                        callback(bRet);
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // On success the ticket goes to the progress dialog,
                                                        // whose final status then decides what callback
                                                        // receives.
                                                        jobresProgressFactory.TicketId = (uint)nRet;

                                                        if (jobresProgressFactory.Canceled)
                                                        {
                                                            PropDict cancelReq = new PropDict();
                                                            cancelReq.Add("IotId", this._iotId);
                                                            cancelReq.Add("TicketId", (uint)nRet);

                                                            ServiceLocator.Job.CancelCreateJobResource(type, cancelReq
                                                              , cancelRes =>
                                                              {
                                                                      //1:キャンセル成功
                                                                      if (cancelRes == ResourceResult.OK)
                                                                     {
                                                                         jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                     }
                                                                      //2:キャンセル失敗
                                                                      else
                                                                     {
                                                                         jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                     }
                                                                 });
                                                        }

                                                        // This forced success branch copies the values into
                                                        // the item but does not set orgSelItem.
                                                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                                        _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                                                    }
                                                });
                                                    }
                                                    else
                                                    {
                                                        // Declining the forced register closes the progress
                                                        // dialog and reports false with no message.
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        callback(false);
                                                    }
                                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                                break;
                                            // Code -13 warns with the maximum-entry message once
                                            // the progress dialog is closed.
                                            case -13:
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });

                                                AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        callback(bRet);
                                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                                break;
                                            // Code -36 warns that the disk is full, naming the
                                            // possibly shortened resource name.
                                            case -36:
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });

                                                AsyncMessage.ShowWarningMessageOK((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        callback(bRet);
                                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                break;
                                            // Any other code shows the add error and reports false
                                            // after OK.
                                            default:
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });
                                                AsyncMessage.ShowErrorMessage((sender, m) =>
                                                {
                                                    if (m.result == AsyncMessageResult.ButtonOK)
                                                        callback(bRet);
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // The first attempt succeeded. The ticket is attached so
                                        // the progress dialog can follow the registration.
                                        jobresProgressFactory.TicketId = (uint)nRet;

                                        if (jobresProgressFactory.Canceled)
                                        {
                                            PropDict cancelReq = new PropDict();
                                            cancelReq.Add("IotId", this._iotId);
                                            cancelReq.Add("TicketId", (uint)nRet);

                                            ServiceLocator.Job.CancelCreateJobResource(type, cancelReq, cancelRes =>
                                            {
                                                //1:キャンセル成功
                                                if (cancelRes == ResourceResult.OK)
                                                {
                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                }
                                                //2:キャンセル失敗
                                                else
                                                {
                                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                }
                                            });
                                        }

                                        _colorpatchItem.JobRecListName = list.Get<string>("JobRecListName");
                                        _colorpatchItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                        // Unlike the other success paths, this one also copies
                                        // ColorPatchFileName from list.
                                        _colorpatchItem.ColorPatchFileName = list.Get<string>("ColorPatchFileName");
                                        _colorpatchItem.DisplayName = list.Get<string>("DisplayName");
                                        _colorpatchItem.DisplayComment = list.Get<string>("DisplayComment");
                                        // orgSelItem is recorded here. The list refresh happens in
                                        // Apply after callback.
                                        _colorpatchModel.orgSelItem = _colorpatchItem;

                                    }
                                });
            }
        }

        /// <summary>
        /// Shows the progress dialog and passes completed a dictionary with bResult and nReason
        /// built from the dialog's final integer status.
        /// </summary>
        void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The dialog's final integer status is converted into bResult/nReason. Any value
            // outside the enum, and ERROR (4), both become reason 4.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                // A new dictionary is built for each status report.
                PropDict list = new PropDict();

                switch((PROGRESS_STATUS)result)
                {
                    // END is the only status that gives bResult true, with reason 0.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        list.Add<bool>("bResult", true);
                        list.Add<int>("nReason", 0);
                        break;

                    // A confirmed cancel becomes reason 2, which SaveResource shows as an
                    // information message.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        list.Add<bool>("bResult", false);
                        list.Add<int>("nReason", 2);
                        break;

                    // A failed cancel becomes reason 3.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        list.Add<bool>("bResult", false);
                        list.Add<int>("nReason", 3);
                        break;

                    // DISKFULL is 36 so that the reason number here matches the 36 case in
                    // SaveResource.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        list.Add<bool>("bResult", false);
                        list.Add<int>("nReason", 36);
                        break;

                    default://CEP_JOBRESOURCE_CREATE_ERRORを含む
                        list.Add<bool>("bResult", false);
                        list.Add<int>("nReason", 4);
                        break;
                }

                // completed receives the dictionary directly. SaveResource then closes the
                // progress dialog and chooses its message from nReason.
                completed(list);
            });
        }

        #endregion 各種メソッド
    }
}
