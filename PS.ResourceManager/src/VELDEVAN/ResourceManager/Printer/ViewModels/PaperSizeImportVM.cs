/*
 * Drives the dialog that imports paper sizes from .psz files and fills PaperSizeImportModel from
 * the selection. The constructor builds the file selector and subscribes to its PropertyChanged.
 * Whenever SelectedFileName changes, the handler either derives an editable paper size name from a
 * single selected file, or clears the name and locks it. PaperSizeName and PaperSizeComment read
 * and write the model directly, and the busy properties expose the model's progress state to the
 * view. Apply validates the selection, copies path, folder, source and file list onto the model,
 * then calls the base Apply.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// PaperSizeImportVM用ViewModel
    /// </summary>
    public class PaperSizeImportVM : PropsDialogViewModel<PaperSizeImportModel>
    {
        /// <summary>
        /// Holds the constructor's model; PaperSizeName and PaperSizeComment read and write through
        /// it.
        /// </summary>
        PaperSizeImportModel _importModel;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaperSizeImportVM(PaperSizeImportModel model)
            : base(model)
        {
            _importModel = model;
            string filter = ApplicationStrings.PaperSize_Import_FileSelect + "|*.psz";
            // Server-only browsing is used only with a mouse and a loopback server; touch input or
            // a remote server allows Both. In every case the selector starts on Server.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse && ServiceBase.IsLoopback)
            {
                FileSelection = new OpenFileSelectionViewModel(filter, true, FileSelectionViewModel.SelectableSourceType.Server, true);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filter, true, FileSelectionViewModel.SelectableSourceType.Both, true);
            }
            FileSelection.SourceType = FileSelectionSourceType.Server;
            FileSelection.InitialFolderPathServer = @"C:\Users\";

            // The handler keeps PaperSizeName in step with the selection, so it is attached in the
            // constructor, before any file can be picked.
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }

        /// <summary>
        /// PropertyChanged(ファイル選択時)
        /// </summary>
        private void FileSelect_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only SelectedFileName changes are handled, and nothing happens while
            // SelectedFilePath is null. For A4wide.psz, LastIndexOf returns 6, so the name becomes
            // A4wide. For .psz the dot is at index 0, which fails setIndex > 0, so the whole name
            // is kept. A name with no dot gives -1 and is also kept whole.
            if (e.PropertyName == "SelectedFileName")
            {
                int setIndex = 0;
                if (FileSelection.SelectedFilePath != null)
                {
                    // With exactly one file and a non-empty name, the name is filled in and made
                    // editable; an empty name leaves both name and lock unchanged. Any other
                    // count, zero or several, clears the name and makes it read-only.
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        if (FileSelection.SelectedFileName != "")
                        {
                            setIndex = FileSelection.SelectedFileName.LastIndexOf(".");
                            if (setIndex > 0)
                            {
                                PaperSizeName = FileSelection.SelectedFileName.Substring(0, setIndex);
                            }
                            else
                            {
                                PaperSizeName = FileSelection.SelectedFileName;
                            }

                            IsProfileNameReadOnly = false;
                            // The PaperSizeName setter raises no notification, so the handler
                            // raises it here for the view.
                            OnPropertyChanged("PaperSizeName");
                        }
                    }
                    else
                    { 
                        IsProfileNameReadOnly = true;
                        PaperSizeName = "";
                        OnPropertyChanged("PaperSizeName");
                    }
                }
            }
        }

        #region -- Bind Property

        /// <summary>
        /// Raises no change notification; code that needs the view refreshed must raise
        /// PaperSizeName itself, as the selection handler does.
        /// </summary>
        public string PaperSizeName
        {
            get
            {
                return _importModel.PaperSizeName;
            }

            set
            {
                _importModel.PaperSizeName = value;
            }
        }

        public string PaperSizeComment
        {
            get
            {
                return _importModel.PaperSizeComment;
            }

            set
            {
                _importModel.PaperSizeComment = value;
            }
        }

        #region - IsProfileNameReadOnly -
        /// <summary> IsProfileNameReadOnly  </summary>
        private bool _isProfileNameReadOnly = false;
        /// <summary> プロパティバインディング：IsProfileNameReadOnly  </summary>
        public bool IsProfileNameReadOnly
        { 
            get { return _isProfileNameReadOnly; } 
            // Unlike the name and comment, this setter notifies the view on every assignment, even
            // when the value is unchanged.
            set { _isProfileNameReadOnly = value; OnPropertyChanged("IsProfileNameReadOnly"); } 
        }
        #endregion IsProfileNameReadOnly

        public FileSelectionViewModel FileSelection
        {
            get; set;
        }

        /// <summary>
        /// Write-only; it forwards straight to the model's SourceType, and Apply sets it from the
        /// selector.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            set
            {
                base.Model.SourceType = value;
            }
        }


        /// <summary>
        /// Read-only pass-throughs of the model's busy state; nothing here raises a notification
        /// when they change.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return base.Model.BusyStateText;
            }
        }
        public bool IsIndeterminateBusyState
        {
            get
            {
                return base.Model.IsIndeterminateBusyState;


            }
        }
        public int BusyStateProgressValue
        {
            get
            {
                return base.Model.BusyStateProgressValue;

            }
        }

        #endregion -- Bind Property
        #region -- DialogModel --
        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {

            // Checks run in order, and each failure warns, reports false and returns before the
            // model is changed.
            if (this.FileSelection.SelectedFileItem == null)
            {
                AsyncMessage.ShowWarningMessageOK(null, "profile_import_notSelect");
                completed(false);
                return;
            }

            // A full path from the selector is used as is. Otherwise the path is built from the
            // selected folder and file name, and both must exist along with at least one selected
            // item.
            string filePath = this.FileSelection.SelectedFilePath;
            if (this.FileSelection.SelectedFilePath == null)
            {
                FolderItem folderItem = this.FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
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

                // FullName and the file name are joined with no separator added, so a FullName of
                // Data\ and a.psz give Data\a.psz.
                this.Model.FullPath = folderItem.FullName + fileName;
            }
            else
            {
                this.Model.FullPath = filePath;
            }
            this.Model.SelectedFileFullName = this.FileSelection.SelectedFileItem.FullName;

            this.Model.SelectedFilePath = this.FileSelection.SelectedFilePath;
            this.Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
            this.SourceType = this.FileSelection.SourceType;
            // The model's list is cleared first, so a repeated Apply doesn't append the files
            // twice; the count is stored alongside.
            this.Model.FileItems.Clear();
            foreach (FileItem FileItem1 in this.FileSelection.SelectedFileItems)
            {
                this.Model.FileItems.Add(FileItem1);
            }
            // base.Apply receives completed only after the model has been filled.
            this.Model.FileItemsTotalNum = this.FileSelection.SelectedFileItems.Count; base.Apply(completed);
        }
        #endregion -- DialogModel --

        #region -- Property For View --
        /// <summary>
        /// IsVisiblePRAA and IsNotVisiblePRAA always return opposite values, so the view shows
        /// exactly one of two layouts depending on IsPRAATouch.
        /// </summary>
        public Visibility IsVisiblePRAA
        {
            get
            {
                if (!IsPRAATouch)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        public Visibility IsNotVisiblePRAA
        {
            get
            {
                if (!IsPRAATouch)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        public bool IsPRAATouch
        {
            get
            {
                // True only when the first entry of DeviceInfo.Items has engine type highCardile
                // and touch input is configured. It reads Items[0], so at least one device entry
                // must exist.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.highCardile &&
                    SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                    return true;
                return false;
            }
        }

        #endregion -- Property For View --
    }
}
