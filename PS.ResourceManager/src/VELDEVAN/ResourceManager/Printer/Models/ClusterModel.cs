/*
 * Backs the cluster dialog: it owns a ClusterListModel of clusters and the first device's feeder
 * tray list, and writes onto each tray the comma-joined names of the clusters that include it. The
 * constructor starts the first list load. Once that load returns, it builds the tray labels and
 * moves the single static status subscription onto this instance. Load and TrayListReload both
 * refetch the list; only TrayListReload also relabels the trays. AssignClusterToTray sends one
 * tray per request through ResourceProxy.SetTrayAssign and recurses on the remaining trays from
 * the completion callback, so requests run strictly one after another and the chain ends with a
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib;
using System.Collections;
using COMM_TRAY = VELDEVAN.Services.CommonInfoEnum.COMM_TRAY;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class ClusterModel : PropsDialogModel
    {
        /// <summary>
        /// Has the shape of ResourceProxy.SetTrayAssign, so AssignClusterToTray can call that
        /// method through a local variable.
        /// </summary>
        private delegate void AssignClusterDelegate(PropArray cluster, PropDict dict, Action<PropDict> callback);

        #region Field

        /// <summary>
        /// Starts at -1; only the public setter changes it.
        /// </summary>
        private int _ClusterListIndex = -1;

        // The model whose handler is currently attached to the shared tray list.
        private static ClusterModel _StatusSubscriber;

        #endregion

        #region Property
        public ClusterListModel _ClusterList;
        /// <summary>
        /// Starts as an item over an empty PropDict, so it is not null before a selection is
        /// applied; ClusterPropModel replaces it with the item it last applied.
        /// </summary>
        public ClusterListItemModel orgSelItem = new ClusterListItemModel(new PropDict());
        
        /// <summary>
        /// Copied from the first device's Id in the constructor.
        /// </summary>
        public uint iotid;

        // dialog
        private MediaLibraryDialogFactory _factory;
        public MediaLibraryDialogFactory Factory
        {
            get { return this._factory; }
            set { this._factory = value; }
        }

        private int _ClusterListCount;
        public ClusterListModel ClusterList
        {
            get { return this._ClusterList; }
            set { this._ClusterList = value; }
        }

        /// <summary>
        /// Reads the live Count whenever a list exists, so a value given to the setter only shows
        /// while ClusterList is null.
        /// </summary>
        public int ClusterListCount
        {
            get
            {
                if (ClusterList != null)
                    _ClusterListCount = this.ClusterList.Count;

                return _ClusterListCount;
            }
            set { this._ClusterListCount = value; }
        }


        private ClusterListItemModel _ClusterListSelect;
        public ClusterListItemModel ClusterListSelect
        {
            get { return this._ClusterListSelect; }
            set { this._ClusterListSelect = value; }
        }

        public int ClusterListIndex
        {
            get { return this._ClusterListIndex; }
            set { this._ClusterListIndex = value; }
        }

        private IList _ClusterListSelectedItems;
        public IList ClusterListSelectedItems
        {
            get { return this._ClusterListSelectedItems; }
            set { this._ClusterListSelectedItems = value; }
        }

        private int _ClusterListSelectedCount;
        public int ClusterListSelectedCount
        {
            get { return this._ClusterListSelectedCount; }
            set { this._ClusterListSelectedCount = value; }
        }

        /// <summary>
        /// The field initializer runs before the constructor, so the tray list is bound to
        /// DeviceInfo.Items[0] for the model's lifetime; there is no setter.
        /// </summary>
        private FeederTrayListModel _TrayList = DeviceInfo.Items[0].FeederTrays;
        public FeederTrayListModel TrayList
        {
            get { return _TrayList; }
        }

        private bool _IsEditCluster = false;
        public bool IsEditCluster
        {
            get { return this._IsEditCluster; }
            set { this._IsEditCluster = value; }
        }

        private bool _IsImportCluster = true;
        public bool IsImportCluster
        {
            get { return this._IsImportCluster; }
            set { this._IsImportCluster = value; }
        }
        
        private bool _IsExportCluster = true;
        public bool IsExportCluster
        {
            get { return this._IsExportCluster; }
            set { this._IsExportCluster = value; }
        }

        public bool IsJobProp = false;

        public bool IsLocalDataMode = false;

        #endregion

        #region Constructors
        public ClusterModel()
        {
            iotid = DeviceInfo.Items[0].Id;

            if (_ClusterList == null)
            {
                _ClusterList = new ClusterListModel();
                // The tray labels can only be built once the group list has arrived. The status
                // handler is attached only after that first build, and a handler left by an earlier
                // model is detached first, so only one stays on the shared tray list.
                _ClusterList.LoadAsync((result) =>
                {
                    // The load result is ignored here: after a failed load, the labels are built
                    // from the still-empty list. A null tray list means the list loads, but no
                    // labels or handler are set up.
                    if (_TrayList != null)
                    {
                        InitTrayList();
                        if (_StatusSubscriber != null && _StatusSubscriber._TrayList != null)
                            _StatusSubscriber._TrayList.StatusChanged -= _StatusSubscriber.TrayListStatusChanged;
                        _TrayList.StatusChanged += TrayListStatusChanged;
                        _StatusSubscriber = this;
                    }
                });
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Refreshes the count and raises the change notice for ClusterListCount, since that getter
        /// raises none itself; trays are not relabeled. completed must not be null.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            ClusterList.LoadAsync((result) => {
                if (result)
                {
                    ClusterListCount = ClusterList.Count;
                    OnPropertyChanged("ClusterListCount");
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }
        
        /// <summary>
        /// With no factory attached, this succeeds at once. With a factory, the selected cluster's
        /// name goes to SetFactoryProps; with no selection, a warning is shown and completed(false)
        /// ends the call.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (_factory != null)
            {
                if (ClusterListSelect != null)
                {
                    string resName = ClusterListSelect.ClusterName;
                    _factory.SetFactoryProps(null, resName);
                }
                else
                {
                    AsyncMessage.ShowWarningMessageOK(null, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
            }

            completed(true);
        }

        /// <summary>
        /// Relabels after every reload, whatever the load result. It is called at the end of each
        /// assign or release chain, and by ClusterPropModel after an edit.
        /// </summary>
        public void TrayListReload()
        {
            if (_TrayList != null)
            {
                _ClusterList.LoadAsync((result) => {
                    InitTrayList();
                });
            }
        }

        /// <summary>
        /// Builds one label per tray number: slot n collects, in list order, every cluster whose
        /// flag maps to COMM_TRAY value n, joined by commas. Example: clusters A and B both with
        /// bTray2 give the TRAY_2 slot "A,B". Slots start as empty strings, so a tray that is in no
        /// cluster gets an empty label rather than null.
        /// </summary>
        private string[] SetClusterName()
        {
            string[] trayName = new string[13];

            for (int i = 0; i < trayName.Length; i++)
                trayName[i] = string.Empty;

            foreach (var listitem in _ClusterList)
            {
                if (listitem.bTray1)
                    trayName[(int)COMM_TRAY.TRAY_1] += listitem.ClusterName + ",";

                if (listitem.bTray2)
                    trayName[(int)COMM_TRAY.TRAY_2] += listitem.ClusterName + ",";

                if (listitem.bTray3)
                    trayName[(int)COMM_TRAY.TRAY_3] += listitem.ClusterName + ",";

                if (listitem.bTray4)
                    trayName[(int)COMM_TRAY.TRAY_4] += listitem.ClusterName + ",";

                if (listitem.bTray5)
                    trayName[(int)COMM_TRAY.TRAY_5] += listitem.ClusterName + ",";

                // Uses the same flag-to-tray mapping as ClusterListModel.AddItemToModel: bTray6 is
                // TRAY_7, and so on.
                if (listitem.bTray6)
                    trayName[(int)COMM_TRAY.TRAY_7] += listitem.ClusterName + ",";

                if (listitem.bTray7)
                    trayName[(int)COMM_TRAY.TRAY_8] += listitem.ClusterName + ",";

                if (listitem.bTray8)
                    trayName[(int)COMM_TRAY.TRAY11] += listitem.ClusterName + ",";

                if (listitem.bTray9)
                    trayName[(int)COMM_TRAY.TRAY12] += listitem.ClusterName + ",";

                if (listitem.bInterposer)
                    trayName[(int)COMM_TRAY.TRAY_INTERPOSER] += listitem.ClusterName + ",";
            }
             
            // Removes only the trailing commas of filled slots; empty slots are left as they are.
            for (int i = 0; i < trayName.Length; i++)
                if (trayName[i] != string.Empty)
                    trayName[i] = trayName[i].TrimEnd(',');

            return trayName;
        }

        /// <summary>
        /// Each tray's Number is used directly as the index into the label array.
        /// </summary>
        private void InitTrayList()
        {
            string[] trayName = SetClusterName();

            for (int i = 0; i < _TrayList.Count; i++)
            {
                _TrayList[i].ClusterName = trayName[(int)_TrayList[i].Number];
            }
        }

        /// <summary>
        /// Runs whenever the shared tray list reports a status change, and does the same work as
        /// InitTrayList. It recomputes the labels from the list as it stands, without refetching.
        /// </summary>
        private void TrayListStatusChanged(object sender, EventArgs e)
        {
            string[] trayName = SetClusterName();

            for (int i = 0; i < _TrayList.Count; i++)
            {
                _TrayList[i].ClusterName = trayName[(int)_TrayList[i].Number];
            }
        }

        /// <summary>
        /// Works through tray_list head first: each step sends element 0, and on success removes it
        /// and recurses with the shorter array; the last element ends in TrayListReload. tray_list
        /// is consumed in place and must hold at least one entry. A non-empty cluster_list means
        /// assign and an empty one means release. Example: trays [1,3] that both succeed send 1,
        /// remove it, send 3, then reload.
        /// </summary>
        public void AssignClusterToTray(PropArray cluster_list, PropArray tray_list, PropDict dict)
        {
            bool bRet = true;
            int nRet = 0;

            AssignClusterDelegate AssignCluster;
            AssignCluster = ResourceProxy.SetTrayAssign;
            
            if (cluster_list.Length > 0) // assign
            {
                // Taken for the console log and the messages; the request itself receives the
                // whole tray entry.
                uint TrayNumber = tray_list.Get<PropDict>(0).Get<uint>("TrayNumber");
                string ClusterName = tray_list.Get<PropDict>(0).Get<string>("SelectedCluster");
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Cluster_Assign_Normal_Format_Msg, new string[] { EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName });
                AssignCluster(cluster_list, tray_list.Get<PropDict>(0), delegate (PropDict result)
                {
                    bRet = result.Get<bool>("bResult");

                    nRet = result.Get<int>("nDetail");

                    if (bRet)
                    {
                        if (tray_list.Length > 1)
                        {
                            tray_list.Remove(0);
                            AssignClusterToTray(cluster_list, tray_list, dict);
                        }
                        else
                        {
                            this.TrayListReload();
                        }
                    }
                    else
                    {
                        // Detail -64 shows a warning using the active-job message, and any other
                        // failure shows an error. After OK, the chain goes on to the next tray
                        // just as on success; closing the message with any other result ends the
                        // chain with no reload.
                        if (nRet == -64)
                        {
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    if (tray_list.Length > 1)
                                    {
                                        tray_list.Remove(0);
                                        AssignClusterToTray(cluster_list, tray_list, dict);
                                    }
                                    else
                                    {
                                        this.TrayListReload();
                                    }
                                }
                            }, "cluster_assign_active_job_error", EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    if (tray_list.Length > 1)
                                    {
                                        tray_list.Remove(0);
                                        AssignClusterToTray(cluster_list, tray_list, dict);
                                    }
                                    else
                                    {
                                        this.TrayListReload();
                                    }
                                }
                            }, "cluster_assign_error", EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName);
                        }
                    }
                });
            }
            else // release
            {
                // Release sends the shared dict with this tray's number written into it, instead
                // of the tray entry. The same dict is passed to each recursive step, and its
                // TrayNumber is overwritten each time.
                uint TrayNumber = tray_list.Get<PropDict>(0).Get<uint>("TrayNumber");
                string ClusterName = tray_list.Get<PropDict>(0).Get<string>("ClusterName");
                dict.Set("TrayNumber", TrayNumber);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Cluster_Release_Normal_Format_Msg, new string[] { EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName});
                AssignCluster(cluster_list, dict, delegate (PropDict result)
                {
                    bRet = result.Get<bool>("bResult");

                    nRet = result.Get<int>("nDetail");

                    if (bRet)
                    {
                        if (tray_list.Length > 1)
                        {
                            tray_list.Remove(0);
                            AssignClusterToTray(cluster_list, tray_list, dict);
                        }
                        else
                        {
                            this.TrayListReload();
                        }
                    }
                    else
                    {
                        // On a release failure, OK only reloads; any trays still left in tray_list
                        // are not sent.
                        if (nRet == -64)
                        {
                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    this.TrayListReload();
                                }
                            }, "cluster_release_active_job_error", EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    this.TrayListReload();
                                }
                            }, "cluster_release_error", EnumUtility.GetString((COMM_TRAY)TrayNumber), ClusterName);
                        }
                    }
                });
            }
        }
        
        #endregion
    }
}
