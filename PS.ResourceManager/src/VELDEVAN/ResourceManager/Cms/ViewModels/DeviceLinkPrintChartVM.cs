using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Portability;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Dialog view model for printing a calibration chart; most properties pass straight through to
    /// the model.
    /// </summary>
    public class DeviceLinkPrintChartVM : PropsDialogViewModel<DeviceLinkPrintChartModel>
    {
        private const int MINIMUM_1 = 1;//Minimum value of copies
        private const int MAXIMUM_99 = 99;//Maximum value of copies
        DeviceLinkPrintChartModel _model;
        DelegateCommand<DeviceLinkPrintChartVM> _calibSelectCommand;
        DelegateCommand<DeviceLinkPrintChartVM> _deviceSelectCommand;

        /// <summary>
        /// constructor
        /// </summary>
        public DeviceLinkPrintChartVM(DeviceLinkPrintChartModel model)
            : base(model)
        {
            _model = model;
            // Marks this as a print dialog for the base class.
            base.IsPrintDialog = true;
            // set a notification for this viewmodel for changes of dependent property.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(DependentPropertyChanged);
            _calibSelectCommand = new DelegateCommand<DeviceLinkPrintChartVM>(CalibSelectExecute, CalibSelectCanExecute);
            _deviceSelectCommand = new DelegateCommand<DeviceLinkPrintChartVM>(DeviceSelectExecute, DeviceSelectCanExecute);
            // In the graphic theme the OK button uses the print icon style from application
            // resources.
            if (SystemConfiguration.Current.Theme == ThemeType.Graphic)
            {
                base.OKButtonStyle = (System.Windows.Style)VELDEVAN.Portability.Application.Current.Resources["PrintIconButtonStyle"];
            }
        }
        #region Private Part

        /// <summary>
        /// Notify changed
        /// </summary>
        /// <param name="sender">the source of event</param>
        /// <param name="e">Event Data</param>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);            
        }
        #endregion
        /// <summary>
        /// Gets the TrayList.
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get { return _model.TrayList; }
        }

        /// <summary>
        /// gets and sets the ChartTypeItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get { return _model.ChartTypeItems; }
            set { _model.ChartTypeItems = value; }
        }

        /// <summary>
        /// gets and sets the ChartTypeValue
        /// </summary>
        public string ChartTypeValue
        {
            get { return _model.ChartTypeValue; }
            set { _model.ChartTypeValue = value; }
        }

        /// <summary>
        /// gets and sets the Tray
        /// </summary>
        public uint SelectedTray
        {
            get { return _model.SelectedTray; }
            set { _model.SelectedTray = value; }
        }

        /// <summary>
        /// gets and sets the ImageScreenValue
        /// </summary>
        public string ImageScreenValue
        {
            get { return _model.ImageScreenValue; }
            set { _model.ImageScreenValue = value; }
        }

        /// <summary>
        /// gets and sets the CalibrationTypeValue
        /// </summary>
        public string CalibrationTypeValue
        {
            get { return _model.CalibrationTypeValue; }
            set
            {
                _model.CalibrationTypeValue = value;
                // Calibration selection is allowed only for one calibration type, so the command
                // must requery whenever the type changes.
                CalibSelectCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// gets and sets the CalibName
        /// </summary>
        public string CalibName
        {
            get { return _model.CalibName; }
            set { _model.CalibName = value; }
        }

        /// <summary>
        /// gets the IsCalibNameEnabled
        /// </summary>
        [DependentProperty("CalibrationTypeValue")]
        public bool IsCalibNameEnabled
        {
            get
            {
                // Throws if CalibrationTypeValue is null; the value is compared with the numeric
                // string form of the enum.
                return CalibrationTypeValue.Equals(((uint)CalibrationType.Calib).ToString());
            }
        }

        /// <summary>
        /// gets and sets the CopiesValue
        /// </summary>
        public uint CopiesValue
        {
            get { return _model.CopiesValue; }
            set { _model.CopiesValue = value; }
        }

        /// <summary>
        /// gets minimum copies value
        /// </summary>
        public int MinCopies
        {
            // Copies are bounded to the range 1 to 99 for the view.
            get { return MINIMUM_1; }
        }

        /// <summary>
        /// gets maximum copies value
        /// </summary>
        public int MaxCopies
        {
            get { return MAXIMUM_99; }
        }

        public string DeviceLinkName
        {
            get {return _model.DeviceLinkName; }
                
            set { _model.DeviceLinkName = value; }
        }

        public Visibility RishiriVisibility
        {
            get
            {
                // Uses only the first device; continuous-sheet devices hide this element.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        #region CalibSelectCommand
        public DelegateCommand<DeviceLinkPrintChartVM> CalibSelectCommand
        {
            get { return _calibSelectCommand; }
        }

        /// <summary>
        /// Execute method of the CalibSelectCommand
        /// </summary>
        /// <param name="parameter"></param>
        public void CalibSelectExecute(object parameter)
        {
            CalibrationSelectFactory calibFactory = new CalibrationSelectFactory();
            calibFactory.ShowDialog((result, fileName) =>
            {
                if (fileName != null)
                {
                    // A null file name means the selection was cancelled and keeps the current
                    // calibration name.
                    CalibName = (string)fileName;
                }
            },
            CalibName
            );
        }

        /// <summary>
        /// CanExecute method of the CalibSelectCommand
        /// </summary>
        /// <param name="parameter"></param>
        public bool CalibSelectCanExecute(object parameter)
        {
            return CalibrationTypeValue.Equals(((uint)CalibrationType.Calib).ToString());
        }

        #endregion
        #region ProSelectCommand
        public DelegateCommand<DeviceLinkPrintChartVM> DeviceSelectCommand
        {
            get { return _deviceSelectCommand; }
        }

        /// <summary>
        /// Execute method of the DeviceSelectCommand
        /// </summary>
        /// <param name="parameter"></param>
        public void DeviceSelectExecute(object parameter)
        {
            // Picking a device link also remembers it in HighDefinitionReturnProFile; a null
            // result leaves both unchanged.
            DeviceLinkProfileFactory Dfactory = new DeviceLinkProfileFactory(false, true, false, false);
            Dfactory.ShowDialog((str, result) =>
                {
                    if (result != null)
                    {
                        DeviceLinkName = (string)result;
                        AppSettings.Current.HighDefinitionReturnProFile = DeviceLinkName;
                    }
                }, DeviceLinkName);
        }

        /// <summary>
        /// CanExecute method of the DeviceSelectCommand
        /// </summary>
        /// <param name="parameter"></param>
        public bool DeviceSelectCanExecute(object parameter)
        {
            return true;
        }
        #endregion
    }
}
