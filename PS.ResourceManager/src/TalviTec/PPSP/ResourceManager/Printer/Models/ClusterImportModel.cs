/*
 * Imports cluster profile files, one file at a time, into a printer resource list through
 * ServiceLocator.Printer.ClusterListImport. Apply checks the folder, file and name, then takes a
 * client path or a server path. The client path uploads each local file to a per-client upload
 * folder before importing it. The server path imports each file straight from its server path.
 * FileItems works as a queue: CheckImportProfile removes the head after each successful import and
 * calls itself again until the queue is empty. The overwrite flags and FileItemsTotalNum carry
 * state across that chain, for progress and for "already exists" prompts. A Cluster_Refresh event
 * reports the outcome afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Profile import model.
    /// </summary>
    public class ClusterImportModel : PropsDialogModel
    {
        /// <summary>
        /// Add pop-up messages enumeration
        /// </summary>
        private enum IMPORT_ERROR_ID
        {
            /// <summary>
            /// Job Import Error
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,

            /// <summary>
            /// Job Import Error
            /// </summary>
            INPUT_JOB_RESOURCE_NAME = 7081,

            /// <summary>
            /// Job Import Error
            /// </summary>
            NOT_SELECT_FILE = 7082,

            /// <summary>
            /// Job Import Error
            /// </summary>
            NOT_SELECT_TEMPLATE = 7083,

            /// <summary>
            /// Job Import Error
            /// </summary>
            NOT_SELECT_FOLDER = 7084,
        }

        /// <summary>
        /// Keys for the PropDict that CreateInputProps builds and ImportProfile reads back, so both
        /// sides must use these same constants.
        /// </summary>
        private const string FULLPATH = "FullPath";

        private const string NAME = "Name";

        private const string COMMENT = "Comment";

        private const string BFORCE = "bForce";

        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Names of the profiles the service accepted, added in ImportProfile on success and sent
        /// with every Cluster_Refresh event; nothing in this class clears it, so it grows over the
        /// model's lifetime.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        /// <summary>
        /// Last segment of the client upload folder; UpLoadLocalFile builds "/UI/" + client id +
        /// this + file name.
        /// </summary>
        private const string UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS = "/ClusterProfileUploads/";


        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Number of files in the whole batch, set from outside this class; SetBusyState divides by
        /// it, so it must be nonzero before a multi-file progress update, and a value of 1 selects
        /// the single-file prompts and name checks.
        /// </summary>
        public int FileItemsTotalNum;
        /// <summary>
        /// Sent as "IotId" with every import request.
        /// </summary>
        private uint _type = 1;
        /// <summary>
        /// Set when the user answers Yes with the "same way" option; CreateInputProps then forces
        /// overwrite for every later file, so those files never reach the exists prompt.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set when the user answers No with the "same way" option; ImportProfile then skips every
        /// later file that already exists by reporting success without asking.
        /// </summary>
        private bool _bNoOverwriteAll;
        private FileSelectionSourceType _sourceType;
        private int _busyStateProgressValue;
        private string _ClusterFileName = "";
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private string _fullPath = null;
        private string _uploadProfileName = string.Empty;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// Characters rejected in a single-file resource name by ValidateClusterListImport.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type"></param>
        public ClusterImportModel(uint type)
        {
            // Kept for the life of the model and passed as "IotId" in each ClusterListImport call.
            _type = type;
        }




        /// <summary>
        /// Cluster File Name
        /// </summary>
        public string ClusterFileName
        {
            // When exactly one file is imported and this is non-empty, it becomes the profile name
            // instead of the file's base name; Apply validates it and uses it as the name selected
            // by the refresh.
            get { return _ClusterFileName; }
            set { _ClusterFileName = value; }
        }

        /// <summary>
        /// The type of source folder.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            // Not the same as FileSelection.SourceType: Apply uses that one to choose the client
            // or server path, while CreateInputProps sends this value as the service's "Mode".
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// Printing profile name.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Busy state text.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return _busyStateText;
            }
            set
            {
                _busyStateText = value;
                // Raises change notification so a bound busy indicator shows the new text; the
                // next two setters do the same for their values.
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Whether is in indeterminate status or not.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }
            set
            {
                _isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Busy state progress value.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }
            set
            {
                _busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// File selection.
        /// </summary>
        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Folder path.
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// Profile path.
        /// </summary>
        public string FullPath
        {
            get { return this._fullPath; }
            set {  this._fullPath = value; }
        }

        /// <summary>
        /// Uploaded profile name
        /// </summary>
        public string UploadProfileName{
            get { return this._uploadProfileName; }
            set {  this._uploadProfileName = value; }
        }

        /// <summary>
        /// The collection of file items.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }
            set
            {
                // Notifies only when a different collection is assigned; CheckImportProfile
                // empties the existing collection in place with RemoveAt.
                if (_fileItems != value)
                {
                    _fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Load data.
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Loads nothing and reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply cluster import.
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Stays true only when DataCheck finds both a folder and a file; viewMessage returns
            // false for every error it handles.
            bool show_error_msg = true;
            int ret = 0;
            string foldername = "";
            string sourcefilename = "";

            // With no FileSelection both strings stay empty, so DataCheck reports the missing
            // folder first.
            if (FileSelection != null)
            {
                if (FileSelection.SelectedFolderItem != null)
                {
                    foldername = FileSelection.SelectedFolderItem.FullName;
                }
                sourcefilename = FileSelection.SelectedFileName;
            }

            ret = DataCheck(foldername, sourcefilename);
            if (ret != 0)
            {
                show_error_msg = viewMessage(ret);
            }

            // Validation and import run only when the selection check passed; otherwise the dialog
            // gets completed(false) right away.
            if (show_error_msg)
            {
                // Validates ClusterFileName; the comment argument is passed empty.
                ValidateClusterListImport(_ClusterFileName, String.Empty, (result_data) =>
                {
                if (result_data)
                {
                    if ((FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName) != null)
                    {
                        // Stores the source type and folder in AppSettings before any import
                        // starts.
                        SaveSourceTypeFolderPath();

                        // Clears the "same way" answers left from an earlier Apply, so the first
                        // exists prompt of this batch is always shown.
                        _bOverwriteAll = false;
                        _bNoOverwriteAll = false;
                        {
                            // Picks the log text: empty for no items, ClusterFileName for one.
                            // With two or more items the callback reports success and returns
                            // here, so it runs neither the log call nor either import path.
                            int fileitemsCount = FileItems.Count;
                            string strLog = string.Empty;
                            if (fileitemsCount <= 0)
                            {
                                strLog = String.Empty;
                            }
                            else
                            {
                                if (fileitemsCount == 1)
                                {
                                    strLog = ClusterFileName;
                                }
                                else
                                {
                                    completed(true);
                                    return;
                                }
                            }
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceImport, strLog);
                        }
                        if (FileSelection.SourceType == FileSelectionSourceType.Client)
                        {
                            // On success the refresh selects ClusterFileName; on failure it passes
                            // null, still sending the list of names imported so far.
                            ImportProfileFromClient((ret) =>
                            {
                                if (ret)
                                {
                                    completed(true);
                                    ClusterListRefresh(_ClusterFileName);
                                    return;
                                }
                                else
                                {
                                    completed(false);
                                    ClusterListRefresh(null);
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // The server path does its own refresh after the import chain ends.
                            ImportProfileFromServer(completed);
                        }
                    }
                }
                else
                {
                    completed(false);
                }
                }
                );
            }
            else
            {
                completed(false);
            }

            return;
        }

        /// <summary>
        /// Import profile from server.
        /// </summary>
        /// <param name="completed"></param>
        private void ImportProfileFromServer(Action<bool> completed)
        {

            // Before the first server import, a batch of several files switches the indicator to a
            // determinate bar; for example, 5 total with 5 left shows 0.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            // The empty upload path is ignored for server imports, since CheckImportProfile then
            // reads each item's FullName.
            CheckImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, (ret) =>
            {
                if (ret)
                {
                    completed(true);
                    ClusterListRefresh(_ClusterFileName);
                }
                else
                {
                    completed(false);
                    ClusterListRefresh(null);
                }
            });
        }

        /// <summary>
        /// Upload and import profile from client.
        /// </summary>
        /// <param name="completed"></param>
        private void ImportProfileFromClient(Action<bool> completed)
        {      
            // Uploads only the head of FileItems; CheckImportProfile calls this method again for
            // each later item, so uploading and importing alternate per file.
            UpLoadLocalFile(FileItems, (uploadPath, uploadResult) =>
            {
                if (uploadResult)
                {
                    // Runs after UpLoadLocalFile has set the bar to 0, so this replaces that value
                    // with the real share already done.
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }
                    // The upload path is the folder; CheckImportProfile appends the item's Name to
                    // it to form the import path.
                    CheckImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Import profile prepare.
        /// </summary>
        /// <param name="fileItems"></param>
        /// <param name="uploadPath"></param>
        /// <param name="sourceType"></param>
        /// <param name="completed"></param>
        private void CheckImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {

            // Always works on fileItems[0], so the collection must be non-empty when this is
            // called.
            string fileFullPath = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                // For a client import the file is read from the upload folder, e.g.
                // "/UI/<id>/ClusterProfileUploads/" + "a.csv".
                fileFullPath = uploadPath + fileItems[0].Name;
            }
            else
            {
                fileFullPath = fileItems[0].FullName; ;
            }


            string fileName = string.Empty;
            // A single file with a non-empty ClusterFileName takes that name. Otherwise the name
            // is the text before the last dot: "prof.v2.csv" gives "prof.v2". A name with no dot
            // leaves the profile name empty.
            if ((fileItems.Count == 1) && (!string.Empty.Equals(ClusterFileName)))
            {
                fileName = ClusterFileName;
            }
            else
            {
                int pos = fileItems[0].Name.LastIndexOf('.');
                if (pos >= 0)
                {
                    fileName = fileItems[0].Name.Substring(0, pos);
                }
            }

            // The next import starts only from this callback, so the requests run one after
            // another and never overlap.
            ImportProfile(CreateInputProps(fileFullPath, fileName), (ret) =>
            {
                if (ret)
                {
                    // Removes the head after success, which includes a skipped "already exists"
                    // file, since ImportProfile reports that as success too.
                    fileItems.RemoveAt(0);

                    if (fileItems.Count == 0)
                    {
                        // After the last client file, the upload folder is removed; the removal
                        // result is not checked.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (_ret) =>
                            {
                            });
                        }

                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                    }
                    else
                    {
                        // Updates the bar for the files done, e.g. total 4 with 3 left gives 25,
                        // then waits 100 ms on the current thread before the next file.
                        SetBusyState(fileItems);
                        System.Threading.Thread.Sleep(100);

                        // Client items go back through ImportProfileFromClient so the next file is
                        // uploaded first; server items recurse straight here.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ImportProfileFromClient(completed);
                        }
                        else
                        {
                            CheckImportProfile(fileItems, uploadPath, sourceType, completed);
                        }
                    }
                }
                else
                {
                    // On failure the head item stays in the collection and the chain stops;
                    // completed(false) goes back to the caller.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        if (fileItems.Count == 0)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (_ret) =>
                            {
                            });
                        }
                    }

                    Logger.Error("ImportProfile filed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// set busy state text and state ProgressValue.
        /// </summary>
        /// <param name="fileItems"></param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {

            // Integer progress in percent: total 3 with 1 left gives (2*100)/3 = 66.
            // FileItemsTotalNum must be nonzero.
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            // Shows the same done count and the total through the localized progress format.
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());

        }

        /// <summary>
        /// Import profile.
        /// </summary>
        /// <param name="props"></param>
        /// <param name="completed"></param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            bool bRet;
            int nRet;
            // Force starts from _bOverwriteAll via CreateInputProps and is set to true on a retry
            // after the user agrees to overwrite.
            bool bForce = props.Get<bool>(BFORCE);
            string prop_name = props.Get<string>(NAME);
            uint sourceType = props.Get<uint>(SOURCETYPE);

            var inputProps = new PropDict();
            // Request keys the import service reads; ImportPath is the uploaded or server path
            // chosen in CheckImportProfile.
            inputProps.Add<uint>("IotId", _type);
            inputProps.Add<uint>("Mode", sourceType);
            inputProps.Add<string>("ImportPath", props.Get<string>(FULLPATH));
            inputProps.Add<bool>("Force", bForce);

            ServiceLocator.Printer.ClusterListImport(inputProps, (result) =>
            {

                // bResult tells success; nDetail is read only on failure to pick the message
                // shown.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                // Check the result of the import
                if (!bRet)
                {
                    // parse error code
                    switch (nRet)
                    {
                        case -16:               // Already exists

                            // A stored "No for all" answer skips this file silently but reports
                            // success, so the batch goes on.
                            if (_bNoOverwriteAll)
                            {
                                completed(true);
                                return;
                            }

                            // A single-file batch gets a plain Yes/No question; Yes retries the
                            // same props with Force set, and any other answer fails the import.
                            if(FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowMessageQuestion(delegate(object send, AsyncMessageNotifyEventArgs f) {
                                    if (f.result == AsyncMessageResult.Yes)
                                    {
                                        props.Set<bool>(BFORCE, true);
                                        ImportProfile(props, completed);
                                    } else
                                    { 
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist",prop_name);
                            }
                            else
                            {
                                // A multi-file batch gets a question with a "same way" option. Yes
                                // stores the option in _bOverwriteAll and retries forced. No
                                // stores it in _bNoOverwriteAll and skips the file as a success.
                                // Any other answer stops the batch with failure.
                                AsyncMessage.ShowQuestionMessageWithOption( delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    bool same = e.sameway;

                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        _bOverwriteAll = same;

                                        props.Set<bool>(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        _bNoOverwriteAll = same;

                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist", prop_name);

                            }
                            break;
                        case -13:               // RscMaxEntry
                            // Each error below calls completed only when the message is closed
                            // with Ok; with any other answer the callback chain never reports a
                            // result.
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if(e.result == AsyncMessageResult.Ok)
                                {
                                    Logger.Error("Profile import failed by RscMaxEntry from {0}", prop_name);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", prop_name);
                            break;

                        case -36:               // DiskFull
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Ok)
                                {
                                    Logger.Error("Profile import failed by DiskFull from {0}", prop_name);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_DiskFull_Import_Error", prop_name);
                            break;

                        case -33:               // MissMatchVersion
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Ok)
                                {
                                    Logger.Error("Profile import failed by MissMatchVersion from {0}", prop_name);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_MissMatchVersion_Import_Error", prop_name);
                            break;

                        default:                // Others
                            AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Ok)
                                {
                                    Logger.Error("Profile import failed by Error from {0}", prop_name);
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_Import_Error", prop_name);
                            break;
                    }
                    // Abnormal
                    return;
                }
                else
                {
                    // Only imports the service accepted are named in the refresh event's list.
                    finallyImportNameList.Add(prop_name);
                }
                // Import success
                completed(bRet);
                return;
            });
        }


        /// <summary>
        /// Upload Profile
        /// </summary>
        /// <param name="fileItems"></param>
        /// <param name="uploadResult"></param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Builds "/UI/" + client id + "/ClusterProfileUploads/"; the same folder serves every
            // file of the batch.
            var _uploadProfileFullPath = new StringBuilder();

            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS);

            // Only the head item is uploaded on each call.
            var fi = new FileInfo(fileItems[0].FullName);


            try
            {
                // Opening the file can throw; the catch blocks below report that through
                // uploadResult(false).
                var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                // The progress callback ignores its values; the result callback closes the stream
                // and reports the outcome.
                ServiceLocator.File.Upload(_uploadProfileFullPath + fi.Name, fs,
                    ((int progress, long curr, long total) =>
                    {
                    }),
                    ((result_upload) =>
                    {
                        // Closes the local file once the upload has ended, whatever the result.
                        fs.Dispose();

                        if (result_upload == ServiceResult.Ok)
                        {
                            Logger.Debug("template file upload completed.");

                            // Sets a 0 progress state for multi-file batches;
                            // ImportProfileFromClient replaces it right after uploadResult
                            // returns.
                            if (fileItems.Count != 1)
                            {
                                IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }


                            // Logs the file's 1-based place in the batch: total 3 with 3 left
                            // gives 1.
                            Logger.Debug("Upload completed. count={0}", FileItemsTotalNum - fileItems.Count + 1);
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                            return;
                        }
                        else if (result_upload == ServiceResult.FileNotFound)
                        {
                            // On each upload failure the error is shown first, then failure is
                            // reported and the upload folder removed from the message callback.
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev) 
                            {
                                Logger.Error("File Not Found.");
                                uploadResult(String.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                });
                            }, "common_import_upload_fail",
                            ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
                        }
                        else if (result_upload == ServiceResult.FileAccessDenied)
                        {
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult(String.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                });
                            }, "common_file_unauthorizedAccess", fi.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("General Exception.");
                                uploadResult(String.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                });
                            }, "common_import_upload_fail",
                            ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
                        }
                        return;

                    }));
            }
            catch (UnauthorizedAccessException)
            {
                // Failures while opening the file report false only after Ok and do not remove the
                // upload folder.
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Ok)
                    {
                        Logger.Error("UnauthorizedAccessException.");
                        uploadResult(String.Empty, false);
                    }
                }, "common_file_unauthorizedAccess",
                fi.FullName);
                return;
            }
            catch (Exception er)
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Ok)
                    {
                        Logger.Error(er.StackTrace);
                        uploadResult(String.Empty, false);
                    }
                }, "common_import_upload_fail",
                ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
                return;
            }
        }

        /// <summary>
        /// Save SourceType Folder Path.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Stores the chosen source and folder in AppSettings, keeping separate client and
            // server folders; it reads FileSelection.SelectedFolderItem, so that must be set.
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
        /// Create the properties of import profile.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        private PropDict CreateInputProps(string path, string name)
        {

            // The returned dict is passed to ImportProfile, which may set BFORCE to true on it and
            // send it again.
            var props = new PropDict();

            props.Add<string>(NAME, name);
            props.Add<string>(COMMENT, Comment);
            
            // Files after a "Yes for all" answer start forced; all other files start unforced.
            if (this._bOverwriteAll == true)
            {
                props.Set<bool>(BFORCE, true);
            }
            else
            {
                props.Set<bool>(BFORCE, false);
            }

            // Uses the model's SourceType, not the FileSelection value Apply branches on.
            props.Add<uint>(SOURCETYPE, (uint)SourceType);

            props.Add<string>(FULLPATH, path);

            return props;
        }

        /// <summary>
        /// Refresh Cluster list
        /// </summary>
        private void ClusterListRefresh(string StockName = null)
        {
            // A null name is passed through as SelResName when the caller has nothing to select.
            var data = new PropDict();
            data.Add<string>("SelResName", StockName);
            // Sends the accumulated list itself, so it includes names from every earlier import of
            // this model.
            data.Add<List<String>>("FinallyImportNameList", finallyImportNameList);
            
            ServerEvent evt = new ServerEvent()
            {
                type = "Cluster_Refresh",
                args = data
            };

            // Receivers of the Cluster_Refresh event use these args to reload and select.
            ServiceLocator.Event.DispatchEvent(evt);
        }
        #region Input Check

        /// <summary>
        /// ClusterList Validate
        /// </summary>
        /// <returns></returns>
        public void ValidateClusterListImport(string name, string comment, Action<bool> result)
        {
            // Errors are gathered first, and ShowResult at the end decides the outcome.
            var validator = new PropertyValidator();

            // The length limit of 48 applies to every batch; the other checks apply only to a
            // single file, where the name is used as given.
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            if(FileItemsTotalNum == 1)
            {
                validator.ValidateMandatory(name, "jobRes_ResourceName_Import_Empty");	///EMPTY check
                validator.ValidateProhibitCharacters(name, DISABLETEXT, "jobRscName_invalid");
                // Checks spaces only at the ends: " ab" and "ab " fail, "a b" passes. Inside
                // spaces are skipped, and the loop stops after adding the error once.
                int length = name.Length;
                for (int i = 0; i < length; ++i)
                {
                    if (name[i].CompareTo(' ') == 0)
                    {
                        if (i == 0 || i == (length - 1))
                        {
                            validator.AddErrorString("jobRscName_halfspace_invalid");
                            break;
                        }
                    }
                }
            }
            // Reports synchronously through the callback; true only when the validator has no
            // errors.
            result(validator.ShowResult() == ValidationResult.Ok);
            return;
        }

        /// <summary>
        /// Check of import data
        /// </summary>
        /// <param name="folder">folder</param>
        /// <param name="filename">file</param>
        /// <returns></returns>
        private int DataCheck(string folder, string filename)
        {
            int code = 0;

            // The folder is checked before the file, so with both missing only the folder error
            // code is returned. 0 means both are present.
            if (folder == "" || folder == null)
            {
                code = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return code;
            }
            else if (filename == "" || filename == null)
            {
                code = (int)IMPORT_ERROR_ID.NOT_SELECT_FILE;
                return code;
            }
            return code;
        }

        /// <summary>
        /// Alert message output
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns></returns>
        private bool viewMessage(int code)
        {
            // Always returns false, so any nonzero code makes Apply stop with completed(false).
            bool ret = false;

            string messageId = "prtRes_Stock_NotSelect";
            string folerName = "jobRes_import_no_folder";

            // Only the two selection codes show a message; the result read in each callback is not
            // used further.
            switch (code)
            {
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        {
                            AsyncMessageResult result = e.result;
                        }
                    }, messageId);
                    break;

                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        {
                            AsyncMessageResult result = e.result;
                        }
                    }, folerName);
                    break;
            }

            return ret;
        }
        #endregion

    }
}
