/*
 * Adapts the page-setup and output settings of a job model for WPF data binding. Most properties
 * pass straight through to Model, and some convert between forms: bools to "1"/"0" strings, uint
 * flags to bools, int tray numbers to COMM_TRAY values, and tenths to decimals. The computed
 * Is…Enable, Is…Enabled and …Visible properties combine unit-enabled flags from elsewhere in the
 * class with model values and device capabilities read from DeviceInfo.Items[0]. Their
 * DependentProperty attributes name the properties each value is derived from. Several getters run
 * int.Parse or uint.Parse on model string codes, so those codes must hold unsigned numeric text,
 * or a FormatException or OverflowException is thrown when the view reads them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region PfmPpe Galaxy Tag for Magnification

        /// <summary>
        /// The magnification control is shown only when FittenToPaper is exactly the string "6",
        /// and hidden for any other code. A null FittenToPaper makes the Equals call throw a
        /// NullReferenceException instead of collapsing the control.
        /// </summary>
        [DependentProperty("FittenToPaper")]
        public Visibility IsMagnificationVisivility
        {
            get { return Model.FittenToPaper.Equals("6") ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// The model stores magnification in tenths, so a model value of 125 reads as 12.5. The
        /// setter multiplies by ten, rounds to one decimal place and then casts to uint, which
        /// drops the remaining fraction. For example, 12.57 becomes 125.7 and then 125, which reads
        /// back as 12.5.
        /// </summary>
        public double Magnification
        {
            get { return Model.Magnification / 10.0; }
            set { Model.Magnification = (uint)Math.Round((value * 10), 1) ; }
        }
        #endregion PfmPpe Galaxy Tag for Magnification ////

        /// <summary>
        /// Exposes the bool as "1" or "0" for controls that bind to string codes. The setter treats
        /// every value other than "1", including null and "0", as false.
        /// </summary>
        public string PagePrintOnCenter
        {
            get { return Model.PagePrintOnCenter ? "1" : "0"; }
            set { Model.PagePrintOnCenter = value == "1"; }
        }

        public string DocumentOrientation
        {
            get { return Model.DocumentOrientation; }
            set { Model.DocumentOrientation = value; }
        }

        public string LogicalPageRangeMode
        {
            get { return Model.LogicalPageRangeMode; }
            set { Model.LogicalPageRangeMode = value; }
        }

        public string LogicalPageRange
        {
            get { return Model.LogicalPageRange; }
            set { Model.LogicalPageRange = value; }
        }

        /// <summary>
        /// True only when the logical page range unit is enabled and the range mode parses to 3.
        /// Every other mode returns false.
        /// </summary>
        [DependentProperty("IsLogicalPrintPageRangeUnitEnabled")]
        [DependentProperty("LogicalPageRangeMode")]
        public bool IsLogicalPageRangeEnabled
        {
            get
            {
                bool result = false;

                // LogicalPageRangeMode is parsed only inside this branch, so a non-numeric mode
                // throws only while the unit is enabled.
                if (IsLogicalPrintPageRangeUnitEnabled)
                {
                    switch (int.Parse(LogicalPageRangeMode))
                    {
                        case 3:
                            result = true;///[RQ] No.post-031-03 20140105
                            break;
                        default:
                            break;///[PFM-PPE]already false and result value no need to set.
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Only a model value of exactly 1 reads as true, so any other stored value such as 2 reads
        /// as false. Writing through this property always stores 0 or 1.
        /// </summary>
        public bool FinishBoxType
        {
            get { return Model.FinishBoxType == 1u; }
            set { Model.FinishBoxType = (uint)(value ? 1 : 0); }
        }

        public bool BlankPapersFront
        {
            get { return Model.BlankPapersFront; }
            set { Model.BlankPapersFront = value; }
        }

        /// <summary>
        /// True only when the before-job slip sheet unit is enabled and blank front pages are
        /// switched on. It reads the model directly, which gives the same value as the
        /// BlankPapersFront property.
        /// </summary>
        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        [DependentProperty("BlankPapersFront")]
        public bool IsBlankPapersFrontEnable
        {
            get
            {
                return (IsSlipSheetInsertBeforeJobUnitEnabled) && (Model.BlankPapersFront);
            }
        }

        public CommonInfoEnum.COMM_TRAY BlankPapersFrontTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.BlankPapersFrontTrayUI; }
            set { Model.BlankPapersFrontTrayUI = (int)value; }
        }

        /// <summary>
        /// The front tray control is enabled only when all three conditions hold: the unit is
        /// enabled, blank front pages are on, and the selected tray is SOFTTRAY2. Any other tray
        /// leaves it disabled.
        /// </summary>
        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        [DependentProperty("BlankPapersFront")]
        [DependentProperty("BlankPapersFrontTrayUI")]
        public bool IsBlankPapersFrontTrayUIEnable
        {
            get
            {
                bool result = false;

                if (IsSlipSheetInsertBeforeJobUnitEnabled)
                {
                    if (Model.BlankPapersFront)
                    {
                        switch (BlankPapersFrontTrayUI)
                        {
                            case CommonInfoEnum.COMM_TRAY.SOFTTRAY2:///[PFM-PPE]20140116
                                result = true;///[RQ] No.post-031-03
                                break;
                            default:
                                break;///[RQ] No.post-031-03 already false
                        }
                    }
                }

                return result;
            }
        }

        public string BlankPapersFrontStockName
        {
            get { return Model.BlankPapersFrontStockName; }
            set { Model.BlankPapersFrontStockName = value; }
        }

        /// <summary>
        /// The tooltip is created on first read and then cached in
        /// _blankPapersFrontStockNameToolTip, so every later read returns the same instance and its
        /// binding is set up only once.
        /// </summary>
        public ToolTip BlankPapersFrontStockNameToolTip
        {
            get
            {
                if (_blankPapersFrontStockNameToolTip == null)
                {
                    _blankPapersFrontStockNameToolTip = new ToolTip();
                    // The binding has no explicit source, so it resolves BlankPapersFrontStockName
                    // against the tooltip's data context. OneWay means the tooltip only displays
                    // the name and never writes it back.
                    _blankPapersFrontStockNameToolTip.SetBinding(ContentControl.ContentProperty,
                        new System.Windows.Data.Binding("BlankPapersFrontStockName") { Mode = System.Windows.Data.BindingMode.OneWay });
                }

                return _blankPapersFrontStockNameToolTip;
            }
        }

        #region Blank Papers Back

        /// <summary>
        /// Blank back pages mirror the front-page members above, but they are gated by the
        /// after-job slip sheet unit flag instead of the before-job one.
        /// </summary>
        public bool BlankPapersBack
        {
            get { return Model.BlankPapersBack; }
            set { Model.BlankPapersBack = value; }
        }

        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        [DependentProperty("BlankPapersBack")]
        public bool IsBlankPapersBackEnable
        {
            get
            {
                // True only when the after-job slip sheet unit is enabled and blank back pages are
                // on.
                return (IsSlipSheetInsertAfterJobUnitEnabled) && (Model.BlankPapersBack);
            }
        }

        public CommonInfoEnum.COMM_TRAY BlankPapersBackTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.BlankPapersBackTrayUI; }
            set { Model.BlankPapersBackTrayUI = (int)value; }
        }

        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        [DependentProperty("BlankPapersBack")]
        [DependentProperty("BlankPapersBackTrayUI")]
        public bool IsBlankPapersBackTrayUIEnable
        {
            get
            {
                bool result = false;

                // As on the front side, all three checks must pass in this order: unit enabled,
                // blank back pages on, and tray equal to SOFTTRAY2.
                if (IsSlipSheetInsertAfterJobUnitEnabled)
                {
                    if (Model.BlankPapersBack)
                    {
                        switch (BlankPapersBackTrayUI)
                        {
                            case CommonInfoEnum.COMM_TRAY.SOFTTRAY2:///[PFM-PPE]20140116
                                result = true;///[RQ] No.post-031-03
                                break;
                            default:
                                break;///[RQ] No.post-031-03 already false
                        }
                    }
                }

                return result;
            }
        }

        public string BlankPapersBackStockName
        {
            get { return Model.BlankPapersBackStockName; }
            set { Model.BlankPapersBackStockName = value; }
        }

        public ToolTip BlankPapersBackStockNameToolTip
        {
            get
            {
                // Lazily created once and cached in _blankPapersBackStockNameToolTip, bound one
                // way to BlankPapersBackStockName.
                if (_blankPapersBackStockNameToolTip == null)
                {
                    _blankPapersBackStockNameToolTip = new ToolTip();
                    _blankPapersBackStockNameToolTip.SetBinding(ContentControl.ContentProperty,
                        new System.Windows.Data.Binding("BlankPapersBackStockName") { Mode = System.Windows.Data.BindingMode.OneWay });
                }

                return _blankPapersBackStockNameToolTip;
            }
        }

        #endregion

        public bool Separators
        {
            get { return Model.Separators; }
            set { Model.Separators = value; }
        }

        /// <summary>
        /// True only when the between-copies slip sheet unit is enabled and separators are on.
        /// </summary>
        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        [DependentProperty("Separators")]
        public bool IsSeparatorsEnable
        {
            get
            {
                return (IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled) && (Model.Separators);
            }
        }

        public int SeparatorsSets
        {
            get { return Model.SeparatorsSets; }
            set { Model.SeparatorsSets = value; }
        }

        public string SeparatorsPosition
        {
            get { return Model.SeparatorsPosition; }
            set { Model.SeparatorsPosition = value; }
        }

        /// <summary>
        /// The model keeps the tray as an int, and this property casts it to and from COMM_TRAY for
        /// enum-based controls.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY SeparatorsTrayUI
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.SeparatorsTrayUI; }
            set { Model.SeparatorsTrayUI = (int)value; }
        }

        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        [DependentProperty("Separators")]
        [DependentProperty("SeparatorsTrayUI")]
        public bool IsSeparatorsTrayUIEnable
        {
            get
            {
                bool result = false;

                // The separator tray control is enabled only when the unit is enabled, separators
                // are on, and the tray is SOFTTRAY2.
                if (IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                {
                    if (Model.Separators)
                    {
                        switch (SeparatorsTrayUI)
                        {
                            case CommonInfoEnum.COMM_TRAY.SOFTTRAY2:///[PFM-PPE]20140116
                                result = true;///[RQ] No.post-031-03
                                break;
                            default:
                                break;///[RQ] No.post-031-03 already false
                        }
                    }
                }

                return result;
            }
        }

        public string SeparatorsStockName
        {
            get { return Model.SeparatorsStockName; }
            set { Model.SeparatorsStockName = value; }
        }

        public ToolTip SeparatorsStockNameToolTip
        {
            get
            {
                // Lazily created once and cached in _separatorsStockNameToolTip, bound one way to
                // SeparatorsStockName.
                if (_separatorsStockNameToolTip == null)
                {
                    _separatorsStockNameToolTip = new ToolTip();
                    _separatorsStockNameToolTip.SetBinding(ContentControl.ContentProperty,
                        new System.Windows.Data.Binding("SeparatorsStockName") { Mode = System.Windows.Data.BindingMode.OneWay });
                }

                return _separatorsStockNameToolTip;
            }
        }

        public bool AddFrontCover
        {
            get
            {
                return Model.AddFrontCover;
            }
            set 
            {
                Model.AddFrontCover = value; 
            }
        }

        /// <summary>
        /// Named for the paper, but it reads and writes Model.FrontCoverTray, casting between int
        /// and COMM_TRAY.
        /// </summary>
        public CommonInfoEnum.COMM_TRAY FrontCoverPaper
        {
            get { return (CommonInfoEnum.COMM_TRAY)Model.FrontCoverTray; }
            set { Model.FrontCoverTray = (int)value; }
        }

        public int NumOfCopies
        {
            get
            {
                return Model.NumOfCopies;
            }
            set
            {
                Model.NumOfCopies = value;
            }
        }

        /// <summary>
        /// True only for two or more copies. A value of 1, 0 or a negative count all read as false.
        /// </summary>
        [DependentProperty("NumOfCopies")]
        public bool IsCopySpecified
        {
            get
            {
                return NumOfCopies > 1;
            }
        }

        /// <summary>
        /// The copy count is hidden for LCDS input and shown for every other data type. There is no
        /// DependentProperty, so this value tracks DataType without naming it as a source.
        /// </summary>
        public Visibility IsNumOfCopiesVisible
        {
            get
            {
                return Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.PPSP_COMM_FMT_LCDS ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Listed as depending on NumOfCopies, so the preset value is tied to edits of the live
        /// copy count.
        /// </summary>
        [DependentProperty("NumOfCopies")]
        public int PresetNumOfCopies
        {
            get { return Model.PresetNumOfCopies; }
            set { Model.PresetNumOfCopies = value; }
        }

        public string DuplexMode
        {
            get { return Model.DuplexMode; }
            set { Model.DuplexMode = value; }
        }

        public bool PageOrder
        {
            get { return Model.PageOrder; }
            set
            {
                Model.PageOrder = value;
            }
        }

        public bool Rotation
        {
            get { return Model.Rotation; }
            set { Model.Rotation = value; }
        }

        /// <summary>
        /// bool.ToString yields "True" or "False", so any icon lookup keyed on this string must
        /// match those exact words. The same holds for the mirror and collate icons below.
        /// </summary>
        [DependentProperty("Rotation")]
        public string RotationIcon
        {
            get
            {
                return Model.Rotation.ToString();
            }
        }

        public bool MirroredImage
        {
            get { return Model.MirroredImage; }
            set { Model.MirroredImage = value; }
        }

        [DependentProperty("MirroredImage")]
        public string MirrorImageIcon
        {
            get
            {
                return Model.MirroredImage.ToString();
            }
        }

        public bool Collate
        {
            get { return Model.Collate; }
            set { Model.Collate = value; }
        }

        [DependentProperty("Collate")]
        public string CollateIcon
        {
            get
            {
                return Model.Collate.ToString();
            }
        }

        /// <summary>
        /// Tied to Collate through its DependentProperty, in the same way as the other Preset…
        /// properties in this file.
        /// </summary>
        [DependentProperty("Collate")]
        public string PresetCollate
        {
            get
            {
                return Model.PresetCollate;
            }
            set
            {
                Model.PresetCollate = value;
            }
        }

        public string OffsetMode
        {
            get { return Model.OffsetMode; }
            set { Model.OffsetMode = value; }
        }

        /// <summary>
        /// Returns Visibility.Collapsed if LCDS file, Visibility.Visible if not
        /// </summary>
        public Visibility OffsetModeVisible
        {
             // The offset mode controls are hidden for LCDS input.
             get
             {
                    if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.PPSP_COMM_FMT_LCDS)
                        return Visibility.Collapsed;
                    return Visibility.Visible;
             }
        }

        ///<summary>
        /// LCDS helper property for xaml databinding
        ///</summary>
        public Visibility OffsetModeLcdsVisible
        {
             // This is the complement of OffsetModeVisible: it is visible only for LCDS input, so
             // exactly one of the two sets of controls is shown.
             get
             {
                    if (Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.PPSP_COMM_FMT_LCDS)
                        return Visibility.Collapsed;
                    return Visibility.Visible;
             }
        }

        public Visibility IsOffsetStackingVisible
        {
            get 
            {
                // Hidden only when both conditions hold: HistoryId is 0 and the first device
                // reports that offset is unavailable. With a nonzero HistoryId the control stays
                // visible whatever the device reports. When HistoryId is 0, DeviceInfo.Items[0]
                // must exist.
                if (Model.HistoryId == 0 && !DeviceInfo.Items[0].PaperDestinations.IsOffsetAvailable)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        [DependentProperty("OffsetMode")]
        public string PresetOffsetMode
        {
            get { return Model.PresetOffsetMode; }
            set { Model.PresetOffsetMode = value; }
        }

        public int OffsetUnit
        {
            get { return Model.OffsetUnit; }
            set { Model.OffsetUnit = value; }
        }

        [DependentProperty("OffsetUnit")]
        public int PresetOffsetUnit
        {
            get { return Model.PresetOffsetUnit; }
            set { Model.PresetOffsetUnit = value; }
        }

        [DependentProperty("IsOffsetStackingUnitEnabled")]
        [DependentProperty("OffsetMode")]
        public bool IsOffsetUnitEnabled
        {
            get
            {
                // The && operator stops at a disabled unit, so OffsetMode is parsed only when the
                // unit is enabled. Offset mode 1 is the only value that enables the unit setting.
                return (IsOffsetStackingUnitEnabled) && (int.Parse(OffsetMode) == 1);
            }
        }

        public string OutputMode
        {
            get { return Model.OutputMode; }
            set { Model.OutputMode = value; }
        }

        [DependentProperty("OutputMode")]
        public string PresetOutputMode
        {
            get { return Model.PresetOutputMode; }
            set { Model.PresetOutputMode = value; }
        }

        public ListModel<PaperDestinationItemModel> OutputModeItems
        {
            get
            {
                // A nonzero HistoryId always returns every destination the device has, even for
                // LCDS input. Otherwise the list depends on the data type: LCDS input gets the
                // LCDS-specific list and all other types get the normal list.
                if (Model.HistoryId != 0)
                {
                    return DeviceInfo.Items[0].AllPaperDestinations;
                }
                
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.PPSP_COMM_FMT_LCDS)
                {
                    return DeviceInfo.Items[0].LcdsPaperDestinations;
                }
                else
                {
                    return DeviceInfo.Items[0].PaperDestinations;
                }
            }
        }

        public int OutputTray
        {
            get { return Model.OutputTray; }
            set { Model.OutputTray = value; }
        }

        [DependentProperty("OutputTray")]
        public int PresetOutputTray
        {
            get { return Model.PresetOutputTray; }
            set { Model.PresetOutputTray = value; }
        }

        ///<summary>
        /// Get current DFA setting
        ///</summary>
        public string DfaSetting
        {
            get
            {
                return Model.DfaSetting;
            }
            set
            {
                Model.DfaSetting = value;
            }
        }

        ///<summary>
        /// Get current DFA setting
        ///</summary>
        [DependentProperty("DfaSetting")]
        public string PresetDfaSetting
        {
            get
            {
                return Model.PresetDfaSetting;
            }
            set
            {
                Model.PresetDfaSetting = value;
            }
        }

        [DependentProperty("IsOutputLocationUnitEnabled")]
        [DependentProperty("OutputTray")]
        public bool IsDfaSettingEnabled
        {
            get
            {
                // DFA settings are editable only when the output location unit is enabled and the
                // chosen output tray is the DFA tray.
                return (IsOutputLocationUnitEnabled) && (OutputTray == (int)CommonInfoEnum.COMM_TRAY.DFA);
            }
        }
        
        /// <summary>
        /// Gets a list of Dfa categories
        /// </summary>
        public DfaSettingCollection DfaSettingsCollection
        {
            get
            {
                // The ?? operator creates the collection on first read and stores it in
                // _dfaSettingsCollection. The assignment expression then returns that same
                // instance on every read.
                return _dfaSettingsCollection = _dfaSettingsCollection ?? new DfaSettingCollection();
            }
        }

        public Visibility IsPresetDfaSettingVisible
        {
            get
            {
                // Shown only when the first device's paper destinations report IsPfimOn. It has no
                // DependentProperty and reads device state rather than job settings.
                return (DeviceInfo.Items[0].PaperDestinations.IsPfimOn) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        [DependentProperty("OutputTray")]
        public Visibility IsDfaSettingVisible
        {
            get
            {
                // Unlike IsDfaSettingEnabled, this ignores the unit flag, so the DFA controls stay
                // visible but disabled when the tray is DFA and the unit is off.
                return (OutputTray == (int)CommonInfoEnum.COMM_TRAY.DFA) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string SamplePrintMode
        {
            // The uint mode is exposed as text. The setter parses it with uint.Parse, so empty,
            // negative or non-numeric text throws instead of being stored.
            get { return Model.SamplePrintMode.ToString(); }
            set { Model.SamplePrintMode = uint.Parse(value); }
        }

        public uint SamplePrintCopyInterval
        {
            get { return Model.SamplePrintCopyInterval; }
            set { Model.SamplePrintCopyInterval = value; }
        }

        [DependentProperty("SamplePrintMode")]
        public Visibility FormAllVisibility
        {
            get
            {
                // Visible only for sample print mode 1. Mode 2 shows SheetNumberVisibility
                // instead, and any other mode hides both.
                return uint.Parse(SamplePrintMode).Equals(1u) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public uint SamplePrintSheetInterval
        {
            get { return Model.SamplePrintSheetInterval; }
            set { Model.SamplePrintSheetInterval = value; }
        }

        public uint SamplePrintSheetNum
        {
            get { return Model.SamplePrintSheetNum; }
            set { Model.SamplePrintSheetNum = value; }
        }

        [DependentProperty("SamplePrintMode")]
        public Visibility SheetNumberVisibility
        {
            get
            {
                // Visible only for sample print mode 2, the sheet-based counterpart of
                // FormAllVisibility.
                return uint.Parse(SamplePrintMode).Equals(2u) ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool MixSizePrint
        {
            get { return Model.MixSizePrint; }
            set { Model.MixSizePrint = value; }
        }

        [DependentProperty("IsMixSizePrintUnitEnabled")]
        [DependentProperty("MixSizePrint")]
        public bool IsMixSizePrintContentEnabled
        {
            get 
            { 
                // True only when the mix size unit is enabled and mixed size printing is on.
                return (IsMixSizePrintUnitEnabled) && (Model.MixSizePrint); 
            }
        }

        public string MixSizeFirstPageSize
        {
            get { return Model.MixSizeFirstPageSize; }
            set { Model.MixSizeFirstPageSize = value; }
        }

        public string MixSizeFirstPageOrientation
        {
            get { return Model.MixSizeFirstPageOrientation; }
            set { Model.MixSizeFirstPageOrientation = value; }
        }

        [DependentProperty("MixSizeFirstPageSize")]
        public string MixSizeMixedPageSize
        {
            get 
            {
                // Page size codes are paired 1↔2, 5↔6 and 12↔16, and this returns the display text
                // of the partner size from the JobPropCombo_MixSizePageSize combo entries. For
                // example, a first page size of 5 looks up the entry for value "6". Any code
                // outside the six listed returns the unknown text.
                int code = int.Parse(MixSizeFirstPageSize);
                switch ( code ) ///[PFM-PPE]67935
                {
                    case 1: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 2.ToString()); 
                    case 2: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 1.ToString()); 
                    case 5: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 6.ToString()); 
                    case 6: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 5.ToString()); 
                    case 12: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 16.ToString()); 
                    case 16: return TalviTec.PPSP.Controls.ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", 12.ToString());
                    default: return JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        public string MixSizeMixedPageOrientation
        {
            get { return Model.MixSizeMixedPageOrientation; }
            set { Model.MixSizeMixedPageOrientation = value; }
        }

        public string MixSizeRotation
        {
            get { return Model.MixSizeRotation; }
            set { Model.MixSizeRotation = value; }
        }

        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("StapleMode")]
        public string MixSizeStaplePosition
        {
            get
            {
                // Maps the first page size, staple mode and first page orientation to a staple
                // position code. Sizes 2, 6 and 12 form one group, and sizes 1, 5 and 16 form the
                // other, which is the other half of each pair in MixSizeMixedPageSize.
                switch ( uint.Parse(MixSizeFirstPageSize)) ///[PFM-PPE]9
                {
                    case 2:
                    case 6:
                    case 12:
                        // StapleMode is parsed only for the listed size codes, so for any other
                        // size it is never read and the result is "0".
                        switch (uint.Parse(StapleMode))
                        {
                            case 36:
                                // For this size group, staple mode 36 gives "3" in orientation 1
                                // and "1" in orientation 2. For example, size 2 with staple mode
                                // 36 and orientation 1 returns "3". Any orientation other than 1
                                // or 2 breaks out and returns "0".
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "3";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "1";
                                break;
                            case 37:
                                // In this group, staple mode 37 gives "4" for orientation 1 and
                                // "2" for orientation 2.
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "4";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "2";
                                break;
                        }
                        break;
                    case 1:
                    case 5:
                    case 16:
                        switch (uint.Parse(StapleMode)) ///[PFM-PPE]9
                        {
                            case 36:
                                // The second size group swaps the orientation mapping. For
                                // example, size 1 with staple mode 36 and orientation 1 returns
                                // "1", where size 2 returned "3".
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "1";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "3";
                                break;
                            case 37:
                                // In the second group, staple mode 37 gives "2" for orientation 1
                                // and "4" for orientation 2.
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "2";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "4";
                                break;
                            default: break;///[PFM-PPE] no change
                        }
                        break;
                }
                // Reached for any unlisted size, staple mode or orientation, so "0" is the result
                // whenever no position applies.
                return "0";
            }
        }

        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("PunchUI")]
        public string MixSizePunchPosition
        {
            get
            {
                // Uses the same size grouping as the staple position, but keys on the PunchUI
                // string codes "13_1" to "13_3". PunchUI is compared as text, so a null or
                // unlisted value falls through to "0" without parsing.
                switch (uint.Parse(MixSizeFirstPageSize))///[PFM-PPE]9
                {
                    case 2:
                    case 6:
                    case 12:
                        switch (PunchUI)///[PFM-PPE]9 67945
                        {
                            case "13_1":
                                // For sizes 2, 6 and 12 with orientation 1, punch codes 13_1, 13_2
                                // and 13_3 give "4", "5" and "6", and with orientation 2 they give
                                // "1", "2" and "3". For example, size 12 with "13_2" in
                                // orientation 2 returns "2".
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "4";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "1";
                                break;
                            case "13_2":
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "5";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "2";
                                break;
                            case "13_3":
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "6";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "3";
                                break;
                        }
                        break;
                    case 1:
                    case 5:
                    case 16:
                        switch (PunchUI)///[PFM-PPE]9
                        {
                            case "13_1":
                                // The second size group reverses that mapping: orientation 1 gives
                                // "1" to "3" and orientation 2 gives "4" to "6". For example, size
                                // 16 with "13_2" in orientation 2 returns "5".
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "1";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "4";
                                break;
                            case "13_2":
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "2";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "5";
                                break;
                            case "13_3":
                                if (uint.Parse(MixSizeFirstPageOrientation) == 1u) return "3";
                                if (uint.Parse(MixSizeFirstPageOrientation) == 2u) return "6";
                                break;
                        }
                        break;
                }
                // Returned when the size, punch code or orientation matches no listed case.
                return "0";
            }
        }
    }
}
