/*
 * Backs the dialog that imports cluster files. It builds a file selection for .clu files whose
 * source and starting folders come from application settings, and touch devices get only the
 * client source. Each change to the selected file name runs FileSelect_PropertyChanged, which
 * proposes a cluster name from a single chosen file and locks the name field when several files
 * are chosen. Apply checks the selection, copies the path, source, folder and file items into the
 * model, then calls the base Apply. Each failed check shows a warning and calls completed(false).
 */
using System;
using System.Windows;
using System.ComponentModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Models;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    public class ClusterImportViewModel : PropsDialogViewModel<ClusterImportModel>
    {
        /// <summary>
        /// Same model instance given to the base class; ClusterFileName and FileSelection read and
        /// write through it.
        /// </summary>
        ClusterImportModel _importModel;
        private const String CLU = "|*.clu";
        /// <summary>
        /// True while several files are selected, when the proposed name is cleared.
        /// </summary>
        private bool _isProfileNameReadOnly;

        public bool IsProfileNameReadOnly
        {
            get
            {
                return _isProfileNameReadOnly;
            }

            set
            {
                _isProfileNameReadOnly = value;
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }


        public ClusterImportViewModel(ClusterImportModel model)
            : base(model)
        {
            _importModel = model;
            // Must run after _importModel is assigned, because the FileSelection setter writes
            // into that model.
            CreateFileSelection();
        }

        private void CreateFileSelection()
        {
            String filter = String.Empty;
            filter = ApplicationStrings.Cluster_Import_FileSelect + CLU;
            // Touch devices are offered only client-side files.
            if(SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Client, true, FileSelectionViewModel.CharCodeType.None);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filter, false, FileSelectionViewModel.SelectableSourceType.Both, true, FileSelectionViewModel.CharCodeType.None);
                // When both sources are offered, a saved setting of "Client" picks the client and
                // any other value picks the server.
                if(FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    if(AppSettings.Current.MediaLibCfSource == "Client")
                    {
                        FileSelection.SourceType = FileSelectionSourceType.Client;
                    }
                    else
                    {
                        FileSelection.SourceType = FileSelectionSourceType.Server;
                    }
                }
            }
            // An empty saved folder falls back to the selection's default path; the server folder
            // below follows the same rule.
            if(AppSettings.Current.MediaLibCfClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }
            if(AppSettings.Current.MediaLibCfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
            // Subscribed only after setup, so the initial assignments above do not trigger the
            // handler.
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        private void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == "SelectedFileName")
            {
                int i = 0;
                // Nothing changes unless a path exists and the file name is not empty.
                if(FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    if(FileSelection.SelectedFileItems.Count == 1)
                    {
                        // "tray.clu" gives 4 and the name "tray"; "a.b.clu" keeps "a.b"; ".clu"
                        // gives 0, so the whole name is kept.
                        i = FileSelection.SelectedFileName.LastIndexOf(".");
                        if (i > 0)
                        {
                            ClusterFileName = FileSelection.SelectedFileName.Substring(0, i);
                        }
                        else
                        {
                            ClusterFileName = FileSelection.SelectedFileName;
                        }
                        IsProfileNameReadOnly = false;
                    }
                    else
                    {
                        // With several files (or none), the name is emptied and made read-only.
                        ClusterFileName = String.Empty;
                        IsProfileNameReadOnly = true;
                    }
                    // The ClusterFileName setter raises no notification, so it is raised here for
                    // both branches.
                    OnPropertyChanged("ClusterFileName");
                }
            }
        }

        public string ClusterFileName
        {
            get { return _importModel.ClusterFileName; }
            set { _importModel.ClusterFileName = value; }
        }

        public FileSelectionViewModel FileSelection
        {
            get { return _importModel.FileSelection; }
            // Also proposes a name from the current file; unlike the handler, a name with no dot
            // leaves ClusterFileName unchanged, though the notification is still raised.
            set
            {
                _importModel.FileSelection = value;
                int i = 0;
                string fileName = FileSelection.SelectedFileName;
                if (fileName != null)
                {
                    i = fileName.LastIndexOf(".");
                    if (i > 0)
                    {
                        ClusterFileName = fileName.Substring(0, i);
                    }
                    OnPropertyChanged("ClusterFileName");
                }
            }
        }

        /// <summary>
        /// Busy-state values are read straight from the model; this class raises no change
        /// notification for them.
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }

        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        public override void Apply(Action<bool> completed)
        {
            // With no path, the full path is built from the selected folder and file name; a
            // missing folder, name or file item stops the import.
            if(FileSelection.SelectedFilePath == null)
            {
                var item = FileSelection.SelectedFolderItem;
                if(item == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }
                var profileName = FileSelection.SelectedFileName;
                if (String.IsNullOrEmpty(profileName))
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
                {
	                AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // Folder name and file name are joined directly, with no separator added here.
                Model.FullPath = item.FullName + profileName;
            }
            else
            {
                Model.FullPath = FileSelection.SelectedFilePath;
            }
            // A single file needs a cluster name before import.
            if (FileSelection.SelectedFileItems.Count == 1 && String.IsNullOrEmpty(ClusterFileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_name", MessageStrings.profile_import_PrinterResource);
                completed(false);
                return;
            }
            // With several files the model keeps no cluster name.
            if (FileSelection.SelectedFileItems.Count != 1)
            {
                Model.ClusterFileName = String.Empty;
            }

            // Takes SelectedFilePath as it is, so it is null when the folder branch above was
            // used.
            Model.UploadProfileName = FileSelection.SelectedFilePath;
            Model.SourceType = FileSelection.SourceType;
            Model.FolderPath = FileSelection.SelectedFolderItem.FullName;

            // Cleared first so a repeated Apply does not add the same items twice.
            Model.FileItems.Clear();
            foreach(FileItem fileItem in FileSelection.SelectedFileItems)
            {
                Model.FileItems.Add(fileItem);
            }
            Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;
            // Called only after every model field above has been filled.
            base.Apply(completed);
        }


    }
}
