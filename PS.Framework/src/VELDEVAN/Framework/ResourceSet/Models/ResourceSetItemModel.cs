/*
 * Wraps one resource set's property dictionary for display and editing. The constructor adds a
 * default for each boolean flag key the dictionary lacks, and each flag property reads and writes
 * through Get and Set with that same key. Names, comment, timestamp, paper size, character codes
 * and the other uint values are read-only and get no default. Selection state is kept in a plain
 * field outside the dictionary, so it is not part of the wrapped properties.
 */
using System;
using System.Linq;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.Framework.ResourceSet.Models
{
    public class ResourceSetItemModel : PropsItemModel
    {
        /// <summary>
        /// List-level selection state, set by ResourceSetListModel. It is not stored under any key
        /// in the wrapped dictionary.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// A default is written only when a key is missing, so a stored false is kept as is. For
        /// example, props without b1200dpiMode ends with it set to true, while props holding
        /// b1200dpiMode = false keeps false. The constructor gives a default to each of the 26 bool
        /// flag properties below.
        /// </summary>
        public ResourceSetItemModel(PropDict props) : base(props)
        {
            if (!props.Contains("bInhibitDataExcPageWarn")) bInhibitDataExcPageWarn = false;
            // b1200dpiMode and bFXA4 are the only flags that default to true; every other flag
            // defaults to false.
            if (!props.Contains("b1200dpiMode")) b1200dpiMode = true;
            if (!props.Contains("bFXA4")) bFXA4 = true;
            if (!props.Contains("bNEC_Ignore_BackSkip")) bNEC_Ignore_BackSkip = false;
            if (!props.Contains("bCharSizeFunc_KEL")) bCharSizeFunc_KEL = false;
            if (!props.Contains("bSIN_SOUT_Func_KEL")) bSIN_SOUT_Func_KEL = false;
            if (!props.Contains("bHorSkipFunc_KEL")) bHorSkipFunc_KEL = false;
            if (!props.Contains("bInhibitURW382PCH")) bInhibitURW382PCH = false;
            if (!props.Contains("bRemoveAsciiFont")) bRemoveAsciiFont = false;
            if (!props.Contains("bRemoveCharSpace")) bRemoveCharSpace = false;
            if (!props.Contains("bRemoveCharEnlarge")) bRemoveCharEnlarge = false;
            if (!props.Contains("bDpsComp")) bDpsComp = false;
            if (!props.Contains("bSupportJ11_FeedSystemOpeCmd")) bSupportJ11_FeedSystemOpeCmd = false;
            if (!props.Contains("bInhibitFileDownloadMsg")) bInhibitFileDownloadMsg = false;
            if (!props.Contains("bStdoutFormFeedCR")) bStdoutFormFeedCR = false;
            if (!props.Contains("bAdjustEan128Font")) bAdjustEan128Font = false;
            if (!props.Contains("bHitachiStyleFunc")) bHitachiStyleFunc = false;
            if (!props.Contains("bFXEWTR_J11Comp")) bFXEWTR_J11Comp = false;
            if (!props.Contains("bNecLF_J11Comp")) bNecLF_J11Comp = false;
            if (!props.Contains("bInhibitUnisysCoverPage")) bInhibitUnisysCoverPage = false;
            if (!props.Contains("bCheckPageEdge")) bCheckPageEdge = false;
            if (!props.Contains("bFullBitmapMode")) bFullBitmapMode = false;
            if (!props.Contains("bFujitsuGothicFunc")) bFujitsuGothicFunc = false;
            if (!props.Contains("bFujitsuVerticalFunc")) bFujitsuVerticalFunc = false;
            if (!props.Contains("bKeis78Table")) bKeis78Table = false;
            if (!props.Contains("bFxewtrCpiCtrl")) bFxewtrCpiCtrl = false;
        }

        public bool IsSelected
        {
            get => _isSelected;
            // Returns early when the value is unchanged, so no notification is raised for a
            // repeated assignment.
            set
            {
                if (IsSelected == value)
                    return;
                _isSelected = value;
                // IsSelectedVisibility is computed from IsSelected, so it is the property
                // announced to bound views when selection changes.
                OnPropertyChanged(nameof(IsSelectedVisibility));
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so in WPF a deselected item's element takes no layout
        /// space.
        /// </summary>
        public System.Windows.Visibility IsSelectedVisibility => IsSelected ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

        public string ResourceSetName => Get<string>("ResourceSetName");

        /// <summary>
        /// Read from the key ResourceSetComment, not a key named Comment.
        /// </summary>
        public string Comment => Get<string>("ResourceSetComment");

        /// <summary>
        /// Display form of the timestamp: converted to local time, then formatted with the current
        /// culture's default date and time pattern. By .NET rules, ToLocalTime leaves a Local value
        /// unchanged and treats an Unspecified one as UTC.
        /// </summary>
        public string UpdateTimeValue
        {
            get
            {
                var tStr = Get<DateTime>("ResourceSetDateTime");
                tStr = tStr.ToLocalTime();
                return tStr.ToString();
            }
        }

        /// <summary>
        /// Raw stored timestamp with no local-time conversion, unlike UpdateTimeValue.
        /// </summary>
        public DateTime UpdateTime => Get<DateTime>("ResourceSetDateTime");
        /// <summary>
        /// These uint values have no setter and no constructor default, so they only reflect what
        /// the service supplied.
        /// </summary>
        public uint PaperSize => Get<uint>("PaperSize");
        public uint IBM_CharCode => Get<uint>("IBM_CharCode");
        public uint JEF_CharCode => Get<uint>("JEF_CharCode");
        public uint KEIS_CharCode => Get<uint>("KEIS_CharCode");
        public uint JISEUC_CharCode => Get<uint>("JISEUC_CharCode");
        public uint SJIS_CharCode => Get<uint>("SJIS_CharCode");

        /// <summary>
        /// Each flag's setter writes through Set under the same key its getter reads, which is also
        /// the key the constructor checks and defaults.
        /// </summary>
        public bool bInhibitDataExcPageWarn { get => Get<bool>("bInhibitDataExcPageWarn"); set => Set("bInhibitDataExcPageWarn", value); }
        public bool b1200dpiMode { get => Get<bool>("b1200dpiMode"); set => Set("b1200dpiMode", value); }
        public bool bFXA4 { get => Get<bool>("bFXA4"); set => Set("bFXA4", value); }
        public bool bNEC_Ignore_BackSkip { get => Get<bool>("bNEC_Ignore_BackSkip"); set => Set("bNEC_Ignore_BackSkip", value); }
        public bool bCharSizeFunc_KEL { get => Get<bool>("bCharSizeFunc_KEL"); set => Set("bCharSizeFunc_KEL", value); }
        public bool bSIN_SOUT_Func_KEL { get => Get<bool>("bSIN_SOUT_Func_KEL"); set => Set("bSIN_SOUT_Func_KEL", value); }
        public bool bHorSkipFunc_KEL { get => Get<bool>("bHorSkipFunc_KEL"); set => Set("bHorSkipFunc_KEL", value); }
        public bool bInhibitURW382PCH { get => Get<bool>("bInhibitURW382PCH"); set => Set("bInhibitURW382PCH", value); }
        public bool bRemoveAsciiFont { get => Get<bool>("bRemoveAsciiFont"); set => Set("bRemoveAsciiFont", value); }
        public bool bRemoveCharSpace { get => Get<bool>("bRemoveCharSpace"); set => Set("bRemoveCharSpace", value); }
        public bool bRemoveCharEnlarge { get => Get<bool>("bRemoveCharEnlarge"); set => Set("bRemoveCharEnlarge", value); }
        public bool bDpsComp { get => Get<bool>("bDpsComp"); set => Set("bDpsComp", value); }
        public bool bSupportJ11_FeedSystemOpeCmd { get => Get<bool>("bSupportJ11_FeedSystemOpeCmd"); set => Set("bSupportJ11_FeedSystemOpeCmd", value); }
        public bool bInhibitFileDownloadMsg { get => Get<bool>("bInhibitFileDownloadMsg"); set => Set("bInhibitFileDownloadMsg", value); }
        public bool bStdoutFormFeedCR { get => Get<bool>("bStdoutFormFeedCR"); set => Set("bStdoutFormFeedCR", value); }
        public bool bAdjustEan128Font { get => Get<bool>("bAdjustEan128Font"); set => Set("bAdjustEan128Font", value); }
        public bool bHitachiStyleFunc { get => Get<bool>("bHitachiStyleFunc"); set => Set("bHitachiStyleFunc", value); }
        public bool bFXEWTR_J11Comp { get => Get<bool>("bFXEWTR_J11Comp"); set => Set("bFXEWTR_J11Comp", value); }
        public bool bNecLF_J11Comp { get => Get<bool>("bNecLF_J11Comp"); set => Set("bNecLF_J11Comp", value); }
        public bool bInhibitUnisysCoverPage { get => Get<bool>("bInhibitUnisysCoverPage"); set => Set("bInhibitUnisysCoverPage", value); }
        public bool bCheckPageEdge { get => Get<bool>("bCheckPageEdge"); set => Set("bCheckPageEdge", value); }
        public bool bFullBitmapMode { get => Get<bool>("bFullBitmapMode"); set => Set("bFullBitmapMode", value); }

        /// <summary>
        /// Read-only, with no default set in the constructor.
        /// </summary>
        public uint substituteChar => Get<uint>("substituteChar");

        public uint kbMapSys => Get<uint>("kbMapSys");

        public uint paperSizeClipMode => Get<uint>("paperSizeClipMode");

        /// <summary>
        /// Also defaulted to false in the constructor, although they are declared after the uint
        /// properties.
        /// </summary>
        public bool bFujitsuGothicFunc { get => Get<bool>("bFujitsuGothicFunc"); set => Set("bFujitsuGothicFunc", value); }
        public bool bFujitsuVerticalFunc { get => Get<bool>("bFujitsuVerticalFunc"); set => Set("bFujitsuVerticalFunc", value); }
        public bool bKeis78Table { get => Get<bool>("bKeis78Table"); set => Set("bKeis78Table", value); }
        public bool bFxewtrCpiCtrl { get => Get<bool>("bFxewtrCpiCtrl"); set => Set("bFxewtrCpiCtrl", value); }

    }
}
