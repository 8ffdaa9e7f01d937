/*
 * Backs the edit dialog for one cluster. Load snapshots the item's name and tray flags into
 * _originalDict and loads a ClusterCheckTrayListModel of checkable trays. Apply turns the check
 * states into a list of TrayNumber entries and records each flag that differs from the snapshot in
 * _modifiedDict. Only when something differs is the list sent through
 * ResourceProxy.SetClusterAssign; the parent ClusterModel then reloads and relabels its trays, and
 * on success a Cluster_Refresh event is dispatched. Load must run before Apply, since Apply reads
 * the snapshot and the check list that Load creates.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using System;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using UPD_ENGINE = VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    public class ClusterPropModel : PropsDialogModel
    {
        #region Field

        /// <summary>
        /// The cluster being edited; Load copies its flags into the snapshot.
        /// </summary>
        private ClusterListItemModel _distItem;
        private ClusterModel _listModel;
        private FeederTrayItemModel _trayitem;
        private ClusterCheckTrayListModel _ClusterCheckList;
        #endregion

        #region Property

        /// <summary>
        /// Backed by the inherited property store; Set and the change notice happen only when the
        /// value differs.
        /// </summary>
        public string ClusterName
        {
            get { return Get<string>("ClusterName"); }
            set
            {
                if (ClusterName != value)
                {
                    Set("ClusterName", value);
                    OnPropertyChanged("ClusterName");
                }
            }
        }

        public ClusterCheckTrayListModel ClusterCheckList
        {
            get { return _ClusterCheckList; }
            // Only InitClusterTrayList assigns the field behind this property.
            set { }
        }
        #endregion

        /// <summary>
        /// The default of 1 is replaced in the constructor by the first device's Id.
        /// </summary>
        private uint _iotid = 1;

        #region Constructors

        public ClusterPropModel(ClusterListItemModel item, ClusterModel model, FeederTrayItemModel trayitem = null)
        {
            _distItem = item;
            _listModel = model;
            _trayitem = trayitem;
            _iotid = DeviceInfo.Items[0].Id;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Captures the flags as they are now, so Apply can compare the check states against them;
        /// _modifiedDict is reset, so each Load starts with no pending changes. completed is called
        /// right away, before the check list finishes loading.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            dict.Add("IotId", _iotid);
            dict.Add("ClusterID", _distItem.ClusterID);
            dict.Add("ClusterName", _distItem.ClusterName);
            dict.Add("bTray1", _distItem.bTray1);
            dict.Add("bTray2", _distItem.bTray2);
            dict.Add("bTray3", _distItem.bTray3);
            dict.Add("bTray4", _distItem.bTray4);
            dict.Add("bTray5", _distItem.bTray5);
            dict.Add("bTray6", _distItem.bTray6);
            dict.Add("bTray7", _distItem.bTray7);
            dict.Add("bTray8", _distItem.bTray8);
            dict.Add("bTray9", _distItem.bTray9);
            dict.Add("bInterposer", _distItem.bInterposer);
            _originalDict = dict;
            _modifiedDict = new PropDict();

            // Takes effect only on the first Load; later calls keep the existing check list.
            InitClusterTrayList(_distItem.ClusterID, _distItem.ClusterName);
            completed(true);
        }

        /// <summary>
        /// tray_list holds every checked tray, changed or not, so the request describes the full
        /// assignment; _modifiedDict only decides whether a request is sent. With no change, the
        /// edited item becomes the parent's orgSelItem and completed(true) returns without a
        /// request.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropArray tray_list = new PropArray();
            // Must run before the _modifiedDict test, because this call is what fills it.
            tray_list = GetClusterCheckList();

            if (_modifiedDict.Length > 0)
            {
                PropDict dict = new PropDict();
                dict.Merge(this._originalDict);
                dict.Merge(this._modifiedDict);

                // The parent reloads whatever the edit result; completed follows the reload
                // request, not its completion.
                EditCluster(_iotid, _distItem.ClusterID, tray_list, (editResult) =>
                {
                    _listModel.TrayListReload();
                    completed(editResult);
                });
            }
            else
            {
                _listModel.orgSelItem = _distItem;

                completed(true);
            }
        }

        private void InitClusterTrayList(uint ClusterID, string ClusterName)
        {
            // The check list is built once per model, from the parent, the device id and this
            // cluster's id and name.
            if (_ClusterCheckList == null)
            {
                _ClusterCheckList = new ClusterCheckTrayListModel(_listModel, _iotid, ClusterID, ClusterName);
                _ClusterCheckList.LoadAsync(result =>
                {
                    foreach (var item in _ClusterCheckList)
                    {
                        CheckListName(item.Number);
                    }
                });
            }
        }

        /// <summary>
        /// Maps a tray Number to its flag in _originalDict: 1–5 to bTray1–bTray5, 7 and 8 to bTray6
        /// and bTray7, and 9 to bInterposer; any other number leaves the result unchecked. Returns
        /// a new item over an empty PropDict with IsCheckItem set to that flag.
        /// </summary>
        private ClusterCheckItemModel CheckListName(uint id)
        {
            bool bSel = false;
            ClusterCheckItemModel e = new ClusterCheckItemModel(new PropDict(), UPD_ENGINE.UPDE_AGE,false,false);
            switch (id)
            {
                case 1:
                    bSel = _originalDict.Get<bool>("bTray1");
                    break;
                case 2:
                    bSel = _originalDict.Get<bool>("bTray2");
                    break;
                case 3:
                    bSel = _originalDict.Get<bool>("bTray3");
                    break;
                case 4:
                    bSel = _originalDict.Get<bool>("bTray4");
                    break;
                case 5:
                    bSel = _originalDict.Get<bool>("bTray5");
                    break;
                case 7:
                    bSel = _originalDict.Get<bool>("bTray6");
                    break;
                case 8:
                    bSel = _originalDict.Get<bool>("bTray7");
                    break;
                case 9:
                    bSel = _originalDict.Get<bool>("bInterposer");
                    break;
            }
            e.IsCheckItem = bSel;
            return e;
        }

        /// <summary>
        /// For each tray, adds one PropDict with TrayNumber when the item is checked; unchecked
        /// trays add nothing. A check state that differs from the snapshot is recorded in
        /// _modifiedDict under the same flag key, whichever way it changed. Example: bTray2 was
        /// false and tray 2 is now checked, so _modifiedDict gets bTray2=true and the result gets
        /// {TrayNumber: 2}. Numbers outside the listed cases are skipped.
        /// </summary>
        private PropArray GetClusterCheckList()
        {
            PropArray dstList = new PropArray();

            foreach (var item in _ClusterCheckList)
            {
                PropDict dictItem = new PropDict();

                switch (item.Number)
                {
                    case 1:
                        if (_originalDict.Get<bool>("bTray1") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray1", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)1);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)1);
                        }
                        break;
                    case 2:
                        if (_originalDict.Get<bool>("bTray2") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray2", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)2);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)2);
                        }
                        break;
                    case 3:
                        if (_originalDict.Get<bool>("bTray3") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray3", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)3);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)3);
                        }
                        break;
                    case 4:
                        if (_originalDict.Get<bool>("bTray4") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray4", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)4);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)4);
                        }
                        break;
                    case 5:
                        if (_originalDict.Get<bool>("bTray5") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray5", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)5);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)5);
                        }
                        break;
                    // Number 7 pairs with flag bTray6, 8 with bTray7 and 9 with bInterposer,
                    // matching CheckListName.
                    case 7:
                        if (_originalDict.Get<bool>("bTray6") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray6", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)7);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)7);
                        }
                        break;
                    case 8:
                        if (_originalDict.Get<bool>("bTray7") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bTray7", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)8);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)8);
                        }
                        break;
                    case 9:
                        if (_originalDict.Get<bool>("bInterposer") != item.IsCheckItem)
                        {
                            _modifiedDict.Set("bInterposer", item.IsCheckItem);
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)9);
                        }
                        else
                        {
                            if (item.IsCheckItem == true)
                                dictItem.Add("TrayNumber", (uint)9);
                        }
                        break;
                }

                // Only checked trays reach the result, so unchecking every tray sends an empty
                // TrayList.
                if (dictItem.Length > 0)
                    dstList.Add(dictItem);
            }

            return dstList;
        }

        /// <summary>
        /// Sends the device id, the cluster id and the full checked-tray list as one request. On
        /// failure, a warning (detail -64) or an error (any other detail) is shown, and
        /// callback(false) fires only after the user presses OK. On success, the parent's
        /// orgSelItem is set to the edited item and a Cluster_Refresh event is dispatched before
        /// callback(true).
        /// </summary>
        private void EditCluster(uint iotid, uint ClusterID, PropArray tray_list, Action<bool> callback)
        {
            bool bRet = true;
            int nRet = 0;

            PropDict dict = new PropDict();
            dict.Add("IotId", iotid);
            dict.Add("ClusterID", ClusterID);
            dict.Add("TrayList", tray_list);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Cluster_Edit_Normal_Format_Msg, new string[] { _distItem.ClusterName });
            ResourceProxy.SetClusterAssign(dict, (result) =>
            {
                bRet = result.Get<bool>("bResult");

                nRet = result.Get<int>("nDetail");

                if (!bRet)
                {
                    if (nRet == -64)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bRet = false;
                                callback(bRet);
                            }
                        }, "Cluster_Edit_Processing_Job_Error", _distItem.ClusterName);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                bRet = false;
                                callback(bRet);
                            }
                        }, "Cluster_Edit_Other_Error", _distItem.ClusterName);
                    }
                }
                else
                {
                    _listModel.orgSelItem = _distItem;

                    ClusterListRefresh(_distItem.ClusterName);

                    callback(bRet);
                }
            });
        }

        /// <summary>
        /// Broadcasts a Cluster_Refresh server event through ServiceLocator.Event, with SelResName
        /// as its only argument.
        /// </summary>
        private void ClusterListRefresh(string SelResName = null)
        {
            PropDict doc = new PropDict();
            doc.Add("SelResName", SelResName);

            ServerEvent se = new ServerEvent();
            se.type = "Cluster_Refresh";
            se.args = doc;

            ServiceLocator.Event.DispatchEvent(se);
        }

        #endregion
    }
}
