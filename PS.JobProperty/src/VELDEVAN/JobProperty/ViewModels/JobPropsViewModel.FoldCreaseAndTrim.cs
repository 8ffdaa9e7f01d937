/*
 * Provides the job property dialog's fold, trimmer, square-back, crease, top-and-tail trim and
 * print-position settings as bindable properties. Most setters write straight through to Model.
 * Computed getters combine Model values with DeviceInfo.Items[0].PaperDestinations to decide
 * visibility and enablement. They use InternationalPreference.Current to turn stored sizes and
 * limits into text in the current unit. A recurring rule is that a non-zero Model.HistoryId shows
 * a section whatever the device reports. The crease and top-and-tail trim section has a summary
 * string rebuilt on every read, and a preview view model built inside a
 * CreaseTopTailTrimModel.Load callback that raises change notification and
 * CreaseCustomPreviewChanged.
 */
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using k = VELDEVAN.Foundation.Resources.Messages.ComboStrings;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region IsFoldVisible

        /// <summary>
        /// With HistoryId 0 the fold section depends on the first device entry reporting
        /// IsAllFoldAvailable, and any non-zero HistoryId keeps it visible. Example: HistoryId 0
        /// with IsAllFoldAvailable false gives Collapsed, while HistoryId 5 on the same device
        /// gives Visible.
        /// </summary>
        public Visibility IsFoldVisible
        {
            get
            {
                if (Model.HistoryId == 0)
                {
                    if (!DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("Fold")]
        public string PresetFold
        {
            get { return Model.PresetFold; }
            set { Model.PresetFold = value; }
        }

        /// <summary>
        /// The four IsFold*Visible properties split IsBookletOn and IsFolderOn into their four
        /// combinations, so exactly one of them is true for any device state: neither flag selects
        /// None, booklet only selects Booklet, folder only selects Folder, and both select All.
        /// </summary>
        public bool IsFoldNoneVisible
        {
            get
            {
                return (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                        !DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        public bool IsFoldBookletVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                        !DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        public bool IsFoldFolderVisible
        {
            get
            {
                return (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                        DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }

        public bool IsFoldAllVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                        DeviceInfo.Items[0].PaperDestinations.IsFolderOn);
            }
        }
		
        public FoldCollection FoldCollection => _foldCollection;

        [DependentProperty("IsFoldUnitEnabled")]
        [DependentProperty("Fold")]
        public bool IsFoldEnable
        {
            // Returns false whenever the fold unit is disabled. Otherwise Fold must be integer
            // text, since int.Parse throws on anything else, and only 1, 2 and 11 enable it.
            // Example: Fold "11" with the unit enabled gives true, and Fold "3" gives false.
            get
            {
                if (!this.IsFoldUnitEnabled) return false;
                int f = int.Parse(Fold);
                if ((f == 1) || (f == 2) || (f == 11)) return true;
                return false;
            }
        }

        public int NumberOfFoldSheets
        {
            get { return Model.NumberOfFoldSheets; }
            set { Model.NumberOfFoldSheets = value; }
        }

        public int NumberOfFoldSheetsMaxRange
        {
            // Returns the larger of the device's MaxFoldSheetNum (cast to int) and
            // MAX_FOLD_SHEET_NUM, so the constant is a floor on the upper limit. A device
            // reporting less than the constant still gets the constant, and a device reporting
            // more raises the limit.
            get
            {
                if ((int)DeviceInfo.Items[0].MaxFoldSheetNum >= MAX_FOLD_SHEET_NUM)
                    return (int)DeviceInfo.Items[0].MaxFoldSheetNum;
                else
                    return MAX_FOLD_SHEET_NUM;
            }
        }

        public string NumberOfFoldSheetsContent
        {
            // The limit is placed into the QuantityMaxRange_Title format, so this text always
            // follows NumberOfFoldSheetsMaxRange.
            get { return string.Format(JobPropertyStrings.QuantityMaxRange_Title, NumberOfFoldSheetsMaxRange); }
        }

        [DependentProperty("NumberOfFoldSheets")]
        public int PresetNumberOfFoldSheets
        {
            get { return Model.PresetNumberOfFoldSheets; }
            set { Model.PresetNumberOfFoldSheets = value; }
        }

        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("SquareBack")]
        public BitmapImage TrimmerImage
        {
            // Picks an application resource image from three inputs. With the trimmer off, only
            // SquareBack matters. With it on, Trimmer "1" or "2" chooses the finish-size or
            // bleed-width image, each with or without square back. Any other Trimmer value while
            // the trimmer is on yields null, so the bound image shows nothing. Example:
            // TrimmerOnOff true, Trimmer "2" and SquareBack false give FaceTrim_BleedWidth.
            get
            {
                if (!TrimmerOnOff && !SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["FaceTrim_SquareBack_None"];
                }
                else if (!TrimmerOnOff && SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["SquareBack"];
                }
                else if (TrimmerOnOff && Trimmer == "1" && !SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["FaceTrim_FinishSize"];
                }
                else if (TrimmerOnOff && Trimmer == "1" && SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["FaceTrim_FinishSize_SquareBack"];
                }
                else if (TrimmerOnOff && Trimmer == "2" && !SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["FaceTrim_BleedWidth"];
                }
                else if (TrimmerOnOff && Trimmer == "2" && SquareBack)
                {
                    return (BitmapImage)Application.Current.Resources["FaceTrim_BleedWidth_SquareBack"];
                }
                else
                {
                    return null;
                }
            }
        }

        public bool TrimmerOnOff
        {
            get { return Model.TrimmerOnOff; }
            set { Model.TrimmerOnOff = value; }
        }

        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public bool IsTrimmerUIEnable => this.IsTrimTrimSizeUnitEnabled ? Model.TrimmerOnOff : false;

        public string Trimmer
        {
            // The model stores the trim mode as an int while the view binds text, so the getter
            // formats it and the setter parses it.
            get { return Model.Trimmer.ToString(); }
            set
            {
                // nullチェックを入れる
                if (value != null)
                {
                    // Non-numeric text makes int.Parse throw. The model is written only when the
                    // parsed value differs, so selecting the current mode again leaves
                    // Model.Trimmer untouched.
                    if (int.Parse(value) != Model.Trimmer)
                    {
                        Model.Trimmer = int.Parse(value);
                    }
                }
            }
        }

        public Visibility IsTrimmerVisible
        {
            get
            {
                // Same HistoryId rule as the fold section: a stored history entry always shows the
                // trimmer, while HistoryId 0 shows it only when the device reports
                // IsTrimmerAvailable.
                if (Model.HistoryId == 0)
                {
                    if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        public string TrimmerFinishedSize
        {
            // The model holds the size in its stored form. The getter converts it for display with
            // a fixed two decimal places, and the setter converts typed text back with
            // ConvertUiToCep.
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerFinishedSize, 2u);
            }
            set
            {
                Model.TrimmerFinishedSize = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string TrimmerFinishedSizeMaxRange
        {
            get
            {
                // The limit is converted with the unit-dependent TrimmerDecimalPlaces, parsed from
                // its string form, not the fixed two places used for the value itself.
                return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerFinishedSizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces)); }
        }
        
        public string TrimmerFinishedSizeTitle
        {
            get { return string.Format(JobPropertyStrings.TrimSize_Title, UnitLabelText); }
        }
        public string TrimmerFinishedSizeRange
        {
            // Joins the converted minimum and maximum in the common range format, so both ends
            // share one unit and precision.
            get { return string.Format(JobPropertyStrings.common_range_form, TrimmerFinishedSizeMinRange, TrimmerFinishedSizeMaxRange); }
        }

        public string TrimmerDecimalPlaces
        {
            // Returned as a string because callers parse it with uint.Parse. Inch gets 2 places
            // and every other unit gets 1.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return "2";
                }
                return "1";
            }
        }

        public string TrimmerIncrement
        {
            // Step size paired with TrimmerDecimalPlaces, one unit of the last shown decimal: 0.01
            // for inch and 0.1 otherwise.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return "0.01";
                }
                return "0.1";
            }
        }

        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public bool IsTrimmerFinishedSizeEnabled
        {
            get
            {
                // Enabled only when the unit is enabled, the trimmer is on and Trimmer is "1".
                // IsTrimmerCutSizeEnabled uses "2", so the two size inputs are never enabled
                // together.
                if (!this.IsTrimTrimSizeUnitEnabled) return false;
                if (TrimmerOnOff)
                {
                    return Trimmer == 1.ToString();
                }
                else
                {
                    return false;
                }
            }
        }

        public string TrimmerCutSize
        {
            get
            {
                // Same conversion pattern as TrimmerFinishedSize: two decimals for display and
                // ConvertUiToCep when storing.
                return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerCutSize, 2u);
            }
            set
            {
                Model.TrimmerCutSize = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string TrimmerCutSizeMaxRange
        {
            get
            {
                // The extended maximum applies only when both conditions hold: the option kind is
                // neither Driver nor DropUtility, and SystemConfiguration enables
                // TrimmerCutSizeLimitBreak. Example: a Driver job with the flag set still gets
                // TRIMMER_CUT_SIZE_MAX.
                bool limitBreak = false;

                // スプールならば
                if (  Model.OptionKind != PrintOptionKind.Driver
                   && Model.OptionKind != PrintOptionKind.DropUtility)
                {
                    // エクステンドありなら
                    if (SystemConfiguration.Current.TrimmerCutSizeLimitBreak)
                    {
                        limitBreak = true;
                    }
                }

                // limitBreak only switches which constant is converted; precision still follows
                // TrimmerDecimalPlaces, as it does for the minimum.
                return InternationalPreference.Current.ConvertCepToUi(limitBreak ? TRIMMER_CUT_SIZE_MAX_EX : TRIMMER_CUT_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerCutSizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(TRIMMER_CUT_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces)); }
        }

        public string TrimmerCutSizeTitle
        {
            get { return string.Format(JobPropertyStrings.TrimCutSize_Title, UnitLabelText); }
        }
        public string TrimmerCutSizeRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, TrimmerCutSizeMinRange, TrimmerCutSizeMaxRange); }
        }

        [DependentProperty("IsTrimTrimSizeUnitEnabled")]
        [DependentProperty("TrimmerOnOff")]
        [DependentProperty("Trimmer")]
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public bool IsTrimmerCutSizeEnabled
        {
            get
            {
                // Mirrors IsTrimmerFinishedSizeEnabled with Trimmer "2". With the trimmer on,
                // Trimmer 1 or 2 enables exactly one of the two size inputs, and any other mode
                // enables neither.
                if (!this.IsTrimTrimSizeUnitEnabled) return false;
                if (TrimmerOnOff)
                {
                    return Trimmer == 2.ToString();
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region SquareBack
        public bool SquareBack
        {
            get { return Model.SquareBack; }
            set { Model.SquareBack = value; }
        }

        public Visibility IsSquareBackVisible
        {
            get
            {
                // HistoryId rule again, here tied to the device reporting IsSquareBackAvailable.
                if (Model.HistoryId == 0)
                {
                    if (!DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("IsSquareBackStrengthUnitEnabled")]
        [DependentProperty("SquareBack")]
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public bool IsSquareBackStrengthEnabled => this.IsSquareBackStrengthUnitEnabled ? SquareBack : false;
        
        public string SquareBackStrength
        {
            get { return Model.SquareBackStrength; }
            set { Model.SquareBackStrength = value; }
        }
        #endregion

        #region 折り種類<FoldImage>
        [DependentProperty("Fold")]
        [DependentProperty("ColorMode")]
        public string FoldImage
        {
            get
            {
                // Builds a key by joining ColorMode and Fold with an underscore, for example
                // ColorMode "1" and Fold "2" give "1_2". Nothing is parsed, so any text passes
                // through.
                return ColorMode + "_" + Fold;
            }
        }
        #endregion

        #region 仕上げの下地色<FinishingBaseImage>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        [DependentProperty("ColorMode")]
        public string FinishingBaseImage
        {
            get
            {
                // Only Fold 0 or 13 can give "0" or "1". For those folds, StapleMode 9, 30 or 31
                // still gives "255", and other staple modes choose by ColorMode. Example: Fold
                // "13", StapleMode "1" and ColorMode "0" return "0", and ColorMode "2" returns
                // "1". StapleMode and ColorMode are parsed only on the Fold 0 or 13 path, and
                // int.Parse throws on non-integer text.
                if ((int.Parse(Fold) == 0) || (int.Parse(Fold) == 13))
                {
                    if (int.Parse(StapleMode) == 9 || int.Parse(StapleMode) == 30 || int.Parse(StapleMode) == 31)
                    {
                        // ノンステープ<背景色なし>
                        return "255";
                    }
                    else
                    {
                        // モノクロ時
                        if (int.Parse(ColorMode) == 0)
                        {
                            return "0";
                        }
                        else
                        {
                            return "1";
                        }
                    }
                }
                else
                {
                    // 折り、中折り<背景色なし>
                    return "255";
                }
            }
        }
        #endregion

        #region CreaseTopTailTrim
        #region CreaseTopTailTrimSummary
        public string CreaseTopTailTrimSummary
        {
            get
            {
                // The summary is rebuilt on every read as newline-separated title, COLON_STR and
                // value lines: a crease block ending in a blank line, then a top-and-tail trim
                // block. Each block appears when HistoryId is non-zero or the device reports the
                // matching creaser or trimming availability. With HistoryId 0 and neither
                // available, the result is an empty string.
                string summary = "";
                if ( (Model.HistoryId != 0) ||
                    (DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable))
                {
                    summary = summary + JobPropertyStrings.Crease_Title + COLON_STR + (this.Crease ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                    if (this.Crease)
                    {
                        // Finds the display name by comparing each item's Value with the mode's
                        // string form. When nothing matches, Summary_Unknown is shown instead of
                        // failing.
                        FinishingItemModel itemModel = this._creaseModeCollection.FirstOrDefault(i => i.Value == CreaseMode.ToString());
                        string creaseModeStr = itemModel == null ? JobPropertyStrings.Summary_Unknown : itemModel.DisplayName;
                        summary = summary + JobPropertyStrings.CreaseMode_Title + COLON_STR + creaseModeStr + "\n";
                        // Modes other than MaxCreaseMode list only the output direction, and
                        // MaxCreaseMode lists every crease instead.
                        if (CreaseMode != (uint)ResultCode.CreaseMode.VCreaseMode.MaxCreaseMode)
                        {
                            summary = summary + JobPropertyStrings.CreaseOutputDirection_Title + COLON_STR + VELDEVAN.Controls.ComboBox.GetStringFromValue("JobPropCombo_CreaseOutputDirection", CreaseOutputDirection.ToString()) + "\n";
                        }
                        else
                        {
                            // Crease numbers run from 1 to CreaseNum inclusive, so CreaseNum 0
                            // adds no lines. Example: CreaseNum 2 adds lines for creases 1 and 2.
                            // Each line holds the direction, the pressure level, the position with
                            // two decimals and the unit label in brackets.
                            for (uint no = 1; no <= CreaseNum; no++)
                            {
                                summary = summary + no.ToString() + COLON_STR
                                    + VELDEVAN.Controls.ComboBox.GetStringFromValue("JobPropCombo_CreaseDirection", Model.GetCreaseDirectionUI(no).ToString()) + " "
                                    + VELDEVAN.Controls.ComboBox.GetStringFromValue("JobPropCombo_CreasePressureLevel", Model.GetCreasePressureLevelUI(no).ToString()) + " "
                                    + InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(no), 2u) + " (" + UnitLabelText + ")" + "\n";
                            }
                        }
                    }
                    // This blank line separates the crease block from the trim block that follows.
                    summary = summary + "\n";
                }

                if ((Model.HistoryId != 0) ||
                    (DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable))
                {
                    summary = summary + JobPropertyStrings.TopAndTailTrim_Title + COLON_STR + (this.TopAndTailTrim ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                    if (this.TopAndTailTrim)
                    {
                        summary = summary + JobPropertyStrings.TopAndTailTrimType_Title + COLON_STR + VELDEVAN.Controls.ComboBox.GetStringFromValue("JobPropCombo_TopAndTailTrimMode", TopAndTailTrimMode.ToString()) + "\n";
                        // FinishSize adds the finish size. BleedWidth adds the same-cut-size flag
                        // and the rear size, plus the front size only when the two sizes differ.
                        // Other modes add nothing beyond the type line. Sizes use 2 decimal places
                        // in inch and 1 otherwise, and are cast to int before conversion.
                        switch (TopAndTailTrimMode)
                        {
                            case (uint)ResultCode.TrimInfo.TrimMode.FinishSize:
                                summary = summary + string.Format(JobPropertyStrings.TopAndTailTrimFinishSize2_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFinishSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                                break;
                            case (uint)ResultCode.TrimInfo.TrimMode.BleedWidth:
                                summary = summary + JobPropertyStrings.TopAndTailTrimSameCutSize_Title + COLON_STR + (this.TopAndTailTrimSameCutSize ? JobPropertyStrings.common_check_on : JobPropertyStrings.common_check_off) + "\n";
                                summary = summary + string.Format(JobPropertyStrings.TopAndTailTrimRear_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimRearCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                                if (!this.TopAndTailTrimSameCutSize)
                                {
                                    summary = summary + string.Format(JobPropertyStrings.TopAndTailTrimFront_Title, UnitLabelText) + COLON_STR + InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFrontCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) + "\n";
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                return summary;
            }
        }
        #endregion

        #region IsCreaseTopTailTrimVisible
        public Visibility IsCreaseTopTailTrimVisible
        {
            get
            {
                // A history entry is always visible. For a new job the section collapses only when
                // neither the creaser nor top-and-tail trimming is available, so either one alone
                // keeps it shown.
                if (Model.HistoryId == 0)
                {
                    if (!DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable && 
                        !DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                    {
                        return Visibility.Collapsed;
                    }
                }

                return Visibility.Visible;
            }
        }
        #endregion

        #region Crease
        public bool Crease
        {
            get { return Model.Crease; }
            set { Model.Crease = value; }
        }

        public uint CreaseMode
        {
            get { return Model.CreaseMode; }
            set { Model.CreaseMode = value; }
        }

        public uint CreaseOutputDirection
        {
            get { return Model.CreaseOutputDirection; }
            set { Model.CreaseOutputDirection = value; }
        }

        public uint CreaseNum
        {
            get { return Model.CreaseNum; }
            set { Model.CreaseNum = value; }
        }

        /// <summary>
        /// The five crease slots are fixed numbered accessors over the model's per-crease getters.
        /// Positions are cast to int and shown with two decimals, while direction and pressure
        /// level are returned raw.
        /// </summary>
        public string CreasePositionUI1
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(1), 2u); }
        }

        public uint CreaseDirectionUI1
        {
            get { return Model.GetCreaseDirectionUI(1); }
        }

        public uint CreasePressureLevelUI1
        {
            get { return Model.GetCreasePressureLevelUI(1); }
        }

        public string CreasePositionUI2
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(2), 2u); }
        }

        public uint CreaseDirectionUI2
        {
            get { return Model.GetCreaseDirectionUI(2); }
        }

        public uint CreasePressureLevelUI2
        {
            get { return Model.GetCreasePressureLevelUI(2); }
        }

        public string CreasePositionUI3
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(3), 2u); }
        }

        public uint CreaseDirectionUI3
        {
            get { return Model.GetCreaseDirectionUI(3); }
        }

        public uint CreasePressureLevelUI3
        {
            get { return Model.GetCreasePressureLevelUI(3); }
        }

        public string CreasePositionUI4
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(4), 2u); }
        }

        public uint CreaseDirectionUI4
        {
            get { return Model.GetCreaseDirectionUI(4); }
        }

        public uint CreasePressureLevelUI4
        {
            get { return Model.GetCreasePressureLevelUI(4); }
        }

        public string CreasePositionUI5
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(5), 2u); }
        }

        public uint CreaseDirectionUI5
        {
            get { return Model.GetCreaseDirectionUI(5); }
        }

        public uint CreasePressureLevelUI5
        {
            get { return Model.GetCreasePressureLevelUI(5); }
        }

        #endregion

        #region Top and Tail Trim
        public bool TopAndTailTrim
        {
            get { return Model.TopAndTailTrim; }
            set { Model.TopAndTailTrim = value; }
        }

        public uint TopAndTailTrimMode
        {
            get { return Model.TopAndTailTrimMode; }
            set { Model.TopAndTailTrimMode = value; }
        }

        public uint TopAndTailTrimFinishSize
        {
            get { return Model.TopAndTailTrimFinishSize; }
            set { Model.TopAndTailTrimFinishSize = value; }
        }

        public bool TopAndTailTrimSameCutSize
        {
            get { return Model.TopAndTailTrimSameCutSize; }
            set { Model.TopAndTailTrimSameCutSize = value; }
        }

        public uint TopAndTailTrimRearCutSize
        {
            get { return Model.TopAndTailTrimRearCutSize; }
            set { Model.TopAndTailTrimRearCutSize = value; }
        }

        public uint TopAndTailTrimFrontCutSize
        {
            get { return Model.TopAndTailTrimFrontCutSize; }
            set { Model.TopAndTailTrimFrontCutSize = value; }
        }

        public CreaseTopTailTrimVM CreaseTopTailTrimVM
        {
            // The preview is created lazily on first read while the field is null. The field is
            // assigned only inside the Load callback, so this getter returns null if that callback
            // has not run yet. The callback then raises the change notification so bindings read
            // the property again.
            get
            {
                if (_creaseTopTailTrimVM == null)
                {
                    this.UpdateCreaseTopTailTrimPreview();
                }
                return _creaseTopTailTrimVM;
            }
            set
            {
                this._creaseTopTailTrimVM = value;
                this.OnPropertyChanged("CreaseTopTailTrimVM");
            }
        }

        /// <summary>
        /// Raised after each rebuilt preview is stored, following the CreaseTopTailTrimVM change
        /// notification.
        /// </summary>
        public event EventHandler CreaseCustomPreviewChanged;

        /// <summary>
        /// Each call builds a fresh CreaseTopTailTrimModel from the current Model and replaces the
        /// preview once Load invokes its callback. The callback's argument is not used.
        /// </summary>
        public void UpdateCreaseTopTailTrimPreview()
        {
            var m = new CreaseTopTailTrimModel(this.Model);
            m.Load(r => {
                this._creaseTopTailTrimVM = new CreaseTopTailTrimVM(m) { ShowExistTrimIcon = true };
                this.OnPropertyChanged("CreaseTopTailTrimVM");
                if (this.CreaseCustomPreviewChanged != null)
                {
                    CreaseCustomPreviewChanged(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// The summary has no setter or dependency attributes, so callers invoke this after
        /// changing crease or trim settings to make bound views read the rebuilt text.
        /// </summary>
        public void UpdateCreaseTopTailTrimSummary()
        {
            OnPropertyChanged("CreaseTopTailTrimSummary");
        }
        #endregion Top and Tail Trim
        #endregion

        #region PrintPosition

        public int PrintPositionDesimalPlace
        {
            // pt uses 3 decimal places, and every other unit uses 2.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_pt)
                {
                    return 3;
                }
                return 2;
            }

        }

        public double PrintPositionIncrement

        {
            // pt steps by 0.005, and every other unit steps by 0.01, matching
            // PrintPositionDesimalPlace.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_pt)
                {
                    return 0.005;
                }
                return 0.01;
            }
        }

        public double PrintPositionMaxRange
        {
            // Picks the limit constant for mm, inch or pt, and falls back to the mm value for any
            // other unit string.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_mm) return PRINTPOSITION_MAX_MM;
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_inch) return PRINTPOSITION_MAX_INCH;
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_pt) return PRINTPOSITION_MAX_PT;
                return PRINTPOSITION_MAX_MM;
            }
        }
        public double PrintPositionMinRange
        {
            // Negates the same per-unit constants, so the range is symmetric around zero. For mm
            // it runs from -PRINTPOSITION_MAX_MM to PRINTPOSITION_MAX_MM.
            get
            {
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_mm) return -PRINTPOSITION_MAX_MM;
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_inch) return -PRINTPOSITION_MAX_INCH;
                if (InternationalPreference.Current.CurrentUnit == k.international_Unit_pt) return -PRINTPOSITION_MAX_PT;
                return -PRINTPOSITION_MAX_MM;
            }
        }

        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthTitle
        {
            // When RevertOldPositionAndScaleView is set, the old title is used whatever the basis.
            // Otherwise PrintPositionBasis must parse as an integer: 1 selects ShiftX_Title and
            // any other value selects the original-base title. Each title is formatted with the
            // current unit label.
            get
            {
                // 旧デザイン
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView == true)
                {
                    return string.Format(JobPropertyStrings.ShiftX_Old_Title, UnitLabelText);
                }

                // 新デザイン
                return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ShiftX_Title : JobPropertyStrings.ShiftX_OriginalBase_Title, UnitLabelText);
            }
        }
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionLengthTitle
        {
            // Same selection as the width title, using the ShiftY strings.
            get
            {
                // 旧デザイン
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView == true)
                {
                    return string.Format(JobPropertyStrings.ShiftY_Old_Title, UnitLabelText);
                }

                // 新デザイン
                return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ShiftY_Title : JobPropertyStrings.ShiftY_OriginalBase_Title, UnitLabelText);
            }
        }
        [DependentProperty("PrintPositionBasis")]
        public string PrintPositionWidthMagTitle
        {
            // Same selection for the horizontal scale title, using the ScaleX strings.
            get
            {
                // 旧デザイン
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView == true)
                {
                    return string.Format(JobPropertyStrings.ScaleX_Old_Title, UnitLabelText);
                }

                // 新デザイン
                return string.Format(int.Parse(this.PrintPositionBasis) == 1 ? JobPropertyStrings.ScaleX_Title : JobPropertyStrings.ScaleX_OriginalBase_Title, UnitLabelText);

            }
        }

        #endregion
    }
}
