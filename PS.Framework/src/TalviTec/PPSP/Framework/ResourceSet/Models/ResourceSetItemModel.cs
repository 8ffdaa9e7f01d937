/*
 * Wraps one resource set's property dictionary and exposes its keys as typed properties through
 * the base Get and Set. The constructor fills in any missing flag key with a default, so the flag
 * getters always have a value. b1200dpiMode and bFXA4 default to true, and every other flag
 * defaults to false. IsSelected holds the UI selection state, and IsSelectedVisibility turns it
 * into a Visibility.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows;

namespace TalviTec.PPSP.Framework.ResourceSet.Models
{
    public class ResourceSetItemModel : PropsItemModel
    {
        private bool _isSelected;

        /// <summary>
        /// Defaults are written through the property setters only when the key is absent, so a flag
        /// already present in props, even as false, keeps its value.
        /// </summary>
        public ResourceSetItemModel(PropDict props)
            : base(props)
        {
            if (!props.Contains("bInhibitDataExcPageWarn"))
            {
                bInhibitDataExcPageWarn = false;
            }
            if (!props.Contains("b1200dpiMode"))
            {
                // This flag and bFXA4 below are the only ones that default to true.
                b1200dpiMode = true;
            }
            if (!props.Contains("bFXA4"))
            {
                bFXA4 = true;
            }
            if (!props.Contains("bNEC_Ignore_BackSkip"))
            {
                bNEC_Ignore_BackSkip = false;
            }
            if (!props.Contains("bCharSizeFunc_KEL"))
            {
                bCharSizeFunc_KEL = false;
            }
            if (!props.Contains("bSIN_SOUT_Func_KEL"))
            {
                bSIN_SOUT_Func_KEL = false;
            }
            if (!props.Contains("bHorSkipFunc_KEL"))
            {
                bHorSkipFunc_KEL = false;
            }
            if (!props.Contains("bRemoveAsciiFont"))
            {
                bRemoveAsciiFont = false;
            }
            if (!props.Contains("bRemoveCharSpace"))
            {
                bRemoveCharSpace = false;
            }
            if (!props.Contains("bRemoveCharEnlarge"))
            {
                bRemoveCharEnlarge = false;
            }
            if (!props.Contains("bDpsComp"))
            {
                bDpsComp = false;
            }
            if (!props.Contains("bSupportJ11_FeedSystemOpeCmd"))
            {
                bSupportJ11_FeedSystemOpeCmd = false;
            }
            if (!props.Contains("bInhibitFileDownloadMsg"))
            {
                bInhibitFileDownloadMsg = false;
            }
            if (!props.Contains("bStdoutFormFeedCR"))
            {
                bStdoutFormFeedCR = false;
            }
            if (!props.Contains("bAdjustEan128Font"))
            {
                bAdjustEan128Font = false;
            }
            if (!props.Contains("bHitachiStyleFunc"))
            {
                bHitachiStyleFunc = false;
            }
            if (!props.Contains("bFXEWTR_J11Comp"))
            {
                bFXEWTR_J11Comp = false;
            }
            if (!props.Contains("bNecLF_J11Comp"))
            {
                bNecLF_J11Comp = false;
            }
            if (!props.Contains("bCheckPageEdge"))
            {
                bCheckPageEdge = false;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Setting the same value returns early, so no notification is raised.
                if (IsSelected == value)
                {
                    return;
                }
                _isSelected = value;
                // Only IsSelectedVisibility is reported as changed; no notification names
                // IsSelected itself.
                OnPropertyChanged("IsSelectedVisibility");
            }
        }

        public Visibility IsSelectedVisibility
        {
            get
            {
                // true maps to Visible and false to Collapsed, so a row that is not selected takes
                // up no layout space.
                return IsSelected ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string ResourceSetName
        {
            // ResourceSetListModel calls Equals on this value, so every loaded set must carry a
            // non-null "ResourceSetName".
            get { return Get<string>("ResourceSetName"); }
        }
        public string Comment
        {
            // Reads the "ResourceSetComment" key, not a key named "Comment".
            get { return Get<string>("ResourceSetComment"); }
        }
        public string UpdateTimeValue
        {
            get
            {
                // UTC --> Local
                DateTime UpdateTime_Value = Get<DateTime>("ResourceSetDateTime");
                // ToLocalTime treats a value of Unspecified kind as UTC and returns a Local value
                // unchanged. The result is formatted with the current culture's default pattern.
                UpdateTime_Value = UpdateTime_Value.ToLocalTime();
                return UpdateTime_Value.ToString();
            }
        }
        public DateTime UpdateTime
        {
            // Returns the stored value as it is, with no conversion to local time.
            get { return Get<DateTime>("ResourceSetDateTime"); }
        }

        public uint PaperSize
        {
            // These code and size getters have no setters, and the constructor supplies no
            // defaults for them.
            get { return Get<uint>("PaperSize"); }//PDLParams
        }
        public uint IBM_CharCode
        {
            get { return Get<uint>("IBM_CharCode"); }//PDLParams
        }
        public uint JEF_CharCode
        {
            get { return Get<uint>("JEF_CharCode"); }//PDLParams
        }
        public uint KEIS_CharCode
        {
            get { return Get<uint>("KEIS_CharCode"); }//PDLParams
        }
        public uint JISEUC_CharCode
        {
            get { return Get<uint>("JISEUC_CharCode"); }//PDLParams
        }
        public uint SJIS_CharCode
        {
            get { return Get<uint>("SJIS_CharCode"); }//PDLParams
        }

        // "Mode" page

        public bool bInhibitDataExcPageWarn // "Set paper jamming conditions"
        {
            get { return Get<bool>("bInhibitDataExcPageWarn"); }//PDLParams
            // Each flag setter writes back under the same key its getter reads, so a value set
            // here is what the getter returns afterwards.
            set { Set<bool>("bInhibitDataExcPageWarn", value); }//PDLParams
        }

        public bool b1200dpiMode // "Set resolution switching mode"
        {
            get { return Get<bool>("b1200dpiMode"); }//PDLParams
            set { Set<bool>("b1200dpiMode", value); }//PDLParams
        }

        public bool bFXA4 // "Set FXA4 size"
        {
            get { return Get<bool>("bFXA4"); }//PDLParams
            set { Set<bool>("bFXA4", value); }//PDLParams
        }

        public bool bNEC_Ignore_BackSkip // Backward line number
        {
            get { return Get<bool>("bNEC_Ignore_BackSkip"); }//PDLParams
            set { Set<bool>("bNEC_Ignore_BackSkip", value); }//PDLParams
        }

        public bool bCharSizeFunc_KEL // Effect size selection command
        {
            get { return Get<bool>("bCharSizeFunc_KEL"); }//PDLParams
            set { Set<bool>("bCharSizeFunc_KEL", value); }//PDLParams
        }

        public bool bSIN_SOUT_Func_KEL // Double/single-byte character switching commands
        {
            get { return Get<bool>("bSIN_SOUT_Func_KEL"); }//PDLParams
            set { Set<bool>("bSIN_SOUT_Func_KEL", value); }//PDLParams
        }

        public bool bHorSkipFunc_KEL // Horizontal skip commands
        {
            get { return Get<bool>("bHorSkipFunc_KEL"); }//PDLParams
            set { Set<bool>("bHorSkipFunc_KEL", value); }//PDLParams
        }

        // bDpsComp (Data/Paper/Sync) is same.

        public bool bDpsComp
        {
            // Both notes above refer to this one flag; no separate property exists for the second
            // setting.
            get { return Get<bool>("bDpsComp"); }//PDLParams
            set { Set<bool>("bDpsComp", value); }//PDLParams
        }

        public bool bSupportJ11_FeedSystemOpeCmd // Feed procedure command
        {
            get { return Get<bool>("bSupportJ11_FeedSystemOpeCmd"); }//PDLParams
            set { Set<bool>("bSupportJ11_FeedSystemOpeCmd", value); }//PDLParams
        }

        public bool bInhibitFileDownloadMsg // Ignore file download messages
        {
            get { return Get<bool>("bInhibitFileDownloadMsg"); }//PDLParams
            set { Set<bool>("bInhibitFileDownloadMsg", value); }//PDLParams
        }

        public bool bStdoutFormFeedCR // Drop carriage returns before form feeds
        {
            get { return Get<bool>("bStdoutFormFeedCR"); }//PDLParams
            set { Set<bool>("bStdoutFormFeedCR", value); }//PDLParams
        }

        // bDpsComp (Number of lines skip on error recovery) is same.

        public bool bRemoveAsciiFont // Font size reset command
        {
            get { return Get<bool>("bRemoveAsciiFont"); }//PDLParams
            set { Set<bool>("bRemoveAsciiFont", value); }//PDLParams
        }

        public bool bRemoveCharSpace // Character spacing  Reset command
        {
            get { return Get<bool>("bRemoveCharSpace"); }//PDLParams
            set { Set<bool>("bRemoveCharSpace", value); }//PDLParams
        }

        public bool bRemoveCharEnlarge // Character size reset command
        {
            get { return Get<bool>("bRemoveCharEnlarge"); }//PDLParams
            set { Set<bool>("bRemoveCharEnlarge", value); }//PDLParams
        }

        public bool bAdjustEan128Font // Adjustment method for charaters in barcodes
        {
            get { return Get<bool>("bAdjustEan128Font"); }//PDLParams
            set { Set<bool>("bAdjustEan128Font", value); }//PDLParams
        }

        public bool bHitachiStyleFunc // Hitachi commands use frequencies 
        {
            get { return Get<bool>("bHitachiStyleFunc"); }//PDLParams
            set { Set<bool>("bHitachiStyleFunc", value); }//PDLParams
        }

        public bool bFXEWTR_J11Comp // Oki carriage returns 
        {
            get { return Get<bool>("bFXEWTR_J11Comp"); }//PDLParams
            set { Set<bool>("bFXEWTR_J11Comp", value); }//PDLParams
        }

        public bool bNecLF_J11Comp // Line feed after carriage return after a line feed has been used in NEC commands 
        {
            get { return Get<bool>("bNecLF_J11Comp"); }//PDLParams
            set { Set<bool>("bNecLF_J11Comp", value); }//PDLParams
        }

        /// <summary>
        /// This is the last flag that the constructor fills with false when the key is missing.
        /// </summary>
        public bool bCheckPageEdge // Use an LQ character set for barcode printing
        {
            get { return Get<bool>("bCheckPageEdge"); }//PDLParams
            set { Set<bool>("bCheckPageEdge", value); }//PDLParams
        }
    }
}
