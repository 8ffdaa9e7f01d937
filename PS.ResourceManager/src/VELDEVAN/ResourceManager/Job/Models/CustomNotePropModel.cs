/*
 * Drives a dialog that either adds a custom note resource entry or edits an existing one,
 * depending on whether the constructor receives an item. The constructor keeps the original item,
 * builds a working copy that the bound properties edit, and stores the values from before the edit
 * in _originalDict. Apply saves the chosen file source and folder to AppSettings, checks that a
 * new entry has a file, and asks the list model to validate the name and comment. It then uploads
 * a client file to a staging folder and imports it, registers a server file directly, or sends an
 * edit with before and after dictionaries. Each server result is turned into a message, a forced
 * retry or a rollback, and the caller's completed callback reports the outcome.
 */
using System;
using System.IO;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using Framework = VELDEVAN.Framework;
using PrintService = VELDEVAN.PrintService;
using Services = VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// The item from before the edit is kept in _customnoteItem and the values being edited in
    /// _customnoteNewItem. ChangeListItem turns either one into a dictionary for the service calls.
    /// A successful save writes the saved values back into _customnoteItem, and most success paths
    /// then assign it to the list model's orgSelItem.
    /// </summary>
    public class CustomNotePropModel : PropsDialogModel
    {
        /// <summary>
        /// In edit mode this is the item passed in; in new mode it is an empty item built by
        /// CustomNoteItemInit. It supplies list_src for edit requests and takes the name, comment
        /// and display values after a successful save.
        /// </summary>
        private CustomNoteItemModel _customnoteItem;
        /// <summary>
        /// The list model is used for validation, list refresh, rolling back the selected entry and
        /// setting orgSelItem. The constructor does not check it for null, and Apply dereferences
        /// it on every path that gets past DataCheck.
        /// </summary>
        private CustomNoteModel _customnoteModel;

        /// <summary>
        /// The working copy that JobRecListNameProp, JobRecListCommentProp and JobRecListFileName
        /// read and write. In edit mode it is a separate object, so the original item only changes
        /// when a save succeeds.
        /// </summary>
        private CustomNoteItemModel _customnoteNewItem;
        /// <summary>
        /// Chooses the add path in Apply and turns on the file check in DataCheck. Only the
        /// constructor sets it: true when no item is given and false otherwise.
        /// </summary>
        private bool _bNewFlag = true;

        /// <summary>
        /// The stored name and comment from when editing began. Only the edit-mode constructor sets
        /// them, so in new mode they stay empty.
        /// </summary>
        string _orgName = string.Empty;
        string _orgComment = string.Empty;
        /// <summary>
        /// Exposed through IsSelectFile. The constructor sets it to true for a new entry and to
        /// false for an existing one.
        /// </summary>
        private bool _IsSelectFile = true;

        /// <summary>
        /// A null item selects new mode through CustomNoteItemInit(null) and returns early. Any
        /// other item selects edit mode, which copies the item and records its values from before
        /// the edit.
        /// </summary>
        public CustomNotePropModel(CustomNoteItemModel item, CustomNoteModel model)
        {
            _customnoteItem = item;
            _customnoteModel = model;
            // In new mode both item fields point to one empty object, so the dialog's edits go
            // straight into _customnoteItem.
            if (_customnoteItem == null)
            {
                CustomNoteItemInit(null);
                _IsSelectFile = true;
                _bNewFlag = true;
                return;
            }

            // 更新UI表示用
            _customnoteNewItem = new CustomNoteItemModel(new PropDict());
            // All six values are copied, including both the stored and the display forms of the
            // name and comment. The copy can therefore show display values while Apply still sends
            // both forms in list_dist.
            _customnoteNewItem.JobRecListName = _customnoteItem.JobRecListName;
            _customnoteNewItem.JobRecListComment = _customnoteItem.JobRecListComment;
            _customnoteNewItem.JobRecListDateTime = _customnoteItem.JobRecListDateTime;
            _customnoteNewItem.CustomNoteFileName = _customnoteItem.CustomNoteFileName;
            _customnoteNewItem.DisplayName = _customnoteItem.DisplayName;
            _customnoteNewItem.DisplayComment = _customnoteItem.DisplayComment;

            // 編集前情報として残しておく
            PropDict tempOriginList = new PropDict();
            // The display name and display comment are stored under the keys JobRecListName and
            // JobRecListComment. The rollback paths in Apply read these keys and write them into
            // the selected entry's JobRecListName and JobRecListComment, so a rollback restores
            // the display forms.
            tempOriginList.Add<string>("JobRecListName", _customnoteItem.DisplayName);
            tempOriginList.Add<string>("JobRecListComment", _customnoteItem.DisplayComment);

            // Unlike the dictionary above, these two fields keep the stored name and comment
            // rather than the display forms.
            _orgName = _customnoteItem.JobRecListName;
            _orgComment = _customnoteItem.JobRecListComment;
            // The edit-mode snapshot holds three keys: name, comment and file name. The new-mode
            // snapshot in CustomNoteItemInit holds five.
            tempOriginList.Add<string>("CustomNoteFileName", _customnoteItem.CustomNoteFileName);
            // Both dictionaries are inherited fields; the snapshot becomes _originalDict, and
            // _modifiedDict starts as a fresh empty dictionary.
            _originalDict = tempOriginList;
            _modifiedDict = new PropDict();

            // An existing entry starts with both flags false. DataCheck therefore skips the file
            // check, and Apply takes the update path.
            _IsSelectFile = false;
            _bNewFlag = false;

            return;
        }

        // カスタムノートのリソース管理情報を初期化
        private void CustomNoteItemInit(PropDict props)
        {
            // Every string is set to empty rather than left null. DataCheck's empty test and the
            // bound properties therefore start from "" for a new entry.
            _customnoteItem = new CustomNoteItemModel(new PropDict());
            _customnoteItem.JobRecListName = string.Empty;
            _customnoteItem.JobRecListComment = "";
            // The display name and comment are copied from the empty stored values, so all four
            // start equal.
            _customnoteItem.DisplayName = _customnoteItem.JobRecListName;
            _customnoteItem.DisplayComment = _customnoteItem.JobRecListComment;
            _customnoteItem.JobRecListDateTime = "";
            _customnoteItem.CustomNoteFileName = "";

            // 更新UI表示用
            _customnoteNewItem = new CustomNoteItemModel(new PropDict());
            // Both fields point to the same object, so edits through the properties also change
            // the original item in new mode.
            _customnoteNewItem = _customnoteItem;

            // 編集前情報として残しておく
            PropDict tempOriginList = new PropDict();
            // With no props, the snapshot records the five empty values of the new item. Otherwise
            // the given dictionary itself becomes _originalDict. The constructor always passes
            // null.
            if (props == null)
            {
                tempOriginList.Add<string>("JobRecListName", _customnoteItem.JobRecListName);
                tempOriginList.Add<string>("DisplayName", _customnoteItem.DisplayName);
                tempOriginList.Add<string>("JobRecListComment", _customnoteItem.JobRecListComment);
                tempOriginList.Add<string>("DisplayComment", _customnoteItem.DisplayComment);
                tempOriginList.Add<string>("CustomNoteFileName", _customnoteItem.CustomNoteFileName);
            }
            else
            {
                tempOriginList = props;
            }
            _originalDict = tempOriginList;
            // A new empty modified dictionary is created here as well, so both modes start with
            // nothing recorded as modified.
            _modifiedDict = new PropDict();
        }

        /// <summary>
        /// Must be set before Apply runs, in either mode. Apply reads its SourceType,
        /// SelectedFolderItem, SelectedFilePath and SelectedFileItem without checking FileSelection
        /// itself for null.
        /// </summary>
        public Framework.ViewModels.OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Nothing is loaded; the caller is told at once that loading succeeded.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Saves the last used source and folder to settings, checks the input, then adds or
        /// updates the entry; completed is called once per path that ends, after any message is
        /// acknowledged.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // 設定値チェック
            bool bRet = true;
            // 15 is the resource type passed to every import, set and edit call in this dialog.
            int type = 15;
            // First holds the DataCheck result. In the update path, the closures then overwrite it
            // with the service's nDetail code.
            int nRet = 0;
            // Index of the last dot in a name, used to cut off the extension. The cut applies only
            // when the index is above zero.
            int nPos = 0;
            // An empty placeholder that the validation callback replaces with a snapshot of the
            // working copy. The closures below capture this variable, so they see the replacement.
            PropDict list = new PropDict();

            // File selection
            if (FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                 // The source and folder are saved before any check runs. They are remembered even
                 // when the check, validation or save later fails.
                 VELDEVAN.Framework.AppSettings.Current.CustomNoteSource = "Client";
                // With no folder item selected, the folder saved earlier for that source is left
                // unchanged.
                if (FileSelection.SelectedFolderItem != null)
                {
                    VELDEVAN.Framework.AppSettings.Current.CustomNoteClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }
            else
            {
                VELDEVAN.Framework.AppSettings.Current.CustomNoteSource = "Server";
                if (FileSelection.SelectedFolderItem != null)
                {
                    VELDEVAN.Framework.AppSettings.Current.CustomNoteServerFolder = FileSelection.SelectedFolderItem.FullName;
                }
            }


            // The selected path is copied into the working item in both modes. In edit mode it
            // therefore reaches list_dist as CustomNoteFileName. In new mode it also lands in
            // _customnoteItem, because both fields point to one object.
            var cuseomNotefileName = FileSelection.SelectedFilePath;
            _customnoteNewItem.CustomNoteFileName = cuseomNotefileName;
            // DataCheck returns 0 or 7082. 7082 is returned only for a new entry whose file path
            // is null or empty.
            nRet = DataCheck();
            if (nRet != 0)
            {
                // viewMessage always returns false, so any nonzero check result stops the save and
                // completes with false.
                bRet = viewMessage(nRet);
            }

            #region 登録
            // If the check failed, validation is never requested, and the else branch at the end
            // completes with false.
            if (bRet == true)
            {
                // Validation runs first with the new name and comment; every path below, including
                // the upload, happens only inside its callback, so nothing is sent to the server
                // when validation fails.
                _customnoteModel.ValidateJobResource(_customnoteNewItem.JobRecListName, _customnoteNewItem.JobRecListComment, 0, (bool result_data) =>
            {
                // A failed validation completes with false and shows no message of its own here.
                if (result_data == true)
                {
                    // This snapshot is taken after validation, so later edits to the new item do
                    // not change what is sent; the add path reads names through the properties,
                    // but the update path reads this dictionary.
                    list = ChangeListItem(_customnoteNewItem);
                    // A new entry goes through upload, import or registration. An existing entry
                    // goes through EditJobResourceList with before and after dictionaries.
                    if (_bNewFlag == true)
                    {
                        // With no file item selected on a new entry, completed is called with
                        // false; DataCheck only checks the path string, not the file item.
                        if(FileSelection.SelectedFileItem != null)
                        {
                            // Only client files are uploaded. A server file is registered by path
                            // in the else branch without any transfer.
                            if (FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
                            {
                                FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);
                                // The size limit applies only when the service is not on the
                                // loopback connection; a file of exactly uint.MaxValue bytes,
                                // 4294967295, still passes, one byte more is rejected.
                                if ((VELDEVAN.Services.ServiceBase.IsLoopback == false) &&
                                    (fi.Length > uint.MaxValue) &&
                                    (FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client))
                                {
                                    // 4GB以上のファイルはクライアント側でzip分割は行いません。
                                    AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);

                                    // The warning has no callback, so completed(false) runs right
                                    // away without waiting for the user to acknowledge it.
                                    completed(false);
                                    return;
                                }

                                // Both catch blocks report false to the caller. An access error
                                // gets its own message; any other exception is logged and gets a
                                // general file message.
                                try
                                {
                                    // The stream stays open across the asynchronous upload and is
                                    // disposed only in the upload result callback, so it is not
                                    // wrapped in a using block; disposing it earlier would cut the
                                    // upload short.
                                    FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                                    // Client files are staged under a per-client folder keyed by
                                    // ClientUniqueID, so concurrent clients uploading the same
                                    // file name do not collide; the folder is removed after the
                                    // save or after the failure message is acknowledged.
                                    String dirPath = "/UI/" + VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";
                                    // The staged path is the per-client folder followed by the
                                    // bare file name, for example "/UI/<id>/JobResImport/" plus
                                    // "note.dat". The progress callback is empty, so no upload
                                    // progress is shown.
                                    Services.ServiceLocator.File.Upload(dirPath + fi.Name, fs, (progress, curr, total) =>
                                        {
                                        },
                                        (result_upload) =>
                                        {
                                            // The stream is released before the result is checked,
                                            // so both success and failure close the local file.
                                            fs.Dispose();
                                            if (result_upload == PrintService.ServiceResult.OK)
                                            {
                                                // Only the file name is passed, since the import
                                                // looks for the file in the staging folder. The
                                                // source type is always Client on this path.
                                                SaveResource(type, list, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                {
                                                    // The list is refreshed before completed is called,
                                                    // and the temporary folder is removed afterwards
                                                    // regardless of whether the save succeeded.
                                                    _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                                    completed(saveResult);

                                                    // Remove temporary folder
                                                    VELDEVAN.Services.ServiceLocator.File.RemoveTempFolder(dirPath, (result_remove) =>
                                                    {
                                                    });

                                                }
                                                );
                                            }
                                            else
                                            {
                                                // The failure message uses the new display name from
                                                // list.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        // After an upload failure the dialog still reports
                                                        // true once the user presses OK, so the caller
                                                        // closes the dialog; a failed upload does not keep
                                                        // the dialog open.
                                                        bRet = true;
                                                        completed(bRet);

                                                        // Remove temporary folder
                                                        VELDEVAN.Services.ServiceLocator.File.RemoveTempFolder(dirPath, (result_remove) =>
                                                        {
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                            }
                                        }
                                    );
                                }
                                catch (UnauthorizedAccessException)
                                {
                                    // Here completed runs before the warning is shown and does not
                                    // wait for acknowledgement, unlike the message paths that call
                                    // completed only on OK.
                                    completed(false);
                                    AsyncMessage.ShowWarningMessageOK(null, "common_file_unauthorizedAccess", fi.FullName);
                                }
                                catch (Exception ex)
                                {
                                    // Only the stack trace is logged, not the exception message.
                                    Foundation.Logger.Error(ex.StackTrace);
                                    completed(false);
                                    AsyncMessage.ShowWarningMessageOK(null, "common_file_generalException", fi.FullName);
                                }
                            }
                            else
                            {
                                // A server file is not uploaded, so the file name argument is
                                // null. The server path travels in list as CustomNoteFileName,
                                // taken from SelectedFilePath.
                                SaveResource(type, list, FileSelection.SourceType, null, (saveResult) =>
                                {
                                    // As on the client path, the list is refreshed with the new
                                    // name before completed is called.
                                    _customnoteModel.JobResourceListRefresh(false, _customnoteNewItem.JobRecListName);
                                    completed(saveResult);
                                }
                                );
                                return;
                            }
                        }
                        else
                        {
                            // No message is shown when no file item is selected; the caller simply
                            // gets false.
                            completed(false);
                        }
                    }
                    else
                    {   // UPDATE
                        // 編集前の値と編集後の値を追加
                        PropDict list_src;
                        // list_src is built from the original item and list_dist from the working
                        // copy. Each holds the same five keys, so the service receives both states
                        // of every value.
                        PropDict list_dist;

                        list_dist = ChangeListItem(_customnoteNewItem);
                        list_src = ChangeListItem(_customnoteItem);
                        // Starts false, so a name clash is reported on the first attempt unless
                        // the check below finds a self-match.
                        bool bFlag = false;

                        // The forced flag is set up front when the original display name equals
                        // the new stored name, meaning the entry is being saved under its own name
                        // and a name clash with itself is not reported.
                        if ( list_src.Get<string>("DisplayName").Equals(list_dist.Get<string>("JobRecListName")))
                        {
                            bFlag = true;
                        }
                        // The log entry uses the list model's JobRecListName, not the name typed
                        // in the dialog.
                        Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_EDIT, _customnoteModel.JobRecListName);
                        // Sends the resource set selected at this moment, both dictionaries and
                        // the force flag. The result dictionary carries bResult and nDetail.
                        Services.ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bFlag, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (result) =>
                        {
                            // Writes into the outer bRet and nRet. The message callbacks below
                            // read bRet and pass it to completed.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (bRet == false)  //編集失敗
                                {
                                // On failure the stored name loses its last extension for the
                                // messages below, for example "note.dat" becomes "note"; a leading
                                // dot at index zero is kept, so ".dat" stays unchanged.
                                nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                if (nPos > 0)
                                {
                                    // The shortened name goes into list, not list_dist, so the
                                    // edit request is unchanged. The forced-success paths below
                                    // then copy this shortened name into the item.
                                    list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                }
                                 // -16 and -29 ask Yes or No and can resend with force. -42 and
                                 // -19 only show a message and complete with false. Any other code
                                 // shows an error and rolls the selected entry back to the
                                 // original values.
                                 switch (nRet)
                                {
                                    // A name clash asks the user, and on Yes the same edit is
                                    // resent with the force flag; a lock reported by the forced
                                    // call gets its own message and does not roll back the
                                    // selection.
                                    case -16:
                                        // This message shows the new display name from list,
                                        // whereas the -29 prompt shows the original display name
                                        // from list_src.
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_EDIT, _customnoteModel.JobRecListName);
                                                // The resend reuses the same list_src and list_dist.
                                                // Only the force flag changes to true, and a fresh
                                                // log entry is written first.
                                                Services.ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (bRet == false)  //編集失敗
                                                        {
                                                        // After a forced attempt fails, -42 gets the lock
                                                        // message. Every other code falls through to the
                                                        // error message and the rollback.
                                                        if (nRet == -42)
                                                        {
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        }
                                                        else
                                                        {
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    // 編集前の情報に戻す
                                                                    _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                    // The restored name loses its last extension here,
                                                                    // for example "note.dat" becomes "note". A name with
                                                                    // no dot, or whose only dot is at index zero, is
                                                                    // kept whole.
                                                                    nPos = _customnoteModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                    if (nPos > 0)
                                                                    {
                                                                        _customnoteModel.JobRscListSelect.JobRecListName = _customnoteModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                    }
                                                                    _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // After a forced success the item takes its name
                                                        // from list, which was shortened on the first
                                                        // failure. A new name "note.dat" is stored on the
                                                        // item as "note".
                                                        _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                        _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                        if (list.Contains("DisplayName"))
                                                        {
                                                            _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                        }
                                                        if (list.Contains("DisplayComment"))
                                                        {
                                                            _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                        }
                                                        // The refresh is passed null as the name, whereas
                                                        // the add paths pass the new name.
                                                        _customnoteModel.JobResourceListRefresh(false, null);
                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // Answering No to the overwrite prompt completes
                                                // with false and shows no further message.
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                        break;
                                    // The entry is in use by other resources; the forced retry
                                    // here rolls back the selection without cutting the extension,
                                    // unlike the name clash branch.
                                    case -29:
                                        // Unlike the name clash prompt above, this one names the
                                        // entry by its original display name.
                                        AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_EDIT, _customnoteModel.JobRecListName);
                                                Services.ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (bRet == false)  //編集失敗
                                                    {
                                                        if (nRet == -42)
                                                        {
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        }
                                                        else
                                                        {
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    // 編集前の情報に戻す
                                                                    _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                    // The comment is restored from the snapshot's
                                                                    // display comment, as in the other rollback paths.
                                                                    _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                    completed(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A forced success copies from list, including a
                                                        // name possibly shortened after the first failure.
                                                        // It then sets orgSelItem, which the name clash
                                                        // branch does not.
                                                        _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                        _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                        if (list.Contains("DisplayName"))
                                                        {
                                                            _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                        }
                                                        if (list.Contains("DisplayComment"))
                                                        {
                                                            _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                        }
                                                        // orgSelItem is updated on success so the list keeps
                                                        // the edited item selected; the name clash branch
                                                        // above does not set it.
                                                        _customnoteModel.orgSelItem = _customnoteItem;
                                                        _customnoteModel.JobResourceListRefresh(false, null);
                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // bRet is false here because this branch is only
                                                // reached after a failed edit, so declining the
                                                // force completes with false.
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                        break;
                                    // Completes with false after OK and leaves the selected entry
                                    // unchanged.
                                    case -42:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                        break;
                                    // This is the only branch whose message shows the new display
                                    // name from list_dist rather than the original one.
                                    case -19:
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                        break;
                                    // Shows the general edit error. After OK, the selected entry
                                    // gets the original name without its extension and the
                                    // original comment back.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            // Dismissing the error without OK returns without
                                            // calling completed, so the caller is never told the
                                            // outcome.
                                            if (!(e.result == AsyncMessageResult.OK))
                                            {
                                                return;
                                            }
                                            // Restores the display name from the snapshot. The
                                            // check below then removes its last extension, so
                                            // "note.dat" becomes "note".
                                            _customnoteModel.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                            nPos = _customnoteModel.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                            if (nPos > 0)
                                            {
                                                _customnoteModel.JobRscListSelect.JobRecListName = _customnoteModel.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                            }
                                            _customnoteModel.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                            completed(bRet);
                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                        break;
                                }
                            }
                            else
                            {
                                // A first-attempt success copies list unchanged, because the
                                // extension is cut only when an edit fails.
                                _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                if (list.Contains("DisplayName"))
                                {
                                    _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                }
                                if (list.Contains("DisplayComment"))
                                {
                                    _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                }
                                // The saved item becomes the model's orgSelItem before the
                                // refresh, so the refresh runs with it already set.
                                _customnoteModel.orgSelItem = _customnoteItem;

                                _customnoteModel.JobResourceListRefresh(false, null);

                                completed(bRet);
                            }
                        });
                    }
                }
                else
                {
                    // Ends the callback without running either save path.
                    completed(false);
                    return;
                }

                });
            }
            else
            {
                // Reached when DataCheck fails. The check's warning has already been shown without
                // waiting for the user to acknowledge it.
                completed(false);
            }
            #endregion
        }

        /// <summary>
        /// Client files are imported from the uploaded staging copy by file name; server files are
        /// registered from the dictionary, which already holds the server path. Both paths retry
        /// once with force when the name already exists and report the result through callback only
        /// after any message is acknowledged.
        /// </summary>
        private void SaveResource(Int32 type, PropDict list, Framework.Models.FileSelection.FileSelectionSourceType filetype, String filename, Action<bool> callback)
        {
            // These locals are captured by every callback below, and each service result
            // overwrites them before a message reads bRet.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // Client means the file is already staged on the server and is imported by name. Any
            // other source type sends the whole dictionary to SetJobResourceList.
            if (filetype == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // The log entry uses the dialog's current name, which the import call also sends.
                Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_ADD, JobRecListNameProp);
                // The import takes the name and comment from the dialog properties rather than
                // from list, and both flags false for the first attempt; the retry below sets the
                // first flag to true.
                Services.ServiceLocator.Job.JobResourceListImport(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, null, false, false, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        // On failure bRet is false, so every message callback below reports false
                        // once its message is acknowledged.
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet == false)  //追加失敗
                        {
                            // -16 offers a forced import. -15, -36 and -13 each show their own
                            // warning, and any other code shows the general add error. Unlike the
                            // server path, the name is not shortened here before the messages.
                            switch (nRet)
                            {
                                // Only this first-attempt code leads to a second request. Every
                                // other code ends the save after its message.
                                case -16:
                                    AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_ADD, JobRecListNameProp);
                                            // The retry differs from the first call only in the
                                            // first flag, which is true.
                                            Services.ServiceLocator.Job.JobResourceListImport(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, null, true, false, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");
                                                if (bRet == false)  //強制登録失敗
                                                {
                                                    // A forced import that fails maps -29, -19 and -15
                                                    // to warnings and anything else to the edit error.
                                                    // Each calls back with false after OK.
                                                    switch (nRet)
                                                    {
                                                        case -29:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                        case -19:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                        case -15:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                            break;
                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // A forced import that succeeds reports true without
                                                    // writing the saved values into the item or setting
                                                    // orgSelItem.
                                                    callback(true);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Declining the overwrite ends the save with false
                                            // without any further message.
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                    break;
                                // The first-attempt -15 warning names the resource set and the
                                // dialog's current name rather than a value from list.
                                case -15:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                    break;
                                case -36:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                                case -13:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                            }
                        }
                        else
                        {
                            // On success the item is updated from list, so the file name stored is
                            // the one that was selected, not the name on the server.
                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            // Copies CustomNoteFileName as well, which the update path in Apply
                            // never does.
                            _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");
                            if (list.Contains("DisplayName"))
                            {
                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                            }
                            if (list.Contains("DisplayComment"))
                            {
                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                            }
                            // Only the first-attempt success sets orgSelItem; the forced success
                            // above does not.
                            _customnoteModel.orgSelItem = _customnoteItem;

                            callback(true);
                        }
                    });
            }
            else
            {
                // Unlike the client path, the log entry and the request both take the name from
                // list.
                Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_ADD, list.Get<string>("JobRecListName"));
                // The whole five-key dictionary is sent with force false. The server path in
                // CustomNoteFileName comes from list rather than from a separate argument.
                Services.ServiceLocator.Job.SetJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet == false)  //追加失敗
                        {
                            // The extension cut here changes list itself, so the forced retry
                            // below sends the shortened name rather than the original one.
                            nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                            // For example, "note.dat" becomes "note", and "a.b.dat" becomes "a.b".
                            if (nPos > 0)
                            {
                                list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                            }

                            // Same code mapping as the client path, except that each message here
                            // reads its name from list after the extension has been cut.
                            switch (nRet)
                            {
                                case -16:
                                    AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // The retry log entry records the shortened name,
                                            // because list was changed above.
                                            Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOBRESOURCE_ADD, list.Get<string>("JobRecListName"));
                                            // The retry passes the same list with force set; on
                                            // success orgSelItem is not updated, unlike the first
                                            // attempt.
                                            Services.ServiceLocator.Job.SetJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                            {
                                                bRet = force_result.Get<bool>("bResult");
                                                nRet = force_result.Get<int>("nDetail");

                                                if (bRet == false)  //強制登録失敗
                                                {
                                                    switch (nRet)
                                                    {
                                                        case -29:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                        case -19:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                        case -15:
                                                            AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                                            break;
                                                        default:
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                {
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // After a forced registration succeeds, the item
                                                    // takes the shortened name from list. A selected
                                                    // "note.dat" would be stored on the item as "note".
                                                    _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                                                    _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                    _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");
                                                    if (list.Contains("DisplayName"))
                                                    {
                                                        _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                                                    }
                                                    if (list.Contains("DisplayComment"))
                                                    {
                                                        _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                                                    }

                                                    callback(true);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Declining the overwrite reports false and shows
                                            // nothing further.
                                            callback(false);
                                        }
                                    }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                    break;
                                case -15:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName"));
                                    break;
                                case -36:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                                case -13:
                                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            callback(bRet);
                                        }
                                    }, "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                    break;
                            }
                        }
                        else
                        {
                            // A first-attempt success copies list unchanged, with its full name
                            // and the server path as the file name.
                            _customnoteItem.JobRecListName = list.Get<string>("JobRecListName");
                            _customnoteItem.JobRecListComment = list.Get<string>("JobRecListComment");
                            _customnoteItem.CustomNoteFileName = list.Get<string>("CustomNoteFileName");
                            if (list.Contains("DisplayName"))
                            {
                                _customnoteItem.DisplayName = list.Get<string>("DisplayName");
                            }
                            if (list.Contains("DisplayComment"))
                            {
                                _customnoteItem.DisplayComment = list.Get<string>("DisplayComment");
                            }
                            _customnoteModel.orgSelItem = _customnoteItem;

                            // Reports true only after the item and orgSelItem are updated.
                            callback(true);
                        }
                    });
            }
        }

        // ファイルリストとダイアログから入力された値をPPScore形式に合わせる
        private PropDict ChangeListItem(CustomNoteItemModel listItem)
        {
            // Each call builds a new dictionary from the item's current values. Later property
            // sets on the item do not change a dictionary already built.
            PropDict list = new PropDict();

            // All five keys are always present. Apply and SaveResource still guard DisplayName and
            // DisplayComment with Contains before reading them.
            list.Add<string>("JobRecListName", listItem.JobRecListName);
            list.Add<string>("JobRecListComment", listItem.JobRecListComment);
            list.Add<string>("DisplayName", listItem.DisplayName);
            list.Add<string>("DisplayComment", listItem.DisplayComment);
            list.Add<string>("CustomNoteFileName", listItem.CustomNoteFileName);

            return list;
        }

        //設定値チェック
        private int DataCheck()
        {
            // Returns 0 when the input is acceptable, otherwise a code that viewMessage maps to a
            // warning.
            int nRet = 0;
            var resSetName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // Only new entries are checked. An edit always passes, because its file is already
            // registered.
            if (_customnoteNewItem != null && _bNewFlag == true)
            {
                // Both null and "" count as no file selected, for example when nothing was picked
                // before pressing Apply.
                if (_customnoteNewItem.CustomNoteFileName == "" || _customnoteNewItem.CustomNoteFileName == null)
                {
                    nRet = 7082;
                    return nRet;
                }
            }

            return nRet;
        }

        //エラーメッセージ
        private bool viewMessage(int code)
        {
            // The warnings have empty callbacks, so this returns right away without waiting for
            // the user to acknowledge them.
            bool bRet = false;
            switch (code)
            {
                // Shows the empty-name warning with the working item's name as its argument.
                case 7081:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                    }, "jobRes_ResourceName_Empty", _customnoteNewItem.JobRecListName);
                    break;
                // Shows the warning that no custom note file was selected; this message takes no
                // argument.
                case 7082:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                    }, "jobRes_CustomNote_NotSelect");
                    break;
                // Any unknown code shows nothing but still returns false.
                default:
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// The getter returns the display name while the setter writes both fields, so both stay
        /// equal after each edit from the dialog.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // Reads the working copy, so in edit mode it starts with the item's display name,
                // not its stored name.
                return _customnoteNewItem.DisplayName;
            }
            set
            {
                _customnoteNewItem.JobRecListName = value;
                _customnoteNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Same pattern as the name property: reads the display comment and writes both the stored
        /// and the display comment.
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                return _customnoteNewItem.DisplayComment;
            }
            set
            {
                _customnoteNewItem.JobRecListComment = value;
                _customnoteNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// Reads and writes the working copy's file name. Apply overwrites this value with the
        /// selected path before DataCheck runs.
        /// </summary>
        public string JobRecListFileName
        {
            get
            {
                return _customnoteNewItem.CustomNoteFileName;
            }
            set
            {
                _customnoteNewItem.CustomNoteFileName = value;
            }
        }

        /// <summary>
        /// A plain accessor for the flag that the constructor sets according to whether an item was
        /// given.
        /// </summary>
        public bool IsSelectFile
        {
            get
            {
                return _IsSelectFile;
            }
            set
            {
                _IsSelectFile = value;
            }
        }

        /// <summary>
        /// Completes with true only when the dialog reports the create-end status; a null result,
        /// such as a closed dialog, completes with false and skips the refresh.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<bool> completed)
        {
            // The callback receives the dialog's result as an object. A non-null result is cast to
            // PROGRESS_STATUS before it is compared.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    // completed runs before the refresh, so the caller learns the outcome first. A
                    // cancel or run status completes with false but still refreshes the list.
                    completed((PROGRESS_STATUS)result == PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                    _customnoteModel.JobResourceListRefresh(false, null);
                }
                else
                {
                    completed(false);
                }
            });
        }


        /// <summary>
        /// The values match the status codes that the progress dialog returns, so their numbers
        /// must not change.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>
            /// Only this value makes ProgressShow complete with true.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2
        }

    }	// class CustomNotePropModel
}	// namespace
