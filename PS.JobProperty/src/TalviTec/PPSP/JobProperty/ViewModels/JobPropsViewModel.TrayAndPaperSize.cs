/*
 * Exposes the job-property dialog's tray, stock, page-range, record-division, media-summary and
 * paper-size settings to WPF bindings. Most properties forward reads and writes to Model, while
 * the others derive Visibility, enabled flags, display strings and numeric limits from Model
 * fields, DeviceInfo.Items[0], SystemConfiguration.Current and InternationalPreference.Current.
 * Several model fields are strings holding integers, and getters parse them with int.Parse at each
 * read. AutoTraySummary is the largest piece: it chooses a layout by the first device's engine
 * type and joins title/value lines for the current media settings. The paper-size getters share
 * ChgPrintPaperSizeDecimalPlaces, so the unit setting controls the precision of every limit and
 * range string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;
using ComboBox = TalviTec.PPSP.Controls.ComboBox;
using COMM_CONV_MEDIA_TYPE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE;
using COMM_INPUT_FILE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_INPUT_FILE;
using COMM_MEDIA_COATING_MATERIAL = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL;
using COMM_MEDIA_DRILLED = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_DRILLED;
using COMM_MEDIA_FEED_ASSIST = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_FEED_ASSIST;
using COMM_MEDIA_PREPRINTED = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_PREPRINTED;
using COMM_MEDIA_SIZE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_SIZE;
using COMM_MEDIA_TABBED = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_TABBED;
using COMM_MEDIA_TYPE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_TYPE;
using COMM_MEDIA_WEIGHT = TalviTec.PPSP.Services.CommonInfoEnum.COMM_MEDIA_WEIGHT;
using COMM_TRAY = TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY;
namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {

        #region Properties

        #region "IsLcdsJob"

        /// <summary>
        /// Gets the visibility of IsLCDSJob custom param.
        /// </summary>
        public Visibility IsLcdsJob
        {
            get
            {
                // Collapsed only for LCDS input and Visible for every other data type, so the
                // getter returns the opposite of what its name reads.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_INPUT_LCDS)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion "IsLcdsJob"

        /// <summary>
        /// Model keeps the tray as a plain int; the getter casts it to COMM_TRAY and the setter
        /// casts it back without checking the range, so any stored int passes through unchanged.
        /// </summary>
        public COMM_TRAY TrayUI
        {
            get { return (COMM_TRAY)Model.TrayUI; }
            set { Model.TrayUI = (int)value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Paper Tray control is enabled.
        /// </summary>
        [DependentProperty("IsPaperTrayUnitEnabled")]
        [DependentProperty("TrayUI")]
        [DependentProperty("MixSizePrint")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // A disabled tray unit wins over every other check, whatever the tray value is.
                if (!IsPaperTrayUnitEnabled)
                {
                    return false;
                }

                // when specify COMM_TRAY_AUTO
                var tray = TrayUI;
                // The control is enabled only for COMM_TRAY_AUTO; every explicit tray returns
                // false. MixSizePrint appears among the dependencies but is not read here.
                if (tray == COMM_TRAY.COMM_TRAY_AUTO)
                {
                    return true;
                }
                return false;
            }
        }
        #region "StockName"
        /// <summary>
        /// Pass-through to Model.StockName; StockNameToolTip shows the same value.
        /// </summary>
        public string StockName
        {
            get { return Model.StockName; }
            set { Model.StockName = value; }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                // Built once and cached in _stockNameToolTip, so every read returns the same
                // ToolTip instance and the binding is set only once.
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    //create binding for tooltip.
                    Binding tooltipbinding = new Binding("StockName") { Mode = BindingMode.OneWay };
                    // The binding has no Source, so "StockName" resolves against the tooltip's
                    // DataContext and tracks changes in one direction only (OneWay).
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, tooltipbinding);
                }
                return _stockNameToolTip;
            }
        }
        #endregion "StockName"


        #region "PageSizeControl"
        public bool PageSizeControl
        {
            get { return Model.PageSizeControl; }
            set { Model.PageSizeControl = value; }
        }
        #endregion "PageSizeControl"

        #region "PhysicalPageRangeMode"
        public string PhysicalPageRangeMode
        {
            get { return Model.PhysicalPageRangeMode; }
            set { Model.PhysicalPageRangeMode = value; }
        }
        #endregion "PhysicalPageRangeMode"

        #region "PhysicalPageRangeModeVisible"
        public Visibility PhysicalPageRangeModeVisible
        {
            get
            {
                // Same test as IsLcdsJob: Collapsed for LCDS input, Visible otherwise.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_INPUT_LCDS)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion "PhysicalPageRangeModeVisible"

        #region "PhysicalPageRangeModeLcdsVisible"
        /// <summary>
        /// IsLCDSJobパラメータの表示状態を取得します。
        /// </summary>
        public Visibility PhysicalPageRangeModeLcdsVisible
        {
            get
            {
                // Inverse of PhysicalPageRangeModeVisible, so exactly one of the two is Visible:
                // this one only for LCDS input.
                if (PhysicalPageRangeModeVisible != Visibility.Collapsed)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion "PhysicalPageRangeModeLcdsVisible"

        #region "PhysicalPageRange"
        /// <summary>
        /// Pass-through to Model.PhysicalPageRange; whether it is editable depends on
        /// IsPhysicalPageRangeEnabled.
        /// </summary>
        public string PhysicalPageRange
        {
            get { return Model.PhysicalPageRange; }
            set { Model.PhysicalPageRange = value; }
        }
        #endregion "PhysicalPageRange"

        /// <summary>
        /// 物理順ページ指定控の有効状態を取得します。
        /// </summary>
        [DependentProperty("IsPhysicalPrintPageRangeUnitEnabled")]
        [DependentProperty("PhysicalPageRangeMode")]
        public bool IsPhysicalPageRangeEnabled
        {
            get
            {
                // The unit flag is checked first, so PhysicalPageRangeMode is not parsed while the
                // unit is disabled.
                if (!IsPhysicalPrintPageRangeUnitEnabled)
                {
                    return false;
                }
                // PhysicalPageRangeMode must hold an integer string, because int.Parse throws
                // FormatException for text such as "" or "a".
                var id = int.Parse(PhysicalPageRangeMode);
                switch (id)
                {
                    // Only mode 3 enables the range input.
                    case 3:
                        return true;
                    case 0:
                    case 2:
                    // Modes 0 and 2 share the default branch, so any value other than 3 (for
                    // example 1 or 7) also disables it.
                    default:
                        return false;
                }
            }
        }

        #region "RecordDiv"
        public string RecordDiv
        {
            get { return Model.RecordDiv; }
            set { Model.RecordDiv = value; }
        }
        #endregion "RecordDiv"

        #region "RecordDivNumOfPages"
        public int RecordDivNumOfPages
        {
            get { return Model.RecordDivNumOfPages; }
            set { Model.RecordDivNumOfPages = value; }
        }
        #endregion "RecordDivNumOfPages"

        /// <summary>
        /// Gets a value indicating whether Page Number control is enabled or not.
        /// </summary>
        [DependentProperty("RecordDiv")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordDivNumOfPagesEnabled
        {
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                // RecordDiv must parse as an integer once the unit is enabled; int.Parse throws
                // otherwise.
                var value = int.Parse(RecordDiv);
                // Values 0 and 2 disable the page-count input; for example, RecordDiv "1" enables
                // it and "2" does not.
                if (value == 0 || value == 2)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Collating control is enabled or not.
        /// </summary>
        [DependentProperty("RecordDiv")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecEnabled
        {
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                // Unlike IsRecordDivNumOfPagesEnabled, only 0 disables this control, so with
                // RecordDiv "2" the spec control is enabled while the page count stays disabled.
                var value = int.Parse(RecordDiv);
                if (value == 0)
                {
                    return false;
                }
                return true;
            }
        }

        #region "RecordSpec"
        /// <summary>
        /// Gets a value indicating whether Collating control is enabled or not.
        /// </summary>
        [DependentProperty("RecordDiv")]
        [DependentProperty("RecordSpec")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecNumberEnable
        {
            get
            {
                if (!IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                // All three conditions must hold: unit enabled, RecordDiv not 0, and the
                // RecordSpec checkbox set. The unit test above is repeated inside
                // IsRecordSpecEnabled.
                return IsRecordSpecEnabled && RecordSpec;
            }
        }

        /// <summary>
        /// Pass-through to Model.RecordSpec; IsRecordSpecNumberEnable reads it.
        /// </summary>
        public bool RecordSpec
        {
            get { return Model.RecordSpec; }
            set { Model.RecordSpec = value; }
        }
        #endregion "RecordSpec"

        #region "RecordSpecNumber"
        public string RecordSpecNumber
        {
            get { return Model.RecordSpecNumber; }
            set { Model.RecordSpecNumber = value; }
        }

        #endregion "RecordSpecNumber"

        #region "AutoTraySummary"
        /// <summary>
        /// method for m_cmbAutoTraySummary update event handler function.
        /// </summary>
        [DependentProperty("PaperType")]
        [DependentProperty("PaperTypeCustomNumber")]
        [DependentProperty("MediaTypeWeight")]
        [DependentProperty("MediaTypeWeightValue")]
        [DependentProperty("PaperColor")]
        [DependentProperty("MediaTypePreprinted")]
        [DependentProperty("MediaTypeDrilled")]
        [DependentProperty("MediaTypeGlossFine")]
        [DependentProperty("MediaTypeCoatingMaterial")]
        [DependentProperty("MediaTypeSequence")]
        [DependentProperty("MediaTypeTabbed")]
        [DependentProperty("MediaTypeFeedAssist")]
        [DependentProperty("PaperTypeD")]
        [SuppressMessage("Microsoft.Performance", "CA1818:DoNotConcatenateStringsInLoops")]
        public string AutoTraySummary
        {
            get
            {
                // Starts empty; when the engine type matches no branch below, the empty string is
                // returned.
                string summary = "";
                // All six string fields are parsed before the engine type is checked, so each must
                // hold an integer string even when the chosen branch never uses it; one bad value
                // throws FormatException from the getter.
                int paperType = int.Parse(Model.PaperType);
                int medCoat = int.Parse(Model.MediaTypeCoatingMaterial);
                int preprint = int.Parse(Model.MediaTypePreprinted);
                int drilled = int.Parse(Model.MediaTypeDrilled);
                int tabbed = int.Parse(Model.MediaTypeTabbed);
                int mediaWeight = int.Parse(Model.MediaTypeWeight);
                uint feedAssist = Model.MediaTypeFeedAssist;
                uint paperTypeD = Model.PaperTypeD;

                // The layout is chosen from the engine type of DeviceInfo.Items[0] only; other
                // entries in Items are not consulted.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_APS)
                {
                    string paperTypeName = "";
                    // Custom paper types are named from the device's custom paper list instead of
                    // the converter lookup used for other types.
                    if (paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                    {
                        try
                        {
                            // First throws InvalidOperationException when no entry has Index equal
                            // to PaperTypeCustomNumber; the catch below turns that into the
                            // "unknown" label.
                            var item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.First(
                                item2 => item2.Index == Model.PaperTypeCustomNumber);
                            if (item != null)
                            {
                                paperTypeName = item.Name;
                            }
                        }
                        catch (InvalidOperationException ex)
                        {
                            // Only the exception message is logged, unlike the DEE branch, which
                            // also logs the missing number.
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }


                    }
                    else
                    {
                        COMM_CONV_MEDIA_TYPE paperTypeValue = COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PAPER_NONE;
                        // Type, tab, coating, preprint and drill values are combined into one
                        // COMM_CONV_MEDIA_TYPE through the out argument; weight and feed assist
                        // are not passed in this branch. The PAPER_NONE start value is overwritten
                        // by the out argument.
                        MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PAPER_NONE)
                                        {
                                            PaperType = (COMM_MEDIA_TYPE)paperType,
                                            Tabbed = (COMM_MEDIA_TABBED)tabbed,
                                            CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)medCoat,
                                            Preprinted = (COMM_MEDIA_PREPRINTED)preprint,
                                            Drilled = (COMM_MEDIA_DRILLED)drilled,
                                        }, out paperTypeValue, DeviceInfo.Items[0].EngineType);
                        // The combo key is the converted enum's invariant numeric string, so the
                        // culture cannot change the key's digits.
                        paperTypeName = ComboBox.GetStringFromValue("JobPropCombo_PaperTypeNumber", ((int)paperTypeValue).ToString(CultureInfo.InvariantCulture));
                    }
                    summary += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                    summary += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";
                    // The basis-weight line is left out for envelope, label and custom paper
                    // types.
                    if (paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_ENVELOPE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_LABEL &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                    {
                        summary += JobPropertyStrings.BasisWeight_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_BasisWeight", Model.MediaTypeWeight) + "\n";
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CIAPS)
                {
                    // The key joins type and tab state with an underscore; for example, paperType
                    // 3 and tabbed 1 look up "3_1".
                    summary += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", paperType + "_" + tabbed) + "\n";
                    // The sequence line appears only for the tabbed and tab-filing states.
                    if (tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_TABBED ||
                        tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_TABFILING)
                    {
                        // tabbed_sequenceが存在した場合はそちらを優先して表示する
                        summary += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence.ToString(CultureInfo.InvariantCulture) + "\n";
                    }

                    summary += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                    if (paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_ENVELOPE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_LABEL)
                    {
                        // CIAPS prints the numeric MediaTypeWeightValue instead of a combo label,
                        // and shows it for every type except envelope and label.
                        summary += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue.ToString(CultureInfo.InvariantCulture) + "\n";
                    }
                    // Coating is listed only for non-tabbed media of the seven types named below.
                    if (tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_NON_TABBED)
                    {
                        if (paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_COLOR ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_THIN ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY1 ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_RECYCLED ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY2 ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                        {
                            summary += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                        }
                    }
                    if (tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_NON_TABBED)
                    {
                        if (paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_COLOR ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_THIN ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY1 ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_LABEL ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY2 ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                        {
                            summary += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                        }
                    }
                    // Preprinted is listed for the smallest set of types: plain, color and thin
                    // plain, and only when the media is not tabbed.
                    if (tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_NON_TABBED)
                    {
                        if (paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_COLOR ||
                            paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_THIN)
                        {
                            summary += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                        }
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_CIAPS8)
                {
                    // Starts like the CIAPS branch (type key, sequence, color and weight lines),
                    // but the coating, drilled and preprinted rules below do not check the tab
                    // state.
                    summary += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", paperType + "_" + tabbed) + "\n";
                    if (tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_TABBED ||
                        tabbed == (int)COMM_MEDIA_TABBED.COMM_MEDIA_TABFILING)
                    {
                        // tabbed_sequenceが存在した場合はそちらを優先して表示する
                        summary += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence.ToString(CultureInfo.InvariantCulture) + "\n";
                    }

                    summary += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                    if (paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_ENVELOPE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_LABEL)
                    {
                        summary += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue.ToString(CultureInfo.InvariantCulture) + "\n";
                    }
                    // Coating is listed for plain, recycled, gloss-coated and custom types.
                    if (paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN ||
                        paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_RECYCLED ||
                        paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_GLOSS_COATED ||
                        paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                    {
                        summary += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                    }
                    // Drilled is excluded by type rather than included by type, so any type not
                    // named here, including tabbed media, gets the line.
                    if (paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_ENVELOPE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_HEAVY_FINE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_GLOSS_HEAVY &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_RECYCLED &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_GLOSS_COATED)
                    {
                        summary += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                    }
                    // Preprinted uses a longer exclusion list than Drilled; for example, label and
                    // custom types get a Drilled line but no Preprinted line.
                    if (paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_ENVELOPE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_HEAVY_FINE &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_GLOSS_HEAVY &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY1 &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_LABEL &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_PLAIN_HEAVY2 &&
                        paperType != (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1)
                    {
                        summary += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DEE)
                {
                    // b401 is true for the Driver and DropUtility option kinds; it decides whether
                    // the paper type comes from PaperTypeD or from the separate media fields.
                    bool b401 = (Model.OptionKind == PrintOptionKind.Driver) || (Model.OptionKind == PrintOptionKind.DropUtility);
                    string paperTypeName = "";
                    COMM_CONV_MEDIA_TYPE paperTypeValue = COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PLAIN_PAPER;
                    // Selects the custom paper list when either the custom type is chosen without
                    // b401, or PaperTypeD is 201 or more with b401. With b401, the list index is
                    // PaperTypeD - 201 + 1, so 201 maps to index 1 and 205 to index 5. Without
                    // b401, PaperTypeCustomNumber is used as is.
                    if ((!b401 && paperType == (int)COMM_MEDIA_TYPE.COMM_MEDIA_CUSTOM1) ||
                        (b401 && paperTypeD >= 201))
                    {
                        // 用紙レポジトリ
                        int paperTypeNumber = b401 ? (int)paperTypeD - 201 + 1 : Model.PaperTypeCustomNumber;
                        // A missing index makes First throw, and the catch logs the number and
                        // shows the "unknown" label.
                        try
                        {
                            var item = DeviceInfo.Items[0].PaperDestinations.CustomPaperTypeList.First(
                                item2 => item2.Index == paperTypeNumber);
                            if (item != null)
                            {
                                paperTypeName = item.Name;
                            }
                        }
                        catch (InvalidOperationException ex)
                        {
                            Logger.Warn("number {0} is not found.", paperTypeNumber);
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }
                    }
                    else
                    {
                        // 用紙レポジトリ以外
                        var paperTypeInfo = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PAPER_NONE)
                                        {
                                            PaperType = (COMM_MEDIA_TYPE)paperType,
                                            Tabbed = (COMM_MEDIA_TABBED)tabbed,
                                            CoatingMaterial = (COMM_MEDIA_COATING_MATERIAL)medCoat,
                                            Preprinted = (COMM_MEDIA_PREPRINTED)preprint,
                                            Drilled = (COMM_MEDIA_DRILLED)drilled,
                                            Weight = (COMM_MEDIA_WEIGHT)mediaWeight,
                                            FeedAssist = (COMM_MEDIA_FEED_ASSIST)feedAssist,
                                        };

                        // With b401, PaperTypeD is cast straight to COMM_CONV_MEDIA_TYPE without
                        // conversion. Otherwise the converter receives every media field,
                        // including weight and feed assist.
                        paperTypeValue = (b401)
                            ? (COMM_CONV_MEDIA_TYPE)paperTypeD
                            : MediaTypeInfoConverter.GetConvertMediaType(paperTypeInfo);

                        // 用紙種類
                        try
                        {
                            // Here the key is the enum's invariant numeric string, as in the APS
                            // branch. Any exception from the lookup
                            // becomes the "unknown" label.
                            paperTypeName = ComboBox.GetStringFromValue("JobPropCombo_PaperTypeNumber", ((int)paperTypeValue).ToString(CultureInfo.InvariantCulture));
                        }
                        catch (Exception ex)
                        {
                            Logger.Warn("{0} is not found.", paperTypeValue.ToString());
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }
                    }
                    // In the custom-list path paperTypeValue keeps its PLAIN_PAPER start value, so
                    // the sequence check that follows never adds a line for custom-list papers.
                    summary += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";

                    // Smart Media を選択した場合のみ Sequence を
                    if ((paperTypeValue == COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SMART_MEDIA) ||
                        (paperTypeValue == COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SMART_MEDIA_GLOSSY))
                    {
                        // The sequence line is added only when the resolved type is one of the two
                        // smart-media values.
                        summary += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence.ToString(CultureInfo.InvariantCulture) + "\n";
                    }

                    // DEE, like APS, uses the "JobPropCombo_PaperColorNumber" list, while both
                    // CIAPS branches use "JobPropCombo_PaperColor".
                    summary += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";
                }
                // Each line ends in "\n", including the last, so a non-empty summary always ends
                // with a line break.
                return summary;
            }
        }
        #endregion

        /// <summary>
        /// Gets the paper size collection.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get { return Model.PaperSizeCollection; }
        }

        /// <summary>
        /// Gets or sets the selected paper size item.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return Model.SelectedPaperSizeItem; }
            set
            {
                // Null assignments are ignored, so the model keeps its last non-null selection.
                if (value != null)
                {
                    Model.SelectedPaperSizeItem = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether custom paper size is enabled.
        /// </summary>
        [DependentProperty("IsChangePaperSizeUnitEnabled")]
        [DependentProperty("ChgPrintPaperSizeName")]
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("MixSizePrint")]
        public bool IsCustomPaperSizeEnabled
        {
            get
            {
                if (!IsChangePaperSizeUnitEnabled)
                {
                    return false;
                }

                // A null selection gives false. Otherwise the item's PaperSizeName is compared
                // with the string from COMM_MEDIA_CUSTOM1.GetString(), not with its enum value.
                if (SelectedPaperSizeItem != null && SelectedPaperSizeItem.PaperSizeName == COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM1.GetString())
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets Title of CustomSizeLength.
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get
            {
                // The localized title receives UnitLabelText as its format argument, so the unit
                // label follows the current unit setting.
                return string.Format(CultureInfo.CurrentCulture, JobPropertyStrings.CustomSizeLength_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Gets Title of CustomSizeWidth.
        /// </summary>
        public string CustomSizeWidthTitle
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, JobPropertyStrings.CustomSizeWidth_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeWidth property value.
        /// </summary>
        public string ChgPrintPaperSizeWidth
        {
            // The getter always passes 2, whatever the unit, while the range getters pass
            // ChgPrintPaperSizeDecimalPlaces (1 for non-inch units). The setter converts the UI
            // string back through ConvertUiToCep.
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeWidth, 2); }
            set { Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Gets or sets value the indicating ChgPrintPaperSizeLength property value.
        /// </summary>
        public string ChgPrintPaperSizeLength
        {
            get { return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeLength, 2); }
            set { Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        #region "ChgPrintPaperSizeMaxRange"

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeWidthMaxRange property value.
        /// </summary>
        [DependentProperty("SelectedPaperSizeItem")]
        public string ChgPrintPaperSizeWidthMaxRange
        {
            get
            {
                // The custom-size maximum applies only when the selected value is
                // COMM_MEDIA_CUSTOM1 and nPaperSizeType is 0. Any other selection returns
                // PAPERSIZE_WIDTH_MAXIMUM_BREAK unchanged, without unit conversion.
                if (SelectedPaperSizeItem.PaperSizeValue != COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM1 || //サイズ指定されていない場合、入力最大値を長さと幅用は異なります。
                                SelectedPaperSizeItem.nPaperSizeType != 0)//サイズ指定されていない場合、入力最大値を長さと幅用は異なります。
                {
                    return PAPERSIZE_WIDTH_MAXIMUM_BREAK;
                }
                // For a custom size, PAPERSIZE_WIDTH_MAXIMUM is converted with the unit's decimal
                // places: 2 for "inch", 1 for any other unit.
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAXIMUM, uint.Parse(ChgPrintPaperSizeDecimalPlaces));
            }
        }

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeLengthMaxRange property value.
        /// </summary>
        public string ChgPrintPaperSizeLengthMaxRange
        {
            get
            {
                bool isTargetExceedingReference = false; ;

                // The extended limit needs all three conditions: an option kind other than Driver
                // or DropUtility, and PaperSizeLimitBreak set. Driver and DropUtility always get
                // PaperSizeLengthMaximum.
                if (Model.OptionKind != PrintOptionKind.Driver &&
                    Model.OptionKind != PrintOptionKind.DropUtility &&
                    SystemConfiguration.Current.PaperSizeLimitBreak)
                    isTargetExceedingReference = true;

                // The maximum is converted with the RoundDown variant, the same one
                // ChgPrintPaperSizeLengthRange uses for its upper bound.
                return InternationalPreference.Current.ConvertCepToUiRoundDown((isTargetExceedingReference) ? PAPERSIZE_MAXIMUM_EX : PaperSizeLengthMaximum, uint.Parse(ChgPrintPaperSizeDecimalPlaces));
            }
        }
        #endregion "ChgPrintPaperSizeMaxRange"

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeWidthMinRange property value.
        /// </summary>
        public string ChgPrintPaperSizeWidthMinRange
        {
            // Uses the RoundUp conversion of PaperSizeWidthMinimum; ChgPrintPaperSizeWidthRange
            // shows the same value as its lower bound, and ChgPrintPaperSizeLengthMinRange reuses
            // it for non-custom selections.
            get { return InternationalPreference.Current.ConvertCepToUiRoundUp(PaperSizeWidthMinimum, uint.Parse(ChgPrintPaperSizeDecimalPlaces)); }
        }

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeLengthMinRange property value.
        /// </summary>
        [DependentProperty("SelectedPaperSizeItem")]
        public string ChgPrintPaperSizeLengthMinRange
        {
            get
            {
                // Uses the same custom-size test as ChgPrintPaperSizeWidthMaxRange; a non-custom
                // selection takes the width minimum, so both dimensions share one lower limit.
                if (SelectedPaperSizeItem.PaperSizeValue != COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM1 || //サイズ指定されていない場合、入力最小値を長さと幅用は異なります。
                                SelectedPaperSizeItem.nPaperSizeType != 0)//サイズ指定されていない場合、入力最小値を長さと幅用は異なります。
                {
                    return this.ChgPrintPaperSizeWidthMinRange;
                }
                return InternationalPreference.Current.ConvertCepToUi(PaperSizeLengthMinimum, uint.Parse(ChgPrintPaperSizeDecimalPlaces));
            }
        }
        #endregion

        #region "ChgPrintPaperSizeRange"
        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeWidthRange property value.
        /// </summary>
        public string ChgPrintPaperSizeWidthRange
        {
            // The lower bound matches ChgPrintPaperSizeWidthMinRange and the upper bound matches
            // the custom-size branch of ChgPrintPaperSizeWidthMaxRange, both formatted through
            // common_range_form in the current culture.
            get { return string.Format(CultureInfo.CurrentCulture, JobPropertyStrings.common_range_form, InternationalPreference.Current.ConvertCepToUiRoundUp(PaperSizeWidthMinimum, uint.Parse(ChgPrintPaperSizeDecimalPlaces)), InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAXIMUM, uint.Parse(ChgPrintPaperSizeDecimalPlaces))); }
        }

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeLengthRange property value.
        /// </summary>
        public string ChgPrintPaperSizeLengthRange
        {
            // Here the extended maximum depends on PaperSizeLimitBreak alone, without the
            // OptionKind test that ChgPrintPaperSizeLengthMaxRange applies.
            get { return string.Format(CultureInfo.CurrentCulture, JobPropertyStrings.common_range_form, InternationalPreference.Current.ConvertCepToUi(PaperSizeLengthMinimum, uint.Parse(ChgPrintPaperSizeDecimalPlaces)), InternationalPreference.Current.ConvertCepToUiRoundDown((SystemConfiguration.Current.PaperSizeLimitBreak) ? PAPERSIZE_MAXIMUM_EX : PaperSizeLengthMaximum, uint.Parse(ChgPrintPaperSizeDecimalPlaces))); }
        }
        #endregion

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeDecimalPlaces property value.
        /// </summary>
        public string ChgPrintPaperSizeDecimalPlaces
        {
            // Returned as a string that the range getters pass to uint.Parse, so it must stay a
            // non-negative integer string.
            get { return InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1"; }
        }

        /// <summary>
        /// Gets or sets value indicating the ChgPrintPaperSizeIncrement property value.
        /// </summary>
        public string ChgPrintPaperSizeIncrement
        {
            // Matches the decimal places above: a step of 0.01 for "inch" (2 places) and 0.1 for
            // any other unit (1 place).
            get { return InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1"; }
        }

        #region "PresetPaperSize"
        /// <summary>
        /// Gets or sets value indicating the PresetPaperSize property value.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeWidth")]
        [DependentProperty("ChgPrintPaperSizeLength")]
        public string PresetPaperSize
        {
            // Width and length come from the converting getters, so both carry 2 decimal places
            // and the unit text from UnitLabelText.
            get { return string.Format(CultureInfo.CurrentCulture, JobPropertyStrings.Preset_PaperSize_lbl, UnitLabelText, ChgPrintPaperSizeWidth, ChgPrintPaperSizeLength); }
        }
        #endregion

        #region "MixSizePictureSizes"
        /// <summary>
        /// Mixサイズ印刷時、サイズと位置指定不可
        /// </summary>
        [DependentProperty("IsChangePaperSizeUnitEnabled")]
        [DependentProperty("MixSizePrint")]
        public bool IsImageSizePositionEnabled
        {
            get
            {
                // Mixed-size printing always disables image size and position. Otherwise the value
                // is taken from the model's IsChangePaperSizeUnitEnabled flag.
                return (MixSizePrint) ? false : Model.IsChangePaperSizeUnitEnabled;
            }
        }
        #endregion

        #region "FittenToPaper"
        /// <summary>
        /// Pass-through to Model.FittenToPaper as a string, with no parsing or check in this getter
        /// or setter.
        /// </summary>
        public string FittenToPaper
        {
            get { return Model.FittenToPaper; }
            set { Model.FittenToPaper = value; }
        }
        #endregion "FittenToPaper"
    }
}
