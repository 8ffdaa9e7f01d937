/*
 * Adds a watermark resource entry to the selected resource set, or edits an existing one, from a
 * dialog. The constructor treats a null item as a new entry, creates a blank item for it and loads
 * the template names. The constructor and Load seed the original-value dictionary that the base
 * Get and Set accessors work against. Apply saves the chosen file location to the settings, checks
 * the combined values and asks the model to validate the name. For a new entry it may upload a
 * client file before calling SaveResource, and for an existing entry it sends an edit request.
 * SaveResource shows a progress dialog through ProgressShow while an import or set request runs,
 * duplicate and in-use results can be retried with a force flag, and outcomes are reported through
 * callbacks rather than return values.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 透かし編集ダイアログモデル。
    /// </summary>
    public class WatermarkPropEditModel : PropsDialogModel
    {
        // メンバ
        private WatermarkItemModel _waterItem;
        /// <summary>
        /// List model shared with the list view: it supplies jobRecList, name validation, the list
        /// refresh and the selected row (JobRscListSelect), and it receives orgSelItem after a
        /// successful save.
        /// </summary>
        private WatermarkModel _model;
        /// <summary>
        /// Reassigned in the constructor to the model's jobRecList, so from then on it refers to
        /// the model's own collection; the empty collection created here exists only until that
        /// assignment.
        /// </summary>
        private ObservableCollection<WatermarkItemModel> WatermarkListSrc = new ObservableCollection<WatermarkItemModel>();
        /// <summary>
        /// Template names, filled once in the constructor from QueueInfo.Current.Templates in the
        /// order given there, duplicates included; exposed read-only through TemplateAll.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// True only when the constructor received a null item. It makes Apply register a new
        /// resource instead of editing one, and it turns on the file and template checks in
        /// DataCheck.
        /// </summary>
        private bool _IsNew;
        /// <summary>
        /// Resource set name captured at construction and used only for the new-item thumbnail;
        /// every service call below reads SelectedResourceSet again at the time of the call.
        /// </summary>
        private string _resSetName = "";
        /// <summary>
        /// Fixed at 1. It is passed to the progress factory and, as "IotId", to every
        /// CancelCreateJobResource request together with the ticket id.
        /// </summary>
        private uint _iotId = 1;
        // 進捗ダイアログの処理状態
        private enum PROGRESS_STATUS
        {
            /// <summary>処理正常完了。</summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            /// <summary>処理開始。</summary>
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            /// <summary>キャンセル。</summary>
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            /// <summary>キャンセル処理失敗。</summary>
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            /// <summary>処理異常終了。</summary>
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            /// <summary>Disk full error(Local)</summary>
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            /// <summary>No page error</summary>
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
        }
        // 透かしのリソース種別
        private const int RES_TYPE_WATERMARK = 6;
        // ジョブリソース処理の詳細コード
        private const int RSC_RESULT_DISK_FULL = -36;
        /// <summary>
        /// These detail codes are compared with the "nDetail" value of import, set and edit results
        /// when "bResult" is false. Each switch below handles only some of them, and an unlisted
        /// code falls to its default branch, which shows a generic error.
        /// </summary>
        private const int RSC_RESULT_RSCSET_NOT_EXIST = -15;
        private const int RSC_RESULT_ENTRY_ALREADY = -16;
        private const int RSC_RESULT_MAX_ENTRY = -13;
        private const int RSC_RESULT_RSC_USING = -29;
        private const int RSC_RESULT_MODIFY_NG = -19;
        private const int RSC_RESULT_LOCKED = -42;
        /// <summary>
        /// Template chosen in the dialog, bound through TemplateName. For new entries Apply copies
        /// it into "PrtOptTemplateName", and the client import passes it directly. An empty string
        /// counts as no selection and makes DataCheck return 7083.
        /// </summary>
        private string _TemplateName = "";
        /// <summary>
        /// Starts at -1; it is only stored and returned by TemplateIndex, with no other use in this
        /// class.
        /// </summary>
        private int _TemplateIndex = -1;
        /// <summary>
        /// Thumbnail shown in the dialog: for a new entry WatermarkItemInit creates it from the
        /// watermark resource type, _resSetName and 1; for an existing entry it is the item's own
        /// bitmap view model.
        /// </summary>
        private ResThumbImageViewModel _Watermark_ThumbNail;
        /// <summary>
        /// WatermarkPropEditModelのコンストラクタ。
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public WatermarkPropEditModel(WatermarkItemModel item,WatermarkModel model)
        {
            // A null item marks a new registration; WatermarkItemInit replaces it with a blank
            // item below.
            this._waterItem = item;
            this._model = model;
            // The set name has to be captured before WatermarkItemInit runs, because the new-item
            // thumbnail is built from it.
            this._resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // 透かし一覧のアイテムリスト参照を取得。
            WatermarkListSrc = _model.jobRecList;
            // After this block _waterItem is never null, which the read-only properties and Apply
            // rely on when they dereference it.
            if (_waterItem == null)
            {   // 新規登録の場合。
                WatermarkItemInit();
            }

            // An existing item supplies its own thumbnail; a new item already received one in
            // WatermarkItemInit.
            if (!_IsNew)
            {
                this._Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;
            }

            // テンプレートリスト取得。
            foreach (var _Template in QueueInfo.Current.Templates)
            {
                // Only the names are kept; Apply and SaveResource identify the template by this
                // string, not by an index.
                _TemplateAll.Add(_Template.Name);
            }

            // The model turns the item, blank or existing, into the dictionary handed to the base
            // as the original values, and the edit dictionary is then emptied so no change is
            // pending when the dialog opens.
            this.SetOriginalDict(_model.ChangeListItem(_waterItem));
            this._modifiedDict = new PropDict();
        }

        /// <summary>
        /// Sets up a new entry: marks _IsNew, creates a blank item with an empty name, comment and
        /// suffix, builds its thumbnail, and stores an original dictionary with the four keys that
        /// Apply and DataCheck read, all empty.
        /// </summary>
        private void WatermarkItemInit()
        {
            if (_waterItem == null)
            {
                _IsNew = true;
                // The item is built from an empty dictionary, and its text fields are then set to
                // empty strings one by one.
                _waterItem = new WatermarkItemModel(new PropDict());
                _waterItem.JobRecListName = string.Empty;
                _waterItem.JobRecListComment = "";
                _waterItem.WatermarkFileSufix = "";
                // The last argument, 1, is passed through to the thumbnail view model as it
                // stands.
                _Watermark_ThumbNail = new ResThumbImageViewModel(RES_TYPE_WATERMARK, _resSetName, 1);

                // These four keys are the ones Get and Set use later; "WatermarkFileName" and
                // "PrtOptTemplateName" start empty so that DataCheck rejects them until Apply
                // fills them in.
                PropDict props = new PropDict();
                props.Add("JobRecListName", _waterItem.JobRecListName);
                props.Add("JobRecListComment", _waterItem.JobRecListComment);
                props.Add("WatermarkFileName", "");
                props.Add("PrtOptTemplateName", "");
                // _originalDict is assigned here directly, and the constructor then passes the
                // model's dictionary for the item to SetOriginalDict.
                this._originalDict = props;
                this._modifiedDict = new PropDict();
            }
            else
            {
                // Keeps the item's existing thumbnail when an item is already present.
                _Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;
            }
        }

        /// <summary>
        /// Name entered in the dialog, read and written under the "JobRecListName" key through the
        /// base Get and Set. SaveResource reads it for the progress label, the console log and the
        /// client import name.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return Get<string>("JobRecListName"); }
            set { Set("JobRecListName", value); }
        }

        /// <summary>
        /// Comment entered in the dialog, under the "JobRecListComment" key; SaveResource passes it
        /// to the client import.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return Get<string>("JobRecListComment"); }
            set { Set("JobRecListComment", value); }
        }

        /// <summary>
        /// Shown as information only: the setter discards any value, and the getter always reads
        /// the item's WatermarkInfo.
        /// </summary>
        public string JobName
        {
            get { return _waterItem.WatermarkInfo.WatermarkJobName; }
            set { }
        }

        /// <summary>
        /// Paper size read from the item's WatermarkInfo; assigning a value has no effect.
        /// </summary>
        public uint PaperSize
        {
            get { return _waterItem.WatermarkInfo.WatermarkPaperSize; }
            set { }
        }

        /// <summary>
        /// Colour type read from the item; assigning a value has no effect.
        /// </summary>
        public uint ColorType
        {
            get { return _waterItem.WatermarkColorTypeValue; }
            set { }
        }

        /// <summary>
        /// Plain get and set over _Watermark_ThumbNail with no change notification.
        /// </summary>
        public ResThumbImageViewModel Watermark_ThumbNail
        {
            get { return _Watermark_ThumbNail; }
            set { _Watermark_ThumbNail = value; }
        }

        /// <summary>
        /// Set from outside this class. For a new entry Apply reads SourceType, the selected
        /// folder, the selected path and the selected file item without a null check, so it must be
        /// assigned before Apply runs when _IsNew is true.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// The setter ignores assignments, so bindings always see the collection filled in the
        /// constructor.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get => _TemplateAll;
            set { }
        }

        /// <summary>
        /// Stores the chosen template name; it raises no change notification of its own.
        /// </summary>
        public string TemplateName
        {
            get => _TemplateName;
            set { _TemplateName = value; }
        }

        /// <summary>
        /// Stored only; no other code in this class reads it.
        /// </summary>
        public int TemplateIndex
        {
            get => _TemplateIndex;
            set { _TemplateIndex = value; }
        }

        /// <summary>
        /// プロパティを読み込みます。
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Rebuilds the original values from the item's current name and comment, with the file
            // name and template empty, so edits that were never applied are dropped.
            PropDict props = new PropDict();
            props.Add("JobRecListName", _waterItem.JobRecListName);
            props.Add("JobRecListComment", _waterItem.JobRecListComment);
            // As in WatermarkItemInit, the file and template keys are reset to empty, and for a
            // new entry Apply fills them in again.
            props.Add("WatermarkFileName", "");
            props.Add("PrtOptTemplateName", "");
            this._originalDict = props;
            this._modifiedDict = new PropDict();

            // Load does no I/O and always reports success at once.
            completed(true);
        }

        /// <summary>
        /// 適用を実行します。
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Apply writes the chosen file and template into the edit dictionary for new entries,
            // validates the merged values, and then either registers a new watermark or edits an
            // existing one. Every path ends in a completed call.
            bool bRet = true;
            PropDict CheckDict;
            // Every service call made from Apply and SaveResource uses the watermark resource
            // type.
            int type = RES_TYPE_WATERMARK;
            int nRet = 0;
            // nPos is reused for several dot positions and is captured by callbacks that may run
            // later, so each use sets it again before reading it.
            int nPos = 0;

            // The file and template fields exist only for new entries; an edit changes only the
            // name and comment.
            if (_IsNew)
            {
                // The source kind and the folder are written to AppSettings before validation, so
                // they are saved even if Apply fails afterwards; the folder setting is left
                // unchanged when no folder item is selected.
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.WatermarkSource = "Client";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.WatermarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                else
                {
                    AppSettings.Current.WatermarkSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.WatermarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }

                if (FileSelection.SelectedFilePath != null)
                {
                    // The full selected path is stored as the file name, and the suffix is taken
                    // from it below.
                    this.Set("WatermarkFileName", FileSelection.SelectedFilePath);
                    // Example: "C:\img\logo.tif" gives the last dot at 11, so the suffix becomes
                    // ".tif". With no dot (-1), or with a dot only at position 0, the suffix is
                    // left as it was.
                    nPos = this.Get<string>("WatermarkFileName").LastIndexOf(".");
                    if (nPos > 0)
                    {
                        _waterItem.WatermarkFileSufix = this.Get<string>("WatermarkFileName").Substring(nPos);
                    }
                }
                else
                {
                    // No path means an empty file name, which DataCheck turns into code 7082.
                    this.Set("WatermarkFileName", "");
                }

                // Copies the chosen template into the edit dictionary so DataCheck and the server
                // path see it.
                this.Set("PrtOptTemplateName", _TemplateName);
            }

            // The check dictionary merges the original values first and the edits second;
            // DataCheck, validation and every request below read this combined dictionary.
            CheckDict = new PropDict();
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);
            // DataCheck returns 0 for existing entries, so only a new entry can fail here.
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                // viewMessage returns false for every code, so a failed check always ends with
                // completed(false) below while the warning is still shown asynchronously.
                bRet = viewMessage(nRet);
            }

            // エラーがなければ登録。
            if (bRet)
            {
                // The model validates the combined name and comment, using its JobRecListCall; a
                // false result ends Apply with completed(false).
                _model.ValidateJobResource(CheckDict.Get<string>("JobRecListName"), CheckDict.Get<string>("JobRecListComment"), _model.JobRecListCall, (result_data) =>
                {
                    if (result_data)
                    {
                        // list is the same object as CheckDict, not a copy, so any name change
                        // made through list later is also seen through CheckDict and list_dist.
                        PropDict list = CheckDict;

                        if (_IsNew)
                        {
                            // Registration needs a selected file item; without one Apply reports
                            // false and shows no message.
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // A client file is read from the local disk and uploaded
                                    // before the resource is created from it.
                                    FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                    // Limit is uint.MaxValue bytes (4,294,967,295). It applies
                                    // only when the service is not on the loopback, so, for
                                    // example, a 5 GB file is refused for a remote service but not
                                    // for a local one.
                                    if (!ServiceBase.IsLoopback && (fi.Length > 4294967295 && FileSelection.SourceType == FileSelectionSourceType.Client))
                                    {
                                        AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                        completed(false);
                                        return;
                                    }

                                    // Declared outside the try so the upload callback can dispose
                                    // the stream once the upload finishes.
                                    FileStream fs = null;
                                    string dirPath;
                                    try
                                    {
                                        fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                        // Upload folder keyed by this client's unique id; the same
                                        // path is used for the upload and for RemoveTempFolder
                                        // afterwards.
                                        dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";
                                        // The upload target is the folder plus the bare file name,
                                        // which is the name SaveResource later passes to the
                                        // import; the progress callback is left empty.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (percent, curr, total) =>
                                        {
                                        }, (result_upload) =>
                                        {
                                            // The stream is disposed as soon as the upload reports
                                            // back, before the result is checked.
                                            fs.Dispose();
                                            // Only a successful upload goes on to create the
                                            // resource from the uploaded file.
                                            if (result_upload == ServiceResult.OK)
                                            {
                                                // 透かしフォルダへコピー。
                                                SaveResource(type, list, FileSelection.SourceType, fi.Name, (saveResult) =>
                                                {
                                                    // The list is refreshed with the new name before
                                                    // completed is reported; the temp folder is removed
                                                    // afterwards, and its result is ignored.
                                                    _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName")); // 一覧を更新。
                                                    completed(saveResult);

                                                    // クライアント一時フォルダをクリアするためにCallする
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                    {
                                                        // nop
                                                    });
                                                });
                                            }
                                            else
                                            {
                                                // Upload failure: an add error is shown, and once it
                                                // is acknowledged with OK the call reports true and
                                                // clears the upload folder.
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = true;
                                                        completed(bRet);

                                                        // クライアント一時フォルダをクリアするためにCallする
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, (removeResult) =>
                                                        {
                                                            // nop
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                            }
                                        });
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Opening the local file without access rights shows a
                                        // warning with the full path; completed(true) is called
                                        // only when the warning returns OK.
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception e)
                                    {
                                        // Any other exception while opening or starting the upload
                                        // is logged with its stack trace before a general warning
                                        // is shown.
                                        Logger.Error(e.StackTrace);
                                        AsyncMessage.ShowWarningMessageOK((sender, ex) =>
                                        {
                                            if (ex.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    // サーバリソースより読み込みたい場合
                                    SaveResource(type, list, FileSelection.SourceType, null, (saveResult) =>
                                    {
                                        // For a server-side source nothing is uploaded: the file
                                        // name is null, and SaveResource sends the whole
                                        // dictionary, including the server path, through
                                        // SetJobResourceList.
                                        _model.JobResourceListRefresh(CheckDict.Get<string>("JobRecListName")); // 一覧を更新。
                                        completed(saveResult);
                                    });
                                }
                            }
                            else
                            {
                                // No selected file item: the registration stops with a false
                                // result.
                                completed(false);
                            }
                        }
                        else
                        {
                            // The edit request receives the original values as the source and the
                            // combined values as the destination.
                            PropDict list_src;
                            PropDict list_dist;
                            bool bNameChange = false;

                            list_src = _originalDict;
                            list_dist = CheckDict;

                            // String.Equals is an ordinal, case-sensitive comparison, so
                            // bNameChange is true only when the two names match exactly: "logo"
                            // against "logo" gives true, and "logo" against "Logo" gives false.
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                bNameChange = true;
                            }

                            // A console log entry is written before the request and again before
                            // each forced retry below.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkEdit, _waterItem.JobRecListName);
                            // The service reports "bResult" and "nDetail"; on failure nDetail
                            // picks the message shown below.
                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bNameChange, SystemConfiguration.Current.ClientUniqueID, (result) =>
                            {
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                if (!bRet)
                                {
                                    // On failure the extension is removed from the destination
                                    // name: "logo.tif" has its dot at 4 and becomes "logo", while
                                    // ".tif" (dot at 0) and "logo" (no dot) stay unchanged. Since
                                    // list and list_dist are one object, forced retries send the
                                    // shortened name.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }

                                    // Each branch shows a message and calls completed only when
                                    // the user answers OK or Yes.
                                    switch (nRet)
                                    {
                                        // A locked resource is not retried; completed(false)
                                        // follows the OK.
                                        case RSC_RESULT_LOCKED:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            break;

                                        // On Yes the edit is sent again with the name-change
                                        // argument set to true, which is the forced attempt; on No
                                        // it ends with false.
                                        case RSC_RESULT_RSC_USING:
                                            // 使用中の場合、強制修正を試みる。
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkEdit, _waterItem.JobRecListName);
                                                    // The forced retry reuses list_src and list_dist, so
                                                    // the destination name is the one shortened above.
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            // Locked on the forced retry: same warning as the
                                                            // first lock case.
                                                            if (nRet == RSC_RESULT_LOCKED)
                                                            {
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // Before reporting failure, the selected list row
                                                                        // gets its original name and comment back, so the
                                                                        // list does not show the rejected values.
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Forced edit succeeded: the item takes the combined
                                                            // name and comment, becomes the model's orgSelItem,
                                                            // and the list is refreshed.
                                                            _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _model.orgSelItem = _waterItem;
                                                            _model.JobResourceListRefresh();
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // The user declined the forced edit; bRet is still
                                                    // false here.
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                            break;

                                        // Edit refused by the service; the message names the
                                        // destination name, not the original one.
                                        case RSC_RESULT_MODIFY_NG:
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                            break;

                                        // Duplicate name: on Yes the edit is retried with the
                                        // force argument, as in the in-use case.
                                        case RSC_RESULT_ENTRY_ALREADY:
                                            // 重複の場合、強制修正を試みる。
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkEdit, _waterItem.JobRecListName);
                                                    ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            if (nRet == RSC_RESULT_LOCKED)
                                                            {
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        // This failure path reports true to completed after
                                                                        // restoring the row, unlike the other error paths,
                                                                        // which report false.
                                                                        bRet = true;
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        // The restored name also has its extension removed,
                                                                        // the same way: "logo.tif" becomes "logo".
                                                                        nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Forced edit succeeded; unlike the in-use branch,
                                                            // orgSelItem is not set here before the refresh.
                                                            _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            _model.JobResourceListRefresh();
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    // The user declined overwriting the duplicate.
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                            break;

                                        default:
                                            // Any other detail code: the selected row gets its
                                            // original name (without extension) and comment back,
                                            // and completed(false) follows.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                    nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                    if (nPos > 0)
                                                    {
                                                        _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                    }
                                                    _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // The first edit attempt succeeded: the item and the model's
                                    // selection are updated, and the list is refreshed with no
                                    // name argument.
                                    _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                    _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                    _model.orgSelItem = _waterItem;
                                    _model.JobResourceListRefresh();
                                    completed(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        // Model validation rejected the name or comment.
                        completed(false);
                    }
                });
            }
            else
            {
                // Reached when DataCheck failed; the warning from viewMessage may still be on
                // screen.
                completed(false);
            }
        }

        /// <summary>
        /// 透かし登録処理。
        /// </summary>
        /// <param name="callback"></param>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // The factory is shared by the progress handler and the request callbacks, which close
            // its dialog, set its ticket id and report cancel results to it.
            JobResourceProgressFactory jobresProgressFactory;
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;

            // The progress label uses the current name from JobRecListNameProp, read now; the last
            // two arguments, 1 and false, are passed through as they stand.
            jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1, false);
            // ProgressShow turns the dialog's final status into a dictionary. This handler is the
            // only place a successful registration calls callback(true), since the request
            // callbacks below do not call it on success.
            ProgressShow(jobresProgressFactory, (showResult) =>
            {
                // The dialog is closed first, whatever the status, and the message is chosen
                // afterwards.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() =>
                {
                });

                // Each failure reason shows its own message and reports false, but only once the
                // message is acknowledged with OK.
                if (showResult.Get<bool>("bResult") == false)
                {
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_NoPage_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL) // キャンセルの場合、失敗させない。
                    {
                        AsyncMessage.ShowInformationMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // Success path; bResult is true here.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            // A client file was uploaded and is imported by its file name; a server file is
            // registered with the dictionary instead.
            if (filetype == FileSelectionSourceType.Client)
            {
                // Logged with the dialog's current name before the import request.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkAdd, JobRecListNameProp);
                // The two flags after the template name start as false; the forced retry below
                // sets the first one to true.
                ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, false, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    // On failure the progress dialog is closed here, because the status handler
                    // above would otherwise keep waiting for a final state.
                    if (!bRet)
                    {
                        switch (nRet)
                        {
                            // AutoClose is set true so that CloseDialog closes the dialog, then
                            // reset to false in its completion callback; every error branch below
                            // repeats this pattern.
                            case RSC_RESULT_DISK_FULL:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            // Here the dialog is closed inside the message handler, that is once
                            // the user has answered, and not before the message is shown.
                            case RSC_RESULT_RSCSET_NOT_EXIST:
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                break;

                            // Duplicate on import: Yes repeats the import with the first flag
                            // true; No closes the dialog and reports false.
                            case RSC_RESULT_ENTRY_ALREADY:
                                // 取り込む場合は、強制的に取り込めるようにする
                                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, true, false, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (!bRet)
                                            {
                                                switch (nRet)
                                                {
                                                    // The forced import can still fail; each code closes
                                                    // the dialog and reports false after OK.
                                                    case RSC_RESULT_MODIFY_NG:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;

                                                    // In use on the forced import reports false after
                                                    // OK.
                                                    case RSC_RESULT_RSC_USING:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;

                                                    // The resource set vanished between the attempts;
                                                    // the message names both the set and the entry.
                                                    case RSC_RESULT_RSCSET_NOT_EXIST:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;

                                                    // Unlisted detail codes after the forced import fall
                                                    // back to the generic edit error.
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;

                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // On success nDetail carries the ticket; for example
                                                // an nRet of 12 gives TicketId 12, which a later
                                                // cancel request needs.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                // If the user cancelled before the ticket was known,
                                                // a cancel request is sent now, and the factory
                                                // receives either the cancel or the cancel-failed
                                                // status; these are the statuses ProgressShow maps
                                                // to their own messages.
                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    PropDict cancel = new PropDict();
                                                    cancel.Add("IotId", _iotId);
                                                    cancel.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, cancel, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.OK)
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // Declining the overwrite closes the dialog and reports
                                        // false at once, with no further message.
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                break;

                            // The resource set has no room for another entry.
                            case RSC_RESULT_MAX_ENTRY:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            // Unlisted detail codes on the first import show the generic add
                            // error.
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // First import succeeded; the ticket handling is the same as for the
                        // forced retry above.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        if (jobresProgressFactory.Canceled)
                        {
                            PropDict cancel = new PropDict();
                            cancel.Add("IotId", _iotId);
                            cancel.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, cancel, (cancelRes) =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                        // The item takes the values from the combined dictionary, including the
                        // full selected path as its file name, and becomes the model's selection;
                        // callback is left to the progress handler.
                        _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                        _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                        _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                        _model.orgSelItem = _waterItem;
                    }
                });
            }
            else
            {
                // Server path: the whole combined dictionary, with the file path and template,
                // goes to SetJobResourceList with the force flag false.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkAdd, list.Get<string>("JobRecListName"));
                ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // On failure the extension is removed from the name in the dictionary
                        // before any message: "logo.tif" becomes "logo". The dictionary is Apply's
                        // CheckDict, so the forced retry sends the shortened name.
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }

                        switch (nRet)
                        {
                            // The selected resource set no longer exists; the message names the
                            // set and the entry.
                            case RSC_RESULT_RSCSET_NOT_EXIST:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                break;

                            // Duplicate: on Yes the set request is sent again with the force flag
                            // true; on No the dialog closes and false is reported.
                            case RSC_RESULT_ENTRY_ALREADY:
                                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.RscWatermarkAdd, list.Get<string>("JobRecListName"));
                                        ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");

                                            if (!bRet)
                                            {
                                                switch (nRet)
                                                {
                                                    // Each failure of the forced set closes the dialog
                                                    // before showing its message.
                                                    case RSC_RESULT_MODIFY_NG:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;

                                                    // Unlike the other branches, in-use after the forced
                                                    // set reports true once OK is pressed.
                                                    case RSC_RESULT_RSC_USING:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                bRet = true;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;

                                                    // The set vanished before the forced set; the
                                                    // edit-form message is used here.
                                                    case RSC_RESULT_RSCSET_NOT_EXIST:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;

                                                    // Unlisted codes after the forced set fall back to
                                                    // the generic edit error.
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // The forced set succeeded; the ticket is recorded
                                                // and a pending cancel is sent, as on the first
                                                // attempt.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    PropDict cancel = new PropDict();
                                                    cancel.Add("IotId", _iotId);
                                                    cancel.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, cancel, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.OK)
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }
                                                // The item is updated from the dictionary, but
                                                // orgSelItem is not set on this forced path.
                                                _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                                                _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                                                _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // Declining the overwrite closes the dialog and reports
                                        // false without a further message.
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() =>
                                        {
                                            jobresProgressFactory.AutoClose = false;
                                        });
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                break;

                            // The resource set has reached its entry limit.
                            case RSC_RESULT_MAX_ENTRY:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            // The server reported a full disk while registering.
                            case RSC_RESULT_DISK_FULL:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            // Unlisted codes on the first set show the generic add error.
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() =>
                                {
                                    jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // First set succeeded: record the ticket, send a cancel if one is pending,
                        // then update the item.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        if (jobresProgressFactory.Canceled)
                        {
                            PropDict cancel = new PropDict();
                            cancel.Add("IotId", _iotId);
                            cancel.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, cancel, (cancelRes) =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                        // The model's selection is updated only on this first-attempt success path
                        // of the server branch.
                        _waterItem.JobRecListName = list.Get<string>("JobRecListName");
                        _waterItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _waterItem.WatermarkFileName = list.Get<string>("WatermarkFileName");
                        _waterItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
                        _model.orgSelItem = _waterItem;
                    }
                });
            }
        }

        /// <summary>
        /// Returns 0 when the values may be saved, otherwise a code that viewMessage knows. Only
        /// new entries are checked, in a fixed order, and the first failure wins: with both file
        /// and template empty, only 7082 is returned.
        /// </summary>
        private int DataCheck(PropDict CheckDict)
        {
            int nCode = 0;

            if (_IsNew)
            {
                // Compares with "" only, so a null file name would not count as missing here;
                // Apply always sets a string for new entries.
                if (CheckDict.Get<string>("WatermarkFileName") == "")
                {
                    nCode = 7082;   // ファイル名が未設定。(新規登録の場合)
                    return nCode;
                }

                if (CheckDict.Get<string>("PrtOptTemplateName") == "")
                {
                    // The template check runs only once a file name is present.
                    nCode = 7083;   // テンプレートが未選択state (新規登録の場合)
                    return nCode;
                }
            }

            return nCode;
        }

        /// <summary>
        /// Shows the warning that matches a DataCheck code and always returns false, so Apply never
        /// continues after a failed check. The message handlers ignore the user's answer, and an
        /// unknown code shows nothing.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bRet = false;

            switch (code)
            {
                // 7081 shows the empty-name warning with the item's current name; DataCheck itself
                // never returns this code.
                case 7081:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_ResourceName_Empty", _waterItem.JobRecListName);
                    break;

                // 7082: a new entry without a selected file.
                case 7082:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_Watermark_NotSelect");
                    break;

                // 7083: a new entry without a selected template.
                case 7083:
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                break;
                            default:
                                break;
                        }
                    }, "jobRes_Watermark_Template_NotSelect");
                    break;

                // Unknown codes show nothing but still make Apply stop.
                default:
                    break;
            }

            return bRet;
        }
        /// <summary>
        /// プログレスを表示する
        /// </summary>
        /// <param name="jobresProgressFactory">ProgressFactoryのインスタンス</param>
        /// <param name="completed">コールバック関数</param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The dialog callback receives a string, which is ignored, and an integer status,
            // which is cast to PROGRESS_STATUS; the result is delivered to completed as a
            // dictionary with "bResult" and "nReason".
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict show = new PropDict();

                switch ((PROGRESS_STATUS)result)
                {
                    // Normal end is the only status that gives bResult true, with reason 0.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        show.Add("bResult", true);
                        show.Add("nReason", 0);
                        break;

                    // Cancel and cancel-failed keep their own reasons, so SaveResource can show an
                    // information message or an error.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        show.Add("bResult", false);
                        show.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;

                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        show.Add("bResult", false);
                        show.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;

                    // Disk-full and no-page reasons come from the dialog status, not from the
                    // request's detail codes.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        show.Add("bResult", false);
                        show.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;

                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        show.Add("bResult", false);
                        show.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                        break;

                    // RUN, ERROR or any value not listed maps to the ERROR reason, and
                    // SaveResource answers it with the generic registration error.
                    default:
                        show.Add("bResult", false);
                        show.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }

                // Called once for each status the dialog reports, after the dictionary is built.
                completed(show);
            });
        }
    }
}
