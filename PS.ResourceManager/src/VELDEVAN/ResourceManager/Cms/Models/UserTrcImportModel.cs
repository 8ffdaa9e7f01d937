/*
 * Imports one or more user TRC profiles into the selected resource set, acting as a dialog model
 * whose Apply saves the chosen source and folder, logs the profile names and then branches by
 * source type. Client files are first uploaded in one call to a per-client folder on the service,
 * while server files are referenced by their full names. CheckTypeImportProfile then imports the
 * first entry of FileItems, removes it on success and recurses until the collection is empty, and
 * ImportProfile handles name clashes and stores the overwrite-all and skip-all answers in fields
 * that later requests read. Each run ends with one call to completed and hands the list of
 * imported names to the factory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation.Resources.Messages;
using System.Collections.ObjectModel;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// UserTrcImportModel class.
    /// </summary>
    public class UserTrcImportModel : PropsDialogModel
    {
        #region 定義

        /// <summary>
        /// Factory that receives the accumulated list of imported names at the end of every run, on
        /// success or failure, through SetFactoryProps.
        /// </summary>
        private UserTrcImportFactory _factory;

        /// <summary>
        /// Keys of the PropDict built by CreateInputProps and sent with each import request;
        /// ImportProfile also reads NAME back for its messages and for the result list.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// 上传File目录固定值(Client上传时)
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";

        /// <summary>
        /// 上传File目录固定值(Client上传时)
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Key for the id of the first device in Framework.Printer.DeviceInfo, which is added to
        /// each request.
        /// </summary>
        private const string IOTID = "IotId";

        /// <summary>
        /// Total number of files in the run, set from outside this class and never changed here. It
        /// is the denominator of the progress percentage. When it is 1, ProfileName may replace the
        /// file name and the plain Yes/No overwrite question is used.
        /// </summary>
        public int FileItemsTotalNum;

        /// <summary>
        /// Set when the user answers Yes with the apply-to-all option checked; CreateInputProps
        /// then sends bForce true for every later file. Both flags are reset at the start of each
        /// import run.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set when the user answers No with apply-to-all checked; later name clashes are then
        /// skipped without asking and counted as success, so the chain continues.
        /// </summary>
        private bool _bNoOverwriteAll;
        /// <summary>
        /// Names of profiles the service accepted with OK; skipped files are not added. This class
        /// appends to the list and never clears it, so it holds the names of every successful
        /// import this instance has made.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        #endregion

        #region 变量

        private FileSelectionSourceType _sourceType;

        private string _fullPath;

        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Files still to import. The import loop removes entries from this same collection as they
        /// succeed, so it is empty after a fully successful run, and after a failure it holds the
        /// failed file and those after it.
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// Busy indicator文言
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// ビジーインジターケーターの「ビジー状態が不確定」かどうかの判定
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// Percentage from 0 to 100, shown when the busy indicator is determinate.
        /// </summary>
        private int _busyStateProgressValue;

        #endregion

        #region 构造函数
        /// <summary>
        /// constructor.
        /// </summary>
        public UserTrcImportModel(UserTrcImportFactory factory)
        {
            _factory = factory;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ProfileName property.
        /// </summary>
        public string ProfileName { get; set; }
        /// <summary>
        /// Comment property.
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// SourceType property.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        public string FolderPath { get; set; }

        public string FullPath
        {
            get
            {
                return _fullPath;
            }
            set
            {
                _fullPath = value;
            }
        }

        public string UploadProfileName
        {
            get
            {
                return _uploadProfileName;
            }
            set
            {
                _uploadProfileName = value;
            }
        }

        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }
            set
            {
                // Change notification is raised only when a different collection instance is
                // assigned; adding or removing items relies on the collection's own notifications.
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// ビジーインジターケーターの表示文言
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
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// ビジーインジターケーターの「ビジー状態が不確定」かどうか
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
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        #endregion

        #region load & apply

        /// <summary>
        /// Load.
        /// </summary>
        /// <param name="completed">event.</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded; the dialog is reported ready at once.
            completed(true);
        }

        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">event.</param>
        public override void Apply(Action<bool> completed)
        {
            // The source type and folder are saved before any import starts, so they are kept even
            // if the import fails.
            SaveSourceTypeFolderPath();
            // For the log, each file name is taken without its extension, e.g. "curveA.trc"
            // becomes "curveA", and the combined names go into one console log entry.
            List<string> ColorProfileList = new List<string>();
            foreach (var fileItem in FileItems)
            {
                string fileNameNoExt = Path.GetFileNameWithoutExtension(fileItem.Name);
                ColorProfileList.Add(fileNameNoExt);
            }
            string UserTrcProfileName = CmsCommonUtils.SetConsoleLogNames(ColorProfileList);
            VELDEVAN.Framework.ConsoleLogGenerator.Current.AddLog(VELDEVAN.Framework.ConsoleLogType.ColorReproduction_UserProfile_Import_System, UserTrcProfileName);
            // Client sources need the upload step first; any other source value goes down the
            // server path.
            if (SourceType == FileSelectionSourceType.Client)
            {
                ImportProfileFromClient(completed);
            }
            else
            {
                ImportProfileFromServer(completed);
            }
        }

        /// <summary>
        /// Server Import Device Profile.
        /// </summary>
        /// <param name="completed">event.</param>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            // Overwrite and skip answers from an earlier run must not carry over into this one.
            _bOverwriteAll = false;	
            _bNoOverwriteAll = false;
            // With a single file the busy indicator stays indeterminate; with several files it
            // switches to a percentage based on the count already done.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// Client Import Device Profile.
        /// </summary>
        /// <param name="completed">event.</param>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;	
            _bNoOverwriteAll = false;
            // The upload callback supplies the service folder the files were placed in, which
            // becomes the prefix of each file's import path.
            UpLoadLocalFile(FileItems, (uploadPath, uploadResult) =>
            {
                if (uploadResult == true)
                {
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }
                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // When the upload fails nothing is imported, but completed and the factory are
                    // still called so the run is closed out.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Save Result of Current DialogBox.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Client and server folders are stored separately, so each source remembers its own
            // last folder.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.UserTrcSource = "Client";
                AppSettings.Current.UserTrcClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.UserTrcSource = "Server";
                AppSettings.Current.UserTrcServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Check file selection source type whether server or client.
        /// </summary>
        /// <param name="fileItems">File list.</param>
        /// <param name="uploadPath">Upload Path.</param>
        /// <param name="sourceType">Source Type.</param>
        /// <param name="completed">event.</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Each call handles only the first remaining entry. A client path joins the upload
            // folder and the bare file name, e.g. "/UI/" + client id + "/ColorProfileUploads/" +
            // "a.trc", while a server path is the file's own full name.
            string path = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }
            string name = string.Empty;
            // A user-given ProfileName is used only when the run has exactly one file. Otherwise
            // the name is the file name up to its last dot, e.g. "gamma.v2.trc" gives "gamma.v2",
            // and a file name with no dot leaves the name empty.
            if (FileItemsTotalNum == 1 && !string.IsNullOrEmpty(ProfileName))
            {
                name = ProfileName;
            }
            else
            {
                int num = fileItems[0].Name.LastIndexOf('.');
                if (num >= 0)
                {
                    name = fileItems[0].Name.Substring(0, num);
                }
            }

            PropDict props = CreateInputProps(path, name);
            // completed(true) from ImportProfile covers both a real import and a skipped clash, so
            // both move on to the next file.
            ImportProfile(props, (ret) =>
            {
                if (ret)
                {
                    // Removing the handled entry lets the next call find the following file at
                    // index 0; this changes FileItems itself.
                    fileItems.RemoveAt(0);
                    if (fileItems.Count == 0)
                    {
                        // The temporary upload folder exists only for client runs and is removed
                        // once, after the last file.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                        }
                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                        _factory.SetFactoryProps(null, finallyImportNameList);
                    }
                    else
                    {
                        // Progress is updated before the next file, e.g. with 4 files and 3 left
                        // it shows 25 and "1" of "4".
                        SetBusyState(fileItems);
                        CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                else
                {
                    // Any failure, including a cancelled overwrite question, stops the chain at
                    // this file. The remaining entries are not attempted and the upload folder is
                    // removed.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }
                    Logger.Error("ImportProfile filed.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Set busy state.
        /// </summary>
        /// <param name="fileItems"></param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Progress is the completed count divided by FileItemsTotalNum in integer arithmetic,
            // e.g. 3 files with 1 left gives 2*100/3 = 66.
            BusyStateProgressValue = (FileItemsTotalNum - fileItems.Count) * 100 / FileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// 输入参数文件生成
        /// </summary>
        /// <param name="path">传递路径</param>
        /// <param name="name">名称</param>
        /// <returns></returns>
        private PropDict CreateInputProps(string path, string name)
        {
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, Comment);

            // A forced overwrite is sent up front only after an overwrite-all answer; otherwise a
            // clash is reported first and bForce is set on the retry.
            if (_bOverwriteAll)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }
            // The request targets the first device entry and the currently selected resource set,
            // and SourceType is sent as its unsigned numeric value.
            props.Add(IOTID, Framework.Printer.DeviceInfo.Items[0].Id);
            props.Add(SOURCETYPE, (uint)SourceType);
            props.Add(FULLPATH, path);
            props.Add("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            return props;
        }

        /// <summary>
        /// 导入Profile
        /// </summary>
        /// <param name="props">输入参数</param>
        /// <param name="completed">回调函数</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read before the call, so messages and the result list use the name that
            // was sent.
            string propName = props.Get<string>(NAME);
            ResourceProxy.ImportUserTrcProfile(props, importResult =>
            {
                switch (importResult)
                {
                    case ResourceResult.OK:
                        // Only OK results add the name, so the factory receives just the profiles
                        // that were actually stored.
                        finallyImportNameList.Add(propName);
                        completed(true);
                        break;
                    case ResourceResult.RscExist:
                        // After a skip-all answer, further clashes are skipped silently and
                        // reported as success so the loop moves on.
                        if (_bNoOverwriteAll)
                        {
                            completed(true);
                            break;
                        }
                        // A single-file run has no apply-to-all choice, so a plain Yes/No question
                        // is shown; Yes resends the same props with bForce true, and No ends the
                        // run with failure.
                        if (FileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion((s, x) =>
                            {
                                if (x.result == AsyncMessageResult.Yes)
                                {
                                    props.Set(BFORCE, true);
                                    // The retry reuses the same callback, so the result of the
                                    // forced import decides how the loop continues.
                                    ImportProfile(props, completed);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        else
                        {
                            // For several files the question offers a same-way option. Yes
                            // overwrites and, if the option is checked, sets overwrite-all; No
                            // skips this file and, if checked, sets skip-all; any other answer
                            // stops the run.
                            AsyncMessage.ShowQuestionMessageWithOption((s, e) =>
                            {
                                bool applyAll = e.sameway;
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    _bOverwriteAll = applyAll;
                                    props.Set(BFORCE, true);
                                    ImportProfile(props, completed);
                                }
                                else if(e.result == AsyncMessageResult.No)
                                {
                                    _bNoOverwriteAll = applyAll;
                                    completed(true);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        break;
                    case ResourceResult.Error:
                        // Each error result shows its own message and logs the error, then reports
                        // failure only after the message is dismissed, which ends the loop.
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "profile_import_fail", ApplicationStrings.userTrc_mgr_title, propName);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                        break;
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            Logger.Error("Profile import failed by RscModifyNG from {0}", propName);
                            completed(false);
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", propName);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            Logger.Error("Profile import failed by DiskFull from {0}", propName);
                            completed(false);
                        }, "jobRes_ResourceList_DiskFull_Add_Error", propName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage((s, e) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "profile_import_fail", ApplicationStrings.userTrc_mgr_title, propName);
                        break;
                }
            });
        }

        /// <summary>
        /// UpLoad LocalFile.
        /// </summary>
        /// <param name="fileItems">File list.</param>
        /// <param name="uploadResult">Upload Path.</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // All files go to one folder built from fixed parts and the client's unique id: "/UI/"
            // + id + "/ColorProfileUploads/".
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID);
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);
            // All files are uploaded in one call using their local full names.
            var fullNames = new List<string>();
            foreach (var fileItem in fileItems)
            {
                fullNames.Add(fileItem.FullName);
            }
            // counter counts OK results. It also indexes fileItems to name the file in an error
            // message, so after two OK results the third file is named.
            int counter = 0;
            try
            {
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(),
                    fullNames,
                    (progress, curr, total) =>
                    {
                    },
                    result =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");
                            // On success with several files, the busy indicator becomes
                            // determinate and is reset to 0 of the file count before importing
                            // begins.
                            if (fileItems.Count != 1)
                            {
                                IsIndeterminateBusyState = false;
                                BusyStateProgressValue = 0;
                                BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }
                            // Importing starts only when the number of OK results equals the
                            // number of files; the upload folder path is then handed on for
                            // building import paths.
                            if (++counter == fileItems.Count)
                            {
                                Logger.Debug("Upload completed. count={0}", counter);
                                uploadResult(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.FileNotFound)
                        {
                            // Upload errors show a message first; failure is reported and the
                            // temporary folder removed only after the message is dismissed.
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                Logger.Error("File Not Found.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_import_upload_fail", ApplicationStrings.userTrc_mgr_title, FolderPath + fileItems[counter].Name);
                        }
                        else if (result == ServiceResult.FileLocked)
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_file_unauthorizedAccess", fileItems[counter].Name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                Logger.Error("General Exception.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_file_generalException", fileItems[counter].Name);
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                // Exceptions thrown by the upload call itself report failure after the message,
                // without removing the temporary folder.
                AsyncMessage.ShowErrorMessage((s, e) =>
                {
                    Logger.Error("UnauthorizedAccessException.");
                    uploadResult(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, e) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }
        #endregion
    }
}
