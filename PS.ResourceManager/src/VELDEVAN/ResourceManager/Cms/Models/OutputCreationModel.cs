/*
 * Backs the dialog that starts output-profile creation. Load sends the first device id and the
 * selected resource set to ResourceProxy. It also fills FileName from the saved AppSettings path,
 * ResourceName from a dated string, and the source type from AppSettings. When the reply arrives,
 * GetProperties copies the returned PropDict into the bindable properties. GetOutputProfilePCF
 * then fetches the toner limit for the printer configuration file, and only after that does Load
 * report completion. FileName and ResourceName together decide whether the factory's OK button is
 * enabled. Apply checks both names, validates through CmsCommonUtils.IsValid, and then opens the
 * confirmation dialog, whose result becomes the result of Apply.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager;
using VELDEVAN.Services;
using System.Collections.ObjectModel;
using System;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputCreationModel class.
    /// </summary>
    public class OutputCreationModel : PropsDialogModel
    {
        /// <summary>
        /// Used by the FileName and ResourceName setters, so it must be assigned before either
        /// setter runs. The field initializers below write the backing fields directly and do not
        /// go through the setters.
        /// </summary>
        private OutputCreationFactory _factory;

        /// <summary>
        /// MFP id.
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        /// <summary>
        /// Sets the file name.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                // The OK button is enabled only when this value and ResourceName are both
                // non-empty. For example, FileName "a" with ResourceName "" leaves it disabled.
                this.OnPropertyChanged("FileName");
                // OK/Cancel button state control.
                _factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(this.ResourceName));
            }
        }

        /// <summary>
        /// RGB input profile name.
        /// </summary>
        public string RgbInputProfileName
        {
            get { return _rgbInputProfileName; }
            set { _rgbInputProfileName = value; }
        }

        /// <summary>
        /// RGB type.
        /// </summary>
        public uint RGBType
        {
            // GetProperties maps 0 to the sRGB input profile name and any other value to the Adobe
            // RGB name.
            get { return _rgbType; }
            set { _rgbType = value; }
        }

        /// <summary>
        /// High precision name.
        /// </summary>
        public string PrecisionName
        {
            get { return _precisionName; }
            set { _precisionName = value; }
        }

        /// <summary>
        /// High precision.
        /// </summary>
        public uint ClutGridType
        {
            // GetProperties maps 0 to the high-speed precision name and any other value to the
            // standard name. The field starts at 1, which gives the standard name.
            get { return _clutGridType; }
            set { _clutGridType = value; }
        }

        /// <summary>
        /// Resource name.
        /// </summary>
        public string ResourceName
        {
            get { return _resourceName; }
            set
            {
                _resourceName = value;
                // Same rule as FileName: both names must be non-empty for the OK button to be
                // enabled.
                this.OnPropertyChanged("ResourceName");
                // OK/Cancel button state control.
                _factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(this.FileName));
            }
        }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Test pattern list.
        /// </summary>
        public ObservableCollection<string> MesPatternList
        {
            // GetProperties clears and refills this same instance, so a view bound to it sees the
            // change through the collection's own notifications. Replacing it through this setter
            // raises no property change.
            get { return _mesPatternList; }
            set
            {
                _mesPatternList = value;
            }
        }

        /// <summary>
        /// Pattern data item selected.
        /// </summary>
        public string SelectedPatternItem
        {
            get { return _selectedPatternItem; }
            set
            {
                _selectedPatternItem = value;
            }
        }

        /// <summary>
        /// Sets mode whether output definition is created newly or created by measurement data.
        /// </summary>
        public uint SetMode
        {
            get { return _setMode; }
            set { _setMode = value; }
        }

        /// <summary>
        /// Gets or sets the source type(Printer or Client).
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// Printer conf.
        /// </summary>
        public string PrinterConfigurationFile
        {

            get { return _printerConfigurationFile; }
            set
            {
                // Every assignment also requests the toner limit for the new file, with PCFFileId
                // 2. The empty callback drops the outcome, so a success still updates
                // PrinterConfigFileTonerLimitMax and possibly SplitControlValue, while a failure
                // only reaches the log.
                _printerConfigurationFile = value;
                this.OnPropertyChanged("PrinterConfigurationFile");
                GetOutputProfilePCF(this.PrinterConfigurationFile, 2u, ((pcfresult) =>
                {
                }));

            }

        }

        /// <summary>
        /// PCF display name.
        /// </summary>
        public string PCFDisplayName
        {

            get { return _pcfDisplayName; }
            set
            {
                _pcfDisplayName = value;
                this.OnPropertyChanged("PCFDisplayName");
            }

        }

        /// <summary>
        /// Is pattern data check..
        /// </summary>
        public bool IsPatternDataChecked
        {
            get { return _isPatternDataChecked; }
            set
            {
                _isPatternDataChecked = value;
                this.OnPropertyChanged("IsPatternDataChecked");
            }
        }

        /// <summary>
        /// Toner ctrl.
        /// </summary>
        public string TonerCtrlRadio
        {

            get { return _tonerCtrlRadio; }
            set
            {
                _tonerCtrlRadio = value;
                this.OnPropertyChanged("TonerCtrlRadio");
            }

        }

        /// <summary>
        /// Split control value.
        /// </summary>
        public uint SplitControlValue
        {

            get { return _splitControlValue; }
            set
            {
                this._splitControlValue = value;
                this.OnPropertyChanged("SplitControlValue");
            }

        }


        /// <summary>
        /// Toner regulate value.
        /// </summary>
        public string TonerRegulateSelected
        {

            get { return _tonerRegulateSelected; }
            set
            {
                this._tonerRegulateSelected = value;
                this.OnPropertyChanged("TonerRegulateSelected");
            }

        }


        /// <summary>
        /// Printer configuration max value.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {

            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                this.OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }

        }

        /// <summary>
        /// Gets/Sets the WhereFrom.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        private string _fileName = string.Empty;

        private string _rgbInputProfileName = string.Empty;

        private string _precisionName = string.Empty;

        private UInt32 _rgbType;

        private UInt32 _clutGridType = 1u;

        private String _resourceName = string.Empty;

        private String _comment = string.Empty;

        private bool _isPatternDataChecked;

        /// <summary>
        /// Taken from the first entry of DeviceInfo.Items when the model is constructed.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();

        private string _selectedPatternItem = string.Empty;

        private uint _setMode = 1u;

        private FileSelectionSourceType _sourceType = FileSelectionSourceType.PrinterFile;

        private string _printerConfigurationFile = string.Empty;

        private string _pcfDisplayName = string.Empty;

        /// <summary>
        /// Kept as a string and compared with 1.ToString() and 2.ToString(). The initial "0"
        /// matches neither branch in GetProperties.
        /// </summary>
        private string _tonerCtrlRadio = 0.ToString();

        /// <summary>
        /// The split value, the regulate selection and the toner limit all start at 200.
        /// GetOutputProfilePCF can replace the split value and the limit.
        /// </summary>
        private uint _splitControlValue = 200;

        private string _tonerRegulateSelected = "200";

        private uint _printerConfigFileTonerLimitMax = 200;

        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// OutputCreationModel data structure.
        /// </summary>
        /// <param name="factory">OutputCreationFactory class.</param>
        public OutputCreationModel(OutputCreationFactory factory)
        {
            this._factory = factory;
        }

        /// <summary>
        /// RPC.
        /// </summary>
        /// <param name="completed">Load completed or not.</param>
        public override void Load(Action<bool> completed)
        {
            // Request parameters: the IotId property and the name of the currently selected
            // resource set.
            PropDict param = new PropDict();
            param.Set<uint>("IotId", this.IotId);
            param.Set<string>("RsName", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // A saved path is used only when it is non-empty. Otherwise FileName stays empty and
            // the OK button stays disabled.
            if (!string.IsNullOrEmpty(AppSettings.Current.OutputRenfencePath))
            {
                // Going through the setter also re-evaluates the OK button. ResourceName is still
                // empty at this point, so the button is enabled only after the next assignment.
                this.FileName = AppSettings.Current.OutputRenfencePath;
            }

            // Get output profile name 
            this.ResourceName = InternationalPreference.Current.getCurrentDatedString();
            // Get source type
            if (AppSettings.Current.OutputProFileSource.Equals("Client"))
            {
                // Equals is exact and case-sensitive, so only "Client" selects a local source and
                // every other value selects the printer file.
                this.SourceType = FileSelectionSourceType.Local;
            }
            else
            {
                this.SourceType = FileSelectionSourceType.PrinterFile;
            }

            // Completion is reported only from inside this callback, never before the reply
            // arrives.
            ResourceProxy.GetOutputProfCreationParam(param, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    // The order matters: GetProperties sets PrinterConfigurationFile and
                    // TonerCtrlRadio, and the PCF request below reads both. Assigning
                    // PrinterConfigurationFile inside GetProperties already fires one request
                    // through the setter; this explicit call is the one whose result Load reports.
                    this.GetProperties(resinfo);
                    // Get PCF name
                    this.GetOutputProfilePCF(this.PrinterConfigurationFile, 2u, ((pcfresult) =>
                    {
                        // Load reports the PCF result, so a failed toner-limit query makes the
                        // whole Load fail even though the creation parameters arrived.
                        completed(pcfresult);
                    }));

                }
                else
                {
                    Logger.Error("Get output prof creation param failed.");
                    // The message is given as a resource key; null is passed as the first
                    // argument.
                    AsyncMessage.ShowErrorMessage(null, "profile_creation_start_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Get properties.
        /// </summary>
        /// <param name="resinfo">Get propDict.</param>
        public void GetProperties(PropDict resinfo)
        {
            // Patterns, RGB type, clut grid type and the PCF name are read only when resinfo.item
            // is non-null. The toner control keys below are read either way.
            if (resinfo.item != null)
            {
                this.MesPatternList.Clear();
                // Keys are probed as MesPattern0 up to MesPattern(Length-1), and missing indexes
                // are skipped. For example, Length 3 with only MesPattern0 and MesPattern2 present
                // gives a two-item list.
                for (int i = 0; i < resinfo.Length; i++)
                {
                    if (resinfo.Contains("MesPattern" + i))
                    {
                        this.MesPatternList.Add(resinfo.Get<string>("MesPattern" + i));
                    }
                }

                if (this.MesPatternList.Count != 0)
                {
                    // The first pattern becomes the default selection. An empty list leaves the
                    // previous selection unchanged.
                    this.SelectedPatternItem = MesPatternList[0];
                }

                // If the key is absent, the current RGBType is kept (initially 0, which gives the
                // sRGB name).
                if (resinfo.Contains("RGBType"))
                {
                    this.RGBType = resinfo.Get<uint>("RGBType");
                }
                if (RGBType == 0)
                {
                    this.RgbInputProfileName = ComboStrings.outputProf_rgbInputProfile_sRGB;
                }
                else
                {
                    this.RgbInputProfileName = ComboStrings.outputProf_rgbInputProfile_adobeRGB;
                }
                // If the key is absent, the current ClutGridType is kept (initially 1, which gives
                // the standard name).
                if (resinfo.Contains("ClutGridType"))
                {
                    this.ClutGridType = resinfo.Get<uint>("ClutGridType");
                }
                if (ClutGridType == 0)
                {
                    this.PrecisionName = ComboStrings.outputProf_precision_highSpeed;
                }
                else
                {
                    this.PrecisionName = ComboStrings.outputProf_precision_standard;
                }

                // Set pcf data.
                if (resinfo.Contains("PrinterConfigurationFile"))
                {
                    // The setter also starts a toner-limit request for this file.
                    this.PrinterConfigurationFile = resinfo.Get<string>("PrinterConfigurationFile");
                    // The display name is set to the same string as the file name.
                    this.PCFDisplayName = this.PrinterConfigurationFile;

                }
            }
            if (resinfo.Contains("TonerCtrlRadio"))
            {
                this.TonerCtrlRadio = resinfo.Get<string>("TonerCtrlRadio");
            }

            // Mode "1" takes SplitControlValue from the reply, and mode "2" takes
            // TonerRegulateSelected if present. Any other mode leaves both at their current
            // values.
            if (this.TonerCtrlRadio == 1.ToString())
            {
                // Only in mode "1" does this value survive, because GetOutputProfilePCF overwrites
                // SplitControlValue with the toner limit whenever the mode is not "1".
                this.SplitControlValue = resinfo.Get<uint>("SplitControlValue");
            }
            else if (this.TonerCtrlRadio == 2.ToString())
            {
                if (resinfo.Contains("TonerRegulateSelected"))
                {
                    this.TonerRegulateSelected = resinfo.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Get output profile PCF.
        /// </summary>
        /// <param name="name">Output profile name.</param>
        /// <param name="type">Output profile type.</param>
        /// <param name="completed">Is new operation competed?</param>
        public void GetOutputProfilePCF(string name, uint type, Action<bool> completed)
        {
            // The device id comes from the first DeviceInfo entry, not from this model's IotId
            // property. The type argument is sent as PCFFileId.
            PropDict param = new PropDict();
            param.Set<uint>("IotId", DeviceInfo.Items[0].Id);
            param.Set<string>("Name", name);
            param.Set<uint>("PCFFileId", type);
            param.Set<string>("RsName", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetOutputProfilePCFPath(param, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerLimit"))
                    {
                        // Example: with TonerLimit 180 and mode "0", both the limit and
                        // SplitControlValue become 180. With mode "1", only the limit changes and
                        // the split value loaded earlier is kept.
                        this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        if (!this.TonerCtrlRadio.Equals(1.ToString()))
                        {
                            this.SplitControlValue = this.PrinterConfigFileTonerLimitMax;
                        }
                    }

                    // Success is reported even when the reply has no TonerLimit; in that case the
                    // current limit and split values stay as they are.
                    completed(true);
                }
                else
                {
                    // Output error log.
                    VELDEVAN.Foundation.Logger.Error("OutputCreationModel GetOutputProfilePCFPath Error");

                    completed(false);
                }
            });
        }

        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">Fill the action to be executed after apply completes.</param>
        public override void Apply(Action<bool> completed)
        {
            // Output definition file name is null
            if (string.Empty.Equals(this.FileName))
            {
                // string.Empty.Equals matches only the empty string, so this branch runs for ""
                // but not for null.
                Logger.Error("Failed to creation : The file name is empty.");
                AsyncMessage.ShowErrorMessage(null, "profile_creation_fileNameEmpty_error");
                completed(false);
                return;
            }

            // Profile name is Empty
            if (string.Empty.Equals(this.ResourceName))
            {
                Logger.Error("Failed to creation : The resource name is empty.");
                AsyncMessage.ShowErrorMessage(null, "profile_creation_resourceNameEmpty_error");
                completed(false);
                return;
            }

            // CmsCommonUtils.IsValid calls this handler with its result. A false result ends Apply
            // with failure before any log entry is written or the dialog is shown.
            var handler = new Action<bool>((bool result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                // The log entry type depends on WhereFrom, which defaults to CMSTAB_OUTPUT.
                if (this.WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMSTabCreateOutputProfileExec, ResourceName);
                }
                else
                {
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.InputTabSimulationNewExec, ResourceName);
                }

                // Show process dialog 
                new OutputCreationConfirmationFactory(this).ShowDialog((titleKey, result) =>
                {
                    // A null dialog result is treated as failure.
                    if (result != null)
                    {
                        // completed runs before the file name is saved and the factory is updated,
                        // so the caller sees the result first.
                        completed((bool)result);
                        if ((bool)result)
                        {
                            // The saved path is what a later Load uses to pre-fill FileName.
                            AppSettings.Current.OutputRenfencePath = this.FileName;
                            // The factory receives the title key returned by the confirmation
                            // dialog, with null as the first argument.
                            _factory.SetFactoryProps(null, titleKey);
                        }
                    }
                    else
                    {
                        completed(false);
                    }
                });
            });
            // Validation covers the resource name and the comment; the dialog opens only through
            // the handler.
            CmsCommonUtils.IsValid(this.ResourceName, handler, this.Comment);
        }

        /// <summary>
        /// Ok button status control.
        /// </summary>
        public void UpdateButtonStatus()
        {
            // Same rule as the FileName and ResourceName setters, for callers that need to refresh
            // the button without assigning either name.
            if (!string.IsNullOrEmpty(this.ResourceName) && !string.IsNullOrEmpty(this.FileName))
            {
                _factory.SetOKButtonStatus(true);
            }
            else
            {
                _factory.SetOKButtonStatus(false);
            }
        }

        
    }
}
