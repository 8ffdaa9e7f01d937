/*
 * Backs a dialog that picks a reference file for a device link, for either the input or the output
 * side. The constructor builds a file browser with three filters (measurement data, ICC profiles,
 * all files) and seeds its source and folders from that side's settings. It then starts
 * asynchronous requests for the first device's measurement-pattern list and, for the output side
 * only, its printer configuration names. A listener on the browser toggles the measurement-pattern
 * controls as the filter changes. Apply resolves and checks the chosen file, then copies the
 * selection into the model before the base Apply runs.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkNewFileReferenceVM : PropsDialogViewModel<DeviceLinkNewFileReferenceModel>
    {
        /// <summary>
        /// These are pipe-delimited filter segments. The filter-change handler strips the pipes and
        /// compares the remainder with the browser's selected pattern, so these constants must stay
        /// in step with the filter string built in CreateFileSelection.
        /// </summary>
        private const string IT8MESTXTFXC = "|*.it8;*.mes;*.txt;*.fxc|";
        private const string ICMICC = "|*.icm;*.icc|";
        private const string ALL_TYPE = "|*.*";
        private const string ICCTYPE = "ICC";
        /// <summary>
        /// Name of the property change that the handler reacts to; it then reads
        /// SelectedFilterPattern from the browser.
        /// </summary>
        private const string PROPERTY_NAME_SELECTEDFILTERPATTERN = "SelectedFilterPattern";
        private OpenFileSelectionViewModel _fileSelection;
        /// <summary>
        /// Held by the view model rather than the model; replacing the collection raises a change
        /// notification, while the asynchronous loader clears and refills the existing instance.
        /// </summary>
        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();
        #region Property Value
        public bool IsMesPatternEnabled
        {
            get { return Model.IsMesPatternEnabled; }
            set { Model.IsMesPatternEnabled = value; }
        }
        public bool IsMesPatternChecked
        {
            get { return Model.IsMesPatternChecked; }
            set { Model.IsMesPatternChecked = value; }
        }
        public bool IsSetPatternItemEnable
        {
            get { return Model.IsSetPatternItemEnable; }
            set { Model.IsSetPatternItemEnable = value; }
        }
        public ObservableCollection<string> MesPatternList
        {
            get { return _mesPatternList; }
            set
            {
                _mesPatternList = value;
                OnPropertyChanged("MesPatternList");
            }
        }
        public string SelectedPatternItem
        {
            get { return Model.SelectedPatternItem; }
            set { Model.SelectedPatternItem = value; }
        }
        public Visibility IsPrinterConfigFilesShow
        {
            get { return Model.IsPrinterConfigFilesShow; }
            set { Model.IsPrinterConfigFilesShow = value; }
        }

        public ObservableCollection<string> PrinterConfigFiles
        {
            get { return Model.PrinterConfigFiles; }
            set { Model.PrinterConfigFiles = value; }
        }

        public ObservableCollection<string> PrinterConfigFilesDisplay
        {
            get { return Model.PrinterConfigFilesDisplay; }
            set { Model.PrinterConfigFilesDisplay = value; }
        }

        public int SelectedDeviceInfoIndex
        {
            get { return Model.SelectedDeviceInfoIndex; }
            set { Model.SelectedDeviceInfoIndex = value; }
        }

        #endregion
        /// <summary>
        /// Gets and sets OpenFileSelectionViewModel.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="model">DeviceLinkNewFileReferenceModel object.</param>
        public DeviceLinkNewFileReferenceVM(DeviceLinkNewFileReferenceModel model)
            : base(model)
        {
            // The browser and its listener exist before any request starts. Both loaders fill
            // their lists later from service callbacks, so the lists may still be empty when the
            // dialog first shows.
            CreateFileSelection();
            GetMesPatternList();
            if (this.Model.DialogType == OpenDeviceLinkFileReferenceDialogType.OpenOutputFileReferenceDialog)
            {
                GetPrintProfileList();
            }
        }
        #region Private Part

        /// <summary>
        /// Create file selection.
        /// </summary>
        private void CreateFileSelection()
        {
            string filterPattern = string.Empty;
 
            filterPattern = ApplicationStrings.profileImport_filterType_mes + IT8MESTXTFXC
                            + ApplicationStrings.profileImport_filterType_icc + ICMICC
                            + ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;
            _fileSelection = new OpenFileSelectionViewModel(filterPattern);
            // Subscribing before SetDefaultSelection means any SelectedFilterPattern change raised
            // while the defaults are applied also reaches the handler.
            _fileSelection.PropertyChanged += OpenFileSelectionVM_PropertyChanged;
            SetDefaultSelection();
        }
        
        /// <summary>
        ///  Set default setting.
        /// </summary>
        private void SetDefaultSelection()
        {
            string tempSourceType = string.Empty;
            string tempClientFolder = string.Empty;
            string tempServerFolder = string.Empty;
            // The input dialog reads the input-side settings; every other dialog type falls back
            // to the output-side ones.
            if (this.Model.DialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
            {
                tempSourceType = AppSettings.Current.DeviceLinkInputFileReferenceSource;
                tempClientFolder = AppSettings.Current.DeviceLinkInputFileReferenceClientFolder;
                tempServerFolder = AppSettings.Current.DeviceLinkInputFileReferenceServerFolder;
            }
            else
            {
                tempSourceType = AppSettings.Current.DeviceLinkOutputFileReferenceSource;
                tempClientFolder = AppSettings.Current.DeviceLinkOutputFileReferenceClientFolder;
                tempServerFolder = AppSettings.Current.DeviceLinkOutputFileReferenceServerFolder;
            }
            
            // The source type is set only when the browser allows both client and server. The
            // setting must be exactly "Client" to choose the client; any other value, including
            // empty, selects the server.
            if ((_fileSelection.SelectableType == OpenFileSelectionViewModel.SelectableSourceType.Both))
            {
                if ("Client" == tempSourceType)
                {
                    _fileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    _fileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }
            
            // Only an empty string falls back to the browser's default path; a null setting is
            // passed through as it is.
            if (tempClientFolder != "")
            {
                _fileSelection.InitialFolderPathClient = tempClientFolder;
            }
            else
            {
                _fileSelection.InitialFolderPathClient = _fileSelection.DefaultClientPath;
            }
            if (tempServerFolder != "")
            {
                _fileSelection.InitialFolderPathServer = tempServerFolder;
            }
            else
            {
                _fileSelection.InitialFolderPathServer = _fileSelection.DefaultServerPath;
            }
        }

        private void OpenFileSelectionVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (PROPERTY_NAME_SELECTEDFILTERPATTERN.Equals(e.PropertyName))
            {
                // With the pipes removed the segments become "*.it8;*.mes;*.txt;*.fxc" and "*.*".
                // Those two filters enable the measurement-pattern option, while the ICC filter
                // disables it and the set-pattern item.
                if (IT8MESTXTFXC.Replace("|", "").Equals(_fileSelection.SelectedFilterPattern)
                    || ALL_TYPE.Replace("|", "").Equals(_fileSelection.SelectedFilterPattern))
                {
                    IsMesPatternEnabled = true;
                    IsMesPatternChecked = IsMesPatternChecked;
                }
                else
                {
                    IsMesPatternEnabled = false;
                    IsSetPatternItemEnable = false;
                }
                // The file name is cleared on every filter change, so a name chosen under one
                // filter does not carry over to another.
                _fileSelection.SelectedFileName = string.Empty;
            }
        }

        private void GetMesPatternList()
        {
            PropDict inputList = new PropDict();
            // Only the first entry in DeviceInfo.Items is queried, so that list must hold at least
            // one device.
            inputList.Add<uint>("IotId", DeviceInfo.Items[0].Id);
            ResourceProxy.GetCMYKInputMesPatternList(inputList, (result, resInfoDict) =>
            {
                if (result == ResourceResult.OK)
                {
                    // The list is cleared only on a successful reply; on failure the previous
                    // entries remain and an error is logged and shown.
                    MesPatternList.Clear();
                    if (resInfoDict != null && resInfoDict.item != null)
                    {
                        // Entries are read by index-suffixed keys: a reply of Length 2 yields
                        // "MesPattern0" and "MesPattern1". The first entry becomes the selected
                        // pattern.
                        for (int i = 0; i < resInfoDict.Length; i++)
                        {
                            MesPatternList.Add(resInfoDict.Get<string>("MesPattern" + i));
                        }
                        if (MesPatternList.Count > 0)
                        {
                            SelectedPatternItem = MesPatternList[0];
                        }
                    }
                }
                else
                {
                    Logger.Error("Get cmykinput mespattern list failed.");
                    AsyncMessage.ShowErrorMessage(null, "profile_getMesPatternList_error");
                }
            });
        }
        private void GetPrintProfileList()
        {
            PropDict getcreatePropDict = new PropDict();
            getcreatePropDict.Add<uint>("IotId", DeviceInfo.Items[0].Id);
            ResourceProxy.GetCreationSettingInfo(getcreatePropDict, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (resinfo != null)
                    {
                        // Keys "DeviceInfoName0" to "DeviceInfoName{Length-1}" are tried and
                        // missing ones are skipped. Each name is added unchanged to both the value
                        // list and the display list, which are appended to, not cleared.
                        for (int i = 0; i < resinfo.Length; i++)
                        {
                            if (resinfo.Contains("DeviceInfoName" + i))
                            {
                                PrinterConfigFiles.Add(resinfo.Get<string>("DeviceInfoName" + i));
                                string displayNameTemp = resinfo.Get<string>("DeviceInfoName" + i);
                                PrinterConfigFilesDisplay.Add(displayNameTemp);
                            }
                        }
                    }
                    // This debug message is logged whenever the result is OK, even if the reply
                    // dictionary was null.
                    Logger.Debug("Profile get creation setting info succeeded");
                }
                else
                {
                    Logger.Error("GetPrintProfileList failed");
                    AsyncMessage.ShowErrorMessage(null, "profile_creationSetting_start_error");
                }
            });
        }
        #endregion

        public override void Apply(Action<bool> completed)
        {
            string chosenPath = _fileSelection.SelectedFilePath;
            // An explicit path from the browser takes precedence. Otherwise both a folder and a
            // file name are required, and each missing piece produces its own error and a false
            // completion.
            if (string.IsNullOrEmpty(chosenPath))
            {
                FolderItem folder = _fileSelection.SelectedFolderItem;
                if (folder == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }
                string fileName = _fileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }
                StringBuilder strFileName = new StringBuilder();
                strFileName.Append(folder.FullName);
                strFileName.Append(fileName);
                // Folder and file are joined without a separator, so "/cms/ref/" and "target.icc"
                // give "/cms/ref/target.icc".
                this.Model.FullPath = folder.FullName + fileName;
            }
            else
            {
                this.Model.FullPath = chosenPath;
            }
            // This class only reads application settings. After a successful check it fills the
            // model, using the raw selected filter pattern as the file type, and writes nothing
            // back to settings.
            CmsCommonUtils.CheckFileName(_fileSelection.SelectedFileName, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                this.Model.SourceType = _fileSelection.SourceType;
                this.Model.SelectedFileType = _fileSelection.SelectedFilterPattern;
                this.Model.FolderPath = _fileSelection.SelectedFolderItem.FullName;
                this.Model.FileName = _fileSelection.SelectedFileName;
                base.Apply(completed);
            });

        }
    }
}
