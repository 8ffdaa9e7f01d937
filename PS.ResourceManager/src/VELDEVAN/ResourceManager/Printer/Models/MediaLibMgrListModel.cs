/*
 * Keeps a list of media resource items for one device in step with the server. LoadAsync fetches
 * either the continuous-sheet list or the ordinary list and turns each returned property
 * dictionary into an item; AddItemToModel or AddPrintServerItemToModel fill its display strings
 * from the shared PrinterResourceCommonModel, the paper-size list and the optional model. Unless
 * built with IsCalled, the list listens for SpecifiedMediaUpdated events. On a calibration change
 * it reloads, collects the items whose calibration names match the event, sends their new names
 * through CalibChanged and reloads again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// MediaLibMgrListModel manage all media specification resources.
    /// It will communicate with PrintServer module through interfaces defined in PrintService module.
    /// </summary>
    public class MediaLibMgrListModel : ListModel<MediaResourceListItemModel>
    {
        #region Fields

        /// <summary>
        /// Shared formatter that turns tray, paper size, colour, type, gloss, grain and other codes
        /// into display strings for each added item.
        /// </summary>
        public PrinterResourceCommonModel common;
        /// <summary>
        /// Device number sent with every request and used to build the paper-size list; nothing in
        /// this class changes it from 1.
        /// </summary>
        uint _iotId = 1;
        /// <summary>
        /// Resource-set name sent with the list requests; the continuous-sheet path overwrites it
        /// with the selected resource set before each request, and the ordinary path sends whatever
        /// value it holds.
        /// </summary>
        private string _select = "SYSTEM_DEFAULT";
        /// <summary>
        /// Built once in the constructor and searched by paper-size id for every item added through
        /// the two display-string methods.
        /// </summary>
        PaperSizeListModel _PaperSizeList;
        /// <summary>
        /// Must be set by the owner; while it is null every property gated by PaperTypeEnabled
        /// shows "-".
        /// </summary>
        public MediaLibMgrModel model;
        public ObservableCollection<string> CalibrationList =
            new ObservableCollection<string>();
        #endregion

        #region Constructor

        /// <summary>
        /// Passing true skips the event subscription, so such an instance never reacts to
        /// calibration change events.
        /// </summary>
        public MediaLibMgrListModel(bool IsCalled = false)
        {
            common = new PrinterResourceCommonModel();
            _PaperSizeList =
                new PaperSizeListModel(
                _iotId, true, false, false, true, false, false, false, false, true);

            if ( !IsCalled )
            {
                ServiceLocator.Event.AddEventHandler( "SpecifiedMediaUpdated", SpecifiedMediaUpdatedEventReceived );
            } //end if
        }

        private void SpecifiedMediaUpdatedEventReceived(ServerEventArgs e)
        {
            // Every event is ignored unless it carries CalibChanged set to true.
            if (e.args.Contains("CalibChanged") &&
                e.args.Get<bool>("CalibChanged") == true)
            {

                #region Analysis Event
                string FromName = e.args.Get<string>("FromName");
                string ToName = e.args.Get<string>("ToName");
                // TonerTarget picks the calibration slot the event is about; when the key is
                // missing it is taken as 0.
                uint ToType = e.args.Contains("TonerTarget") ==true ? e.args.Get<uint>("TonerTarget"):0;

                // An event with a ClientID is handled only by the client whose ClientUniqueID
                // matches it; an event without one is handled by any listening instance.
                if (e.args.Contains("ClientID") == true)
                {
                    if (SystemConfiguration.Current.ClientUniqueID != e.args.Get<int>("ClientID"))
                    {
                        return;
                    }
                }

                // Collects the affected items across the reload below; an item matching two of the
                // slot checks is added twice.
                List<MediaResourceListItemModel> mediaList = new List<MediaResourceListItemModel>();

                // The list is reloaded first so the names compared below are the server's current
                // ones.
                LoadAsync((bool loadRet) =>
                {
                    bool FCalibset = false;
                    bool SFCalibset = false;
                    bool SBCalibset = false;

                    foreach (MediaResourceListItemModel item in this)
                    {
                        // With equal names, each item is matched on the two slots other than the
                        // one ToType names, and a flag records which slot matched; e.g. ToType 1
                        // checks CalibName and SpBCalibName.
                        if (FromName == ToName)//Same Calib Reset
                        {                        
                            if (ToType == 0)
                            {
                                if (ToName == item.SpFCalibName)
                                {
                                    mediaList.Add(item);
                                    SFCalibset = true;
                                }
                                if (ToName == item.SpBCalibName)
                                {
                                    mediaList.Add(item);
                                    SBCalibset = true;
                                }
                            }
                            else if (ToType == 1)
                            {
                                if (ToName == item.CalibName)
                                {
                                    mediaList.Add(item);
                                    FCalibset = true;
                                }
                                if (ToName == item.SpBCalibName)
                                {
                                    mediaList.Add(item);
                                    SBCalibset = true;
                                }
                            }
                            else if (ToType == 2)
                            {
                                if (ToName == item.SpFCalibName)
                                {
                                    mediaList.Add(item);
                                    SFCalibset = true;
                                }
                                if (ToName == item.CalibName)
                                {
                                    mediaList.Add(item);
                                    FCalibset = true;
                                }
                            }
                        }
                        else //Remove Case
                        {
                            // Otherwise FromName takes priority: any item naming it in any of the
                            // three slots is collected, and ToName is matched the same way only
                            // when FromName is empty.
                            if (FromName != "")
                            {
                                if (item.CalibName == FromName ||
                                    item.SpFCalibName ==FromName ||
                                    item.SpBCalibName == FromName)
                                {
                                    mediaList.Add(item);
                                }
                            }
                            else if (ToName != "")
                            {
                                if (item.CalibName == ToName ||
                                    item.SpFCalibName == ToName ||
                                    item.SpBCalibName == ToName)
                                {
                                    mediaList.Add(item);
                                }
                            
                            }
                            
                        }
                    }
                    #endregion

                    // No request is sent when no item matched.
                    if (mediaList.Count != 0)
                    {
                        if (FromName == ToName)
                        {
                            // With equal names, the first set flag in the order FCalibset,
                            // SFCalibset, SBCalibset picks the one slot (0, 1 or 2) that
                            // CalibChanged sets to an empty name for all collected items.
                            if (FCalibset)
                            {
                                CalibChanged(mediaList, FromName, "", 0, (bool ret) =>
                                {
                                    if (ret)
                                    {
                                        // CalibChanged passes true whether or not the assignment
                                        // succeeded, so this reload runs in either case and its
                                        // result is not used.
                                        LoadAsync((bool loadRet1) =>
                                        {
                                        });
                                    }
                                });
                            }
                            else if (SFCalibset)
                            {
                                CalibChanged(mediaList, FromName, "", 1, (bool ret) =>
                                {
                                    if (ret)
                                    {
                                        LoadAsync((bool loadRet1) =>
                                        {
                                        });
                                    }
                                });
                            }
                            else if (SBCalibset)
                            {
                                CalibChanged(mediaList, FromName, "", 2, (bool ret) =>
                                {
                                    if (ret)
                                    {
                                        LoadAsync((bool loadRet1) =>
                                        {
                                        });
                                    }
                                });
                            }
                        }
                        else
                        {
                            // For differing names the slot chosen by ToType is set to ToName on
                            // every collected item, so an empty ToName clears it.
                            CalibChanged(mediaList, FromName, ToName, ToType, (bool ret) =>
                            {
                                if (ret)
                                {
                                    LoadAsync((bool loadRet1) =>
                                    {
                                    });
                                }
                            });
                        }

                    }
                });
            }
        }

        /// <summary>
        /// Fills an item's display strings from its raw codes, then appends it; LoadAsync uses it
        /// for media types other than APPSERVER.
        /// </summary>
        public void AddItemToModel(MediaResourceListItemModel e)
        {
            e.CheckIcon = common.Tray_String(e.TraySelect);

            // Every paper size whose value equals the item's id overwrites PaperSize, so the last
            // match wins; with no match PaperSize keeps what the item already had.
            foreach (PaperSizeItemModel item in _PaperSizeList)
            {
                if ((uint)item.PaperSizeValue == e.PaperSizeId)
                {
                    if (item.bPaperSizeVisible)
                    {
                        e.PaperSize = item.DisplayNameWithDirection;
                    }
                    else
                    {
                        // A matching size that is marked not visible shows the string for id 20
                        // instead of its own name.
                        e.PaperSize = common.PaperId_String(20);
                    }
                }
            }

            // An unnamed medium takes the paper-size text as its name, so this step has to follow
            // the size lookup.
            if (e.MediaName == "" || e.MediaName == null)
            {
                e.MediaName = e.PaperSize;
            }

            e.PaperColorName = common.PaperColor_String(e.PaperColor, e.PaperColorName);

            // 65535 is replaced by 9 before any lookup, so the type name and every
            // PaperTypeEnabled check below see 9.
            if (e.PaperType == 65535)
            {
                e.PaperType = 9;
            }

            e.PaperTypeName = common.PaperType_String(e.PaperType, e.PaperTypeName, e.PaperGsmRange);

            // Each optional property from here on is shown only when model exists and reports it
            // enabled for this paper type; otherwise it shows "-".
            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.SEQUENCE) == true)
            {
                e.PaperNumName = e.PaperNum.ToString();
            }
            else
            {
                e.PaperNumName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.DRILL) == true)
            {
                e.PaperPinHoleName = common.PaperDrilled_String(e.PaperPinHole);
            }
            else
            {
                e.PaperPinHoleName = "-";
            }

            // Weight-range devices always use the range display name and skip the WEIGHT check;
            // Enum.Parse on the number's text yields the enum value with that number, e.g.
            // PaperGsmRange 3 gives (COMM_MEDIA_WEIGHT)3.
            if (DeviceInfo.Items[0].IsMediaWeightRangeSupported == true)
            {
                COMM_MEDIA_WEIGHT e31Weight = (COMM_MEDIA_WEIGHT)Enum.Parse(typeof(COMM_MEDIA_WEIGHT),
                                                               e.PaperGsmRange.ToString());
                string w = MediaWeightInfo.Current.GetMediaWeightDisplayName(e31Weight);
                e.PaperGsmRangeName = w;
            }
            else if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.WEIGHT) == true)
            {
                e.PaperGsmRangeName = e.PaperGsmRange.ToString();
            }
            else
            {
                e.PaperGsmRangeName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.COAT) == true)
            {
                e.PaperCoatTypeName = common.PaperCoatedType_String(e.PaperCoatType);
            }
            else
            {
                e.PaperCoatTypeName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.GROSS) == true)
            {
                e.PaperGlossName = common.PaperGloss_String(e.PaperGloss);
            }
            else
            {
                e.PaperGlossName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.PREPRINT) == true)
            {
                e.PaperPrePrintString = common.PrePrint_String(e.PrePrintUse);
            }
            else
            {
                e.PaperPrePrintString = "-";
            }

            // Grain is named without any PaperTypeEnabled check.
            e.PaperGrainName = common.PaperGrain_String(e.PaperGrain);

            // FileDateTimeValue counts seconds after the Unix epoch; e.g. 3600 gives one hour
            // after the epoch in UTC, which is then shifted into the local time zone.
            int TimeSecondRecive = e.FileDateTimeValue;
            DateTime DateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime DateTimeAdd = DateTimeStart.AddSeconds(TimeSecondRecive);
            DateTimeAdd = TimeZoneInfo.ConvertTime(DateTimeAdd, TimeZoneInfo.Local);
            // FileDateTime holds the local time as text in the current culture's format, while
            // LastUpdate keeps the DateTime itself.
            e.FileDateTime = DateTimeAdd.ToString();
            e.LastUpdate = DateTimeAdd;
            this.Add(e);
        }

        /// <summary>
        /// Same steps as AddItemToModel, used for APPSERVER media, with these differences: a
        /// visible size is named from its id through common instead of the size list's display
        /// name; colour and type names use the Custom fields and PaperGsm; the weight field follows
        /// its own rules.
        /// </summary>
        public void AddPrintServerItemToModel(MediaResourceListItemModel e)
        {
            foreach (PaperSizeItemModel item in _PaperSizeList)
            {
                if ((uint)item.PaperSizeValue == e.PaperSizeId)
                {
                    if (item.bPaperSizeVisible)
                    {
                        e.PaperSize = common.PaperId_String(e.PaperSizeId);
                    }
                    else
                    {
                        e.PaperSize = common.PaperId_String(20);
                    }
                }
            }

            if (e.MediaName == "" || e.MediaName == null)
            {
                e.MediaName = e.PaperSize;
            }

            e.PaperColorName = common.PaperColor_String(e.PaperColor, e.PaperColorCustom);

            if (e.PaperType == 65535)
            {
                e.PaperType = 9;            
            }

            e.PaperTypeName = common.PaperType_String(e.PaperType, e.PaperTypeCustom, e.PaperGsm);
            
            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.SEQUENCE) == true)
            {
                e.PaperNumName = e.PaperNum.ToString();
            }
            else
            {
                e.PaperNumName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.DRILL) == true)
            {
                e.PaperPinHoleName = common.PaperDrilled_String(e.PaperPinHole);
            }
            else
            {
                e.PaperPinHoleName = "-";
            }

            if (DeviceInfo.Items[0].IsMediaWeightRangeSupported == true)
            {
                COMM_MEDIA_WEIGHT e31Weight = (COMM_MEDIA_WEIGHT)Enum.Parse(typeof(COMM_MEDIA_WEIGHT),
                                                              e.PaperGsmRange.ToString());
                string w = MediaWeightInfo.Current.GetMediaWeightDisplayName(e31Weight);
                e.PaperGsmRangeName = w;
                // On COMM2 engines, an item with useDevicePaperWeight 1 and a non-empty range name
                // shows the COMM_MEDIA_USE_DEVICE string for that value instead.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.COMM2 && e.useDevicePaperWeight == 1 && w != "")
                {
                    e.PaperGsmRangeName = VELDEVAN.Foundation.Localizability.EnumUtility.GetString((VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_USE_DEVICE)(int)e.useDevicePaperWeight);
                }
                // An empty weight name falls back to "-".
                if (e.PaperGsmRangeName == "")
                {
                    e.PaperGsmRangeName = "-";
                }
                // Only on weight-range devices, type 9 (including a replaced 65535) is renamed by
                // paperTypeCustomNumber: 1 to 5 pick the numbered custom string and any other
                // number the generic one. This overrides the type name set above.
                if (e.PaperType == 9)
                {
                    switch (e.paperTypeCustomNumber)
                    {
                        case 1:
                            e.PaperTypeName = string.Format(EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_1); 
                            break;
                        case 2:
                            e.PaperTypeName = string.Format(EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_2); 
                            break;
                        case 3:
                            e.PaperTypeName = string.Format(EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_3); 
                            break;
                        case 4:
                            e.PaperTypeName = string.Format(EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_4); 
                            break;
                        case 5:
                            e.PaperTypeName = string.Format(EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM_5); 
                            break;
                        default:
                            e.PaperTypeName = EnumStrings.COMM_CONV_MEDIA_TYPE_CUSTOM;
                            break;
                    }
                }
            }
            else
            {
               // Without range support the raw range number is shown, with no WEIGHT check and no
               // "-" fallback.
               e.PaperGsmRangeName = e.PaperGsmRange.ToString();
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.COAT) == true)
            {
                e.PaperCoatTypeName = common.PaperCoatedType_String(e.PaperCoatType);
            }
            else
            {
                e.PaperCoatTypeName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.GROSS) == true)
            {
                e.PaperGlossName = common.PaperGloss_String(e.PaperGloss);
            }
            else
            {
                e.PaperGlossName = "-";
            }

            if (model != null && model.PaperTypeEnabled(e.PaperType, STK_PROPETY.PREPRINT) == true)
            {
                e.PaperPrePrintString = common.PrePrint_String(e.PrePrintUse);
            }
            else
            {
                e.PaperPrePrintString = "-";
            }

            e.PaperGrainName = common.PaperGrain_String(e.PaperGrain);
            
            int TimeSecondRecive = e.FileDateTimeValue;
            DateTime DateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime DateTimeAdd = DateTimeStart.AddSeconds(TimeSecondRecive);
            DateTimeAdd = TimeZoneInfo.ConvertTime(DateTimeAdd, TimeZoneInfo.Local);
            e.FileDateTime = DateTimeAdd.ToString();
            e.LastUpdate = DateTimeAdd;
            this.Add(e);
        }

        /// <summary>
        /// Sets only the timestamp fields, with the same epoch conversion as the methods above, and
        /// appends the item without any display-string lookups.
        /// </summary>
        private void AddCfItemToModel(MediaResourceListItemModel e)
        {


            int TimeSecondRecive = e.FileDateTimeValue;

            DateTime DateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime DateTimeAdd = DateTimeStart.AddSeconds(TimeSecondRecive);
            DateTimeAdd = TimeZoneInfo.ConvertTime(DateTimeAdd, TimeZoneInfo.Local);

            e.FileDateTime = DateTimeAdd.ToString();
            e.LastUpdate = DateTimeAdd;
            this.Add(e);
        }

        /// <summary>
        /// Load resources from module PrintServer asynchronously.
        /// </summary>
        /// <param name="completed">Call back which will be invoked when retrieving data completes.</param>
        public override void LoadAsync(Action<bool> completed)
        {
            // Nothing is requested when completed is null.
            if (completed != null)
            {
                // Continuous-sheet devices make their own request and return early; their items
                // get only the timestamp fields.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    _select = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    ResourceProxy.GetStkCfResourceList(
                        _iotId, _select,
                        (PropArray result, bool bRes) =>
                        {
                            // A failed request reports false and leaves the list unchanged.
                            if (!bRes)
                            {
                                completed(false);
                                return;
                            }
                            //begin to get the media attribute form the shell.
                            if (result.Length != 0)
                            {
                                this.Clear();
                                // The query is lazy, so each item is constructed while the loop
                                // below runs.
                                IEnumerable<MediaResourceListItemModel> items =
                                    from i in result.item
                                    select (new MediaResourceListItemModel(
                                    (PropDict)i)
                                   );
                                foreach (var item in items)
                                {
                                    int TimeSecondRecive = item.FileDateTimeValue;
                                    DateTime DateTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                    DateTime DateTimeAdd = DateTimeStart.AddSeconds(TimeSecondRecive);
                                    DateTimeAdd = TimeZoneInfo.ConvertTime(DateTimeAdd, TimeZoneInfo.Local);

                                    item.FileDateTime = DateTimeAdd.ToString();
                                    item.LastUpdate = DateTimeAdd;
                                    this.Add(item);
                                }
                            }
                            else
                            {
                                // An empty result empties the list and still reports true.
                                this.Clear();
                            }

                            if (completed != null)
                            {
                                completed(true);
                            }
                        });
                    return;
                }

                // Ordinary devices send _select as it stands: the initial value, or the set last
                // stored by the continuous-sheet path.
                ResourceProxy.GetStkResourceList(
                   _iotId, _select,
                    (PropArray result, bool bRes) =>
                    {
                        if (!bRes)
                        {
                            completed(false);
                            return;
                        }
                        //begin to get the media attribute form the shell.
                        if (result.Length != 0)
                        {
                            this.Clear();

                            IEnumerable<MediaResourceListItemModel> items =
                                from i in result.item
                                select (new MediaResourceListItemModel(
                                (PropDict)i)
                               );

                            // APPSERVER media use the print-server display rules; any other media
                            // type uses the default ones.
                            if (DeviceInfo.Items[0].MediaType == UPD_STKTYPE.APPSERVER)
                            {
                                foreach (var item in items)
                                {
                                    AddPrintServerItemToModel(item);
                                }

                            }
                            else
                            {
                                foreach (var item in items)
                                {
                                    AddItemToModel(item);
                                }
                            }

                        }
                        else
                        {
                            this.Clear();
                        }

                        if (completed != null)
                        {
                            completed(true);
                        }
                    });
            }
        }

        #endregion

        /// <summary>
        /// Writes toName into one calibration slot of each item's property dictionary, chosen by
        /// toType (1 SpFCalibName, 2 SpBCalibName, any other value CalibName). All the dictionaries
        /// go out in one AssignCalibToMediaList request tagged with toType and _iotId.
        /// </summary>
        private void CalibChanged(List<MediaResourceListItemModel> mediaList, string fromName, string toName, uint toType, Action<bool> completed)
        {
            PropDict mediaDict = new PropDict();
            PropArray mediaArray = new PropArray();
            

            foreach (MediaResourceListItemModel eachModel in mediaList)
            {
                if (toType == 1)
                {
                    eachModel.PropsDict.Set<string>("SpFCalibName", toName);
                }
                else if (toType == 2)
                {
                    eachModel.PropsDict.Set<string>("SpBCalibName", toName);
                }
                else
                {
                    eachModel.PropsDict.Set<string>("CalibName", toName);
                }
                mediaArray.Add(eachModel.PropsDict);
            }

            mediaDict.Set<PropArray>("MediaList", mediaArray);
            mediaDict.Set<uint>("TonerTarget", toType);
            mediaDict.Set<uint>("IotId", _iotId);

            ResourceProxy.AssignCalibToMediaList(mediaDict, (CmsResResult mediaResult) =>
            {
                // completed receives true whatever the result; a failure is only logged.
                if (mediaResult != CmsResResult.OK)
                {
                    Logger.Error("Assign Calibration failed");
                }

                completed(true);
            });


            // These removals run right after the request is issued, not in its callback, and strip
            // all three calibration keys from each collected item's dictionary.
            foreach (MediaResourceListItemModel eachModel in mediaList)
            {
                if (eachModel.PropsDict.Contains("CalibName"))
                    eachModel.PropsDict.Remove("CalibName");
                if (eachModel.PropsDict.Contains("SpFCalibName"))
                    eachModel.PropsDict.Remove("SpFCalibName");
                if (eachModel.PropsDict.Contains("SpBCalibName"))
                    eachModel.PropsDict.Remove("SpBCalibName");
            }

        }


    }
}
