/*
 * Runs a stock-profile import dialog. Apply checks that a folder and a file were chosen, validates
 * the name and comment, writes a console log entry, and then imports the entries of FileItems one
 * at a time. Client files are first uploaded to a per-client folder on the server, while server
 * files are passed by their own path. In both cases CheckImportProfile takes the first entry,
 * imports it through ImportProfile, removes it on success and repeats until the collection is
 * empty. Name conflicts are settled through question dialogs, and their "apply to all" choice is
 * kept in two shared flags that later entries read. Progress goes through the busy-state
 * properties, and a refresh event with the imported names is dispatched at the end.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TalviTec.PPSP.EntityInfo;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.Services;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System.Windows.Forms;
using System.IO;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Reactive;
using System.Text;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Model to import stock profile.
    /// </summary>
    public class StockLibCfImportModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict built by CreateInputProps and read back in ImportProfile. The
        /// COMMENT entry is stored, but the comment sent to the service is taken from _StockComment
        /// instead.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Names the service accepted, appended by ImportProfile on success and sent with every
        /// refresh event. It is never cleared in this class, so it keeps growing across runs on the
        /// same instance.
        /// </summary>
        private List<String> finallyImportNameList = new List<String>();
        /// <summary>
        /// Directory set import profile.
        /// </summary>
        private const string UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS = @"/StockProfileUploads/";
        /// <summary>
        /// Combined with the client ID in UpLoadLocalFile to give an upload folder of the form
        /// "/UI/" + ClientUniqueID + "/StockProfileUploads/". The file name is then appended to
        /// that folder.
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = @"/UI/";

        /// <summary>
        /// 禁則文字列
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>
        /// Import profile dialog error code.
        /// </summary>
        private enum IMPORT_ERROR_ID : int
        {
            /// <summary>
            /// DataCheck produces only NOT_SELECT_FOLDER and NOT_SELECT_FILE, and viewMessage shows
            /// a message only for those two. The values are handled as plain ints.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083,
            NOT_SELECT_FOLDER = 7084,
        }

        /// <summary>
        /// Number of entries at the start of the run. The caller must set it: SetBusyState divides
        /// by it, and validation and naming branch on whether it equals 1.
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// Sticky answers from the "apply to all" option of the conflict dialog. _bOverwriteAll
        /// makes CreateInputProps start later entries with force set, and _bNoOverwriteAll makes
        /// later conflicts count as success without importing. Apply resets both at the start of
        /// each run.
        /// </summary>
        private bool _bOverwriteAll = false;
        private bool _bNoOverwriteAll = false;
        private FileSelectionSourceType _sourceType;
        private int _busyStateProgressValue;
        private string _fullPath;

        /// <summary>
        /// Passed unchanged as the first argument of StkCfResourceListImport. The constructor
        /// always overwrites the default.
        /// </summary>
        private uint _type = 1;

        /// <summary>
        /// Initializes a new instance of the <see cref="StockLibCfImportModel"/> class.
        /// </summary>
        public StockLibCfImportModel(uint type)
        {
            this._type = type;
        }

        /// <summary>
        /// Name typed by the user. It becomes the resource name only when the run has exactly one
        /// entry. It is also used as the log text for one entry and as the selection in the success
        /// refresh.
        /// </summary>
        private String _StockName = "";

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public String StockName
        {
            get { return this._StockName; }
            set { this._StockName = value; }
        }

        /// <summary>
        /// Gets or sets the Type of profile source (client or server).
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return this._sourceType; }
            set { this._sourceType = value; }
        }

        /// <summary>
        /// Gets or sets the ProfileName.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Shown until SetBusyState or the upload callback replaces it with "n of total" progress
        /// text.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// Gets or sets the BusyStateText.
        /// </summary>
        public string BusyStateText
        {
            get { return this._busyStateText; }
            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts true. Multi-entry runs switch it to false so that BusyStateProgressValue is shown
        /// as a percentage.
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// Gets or sets the IsIndeterminateBusyState.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return this._isIndeterminate; }
            set
            {
                this._isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Gets or sets the BusyState Progress Value.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return this._busyStateProgressValue; }
            set
            {
                this._busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Sent with every imported entry by ImportProfile, and limited to 80 characters by
        /// ValidateStockResourceImport.
        /// </summary>
        private string _StockComment = "";

        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        public string StockComment
        {
            get { return this._StockComment; }
            set { this._StockComment = value; }
        }

        /// <summary>
        /// Processing List of a File ,SelectedFileName and SelectedFolderPath (in Server and Client).
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the FolderPath.
        /// </summary>
        /// <value>Folder Path where the selected resource are present.</value>
        public string FolderPath { get; set; }

        /// <summary>
        /// Gets or sets the FullPath.
        /// </summary>
        /// <value>Full Path of the file which the user has selected</value>
        public string FullPath
        {
            get
            {
                return this._fullPath;
            }
            set
            {
                this._fullPath = value;
            }
        }

        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Gets or sets the upload profile name.
        /// </summary>
        /// <value>The upload profile name.</value>
        public string UploadProfileName
        {
            get { return this._uploadProfileName; }
            set { this._uploadProfileName = value; }
        }

        /// <summary>
        /// FileItems to give selected files.
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// Gets or sets the FileItems.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get { return this._fileItems; }
            set
            {
                // Raises the change notice only when a different collection instance is assigned.
                // Adding or removing entries is reported by the ObservableCollection itself.
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Completes the load for Resource Import.
        /// </summary>
        /// <param name="completed">Completed.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to load, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Import selected file or folder
        /// </summary>
        /// <param name="completed">Completed.</param>
        public override void Apply(Action<bool> completed)
        {
            bool bRet = true;
            int retCode = 0;
            string folderPath = "";
            string fileName = "";

            // With no FileSelection both strings stay empty, so DataCheck reports a missing
            // folder.
            if (FileSelection != null)
            {
                if (FileSelection.SelectedFolderItem != null)
                {
                    folderPath = this.FileSelection.SelectedFolderItem.FullName;
                }
                fileName = this.FileSelection.SelectedFileName;
            }

            //Server / client file/folder selection check
            retCode = DataCheck(folderPath, fileName);

            // viewMessage returns false for every code. Any selection error therefore ends Apply
            // with completed(false) before validation runs.
            if (retCode != 0)
            {
                //Selection error message
                bRet = viewMessage(retCode);
            }

            if (bRet)
            {
                // The validation result comes through the callback, and the import starts only
                // when it is true. If FileItemsTotalNum is below 1, the callback is never invoked
                // and completed is never called.
                this.ValidateStockResourceImport(
                    this._StockName,
                    this._StockComment,
                    result_data =>
                    {
                        if (result_data)
                        {
                            //パスの無いファイルが有る
                            if (FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName != null)
                            {
                                //Save path of last import
                                SaveSourceTypeFolderPath();

                                //_bOverwriteAll、_bNoOverwriteAll初期化
                                _bOverwriteAll = false;
                                // Cleared here so that "all" answers from a previous Apply don't
                                // carry into this run.
                                _bNoOverwriteAll = false;

                                // Builds the log text. One entry logs StockName; several entries
                                // log the first five file names, each cut at its first dot and
                                // joined by commas. Example: "a.x" and "b.y.z" give "a,b".
                                int fileCount = FileItems.Count;
                                string strRscNameForLog = string.Empty;

                                if (fileCount > 0)
                                {                                
                                    if (fileCount == 1)
                                    {
                                        strRscNameForLog = this.StockName;
                                    }
                                    else
                                    {
                                        for (int i = 0; i < fileCount; i++)
                                        {
                                            //コンソールログに表記できるリソース名は先頭の５件まで
                                            if (i < 5)
                                            {
                                                // Cutting at the first dot differs from
                                                // CheckImportProfile, which cuts at the last dot.
                                                // "Paper.A4.xml" is logged as "Paper" but imported
                                                // as "Paper.A4".
                                                strRscNameForLog = strRscNameForLog + FileItems[i].Name.Split('.')[0] + ",";
                                            }
                                        }
                                    }
                                    // Removes the separator left after the last name.
                                    strRscNameForLog = strRscNameForLog.TrimEnd(',');

                                    if (fileCount > 5)
                                    {
                                        // Adds the number of names left out. Example: 8 entries
                                        // log five names plus a count of 3.
                                        strRscNameForLog = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, strRscNameForLog, fileCount - 5);
                                    }
                                }
                                //コンソールログ出力
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CL_STK_IMPORT, strRscNameForLog);

                                // Client files are uploaded and then imported. On success the
                                // refresh selects _StockName; on failure it refreshes with no
                                // selection. Server files go straight to import, and
                                // ImportProfileFromServer handles its own refresh.
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    ImportProfileFromClient(
                                        ret =>
                                        {
                                            if (ret)
                                            {
                                                completed(true);
                                                //リスト画面再取得
                                                StockListRefresh(_StockName);
                                            }
                                            else
                                            {
                                                completed(false);
                                                //リスト画面再取得
                                                StockListRefresh();
                                            }
                                        });
                                }
                                else
                                {
                                    ImportProfileFromServer(completed);
                                }
                            }
                        }
                        else completed(false);
                    });
            }
            else
            {
                completed(false);
            }
        }

        /// <summary>
        /// For multi-entry runs, switches the progress bar to percentage mode and shows "0 of
        /// total" before the first import. Server entries are imported by their own FullName, so
        /// the upload path stays empty.
        /// </summary>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            if (FileItems.Count != 1)
            {
                this.IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            CheckImportProfile(
                FileItems,
                string.Empty,
                FileSelectionSourceType.Server,
                ret =>
                {
                    if (ret)
                    {
                        completed(true);
                        //リスト画面再取得
                        StockListRefresh(_StockName);
                    }
                    else
                    {
                        completed(false);
                        //リスト画面再取得
                        StockListRefresh();
                    }
                });
        }

        /// <summary>
        /// Uploads only the first entry. After that entry is imported, CheckImportProfile calls
        /// this method again, so each client file is uploaded just before its import. Every upload
        /// targets the same folder.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            UpLoadLocalFile(
                FileItems,
                (uploadPath, uploadResult) =>
                {
                    if (uploadResult)
                    {
                        if (FileItems.Count != 1)
                        {
                            this.IsIndeterminateBusyState = false;
                            SetBusyState(FileItems);
                        }
                        CheckImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                    }
                    else
                    {
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Handles fileItems[0] only, so at least one entry must remain. The collection is the
        /// dialog's FileItems, and each successful entry is removed from it. This means the list
        /// shrinks as the run advances.
        /// </summary>
        private void CheckImportProfile(
        ObservableCollection<FileItem> fileItems,
        string uploadPath,
        FileSelectionSourceType sourceType,
        Action<bool> completed)
        {
            string fullPath = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                // Matches the server target built in UpLoadLocalFile: upload folder plus file
                // name.
                fullPath = uploadPath + fileItems[0].Name;
            }
            else
            {
                fullPath = fileItems[0].FullName;
            }

            string name = string.Empty;
            // The typed name is used only for a single-entry run with a non-empty name. Otherwise
            // the file name loses its last extension, e.g. "Paper.A4.xml" becomes "Paper.A4"; a
            // name without a dot gives an empty name.
            if (FileItemsTotalNum == 1 && !string.Empty.Equals(StockName))
            {
                name = StockName;
            }
            else
            {
                int index = fileItems[0].Name.LastIndexOf('.');
                if (index >= 0)
                {
                    name = fileItems[0].Name.Substring(0, index);
                }
            }

            ImportProfile(
                CreateInputProps(
                    fullPath,
                    name),
                    ret =>
                    {
                        if (ret)
                        {
                            // Entries skipped through "No" also report true, so they are removed
                            // and counted as done like imported ones.
                            fileItems.RemoveAt(0);
                            if (fileItems.Count == 0)
                            {
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    // The upload folder is removed only after the last client
                                    // entry. The removal result is ignored.
                                    ServiceLocator.File.RemoveTempFolder(
                                        uploadPath.ToString(),
                                        res => { });
                                }

                                Logger.Debug("ImportProfile all of successful.");
                                completed(true);
                                return;
                            }

                            // Example: 4 entries in total with 3 left gives 25% and the text "1"
                            // of "4".
                            SetBusyState(fileItems);
                            // Blocks whichever thread runs this callback for 100 ms before the
                            // next entry starts.
                            Thread.Sleep(100);
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                // Client runs go back through the upload step for the next file.
                                // Server runs repeat this method directly.
                                ImportProfileFromClient(completed);
                            }
                            else
                            {
                                CheckImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                        else
                        {
                            // A failure stops the run. The failed entry and all entries after it
                            // stay in FileItems.
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                //クライアント取込のみ、ここで処理を終了
                                if (fileItems.Count == 0)
                                {
                                    ServiceLocator.File.RemoveTempFolder(
                                        uploadPath.ToString(),
                                        res => { });
                                }
                            }
                            Logger.Error("ImportProfile filed.");
                            completed(false);
                        }
                    });
        }

        /// <summary>
        /// Set busy state with indeterminate progress bar.
        /// </summary>
        /// <param name="fileItems">The file items.</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Multiplies before dividing so integer math keeps precision. For example, 1 done of 3
            // gives 33 instead of 0. FileItemsTotalNum must not be zero.
            this.BusyStateProgressValue = 100 * (FileItemsTotalNum - fileItems.Count) / FileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Imports the profile.
        /// </summary>
        /// <param name="props">Entry properties.</param>
        /// <param name="completed">The completed callback.</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // Calls the printer service for one entry. On a name conflict it may call itself again
            // with the same props and force set to true, and completed is passed along unchanged.
            var bForce = props.Get<bool>(BFORCE);
            var propName = props.Get<string>(NAME);
            bool bRet;
            int nRet;
            uint intSourceType = props.Get<uint>(SOURCETYPE);
            // The target resource set is whichever set is selected when each entry is imported.
            string currentResName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ServiceLocator.Printer.StkCfResourceListImport(
                this._type,
                currentResName,
                propName,
                this._StockComment,
                props.Get<string>(FULLPATH),
                bForce,
                (int)intSourceType,
                (result) =>
                {
                    // The service reports success in "bResult". On failure, "nDetail" carries the
                    // reason code that the switch below dispatches on.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        switch (nRet)
                        {
                            case (int)ResourceListImportErrorDetail.RscListImportErrorAlreadyExist:
                                // An earlier "No to all" makes every later conflict a silent skip
                                // that counts as success.
                                if (_bNoOverwriteAll)
                                {
                                    completed(true);
                                    return;
                                }
                                // A single-entry run gets a plain yes/no question. Yes retries
                                // with force; any other answer fails the run.
                                if (FileItemsTotalNum == 1)
                                {
                                    AsyncMessage.ShowMessageQuestion(
                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                        {
                                            if (AsyncMessageResult.Yes == e.result)
                                            {
                                                props.Set<bool>(BFORCE, true);
                                                ImportProfile(props, completed);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        },
                                        "common_resource_import_already_exist",
                                        propName);
                                }
                                else
                                {
                                    // Multi-entry runs get a dialog with an "apply to all" option.
                                    // Yes retries with force and No skips this entry as a success.
                                    // If the option is ticked, the answer is kept for later
                                    // entries. Any other result fails the run.
                                    AsyncMessage.ShowQuestionMessageWithOption(
                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                        {
                                            bool isAllCheck = e.sameway;
                                            if (AsyncMessageResult.Yes == e.result)
                                            {
                                                // Assigned even when the option is unticked, so an
                                                // unticked Yes clears an earlier "Yes to all".
                                                this._bOverwriteAll = isAllCheck;
                                                props.Set<bool>(BFORCE, true);
                                                ImportProfile(props, completed);
                                            }
                                            else if (AsyncMessageResult.No == e.result)
                                            {
                                                this._bNoOverwriteAll = isAllCheck;
                                                completed(true);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "common_resource_import_already_exist", propName);
                                }
                                break;

                            case (int)ResourceListImportErrorDetail.RscListImportErrorMaxEntry:
                                // completed is called only when the dialog closes with OK. Any
                                // other result leaves the run without a completion call.
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (AsyncMessageResult.OK == e.result)
                                        {
                                            Logger.Error("Profile import failed by RscMaxEntry from {0}", propName);
                                            bRet = false;
                                            completed(bRet);
                                        }
                                    },
                                    "jobRes_ResourceList_MaxEntry_Import_Error",
                                    propName);
                                break;

                            case (int)ResourceListImportErrorDetail.RscListImportErrorDiskFull:
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (AsyncMessageResult.OK == e.result)
                                        {
                                            Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                            bRet = false;
                                            completed(bRet);
                                        }
                                    },
                                    "jobRes_ResourceList_DiskFull_Import_Error",
                                    propName);
                                break;

                            case (int)ResourceListImportErrorDetail.RscListImportErrorMissMatchVersion:
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (AsyncMessageResult.OK == e.result)
                                        {
                                            Logger.Error("Profile import failed by MissMatchVersion from {0}", propName);
                                            bRet = false;
                                            completed(bRet);
                                        }
                                    },
                                    "jobRes_ResourceList_MissMatchVersion_Import_Error",
                                    propName);
                                break;
                            // Any reason code not matched above gets the general import error
                            // message.
                            default:
                                AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        if (AsyncMessageResult.OK == e.result)
                                        {
                                            Logger.Error("Profile import failed by Error from {0}", propName);
                                            bRet = false;
                                            completed(bRet);
                                        }
                                    },
                                    "jobRes_ResourceList_Import_Error",
                                    propName);
                                break;
                        }//END switch
                    }
                    else
                    {
                        // Records the accepted name so the refresh event can list it.
                        finallyImportNameList.Add(propName);
                        completed(bRet);
                    }
                });
        }

        /// <summary>
        /// Uploads local file.
        /// </summary>
        /// <param name="fileItems">The list of file(s).</param>
        /// <param name="uploadResult">The Process Completed.</param>
        private void UpLoadLocalFile(
        ObservableCollection<FileItem> fileItems,
        Action<string, bool> uploadResult)
        {
            // Builds the server folder, e.g. "/UI/" + ClientUniqueID + "/StockProfileUploads/".
            // fi.Name is appended to it for the upload target.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID);
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS);

            FileInfo fi = new FileInfo(fileItems[0].FullName);

            try
            {
                // The stream is disposed in the upload callback. An exception while opening it is
                // caught below, which reports failure through uploadResult.
                FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                // The progress callback does nothing, and the last two numbers are passed to
                // Upload as they stand.
                ServiceLocator.File.Upload(
                    _uploadProfileFullPath + fi.Name,
                    fs,
                    (progress, curr, total) =>
                    {
                    },
                    (result_upload) =>
                    {
                        fs.Dispose();
                        if (result_upload == ServiceResult.Success)
                        {
                            Logger.Debug("template file upload completed.");
                            // Here fileItems.Count is the number of entries left, not the total.
                            // On a second upload with 3 of 4 left, the text first reads "0" of "3"
                            // until ImportProfileFromClient calls SetBusyState and shows "1" of
                            // "4".
                            if (fileItems.Count != 1)
                            {
                                this.IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count);
                            }

                            // Logs the position of the file just uploaded. For example, 4 in total
                            // with 3 left logs count=2.
                            Logger.Debug("Upload completed. count={0}", this.FileItemsTotalNum - fileItems.Count + 1);
                            // Returns the folder rather than the file path, because
                            // CheckImportProfile appends the file name itself.
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                        }
                        else if (result_upload == ServiceResult.FileNotFound)
                        {
                            // In this branch and the next two, failure is reported and the upload
                            // folder is removed inside the dialog callback, whatever button closed
                            // it.
                            AsyncMessage.ShowErrorMessage(
                              (s, ev) =>
                              {
                                  Logger.Error("File Not Found.");
                                  uploadResult(string.Empty, false);
                                  ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });

                              },
                              "common_import_upload_fail",
                                ApplicationStrings.Stock_Resource_Import_title,
                                fi.FullName);
                        }
                        else if (result_upload == ServiceResult.FileLockError)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("File Lock Error.");
                                    uploadResult(string.Empty, false);
                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                                },
                                "common_file_unauthorizedAccess",
                                fi.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("General Exception.");
                                    uploadResult(string.Empty, false);
                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                                },
                                "common_import_upload_fail",
                                ApplicationStrings.Stock_Resource_Import_title,
                                fi.FullName);
                        }
                    },
                    0,
                    200);
            }
            catch (UnauthorizedAccessException)
            {
                // Here uploadResult is called only when the dialog closes with OK, and no folder
                // removal is requested.
                AsyncMessage.ShowErrorMessage(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            Logger.Error("UnauthorizedAccessException.");
                            uploadResult(string.Empty, false);
                        }
                    },
                    "common_file_unauthorizedAccess",
                    fi.FullName);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            Logger.Error(ex.StackTrace);
                            uploadResult(string.Empty, false);
                        }
                    },
                    "common_import_upload_fail",
                    ApplicationStrings.Stock_Resource_Import_title,
                    fi.FullName);
            }
        }

        /// <summary>
        /// Save source type & folder path.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Stores the source kind as "Client" or "Server" and the folder for that kind. The
            // other kind's stored folder is left unchanged.
            if (FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.MediaLibCfSource = "Client";
                AppSettings.Current.MediaLibCfClientFolder = FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                AppSettings.Current.MediaLibCfSource = "Server";
                AppSettings.Current.MediaLibCfServerFolder = FileSelection.SelectedFolderItem.FullName;
            }
        }

        /// <summary>
        /// Create QueryProps.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        /// <returns>create QueryProp of Options</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            // The force flag starts from _bOverwriteAll and can later be set by ImportProfile.
            // SOURCETYPE comes from this model's SourceType property, not from
            // FileSelection.SourceType.
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, this.Comment);
            if (_bOverwriteAll)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }
            props.Add(SOURCETYPE, (uint)this.SourceType);
            props.Add(FULLPATH, path);

            return props;
        }

        /// <summary>
        /// 画面情報を再取得する
        /// </summary>
        /// <param name="StockName">The Stock name.</param>
        private void StockListRefresh(String StockName = null)
        {
            // The default null name means the refresh selects nothing. The same
            // finallyImportNameList instance is sent each time.
            PropDict data = new PropDict();
            data.Add("SelResName", StockName);

            data.Add("FinallyImportNameList", finallyImportNameList);

            ServerEvent eventInfo = new ServerEvent()
            {
                type = "StockLib_Refresh",
                args = data
            };
            ServiceLocator.Event.DispatchEvent(eventInfo);
        }

        /// <summary>
        /// Validates the resource import.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="result">Receives true when datacheck succeeded.</param>
        public void ValidateStockResourceImport(string name, string comment, Action<bool> result)
        {
            // A single-entry run checks the typed name and the comment. A run of two or more
            // checks each file's base name and the comment. For any other FileItemsTotalNum
            // neither branch runs, and result is never invoked.
            PropertyValidator validator = new PropertyValidator();
            if (this.FileItemsTotalNum == 1)
            {
                //Name Check
                validator.ValidateStringLength(name, 64, "stockRscName_length_invalid");

                //Empty Check
                validator.ValidateMandatory(name, "stockRscName_empty_invalid");

                //禁則文字Check
                validator.ValidateProhibitCharacters(name, DISABLETEXT, "stockRscName_invalid");

                // Rejects a half-width space at the first or last position: " abc" and "abc "
                // fail, while "a b" passes. The loop stops after the first error so the message is
                // added once.
                for (int i = 0, j = name.Length; i < j; i++)
                {
                    if (name[i].CompareTo(' ') == 0)
                    {
                        if ((i == 0) || (i == (j - 1)))
                        {
                            validator.AddErrorString("stockRscName_halfspace_invalid");
                            break;
                        }
                    }
                }

                //Comment Check
                validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

                result(validator.ShowResult() == ValidationResult.Success);
            }
            else if (this.FileItemsTotalNum >= 2)
            {
                // The typed name is not checked here, because each entry is named after its file.
                // The loop reads FileItems up to FileItemsTotalNum, so the collection must still
                // hold that many entries.
                string tiName = string.Empty;

                for (int i = 0; i < this.FileItemsTotalNum; i++)
                {
                    tiName = string.Empty;
                    var index = this.FileItems[i].Name.LastIndexOf('.');
                    if (index >= 0)
                    {
                        tiName = this.FileItems[i].Name.Substring(0, index);
                    }
                    //Name Check
                    validator.ValidateStringLength(tiName, 64, "stockRscName_length_invalid");
                    // Stops at the first name that is too long, so only one length error is added.
                    if (validator.Count != 0)
                    {
                        break;
                    }
                }
                //Comment Check
                validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

                result(validator.ShowResult() == ValidationResult.Success);
            }
        }

        /// <summary>
        /// Profile import data check before pressing import.
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <param name="filename">The filename.</param>
        /// <returns>int.</returns>
        private int DataCheck(String folder, String filename)
        {
            // The folder is checked first, so when both are empty the folder code is returned.
            // When both are present the result is 0.
            int retCode = 0;

            if ((folder == "") || (folder == null))
            {
                retCode = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return retCode;
            }
            else if ((filename == "") || (filename == null))
            {
                retCode = (int)IMPORT_ERROR_ID.NOT_SELECT_FILE;
                return retCode;
            }

            return retCode;
        }

        /// <summary>
        /// Profile import data check before pressing import.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Boolean.</returns>
        private Boolean viewMessage(int code)
        {
            // Shows the message for a missing file or folder, and the dialog callbacks ignore the
            // answer. The method returns false for every code, including codes with no message.
            Boolean bRet = false;
            //対象項目nullメッセージ
            string none_Message = "prtRes_Stock_NotSelect";
            string exitDestination_Message = "jobRes_import_no_folder";
            switch (code)
            {
                //ファイル未設定
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            AsyncMessageResult id = e.result;
                        },
                        none_Message);
                    break;

                //フォルダ未設定
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                            AsyncMessageResult id = e.result;
                        },
                        exitDestination_Message);
                    break;

                default:
                    break;
            }
            return bRet;
        }
    }
}//end of namespace
