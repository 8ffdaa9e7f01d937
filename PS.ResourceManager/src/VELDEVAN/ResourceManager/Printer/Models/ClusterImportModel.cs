/*
 * Runs the dialog that imports cluster profile files into the printer service, either from local
 * files or from files already on the server. Apply checks the folder and file selection and
 * validates the typed name. It then uploads local files one at a time and calls ClusterListImport
 * for each queued file. After each success the file is removed from the head of FileItems, and the
 * same path is re-entered until the queue is empty. Name collisions are resolved by prompts whose
 * "same way" answers are kept in two flags for the rest of the run. The flow ends with a
 * Cluster_Refresh event that carries the names imported so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using System.Text;
using VELDEVAN.Framework.ViewModels;
using System.Threading;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// Import dialog model. Every step reports back through an Action&lt;bool&gt; callback instead
    /// of a return value, so nested callbacks carry the import sequence.
    /// </summary>
    public class ClusterImportModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict that CreateInputProps builds and ImportProfile reads back. Both
        /// sides must use the same constants.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// UpLoadLocalFile joins these around the client ID into
        /// "/UI/&lt;ClientUniqueID&gt;/ClusterProfileUploads/", the temp directory that local files
        /// are uploaded into.
        /// </summary>
        private const string UPLOAD_DIR_PATH_MEDIAPROFILEUPLOADS = "/ClusterProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Passed to ValidateProhibitCharacters, and only when a single file is being imported.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";//ジョブ名に入力できない文字
        // プロパティ
        public int FileItemsTotalNum;
        /// <summary>
        /// Set from the "same way" choice of the multi-file collision prompt and reset at the start
        /// of each Apply. When true, CreateInputProps sends Force=true for every later item, so no
        /// collision prompt appears for them.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// When true, a later name collision is skipped silently and reported as success, so the
        /// queue moves on to the next file.
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// Name typed by the user. It is validated in Apply and used as the import name when
        /// exactly one file is queued. ClusterListRefresh receives it as the row to select after a
        /// successful import.
        /// </summary>
        private string _ClusterFileName = "";
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// Codes returned by DataCheck. Only NOT_SELECT_FILE and NOT_SELECT_FOLDER are ever
        /// produced there, and viewMessage shows a warning for just those two.
        /// </summary>
        enum IMPORT_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083,
            NOT_SELECT_FOLDER = 7084,
        };
        /// <summary>
        /// Sent as "IotId" in every ClusterListImport request. The constructor replaces the default
        /// of 1.
        /// </summary>
        private uint _type = 1;
        /// <summary>
        /// Percentage shown in determinate mode. SetBusyState derives it from the number of items
        /// already removed from the queue.
        /// </summary>
        private int _busyStateProgressValue;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        // Upload Media File name.
        private string _uploadProfileName = string.Empty;
        private String _fullPath;
        /// <summary>
        /// Work queue of files to import. CheckImportProfile always works on index 0 and removes it
        /// on success, so the collection shrinks to empty as the import proceeds.
        /// </summary>
        ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// return import list name
        /// </summary>
        List<string> finallyImportNameList = new List<string>();
        /// <summary>
        /// The type given here becomes the IotId of each import request.
        /// </summary>
        public ClusterImportModel(uint type)
        {
            this._type = type;
        }

        // プロパティ
        public string ClusterFileName
        {
            get
            {
                return _ClusterFileName;
            }
            set
            {
                _ClusterFileName = value;
            }
        }

        /// <summary>
        /// Local/ServerのインポートソースType。
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return this._sourceType; }
            set { this._sourceType = value; }
        }
       
        public string ProfileName { get; set; }

        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }
            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        public int BusyStateProgressValue
        {
            get
            {
                return this._busyStateProgressValue;
            }
            set
            {
                this._busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// ファイル選択ビューモデルを取得および設定済み。
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }
        public String Comment { get; set; }
        public String FolderPath { get; set; }

        public String FullPath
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

        public string UploadProfileName
        {
            get
            {
                return this._uploadProfileName;
            }
            set
            {
                this._uploadProfileName = value;
            }
        }

        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return this._fileItems;
            }
            set
            {
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }
        #region パブリック メソッド

        /// <summary>
        /// Nothing is fetched; the dialog reports itself loaded at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Entry point for the dialog's OK action. It checks the selection, validates the name, and
        /// then starts the local or server import. Completion with true or false is reported once
        /// through the callback, which may happen after several asynchronous round trips and
        /// prompts.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            bool retbool = true;
            int retInt = 0;
            string path = "";
            string filename = "";
            if (FileSelection != null)
            {
                // Without a selected folder the path stays empty, and DataCheck then returns
                // NOT_SELECT_FOLDER before the file name is even checked.
                if (FileSelection.SelectedFolderItem != null) path = FileSelection.SelectedFolderItem.FullName;

                filename = FileSelection.SelectedFileName;
            }
            retInt = DataCheck(path, filename);

            // viewMessage returns false for every code, so any nonzero result from DataCheck shows
            // a warning and ends with completed(false).
            if (retInt != 0)
            {
                retbool = viewMessage(retInt);
            }
            if(retbool)
            {
                // Validates the typed name. For more than one file, only the 48-character length
                // rule is applied.
                this.ValidateClusterListImport(_ClusterFileName, string.Empty, (result) =>
                {
                    if(result)
                    {
                        if (FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName == null)
                            return;
                        // Stores the source type and folder in AppSettings before anything is
                        // imported, so they are saved even if the import later fails.
                        SaveSourceTypeFolderPath();
                        // Initial
                        _bOverwriteAll = false;
                        _bNoOverwriteAll = false;
                        var total = this.FileItems.Count;
                        string ItemFileName = string.Empty;
                        // When exactly one file is queued, the log entry carries the typed name.
                        // With more than one, Apply reports success and returns at this point,
                        // with no log entry and no import call.
                        if (total > 0)
                        {
                            if (total == 1)
                            {
                                ItemFileName = ClusterFileName;
                            }
                            else
                            {
                                completed(true);
                                return;
                            }
                        }
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IMPORT_CLUSTER_IMPORT, ItemFileName);
                        // Local files must first be uploaded to the server's temp directory.
                        // Server files are imported from their existing location.
                        if (this.FileSelection.SourceType == FileSelectionSourceType.Local)
                        {
                            this.ImportProfileFromClient((ret) =>
                            {
                                if (ret)
                                {
                                    completed(true);
                                    // On success the list refresh selects the imported name. On
                                    // failure it refreshes with no selected row.
                                    ClusterListRefresh(_ClusterFileName);
                                }
                                else
                                {
                                    completed(false);
                                    ClusterListRefresh();
                                }
                                
                            });
                        }
                        else
                        {
                            this.ImportProfileFromServer(completed);
                        }
                    }
                    else
                    {
                        completed(false);
                    }
                    return;
                });
            }
            else
            {
                completed(false);
            }
        }



        /// <summary>
        /// Server-side import of the queued files. The progress bar switches to determinate mode
        /// only when the queue does not hold exactly one file.
        /// </summary>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            // Multiple selection
            if (this.FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(this.FileItems);
            }
            // The upload path is empty here because CheckImportProfile takes the server file's
            // FullName directly.
            CheckImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, (ret) =>
            {
                if (ret)
                {
                    completed(true);
                    ClusterListRefresh(_ClusterFileName);
                }
                else
                {
                    completed(false);
                    ClusterListRefresh();
                }
            });
        }

        /// <summary>
        /// Uploads only the head of the queue and then imports it. CheckImportProfile calls back
        /// into this method for the next file, so each local file is uploaded just before its own
        /// import rather than all at once.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            UpLoadLocalFile(this.FileItems, (uploadPath, uploadResult) =>
            {
                if (uploadResult)
                {
                    // Multiple selection
                    if (this.FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(this.FileItems);
                    }

                    CheckImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Local, completed);
                }
                else 
                {
                    // A failed upload ends the whole run. UpLoadLocalFile has already shown the
                    // error and, on service failures, removed the temp folder.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Imports the head item of the queue and drives the loop over the rest. On success it
        /// removes that item and either finishes or recurses. On the first failure it stops the
        /// loop and reports false.
        /// </summary>
        private void CheckImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            string path = string.Empty;
            if (sourceType == FileSelectionSourceType.Local)
            {
                // Local files are addressed by upload directory plus file name, for example
                // "/UI/<id>/ClusterProfileUploads/" + "a.prof".
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }
            string picked = string.Empty;
            // The typed name applies only to a single queued file. Otherwise the name comes from
            // the file name up to its last dot: "tray.v2.prof" gives "tray.v2", and a name without
            // a dot gives an empty string.
            if (fileItems.Count == 1 && !string.Empty.Equals(this.ClusterFileName))
            {
                picked = this.ClusterFileName;
            }
            else
            {
                var index = fileItems[0].Name.LastIndexOf('.');
                if (index >= 0)
                {
                    picked = fileItems[0].Name.Substring(0, index);
                }
            }
            ImportProfile(this.CreateInputProps(path, picked), (ret) =>
            {
                if (ret)
                {
                    // Remove successful item from list.
                    fileItems.RemoveAt(0);
                    if (fileItems.Count == 0)
                    {
                        if (sourceType == FileSelectionSourceType.Local)
                        {
                            // The temp upload folder is removed once, after the last local file
                            // succeeds. The result of the removal is ignored.
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res1) => { });
                        }
                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                    }
                    else
                    {
                        // Set progressbar
                        SetBusyState(fileItems);

                        // For View update.
                        Thread.Sleep(100);

                        // Multiple selection, recursive process
                        if (sourceType == FileSelectionSourceType.Local)
                        {
                            // Local imports go back through the upload step for the next file.
                            // Server imports recurse directly, since nothing needs to be uploaded.
                            this.ImportProfileFromClient(completed);
                        }
                        else
                        {
                            this.CheckImportProfile(fileItems, uploadPath, sourceType, completed);
                        }
                    }
                }
                else
                {
                    if (sourceType == FileSelectionSourceType.Local && fileItems.Count == 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res1) => { });
                    }
                    Logger.Error("ImportProfile filed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Derives progress from the shrinking queue. For example, with FileItemsTotalNum 4 and 3
        /// items left, done = 1, so the value is 100/4 = 25 and the text is formatted with "1" and
        /// "4". Integer division truncates: 1 of 3 done gives 33.
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress,
                (FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }


        /// <summary>
        /// プロファイルを取り込みます。
        /// </summary>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // Force is true when overwrite-all is set, or after the user answered Yes to a
            // collision prompt.
            var force = props.Get<bool>(BFORCE);
            string propName = props.Get<string>(NAME);
            var sourceType = props.Get<uint>(SOURCETYPE);
            bool bRet;
            int nRet;

            var param = new PropDict();
            param.Add<uint>("IotId", this._type);
            // The Mode value comes from the props built by CreateInputProps, that is from this
            // model's SourceType property and not from FileSelection.
            param.Add<uint>("Mode", sourceType); // ResourceListMode
            param.Add<string>("ImportPath", props.Get<string>(FULLPATH));
            param.Add<bool>("Force", force);
            // The service callback carries bResult for success and nDetail, a code that selects
            // which message is shown when bResult is false.
            ServiceLocator.Printer.ClusterListImport(param, (result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");
                
                if (!bRet)
                {
                    // For these failures the failure is reported from the message callback once
                    // the user answers OK, not when the service replies.
                    switch (nRet)
                    {
                        case -13:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        Logger.Error("Profile import failed by RscMaxEntry from {0}", propName);
                                        bRet = false;
                                        completed(bRet);

                                        return;
                                    }
                                },
                                "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                            break;
                        case -36:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                        bRet = false;
                                        completed(bRet);

                                        return;
                                    }
                                },
                                "jobRes_ResourceList_DiskFull_Import_Error", propName);
                            break;
                        case -33:
                            AsyncMessage.ShowWarningMessageOK(
                                (sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        Logger.Error("Profile import failed by MissMatchVersion from {0}", propName);
                                        bRet = false;
                                        completed(bRet);

                                        return;
                                    }
                                },
                                "jobRes_ResourceList_MissMatchVersion_Import_Error", propName);
                            break;
                        // This detail leads to the "already exists" prompt. If skip-all was chosen
                        // earlier, the item is reported as success, so CheckImportProfile removes
                        // it and continues without importing it.
                        case -16:
                            if (this._bNoOverwriteAll == true)
                            {
                                completed(true);
                                return;
                            }
                            // With one file, a plain Yes/No prompt is used. With several files,
                            // the prompt also offers to apply the same answer to all remaining
                            // files.
                            if (this.FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowWarningMessageYN(
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // retry saving the file with overwriting allowed.
                                            props.Set<bool>(BFORCE, true);
                                            ImportProfile(props, completed);

                                            return;
                                        }
                                        completed(false);
                                        return;
                                    },
                                    "common_resource_import_already_exist", propName);
                            }
                            else
                            {
                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                {
                                    var isSameWay = e.sameway;

                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        // retry saving the file with overwriting allowed.
                                        this._bOverwriteAll = isSameWay;
                                        // With the same-way option ticked, all later items are
                                        // sent with Force=true through CreateInputProps.
                                        props.Set<bool>(BFORCE, true);
                                        ImportProfile(props, completed);

                                        return;
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        // With the same-way option ticked, later collisions are
                                        // skipped without a prompt. Reporting true lets the queue
                                        // continue, and the skipped file still counts toward
                                        // progress.
                                        this._bNoOverwriteAll = isSameWay;
                                        // Skip option, go to next item
                                        completed(true);
                                        return;
                                    }
                                    // Any answer other than Yes or No ends the whole queue with
                                    // false.
                                    completed(false);
                                    return;
                                },
                                "common_resource_import_already_exist", propName);
                            }
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    Logger.Error("Profile import failed by Error from {0}", propName);
                                    bRet = false;
                                    completed(bRet);

                                    return;
                                }
                            },
                            "jobRes_ResourceList_Import_Error", propName);
                            break;
                    }
                }
                else
                {
                    // Only successful imports are recorded. ClusterListRefresh sends this
                    // accumulated list in its event.
                    this.finallyImportNameList.Add(propName);
                    completed(bRet);
                }

            });

        }

        /// <summary>
        /// ローカル ファイル情報をアップロードするメソッド。
        /// </summary>
        /// <param name="fileItems">アップロード ファイルの情報。</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Create upload directory path.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            // Builds "/UI/" + ClientUniqueID + "/ClusterProfileUploads/". The same directory
            // string is later returned to the caller and removed on failure.
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID);
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_MEDIAPROFILEUPLOADS);

            // 選択されたファイルのみ今回の処理対象とする。もし複数選択されていた場合は次回Applyコールバックを経て再度ここの処理にくる。
            var fi = new FileInfo(fileItems[0].FullName);

            // Exceptions thrown while opening the file or starting the upload are caught below.
            // Those paths show a message but do not remove the temp folder.
            try
            {
                // The stream stays open until the upload's completion callback disposes it.
                var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                ServiceLocator.File.Upload(
                    _uploadProfileFullPath + fi.Name, fs,
                    (progress, curr, total) =>
                    {
                    },
                    (result_upload) =>
                    {
                        // Disposed before the result is checked, so the file handle is released on
                        // every outcome reported by the callback.
                        fs.Dispose();

                        if (result_upload == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");
                            // For several files the bar switches to determinate mode, starting at
                            // 0 with the current queue length as the total.
                            if (fileItems.Count != 1)
                            {
                                IsIndeterminateBusyState = false;
                                BusyStateProgressValue = 0;
                                BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", (fileItems.Count).ToString());
                            }
                            // Counts the item being processed; for example, with 3 total and 3
                            // still queued this logs 1.
                            Logger.Debug("Upload completed. count={0}", (FileItemsTotalNum - this.FileItems.Count + 1).ToString());
                            // Returns the directory only. CheckImportProfile appends the file name
                            // to form the import path.
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                            return;
                        }
                        else if (result_upload == ServiceResult.FileNotFound)
                        {
                            // Each service failure below shows an error, reports false, and
                            // removes the temp upload folder, all inside the message callback.
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("File Not Found.");
                                    uploadResult(string.Empty, false);
                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                                },
                                "common_import_upload_fail", ApplicationStrings.Media_Resource_Import_title, fi.FullName);
                        }
                        else if (result_upload == ServiceResult.FileLockError)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    Logger.Error("File Lock Error.");
                                    uploadResult(string.Empty, false);
                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                                },
                                "common_file_unauthorizedAccess", fi.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("General Exception.");
                                    uploadResult(string.Empty, false);
                                    ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                                },
                                "common_import_upload_fail", ApplicationStrings.Media_Resource_Import_title, fi.FullName);
                        }
                    },
                    0L, 200, null
                );
            }
            catch (UnauthorizedAccessException)
            {
                // The file could not be opened for reading. False is reported only when the user
                // closes the message with OK.
                AsyncMessage.ShowErrorMessage(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            Logger.Error("UnauthorizedAccessException.");
                            uploadResult(string.Empty, false);

                            return;
                        }
                    },
                    "common_file_unauthorizedAccess", fi.FullName);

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
                            return;
                        }
                    },
                    "common_import_upload_fail", ApplicationStrings.Media_Resource_Import_title, fi.FullName);
            }
        }
        /// <summary>
        /// Remembers the source and folder for later use. The Local source is stored as "Client",
        /// with a separate folder setting for each source.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (this.FileSelection.SourceType == FileSelectionSourceType.Local)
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

        #endregion

        #region プライベート メソッド

        /// <summary>
        /// Builds the per-item import arguments read by ImportProfile. bForce follows the
        /// overwrite-all choice, so after an earlier "Yes, same way" every later item is sent with
        /// Force=true.
        /// </summary>
        private PropDict CreateInputProps(string path, string name)
        {
            var props = new PropDict();

            props.Add<string>(NAME, name);
            props.Add<string>(COMMENT, this.Comment);
            if (_bOverwriteAll == true)
            {
                props.Set<bool>(BFORCE, true);
            }
            else
            {
                props.Set<bool>(BFORCE, false);
            }
            props.Add<uint>(SOURCETYPE, (uint)this.SourceType);
            props.Add<string>(FULLPATH, path);

            return props;
        }

        /// <summary>
        /// リソース情報を更新します。
        /// </summary>
        /// <param name="MediaName">選択行の名前。</param>
        private void ClusterListRefresh(string MediaName = null)
        {
            // A null name means no row is to be selected after the refresh.
            var props = new PropDict();
            props.Add<String>("SelResName", MediaName);
            props.Add<List<string>>("FinallyImportNameList", this.finallyImportNameList);
            // The refresh is announced as a Cluster_Refresh server event carrying the selected
            // name and the imported names. Whatever listens for that event type receives both
            // values.
            ServerEvent ev = new ServerEvent()
            {
                type = "Cluster_Refresh",
                args = props
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        /// <summary>
        /// Collects validation errors and reports true only when ShowResult returns OK. The name
        /// rules beyond length apply only when FileItemsTotalNum is 1.
        /// </summary>
        public void ValidateClusterListImport(string name, string comment,
                                       Action<bool> result)
        {
            var validator = new PropertyValidator();
            // Applied for any number of files, so a typed name over 48 characters fails even when
            // it is not used for the import.
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            if (FileItemsTotalNum == 1)
            {
                validator.ValidateMandatory(name, "jobRes_ResourceName_Import_Empty");

                validator.ValidateProhibitCharacters(name, DISABLETEXT, "jobRscName_invalid");

                uint name_length = (uint)name.Length;
                // Half-width space:20
                const char HALFSPACE = (char)0x20;

                // Rejects a space only in the first or last position: " abc" and "abc " fail, "a
                // b" passes. The loop adds the error once and stops.
                for (int i = 0; i < name_length; i++)
                {
                    if (name[i].CompareTo(HALFSPACE) == 0)
                    {
                        if (i == 0 || i == (name_length - 1))
                        {
                            validator.AddErrorString("jobRscName_halfspace_invalid");
                            break;
                        }
                    }
                }
            }
            // Check validate result.
            result(validator.ShowResult() == ValidationResult.OK);
        }
        /// <summary>
        /// (フォルダ名、ファイル名)をチェックする
        /// </summary>
        /// <param name="folder">フォルダ名</param>
        /// <param name="filename">ファイル名</param>
        /// <returns>結果の値　エラー時のみ</returns>
        private int DataCheck(string folder, string filename)
        {
            // The folder is checked before the file, so when both are missing only
            // NOT_SELECT_FOLDER is returned. An empty string and null are treated alike.
            int code = 0;
            if (folder == "" || folder == null)
            {
                code = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return code;
            }
            if (filename == "" || filename == null)
            {
                code = (int)IMPORT_ERROR_ID.NOT_SELECT_FILE;
                return code;
            }
            return code;
        }
        /// <summary>
        /// 指定したエラーの種類によって表示するメッセージを変更させる
        /// </summary>
        /// <param name="code">結果の値</param>
        /// <returns>OKとかキャンセルとかの値</returns>
        private bool viewMessage(int code)
        {
            // Shows the warning that matches the code and returns false in every case, including
            // codes with no warning.
            bool result = false;

            string message1 = "prtRes_Media_NotSelect";
            string message2 = "jobRes_import_no_folder";

            switch (code)
            {
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE://158-7082
                    AsyncMessage.ShowWarningMessageOK(
                        (sender, e) => { return; },
                        message1);
                    break;
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER: //158-7084
                    AsyncMessage.ShowWarningMessageOK(
                        (sender, e) => { return; },
                        message2);
                    break;
                default:
                    break;
            }
            return result;
        }
        #endregion
    }
}
