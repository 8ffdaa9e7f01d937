/*
 * Keeps the ink and consumable list for one printer engine, identified by IotId, and sums it up as
 * a status icon. LoadAsync asks the printer service for the ink usage list and passes it to
 * UpdateList. Server events also refresh the list: "PrinterInfo" goes through UpdateList and
 * "ConsInfo" through UpdateConsList, and both fall back to LoadAsync when the payload has no
 * array. Both update methods branch on the engine type from DeviceInfo.FindDeviceById.
 * UpdateConsList's JETLIKE and MONO branches reuse level and CRUM state from items already in the
 * list, so they depend on an earlier load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Internal;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// Items are InkUsageItemModel entries built from PropDict records, so the list's order and
    /// size depend on the engine-specific branch that last filled it.
    /// </summary>
    public class InkUsageListModel : ListModel<InkUsageItemModel>
    {
        /// <summary>
        /// Set only in the constructor; it selects which device is queried and which server events
        /// are accepted.
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Raised after every PrinterInfo or ConsInfo event for this IotId, so listeners can
        /// re-read StatusIcon.
        /// </summary>
        public event EventHandler StatusChanged;
        
        /// <summary>
        /// Error wins over warning: an item that is Critical or Empty gives the error overlay even
        /// if others are only Low. When no item has any of these four states, or the list is empty,
        /// null is returned and no overlay is shown.
        /// </summary>
        public BitmapImage StatusIcon
        {
            get
            {
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.Critical ||
                                   x.Status == UPRTStructuresEnum.UPD_CONS_STS.Empty))
                {
                    // Application is cast to the WPF type here so the lookup goes through its
                    // Resources dictionary.
                    return (BitmapImage) ((System.Windows.Application)Application.Current).Resources["Icon_Supply_ErrorOverlay"];
                }
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.Low ||
                                   x.Status == UPRTStructuresEnum.UPD_CONS_STS.Replace))
                {
                    return (BitmapImage) ((System.Windows.Application)Application.Current).Resources["Icon_Supply_WarningOverlay"];
                }
                return null;
            }
        }

        /// <summary>
        /// Maps consumable slot enum values to colour codes; the JETLIKE branch of UpdateConsList
        /// casts a 1-based slot index to UPD_CS and looks it up here.
        /// </summary>
        public Dictionary<UPRTStructuresEnum.UPD_CS, UPRTStructuresEnum.UPD_LDCOLOR> TonerColorCH2 = new Dictionary
            <UPRTStructuresEnum.UPD_CS, UPRTStructuresEnum.UPD_LDCOLOR>()
        {
            {UPRTStructuresEnum.UPD_CS.UPD_cs0, UPRTStructuresEnum.UPD_LDCOLOR.UPD_LDC_BK},  
            {UPRTStructuresEnum.UPD_CS.UPD_cs1, UPRTStructuresEnum.UPD_LDCOLOR.UPD_LDC_M}, 
            {UPRTStructuresEnum.UPD_CS.UPD_cs2, UPRTStructuresEnum.UPD_LDCOLOR.UPD_LDC_Y}, 
            {UPRTStructuresEnum.UPD_CS.UPD_cs3, UPRTStructuresEnum.UPD_LDCOLOR.UPD_LDC_W},
            {UPRTStructuresEnum.UPD_CS.UPD_cs4, UPRTStructuresEnum.UPD_LDCOLOR.UPD_LDC_C},
        };

        /// <summary>
        /// Event subscriptions are skipped in the designer, so a design-time instance only changes
        /// when LoadAsync is called.
        /// </summary>
        public InkUsageListModel(uint iotId) 
        {
            Logger.Debug("creating ink usage list model: iotId={0}", iotId);
            IotId = iotId;

            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
                ServiceLocator.Event.AddEventHandler("ConsInfo", consInfoEventReceived);
            }
        }

        /// <summary>
        /// The completion callback is reached only through UpdateList, which runs when the service
        /// reports Success.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.Printer.GetInkUsageInfoList(IotId, (array, result) =>
            {
                if (result == ServiceResult.Success)
                {
                    UpdateList(completed, array);
                }
            });
        }

        /// <summary>
        /// Rebuilds the list from a full ink usage array. When the array or its items are null the
        /// list is left as it is, but completed(true) is still invoked.
        /// </summary>
        private void UpdateList(Action<bool> completed, PropArray array) 
        {           
            if (array != null && array.item!=null)
            {
                var devInfo = DeviceInfo.FindDeviceById(IotId);
                
                // Clear comes after the null check, so an empty payload never wipes the current
                // items.
                Clear();

                if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH1 ||
                    devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH2)
                {
                    // OrderBy is stable, so items with equal InkSortOrder keep their array order.
                    // Unknown colours sort first with key 0 but are then dropped by the check
                    // below.
                    foreach (var item in array.item.Select(x => new InkUsageItemModel((PropDict)x, devInfo.EngineType)).OrderBy(x => InkSortOrder(x)))
                    {
                        if (item.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Unknown)
                        {
                            Add(item);
                        }
                    }
                }
                else if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_JETLIKE)
                {
                    // Only indices 0 to 5 are used, and each is inserted at the front, so the
                    // order is reversed: records r0..r5 end up as r5, r4, r3, r2, r1, r0. Unknown
                    // colours are not filtered here.
                    for (int i = 0; i < array.Length; i++)
                    {
                        if (i <= 5)
                        {
                            var item = new InkUsageItemModel((PropDict)array.item[i], devInfo.EngineType);
                            Insert(0, item);
                        }
                    }
                }
                else
                {
                    // Other engines keep the array order and drop only Unknown colours.
                    foreach (PropDict item in array.item)
                    {
                        var inkItem = new InkUsageItemModel(item, devInfo.EngineType);

                        if (inkItem.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Unknown)
                        {
                            Add(inkItem);
                        }
                    }
                }
            }

            Logger.Debug("ink usage list loaded");
            
            if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// Applies a consumable array. Unlike UpdateList, only some branches clear the list, so the
        /// JETLIKE branch patches items in place and the MONO branch leaves the list alone when no
        /// black ink record arrives.
        /// </summary>
        private void UpdateConsList(Action<bool> completed, PropArray array)
        {            
            if (array != null && array.item != null)
            {
                var devInfo = DeviceInfo.FindDeviceById(IotId);

                if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH1 ||
                    devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH2)
                {
                    Clear();
                    PropArray temArray = new PropArray();
                    for (int i = 0; i < array.Length; i++)
                    {
                        var temProp = (PropDict)array.item[i];

                        // Records without a "Type" key are skipped. Types other than 4, 26, 1, 2
                        // and 3 are also dropped, because the switch has no default and so nothing
                        // is added to temArray.
                        if (temProp.Contains("Type"))
                        {
                            PropDict Cons = new PropDict();

                            // The record is copied into a new dict, so the added Color key never
                            // touches the incoming array.
                            Cons.Merge(temProp);
                            switch (temProp.Get<uint>("Type"))
                            {
                                case 4:
                                    Cons.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Black);  
                                    temArray.Add(Cons);
                                    break;
                                case 26:
                                    Cons.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Clear);
                                    temArray.Add(Cons);
                                    break;
                                case 1:
                                    Cons.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Cyan);
                                    temArray.Add(Cons);
                                    break;
                                case 2:
                                    Cons.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Magenta);
                                    temArray.Add(Cons);
                                    break;
                                case 3:
                                    Cons.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Yellow);
                                    temArray.Add(Cons);
                                    break;
                            }
                        }
                    }

                    // Same ordering and filtering as the CH1/CH2 path of UpdateList, applied to
                    // the records that got a colour above.
                    foreach (var item in temArray.item.Select(x => new InkUsageItemModel((PropDict)x, devInfo.EngineType)).OrderBy(x => InkSortOrder(x)))
                    {
                        if (item.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Unknown)
                        {
                            Add(item);
                        }
                    }
                }
                else if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_JETLIKE)
                {
                    // Both array and the list are read by index 0 to 5, so only slots present in
                    // both are updated. UpdateList normally fills those six
                    // items first.
                    for (int tempI = 1; tempI <= 6 && tempI <= array.Length && tempI <= Items.Count; tempI++)
                    {
                        var temp = (PropDict)array.item[tempI - 1];
                        PropDict newInfo = new PropDict();

                        // Slots 1 to 4 take their colour from TonerColorCH2 using the index cast
                        // to UPD_CS. Slots 5 and 6 keep the colour of the item already at that
                        // position.
                        if (tempI <= 4)
                        {
                            newInfo.Add("Color", (uint)TonerColorCH2[(UPRTStructuresEnum.UPD_CS)tempI]);
                        }
                        else
                        {
                            newInfo.Add("Color", (uint)Items[tempI-1].Color);
                        }
                        
                        newInfo.Add("Status", temp.Get<uint>("Status"));

                        // A Load result other than success keeps the previous level. For example,
                        // a slot whose Load failed but whose Status changed gets the new status
                        // with the old level.
                        if (temp.Get<uint>("Load") == (uint) UPRTStructuresSABAEnum.UPD_IOT_SUCCESS.UPD_SUCCESS)
                        {
                            newInfo.Add("Level", temp.Get<uint>("Level"));
                        }
                        else
                        {
                            newInfo.Add("Level", Items[tempI - 1].Level);
                        }

                        // CRUM presence is never read from the event. It is carried over from the
                        // existing item.
                        if (Items[tempI-1].IsCrumReady)
                        {
                            newInfo.Add("Crum", (uint)UPRTStructuresEnum.UPD_PRESENCE.UPD_PRSNT_PRESENT);
                        }
                        else
                        {
                            newInfo.Add("Crum", (uint)UPRTStructuresEnum.UPD_PRESENCE.UPD_PRSNT_NONE);
                        }

                        var item = new InkUsageItemModel(newInfo, devInfo.EngineType);
                        // Replaces the item in place rather than clearing, so the list length set
                        // by UpdateList stays the same.
                        SetItem(tempI-1, item);
                    }

                }
                else if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_MONO)
                {
                    // Only records whose Type is the black ink consumable are used.
                    foreach (PropDict item in array.item)
                    {
                        if (item.Get<uint>("Type") == (uint)UPRTStructuresEnum.UPD_CONS.UPD_CONS_BLACK_INK)
                        {
                            PropDict newInfo = new PropDict();
                            newInfo.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Black);
                            newInfo.Add("Status", item.Get<uint>("Status"));

                            if (item.Get<uint>("Load") == (uint)UPRTStructuresSABAEnum.UPD_IOT_SUCCESS.UPD_SUCCESS)
                            {
                                newInfo.Add("Level", item.Get<uint>("Level"));
                            }
                            else if (Items.Count > 0)
                            {
                                newInfo.Add("Level", Items[0].Level);
                            }
                            else
                            {
                                newInfo.Add("Level", 0u);
                            }

                            if (Items.Count > 0)
                            {
                                if (Items[0].IsCrumReady)
                                {
                                    newInfo.Add("Crum", (uint)UPRTStructuresEnum.UPD_PRESENCE.UPD_PRSNT_PRESENT);
                                }
                                else
                                {
                                    newInfo.Add("Crum", (uint)UPRTStructuresEnum.UPD_PRESENCE.UPD_PRSNT_NONE);
                                }
                            }
                            else
                            {
                                // An empty list is treated as CRUM present.
                                newInfo.Add("Crum", (uint)UPRTStructuresEnum.UPD_PRESENCE.UPD_PRSNT_PRESENT);
                            }
                            var temItem = new InkUsageItemModel(newInfo, devInfo.EngineType);
                            // Clear runs per matching record, so the list always ends with one
                            // black item; if the array holds several black records, the last one
                            // wins.
                            Clear();
                            Add(temItem);
                        }
                    }
                }
                else
                {
                    // Any other engine rebuilds the list from the array, keeping array order and
                    // dropping Unknown colours.
                    Clear();
                    foreach (PropDict item in array.item)
                    {
                        var inkItem = new InkUsageItemModel(item, devInfo.EngineType);

                        if (inkItem.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Unknown)
                        {
                            Add(inkItem);
                        }
                    }
                }
            }

            Logger.Debug("ink usage list loaded");

            if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// Sort key used by OrderBy. For CH1/CH2 the order is Black 1, Clear 2, Cyan 3, Magenta 4,
        /// Yellow 5. Any other colour is logged and gets 0, so it sorts ahead of Black. Other
        /// engines sort by the colour's numeric value.
        /// </summary>
        public static int InkSortOrder(InkUsageItemModel e)
        {
            switch (e.EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH1:
                case UPRTStructuresEnum.UPD_ENGINE.UPD_EGN_CH2:
                {
                    switch (e.Color)
                    {
                        case UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Black: return 1;
                        case UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Clear: return 2;
                        case UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Cyan: return 3;
                        case UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Magenta: return 4;
                        case UPRTStructuresSABAEnum.UPD_IOT_COL.UPD_IC_Yellow: return 5;
                        default:
                        {
                            Logger.Error("unknown ink type: {0}", e.Color);
                            return 0;
                        }
                    }
                }
            }
            
            return (int)e.Color;
        }

        #region Event handling

        /// <summary>
        /// Events for other IotId values are ignored. If the event carries an "Inks" array the list
        /// is rebuilt at once; otherwise LoadAsync fetches it from the service.
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Inks"))
                {
                    UpdateList(null, e.args.Get<PropArray>("Inks"));
                }
                else
                {
                    LoadAsync(null);
                }

                // Fires right after the update or reload call returns. On the LoadAsync path this
                // can happen before the fetched list arrives.
                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Works like printerInfoEventReceived but reads the "Cons" array and goes through
        /// UpdateConsList, which may patch existing items instead of rebuilding.
        /// </summary>
        private void consInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Cons"))
                {
                    UpdateConsList(null, e.args.Get<PropArray>("Cons"));
                }
                else
                {
                    // The reload falls back to the full ink usage list, not a consumable list, so
                    // it goes through UpdateList.
                    LoadAsync(null);
                }

                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion
    }
}
