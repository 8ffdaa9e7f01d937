/*
 * Backs a properties dialog for one cluster. Load copies the selected row's name and tray flags
 * into the original dictionary and builds the tray check list. Apply compares the current check
 * states against that copy, sends the checked trays to the resource service and reports the
 * outcome through the completion callback. GetClusterCheckList must run before Apply tests
 * _modifiedDict, because that call is where changes get recorded. After an edit the owning
 * ClusterModel reloads its tray list, and a successful edit also dispatches a refresh event.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Plugin;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class ClusterPropModel : PropsDialogModel
    {
        /// <summary>
        /// Device id sent as IotId in every request; the constructor replaces the initial 1 with
        /// the first device's id.
        /// </summary>
        private uint _iotid = 1;
        /// <summary>
        /// The row being edited; it supplies the original values and the name used in logs, error
        /// messages and the refresh event.
        /// </summary>
        private ClusterListItemModel _distItem;
        /// <summary>
        /// Owning list model, which is updated after Apply.
        /// </summary>
        private ClusterModel _listModel;
        private FeederTrayItemModel _trayitem;
        /// <summary>
        /// Null until the first Load creates it in InitClusterTrayList; later Loads reuse it.
        /// </summary>
        private ClusterCheckTrayListModel _ClusterCheckList;
        
        public ClusterPropModel(ClusterListItemModel item, ClusterModel model, FeederTrayItemModel trayitem = null)
        {
            _distItem = item;
            _listModel = model;
            _trayitem = trayitem;
            // Assumes DeviceInfo.Items has an entry at index 0, whose Id is used for all requests
            // from this dialog.
            _iotid = DeviceInfo.Items[0].Id;
        }

        public String ClusterName
        {
            get { return Get<String>("ClusterName"); }
            set
            {
                // Stores and notifies only when the value differs, so assigning the same name
                // raises no change event.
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
            set
            {
            }
        }

        public override void Load(Action<bool> completed)
        {
            // The keys added here are the ones CheckListName and GetClusterCheckList read back, so
            // their names must match exactly.
            PropDict prop = new PropDict();

            // Selected item
            prop.Add("IotId", _iotid);
            prop.Add("ClusterID", _distItem.ClusterID);
            prop.Add("ClusterName", _distItem.ClusterName);
            prop.Add("bTray1", _distItem.bTray1);
            prop.Add("bTray2", _distItem.bTray2);
            prop.Add("bTray3", _distItem.bTray3);
            prop.Add("bTray4", _distItem.bTray4);
            prop.Add("bTray5", _distItem.bTray5);
            prop.Add("bTray6", _distItem.bTray6);
            prop.Add("bTray7", _distItem.bTray7);
            prop.Add("bInterposer", _distItem.bInterposer);
           
            this._originalDict = prop;
            // Each Load starts an empty change set, so Apply only sees changes made since the
            // latest Load.
            this._modifiedDict = new PropDict();

            // completed is called as soon as this returns, without waiting for the list's load
            // callback.
            InitClusterTrayList(_distItem.ClusterID, _distItem.ClusterName);
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
			PrintService.PropArray traylist = new PrintService.PropArray();
			// This call also fills _modifiedDict with every flag whose check state differs from
			// the copy, so it must come before the length test below.
			traylist = GetClusterCheckList();

			// If no flag changed, nothing is sent; the row is kept as the list's selected item and
			// the dialog reports success.
			if (_modifiedDict.Length != 0)
			{
				PropDict dict = new PropDict();
				dict.Merge(_originalDict);
				dict.Merge(_modifiedDict);

				// The request carries every currently checked tray, not only the changed ones, and
				// the tray list is reloaded whenever EditCluster calls back, whether the result is
				// success or failure.
				EditCluster(_iotid,_distItem.ClusterID, traylist, (editResult) =>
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

        private void InitClusterTrayList(uint ClusterID,string ClusterName)
        {
            // The list is created only once, so later Loads keep the existing list and its check
            // states.
            if (this._ClusterCheckList == null)
            {
                this._ClusterCheckList = new ClusterCheckTrayListModel(this._listModel, this._iotid,ClusterID,ClusterName);
                this._ClusterCheckList.LoadAsync((result) =>
                {
                    foreach (ClusterCheckItemModel item in this._ClusterCheckList)
                    {
                        CheckListName(item.Number);
                    }
                });
            }
        }  

        /// <summary>
        /// Maps a check item number to its flag in the copy: 1 to 5 go to bTray1 to bTray5, 7 and 8
        /// go to bTray6 and bTray7, and 9 goes to bInterposer. Any other number, 6 included, leaves
        /// the flag false. The flag is set on a newly created item, and that item is returned.
        /// </summary>
        private ClusterCheckItemModel CheckListName(uint id)
        {
            Boolean bCheck = false;
            ClusterCheckItemModel item = new ClusterCheckItemModel(new PropDict(), UPRTStructuresEnum.UPD_ENGINE.ENGINE_SYSTEMINIT_STATE, false, false);
            switch (id)
            {
                case 1:
                    bCheck = this._originalDict.Get<bool>("bTray1");
                    break;
                case 2:
                    bCheck = this._originalDict.Get<bool>("bTray2");
                    break;
                case 3:
                    bCheck = this._originalDict.Get<bool>("bTray3");
                    break;
                case 4:
                    bCheck = this._originalDict.Get<bool>("bTray4");
                    break;
                case 5:
                    bCheck = this._originalDict.Get<bool>("bTray5");
                    break;
                case 7:
                    bCheck = this._originalDict.Get<bool>("bTray6");
                    break;
                case 8:
                    bCheck = this._originalDict.Get<bool>("bTray7");
                    break;
                case 9:
                    bCheck = this._originalDict.Get<bool>("bInterposer");
                    break;
                
                default:
                    break;
            }
            item.IsCheckItem = bCheck;
            return item;
        }

        /// <summary>
        /// Builds the tray list to send and records changed flags, using the same number-to-key
        /// mapping as CheckListName. Example: the copy has bTray1 true and bTray2 false; with item
        /// 1 unchecked and item 2 checked, _modifiedDict gets bTray1=false and bTray2=true, and the
        /// result holds one entry, TrayNumber 2.
        /// </summary>
        private PropArray GetClusterCheckList()
        {
            PropArray t_list = new PropArray();

			foreach (ClusterCheckItemModel item in this._ClusterCheckList)
			{
                PropDict dict = new PropDict();
                // TrayNumber carries the item's own number, so item 7 is sent as 7 even though its
                // flag key is bTray6.
                switch (item.Number)
                {
                    case 1:
                        if (this._originalDict.Get<bool>("bTray1") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray1", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 1u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 1u);
                        }
                        break;
                    case 2:
                        if (this._originalDict.Get<bool>("bTray2") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray2", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 2u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 2u);
                        }
                        break;
                    case 3:
                        if (this._originalDict.Get<bool>("bTray3") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray3", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 3u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 3u);
                        }
                        break;
                    case 4:
                        if (this._originalDict.Get<bool>("bTray4") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray4", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 4u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 4u);
                        }
                        break;
                    case 5:
                        if (this._originalDict.Get<bool>("bTray5") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray5", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 5u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 5u);
                        }
                        break;
                    case 7:
                        if (this._originalDict.Get<bool>("bTray6") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray6", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 7u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 7u);
                        }
                        break;
                    case 8:
                        if (this._originalDict.Get<bool>("bTray7") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bTray7", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 8u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 8u);
                        }
                        break;
                    case 9:
                        if (this._originalDict.Get<bool>("bInterposer") != item.IsCheckItem)
                        {
                            this._modifiedDict.Set("bInterposer", item.IsCheckItem);
                            if (item.IsCheckItem)
                                dict.Add("TrayNumber", 9u);
                        }
                        else if (item.IsCheckItem)
                        {
                            dict.Add("TrayNumber", 9u);
                        }
                        break;
                    default:
                        break;
                }

				// Unchecked items and numbers outside the switch leave dict empty and add nothing,
				// so a list with nothing checked yields an empty array.
				if (dict.Length != 0)
                {
					t_list.Add(dict);
                }
			}
			
			return t_list;
        }


        private void EditCluster(uint iotid, uint ClusterID, PrintService.PropArray tray_list, Action<bool> callback)
        {
			bool bRet = true;
			int nRet = 0;

			PropDict dict = new PropDict();
			dict.Add("IotId", iotid);
			dict.Add("ClusterID", ClusterID);
			dict.Add("TrayList", tray_list);

            // Logs the start of the write under the cluster's name before the request is issued.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.PM_ATTR_WRITE_START_ID,
                                           new string[] { this._distItem.ClusterName });

            ResourceProxy.SetClusterAssign(dict,
                                              result =>
                                              {
                                                  // A bResult of false means the edit failed; nDetail
                                                  // then holds a code that is compared against
                                                  // PRINTER_RESOURCE_ERROR.
                                                  bRet = result.Get<bool>("bResult");
                                                  nRet = result.Get<int>("nDetail");
                                                  if (bRet == false)
                                                  {
                                                      // PROCESSING_JOB gets its own message, and every
                                                      // other code shares a general one. In both cases
                                                      // callback(false) is called only when the message
                                                      // closes with OK.
                                                      switch (nRet)
                                                      {
                                                          case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.PROCESSING_JOB:
                                                              AsyncMessage.ShowErrorMessage((sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.OK)
                                                                  {
                                                                      bRet = false;
                                                                      callback(bRet);
                                                                  }
                                                              }, "Cluster_Edit_Processing_Job_Error", this._distItem.ClusterName);
                                                              break;
                                                          default:
                                                              AsyncMessage.ShowErrorMessage((sender, e) =>
                                                              {
                                                                  if (e.result == AsyncMessageResult.OK)
                                                                  {
                                                                      bRet = false;
                                                                      callback(bRet);
                                                                  }
                                                              }, "Cluster_Edit_Other_Error", this._distItem.ClusterName);
                                                              break;
                                                      }
                                                      // Returning here skips the success steps below.
                                                      return;
                                                  }

                                                  // On success the edited row becomes the list's
                                                  // selected item, a refresh event is sent, and
                                                  // callback receives true.
                                                  this._listModel.orgSelItem = this._distItem;
                                                  ClusterListRefresh(this._distItem.ClusterName);
                                                  callback(bRet);
                                              }
        );
        }

        /// <summary>
        /// Broadcasts a Cluster_Refresh server event through the event service, with the name to
        /// select stored under SelResName; the default null is added as the value.
        /// </summary>
        private void ClusterListRefresh(string SelResName = null)
        {
            PropDict body = new PropDict();
            body.Add("SelResName", SelResName);
            PrintService.ServerEvent evt = new PrintService.ServerEvent { type = "Cluster_Refresh", args = body };
            ServiceLocator.Event.DispatchEvent(evt);
        }

    }
}
