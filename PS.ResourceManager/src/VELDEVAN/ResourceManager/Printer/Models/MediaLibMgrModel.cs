using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Printer.MediaLib;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// The media properties a paper type may offer; the value is the column of
    /// MediaLibMgrModel.PaperTypeEnabledTable.
    /// </summary>
    public enum STK_PROPETY
    {
        SEQUENCE,
        CUSTOM,
        COAT,
        DRILL,
        GROSS,
        PREPRINT,
        WEIGHT
    }

    /// <summary>
    /// The media library manager: the media list of the printer, its selection, the calibrations
    /// and the trays the media are assigned to.
    /// </summary>
    public class MediaLibMgrModel : PropsDialogModel
    {
        /// <summary>
        /// The paper types a media record may hold (0 to 28).
        /// </summary>
        private const int PAPER_TYPE_COUNT = 29;

        #region Property
        public MediaLibMgrListModel _StockList;
        public MediaResourceListItemModel orgSelItem = new MediaResourceListItemModel(new PropDict());

        public uint iotid;

        public MediaLibraryDialogFactory Factory { get; set; }

        public MediaLibMgrListModel StockList
        {
            get { return this._StockList; }
            set { this._StockList = value; }
        }

        private int _StockListCount;
        public int StockListCount
        {
            get
            {
                if (StockList != null)
                    _StockListCount = this.StockList.Count;

                return _StockListCount;
            }
            set { this._StockListCount = value; }
        }

        public MediaResourceListItemModel StockListSelect { get; set; }

        public int StockListIndex { get; set; } = -1;

        public IList StockListSelectedItems { get; set; }

        public int StockListSelectedCount { get; set; }

        public MediaCalibListModel CalibrationList { get; set; }

        private FeederTrayListModel _TrayList = DeviceInfo.Items[0].FeederTrays;
        public FeederTrayListModel TrayList
        {
            get { return _TrayList; }
        }

        public bool IsNewStock { get; set; } = true;
        public bool IsEditStock { get; set; }
        public bool IsCopyStock { get; set; }
        public bool IsDeleteStock { get; set; }
        public bool IsImportStock { get; set; } = true;
        public bool IsExportStock { get; set; }

        public bool IsJobProp = false;

        public bool IsLocalDataMode = false;

        private Visibility _resPropPane;
        public Visibility ResPropPane
        {
            get
            {
                // In local data mode the property pane stays hidden.
                if (IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                return _resPropPane;
            }
            set
            {
                _resPropPane = value;
                OnPropertyChanged("ResPropPane");
            }
        }

        /// <summary>
        /// Whether a property (column, STK_PROPETY) applies to a paper type (row). The sources
        /// holds no table of this kind: every property applies to every paper type.
        /// </summary>
        public bool[,] PaperTypeEnabledTable { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// isCalled is passed on to the media list: true for a list that must not react to the
        /// server's media updates itself.
        /// </summary>
        public MediaLibMgrModel(bool isCalled)
        {
            iotid = DeviceInfo.Items[0].Id;
            _StockList = new MediaLibMgrListModel(isCalled);
            _StockList.model = this;
            CalibrationList = new MediaCalibListModel();

            int properties = Enum.GetValues(typeof(STK_PROPETY)).Length;
            PaperTypeEnabledTable = new bool[PAPER_TYPE_COUNT, properties];
            for (int type = 0; type < PAPER_TYPE_COUNT; type++)
                for (int property = 0; property < properties; property++)
                    PaperTypeEnabledTable[type, property] = true;
        }
        #endregion

        #region Method
        public bool PaperTypeEnabled(uint paperType, STK_PROPETY property)
        {
            return PaperTypeEnabledTable[paperType, (int)property];
        }

        public override void Load(Action<bool> completed)
        {
            // Local data holds no calibrations; the media list is read by GetLocalResourceList.
            if (IsLocalDataMode)
            {
                completed(true);
                return;
            }
            StockList.LoadAsync((result) =>
            {
                if (!result)
                {
                    completed(false);
                    return;
                }
                StockListCount = StockList.Count;
                OnPropertyChanged("StockListCount");
                CalibrationList.LoadAsync(completed);
            });
        }

        /// <summary>
        /// Reads the media list saved with the local data.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            object obj;
            FileAccessor.Load(ResourceType.Paper, out obj);
            PropArray list = obj as PropArray;
            if (list == null)
            {
                completed(false);
                return;
            }
            StockList.Clear();
            if (list.item != null)
            {
                foreach (PropDict dict in list.item)
                {
                    StockList.AddItemToModel(new MediaResourceListItemModel(dict));
                }
            }
            StockListCount = StockList.Count;
            OnPropertyChanged("StockListCount");
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Without a factory nothing has to be picked; with one, the selected media goes back
            // to the caller.
            if (Factory != null)
            {
                if (StockListSelect == null)
                {
                    AsyncMessage.ShowWarningMessageOK(null, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                Factory.SetFactoryProps(null, StockListSelect.MediaName);
            }
            completed(true);
        }

        /// <summary>
        /// Assigns the media named in dict to the trays one after the other, then reloads the trays.
        /// </summary>
        public void AssignStockToTray(PropDict dict, List<FeederTrayItemModel> trays)
        {
            if (trays.Count == 0)
            {
                StockList.LoadAsync(result => { });
                return;
            }
            FeederTrayItemModel tray = trays[0];
            PropArray trayList = new PropArray();
            trayList.Add(tray.Number);
            ResourceProxy.SetTrayInfoList(iotid, trayList, dict, (PropDict result) =>
            {
                if (!result.Get<bool>("bResult"))
                {
                    AsyncMessage.ShowErrorMessage(null, "StockSetting_Error", dict.Get<string>("MediaName"));
                }
                trays.RemoveAt(0);
                AssignStockToTray(dict, trays);
            });
        }
        #endregion
    }
}
