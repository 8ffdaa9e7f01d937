/*
 * Backs an import dialog where the user picks one or more .stk files on the client or server side,
 * then hands the choice to a MediaLibCfImportModel. Construction builds the file picker, seeds its
 * starting folders from saved settings and subscribes to its property changes. Each change of the
 * selected file name refreshes StockName and whether that name may be edited. With one file the
 * name is the file name without its last extension and stays editable; with several it is cleared
 * and locked. Apply checks the selection, copies path, source side, folder and file list into the
 * model, then passes the same callback on to the base Apply.
 */
using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Template Resource Import CommandFiles ViewModel class
    /// </summary>
    public class MediaLibCfImportVM : PropsDialogViewModel<MediaLibCfImportModel>
    {
        #region Declaring Private Variables
        private MediaLibCfImportModel _importModel;
        /// <summary>
        /// Appended to the localized description to form a picker filter of the form
        /// description|*.stk.
        /// </summary>
        private const string STK = "|*.stk";

        private bool _isProfileNameReadOnly;
        /// <summary>
        /// IsProfileNameReadOnly
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get { return _isProfileNameReadOnly; }
            set
            {
                _isProfileNameReadOnly = value;
                // Raised by hand because this value lives in the view model, not in the model.
                OnPropertyChanged("IsProfileNameReadOnly");
            }
        }
        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public MediaLibCfImportVM(MediaLibCfImportModel model)
            : base(model)
        {
            _importModel = model;
            // Called after _importModel is set, since assigning FileSelection stores the picker in
            // that model.
            CreateFileSelection();
        }

        /// <summary>
        /// Create FileSelection Object
        /// </summary>
        private void CreateFileSelection()
        {
            string filter = string.Empty;
            // Create the File Selection
            filter = ApplicationStrings.Media_Import_FileSelect + STK;
            // A tablet gets a client-only picker; other devices may browse both sides.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Tablet)
            {
                FileSelection = new OpenFileSelectionViewModel(filter, true,
                    FileSelectionViewModel.SelectableSourceType.Client);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(filter, true,
                    FileSelectionViewModel.SelectableSourceType.Both);

                #region Initializing unnecessarily tree structure of Client and Server
                if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
                {
                    // Only the exact text "Client" starts on the client side; anything else starts
                    // on the server side.
                    if ("Client" == AppSettings.Current.MediaLibCfSource) FileSelection.SourceType = FileSelectionSourceType.Client;
                    else FileSelection.SourceType = FileSelectionSourceType.Server;
                }
                #endregion
            }
            
            // An empty saved folder falls back to the picker's default path; the next line does
            // the same for the server side.
            FileSelection.InitialFolderPathClient = AppSettings.Current.MediaLibCfClientFolder != "" ? AppSettings.Current.MediaLibCfClientFolder : FileSelection.DefaultClientPath;
            FileSelection.InitialFolderPathServer = AppSettings.Current.MediaLibCfServerFolder != "" ? AppSettings.Current.MediaLibCfServerFolder : FileSelection.DefaultServerPath;

            // Subscribed last, so changes made while the picker is being set up above are not
            // handled.
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
        }
        
        //! Defines Property Change
        void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //! Sets the IsProfileNameReadOnly Value on Selected Item Changes
            if (e.PropertyName == "SelectedFileName")
            {
                int dotPos = 0;
                if (FileSelection.SelectedFilePath != null && FileSelection.SelectedFileName != "")
                {
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        // The last dot is used, e.g. "Report.v2.stk" gives dotPos 9 and StockName
                        // "Report.v2"; a name such as ".stk" gives 0 and is kept whole.
                        dotPos = FileSelection.SelectedFileName.LastIndexOf(".");
                        if (dotPos > 0)
                        {
                            StockName = FileSelection.SelectedFileName.Substring(0, dotPos);
                        }
                        else
                        {
                            StockName = FileSelection.SelectedFileName;
                        }
                        IsProfileNameReadOnly = false;
                    }
                    else
                    {
                        // With several files selected there is no single name to show, so the
                        // field is cleared and locked.
                        StockName = string.Empty;
                        IsProfileNameReadOnly = true;
                    }
                    // StockName writes straight into the model, so its change must be announced
                    // here for the view to refresh.
                    this.OnPropertyChanged("StockName");
                }
            }
        }
        
        #endregion

        #region Properties
        
        /// <summary>
        /// Import Pattern name
        /// </summary>
        public string StockName
        {
            get { return _importModel.MediaName; }
            set { _importModel.MediaName = value; }
        }

        /// <summary>
        /// Import Pattern comment
        /// </summary>
        public string StockComment
        {
            get { return _importModel.MediaComment; }
            set { _importModel.MediaComment = value; }
        }

        /// <summary>
        /// File Selection
        /// </summary>
        public FileSelectionViewModel FileSelection
        {
            get { return _importModel.FileSelection; }
            set
            {
                // Stored first, because the lines below read the selection back through the getter
                // from the model.
                _importModel.FileSelection = value;
                int dotPos = 0;
                string path = FileSelection.SelectedFileName;
                if (path != null)
                {
                    dotPos = path.LastIndexOf(".");
                    if (dotPos > 0)
                    {
                        // Unlike the change handler, a name without a dot leaves StockName as it
                        // was.
                        StockName = path.Substring(0, dotPos);
                    }
                    this.OnPropertyChanged("StockName");
                }
            }
        }
               
        #endregion
        
        #region BusyState

        /// <summary>
        /// BusyStateText
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }
        /// <summary>
        /// IsIndeterminateBusyState
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }
        /// <summary>
        /// BusyStateProgressValue
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }
        #endregion

        #region PublicFunction
        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            //! If the SelectedFilePath value is Null
            if (FileSelection.SelectedFilePath == null)
            {
                // With no full path from the picker, the path is built from the selected folder
                // and file name.
                FolderItem folderItem = FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                
                //! When File Items Count is zero
                if (FileSelection.SelectedFileItems == null || FileSelection.SelectedFileItems.Count <= 0)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // Joined by plain concatenation with no separator added, so it is only well formed
                // when FullName already ends with one.
                Model.FullPath = folderItem.FullName + fileName;
            }
            else
            {
                // The picker already supplies a full path, so the folder and file checks above are
                // not made.
                Model.FullPath = FileSelection.SelectedFilePath;
            }
            //! For Empty File Selection
            if (FileSelection.SelectedFileItems.Count == 1 &&
                string.IsNullOrEmpty(FileSelection.SelectedFileName))
            {
                // One item selected but no name: the import is refused before the model is changed
                // further.
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", new object[]{MessageStrings.profile_import_PrinterResource});
                completed(false);
                return;
            }
            
            //! Set to Empty
            if (FileSelection.SelectedFileItems.Count != 1)
            {
                // Several files: the name is cleared so the model does not carry one name for many
                // files.
                Model.MediaName = string.Empty;
            }
            
            //! Set the Value to Model
            Model.UploadProfileName = FileSelection.SelectedFilePath;
            Model.SourceType = FileSelection.SourceType;
            Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
            // Cleared first so repeated Apply calls do not add files from an earlier selection.
            Model.FileItems.Clear();
            foreach (FileItem fileItem in FileSelection.SelectedFileItems)
            {
                Model.FileItems.Add(fileItem);
            }
            // Stored alongside the list so the count matches the items just copied.
            Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

            // The callback is handed on unchanged; on this path this method does not call it
            // itself.
            base.Apply(completed);
        }

        #endregion
    }
}
