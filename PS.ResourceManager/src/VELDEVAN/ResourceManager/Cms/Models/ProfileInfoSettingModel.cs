/*
 * Holds the values of a toner-limit settings dialog and raises OnPropertyChanged for each one so
 * the view stays bound. The constructor fills the values from a PropDict, copying only the keys it
 * contains. Choosing a list index sets PrinterConfigFileName. That setter asks ResourceProxy for
 * the file's toner limit, stores it as the maximum and, unless TonerCtrlRadio is EXECUTE, also
 * copies it into SplitControlValue. Apply packs the values through SetInputProperty, which raises
 * SplitControlValue to at least 200, and hands the result to the factory.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Settings Model
    /// </summary>
    public class ProfileInfoSettingModel : PropsDialogModel
    {
        /// <summary>
        /// Receives the packed settings in Apply; it is assigned only by the constructor.
        /// </summary>
        private ProfileInfoSettingFactory _factory;

        #region Fields

        /// <summary>
        /// Starts as the id of the first DeviceInfo item and is replaced only when InitData finds
        /// an IotId key.
        /// </summary>
        private int _iotId = (int)DeviceInfo.Items[0].Id;

        /// <summary>
        /// Lower bound enforced by SetInputProperty; it is also the starting value for both the
        /// maximum and the split value.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;
        private uint _printerConfigFileTonerLimitMax = TONER_LIMIT_MIN;
        /// <summary>
        /// Stored as the enum's number in string form, because the lookup callback compares it as a
        /// string against EXECUTE.
        /// </summary>
        private string _tonerCtrlRadio = ((int)TonerCtrlType.OFF).ToString();
        private Visibility _unDefaultValueShow;
        private string _printerConfigFileName = string.Empty;

        public uint _splitControlValue = TONER_LIMIT_MIN;
        public int _selectedPCFComboBoxIndex;
        private string _tonerRegulateSelected = string.Empty;
        private string _setMode = string.Empty;
        Collection<string> _printerConfigFiles = new Collection<string>();
        Collection<string> _printerConfigFilesDisplay = new Collection<string>();

        #endregion

        #region [Constructor]
        /// <summary>
        /// Settings Model
        /// </summary>
        /// <param name="factory">Factory</param>
        public ProfileInfoSettingModel(ProfileInfoSettingFactory factory, string tonerCtrlRadio, PropDict property)
        {
            _factory = factory;
            // The radio is set before InitData because InitData may set the index, whose lookup
            // callback reads TonerCtrlRadio to decide whether to overwrite SplitControlValue.
            TonerCtrlRadio = tonerCtrlRadio;
            InitData(property);
        }

        /// <summary>
        /// Each key is copied only if present, so absent keys keep their current values.
        /// PrinterConfigFiles is assigned before SelectedPCFComboBoxIndex so that the index setter
        /// looks up the file name in the newly loaded list.
        /// </summary>
        public void InitData(PropDict property)
        {
            if (property.Contains(PropDictKeys.IotId))
            {
                _iotId = property.Get<int>(PropDictKeys.IotId);
            }
            if (property.Contains(PropDictKeys.SplitControlValue))
            {
                SplitControlValue = property.Get<uint>(PropDictKeys.SplitControlValue);
            }
            if (property.Contains(PropDictKeys.PrinterConfigFileTonerLimitMax))
            {
                PrinterConfigFileTonerLimitMax = property.Get<uint>(PropDictKeys.PrinterConfigFileTonerLimitMax);
            }
            if (property.Contains(PropDictKeys.TonerRegulateSelected))
            {
                TonerRegulateSelected = property.Get<string>(PropDictKeys.TonerRegulateSelected);
            }
            if (property.Contains(PropDictKeys.UnDefaultValueShow))
            {
                UnDefaultValueShow = property.Get<Visibility>(PropDictKeys.UnDefaultValueShow);
            }
            if (property.Contains(PropDictKeys.SetMode))
            {
                SetMode = property.Get<string>(PropDictKeys.SetMode);
            }
            if (property.Contains(PropDictKeys.PrinterConfigFiles))
            {
                PrinterConfigFiles = property.Get<Collection<string>>(PropDictKeys.PrinterConfigFiles);
            }
            if (property.Contains(PropDictKeys.PrinterConfigFilesDisplay))
            {
                PrinterConfigFilesDisplay = property.Get<Collection<string>>(PropDictKeys.PrinterConfigFilesDisplay);
            }
            if (property.Contains(PropDictKeys.SelectedPCFComboBoxIndex))
            {
                // Setting the index here also sets the file name and starts the toner-limit
                // request when the index is in range.
                SelectedPCFComboBoxIndex = property.Get<int>(PropDictKeys.SelectedPCFComboBoxIndex);
            }
        }

        #endregion

        #region Properties

        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                this.OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        public string TonerCtrlRadio
        {
            get { return _tonerCtrlRadio; }
            set
            {
                _tonerCtrlRadio = value;
                this.OnPropertyChanged("TonerCtrlRadio");
            }
        }

        public Visibility UnDefaultValueShow
        {
            get { return _unDefaultValueShow; }
            set
            {
                _unDefaultValueShow = value;
                this.OnPropertyChanged("UnDefaultValueShow");
            }
        }

        public string PrinterConfigFileName
        {
            get { return _printerConfigFileName; }
            set
            {
                _printerConfigFileName = value;
                this.OnPropertyChanged("PrinterConfigFileName");
                // The request uses the first DeviceInfo item's id rather than _iotId, the new
                // name, the fixed file id 2 and the currently selected resource set.
                PropDict requestDict = new PropDict();
                requestDict.Set<uint>(PropDictKeys.IotId, DeviceInfo.Items[0].Id);
                requestDict.Set<string>(PropDictKeys.Name, PrinterConfigFileName);
                requestDict.Set<uint>(PropDictKeys.PCFFileId, 2);
                requestDict.Set<string>(PropDictKeys.RsName, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                // Runs when the proxy answers, so SplitControlValue can change after the setter
                // has returned. Example: a limit of 300 with the radio on OFF sets both the
                // maximum and the split to 300; with EXECUTE only the maximum becomes 300.
                ResourceProxy.GetOutputProfilePCFPath(requestDict, (result, dict) =>
                    {
                        if (result == ResourceResult.OK)
                        {
                            if (dict.Contains(PropDictKeys.TonerLimit))
                            {
                                PrinterConfigFileTonerLimitMax = dict.Get<uint>(PropDictKeys.TonerLimit);
                                if (!this.TonerCtrlRadio.Equals(((int)TonerCtrlType.EXECUTE).ToString()))
                                {
                                    SplitControlValue = PrinterConfigFileTonerLimitMax;
                                }
                            }
                        }
                        else
                        {
                            // A failure is only logged, so the maximum and the split value keep
                            // their previous values.
                            Logger.Error("ProfileInfoSettingModel GetOutputProfilePCFPath Error");
                        }
                    });
            }
        }

        public uint SplitControlValue
        {
            get { return _splitControlValue; }
            set
            {
                _splitControlValue = value;
                this.OnPropertyChanged("SplitControlValue");
            }
        }

        public int SelectedPCFComboBoxIndex
        {
            get { return _selectedPCFComboBoxIndex; }
            set
            {
                _selectedPCFComboBoxIndex = value;
                this.OnPropertyChanged("SelectedPCFComboBoxIndex");
                // A negative index such as -1, or an index past the end, changes no name and
                // starts no request; with 3 files, index 3 is ignored.
                if (_selectedPCFComboBoxIndex >= 0 && PrinterConfigFiles.Count > _selectedPCFComboBoxIndex)
                {
                    PrinterConfigFileName = PrinterConfigFiles[_selectedPCFComboBoxIndex];
                }
            }
        }

        public string TonerRegulateSelected
        {
            get { return _tonerRegulateSelected; }
            set
            {
                _tonerRegulateSelected = value;
                this.OnPropertyChanged("TonerRegulateSelected");
            }
        }

        public string SetMode
        {
            get { return _setMode; }
            set
            {
                _setMode = value;
                this.OnPropertyChanged("SetMode");
            }
        }

        public Collection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            set
            {
                _printerConfigFiles = value;
                this.OnPropertyChanged("PrinterConfigFiles");
            }
        }

        public Collection<string> PrinterConfigFilesDisplay
        {
            get { return _printerConfigFilesDisplay; }
            set
            {
                _printerConfigFilesDisplay = value;
                this.OnPropertyChanged("PrinterConfigFilesDisplay");
            }
        }

        #endregion

        #region [DialogModel]
        /// <summary>
        /// Load
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The factory gets null as its first argument, and completed(true) is reported without
            // waiting for any result.
            _factory.SetFactoryProps(null, this.SetInputProperty());
            completed(true);
        }

        /// <summary>
        /// This has a side effect: a SplitControlValue below 200 is raised to 200 on the model
        /// itself, with a change notification. Example: 150 becomes 200, both in the dictionary and
        /// in the view.
        /// </summary>
        public PropDict SetInputProperty()
        {
            PropDict propDict = new PropDict();
            propDict.Set<string>(PropDictKeys.TonerCtrlRadio, TonerCtrlRadio);
            propDict.Set<string>(PropDictKeys.SetMode, SetMode);
            if (SplitControlValue < TONER_LIMIT_MIN)
            {
                SplitControlValue = TONER_LIMIT_MIN;
            }
            propDict.Set<uint>(PropDictKeys.SplitControlValue, SplitControlValue);
            propDict.Set<string>(PropDictKeys.TonerRegulateSelected, TonerRegulateSelected);
            propDict.Set<string>(PropDictKeys.PrinterConfigFileName, PrinterConfigFileName);
            // The index is checked against the display list, separately from the file list; when
            // it is out of range an empty display name is sent.
            if (SelectedPCFComboBoxIndex >= 0 && PrinterConfigFilesDisplay.Count > SelectedPCFComboBoxIndex)
            {
                propDict.Set<string>(PropDictKeys.PrinterConfigFileNameDisplay, PrinterConfigFilesDisplay[SelectedPCFComboBoxIndex]);
            }
            else
            {
                propDict.Set<string>(PropDictKeys.PrinterConfigFileNameDisplay, string.Empty);
            }
            propDict.Set<int>(PropDictKeys.SelectedPCFComboBoxIndex, SelectedPCFComboBoxIndex);

            return propDict;
        }

        #endregion

    }
}
