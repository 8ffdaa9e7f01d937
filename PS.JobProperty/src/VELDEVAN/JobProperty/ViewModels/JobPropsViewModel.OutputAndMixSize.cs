/*
 * Exposes the output, sample-print and mixed-size settings of the job property dialog as bindable
 * properties over the view model's Model. Most properties read and write a Model field directly.
 * The rest are computed on every get from Model, DeviceInfo and other view-model properties such
 * as StapleMode, PunchUI and Fold, and only the BFA settings collection is kept between reads. The
 * mixed-size getters turn the first page's form code, orientation, rotation, staple, punch and
 * fold choices into numeric position codes returned as strings, or "0" when no case matches.
 * Because many getters parse string properties with int.Parse or uint.Parse, those strings must
 * hold decimal integers whenever the getters are read.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.Services;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region 属性

        #region 输出设定

        /// <summary>
        /// Collapsed when the job's DataType is LCDS and Visible for every other data type, so the
        /// ordinary output mode controls hide for LCDS jobs.
        /// </summary>
        public Visibility OutputModeVisible
        {
            get
            {
                return Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS
                     ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Uses the same DataType comparison as OutputModeVisible with the results swapped, so for
        /// any data type exactly one of the two is Visible.
        /// </summary>
        public Visibility OutputModeLcdsVisible
        {
            get { return Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// 预设的进纸模式
        /// </summary>
        [DependentProperty("OutputMode")]
        public string PresetOutputMode
        {
            // Reads and writes Model.PresetOutputMode with no check or conversion, so whatever
            // string the binding supplies, null included, is stored in the model.
            get { return Model.PresetOutputMode; }
            set { Model.PresetOutputMode = value; }
        }
        /// <summary>
        /// 输出模式列表项
        /// </summary>
        public ListModel<PaperDestinationItemModel> OutputModeItems
        {
            get
            {
                // Chooses the destination list by priority. A nonzero HistoryId wins over the data
                // type, so a history job gets AllPaperDestinations even for LCDS or MIXIND data.
                // Otherwise LCDS and MIXIND share LcdsPaperDestinations and every other type gets
                // PaperDestinations. All three lists come from the first entry of
                // DeviceInfo.Items, so that collection must hold at least one item when this is
                // read.
                if (Model.HistoryId != 0)
                    return DeviceInfo.Items[0].AllPaperDestinations;
                else if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS
                      || Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.MIXIND)
                    return DeviceInfo.Items[0].LcdsPaperDestinations;
                else
                    return DeviceInfo.Items[0].PaperDestinations;
            }
        }
        /// <summary>
        /// 排出托
        /// </summary>
        public int OutputTray
        {
            // Tray number kept in Model.OutputTray; IsBfaSettingEnabled and IsBfaSettingVisible
            // compare it with DELIVER_TRAY_INNER_BFA, and both list OutputTray in their
            // DependentProperty attributes.
            get { return Model.OutputTray; }
            set { Model.OutputTray = value; }
        }
        /// <summary>
        /// 预设的排出托
        /// </summary>
        [DependentProperty("OutputTray")]
        public int PresetOutputTray
        {
            // Passes straight through to Model.PresetOutputTray; the setter stores any int without
            // range checks.
            get { return Model.PresetOutputTray; }
            set { Model.PresetOutputTray = value; }
        }
        /// <summary>
        /// BFA setting text stored on the model; whether its control can be edited or seen is
        /// decided by IsBfaSettingEnabled and IsBfaSettingVisible, not by this property.
        /// </summary>
        public string BfaSetting
        {
            get { return Model.BfaSetting; }
            set { Model.BfaSetting = value; }
        }

        /// <summary>
        /// 预设的Bfa设定
        /// </summary>
        [DependentProperty("BfaSetting")]
        public string PresetBfaSetting
        {
            // Passes straight through to Model.PresetBfaSetting, the preset counterpart of
            // BfaSetting.
            get { return Model.PresetBfaSetting; }
            set { Model.PresetBfaSetting = value; }
        }

        /// <summary>
        /// BFA设定激活条件
        /// </summary>
        [DependentProperty("IsOutputLocationUnitEnabled")]
        [DependentProperty("OutputTray")]
        public bool IsBfaSettingEnabled
        {
            // True only when both conditions hold: the output-location unit is enabled and the
            // selected tray is DELIVER_TRAY_INNER_BFA. For example, with the unit disabled the BFA
            // setting stays disabled even on that tray, and with the unit enabled it stays
            // disabled on any other tray.
            get { return IsOutputLocationUnitEnabled && OutputTray == (int)CommonInfoEnum.DELIVER_TRAY.DELIVER_TRAY_INNER_BFA; }
        }

        /// <summary>
        /// 创新BFA设定列表项
        /// </summary>
        public BfaSettingCollection BfaSettingsCollection
        {
            // Builds the BfaSettingCollection on the first read and stores it in
            // _bfaSettingsCollection, so every later read returns that same instance.
            get { return _bfaSettingsCollection ?? (_bfaSettingsCollection = new BfaSettingCollection()); }
        }

        /// <summary>
        /// Depends only on the IsPfimOn flag of the first device's PaperDestinations, not on the
        /// tray or data type. It carries no DependentProperty attribute.
        /// </summary>
        public Visibility IsPresetBfaSettingVisible
        {
            get { return DeviceInfo.Items[0].PaperDestinations.IsPfimOn ? Visibility.Visible : Visibility.Collapsed; }
        }

        [DependentProperty("OutputTray")]
        public Visibility IsBfaSettingVisible
        {
            // Tests only the tray, unlike IsBfaSettingEnabled, so on the inner BFA tray the BFA
            // controls are shown yet disabled while the output-location unit is off.
            get { return OutputTray == (int)CommonInfoEnum.DELIVER_TRAY.DELIVER_TRAY_INNER_BFA ? Visibility.Visible : Visibility.Collapsed; }
        }

        #endregion

        #region 尺寸样本

        public string SamplePrintMode
        {
            // Exposes the model's uint as decimal text, for example 2 becomes "2".
            get { return Model.SamplePrintMode.ToString(); }
            // uint.Parse accepts only decimal text that fits a uint. Null throws
            // ArgumentNullException, "abc" throws FormatException, and "-1" throws
            // OverflowException, and in each case the model keeps its old value.
            set { Model.SamplePrintMode = uint.Parse(value); }
        }

        public uint SamplePrintCopyInterval
        {
            // Interval between copies for sample printing, passed straight to the model as an
            // unsigned value.
            get { return Model.SamplePrintCopyInterval; }
            set { Model.SamplePrintCopyInterval = value; }
        }

        /// <summary>
        /// 尺寸样本(整体)
        /// </summary>
        [DependentProperty("SamplePrintMode")]
        public Visibility FormAllVisibility
        {
            // Converts the model value to text through SamplePrintMode and parses it back before
            // comparing with SAMPLE_TYPE.FORM_ALL. The result is Visible for that one mode and
            // Collapsed for every other mode.
            get { return uint.Parse(SamplePrintMode).Equals((uint)CommonInfoEnum.SAMPLE_TYPE.FORM_ALL) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public uint SamplePrintSheetInterval
        {
            // Passes straight through to Model.SamplePrintSheetInterval.
            get { return Model.SamplePrintSheetInterval; }
            set { Model.SamplePrintSheetInterval = value; }
        }

        public uint SamplePrintSheetNum
        {
            // Passes straight through to Model.SamplePrintSheetNum.
            get { return Model.SamplePrintSheetNum; }
            set { Model.SamplePrintSheetNum = value; }
        }

        /// <summary>
        /// 尺寸样本(部数指定)
        /// </summary>
        [DependentProperty("SamplePrintMode")]
        public Visibility SheetNumberVisibility
        {
            // Same parse-and-compare pattern as FormAllVisibility, but matched against
            // SAMPLE_TYPE.SHEET_NUMBER.
            get { return uint.Parse(SamplePrintMode).Equals((uint)CommonInfoEnum.SAMPLE_TYPE.SHEET_NUMBER) ? Visibility.Visible : Visibility.Collapsed; }
        }

        #endregion

        #region 混合尺寸打印

        public bool MixSizePrint
        {
            // Mixed-size switch stored on the model; IsMixSizePrintContentEnabled reads the same
            // model field.
            get { return Model.MixSizePrint; }
            set { Model.MixSizePrint = value; }
        }

        [DependentProperty("IsMixSizePrintUnitEnabled")]
        [DependentProperty("MixSizePrint")]
        public bool IsMixSizePrintContentEnabled
        {
            // True only when the mixed-size unit is enabled and mixed-size printing is switched
            // on, so turning either one off disables the mixed-size content controls.
            get { return IsMixSizePrintUnitEnabled && Model.MixSizePrint; }
        }


        /// <summary>
        /// 第一页的尺寸
        /// </summary>
        public string MixSizeFirstPageSize
        {
            // Form code of the first page as text. MixSizeMixedPageSize and all four position
            // getters parse it as an integer, so it must be numeric while any of them is read.
            get { return Model.MixSizeFirstPageSize; }
            set { Model.MixSizeFirstPageSize = value; }
        }

        /// <summary>
        /// 第一页的方向
        /// </summary>
        public string MixSizeFirstPageOrientation
        {
            // Orientation code as text. The position getters parse it with uint.Parse and compare
            // it with OUTPUT_FORM_DATA_TYPE.VERTICAL and HORIZONTAL, and any other value leads to
            // "0".
            get { return Model.MixSizeFirstPageOrientation; }
            set { Model.MixSizeFirstPageOrientation = value; }
        }

        /// <summary>
        /// 第二页的尺寸
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        public string MixSizeMixedPageSize
        {
            // Has no setter: the second page's size is always derived from the first page's form
            // code and returned as a display string, not as a code.
            get
            {
                // Maps each size in the pairs A4/A3, A4W/A5 and B4/B5 to the other member of its
                // pair. It converts that member's code to text and looks it up in the
                // JobPropCombo_MixSizePageSize combo list. For example, a first size holding
                // FORM_A4's code yields the entry for FORM_A3's code. int.Parse is used here, so a
                // negative number does not throw but falls to the default branch.
                switch (int.Parse(MixSizeFirstPageSize))
                {
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3).ToString());
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4).ToString());
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5).ToString());
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W).ToString());
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5).ToString());
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5:
                        return ComboBox.GetStringFromValue("JobPropCombo_MixSizePageSize", ((int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4).ToString());
                    default:
                        // Any form code outside the six paired sizes shows the MoreInfo_Unknown
                        // string instead of a size.
                        return JobPropertyStrings.MoreInfo_Unknown;
                }
            }
        }

        /// <summary>
        /// 第二页的方向
        /// </summary>
        public string MixSizeMixedPageOrientation
        {
            // Stored on its own in the model. Nothing here derives it from the first page's
            // orientation, unlike the second page's size.
            get { return Model.MixSizeMixedPageOrientation; }
            set { Model.MixSizeMixedPageOrientation = value; }
        }

        /// <summary>
        /// 第一页的旋转
        /// </summary>
        public string MixSizeRotation
        {
            // Rotation code as text. MixSizeFirstPageSizePosition parses it with uint.Parse and
            // compares it with the four JOBPROP_ORIENTATIO values.
            get { return Model.MixSizeRotation; }
            set { Model.MixSizeRotation = value; }
        }

        /// <summary>
        /// 第一页的装订
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        public string MixSizeStaplePosition
        {
            get
            {
                // Form codes fall into two groups, A4, B4 and A4W against A3, B5 and A5. Only
                // TOP_LEFT_CORNER and TOP_RIGHT_CORNER give a code in 1 to 4, and orientation
                // picks between two of them. The switch value is a uint while the labels are int
                // constants from the enum, which C# converts to uint at compile time.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // Codes for this group: top-left gives 3 when VERTICAL and 1 when HORIZONTAL;
                    // top-right gives 4 when VERTICAL and 2 when HORIZONTAL.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W:
                        if (uint.Parse(StapleMode) == (uint)CommonInfoEnum.COMM_STAPLE_2.TOP_LEFT_CORNER)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "3";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "1";
                        }
                        else if (uint.Parse(StapleMode) == (uint)CommonInfoEnum.COMM_STAPLE_2.TOP_RIGHT_CORNER)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "4";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "2";
                        }
                        // Reached when the staple mode or the orientation matches none of the
                        // tested values; leaving the switch makes the getter return "0".
                        break;
                    // Same staple modes with the orientation pairing swapped: top-left gives 1
                    // when VERTICAL and 3 when HORIZONTAL; top-right gives 2 and 4. For example,
                    // B5 stapled top-right in HORIZONTAL orientation gives "4".
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5:
                        if (uint.Parse(StapleMode) == (uint)CommonInfoEnum.COMM_STAPLE_2.TOP_LEFT_CORNER)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "1";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "3";
                        }
                        else if (uint.Parse(StapleMode) == (uint)CommonInfoEnum.COMM_STAPLE_2.TOP_RIGHT_CORNER)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "2";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "4";
                        }
                        break;
                }

                // Result for any unmatched size, staple mode or orientation. For a size outside
                // both groups, StapleMode and the orientation are never parsed, so their text is
                // not checked at all.
                return "0";
            }
        }

        /// <summary>
        /// 第一页的打孔
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("PunchUI")]
        public string MixSizePunchPosition
        {
            get
            {
                // Uses the same two size groups as the staple getter. PunchUI is compared as text
                // against the literals "13_1", "13_2" and "13_3" rather than parsed, so a null or
                // other string simply matches nothing and leads to "0" without throwing.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W:
                        // In this group VERTICAL maps "13_1", "13_2", "13_3" to 4, 5, 6 and
                        // HORIZONTAL maps them to 1, 2, 3.
                        if (PunchUI == "13_1")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "4";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "1";
                        }
                        else if (PunchUI == "13_2")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "5";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "2";
                        }
                        else if (PunchUI == "13_3")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "6";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "3";
                        }
                        // Reached for a PunchUI value other than the three literals, or an
                        // orientation that is neither VERTICAL nor HORIZONTAL.
                        break;
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5:
                        // Reverses the first group's pairing: VERTICAL maps the three punch
                        // choices to 1, 2, 3 and HORIZONTAL to 4, 5, 6. For example, A3 with
                        // "13_2" in HORIZONTAL orientation gives "5".
                        if (PunchUI == "13_1")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "1";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "4";
                        }
                        else if (PunchUI == "13_2")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "2";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "5";
                        }
                        else if (PunchUI == "13_3")
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "3";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "6";
                        }
                        break;
                }

                // Result for sizes outside both groups and for every unmatched punch or
                // orientation combination.
                return "0";
            }
        }

        /// <summary>
        /// 第一页的位置
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeRotation")]
        public string MixSizeFirstPageSizePosition
        {
            get
            {
                // Each of the six sizes has its own base b: A4 1, A4W 2, B4 3, A3 7, A5 8, B5 9.
                // For VERTICAL the code is b, plus 12 when rotation is LEFT or RIGHT. For
                // HORIZONTAL it is b + 3, plus 12 when rotation is 180 or RIGHT. For example, A5
                // rotated RIGHT in HORIZONTAL orientation gives 8 + 3 + 12 = 23, so codes run from
                // 1 to 24.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // Base 1: codes 1 and 4 for PORTRAIT, 13 and 4 for LEFT, 1 and 16 for 180, 13
                    // and 16 for RIGHT, each listed as VERTICAL then HORIZONTAL.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "1";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "4";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "13";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "4";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "1";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "16";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "13";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "16";
                        }

                        // Reached when the rotation or the orientation matches none of the tested
                        // values, which makes the getter return "0".
                        break;
                    // Base 7: PORTRAIT gives 7 and 10, LEFT 19 and 10, 180 7 and 22, RIGHT 19 and
                    // 22.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "7";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "10";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "19";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "10";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "7";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "22";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "19";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "22";
                        }

                        break;
                    // Base 2: PORTRAIT gives 2 and 5, LEFT 14 and 5, 180 2 and 17, RIGHT 14 and
                    // 17.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "2";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "5";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "14";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "5";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "2";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "17";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "14";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "17";
                        }

                        break;
                    // Base 9: PORTRAIT gives 9 and 12, LEFT 21 and 12, 180 9 and 24, RIGHT 21 and
                    // 24.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "9";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "12";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "21";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "12";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "9";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "24";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "21";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "24";
                        }

                        break;
                    // Base 8: PORTRAIT gives 8 and 11, LEFT 20 and 11, 180 8 and 23, RIGHT 20 and
                    // 23.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "8";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "11";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "20";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "11";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "8";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "23";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "20";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "23";
                        }

                        break;
                    // Base 3: PORTRAIT gives 3 and 6, LEFT 15 and 6, 180 3 and 18, RIGHT 15 and
                    // 18.
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4:
                        if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_PORTRAIT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "3";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "6";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_LEFT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "15";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "6";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_180)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "3";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "18";
                        }
                        else if (uint.Parse(MixSizeRotation) == (uint)CommonInfoEnum.JOBPROP_ORIENTATIO.ORIENTATIO_RIGHT)
                        {
                            if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                                return "15";
                            else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                                return "18";
                        }

                        break;
                }

                // Result for any form code outside the six sizes and for unmatched rotation or
                // orientation; MixSizeRotation is not parsed when the size matches no case.
                return "0";
            }
        }

        /// <summary>
        /// 第一页的自动折位置(双折)
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("Fold")]
        public string MixSizeFirstPagePosition
        {
            get
            {
                // Uses the same two size groups as the staple and punch getters. The fold mode
                // matters only in the second group, where Fold is parsed only after the
                // orientation has matched VERTICAL or HORIZONTAL.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B4:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A4W:
                        // The first group ignores Fold and returns 1 for VERTICAL and 2 for
                        // HORIZONTAL, so changing the fold mode never changes its result.
                        if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                            return "1";
                        else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                            return "2";

                        break;
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A3:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_B5:
                    case (int)CommonInfoEnum.JOBPROP_FORMCODE.FORM_A5:
                        // In the second group FOLD_MODE_Z gives 5 when VERTICAL and 6 when
                        // HORIZONTAL, and any other fold value gives 3 and 4. For example, B5 in
                        // HORIZONTAL orientation with Z fold gives "6", and with another fold
                        // gives "4".
                        if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.VERTICAL)
                        {
                            if (uint.Parse(Fold) == (uint)CommonInfoEnum.COMM_FOLD_MODE.FOLD_MODE_Z)
                                return "5";
                            else
                                return "3";
                        }
                        else if (uint.Parse(MixSizeFirstPageOrientation) == (uint)CommonInfoEnum.OUTPUT_FORM_DATA_TYPE.HORIZONTAL)
                        {
                            if (uint.Parse(Fold) == (uint)CommonInfoEnum.COMM_FOLD_MODE.FOLD_MODE_Z)
                                return "6";
                            else
                                return "4";
                        }

                        break;
                }

                // Result for sizes outside both groups, and for an orientation that is neither
                // VERTICAL nor HORIZONTAL in either group.
                return "0";
            }
        }

        #endregion
        #endregion
    }
}
