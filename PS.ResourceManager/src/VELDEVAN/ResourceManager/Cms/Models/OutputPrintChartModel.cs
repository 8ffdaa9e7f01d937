/*
 * Backs a dialog that prints a CMS chart on a given printer. The constructor stores the printer id
 * and builds the feeder tray list for that printer, and Load fills the chart list from the
 * resource service and picks a default. Apply checks that a calibration is named when the
 * calibration type is Calib, then opens a progress dialog. It then sends the print request with
 * the chart, calibration, tray, copies, screen and calibration type. The print callback passes the
 * job id to the progress dialog, whose result decides the outcome; only an OK result saves the
 * chart choice for the next Load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using CALTAVIA.ResourceManager.PPSP.Cms;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class OutputPrintChartModel : PropsDialogModel
    {
        private const int FIRSTITEM = 0;
        private const int MINIMUM_1 = 1;
        /// <summary>
        /// Default ImageScreenValue; Apply parses it into an unsigned number for the ScreenType
        /// entry.
        /// </summary>
        private const string VALUE200DOT = "5";

        private OutputPrintChartFactory _factory;

        /// <summary>
        /// Default taken from the first device entry and replaced by the constructor's argument;
        /// evaluating it needs at least one device item.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id; //the parameter of specified printer

        private ObservableCollection<CalibComboboxItemModel> _chartTypeItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _chartTypeValue = string.Empty;  //Default
        private ObservableCollection<FeederTrayItemModel> _trayList = new ObservableCollection<FeederTrayItemModel>();
        private uint _selectedTray = 1; //Output tray
        private string _imageScreenValue = VALUE200DOT;  //Default
        /// <summary>
        /// Holds the CalibrationType as its numeric string. Apply compares it with Calib's number
        /// and parses it into the request.
        /// </summary>
        private string _calibrationTypeValue = ((int)CalibrationType.None).ToString(); //Default = None
        private string _calibName = string.Empty;
        private uint _copiesValue = 1;
        private string _deviceLinkName = string.Empty;
        /// <summary>
        /// Caller function location type
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// IotId is set before InitTrayList because the tray list is built for that printer.
        /// </summary>
        public OutputPrintChartModel(OutputPrintChartFactory factory, uint iotId)
        {
            _factory = factory;

            IotId = iotId;

            InitTrayList();
        }


        public uint IotId
        {
            get { return _iotId; }
            set
            {
                _iotId = value;
            }
        }

        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get { return _chartTypeItems; }
            set
            {
                _chartTypeItems = value;
                OnPropertyChanged("ChartTypeItems");
            }
        }

        public string ChartTypeValue
        {
            get { return _chartTypeValue; }
            set
            {
                _chartTypeValue = value;
                OnPropertyChanged("ChartTypeValue");
            }
        }


        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get { return _trayList; }
            set
            {
                _trayList = value;
                OnPropertyChanged("TrayList");
            }
        }

        public uint SelectedTray
        {
            get { return _selectedTray; }
            set
            {
                _selectedTray = value;
                OnPropertyChanged("SelectedTray");
            }
        }

        public string ImageScreenValue
        {
            get { return _imageScreenValue; }
            set
            {
                _imageScreenValue = value;
                OnPropertyChanged("ImageScreenValue");
            }
        }

        public string CalibrationTypeValue
        {
            get { return _calibrationTypeValue; }
            set
            {
                _calibrationTypeValue = value;
                OnPropertyChanged("CalibrationTypeValue");
            }
        }

        public string CalibName
        {
            get { return _calibName; }
            set
            {
                _calibName = value;
                OnPropertyChanged("CalibName");
            }
        }

        public uint CopiesValue
        {
            get { return _copiesValue; }
            set
            {
                _copiesValue = value;
                OnPropertyChanged("CopiesValue");
            }
        }

        public string DeviceLinkName
        {
            get { return _deviceLinkName; }
            set
            {
                _deviceLinkName = value;
                OnPropertyChanged("DeviceLinkName");
            }
        }
        /// <summary>
        ///  Caller function location type
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom { get { return this._whereFrom; } set { this._whereFrom = value; } }

        #region Override Methods

        public override void Load(Action<bool> completed)
        {
            //Get the list of CMS chart file names
            ResourceProxy.GetCMSChartFileName(new PropDict(),
            (ret, dict) =>
            {
                if (ret == ResourceResult.OK)
                {
                    if (dict != null)
                    {
                        CalibComboboxItemModel item = new CalibComboboxItemModel(new PropDict());

                        // Entries are keyed ChartFile0, ChartFile1 and so on, up to Length - 1;
                        // for a Length of 3, the names come from ChartFile0 to ChartFile2. Each
                        // name serves as both display text and value, and items are appended to
                        // the existing collection.
                        for (int index = 0; index < dict.Length; index++)
                        {
                            item = new CalibComboboxItemModel(new PropDict());
                            item.Name = dict.Get<string>("ChartFile" + index);
                            item.Value = item.Name;
                            ChartTypeItems.Add(item);
                        }

                        //Set default value from AppSettings
                        if (string.IsNullOrEmpty(AppSettings.Current.OutputPrintChartType))
                        {
                            // With no saved choice the last chart in the list is the default; an
                            // empty list leaves it empty.
                            ChartTypeValue = ChartTypeItems.Count > 0 ? ChartTypeItems[ChartTypeItems.Count - 1].Value : string.Empty;
                        }
                        else
                        {
                            // A saved choice is used as it is, even if it is not among the loaded
                            // names.
                            ChartTypeValue = AppSettings.Current.OutputPrintChartType;
                        }
                    }

                    // An OK result with a null dictionary still reports success, leaving the list
                    // and ChartTypeValue unchanged.
                    Logger.Debug("Get cms chart file name succeeded.");
                    completed(true);
                }
                else
                {
                    //Error Dialog
                    AsyncMessage.ShowErrorMessage(null, "printChart_getCMSChartFileName_error");
                    Logger.Error("Failed to get cms chart file name {0}", ret);

                    completed(false);
                }
            });
        }

        /// <summary>
        /// Execute OK button process
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // A calibration name is required only when the calibration type is Calib; the check
            // compares the numeric strings.
            if (this.CalibrationTypeValue.Equals(((uint)CalibrationType.Calib).ToString()) && String.IsNullOrEmpty(this.CalibName))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "printChart_calib_notSelect");
                completed(false);
                return;
            }
            // The progress dialog is shown before the print request is sent. Its callback, not the
            // print callback, decides success, and it learns which job to follow from the JobId
            // set below.
            CMSProgressFactory progressFactory = new CMSProgressFactory(IotId, PROGRESS_TYPE.CREATION_PRINT, 0, 8);

            progressFactory.ShowDialog((result, prop) =>
            {
                // Handle the result of the progress dialog
                if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                {
                    bool cmdSuccess = true;
                    // Only a finished print saves the chart choice, so the next Load defaults to
                    // it; true is then passed to the factory.
                    AppSettings.Current.OutputPrintChartType = this.ChartTypeValue;
                    _factory.SetFactoryProps(null, cmdSuccess);
                    completed(true);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                {
                    AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                    Logger.Info("Output print cancel success.");
                    completed(false);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                {
                    AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                    Logger.Error("Output print cancel failed.");
                    completed(false);
                }
                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ERROR)
                {
                    AsyncMessage.ShowErrorMessage(null, "print_fail");
                    Logger.Error("Output print chart failed.");
                    completed(false);
                }
                else
                {
                    // Any other progress result is logged and reported as a failure without
                    // showing a message.
                    Logger.Error("Output print chart other failed.");
                    completed(false);
                }
            });

            //Get printer information required to print chart.
            PropDict dict = new PropDict();
            dict.Add("IotId", IotId);
            dict.Add("ChartFileName", ChartTypeValue);
            dict.Add("CalName", CalibName);
            dict.Add("TrayId", SelectedTray);
            dict.Add("NumCopies", CopiesValue);

            // Screen and calibration values that cannot be parsed are sent as 0. For example, an
            // ImageScreenValue of "5" sends 5u, while "abc" sends 0u.
            uint parsedValue = 0;

            if (uint.TryParse(ImageScreenValue, out parsedValue))
            {
                dict.Add("ScreenType", parsedValue);
            }
            else
            {
                dict.Add("ScreenType", 0u);
            }

            if (uint.TryParse(CalibrationTypeValue, out parsedValue))
            {
                dict.Add("CalibrationType", parsedValue);
            }
            else
            {
                dict.Add("CalibrationType", 0u);
            }

            // The console log type depends on the caller location, as in the gamut viewer dialog;
            // both types record the chart name.
            if (this.WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Cms_PrintChart, ChartTypeValue);
            }
            else
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CalibProfile_PrintChart, ChartTypeValue);
            }

            ResourceProxy.PrintOutputProfileChart(dict,
                (ret, dict1) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        if (dict1 != null)
                        {
                            Logger.Debug("Print output profile chart succeeded, JobId is {0}", dict1.Get<uint>("JobId"));
                            // Gives the progress dialog the job to follow; if the dictionary is
                            // null, no job id is set.
                            progressFactory.JobId = dict1.Get<uint>("JobId");
                        }
                    }
                    else
                    {
                        //Error Dialog
                        AsyncMessage.ShowErrorMessage(null, "printChart_error");
                        Logger.Error("Failed to print output profile chart {0}", ret);

                        completed(false);
                    }
                }
            );
        }
        #endregion

        /// <summary>
        /// Create Tray List
        /// </summary>
        private void InitTrayList()
        {
            //Create List And update
            CmsCommonUtils.TrayListInfo trayListInfo = new CmsCommonUtils.TrayListInfo();
            // Replaces the tray list and the selected tray with those built for IotId. Setting
            // them through the properties raises change notifications, so bindings refresh.
            trayListInfo = CmsCommonUtils.CreateTrayList(IotId);
            TrayList = trayListInfo.TrayList;
            SelectedTray = trayListInfo.SelectedTray;
        }
    }
}
