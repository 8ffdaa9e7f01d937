/*
 * Holds the state of a dialog for creating a device link profile, with pages for files, K color,
 * toner, target adjustment, paper color and other settings; most values are stored through the
 * keyed Get and Set of PropsDialogModel. Load requests initial data, copies the reply in through
 * GetDeviceLinkProfileProperty, then asks for printer configuration file data through
 * GetOutputProfilePCF and reports the outcome through its callback. Switching IsStandardChecked
 * rewrites OutputFileKind, which rewrites OutputFileKindString. That setter then either restores
 * the saved toner values or starts GetOutputInfo and GetOutputProfileInfo, so one property change
 * can trigger a chain of asynchronous requests. Apply checks the required fields, validates the
 * profile name and opens a confirmation dialog whose result is handed back to the factory.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.Security.Cryptography;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkProfPropsModel : PropsDialogModel
    {
        /// <summary>
        /// Factory that created this model. It decides the resource set, supplies arguments for the
        /// confirmation dialog, and receives the final string and result in ConfirmProps.
        /// </summary>
        private DeviceLinkProfPropsFactory _factory;
        /// <summary>
        /// Starts as the selected resource set. The constructor assigns it again on both branches,
        /// taking the factory's set when the factory reports IsFromRIV.
        /// </summary>
        private string _resoureSetName = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        /// <summary>
        /// Key names shared by the request dictionaries. FROMPAGE is sent with the value 3 in Load.
        /// </summary>
        private const String IOTID = "IotId";
        private const String FROMPAGE = "FromPage";
        /// <summary>
        /// Position of PrinterConfigFileName within PrinterConfigFiles, set in
        /// GetDeviceLinkProfileProperty. It keeps its earlier value when no entry matches.
        /// </summary>
        public int selectedPCFComboBoxIndex = 0;
        public bool ForceFlag = false;
        /// <summary>
        /// Output kind read from the initial data. Turning the standard option on overwrites
        /// OutputFileKind with 2, and IsStandardChecked puts this value back when the option is
        /// turned off.
        /// </summary>
        public uint BeforeOutputFileKind = (uint)MAKE_KIND.NO;
        /// <summary>
        /// Toner settings from the initial data, kept apart from the live properties so the
        /// OutputFileKindString setter can restore them when the standard option is chosen. The
        /// initializers apply when the data lacks the keys, for example a split value of 200.
        /// </summary>
        private string orgTonerCtrlRadio = ((int)TonerCtrlRaidoOption.NotDisplay).ToString();
        private uint orgSplitControlValue = 200;
        private string orgTonerRegulateSelected = (200).ToString();
        /// <summary>
        /// One toner limit per entry of the PCFTonerLimit array, appended in data order; the code
        /// here only adds to it.
        /// </summary>
        public System.Collections.ObjectModel.Collection<uint> PrinterConfigFileTonerLimits = new System.Collections.ObjectModel.Collection<uint>();
        /// <summary>
        /// PCF name restored to PrinterConfigFileName when the standard option is turned off. It
        /// and PrinterConfigFileNameORG both start as the name present after the initial data is
        /// loaded.
        /// </summary>
        public string PrinterConfigFileNameMOD;
        /// <summary>
        /// PCF name put back into PrinterConfigFileName whenever the standard option is turned on.
        /// </summary>
        private string PrinterConfigFileNameORG;
        public string KColorCtrlSelected = string.Empty;
        public bool Needfxa = true;
        /// <summary>
        /// Page numbers of the dialog. KColor is 1 and the later members count on from it, so Toner
        /// is 2 and Others is 5. GetCurrentPageItems keys its lists by these values.
        /// </summary>
        public enum NEW_PAGE_INDEX
        {
            NEW_PAGE_FILE = 0,
            NEW_PAGE_KCOLOR = 1,
            NEW_PAGE_TONER,
            NEW_PAGE_TARGET_ADJUST,
            NEW_PAGE_PAPER_COLOR,
            NEW_PAGE_OTHERS,

        }

        /// <summary>
        /// Only NO and YES are named. The code builds the other output kinds as NO plus an offset,
        /// giving 2 for the kind labelled as the standard profile, and 10 or 11 for the kinds that
        /// also send a PCF name.
        /// </summary>
        private enum MAKE_KIND
        {
            NO = 0,
            YES = 1,
        }

        /// <summary>
        /// Written as strings into the two XYZ radio properties. Only AUTOCALC is used here, as the
        /// default for both when the dialog is not opened from a profile.
        /// </summary>
        private enum PRINT_XYZ_VAL
        {
            AUTOCALC = 0,
            USEVAL = 1,
        }

        /// <summary>
        /// COLORIMETRIC, value 1, is the gamut compression default set when the dialog is not
        /// opened from a profile.
        /// </summary>
        private enum GAMUT_COMPRESS
        {
            PERCEPTUAL = 0,
            COLORIMETRIC,
            SATURATION,
        }
        /// <summary>
        /// _newPageIndex selects which property keys the page clearing methods remove.
        /// </summary>
        private int _newPageIndex;
        private bool _pageEnable;
        private System.Windows.Input.Cursor _pageCursor = Cursors.Arrow;

        /// <summary>
        /// Chooses the resource set name from the factory when it reports IsFromRIV, otherwise from
        /// the current selection. It then starts with the page enabled, an arrow cursor and an
        /// empty original input name.
        /// </summary>
        public DeviceLinkProfPropsModel( DeviceLinkProfPropsFactory factory, bool isFromProfile)
        {
            this._factory = factory;
            if (factory.IsFromRIV())
            {
                this._resoureSetName = factory.GetResourceSetName();
            }
            else
            {
                this._resoureSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            IsFromProfile = isFromProfile;
            PageEnable = true;
            PageCursor = Cursors.Arrow;
            InputOrgFileName = String.Empty;
        }

        #region Initialize Variable
        /// <summary>
        /// Raises no change notification; the value only steers GetCurrentPageItems.
        /// </summary>
        public int NewPageIndex
        {
            get
            {
                return this._newPageIndex;
            }
            set
            {
                this._newPageIndex = value;
            }
        }

        /// <summary>
        /// Raises change notification so a bound page can be disabled while work runs.
        /// SetPageStatus sets it together with PageCursor.
        /// </summary>
        public bool PageEnable
        {
            get
            {
                return this._pageEnable;
            }
            set
            {
                this._pageEnable = value;
                this.OnPropertyChanged("PageEnable");
            }
        }

        public Cursor PageCursor
        {
            get
            {
                return this._pageCursor;
            }
            set
            {
                this._pageCursor = value;
                this.OnPropertyChanged("PageCursor");
            }
        }

        public string ProfileName
        {
            get { return Get<string>("ProfileName"); }
            set { Set<string>("ProfileName", value); }
        }

        public string Comment
        {
            get { return Get<string>("Comment"); }
            set { Set<string>("Comment", value); }
        }

        public string InputFileName
        {
            get { return Get<string>("InputFileName"); }
            set { Set<string>("InputFileName", value); }
        }

        public string InputOrgFileName
        {
            get { return Get<string>("InputOrgFileName"); }
            set { Set<string>("InputOrgFileName", value); }
        }

        public string OutputFileName
        {
            get { return Get<string>("OutputFileName"); }
            set { Set<string>("OutputFileName", value); }
        }

        /// <summary>
        /// Storing the kind also refreshes InputFileKindString: kinds 0 and 10 show the ICC label,
        /// 1 and 11 the Mes label, 2 the standard profile title, and any other kind shows nothing.
        /// For 0, 1, 10 and 11 the label is empty when InputFileName is empty at that moment, so
        /// the name should be assigned before the kind.
        /// </summary>
        public uint InputFileKind
        {
            get { return Get<uint>("InputFileKind"); }
            set
            {
                Set<uint>("InputFileKind", value);
                switch (value)
                {
                    case 0:
                    case 10:
                        InputFileKindString = String.IsNullOrEmpty(InputFileName) ? String.Empty :
                            ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                        break;
                    case 1:
                    case 11:
                        InputFileKindString = String.IsNullOrEmpty(InputFileName) ? String.Empty :
                            ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                        break;
                    case 2:
                        InputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                        break;
                    default:
                        InputFileKindString = String.Empty;
                        break;
                }
            }
        }

        private string _inputFileKindString = String.Empty;
        public string InputFileKindString
        {
            get { return _inputFileKindString; }
            set
            {
                _inputFileKindString = value;
                base.OnPropertyChanged("InputFileKindString");
            }
        }

        private bool _inputMesPatternChecked = false;
        public string InputFilePatternName { get { return _inputFilePatternName; } set { _inputFilePatternName = value; base.OnPropertyChanged("InputFilePatternName"); }}
        private string _inputFilePatternName = String.Empty;

        public bool InputMesPatternChecked { get { return _inputMesPatternChecked; } set { _inputMesPatternChecked = value; base.OnPropertyChanged("InputMesPatternChecked"); }}

        public string InputRealFilePath { get { return _inputRealFilePath; } set { _inputRealFilePath = value; base.OnPropertyChanged("InputRealFilePath"); }}
        private string _inputRealFilePath = String.Empty;

        /// <summary>
        /// Upper toner limit of the current PCF. It stays at 200 until GetOutputProfilePCF reads a
        /// TonerLimit from a reply.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax { get { return _printerConfigFileTonerLimitMax; } set { _printerConfigFileTonerLimitMax = value; base.OnPropertyChanged("PrinterConfigFileTonerLimitMax"); } }
        private uint _printerConfigFileTonerLimitMax = 200;

        /// <summary>
        /// Same label mapping as InputFileKind, but tested against OutputFileName. Because the
        /// OutputFileKindString setter has side effects, every assignment here also either restores
        /// the saved toner values or starts GetOutputInfo.
        /// </summary>
        public uint OutputFileKind
        {
            get { return Get<uint>("OutputFileKind"); }
            set {
                Set<uint>("OutputFileKind", value);
                switch (OutputFileKind)
                {
                    case 0:
                    case 10:
                        OutputFileKindString = String.IsNullOrEmpty(OutputFileName) ? String.Empty :
                            ApplicationStrings.deviceLinkProfile_Filetype_ICC;
                        break;
                    case 1:
                    case 11:
                        OutputFileKindString = String.IsNullOrEmpty(OutputFileName) ? String.Empty :
                            ApplicationStrings.deviceLinkProfile_Filetype_Mes;
                        break;

                    case 2:
                        OutputFileKindString = ApplicationStrings.deviceLink_ConfirmNewProps_StandardProfile_Title;
                        break;
                    default:
                        OutputFileKindString = String.Empty;
                        break;
                }
            }
        }

        private string _outputFileKindString = String.Empty;
        /// <summary>
        /// Besides notifying, the setter decides the toner state. With the standard option on, it
        /// copies back the three values saved from the initial data. Otherwise it calls
        /// GetOutputInfo, which reads toner data for the current output kind and file
        /// asynchronously.
        /// </summary>
        public string OutputFileKindString
        {
            get { return _outputFileKindString; }
            set { _outputFileKindString = value;
                base.OnPropertyChanged("OutputFileKindString");
                if (IsStandardChecked)
                {
                    this.TonerCtrlRadio = this.orgTonerCtrlRadio;
                    this.SplitControlValue = this.orgSplitControlValue;
                    this.TonerRegulateSelected = this.orgTonerRegulateSelected;
                }
                else
                {
                    GetOutputInfo();
                }
            }
        }

        private string _outputFilePatternName = String.Empty;
        public string OutputFilePatternName
        {
            get { return _outputFilePatternName; }
            set { _outputFilePatternName = value; base.OnPropertyChanged("OutputFilePatternName"); }
        }

        private bool _outputMesPatternChecked = false;
        public bool OutputMesPatternChecked { get { return _outputMesPatternChecked; } set { _outputMesPatternChecked = value; base.OnPropertyChanged("OutputMesPatternChecked"); } }

        private string _outputRealFilePath = String.Empty;
        public string OutputRealFilePath { get { return _outputRealFilePath; } set { _outputRealFilePath = value; base.OnPropertyChanged("OutputRealFilePath"); } }


        // "PCFの表示"
		private string _pcfName = string.Empty;
		/// <summary>
		/// Sent as PCFName by GetOutputProfileInfo, but only for output kinds 10 and 11.
		/// </summary>
		public string PCFName
        {
            get
            {
                return _pcfName;
            }
            set
            {
                _pcfName = value;
                OnPropertyChanged("PCFName");
            }
        }

        private System.Collections.ObjectModel.Collection<string> _printerConfigFiles = new System.Collections.ObjectModel.Collection<string>();
        /// <summary>
        /// The setter raises no notification. GetDeviceLinkProfileProperty appends to the existing
        /// collection and then raises the notification for PrinterConfigFiles itself.
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> PrinterConfigFiles
        {
            get
            {
                return _printerConfigFiles;
            }

            set
            {
                _printerConfigFiles = value;
            }
        }

        private string _pcfDisplayName = String.Empty;
        /// <summary>
        /// PCF名表示用
        /// </summary>
        public string PCFDisplayName
        {
            get
            {
                return _pcfDisplayName;
            }

            // Raises no change notification. GetOutputProfilePCF copies PrinterConfigFileName here
            // after each successful reply.
            set
            {
                _pcfDisplayName = value;
            }
        }

        public string PrinterConfigFileName
        {
            get { return Get<string>("PrinterConfigFileName"); }
            set { Set<string>("PrinterConfigFileName", value); }
        }

        /// <summary>
        /// On, the output kind becomes 2 and PrinterConfigFileName takes the original PCF name.
        /// Off, the kind goes back to BeforeOutputFileKind and the name to
        /// PrinterConfigFileNameMOD. Example: with BeforeOutputFileKind 1, turning it off sets kind
        /// 1, shows the Mes label if OutputFileName is set, and starts GetOutputInfo.
        /// </summary>
        public bool IsStandardChecked
        {
            get
            {
                return _isStandardChecked;
            }

            set
            {
                // The field is written before OutputFileKind is assigned, so the
                // OutputFileKindString setter reached through that assignment already sees the new
                // state.
                _isStandardChecked = value;
                OnPropertyChanged("IsStandardChecked");

                OutputFileKind = value == true ? (uint)MAKE_KIND.NO + 2 : BeforeOutputFileKind;

                if(_isStandardChecked)
                {
                    PrinterConfigFileName = PrinterConfigFileNameORG;
                }
                else
                {
                    PrinterConfigFileName = PrinterConfigFileNameMOD;
                }
            }
        }
        private bool _isStandardChecked;


        /// <summary>
        /// Like the properties below, stored through the keyed Get and Set of the base class under
        /// its own name. These key names are the ones GetCurrentPageItems lists per page.
        /// </summary>
        public string BlackPointRadio
        {
            get { return Get<string>("BlackPointRadio"); }
            set { Set<string>("BlackPointRadio", value); }
        }

        public string KKeepRadio
        {
            get { return Get<string>("KKeepRadio"); }
            set { Set<string>("KKeepRadio", value); }
        }

        public string KOneColorRadio
        {
            get { return Get<string>("KOneColorRadio"); }
            set { Set<string>("KOneColorRadio", value); }
        }

        public string K100Radio
        {
            get { return Get<string>("K100Radio"); }
            set { Set<string>("K100Radio", value); }
        }

        public string TonerCtrlRadio
        {
            get { return Get<string>("TonerCtrlRadio"); }
            set { Set<string>("TonerCtrlRadio", value); }
        }

        public uint SplitControlValue
        {
            get { return Get<uint>("SplitControlValue"); }
            set { Set<uint>("SplitControlValue", value); }
        }

        public string TonerRegulateSelected
        {
            get { return Get<string>("TonerRegulateSelected"); }
            set { Set<string>("TonerRegulateSelected", value); }
        }

        public bool TargetAdjustChecked
        {
            get { return Get<bool>("TargetAdjustChecked"); }
            set { Set<bool>("TargetAdjustChecked", value); }
        }

        public short BrightnessSlider
        {
            get { return Get<short>("BrightnessSlider"); }
            set { Set<short>("BrightnessSlider", value); }
        }

        public short ChromaSlider
        {
            get { return Get<short>("ChromaSlider"); }
            set { Set<short>("ChromaSlider", value); }
        }

        public short HueGRSlider
        {
            get { return Get<short>("HueGRSlider"); }
            set { Set<short>("HueGRSlider", value); }
        }

        public short HueBYSlider
        {
            get { return Get<short>("HueBYSlider"); }
            set { Set<short>("HueBYSlider", value); }
        }

        public bool HighlightChecked
        {
            get { return Get<bool>("HighlightChecked"); }
            set { Set<bool>("HighlightChecked", value); }
        }

        public bool MidChecked
        {
            get { return Get<bool>("MidChecked"); }
            set { Set<bool>("MidChecked", value); }
        }

        public bool ShadowChecked
        {
            get { return Get<bool>("ShadowChecked"); }
            set { Set<bool>("ShadowChecked", value); }
        }

        public bool HueYChecked
        {
            get { return Get<bool>("HueYChecked"); }
            set { Set<bool>("HueYChecked", value); }
        }

        public bool HueGChecked
        {
            get { return Get<bool>("HueGChecked"); }
            set { Set<bool>("HueGChecked", value); }
        }

        public bool HueRChecked
        {
            get { return Get<bool>("HueRChecked"); }
            set { Set<bool>("HueRChecked", value); }
        }

        public bool HueCChecked
        {
            get { return Get<bool>("HueCChecked"); }
            set { Set<bool>("HueCChecked", value); }
        }

        public bool HueMChecked
        {
            get { return Get<bool>("HueMChecked"); }
            set { Set<bool>("HueMChecked", value); }
        }

        public bool HueBChecked
        {
            get { return Get<bool>("HueBChecked"); }
            set { Set<bool>("HueBChecked", value); }
        }

        public bool WhitePointChecked
        {
            get { return Get<bool>("WhitePointChecked"); }
            set { Set<bool>("WhitePointChecked", value); }
        }

        public bool GrayAreaChecked
        {
            get { return Get<bool>("GrayAreaChecked"); }
            set { Set<bool>("GrayAreaChecked", value); }
        }

        public bool BlackPointChecked
        {
            get { return Get<bool>("BlackPointChecked"); }
            set { Set<bool>("BlackPointChecked", value); }
        }

        public bool OnColorChecked
        {
            get { return Get<bool>("OnColorChecked"); }
            set { Set<bool>("OnColorChecked", value); }
        }

        public bool ShadowOnlyChecked
        {
            get { return Get<bool>("ShadowOnlyChecked"); }
            set { Set<bool>("ShadowOnlyChecked", value); }
        }

        public string PaperColorCorrectRadio
        {
            get { return Get<string>("PaperColorCorrectRadio"); }
            set { Set<string>("PaperColorCorrectRadio", value); }
        }

        public string PrintXYZValRadio
        {
            get { return Get<string>("PrintXYZValRadio"); }
            set { Set<string>("PrintXYZValRadio", value); }
        }

        public double PrintXVal
        {
            get { return Get<double>("PrintXVal"); }
            set { Set<double>("PrintXVal", value); }
        }

        public double PrintYVal
        {
            get { return Get<double>("PrintYVal"); }
            set { Set<double>("PrintYVal", value); }
        }

        public double PrintZVal
        {
            get { return Get<double>("PrintZVal"); }
            set { Set<double>("PrintZVal", value); }
        }

        public string PrinterXYZValRadio
        {
            get { return Get<string>("PrinterXYZValRadio"); }
            set { Set<string>("PrinterXYZValRadio", value); }
        }

        public double PrinterXVal
        {
            get { return Get<double>("PrinterXVal"); }
            set { Set<double>("PrinterXVal", value); }
        }

        public double PrinterYVal
        {
            get { return Get<double>("PrinterYVal"); }
            set { Set<double>("PrinterYVal", value); }
        }

        public double PrinterZVal
        {
            get { return Get<double>("PrinterZVal"); }
            set { Set<double>("PrinterZVal", value); }
        }

        public string PrecisionRadio
        {
            get { return Get<string>("PrecisionRadio"); }
            set { Set<string>("PrecisionRadio", value); }
        }

        public string GamutCompRadio
        {
            get { return Get<string>("GamutCompRadio"); }
            set { Set<string>("GamutCompRadio", value); }
        }

        public string PureColorCRadio
        {
            get { return Get<string>("PureColorCRadio"); }
            set { Set<string>("PureColorCRadio", value); }
        }

        public string PureColorMRadio
        {
            get { return Get<string>("PureColorMRadio"); }
            set { Set<string>("PureColorMRadio", value); }
        }

        public string PureColorYRadio
        {
            get { return Get<string>("PureColorYRadio"); }
            set { Set<string>("PureColorYRadio", value); }
        }

        /// <summary>
        /// 表示するIotId
        /// </summary>
        public int IotId
        {
            get;
            set;
        }

        /// <summary>
        /// When false, GetDeviceLinkProfileProperty overwrites black point, gamut compression and
        /// both XYZ modes with defaults.
        /// </summary>
        public bool IsFromProfile
        {
            get { return _isFromProfile; }
            set
            {
                _isFromProfile = value;
                OnPropertyChanged("IsFromProfile");
            }
        }

        private bool _isFromProfile;

        /// <summary>
        /// Discards every recorded change by replacing _modifiedDict with an empty dictionary.
        /// </summary>
        private void ClearModifyDict()
        {
            _modifiedDict = new PropDict();
        }

        /// <summary>
        /// Returns the property keys shown on the page selected by _newPageIndex. An index outside
        /// NEW_PAGE_INDEX yields an empty list, so the clearing methods then remove nothing.
        /// Example: page 2 (Toner) gives TonerCtrlRadio, SplitControlValue and
        /// TonerRegulateSelected.
        /// </summary>
        private Collection<string> GetCurrentPageItems()
        {
            Collection<string> items = new Collection<string>();
            switch (this._newPageIndex)
            {
                case (int)NEW_PAGE_INDEX.NEW_PAGE_FILE:
                    {
                        items.Add("PrinterConfigFileName");
                        break;
                    }
                case (int)NEW_PAGE_INDEX.NEW_PAGE_KCOLOR:
                    {
                        items.Add("PaperColorCorrectRadio");
                        items.Add("BlackPointRadio");
                        items.Add("KKeepRadio");
                        items.Add("KOneColorRadio");
                        items.Add("K100Radio");
                        break;
                    }
                case (int)NEW_PAGE_INDEX.NEW_PAGE_TONER:
                    {
                        items.Add("TonerCtrlRadio");
                        items.Add("SplitControlValue");
                        items.Add("TonerRegulateSelected");
                        break;
                    }
                case (int)NEW_PAGE_INDEX.NEW_PAGE_TARGET_ADJUST:
                    {
                        items.Add("TargetAdjustChecked");
                        items.Add("BrightnessSlider");
                        items.Add("ChromaSlider");
                        items.Add("HueGRSlider");
                        items.Add("HueBYSlider");
                        items.Add("HighlightChecked");
                        items.Add("MidChecked");
                        items.Add("ShadowChecked");
                        items.Add("HueYChecked");
                        items.Add("HueGChecked");
                        items.Add("HueRChecked");
                        items.Add("HueCChecked");
                        items.Add("HueMChecked");
                        items.Add("HueBChecked");
                        items.Add("WhitePointChecked");
                        items.Add("GrayAreaChecked");
                        items.Add("BlackPointChecked");
                        items.Add("OnColorChecked");
                        items.Add("ShadowOnlyChecked");
                        break;
                    }
                case (int)NEW_PAGE_INDEX.NEW_PAGE_PAPER_COLOR:
                    {
                        items.Add("PrintXYZValRadio");
                        items.Add("PrintXVal");
                        items.Add("PrintYVal");
                        items.Add("PrintZVal");
                        items.Add("PrinterXYZValRadio");
                        items.Add("PrinterXVal");
                        items.Add("PrinterYVal");
                        items.Add("PrinterZVal");
                        break;
                    }
                case (int)NEW_PAGE_INDEX.NEW_PAGE_OTHERS:
                    {
                        items.Add("PrecisionRadio");
                        items.Add("GamutCompRadio");
                        items.Add("PureColorCRadio");
                        items.Add("PureColorMRadio");
                        items.Add("PureColorYRadio");
                        break;
                    }
            }
            return items;
        }

        /// <summary>
        /// Forgets recorded changes only for the current page's keys. Keys that were never recorded
        /// are skipped.
        /// </summary>
        private void ClearCurrentPageModifyDict()
        {
            Collection<string> items = GetCurrentPageItems();
            foreach (string key in items)
            {
                if (_modifiedDict.Contains(key))
                {
                    _modifiedDict.Remove(key);
                }
            }
        }

        /// <summary>
        /// Works like ClearCurrentPageModifyDict, but on the file page it also forgets the input
        /// and output file names and kinds. GetCurrentPageItems does not list those keys.
        /// </summary>
        private void ClearResetCurrentPageModifyDict()
        {
            Collection<string> items = GetCurrentPageItems();
            if (this._newPageIndex == (int)NEW_PAGE_INDEX.NEW_PAGE_FILE)
            {
                items.Add("InputFileName");
                items.Add("OutputFileName");
                items.Add("InputFileKind");
                items.Add("OutputFileKind");
            }

            foreach (string key in items)
            {
                if (_modifiedDict.Contains(key))
                {
                    _modifiedDict.Remove(key);
                }
            }
        }

        #endregion
        #region Public Method

        /// <summary>
        /// Sets enablement and cursor together; each setter raises its own change notification.
        /// </summary>
        public void SetPageStatus(bool isPageEnable, Cursor pageCursor)
        {
            this.PageEnable = isPageEnable;
            this.PageCursor = pageCursor;
        }

        #endregion

        #region override

        /// <summary>
        /// Clears recorded changes, then requests initial data. On success the reply is copied in
        /// and a PCF request follows, sending the first device's Id, an empty name and kind 2;
        /// completed receives that request's result. On failure the error is logged and completed
        /// receives false without any PCF request.
        /// </summary>
        public override void Load(Action<Boolean> completed)
        {
            ClearModifyDict();

            PropDict dict = new PropDict();

            // IotId is fixed to 1 here and later sent by GetOutputInfo. The PCF requests send the
            // first device's Id instead.
            IotId = 1;

            dict.Add<int>(IOTID, IotId);

            dict.Add<int>(FROMPAGE, 3);

            dict.Add<string>("RsName", this._resoureSetName);

            // Requires DeviceInfo.Items to hold at least one entry. The same first device is also
            // used for the PCF request and in GetOutputInfo.
            dict.Add<string>("EngineType", DeviceInfo.Items[0].EngineType.ToString());

            ResourceProxy.GetDeviceLinkProfileInitData(dict, (result, dict_) =>
            {
                if (result == CmsResResult.OK)
                {
                    GetDeviceLinkProfileProperty(dict_);

                    PropDict pcfProps = new PropDict();
                    pcfProps.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
                    pcfProps.Set<string>("Name", "");
                    pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.NO + 2);
                    pcfProps.Set<string>("RsName", this._resoureSetName);
                    GetOutputProfilePCF(pcfProps, (pcfresult) =>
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
        /// Copies initial data into the model. The three saved toner values are captured before
        /// IsStandardChecked is set, because setting it to true passes through
        /// OutputFileKindString, which writes those saved values into the live properties. Keys
        /// missing from the data leave the earlier values in place.
        /// </summary>
        public void GetDeviceLinkProfileProperty(PropDict dict)
        {
            if (dict.Contains("KColorCtrlSelected"))
            {
                this.KColorCtrlSelected = dict.Get<string>("KColorCtrlSelected");
            }
            if (dict.Contains("TonerCtrlRadio"))
            {
                this.orgTonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            }
            if (dict.Contains("SplitControlValue"))
            {
                this.orgSplitControlValue = dict.Get<uint>("SplitControlValue");
            }
            if (dict.Contains("TonerRegulateSelected"))
            {
                this.orgTonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
            }
            SetOriginalDict(dict);
            // Both copies take the name as it stands after SetOriginalDict, so the standard and
            // non-standard choices start from the same PCF.
            PrinterConfigFileNameORG = PrinterConfigFileName;
            PrinterConfigFileNameMOD = PrinterConfigFileName;
            if (dict.Contains("OutputFileKind"))
            {
                BeforeOutputFileKind = dict.Get<uint>("OutputFileKind");
            }

            // Triggers the chain: OutputFileKind becomes 2, OutputFileKindString gets the standard
            // title, the saved toner values are restored, and PrinterConfigFileName takes
            // PrinterConfigFileNameORG.
            IsStandardChecked = true;

            // PCFNames is read without a Contains check. Names are appended to whatever the
            // collection already holds.
            foreach (string pcf in from object x in dict.Get<PropArray>("PCFNames").item
                                   select x as string)
            {
                PrinterConfigFiles.Add(pcf);
            }
            OnPropertyChanged("PrinterConfigFiles");
            if (PrinterConfigFiles.Count > 0)
            {
                // Example: with names A, B and C and PrinterConfigFileName equal to B, CompareTo
                // returns 0 at the second entry, so the index becomes 1 and the search stops.
                for (int i = 0; i < PrinterConfigFiles.Count; i++)
                {
                    if ( PrinterConfigFileName.CompareTo(PrinterConfigFiles[i]) == 0)
                    {
                        selectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }
            if (dict.Contains("PCFTonerLimit"))
            {
                // Each item is read as a nullable uint and added as uint, keeping the order of the
                // data.
                foreach (uint value in from object x in dict.Get<PropArray>("PCFTonerLimit").item
                                       select x as uint?)
                {
                    PrinterConfigFileTonerLimits.Add(value);
                }
            }

            // Defaults for a new profile: normal black point, colorimetric gamut compression, and
            // automatic calculation for both XYZ sets.
            if (!IsFromProfile)
            {
                BlackPointRadio = ((int)BKPT_CONTROL.Normal).ToString();
                GamutCompRadio = ((int)GAMUT_COMPRESS.COLORIMETRIC).ToString();
                PrintXYZValRadio = ((int)PRINT_XYZ_VAL.AUTOCALC).ToString();
                PrinterXYZValRadio = ((int)PRINT_XYZ_VAL.AUTOCALC).ToString();
            }

            // The profile name always starts as the current dated string, replacing any earlier
            // value.
            ProfileName = InternationalPreference.Current.getCurrentDatedString();
            OnPropertyChanged("ProfileName");

            // Only the toner value that belongs to the active control mode is reapplied from the
            // data. Optimal uses the split value, and UltraLow uses the regulate selection.
            if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.Optimal).ToString())
            {
                if (dict.Contains("SplitControlValue"))
                {
                    this.SplitControlValue = dict.Get<uint>("SplitControlValue");
                }
            }
            else if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.UltraLow).ToString())
            {
                if (dict.Contains("TonerRegulateSelected"))
                {
                    this.TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                }
            }
        }

        /// <summary>
        /// Requests PCF data for the given properties. On success, TonerLimit sets the maximum,
        /// PcfName fills PrinterConfigFileName only when that name is empty, and the display name
        /// then mirrors PrinterConfigFileName. Example: with TonerLimit 240 and mode NotDisplay,
        /// both the maximum and SplitControlValue become 240. On failure it logs the error and
        /// reports false.
        /// </summary>
        public void GetOutputProfilePCF(PropDict props, Action<Boolean> completed)
        {
            ResourceProxy.GetOutputProfilePCFPath(props, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("TonerLimit"))
                    {
                        this.PrinterConfigFileTonerLimitMax = dict.Get<uint>("TonerLimit");
                        // In Optimal mode the split value already in place is kept rather than
                        // replaced by the limit.
                        if (!TonerCtrlRadio.Equals(((int)TonerCtrlRaidoOption.Optimal).ToString()))
                        {
                            SplitControlValue = PrinterConfigFileTonerLimitMax;
                        }
                    }

                    if (dict.Contains("PcfName") && this.PrinterConfigFileName.Equals(string.Empty))
                    {
                        this.PrinterConfigFileName = dict.Get<string>("PcfName");
                    }

					PCFDisplayName = PrinterConfigFileName;

                    completed(true);
                }
                else
                {
                    Logger.Error("DeviceLinkProfPropsModel GetOutputProfilePCFPath Error");
                    completed(false);
                }

            });
        }

        /// <summary>
        /// Checks, in order, the profile name, the input file name and, only when the standard
        /// option is off, the output file name. It stops at the first empty one with a warning and
        /// reports false. Otherwise CmsCommonUtils.IsValid checks the name asynchronously; an
        /// invalid name reports false and a valid one moves on to ConfirmProps.
        /// </summary>
        public override void Apply(Action<Boolean> completed)
        {
            if (string.IsNullOrEmpty(this.ProfileName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "devicelinkNew_fileName_none");
                completed(false);
                return;
            }
            else if (string.IsNullOrEmpty(this.InputFileName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "devicelinkNew_InPutFile_none");
                completed(false);
                return;
            }
            else if (!IsStandardChecked && string.IsNullOrEmpty(this.OutputFileName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "devicelinkNew_OutPutFile_none");
                completed(false);
                return;
            }
            else
            {
                CmsCommonUtils.IsValid(this.ProfileName, (result_data) =>
                {
                    if (!result_data)
                    {
                        completed(false);
                        return;
                    }
                    ConfirmProps(completed);
                }, "");
            }
        }

        /// <summary>
        /// Opens the confirmation dialog with this model, two false flags, and the factory's RIV
        /// flag and resource set name. A null result reports false. A false result is logged but
        /// still reports true. In both non-null cases completed is called before the factory
        /// receives the returned string and result.
        /// </summary>
        private void ConfirmProps(Action<Boolean> completed)
        {
            DenviceLinkConfirmNewPropsFactory confirmfactory = new DenviceLinkConfirmNewPropsFactory(this, false, false, _factory.IsFromRIV(), _factory.GetResourceSetName());
            confirmfactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    if (((bool)result == false))
                    {
                        Logger.Error("DeviceLinkProfProps's DenviceLinkConfirmNewProps Error");
                    }
                    completed(true);
                    _factory.SetFactoryProps(str, (bool)result);
                }
                else
                {
                    completed(false);
                }
            }
            );
        }

        /// <summary>
        /// Refreshes the toner settings for the current output. For kinds other than 10 and 11 it
        /// asks the service for toner data, then calls GetOutputProfileInfo; a failed request is
        /// only logged and the PCF is not refreshed. For kinds 10 and 11 the mode comes from the
        /// first device's engine: UltraLow for UPD_MN_AU, otherwise NotDisplay.
        /// </summary>
        public void GetOutputInfo()
        {
            if (this.OutputFileKind != (uint)MAKE_KIND.NO + 10
                && this.OutputFileKind != (uint)MAKE_KIND.NO + 11)
            {
                PropDict props = new PropDict();
                props.Set<int>(IOTID, this.IotId);
                props.Set<string>("OutputFileName", this.OutputFileName);
                props.Set<uint>("Type", this.OutputFileKind);
                props.Set<string>("RsName", this._resoureSetName);

                ResourceProxy.GetPrinterMesTonerInfo(props, (result, dict) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        if (dict.Contains("TonerCtrlRadio"))
                        {
                            this.TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
                        }
                        // The value is chosen after TonerCtrlRadio is updated, so a reply that
                        // switches the mode brings the value that belongs to the new mode. In any
                        // other mode neither value is touched.
                        if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.Optimal).ToString())
                        {
                            if (dict.Contains("SplitControlValue"))
                            {
                                this.SplitControlValue = dict.Get<uint>("SplitControlValue");
                            }
                        }
                        else if (this.TonerCtrlRadio == ((int)TonerCtrlRaidoOption.UltraLow).ToString())
                        {
                            if (dict.Contains("TonerRegulateSelected"))
                            {
                                this.TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
                            }
                        }
                        GetOutputProfileInfo();
                        return;
                    }
                    else
                    {
                        Logger.Error("DeviceLinkProfPropsVM GetPrinterMesTonerInfo Error");
                        return;
                    }
                });
            }
            else
            {
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_MN_AU)
                {
                    this.TonerCtrlRadio = ((int)TonerCtrlRaidoOption.UltraLow).ToString();
                }
                else
                {
                    this.TonerCtrlRadio = ((int)TonerCtrlRaidoOption.NotDisplay).ToString();
                }

                GetOutputProfileInfo();
            }
        }

        /// <summary>
        /// Maps OutputFileKind to the request's PCFFileId: 0, 1, 10 and 11 pass through, with 10
        /// and 11 also sending PCFName, and every other kind sends 2. Example: kind 5 sends 2 and
        /// no PCFName. The outcome of GetOutputProfilePCF is ignored; its effects arrive only
        /// through the properties it sets.
        /// </summary>
        private void GetOutputProfileInfo()
        {
            PropDict pcfProps = new PropDict();

            pcfProps.Set<uint>(IOTID, DeviceInfo.Items[0].Id);
            pcfProps.Set<string>("Name", this.OutputFileName);
            if (this.OutputFileKind == (uint)MAKE_KIND.NO)
            {
                pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.NO);
            }
            else if (this.OutputFileKind == (uint)MAKE_KIND.YES)
            {
                pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.YES);
            }
            else if (this.OutputFileKind == (uint)MAKE_KIND.NO + 10)
            {
                pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.NO + 10);
                pcfProps.Set<string>("PCFName", this.PCFName);
            }
            else if (this.OutputFileKind == (uint)MAKE_KIND.NO + 11)
            {
                pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.NO + 11);
                pcfProps.Set<string>("PCFName", this.PCFName);
            }
            else
            {
                pcfProps.Set<uint>("PCFFileId", (uint)MAKE_KIND.NO + 2);
            }
            pcfProps.Set<string>("RsName", this._resoureSetName);

            GetOutputProfilePCF(pcfProps, (pcfresult) =>
            {
                return;
            }
            );
        }

        #endregion
    }
}
