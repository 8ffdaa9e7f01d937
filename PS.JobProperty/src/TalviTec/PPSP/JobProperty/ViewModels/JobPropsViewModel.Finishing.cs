/*
 * Exposes a print job's finishing settings to the properties dialog as bindable properties:
 * staple, punch, fold, trimmer, square fold, crease and top/tail trim. Value properties mostly
 * pass straight through to Model. Visibility and enabled flags are recomputed on every read from
 * the first entry of DeviceInfo.Items and from Model.HistoryId, so a job with a nonzero history id
 * keeps its sections visible even when the device reports an option as unavailable. Image-key and
 * opacity getters join ColorMode, StapleMode, Fold, PunchUI and trimmer state into strings or
 * resources, and their DependentPropertyAttribute entries name the properties each one reads. Size
 * properties convert between Model's stored values and UI text through
 * InternationalPreference.Current. Several getters parse Fold, StapleMode or ColorMode with
 * Int32.Parse, so those strings must hold decimal integers whenever the getters run.
 */
#pragma warning disable 1591
namespace TalviTec.PPSP.JobProperty.ViewModels
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;

    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.JobProperty.Models;
    using System.Windows.Media.Imaging;

    #endregion

    #region class JobPropsViewModel

    /// <summary>
    /// JobPropsViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region フィニッシング
        /// <summary>
        /// フィニッシングVisibility状態
        /// </summary>
        public Visibility IsFinisingVisible
        {
            get
            {
                // The whole finishing section collapses only for a job with HistoryId 0 whose
                // first device reports no stitch, no punch and no fold. With a nonzero HistoryId
                // the device is not consulted and the section is always visible.
                if (Model.HistoryId == 0 && (DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable == false
                    && DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable == false 
                    && DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable == false))
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region Stapel
        /// <summary>
        /// ステープル情報
        /// </summary>
        public String StapleMode
        {
            // Plain pass-through to Model. The image-key, ZFold and opacity getters in this file
            // parse this text with Int32.Parse or concatenate it, so it should hold an integer
            // code.
            get { return Model.StapleMode; }
            set { Model.StapleMode = value; }
        }

        /// <summary>
        /// ステープル
        /// </summary>
        public Visibility IsStapleVisible
        {
            get
            {
                // Uses the same HistoryId rule as IsFinisingVisible, but checks stitch
                // availability alone, so the staple row can be hidden while the finishing section
                // stays visible.
                if (Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable == false)
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// The Staple mode collection.
        /// </summary>
        public StapleCollection StapleCollection { get { return _stapleCollection; } }

        /// <summary>
        /// プリセットステープル情報
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        public String PresetStapleMode
        {
            get { return Model.PresetStapleMode; }
            set { Model.PresetStapleMode = value; }
        }

        /// <summary>
        /// ステープルOffの表示可否
        /// </summary>
        public Boolean IsStapleNoneVisible
        {
            get
            {
                // Together with the DFin and Booklet flags below, this splits every device state
                // so that exactly one flag is true. None is true when the D, new D and CH
                // finishers are all off. DFin is true when any of them is on and booklet is off.
                // Booklet is true when any is on and booklet is on.
                return DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn == false
                    && DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn == false
                    && DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn == false;
            }
        }

        /// <summary>
        /// ステープルDFinの表示可否
        /// </summary>
        public Boolean IsStapleDFinVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn ||
                    DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn ||
                    DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn) &&
                    DeviceInfo.Items[0].PaperDestinations.IsBookletOn == false;
            }
        }

        /// <summary>
        /// ステープルBookletの表示可否
        /// </summary>
        public Boolean IsStapleBookletVisible
        {
            get
            {
                return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn ||
                    DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn ||
                    DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn) &&
                    DeviceInfo.Items[0].PaperDestinations.IsBookletOn;
            }
        }
        /// <summary>
        /// StapleImage
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("ColorMode")]
        public String StapleImage
        {
            // Returns only the joined key, for example "1_3" when ColorMode is "1" and StapleMode
            // is "3". No resource lookup happens here.
            get { return ColorMode + "_" + StapleMode; }
        }
        #endregion

        #region Punch
        /// <summary>
        /// パンチ情報
        /// </summary>
        public String PunchUI
        {
            get { return Model.PunchUI; }
            set { Model.PunchUI = value; }
        }

        /// <summary>
        /// パンチ
        /// </summary>
        public Visibility IsPunchVisible
        {
            get
            {
                // The punch row follows the same HistoryId rule and collapses only when a new
                // job's first device has no punch available.
                if (Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable == false)
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// プリセットパンチ
        /// </summary>
        [DependentPropertyAttribute("PunchUI")]
        public String PresetPunchUI
        {
            get { return Model.PresetPunchUI; }
            set { Model.PresetPunchUI = value; }
        }
        /// <summary>
        /// パンチ2穴の表示可否
        /// </summary>
        public Boolean IsPunch2HoleVisible
        {
            // The four punch flags check double, then triple, then quad availability in that order
            // of precedence, so exactly one of them is true. For example, a device offering both
            // double and quad punch shows only the two-hole choice.
            get { return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable; }
        }
        /// <summary>
        /// 　パンチ3穴の表示可否
        /// </summary>
        public Boolean IsPunch3HoleVisible
        {
            get
            {
                // Three holes are shown only when double punch is unavailable, even if triple
                // punch is available.
                return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable;
            }
        }
        /// <summary>
        /// パンチ4穴の表示可否
        /// </summary>
        public Boolean IsPunch4HoleVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable;
            }
        }
        /// <summary>
        /// パンチ情報Offの表示可否
        /// </summary>
        public Boolean IsPunchNoneVisible
        {
            get
            {
                // This is the one case the three hole flags leave uncovered: no double, triple or
                // quad punch at all.
                return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable == false;
            }
        }

        /// <summary>
        /// The Punch mode collection.
        /// </summary>
        public PunchCollection PunchCollection { get { return _punchCollection; } }
        /// <summary>
        /// Z折り左下へ見開き位置用(仮))
        /// </summary>
        [DependentPropertyAttribute("PunchUI")]
        [DependentPropertyAttribute("Fold")]
        public String Punch_IsZFoldRightDown
        {
            get 
            {
                // The suffix is "_1" only when Fold parses to 7, otherwise "_0". For example,
                // PunchUI "3" with Fold "7" gives "3_1", and with Fold "0" gives "3_0".
                // Int32.Parse throws FormatException on non-numeric Fold and ArgumentNullException
                // on null.
                int zl = 0;
                int fold = Int32.Parse(this.Fold);
                if (fold == 7)
                {
                    zl = 1;
                }
                return PunchUI + "_" + zl.ToString(); 
            
            }
        }

        /// <summary>
        /// Z折り左上へ見開き位置用(仮))
        /// </summary>
        [DependentPropertyAttribute("PunchUI")]
        [DependentPropertyAttribute("Fold")]
        public String Punch_IsZFoldLeftUp
        {
            get 
            {
                int zl = 0;
                int fold = Int32.Parse(this.Fold);
                // Same shape as Punch_IsZFoldRightDown, but the suffix is "_1" for Fold 8 or 12
                // instead of 7.
                if (fold == 8 || fold == 12)
                {
                    zl = 1;
                }
                return PunchUI + "_" + zl.ToString();
            }
        }
        /// <summary>
        /// Z折り左下へ見開き位置用(仮))
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public String Staple_IsZFoldRightDown
        {
            get
            {
                int zl = 0;
                int fold = Int32.Parse(this.Fold);
                // The staple keys repeat the two punch keys above with StapleMode as the prefix.
                // Fold 7 sets "_1" here, and Fold 8 or 12 sets it in Staple_IsZFoldLeftUp.
                if (fold == 7)
                {
                    zl = 1;
                }
                return StapleMode + "_" + zl.ToString();
            }
        }

        /// <summary>
        /// Z折り左上へ見開き位置用(仮))
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public String Staple_IsZFoldLeftUp
        {
            get
            {
                int zl = 0;
                int fold = Int32.Parse(this.Fold);
                if (fold == 8 || fold == 12)
                {
                    zl = 1;
                }
                return StapleMode + "_" + zl.ToString();
            }
        }
        /// <summary>
        /// 択一値用(None)
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public String Staple_IsZFold
        {
            get
            {
                int zl = 0;
                int fold = Int32.Parse(this.Fold);
                // Accepts all three fold codes 7, 8 and 12. Its suffix is therefore "_1" whenever
                // either of the two staple keys above ends in "_1", for example "2_1" for
                // StapleMode "2" and Fold "12".
                if (fold == 7 || fold == 8 || fold == 12)
                {
                    zl = 1;
                }
                return StapleMode + "_" + zl.ToString();
            }
        }
        #endregion
        #region フォールド

        /// <summary>
        /// フォールド
        /// </summary>
        public String Fold
        {
            // Fold is stored as text in Model. It is parsed by IsFoldEnable, FinishingBaseImage
            // and the ZFold keys on every read, so an empty or non-numeric value makes those
            // getters throw.
            get { return Model.Fold; }
            set { Model.Fold = value; }
        }

        /// <summary>
        /// フォールド
        /// </summary>
        public Visibility IsFoldVisible
        {
            get
            {
                // The fold row collapses only for a new job (HistoryId 0) whose first device
                // reports no fold unit.
                if (Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable == false)
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// プリセットフォールド
        /// </summary>
        [DependentPropertyAttribute("Fold")]
        public String PresetFold
        {
            get { return Model.PresetFold; }
            set { Model.PresetFold = value; }
        }
        /// <summary>
        /// フォールドOffの表示可否
        /// </summary>
        public Boolean IsFoldNoneVisible
        {
            get
            {
                // The four fold flags cover the four combinations of IsBookletOn and IsFolderOn,
                // so exactly one is true: neither (None), booklet only, folder only, or both
                // (All).
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsFolderOn == false;
            }
        }

        /// <summary>
        /// フォールドBookletの表示可否
        /// </summary>
        public Boolean IsFoldBookletVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                    DeviceInfo.Items[0].PaperDestinations.IsFolderOn == false;
            }
        }

        /// <summary>
        /// フォールドFolderの表示可否
        /// </summary>
        public Boolean IsFoldFolderVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }

        /// <summary>
        /// フォールドBooklet・Folder両方の表示可否
        /// </summary>
        public Boolean IsFoldAllVisible
        {
            get
            {
                return DeviceInfo.Items[0].PaperDestinations.IsBookletOn &&
                    DeviceInfo.Items[0].PaperDestinations.IsFolderOn;
            }
        }
        /// <summary>
        /// The Fold mode collection.
        /// </summary>
        public FoldCollection FoldCollection { get { return _foldCollection; } }
        
                /// <summary>
        /// フォールドの使用可否
        /// </summary>
        [DependentPropertyAttribute("IsFoldUnitEnabled")]
        [DependentPropertyAttribute("Fold")]
        public bool IsFoldEnable
        {
            get
            {
                // A disabled fold unit overrides Fold, so even an allowed fold code yields false.
                if (IsFoldUnitEnabled == false)
                {
                    return false;
                }

                // つづり折り、切り取り線折り、プリフォールドの場合制約可
                switch (Int32.Parse(this.Fold))
                {
                    case 1:  // つづり折り
                    case 2:  // 切り取り線折り
                    case 11: // プリフォールド
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// 折り枚数指定時の用紙枚数
        /// </summary>
        public int NumberOfFoldSheets
        {
            get { return Model.NumberOfFoldSheets; }
            set { Model.NumberOfFoldSheets = value; }
        }

        /// <summary>
        /// プリセット値：折り枚数指定時の用紙枚数
        /// </summary>
        [DependentPropertyAttribute("NumberOfFoldSheets")]
        public int PresetNumberOfFoldSheets
        {
            get { return Model.PresetNumberOfFoldSheets; }
            set { Model.PresetNumberOfFoldSheets = value; }
        }

        #endregion

        #region Trimmer/SquareFold

        /// <summary>
        /// Image of trim type.
        /// </summary>
        [DependentPropertyAttribute("TrimmerOnOff")]
        [DependentPropertyAttribute("Trimmer")]
        [DependentPropertyAttribute("SquareFold")]
        public BitmapImage TrimmerImage
        {
            get
            {
                // The empty key marks the case where none of the branches below matches.
                string resourceKey = "";

                // The branches are tested in order. With the trimmer off, SquareFold alone picks
                // between the none and square-fold images. With it on, Trimmer "1" selects the
                // finish-size images and "2" the bleed-width images, each with a square-fold
                // variant. For example, trimmer on, Trimmer "2" and SquareFold true give
                // "FaceTrim_BleedWidth_SquareFold".
                if (TrimmerOnOff == false && SquareFold == false)
                {
                    resourceKey = "FaceTrim_SquareFold_None";
                }
                else if (TrimmerOnOff == false && SquareFold == true)
                {
                    resourceKey = "SquareFold";
                }
                else if (TrimmerOnOff == true && Trimmer == "1" && SquareFold == false)
                {
                    resourceKey = "FaceTrim_FinishSize";
                }
                else if (TrimmerOnOff == true && Trimmer == "1" && SquareFold == true)
                {
                    resourceKey = "FaceTrim_FinishSize_SquareFold";
                }
                else if (TrimmerOnOff == true && Trimmer == "2" && SquareFold == false)
                {
                    resourceKey = "FaceTrim_BleedWidth";
                }
                else if (TrimmerOnOff == true && Trimmer == "2" && SquareFold == true)
                {
                    resourceKey = "FaceTrim_BleedWidth_SquareFold";
                }

                // With the trimmer on and Trimmer neither "1" nor "2", the key stays empty and
                // null is returned. The cast throws InvalidCastException if the resource under a
                // set key is not a BitmapImage.
                if (resourceKey != "")
                {
                    return (BitmapImage)(Application.Current.Resources[resourceKey]);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// トリマーを使用するか
        /// </summary>
        public bool TrimmerOnOff
        {
            get { return this.Model.TrimmerOnOff; }
            set { this.Model.TrimmerOnOff = value; }
        }

        /// <summary>
        /// トリマー UI 有効無効
        /// </summary>
        [DependentPropertyAttribute("IsTrimTrimSizeUnitEnabled")]
        [DependentPropertyAttribute("TrimmerOnOff")]
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public bool IsTrimmerUIEnable
        {
            get 
            {
                // Requires both the unit flag and Model.TrimmerOnOff. This getter reads neither
                // StapleMode nor Fold itself, although both appear in its attribute list.
                if (IsTrimTrimSizeUnitEnabled == false)
                {
                    return false;
                }
                return Model.TrimmerOnOff;              
            }
        }

        /// <summary>
        /// 仕上がり/裁ち落としサイズ指定
        /// </summary>
        public string Trimmer
        {
            set
            {
                // validator で無効値は防いでるので Parseできないことはないはず
                if (value != null && int.Parse(value) != Model.Trimmer)
                {
                    this.Model.Trimmer = int.Parse(value);
                }
            }
            get 
            {
                // Returns the stored integer in default decimal form. The comparisons with "1" and
                // "2" elsewhere in this file depend on that form.
                return Model.Trimmer.ToString(); 
            }
        }

        /// <summary>
        /// Trimmerの表示可否
        /// </summary>
        public Visibility IsTrimmerVisible
        {
            get
            {
                // The trimmer row follows the same HistoryId rule, using trimmer availability on
                // the first device.
                if (Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable == false)
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// トリムサイズ 指定
        /// </summary>
        public string TrimmerFinishedSize
        {
            // The setter converts UI text into Model's stored value. The getter always formats
            // with two decimal places, while the range properties use TrimmerDecimalPlaces.
            set { Model.TrimmerFinishedSize = InternationalPreference.Current.ConvertUiToCep(value); }
            get { return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerFinishedSize, 2); }
        }

        public string TrimmerFinishedSizeMaxRange
        {
            // The range bounds come from the TRIMMER_FINISHED_SIZE_MAX and
            // TRIMMER_FINISHED_SIZE_MIN constants. They are formatted with two decimals when the
            // unit is "inch" and one decimal otherwise.
            get { return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces)); }
        }

        public string TrimmerFinishedSizeMinRange
        {
            get { return InternationalPreference.Current.ConvertCepToUi(TRIMMER_FINISHED_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces)); }
        }

        public String TrimmerFinishedSizeTitle
        {
            // Fills the title format with UnitLabelText, so the label names the current unit.
            get { return string.Format(JobPropertyStrings.TrimSize_Title, UnitLabelText); }
        }

        public string TrimmerFinishedSizeRange
        {
            // Places the minimum first and the maximum second into the shared common_range_form
            // text.
            get { return string.Format(JobPropertyStrings.common_range_form, TrimmerFinishedSizeMinRange, TrimmerFinishedSizeMaxRange); }
        }

        /// <summary>
        /// トリムサイズの小数点以下の桁数
        /// </summary>
        public string TrimmerDecimalPlaces
        {
            // Returned as text and parsed back with uint.Parse by the range getters. It pairs with
            // TrimmerIncrement: two digits with step 0.01 for inch, one digit with step 0.1 for
            // any other unit.
            get { return (InternationalPreference.Current.CurrentUnit == "inch") ? "2" : "1"; }
        }
        /// <summary>
        /// トリムサイズの増減値
        /// </summary>
        public string TrimmerIncrement
        {
            get { return (InternationalPreference.Current.CurrentUnit == "inch") ? "0.01" : "0.1"; }
        }
        /// <summary>
        /// トリムサイズ 有効無効
        /// </summary>
        [DependentPropertyAttribute("IsTrimTrimSizeUnitEnabled")]
        [DependentPropertyAttribute("TrimmerOnOff")]
        [DependentPropertyAttribute("Trimmer")]
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public bool IsTrimmerFinishedSizeEnabled
        {
            get
            {
                // The finished-size field is enabled only with the unit flag set, the trimmer on
                // and Trimmer "1". IsTrimmerCutSizeEnabled requires "2", so at most one of the two
                // size fields is enabled at a time.
                if (IsTrimTrimSizeUnitEnabled == false)
                {
                    return false;
                }
                if (TrimmerOnOff)
                {
                    return Trimmer == "1";
                }
                return false;
            }
        }

        /// <summary>
        /// カットサイズ
        /// </summary>
        public string TrimmerCutSize
        {
            // Cut size uses the same conversions as TrimmerFinishedSize: UI text to stored value
            // on set, and two decimals on get.
            set { Model.TrimmerCutSize = InternationalPreference.Current.ConvertUiToCep(value); }
            get { return InternationalPreference.Current.ConvertCepToUi(Model.TrimmerCutSize, 2); }
        }

        public string TrimmerCutSizeMaxRange
        {
            get 
            {
                // The extended maximum TRIMMER_CUT_SIZE_MAX_EX applies only when the option kind
                // is neither Driver nor DropUtility and
                // SystemConfiguration.Current.TrimmerCutSizeLimitBreak is true. In every other
                // case the ordinary TRIMMER_CUT_SIZE_MAX is used.
                bool limitBrake = false;
                if (Model.OptionKind != PrintOptionKind.Driver
                    && Model.OptionKind != PrintOptionKind.DropUtility
                    && SystemConfiguration.Current.TrimmerCutSizeLimitBreak == true)
                {
                    limitBrake = true;
                }
                return InternationalPreference.Current.ConvertCepToUi((limitBrake) ? this.TRIMMER_CUT_SIZE_MAX_EX : this.TRIMMER_CUT_SIZE_MAX, uint.Parse(TrimmerDecimalPlaces));
            }
        }

        public string TrimmerCutSizeMinRange
        {
            // The minimum does not depend on option kind or configuration, only on the unit's
            // decimal places.
            get { return InternationalPreference.Current.ConvertCepToUi(this.TRIMMER_CUT_SIZE_MIN, uint.Parse(TrimmerDecimalPlaces)); }
        }

        public String TrimmerCutSizeTitle
        {
            get { return string.Format(JobPropertyStrings.TrimCutSize_Title, UnitLabelText); }
        }

        public string TrimmerCutSizeRange
        {
            get { return string.Format(JobPropertyStrings.common_range_form, TrimmerCutSizeMinRange, TrimmerCutSizeMaxRange); }
        }

        /// <summary>
        /// トリムサイズ 有効無効
        /// </summary>
        [DependentPropertyAttribute("IsTrimTrimSizeUnitEnabled")]
        [DependentPropertyAttribute("TrimmerOnOff")]
        [DependentPropertyAttribute("Trimmer")]
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public bool IsTrimmerCutSizeEnabled
        {
            get
            {
                if (IsTrimTrimSizeUnitEnabled == false)
                {
                    return false;
                }
                if (TrimmerOnOff)
                {
                    // The cut-size counterpart of IsTrimmerFinishedSizeEnabled, enabled for
                    // Trimmer "2" instead of "1".
                    return Trimmer == "2";
                }
                return false;
            }
        }

        /// <summary>
        /// のり折りオン/オフ
        /// </summary>
        public bool SquareFold
        {
            get { return Model.SquareFold; }
            set { Model.SquareFold = value; }
        }

        /// <summary>
        /// のり折りの表示可否
        /// </summary>
        public Visibility IsSquareFoldVisible
        {
            get
            {
                // The square-fold row follows the same HistoryId rule, using square-fold
                // availability on the first device.
                if (Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsSquareFoldAvailable == false)
                {//デバイスが装着していないと、画面に表示しません
                    return Visibility.Collapsed;
                }
                else
                {
                    
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// のり強度指定 有効
        /// </summary>
        [DependentPropertyAttribute("IsSquareFoldStrengthUnitEnabled")]
        [DependentPropertyAttribute("SquareFold")]
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        public bool IsSquareFoldStrengthEnabled
        {
            get
            {
                // Strength entry requires both the unit flag and Model.SquareFold to be on.
                if (IsSquareFoldStrengthUnitEnabled == false)
                {
                    return false;
                }
                return Model.SquareFold;
            }
        }

        /// <summary>
        /// のり折り強度
        /// </summary>
        public string SquareFoldStrength
        {
            get { return Model.SquareFoldStrength; }
            set { Model.SquareFoldStrength = value; }
        }

        #endregion
        #region Finishing

        /// <summary>
        /// フォールド image
        /// </summary>
        [DependentPropertyAttribute("Fold")]
        [DependentPropertyAttribute("ColorMode")]
        public String FoldImage
        {
            // Joins ColorMode and Fold the same way StapleImage does, for example "0_3" for
            // ColorMode "0" and Fold "3".
            get { return ColorMode + "_" + Fold; }
        }

        /// <summary>
        /// Opacity値取得
        /// </summary>
        [DependentPropertyAttribute("StapleMode")]
        [DependentPropertyAttribute("Fold")]
        [DependentPropertyAttribute("ColorMode")]
        public String FinishingBaseImage
        {
            get
            {
                // Fold is checked first: any fold other than FoldOff gives OpacityValueOn,
                // whatever the staple setting. The result is the enum's integer value as text.
                if (Int32.Parse(this.Fold) != (int)FoldType.FoldOff)
                {
                    return ((int)OpacityValue.OpacityValueOn).ToString();
                }
                // With folding off, staple off, offset or offset-centre also give OpacityValueOn.
                // Every other staple code falls through to the color check below.
                if (Int32.Parse(this.StapleMode) == (int)StapleType.StapleOff
                    || Int32.Parse(this.StapleMode) == (int)StapleType.StapleOfset
                    || Int32.Parse(this.StapleMode) == (int)StapleType.StapleOfsetCenter)
                {
                    return ((int)OpacityValue.OpacityValueOn).ToString();
                }
                else
                {
                    // ColorMode "0" gives OpacityValueOff. Every other parsed color mode gives
                    // OpacityValueMonochrome.
                    if (Int32.Parse(this.ColorMode) == 0)
                    {
                        return ((int)OpacityValue.OpacityValueOff).ToString();
                    }
                    return ((int)OpacityValue.OpacityValueMonochrome).ToString();
                }
            }
        }
        #endregion
        #region Crease Top & Tail Trim

        /// <summary>
        /// The summary of crease mode, top and tail trim option.
        /// </summary>
        public string CreaseTopTailTrimSummary
        {
            get
            {
                // Lines are built with "\n" separators. If a new job's device offers neither
                // creaser nor TCB trimming, both sections are skipped and the result is the empty
                // string.
                var summary = "";

                // The crease section appears for history jobs, or when the first device reports a
                // creaser.
                if (Model.HistoryId != 0 || DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable)
                {
                    // Crease mode
                    summary +=
                        JobPropertyStrings.Crease_Title +
                        COLON_STR +
                        (Crease ?
                            JobPropertyStrings.common_check_on :
                            JobPropertyStrings.common_check_off) +
                        "\n";
                    if (Crease)
                    {
                        // Looks up the display name by matching each item's string Value against
                        // CreaseMode's text. The first match wins, and no match falls back to
                        // Summary_Unknown.
                        var mode = _creaseModeCollection.FirstOrDefault(i => i.Value == CreaseMode.ToString());
                        var modeDisplay = mode != null ? mode.DisplayName : JobPropertyStrings.Summary_Unknown;
                        summary +=
                            JobPropertyStrings.CreaseMode_Title +
                            COLON_STR +
                            modeDisplay +
                            "\n";
                        // Mode 11 lists every crease instead of a single output direction. For
                        // example, CreaseNum 2 adds two lines starting "1" and "2" followed by
                        // COLON_STR, each with direction, pressure level and position. The
                        // position has two decimals and is followed by UnitLabelText in
                        // parentheses. CreaseNum 0 adds no lines.
                        if (CreaseMode != 11)
                        {
                            summary +=
                                JobPropertyStrings.CreaseOutputDirection_Title +
                                COLON_STR
                                + ComboBox.GetStringFromValue("JobPropCombo_CreaseOutputDirection", CreaseOutputDirection.ToString())
                                + "\n";
                        }
                        else
                        {
                            // Indexes run from 1 to CreaseNum inclusive, matching the 1-based
                            // indexes used by the CreasePositionUI properties.
                            for (uint i = 1; i <= CreaseNum; ++i)
                            {
                                summary +=
                                    i + COLON_STR
                                    + ComboBox.GetStringFromValue("JobPropCombo_CreaseDirection", Model.GetCreaseDirectionUI(i).ToString())
                                    + " "
                                    + ComboBox.GetStringFromValue("JobPropCombo_CreasePressureLevel", Model.GetCreasePressureLevelUI(i).ToString())
                                    + " "
                                    + (InternationalPreference.Current.ConvertCepToUi((int)Model.GetCreasePositionUI(i), 2) + " (" + UnitLabelText + ")")
                                    + "\n";
                            }
                        }
                    }
                    // A blank line separates the crease section from the trim section. It is added
                    // even when Crease is off.
                    summary += "\n";
                }

                // The top/tail trim section appears for history jobs, or when the first device
                // reports TCB trimming.
                if (Model.HistoryId != 0 || DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                {
                    // Top and Tail Trim
                    summary +=
                        JobPropertyStrings.TopAndTailTrim_Title +
                        COLON_STR +
                        (TopAndTailTrim ?
                            JobPropertyStrings.common_check_on :
                            JobPropertyStrings.common_check_off) +
                        "\n";
                    if (TopAndTailTrim)
                    {
                        // Mode
                        summary +=
                            JobPropertyStrings.TopAndTailTrimType_Title +
                            COLON_STR
                            + ComboBox.GetStringFromValue("JobPropCombo_TopAndTailTrimMode", this.TopAndTailTrimMode.ToString())
                            + "\n";

                        // Mode 1 adds the finish size. Mode 2 adds the same-cut flag and the rear
                        // size, plus the front size only when the sizes differ. Any other mode
                        // adds nothing beyond the mode line. These sizes use two decimals for inch
                        // and one otherwise, unlike the crease positions, which always use two.
                        switch (TopAndTailTrimMode)
                        {
                            case 1:
                                summary +=
                                    string.Format(JobPropertyStrings.TopAndTailTrimFinishSize2_Title, this.UnitLabelText) +
                                    COLON_STR +
                                    InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFinishSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) +
                                    "\n";
                                break;
                            case 2:
                                summary +=
                                    JobPropertyStrings.TopAndTailTrimSameCutSize_Title +
                                    COLON_STR +
                                    (this.TopAndTailTrimSameCutSize ?
                                        JobPropertyStrings.common_check_on :
                                        JobPropertyStrings.common_check_off) +
                                    "\n" +
                                    string.Format(JobPropertyStrings.TopAndTailTrimRear_Title, this.UnitLabelText) +
                                    COLON_STR +
                                    InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimRearCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) +
                                    "\n";
                                if (TopAndTailTrimSameCutSize == false)
                                {
                                    summary +=
                                        string.Format(JobPropertyStrings.TopAndTailTrimFront_Title, this.UnitLabelText) +
                                        COLON_STR +
                                        InternationalPreference.Current.ConvertCepToUi((int)Model.TopAndTailTrimFrontCutSize, (uint)(InternationalPreference.Current.CurrentUnit == "inch" ? 2 : 1)) +
                                        "\n";
                                }
                                break;
                        }
                    }
                }

                // The trim section ends without a trailing blank line, so the result ends with
                // "\n" when it is not empty.
                return summary;
            }
        }

        /// <summary>
        /// 折筋・トップ/テールトリムの表示可否
        /// </summary>
        public Visibility IsCreaseTopTailTrimVisible
        {
            get
            {
                // Collapses under the same condition that leaves CreaseTopTailTrimSummary empty:
                // HistoryId 0, no creaser and no TCB trimming on the first device.
                if (Model.HistoryId == 0 &&
                    DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable == false &&
                    DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable == false)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Gets or sets a value whether crease mode is off or not.
        /// (This value is used for UI only. Not used for Cd+ page mapping.)
        /// </summary>
        public bool Crease
        {
            get { return this.Model.Crease; }
            set { this.Model.Crease = value; }
        }

        /// <summary>
        /// Gets or sets the Crease mode.
        /// (This value is used for UI only. Not used for Cd+ page mapping.)
        /// </summary>
        public uint CreaseMode
        {
            get { return this.Model.CreaseMode; }
            set { this.Model.CreaseMode = value; }
        }

        /// <summary>
        /// CreaseOutputDirection is shown in the summary only when CreaseMode is not 11. It is
        /// looked up as a combo value from its decimal text.
        /// </summary>
        public uint CreaseOutputDirection
        {
            get { return this.Model.CreaseOutputDirection; }
            set { this.Model.CreaseOutputDirection = value; }
        }

        /// <summary>
        /// Gets or sets arbitrary Crease number.
        /// (This value is used for UI only. Not used for Cd+ page mapping.)
        /// </summary>
        public uint CreaseNum
        {
            // CreaseNum sets how many per-crease lines the summary prints when CreaseMode is 11.
            get { return this.Model.CreaseNum; }
            set { this.Model.CreaseNum = value; }
        }

        public string CreasePositionUI1
        {
            // The position for crease 1 is cast to int and then formatted with two decimals, the
            // same way the summary loop formats it.
            get { return InternationalPreference.Current.ConvertCepToUi((int)this.Model.GetCreasePositionUI(1), 2); }
        }

        /// <summary>
        /// Direction and pressure level are returned as raw uint codes. The summary maps them to
        /// text through the crease combo boxes.
        /// </summary>
        public uint CreaseDirectionUI1
        {
            get { return this.Model.GetCreaseDirectionUI(1); }
        }

        public uint CreasePressureLevelUI1
        {
            get { return this.Model.GetCreasePressureLevelUI(1); }
        }

        public string CreasePositionUI2
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)this.Model.GetCreasePositionUI(2), 2); }
        }

        public uint CreaseDirectionUI2
        {
            get { return this.Model.GetCreaseDirectionUI(2); }
        }

        public uint CreasePressureLevelUI2
        {
            get { return this.Model.GetCreasePressureLevelUI(2); }
        }

        public string CreasePositionUI3
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)this.Model.GetCreasePositionUI(3), 2); }
        }

        public uint CreaseDirectionUI3
        {
            get { return this.Model.GetCreaseDirectionUI(3); }
        }

        public uint CreasePressureLevelUI3
        {
            get { return this.Model.GetCreasePressureLevelUI(3); }
        }

        public string CreasePositionUI4
        {
            get { return InternationalPreference.Current.ConvertCepToUi((int)this.Model.GetCreasePositionUI(4), 2); }
        }

        public uint CreaseDirectionUI4
        {
            get { return this.Model.GetCreaseDirectionUI(4); }
        }

        public uint CreasePressureLevelUI4
        {
            get { return this.Model.GetCreasePressureLevelUI(4); }
        }

        public string CreasePositionUI5
        {
            // Crease 5's position follows the same cast-and-format steps as positions 1 to 4.
            get { return InternationalPreference.Current.ConvertCepToUi((int)this.Model.GetCreasePositionUI(5), 2); }
        }

        #endregion
    }

    #endregion
}
