/*
 * Imports density-adjust profiles onto the device from files on the local PC or from files already
 * on the device. Apply saves the chosen source and folder to app settings and logs the file names.
 * For local files, it first uploads them all to a per-client temporary folder. It then imports the
 * files one at a time from the head of FileItems, removing each one on success and recursing until
 * the collection is empty. "Apply to all" overwrite choices made in the already-exists prompts
 * carry over to later files through two flags that are reset at the start of each import. When the
 * chain ends, completed is called and the names imported so far are passed to the factory.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;

using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Models
{
    public class DensityAdjustImportModel : PropsDialogModel
    {
        #region Properties
        #region インポートダイアログ入力パラメータ
        /// <summary>
        /// Used as the imported profile name only when exactly one file is imported in total;
        /// otherwise each file's name without its extension is used.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// The same comment is sent with every file's import request.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Decides whether Apply uploads the files first and which settings keys store the folder;
        /// its numeric value is also sent to the device as SourceType.
        /// </summary>
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.LocalPC;
        public FileSelectionSourceType SourceType
        {
            get { return this._sourceType; }
            set { this._sourceType = value; }
        }

        /// <summary>
        /// Saved to settings per source and used as the path prefix in the upload file-not-found
        /// message.
        /// </summary>
        public string FolderPath { get; set; }
        #endregion
        #region インポートダイアログ出力パラメータ

        private string _fullPath;
        public string FullPath
        {
            get { return this._fullPath; }
            set { this._fullPath = value; }
        }
        /// <summary>
        /// Total number of files in this import, set by the caller before Apply. It is the
        /// denominator of the progress percentage, and a value of 1 selects the simple Yes/No
        /// overwrite prompt.
        /// </summary>
        public int FileItemsTotalNum = 0;
        
        #endregion

        #region インポートダイアログ内部パラメータ

        private string _uploadProfileName = string.Empty;
        public string UploadProfileName
        {
            get { return this._uploadProfileName; }
            set { this._uploadProfileName = value; }
        }

        /// <summary>
        /// Set from the "same way" option when the user answers Yes; while true, every later file
        /// is sent with bForce already true, so no prompt appears.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set from the "same way" option when the user answers No; while true, later existing
        /// profiles are skipped silently and still count as successes.
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// Acts as a queue. CheckTypeImportProfile imports item 0 and then removes it in place, so
        /// the collection shrinks as the import progresses. The setter raises a change only when a
        /// different instance is assigned.
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        public ObservableCollection<FileItem> FileItems
        {
            get { return this._fileItems; }
            set
            {
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }
        

        #endregion
        #region インポートダイアログ進捗表示用

        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts as an indeterminate spinner; multi-file imports switch it to a percentage bar.
        /// </summary>
        private bool _isIndeterminate = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }
        
        /// <summary>
        /// Percentage from 0 to 100, computed in SetBusyState from how many files have been
        /// finished.
        /// </summary>
        private int _busyStateProgressValue;
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }
        #endregion Import Busy
        #endregion

        #region Data

        private DensityAdjustImportFactory _factory;
        /// <summary>
        /// Gets the Name prop of each profile the device reported as OK. Skipped existing files are
        /// not added. The list is handed to the factory when the import chain ends.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();

        private const string FULLPATH = "FullPath"; 
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Combined as "/UI/" + ClientUniqueID + "/ColorProfileUploads/" to form the device-side
        /// upload folder for local files.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";

        private const string IOTID = "IotId";
        #endregion
        /// <summary>
        /// The factory receives the imported-name list when the import finishes or fails.
        /// </summary>
        public DensityAdjustImportModel(DensityAdjustImportFactory factory) {
            this._factory = factory;
        }

        /// <summary>
        /// Nothing to load; reports success immediately.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// The order matters: settings and the console log are written before any upload or import
        /// starts, so they are recorded even if the import fails.
        /// </summary>
        public override void Apply(Action<bool> completed)
        { 
            SaveSourceTypeFolderPath();
            List<string> nameList = new List<string>();
            foreach (FileItem fileItem in FileItems)
            {
                string namelistTemp = Path.GetFileNameWithoutExtension(fileItem.Name);
                nameList.Add(namelistTemp);
            }
            string nameListStr = CmsCommonUtils.SetConsoleLogNames(nameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DENSITY_IMPORT, new string[] { nameListStr });

            // Local files must be uploaded before importing; device files can be imported directly
            // by their full path.
            if (this.SourceType == FileSelectionSourceType.LocalPC)
            {
                ImportProfileFromClient(completed);
            }
            else
            {
                ImportProfileFromServer(completed);
            }
        }

        /// <summary>
        /// Files already on the device need no upload. The progress bar switches to percentage mode
        /// only when more than one file is queued. ThisDevice is passed so that paths come from
        /// FullName and no temp folder is removed afterwards.
        /// </summary>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            // Resets the overwrite choices so a previous Apply's "apply to all" answer does not
            // carry over.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            if (FileItems.Count != 1)
            {
                this.IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.ThisDevice, completed);
        }

        private void ImportProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // Only after every file has uploaded does the import chain start with the upload
            // folder. If the upload fails, completed(false) is called and the factory still gets
            // the current name list.
            UpLoadLocalFile(this.FileItems, (uploadPath, uploadResult) => 
            {
                if (uploadResult)
                {
                    if (FileItems.Count != 1)
                    {
                        this.IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }
                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.LocalPC, completed);
                }
                else
                {
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 共通メソッド：インポート元の種別とフォルダパスを保存する
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Stores the source as "Client" or "Server" and keeps a separate folder setting for
            // each, so each source remembers its own last folder.
            if (SourceType == FileSelectionSourceType.LocalPC)
            {
                AppSettings.Current.DensityAdjustSource = "Client";
                AppSettings.Current.DensityAdjustClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.DensityAdjustSource = "Server";
                AppSettings.Current.DensityAdjustServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// 共通メソッド：ファイルを先頭から一件ずつインポートする
        /// </summary>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            //Create Input Properties
            string path = string.Empty;
            // For uploaded files, the path is the upload folder plus the file name; for example,
            // ".../ColorProfileUploads/" + "curve.dat" gives ".../ColorProfileUploads/curve.dat".
            if (sourceType == FileSelectionSourceType.LocalPC)
            {
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }
            string name = string.Empty;
            // ProfileName is used only when this is the last file and the whole import had at most
            // one file. A null ProfileName also passes this check, because only the empty string
            // is excluded. Otherwise, "curve.v2.dat" becomes "curve.v2" (split at the last dot),
            // and a name without a dot leaves name empty.
            if ((fileItems.Count == 1) && (FileItemsTotalNum <= 1) && !string.Empty.Equals(this.ProfileName))
            {
                name = this.ProfileName;
            }
            else
            {
                int pos = fileItems[0].Name.LastIndexOf('.');
                if (pos >= 0)
                {
                    name = fileItems[0].Name.Substring(0, pos);
                }
            }
            // Each file's callback either removes the file and recurses for the next one, or ends
            // the whole chain, so the files are imported strictly one after another.
            ImportProfile(this.CreateInputProps(path, name), (ret) =>
            {
                if (ret)
                {
                    //成功ならリストから削除して次があれば呼ぶ
                    fileItems.RemoveAt(0);
                    //終了の場合
                    if (fileItems.Count == 0)
                    {
                        // The uploaded temp folder exists only for local imports; its removal
                        // result is ignored.
                        if (sourceType == FileSelectionSourceType.LocalPC)
                        {
                            //Remove Temp Folder
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (result) =>
                            {
                                return;
                            });
                        }
                        Logger.Debug("ImportProfile all of successful.");
                        // completed is reported before the factory receives the names of the
                        // profiles imported in this run.
                        completed(true);
                        _factory.SetFactoryProps(null, finallyImportNameList);
                    }
                    else
                    {
                        // Progress is updated before the next file starts, so the count shows the
                        // files finished so far.
                        SetBusyState(fileItems);
                        CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                //失敗の場合
                else
                {
                    // A failure stops the chain; the remaining files stay in FileItems and are not
                    // attempted.
                    if (sourceType == FileSelectionSourceType.LocalPC)
                    {
                        //Remove Temp Folder
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (result) =>
                        {
                            return;
                        });
                    }
                    Logger.Error("ImportProfile filed.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 共通メソッド：リソースをインポートする際の進捗バー
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // For example, with 5 files in total and 3 left, the percentage is (2*100)/5 = 40 and
            // the text shows 2 of 5. Integer division truncates, so 3 in total with 2 left gives
            // 33.
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress,
                                        (FileItemsTotalNum - fileItems.Count).ToString(),
                                        (FileItemsTotalNum).ToString());
        }

        /// <summary>
        /// 共通メソッド：インポート用の入力パラメータを作成する
        /// </summary>
        private VELDEVAN.PrintService.PropDict CreateInputProps(string path, string name)
        {
            VELDEVAN.PrintService.PropDict props = new VELDEVAN.PrintService.PropDict();
            props.Add(DensityAdjustImportModel.NAME, name);
            props.Add(DensityAdjustImportModel.COMMENT, Comment);
            // bForce starts from the "overwrite all" choice; the RscExist handling may later set
            // it to true for a retry.
            if (_bOverwriteAll)
            {
                props.Set(DensityAdjustImportModel.BFORCE, true);
            }
            else
            {
                props.Set(DensityAdjustImportModel.BFORCE, false);
            }

            // The target is taken from the first entry in the device list.
            props.Add(IOTID, Framework.Printer.DeviceInfo.Items[0].Id);

            // Sends the property's source type, not the sourceType argument passed to
            // CheckTypeImportProfile.
            props.Add(DensityAdjustImportModel.SOURCETYPE, (uint)SourceType);
            props.Add(DensityAdjustImportModel.FULLPATH, path);
            return props;
        }

        #region Import
        /// <summary>
        /// Converts the device result into one boolean. true means move on to the next file,
        /// including a skipped existing file; false stops the whole import. Error results show a
        /// message first and report false only after it is dismissed.
        /// </summary>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            var propName = props.Get<string>(NAME);
            ResourceProxy.ImportDensityAdjustProfile(props, (importResult) =>
            {
                switch (importResult)
                {
                    case VELDEVAN.PrintService.ResourceResult.OK:
                        {
                            // Only accepted imports are recorded; a forced retry that succeeds
                            // also ends up here through the recursive call.
                            finallyImportNameList.Add(propName);
                            completed(true);
                            break;
                        }
                    case ResourceResult.RscExist:
                        {
                            // The user chose "No" for all remaining files, so this file is skipped
                            // without a prompt and the import continues.
                            if (_bNoOverwriteAll)
                            {
                                completed(true);
                            }
                            else if (FileItemsTotalNum == 1)
                            {
                                Framework.AsyncMessage.ShowMessageQuestion((s, f) =>
                                {
                                    if (f.result == AsyncMessageResult.Yes)
                                    {
                                        props.Set(BFORCE, true);
                                        this.ImportProfile(props, completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist", propName);
                            }
                            else
                            {
                                // With several files, the prompt offers a "same way" option,
                                // stored as the matching all-files flag. Yes forces this file, No
                                // skips it and continues, and any other answer cancels the whole
                                // import.
                                Framework.AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                {
                                    var f = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        _bOverwriteAll = f;

                                        props.Set(BFORCE, true);
                                        this.ImportProfile(props, completed);
                                    }
                                    else if (e.result == AsyncMessageResult.No)
                                    {
                                        _bNoOverwriteAll = f;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                },
                                "common_resource_import_already_exist", propName);
                            }
                            break;
                        }
                    case ResourceResult.Error:
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Error from {0}", propName);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.densityAdjust_mgr_title, propName);
                            break;
                        }
                    case ResourceResult.RscMaxEntry:
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", propName);
                                completed(false);
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                            break;
                        }
                    // A busy device is reported with the resource-cannot-be-modified message.
                    case ResourceResult.Busy:
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", propName);
                                completed(false);
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", propName);
                            break;
                        }
                    case ResourceResult.DiskFull:
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                completed(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", propName);
                            break;
                        }
                    default:
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", propName);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.densityAdjust_mgr_title, propName);
                            break;
                        }
                }
            });
        }
        #endregion

        #region Upload

        /// <summary>
        ///  ファイルアップロード
        /// </summary>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // The upload target is "/UI/<ClientUniqueID>/ColorProfileUploads/", and this string is
            // also passed on as the import folder and the cleanup path.
            var _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            List<string> fullPathList = new List<string>();
            foreach (FileItem fileItem in fileItems)
            {
                fullPathList.Add(fileItem.FullName);
            }
            // Counts OK callbacks. The import is started only when the count equals the number of
            // files, so each OK is treated as one finished file. On an error, the same value
            // indexes the file named in the message.
            int counter = 0;
            try
            {
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), fullPathList, (progress, curr, total) =>
                {
                    return;
                }, (result) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("template file upload completed.");

                        counter++;
                        // Resets the bar to 0 of N, because the import phase reuses the same
                        // progress display.
                        if (fileItems.Count != 1)
                        {
                            this.IsIndeterminateBusyState = false;
                            this.BusyStateProgressValue = 0;
                            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                        }

                        if (counter == fileItems.Count)
                        {
                            Logger.Debug("Upload completed. count={0}", counter);
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                        }
                    }
                    else
                    {
                        // On any upload error, the error message is shown, failure is reported to
                        // the caller, and the temp upload folder is removed, in that order.
                        if (result == ServiceResult.FileNotFound)
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Not Found.");
                                uploadResult(string.Empty, false);
                                //Remove Temp Folder
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                    return;
                                });
                            }, "common_import_upload_fail", ApplicationStrings.densityAdjust_mgr_title, FolderPath + fileItems[counter].Name);
                        }
                        else if (result == ServiceResult.ReturnedFolder)
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult(string.Empty, false);
                                //Remove Temp Folder
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                    return;
                                });
                            }, "common_file_unauthorizedAccess", fileItems[counter].Name);
                        }
                        else
                        {
                            Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("General Exception.");
                                uploadResult(string.Empty, false);
                                //Remove Temp Folder
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) =>
                                {
                                    return;
                                });
                            }, "common_file_generalException", fileItems[counter].Name);
                        }
                    }
                }, null, null);
            }
            catch (UnauthorizedAccessException)
            {
                Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException.");
                    uploadResult(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }
        #endregion Upload

    }
}
