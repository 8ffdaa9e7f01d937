/*
 * Backs a dialog that picks a device-link profile file, for either the input or the output side,
 * from the client machine or from the server. Load only decides whether the printer-configuration
 * list is visible, based on the dialog type given to the constructor. Apply first stores the
 * chosen source and folder in AppSettings. It then builds a PropDict describing the file: its
 * kind, path, pattern choice and, for output dialogs, the printer config. That dict goes to the
 * factory through SetFactoryProps. For a client file, Apply hands both that step and its completed
 * callback to UpLoadLocalFile, which uploads the file and fills in the server paths first.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Services;
using System.Threading;
using VELDEVAN.Framework.Views;
using System.IO;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkNewFileReferenceModel : PropsDialogModel
    {
        /// <summary>
        /// These two segments wrap the client ID in the upload target, so client ID 42 gives
        /// "/UI/42/ColorProfileUploads/". UPLOAD_DIR_PATH is also reused when building the server
        /// temp path after a successful upload.
        /// </summary>
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string UPLOAD_DIR_PATH = "/ColorProfileUploads/";

        /// <summary>
        /// Receives the finished PropDict, either from Apply directly or after a successful upload.
        /// Its Title also fills the upload error messages.
        /// </summary>
        private DeviceLinkNewFileReferenceFactory _factory;

        #region Properties

        private string _folderPath = string.Empty;
        private string _fileName = string.Empty;
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// Fixed by the constructor. It selects the AppSettings keys used when saving the folder,
        /// decides whether Load shows the printer list, and decides whether Apply adds
        /// PrinterConfigFileName.
        /// </summary>
        private OpenDeviceLinkFileReferenceDialogType _dialogType;
        private ObservableCollection<string> _printerConfigFiles = new ObservableCollection<string>();
        private ObservableCollection<string> _printerConfigFilesDisplay = new ObservableCollection<string>();
        private Visibility _isPrinterConfigFilesShow;

        /// <summary>
        /// Apply uses this as an index into PrinterConfigFiles for output dialogs, so it must lie
        /// inside that collection whenever the collection is non-empty.
        /// </summary>
        private int _selectedDeviceInfoIndex;
        private string _fullPath = string.Empty;
        private string _selectedFileType = string.Empty;
        private string _selectedPatternItem = string.Empty;
        /// <summary>
        /// The enabled flag starts true, while the checked flag and the pattern-item enable flag
        /// both start false.
        /// </summary>
        private bool _isMesPatternEnabled = true;
        private bool _isMesPatternChecked;
        private bool _isSetPatternItemEnable;

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; OnPropertyChanged("SourceType"); }
        }

        public String FolderPath
        {
            get { return _folderPath; }
            set
            {
                _folderPath = value;
                OnPropertyChanged("FolderPath");
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set 
            { 
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public OpenDeviceLinkFileReferenceDialogType DialogType
        {
            get { return _dialogType; }
            set { _dialogType = value; }
        }

        /// <summary>
        /// show printerConfigFiles or not
        /// </summary>
        public Visibility IsPrinterConfigFilesShow
        {
            get { return this._isPrinterConfigFilesShow; }
            set
            {
                this._isPrinterConfigFilesShow = value;
                OnPropertyChanged("IsPrinterConfigFilesShow");
            }
        }

        public ObservableCollection<string> PrinterConfigFiles
        {
            get { return this._printerConfigFiles; }
            set
            {
                this._printerConfigFiles = value;
                OnPropertyChanged("PrinterConfigFiles");
            }
        }

        public ObservableCollection<string> PrinterConfigFilesDisplay
        {
            get { return this._printerConfigFilesDisplay; }
            set
            {
                this._printerConfigFilesDisplay = value;
                OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }

        public int SelectedDeviceInfoIndex
        {
            get { return this._selectedDeviceInfoIndex; }
            set
            {
                this._selectedDeviceInfoIndex = value;
                OnPropertyChanged("SelectedDeviceInfoIndex");
            }
        }

        public string FullPath
        {
            get { return _fullPath; }
            set
            {
                _fullPath = value;
                OnPropertyChanged("FullPath");
            }
        }

        public string SelectedFileType
        {
            get { return _selectedFileType; }
            set
            {
                // Only a real change stores the value and raises a notification, so assigning the
                // same string again does nothing; the notification raised is named
                // SelectedFilterPattern.
                if (_selectedFileType != value)
                {
                    _selectedFileType = value;
                    OnPropertyChanged("SelectedFilterPattern");
                }
            }
        }

        public string SelectedPatternItem
        {
            get { return _selectedPatternItem; }
            set
            {
                _selectedPatternItem = value;
                OnPropertyChanged("SelectedPatternItem");
            }
        }

        public bool IsMesPatternEnabled
        {
            get { return _isMesPatternEnabled; }
            set { _isMesPatternEnabled = value; OnPropertyChanged("IsMesPatternEnabled"); }
        }

        public bool IsMesPatternChecked
        {
            get { return _isMesPatternChecked; }
            set
            {
                _isMesPatternChecked = value;
                OnPropertyChanged("IsMesPatternChecked");
                // Whenever this setter runs, pattern-item selection is enabled or disabled to
                // match the check box, so the two flags move together.
                IsSetPatternItemEnable = value;
            }
        }

        public bool IsSetPatternItemEnable
        {
            get { return _isSetPatternItemEnable; }
            set { _isSetPatternItemEnable = value; OnPropertyChanged("IsSetPatternItemEnable"); }
        }
        #endregion

        #region Constructors
        public DeviceLinkNewFileReferenceModel(DeviceLinkNewFileReferenceFactory factory, OpenDeviceLinkFileReferenceDialogType dialogType)
        {
            // Only stores its arguments; nothing is read or loaded until Load is called.
            this._dialogType = dialogType;

            this._factory = factory;
        }

        #endregion

        #region Load, Apply

        public override void Load(Action<bool> completed)
        {
            // The input dialog hides the printer-config list and any other dialog type shows it.
            // The backing field is written directly, so no change notification is raised here.
            if (this._dialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
            {
                this._isPrinterConfigFilesShow = Visibility.Collapsed;
            }
            else
            {
                this._isPrinterConfigFilesShow = Visibility.Visible;
            }

            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
            // Runs before any other step, so the chosen source and folder are remembered even when
            // a later upload fails.
            this.SaveSourceTypeFolderPath();

            PropDict info = new PropDict();

            //set FileType
            if (this.SelectedFileType.Contains(".icc"))
            {
                // SelectedFileType is tested before the path and takes priority: a filter
                // containing ".icc" gives ICC even when FullPath ends in ".mes".
                info.Add<uint>("FileKind", (uint)DeviceLinkPropertyModel.PROFILE_TYPE.ICC);
            }
            else if (this.SelectedFileType.Contains(".mes"))
            {
                info.Add<uint>("FileKind", (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC);
            }
            else
            {
                // When the filter names neither extension, the kind comes from FullPath: ".icc" or
                // ".icm" gives ICC, and every other path gives COLORIMETRIC through either of the
                // last two branches. These are case-sensitive substring tests, so "C:/p/a.icm"
                // gives ICC but "C:/p/A.ICM" gives COLORIMETRIC.
                if (this.FullPath.Contains(".icc") || this.FullPath.Contains(".icm"))
                {
                    info.Add<uint>("FileKind", (uint)DeviceLinkPropertyModel.PROFILE_TYPE.ICC);
                }
                else if (this.FullPath.Contains(".it8") || this.FullPath.Contains(".txt") || this.FullPath.Contains(".fxc") || this.FullPath.Contains(".mes"))
                {
                    info.Add<uint>("FileKind", (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC);
                }
                else
                {
                    info.Add<uint>("FileKind", (uint)DeviceLinkPropertyModel.PROFILE_TYPE.COLORIMETRIC);
                }

            }
            info.Add<string>("FileName", this.FullPath);
            info.Add<bool>("IsMesPatternChecked", this.IsMesPatternChecked);
            info.Add<string>("PatternName", SelectedPatternItem);

            // Only output dialogs carry PrinterConfigFileName. With an empty list an empty name is
            // sent rather than indexing into the collection.
            if (this.DialogType == OpenDeviceLinkFileReferenceDialogType.OpenOutputFileReferenceDialog)
            {
                if (this.PrinterConfigFiles.Count > 0)
                {
                    info.Add<string>("PrinterConfigFileName", this.PrinterConfigFiles[this.SelectedDeviceInfoIndex]);
                }
                else
                {
                    info.Add<string>("PrinterConfigFileName", string.Empty);
                }
            }
            // Both keys are always present. They stay empty for server files and are overwritten
            // with Set only after a successful client upload.
            info.Add<string>("RealFilePath", string.Empty);
            info.Add<string>("UploadPath", string.Empty);
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                //completed is called when uploading finishes.
                this.UpLoadLocalFile(info, completed);
                return;
            }

            // A server-side file needs no transfer, so the factory gets the dict at once and the
            // dialog reports success.
            this._factory.SetFactoryProps(null, info);

            completed(true);
        }

        /// <summary>
        /// Any source other than Client is recorded as "Server". The folder is saved under the
        /// input or the output key pair, depending on the dialog type.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                if (this._dialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
                {
                    AppSettings.Current.DeviceLinkInputFileReferenceSource = "Client";
                    AppSettings.Current.DeviceLinkInputFileReferenceClientFolder = this.FolderPath;
                }
                else
                {
                    AppSettings.Current.DeviceLinkOutputFileReferenceSource = "Client";
                    AppSettings.Current.DeviceLinkOutputFileReferenceClientFolder = this.FolderPath;
                }
            }
            else
            {
                if (this._dialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
                {
                    AppSettings.Current.DeviceLinkInputFileReferenceSource = "Server";
                    AppSettings.Current.DeviceLinkInputFileReferenceServerFolder = this.FolderPath;
                }
                else
                {
                    AppSettings.Current.DeviceLinkOutputFileReferenceSource = "Server";
                    AppSettings.Current.DeviceLinkOutputFileReferenceServerFolder = this.FolderPath;
                }
            }
        }

        /// <summary>
        /// upload the file from client local
        /// </summary>
        /// <param name="info"></param>
        /// <param name="completed"></param>
        private void UpLoadLocalFile(PropDict info, Action<bool> completed)
        {
            // A missing local file is reported before any stream is opened. completed(false) runs
            // only when the error message's callback fires.
            if (!File.Exists(this.FullPath))
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("File Not Found.");
                    completed(false);
                }, "common_import_upload_fail", new object[] { 
                    this._factory.Title, 
                    this.FolderPath + this.FileName
                });
                return;
            }
            FileInfo fi = new FileInfo(this.FullPath);
            try
            {
                // The stream stays open for the asynchronous upload and is disposed at the start
                // of the result callback, whatever the result.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                // The builder ends as the full target, e.g. "/UI/42/ColorProfileUploads/p.icc" for
                // client ID 42 and file p.icc. upLoadPath keeps just the directory part, which is
                // used for cleanup and passed to the factory.
                StringBuilder path = new StringBuilder();
                path.Append(UPLOAD_DIR_PATH_UI);
                path.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                path.Append(UPLOAD_DIR_PATH);
                string upLoadPath = path.ToString();
                path.Append(this.FileName);//uploadpath + filename

                // Progress reports are ignored, and only the result callback decides the outcome.
                // The last argument passes default(long), which is zero.
                ServiceLocator.File.Upload(path.ToString(), inputStream, (p, c, t) =>
                {
                    // Transfer Progress is not necessary.
                }, (result) =>
                {
                    inputStream.Dispose();
                    if (result == ServiceResult.OK)
                    {
                        Logger.Debug("Upload completed {0} into {1}", fi.FullName, path.ToString());
                        // The path recorded for the factory differs from the upload target. It is
                        // UiTempDirOnServer, then "/", the client ID, UPLOAD_DIR_PATH and the file
                        // name, e.g. TEMP/42/ColorProfileUploads/p.icc where TEMP is
                        // UiTempDirOnServer.
                        StringBuilder tempPath = new StringBuilder();
                        tempPath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        tempPath.Append("/");
                        tempPath.Append(SystemConfiguration.Current.ClientUniqueID);
                        tempPath.Append(UPLOAD_DIR_PATH);
                        tempPath.Append(this.FileName);//uploadpath + filename


                        //upload success,save the real Path to dict
                        info.Set<string>("RealFilePath", tempPath.ToString());
                        info.Set<string>("UploadPath", upLoadPath);
                        // The factory gets the dict only on success, so a failed client upload
                        // leaves the factory props untouched.
                        this._factory.SetFactoryProps(null, info);

                        completed(true);

                    }
                    else if (result == ServiceResult.FileNotFound)
                    {
                        // Each failure branch shows a message whose callback reports
                        // completed(false). Each also asks the server to remove the upload
                        // directory (upLoadPath, not the file path) and ignores the result of that
                        // removal.
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Not Found.");
                            completed(false);
                        }, "common_import_upload_fail", new object[] { 
                            this._factory.Title, 
                            this.FolderPath + this.FileName
                        });
                        //delete the uploaded file
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, (res) => { });
                    }
                    else if (result == ServiceResult.FileLockError)
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("File Lock Error.");
                            completed(false);
                        }, "common_file_unauthorizedAccess", new object[] { 
                            this.FileName
                        });
                        //delete the uploaded file
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, (res) => { });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("General Exception.");
                            completed(false);
                        }, "common_file_generalException", new object[] { 
                            this.FileName
                        });
                        //delete the uploaded file
                        ServiceLocator.File.RemoveTempFolder(upLoadPath, (res) => { });
                    }
                }, default(long));
            }
            catch (UnauthorizedAccessException)
            {
                // Catches only exceptions thrown synchronously while opening the file or starting
                // the upload; FileStream throws UnauthorizedAccessException when read access is
                // denied. Failures found later arrive through the result callback instead.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_unauthorizedAccess", new object[] { fi.FullName });
            }
            catch (Exception ex)
            {
                // Any other synchronous failure logs its stack trace and reports false once the
                // message is dismissed.
                Logger.Error(ex.StackTrace);
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", new object[] { fi.FullName });
            }
        }

        #endregion
    }
}
