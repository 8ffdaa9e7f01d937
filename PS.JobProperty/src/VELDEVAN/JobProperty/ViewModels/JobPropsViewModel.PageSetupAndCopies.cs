/*
 * Exposes the page setup, slip sheet, copies and output settings of the job model to the job
 * property dialog's bindings. Most properties pass straight through to `Model`, converting between
 * the model's storage types and what the controls bind to: `uint` to `bool`, `int` to `COMM_TRAY`,
 * numbers to strings, and internal length units to UI units. The derived `Is...Enable(d)` and
 * `...Visible` properties combine a `...UnitEnabled` flag with the related model value, the job's
 * `DataType`, or the engine type of the first entry in `DeviceInfo.Items`. The only state held
 * here is the three lazily built media name tooltips. The paper size range properties all take
 * their decimal places from `ChgPrintPaperSizeDecimalPlaces`, so changing the UI unit changes
 * every range string together.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// JobPropsViewModel
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties

        /// <summary>
        /// Returns the model's collection itself; nothing here filters or copies it.
        /// </summary>
        public PaperSizeListModel PaperSizeCollection
        {
            get { return Model.PaperSizeCollection; }
        }

        /// <summary>
        /// Gets or sets the selected item of the PaperSizeCollection.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeName")]
        public PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return Model.SelectedPaperSizeItem;
            }

            // A null coming from the binding is dropped, so clearing the list selection leaves the
            // model's previous selection in place, and the getter keeps returning it.
            set
            {
                if (value != null)
                {
                    Model.SelectedPaperSizeItem = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the custom page size enable.
        /// </summary>
        [DependentProperty("IsChangePaperSizeUnitEnabled")]
        [DependentProperty("ChgPrintPaperSizeName")]
        [DependentProperty("SelectedPaperSizeItem")]
        [DependentProperty("MixSizePrint")]
        public bool IsCustomPaperSizeEnabled
        {
            // Custom size entry is allowed only when the size unit is enabled and the selected
            // item is the user-defined size. The match is by `PaperSizeName` against the enum's
            // string form, whereas the range getters below test `PaperSizeValue` and
            // `nPaperSizeType`.
            get
            {
                if (!IsChangePaperSizeUnitEnabled)
                {
                    return false;
                }

                return SelectedPaperSizeItem != null && SelectedPaperSizeItem.PaperSizeName
                    == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_USERDEFPAPSIZE);
            }
        }

        /// <summary>
        /// Inserts the current unit label into the localized title format, so the title follows the
        /// unit shown in the text boxes.
        /// </summary>
        public string CustomSizeLengthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeLength_Title, UnitLabelText);
            }
        }

        public string CustomSizeWidthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.CustomSizeWidth_Title, UnitLabelText);
            }
        }

        /// <summary>
        /// The model keeps width in its internal unit. The getter converts to the UI unit with a
        /// fixed 2 decimal places, and the setter converts the typed text back. The range
        /// properties below instead use `ChgPrintPaperSizeDecimalPlaces`, which is 1 for non-inch
        /// units.
        /// </summary>
        public string ChgPrintPaperSizeWidth
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeWidth, 2);
            }

            set
            {
                Model.ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>
        /// Same internal-to-UI round trip as the width, applied to the length.
        /// </summary>
        public string ChgPrintPaperSizeLength
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(Model.ChgPrintPaperSizeLength, 2);
            }

            set
            {
                Model.ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        // When paper size is custom,the maximum length (and width ) is updated.
        [DependentProperty("SelectedPaperSizeItem")]
        public string ChgPrintPaperSizeWidthMaxRange
        {
            get
            {
                // Only a user-defined size with nPaperSizeType 0 takes its width limit from
                // PaperSizeWidthMaximum. Every other size returns the fixed break value as the
                // upper limit. The model may start out without a selection, which is treated
                // like any other size.
                if ((SelectedPaperSizeItem == null)
                    || (SelectedPaperSizeItem.PaperSizeValue != COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_USERDEFPAPSIZE)
                    || (SelectedPaperSizeItem.nPaperSizeType != 0))
                {
                    return PAPERSIZE_WIDTH_MAXIMUM_BREAK;
                }

                // Only reached for the user-defined size with `nPaperSizeType` 0.
                // `ChgPrintPaperSizeDecimalPlaces` is always "1" or "2", so `uint.Parse` here
                // always receives a digit.
                return InternationalPreference.Current.ConvertCepToUi(
                                                            PaperSizeWidthMaximum,
                                                            uint.Parse(ChgPrintPaperSizeDecimalPlaces));
            }
        }

        public string ChgPrintPaperSizeLengthMaxRange
        {
            get
            {
                // When `PaperSizeLimitBreak` is set in the system configuration,
                // `PAPERSIZE_MAXIMUM_EX` replaces `PaperSizeLengthMaximum` as the length limit.
                // The same choice is made in `ChgPrintPaperSizeLengthRange`, so the limit and the
                // range text agree.
                int paperSizeLengthMaximum = SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PaperSizeLengthMaximum;
                // The maximum uses the round-down conversion, while
                // `ChgPrintPaperSizeWidthMinRange` uses the round-up one for its lower bound.
                return InternationalPreference.Current.ConvertCepToUiRoundDown(
                                                            paperSizeLengthMaximum,
                                                            uint.Parse(ChgPrintPaperSizeDecimalPlaces),
                                                            "N");
            }
        }

        public string ChgPrintPaperSizeWidthMinRange
        {
            get
            {
                // Unlike the width maximum, this does not depend on the selected size.
                // `ChgPrintPaperSizeLengthMinRange` also returns this value for every size except
                // user-defined type 0.
                return InternationalPreference.Current.ConvertCepToUiRoundUp(
                                                            PaperSizeWidthMinimum,
                                                            uint.Parse(ChgPrintPaperSizeDecimalPlaces),
                                                            "N");
            }
        }

        [DependentProperty("SelectedPaperSizeItem")]
        public string ChgPrintPaperSizeLengthMinRange
        {
            get
            {
                // This is the same test as in `ChgPrintPaperSizeWidthMaxRange`. Only the
                // user-defined size with `nPaperSizeType` 0 gets `PaperSizeLengthMinimum`,
                // converted without the round-up variant. For example, with a preset size or no
                // selection, the length minimum string equals the width minimum string.
                if ((SelectedPaperSizeItem != null)
                    && (SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_USERDEFPAPSIZE)
                    && (SelectedPaperSizeItem.nPaperSizeType == 0))
                {
                    return InternationalPreference.Current.ConvertCepToUi(
                                                            PaperSizeLengthMinimum,
                                                            uint.Parse(ChgPrintPaperSizeDecimalPlaces));
                }

                return ChgPrintPaperSizeWidthMinRange;
            }
        }

        public string ChgPrintPaperSizeWidthRange
        {
            get
            {
                // The upper bound in this text always comes from `PaperSizeWidthMaximum`, whatever
                // size is selected. So for sizes other than user-defined type 0 it can differ from
                // `ChgPrintPaperSizeWidthMaxRange`, which returns the break value.
                return string.Format(JobPropertyStrings.common_range_form,
                    ChgPrintPaperSizeWidthMinRange,
                    InternationalPreference.Current.ConvertCepToUi(PaperSizeWidthMaximum,
                            uint.Parse(ChgPrintPaperSizeDecimalPlaces)));
            }
        }

        public string ChgPrintPaperSizeLengthRange
        {
            get
            {
                // Picks the length limit the same way as `ChgPrintPaperSizeLengthMaxRange`. The
                // lower bound here is always `PaperSizeLengthMinimum`, not the width-minimum
                // fallback used by `ChgPrintPaperSizeLengthMinRange`.
                int paperSizeLengthMaximum = SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PaperSizeLengthMaximum;
                return string.Format(JobPropertyStrings.common_range_form,
                                                            InternationalPreference.Current.ConvertCepToUi(PaperSizeLengthMinimum,
                                                                    uint.Parse(ChgPrintPaperSizeDecimalPlaces)),
                                                            InternationalPreference.Current.ConvertCepToUiRoundDown(paperSizeLengthMaximum,
                                                                    uint.Parse(ChgPrintPaperSizeDecimalPlaces), "N"));
            }
        }

        public string ChgPrintPaperSizeDecimalPlaces
        {
            get
            {
                // The comparison with "inch" is an exact, case-sensitive string match. Any other
                // unit string, including null, gets one decimal place.
                if (InternationalPreference.Current.CurrentUnit == "inch")
                    return "2";
                else
                    return "1";
            }
        }

        public string ChgPrintPaperSizeIncrement
        {
            get
            {
                // Kept in step with `ChgPrintPaperSizeDecimalPlaces`: one step equals one unit in
                // the last shown decimal place, 0.01 for two places and 0.1 for one.
                if (InternationalPreference.Current.CurrentUnit == "inch")
                    return "0.01";
                else
                    return "0.1";
            }
        }

        /// <summary>
        /// Gets the display text of presetPaperSize.
        /// </summary>
        [DependentProperty("ChgPrintPaperSizeWidth")]
        [DependentProperty("ChgPrintPaperSizeLength")]
        public string PresetPaperSize
        {
            get
            {
                // Fills the localized preset label with the unit label and the width and length as
                // converted by the getters above, so it always shows two decimal places.
                return string.Format(JobPropertyStrings.Preset_PaperSize_lbl,
                    UnitLabelText,
                    ChgPrintPaperSizeWidth,
                    ChgPrintPaperSizeLength
                    );
            }
        }

        [DependentProperty("IsChangePaperSizeUnitEnabled")]
        [DependentProperty("MixSizePrint")]
        public bool IsImageSizePositionEnabled
        {
            get
            {
                // Mixed size printing turns image size and position off whatever the size unit
                // flag says. Only when it is off does the unit flag decide.
                if (Model.MixSizePrint)
                {
                    return false;
                }

                return Model.IsChangePaperSizeUnitEnabled;
            }
        }

        /// <summary>
        /// The fit mode is kept as a string code. `IsMagnificationVisivility` compares it with the
        /// decimal string of a `FittedToPaper` value.
        /// </summary>
        public string FittenToPaper
        {
            get
            {
                return Model.FittenToPaper;
            }

            set
            {
                Model.FittenToPaper = value;
            }
        }

        [DependentProperty("FittenToPaper")]
        public Visibility IsMagnificationVisivility
        {
            get
            {
                // The magnification box is shown only for the reduction mode. The integer of
                // `COMM_DOC_COPY_REDUCTION` is turned into its decimal string, because
                // `FittenToPaper` holds the code as text.
                if (Model.FittenToPaper.Equals(((int)FittedToPaper.COMM_DOC_COPY_REDUCTION).ToString()))
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The model stores magnification in tenths as a `uint`. For example, a model value of 1005
        /// reads as 100.5.
        /// </summary>
        public double Magnification
        {
            get
            {
                return Model.Magnification / 10.0;
            }

            set
            {
                // Multiplies by 10 and rounds to one decimal, then the cast to `uint` drops any
                // fraction that is left. For example, 100.57 becomes 1005.7, stays 1005.7 after
                // rounding, and is stored as 1005, which reads back as 100.5.
                Model.Magnification = (uint)Math.Round(value * 10.0, 1);
            }
        }

        public string PagePrintOnCenter
        {
            get
            {
                // Exposes the model's flag as the string codes "1" and "0" so it can bind to
                // controls keyed by string values.
                if (Model.PagePrintOnCenter)
                {
                    return "1";
                }

                return "0";
            }

            set
            {
                // Only the exact string "1" sets centering. "0", null and any other text all clear
                // it.
                Model.PagePrintOnCenter = (value == "1") ? true : false;
            }
        }

        public string DocumentOrientation
        {
            get
            {
                return Model.DocumentOrientation;
            }

            set
            {
                Model.DocumentOrientation = value;
            }
        }

        /// <summary>
        /// The mode is a numeric string that `IsLogicalPageRangeEnabled` parses as an int.
        /// </summary>
        public string LogicalPageRangeMode
        {
            get
            {
                return Model.LogicalPageRangeMode;
            }

            set
            {
                Model.LogicalPageRangeMode = value;
            }
        }

        public string LogicalPageRange
        {
            get
            {
                return Model.LogicalPageRange;
            }

            set
            {
                Model.LogicalPageRange = value;
            }
        }

        [DependentProperty("IsLogicalPrintPageRangeUnitEnabled")]
        [DependentProperty("LogicalPageRangeMode")]
        public bool IsLogicalPageRangeEnabled
        {
            get
            {
                // When the logical page range unit is disabled, the range box stays disabled
                // whatever the mode.
                if (!IsLogicalPrintPageRangeUnitEnabled)
                {
                    return false;
                }

                // `LogicalPageRangeMode` must hold an integer string, because `int.Parse` throws
                // on null or non-numeric text.
                int nType = int.Parse(LogicalPageRangeMode);

                // Only the partial-range mode enables the range text. Every other mode, including
                // unknown numbers, falls through and returns false.
                switch (nType)
                {
                    case (int)JPUIDefaultRange.JP_TYPE_PART:
                        return true;
                }

                return false;
            }
        }

        public bool FinishBoxType
        {
            get
            {
                // The model keeps this as a `uint`, where only 1 reads as true and any other
                // value, such as 2, reads as false. The setter writes back only 1 or 0.
                return Model.FinishBoxType == 1 ? true : false;
            }

            set
            {
                Model.FinishBoxType = value ? (uint)1 : 0;
            }
        }

        public bool BlankPapersFront
        {
            get
            {
                return Model.BlankPapersFront;
            }

            set
            {
                Model.BlankPapersFront = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        [DependentProperty("BlankPapersFront")]
        public bool IsBlankPapersFrontEnable
        {
            // This gates the model flag by the slip-sheet-before-job unit. If the unit is disabled
            // it returns false even when `BlankPapersFront` is set in the model.
            get
            {
                if (!IsSlipSheetInsertBeforeJobUnitEnabled)
                {
                    return false;
                }
                return Model.BlankPapersFront;
            }
        }

        /// <summary>
        /// The model stores the tray as an `int` and it is cast to `COMM_TRAY` both ways. An int
        /// with no named enum value passes through the cast unchanged.
        /// </summary>
        public COMM_TRAY BlankPapersFrontTrayUI
        {
            get
            {
                return (COMM_TRAY)Model.BlankPapersFrontTrayUI;
            }

            set
            {
                Model.BlankPapersFrontTrayUI = (int)value;
            }
        }

        [DependentProperty("BlankPapersFrontTrayUI")]
        public string BlankPapersFrontTrayUIEx
        {
            get
            {
                return Model.BlankPapersFrontTrayUIEx;
            }

            set
            {
                Model.BlankPapersFrontTrayUIEx = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertBeforeJobUnitEnabled")]
        [DependentProperty("BlankPapersFront")]
        [DependentProperty("BlankPapersFrontTrayUI")]
        [DependentProperty("BlankPapersFrontTrayUIEx")]
        public bool IsBlankPapersFrontTrayUIEnable
        {
            // All three conditions must hold: the before-job unit is enabled, front blank sheets
            // are on, and the extended tray code equals the decimal string of `COMM_TRAY_CST3`. A
            // different tray, or any other string, disables this control.
            get
            {
                if (!IsSlipSheetInsertBeforeJobUnitEnabled)
                {
                    return false;
                }

                if (!BlankPapersFront)
                {
                    return false;
                }

                return (BlankPapersFrontTrayUIEx == ((int)COMM_TRAY.COMM_TRAY_CST3).ToString());
            }
        }

        public string BlankPapersFrontMediaName
        {
            get
            {
                return Model.BlankPapersFrontMediaName;
            }

            set
            {
                Model.BlankPapersFrontMediaName = value;
            }
        }

        /// <summary>
        /// Built once on first access and cached in `_blankPapersFrontMediaNameToolTip`, so every
        /// later call returns the same instance with its binding already set.
        /// </summary>
        public ToolTip BlankPapersFrontMediaNameToolTip
        {
            get
            {
                if (null == _blankPapersFrontMediaNameToolTip)
                {
                    _blankPapersFrontMediaNameToolTip = new System.Windows.Controls.ToolTip();

                    // The binding names only a path and no `Source`, so it resolves
                    // `BlankPapersFrontMediaName` against the tooltip's `DataContext`. `OneWay`
                    // means the tooltip only displays the name and never writes it back.
                    Binding toolTipbinding = new Binding("BlankPapersFrontMediaName");
                    toolTipbinding.Mode = BindingMode.OneWay;
                    _blankPapersFrontMediaNameToolTip.SetBinding(ContentControl.ContentProperty, toolTipbinding);
                }

                return _blankPapersFrontMediaNameToolTip;
            }
        }

        /// <summary>
        /// Counterpart of `BlankPapersFront` for blank sheets after the job. It is gated below by
        /// `IsSlipSheetInsertAfterJobUnitEnabled` instead of the before-job unit.
        /// </summary>
        public bool BlankPapersBack
        {
            get
            {
                return Model.BlankPapersBack;
            }

            set
            {
                Model.BlankPapersBack = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        [DependentProperty("BlankPapersBack")]
        public bool IsBlankPapersBackEnable
        {
            // Returns false while the after-job unit is disabled; otherwise it returns the model
            // flag.
            get
            {
                if (!IsSlipSheetInsertAfterJobUnitEnabled)
                {
                    return false;
                }
                
                return Model.BlankPapersBack;
            }
        }

        public COMM_TRAY BlankPapersBackTrayUI
        {
            get
            {
                return (COMM_TRAY)Model.BlankPapersBackTrayUI;
            }

            set
            {
                Model.BlankPapersBackTrayUI = (int)value;
            }
        }

        [DependentProperty("BlankPapersBackTrayUI")]
        public string BlankPapersBackTrayUIEx
        {
            get
            {
                return Model.BlankPapersBackTrayUIEx;
            }

            set
            {
                Model.BlankPapersBackTrayUIEx = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertAfterJobUnitEnabled")]
        [DependentProperty("BlankPapersBack")]
        [DependentProperty("BlankPapersBackTrayUI")]
        [DependentProperty("BlankPapersBackTrayUIEx")]
        public bool IsBlankPapersBackTrayUIEnable
        {
            // Same three-step rule as the front tray check: the after-job unit is enabled, back
            // sheets are on, and the extended tray code is the `COMM_TRAY_CST3` decimal string.
            get
            {
                if (!IsSlipSheetInsertAfterJobUnitEnabled)
                {
                    return false;
                }

                if (!BlankPapersBack)
                {
                    return false;
                }

                return (BlankPapersBackTrayUIEx == ((int)COMM_TRAY.COMM_TRAY_CST3).ToString());
            }
        }

        public string BlankPapersBackMediaName
        {
            get
            {
                return Model.BlankPapersBackMediaName;
            }

            set
            {
                Model.BlankPapersBackMediaName = value;
            }
        }

        /// <summary>
        /// Lazily created and cached like the front tooltip, bound one way to
        /// `BlankPapersBackMediaName`.
        /// </summary>
        public ToolTip BlankPapersBackMediaNameToolTip
        {
            get
            {
                if (null == _blankPapersBackMediaNameToolTip)
                {
                    _blankPapersBackMediaNameToolTip = new System.Windows.Controls.ToolTip();

                    Binding toolTipbinding = new Binding("BlankPapersBackMediaName");
                    toolTipbinding.Mode = BindingMode.OneWay;
                    _blankPapersBackMediaNameToolTip.SetBinding(ContentControl.ContentProperty, toolTipbinding);
                }

                return _blankPapersBackMediaNameToolTip;
            }
        }

        public bool Separators
        {
            get
            {
                return Model.Separators;
            }

            set
            {
                Model.Separators = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        [DependentProperty("Separators")]
        public bool IsSeparatorsEnable
        {
            // Separators are gated by the between-copies unit. When it is disabled this returns
            // false whatever the model holds.
            get
            {
                if (!IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                {
                    return false;
                }

                return Model.Separators;
            }
        }

        public int SeparatorsSets
        {
            get
            {
                return Model.SeparatorsSets;
            }

            set
            {
                Model.SeparatorsSets = value;
            }
        }

        public int CopiesRecordsMax
        {
            get
            {
                // Reads the first entry of `DeviceInfo.Items`, so at least one device item must
                // exist before this is bound. The EPC engine gets the one-digit limit
                // `COPIES_RECORDS_ONE_MAX`; every other engine gets `COPIES_RECORDS_MAX`.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EPC)
                {
                    return COPIES_RECORDS_ONE_MAX; 
                }
                else
                {
                    return COPIES_RECORDS_MAX;
                }
            }
        }

        public string CopiesRangeLabel
        {
            get
            {
                // Uses the same engine test as `CopiesRecordsMax`, so the range label always
                // matches the limit in force.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EPC)
                {
                    return JobPropertyStrings.Copies_range_one_label;
                }
                else
                {
                    return JobPropertyStrings.Copies_range_label;
                }
            }
        }

        public string SeparatorsPosition
        {
            get
            {
                return Model.SeparatorsPosition;
            }

            set
            {
                Model.SeparatorsPosition = value;
            }
        }

        public COMM_TRAY SeparatorsTrayUI
        {
            get
            {
                return (COMM_TRAY)Model.SeparatorsTrayUI;
            }

            set
            {
                Model.SeparatorsTrayUI = (int)value;
            }
        }

        [DependentProperty("SeparatorsTrayUI")]
        public string SeparatorsTrayUIEx
        {
            get
            {
                return Model.SeparatorsTrayUIEx;
            }

            set
            {
                Model.SeparatorsTrayUIEx = value;
            }
        }

        [DependentProperty("IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled")]
        [DependentProperty("Separators")]
        [DependentProperty("SeparatorsTrayUI")]
        [DependentProperty("SeparatorsTrayUIEx")]
        public bool IsSeparatorsTrayUIEnable
        {
            // Same pattern as the blank sheet tray checks: the unit is enabled, separators are on,
            // and the extended tray string equals the `COMM_TRAY_CST3` code.
            get
            {
                if (!IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled)
                {
                    return false;
                }

                if (!Separators)
                {
                    return false;
                }

                return (SeparatorsTrayUIEx == ((int)COMM_TRAY.COMM_TRAY_CST3).ToString());
            }
        }

        public string SeparatorsMediaName
        {
            get
            {
                return Model.SeparatorsMediaName;
            }

            set
            {
                Model.SeparatorsMediaName = value;
            }
        }

        /// <summary>
        /// Cached on first use in `_separatorsMediaNameToolTip`, with its content bound one way to
        /// `SeparatorsMediaName` through the tooltip's `DataContext`.
        /// </summary>
        public ToolTip SeparatorsMediaNameToolTip
        {
            get
            {
                if (null == _separatorsMediaNameToolTip)
                {
                    _separatorsMediaNameToolTip = new System.Windows.Controls.ToolTip();

                    Binding toolTipbinding = new Binding("SeparatorsMediaName");
                    toolTipbinding.Mode = BindingMode.OneWay;
                    _separatorsMediaNameToolTip.SetBinding(ContentControl.ContentProperty, toolTipbinding);
                }

                return _separatorsMediaNameToolTip;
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
        /// This view model name maps onto the model's `FrontCoverTray` field, with the same
        /// `int`-to-`COMM_TRAY` cast as the other tray properties.
        /// </summary>
        public COMM_TRAY FrontCoverPaper
        {
            get
            {
                return (COMM_TRAY)Model.FrontCoverTray;
            }

            set
            {
                Model.FrontCoverTray = (int)value;
            }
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

        [DependentProperty("NumOfCopies")]
        public bool IsCopySpecified
        {
            get
            {
                // True only for two or more copies. A value of 1, 0 or a negative count gives
                // false.
                return NumOfCopies > 1;
            }
        }

        public Visibility IsNumOfCopiesVisible
        {
            get 
            {
                // The copies control is hidden for LCDS and IPDS input and shown for every other
                // data type. `DataType` is read directly, so this value does not change while the
                // dialog is bound.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_LCDS ||
                    Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("NumOfCopies")]
        public int PresetNumOfCopies
        {
            get
            {
                return Model.PresetNumOfCopies;
            }

            set
            {
                Model.PresetNumOfCopies = value;
            }
        }

        public string DuplexMode
        {
            get
            {
                return Model.DuplexMode;
            }

            set
            {
                Model.DuplexMode = value;
            }
        }

        public bool PageOrder
        {
            get
            {
                return Model.PageOrder;
            }

            set
            {
                Model.PageOrder = value;
            }
        }

        [DependentProperty("PageOrder")]
        [DependentProperty("OutputMode")]
        public string OutputDeliveryUI
        {
            get
            {
                // Combines two model values into one of four delivery codes. Face down or face up
                // comes from `OutputMode`, and normal or reverse order comes from `PageOrder`
                // being false or true. For example, `PageOrder` true with the face-up stacking
                // code gives `COMM_OUTPUT_DELI_FACEUP_REVERSE`.
                if (PageOrder == false && OutputMode == ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEDOWN).ToString())
                {
                    return ((int)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEDOWN_NORMAL).ToString();
                }
                if (PageOrder == true && OutputMode == ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEDOWN).ToString())
                {
                    return ((int)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEDOWN_REVERSE).ToString();
                }
                if (PageOrder == false && OutputMode == ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEUP).ToString())
                {
                    return ((int)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEUP_NORMAL).ToString();
                }
                if (PageOrder == true && OutputMode == ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEUP).ToString())
                {
                    return ((int)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEUP_REVERSE).ToString();
                }
                // Any `OutputMode` that is neither the face-down nor the face-up stacking code
                // maps to `SET_MODEL_VALUE`.
                return ((int)OutputDeliveryUIType.COMM_OUTPUT_DELI_SET_MODEL_VALUE).ToString();
            }

            set
            {
                // `value` must be a numeric string, because `uint.Parse` throws otherwise. Codes
                // outside the four cases, including `SET_MODEL_VALUE`, match no case and leave the
                // model unchanged.
                switch (uint.Parse(value))
                {
                    case (uint)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEDOWN_NORMAL:
                        Model.PageOrder = false;
                        // Writes `Model.OutputMode` directly, not through the `OutputMode`
                        // property.
                        Model.OutputMode = ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEDOWN).ToString();
                        break;
                    case (uint)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEDOWN_REVERSE:
                        Model.PageOrder = true;
                        Model.OutputMode = ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEDOWN).ToString();
                        break;
                    case (uint)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEUP_NORMAL:
                        Model.PageOrder = false;
                        Model.OutputMode = ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEUP).ToString();
                        break;
                    case (uint)OutputDeliveryUIType.COMM_OUTPUT_DELI_FACEUP_REVERSE:
                        Model.PageOrder = true;
                        Model.OutputMode = ((uint)OutputStackType.COMM_OUTPUT_STCK_FACEUP).ToString();
                        break;
                }
            }
        }
        
        public string Rotation
        {
            get
            {
                // The model's `uint` rotation is exposed as its decimal string.
                return Model.Rotation.ToString();
            }

            set
            {
                // Only a non-negative integer string parses; anything else makes `uint.Parse`
                // throw.
                Model.Rotation = uint.Parse(value);
            }
        }

        [DependentProperty("Rotation")]
        public string RotationIcon
        {
            get
            {
                // Returns the same string as `Rotation`, as a separate read-only property for the
                // icon.
                return Model.Rotation.ToString();
            }
        }

        public bool MirroredImage
        {
            get
            {
                return Model.MirroredImage;
            }

            set
            {
                Model.MirroredImage = value;
            }
        }

        [DependentProperty("MirroredImage")]
        public string MirrorImageIcon
        {
            get
            {
                // `bool.ToString` yields "True" or "False", which the icon binding receives.
                return Model.MirroredImage.ToString();
            }
        }

        public bool RefreshPage
        {
            get
            {
                // Same `uint` flag convention as `FinishBoxType`: only 1 reads as true, and the
                // setter writes 1 or 0.
                return Model.RefreshPage == 1 ? true : false;
            }

            set
            {
                Model.RefreshPage = value ? (uint)1 : 0;
            }
        }

        [DependentProperty("IsRefreshPageUnitEnabled")]
        [DependentProperty("RefreshPage")]
        public bool IsRefreshPageEnable
        {
            get
            {
                // Returns false while the refresh page unit is disabled, even if the model flag is
                // set.
                if (!IsRefreshPageUnitEnabled)
                {
                    return false;
                }
                return RefreshPage;
            }
        }

        public uint RefreshPageStartSheetNum
        {
            get
            {
                return Model.RefreshPageStartSheetNum;
            }

            set
            {
                Model.RefreshPageStartSheetNum = value;
            }
        }

        /// <summary>
        /// This constant and the other `Min` and `Max` properties below are fixed bounds for the
        /// refresh sheet counts and interval. They are returned as `int` although the values they
        /// limit are `uint`.
        /// </summary>
        public int RefreshPageStartSheetNumMin
        {
            get
            {
                return REFRESH_PAGE_START_SHEET_NUM_MIN;
            }
        }

        public int RefreshPageStartSheetNumMax
        {
            get
            {
                return REFRESH_PAGE_START_SHEET_NUM_MAX;
            }
        }

        public uint RefreshPageMidSheetNum
        {
            get
            {
                return Model.RefreshPageMidSheetNum;
            }

            set
            {
                Model.RefreshPageMidSheetNum = value;
            }
        }

        public int RefreshPageMidSheetNumMin
        {
            get
            {
                return REFRESH_PAGE_MID_SHEET_NUM_MIN;
            }
        }

        public int RefreshPageMidSheetNumMax
        {
            get
            {
                return REFRESH_PAGE_MID_SHEET_NUM_MAX;
            }
        }

        public uint RefreshPageMidSheetInterval
        {
            get
            {
                return Model.RefreshPageMidSheetInterval;
            }

            set
            {
                Model.RefreshPageMidSheetInterval = value;
            }
        }

        public int RefreshPageMidSheetIntervalMin
        {
            get
            {
                return REFRESH_PAGE_MID_SHEET_INTERVAL_MIN;
            }
        }

        public int RefreshPageMidSheetIntervalMax
        {
            get
            {
                return REFRESH_PAGE_MID_SHEET_INTERVAL_MAX;
            }
        }

        public uint RefreshPageEndSheetNum
        {
            get
            {
                return Model.RefreshPageEndSheetNum;
            }

            set
            {
                Model.RefreshPageEndSheetNum = value;
            }
        }

        public int RefreshPageEndSheetNumMin
        {
            get
            {
                return REFRESH_PAGE_END_SHEET_NUM_MIN;
            }
        }

        public int RefreshPageEndSheetNumMax
        {
            get
            {
                return REFRESH_PAGE_END_SHEET_NUM_MAX;
            }
        }

        public string BlockingMeasureMode
        {
            get
            {
                // The `uint` mode is exposed as a decimal string, and the setter requires a
                // parsable unsigned number.
                return Model.BlockingMeasureMode.ToString();
            }

            set
            {
                Model.BlockingMeasureMode = UInt32.Parse(value);
            }
        }

        public uint BlockingMeasureLevel
        {
            get
            {
                return Model.BlockingMeasureLevel;
            }

            set
            {
                Model.BlockingMeasureLevel = value;
            }
        }

        public bool Collate
        {
            get
            {
                return Model.Collate;
            }

            set
            {
                Model.Collate = value;
            }
        }

        [DependentProperty("Collate")]
        public string CollateIcon
        {
            get
            {
                // Gives "True" or "False" for the collate icon, following the model's `Collate`
                // flag.
                return Model.Collate.ToString();
            }
        }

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
            get
            {
                return Model.OffsetMode;
            }

            set
            {
                Model.OffsetMode = value;
            }
        }

        [DependentProperty("OffsetMode")]
        public string OffsetModeSummary
        {
            get
            {
                // For LCDS and IPDS jobs, "_1" is appended to the offset mode code to form a
                // separate summary key. For example, mode "1" becomes "1_1"; other data types get
                // the code unchanged.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_LCDS ||
                    Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS)
                {
                    return Model.OffsetMode + "_1";
                }

                return Model.OffsetMode;
            }
        }

        public Visibility OffsetModeVisible
        {
            get
            {
                // The general offset control is hidden for LCDS, IPDS and one-bit TIFF jobs. The
                // LCDS, IPDS and one-bit TIFF properties below show their own variants in those
                // cases.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_LCDS || 
                    Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS ||
                    Model.IsOneBitTiffEnable)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility OffsetModeLcdsVisible
        {
            get
            {
                if (Model.DataType != COMM_INPUT_FILE.COMM_INPUT_FILE_LCDS)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility OffsetModeIpdsVisible
        {
            get
            {
                if (Model.DataType != COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility OffsetModeOneBitTiffVisible
        {
            get
            {
                if (!Model.IsOneBitTiffEnable)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility CopyMarkVisible
        {
            get
            {
                // Uses the same condition as `CopyMarkIpdsVisible` with the results swapped, so
                // for any data type exactly one of the two copy mark controls is visible.
                if (Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS ||
                    Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_OIP)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility CopyMarkIpdsVisible
        {
            get
            {
                if( Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_IPDS ||
                    Model.DataType == COMM_INPUT_FILE.COMM_INPUT_FILE_OIP)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        [DependentProperty("CopyMark")]
        public Visibility IsCopyMarkNumVisible
        {
            get
            {
                // Shown only while the copy mark mode is the number mode;
                // `IsCopyMarkSwitchVisible` does the same for the switch mode.
                if (Model.CopyMark != (uint)CopyMarkMode.COMM_COPY_MARK_NUM )
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("CopyMark")]
        public Visibility IsCopyMarkSwitchVisible
        {
            get
            {
                if (Model.CopyMark != (uint)CopyMarkMode.COMM_COPY_MARK_SWITCH )
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        public Visibility IsOffsetStackingVisible
        {
            get
            {
                // Hidden only when `HistoryId` is 0 and the first device reports offset as
                // unavailable. A non-zero `HistoryId` keeps the control visible whatever the
                // device says.
                if ((Model.HistoryId == 0 && DeviceInfo.Items[0].PaperDestinations.IsOffsetAvailable == false))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("OffsetMode")]
        public string PresetOffsetMode
        {
            get
            {
                return Model.PresetOffsetMode;
            }

            set
            {
                Model.PresetOffsetMode = value;
            }
        }

        public int OffsetUnit
        {
            get
            {
                return Model.OffsetUnit;
            }

            set
            {
                Model.OffsetUnit = value;
            }
        }

        [DependentProperty("OffsetUnit")]
        public int PresetOffsetUnit
        {
            get
            {
                return Model.PresetOffsetUnit;
            }

            set
            {
                Model.PresetOffsetUnit = value;
            }
        }

        [DependentProperty("IsOffsetStackingUnitEnabled")]
        [DependentProperty("OffsetMode")]
        public bool IsOffsetUnitEnabled
        {
            get
            {
                // Disabled while the offset stacking unit is off. Otherwise `OffsetMode` must
                // parse as an int, and only the value 1 enables the offset unit.
                if (!IsOffsetStackingUnitEnabled)
                {
                    return false;
                }

                return Int32.Parse(OffsetMode) == 1 ? true : false;
            }
        }

        public Visibility IsOffsetUnitVisible
        {
            get
            {
                // Uses the same EPC engine test on the first device entry as `CopiesRecordsMax`.
                // The offset unit is hidden for that engine and shown for all others.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_EPC)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// The raw stacking code is also read by `OutputDeliveryUI`, and written by that property's
        /// setter.
        /// </summary>
        public string OutputMode
        {
            get
            {
                return Model.OutputMode;
            }

            set
            {
                Model.OutputMode = value;
            }
        }
        #endregion
    }
}
