/*
 * Backs the exception-page dialog. Page range, duplex, color, image shift and scale settings are
 * read from and written to an ExceptionsModel, while job-wide values come from the
 * JobPropsViewModel passed in. Many flags parse a string setting with int.Parse and compare it
 * against fixed codes, so a setting that is not an integer string throws from the getter.
 * Properties marked with DependentProperty name the model setting they derive from, and change
 * events from the notifier returned by DependentPropertyAttribute.Initialize are re-raised here.
 * Position and scale titles switch between two layouts based on SystemConfiguration, and fall back
 * to the job's own titles for other shift codes.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Services;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels
{
    public class ExceptionsViewModel : PropsDialogViewModel<ExceptionsModel>
    {
        #region AppSetting

        /// <summary>
        /// Public and assigned in the constructor. Every duplex, color, position-basis, title and
        /// range getter below reads it, so a null argument makes those getters throw.
        /// </summary>
        public VELDEVAN.JobProperty.ViewModels.JobPropsViewModel JobPropsVM;

        private ICommand paperTrayCommand;

        private ToolTip _stockNameToolTip;

        #endregion

        #region コンストラクタ

        public ExceptionsViewModel(ExceptionsModel model, VELDEVAN.JobProperty.ViewModels.JobPropsViewModel jobPropsVM)
            : base(model)
        {
            //パラメータModel
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(this.ExceptionsViewModel_PropertyChanged);
            JobPropsVM = jobPropsVM;
        }

        #endregion

        #region ViewModel Public Properties
        /**用紙種類コレクション*/
        public ListModel<ISyteRo> PaperTrayCollection
        {
            // Draws from the model's exception-page tray list, not the special-page list that the
            // cover and insert dialogs use.
            get { return this.Model.ExceptionPageTrayList; }
        }
        #endregion

        void ExceptionsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName); // ViewModelのOnPropertyChangedメソッドを呼出し
        }


        public ICommand PaperTrayCommand
        {
            // Created once and cached; the command is given this view model so it can read TrayUI
            // and write MediaName.
            get { return paperTrayCommand ?? (paperTrayCommand = new VELDEVAN.JobProperty.InsertsAndExceptions.ViewModels.Commands.ExceptionsCommand(this)); }
        }

        public bool isNew
        {
            // Mirrors the model's _isNew flag, which the page-range enable below also consults.
            get { return this.Model._isNew; }
        } 

        public string ExceptionsPageRangeMode
        {
            get { return this.Model.ExceptionsPageRangeMode; }
            set { this.Model.ExceptionsPageRangeMode = value; }
        }
        
        [DependentProperty("ExceptionsPageRangeMode")]
        public bool IsExceptionsBothSidedPrintEnabled
        {
            get
            {
                // True only when the mode parses to 3; for example "3" enables both-sided print,
                // and "1" disables it.
                return int.Parse(ExceptionsPageRangeMode) == 3 ? true : false;
            }
        }

        [DependentProperty("ExceptionsPageRangeMode")]
        public bool IsExceptionsPageRangeEnabled
        {
            get
            {
                // Modes 1 and 2 always disable the range field. Any other mode, such as 0 or 3,
                // enables it only while the model is new, so an existing entry's range stays
                // read-only.
                int currentValue = int.Parse(ExceptionsPageRangeMode);
                if (currentValue == 1 || currentValue == 2)
                {
                    return false;
                }
                else
                {
                    return this.Model._isNew;
                }
                
            }
        }

        public string ExceptionsPageRange
        {
            get { return this.Model.ExceptionsPageRange; }
            set { this.Model.ExceptionsPageRange = value; }
        }

        public string ExceptionsBothSidedPrint
        {
            get { return this.Model.ExceptionsBothSidedPrint; }
            set { this.Model.ExceptionsBothSidedPrint = value; }
        }

        public Visibility Is1SidedJob
        {
            get
            {
                // Each of the five duplex visibilities parses JobPropsVM.DuplexMode and is Visible
                // for exactly one code: 0 here, then 1, 2, 3 and 4 below. A code outside 0 to 4
                // collapses all five. None of them carries a DependentProperty mark.
                int currentValue = int.Parse(JobPropsVM.DuplexMode);
                if (currentValue == 0)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsLongEdgeJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.DuplexMode);
                if (currentValue == 1)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsShortEdgeJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.DuplexMode);
                if (currentValue == 2)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        
        public Visibility Is2SidesJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.DuplexMode);
                if(currentValue == 3)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsHeadToToeJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.DuplexMode);
                if(currentValue == 4) 
	            {
                    return Visibility.Visible;
	            }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsExceptionsColorModeVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is checked. The selector is collapsed
                // for the engine type compared here and for a device that is not color, and shown
                // otherwise.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_KYOCERA)
                {
                    return Visibility.Collapsed;
                }
                else if (!VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public string ExceptionsColorMode
        {
            get { return this.Model.ExceptionsColorMode; }
            set { this.Model.ExceptionsColorMode = value; }
        }

        public Visibility IsFullColorJob
        {
            get
            {
                // Full color is code 1 here and grayscale is code 0 below, both read from
                // JobPropsVM.ColorMode; any other code collapses both.
                int currentValue = int.Parse(JobPropsVM.ColorMode);
                if (currentValue == 1)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsGrayScaleJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.ColorMode);
                if (currentValue == 0)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public string ExceptionsImageShift
        {
            get { return this.Model.ExceptionsImageShift; }
            set { this.Model.ExceptionsImageShift = value; }
        }

        public Visibility IsPaperBaseJob
        {
            get
            {
                // Paper base is code 1 here and original base is code 2 below, both read from
                // JobPropsVM.PrintPositionBasis; other codes collapse both.
                int currentValue = int.Parse(JobPropsVM.PrintPositionBasis);
                if (currentValue == 1)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility IsOriginalBaseJob
        {
            get
            {
                int currentValue = int.Parse(JobPropsVM.PrintPositionBasis);
                if (currentValue == 2)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public string ExceptionsImageShiftImage
        {
            get
            {
                // Shift code 200 defers to the job by returning the job's PrintPositionBasis
                // string instead of the dialog's own value. For example, ExceptionsImageShift
                // "200" with a job basis of "2" yields "2", while "1" yields "1" whatever the job
                // uses.
                int currentValue = int.Parse(ExceptionsImageShift);
                if (currentValue == 200)
                {
                    return JobPropsVM.PrintPositionBasis;
                }
                else
                {
                    return ExceptionsImageShift;
                }
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public Visibility IsWidthHeightVisible
        {
            get
            {
                // Parses the effective code from ExceptionsImageShiftImage, so a 200 setting
                // follows the job basis. Only code 2 shows the fields; every other code uses
                // Hidden, which keeps their layout space rather than collapsing it.
                int currentValue = int.Parse(ExceptionsImageShiftImage);
                if (currentValue != 2)
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility IsHeightLabelVisible
        {
            get
            {
                // Always Hidden, regardless of any setting.
                return Visibility.Hidden;
            }
        }

        public string  Side1ShiftX 
        { 
            // The four side-shift properties convert between the model's stored string and the UI
            // string through the current InternationalPreference on every get and set, in both
            // directions; nothing is cached here.
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ExceptionsSide1ShiftX, 2u); } 
            set { this.Model.ExceptionsSide1ShiftX = InternationalPreference.Current.ConvertUiToCep(value); } 
        }

        public string  Side1ShiftY 
        { 
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ExceptionsSide1ShiftY, 2u); } 
            set { this.Model.ExceptionsSide1ShiftY = InternationalPreference.Current.ConvertUiToCep(value); } 
        }

        public string Side2ShiftX 
        { 
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ExceptionsSide2ShiftX, 2u); } 
            set { this.Model.ExceptionsSide2ShiftX = InternationalPreference.Current.ConvertUiToCep(value);} 
        }

        public string Side2ShiftY
        { 
            get { return InternationalPreference.Current.ConvertCepToUi(this.Model.ExceptionsSide2ShiftY, 2u); } 
            set { this.Model.ExceptionsSide2ShiftY = InternationalPreference.Current.ConvertUiToCep(value); } 
        }

        public double PrintPositionFrontWidthMag
        {
            // The model stores scale as tenths of a percent away from 100. A stored 25 reads as
            // 102.5, and setting 101.25 stores Math.Round(12.5), which is 12 because default
            // rounding goes to the even neighbour. The other three scale properties use the same
            // mapping.
            get { return (Model.PrintPositionFrontWidthMag / 10d) + 100d; }
            set { Model.PrintPositionFrontWidthMag = (int) System.Math.Round((value - 100d) * 10d); }
        }

        public double PrintPositionFrontLengthMag
        {
            get { return (Model.PrintPositionFrontLengthMag / 10d) + 100d; }
            set { Model.PrintPositionFrontLengthMag = (int)System.Math.Round((value - 100d) * 10d); }
        }

        public double PrintPositionBackWidthMag
        {
            get { return (Model.PrintPositionBackWidthMag / 10d) + 100d; }
            set { Model.PrintPositionBackWidthMag = (int)System.Math.Round((value - 100d) * 10d); }
        }

        public double PrintPositionBackLengthMag
        {
            get { return (Model.PrintPositionBackLengthMag / 10d) + 100d; }
            set { Model.PrintPositionBackLengthMag = (int)System.Math.Round((value - 100d) * 10d); }
        }

        public COMM_TRAY TrayUI
        {
            // Plain casts between the model's int and COMM_TRAY; an int with no named member still
            // passes through.
            get { return (COMM_TRAY)this.Model.TrayUI; }
            set { this.Model.TrayUI = (int)value; }
        }

        [DependentProperty("TrayUI")]
        public bool IsPaperTrayEnable
        {
           // True only for TRAY_MEDIA, although the command also runs for MANUAL_CUSTOM_STOCK.
           get { return TrayUI == COMM_TRAY.TRAY_MEDIA ? true : false; }
        }

        public string StockName
        {
            get { return Model.MediaName; }
            set { Model.MediaName = value; }
        }

        public ToolTip StockNameToolTip
        {
            get
            {
                // Built on first get; the source-less binding reads StockName from the tooltip's
                // DataContext, and the same tooltip is reused afterwards.
                if (_stockNameToolTip == null)
                {
                    _stockNameToolTip = new ToolTip();
                    Binding binding = new Binding("StockName");
                    binding.Mode = BindingMode.OneWay;
                    _stockNameToolTip.SetBinding(ContentControl.ContentProperty, binding);
                }
                return _stockNameToolTip;
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public bool IsExceptionsSide1Enabled
        {
            get 
            {
                // Side 1 fields are enabled for shift codes 1 and 2 only; code 200, which defers
                // to the job basis, leaves them disabled.
                int currentValue = int.Parse(ExceptionsImageShift);
                if (currentValue == 1 || currentValue == 2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        } 

        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionWidthTitle
        {
            get
            {
                // The old-view flag is checked before parsing, so with it on the title ignores
                // ExceptionsImageShift and no parse happens. Otherwise codes 1 and 2 pick their
                // own titles, formatted with the job's unit label, and any other code, such as
                // 200, reuses the job-level title. The three title properties below follow the
                // same order.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftX_Old_Title, JobPropsVM.UnitLabelText);
                }

                int currentValue = int.Parse(ExceptionsImageShift);
                switch (currentValue)
                {
                    case 1: 
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftX_Title, JobPropsVM.UnitLabelText);
                    case 2:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftX_OriginalBase_Title, JobPropsVM.UnitLabelText);
                    default:
                        return JobPropsVM.PrintPositionWidthTitle;
                }
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionLengthTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftY_Old_Title, JobPropsVM.UnitLabelText);
                }

                int currentValue = int.Parse(ExceptionsImageShift);
                switch (currentValue)
                {
                    case 1:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftY_Title, JobPropsVM.UnitLabelText);
                    case 2:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ShiftY_OriginalBase_Title, JobPropsVM.UnitLabelText);
                    default:
                        return JobPropsVM.PrintPositionLengthTitle;
                }
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionWidthMagTitle
        {
            get
            {
                // Same ordering as the shift titles, using the ScaleX strings here and the ScaleY
                // strings in the next property.
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleX_Old_Title, JobPropsVM.UnitLabelText);
                }

                int currentValue = int.Parse(ExceptionsImageShift);
                switch (currentValue)
                {
                    case 1:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleX_Title, JobPropsVM.UnitLabelText);
                    case 2:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleX_OriginalBase_Title, JobPropsVM.UnitLabelText); 
                    default:
                        return JobPropsVM.PrintPositionWidthMagTitle;
                }
            }
        }

        [DependentProperty("ExceptionsImageShift")]
        public string PrintPositionLengthMagTitle
        {
            get
            {
                if (SystemConfiguration.Current.RevertOldPositionAndScaleView)
                {
                    return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleY_Old_Title, JobPropsVM.UnitLabelText);
                }

                int currentValue = int.Parse(ExceptionsImageShift);
                switch (currentValue)
                {
                    case 1:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleY_Title, JobPropsVM.UnitLabelText);
                    case 2:
                        return string.Format(global::VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ScaleY_OriginalBase_Title, JobPropsVM.UnitLabelText);
                    default:
                        return JobPropsVM.PrintPositionLengthMagTitle;
                }
            }
        }

        public string PrintPositionWidthRange
        {
            // Ranges, decimal places, increment and limits are read from the job view model on
            // every get, so this dialog applies the job's position constraints.
            get { return JobPropsVM.PrintPositionWidthRange; }
        }

        public string PrintPositionLengthRange
        {
            get { return JobPropsVM.PrintPositionLengthRange; }
        }

        public int PrintPositionDesimalPlace
        {
            get { return JobPropsVM.PrintPositionDesimalPlace; }
        }

        public double PrintPositionIncrement
        {
            get { return JobPropsVM.PrintPositionIncrement; }
        }

        public double PrintPositionMaxRange
        {
            get { return JobPropsVM.PrintPositionMaxRange; }
        }

        public double PrintPositionMinRange
        {
            get { return JobPropsVM.PrintPositionMinRange; }
        }

        public Visibility OldPositionAndScaleViewVisible
        {
            get
            {
                // This property and CurrentPositionAndScaleViewVisible are complementary: exactly
                // one of them is Visible for either value of RevertOldPositionAndScaleView.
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
    }
}
