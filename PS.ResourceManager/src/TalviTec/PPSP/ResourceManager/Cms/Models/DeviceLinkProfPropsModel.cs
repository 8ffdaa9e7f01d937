/*
 * View model for a dialog that builds a new device-link profile: Load fetches initial values and
 * printer configuration names through ResourceProxy, then requests the standard output profile's
 * PCF data, and Apply validates the inputs before opening a confirmation dialog. Most settings go
 * through the base class's Get/Set storage, while display-only values use backing fields that
 * raise PropertyChanged themselves. The setters form a chain that issues server calls:
 * IsStandardChecked sets OutputFileKind, which sets OutputFileKindString, which either resets the
 * toner settings or calls GetOutputInfo, GetOutputProfileInfo and GetOutputProfilePCF in turn.
 * Every server call is asynchronous, so results arrive in callbacks and callers learn of success
 * only through the completed delegate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.ResourceRetrieval;
using TalviTec.PPSP.PrintService.Proxy;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Holds every field of the new device-link dialog pages and the per-page lists of property
    /// names that are used to prune the base class's modified dictionary.
    /// </summary>
    public class DeviceLinkProfPropsModel : PropsDialogModel
    {
        #region Private Members

        /// <summary>
        /// Request dictionary key for the printer id; Load sends it as 1, and the PCF requests send
        /// DeviceInfo.Items[0].Id under it.
        /// </summary>
        private const string IOTID = "IotId";
        private const string FROMPAGE = "FromPage";
        /// <summary>
        /// Factory that opened this model; ConfirmProps hands it the confirmation dialog's string
        /// and result once the user answers.
        /// </summary>
        private DeviceLinkProfPropsFactory _factory;

        #endregion Private Members

        #region Public Members
        /// <summary>
        /// Filled from the "PCFTonerLimit" array during GetDeviceLinkProfileProperty; entries are
        /// appended and the collection is never cleared here, so a second load adds to the first.
        /// </summary>
        public Collection<uint> PrinterConfigFileTonerLimits = new Collection<uint>();
        /// <summary>
        /// Index of the first PrinterConfigFiles entry equal to PrinterConfigFileName; it stays at
        /// its previous value (0 by default) when nothing matches.
        /// </summary>
        public int selectedPCFComboBoxIndex;
        /// <summary>
        /// Copied from the init data key "KColorCtrlSelected" when present; otherwise it stays
        /// empty.
        /// </summary>
        public String KColorCtrlSelected = string.Empty;
        public bool ForceFlag;
        public bool Needfxa = true;
        /// <summary>
        /// Output kind to restore when IsStandardChecked is turned off; seeded from the init data's
        /// "OutputFileKind" before the standard option is switched on.
        /// </summary>
        public uint BeforeOutputFileKind;
        #endregion Public Members

        #region Constructor

        /// <summary>
        /// IsFromProfile is assigned before Load runs and decides whether
        /// GetDeviceLinkProfileProperty writes the default radio values for a new profile.
        /// </summary>
        public DeviceLinkProfPropsModel(DeviceLinkProfPropsFactory factory, bool isFromProfile)
        {
            _factory = factory;
            IsFromProfile = isFromProfile;
            PageEnable = true;
            PageCursor = Cursors.Arrow;
            InputOrgFileName = string.Empty;
        }

        #endregion Constructor

        #region Public Properties
        /// <summary>
        /// Selects which property group GetCurrentPageItems returns; the setter raises no change
        /// notification because nothing binds to it.
        /// </summary>
        private int _newPageIndex;
        public int NewPageIndex
        {
            get { return _newPageIndex; }
            set { _newPageIndex = value; }
        }
        
        private bool _pageEnable;
        public bool PageEnable
        {
            get { return _pageEnable; }
            set
            {
                _pageEnable = value;
                OnPropertyChanged("PageEnable");
            }
        }
        private Cursor _pageCursor = Cursors.Arrow;
        public Cursor PageCursor
        {
            get { return _pageCursor; }
            set
            {
                _pageCursor = value;
                OnPropertyChanged("PageCursor");
            }
        }

        /// <summary>
        /// Overwritten in GetDeviceLinkProfileProperty with the current dated string, so each new
        /// profile starts with a date-based name; Apply rejects it when empty.
        /// </summary>
        public string ProfileName
        {
            get {return Get<string>(); }
            set { Set(value); }
        }
        public string Comment
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        public string InputFileName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        public string InputOrgFileName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        public string OutputFileName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        /// <summary>
        /// Stores the kind and derives InputFileKindString from it. For the ICC and MES kinds the
        /// label appears only when InputFileName is non-empty, so InputFileName has to be set first
        /// or the label stays blank. STANDARD always shows its title, and any other value clears
        /// the label.
        /// </summary>
        public uint InputFileKind
        {
            get { return Get<uint>(); }
            set
            {
               Set(value);
               switch (value)
               {
                   case (uint)DeviceLinkProfFileTypeName.ICC:
                   case (uint)DeviceLinkProfFileTypeName.DEVICELINK_ICC:
                        InputFileKindString = string.IsNullOrEmpty(InputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                       break;
                   case (uint)DeviceLinkProfFileTypeName.MES:
                   case (uint)DeviceLinkProfFileTypeName.DEVICELINK_MES:
                        InputFileKindString = string.IsNullOrEmpty(InputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                       break;
                   case (uint)DeviceLinkProfFileTypeName.STANDARD:
                       InputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                       break;
                   default:
                       InputFileKindString = string.Empty;
                       break;
               }
            }
        }

        private string _inputFileKindString = string.Empty;
        public string InputFileKindString
        {
            get {return _inputFileKindString; }
            set
            {
                _inputFileKindString = value;
                OnPropertyChanged("InputFileKindString");
            }
        }

        private string _inputFilePatternName = string.Empty;
        public string InputFilePatternName
        {
            get { return _inputFilePatternName; }
            set 
            {
                _inputFilePatternName = value;
                OnPropertyChanged("InputFilePatternName");
            }
        }

        private bool _inputMesPatternChecked;
        public bool InputMesPatternChecked
        {
            get { return _inputMesPatternChecked; }
            set 
            {
                _inputMesPatternChecked = value;
                OnPropertyChanged("InputMesPatternChecked");
            }
        }

        private string _inputRealFilePath = string.Empty;
        public string InputRealFilePath
        {
            get { return _inputRealFilePath; }
            set
            {
                _inputRealFilePath = value;
                OnPropertyChanged("InputRealFilePath");
            }
        }

        /// <summary>
        /// Starts at 200 and is replaced by the "TonerLimit" value each time GetOutputProfilePCF
        /// succeeds; the standard option copies it into SplitControlValue.
        /// </summary>
        private uint _printerConfigFileTonerLimitMax = 200;
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return _printerConfigFileTonerLimitMax; }
            set
            {
                _printerConfigFileTonerLimitMax = value;
                OnPropertyChanged("PrinterConfigFileTonerLimitMax");
            }
        }

        /// <summary>
        /// Same label mapping as InputFileKind, keyed on OutputFileName. Because assigning
        /// OutputFileKindString has side effects, every assignment here, even of an unchanged kind,
        /// either resets the toner settings or starts a GetOutputInfo request.
        /// </summary>
        public uint OutputFileKind
        {
            get { return Get<uint>(); }
            set
            {
                Set(value);
               switch (OutputFileKind)
               {
                   case (uint)DeviceLinkProfFileTypeName.ICC:
                   case (uint)DeviceLinkProfFileTypeName.DEVICELINK_ICC:
                        OutputFileKindString = string.IsNullOrEmpty(OutputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                       break;
                   case (uint)DeviceLinkProfFileTypeName.MES:
                   case (uint)DeviceLinkProfFileTypeName.DEVICELINK_MES:
                        OutputFileKindString = string.IsNullOrEmpty(OutputFileName) ? string.Empty : ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                       break;
                   case (uint)DeviceLinkProfFileTypeName.STANDARD:
                       OutputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                       break;
                   default:
                       OutputFileKindString = string.Empty;
                       break;
               }
            }
        }

        private string _outputFileKindString = string.Empty;
        /// <summary>
        /// Besides notifying, the setter refreshes the toner page. With the standard option on it
        /// sets the LIMIT radio, copies PrinterConfigFileTonerLimitMax into SplitControlValue (200
        /// before any PCF reply) and selects "200"; otherwise it asks the server through
        /// GetOutputInfo for the current output file's toner settings.
        /// </summary>
        public string OutputFileKindString
        {
            get { return _outputFileKindString; }
            set
            {
                _outputFileKindString = value;
                OnPropertyChanged("OutputFileKindString");
                if (IsStandardChecked)
                {
                    TonerCtrlRadio = ((int)(TonerCtrlType.LIMIT)).ToString();
                    SplitControlValue = PrinterConfigFileTonerLimitMax;
                    TonerRegulateSelected = "200";
                }
                else
                {
                    GetOutputInfo();
                }
            }
        }

        private string _outputFilePatternName = string.Empty;
        public string OutputFilePatternName
        {
            get { return _outputFilePatternName; }
            set
            {
                _outputFilePatternName = value;
                OnPropertyChanged("OutputFilePatternName");
            }
        }

        private bool _outputMesPatternChecked;
        public bool OutputMesPatternChecked
        {
            get { return _outputMesPatternChecked; }
            set 
            {
                _outputMesPatternChecked = value;
                OnPropertyChanged("OutputMesPatternChecked");
            }
        }

        private string _outputRealFilePath = string.Empty;
        public string OutputRealFilePath
        {
            get { return _outputRealFilePath; }
            set { 
                _outputRealFilePath = value;
                OnPropertyChanged("OutputRealFilePath");
            }
        }

        private String _pcfName = string.Empty;
        public String PCFName
        {
            get { return _pcfName; }
            set
            {
                _pcfName = value;
                OnPropertyChanged("PCFName");
            }
        }
        /// <summary>
        /// The setter raises no notification; GetDeviceLinkProfileProperty raises
        /// "PrinterConfigFiles" itself after adding the names.
        /// </summary>
        private Collection<string> _printerConfigFiles = new Collection<string>();
        public Collection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            set { _printerConfigFiles = value; }
        }
        public string PrinterConfigFileName
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Snapshot of PrinterConfigFileName taken on each successful GetOutputProfilePCF; it
        /// raises no notification.
        /// </summary>
        private string _pcfDisplayName = string.Empty;
        public string PCFDisplayName
        {
            get { return _pcfDisplayName; }
            set { _pcfDisplayName = value; }
        }

        private bool _isStandardChecked;
        
        /// <summary>
        /// Turning the option on forces OutputFileKind to STANDARD; turning it off restores
        /// BeforeOutputFileKind.
        /// </summary>
        public bool IsStandardChecked
        {
            get { return _isStandardChecked; }
            set
            {
                // The flag has to be stored before OutputFileKind changes, because the
                // OutputFileKindString setter it triggers reads IsStandardChecked to pick between
                // the toner reset and the server request.
                _isStandardChecked = value;
                OnPropertyChanged("IsStandardChecked");
                OutputFileKind = value ? (uint)DeviceLinkProfFileTypeName.STANDARD : BeforeOutputFileKind;
            }
        }

        public string BlackPointRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string KKeepRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string KOneColorRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string K100Radio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string TonerCtrlRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public uint SplitControlValue
        {
            get { return Get<uint>(); }
            set { Set(value); }
        }

        public string TonerRegulateSelected
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public bool TargetAdjustChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public short BrightnessSlider
        {
            get { return Get<short>(); }
            set { Set(value); }
        }

        public short ChromaSlider
        {
            get { return Get<short>(); }
            set { Set(value); }
        }

        public short HueGRSlider
        {
            get { return Get<short>(); }
            set { Set(value); }
        }

        public short HueBYSlider
        {
            get { return Get<short>(); }
            set { Set(value); }
        }

        public bool HighlightChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool MidChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool ShadowChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueYChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueGChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueRChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueCChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueMChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool HueBChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool WhitePointChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool GrayAreaChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool BlackPointChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool OnColorChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool ShadowOnlyChecked
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public string PaperColorCorrectRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PrintXYZValRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }


        public double PrintXVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }

        public double PrintYVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }

        public double PrintZVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }
        public string PrinterXYZValRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public double PrinterXVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }

        public double PrinterYVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }

        public double PrinterZVal
        {
            get { return Get<double>(); }
            set { Set(value); }
        }

        public string PrecisionRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string GamutCompRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
                
        public string PureColorCRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PureColorMRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string PureColorYRadio
        {
            get { return Get<string>(); }
            set { Set(value); }
        }
        /// <summary>
        /// Set to 1 by Load and sent under IOTID by Load and GetOutputInfo.
        /// </summary>
        public int IotId { get; set; }

        private bool _isFromProfile = false;
        public bool IsFromProfile
        {
            get { return _isFromProfile; }
            set
            {
                _isFromProfile = value;
                OnPropertyChanged("IsFromProfile");
            }
        }
        #endregion Public Properties

        #region Private Method
        /// <summary>
        /// Clear modify dictionary.
        /// </summary>
        private void ClearModifyDict()
        {
            // Replaces the base class's modified dictionary with an empty PropDict, so Load starts
            // with no recorded edits.
            _modifiedDict = new PropDict();
        }
        /// <summary>
        /// Returns a new collection on each call, so callers can append extra names without
        /// changing later results. Example: index 2 (NEW_PAGE_TONER) yields TonerCtrlRadio,
        /// SplitControlValue and TonerRegulateSelected; an index outside the enum yields an empty
        /// list.
        /// </summary>
        private Collection<string> GetCurrentPageItems()
        {
            Collection<string> list = new Collection<string>();
            switch (_newPageIndex)
            {
                case (int)NEW_PAGE_INDEX.NEW_PAGE_FILE:
                    list.Add("PrinterConfigFileName");
                    break;
                case (int)NEW_PAGE_INDEX.NEW_PAGE_KCOLOR:
                    list.Add("PaperColorCorrectRadio");
                    list.Add("BlackPointRadio");
                    list.Add("KKeepRadio");
                    list.Add("KOneColorRadio");
                    list.Add("K100Radio");
                    break;
                case (int)NEW_PAGE_INDEX.NEW_PAGE_TONER:
                    list.Add("TonerCtrlRadio");
                    list.Add("SplitControlValue");
                    list.Add("TonerRegulateSelected");
                    break;
                case (int)NEW_PAGE_INDEX.NEW_PAGE_TARGET_ADJUST:
                    list.Add("TargetAdjustChecked");
                    list.Add("BrightnessSlider");
                    list.Add("ChromaSlider");
                    list.Add("HueGRSlider");
                    list.Add("HueBYSlider");
                    list.Add("HighlightChecked");
                    list.Add("MidChecked");
                    list.Add("ShadowChecked");
                    list.Add("HueYChecked");
                    list.Add("HueGChecked");
                    list.Add("HueRChecked");
                    list.Add("HueCChecked");
                    list.Add("HueMChecked");
                    list.Add("HueBChecked");
                    list.Add("WhitePointChecked");
                    list.Add("GrayAreaChecked");
                    list.Add("BlackPointChecked");
                    list.Add("OnColorChecked");
                    list.Add("ShadowOnlyChecked");
                    break;
                case (int)NEW_PAGE_INDEX.NEW_PAGE_PAPER_COLOR:
                    list.Add("PrintXYZValRadio");
                    list.Add("PrintXVal");
                    list.Add("PrintYVal");
                    list.Add("PrintZVal");
                    list.Add("PrinterXYZValRadio");
                    list.Add("PrinterXVal");
                    list.Add("PrinterYVal");
                    list.Add("PrinterZVal");
                    break;
                case (int)NEW_PAGE_INDEX.NEW_PAGE_OTHERS:
                    list.Add("PrecisionRadio");
                    list.Add("GamutCompRadio");
                    list.Add("PureColorCRadio");
                    list.Add("PureColorMRadio");
                    list.Add("PureColorYRadio");
                    break;
                default:
                    break;
            }
            return list;
        }
        /// <summary>
        /// Clear current page modify dictionary.
        /// </summary>
        private void ClearCurrentPageModifyDict()
        {
            // Removes only the current page's names from the modified dictionary and leaves other
            // pages' entries in place; names that are absent are skipped.
            Collection<string> list = GetCurrentPageItems();
            foreach (string pName in list)
            {
                if (_modifiedDict.Contains(pName))
                {
                    _modifiedDict.Remove(pName);
                }
            }
        }
        /// <summary>
        /// Clear reset current page modify dictionary.
        /// </summary>
        private void ClearResetCurrentPageModifyDict()
        {
            // Like ClearCurrentPageModifyDict, but on the file page (index 0) it also drops the
            // input and output file names and kinds, which GetCurrentPageItems does not list.
            Collection<string> list = GetCurrentPageItems();
            if (_newPageIndex == (int)NEW_PAGE_INDEX.NEW_PAGE_FILE)
            {
                list.Add("InputFileName");
                list.Add("OutputFileName");
                list.Add("InputFileKind");
                list.Add("OutputFileKind");
            }
            foreach (string pName in list)
            {
                if (_modifiedDict.Contains(pName))
                {
                    _modifiedDict.Remove(pName);
                }
            }
        }
        #endregion Private Method

        #region Public Method
        // Set the page status.
        public void SetPageStatus(bool isPageEnable, Cursor pageCursor)
        {
            // Both setters raise PropertyChanged, so the bound page enables or disables and swaps
            // its cursor together.
            PageEnable = isPageEnable;
            PageCursor = pageCursor;
        }
        /// <summary>
        /// Load Current Profile Info
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Builds the init request from IotId 1, the target-adjust page index (3) as FromPage,
            // and the selected resource set name.
            ClearModifyDict();
            PropDict Dict = new PropDict();
            IotId = 1;
            Dict.Add(IOTID, IotId);
            Dict.Add(FROMPAGE, (int)NEW_PAGE_INDEX.NEW_PAGE_TARGET_ADJUST);
            Dict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // On success the returned values are applied first and then the standard output
            // profile's PCF is requested; completed receives that second call's result. On failure
            // the PCF request is skipped and completed gets false.
            ResourceProxy.GetDeviceLinkProfileInitData(Dict, (result, dict) =>
            {
                if (result == CmsResResult.Success)
                {
                    GetDeviceLinkProfileProperty(dict);
                    PropDict dict2 = new PropDict();
                    // Id of printer.
                    dict2.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
                    dict2.Set<string>("Name", "");
                    // An empty Name with the STANDARD kind requests the standard profile's PCF,
                    // whose TonerLimit and PcfName seed the toner and file fields.
                    dict2.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.STANDARD);
                    dict2.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                    GetOutputProfilePCF(dict2, pcfresult =>
                        {
                            completed(pcfresult);
                        });
                }
                else
                {
                    Logger.Error("DeviceLinkProfProps's GetDeviceLinkProfileInitData Error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// The order matters. SetOriginalDict runs before the fields are read, BeforeOutputFileKind
        /// is captured before IsStandardChecked is set (so turning the option off later can restore
        /// it), and setting IsStandardChecked to true starts the OutputFileKind chain that resets
        /// the toner page.
        /// </summary>
        public void GetDeviceLinkProfileProperty(PropDict dict)
        {
            if (dict.Contains("KColorCtrlSelected"))
            {
                KColorCtrlSelected = dict.Get<String>("KColorCtrlSelected");
            }
            SetOriginalDict(dict);
            if (dict.Contains("OutputFileKind"))
            {
                BeforeOutputFileKind = dict.Get<uint>("OutputFileKind");
            }
            IsStandardChecked = true;
            // The "PCFNames" array is cast element by element to string, so a non-string element
            // throws InvalidCastException. The names are appended to any already held.
            var pcfNameStrList = from string x in (object[])dict.Get<PropArray>("PCFNames").item select x;
            foreach (String pcfName in pcfNameStrList)
            {
                PrinterConfigFiles.Add(pcfName);
            }
            OnPropertyChanged("PrinterConfigFiles");
            if (PrinterConfigFiles.Count > 0)
            {
                for (int selectedIndex = 0; selectedIndex < PrinterConfigFiles.Count; selectedIndex++)
                {
                    // CompareTo uses a culture-sensitive comparison, and the loop stops at the
                    // first match. For example, names [A, B, B] with PrinterConfigFileName B give
                    // index 1.
                    if (PrinterConfigFileName.CompareTo(PrinterConfigFiles[selectedIndex]) == 0)
                    {
                        selectedPCFComboBoxIndex = selectedIndex;
                        break;
                    }
                }
            }
            // The toner limits are read only when the key is present; otherwise
            // PrinterConfigFileTonerLimits keeps whatever it held.
            if (dict.Contains("PCFTonerLimit"))
            {
                var pcfTonerLimitList = from uint x in (object[])dict.Get<PropArray>("PCFTonerLimit").item select x;
                foreach(uint pcfTonerLimit in pcfTonerLimitList)
                {
                    PrinterConfigFileTonerLimits.Add(pcfTonerLimit);
                }
            }
            // A profile not opened from an existing profile gets default radio values: black point
            // and K keep set to USE, gamut compression COLORIMETRIC ("1"), and both XYZ radios
            // AUTOCALC ("0").
            if (!IsFromProfile)
            {
                BlackPointRadio = ((int)(BPCUSE.USE)).ToString();
                KKeepRadio = ((int)(KKEEP.USE)).ToString();
                GamutCompRadio = ((int)(GAMUT_COMPRESS.COLORIMETRIC)).ToString();
                PrintXYZValRadio = ((int)(PRINT_XYZ_VAL.AUTOCALC)).ToString();
                PrinterXYZValRadio = ((int)(PRINT_XYZ_VAL.AUTOCALC)).ToString();
            }
            // Replaces any loaded name; the explicit notification makes the bound field refresh.
            ProfileName = InternationalPreference.Current.getCurrentDatedString();
            OnPropertyChanged("ProfileName");
            // Server values are taken only for the active toner mode: a RATIO radio loads
            // SplitControlValue, a KSPLIT radio loads TonerRegulateSelected, and any other mode
            // keeps the current values.
            if (TonerCtrlRadio == ((int)TonerCtrlType.RATIO).ToString())
            {
                if (dict.Contains("SplitControlValue"))
                {
                    SplitControlValue = dict.Get<uint>("SplitControlValue");
                }
            }
            else if (TonerCtrlRadio == ((int)TonerCtrlType.KSPLIT).ToString())
            {
                if (dict.Contains("TonerRegulateSelected"))
                {
                    TonerRegulateSelected = dict.Get<String>("TonerRegulateSelected");
                }
            }
        }
        /// <summary>
        /// Requests a printer configuration file's data and reports success or failure through
        /// completed; GetOutputProfileInfo passes an empty callback, so its result is not observed
        /// there.
        /// </summary>
        public void GetOutputProfilePCF(PropDict props, Action<bool> completed)
        {
            ResourceProxy.GetOutputProfilePCFPath(props, (result, dict) =>
                {
                    if (result == ResourceResult.Success)
                    {
                        if (dict.Contains("TonerLimit"))
                        {
                             PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                            // In RATIO mode the user's ratio is kept; in every other mode the
                            // split value follows the new maximum. Example: TonerLimit 240 with
                            // LIMIT gives SplitControlValue 240, while with RATIO the maximum
                            // becomes 240 and SplitControlValue is unchanged.
                            if (!TonerCtrlRadio.Equals(((int)TonerCtrlType.RATIO).ToString()))
                            {
                                SplitControlValue = PrinterConfigFileTonerLimitMax;
                            }
                        }
                        // The server's name fills PrinterConfigFileName only while it is empty, so
                        // a name that is already loaded or chosen wins.
                        if (dict.Contains("PcfName") && (PrinterConfigFileName.Equals(String.Empty)))
                        {
                            PrinterConfigFileName = dict.Get<string>("PcfName");
                        }
                        PCFDisplayName = PrinterConfigFileName;
                        completed(true);
                    }
                    else
                    {
                        // No field is changed on failure; only the log entry and completed(false)
                        // signal it.
                        Logger.Error("DeviceLinkProfPropsModel GetOutputProfilePCFPath Error");
                        completed(false);
                    }
                });
        }
        /// <summary>
        /// Apply Current Profile Info
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The checks run in order and stop at the first failure, each showing its own warning
            // and passing false to completed. Example: with an empty ProfileName only the
            // file-name warning appears, even if the input file is also missing.
            if (string.IsNullOrEmpty(ProfileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.DialogBoxOption.OK, "devicelinkNew_fileName_none");
                completed(false);
                return;
            }
            if (string.IsNullOrEmpty(InputFileName))
            {
                AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.DialogBoxOption.OK, "devicelinkNew_InPutFile_none");
                completed(false);
                return;

            }
            // An output file is required only when the standard option is off, because the
            // standard option supplies the output side itself.
            if (!IsStandardChecked)
            {
                if (string.IsNullOrEmpty(OutputFileName))
                {
                    AsyncMessage.ShowWarningMessage(null, AsyncMessageViewBase.DialogBoxOption.OK, "devicelinkNew_OutPutFile_none");
                    completed(false);
                    return;

                }
            }
            // The asynchronous name check shows no warning of its own here; a rejected name just
            // completes with false.
            CmsCommonUtils.IsValid(ProfileName, isValid =>
            {
                if (!isValid)
                {
                    completed(false);
                    return;
                }
                ConfirmProps(completed);
            });
        }
        private void ConfirmProps(Action<bool> completed)
        {
            // Opens the confirmation dialog on this model; both boolean arguments are false.
            DenviceLinkConfirmNewPropsFactory factory =
                new DenviceLinkConfirmNewPropsFactory(this, false, false);
            factory.ShowDialog((str, result) =>
            {
                // A null result completes with false. A non-null result completes with true even
                // when the result is false, which is only logged, and completed runs before the
                // factory receives the dialog's string and result.
                if (result != null)
                {
                    if( !(bool)result)
                        Logger.Error("DeviceLinkProfProps's DenviceLinkConfirmNewProps Error");
                    completed(true);
                    _factory.SetFactoryProps(str, (bool)result);
                }
                else
                {
                    completed(false);
                }
            });
        }

        private enum MAKE_KIND
        {
            NO = 0,		// Not supported
            YES = 1,		// supported
        }

        /// <summary>
        /// Stored as their numeric strings in GamutCompRadio; new profiles default to COLORIMETRIC,
        /// "1".
        /// </summary>
        private enum GAMUT_COMPRESS
        {
            PERCEPTUAL = 0,
            COLORIMETRIC = 1,
            SATURATION = 2,
        }

        /// <summary>
        /// Stored as numeric strings in PrintXYZValRadio and PrinterXYZValRadio; AUTOCALC "0" is
        /// the default for new profiles.
        /// </summary>
        private enum PRINT_XYZ_VAL
        {
            AUTOCALC = 0,
            USEVAL = 1
        }

        /// <summary>
        /// Values match the cases in GetCurrentPageItems; NEW_PAGE_TARGET_ADJUST is also sent as
        /// FromPage by Load.
        /// </summary>
        public enum NEW_PAGE_INDEX
        {
            NEW_PAGE_FILE = 0,
            NEW_PAGE_KCOLOR = 1,
            NEW_PAGE_TONER = 2,
            NEW_PAGE_TARGET_ADJUST = 3,
            NEW_PAGE_PAPER_COLOR = 4,
            NEW_PAGE_OTHERS = 5,
        }


       
        /// <summary>
        /// Reached from the OutputFileKindString setter when the standard option is off. For kinds
        /// other than the two device-link kinds it first fetches the output file's toner settings
        /// and then refreshes the PCF data. Device-link kinds skip that request and force the LIMIT
        /// radio.
        /// </summary>
        public void GetOutputInfo()
        {
            if (OutputFileKind != (uint)DeviceLinkProfFileTypeName.DEVICELINK_ICC &&
                OutputFileKind != (uint)DeviceLinkProfFileTypeName.DEVICELINK_MES)
            {
                PropDict dict = new PropDict();
                dict.Set<int>(IOTID, (int)IotId);
                dict.Set<string>("OutputFileName", OutputFileName);
                dict.Set<uint>("Type", OutputFileKind);
                dict.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet); 
                ResourceProxy.GetPrinterMesTonerInfo(dict, (result, dict2) =>
                    {
                        if (result == ResourceResult.Success)
                        {
                            // The radio is replaced only when the reply carries it, and the value
                            // for the resulting mode is then read: RATIO takes SplitControlValue,
                            // KSPLIT takes TonerRegulateSelected, and LIMIT reads neither.
                            if (dict2.Contains("TonerCtrlRadio"))
                            {
                                TonerCtrlRadio = dict2.Get<string>("TonerCtrlRadio");
                            }
                            if (TonerCtrlRadio == ((int)TonerCtrlType.RATIO).ToString())
                            {
                                if (dict2.Contains("SplitControlValue"))
                                {
                                    SplitControlValue = dict2.Get<uint>("SplitControlValue");
                                }
                            }
                            else if (TonerCtrlRadio == ((int)TonerCtrlType.KSPLIT).ToString())
                            {
                                if (dict2.Contains("TonerRegulateSelected"))
                                {
                                    TonerRegulateSelected = dict2.Get<string>("TonerRegulateSelected");
                                }
                            }
                            // The PCF refresh runs after the toner fields are set, so
                            // GetOutputProfilePCF sees the final radio when it decides whether to
                            // overwrite SplitControlValue with the new limit.
                            GetOutputProfileInfo();
                        }
                        else
                        {
                            // On failure the toner fields stay as they were and the PCF data is
                            // not refreshed.
                            Logger.Error("DeviceLinkProfPropsVM GetPrinterMesTonerInfo Error");
                        }
                    });
            }
            else
            {              
                // Setting LIMIT before the PCF request lets GetOutputProfilePCF copy the new
                // TonerLimit into SplitControlValue.
                TonerCtrlRadio = ((int)TonerCtrlType.LIMIT).ToString();
                GetOutputProfileInfo();
            }
            
        }
        /// <summary>
        /// Builds a PCF request for the current output file and sends it without waiting; any
        /// change to the toner limit, PrinterConfigFileName or PCFDisplayName arrives later through
        /// GetOutputProfilePCF.
        /// </summary>
        private void GetOutputProfileInfo()
        {
            // Get the id of the target printer.
            PropDict dict = new PropDict();
            dict.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
            dict.Set<string>("Name", OutputFileName);
            // PCFFileId mirrors OutputFileKind for the four known kinds, and the two device-link
            // kinds also send PCFName. Any other kind, STANDARD included, is sent as STANDARD.
            if (OutputFileKind == (uint)DeviceLinkProfFileTypeName.ICC)
            {
                dict.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.ICC);
            }
            else if (OutputFileKind == (uint)DeviceLinkProfFileTypeName.MES)
            {
                dict.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.MES);
            }
            else if(OutputFileKind == (uint)DeviceLinkProfFileTypeName.DEVICELINK_ICC)
            {
                dict.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.DEVICELINK_ICC);
                dict.Set<String>("PCFName", PCFName);
            }
            else if(OutputFileKind == (uint)DeviceLinkProfFileTypeName.DEVICELINK_MES)
            {
                dict.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.DEVICELINK_MES);
                dict.Set<String>("PCFName", PCFName);
            }
            else
            {
                dict.Set<uint>("PCFFileId", (uint)DeviceLinkProfFileTypeName.STANDARD);
            }
            dict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The empty callback discards the result; failures show up only as
            // GetOutputProfilePCF's log entry.
            GetOutputProfilePCF(dict, pcfresult =>
                {
                });
        }
        #endregion Public Method
    }
}
