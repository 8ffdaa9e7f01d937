/*
 * Keeps the displayed list of stock (paper) resources in step with the printer. LoadAsync fetches
 * either the continuous-sheet list or the sheet list for device 1, depending on the first device.
 * It fills display text through one of three add methods. Continuous-sheet items only get a
 * timestamp. DFE-engine items get size, name, colour, type, count and weight text. Other items get
 * every column, each gated by model.PaperTypeEnabledTable. A server event subscribed in the
 * constructor either moves stocks to a new calibration name and reloads, or replaces one changed
 * stock in place.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer.Web;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Printer.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class StockLibMgrListModel : ListModel<StockResourceListItemModel>
    {
		public ObservableCollection<string> CalibrationList = new ObservableCollection<string>();

		public PrinterResourceCommonModel common;
        private PaperSizeListModel _PaperSizeList;
		public StockLibMgrModel model;
        private uint _iotId = 1;
        /// <summary>
        /// Resource set name sent with the sheet list request. A continuous-sheet load overwrites
        /// it with the current selection, and later loads keep that value.
        /// </summary>
        private string _select = "SYSTEM_DEFAULT";

        public StockLibMgrListModel()
        {
            common = new PrinterResourceCommonModel();
            // Used by the add methods to turn an item's PaperSizeId into display text.
            _PaperSizeList = new PaperSizeListModel(_iotId, true, false, false, true, false, false, false, false);
			// Registered here so that server-side stock changes reach the list without the caller
			// reloading.
			ServiceLocator.Event.AddEventHandler("SpecifiedStockUpdated", new Action<ServerEventArgs>(SpecifiedStockUpdatedEventReceived));
        }

		private void SpecifiedStockUpdatedEventReceived(ServerEventArgs e)
		{
			// When the event flags a calibration change, every item whose CalibName equals
			// FromName is saved to the server with ToName. Each successful save starts a full
			// reload, so two matching items cause two saves and two reloads.
			if (e.args.Contains("CalibChanged") && e.args.Get<bool>("CalibChanged"))
			{
				string fromName = e.args.Get<string>("FromName");
				string toName = e.args.Get<string>("ToName");
				foreach (var listItem in this)
				{
					if (listItem.CalibName == fromName)
					{
						CalibChanged(listItem, fromName, toName, (Boolean ret) =>
						{
							if (ret)
							{
								LoadAsync((Boolean loadRet) =>
								{

								});
							}
						});
					}
				}
			}
			else
			{
				// Otherwise the event arguments carry the whole stock, and they are parsed into a
				// fresh item. If no listed stock has the same name, nothing is added.
				StockResourceListItemModel item = new StockResourceListItemModel(e.args);
				string name = item.StockName;
				foreach (var listItem in this)
					if (listItem.StockName == name)
					{
						// The break right after Remove stops the loop from going on over the
						// changed list, so only the first stock with that name is replaced.
						Remove(listItem);
						// Uses the same dispatch as LoadAsync, so the replacement is formatted
						// like the other items.
						if (DeviceInfo.Items[0].IsContinuousSheet)
							AddCfItemToModel(item);
						else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DFE)
							AddDfeItemToModel(item);
						else
							this.AddItemToModel(item);
						break;
					}
			}
		}
        public void AddItemToModel(StockResourceListItemModel e)
        {
            e.CheckIcon = common.Tray_String(e.TraySelect);
				foreach (PaperSizeItemModel item in this._PaperSizeList)
				{
					// If no paper size matches the id, PaperSize keeps the value parsed from the
					// properties. A hidden size is shown as the text for paper id 20 instead.
					if ((uint)(int)item.PaperSizeValue == e.PaperSizeId)
					{
						if (item.bPaperSizeVisible)
						{
							e.PaperSize = item.DisplayNameWithDirection;
						}
						else
						{
							e.PaperSize = this.common.PaperId_String(20u);
						}
					}
				}
				// A stock with an empty or null name is listed under its size text.
				if(e.StockName == "" || e.StockName == null)
				{
					e.StockName = e.PaperSize;
				}
               e.PaperColorName = common.PaperColor_String(e.PaperColor);
               e.PaperTypeName = common.PaperType_String(e.PaperType);
				// Each optional column shows a value only when the table cell for this paper type
				// and column is true, and "-" otherwise. A null model turns every gated column
				// into "-".
				if(model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_PAPER_STK_CNT])
				{
					e.PaperNumName = e.PaperNum.ToString();
				}
				else 
				{
					e.PaperNumName = "-";
				}
				if (model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_PRE_HOLE])
				{
					e.PaperPinHoleName = common.PaperDrilled_String(e.PaperPinHole);
				}
				else
				{
					e.PaperPinHoleName = "-";
				}
				// On a DFE engine the weight text comes from ChangeWeightValueRange keyed by paper
				// type, whatever the table says.
				if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DFE)
				{
					e.PaperGsmRangeName = common.ChangeWeightValueRange[e.PaperType];
				}
				else if (model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_GSM])
				{
					e.PaperGsmRangeName = e.PaperGsmRange.ToString();
				}
				else
				{
					e.PaperGsmRangeName = "-";
				}
				if(model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_COAT])
				{
					e.PaperCoatTypeName = common.PaperCoatedType_String(e.PaperCoatType);
				}
				else
				{
					e.PaperCoatTypeName = "-";
				}
				if (model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_PROCESS])
				{
					e.PaperGlossName = common.PaperGloss_String(e.PaperGloss);
				}
				else
				{
					e.PaperGlossName = "-";
				}
				if (model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_PRINTED])
				{
					e.PaperPrePrintString = common.PrePrint_String(e.PrePrintUse);
				}
				else
				{
					e.PaperPrePrintString = "-";
				}
				e.PaperGrainName = common.PaperGrain_String(e.PaperGrain);
            
            // Only an empty string is replaced here; a null name stays null.
            if (e.CalibName == "") {
                e.CalibName = DataGridStrings.resource_Stock_Calib_None;
            }

            // FileDateTimeValue holds seconds since 1970-01-01 UTC. For example, 86400 gives
            // 1970-01-02 00:00 UTC, which is then converted to the local zone. FileDateTime is its
            // culture-formatted text, and LastUpdate keeps the DateTime.
            Int32 t = e.FileDateTimeValue;
            System.DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            System.DateTime toTime = new DateTime();

            toTime = startTime.AddSeconds(t);

            toTime = TimeZoneInfo.ConvertTime(toTime, TimeZoneInfo.Local);

            e.FileDateTime = toTime.ToString();
            e.LastUpdate = toTime;
            

            Add(e);
        }
        /// <summary>
        /// DFE variant. PaperSize comes from PaperId_String for the item's own id rather than the
        /// size list's display name. The tray icon, calibration, hole, coat, gloss, pre-print and
        /// grain text are not set.
        /// </summary>
        public void AddDfeItemToModel(StockResourceListItemModel e)
        {
            // Support PaperSize
            foreach (PaperSizeItemModel item in this._PaperSizeList)
            {
                if ((uint)(int)item.PaperSizeValue == e.PaperSizeId)
                {
                    if (item.bPaperSizeVisible)
                    {
                        e.PaperSize = this.common.PaperId_String((uint)e.PaperSizeId);
                    }
                    else
                    {
                        e.PaperSize = this.common.PaperId_String(20u);
                    }
                }
            }

            if(e.StockName == "" || e.StockName == null)
            {
                e.StockName = e.PaperSize;
            }
            e.PaperColorName = common.PaperColor_String(e.PaperColor);
            e.PaperTypeName = common.PaperType_String(e.PaperType);

            if(model != null && model.PaperTypeEnabledTable[(int)e.PaperType, (int)PaperItemType.PAPER_ITEM_PAPER_STK_CNT])
            {
                e.PaperNumName = e.PaperNum.ToString();
            }
            else
            {
                e.PaperNumName = "-";
            }
            
            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DFE)
            {
                e.PaperGsmRangeName = common.ChangeWeightValueRange[e.PaperType];
            }
            else
            {
                e.PaperGsmRangeName = e.PaperGsmRange.ToString();
            }
                

            Int32 t = e.FileDateTimeValue;
            System.DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            System.DateTime toTime = new DateTime();

            toTime = startTime.AddSeconds(t);

            toTime = TimeZoneInfo.ConvertTime(toTime, TimeZoneInfo.Local);

            e.FileDateTime = toTime.ToString();
            e.LastUpdate = toTime;


            Add(e);
        }

        /// <summary>
        /// Continuous-sheet items keep the display values parsed from their properties; only the
        /// timestamp text is derived.
        /// </summary>
        private void AddCfItemToModel(StockResourceListItemModel e)
        {
            Int32 t = e.FileDateTimeValue;
            System.DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            System.DateTime toTime = new DateTime();

            toTime = startTime.AddSeconds(t);

            toTime = TimeZoneInfo.ConvertTime(toTime, TimeZoneInfo.Local);

            e.FileDateTime = toTime.ToString();
            e.LastUpdate = toTime;


            Add(e);
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // A null callback skips the load entirely.
            if (completed != null)
            {
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // Continuous sheets are listed for the currently selected resource set, which
                    // is stored in _select.
                    _select = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    ResourceProxy.GetStkCfResourceList(_iotId, _select, (result, bRes) =>
                    {
                        // On failure the list keeps its old contents and false is reported.
                        if (!bRes)
                        {
                            completed(false);
                            return;
                        }

                        int cnt = result.Length;
                        // An empty result clears the list and still reports success.
                        if (cnt != 0)
                        {
                            this.Clear();
                            // Select is lazy, so the items are built inside the loop below, after
                            // Clear.
                            var list = result.item.Select(x => new StockResourceListItemModel((PropDict)x));
                            foreach (var item in list)
                            {
                                Int32 t = item.FileDateTimeValue;
                                System.DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                                System.DateTime toTime = new DateTime();

                                toTime = startTime.AddSeconds(t);
                                toTime = TimeZoneInfo.ConvertTime(toTime, TimeZoneInfo.Local);
                                item.FileDateTime = toTime.ToString();
                                item.LastUpdate = toTime;
                                this.Add(item);
                            }

                        }
                        else
                            this.Clear();

                        if (completed != null)
                            completed(true);
                    });
                }
                else
                {
                    ResourceProxy.GetStkResourceList(_iotId, _select, (result, bRes) =>
                    {
                        if (!bRes)
                        {
                            completed(false);
                            return;
                        }

                        int cnt = result.Length;
                        if (cnt != 0)
                        {
                            this.Clear();
                            var list = result.item.Select(x => new StockResourceListItemModel((PropDict)x));
                            // The engine type is read once per load, and it picks the add method
                            // for every item.
                            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DFE)
                            {
                                foreach (var item in list)
                                {
                                    AddDfeItemToModel(item);
                                }
                            }
                            else
                            {
                                foreach (var item in list)
                                {
                                    AddItemToModel(item);
                                }
                            }
                        }
                        else
                            this.Clear();

                        if (completed != null)
                            completed(true);
                    });
                }
            }
        }

		/// <summary>
		/// The new name is written into the item's own PropsDict before sending. The local item
		/// therefore holds ToName even if the server rejects the save.
		/// </summary>
		private void CalibChanged(StockResourceListItemModel listItem, string fromName, string toName, Action<bool> completed)
		{
			listItem.PropsDict.Set<string>("CalibName", toName);
			ResourceProxy.SetStkResourceList(_iotId, listItem.PropsDict, (result) =>
			{
				// bResult decides the value passed to completed. nDetail is only logged, and only
				// on failure.
				bool bRes = result.Get<bool>("bResult");
				int nDetail = result.Get<int>("nDetail");

				if (bRes == true)
				{
					completed(bRes);
				}
				else
				{
					Logger.Error("Set stk resource list failed. ErrorCode={0}", nDetail);

					completed(bRes);
				}
			});
		}

    }
}
