/*
 * Exposes the job model's print position and scale, N-up, inspection, decode and special toner
 * settings as bindable properties of a WPF dialog view model. Most properties pass straight to
 * Model. Others convert between the model's stored form and the form the UI shows: unit strings go
 * through InternationalPreference, magnifications are stored as tenths offset from 100, 0/1 uints
 * become bools, N-up border printing uses string codes, and overlay objects are bit fields.
 * Visibility properties depend on SystemConfiguration, the model's data type and its one-bit TIFF
 * and FIMP flags. Enable-state properties combine a unit-level enable flag with the model's own
 * checkbox, and lazily built tooltips bind their content to sibling string properties by path.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region PrintPositionAndScale
        /// <summary>
        /// Chooses the title format for the length magnification field. With the old view flag set,
        /// the old title is used whatever the basis. Otherwise basis 1 picks ScaleY_Title and any
        /// other integer picks the original-base title. In every case UnitLabelText fills the
        /// format's placeholder.
        /// </summary>
        [DependentProperty(nameof(PrintPositionBasis))]
        public string PrintPositionLengthMagTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(JobPropertyStrings.ScaleY_Old_Title, UnitLabelText);
                }

                // The old-view check above returns first, so parsing only happens in the current
                // view. int.Parse needs PrintPositionBasis to hold an integer string; null, empty
                // or other text throws instead of falling back to a title.
                return string.Format(int.Parse(PrintPositionBasis) == 1 ? JobPropertyStrings.ScaleY_Title : JobPropertyStrings.ScaleY_OriginalBase_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// Builds the allowed-range label with a standard "N" numeric format whose precision is
        /// PrintPositionDesimalPlace. For example, 2 gives "N2", so a max of 1234.5 prints as
        /// "1,234.50" in an en-US culture, because N also inserts the culture's group separators.
        /// </summary>
        public string PrintPositionWidthRange
        {
            get
            {
                string format = string.Format("N{0}", PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }

        /// <summary>
        /// Formatted the same way as the width range, from the same PrintPositionMinRange and
        /// PrintPositionMaxRange pair and the same decimal place count.
        /// </summary>
        public string PrintPositionLengthRange
        {
            get
            {
                string format = string.Format("N{0}", PrintPositionDesimalPlace);
                return string.Format(JobPropertyStrings.common_range_form, PrintPositionMinRange.ToString(format), PrintPositionMaxRange.ToString(format));
            }
        }

        /// <summary>
        /// This property and CurrentPositionAndScaleViewVisible read the same configuration flag
        /// with opposite results, so exactly one of the two views is visible at any time.
        /// </summary>
        public Visibility OldPositionAndScaleViewVisible
        {
            get
            {
                if (!SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility CurrentPositionAndScaleViewVisible
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Shown only when the current view is in use, the data type is neither XPS nor RIF, and
        /// one-bit TIFF is off. Any one of the four conditions collapses it.
        /// </summary>
        public Visibility CurrentPositionAndScaleMagImageVisible
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView ||
                    Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.XPS_FILE ||
                    Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.RIF_FILE ||
                    Model.IsOneBitTiffEnable)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Plain pass-through to the model checkbox. IsPrintPositionEnable combines it with the
        /// unit-level flag.
        /// </summary>
        public bool PrintPosition
        {
            get
            {
                return Model.PrintPosition;
            }

            set
            {
                Model.PrintPosition = value;
            }
        }

        /// <summary>
        /// PrintPositionVisible and PrintPositionLcdsVisible test the same three conditions with
        /// opposite results, so one of the two sections always shows. The Lcds one is shown for
        /// XPS, RIF or one-bit TIFF data.
        /// </summary>
        public Visibility PrintPositionVisible
        {
            get
            {
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.XPS_FILE ||
                    Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.RIF_FILE ||
                    Model.IsOneBitTiffEnable)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility PrintPositionLcdsVisible
        {
            get
            {
                if (Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.XPS_FILE ||
                    Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.RIF_FILE ||
                    Model.IsOneBitTiffEnable)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Hidden for one-bit TIFF or FIMP data; ImageShiftScaleOneBitTiffVisible below is its
        /// exact complement. PositionShiftScaleVisible checks only one-bit TIFF, so FIMP data still
        /// shows the position shift controls.
        /// </summary>
        public Visibility ImageShiftScaleVisible
        {
            get
            {
                if (Model.IsOneBitTiffEnable || Model.IsFIMP)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility PositionShiftScaleVisible
        {
            get
            {
                if (Model.IsOneBitTiffEnable)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility ImageShiftScaleOneBitTiffVisible
        {
            get
            {
                if (Model.IsOneBitTiffEnable || Model.IsFIMP)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// True only when the unit-level IsImageShiftScaleUnitEnabled is true and the model's
        /// PrintPosition checkbox is on. A disabled unit forces false whatever the checkbox holds.
        /// The attributes tie this value to both inputs.
        /// </summary>
        [DependentProperty(nameof(IsImageShiftScaleUnitEnabled))]
        [DependentProperty(nameof(PrintPosition))]
        public bool IsPrintPositionEnable
        {
            get
            {
                if (!IsImageShiftScaleUnitEnabled)
                {
                    return false;
                }

                return Model.PrintPosition;
            }
        }

        /// <summary>
        /// Held as a string code. The title and IsWidthHeightVisible parse it with int.Parse, so
        /// any value written here must be an integer string or those getters throw.
        /// </summary>
        public string PrintPositionBasis
        {
            get
            {
                return Model.PrintPositionBasis;
            }

            set
            {
                Model.PrintPositionBasis = value;
            }
        }

        /// <summary>
        /// Width and height inputs are shown only for basis 2. Other values use Hidden rather than
        /// Collapsed, so the controls keep their layout space and the dialog does not reflow when
        /// the basis changes.
        /// </summary>
        [DependentProperty(nameof(PrintPositionBasis))]
        public Visibility IsWidthHeightVisible
        {
            get
            {
                if (int.Parse(PrintPositionBasis) != 2)
                {
                    return Visibility.Hidden;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Always Hidden, so the label's space stays reserved but it is never shown.
        /// </summary>
        public Visibility IsHeightLabelVisible
        {
            get
            {
                return Visibility.Hidden;
            }
        }

        /// <summary>
        /// Converts the model's CEP value into a UI string. The points unit shows three decimals;
        /// every other unit shows two. The setter calls ConvertUiToCep with no decimal-place
        /// argument, so its precision is whatever that method applies. Front length and both back
        /// fields follow the same pattern.
        /// </summary>
        public string PrintPositionFrontWidth
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == Foundation.Resources.Messages.ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, CEP_Constants.CEP_DECIMAL_PLACE_3);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontWidth, CEP_Constants.CEP_DECIMAL_PLACE_2);
                }
            }

            set
            {
                Model.PrintPositionFrontWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string PrintPositionFrontLength
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == Foundation.Resources.Messages.ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, CEP_Constants.CEP_DECIMAL_PLACE_3);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionFrontLength, CEP_Constants.CEP_DECIMAL_PLACE_2);
                }
            }

            set
            {
                Model.PrintPositionFrontLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// The model stores magnification as a signed offset from 100 percent, in tenths. For
        /// example, model 25 gives 25/10+100 = 102.5. Setting 97.3 gives (97.3-100)*10 = -27.
        /// Math.Round defaults to round-half-to-even, so an exact half after scaling goes to the
        /// even integer before the int cast.
        /// </summary>
        public double PrintPositionFrontWidthMag
        {
            get
            {
                return Model.PrintPositionFrontWidthMag / 10d + 100d;
            }
            set
            {
                Model.PrintPositionFrontWidthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Same tenths-offset encoding as the width magnification. A stored 0 shows as exactly 100.
        /// </summary>
        public double PrintPositionFrontLengthMag
        {
            get
            {
                return Model.PrintPositionFrontLengthMag / 10d + 100d;
            }
            set
            {
                Model.PrintPositionFrontLengthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// The back side mirrors the front: three decimals for points, two for other units, and a
        /// setter with no decimal argument.
        /// </summary>
        public string PrintPositionBackWidth
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == Foundation.Resources.Messages.ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, CEP_Constants.CEP_DECIMAL_PLACE_3);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackWidth, CEP_Constants.CEP_DECIMAL_PLACE_2);
                }
            }

            set
            {
                Model.PrintPositionBackWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        public string PrintPositionBackLength
        {
            get
            {
                if (InternationalPreference.Current.CurrentUnit == Foundation.Resources.Messages.ComboStrings.international_Unit_pt)
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, CEP_Constants.CEP_DECIMAL_PLACE_3);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi(Model.PrintPositionBackLength, CEP_Constants.CEP_DECIMAL_PLACE_2);
                }
            }

            set
            {
                Model.PrintPositionBackLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Same encoding as the front magnifications. For example, setting 105 stores (105-100)*10
        /// = 50, and reading 50 gives 105 again.
        /// </summary>
        public double PrintPositionBackWidthMag
        {
            get
            {
                return Model.PrintPositionBackWidthMag / 10d + 100d;
            }
            set
            {
                Model.PrintPositionBackWidthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        public double PrintPositionBackLengthMag
        {
            get
            {
                return Model.PrintPositionBackLengthMag / 10d + 100d;
            }
            set
            {
                Model.PrintPositionBackLengthMag = (int)Math.Round((value - 100d) * 10d);
            }
        }

        /// <summary>
        /// Passes the orientation string code to the model unchanged, with no validation here.
        /// </summary>
        public string DmOrientation
        {
            get
            {
                return Model.DmOrientation;
            }

            set
            {
                Model.DmOrientation = value;
            }
        }

        /// <summary>
        /// Reads NupBorderPrint before writing Model.Nup, because that getter decodes
        /// Model.NupBorderPrint against the current Nup. Reading it after the write would decode
        /// the old code against the new Nup. The captured flag is then re-encoded for the new Nup.
        /// </summary>
        public string Nup
        {
            get
            {
                return Model.Nup;
            }
            set
            {
                bool nupBorderPrint = NupBorderPrint;
                Model.Nup = value;

                // The four conditions are mutually exclusive, so exactly one assignment runs. For
                // example, Nup "0" with border code "0" (on) changed to Nup "2" captures true and
                // stores "16". Changing back to "0" captures true from "16" and stores "0".
                if ((Model.Nup == "0") && (nupBorderPrint == true))
                {
                    Model.NupBorderPrint = "0";
                }

                if ((Model.Nup == "0") && (nupBorderPrint == false))
                {
                    Model.NupBorderPrint = "1";
                }

                if ((Model.Nup != "0") && (nupBorderPrint == true))
                {
                    Model.NupBorderPrint = "16";
                }

                if ((Model.Nup != "0") && (nupBorderPrint == false))
                {
                    Model.NupBorderPrint = "17";
                }
            }
        }

        /// <summary>
        /// The border flag is a string code whose meaning depends on Nup: "0" or "1" when Nup is
        /// "0", and "16" or "17" otherwise. The getter reads only "0" or "16" as on. Any other code
        /// reads as off, including a code from the other pair, such as "16" while Nup is "0".
        /// </summary>
        [DependentProperty(nameof(Nup))]
        public bool NupBorderPrint
        {
            get
            {
                if (Model.Nup == "0")
                {
                    return (Model.NupBorderPrint == "0");
                }
                else
                {
                    return (Model.NupBorderPrint == "16");
                }
            }

            set
            {
                if (Model.Nup == "0")
                {
                    Model.NupBorderPrint = value ? "0" : "1";
                }
                else
                {
                    Model.NupBorderPrint = value ? "16" : "17";
                }
            }
        }

        /// <summary>
        /// The PS user-defined favourite type shows this control and every other type shows the one
        /// below. The two are exact complements.
        /// </summary>
        public Visibility NupBorderPrintPSVisible
        {
            get
            {
                if (Model.FavoriteType == JobTemplateType.TYPE_PS_USER_DEF)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        public Visibility NupBorderPrintPSInvisible
        {
            get
            {
                if (Model.FavoriteType == JobTemplateType.TYPE_PS_USER_DEF)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Passes the resolution string code straight to the model.
        /// </summary>
        public string Resolution
        {
            get
            {
                return Model.Resolution;
            }

            set
            {
                Model.Resolution = value;
            }
        }

        /// <summary>
        /// The model stores a uint, exposed here as a decimal string for binding. uint.Parse throws
        /// on empty, negative or non-numeric text, and the model is left unchanged when it does.
        /// </summary>
        public string InspectionSettingMode
        {
            get
            {
                return Model.InspectionSettingMode.ToString();
            }

            set
            {
                Model.InspectionSettingMode = uint.Parse(value);
            }
        }

        public string InspectionLevelSetting
        {
            get
            {
                return Model.InspectionLevelSetting;
            }

            set
            {
                Model.InspectionLevelSetting = value;
            }
        }

        /// <summary>
        /// Builds the tooltip on first read and caches it in _inspectionSettingTemplateToolTip, so
        /// every later read returns the same instance. The content binding uses the path
        /// "InspectionSettingTemplate" with no Source, so it resolves against the tooltip's data
        /// context. OneWay mode means the tooltip never writes back.
        /// </summary>
        public ToolTip InspectionSettingTemplateToolTip
        {
            get
            {
                if (_inspectionSettingTemplateToolTip == null)
                {
                    _inspectionSettingTemplateToolTip = new ToolTip();
                    var bind = new System.Windows.Data.Binding("InspectionSettingTemplate");
                    bind.Mode = System.Windows.Data.BindingMode.OneWay;
                    _inspectionSettingTemplateToolTip.SetBinding(ToolTip.ContentProperty, bind);
                }

                return _inspectionSettingTemplateToolTip;
            }
        }

        public string InspectionSettingTemplate
        {
            get
            {
                return Model.InspectionSettingTemplate;
            }

            set
            {
                Model.InspectionSettingTemplate = value;
            }
        }

        /// <summary>
        /// Same lazy, cached, one-way tooltip as the template one, bound by path to
        /// InspectionLevelSetting.
        /// </summary>
        public ToolTip InspectionLevelSettingToolTip
        {
            get
            {
                if (_inspectionLevelSettingToolTip == null)
                {
                    _inspectionLevelSettingToolTip = new ToolTip();
                    var bind = new System.Windows.Data.Binding("InspectionLevelSetting");
                    bind.Mode = System.Windows.Data.BindingMode.OneWay;
                    _inspectionLevelSettingToolTip.SetBinding(ToolTip.ContentProperty, bind);
                }

                return _inspectionLevelSettingToolTip;
            }
        }

        /// <summary>
        /// The model stores a uint flag. The getter is true only for exactly 1, so a stored 2 reads
        /// false, and a later write normalises it to 0 or 1. The other bool-over-uint properties in
        /// this region follow the same rule.
        /// </summary>
        public bool InspectionReportCreationMode
        {
            get
            {
                return Model.InspectionReportCreationMode == 1;
            }

            set
            {
                Model.InspectionReportCreationMode = (uint)(value ? 1 : 0);
            }
        }

        public bool InspectionReportPageMode
        {
            get
            {
                return Model.InspectionReportPageMode == 1;
            }

            set
            {
                Model.InspectionReportPageMode = (uint)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Indexes the first DeviceInfo.Items entry, so the list must be non-empty or the getter
        /// throws. It is shown only when that device reports a purge connection.
        /// </summary>
        public Visibility InspectionReportPageModeVisible
        {
            get
            {
                if (!DeviceInfo.Items[0].IsPurgeConnected)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public bool InspectionBlankPageMode
        {
            get
            {
                return Model.InspectionBlankPageMode == 1;
            }

            set
            {
                Model.InspectionBlankPageMode = (uint)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// The retention condition flag and the job and page counts below go to the model
        /// unchanged, with no range check here.
        /// </summary>
        public bool InspectionRetentionCondition
        {
            get
            {
                return Model.InspectionRetentionCondition;
            }

            set
            {
                Model.InspectionRetentionCondition = value;
            }
        }

        public uint InspectionRetentionJob
        {
            get
            {
                return Model.InspectionRetentionJob;
            }

            set
            {
                Model.InspectionRetentionJob = value;
            }
        }

        public uint InspectionRetentionPage
        {
            get
            {
                return Model.InspectionRetentionPage;
            }

            set
            {
                Model.InspectionRetentionPage = value;
            }
        }

        /// <summary>
        /// A 0/1 uint exposed as a bool; only a stored 1 reads true.
        /// </summary>
        public bool InspectionResultSyncJobDeletion
        {
            get
            {
                return Model.InspectionResultSyncJobDeletion == 1;
            }

            set
            {
                Model.InspectionResultSyncJobDeletion = (uint)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Defect action switch, stored as 0/1. The interrupt page and rate settings below sit
        /// beside it as separate model fields.
        /// </summary>
        public bool InspectionDefectAction
        {
            get
            {
                return Model.InspectionDefectAction == 1;
            }

            set
            {
                Model.InspectionDefectAction = (uint)(value ? 1 : 0);
            }
        }

        public bool InspectionDefectInterruptPageCondition
        {
            get
            {
                return Model.InspectionDefectInterruptPageCondition;
            }

            set
            {
                Model.InspectionDefectInterruptPageCondition = value;
            }
        }

        public uint InspectionDefectInterruptPageValue
        {
            get
            {
                return Model.InspectionDefectInterruptPageValue;
            }

            set
            {
                Model.InspectionDefectInterruptPageValue = value;
            }
        }

        public bool InspectionDefectInterruptRateCondition
        {
            get
            {
                return Model.InspectionDefectInterruptRateCondition;
            }

            set
            {
                Model.InspectionDefectInterruptRateCondition = value;
            }
        }

        /// <summary>
        /// The model holds the rate in tenths of a percent. For example, a stored 25 becomes 2.5,
        /// is rounded by RoundNum to CEP_DECIMAL_PLACE_1, and is shown through the current
        /// culture's ToString.
        /// </summary>
        public string InspectionDefectInterruptRateValue
        {
            get
            {
                // モデルを%表記に変換
                return RoundNum(Model.InspectionDefectInterruptRateValue / 10d, CEP_Constants.CEP_DECIMAL_PLACE_1).ToString();
            }

            // double.Parse uses the current culture and throws on non-numeric text. Input "2.5"
            // becomes 25 after scaling and RoundNum, then is cast to uint for the model.
            set
            {
                // 表示を%表記からモデル表記に変換
                Model.InspectionDefectInterruptRateValue =
                    (uint)RoundNum(double.Parse(value) * 10d, CEP_Constants.CEP_DECIMAL_PLACE_1);
            }
        }

        public uint InspectionDefectInterruptAction
        {
            get
            {
                return Model.InspectionDefectInterruptAction;
            }

            set
            {
                Model.InspectionDefectInterruptAction = value;
            }
        }

        /// <summary>
        /// The inspection purge group and the decode groups below split the same way: the action
        /// switch is a 0/1 uint exposed as a bool, and mode, recovery number and interrupt action
        /// are raw uints passed through.
        /// </summary>
        public bool InspectionPurgeAction
        {
            get
            {
                return Model.InspectionPurgeAction == 1;
            }

            set
            {
                Model.InspectionPurgeAction = (uint)(value ? 1 : 0);
            }
        }

        public uint InspectionPurgeMode
        {
            get
            {
                return Model.InspectionPurgeMode;
            }

            set
            {
                Model.InspectionPurgeMode = value;
            }
        }

        public uint InspectionPurgeRecoveryNumber
        {
            get
            {
                return Model.InspectionPurgeRecoveryNumber;
            }

            set
            {
                Model.InspectionPurgeRecoveryNumber = value;
            }
        }

        public uint InspectionPurgeInterruptAction
        {
            get
            {
                return Model.InspectionPurgeInterruptAction;
            }

            set
            {
                Model.InspectionPurgeInterruptAction = value;
            }
        }

        /// <summary>
        /// Decode defect action uses the same 0/1 convention: any stored value other than 1 reads
        /// as off.
        /// </summary>
        public bool DecodeDefectAction
        {
            get
            {
                return Model.DecodeDefectAction == 1;
            }

            set
            {
                Model.DecodeDefectAction = (uint)(value ? 1 : 0);
            }
        }

        public uint DecodeDefectInterruptPageValue
        {
            get
            {
                return Model.DecodeDefectInterruptPageValue;
            }

            set
            {
                Model.DecodeDefectInterruptPageValue = value;
            }
        }

        public uint DecodeDefectInterruptAction
        {
            get
            {
                return Model.DecodeDefectInterruptAction;
            }

            set
            {
                Model.DecodeDefectInterruptAction = value;
            }
        }

        /// <summary>
        /// Decode purge switch, stored as 0/1 like the inspection purge switch.
        /// </summary>
        public bool DecodePurgeAction
        {
            get
            {
                return Model.DecodePurgeAction == 1;
            }

            set
            {
                Model.DecodePurgeAction = (uint)(value ? 1 : 0);
            }
        }

        public uint DecodePurgeMode
        {
            get
            {
                return Model.DecodePurgeMode;
            }

            set
            {
                Model.DecodePurgeMode = value;
            }
        }

        public uint DecodePurgeRecoveryNumber
        {
            get
            {
                return Model.DecodePurgeRecoveryNumber;
            }

            set
            {
                Model.DecodePurgeRecoveryNumber = value;
            }
        }

        public uint DecodePurgeInterruptAction
        {
            get
            {
                return Model.DecodePurgeInterruptAction;
            }

            set
            {
                Model.DecodePurgeInterruptAction = value;
            }
        }

        /// <summary>
        /// Paper ejection is a 0/1 uint like the other switches. Offset mode and insert tray below
        /// are raw uint codes passed through.
        /// </summary>
        public bool InspectionDefectPaperEjection
        {
            get
            {
                return Model.InspectionDefectPaperEjection == 1;
            }

            set
            {
                Model.InspectionDefectPaperEjection = (uint)(value ? 1 : 0);
            }
        }

        public uint InspectionDefectOffsetMode
        {
            get
            {
                return Model.InspectionDefectOffsetMode;
            }

            set
            {
                Model.InspectionDefectOffsetMode = value;
            }
        }

        public uint InspectionDefectInsertTray
        {
            get
            {
                return Model.InspectionDefectInsertTray;
            }

            set
            {
                Model.InspectionDefectInsertTray = value;
            }
        }

        /// <summary>
        /// Special toner switches pass straight through as model bools, unlike the uint-backed RGB
        /// correction below.
        /// </summary>
        public bool UseSpToner
        {
            get
            {
                return Model.UseSpToner;
            }

            set
            {
                Model.UseSpToner = value;
            }
        }

        public uint SpTonerUseMode
        {
            get
            {
                return Model.SpTonerUseMode;
            }

            set
            {
                Model.SpTonerUseMode = value;
            }
        }

        public bool SpTonerReverse
        {
            get
            {
                return Model.SpTonerReverse;
            }

            set
            {
                Model.SpTonerReverse = value;
            }
        }

        public bool SpTonerEmboss
        {
            get
            {
                return Model.SpTonerEmboss;
            }

            set
            {
                Model.SpTonerEmboss = value;
            }
        }

        public bool SpTonerGlossEmphasis
        {
            get
            {
                return Model.SpTonerGlossEmphasis;
            }

            set
            {
                Model.SpTonerGlossEmphasis = value;
            }
        }

        public bool SpTonerToSpotColor
        {
            get
            {
                return Model.SpTonerToSpotColor;
            }

            set
            {
                Model.SpTonerToSpotColor = value;
            }
        }

        public bool SpTonerSharpness
        {
            get
            {
                return Model.SpTonerSharpness;
            }

            set
            {
                Model.SpTonerSharpness = value;
            }
        }

        public bool SpTonerEdgeDensity
        {
            get
            {
                return Model.SpTonerEdgeDensity;
            }

            set
            {
                Model.SpTonerEdgeDensity = value;
            }
        }

        public bool SpTonerGradationCorrection
        {
            get
            {
                return Model.SpTonerGradationCorrection;
            }

            set
            {
                Model.SpTonerGradationCorrection = value;
            }
        }

        /// <summary>
        /// Unlike the neighbouring special toner flags, RGB correction is stored as a 0/1 uint, and
        /// only a stored 1 reads true.
        /// </summary>
        public bool SpTonerRgbColorCorrection
        {
            get
            {
                return Model.SpTonerRgbColorCorrection == 1;
            }

            set
            {
                Model.SpTonerRgbColorCorrection = (uint)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Exposes the model bool as the string code "0" or "1". The setter turns only an exact "1"
        /// into true. "0", null, empty or any other text gives false, so the intermediate int step
        /// gives the same result as comparing value to "1".
        /// </summary>
        public string SpTonerFmScreen
        {
            get
            {
                if (Model.SpTonerFmScreen == false)
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }

            set
            {
                Model.SpTonerFmScreen = (value == "1" ? 1 : 0) == 0 ? false : true;
            }
        }

        public bool SpTonerOverlayFront
        {
            get
            {
                return Model.SpTonerOverlayFront;
            }

            set
            {
                Model.SpTonerOverlayFront = value;
            }
        }

        public uint SpTonerOverlayModeFront
        {
            get
            {
                return Model.SpTonerOverlayModeFront;
            }

            set
            {
                Model.SpTonerOverlayModeFront = value;
            }
        }

        /// <summary>
        /// True only when the front overlay unit is enabled and the model's overlay checkbox is on.
        /// The attributes tie it to those inputs and to the toner, emboss and colour-mode
        /// properties. IsSpTonerOverlayDensityFrontEnabled applies the same rule.
        /// </summary>
        [DependentProperty(nameof(IsSpTonerOverlayFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerOverlayFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsSpTonerOverlayModeFrontEnabled
        {
            get
            {
                if (!IsSpTonerOverlayFrontUnitEnabled)
                {
                    return false;
                }

                return Model.SpTonerOverlayFront;
            }
        }

        /// <summary>
        /// The getter is true if any bit of the mask is set, so a field with only some of the mask
        /// bits set still reads true. Setting true ORs in every mask bit. Setting false ANDs with
        /// the complement constant, which clears them and leaves the other object bits as they
        /// were.
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontTransparentImage
        {
            get
            {
                return ((Model.SpTonerOverlayObjectFront & PC_Slog_Constants.PC_BitMask_0x000000030) != PC_Slog_Constants.PC_BitMask_0x000000000);
            }

            set
            {
                if (value)
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront | PC_Slog_Constants.PC_BitMask_0x000000030);
                }
                else
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront & PC_Slog_Constants.PC_BitMask_0xffffffcf);
                }
            }
        }

        /// <summary>
        /// Text and stroke use the same OR and AND-complement scheme, with their own mask and
        /// complement constants.
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontTextStroke
        {
            get
            {
                return ((Model.SpTonerOverlayObjectFront & PC_Slog_Constants.PC_BitMask_0x000000003) != PC_Slog_Constants.PC_BitMask_0x000000000);
            }

            set
            {
                if (value)
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront | PC_Slog_Constants.PC_BitMask_0x000000003);
                }
                else
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront & PC_Slog_Constants.PC_BitMask_0xfffffffc);
                }
            }
        }

        /// <summary>
        /// Uses the literal mask 0xC (bits 2 and 3) and its complement 0xFFFFFFF3. For example, a
        /// field of 0x01 reads false. Setting true makes it 0x0D, and setting false returns it to
        /// 0x01.
        /// </summary>
        [DependentProperty("SpTonerOverlayObjectFront")]
        public bool SpTonerOverlayObjectFrontFillShade
        {
            get
            {
                return ((Model.SpTonerOverlayObjectFront & 0x0000000Cu) != PC_Slog_Constants.PC_BitMask_0x000000000);
            }

            set
            {
                if (value)
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront | 0x0000000Cu);
                }
                else
                {
                    Model.SpTonerOverlayObjectFront =
                        (Model.SpTonerOverlayObjectFront & 0xFFFFFFF3u);
                }
            }
        }

        /// <summary>
        /// The object checkboxes are shown only when the overlay mode is exactly 4. Any other mode
        /// collapses them without changing the stored object bits.
        /// </summary>
        [DependentProperty(nameof(SpTonerOverlayModeFront))]
        public Visibility SpTonerOverlayObjectFrontVisibility
        {
            get
            {
                if (SpTonerOverlayModeFront != 4u)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public uint SpTonerOverlayDensityFront
        {
            get
            {
                return Model.SpTonerOverlayDensityFront;
            }

            set
            {
                Model.SpTonerOverlayDensityFront = value;
            }
        }

        /// <summary>
        /// Same rule as the front overlay mode enable: a disabled unit forces false, otherwise the
        /// model's overlay checkbox decides.
        /// </summary>
        [DependentProperty(nameof(IsSpTonerOverlayFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerOverlayFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsSpTonerOverlayDensityFrontEnabled
        {
            get
            {
                if (!IsSpTonerOverlayFrontUnitEnabled)
                {
                    return false;
                }

                return Model.SpTonerOverlayFront;
            }
        }

        public bool SpTonerPatternFront
        {
            get
            {
                return Model.SpTonerPatternFront;
            }

            set
            {
                Model.SpTonerPatternFront = value;
            }
        }

        public string SpTonerPatternNameFront
        {
            get
            {
                return Model.SpTonerPatternNameFront;
            }

            set
            {
                Model.SpTonerPatternNameFront = value;
            }
        }

        /// <summary>
        /// Cached on first read like the inspection tooltips, with one-way content bound by path to
        /// SpTonerPatternNameFront.
        /// </summary>
        public ToolTip SpTonerPatternNameFrontToolTip
        {
            get
            {
                if (_spTonerPatternNameFrontToolTip == null)
                {
                    _spTonerPatternNameFrontToolTip = new ToolTip();
                    var bind = new System.Windows.Data.Binding("SpTonerPatternNameFront");
                    bind.Mode = System.Windows.Data.BindingMode.OneWay;
                    _spTonerPatternNameFrontToolTip.SetBinding(ToolTip.ContentProperty, bind);
                }

                return _spTonerPatternNameFrontToolTip;
            }
        }

        public uint SpTonerPatternPositionFront
        {
            get
            {
                return Model.SpTonerPatternPositionFront;
            }

            set
            {
                Model.SpTonerPatternPositionFront = value;
            }
        }

        public bool SpTonerPatternInvertFront
        {
            get
            {
                return Model.SpTonerPatternInvertFront;
            }

            set
            {
                Model.SpTonerPatternInvertFront = value;
            }
        }

        /// <summary>
        /// The name, position and invert enable states share one rule:
        /// IsSpTonerPatternFrontUnitEnabled must be true, and then the model's pattern checkbox
        /// decides.
        /// </summary>
        [DependentProperty(nameof(IsSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        public bool IsSpTonerPatternNameFrontEnabled
        {
            get
            {
                if (!IsSpTonerPatternFrontUnitEnabled)
                {
                    return false;
                }

                return Model.SpTonerPatternFront;
            }
        }

        [DependentProperty(nameof(IsSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsSpTonerPatternPositionFrontEnabled
        {
            get
            {
                if (!IsSpTonerPatternFrontUnitEnabled)
                {
                    return false;
                }

                return Model.SpTonerPatternFront;
            }
        }

        [DependentProperty(nameof(IsSpTonerPatternFrontUnitEnabled))]
        [DependentProperty(nameof(SpTonerPatternFront))]
        [DependentProperty(nameof(SpTonerUseMode))]
        [DependentProperty(nameof(SpTonerEmboss))]
        [DependentProperty(nameof(ColorMode))]
        [DependentProperty(nameof(BackSideColorMode))]
        [DependentProperty(nameof(UseSpToner))]
        [DependentProperty(nameof(UseSpTonerPreIcon))]
        [DependentProperty(nameof(SpTonerEmbossPreIcon))]
        public bool IsSpTonerPatternInvertFrontEnabled
        {
            get
            {
                if (!IsSpTonerPatternFrontUnitEnabled)
                {
                    return false;
                }

                return Model.SpTonerPatternFront;
            }
        }

        /// <summary>
        /// The imposition pattern switch and name are separate model fields from the front pattern
        /// ones above, and both pass through unchanged.
        /// </summary>
        public bool ImpositionSpTonerPatternFront
        {
            get
            {
                return Model.ImpositionSpTonerPatternFront;
            }

            set
            {
                Model.ImpositionSpTonerPatternFront = value;
            }
        }

        public string ImpositionSpTonerPatternNameFront
        {
            get
            {
                return Model.ImpositionSpTonerPatternNameFront;
            }

            set
            {
                Model.ImpositionSpTonerPatternNameFront = value;
            }
        }
        #endregion
    }
}
