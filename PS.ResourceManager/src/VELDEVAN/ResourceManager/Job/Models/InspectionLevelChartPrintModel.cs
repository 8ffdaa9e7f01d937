/*
 * Prints the inspection-level sample chart on a chosen feeder tray. The constructor copies the
 * entries of the first device's preflight tray list into TrayCollection and preselects the first
 * one, taking its number as SelectedTrayNum. Apply then sends one print request built from the
 * first device's id, the sample chart type and SelectedTrayNum. It reports the outcome through its
 * callback, showing an error message before it reports false.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.Collections.ObjectModel;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 检测等级印刷Model
    /// </summary>
    public class InspectionLevelChartPrintModel : SettingCommonModel
    {
        #region Enum
        /// <summary>
        /// 连料资源表格印刷
        /// </summary>
        public enum ChartType : int
        {
            /// <summary>
            /// 連料検出グレード設定表 印刷
            /// </summary>
            COMM_CHART_INSPECTION_LEVEL_SAMPLE = 14
        }
        #endregion

        #region Proerty
        private InspectionLevelItemModel _inspectionLevelItem;
        private InspectionLevelModel _inspectionLevelModel;

        // 给纸托盘相关参数
        private PreflightTrayListModel _preflightTray = DeviceInfo.Items[0].PreflightTray;

        private FeederTrayItemModel _selectedTrayItem;
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        /// <summary>
        /// Starts at 1 and stays so when no tray is found, so Apply then asks for tray 1.
        /// </summary>
        private uint _selectedTrayNum = 1;
        #endregion Proerty

        #region register function

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionLevelChartPrintModel" /> class.
        /// </summary>
        public InspectionLevelChartPrintModel(InspectionLevelItemModel item, InspectionLevelModel model)
        {
            _inspectionLevelItem = new InspectionLevelItemModel(new PropDict());
            _inspectionLevelItem = item;
            _inspectionLevelModel = model;

            if (DeviceInfo.Items.Count != 0)
            {
                // Replaces the value from the field initializer through the property, which raises
                // the PreflightTray change notification.
                PreflightTray = DeviceInfo.Items[0].PreflightTray;
            }

            // Emptied before filling so the collection holds exactly the trays of this tray list,
            // in its enumeration order.
            TrayCollection.Clear();
            // Every sytero must be a FeederTrayItemModel; any other ISyteRo throws
            // InvalidCastException at the cast below.
            foreach (ISyteRo ps in PreflightTray)
            {
                FeederTrayItemModel feederTray = (FeederTrayItemModel)ps;
                TrayCollection.Add(feederTray);
            }

            // 给纸台
            this.OnPropertyChanged("TrayCollection");

            // With at least one tray, the first is preselected so Apply has a tray number even if
            // the user picks nothing; with none, the item stays null and the number stays 1.
            if (TrayCollection.Count != 0)
            {
                SelectedTrayItem = TrayCollection[0];
                SelectedTrayNum = TrayCollection[0].Number;
            }
        }

        #endregion

        /// <summary>
        /// 交互数据
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            //連料資源表格印刷
            PropDict props = new PropDict();
            props.Add("IotId", DeviceInfo.Items[0].Id);
            // 連料検出グレード設定表サンプル
            props.Add("ChartType", (byte)ChartType.COMM_CHART_INSPECTION_LEVEL_SAMPLE);

            //給紙トレイ 指定
            props.Add("TrayId", (byte)this.SelectedTrayNum);

            // The request carries the first device's id, chart type 14 as a byte and
            // SelectedTrayNum cast to byte, so a tray number above 255 wraps. Only
            // ServiceResult.OK reports true; any other result shows the print error and reports
            // false.
            ServiceLocator.Job.PrintSystemChart(props, (result, resp) =>
            {
                if (result == ServiceResult.OK)
                {
                    completed(true);
                    return;
                }

                AsyncMessage.ShowErrorMessage(null, "inspectionLevel_Print_error_default");
                completed(false);
            });

        }

        #region Proerty
        /// <summary>
        /// Get or set PreflightTray property
        /// </summary>
        public PreflightTrayListModel PreflightTray
        {
            get { return this._preflightTray; }
            set
            {
                this._preflightTray = value;
                this.OnPropertyChanged("PreflightTray");
            }
        }

        /// <summary>
        /// Get or set TrayCollection property
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return _trayCollection; }
            set
            {
                _trayCollection = value;
                this.OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// Get or set SelectedTrayItem property
        /// </summary>
        public FeederTrayItemModel SelectedTrayItem
        {
            get { return _selectedTrayItem; }
            set
            {
                // Changes only the stored item: no change notification is raised, and
                // SelectedTrayNum is not updated from it.
                if (value != _selectedTrayItem)
                {
                    _selectedTrayItem = value;
                }
            }
        }

        /// <summary>
        /// Get or set SelectedTrayNum property
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return _selectedTrayNum; }
            // Apply sends this value, not SelectedTrayItem, so code that changes the tray must set
            // this number as well.
            set { _selectedTrayNum = value; }
        }
        #endregion

    }

}
