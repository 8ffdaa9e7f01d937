/*
 * Fetches a printer's clusters from the resource service and maps each cluster's assigned trays
 * onto that printer's feeder trays. ClusterListModel.LoadAsync fetches the raw list and wraps each
 * entry in a ClusterListItemModel. Each item then goes through AddItemToModel, which derives a
 * comma-joined tray name and per-tray flags. ClusterModel owns that list and the first device's
 * feeder tray list. After a load or a tray status change, it builds, per tray number, the
 * comma-joined names of the clusters holding that tray and writes them into the trays.
 * AssignClusterToTray sends assignments or releases one tray at a time, recursing on the rest and
 * reloading once the last tray is done.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// One cluster row. Its flags can come from the constructor's keys or from AddItemToModel, and
    /// SetClusterName reads them to build the per-tray cluster names.
    /// </summary>
    public class ClusterListItemModel : TalviTec.PPSP.Framework.Models.ItemModel
    {
        /// <summary>チェックビットID</summary>
        public enum CLUSTER_CHECK_ID
        {
            /// <summary>Tray1</summary>
            Tray1 = 1,
            /// <summary>Tray2</summary>
            Tray2 = Tray1 + 1,
            /// <summary>Tray3</summary>
            Tray3 = Tray2 + 1,
            /// <summary>Tray4</summary>
            Tray4 = Tray3 + 1,
            /// <summary>Tray5</summary>
            Tray5 = Tray4 + 1,
            /// <summary>Tray6</summary>
            Tray6 = Tray5 + 1,
            /// <summary>Tray7</summary>
            Tray7 = Tray6 + 1,
            /// <summary>Interposer</summary>
            Interposer = Tray7 + 1,
            /// <summary>MaxItem</summary>
            MaxItem = Interposer + 1
        };

        public uint ClusterID { get; set; }
        public string ClusterName { get; set; }
        /// <summary>
        /// Comma-joined display names of the cluster's trays. A value given under this key at
        /// construction is kept, and AddItemToModel appends the TrayList names after it.
        /// </summary>
        public string AssignTrayName { get; set; }

        public PropArray TrayList { get; set; }
        public bool bTray1 { get; set; }
        public bool bTray2 { get; set; }
        public bool bTray3 { get; set; }
        public bool bTray4 { get; set; }
        public bool bTray5 { get; set; }
        public bool bTray6 { get; set; }
        public bool bTray7 { get; set; }
        public bool bInterposer { get; set; }

        /// <summary>
        /// Copies each recognised key into the matching property by direct cast, so every value
        /// must already have the property's type. Unknown keys are skipped. A null item list leaves
        /// every property at its default, as with the empty PropDict behind orgSelItem.
        /// </summary>
        public ClusterListItemModel( PropDict props )
        {
            if ( props.item != null ) {
                foreach ( PropKeyValue prop in props.item ) {
                    switch ( prop.key ) {
                        case "ClusterID":
                            ClusterID = (uint) prop.val;
                            break;

                        case "ClusterName":
                            ClusterName = (string) prop.val;
                            break;

                        case "AssignTrayName":
                            AssignTrayName = (string) prop.val;
                            break;

                        case "TrayList":
                            TrayList = (PropArray) prop.val;
                            break;

                        case "bTray1":
                            bTray1 = (bool) prop.val;
                            break;

                        case "bTray2":
                            bTray2 = (bool) prop.val;
                            break;

                        case "bTray3":
                            bTray3 = (bool) prop.val;
                            break;

                        case "bTray4":
                            bTray4 = (bool) prop.val;
                            break;

                        case "bTray5":
                            bTray5 = (bool) prop.val;
                            break;

                        case "bTray6":
                            bTray6 = (bool) prop.val;
                            break;

                        case "bTray7":
                            bTray7 = (bool) prop.val;
                            break;

                        case "bInterposer":
                            bInterposer = (bool) prop.val;
                            break;

                        default:
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cluster rows for one device, rebuilt wholesale by LoadAsync; ClusterModel reads them to
    /// build tray labels.
    /// </summary>
    public class ClusterListModel : TalviTec.PPSP.Framework.Models.ListModel<ClusterListItemModel>
    {

        // iotid
        private uint _iotId = 1;

        public ClusterListModel()
            : base()
        {
        }

        #region method for view

        /// <summary>
        /// Derives AssignTrayName and the tray flags from item.TrayList before adding the item, so
        /// TrayList must be set. An empty TrayList adds the item with no flags and the name
        /// unchanged.
        /// </summary>
        public void AddItemToModel(ClusterListItemModel item)
        {
            //Cluster名作成
            PropArray TrayList = item.TrayList;
            int TrayCount = TrayList.Length;
            for (int trayCnt = 0; trayCnt < TrayCount; trayCnt++) {
                PropDict tray = TrayList.Get<PropDict>(trayCnt);
                // Concatenating onto a null AssignTrayName yields just the new text, so the first
                // tray needs no special case.
                item.AssignTrayName = item.AssignTrayName + EnumUtility.GetString((TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY)tray.Get<uint>("TrayNumber")) + ",";

                //チェックIDセット
                CommonInfoEnum.COMM_TRAY commTrayId = (CommonInfoEnum.COMM_TRAY)tray.Get<uint>("TrayNumber");
                // Only these COMM_TRAY values set a flag: TRAY7 sets bTray6, TRAY8 sets bTray7,
                // and any value without a case, TRAY6 included, sets nothing. Flags are only ever
                // switched on here, never off.
                switch (commTrayId) {
                    case CommonInfoEnum.COMM_TRAY.TRAY1:
                        item.bTray1 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY2:
                        item.bTray2 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY3:
                        item.bTray3 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY4:
                        item.bTray4 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY5:
                        item.bTray5 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY7:
                        item.bTray6 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.TRAY8:
                        item.bTray7 = true;
                        break;
                    case CommonInfoEnum.COMM_TRAY.INTERPOSER:
                        item.bInterposer = true;
                        break;
                    default:
                        break;
                }
            }

            // For trays TRAY1 and TRAY3 the loop leaves "<TRAY1 name>,<TRAY3 name>,", and TrimEnd
            // drops every trailing comma to give "<TRAY1 name>,<TRAY3 name>".
            if (item.AssignTrayName != null) {
                item.AssignTrayName = item.AssignTrayName.TrimEnd(new[] { ',' });
            }
            Add(item);
        }
        #endregion

        #region method for model

        /// <summary>
        /// Does nothing, not even a request, when completed is null. Otherwise it requests the list
        /// for _iotId and replaces the contents only when the call reports success.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null) {
                PropDict propsGet = new PropDict();
                propsGet.Add<uint>("IotId", _iotId);

                ResourceProxy.GetClusterList(propsGet, (PropArray result, bool bRes) =>
                {
                    // On failure the old rows stay untouched and the caller is told false.
                    if (!bRes) {
                        completed(false);
                        return;
                    }


                    // Both branches clear first, so an empty but successful result leaves an empty
                    // list rather than stale rows.
                    if (result.Length > 0) {
                        // もともと登録されていた値はクリア
                        this.Clear();


                        // 各setting名取得
                        var list = ((object[])result.item).Select(x => new ClusterListItemModel((PropDict)x));

                        // Select is lazy, so each ClusterListItemModel is constructed here, one
                        // per entry, just before AddItemToModel processes it.
                        foreach (ClusterListItemModel litem in list) {
                            this.AddItemToModel(litem);
                        }
                    }
                    else {
                        // もともと登録されていた値はクリア
                        this.Clear();
                    }

                    if (completed != null) {
                        completed(true);
                    }

                });
            }
        }
        #endregion
    }

    /// <summary>
    /// Dialog model for the cluster list. It keeps the first device's feeder trays labelled with
    /// the clusters assigned to them, and sends tray assignments and releases to the service.
    /// </summary>
    public class ClusterModel : PropsDialogModel
    {
        #region field
        /// <summary>ClusterListModel</summary>
        public ClusterListModel _ClusterList = null;

        // Cluster一覧での選択
        private int _ClusterListCount = 0;
        private ClusterListItemModel _ClusterListSelect = null;
        private int _ClusterListIndex = -1;
        private IList _ClusterListSelectedItems = null;
        private int _ClusterListSelectedCount = 0;

        /// <summary>
        /// Field initializers run before the constructor body, so this reads DeviceInfo.Items[0] as
        /// soon as the model is created.
        /// </summary>
        private FeederTrayListModel _TrayList = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].FeederTrays;

        private bool _IsEditCluster = false;


        /// <summary>
        /// Built from an empty PropDict, so every property starts at its default.
        /// </summary>
        public ClusterListItemModel orgSelItem = new ClusterListItemModel(new PropDict());

        // iotid
        public uint iotid = 1;

        // Import,Export用のUseDefaultと切り替え用のフラグ
        private bool _IsImportCluster = true;
        private bool _IsExportCluster = true;

        StockLib.StockLibraryDialogFactory _factory;

        // The model whose handler is currently attached to the shared tray list.
        private static ClusterModel _StatusSubscriber = null;

        #endregion

        /// <summary>
        /// Shape of ResourceProxy.SetTrayAssign, which AssignClusterToTray calls through this
        /// delegate with the cluster array, one tray dictionary and a result callback.
        /// </summary>
        private delegate void AssignClusterDelegate(PropArray cluster, PropDict dict, Action<PropDict> callback);

        #region constructor

        public ClusterModel()
            : base()
        {
            // Overwrites the default of 1 with the first device's Id. The list load below still
            // sends ClusterListModel's own _iotId.
            iotid = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
            if (_ClusterList == null) {
                _ClusterList = new ClusterListModel();
                // The tray list is set up and the status handler attached only after the first
                // load ends, whether or not it succeeded, so early status events find the handler
                // missing. A handler left by an earlier model is detached first, so only one stays
                // on the shared tray list.
                _ClusterList.LoadAsync((result =>
                {
                    if (_TrayList != null) {
                        this.InitTrayList();
                        if (_StatusSubscriber != null && _StatusSubscriber._TrayList != null)
                            _StatusSubscriber._TrayList.StatusChanged -= new EventHandler(_StatusSubscriber.TrayListStatusChanged);
                        _TrayList.StatusChanged += new EventHandler(this.TrayListStatusChanged);
                        _StatusSubscriber = this;
                    }
                }));
            }
        }

        public StockLibraryDialogFactory Factory
        {
            get { return this._factory; }
            set { this._factory = value; }
        }

        #endregion

        #region property

        public ClusterListModel ClusterList
        {
            get { return _ClusterList; }
            set { _ClusterList = value; }
        }

        #region ClusterList
        /// <summary>
        /// Refreshes from the live list on every read when a list exists. Otherwise it returns the
        /// last value stored, 0 by default.
        /// </summary>
        public int ClusterListCount
        {
            get
            {
                if (ClusterList != null) {
                    _ClusterListCount = ClusterList.Count;
                }
                return _ClusterListCount;
            }
            set { _ClusterListCount = value; }
        }

        public ClusterListItemModel ClusterListSelect
        {
            get { return _ClusterListSelect; }
            set { _ClusterListSelect = value; }
        }

        public int ClusterListIndex
        {
            get { return _ClusterListIndex; }
            set { _ClusterListIndex = value; }
        }

        public IList ClusterListSelectedItems
        {
            get { return _ClusterListSelectedItems; }
            set { _ClusterListSelectedItems = value; }
        }

        public int ClusterListSelectedCount
        {
            get { return _ClusterListSelectedCount; }
            set { _ClusterListSelectedCount = value; }
        }
        public TalviTec.PPSP.Framework.Printer.Models.FeederTrayListModel TrayList
        {
            get { return _TrayList; }
        }

        /// <summary>Cluster編集中か？</summary>
        public bool IsEditCluster
        {
            get { return _IsEditCluster; }
            set { _IsEditCluster = value; }
        }
        /// <summary>Import可能と切り替えフラグ</summary>
        public bool IsImportCluster
        {
            get { return _IsImportCluster; }
            set { _IsImportCluster = value; }
        }

        /// <summary>Export可能と切り替えフラグ</summary>
        public bool IsExportCluster
        {
            get { return _IsExportCluster; }
            set { _IsExportCluster = value; }
        }

        #endregion

        public bool IsJobProp = false;

        public bool IsLocalDataMode = false;
        #endregion

        #region method for model

        /// <summary>
        /// Reloads the cluster list and publishes the new count only on success. In both cases it
        /// reports through completed, which is invoked without a null check.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ClusterList.LoadAsync((result =>
            {
                if (result) {
                    ClusterListCount = this.ClusterList.Count;
                    OnPropertyChanged("ClusterListCount");
                    completed(true);
                }
                else {
                    completed(false);
                }
            }));
        }

        /// <summary>
        /// Without a factory it succeeds at once. With one, a selected cluster's name is passed to
        /// the factory; no selection shows a warning and reports false, so the dialog can stay
        /// open.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if(_factory != null)
            {
                if (null != this.ClusterListSelect)
                {
                    string clusterName = this.ClusterListSelect.ClusterName;

                    _factory.SetFactoryProps(null, clusterName);
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
            }

            completed(true);
        }
        #endregion

        #region ClusterModel

        /// <summary>
        /// FeederTrayリロード
        /// </summary>
        public void TrayListReload()
        {
            // Reloads clusters and then relabels the trays. InitTrayList runs whatever the load
            // result, so after a failed load the labels are rebuilt from the old rows.
            if (this._TrayList != null)
            {
                this._ClusterList.LoadAsync((result =>
                {
                    this.InitTrayList();
                }));
            }
        }

        /// <summary>
        /// Returns an array indexed by tray slot in which each entry is the comma-joined names of
        /// the clusters flagged for that slot. Slots no cluster uses stay empty.
        /// </summary>
        private string[] SetClusterName()
        {
            // MaxItem is 9, so the array has 10 slots, 0 to 9. Tray1 to Tray5 use slots 1 to 5,
            // bTray6 uses 7, bTray7 uses 8, bInterposer uses 9, and slots 0 and 6 are never
            // filled.
            int iNum = (int)ClusterListItemModel.CLUSTER_CHECK_ID.MaxItem + 1;
            string[] sCluster = new string[iNum];

            //initialize
            for (int iInit = 0; iInit < sCluster.Length; iInit++)
            {
                sCluster[iInit] = string.Empty;
            }

            foreach (ClusterListItemModel _List in _ClusterList)
            {
                if (_List.bTray1)
                {
                    // Example: cluster "A" with bTray1 and cluster "B" with bTray1 and bTray2 give
                    // slot 1 "A,B," and slot 2 "B,", which are trimmed to "A,B" and "B" below.
                    sCluster[(int)ClusterListItemModel.CLUSTER_CHECK_ID.Tray1] += _List.ClusterName + ",";
                }
                if (_List.bTray2)
                {
                    sCluster[(int)ClusterListItemModel.CLUSTER_CHECK_ID.Tray2] += _List.ClusterName + ",";
                }
                if (_List.bTray3)
                {
                    sCluster[(int)ClusterListItemModel.CLUSTER_CHECK_ID.Tray3] += _List.ClusterName + ",";
                }
                if (_List.bTray4)
                {
                    sCluster[(int)ClusterListItemModel.CLUSTER_CHECK_ID.Tray4] += _List.ClusterName + ",";
                }
                if (_List.bTray5)
                {
                    sCluster[(int)ClusterListItemModel.CLUSTER_CHECK_ID.Tray5] += _List.ClusterName + ",";
                }
                if (_List.bTray6)
                {
                    sCluster[7] += _List.ClusterName + ",";
                }
                if (_List.bTray7)
                {
                    sCluster[8] += _List.ClusterName + ",";
                }
                if (_List.bInterposer)
                {
                    sCluster[9] += _List.ClusterName + ",";
                }
            }
            // Only filled slots are trimmed. Empty ones stay string.Empty, so trays with no
            // cluster get an empty label.
            for (int iUpdate = 0; iUpdate < sCluster.Length; iUpdate++)
            {
                if (sCluster[iUpdate] != string.Empty)
                {
                    sCluster[iUpdate] = sCluster[iUpdate].TrimEnd(new[] { ',' });
                }
            }

            return sCluster;
        }

        /// <summary>
        /// Writes each feeder tray's cluster label by using the tray's Number directly as the slot
        /// index. Every tray Number must therefore be between 0 and 9.
        /// </summary>
        private void InitTrayList()
        {
            string[] sCluster = this.SetClusterName();

            for (int iNum = 0; iNum < this._TrayList.Count; iNum++)
            {
                this._TrayList[iNum].ClusterName = sCluster[(int)this._TrayList[iNum].Number];
            }
        }

        #endregion

        /// <summary>
        /// Relabels the trays from the current cluster rows on each status change; it does not
        /// reload the clusters. The constructor attaches it after the first load and detaches any
        /// earlier model's handler first.
        /// </summary>
        private void TrayListStatusChanged(object sender, EventArgs e)
        {
            string[] sCluster = this.SetClusterName();

            for (int iNum = 0; iNum < this._TrayList.Count; iNum++)
            {
                this._TrayList[iNum].ClusterName = sCluster[(int)this._TrayList[iNum].Number];
            }
        }


        /// <summary>
        /// Clusterの割り当て
        /// </summary>
        /// <param name="cluster_list">割り当てるCluster　PropArray</param>
        /// <param name="tray_list">割り当てるTray　PropArray</param>
        public void AssignClusterToTray(PropArray cluster_list,
                                           PropArray tray_list, PropDict dict)
        {
            #region delegate
            // Handles tray_list one entry at a time and calls itself on the rest, so tray_list is
            // consumed: each finished head is removed from the caller's array. tray_list must hold
            // at least one entry.
            AssignClusterDelegate assign = ResourceProxy.SetTrayAssign;
            #endregion
            bool bRet = true;
            int nRet = 0;

            // A non-empty cluster_list assigns and sends the tray's own dictionary. An empty one
            // releases and sends dict with TrayNumber copied in, so dict must not be null on that
            // path.
            if (cluster_list.Length > 0) {
                uint TrayNumber = tray_list.Get<PropDict>(0).Get<uint>("TrayNumber");
                string ClusterName = tray_list.Get<PropDict>(0).Get<string>("SelectedCluster");

                // ログ生成
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ClusterTrayAssign, EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);

                assign(cluster_list, tray_list.Get<PropDict>(0), result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet) {
                        // Trace with trays [T1, T2]: T1 succeeds, is removed, and the recursion
                        // sends T2. T2 succeeds with Length 1, so the trays are reloaded once at
                        // the end.
                        if (tray_list.Length > 1) {
                            tray_list.Remove(0);
                            AssignClusterToTray(cluster_list, tray_list, dict);
                        }
                        else {
                            this.TrayListReload();
                        }
                    }
                    else {
                        // An nDetail of -64 gets its own active-job message. With either message,
                        // answering Yes carries on with the remaining trays exactly as on success,
                        // and any other answer stops without reloading.
                        switch (nRet) {
                            case -64:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes) {
                                        if (tray_list.Length > 1) {
                                            tray_list.Remove(0);
                                            AssignClusterToTray(cluster_list, tray_list, dict);
                                        }
                                        else {
                                            this.TrayListReload();
                                        }
                                    }
                                }, "cluster_assign_active_job_error", EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes) {
                                        if (tray_list.Length > 1) {
                                            tray_list.Remove(0);
                                            AssignClusterToTray(cluster_list, tray_list, dict);
                                        }
                                        else {
                                            this.TrayListReload();
                                        }
                                    }
                                }, "cluster_assign_error", EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);
                                break;
                        }
                    }
                });
            }
            else {
                uint TrayNumber = tray_list.Get<PropDict>(0).Get<uint>("TrayNumber");
                // The release path logs the tray's ClusterName, while the assign path logs
                // SelectedCluster.
                string ClusterName = tray_list.Get<PropDict>(0).Get<string>("ClusterName");
                dict.Set<uint>("TrayNumber", TrayNumber);
                // ログ生成
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ClusterTrayUnassign, EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);

                // The same dict is reused for each recursive release, and its TrayNumber is
                // overwritten on every call.
                assign(cluster_list, dict, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet) {
                        if (tray_list.Length > 1) {
                            tray_list.Remove(0);
                            AssignClusterToTray(cluster_list, tray_list, dict);
                        }
                        else {
                            this.TrayListReload();
                        }
                    }
                    else {
                        switch (nRet) {
                            case -64:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    // On a failed release a Yes answer only reloads, so trays
                                    // after the failed one are not released.
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        this.TrayListReload();
                                    }
                                }, "cluster_release_active_job_error", EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes) {
                                        this.TrayListReload();
                                    }
                                }, "cluster_release_error", EnumUtility.GetString((CommonInfoEnum.COMM_TRAY)TrayNumber), ClusterName);
                                break;
                        }
                    }
                });
            }
        }

        #region event handler
        #endregion
    }
}
