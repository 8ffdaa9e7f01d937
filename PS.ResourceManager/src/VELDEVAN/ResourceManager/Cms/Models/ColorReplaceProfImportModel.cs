/*
 * Imports one or more color replacement profiles into the selected resource set, from either local
 * client files or server paths. Apply saves the chosen source, logs the intended names and then
 * branches: client files are first uploaded together to a per-client folder, while server files
 * are imported in place. CheckTypeImportProfile imports the head of FileItems, removes it on
 * success and calls itself from the callback until the collection is empty, so imports run
 * strictly one at a time. ImportProfile turns each ResourceResult into a message or an overwrite
 * prompt, and the prompt's apply-to-all answer is kept in _bOverwriteAll or _bNoOverwriteAll for
 * the rest of the run. When a run ends, either way, completed is invoked and the list of names
 * imported so far is handed to the factory.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class ColorReplaceProfImportModel : PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict sent to ResourceProxy.ImportColorSubstProfile; CreateInputProps
        /// fills them and ImportProfile reads NAME back to use in messages.
        /// </summary>
        const string FULLPATH = "FullPath";
        const string NAME = "Name";
        const string COMMENT = "Comment";
        const string BFORCE = "bForce";
        const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Upload dir path to ui side,color profile
        /// </summary>
        const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        /// <summary>
        /// Upload dir path to ui side
        /// </summary>
        const string UPLOAD_DIR_PATH_UI = "/UI/";

        /// <summary>
        /// Receives finallyImportNameList through SetFactoryProps(null, ...) whenever an import run
        /// ends, whether it succeeded or failed.
        /// </summary>
        private ColorReplaceProfImportFactory _factory;
        /// <summary>
        /// When true, CreateInputProps sets bForce on every later file, so existing profiles are
        /// overwritten without a prompt; it is set by a Yes with apply-to-all checked and reset at
        /// the start of each run.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// When true, an RscExist result is treated as a skip that lets the batch continue, with no
        /// prompt; it is set by a No with apply-to-all checked.
        /// </summary>
        private bool _bNoOverwriteAll = false;
        /// <summary>
        /// SetBusyState divides by this value, so it has to be set to the batch size and be nonzero
        /// before a run with more than one file.
        /// </summary>
        public int FileItemsTotalNum = 0;
        private string _uploadProfileName = string.Empty;
        /// <summary>
        /// Collects the NAME of each profile whose import returned OK, so skipped or failed files
        /// are not in it.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        private FileSelectionSourceType _sourceType;
        private string _fullPath;
        /// <summary>
        /// Set in Apply; true only for a single-file import with a ProfileName, so the typed name
        /// replaces the file name.
        /// </summary>
        private bool _bUseProfileName = false;

        public ColorReplaceProfImportModel(ColorReplaceProfImportFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Name of imported profile name.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Import source type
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

        /// <summary>
        /// Import source folder path
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// Import source full path
        /// </summary>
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

        /// <summary>
        /// Profile path on ui(file path).
        /// </summary>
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

        /// <summary>
        /// Acts as the import queue: CheckTypeImportProfile removes each entry once it has been
        /// handled, so after a failure it holds only the files not yet processed.
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// FileItems.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }
            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Shows a generic wait label until SetBusyState replaces it with an "n of total" progress
        /// text.
        /// </summary>
        private string _busyStateText = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>
        /// Text to display in the busy indicator.
        /// </summary>
        /// <remarks>
        /// When setting this value it is advised to surround its value
        /// with its corresponding message resource.
        /// </remarks>
        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }
            set
            {
                this._busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts true; multi-file runs switch it off so the percentage in BusyStateProgressValue
        /// is shown instead.
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// Toggles indeterminate display in the busy indicator.
        /// </summary>
        /// <remarks>
        /// Progress bar must be hidden when this property is true.
        /// </remarks>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        private int _busyStateProgressValue = 0;

        /// <summary>
        /// Specifies the current value for Busy Indicator Progressbar.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return this._busyStateProgressValue;
            }
            set
            {
                this._busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Load Color Replace profile setting.
        /// </summary>
        /// <param name="completed">completed.</param>
        public override void Load(Action<bool> completed)
        {
            // No settings need to be fetched for this dialog, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Apply new color replace profile settings.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // The source type and folder are saved before the import starts, so they are kept even
            // if the import fails.
            SaveSourceTypeFolderPath();

            List<string> profileNameList = new List<string>();
            // Example: one file with ProfileName "Custom" gives ["Custom"]; two files "a.icc" and
            // "b.icc" give ["a", "b"] from the file names.
            _bUseProfileName = FileItems.Count == 1 && !string.Empty.Equals(ProfileName);
            if (_bUseProfileName)
            {
                profileNameList.Add(ProfileName);
            }
            else
            {
                foreach (FileItem file in FileItems)
                {
                    string profileName = System.IO.Path.GetFileNameWithoutExtension(file.Name);
                    profileNameList.Add(profileName);
                }
            }

            // The console log is written before any import, so it lists the names that were
            // requested, not only those that succeeded.
            string consoleLogNames = CmsCommonUtils.SetConsoleLogNames(profileNameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ColorProfImport, new string[] { consoleLogNames });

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
        /// Import profile from fileserver
        /// </summary>
        /// <param name="completed">completed</param>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            // Clears any apply-to-all choice left over from an earlier Apply on this model.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // A single file keeps the indeterminate indicator; more files switch to a percentage
            // bar that starts from the current count.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            // Server items are imported from their FullName, so no upload folder is needed and an
            // empty string is passed.
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// Upload Profiles
        /// </summary>
        /// <param name="completed">callback</param>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // All files are uploaded before any import starts; on success the callback receives
            // the upload folder that CheckTypeImportProfile prefixes to each file name.
            UpLoadLocalFile(FileItems, delegate (string uploadPath, bool uploadResult) {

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
                    // A failed upload ends the run before any import; the factory is still
                    // notified so the caller sees the run as finished.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Save type and folder of import source
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Each source type keeps its own remembered folder, so switching between client and
            // server does not overwrite the other's last folder.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ColorReplaceProfSource = "Client";
                AppSettings.Current.ColorReplaceProfClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.ColorReplaceProfSource = "Server";
                AppSettings.Current.ColorReplaceProfServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Check type of selected file
        /// </summary>
        /// <param name="fileItems">file lists</param>
        /// <param name="uploadPath">upload ui path</param>
        /// <param name="sourceType">import source type</param>
        /// <param name="completed">callback</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Only the head item is imported on each call; for a client file the path is the
            // upload folder plus the name, e.g. "/UI/{client id}/ColorProfileUploads/a.icc".
            string importPath = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                importPath = uploadPath + fileItems[0].Name;
            }
            else
            {
                importPath = fileItems[0].FullName;
            }

            string profileName = string.Empty;
            // Without a custom name, the name is the file name up to its last dot: "sample.v2.icc"
            // gives "sample.v2", and a name with no dot leaves it empty.
            if (_bUseProfileName)
            {
                profileName = ProfileName;
            }
            else
            {
                int index = fileItems[0].Name.LastIndexOf('.');
                if (index >= 0)
                {
                    profileName = fileItems[0].Name.Substring(0, index);
                }
            }

            // ImportProfile reports true both for a real import and for a file the user chose to
            // skip, so either one moves the batch on to the next file.
            ImportProfile(CreateInputProps(importPath, profileName), delegate (bool ret) {
                if (ret == true)
                {
                    // Removing the head lets the recursive call below pick up the next file; the
                    // recursion is driven by callbacks, so the stack does not grow.
                    fileItems.RemoveAt(0);
                    if (fileItems.Count == 0)
                    {
                        // The uploaded files share one temporary folder, so it is removed only
                        // once, after the last file has been handled.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (result) =>
                            {

                            });
                        }

                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                        _factory.SetFactoryProps(null, finallyImportNameList);
                    }
                    else
                    {
                        // The progress is updated before the next file starts, e.g. total 5 with 4
                        // left shows 20%.
                        SetBusyState(fileItems);
                        CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                else
                {
                    // A false result stops the whole batch; the remaining files stay in FileItems
                    // and the upload folder is removed.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (result) =>
                        {

                        });
                    }

                    Logger.Error("ImportProfile filed.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Example: FileItemsTotalNum 5 with 3 items left gives (5 - 3) * 100 / 5 = 40 and the
            // text "2" of "5"; integer division rounds down.
            BusyStateProgressValue = (FileItemsTotalNum - fileItems.Count) * 100 / FileItemsTotalNum;
            BusyStateText = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress,
                                          (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        private PropDict CreateInputProps(string path, string name)
        {
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, Comment);

            // bForce reflects only _bOverwriteAll at the moment the props are built; a one-off Yes
            // in a prompt sets it later on these props alone.
            if (_bOverwriteAll == true)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }

            // The source type is sent as its numeric value, and RsName targets the resource set
            // currently selected in the resource set list.
            props.Add(SOURCETYPE, (uint)SourceType);
            props.Add(FULLPATH, path);
            props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return props;
        }

        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read before the asynchronous call so every result branch can show and
            // log it.
            string propName = props.Get<string>(NAME);

            ResourceProxy.ImportColorSubstProfile(props, (ResourceResult importResult) =>
            {
                switch (importResult)
                {
                    case ResourceResult.OK:
                        // Only this branch records a name; a forced retry after an overwrite
                        // prompt also ends up here when it returns OK.
                        finallyImportNameList.Add(propName); ;
                        completed(true);
                        break;
                    case ResourceResult.RscExist:
                        // An earlier No with apply-to-all skips this file but reports success, so
                        // the batch continues.
                        if (_bNoOverwriteAll == true)
                        {
                            completed(true);
                        }
                        else
                        {
                            // Count is 1 for a single-file run and also for the last file of a
                            // batch, since earlier files have already been removed; both get the
                            // plain Yes/No prompt without apply-to-all.
                            if (FileItems.Count == 1)
                            {
                                AsyncMessage.ShowWarningMessageYN((s, f) =>
                                {
                                    if (f.result == AsyncMessageResult.Yes)
                                    {
                                        // Yes repeats the same import with bForce set; the retry
                                        // passes through this switch again and reports through the
                                        // same completed.
                                        props.Set(BFORCE, true);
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
                                // The prompt's checkbox value (e.sameway) decides whether the
                                // answer also applies to later conflicts; Yes overwrites, No
                                // skips, and any other result cancels the run.
                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                {
                                    bool checkApplyToAll = e.sameway;

                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        _bOverwriteAll = checkApplyToAll;
                                        props.Set(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        _bNoOverwriteAll = checkApplyToAll;
                                        // A No is reported as success so the next file is still
                                        // imported.
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist", propName);
                            }
                        }
                        break;
                    // In each error branch, completed(false) runs only after the user has
                    // dismissed the message, so the batch stops after the message has been seen.
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "profile_import_fail", VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_import_colorReplace, propName);
                        break;
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscModifyNG from {0}", propName);
                            completed(false);
                        }, "file_Modify_NG_Edit_Error", propName);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                        {
                            Logger.Error("Profile import failed by DiskFull from {0}", propName);
                            completed(false);
                        }, "file_DiskFull_Add_Error", propName);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "file_MaxEntry_Import_Error", propName);
                        break;
                    case ResourceResult.RscVersion:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by version miss match from {0}", propName);
                            completed(false);
                        }, "profile_MissMatchVersion_Import_Error", propName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed(false);
                        }, "profile_import_fail", VELDEVAN.Foundation.Resources.Messages.MessageStrings.profile_import_colorReplace, propName);
                        break;
                }
            });
        }

        /// <summary>
        /// Upload local File
        /// </summary>
        /// <param name="fileItems">File Item List</param>
        /// <param name="uploadResult">Upload result callback</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Builds "/UI/" + client unique ID + "/ColorProfileUploads/", giving each client its
            // own upload folder, which is removed again after the import.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            List<String> _localFiles = new List<String>();
            foreach (FileItem file in fileItems)
            {
                _localFiles.Add(file.FullName);
            }

            // Counts OK results; upload success is reported only when the count equals the number
            // of files, and the count is also used to pick the file named in an error message.
            int counter = 0;
            try
            {
                //Upload Local File
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), _localFiles,
                    (progress, curr, total) => {}, (result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");
                            // For a batch, the progress is reset to "0 of N" before the first
                            // import begins.
                            if (fileItems.Count != 1)
                            {
                                this.IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                this.BusyStateText = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }

                            counter ++;
                            if (counter == fileItems.Count)
                            {
                                Logger.Debug("Upload completed. count={0}", counter);
                                //Upload result to source.
                                uploadResult(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.FileNotFound)
                        {
                            // In each failure branch, the failure is reported and the upload
                            // folder is removed only after the user has closed the message.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Not Found.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                            }, "common_import_upload_fail", VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.shortcutBar_ColorReplace_text, FolderPath + fileItems[counter].Name);
                        }
                        else if (result == ServiceResult.FileLockError)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                            }, "common_file_unauthorizedAccess", fileItems[counter].Name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("General Exception.");
                                uploadResult(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                            }, "common_file_generalException", fileItems[counter].Name);
                        }
                    }, 
                    null, null);
            }
            catch (UnauthorizedAccessException)
            {
                // These handlers cover exceptions thrown when the upload is started; they report
                // failure after the message but do not remove the upload folder.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException.");
                    uploadResult(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }
    }
}
