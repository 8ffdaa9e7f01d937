/*
 * Turns what the user enters in the special-toner dialog into server requests and routes the
 * replies back to the owning SpecialTonerModel. Entered values live in the inherited original and
 * modified dictionaries. Apply merges them into one dictionary, checks it locally with DataCheck
 * and remotely through the model, then hands it to SaveResource for a new entry or to the job
 * service's edit call for an existing one. SaveResource opens a progress dialog through
 * ProgressShow before sending its import or registration request, and the ticket in the reply lets
 * that dialog track and cancel the creation. On success the shared _SpTonerItem takes the new
 * values and is handed to the model as orgSelItem, which the model's edit-mode refresh uses to
 * reselect the entry by name.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for creating or editing one special-toner entry in the selected resource set. A
    /// new entry needs a file and a print-option template, and it is imported or registered with a
    /// progress dialog. An existing entry can only be renamed or re-commented. Every path through
    /// Apply and SaveResource ends by calling the completion callback, most of them only after the
    /// user closes a message box with OK.
    /// </summary>
    public class SpecialTonerPropEditModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// The entry this dialog works on. For an existing entry it is the object the caller passed
        /// in, so the name and comment written into it after a successful edit change that object
        /// directly. For a new entry it is the blank item that SpecialTonerItemInit builds, and a
        /// successful save fills it in.
        /// </summary>
        private SpecialTonerItemModel _SpTonerItem;

        /// <summary>
        /// The constructor replaces this with the model's own list, so this starting instance is
        /// never the one used.
        /// </summary>
        private ObservableCollection<SpecialTonerItemModel> SpecialTonerListSrc = new ObservableCollection<SpecialTonerItemModel>();

        /// <summary>
        /// The owning list model. It supplies the list and the baseline dictionary at construction
        /// and validates the name and comment in Apply. It is refreshed after each save, and after
        /// a failed edit its JobRscListSelect row is rewritten with the original values.
        /// </summary>
        private SpecialTonerModel _model;

        /// <summary>
        /// Becomes true only when the constructor received a null item. It selects the create path
        /// in Apply and DataCheck; otherwise the edit path runs.
        /// </summary>
        private bool _IsNew = false;

        /// <summary>
        /// Exposed through SpecialToner_ThumbNail. Nothing else in this class reads it after the
        /// constructor has set it.
        /// </summary>
        private VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel _SpecialToner_ThumbNail;
        /// <summary>
        /// Filled once by the constructor and never cleared. Templates added to the queue while the
        /// dialog is open therefore do not appear in the picker.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Captured once at construction and used only for the new-entry thumbnail. Service calls
        /// read the currently selected resource set again each time they run.
        /// </summary>
        private string _resSetName = "";
        /// <summary>
        /// The same value goes to the progress factory and to every cancel request, so both refer
        /// to the same target.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// The chosen template name. It starts as "", which DataCheck reports as 7083 for a new
        /// entry until a template is picked. SaveResource sends this field, not the dictionary
        /// value, with every import attempt.
        /// </summary>
        private string _TemplateName = "";
        /// <summary>
        /// -1 means no template row is selected. Apply reads the template name, not this index.
        /// </summary>
        private int _TemplateIndex = -1;

        /// <summary>
        /// The item may be null, which means create a new entry. The model must not be null,
        /// because its list and ChangeListItem are read here.
        /// </summary>
        public SpecialTonerPropEditModel(SpecialTonerItemModel item, SpecialTonerModel model)
        {
            _SpTonerItem = item;
            _model = model;

            _resSetName = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // The field now refers to the list object the model holds at this moment. If the model
            // later replaces its list, as GetLocalResourceList does for an empty file, this field
            // keeps the old object.
            SpecialTonerListSrc = _model.jobRecList;

            // A null item is replaced by an empty one before anything below reads _SpTonerItem.
            if (_SpTonerItem == null)
            {
                SpecialTonerItemInit();
            }
            // This runs after SpecialTonerItemInit, so the thumbnail always comes from the item,
            // replacing the one Init may have built.
            _SpecialToner_ThumbNail = _SpTonerItem.SpecialTonerThumbNailBitMapImage;
            // The template picker lists every template name in the current queue configuration, in
            // queue order.
            foreach (VELDEVAN.Framework.Queue.Models.TemplateItemModel tmp in VELDEVAN.Framework.Queue.QueueInfo.Current.Templates)
            {
                // Names are added as they stand. Two templates with the same name give two
                // identical rows. An empty queue leaves the picker empty, so a new entry cannot
                // pass DataCheck unless TemplateName is set some other way.
                _TemplateAll.Add(tmp.Name);
            }

            // This overrides the original dictionary that SpecialTonerItemInit built for a new
            // item. The baseline is whatever the model derives from the item.
            SetOriginalDict(_model.ChangeListItem(_SpTonerItem));
            // Starting with an empty modified dictionary means only values set after construction
            // count as edits.
            _modifiedDict = new VELDEVAN.PrintService.PropDict();
        }

        /// <summary>
        /// 特色トナー情報初期化
        /// </summary>
        private void SpecialTonerItemInit()
        {
            // Only a missing item is initialised as new. An existing item just supplies its
            // thumbnail.
            if (_SpTonerItem == null)
            {
                // This is the only assignment of true, and nothing resets it, so one dialog
                // instance stays on the create path for every Apply call it receives.
                _IsNew = true;
                // The name, comment and suffix start empty, so DataCheck and the name validation
                // see blank input until the user types.
                _SpTonerItem = new SpecialTonerItemModel(new VELDEVAN.PrintService.PropDict())
                {
                    JobRecListName = string.Empty,
                    JobRecListComment = "",
                    SpecialTonerFileSufix = ""
                };
                // The 7 matches the resource type that Apply passes to every service call.
                _SpecialToner_ThumbNail = new VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel(
                    7, _resSetName, (int)_iotId);

                // The file and template keys start empty. On the create path, DataCheck compares
                // them against "" to detect a missing selection.
                var originalDict = new VELDEVAN.PrintService.PropDict();
                // The baseline name and comment are the blank values set just above. At this point
                // a new entry's original dictionary therefore holds empty strings under all four
                // keys.
                originalDict.Add("JobRecListName", _SpTonerItem.JobRecListName);
                originalDict.Add("JobRecListComment", _SpTonerItem.JobRecListComment);
                originalDict.Add("SpecialTonerFileName", "");
                originalDict.Add("PrtOptTemplateName", "");
                _originalDict = originalDict;
                // A fresh modified dictionary means that no user edit exists yet. The constructor
                // resets it once more after installing the model's baseline.
                _modifiedDict = new VELDEVAN.PrintService.PropDict();
            }
            else
            {
                _SpecialToner_ThumbNail = _SpTonerItem.SpecialTonerThumbNailBitMapImage;
            }
        }

        /// <summary>
        /// ジョブレシピネーム
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads and writes go through the inherited dictionaries under the same key that Apply
            // reads from CheckDict. The import path in SaveResource reads the name through this
            // property, while server registration reads it from the merged dictionary, where a
            // failed attempt may already have shortened it.
            get { return Get<string>("JobRecListName"); }
            set { Set<string>("JobRecListName", value); }
        }
        /// <summary>
        /// ジョブレシピコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            // Like the name, the comment reaches the import request through this property and the
            // registration request through the merged dictionary.
            get { return Get<string>("JobRecListComment"); }
            set { Set<string>("JobRecListComment", value); }
        }

        public VELDEVAN.ResourceManager.Job.ViewModels.ResThumbImageViewModel SpecialToner_ThumbNail
        {
            get { return _SpecialToner_ThumbNail; }
            set { _SpecialToner_ThumbNail = value; }
        }
        /// <summary>
        /// On the create path Apply reads SourceType, SelectedFolderItem, SelectedFilePath and
        /// SelectedFileItem from this object without a null test. The view must therefore set it
        /// before Apply runs for a new entry.
        /// </summary>
        public VELDEVAN.Framework.ViewModels.OpenFileSelectionViewModel FileSelection
        {
            get; set;
        }

        /// <summary>
        /// Assignments to this property are ignored. The collection filled in the constructor stays
        /// bound for the dialog's lifetime.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return _TemplateAll;
            }
            set
            {
            }
        }
        /// <summary>
        /// A plain field setter. It raises no change notification and does not check that the name
        /// appears in TemplateAll.
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }

        public int TemplateIndex
        {
            get { return _TemplateIndex; }
            set { _TemplateIndex = value; }
        }

        /// <summary>
        /// Load resets the baseline again from the item's current name and comment and drops any
        /// pending edits. It always reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            var originalDict = new VELDEVAN.PrintService.PropDict();
            originalDict.Add("JobRecListName", _SpTonerItem.JobRecListName);
            originalDict.Add("JobRecListComment", _SpTonerItem.JobRecListComment);
            originalDict.Add("WatermarkFileName", "");
            originalDict.Add("PrtOptTemplateName", "");
            _originalDict = originalDict;
            _modifiedDict = new VELDEVAN.PrintService.PropDict();

            // completed runs synchronously before Load returns, so the baseline has already been
            // reset when the caller's callback fires.
            completed.Invoke(true);
        }
        /// <summary>
        /// Apply validates input, then either creates the entry (uploading a client file first if
        /// needed) or edits the existing one. The callback receives the outcome, but several error
        /// paths report it only after the user presses OK.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //入力値チェック
            VELDEVAN.PrintService.PropDict CheckDict;
            // Starts true so that, when DataCheck finds nothing, Apply goes on to the server
            // check. Later the edit replies reuse it to carry their result to completed.
            bool bRet = true;
            // Resource type 7 goes to validation, import, registration, edit and cancel calls. All
            // of them must agree on it.
            int type = 7;

            // nRet and nPos are captured by the callbacks below, so each later reply overwrites
            // them. The nested handlers read these shared variables, not per-attempt copies.
            int nRet = 0;
            int nPos = 0;
            // The chosen source and folder are stored in the app settings before validation, so
            // they are remembered even if the check below fails.
            if (_IsNew)
            {
                // The source type recorded here only chooses which folder setting to update.
                // Further down, Apply reads SourceType from FileSelection again to choose between
                // upload and server registration.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    VELDEVAN.Framework.AppSettings.Current.SpecialTonerSource = "Client";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        // The chosen folder's FullName is saved. When no folder item is selected,
                        // the previously saved folder setting stays as it was.
                        VELDEVAN.Framework.AppSettings.Current.SpecialTonerClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                else
                {
                    VELDEVAN.Framework.AppSettings.Current.SpecialTonerSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        VELDEVAN.Framework.AppSettings.Current.SpecialTonerServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }


                // A null path is stored as "", which DataCheck reports as no file selected.
                if (FileSelection.SelectedFilePath != null)
                {
                    // The raw path is stored as an edit, so it survives into CheckDict. For a
                    // server file it is sent to SetJobResourceList under this key, and after a
                    // successful save it becomes the item's SpecialTonerFileName.
                    Set("SpecialTonerFileName", FileSelection.SelectedFilePath);

                    // The suffix keeps its dot. For example, "D:\in\gold.tif" has its last "." at
                    // index 10, so the suffix is ".tif". The search runs over the whole path, and
                    // a result of 0 or -1 leaves the previous suffix unchanged.
                    nPos = Get<string>("SpecialTonerFileName").LastIndexOf(".");
                    if (nPos > 0)
                    {
                        _SpTonerItem.SpecialTonerFileSufix = Get<string>("SpecialTonerFileName").Substring(nPos);
                    }
                }
                else
                {
                    Set("SpecialTonerFileName", "");
                }
                // The template is recorded only for new entries. Edits never send a template name.
                Set("PrtOptTemplateName", _TemplateName);
            }
            //変更値をリストに変換
            CheckDict = new VELDEVAN.PrintService.PropDict();
            // The modified values are merged after the originals, so edited keys override the
            // baseline and unedited keys keep their original values.
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);
            // A nonzero code shows a warning. viewMessage always returns false, so Apply then ends
            // with completed(false).
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }
            if (bRet)
            {
                // The server checks the name and comment first. A false result ends Apply with
                // completed(false) and nothing is sent.
                _model.ValidateJobResource(CheckDict.Get<string>("JobRecListName"), CheckDict.Get<string>("JobRecListComment"), _model.JobRecListCall, (bool result_data) =>
                {
                    // result_data is the model's verdict on the name and comment. Only true lets
                    // any request reach the server.
                    if (result_data)
                    {
                        if (_IsNew)
                        {
                            // Image Source が”Client”である。
                            if (FileSelection.SelectedFileItem != null)
                            {
                                // The choice between uploading and registering directly is made
                                // from SourceType again here, not from the setting saved earlier
                                // in Apply.
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // クライアントのファイルをアップロードする。

                                    // ファイル情報取得
                                    var fi = new System.IO.FileInfo(FileSelection.SelectedFileItem.FullName);
                                    // ファイルサイズが4GBを超える場合はエラー
                                    if (!VELDEVAN.Services.ServiceBase.IsLoopback
                                         && fi.Length > uint.MaxValue
                                         && FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        // エラーメッセージ
                                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                        // The size check is skipped when the service is on the
                                        // loopback address. For example, a file of 4,294,967,296
                                        // bytes, one more than uint.MaxValue, is refused for a
                                        // remote server. Apply then ends with false right after
                                        // the warning is shown, without waiting for the user to
                                        // close it.
                                        completed.Invoke(false);
                                        return;
                                    }
                                    // The try covers opening the file and starting the upload. If
                                    // the FileStream constructor throws, no stream exists yet, and
                                    // the catches below report the file by its full path.
                                    try
                                    {
                                        // The stream stays open across the asynchronous upload. It
                                        // is disposed in the upload result callback, not here.
                                        var fs = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                        // Each client uploads into its own folder, named by its
                                        // unique ID, so concurrent clients do not collide. The
                                        // import later receives only the bare file name.
                                        var dirPath = "/UI/" + VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";

                                        // For a client whose unique ID renders as 42 and a file
                                        // named gold.tif, the upload target is
                                        // "/UI/42/JobResImport/gold.tif". The progress callback is
                                        // empty, so this class shows nothing while the upload
                                        // runs.
                                        VELDEVAN.Services.ServiceLocator.File.Upload(dirPath + fi.Name, fs,
                                        (progress, curr, total) =>
                                        {
                                        },
                                        (result_upload) =>
                                        {
                                            // The stream is disposed before the result is checked,
                                            // so the file is released on success and failure
                                            // alike, before SaveResource or the error message
                                            // runs.
                                            fs.Dispose();
                                            //アップロードに成功した場合
                                            if (result_upload == VELDEVAN.PrintService.ServiceResult.OK)
                                            {
                                                // The registration runs only after the upload has
                                                // succeeded. The temporary folder is removed after
                                                // the save result, and its removal result is
                                                // ignored.
                                                SaveResource(type, CheckDict, FileSelection.SourceType, fi.Name, (bool saveResult) =>
                                                {
                                                    //画面を更新する
                                                    _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                                    // The list is refreshed with the entered name before
                                                    // completing, whatever saveResult is.
                                                    completed.Invoke(saveResult);
                                                    // Removal starts after completed has been called, so
                                                    // the caller may see the result before the temporary
                                                    // folder is gone.
                                                    VELDEVAN.Services.ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                    {
                                                    });
                                                });
                                            }
                                            else
                                            {
                                                // After a failed upload, pressing OK completes Apply
                                                // with true and removes the temporary folder. Other
                                                // buttons leave the callback uncalled.
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                    {
                                                        bRet = true;
                                                        completed.Invoke(bRet);
                                                        VELDEVAN.Services.ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                        {
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", CheckDict.Get<string>("JobRecListName"));

                                            }
                                        });
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // A file the client cannot read is reported, and OK
                                        // completes Apply with true. The upload is never started.
                                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed.Invoke(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other failure while opening or starting the upload
                                        // is logged with its stack trace and handled like the
                                        // access error.
                                        VELDEVAN.Foundation.Logger.Error(ex.StackTrace);
                                        // Only the stack trace goes to the log, not the
                                        // exception's message text. The user sees the full file
                                        // path in the warning.
                                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed.Invoke(bRet);
                                            }
                                        }, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // サーバからの選択。
                                    SaveResource(type, CheckDict, FileSelection.SourceType, null, (bool saveResult) =>
                                    {
                                        // SaveResource receives CheckDict itself as its list. A
                                        // failed registration shortens the name stored there, so
                                        // for example a failed "Gold.tnr" refreshes the model with
                                        // "Gold" as the name to reselect.
                                        _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName"));
                                        completed.Invoke(saveResult);
                                    });
                                }
                            }
                            else
                            {
                                // A new entry without a selected file item ends quietly with
                                // false. DataCheck checked only the path string, not this item.
                                completed.Invoke(false);
                            }
                        }
                        else
                        {
                            //既存リソース名称に対する変更チェック
                            bool IsNameChange = false;
                            // The flag is set when the stored name equals the entered name, and it
                            // is passed to the first edit attempt. The retries below always pass
                            // true.
                            if (_originalDict.Get<string>("JobRecListName").Equals(CheckDict.Get<string>("JobRecListName")))
                            {
                                IsNameChange = true;
                            }
                            // The console log records the item's name before the edit, not the new
                            // name.
                            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_MODIFY, _SpTonerItem.JobRecListName);
                            // Both the baseline and the merged dictionary are sent. Every retry
                            // below sends these same two objects, so a name shortened in CheckDict
                            // after this reply is what the retries carry.
                            VELDEVAN.Services.ServiceLocator.Job.EditJobResourceList(type,
                                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                _originalDict,
                                CheckDict,
                                IsNameChange, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (result) =>
                                {
                                    // bResult reports success. nDetail carries the server's reason
                                    // code when it fails.
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");
                                    if (!bRet)
                                    {
                                        // Before any message is shown, a trailing extension is
                                        // removed from the entered name. For example, "Gold.tnr"
                                        // becomes "Gold". A name that starts with its only dot,
                                        // such as ".tnr", stays unchanged because nPos is 0.
                                        nPos = CheckDict.Get<string>("JobRecListName").LastIndexOf(".");
                                        if (nPos > 0)
                                        {
                                            // Because CheckDict itself changes, the forced retries
                                            // send the shortened name, the -19 and -16 messages
                                            // show it, and a successful retry writes it into the
                                            // item.
                                            CheckDict.Set<string>("JobRecListName", CheckDict.Get<string>("JobRecListName").Substring(0, nPos));
                                        }
                                        // -29 and -16 ask before retrying, -42 and -19 only warn,
                                        // and any other code restores the list row. None of them
                                        // completes Apply until the user answers the message.
                                        switch (nRet)
                                        {
                                            // The resource is in use. The user is asked whether to
                                            // force the edit, and YES resends the same request
                                            // with the flag set to true.
                                            case -29:
                                                {
                                                    //使用中のため強制変更の確認
                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                                    {
                                                        if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                                        {
                                                            // The log line is written again for the retry, so a
                                                            // forced edit leaves two JOB_SPT_MODIFY entries,
                                                            // both carrying the name from before the edit.
                                                            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_MODIFY, _SpTonerItem.JobRecListName);
                                                            // This is the same request as the first attempt
                                                            // except for the flag, which is now true whatever
                                                            // IsNameChange was.
                                                            VELDEVAN.Services.ServiceLocator.Job.EditJobResourceList(type,
                                                                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                _originalDict,
                                                                CheckDict,
                                                                true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                                {
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");
                                                                    // bRet and nRet now hold the forced attempt's
                                                                    // values, so the completions below report that
                                                                    // attempt, not the first one.
                                                                    if (!bRet)
                                                                    {
                                                                        // Even the forced edit can find the resource locked.
                                                                        // That case shows the lock warning and completes
                                                                        // with false.
                                                                        if (nRet == -42)
                                                                        {
                                                                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                                {
                                                                                    // bRet is false here, so a forced edit that finds
                                                                                    // the resource locked ends with false.
                                                                                    completed.Invoke(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Locked_Edit_Error", _originalDict.Get<string>("JobRecListName"));
                                                                        }
                                                                        else
                                                                        {
                                                                            // Any failure of the forced edit other than a lock
                                                                            // shows the general edit error, with the original
                                                                            // name as its argument.
                                                                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                                {
                                                                                    // After a failed edit, the selected list row is
                                                                                    // reset to the original name and comment, so the
                                                                                    // visible row does not show the rejected values.
                                                                                    _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                    _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                    // completed receives false here. The same failure
                                                                                    // after a duplicate-name retry reports true instead.
                                                                                    completed.Invoke(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Edit_Error", _originalDict.Get<string>("JobRecListName"));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // On success the item takes the new values, and the
                                                                        // model's selection is pointed at the item before
                                                                        // the list refreshes, which keeps the ribbon on this
                                                                        // entry.
                                                                        _SpTonerItem.JobRecListName = CheckDict.Get<string>("JobRecListName");

                                                                        _SpTonerItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");

                                                                        //選択リボンに表示する。
                                                                        _model.orgSelItem = _SpTonerItem;

                                                                        _model.JobResourceListRefresh();
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                });
                                                        }
                                                        else
                                                        {
                                                            // Answering NO completes with the failed result,
                                                            // false, and no retry is made.
                                                            completed.Invoke(bRet);
                                                        }
                                                    }, "jobRes_ResourceList_RscUsing_Force_Edit", _originalDict.Get<string>("JobRecListName"));
                                                }
                                                break;
                                            // A locked resource cannot be forced from here. Only
                                            // the warning is shown.
                                            case -42:
                                                {
                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                    {
                                                        // Only OK completes Apply. Closing the message any
                                                        // other way leaves completed uncalled.
                                                        switch (e.result)
                                                        {
                                                            case VELDEVAN.Framework.AsyncMessageResult.OK:
                                                                completed.Invoke(bRet);
                                                                break;
                                                        }
                                                    }, "jobRes_ResourceList_Locked_Edit_Error", _originalDict.Get<string>("JobRecListName"));

                                                }
                                                break;
                                            // The server refused to change this entry. Unlike the
                                            // default case, the list row is not restored and no
                                            // retry is offered, and OK completes with false.
                                            case -19:
                                                {
                                                    //変更不可
                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                                    {
                                                        switch (e.result)
                                                        {
                                                            case VELDEVAN.Framework.AsyncMessageResult.OK:
                                                                completed.Invoke(bRet);
                                                                break;
                                                        }
                                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", CheckDict.Get<string>("JobRecListName"));
                                                }
                                                break;
                                            // A name already in use: YES repeats the edit with the
                                            // flag set to true. NO completes with false.
                                            case -16:
                                                {
                                                    //+ 既に同名のリソースが登録されています
                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                                    {
                                                        if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                                        {
                                                            // As after -29, the retry writes a second log line
                                                            // with the name from before the edit.
                                                            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_MODIFY, _SpTonerItem.JobRecListName);
                                                            VELDEVAN.Services.ServiceLocator.Job.EditJobResourceList(type,
                                                                VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                _originalDict,
                                                                CheckDict,
                                                                true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                                {
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");
                                                                    if (!bRet)
                                                                    {
                                                                        // A lock found during the forced rename is reported
                                                                        // in the same way as in the -29 retry and completes
                                                                        // with false.
                                                                        if (nRet == -42)
                                                                        {
                                                                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                                {
                                                                                    completed.Invoke(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Locked_Edit_Error", _originalDict.Get<string>("JobRecListName"));
                                                                        }
                                                                        else
                                                                        {
                                                                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                            {
                                                                                if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                                {
                                                                                    // This path completes with true after a failed
                                                                                    // forced edit, once the row has been restored. The
                                                                                    // row name loses its extension, unlike the restore
                                                                                    // after an in-use failure.
                                                                                    bRet = true;
                                                                                    _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                                    nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                                    if (nPos > 0)
                                                                                    {
                                                                                        _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                    }
                                                                                    _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                                    completed.Invoke(bRet);
                                                                                }
                                                                            }, "jobRes_ResourceList_Edit_Error", _originalDict.Get<string>("JobRecListName"));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // This success path updates the item and refreshes
                                                                        // the list, but it does not reassign
                                                                        // _model.orgSelItem. The model therefore reselects
                                                                        // by whichever item it already held there.
                                                                        _SpTonerItem.JobRecListName = CheckDict.Get<string>("JobRecListName");

                                                                        _SpTonerItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");

                                                                        _model.JobResourceListRefresh();
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                });
                                                        }
                                                        else
                                                        {
                                                            // Declining the overwrite completes with false and
                                                            // leaves the list row as it is.
                                                            completed.Invoke(false);
                                                        }
                                                    }, "jobRes_ResourceList_Already", CheckDict.Get<string>("JobRecListName"));
                                                }
                                                break;
                                            // Any other code restores the row, without its
                                            // extension, and completes with false once OK is
                                            // pressed.
                                            default:
                                                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    switch (e.result)
                                                    {
                                                        case VELDEVAN.Framework.AsyncMessageResult.OK:
                                                            _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                            nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                            if (nPos > 0)
                                                            {
                                                                _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                            }
                                                            _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                            // bRet still holds the failed reply's false here.
                                                            completed.Invoke(bRet);
                                                            break;
                                                    }
                                                }, "jobRes_ResourceList_Edit_Error", _originalDict.Get<string>("JobRecListName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // The edit succeeded on the first attempt. Same update as
                                        // after a forced edit.
                                        _SpTonerItem.JobRecListName = CheckDict.Get<string>("JobRecListName");

                                        _SpTonerItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");

                                        //選択リボンに表示する。
                                        _model.orgSelItem = _SpTonerItem;

                                        _model.JobResourceListRefresh();
                                        completed.Invoke(bRet);

                                    }
                                });
                        }
                    }
                    else
                    {
                        // The model rejected the name or comment. This class shows no message of
                        // its own before completing with false.
                        completed.Invoke(false);
                    }
                });
            }
            else
            {
                // The warning from viewMessage is already on screen, and completion does not wait
                // for the user to close it.
                completed.Invoke(false);
            }
        }
        /// <summary>
        /// リソース登録処理
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"></param>
        /// <param name="filetype"></param>
        /// <param name="filename"></param>
        /// <param name="callback"></param>
        private void SaveResource(int type, VELDEVAN.PrintService.PropDict list, VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are shared by every reply handler below, including the forced
            // attempt's, so each reply overwrites what the previous one left.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // One progress factory serves the first attempt and any forced retry, so its ticket,
            // cancel state and AutoClose flag carry over between them.
            var jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1, false);
            // The progress dialog opens before the service call, so a cancel pressed early is
            // already recorded when the ticket arrives.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                // Whatever status arrives, the dialog is closed first and then the outcome is
                // mapped to a message.
                jobresProgressFactory.AutoClose = true;
                // AutoClose stays true after this close. The error paths below reset it to false
                // once the dialog has closed.
                jobresProgressFactory.CloseDialog(() => { });
                // Every branch under this test reports false, and only after the user presses OK
                // on its message. Any other button leaves callback uncalled.
                if (!showResult.Get<bool>("bResult"))
                {
                    // The reason values come from ProgressShow: 36 means disk full, 56 means no
                    // page, 2 means cancelled, 3 means the cancel failed, and anything else
                    // becomes 4.
                    if (showResult.Get<int>("nReason") == 36)
                    {
                        //DISK FULL ERROR

                        //容量不足。
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                            (sender2, e2) =>
                            {
                                // ボタン押下時の処理
                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == 56)
                    {
                        //ページ数以上使用していないエラー。

                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                            (sender2, e2) =>
                            {
                                // ボタン押下時の処理
                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        // Reason 2 comes from the CANCEL status, which the cancel handlers below
                        // set after the server accepts a cancel, and it shows an information
                        // message rather than an error. Reason 3 comes from a refused cancel
                        // request, which those handlers also set.
                        if (showResult.Get<int>("nReason") == 2)
                        {
                            //登録処理をキャンセルしたので表示する
                            VELDEVAN.Framework.AsyncMessage.ShowInformationMessage(
                            (sender2, e2) =>
                            {
                                // ボタン押下時の処理
                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                        }
                        else if (showResult.Get<int>("nReason") == 3)
                        {
                            //登録処理のキャンセルに失敗したので表示する
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                            (sender2, e2) =>
                            {
                                // ボタン押下時の処理
                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                        }
                        else
                        {
                            // Unmapped statuses show the registration error without the entry
                            // name.
                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                            (sender2, e2) =>
                            {
                                // ボタン押下時の処理
                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                {
                                    callback(false);
                                }
                            }, "jobRes_Resource_Regist_Error");
                        }
                    }
                }
                else
                {
                    // Only here does a successful creation reach the caller with true.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // A client file has already been uploaded, so the import gets only its bare name. A
            // server file goes out inside the merged dictionary through SetJobResourceList, and
            // filename is not used there.
            if (filetype == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // This log takes the name from JobRecListNameProp, while the server path logs the
                // name from the merged dictionary.
                VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_CREATE, JobRecListNameProp);
                // The name and comment come from the dialog properties, not from list, and the
                // template comes from _TemplateName. On this path list is used only for message
                // texts and for updating the item after success.
                VELDEVAN.Services.ServiceLocator.Job.JobResourceListImport(type,
                    VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    JobRecListNameProp,
                    JobRecListCommentProp,
                    filename,
                    _TemplateName,
                    false, // コンフリクト回避？[forceFlg]
                    false, // トナー管理のみ[tonerOnlyFlg]
                    VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (VELDEVAN.PrintService.PropDict result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        // On failure nDetail is the error code handled below. On success it is the
                        // ticket of the running creation.
                        nRet = result.Get<int>("nDetail");

                        if (!bRet)
                        {
                            // The first attempt has cases for -15, -16, -13 and -36. Any other
                            // code shows the general add error.
                            switch (nRet)
                            {
                                // The -15 message receives both the selected resource-set name and
                                // the entry name, in that order.
                                case -15:

                                    // The dialog is closed inside the message handler, so the
                                    // progress window stays up until the user answers.
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                        // ボタン押下時の処理
                                        jobresProgressFactory.AutoClose = true;
                                        // AutoClose is switched on only to close the dialog and
                                        // reset to false once it has closed. The -16 path shows
                                        // this same factory again, and it must start with
                                        // AutoClose false.
                                        jobresProgressFactory.CloseDialog(() =>
                                            {
                                                jobresProgressFactory.AutoClose = false;
                                            });
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                    break;
                                case -16:

                                    // The first progress dialog is closed before the overwrite
                                    // question, so the prompt is not covered.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //+ 既に同名のリソースが登録されています
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageYN(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                            {
                                                // The dialog is opened again on the same factory
                                                // with a new completion, so the forced attempt gets
                                                // its own success or failure handling.
                                                ProgressShow(jobresProgressFactory, (showResult) =>
                                                {
                                                    // This handler repeats the first one but has no
                                                    // branches for reasons 2 and 3, so a cancelled
                                                    // forced import shows the general registration
                                                    // error.
                                                    jobresProgressFactory.AutoClose = true;
                                                    jobresProgressFactory.CloseDialog(() => { });
                                                    if (!showResult.Get<bool>("bResult"))
                                                    {
                                                        if (showResult.Get<int>("nReason") == 36)
                                                        {
                                                            //DISK FULL ERROR

                                                            //容量不足。
                                                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                (sender2, e2) =>
                                                                {
                                                                    // ボタン押下時の処理
                                                                    if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                    {
                                                                        callback(false);
                                                                    }
                                                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                                        }
                                                        else if (showResult.Get<int>("nReason") == 56)
                                                        {
                                                            //ページ数以上使用していないエラー。

                                                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                (sender2, e2) =>
                                                                {
                                                                    // ボタン押下時の処理
                                                                    if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                    {
                                                                        callback(false);
                                                                    }
                                                                }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                                                        }
                                                        else
                                                        {
                                                            VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                                                            (sender2, e2) =>
                                                            {
                                                                // ボタン押下時の処理
                                                                if (e2.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                {
                                                                    callback(false);
                                                                }
                                                            }, "jobRes_Resource_Regist_Error");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        callback(showResult.Get<bool>("bResult"));
                                                    }
                                                });

                                                // The only change from the first import is the first
                                                // flag, now true. Name, comment, file and template
                                                // are sent again unchanged.
                                                VELDEVAN.Services.ServiceLocator.Job.JobResourceListImport(type,
                                                    VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                    JobRecListNameProp,
                                                    JobRecListCommentProp,
                                                    filename,
                                                    _TemplateName,
                                                    true,
                                                    false,
                                                    VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (VELDEVAN.PrintService.PropDict force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                // Failures of the forced import use the edit message
                                                                // keys, while the first attempt uses the add keys.
                                                                case -15:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                    break;
                                                                // -19 and -29 have cases only on the forced attempt.
                                                                // On the first attempt they fall to the general add
                                                                // error.
                                                                case -19:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    //変更不可
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -29:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    //使用中で変更不可
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                // -13 and -36, which the first attempt handles
                                                                // separately, arrive here on the forced attempt and
                                                                // show the general edit error.
                                                                default:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                                                                    (sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // On success, nDetail is the ticket of the running
                                                            // creation, not an error code, and it is stored so
                                                            // progress and cancel can refer to it.
                                                            jobresProgressFactory.TicketId = (uint)nRet;

                                                            // The user may have pressed cancel before the ticket
                                                            // existed. The cancel is sent now, and the dialog is
                                                            // told whether it worked, which then ends
                                                            // ProgressShow with reason 2 or 3.
                                                            if (jobresProgressFactory.Canceled)
                                                            {
                                                                var c_args = new VELDEVAN.PrintService.PropDict();
                                                                c_args.Add<uint>("IotId", _iotId);
                                                                c_args.Add<uint>("TicketId", (uint)nRet);
                                                                VELDEVAN.Services.ServiceLocator.Job.CancelCreateJobResource(type,
                                                                    c_args,
                                                                    (cancelRes) =>
                                                                    {
                                                                        if (cancelRes == VELDEVAN.PrintService.ResourceResult.OK)
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                        }
                                                                        else
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                        }
                                                    }
                                                );
                                            }
                                            else
                                            {
                                                // Declining the overwrite closes the second progress
                                                // dialog's predecessor state and completes with
                                                // false without retrying.
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });
                                                callback(false);
                                            }
                                        }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                    break;
                                // -13 shows the maximum-entry message and offers no retry. OK
                                // completes with the failed result.
                                case -13:

                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //- 登録数が最大です。
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                // This -36 comes from the import reply, while reason 36 comes from
                                // the progress dialog. Both show the same disk-full message.
                                case -36:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //容量不足。
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                default:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //登録失敗。
                                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            // Same ticket handling as the forced import. The first successful
                            // import also leaves callback to ProgressShow.
                            jobresProgressFactory.TicketId = (uint)nRet;

                            if (jobresProgressFactory.Canceled)
                            {
                                var c_args = new VELDEVAN.PrintService.PropDict();
                                c_args.Add<uint>("IotId", _iotId);
                                c_args.Add<uint>("TicketId", (uint)nRet);
                                VELDEVAN.Services.ServiceLocator.Job.CancelCreateJobResource(type,
                                    c_args,
                                    (cancelRes) =>
                                    {
                                        if (cancelRes == VELDEVAN.PrintService.ResourceResult.OK)
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                        }
                                        else
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                        }
                                    }
                                );
                            }

                            //新規ジョブリソースの作成
                            _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");

                            // The item takes the merged dictionary's values even though the
                            // request sent the property values. The list is not refreshed here,
                            // because Apply refreshes it after callback runs.
                            _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");

                            // SpecialTonerFileName holds the full selected path, not the bare name
                            // that was uploaded.
                            _SpTonerItem.SpecialTonerFileName = list.Get<string>("SpecialTonerFileName");
                            _SpTonerItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");

                            //選択リボンに表示する。
                            _model.orgSelItem = _SpTonerItem;
                        }
                    }
                    );
            }
            else
            {
                VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_CREATE, list.Get<string>("JobRecListName"));
                // The whole merged dictionary is sent, so the full file path and the template name
                // set in Apply travel under their keys along with the name and comment.
                VELDEVAN.Services.ServiceLocator.Job.SetJobResourceList(type,
                    VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    list,
                    false, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        if (!bRet)
                        {
                            // For registrations from the server, the name loses a trailing
                            // extension before any error message. For example, "Gold.tnr" becomes
                            // "Gold". The shortened name is also what a forced retry sends.
                            nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                            if (nPos > 0)
                            {
                                list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                            }
                            // The cases match the import path: -15, -16, -13 and -36. Every other
                            // code shows the general add error.
                            switch (nRet)
                            {
                                case -15:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                    break;
                                // Unlike the import path, the first progress dialog stays open
                                // during the overwrite question and the forced registration. No
                                // second ProgressShow is started.
                                case -16:
                                    //+ リソースを上書きしてもよろしいですか。
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageYN(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.Yes)
                                            {
                                                // The retry's log line uses the shortened name,
                                                // because the dictionary was changed before this
                                                // switch.
                                                VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.JOB_SPT_CREATE, list.Get<string>("JobRecListName"));

                                                // The same dictionary object is sent again with the
                                                // force flag set to true, so it carries the
                                                // shortened name.
                                                VELDEVAN.Services.ServiceLocator.Job.SetJobResourceList(type,
                                                    VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                    list,
                                                    true, VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            switch (nRet)
                                                            {
                                                                // Failures of the forced registration use the edit
                                                                // message keys, as on the import path.
                                                                case -15:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -19:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    //変更不可
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                case -29:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    //使用中で変更不可
                                                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                                default:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                                                                    (sender_force, e_force) =>
                                                                    {
                                                                        if (e_force.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                                                        {
                                                                            callback(bRet);
                                                                        }
                                                                    }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The forced registration's ticket replaces the
                                                            // first one on the shared factory, whose dialog has
                                                            // stayed open since the first request.
                                                            jobresProgressFactory.TicketId = (uint)nRet;

                                                            if (jobresProgressFactory.Canceled)
                                                            {
                                                                var c_args = new VELDEVAN.PrintService.PropDict();
                                                                c_args.Add<uint>("IotId", _iotId);
                                                                c_args.Add<uint>("TicketId", (uint)nRet);
                                                                VELDEVAN.Services.ServiceLocator.Job.CancelCreateJobResource(type,
                                                                    c_args,
                                                                    (cancelRes) =>
                                                                    {
                                                                        if (cancelRes == VELDEVAN.PrintService.ResourceResult.OK)
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                        }
                                                                        else
                                                                        {
                                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                        }
                                                                    }
                                                                );
                                                            }
                                                            // Only the forced registration refreshes the list
                                                            // here. The file and template fields on the item are
                                                            // not updated in this path.
                                                            _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");

                                                            _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");


                                                            //選択リボンに表示する。
                                                            _model.orgSelItem = _SpTonerItem;

                                                            // This refresh runs as soon as the ticket arrives.
                                                            // Apply refreshes again with the entered name after
                                                            // the progress dialog reports.
                                                            _model.JobResourceListRefresh();
                                                        }
                                                    }
                                                );
                                            }
                                            else
                                            {
                                                jobresProgressFactory.AutoClose = true;
                                                jobresProgressFactory.CloseDialog(() =>
                                                {
                                                    jobresProgressFactory.AutoClose = false;
                                                });
                                                callback(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                    break;
                                case -13:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //- 登録数が最大です。
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                case -36:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    //容量不足。
                                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                                default:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    // + リソースの作成に失敗しました。
                                    VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            // ボタン押下時の処理
                                            if (e.result == VELDEVAN.Framework.AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            // On success, nDetail is the creation ticket. It is stored for
                            // progress tracking and for a cancel pressed earlier.
                            jobresProgressFactory.TicketId = (uint)nRet;

                            if (jobresProgressFactory.Canceled)
                            {
                                var c_args = new VELDEVAN.PrintService.PropDict();
                                c_args.Add<uint>("IotId", _iotId);
                                c_args.Add<uint>("TicketId", (uint)nRet);
                                VELDEVAN.Services.ServiceLocator.Job.CancelCreateJobResource(type,
                                    c_args,
                                    (cancelRes) =>
                                    {
                                        if (cancelRes == VELDEVAN.PrintService.ResourceResult.OK)
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                        }
                                        else
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                        }
                                    }
                                );
                            }
                            //新規ジョブリソースの作成
                            _SpTonerItem.JobRecListName = list.Get<string>("JobRecListName");

                            _SpTonerItem.JobRecListComment = list.Get<string>("JobRecListComment");

                            // Only the first successful registration copies the file and the
                            // template into the item. The list refresh is left to Apply.
                            _SpTonerItem.SpecialTonerFileName = list.Get<string>("SpecialTonerFileName");
                            _SpTonerItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");

                            //選択リボンに表示する。
                            _model.orgSelItem = _SpTonerItem;

                        }
                    }
                );
            }
        }

        /// <summary>
        /// 入力値チェック処理
        /// </summary>
        /// <param name="CheckDict"></param>
        /// <returns></returns>
        private int DataCheck(VELDEVAN.PrintService.PropDict CheckDict)
        {
            // A nonzero return is a message code for viewMessage: 7082 for a missing file, then
            // 7083 for a missing template.
            int nRet = 0;

            //新規の場合
            if (_IsNew)
            {
                // An empty string means no file was chosen. Apply stores "" when SelectedFilePath
                // is null.
                if (CheckDict.Get<string>("SpecialTonerFileName") == "")
                {
                    // The file is checked first. With neither file nor template chosen, only the
                    // 7082 message appears, and 7083 shows up on the next Apply once a file is
                    // chosen.
                    nRet = 7082;
                    return nRet;
                }
                if (CheckDict.Get<string>("PrtOptTemplateName") == "")
                {
                    nRet = 7083;
                    return nRet;
                }
            }
            // An existing entry always passes with 0, because only the create path is checked
            // here.
            return nRet;
        }

        /// <summary>
        /// ワーニング表示
        /// </summary>
        /// <param name="code"></param>
        private bool viewMessage(int code)
        {
            // Always returned false. The message callbacks only read the pressed button and change
            // nothing, so Apply's flow does not depend on the answer.
            bool bRet = false;

            // A code without a case shows nothing and still returns false.
            switch (code)
            {
                // The 7081 message takes the item's current name as its argument.
                case 7081://ジョブリソースNAME_未入力
                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                        (sender, e) =>
                        {
                            // ボタン押下時の処理
                            var result_message = e.result;
                        }, "jobRes_ResourceName_Empty", _SpTonerItem.JobRecListName);
                    break;
                case 7082://ジョブリソースファイル_未選択
                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                        (sender, e) =>
                        {
                            // ボタン押下時の処理
                            var result_message = e.result;
                        }, "jobRes_SpecialToner_NotSelect");
                    break;
                case 7083://テンプレートパス_未選択
                    VELDEVAN.Framework.AsyncMessage.ShowWarningMessageOK(
                        (sender, e) =>
                        {
                            // ボタン押下時の処理
                            var result_message = e.result;
                        }, "jobRes_SpecialToner_Template_NotSelect");
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// Shows the progress dialog and turns its final status into a dictionary with bResult and
        /// nReason. It is called again for each retry on the same factory.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<VELDEVAN.PrintService.PropDict> completed)
        {
            // The string argument from the dialog is not used. Only the status value is mapped.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                var ret = new VELDEVAN.PrintService.PropDict();

                // nReason equals the status value for every status mapped here. Only END counts as
                // success, and every unlisted status, including RUN and ERROR, becomes 4.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        ret.Add<bool>("bResult", true);
                        ret.Add<int>("nReason", 0);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 2);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 3);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 36);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 56);
                        break;
                    default:
                        ret.Add<bool>("bResult", false);
                        ret.Add<int>("nReason", 4);
                        break;
                }

                // completed runs once for each ShowDialog result. The -16 import retry shows the
                // dialog again and supplies a new completed.
                completed(ret);
            });
        }

        /// <summary>
        /// These values must match the statuses the progress factory reports. ProgressShow casts
        /// the raw result to this type and forwards them as nReason.
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            /// <summary>
            /// The import and registration replies report disk full as -36 through nDetail. That is
            /// handled separately in SaveResource, not through this status.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
        }

    }
}
