using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>View model for Job property.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>Gets the output end time.
        /// </summary>
        /// <value>The output end time.</value>
        public string OutputEndTime
        {
            get
            {
                // Times earlier than OUTPUT_TIME_MINIMUM, compared in local time, are treated as
                // "no output yet" and shown as the no-output text instead of a date.
                // DateTime.Parse uses the current culture, so the constant must be readable in
                // every culture the UI runs under.
                if (Model.OutputEndTime.ToLocalTime() < DateTime.Parse(OUTPUT_TIME_MINIMUM))
                {
                    return JobPropertyStrings.MoreInfo_No_OutPut;
                }
                // The local time is formatted with the current culture's default date and time
                // pattern.
                return Model.OutputEndTime.ToLocalTime().ToString();
            }
        }

        /// <summary>Gets the name of the ps app.
        /// </summary>
        /// <value>The name of the ps app.</value>
        public string PsAppName
        {
            get
            {
                // Only an exact empty string maps to the unknown text. A null name is returned as
                // null, unlike AppliedTemplateName, which also maps null.
                return Model.PsAppName == string.Empty ? JobPropertyStrings.MoreInfo_Unknown : Model.PsAppName;
            }
        }

        /// <summary>Gets the name of the logical printer.
        /// </summary>
        /// <value>The name of the logical printer.</value>
        public string LogicalPrinterName
        {
            get
            {
                return Model.LogicalPrinterName;
            }
        }

        /// <summary>Gets the name of the applied template.
        /// </summary>
        /// <value>The name of the applied template.</value>
        public string AppliedTemplateName
        {
            get
            {
                // Both null and empty names show the unknown text.
                return string.IsNullOrEmpty(Model.AppliedTemplateName) ? JobPropertyStrings.MoreInfo_Unknown : Model.AppliedTemplateName;
            }
        }

        /// <summary>Gets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get
            {
                return Model.Status.ToString();
            }
        }

        /// <summary>Gets the size of the data.
        /// </summary>
        /// <value>The size of the data.</value>
        public string DataSize
        {
            get
            {
                // The size is shown with zero decimals and the "N" group separators. For example,
                // 1234567 shows as "1,234,567" under an en-US style format.
                return InternationalPreference.Current.ConvertNumFormat(Model.DataSize, 0, "N");
            }
        }

        /// <summary>Gets the is JDF job.
        /// </summary>
        /// <value>The is JDF job.</value>
        public Visibility IsJdfJob
        {
            get
            {
                // In standalone mode the JDF fields are always shown, whatever the job's protocol.
                if (ServiceLocator.Standalone)
                {
                    return Visibility.Visible;
                }

                // ProtocolType is stored as an int, so it is compared against the enum's numeric
                // value.
                if (this.Model.ProtocolType != (int)CommonInfoEnum.COMM_PROTOCOL_TYPE.COMM_PROT_JDF_JMF)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>Gets a value indicating whether this instance is LCDS job.
        /// </summary>
        /// <value><c>true</c> if this instance is LCDS job; otherwise, <c>false</c>.</value>
        public Visibility IsLcdsJob
        {
            get
            {
                // Every data type except WebPress counts as LCDS here, so this is the inverse of a
                // WebPress check.
                if (this.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.WebPress)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>Gets or sets a value indicating whether pcl sytero.
        /// </summary>
        public bool PclSyteRo
        {
            get
            {
                return Model.PclSyteRo;
            }

            set
            {
                Model.PclSyteRo = value;
            }
        }

        /// <summary>Gets or sets the name of the PCL sytero.
        /// </summary>
        /// <value>The name of the PCL sytero.</value>
        public string PclSyteRoName
        {
            get
            {
                return Model.PclSyteRoName;
            }

            set
            {
                Model.PclSyteRoName = value;
            }
        }

        /// <summary>Gets or sets the width of the PCL custom paper size.
        /// </summary>
        /// <value>The width of the PCL custom paper size.</value>
        public string PclCustomPaperSizeWidth
        {
            get
            {
                // The stored width is in internal units and is converted for display with two
                // decimals.
                return InternationalPreference.Current.ConvertCepToUi((int)Model.PclCustomPaperSizeWidth, 2);
            }

            set
            {
                // Text typed in the UI is converted back to internal units before it is stored.
                Model.PclCustomPaperSizeWidth = (uint)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>Gets or sets the height of the PCL custom paper size.
        /// </summary>
        /// <value>The height of the PCL custom paper size.</value>
        public string PclCustomPaperSizeHeight
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi((int)Model.PclCustomPaperSizeHeight, 2);
            }

            set
            {
                Model.PclCustomPaperSizeHeight = (uint)InternationalPreference.Current.ConvertUiToCep(value);
            }
        }

        /// <summary>Gets the PCL width of the custom paper size maximum.
        /// </summary>
        /// <value>The PCL width of the custom paper size maximum.</value>
        public string PclCustomPaperSizeWidthMaxRange
        {
            get
            {
                // The maximum is rounded down and the minimum is rounded up. This keeps both
                // displayed bounds inside the real limits after they are cut to the unit's decimal
                // places. The precision comes from PclCustomPaperSizeDecimalPlaces, which always
                // returns a string that uint.Parse accepts ("1" or "2").
                return InternationalPreference.Current.ConvertCepToUiRoundDown(PCLSIZE_WIDTH_MAXIMUM, uint.Parse(PclCustomPaperSizeDecimalPlaces), "N");
            }
        }

        /// <summary>Gets the PCL height of the custom paper size maximum.
        /// </summary>
        /// <value>The PCL height of the custom paper size maximum.</value>
        public string PclCustomPaperSizeHeightMaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUiRoundDown(PCLSIZE_HEIGHT_MAXIMUM, uint.Parse(PclCustomPaperSizeDecimalPlaces), "N");
            }
        }

        /// <summary>Gets the PCL width of the custom paper size minimum.
        /// </summary>
        /// <value>The PCL width of the custom paper size minimum.</value>
        public string PclCustomPaperSizeWidthMinRange
        {
            get
            {
                // Rounding up keeps the shown minimum from falling below the real minimum.
                return InternationalPreference.Current.ConvertCepToUiRoundUp(PCLSIZE_WIDTH_MINIMUM, uint.Parse(PclCustomPaperSizeDecimalPlaces), "N");
            }
        }

        /// <summary>Gets the PCL height of the custom paper size minimum.
        /// </summary>
        /// <value>The PCL height of the custom paper size minimum.</value>
        public string PclCustomPaperSizeHeightMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUiRoundUp(PCLSIZE_HEIGHT_MINIMUM, uint.Parse(PclCustomPaperSizeDecimalPlaces), "N");
            }
        }

        /// <summary>Gets the PCL custom paper size decimal places.
        /// </summary>
        /// <value>The PCL custom paper size decimal places.</value>
        public string PclCustomPaperSizeDecimalPlaces
        {
            get
            {
                // Only the exact unit string "inch" gets two decimals. Every other unit gets one.
                return InternationalPreference.Current.CurrentUnit == "inch" ? "2" : "1";
            }
        }

        /// <summary>Gets the PCL size of the custom paper size increment.
        /// </summary>
        /// <value>The PCL size of the custom paper size increment.</value>
        public string PclCustomPaperSizeIncrement
        {
            get
            {
                // The spin step matches the decimal places: 0.01 for inches, 0.1 for any other
                // unit.
                return InternationalPreference.Current.CurrentUnit == "inch" ? "0.01" : "0.1";
            }
        }

        /// <summary>Gets the PCL width of the custom paper size range.
        /// </summary>
        /// <value>The PCL width of the custom paper size range.</value>
        public string PclCustomPaperSizeWidthRange
        {
            get
            {
                // The range text is built from the rounded min and max values, in that order, so
                // it matches what validation shows.
                return string.Format(JobPropertyStrings.common_range_form, PclCustomPaperSizeWidthMinRange, PclCustomPaperSizeWidthMaxRange);
            }
        }

        /// <summary>Gets the PCL height of the custom paper size range.
        /// </summary>
        /// <value>The PCL height of the custom paper size range.</value>
        public string PclCustomPaperSizeHeightRange
        {
            get
            {
                return string.Format(JobPropertyStrings.common_range_form, PclCustomPaperSizeHeightMinRange, PclCustomPaperSizeHeightMaxRange);
            }
        }

        /// <summary>Gets the PCL height of the custom paper size title.
        /// </summary>
        /// <value>The PCL height of the custom paper size title.</value>
        public string PclCustomPaperSizeHeightTitle
        {
            get
            {
                // The title is built from the current unit label, so it follows unit changes.
                return string.Format(JobPropertyStrings.PclCustomPaperSizeHeight_range_label, this.UnitLabelText);
            }
        }

        /// <summary>Gets the PCL width of the custom paper size title.
        /// </summary>
        /// <value>The PCL width of the custom paper size title.</value>
        public string PclCustomPaperSizeWidthTitle
        {
            get
            {
                return string.Format(JobPropertyStrings.PclCustomPaperSizeWidth_range_label, this.UnitLabelText);
            }
        }

        /// <summary>Gets a value indicating whether this instance is PCL custom paper size visibled.
        /// </summary>
        /// <value><c>true</c> if this instance is PCL custom paper size visibled; otherwise, <c>false</c>.</value>
        public Visibility IsPclCustomPaperSizeVisibled
        {
            get
            {
                // The custom paper size fields appear only when the option kind is Template. They
                // are collapsed for every other kind.
                if (this.Model.OptionKind != PrintOptionKind.Template)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>Gets or sets the tray UI.
        /// </summary>
        /// <value>The tray UI.</value>
        public CommonInfoEnum.COMM_TRAY TrayUI
        {
            get
            {
                // The stored int is cast to the enum without any check, so an undefined value
                // passes through as a plain number.
                return (CommonInfoEnum.COMM_TRAY)Model.TrayUI;
            }

            set
            {
                Model.TrayUI = (int)value;
            }
        }

        /// <summary>Gets or sets the tray UI ex.
        /// </summary>
        /// <value>The tray UI ex.</value>
        [DependentProperty("TrayUI")]
        public string TrayUIEx
        {
            get
            {
                return Model.TrayUIEx;
            }

            set
            {
                Model.TrayUIEx = value;
            }
        }

        /// <summary>Gets a value indicating whether this instance is paper tray enable.
        /// </summary>
        /// <value><c>true</c> if this instance is paper tray enable; otherwise, <c>false</c>.</value>
        [DependentProperty("IsPaperTrayUnitEnabled")]
        [DependentProperty("TrayUI")]
        [DependentProperty("TrayUIEx")]
        [DependentProperty("MixSizePrint")]
        public bool IsPaperTrayEnable
        {
            get
            {
                // The tray is editable only when the tray unit is enabled and the extended tray
                // equals the deck option. The deck option is compared as the enum's decimal
                // string, so a differently formatted number such as "03" does not match.
                if (!this.IsPaperTrayUnitEnabled)
                {
                    return false;
                }
                else if (this.TrayUIEx == ((int)ConnectionID.DeckOption).ToString())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>Gets or sets the name of the media.
        /// </summary>
        /// <value>The name of the media.</value>
        public string MediaName
        {
            get
            {
                return Model.MediaName;
            }

            set
            {
                Model.MediaName = value;
            }
        }

        public ToolTip MediaNameToolTip
        {
            get
            {
                // The tooltip is created once and reused on later reads. Its binding has no
                // explicit source, so it resolves MediaName against the tooltip's own DataContext.
                // The binding is one-way, so the tooltip only displays the name.
                if (_mediaNameToolTip == null)
                {
                    _mediaNameToolTip = new ToolTip();
                    Binding b = new Binding("MediaName");
                    b.Mode = BindingMode.OneWay;
                    _mediaNameToolTip.SetBinding(ToolTip.ContentProperty, b);
                }
                return _mediaNameToolTip;
            }
        }

        /// <summary>Gets or sets the name of the calibration name CMYK.
        /// </summary>
        public string CalibrationNameCmyk
        {
            get
            {
                return Model.CalibrationNameCmyk;
            }

            set
            {
                Model.CalibrationNameCmyk = value;
            }
        }

        /// <summary>Gets or sets the name of the image photo calibration.
        /// </summary>
        /// <value>The name of the image photo calibration.</value>
        public string ImagePhotoCalibrationName
        {
            get
            {
                return Model.ImagePhotoCalibrationName;
            }

            set
            {
                Model.ImagePhotoCalibrationName = value;
            }
        }

        /// <summary>Gets or sets the name of the image text calibration.
        /// </summary>
        /// <value>The name of the image text calibration.</value>
        public string ImageTextCalibrationName
        {
            get
            {
                return Model.ImageTextCalibrationName;
            }

            set
            {
                Model.ImageTextCalibrationName = value;
            }
        }

        /// <summary>Gets or sets the name of the sp toner calibration front.
        /// </summary>
        /// <value>The name of the sp toner calibration front.</value>
        public string SpTonerCalibrationFrontName
        {
            get
            {
                return Model.SpTonerCalibrationFrontName;
            }

            set
            {
                Model.SpTonerCalibrationFrontName = value;
            }
        }

        /// <summary>Gets or sets the name of the sp toner calibration back.
        /// </summary>
        /// <value>The name of the sp toner calibration back.</value>
        public string SpTonerCalibrationBackName
        {
            get
            {
                return Model.SpTonerCalibrationBackName;
            }

            set
            {
                Model.SpTonerCalibrationBackName = value;
            }
        }

        /// <summary>Gets or sets the name of the calibration data CMYK.
        /// </summary>
        public string CalibDateCmyk
        {
            get
            {
                return Model.CalibDateCmyk;
            }

            set
            {
                Model.CalibDateCmyk = value;
            }
        }

        /// <summary>Gets or sets the date of the image photo calibration.
        /// </summary>
        /// <value>The date of the image photo calibration.</value>
        public string ImagePhotoCalibDate
        {
            get
            {
                return Model.ImagePhotoCalibDate;
            }

            set
            {
                Model.ImagePhotoCalibDate = value;
            }
        }


        /// <summary>Gets or sets the date of the image text calibration.
        /// </summary>
        /// <value>The date of the image text calibration.</value>
        public string ImageTextCalibDate
        {
            get
            {
                return Model.ImageTextCalibDate;
            }

            set
            {
                Model.ImageTextCalibDate = value;
            }
        }

        /// <summary>Gets or sets the date of the sp toner calibration front.
        /// </summary>
        /// <value>The date of the sp toner calibration front.</value>
        public string SpTonerCalibrationFrontDate
        {
            get
            {
                return Model.SpTonerCalibrationFrontDate;
            }

            set
            {
                Model.SpTonerCalibrationFrontDate = value;
            }
        }

        /// <summary>Gets or sets the date of the sp toner calibration back.
        /// </summary>
        /// <value>The date of the sp toner calibration back.</value>
        public string SpTonerCalibrationBackDate
        {
            get
            {
                return Model.SpTonerCalibrationBackDate;
            }

            set
            {
                Model.SpTonerCalibrationBackDate = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<CalibrationItemModel> CalibrationItems
        {
            // The setter replaces the model's collection instance. It does not change items inside
            // the existing collection.
            get { return Model.CalibrationItems; }
            set { Model.CalibrationItems = value; }
        }

        /// <summary>Gets or sets the is DIA calibration visible.
        /// </summary>
        /// <value>The is DIA calibration visible.</value>
        [DependentProperty("TrayUI")]
        public Visibility IsDIACalibrationVisible
        {
            get
            {
                // This visibility is stored on the model, not computed here. It is re-read when
                // TrayUI changes.
                return Model.IsDIACalibrationVisible;
            }

            set
            {
                Model.IsDIACalibrationVisible = value;
            }
        }

        /// <summary>Gets or sets the is FPGA calibration visible.
        /// </summary>
        /// <value>The is FPGA calibration visible.</value>
        [DependentProperty("TrayUI")]
        public Visibility IsFPGACalibrationVisible
        {
            get
            {
                return Model.IsFPGACalibrationVisible;
            }

            set
            {
                Model.IsFPGACalibrationVisible = value;
            }
        }		 

        /// <summary>Gets or sets the is image photo calibration visible.
        /// </summary>
        /// <value>The is image photo calibration visible.</value>
        [DependentProperty("ImageCalibrationType")]
        public Visibility IsImagePhotoCalibrationVisible
        {
            get
            {
                // Stored on the model and re-read when ImageCalibrationType changes.
                return Model.IsImagePhotoCalibrationVisible;
            }

            set
            {
                Model.IsImagePhotoCalibrationVisible = value;
            }
        }

        /// <summary>Gets or sets the is image text calibration visible.
        /// </summary>
        /// <value>The is image text calibration visible.</value>
        [DependentProperty("TextCalibrationType")]
        public Visibility IsImageTextCalibrationVisible
        {
            get
            {
                return Model.IsImageTextCalibrationVisible;
            }

            set
            {
                Model.IsImageTextCalibrationVisible = value;
            }
        }

        /// <summary>Gets or sets the is sp toner calibration front visible.
        /// </summary>
    /// <value>The is sp toner calibration front visible.</value>
        [DependentProperty("SpTonerCalibrationTypeFront")]
        public Visibility IsSpTonerCalibrationFrontVisible
        {
            get
            {
                return Model.IsSpTonerCalibrationFrontVisible;
            }

            set
            {
                Model.IsSpTonerCalibrationFrontVisible = value;
            }
        }

        /// <summary>Gets or sets the is sp toner calibration back visible.
        /// </summary>
    /// <value>The is sp toner calibration back visible.</value>
        [DependentProperty("SpTonerCalibrationTypeBack")]
        public Visibility IsSpTonerCalibrationBackVisible
        {
            get
            {
                return Model.IsSpTonerCalibrationBackVisible;
            }

            set
            {
                Model.IsSpTonerCalibrationBackVisible = value;
            }
        }

        /// <summary>Gets or sets the page size control.
        /// </summary>
        /// <value>The page size control.</value>
        public int PageSizeControl
        {
            get
            {
                return Model.PageSizeControl;
            }

            set
            {
                Model.PageSizeControl = value;
            }
        }

        /// <summary>Gets or sets the mode of the physical page range.
        /// </summary>
        /// <value>The mode of the physical page range.</value>
        public string PhysicalPageRangeMode
        {
            get
            {
                return Model.PhysicalPageRangeMode;
            }

            set
            {
                Model.PhysicalPageRangeMode = value;
            }
        }

        /// <summary>Gets the mode of the physical page range visible.
        /// </summary>
        /// <value>The mode of the physical page range visible.</value>
        public Visibility PhysicalPageRangeModeVisible
        {
            get
            {
                // WebPress jobs hide the regular page-range mode and show the LCDS variant
                // instead.
                if (this.Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.WebPress)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>Gets the mode of the physical page range LCDS visible.
        /// </summary>
        /// <value>The mode of the physical page range LCDS visible.</value>
        public Visibility PhysicalPageRangeModeLcdsVisible
        {
            get
            {
                // This is always the exact opposite of PhysicalPageRangeModeVisible, so the LCDS
                // variant shows only for WebPress data.
                if (this.PhysicalPageRangeModeVisible == Visibility.Collapsed)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>Gets or sets the physical page range.
        /// </summary>
        /// <value>The physical page range.</value>
        public string PhysicalPageRange
        {
            get
            {
                return Model.PhysicalPageRange;
            }

            set
            {
                Model.PhysicalPageRange = value;
            }
        }

        /// <summary>Gets a value indicating whether this instance is physical page range enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is physical page range enabled; otherwise, <c>false</c>.</value>
        [DependentProperty("IsPhysicalPrintPageRangeUnitEnabled")]
        [DependentProperty("PhysicalPageRangeMode")]
        public bool IsPhysicalPageRangeEnabled
        {
            get
            {
                // When the unit is disabled, the range box stays disabled whatever the mode is.
                if (!this.IsPhysicalPrintPageRangeUnitEnabled)
                {
                    return false;
                }
                else
                {
                    // The mode is a numeric string. int.Parse throws on null or non-numeric text,
                    // so the model must always hold a number here.
                    int mode = int.Parse(this.PhysicalPageRangeMode);
                    switch ((PhysicalPrintPageRangeType)mode)
                    {
                        case PhysicalPrintPageRangeType.FromBeginningToThePage:
                        case PhysicalPrintPageRangeType.FromThePageToTheEnd:
                            return false;
                        // Only an explicitly specified range lets the user type pages. Open-ended
                        // modes and unknown values keep the box disabled.
                        case PhysicalPrintPageRangeType.SpecifyPageRange:
                            return true;
                        default:
                            return false;
                    }
                }
            }
        }
        /// <summary>Gets or sets the mode of the output sheet range.
        /// </summary>
        /// <value>The mode of the output sheet range.</value>
        public string OutputSheetRangeMode
        {
            get
            {
                return Model.OutputSheetRangeMode;
            }

            set
            {
                Model.OutputSheetRangeMode = value;
            }
        }

        /// <summary>Gets or sets the output sheet range.
        /// </summary>
        /// <value>The output sheet range.</value>
        public string OutputSheetRange
        {
            get
            {
                return Model.OutputSheetRange;
            }

            set
            {
                Model.OutputSheetRange = value;
            }
        }

        /// <summary>Gets a value indicating whether this instance is output sheet range visibility.
        /// </summary>
        /// <value><c>true</c> if this instance is output sheet range visibility; otherwise, <c>false</c>.</value>
        [DependentProperty("OutputSheetRangeMode")]
        public Visibility IsOutputSheetRangeVisibility
        {
            get
            {
                // Same numeric-string rule as the page range mode. Only SpecifyPageRange shows the
                // range box, and any unrecognised value collapses it.
                int mode = int.Parse(OutputSheetRangeMode);
                switch ((OutputSheetRangeType)mode)
                {
                    case OutputSheetRangeType.SpecifyPageRange:
                        return Visibility.Visible;
                    case OutputSheetRangeType.AllSheet:
                    case OutputSheetRangeType.FromBeginningToTheSheet:
                    case OutputSheetRangeType.FromThePageToTheEnd:
                    default:
                        return Visibility.Collapsed;
                }
            }
        }

        /// <summary>Gets or sets the record div.
        /// </summary>
        /// <value>The record div.</value>
        public string RecordDiv
        {
            get
            {
                return Model.RecordDiv;
            }

            set
            {
                Model.RecordDiv = value;
            }
        }

        /// <summary>Gets or sets the record div number of pages.
        /// </summary>
        /// <value>The record div number of pages.</value>
        public int RecordDivNumOfPages
        {
            get
            {
                return Model.RecordDivNumOfPages;
            }

            set
            {
                Model.RecordDivNumOfPages = value;
            }
        }

        /// <summary>Gets a value indicating whether this instance is record div number of pages enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is record div number of pages enabled; otherwise, <c>false</c>.</value>
        [DependentProperty("RecordDiv")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordDivNumOfPagesEnabled
        {
            get
            {
                // The page count is never editable while divide-by-records is unavailable.
                if (!this.IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                else
                {
                    // RecordDiv must hold a numeric string, because int.Parse throws otherwise.
                    int record = int.Parse(RecordDiv);
                    switch ((FinisherRecordDevideType)record)
                    {
                        // Both no division and Z-fold disable the page count. Every other division
                        // type, including unknown values, enables it.
                        case FinisherRecordDevideType.NoDevide:
                        case FinisherRecordDevideType.ZFold:
                            return false;
                        default:
                            return true;
                    }
                }
            }
        }

        /// <summary>Gets a value indicating whether this instance is record spec enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is record spec enabled; otherwise, <c>false</c>.</value>
        [DependentProperty("RecordDiv")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecEnabled
        {
            get
            {
                if (!this.IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }
                
                // Unlike the page count, only NoDevide disables this. Z-fold still enables the
                // record spec.
                int record = int.Parse(RecordDiv);
                switch ((FinisherRecordDevideType)record)
                {
                    case FinisherRecordDevideType.NoDevide:
                        return false;
                    default:
                        return true;
                }
            }
        }

        /// <summary>Gets a value indicating whether this instance is record spec number enable.
        /// </summary>
        /// <value><c>true</c> if this instance is record spec number enable; otherwise, <c>false</c>.</value>
        [DependentProperty("RecordDiv")]
        [DependentProperty("RecordSpec")]
        [DependentProperty("IsDivideByRecordsUnitEnabled")]
        public bool IsRecordSpecNumberEnable
        {
            get
            {
                if (!this.IsDivideByRecordsUnitEnabled)
                {
                    return false;
                }

                // The number box needs all three conditions: the unit is enabled, the division
                // type allows a spec, and the spec check box is set.
                return this.IsRecordSpecEnabled && this.RecordSpec;
            }
        }
        /// <summary>Gets or sets a value indicating whether this instance is record spec.
        /// </summary>
        /// <value><c>true</c> if this instance is record spec; otherwise, <c>false</c>.</value>
        public bool RecordSpec
        {
            get
            {
                return Model.RecordSpec;
            }

            set
            {
                Model.RecordSpec = value;
            }
        }
        /// <summary>Gets or sets the record spec number.
        /// </summary>
        /// <value>The record spec number.</value>
        public string RecordSpecNumber
        {
            get
            {
                return Model.RecordSpecNumber;
            }

            set
            {
                Model.RecordSpecNumber = value;
            }
        }

    }
}
