/*
 * Backs a dialog that prints a device-link chart for the device identified by IotId, on a chosen
 * tray. The constructor fills the tray list. Load fills the chart-type list from ResourceProxy and
 * restores the last chart type and device-link name from AppSettings. Apply validates the input,
 * opens a CMS progress dialog and then sends the print request; the print reply passes its job ID
 * to that dialog. The dialog's result decides between success, cancellation and error, and on
 * success the chart type is saved and the factory receives true.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using CALTAVIA.ResourceManager.PPSP.Cms;
using VELDEVAN.Framework.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Device Link Print Chart View Model
    /// </summary>
    public class DeviceLinkPrintChartModel : PropsDialogModel
    {
        private const int FIRSTITEM = 0;
        private const int MINIMUM_1 = 1;
        private DeviceLinkPrintChartFactory _factory;
        /// <summary>
        /// This initializer reads the first DeviceInfo entry, so DeviceInfo.Items must be non-empty
        /// even though the constructor then replaces the value with its iotId argument.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[FIRSTITEM].Id;
        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _chartTypeValue = string.Empty;
        private ObservableCollection<FeederTrayItemModel> _trayList = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// Starts as tray 1 until InitTrayList stores the tray chosen by CmsCommonUtils.
        /// </summary>
        private uint _selectedTray = MINIMUM_1;
        private const string VALUE200DOT = "5";
        /// <summary>
        /// The image screen and calibration type are kept as number strings. Apply parses them to
        /// uint and sends 0 for anything that does not parse.
        /// </summary>
        private string _imageScreenValue = VALUE200DOT;
        /// <summary>
        /// Starts at CalibrationType.NONE, so by default Apply does not demand a calibration name.
        /// </summary>
        private string _calibrationTypeValue = ((int)CalibrationType.NONE).ToString();
        private string _calibName = string.Empty;
        /// <summary>
        /// One copy by default; the value is sent unchanged as NumCopies.
        /// </summary>
        private uint _copiesValue = MINIMUM_1;
        private string _deviceLinkName = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory">factory</param>
        /// <param name="iotId">The ID of target IOT</param>
        public DeviceLinkPrintChartModel(DeviceLinkPrintChartFactory factory, uint iotId)
        {
            this._factory = factory;
            // IotId must be set before InitTrayList, because the tray list is built for that ID.
            IotId = iotId;
            this.InitTrayList();
        }

        #region MVVM Properties

        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId
        {
            // Setting IotId later does not rebuild the tray list. It only changes the progress
            // dialog and the print request built in Apply.
            get { return this._iotId; }
            set { this._iotId = value; }
        }

        /// <summary>
        /// ChartTypeItems
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get { return this._chartTypeItems; }
            set
            {
                this._chartTypeItems = value;
                OnPropertyChanged("ChartTypeItems");
            }
        }
        
        /// <summary>
        /// Getter/setter of ChartTypeValue
        /// </summary>
        public string ChartTypeValue
        {
            get { return this._chartTypeValue; }
            set
            {
                this._chartTypeValue = value;
		        OnPropertyChanged("ChartTypeValue");
            }
	    }

       /// <summary>
         /// Getter/setter of TrayList
       /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get { return this._trayList; }
            set
            {
                this._trayList = value;
                OnPropertyChanged("TrayList");
            }
        }
        
       /// <summary>
        /// Getter/setter of SelectedTray
        /// </summary>
        public uint SelectedTray
        {
            get { return this._selectedTray; }
            set
            {
                this._selectedTray = value;
		        OnPropertyChanged("SelectedTray");
             }
	    }

       /// <summary>
        /// Getter/setter of ImageScreenValue
        /// </summary>
        public string ImageScreenValue
        {
            get { return this._imageScreenValue; }
            set
            {
                this._imageScreenValue = value;
		        OnPropertyChanged("ImageScreenValue");
             }
	    }
	
	   /// <summary>
        /// Getter/setter of CalibrationTypeValue
        /// </summary>
        public string CalibrationTypeValue
        {
            get { return this._calibrationTypeValue; }
            set
            {
                this._calibrationTypeValue = value;
		        OnPropertyChanged("CalibrationTypeValue");
            }
	    }

       /// <summary>
        /// Getter/setter of CalibName
        /// </summary>
        public string CalibName
        {
            get { return this._calibName; }
            set
            {
                this._calibName = value;
		        OnPropertyChanged("CalibName");
             }
	    }

       /// <summary>
        /// Getter/setter of CopiesValue
        /// </summary>
        public uint CopiesValue
        {
            get { return this._copiesValue; }
            set
            {
                this._copiesValue = value;
		        OnPropertyChanged("CopiesValue");
             }
	    }

       /// <summary>
        /// Getter/setter of DeviceLinkName
        /// </summary>
        public string DeviceLinkName
        {
            get { return this._deviceLinkName; }
            set
            {
                this._deviceLinkName = value;
		        OnPropertyChanged("DeviceLinkName");
             }
	    }

        #endregion

        /// <summary>
        /// Load the page view data
        /// </summary>
        /// <param name="completed">Indicate the state of loading the page view data</param>
        public override void Load(Action<bool> completed)
        {
            // The request sends an empty PropDict. On OK, a reply whose Length is n supplies chart
            // names under keys ChartFile0 to ChartFile(n-1); Length 2, for example, reads
            // ChartFile0 and ChartFile1.
            ResourceProxy.GetCMSChartFileName(new PropDict(), (res, dict) =>
            {
                //Judge return result of the API
                if (res == ResourceResult.OK)
                {
                    if (dict != null)
                    {
                        // Each name is used as both the display name and the value, and items are
                        // appended to the existing collection in reply order.
                        CalibComboboxItemModel setting = new CalibComboboxItemModel(new PropDict());
                        for (int i = 0; i < dict.Length; i++)
                        {
                            setting = new CalibComboboxItemModel(new PropDict());
                            setting.Name = dict.Get<string>("ChartFile" + i);
                            setting.Value = setting.Name;
                            this.ChartTypeItems.Add(setting);
                        }
                        //initialize the ChartType
                        if (String.IsNullOrEmpty(AppSettings.Current.HighDefinitionPrintChartType))
                        {
                            // With no saved chart type, the last chart in the list is chosen; an
                            // empty list leaves it empty.
                            this.ChartTypeValue = this.ChartTypeItems.Count > 0 ? this.ChartTypeItems[this.ChartTypeItems.Count - 1].Value : string.Empty;
                        }
                        else
                        {
                            // A saved chart type is used as it is, even if it is not among the
                            // loaded items.
                            this.ChartTypeValue = AppSettings.Current.HighDefinitionPrintChartType;
                        }
                    }
                    // A null reply still counts as success, which leaves the chart list empty and
                    // the chart type unset.
                    Logger.Debug("Get cms chart file name succeeded.");
                    //initialize the DeviceLinkName
                    if (!string.IsNullOrEmpty(AppSettings.Current.HighDefinitionReturnProFile))
                    {
                        this.DeviceLinkName = AppSettings.Current.HighDefinitionReturnProFile;
                    }
                    completed(true);
                    return;
                }

                // Any non-OK result shows an error and reports false.
                AsyncMessage.ShowErrorMessage(null, "printChart_getCMSChartFileName_error");
                Logger.Error("Failed to get cms chart file name {0}", res);
                completed(false);
                return;
            });
        }

        /// <summary>
        /// Other proccess of Factory; Please set DialogResult to false if you don't want to close the Dialog
        /// </summary>
        /// <param name="completed">Indicate the state of applying the page view data to the database</param>
        public override void Apply(Action<bool> completed)
        {
            //Input check
            if (this.CalibrationTypeValue.Equals(((int)CalibrationType.CALIBRATION_DE_MODE).ToString()) && string.IsNullOrEmpty(this.CalibName))
            {
                // A calibration name is required only when the calibration type string equals
                // CALIBRATION_DE_MODE's number. Both checks return before any dialog opens or any
                // print request is sent.
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_calib_notSelect");
                completed(false);
                return;
            }

            //Input check
            if (String.IsNullOrEmpty(this.DeviceLinkName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_deviceLink_notSelect");
                completed(false);
                return;
            }

            //Notify Progress View
            var progressFactory = new CMSProgressFactory(this.IotId, PROGRESS_TYPE.CREATION_PRINT, 0, DialogButtons.Cancel);
            // The progress dialog opens before the print request is sent, and its callback, not
            // the print reply, ends a successful Apply. OK saves the chart type and passes true to
            // the factory. The two cancel results and ERROR show messages, any other value only
            // logs, and every result except OK reports false.
            progressFactory.ShowDialog((result, prop) =>
            {
                if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                {
                    //Save ChartType
                    AppSettings.Current.HighDefinitionPrintChartType = this.ChartTypeValue;
                    _factory.SetFactoryProps(null, true);
                    completed(true);
                    return;
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                {
                    AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                    Logger.Info("DeviceLink print cancel success.");
                    completed(false);
                    return;
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                    Logger.Error("DeviceLink print cancel failed.");
                    completed(false);
                    return;
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                {
                    AsyncMessage.ShowErrorMessage(null, "print_fail");
                    Logger.Error("DeviceLink print chart failed.");
                    completed(false);
                    return;
                }
                else
                {
                    Logger.Error("DeviceLink print chart other failed.");
                    completed(false);
                    return;
                }
               
            });

            //Cerate PropDict
            PropDict dict = new PropDict();
            // The dict sent to PrintDeviceLinkChart holds the dialog's choices under fixed key
            // names.
            dict.Add<uint>("IotId", IotId);
            dict.Add<string>("ChartFileName", ChartTypeValue);
            dict.Add<string>("CalName", CalibName);
            dict.Add<uint>("TrayId", SelectedTray);
            dict.Add<uint>("NumCopies", CopiesValue);
            dict.Add<string>("CmykDeviceLinkProfile", DeviceLinkName);
            //ImageScreenValue and CalibrationTypeValue get them from the pictures
            uint resultValue = 0;
            // The default "5" becomes 5, while an empty or non-numeric string sends 0.
            if (uint.TryParse(ImageScreenValue, out resultValue))
            {
                dict.Add<uint>("ScreenType", resultValue);
            }
            else
            {
                dict.Add<uint>("ScreenType", 0);
            }
            // The default CalibrationTypeValue is NONE's number as a string, so it parses to that
            // number; an unparsable value sends 0.
            if (uint.TryParse(CalibrationTypeValue, out resultValue))
            {
                dict.Add<uint>("CalibrationType", resultValue);
            }
            else
            {
                dict.Add<uint>("CalibrationType", 0);
            }
            //Add log
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PrintDeviceLinkProfile, DeviceLinkName);
            
            //Print the Color CalibChart
            ResourceProxy.PrintDeviceLinkChart(dict, (res, dic) =>
            {
                //Judge return result of the API
                if (res == ResourceResult.OK)
                {
                    //Judge the result of the API['ResourceProxy.PrintDeviceLinkChart']
                    if (dic != null)
                    {
                        // The returned job ID is handed to the progress dialog that is already
                        // open. An OK reply without a dict leaves JobId unset.
                        progressFactory.JobId = dic.Get<uint>("JobId");
                        Logger.Debug("Print output profile chart succeeded, JobId is {0}", dic.Get<uint>("JobId"));
                    }
                }
                else
                {
                    // A failed print request reports false directly from here, apart from the
                    // progress dialog's own callback.
                    AsyncMessage.ShowErrorMessage(null, "printChart_error");
                    Logger.Error("Failed to print output profile chart {0}", res);
                    completed(false);
                    return;
                }
            });
        }

        #region Common Method

        /// <summary>
        /// Initialize TrayList
        /// </summary>
        private void InitTrayList()
        {
            CmsCommonUtils.TrayListInfo result;
            result = new CmsCommonUtils.TrayListInfo();
            // CreateTrayList supplies both the list and the preselected tray for this IotId, so
            // the default-constructed value assigned just before is replaced at once.
            result = CmsCommonUtils.CreateTrayList(this.IotId);
            this.TrayList = result.TrayList;
            this.SelectedTray = result.SelectedTray;
        }

        #endregion
    }
}
