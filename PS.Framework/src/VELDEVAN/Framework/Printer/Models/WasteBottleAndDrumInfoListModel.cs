/*
 * Keeps a device's waste bottle, drum and related consumable items in a list that is fetched from
 * the printer service and kept current by server events. LoadAsync requests the full list and
 * hands it to UpdateList, which rebuilds the items. A PrinterInfo event either rebuilds from an
 * embedded Bottles array or triggers a fresh load. A ConsInfo event goes to UpdateConsList, which
 * patches items in place at fixed slots on PRIORITY and BILBAO engines and rebuilds a filtered,
 * sorted list on other engines. Layout and ordering depend on the device engine type, which is
 * looked up by IotId each time it is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Portability.Helper;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.Framework.Printer.Models
{
    public class WasteBottleAndDrumInfoListModel : ListModel<WasteBottleAndDrumInfoItemModel>
    {
        #region Properties

        /// <summary>
        /// Device id fixed at construction; it filters incoming events and is used to look up the
        /// DeviceInfo whose EngineType picks the layout.
        /// </summary>
        public UInt32 IotId { get; private set; }
        #endregion

        #region CH2 Enginen User Interface
        /// <summary>
        /// Maps each drum type (Y, M, C, K LDCOLOR) to the Color value written into patched drum
        /// items; UpdateConsList reads it whichever slot table is active, and the NONE entry is not
        /// read here.
        /// </summary>
        public Dictionary<UPD_CS, UPD_LDCOLOR> DrumColorCH2 = new Dictionary<UPD_CS, UPD_LDCOLOR> {
                { UPD_CS.UPD_CS_NONE,             UPD_LDCOLOR.UPD_LDCOLOR_AUTO },      
                { UPD_CS.UPD_CS_Y_LDCOLOR,     UPD_LDCOLOR.UPD_LDCOLOR_MONO },
                { UPD_CS.UPD_CS_M_LDCOLOR,     UPD_LDCOLOR.UPD_LDCOLOR_MULTI },
                { UPD_CS.UPD_CS_C_LDCOLOR,     UPD_LDCOLOR.UPD_LDCOLOR_CMYK}, 
                { UPD_CS.UPD_CS_K_LDCOLOR,     UPD_LDCOLOR.UPD_LDCOLOR_EXTRA }
};
        /// <summary>
        /// Same role for corotron types; it is read only when patching the Y, M, C or K corotron
        /// items.
        /// </summary>
        public Dictionary<UPD_CS, UPD_LDCOLOR> CorotronColorCH2 = new Dictionary<UPD_CS, UPD_LDCOLOR> {
                { UPD_CS.UPD_CS_NONE,             UPD_LDCOLOR.UPD_LDCOLOR_AUTO },      
                { UPD_CS.UPD_CS_Y_COROTRON,   UPD_LDCOLOR.UPD_LDCOLOR_MONO },
                { UPD_CS.UPD_CS_M_COROTRON,   UPD_LDCOLOR.UPD_LDCOLOR_MULTI },
                { UPD_CS.UPD_CS_C_COROTRON,   UPD_LDCOLOR.UPD_LDCOLOR_CMYK}, 
                { UPD_CS.UPD_CS_K_COROTRON,   UPD_LDCOLOR.UPD_LDCOLOR_EXTRA }
        };

        /// <summary>
        /// Fixed slot index in Items for each consumable type on PRIORITY engines: 15 entries
        /// covering slots 0 to 14, so UpdateConsList needs at least 15 items before it patches. For
        /// example, a WASTE_BOTTLE update replaces Items[12].
        /// </summary>
        public Dictionary<UPD_CS, int> ConsListNumberCH2 = new Dictionary<UPD_CS, int> {
						{ UPD_CS.UPD_CS_AIRFILTER,			0},
						{ UPD_CS.UPD_CS_K_COROTRON,			1},
						{ UPD_CS.UPD_CS_Y_COROTRON,			2},
						{ UPD_CS.UPD_CS_M_COROTRON,			3},
						{ UPD_CS.UPD_CS_C_COROTRON,			4},
						{ UPD_CS.UPD_CS_WORKINGCORO,		5},
						{ UPD_CS.UPD_CS_CARTRIDGE,			6},
						{ UPD_CS.UPD_CS_K_LDCOLOR,			7},
						{ UPD_CS.UPD_CS_Y_LDCOLOR,			8},
						{ UPD_CS.UPD_CS_M_LDCOLOR,			9},
						{ UPD_CS.UPD_CS_C_LDCOLOR,			10},
						{ UPD_CS.UPD_CS_FILTER_FUSER,		11},
						{ UPD_CS.UPD_CS_WASTE_BOTTLE,		12},
	                    { UPD_CS.UPD_CS_DRUM_CLEANER,			13},
						{ UPD_CS.UPD_CS_FUSER,			14}};
        #endregion

        #region VELLENEX Enginen User Interface
        /// <summary>
        /// Slot table chosen for BILBAO engines: 8 entries covering slots 0 to 7, so at least 8
        /// items must exist before patching; for example, a DRUM_CLEANER update replaces Items[5].
        /// </summary>
        public Dictionary<UPD_CS, int> ConsListNumberVELLENEX = new Dictionary<UPD_CS, int> {
						{ UPD_CS.UPD_CS_Y_LDCOLOR,			 0},
						{ UPD_CS.UPD_CS_M_LDCOLOR,			 1},
						{ UPD_CS.UPD_CS_C_LDCOLOR,			 2},
						{ UPD_CS.UPD_CS_K_LDCOLOR,			 3},
	                    { UPD_CS.UPD_CS_WASTE_BOTTLE,		 4},
	                    { UPD_CS.UPD_CS_DRUM_CLEANER,		 5},
                        { UPD_CS.UPD_CS_BELT_UNIT,		     6},
                        { UPD_CS.UPD_CS_BELT_CLEANER,		 7}
                        };
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the id and subscribes to events; no items are added here, so the list is filled
        /// only by LoadAsync or by an event.
        /// </summary>
        public WasteBottleAndDrumInfoListModel(UInt32 iotId)
				{
            Logger.Debug("creating waste bottle and drum info list model: iotId={0}", iotId);

            IotId = iotId;

            // Event subscription is skipped inside the design tool, so an instance created there
            // never receives PrinterInfo or ConsInfo updates.
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", new Action<ServerEventArgs>(printerInfoEventReceived));
                ServiceLocator.Event.AddEventHandler("ConsInfo", new Action<ServerEventArgs>(consInfoEventReceived));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// On any result other than OK, completed is invoked with false.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Only ServiceResult.OK passes the array on to UpdateList, which then reports
            // completion itself.
            ServiceLocator.Printer.GetWasteBottleAndDrumInfoList(IotId, (PropArray array, ServiceResult result) =>
            {
                if (result == ServiceResult.OK)
                {
                    UpdateList(completed, array);
                }
                else if (completed != null)
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Full rebuild: clears the list and refills it from array, with the layout chosen by the
        /// device's engine type. When array or its item list is null, the items are left as they
        /// are and completed still receives true.
        /// </summary>
        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if (array != null && array.item != null)
            {
                this.Clear();


                // The engine type of the device, not the payload, decides which layout branch
                // runs.
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);
                if (device == null)
                {
                    Logger.Error("device not found: id {0}", IotId);
                    return;
                }

                // PRIORITY engines keep the service order but split it: waste bottle, drum cleaner
                // and fuser are appended, and every other type is inserted at the front, so those
                // end up reversed. Example: array [A, WASTE_BOTTLE, B] gives [A], then [A,
                // WASTE_BOTTLE], then [B, A, WASTE_BOTTLE].
                if (UPD_ENGINE.UPD_ENGINEPRIORITY == device.EngineType)
                {
                    for (int i = 0; i < array.Length; ++i)
                    {
                        WasteBottleAndDrumInfoItemModel itemModel = new WasteBottleAndDrumInfoItemModel((PropDict)array.item[i]);

                        if (itemModel.Type == UPD_CS.UPD_CS_WASTE_BOTTLE || itemModel.Type == UPD_CS.UPD_CS_DRUM_CLEANER || itemModel.Type == UPD_CS.UPD_CS_FUSER)
                        {
                            this.Add(itemModel);
                        }
                        else
                        {
                            this.Insert(0, itemModel);
                        }
                    }
                }
                else
                {
                    // Other engines get their items ordered by _WasteBottleAndDrumSortOrder; LINQ
                    // OrderBy is stable, so items with equal keys keep the service order.
                    foreach (var e in array.item.Select(x => new WasteBottleAndDrumInfoItemModel((PropDict)x)).OrderBy(x => _WasteBottleAndDrumSortOrder(x)))
                    {
                        // Fuser entries are dropped for PREMIER, REUSE, CASABLANCA, OSLO, BILBAO
                        // and PRIORITY2, and all other types pass through without filtering.
                        if ((device.EngineType == UPD_ENGINE.UPD_ENGINEPREMIER || device.EngineType == UPD_ENGINE.UPD_ENGINEREUSE || device.EngineType == UPD_ENGINE.UPD_ENGINECASABLANCA || device.EngineType == UPD_ENGINE.UPD_ENGINEOSLO ||
                            device.EngineType == UPD_ENGINE.UPD_ENGINEBILBAO || device.EngineType == UPD_ENGINE.UPD_ENGINEPRIORITY2) && e.Type == UPD_CS.UPD_CS_FUSER) //some printers don't have fuser
                        {
                            //skip fuser
                        }
                        else
                        {
                            this.Add(e);
                        }
                    }

                    // Observers are notified once after the whole rebuild rather than once per
                    // added item.
                    if (CollectionUpdated != null)
                        CollectionUpdated(this, new EventArgs());
                }
            }

            Logger.Debug("waste bottle and drum info usage list loaded");

            // completed may be null, as it is when an event handler drives the update.
            if (completed != null)
                completed(true);
        }
        /// <summary>
        /// Applies a consumables payload. On PRIORITY and BILBAO engines it overwrites single items
        /// at fixed slots and keeps the rest of the list; on other engines it rebuilds the list
        /// from the payload with a type filter. As in UpdateList, a null array or item list leaves
        /// the items untouched and completed receives true.
        /// </summary>
        private void UpdateConsList(Action<bool> completed, PropArray array)
        {
            if (array != null && array.item != null)
            {
                DeviceInfo device = DeviceInfo.FindDeviceById(IotId);
                if (device == null)
                {
                    Logger.Error("device not found: id {0}", IotId);
                    return;
                }

                // In-place patching relies on the existing Items layout matching the slot table.
                // An empty or shorter list triggers a full reload instead of a patch.
                if (device.EngineType == UPD_ENGINE.UPD_ENGINEPRIORITY || device.EngineType == UPD_ENGINE.UPD_ENGINEBILBAO)
                {
                    // PRIORITY uses the 15-slot CH2 table, and BILBAO uses the 8-slot VELLENEX
                    // table.
                    Dictionary<UPD_CS, int> ConsListNumberCON = device.EngineType == UPD_ENGINE.UPD_ENGINEPRIORITY ? ConsListNumberCH2 : ConsListNumberVELLENEX;
                    // Example: a BILBAO list holding 6 items is below the 8 slots, so this payload
                    // is discarded and LoadAsync fetches the full list instead. completed is
                    // passed on and is reported by that load.
                    if (Items.Count < ConsListNumberCON.Count)
                    {
                        LoadAsync(completed);
                        return;
                    }
                    //parse and sort FIO list (shown for CH2 and VELLENEX Printer)
                    for (int i = 0; i < array.Length; i++)
                    {
                        // Each payload entry is a PropDict read for Type, Status, Load and Level.
                        // A fresh config dictionary is built for each entry, so the replacement
                        // item carries only the keys set below.
                        PropDict Cons = (PropDict)array.item[i];
                        PropDict config = new PropDict();

                        // The switch compares the raw UInt32 type code against the UPD_CS values
                        // cast to uint.
                        switch (Cons.Get<UInt32>("Type"))
                        {
                            // Toner, ozone filter, developer and transfer roller entries use
                            // continue, so they never touch the list.
                            case (uint)UPD_CS.UPD_CS_Y_TONER: //yellow toner
                                continue;
                            case (uint)UPD_CS.UPD_CS_M_TONER: //magenta toner
                                continue;
                            case (uint)UPD_CS.UPD_CS_C_TONER: //cyan toner
                                continue;
                            case (uint)UPD_CS.UPD_CS_K_TONER: //black toner
                                continue;
                            case (uint)UPD_CS.UPD_CS_OZONE_FILTER: //ozone filter
                                continue;
                            case (uint)UPD_CS.UPD_CS_DEVELOPER: //developer
                                continue;
                            case (uint)UPD_CS.UPD_CS_TRANSFER_ROLLER: //transfer roller
                                continue;
                            // Pattern shared by every patched case: Status always comes from the
                            // payload, but Level does so only when Load is 1; otherwise the Level
                            // of the item already at that slot is carried over. Example on
                            // PRIORITY: a WASTE_BOTTLE entry with Load 0 copies Items[12].Level
                            // into the new item placed at slot 12.
                            case (uint)UPD_CS.UPD_CS_WASTE_BOTTLE: //waste bottle
                                config.Add("Type", (uint)UPD_CS.UPD_CS_WASTE_BOTTLE);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_WASTE_BOTTLE]].Level);
                                WasteBottleAndDrumInfoItemModel bottleModel = new WasteBottleAndDrumInfoItemModel(config);
                                // SetItem replaces the slot rather than inserting, so the list
                                // length and the other slots stay as they were.
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_WASTE_BOTTLE], bottleModel);
                                break;

                            case (uint)UPD_CS.UPD_CS_DRUM_CLEANER: //drum cleaner
                                config.Add("Type", (uint)UPD_CS.UPD_CS_DRUM_CLEANER);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_DRUM_CLEANER]].Level);
                                WasteBottleAndDrumInfoItemModel blackDrumModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_DRUM_CLEANER], blackDrumModel);
                                break;
                            // Drum cases also write a Color taken from DrumColorCH2 for that drum
                            // type, whichever slot table is active.
                            case (uint)UPD_CS.UPD_CS_C_LDCOLOR: //cyan drum
                                config.Add("Color", (uint)DrumColorCH2[UPD_CS.UPD_CS_C_LDCOLOR]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_C_LDCOLOR);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_C_LDCOLOR]].Level);
                                WasteBottleAndDrumInfoItemModel cDrumModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_C_LDCOLOR], cDrumModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_Y_LDCOLOR: //yellow drum
                                config.Add("Color", (uint)DrumColorCH2[UPD_CS.UPD_CS_Y_LDCOLOR]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_Y_LDCOLOR);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_Y_LDCOLOR]].Level);
                                WasteBottleAndDrumInfoItemModel yDrumModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_Y_LDCOLOR], yDrumModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_M_LDCOLOR: //magenta drum
                                config.Add("Color", (uint)DrumColorCH2[UPD_CS.UPD_CS_M_LDCOLOR]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_M_LDCOLOR);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_M_LDCOLOR]].Level);
                                WasteBottleAndDrumInfoItemModel mDrumModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_M_LDCOLOR], mDrumModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_K_LDCOLOR: //black drum
                                config.Add("Color", (uint)DrumColorCH2[UPD_CS.UPD_CS_K_LDCOLOR]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_K_LDCOLOR);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_K_LDCOLOR]].Level);
                                WasteBottleAndDrumInfoItemModel kDrumModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_K_LDCOLOR], kDrumModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_FUSER: // FUSER
                                config.Add("Type", (uint)UPD_CS.UPD_CS_FUSER);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_FUSER]].Level);
                                WasteBottleAndDrumInfoItemModel fuserModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_FUSER], fuserModel);
                                break;
                            // WORKINGCORO has no color table entry, so it keeps the Color of the
                            // item currently at its slot.
                            case (uint)UPD_CS.UPD_CS_WORKINGCORO:
                                config.Add("Color", (uint)Items[ConsListNumberCON[UPD_CS.UPD_CS_WORKINGCORO]].Color);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_WORKINGCORO);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_WORKINGCORO]].Level);
                                WasteBottleAndDrumInfoItemModel wCorotronModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_WORKINGCORO], wCorotronModel);
                                break;
                            // Corotron cases take their Color from CorotronColorCH2.
                            case (uint)UPD_CS.UPD_CS_Y_COROTRON: // yellow corotron
                                config.Add("Color", (uint)CorotronColorCH2[UPD_CS.UPD_CS_Y_COROTRON]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_Y_COROTRON);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_Y_COROTRON]].Level);
                                WasteBottleAndDrumInfoItemModel yCoroModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_Y_COROTRON], yCoroModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_M_COROTRON: // magenta corotron
                                config.Add("Color", (uint)CorotronColorCH2[UPD_CS.UPD_CS_M_COROTRON]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_M_COROTRON);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_M_COROTRON]].Level);
                                WasteBottleAndDrumInfoItemModel mCoroModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_M_COROTRON], mCoroModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_C_COROTRON: // cyan corotron
                                config.Add("Color", (uint)CorotronColorCH2[UPD_CS.UPD_CS_C_COROTRON]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_C_COROTRON);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_C_COROTRON]].Level);
                                WasteBottleAndDrumInfoItemModel cCoroModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_C_COROTRON], cCoroModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_K_COROTRON: // black corotron
                                config.Add("Color", (uint)CorotronColorCH2[UPD_CS.UPD_CS_K_COROTRON]);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_K_COROTRON);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_K_COROTRON]].Level);
                                WasteBottleAndDrumInfoItemModel kCoroModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_K_COROTRON], kCoroModel);
                                break;
                            // Like WORKINGCORO, the air filter keeps the Color of the item already
                            // at its slot.
                            case (uint)UPD_CS.UPD_CS_AIRFILTER:
                                config.Add("Color", (uint)Items[ConsListNumberCON[UPD_CS.UPD_CS_AIRFILTER]].Color);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_AIRFILTER);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_AIRFILTER]].Level);
                                WasteBottleAndDrumInfoItemModel airfltModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_AIRFILTER], airfltModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_CARTRIDGE: // cartridge
                                config.Add("Color", (uint)Items[0].Color);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_CARTRIDGE);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_CARTRIDGE]].Level);
                                WasteBottleAndDrumInfoItemModel cartModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_CARTRIDGE], cartModel);
                                break;
                            case (uint)UPD_CS.UPD_CS_FILTER_FUSER: // filter fuser
                                config.Add("Color", (uint)Items[5].Color);
                                config.Add("Type", (uint)UPD_CS.UPD_CS_FILTER_FUSER);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_FILTER_FUSER]].Level);
                                WasteBottleAndDrumInfoItemModel fuserFilterModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_FILTER_FUSER], fuserFilterModel);
                                break;
                            // Belt unit and belt cleaner carry no Color and have slots only in the
                            // VELLENEX table.
                            case (uint)UPD_CS.UPD_CS_BELT_UNIT: //ctb, belt unit
                                config.Add("Type", (uint)UPD_CS.UPD_CS_BELT_UNIT);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_BELT_UNIT]].Level);
                                WasteBottleAndDrumInfoItemModel beltUnitModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_BELT_UNIT], beltUnitModel);
                                break;

                            case (uint)UPD_CS.UPD_CS_BELT_CLEANER:
                                config.Add("Type", (uint)UPD_CS.UPD_CS_BELT_CLEANER);
                                config.Add("Status", Cons.Get<UInt32>("Status"));
                                if (Cons.Get<UInt32>("Load") == 1)
                                    config.Add("Level", Cons.Get<UInt32>("Level"));
                                else
                                    config.Add("Level", Items[ConsListNumberCON[UPD_CS.UPD_CS_BELT_CLEANER]].Level);
                                WasteBottleAndDrumInfoItemModel beltCLeanerModel = new WasteBottleAndDrumInfoItemModel(config);
                                SetItem(ConsListNumberCON[UPD_CS.UPD_CS_BELT_CLEANER], beltCLeanerModel);
                                break;

                            // Types not listed leave the list unchanged.
                            default:
                                break;
                        }
                    }
                    // One CollectionUpdated is raised after all patches in the payload have been
                    // applied.
                    if (CollectionUpdated != null)
                        CollectionUpdated(this, new EventArgs());
                }
                else
                {
                    // Other engines get a full rebuild, sorted as in UpdateList, that keeps only
                    // the types passing the range test below.
                    Clear();
                    foreach (var e in array.item.Select(x => new WasteBottleAndDrumInfoItemModel((PropDict)x)).OrderBy(x => _WasteBottleAndDrumSortOrder(x)))
                    {
                        // The range tests rely on the numeric order of UPD_CS values. Types from
                        // Y_LDCOLOR up to CARTRIDGE and from DRUM_CLEANER up to FUSER, both
                        // inclusive, are kept along with WASTE_BOTTLE; everything else in the
                        // payload is dropped.
                        if ((UPD_CS.UPD_CS_CARTRIDGE >= e.Type && e.Type >= UPD_CS.UPD_CS_Y_LDCOLOR) || e.Type == UPD_CS.UPD_CS_WASTE_BOTTLE || (UPD_CS.UPD_CS_FUSER >= e.Type && e.Type >= UPD_CS.UPD_CS_DRUM_CLEANER))
                        {
                            // This skip list names BELT where UpdateList names BILBAO, because
                            // BILBAO engines are handled by the patch branch and never reach this
                            // one.
                            if ((device.EngineType == UPD_ENGINE.UPD_ENGINEPREMIER || device.EngineType == UPD_ENGINE.UPD_ENGINEREUSE || device.EngineType == UPD_ENGINE.UPD_ENGINECASABLANCA
                                || device.EngineType == UPD_ENGINE.UPD_ENGINEOSLO || device.EngineType == UPD_ENGINE.UPD_ENGINEBELT || device.EngineType == UPD_ENGINE.UPD_ENGINEPRIORITY2) && e.Type == UPD_CS.UPD_CS_FUSER) //some printers don't have fuser
                            {
                                //skip fuser
                            }
                            else
                            {
                             this.Add(e);
                            }
                        }
                    }

                    if (CollectionUpdated != null)
                        CollectionUpdated(this, new EventArgs());
                }
            }

            Logger.Debug("waste bottle and drum info usage list loaded");

            if (completed != null)
                completed(true);
        }

        /// <summary>
        /// Sort key for the rebuild branches. For PREMIER, REUSE, CASABLANCA, OSLO, CITY and LISBON
        /// engines, each colour's toner and drum share a rank (K 1, Y 2, M 3, C 4), filters rank 5,
        /// cartridge and developer rank 6, and the waste bottle ranks 0 so it sorts first. Every
        /// other engine sorts by the numeric UPD_CS value.
        /// </summary>
        private int _WasteBottleAndDrumSortOrder(WasteBottleAndDrumInfoItemModel e)
        {
            // The device is looked up again for every item keyed; if it is missing, every key is 0
            // and the stable sort keeps the service order.
            DeviceInfo device = DeviceInfo.FindDeviceById(IotId);

            if (device == null)
            {
                Logger.Error("device not found: id {0}", IotId);
                return 0;
            }

            if (device.EngineType == UPD_ENGINE.UPD_ENGINEPREMIER || device.EngineType == UPD_ENGINE.UPD_ENGINEREUSE || device.EngineType == UPD_ENGINE.UPD_ENGINECASABLANCA || device.EngineType == UPD_ENGINE.UPD_ENGINEOSLO
                || device.EngineType == UPD_ENGINE.UPD_ENGINECITY || device.EngineType == UPD_ENGINE.UPD_ENGINELISBON)
            {
                switch (e.Type)
                {
                    case UPD_CS.UPD_CS_K_TONER:
                    case UPD_CS.UPD_CS_K_LDCOLOR:
                        return 1;

                    case UPD_CS.UPD_CS_Y_TONER:
                    case UPD_CS.UPD_CS_Y_LDCOLOR:
                        return 2;

                    case UPD_CS.UPD_CS_M_TONER:
                    case UPD_CS.UPD_CS_M_LDCOLOR:
                        return 3;

                    case UPD_CS.UPD_CS_C_TONER:
                    case UPD_CS.UPD_CS_C_LDCOLOR:
                        return 4;

                    case UPD_CS.UPD_CS_OZONE_FILTER:
                    case UPD_CS.UPD_CS_FILTER_FUSER:
                        return 5;

                    case UPD_CS.UPD_CS_CARTRIDGE:
                    case UPD_CS.UPD_CS_DEVELOPER:
                        return 6;

                    case UPD_CS.UPD_CS_WASTE_BOTTLE:
                        return 0;
                    // Unlisted types are logged and share key 0 with the waste bottle, so they
                    // sort to the front in their original relative order.
                    default:
                        Logger.Error("unknown consumerable type: {0}", e.Type);
                        return 0;
                }
            }

            return (int)e.Type;
        }

        /// <summary>
        /// Raised with empty EventArgs after the non-PRIORITY rebuild in UpdateList and after every
        /// rebuilt or patched payload in UpdateConsList.
        /// </summary>
        public event EventHandler CollectionUpdated;

        #endregion

        #region Events

        /// <summary>
        /// Handles PrinterInfo. Events for other devices are ignored; a Bottles array in the
        /// payload is applied directly with a full rebuild, and otherwise the whole list is fetched
        /// again.
        /// </summary>
        void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<UInt32>("IotId") == IotId)
            {
                if (e.args.Contains("Bottles"))
                {
                    UpdateList(null, e.args.Get<PropArray>("Bottles"));
                }
                else
                {
                    LoadAsync(null);
                }
            }
        }

        /// <summary>
        /// Handles ConsInfo the same way, but a Cons array goes to UpdateConsList, which may patch
        /// items in place instead of rebuilding.
        /// </summary>
        void consInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<UInt32>("IotId") == IotId)
            {
                if (e.args.Contains("Cons"))
                {
                    UpdateConsList(null, e.args.Get<PropArray>("Cons"));
                }
                else
                {
                    LoadAsync(null);
                }
            }
        }

        #endregion
    }
}
