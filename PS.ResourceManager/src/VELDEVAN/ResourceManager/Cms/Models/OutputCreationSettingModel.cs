/*
 * Holds the settings step of output-profile creation: the RGB type, the clut grid type and the
 * printer configuration. The constructor stores the numeric types as strings and keeps any preset
 * configuration name. Load asks ResourceProxy for the device's configuration names, fills both
 * name lists and points the selection index at the entry matching the preset. Apply turns the
 * selections into display names plus numeric values and hands that PropDict to the factory.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager;
using VELDEVAN.Services;
using System.Collections.ObjectModel;
using System;
using System.Linq;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputCreation setting
    /// </summary>
    public class OutputCreationSettingModel : PropsDialogModel
    {
        private OutputCreationSettingFactory _factory;

        #region variable
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// Both types are held as decimal strings: RGBType is compared with "0" and ClutGridType
        /// with "1", and both are parsed back to uint in Apply.
        /// </summary>
        private string _rgbType = 0u.ToString();
        private string _clutGridType = 1u.ToString();
        /// <summary>
        /// Load adds the same string to this list and to the original-name list. Apply reads the
        /// original-name list by index.
        /// </summary>
        private ObservableCollection<string> _deviceInfoNameList = new ObservableCollection<string>();
        private ObservableCollection<string> _deviceInfoOrgNameList = new ObservableCollection<string>();
        private string _selectedDeviceInfoName = string.Empty;
        /// <summary>
        /// Index 0 stays selected when Load finds no entry equal to the preset name.
        /// </summary>
        private int _selectedDeviceInfoIndex = 0;
        #endregion

        #region Property

        /// <summary>
        /// RGB type .
        /// </summary>
        public string RGBType
        {
            get { return _rgbType; }
            set { _rgbType = value; }
        }

        /// <summary>
        /// Clut grid type.
        /// </summary>
        public string ClutGridType
        {
            get { return _clutGridType; }
            set { _clutGridType = value; }
        }

        /// <summary>
        /// Device info name list.
        /// </summary>
        public ObservableCollection<string> DeviceInfoNameList
        {
            get { return _deviceInfoNameList; }
            set
            {
                _deviceInfoNameList = value;
            }
        }

        /// <summary>
        /// Device info name list.
        /// </summary>
        public ObservableCollection<string> DeviceInfoOrgNameList
        {
            get { return _deviceInfoOrgNameList; }
            set
            {
                _deviceInfoOrgNameList = value;
            }
        }


        /// <summary>
        /// Selected DeviceInfo Name.
        /// </summary>
        public string SelectedDeviceInfoName
        {

            get { return _selectedDeviceInfoName; }
            set
            {
                _selectedDeviceInfoName = value;
                this.OnPropertyChanged("SelectedDeviceInfoName");
            }

        }

        /// <summary>
        /// Selected DeviceInfo Index.
        /// </summary>
        public int SelectedDeviceInfoIndex
        {

            get { return _selectedDeviceInfoIndex; }
            set
            {
                _selectedDeviceInfoIndex = value;
                this.OnPropertyChanged("SelectedDeviceInfoIndex");
            }
        }

        #endregion

        /// <summary>
        /// OutputCreationSetting.
        /// </summary>
        /// <param name="factory">factory.</param>
        /// <param name="iotId">iotId.</param>
        /// <param name="rgbType">rgbType.</param>
        /// <param name="clutGridType">clutGridType.</param>
        /// <param name="printerFileStr">printerFileStr.</param>
        public OutputCreationSettingModel(OutputCreationSettingFactory factory, uint iotId, uint rgbType, uint clutGridType, string printerFileStr)
        {
            this._factory = factory;
            this._iotId = iotId;
            this._rgbType = rgbType.ToString();
            this._clutGridType = clutGridType.ToString();
            // A null or empty printerFileStr leaves the preset name as an empty string.
            if (!string.IsNullOrEmpty(printerFileStr))
            {
                this._selectedDeviceInfoName = printerFileStr;
            }


        }

        /// <summary>
        /// RPC.
        /// </summary>
        /// <param name="completed">Load completed or not.</param>
        public override void Load(Action<bool> completed)
        {
            PropDict info = new PropDict();
            // Only the device id is sent.
            info.Add<UInt32>("IotId", this._iotId);
            ResourceProxy.GetCreationSettingInfo(
                info, (result, resinfo) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        if (resinfo != null)
                        {
                            this.DeviceInfoNameList.Clear();
                            for (int i = 0; i < resinfo.Length; i++)
                            {
                                
                                // Names are probed as DeviceInfoName0 up to
                                // DeviceInfoName(Length-1), and missing keys are skipped.
                                if (resinfo.Contains("DeviceInfoName" + i))
                                {
                                    this.DeviceInfoOrgNameList.Add(resinfo.Get<string>("DeviceInfoName" + i));
                                    // Example: preset "B" with names A, B, C sets the index to 1.
                                    // With no match, the index keeps its previous value.
                                    if (this.SelectedDeviceInfoName.Equals(resinfo.Get<string>("DeviceInfoName" + i)))
                                    {
                                        this.SelectedDeviceInfoIndex = i;
                                    }
                                    string strView = resinfo.Get<string>("DeviceInfoName" + i);
                                    this.DeviceInfoNameList.Add(strView);
                                }
                            }
                            if (this.DeviceInfoNameList.Count > 0)
                            {
                                // The name is read back from the list at the chosen index, so the
                                // shown selection always comes from the loaded names.
                                this.SelectedDeviceInfoName = DeviceInfoNameList[this.SelectedDeviceInfoIndex];
                            }
                        }

                        Logger.Debug("Profile get creation setting info succeeded");

                        // Success is reported even when resinfo is null, in which case the lists
                        // are left as they were.
                        completed(true);
                    }
                    else
                    {
                        Logger.Error("GetCreationSettingInfo failed");
                        AsyncMessage.ShowErrorMessage(null, "profile_creationSetting_start_error");
                        completed(false);
                    }
                }
            );
        }
        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">Fill the action to be executed after apply completes.</param>
        public override void Apply(Action<bool> completed)
        {
            //Judge rgb type name
            string RGBTypeName = string.Empty;
            // "0" gives the sRGB name and any other string gives the Adobe RGB name.
            if (0u.ToString().Equals(this.RGBType))
            {
                RGBTypeName = ComboStrings.outputProf_rgbInputProfile_sRGB;
            }
            else
            {
                RGBTypeName = ComboStrings.outputProf_rgbInputProfile_adobeRGB;
            }
            //Judge clutGrid type name
            string clutGridTypeName = string.Empty;
            // "1" gives the standard name and any other string gives the high-speed name, for
            // example "0" gives high-speed.
            if (1u.ToString().Equals(this.ClutGridType))
            {
                clutGridTypeName = ComboStrings.outputProf_precision_standard;
            }
            else
            {
                clutGridTypeName = ComboStrings.outputProf_precision_highSpeed;
            }

            PropDict param = new PropDict();
            param.Add<string>("RGBTypeStr", RGBTypeName);
            // uint.Parse turns the stored string back into a number; strings set by the
            // constructor are always decimal digits.
            param.Add<uint>("RGBType", uint.Parse(RGBType));
            param.Add<string>("ClutGridTypeStr", clutGridTypeName);
            param.Add<uint>("ClutGridType", uint.Parse(ClutGridType));
            // The configuration is taken from the original-name list by index. An empty list falls
            // back to the selected name.
            param.Add<string>("PrinterConfigurationFile", this.DeviceInfoOrgNameList.Count > 0 ? this.DeviceInfoOrgNameList[this.SelectedDeviceInfoIndex] : this.SelectedDeviceInfoName);


            // The factory receives the parameter dictionary as its second argument, with null as
            // the first. Apply then reports success.
            _factory.SetFactoryProps(null, param);
            completed(true);
        }
    }
}
