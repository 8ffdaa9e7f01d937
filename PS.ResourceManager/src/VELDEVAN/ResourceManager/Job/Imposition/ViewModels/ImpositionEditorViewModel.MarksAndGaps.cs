/*
 * Binds the imposition editor's mark, creep, margin, gap and bleed settings to the underlying
 * model. Most settable properties write straight into base.Model and then call UpdateLayoutPreview
 * to redraw the layout. The numeric ones convert between model units and the on-screen unit, which
 * is dots when IsMonoAndContinuousSheet and the app's dot-unit setting are both true, and the
 * InternationalPreference unit otherwise; they silently drop unchanged or out-of-range input. The
 * read-only enable, visibility and brush properties are derived from model flags, IsProUserMode
 * and the layout counts, and their DependentProperty attributes name the properties each value is
 * computed from.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public partial class ImpositionEditorViewModel : PropsDialogViewModel<ImpositionEditorModel>
    {
        /// <summary>
        /// Shows the model's enum value as its name string and parses it back with ToEnum. Unlike
        /// most setters here, it raises its own change notification and does not redraw the
        /// preview.
        /// </summary>
        public string SelectedBarcodeCutMarkOrigin
        {
            get
            {
                return base.Model.BarcodeCutMarkOrigin.ToString();
            }
            set
            {
                base.Model.BarcodeCutMarkOrigin = value.ToEnum<CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN>();
                OnPropertyChanged("SelectedBarcodeCutMarkOrigin");
            }
        }

        /// <summary>
        /// Plain pass-through to the model; every write redraws the preview, even when the value is
        /// unchanged.
        /// </summary>
        public bool ImpositionColorPatch
        {
            get
            {
                return base.Model.ImpositionColorPatch;
            }
            set
            {
                base.Model.ImpositionColorPatch = value;
                UpdateLayoutPreview();
            }
        }

        public bool IsEnable_ColorStrip => base.Model.IsEnable_ColorStrip;

        /// <summary>
        /// Pass-through whose setter redraws the preview; OutsideTrim below is a separate read-only
        /// model flag.
        /// </summary>
        public bool PrintPageNumberOutsideTrim
        {
            get
            {
                return base.Model.PrintPageNumberOutsideTrim;
            }
            set
            {
                base.Model.PrintPageNumberOutsideTrim = value;
                UpdateLayoutPreview();
            }
        }

        public bool OutsideTrim => base.Model.OutsideTrim;

        public bool CropRegiMark
        {
            get
            {
                return base.Model.CropRegiMark;
            }
            set
            {
                base.Model.CropRegiMark = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// After storing the new type, each offset is clamped into the range from
        /// MinTomboMarkOffset to MaxTomboMarkOffset, checking the upper bound first and then the
        /// lower one. X and Y are checked independently, and the preview is redrawn even if nothing
        /// was clamped. For example, with a range of 0 to 10 and X reading 12, X is rewritten as
        /// UiToCep(10) while Y is left alone.
        /// </summary>
        public string CropRegiMarkType
        {
            get
            {
                return base.Model.CropRegiMarkType.ToString();
            }
            set
            {
                base.Model.CropRegiMarkType = value.ToEnum<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>();
                // The comparisons read the public TomboMarkOffsetX and TomboMarkOffsetY getters,
                // so they are made in on-screen units, not model units.
                if (TomboMarkOffsetX > MaxTomboMarkOffset)
                {
                    base.Model.TomboMarkOffsetX = ConvertUnitUtility.UiToCep(MaxTomboMarkOffset);
                }
                if (TomboMarkOffsetX < MinTomboMarkOffset)
                {
                    base.Model.TomboMarkOffsetX = ConvertUnitUtility.UiToCep(MinTomboMarkOffset);
                }
                if (TomboMarkOffsetY > MaxTomboMarkOffset)
                {
                    base.Model.TomboMarkOffsetY = ConvertUnitUtility.UiToCep(MaxTomboMarkOffset);
                }
                if (TomboMarkOffsetY < MinTomboMarkOffset)
                {
                    base.Model.TomboMarkOffsetY = ConvertUnitUtility.UiToCep(MinTomboMarkOffset);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Inverted binding: the checkbox is true when the model's CropPage is false, and writing
        /// true stores false.
        /// </summary>
        public bool CropPage
        {
            get
            {
                return !base.Model.CropPage;
            }
            set
            {
                base.Model.CropPage = !value;
                UpdateLayoutPreview();
            }
        }

        public bool IsEnable_CropMark => base.Model.IsEnable_CropMark;

        /// <summary>
        /// Shows the shared offset heading when at least one of the four mark kinds can be enabled.
        /// It is collapsed only when all four flags are false.
        /// </summary>
        public Visibility TomboMarkTitleVisibility
        {
            get
            {
                if (IsEnable_CropMark || IsEnable_PositioningRegiMark || IsEnable_Fold_CropMark || IsEnable_Repeat_CropMark)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Non-pro users never see the registration-mark group, and custom-category layouts hide it
        /// as well. Every other pro layout shows it.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility RegiMarkVisibility
        {
            get
            {
                if (!IsProUserMode)
                {
                    return Visibility.Collapsed;
                }
                if (!IsCategoryOfCustom)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The type selector is usable only when the model allows crop marks and the crop-mark
        /// checkbox is ticked.
        /// </summary>
        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropMark_Type
        {
            get
            {
                if (!IsEnable_CropMark)
                {
                    return false;
                }
                return CropRegiMark;
            }
        }

        /// <summary>
        /// Adds one condition to the crop-mark checks: BookBind, cast to BookBindingEnum.Method,
        /// must fall in the Booklet category. Any other binding method returns false, whatever the
        /// checkbox says.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("CropRegiMark")]
        public bool IsEnable_CropPage
        {
            get
            {
                BookBindingEnum.Method method = (BookBindingEnum.Method)BookBind;
                if (!IsEnable_CropMark)
                {
                    return false;
                }
                if (!BookBindingEnumExtension.CategoryOf(method, BookBindingEnum.Category.Booklet))
                {
                    return false;
                }
                return CropRegiMark;
            }
        }

        /// <summary>
        /// The model computes this value; the attributes list the settings it is recomputed from.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("BindOrientation")]
        [DependentProperty("BindTemplate")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("PositioningRegiMark")]
        [DependentProperty("FoldRegiMark")]
        [DependentProperty("RepeatRegiMark")]
        public bool IsEnable_Printing_Surface => base.Model.IsEnable_Printing_Surface;

        /// <summary>
        /// The pro-user check runs first, so the model's own visibility is consulted only for pro
        /// users.
        /// </summary>
        public Visibility PrintingSurfaceVisibility
        {
            get
            {
                if (!IsProUserMode)
                {
                    return Visibility.Collapsed;
                }
                return base.Model.PrintingSurfaceVisibility;
            }
        }

        /// <summary>
        /// All five conditions must hold, and the mark type must be exactly TYPE1_TYPE2.
        /// RegiMarkVisibility is part of the test, so non-pro users and custom layouts always get
        /// false here.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        [DependentProperty("IsEnable_CropMark")]
        [DependentProperty("RegiMarkVisibility")]
        [DependentProperty("CropRegiMark")]
        [DependentProperty("CropRegiMarkType")]
        public bool IsEnable_TomboMark_PositionMode
        {
            get
            {
                if (IsEnable_CropMark && RegiMarkVisibility == Visibility.Visible && CropRegiMark && base.Model.CropRegiMarkType == CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE1_TYPE2 && base.Model.IsEnable_TomboMark_PositionMode)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The flag is 0 when the offset row is active and 1 otherwise, and CheckForeGroundColor
        /// turns it into the text brush. The same pattern is used by every brush property below.
        /// </summary>
        [DependentProperty("TomboMarkOffsetX")]
        [DependentProperty("TomboMarkOffsetY")]
        public Brush IsEnableForeground_TomboMarkOffset
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_TomboMark_PositionMode)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// In dot mode, the fixed minimum is converted with CepToUiDot. Otherwise it is formatted
        /// in the preference unit by ConvertCepToUi and parsed back with double.Parse, so the
        /// result is the rounded value the user sees rather than an exact conversion.
        /// </summary>
        [DependentProperty("CropRegiMarkType")]
        public double MinTomboMarkOffset
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.TomboMarkOffset.Min);
                }
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.TomboMarkOffset.Min));
            }
        }

        /// <summary>
        /// Upper bound computed the same way as MinTomboMarkOffset. The setters below and the clamp
        /// in CropRegiMarkType compare against it in on-screen units.
        /// </summary>
        [DependentProperty("CropRegiMarkType")]
        public double MaxTomboMarkOffset
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(SizeRangeConstants.TomboMarkOffset.Max);
                }
                return double.Parse(InternationalPreference.Current.ConvertCepToUi(SizeRangeConstants.TomboMarkOffset.Max));
            }
        }

        /// <summary>
        /// The label always uses the preference unit and the F format, even in dot mode. For
        /// example, a value text of 1.50 and a unit text of u give "(1.50 u)".
        /// </summary>
        [DependentProperty("TomboMarkOffsetX")]
        public string TomboMarkOffsetX_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.TomboMarkOffsetX, "F") + " " + ImpValue_Unit + ")";
            }
        }

        [DependentProperty("TomboMarkOffsetY")]
        public string TomboMarkOffsetY_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.TomboMarkOffsetY, "F") + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// The getter and setter use matched conversion pairs: CepToUiDot with DotToCep in dot
        /// mode, and CepToUiDouble with UiToCep otherwise. Mixing the two pairs would store the
        /// value at the wrong scale.
        /// </summary>
        [DependentProperty("TomboMarkOffsetX")]
        public double TomboMarkOffsetX
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.TomboMarkOffsetX);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.TomboMarkOffsetX);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    // The equality test uses the same conversion as the getter, so a binding that
                    // writes back the value it displays returns here without touching the model or
                    // redrawing.
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.TomboMarkOffsetX))
                    {
                        return;
                    }
                    // Out-of-range input is dropped silently: the model keeps its previous value
                    // and no error is raised.
                    if (OutOfRange(value2, MinTomboMarkOffset, MaxTomboMarkOffset))
                    {
                        return;
                    }
                    base.Model.TomboMarkOffsetX = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.TomboMarkOffsetX))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinTomboMarkOffset, MaxTomboMarkOffset))
                    {
                        return;
                    }
                    // The value is compared exactly, then converted to model units. Redrawing
                    // happens only after a write, because both early returns skip it.
                    base.Model.TomboMarkOffsetX = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Same steps as TomboMarkOffsetX, applied to the Y offset with the same range.
        /// </summary>
        [DependentProperty("TomboMarkOffsetY")]
        public double TomboMarkOffsetY
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.TomboMarkOffsetY);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.TomboMarkOffsetY);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.TomboMarkOffsetY))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinTomboMarkOffset, MaxTomboMarkOffset))
                    {
                        return;
                    }
                    base.Model.TomboMarkOffsetY = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.TomboMarkOffsetY))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinTomboMarkOffset, MaxTomboMarkOffset))
                    {
                        return;
                    }
                    base.Model.TomboMarkOffsetY = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Any nonzero position mode enables the offset inputs; only mode 0 disables them.
        /// </summary>
        [DependentProperty("TomboMarkPositionMode")]
        public bool OffsetEnableCheck
        {
            get
            {
                if (TomboMarkPositionMode == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Non-pro users never see the signature options; for pro users, the model decides.
        /// </summary>
        public Visibility AllSignaturesVisibility
        {
            get
            {
                if (!IsProUserMode)
                {
                    return Visibility.Collapsed;
                }
                return base.Model.AllSignaturesVisibility;
            }
        }

        /// <summary>
        /// Active brush only when imposition settings are editable and the crop-mark type is
        /// selectable.
        /// </summary>
        [DependentProperty("CropRegiMark")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_CropMark_Title
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_CropMark_Type)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// The size is stored unchecked in the model; the preview is redrawn on every write.
        /// </summary>
        public uint BackSignatureFontSize
        {
            get
            {
                return base.Model.BackSignatureFontSize;
            }
            set
            {
                base.Model.BackSignatureFontSize = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Usable only when the model allows back signatures and the BackSignature checkbox is on.
        /// </summary>
        [DependentProperty("BackSignature")]
        [DependentProperty("IsEnable_Back_Signature")]
        public bool IsEnable_FontSizeOne
        {
            get
            {
                if (!IsEnable_Back_Signature)
                {
                    return false;
                }
                return BackSignature;
            }
        }

        /// <summary>
        /// The title brush follows IsEnable_FontSizeOne, and additionally requires imposition
        /// settings to be editable.
        /// </summary>
        [DependentProperty("BackSignature")]
        [DependentProperty("IsEnable_Back_Signature")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_FontSizeOne_Title
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_FontSizeOne)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Stored unchecked like BackSignatureFontSize, followed by a preview redraw.
        /// </summary>
        public uint JobInformationFontSize
        {
            get
            {
                return base.Model.JobInformationFontSize;
            }
            set
            {
                base.Model.JobInformationFontSize = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// The job-information font size is editable exactly when the job-information checkbox is
        /// on.
        /// </summary>
        [DependentProperty("ImpositionJobInformation")]
        public bool IsEnable_FontSizeTwo => ImpositionJobInformation;

        [DependentProperty("ImpositionJobInformation")]
        [DependentProperty("ImpositionMode")]
        public Brush IsEnable_FontSizeTwo_Title
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_FontSizeTwo)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Pass-through to the model; the preview is redrawn on each write.
        /// </summary>
        public bool CreepSetting
        {
            get
            {
                return base.Model.CreepSetting;
            }
            set
            {
                base.Model.CreepSetting = value;
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// The empty setter discards anything a binding writes, so the value always comes from the
        /// model.
        /// </summary>
        public bool IsEnable_Creep
        {
            get
            {
                return base.Model.IsEnable_Creep;
            }
            set
            {
            }
        }

        /// <summary>
        /// Taken straight from the model, with no pro-user check, unlike the other visibility
        /// properties here.
        /// </summary>
        public Visibility CleepVisibility => base.Model.CleepVisibility;

        /// <summary>
        /// Label built in the preference unit with the F format, like TomboMarkOffsetX_CurrentUnit.
        /// </summary>
        [DependentProperty("CreepTotalOffset")]
        public string CreepTotalOffset_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.CreepTotalOffset, "F") + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// Same unchanged, range and convert steps as the tombo offsets, bounded by MinCreepOffset
        /// and MaxCreepOffset.
        /// </summary>
        [DependentProperty("CreepTotalOffset")]
        public double CreepTotalOffsetUI
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.CreepTotalOffset);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.CreepTotalOffset);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.CreepTotalOffset))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinCreepOffset, MaxCreepOffset))
                    {
                        return;
                    }
                    base.Model.CreepTotalOffset = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.CreepTotalOffset))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinCreepOffset, MaxCreepOffset))
                    {
                        return;
                    }
                    base.Model.CreepTotalOffset = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Active only when imposition settings are editable and the model allows a total creep
        /// value.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_CreepTotal")]
        public Brush IsEnableForeground_CreepTotal
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_CreepTotal)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// The setter ignores writes; the model alone decides this flag.
        /// </summary>
        public bool IsEnable_CreepTotal
        {
            get
            {
                return base.Model.IsEnable_CreepTotal;
            }
            set
            {
            }
        }

        [DependentProperty("BindingMargin")]
        public string BindingMargin_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.BindingMargin, "F") + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// Follows the shared pattern: skip unchanged input, drop input outside MinBindingMargin to
        /// MaxBindingMargin, store in model units, then redraw.
        /// </summary>
        [DependentProperty("BindingMargin")]
        public double BindingMarginUI
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.BindingMargin);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.BindingMargin);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.BindingMargin))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBindingMargin, MaxBindingMargin))
                    {
                        return;
                    }
                    base.Model.BindingMargin = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.BindingMargin))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBindingMargin, MaxBindingMargin))
                    {
                        return;
                    }
                    base.Model.BindingMargin = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Brush for the groove row, built with the same editable-and-enabled test as the other
        /// brushes.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_Groove")]
        public Brush IsEnableForeground_Groove
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_Groove)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Writes are discarded; the value always comes from the model.
        /// </summary>
        public bool IsEnable_Groove
        {
            get
            {
                return base.Model.IsEnable_Groove;
            }
            set
            {
            }
        }

        /// <summary>
        /// Pro-user gate in front of the model's own visibility for the binding margin.
        /// </summary>
        public Visibility BindingMarginVisibility
        {
            get
            {
                if (!IsProUserMode)
                {
                    return Visibility.Collapsed;
                }
                return base.Model.BindingMarginVisibility;
            }
        }

        /// <summary>
        /// The back margin has no dot mode, so it is always shown and entered in the preference
        /// unit. It is checked against the blank-space range in that unit, not against
        /// MinBlankSpaceEx and MaxBlankSpaceEx, which follow the dot condition, and the preview is
        /// redrawn only when a value is accepted.
        /// </summary>
        [DependentProperty("BackMargin")]
        public double BackMarginUI
        {
            get
            {
                return ConvertUnitUtility.CepToUiDouble(base.Model.BackMargin);
            }
            set
            {
                double value2 = value;
                if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.BackMargin))
                {
                    return;
                }
                // The bounds are symmetric around zero, so negative back margins pass. Both bounds
                // are formatted and re-parsed in the preference unit on every call, so they match
                // the precision the user sees.
                if (!OutOfRange(value2, double.Parse(InternationalPreference.Current.ConvertCepToUi(-276661)), double.Parse(InternationalPreference.Current.ConvertCepToUi(276661))))
                {
                    base.Model.BackMargin = ConvertUnitUtility.UiToCep(value2);
                    UpdateLayoutPreview();
                }
            }
        }

        /// <summary>
        /// Brush for the spine row, using the same editable-and-enabled test.
        /// </summary>
        [DependentProperty("ImpositionMode")]
        [DependentProperty("IsEnable_Spine")]
        public Brush IsEnableForeground_Spine
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_Spine)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Read-only in practice: the setter has no body.
        /// </summary>
        public bool IsEnable_Spine
        {
            get
            {
                return base.Model.IsEnable_Spine;
            }
            set
            {
            }
        }

        /// <summary>
        /// Collapsed for non-pro users and whenever IsPRRI is true; otherwise the model decides.
        /// </summary>
        public Visibility BackMarginVisibility
        {
            get
            {
                if (!IsProUserMode || IsPRRI)
                {
                    return Visibility.Collapsed;
                }
                return base.Model.BackMarginVisibility;
            }
        }

        /// <summary>
        /// True when a gap can be entered on at least one axis; see IsEnable_GapX and
        /// IsEnable_GapY.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpX")]
        [DependentProperty("ImpositionGangUpY")]
        public bool IsEnable_GapXY => IsEnable_GapX || IsEnable_GapY;

        /// <summary>
        /// The same test as IsEnable_GapXY, evaluated inline and combined with the
        /// imposition-editable check.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpX")]
        [DependentProperty("ImpositionGangUpY")]
        public Brush IsEnableForeground_Gap
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && (IsEnable_GapX || IsEnable_GapY))
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Label in the preference unit with the F format, regardless of dot mode.
        /// </summary>
        [DependentProperty("GapX")]
        public string GapX_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.GapX, "F") + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// Gaps are bounded by MinBlankSpaceEx and MaxBlankSpaceEx, which follow the same dot-mode
        /// condition as the value itself.
        /// </summary>
        [DependentProperty("GapX")]
        public double GapX_UI
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.GapX);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.GapX);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.GapX))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBlankSpaceEx, MaxBlankSpaceEx))
                    {
                        return;
                    }
                    base.Model.GapX = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.GapX))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBlankSpaceEx, MaxBlankSpaceEx))
                    {
                        return;
                    }
                    base.Model.GapX = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Brush for the horizontal gap row only; the vertical row uses IsEnableForeground_GapY.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpX")]
        public Brush IsEnableForeground_GapX
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_GapX)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Requires a binding method other than Normal, plus at least two items across, either from
        /// LayoutRepeatX or from an enabled gang-up. For example, with LayoutRepeatX = 1 and
        /// gang-up on with X = 3, the result is true; with gang-up off, the same counts give false;
        /// and a Normal binding always gives false.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatX")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpX")]
        public bool IsEnable_GapX
        {
            get
            {
                return !CustomLayoutEnumExtension.Is((BookBindingEnum.Method)BookBind, BookBindingEnum.Method.Normal) && (2 <= LayoutRepeatX || (ImpositionGangUpMethod && 2 <= ImpositionGangUpX));
            }
        }

        /// <summary>
        /// Vertical counterpart of GapX_CurrentUnit.
        /// </summary>
        [DependentProperty("GapY")]
        public string GapY_CurrentUnit
        {
            get
            {
                return "(" + InternationalPreference.Current.ConvertCepToUi(base.Model.GapY, "F") + " " + ImpValue_Unit + ")";
            }
        }

        /// <summary>
        /// Same steps as GapX_UI for the vertical gap, using the same range.
        /// </summary>
        [DependentProperty("GapY")]
        public double GapY_UI
        {
            get
            {
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    return ConvertUnitUtility.CepToUiDot(base.Model.GapY);
                }
                return ConvertUnitUtility.CepToUiDouble(base.Model.GapY);
            }
            set
            {
                double value2 = value;
                if (IsMonoAndContinuousSheet && AppSettings.Current.CurrentIsImpotionDotUnit)
                {
                    if (value2 == ConvertUnitUtility.CepToUiDot(base.Model.GapY))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBlankSpaceEx, MaxBlankSpaceEx))
                    {
                        return;
                    }
                    base.Model.GapY = ConvertUnitUtility.DotToCep(value2);
                }
                else
                {
                    if (value2 == ConvertUnitUtility.CepToUiDouble(base.Model.GapY))
                    {
                        return;
                    }
                    if (OutOfRange(value2, MinBlankSpaceEx, MaxBlankSpaceEx))
                    {
                        return;
                    }
                    base.Model.GapY = ConvertUnitUtility.UiToCep(value2);
                }
                UpdateLayoutPreview();
            }
        }

        /// <summary>
        /// Brush for the vertical gap row, driven by IsEnable_GapY.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("ImpositionMode")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpY")]
        public Brush IsEnableForeground_GapY
        {
            get
            {
                int flag = 1;
                if (IsEnable_ImpositionSetting && IsEnable_GapY)
                {
                    flag = 0;
                }
                return LayoutPropsHelper.CheckForeGroundColor(flag);
            }
        }

        /// <summary>
        /// Mirror of IsEnable_GapX, using LayoutRepeatY and ImpositionGangUpY.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("LayoutRepeatY")]
        [DependentProperty("ImpositionGangUpMethod")]
        [DependentProperty("ImpositionGangUpY")]
        public bool IsEnable_GapY
        {
            get
            {
                return !CustomLayoutEnumExtension.Is((BookBindingEnum.Method)BookBind, BookBindingEnum.Method.Normal) && (2 <= LayoutRepeatY || (ImpositionGangUpMethod && 2 <= ImpositionGangUpY));
            }
        }

        /// <summary>
        /// Hidden for non-pro users and for the Normal and Custom binding methods; visible for
        /// every other method.
        /// </summary>
        [DependentProperty("BookBind")]
        [DependentProperty("PropsSettingMode")]
        public Visibility GapVisibility
        {
            get
            {
                if (!IsProUserMode)
                {
                    return Visibility.Collapsed;
                }
                BookBindingEnum.Method method = (BookBindingEnum.Method)BookBind;
                if (CustomLayoutEnumExtension.Is(method, BookBindingEnum.Method.Normal) || CustomLayoutEnumExtension.Is(method, BookBindingEnum.Method.Custom))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Has a private setter, so only this class can replace the instance.
        /// </summary>
        public BlankExceptionGapsVM BlankExceptionGapsVM { get; private set; }

        /// <summary>
        /// Pass-through to the model; each write redraws the preview.
        /// </summary>
        public bool BleedInsert
        {
            get
            {
                return base.Model.BleedInsert;
            }
            set
            {
                base.Model.BleedInsert = value;
                UpdateLayoutPreview();
            }
        }
    }
}
