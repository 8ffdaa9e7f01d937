/*
 * Holds the parameters for creating a scanner profile and asks the resource service to build it.
 * ScannerProfileComboItemModel wraps a PropDict entry with a display Name and a numeric Value
 * string. ScannerProfileCreationModel keeps its settings in its inherited property dictionary. The
 * constructor sets defaults and fills the measuring-device list, selecting its first entry.
 * StartScannerFile packs those settings, the caller's measurement file and the three step scan
 * paths into a CreateScannerProfile request. It stores the returned profile path on success.
 * GetModifiedDict merges original values into the modified dictionary for the caller, and Load and
 * Apply do no work beyond reporting success.
 */
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CEPCalibSeqStructures;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// One entry of the measuring-device choice list, backed by a PropDict with Name and Value
    /// keys.
    /// </summary>
    public class ScannerProfileComboItemModel : PropsItemModel
    {
        public ScannerProfileComboItemModel(PropDict dict)
            : base(dict)
        {
        }

        public string Name
        {
            get { return Get<string>("Name"); }
            set { Set("Name", value); }
        }

        public string Value
        {
            get { return Get<string>("Value"); }
            set { Set("Value", value); }
        }

        /// <summary>
        /// Returns the display name, so a list showing the item directly shows the localized text
        /// rather than the id.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>
    /// Its parameters live in the base class's property store, read and written through Get and Set
    /// with the property name as key.
    /// </summary>
    public class ScannerProfileCreationModel : PropsDialogModel
    {
        // Factory of model
        public ScannerProfileCreationFactory _factory;

        /// <summary>
        /// Rebuilt by SetMesDeviceItems; each Value is a numeric id that StartScannerFile and
        /// GetModifiedDict parse with uint.Parse.
        /// </summary>
        private ObservableCollection<ScannerProfileComboItemModel> _mesDeviceItems = new ObservableCollection<ScannerProfileComboItemModel>();

        /// <summary>
        /// Default for ScreenType; it is kept as a string but parsed to uint when the request is
        /// built, so it must stay numeric.
        /// </summary>
        private const string VALUE200DOT = "5";
        /// <summary>
        /// Set by callers between steps and sent as they are; any step left unset is sent as an
        /// empty string.
        /// </summary>
        public string scanFilePathStep1 = string.Empty;
        public string scanFilePathStep2 = string.Empty;
        public string scanFilePathStep3 = string.Empty;
        /// <summary>
        /// Written only when CreateScannerProfile returns OK; a failed run leaves the previous path
        /// in place.
        /// </summary>
        private string _scannerProfilePath = string.Empty;

        /// <summary>
        /// MesDevice Items
        /// </summary>
        public ObservableCollection<ScannerProfileComboItemModel> MesDeviceItems
        {
            get { return _mesDeviceItems; }
            set { _mesDeviceItems = value; }
        }

        #region Property

        public uint IotId
        {
            get { return Get<uint>("IotId"); }
            set { Set("IotId", value); }
        }

        public string DeviceId
        {
            get { return Get<string>("DeviceId"); }
            set { Set("DeviceId", value); }
        }

        public uint SourceType
        {
            get { return Get<uint>("SourceType"); }
            set { Set("SourceType", value); }
        }

        public string ColorimetryFilePath
        {
            get { return Get<string>("ColorimetryFilePath"); }
            set { Set("ColorimetryFilePath", value); }
        }

        public string ColorMeasureFilePath
        {
            get { return Get<string>("ColorMeasureFilePath"); }
            set { Set("ColorMeasureFilePath", value); }
        }

        public string MesDevice
        {
            get { return Get<string>("MesDevice"); }
            set { Set("MesDevice", value); }
        }

        public string ScreenType
        {
            get { return Get<string>("ScreenType"); }
            set { Set("ScreenType", value); }
        }

        public uint CalibrationType
        {
            get { return Get<uint>("CalibrationType"); }
            set { Set("CalibrationType", value); }
        }

        public string CalibName
        {
            get { return Get<string>("CalibName"); }
            set { Set("CalibName", value); }
        }

        /// <summary>
        /// Reads the trays of the first device in DeviceInfo, so at least one device must be
        /// present.
        /// </summary>
        public CmsTrayListModel TrayCollection
        {
            get { return DeviceInfo.Items[0].CmsTrays; }
        }

        public uint TrayId
        {
            get { return Get<uint>("TrayId"); }
            set { Set("TrayId", value); }
        }

        public uint SelectedOutputTrayValue
        {
            get { return Get<uint>("SelectedOutputTrayValue"); }
            set { Set("SelectedOutputTrayValue", value); }
        }

        public int CopyCount
        {
            get { return Get<int>("CopyCount"); }
            set { Set("CopyCount", value); }
        }

        /// <summary>
        /// ScannerProfile path
        /// </summary>
        public string ScannerProfilePath
        {
            get { return _scannerProfilePath; }
            set
            {
                _scannerProfilePath = value;
            }
        }
        #endregion Property

        /// <summary>
        /// Create Stepcreation model
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="iotId"></param>
        public ScannerProfileCreationModel(ScannerProfileCreationFactory factory, uint iotId)
        {
            // All defaults, including the device list and the selected device, are set here, so
            // the model is usable without calling Load.
            InitParams(factory, iotId);
        }

        /// <summary>
        /// Nothing is fetched; the state prepared by the constructor is used as is.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Completed
            completed(true);
        }

        /// <summary>
        /// set MesDeviceItems
        /// </summary>
        private void SetMesDeviceItems()
        {
            // Clearing first means a repeated call rebuilds the list instead of appending
            // duplicates.
            MesDeviceItems.Clear();
            // A fresh PropDict is made for every entry so the items do not share one dictionary.
            var mesDeviceDict = new PropDict();

            // Value is the enum's numeric value as text and Name its localized string; the order
            // of these additions is the order the list shows.
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.BYKCOLORBROWSER).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.BYKCOLORBROWSER));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));

            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.COLORBROWSER2).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.COLORBROWSER2));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));

            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.COLORBROWSER).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.COLORBROWSER));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));

            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.BYKCOLORBROWSER_CPG).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.BYKCOLORBROWSER_CPG));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));

            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.COLORBROWSER2_CPG).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.COLORBROWSER2_CPG));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));

            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.COLORBROWSER_CPG).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.COLORBROWSER_CPG));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.IOSCOLORBROWSER).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.IOSCOLORBROWSER));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.IOSCOLORBROWSER_CPG).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.IOSCOLORBROWSER_CPG));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.BYKCOLORVIEW).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.BYKCOLORVIEW));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.COLORVIEW).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.COLORVIEW));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            mesDeviceDict = new PropDict();
            mesDeviceDict.Add("Value", ((uint)CEP_MEASURETOOL.BYKCOLORVIEW_CPG).ToString());
            mesDeviceDict.Add("Name", EnumUtility.GetString(CEP_MEASURETOOL.BYKCOLORVIEW_CPG));
            MesDeviceItems.Add(new ScannerProfileComboItemModel(mesDeviceDict));
            // The first entry added becomes the selected device.
            MesDevice = MesDeviceItems[0].Value;
        }

        /// <summary>
        /// Nothing is saved here; the profile is created through StartScannerFile.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Initialize parameters
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="iotId"></param>
        private void InitParams(ScannerProfileCreationFactory factory, uint iotId)
        {
            // SetMesDeviceItems sets MesDevice, so the device default comes from the list rather
            // than an explicit assignment here.
            _factory = factory;
            IotId = iotId;
            ScreenType = VALUE200DOT;
            CalibrationType = 0x00;
            CalibName = String.Empty;
            CopyCount = 1;
            // DeviceId is the string form of CmsDeviceType.EplSp's hash code.
            DeviceId = CmsDeviceType.EplSp.GetHashCode().ToString();
            ColorMeasureFilePath = string.Empty;
            SelectedOutputTrayValue = 0x02;
            SetMesDeviceItems();
            TrayId = 0x01;
        }

        /// <summary>
        /// Start ScannerFile
        /// </summary>
        /// <param name="path"></param>
        public void StartScannerFile(string path, Action<ResourceResult> callback)
        {
            // Values come from the property store; the three step paths are the public fields as
            // callers left them.
            PropDict dict = new PropDict();
            dict.Add("IotId", IotId);
            dict.Add("ClientId", SystemConfiguration.Current.ClientUniqueID);
            // uint.Parse throws if MesDevice is not a numeric string; the entries made by
            // SetMesDeviceItems always are.
            dict.Add("MesDeviceId", uint.Parse(MesDevice));
            dict.Add("TrayId", TrayId);
            // ScreenType is parsed the same way, so a non-numeric value throws before any request
            // is sent.
            dict.Add("ScreenType", uint.Parse(ScreenType));
            dict.Add("MesFilePath", path);
            dict.Add("ScanFilePathStep1", scanFilePathStep1);
            dict.Add("ScanFilePathStep2", scanFilePathStep2);
            dict.Add("ScanFilePathStep3", scanFilePathStep3);

            // The caller always gets the service result; only OK also records the created
            // profile's path.
            ResourceProxy.CreateScannerProfile(dict, (calcResult, resultDict) =>
            {
                if (calcResult == ResourceResult.OK)
                {
                    ScannerProfilePath = resultDict.Get<string>("ScannerProfilePath");
                    callback(calcResult);
                }
                else
                {
                    callback(calcResult);
                }
            });
        }

        /// <summary>
        /// Gets the modified dict.
        /// </summary>
        /// <returns></returns>
        public PropDict GetModifiedDict()
        {
            // Original values fill in only keys the modified dictionary lacks, so edits win.
            // Example: original {A:1, B:2} and modified {B:3} give {B:3, A:1}. The Contains check
            // keeps repeated calls from adding keys twice.
            if (_originalDict.item != null)
            {
                foreach (var kv in _originalDict.item)
                {
                    if (!_modifiedDict.Contains(kv.key))
                    {
                        _modifiedDict.Add(kv.key, kv.val);
                    }
                }
            }


            // MesDeviceId is overwritten every time from the current selection, and the returned
            // dictionary is the model's own instance rather than a copy.
            _modifiedDict.Set<uint>("MesDeviceId", uint.Parse(MesDevice));
            return _modifiedDict;
        }

    }
}
