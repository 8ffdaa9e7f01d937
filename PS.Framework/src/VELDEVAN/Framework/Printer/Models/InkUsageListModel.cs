/*
 * Keeps the consumable entries of one device, picked by IotId, as a list of InkUsageItemModel and
 * keeps that list current. LoadAsync fetches the full list from the printer service. When toner
 * outflow checking is enabled, it then lays coverage figures over the items it just loaded. Three
 * server events for the same device push partial updates: ink lists go through UpdateList,
 * consumable updates through UpdateConsList, and coverage through UpdateTonerCoverageList. An
 * event without its payload falls back to a full reload. Coverage is matched to items already in
 * the list, so it must run after a list is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    public class InkUsageListModel : ListModel<InkUsageItemModel>
    {
        #region Properties

        /// <summary>
        /// Device id given to the constructor; every service call and event filter uses it to pick
        /// this device's data.
        /// </summary>
        public uint IotId { get; private set; }

        /// <summary>
        /// Raised by all three server event handlers, but only for events whose IotId matches this
        /// model.
        /// </summary>
        public event EventHandler StatusChanged;

        public BitmapImage StatusIcon
        {
            get
            {
                // Error statuses are checked before warning statuses, so one expired or faulty
                // item shows the error overlay even when other items are only obsolete. With no
                // such item the getter returns null.
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.EXPIRED ||
                                   x.Status == UPRTStructuresEnum.UPD_CONS_STS.FAULTY))
                {
                    return (BitmapImage)Portability.Application.Current.Resources["Icon_Supply_ErrorOverlay"];
                }
                if (Items.Any(x => x.Status == UPRTStructuresEnum.UPD_CONS_STS.NONFUNCTIONAL ||
                                   x.Status == UPRTStructuresEnum.UPD_CONS_STS.OBSOLETE))
                {
                    return (BitmapImage)Portability.Application.Current.Resources["Icon_Supply_WarningOverlay"];
                }
                return null;
            }
        }

        /// <summary>
        /// Maps each of the five UPD_CS channels to the UPD_LDCOLOR value of the same name.
        /// </summary>
        public Dictionary<UPRTStructuresEnum.UPD_CS, UPRTStructuresEnum.UPD_LDCOLOR> TonerColorCH2 =
                            new Dictionary<UPRTStructuresEnum.UPD_CS, UPRTStructuresEnum.UPD_LDCOLOR>
        {
 	        {UPRTStructuresEnum.UPD_CS.K, UPRTStructuresEnum.UPD_LDCOLOR.K},
            {UPRTStructuresEnum.UPD_CS.C, UPRTStructuresEnum.UPD_LDCOLOR.C},
            {UPRTStructuresEnum.UPD_CS.M, UPRTStructuresEnum.UPD_LDCOLOR.M},
            {UPRTStructuresEnum.UPD_CS.Y, UPRTStructuresEnum.UPD_LDCOLOR.Y},
            {UPRTStructuresEnum.UPD_CS.MK, UPRTStructuresEnum.UPD_LDCOLOR.MK},
        };

        #endregion

        #region Constructors

        public InkUsageListModel(uint iotId)
        {
            // The constructor does not load any data; a caller must call LoadAsync to fill the
            // list.
            Logger.Debug("creating ink usage list model: iotId={0}", iotId);

            IotId = iotId;

            // Subscriptions are skipped inside a design tool, so a designer instance never gets
            // pushed updates.
            if (!VELDEVAN.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
                ServiceLocator.Event.AddEventHandler("ConsInfo", consInfoEventReceived);
                ServiceLocator.Event.AddEventHandler("TonerCoverageInfo", tonerCoverageInfoEventReceived);
            }
        }

        #endregion

        #region Methods

        public override void LoadAsync(Action<bool> completed)
        {
            // Nothing in the list changes unless the service reports OK.
            ServiceLocator.Printer.GetInkUsageInfoList(IotId, new Action<PropArray, ServiceResult>((array, result) => 
            {
                if (result == ServiceResult.OK)
                {
                    // The ink list must be rebuilt before coverage is applied, because
                    // UpdateTonerCoverageList matches coverage entries to the items that are
                    // already in the list.
                    UpdateList(completed, array);
                    if (SystemConfiguration.Current.TonerOutflowCheckEnable)
                    {
                        ServiceLocator.Printer.GetTonerCoverageInfoList(
                            new Action<PropArray, ServiceResult>((covAry, covResult) =>
                            {
                                if (covResult == ServiceResult.OK)
                                {
                                    // No completion callback is passed here, because completed has
                                    // already been reported by UpdateList.
                                    UpdateTonerCoverageList(null, covAry);
                                }
                            }
                        ));
                    }
                }
            }));
        }

        /// <summary>
        /// Rebuilds the whole list from a full ink array. A null array or a null item array leaves
        /// the list untouched, but the method still logs and reports success to completed.
        /// </summary>
        private void UpdateList(Action<bool> completed, PropArray array)
        {
            if ((array != null) && (array.item != null))
            {
                var devInfo = DeviceInfo.FindDeviceById(IotId);

                Clear();

                // Devices that support special toner on both front and back take this branch,
                // which works on array positions only.
                if (devInfo.SpTonerSupported && devInfo.SpTonerSupportedFront && devInfo.SpTonerSupportedBack)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        // Only the first six entries (indexes 0 to 5) are read, and each one is
                        // inserted at the front. The list therefore ends up reversed: entries
                        // A,B,C,D,E,F,G become F,E,D,C,B,A, and G is dropped.
                        if (i <= 5)
                        {
                            var model = new InkUsageItemModel((PropDict)array.item[i], devInfo.EngineType);

                            if (model.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                            {
                                Insert(0, model);
                            }
                        }
                    }
                }
                else if (devInfo.IsColor && devInfo.IsCutSheet)
                {
                    // Models are ordered by InkSortOrder before UNKNOWN colors are filtered out.
                    // Because OrderBy is stable, entries with equal keys keep the order they had
                    // in the array.
                    foreach (var model in array.item.Select(x => new InkUsageItemModel((PropDict)x, devInfo.EngineType)).OrderBy(x => InkSortOrder(x)))
                    {
                        if (model.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                        {
                            Add(model);
                        }
                    }
                }
                else
                {
                    // Other devices keep the order of the array and drop only UNKNOWN colors.
                    foreach (var x in array.item)
                    {
                        var model = new InkUsageItemModel((PropDict)x, devInfo.EngineType);

                        if (model.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                        {
                            Add(model);
                        }
                    }
                }
            }

            Logger.Debug("ink usage list loaded");
            if (completed != null) completed(true);
        }

        /// <summary>
        /// Applies a consumable update on top of the current list. Unlike UpdateList, some branches
        /// reuse data from the existing items: the previous level when Load is not 1, and the Crum
        /// flag taken from the current IsCrumReady.
        /// </summary>
        private void UpdateConsList(Action<bool> completed, PropArray array)
        {
            if ((array != null) && (array.item != null))
            {
                var devInfo = DeviceInfo.FindDeviceById(IotId);
                // EV engines read the update by position. Entries 0 to 3 carry C, M, Y and K and
                // go to slots 2, 3, 4 and 1. Entries 4 and 5 go to slots 5 and 0 and keep the
                // color already in those slots.
                if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.EV)
                {
                    for (int i = 1; i <= 6; i++)
                    {
                        // Slots are addressed by fixed index, so this update runs only when a
                        // previous load left at least six items. Slots past the end of a shorter
                        // array are left as they are.
                        if (Count < 6 || i > array.Length) { break; }

                        int index = 0;
                        PropDict item = new PropDict();
                        switch (i)
                        {
                            case 1: { item.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.C); index = 2; } break;
                            case 2: { item.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.M); index = 3; } break;
                            case 3: { item.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.Y); index = 4; } break;
                            case 4: { item.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.K); index = 1; } break;
                            case 5: { index = 5; item.Add("Color", (uint)Items[index].Color); } break;
                            case 6: { index = 0; item.Add("Color", (uint)Items[index].Color); } break;
                            default:
                                return;
                        }

                        PropDict _item = (PropDict)array.item[i - 1];
                        item.Add("Status", _item.Get<uint>("Status"));

                        // A Load value of 1 means the entry brings a fresh level. Any other value
                        // keeps the level of the item already in that slot.
                        if (_item.Get<uint>("Load") == 1)
                        {
                            item.Add("Level", _item.Get<uint>("Level"));
                        }
                        else
                        {
                            item.Add("Level", Items[index].Level);
                        }

                        // Crum is stored inverted: a slot that is CRUM-ready gets 0, and any other
                        // slot gets 1.
                        if (Items[index].IsCrumReady)
                        {
                            item.Add("Crum", 0u);
                        }
                        else
                        {
                            item.Add("Crum", 1u);
                        }
                        InkUsageItemModel m = new InkUsageItemModel(item, devInfo.EngineType);
                        // SetItem replaces the slot in place, so slot positions and the list
                        // length stay the same.
                        SetItem(index, m);
                    }
                }
                else if (devInfo.IsColor && devInfo.IsCutSheet)
                {
                    // extColor decides which color a Type 5 entry gets. It stays UNKNOWN unless
                    // the device supports front special toner and the current last item is not one
                    // of the eight K/C/M/Y or EVO extended colors.
                    var extColor = UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN;
                    if (devInfo.SpTonerSupportedFront && Items.Count > 0)
                    {
                        // The last item is read because the list was sorted by InkSortOrder, which
                        // ranks special colors last. For example, with K,C,M,Y,Wh, extColor
                        // becomes Wh; with K,C,M,Y it stays UNKNOWN.
                        var colorType = Items[Items.Count-1].Color; 
                        switch (colorType)
                        {
                            case UPRTStructuresSABAEnum.UPD_IOT_COL.K:
                            case UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTBLACK:
                                break;

                            case UPRTStructuresSABAEnum.UPD_IOT_COL.C:
                            case UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTCYAN:
                                break;

                            case UPRTStructuresSABAEnum.UPD_IOT_COL.M:
                            case UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTMAGENTA:
                                break;

                            case UPRTStructuresSABAEnum.UPD_IOT_COL.Y:
                            case UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTYELLOW:
                                break;

                            default:
                                extColor = colorType;
                                break;
                        }
                    }

                    // Builds a copy of each entry that has a known Type, tagged with a Color and,
                    // where possible, a Crum flag. Entries without a Type, or whose Type maps to
                    // UNKNOWN, are dropped.
                    var sourceArray = new PropArray();
                    for (int i = 0; i < array.Length; i++)
                    {
                        PropDict itemDict = (PropDict)array.item[i];
                        if (itemDict.Contains("Type"))
                        {
                            var sourceItem = new PropDict();
                            // Merge copies the incoming keys into a new dictionary, so Color and
                            // Crum can be added without changing the received array.
                            sourceItem.Merge(itemDict);
                            var colorType = itemDict.Get<uint>("Type");
                            var colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN;
                            switch (colorType)
                            {
                                case 4: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.K; break;
                                case 26: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTBLACK; break;

                                case 1: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.C; break; 
                                case 55: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTCYAN; break;

                                case 2: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.M; break; 
                                case 56: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTMAGENTA; break;

                                case 3: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.Y; break;
                                case 57: colorValue = UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTYELLOW; break;
                                // Type 5 takes the special color found from the current list. When
                                // extColor is UNKNOWN, this entry is skipped by the check below.
                                case 5: colorValue = extColor; break;

                                default: break;
                            }

                            if (colorValue != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                            {
                                sourceItem.Add("Color", (uint)colorValue);

                                // Crum is taken from the existing item of the same color. When no
                                // item has that color, the entry gets no Crum key at all.
                                var model = Items.FirstOrDefault(x => x.Color == colorValue);
                                if (model != null)
                                {
                                    if (model.IsCrumReady)
                                    {
                                        sourceItem.Add("Crum", 0u);
                                    }
                                    else
                                    {
                                        sourceItem.Add("Crum", 1u);
                                    }
                                }

                                sourceArray.Add(sourceItem);
                            }
                        }
                    }                    

                    // The list is cleared even when no entry survived, so an update with no known
                    // Types leaves the list empty.
                    Clear();
                    foreach (var model in sourceArray.item.Select(x => new InkUsageItemModel((PropDict)x, devInfo.EngineType)).OrderBy(x => InkSortOrder(x)))
                    {
                        if (model.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                        {
                            Add(model);
                        }
                    }
                }
                else if (devInfo.EngineType == UPRTStructuresEnum.UPD_ENGINE.DRY_PDT)
                {
                    // DRY_PDT devices show a single K item built from drum entries. Only entries
                    // whose Type is SQU_DRUM are used.
                    foreach (PropDict itemDict in array.item)
                    {
                        if (itemDict.Get<uint>("Type") == (uint)UPRTStructuresSABAEnum.UPD_IOT_QUANTITY_UNIT.SQU_DRUM)
                        {
                            PropDict item = new PropDict();
                            item.Add("Color", (uint)UPRTStructuresSABAEnum.UPD_IOT_COL.K);
                            item.Add("Status", itemDict.Get<uint>("Status"));
                            // The fallback level comes from the current first item, or 0 when the
                            // list is empty.
                            if (itemDict.Get<uint>("Load") == 1)
                            {
                                item.Add("Level", itemDict.Get<uint>("Level"));
                            }
                            else if (Items.Count > 0)
                            {
                                item.Add("Level", Items[0].Level);
                            }
                            else
                            {
                                item.Add("Level", 0u);
                            }
                            // With an empty list the Crum flag defaults to 0, the same value a
                            // CRUM-ready item would get.
                            if (Items.Count > 0)
                            {
                                if (Items[0].IsCrumReady)
                                {
                                    item.Add("Crum", 0u);
                                }
                                else
                                {
                                    item.Add("Crum", 1u);
                                }
                            }
                            else
                            {
                                item.Add("Crum", 0u);
                            }
                            InkUsageItemModel m = new InkUsageItemModel(item, devInfo.EngineType);
                            // Items[0] has already been read, so the earlier values are carried
                            // over before the list is cleared. Each matching drum entry replaces
                            // the whole list, so only the last one remains.
                            Clear();
                            base.Add(m);
                        }
                    }
                }
                else
                {
                    // Any other device rebuilds the list in array order and drops UNKNOWN colors,
                    // the same as the last branch of UpdateList.
                    Clear();
                    foreach (var x in array.item)
                    {
                        var model = new InkUsageItemModel((PropDict)x, devInfo.EngineType);

                        if (model.Color != UPRTStructuresSABAEnum.UPD_IOT_COL.UNKNOWN)
                        {
                            Add(model);
                        }
                    }
                }
            }
            Logger.Debug("ink usage list loaded");
            if (completed != null) completed(true);
        }

        /// <summary>
        /// Writes coverage counters and dates onto existing items without adding or removing any.
        /// TonerArg picks the target item: 0 to 3 mean K, C, M and Y, and 6 means EVO_EXTBLACK,
        /// each found by searching for the first item of that color. Values 4 and 5 address slots 5
        /// and 0 directly.
        /// </summary>
        private void UpdateTonerCoverageList(Action<bool> completed, PropArray array)
        {
            if ((array != null) && (array.item != null))
            {
                for (int i = 0; i < array.Length; i++)
                {
                    PropDict itemDict = (PropDict)array.item[i];
                    UInt32 mkType = itemDict.Get<UInt32>("TonerArg");
                    UInt32 itotAssemblyType = 0;
                    int targetItemIndex = 0;
                    switch (mkType)
                    {
                        case 0:
                            // When no item has the color, the loop ends with targetItemIndex equal
                            // to Items.Count and itotAssemblyType still 0. The entry is then
                            // skipped by the check below.
                            for (targetItemIndex = 0; targetItemIndex < Items.Count; targetItemIndex++)
                            {
                                if (Items[targetItemIndex].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.K)
                                {
                                    itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                                    break;
                                }
                            }
                            break;

                        case 1:
                            for (targetItemIndex = 0; targetItemIndex < Items.Count; targetItemIndex++)
                            {
                                if (Items[targetItemIndex].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.C)
                                {
                                    itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                                    break;
                                }
                            }
                            break;

                        case 2:
                            for (targetItemIndex = 0; targetItemIndex < Items.Count; targetItemIndex++)
                            {
                                if (Items[targetItemIndex].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.M)
                                {
                                    itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                                    break;
                                }
                            }
                            break;

                        case 3:
                            for (targetItemIndex = 0; targetItemIndex < Items.Count; targetItemIndex++)
                            {
                                if (Items[targetItemIndex].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.Y)
                                {
                                    itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                                    break;
                                }
                            }
                            break;

                        case 6:
                            for (targetItemIndex = 0; targetItemIndex < Items.Count; targetItemIndex++)
                            {
                                if (Items[targetItemIndex].Color == UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTBLACK)
                                {
                                    itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                                    break;
                                }
                            }
                            break;

                        case 4:
                            // Slots 5 and 0 are used only when the list has at least six items,
                            // which matches the six-slot layout built for EV engines.
                            if (Items.Count >= 6)
                            {
                                targetItemIndex = 5;
                                itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                            }
                            break;

                        case 5:
                            if (Items.Count >= 6)
                            {
                                targetItemIndex = 0;
                                itotAssemblyType = (UInt32)Items[targetItemIndex].Color;
                            }
                            break;
                    }
                    // A TonerArg with no case, or a search that found nothing, leaves
                    // itotAssemblyType at 0, so the entry changes nothing.
                    if ((itotAssemblyType != 0) && (targetItemIndex < Items.Count))
                    {
                        // The dates are optional and are converted to local time. The four
                        // counters below are read on every matched entry.
                        if (itemDict.Contains("TonerOutflowCheckStartDate"))
                        {
                            Items[targetItemIndex].TonerOutflowCheckStartDate = itemDict.Get<DateTime>("TonerOutflowCheckStartDate").ToLocalTime();
                        }
                        if (itemDict.Contains("LastCartridgeExchangeDate"))
                        {
                            Items[targetItemIndex].LastCartridgeExchangeDate = itemDict.Get<DateTime>("LastCartridgeExchangeDate").ToLocalTime();
                        }
                        Items[targetItemIndex].TotalPamac = itemDict.Get<UInt64>("TotalPamac");
                        Items[targetItemIndex].TotalPVArea = itemDict.Get<UInt64>("TotalPVArea");
                        Items[targetItemIndex].CurrentPamac = itemDict.Get<UInt64>("CurrentPamac");
                        Items[targetItemIndex].CurrentPVArea = itemDict.Get<UInt64>("CurrentPVArea");
 
                    }
                }
            }
            Logger.Debug("toner coverage list loaded");
            if (completed != null) completed(true);
        }

        /// <summary>
        /// Gives the sort key used when lists are built for color cut-sheet devices. EVO engines
        /// place each base color right before its extended counterpart (K 1, EVO_EXTBLACK 2, C 3
        /// and so on up to EVO_EXTYELLOW 8). Other engines use K 1, EVO_EXTBLACK 2, C 3, M 4, Y 5,
        /// and every listed special color shares 6. For example, Y,Wh,K,C sorts to K,C,Y,Wh.
        /// </summary>
        public static int InkSortOrder(InkUsageItemModel e)
        {
            if (e.EngineType == UPRTStructuresEnum.UPD_ENGINE.EVO)
            {
                return e.Color switch
                {
                    UPRTStructuresSABAEnum.UPD_IOT_COL.K => 1,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTBLACK => 2,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.C => 3,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTCYAN => 4,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.M => 5,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTMAGENTA => 6,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.Y => 7,
                    UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTYELLOW => 8,
                    _ =>
                    LogXAndReturnDefault(e),
                };
            }
            return e.Color switch
            {
                UPRTStructuresSABAEnum.UPD_IOT_COL.K => 1,
                UPRTStructuresSABAEnum.UPD_IOT_COL.EVO_EXTBLACK => 2,
                UPRTStructuresSABAEnum.UPD_IOT_COL.C => 3,
                UPRTStructuresSABAEnum.UPD_IOT_COL.M => 4,
                UPRTStructuresSABAEnum.UPD_IOT_COL.Y => 5,
                UPRTStructuresSABAEnum.UPD_IOT_COL.MICR_TONER => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.COPIDROLLER => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.IMGUNITM1 => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.IMGUNITM2 => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.IMGUNITM3 => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.IMGUNITM4 => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.WASTETNR => 6,
                UPRTStructuresSABAEnum.UPD_IOT_COL.Wh => 6,
                _ =>
                LogXAndReturnDefault(e),
            };
        }

        /// <summary>
        /// Unlisted colors get 0, so they sort before K, and each one logs an error every time its
        /// key is computed.
        /// </summary>
        private static int LogXAndReturnDefault(InkUsageItemModel e)
        {
            Logger.Error("unknown ink type: {0}", e.Color);
            return 0;
        }

        /// <summary>
        /// Handles full printer info pushes. Events for other devices are ignored. Coverage in the
        /// same event is applied only when Inks is present, and always after the list has been
        /// rebuilt.
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Inks"))
                {
                    UpdateList(null, e.args.Get<PropArray>("Inks"));

                    if (e.args.Contains("TonerCoverage"))
                    {
                        UpdateTonerCoverageList(null, e.args.Get<PropArray>("TonerCoverage"));
                    }
                }
                else
                {
                    // Without an Inks payload the whole list is fetched again. Any coverage in
                    // this event is then ignored, but LoadAsync may request coverage again itself.
                    LoadAsync(null);
                }
                // StatusChanged is raised on both paths, so listeners refresh even when only a
                // reload was started.
                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Handles consumable updates through UpdateConsList, which patches the current list
        /// instead of replacing it. Coverage is applied only after that, and only when Cons is
        /// present.
        /// </summary>
        private void consInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("Cons"))
                {
                    UpdateConsList(null, e.args.Get<PropArray>("Cons"));

                    if (e.args.Contains("TonerCoverage"))
                    {
                        UpdateTonerCoverageList(null, e.args.Get<PropArray>("TonerCoverage"));
                    }
                }
                else
                {
                    LoadAsync(null);
                }
                if (StatusChanged != null)
                {
                    StatusChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Handles coverage-only pushes. If the event has no TonerCoverage data, a full reload is
        /// started instead.
        /// </summary>
        private void tonerCoverageInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("TonerCoverage"))
                {
                    UpdateTonerCoverageList(null, e.args.Get<PropArray>("TonerCoverage"));
                }
                else
                {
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
