/*
 * Keeps the list of paper output destinations for one printer, identified by IotId, together with
 * the finishing options that printer reports. The constructor subscribes to output-tray changes
 * and to server PrinterInfo events, and it seeds the list with a printer-only entry. Tray changes
 * then merge destinations through UpdateItems, and the first change calls the EditItemModelList
 * hook. LoadAsync queries the pre/post device list, and UpdatePrePostDevice turns the returned
 * property dictionary into the On/Available flags and the custom paper and DFA profile lists.
 * PrinterInfo events for the same IotId either apply a pushed dictionary directly or trigger a new
 * query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Filters;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class PaperDestinationListModel : ListModel<PaperDestinationItemModel>
    {
        /// <summary>
        /// Set on the first output-tray change, so EditItemModelList runs only once for the
        /// lifetime of the model.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// _isExtends and _noLoad are fixed by the constructor, and either one makes LoadAsync
        /// return at once.
        /// </summary>
        private bool _isExtends;
        private bool _noLoad;

        /// <summary>
        /// Hardware presence flags filled from the postDev and outputOpt bit masks in
        /// UpdatePrePostDevice; each keeps its last value until a later update overwrites it.
        /// </summary>
        private bool _isDFinisherOn;
        private bool _isNewDFinisherOn;
        private bool _isCHFinisherOn;
        private bool _isHcs1On;
        private bool _isHcs2On;

        private bool _isBookletOn;
        private bool _isFolderOn;
        /// <summary>
        /// _isD2GFolderOn and _isFolderOn have no public property of their own and are read only
        /// through IsFolderOn.
        /// </summary>
        private bool _isD2GFolderOn;
        private bool _isTrimmerOn;
        private bool _isSpartaCoilPuncherOn;
        private bool _isPfimOn;

        private bool _isDoublePunchAvailable;
        private bool _isTriplePunchAvailable;
        private bool _isQuadPunchAvailable;

        public uint IotId { get; private set; }

        /// <summary>
        /// Replaced only through the CustomPaperTypeList setter. UpdatePrePostDevice clears and
        /// refills whichever collection is current, so views bound to an earlier instance no longer
        /// see updates.
        /// </summary>
        private ObservableCollection<PaperTypeItem> _customPaperTypeList = new ObservableCollection<PaperTypeItem>();

        /// <summary>
        /// noLoad and extends only affect LoadAsync. The handlers are attached before any loading,
        /// so tray changes raised after construction are merged even when LoadAsync never queries.
        /// The PrinterInfo handler is not attached inside the design tool.
        /// </summary>
        public PaperDestinationListModel(uint iotId, bool noLoad = false, bool extends = false)
        {
            Logger.Debug("creating paper destination list model: iotId={0}", iotId);
            this.IotId = iotId;
            this._noLoad = noLoad;
            this._isExtends = extends;
            CommonOutputInfoList.GetInstance(iotId).OutputTrayChanged += PaperDestinationListModel_OutputTrayChanged;
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }

            // The printer-only entry is never taken from tray data, so it is added here once, with
            // READY status, if the visibility hook accepts it. IsVisibleItem is virtual and called
            // from the constructor, so an override runs before a derived class's constructor body.
            var printerOnlyItem = new PaperDestinationItemModel(
                CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_PRINTERONLY,
                UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_READY);

            if (this.IsVisibleItem(printerOnlyItem))
            {
                this.Add(printerOnlyItem);
            }
        }

        /// <summary>
        /// Merges the current output infos for IotId into the list. Unseen destination types are
        /// appended, and known ones only get their Status refreshed. Entries are never removed or
        /// reordered.
        /// </summary>
        public void UpdateItems()
        {
            var list = CommonOutputInfoList.GetInstance(IotId);
            var device = DeviceInfo.FindDeviceById(IotId);
            foreach (var outinfo in list)
            {
                var newItem = new PaperDestinationItemModel(outinfo);
                if (!this.IsVisibleItem(newItem))
                {
                    continue;
                }
                // Skipped because the constructor already added its own printer-only entry; adding
                // it here would create a second one.
                if (newItem.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_PRINTERONLY)
                {
                    continue;
                }
                // Destination type is the key, so this method adds at most one entry per type.
                var item = this.Where(x => x.DestinationType == newItem.DestinationType).FirstOrDefault();
                if (item != null)
                {
                    item.Status = newItem.Status;
                }
                else
                {
                    this.Add(newItem);

                    // Checked after each addition: when a high-capacity stacker 1 entry and a
                    // finisher entry are both present but there is no FINISHER_NEW entry, one is
                    // synthesized with READY status. Example: infos arrive as FINISHER, then
                    // HCSTACKER1, and adding the stacker creates the extra entry. A FINISHER_NEW
                    // info arriving later then only updates that entry's status.
                    var stacker = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_HCSTACKER1).FirstOrDefault();
                    var finisher = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_FINISHER).FirstOrDefault();
                    var finisher4 = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_FINISHER_NEW).FirstOrDefault();
                    if (stacker != null && finisher != null && finisher4 == null)
                    {
                        this.Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.COMM_OUTPUTTYPE_FINISHER_NEW, UPRTStructuresEnum.UPD_DSTSTS.UPD_DSTSTS_READY));
                    }
                }
            }

        }

        /// <summary>
        /// Applies a pre/post device property dictionary to the flags and lists, then calls
        /// completed(true) even when props is null or a read failed. Each section has its own try
        /// block, so a failing read is logged and the later sections still run. Within a failed
        /// section, properties assigned before the failure keep their new values and the rest keep
        /// their old ones.
        /// </summary>
        public void UpdatePrePostDevice(Action<bool> completed, PropDict props)
        {
            if (props != null)
            {
                try
                {
                    // postDev is a bit mask with one bit per device. Example: postDev = 17 (16 +
                    // 1) sets IsHcs1On and IsDFinisherOn and clears the other six flags in this
                    // block.
                    var postDev = props.Get<uint>("postDev");
                    this.IsHcs1On = (postDev & 16u) != 0;
                    this.IsHcs2On = (postDev & 32u) != 0;
                    this.IsDFinisherOn = (postDev & 1u) != 0;
                    this.IsCHFinisherOn = (postDev & 64u) != 0;
                    this.IsNewDFinisherOn = (postDev & 128u) != 0;
                    this.IsPfimOn = (postDev & 512u) != 0;
                    this.IsSpartaCoilPuncherOn = (postDev & 256u) != 0;
                    this._isD2GFolderOn = (postDev & 16384u) != 0;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                try
                {
                    var outputOpt = props.Get<uint>("outputOpt");
                    // Example: outputOpt = 6 (4 + 2) sets IsBookletOn and the folder field and
                    // clears IsTrimmerOn.
                    this.IsBookletOn = (outputOpt & 4u) != 0;
                    this._isFolderOn = (outputOpt & 2u) != 0;
                    this.IsTrimmerOn = (outputOpt & 64u) != 0;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                try
                {
                    this.IsOffsetAvailable = props.Get<bool>("offset");
                    // Several capabilities combine alternative keys, so any single true key makes
                    // the property true. For example, singleTop false and singleBottom true give
                    // IsSingleStitchAvailable true.
                    this.IsSingleStitchAvailable = props.Get<bool>("singleTop") || props.Get<bool>("singleBottom");
                    this.IsDoubleStitchAvailable = props.Get<bool>("doubleStitch");
                    this.IsSaddleStitchAvailable = props.Get<bool>("saddleFoldStaple");
                    this.IsSingleStitchCenterAvailable = props.Get<bool>("singleStitch");
                    this.IsQuadStitchAvailable = props.Get<bool>("quadStitch");

                    this.IsDoublePunchAvailable = props.Get<bool>("doublePunch") || props.Get<bool>("usDoublePunch");
                    this.IsTriplePunchAvailable = props.Get<bool>("triplePunch");
                    this.IsQuadPunchAvailable = props.Get<bool>("quadPunch");
                    this.IsCoilPunchAvailable = props.Get<bool>("a4CoilPunch") || props.Get<bool>("letterPunch") ||
                                               props.Get<bool>("isoCoilPunch") || props.Get<bool>("ansiCoilPunch");
                    this.IsSaddleFoldAvailable = props.Get<bool>("saddleFoldNoStaple");
                    this.IsZFoldAvailable = props.Get<bool>("zFold");
                    this.IsTriFoldCAvailable = props.Get<bool>("triFoldC");
                    this.IsTriFoldZAvailable = props.Get<bool>("triFoldZ");

                    this.IsCreaserFoldAvailable = props.Get<bool>("creaserFoldAbility");
                    this.IsSpecifiedPositionCreaseAvailable = props.Get<bool>("specifiedPositionCreaseAbility");

                    this.IsTcbTrimmingAvailable = props.Get<bool>("tcbTrimming");
                    this.IsTrimmerAvailable = props.Get<bool>("trimmer");

                    this.IsSquareFoldAvailable = props.Get<bool>("squareFold");
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }

                #region Custom Paper Type List
                try
                {

                    // Cleared before the read, so if reading CustomPaperArray fails, the list is
                    // left empty or partly filled rather than at its previous contents.
                    this.CustomPaperTypeList.Clear();
                    var array = props.Get<PropArray>("CustomPaperArray");
                    if (array.Length != 0)
                    {
                        foreach (var item in array.item.Select(x => x as PropDict))
                        {
                            var index = item.Get<Int32>("Index");
                            var name = item.Get<string>("Name");
                            var type = item.Get<uint>("Type");
                            var weight = item.Get<uint>("Weight");
                            // Entries without a name are dropped. Type and Weight are cast to the
                            // enums without range checks, so numbers outside the defined members
                            // pass through unchanged.
                            if (!string.IsNullOrEmpty(name))
                            {
                                this.CustomPaperTypeList.Add(new PaperTypeItem()
                                {
                                    Index = index,
                                    Name = name,
                                    Type = (CommonInfoEnum.COMM_MEDIA_TYPE)type,
                                    Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)weight
                                });
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.ToString());
                }
                #endregion

                #region CheckDFAProfileList
                // Unlike the custom paper list, the DFA list is left untouched when the key is
                // absent, so an update without DfaProfileArray keeps the earlier profiles.
                if (props.Contains("DfaProfileArray"))
                {
                    try
                    {
                        this.DFAProfileList.Clear();
                        var array = props.Get<PropArray>("DfaProfileArray");
                        if (array.Length != 0)
                        {
                            foreach (var item in array.item.Select(x => x as PropDict))
                            {
                                var number = item.Get<Int32>("Number");
                                var name = item.Get<string>("Name");
                                // Profiles numbered 0 or without a name are skipped.
                                if (number != 0 && !string.IsNullOrEmpty(name))
                                {
                                    this.DFAProfileList.Add(new DFAProfileItem(number, name));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                    }
                }
                #endregion
            }
            Logger.Debug("post device list loaded");
            if (completed != null)
            {
                completed(true);
            }
        }

        /// <summary>
        /// Runs UpdateItems on every tray change, and runs the EditItemModelList hook only on the
        /// first. The hook runs after the merge, so it sees the populated list; unlike the feeder
        /// list, there is no check that the list is non-empty.
        /// </summary>
        private void PaperDestinationListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            this.UpdateItems();
            if (!this._isInitialized)
            {
                this._isInitialized = true;
                this.EditItemModelList();
            }
        }

        /// <summary>
        /// Returns without querying and without calling completed when the model was constructed
        /// with noLoad or extends.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (this._noLoad)
            {
                return;
            }
            if (this._isExtends)
            {
                return;
            }
            // Pre/post devices are only queried when the device for IotId is cut-sheet;
            // otherwise, or on a failed query, completed is never called.
            var device = DeviceInfo.FindDeviceById(this.IotId);
            if (device != null && device.IsCutSheet)
            {
                ServiceLocator.Printer.GetPrePostDeviceList(this.IotId, (props, result) =>
                {
                    // Only a successful query is applied, and UpdatePrePostDevice then calls
                    // completed.
                    if (result == ServiceResult.Success)
                    {
                        this.UpdatePrePostDevice(completed, props);
                    }
                });
            }
        }

        /// <summary>
        /// Events for other IotIds are ignored. A pushed PrePostDevice dictionary is applied
        /// directly, without a callback. Otherwise LoadAsync re-queries, still subject to the
        /// noLoad, extends and cut-sheet checks.
        /// </summary>
        private void printerInfoEventReceived(TalviTec.PPSP.Services.ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == this.IotId)
            {
                if (e.args.Contains("PrePostDevice"))
                {
                    this.UpdatePrePostDevice(null, e.args.Get<PropDict>("PrePostDevice"));
                }
                else
                {
                    this.LoadAsync(null);
                }
            }
        }


        public bool IsDFinisherOn
        {
            get { return this._isDFinisherOn; }
            set
            {
                this._isDFinisherOn = value;
            }
        }

        public bool IsNewDFinisherOn
        {
            get { return this._isNewDFinisherOn; }
            set
            {
                this._isNewDFinisherOn = value;
            }
        }

        public bool IsCHFinisherOn
        {
            get { return this._isCHFinisherOn; }
            set
            {
                this._isCHFinisherOn = value;
            }
        }

        public bool IsHcs1On
        {
            get { return this._isHcs1On; }
            set
            {
                this._isHcs1On = value;
            }
        }

        public bool IsHcs2On
        {
            get { return this._isHcs2On; }
            set
            {
                this._isHcs2On = value;
            }
        }

        public bool IsBookletOn
        {
            get { return this._isBookletOn; }
            set
            {
                this._isBookletOn = value;
            }
        }

        /// <summary>
        /// Derived and read-only. When the new D finisher is on, the D2G bit from postDev decides;
        /// otherwise the outputOpt folder bit does. Example: postDev = 16512 (128 + 16384) gives
        /// true even with outputOpt = 0.
        /// </summary>
        public bool IsFolderOn
        {
            get
            {
                if (this.IsNewDFinisherOn)
                {
                    return this._isD2GFolderOn;
                }
                return this._isFolderOn;

            }
        }
        public bool IsTrimmerOn
        {
            get { return this._isTrimmerOn; }
            set
            {
                this._isTrimmerOn = value;
            }
        }

        public bool IsSpartaCoilPuncherOn
        {
            get { return this._isSpartaCoilPuncherOn; }
            set
            {
                this._isSpartaCoilPuncherOn = value;
            }
        }

        public bool IsPfimOn
        {
            get { return this._isPfimOn; }
            set
            {
                this._isPfimOn = value;
            }
        }

        /// <summary>
        /// Computed on each read from the four punch flags and has no backing field.
        /// </summary>
        public bool IsAllPunchAvailable
        {
            get
            {
                return this.IsDoublePunchAvailable || this.IsTriplePunchAvailable || this.IsQuadPunchAvailable || this.IsCoilPunchAvailable;
            }
        }

        public bool IsDoublePunchAvailable
        {
            get { return this._isDoublePunchAvailable; }
            set
            {
                this._isDoublePunchAvailable = value;
            }
        }

        public bool IsTriplePunchAvailable
        {
            get { return this._isTriplePunchAvailable; }
            set
            {
                this._isTriplePunchAvailable = value;
            }
        }

        public bool IsQuadPunchAvailable
        {
            get { return this._isQuadPunchAvailable; }
            set
            {
                this._isQuadPunchAvailable = value;
            }
        }

        /// <summary>
        /// The private-set capability properties are written only by UpdatePrePostDevice, from the
        /// matching keys of the device dictionary.
        /// </summary>
        public bool IsCoilPunchAvailable { get; private set; }

        public bool IsOffsetAvailable { get; private set; }

        /// <summary>
        /// True if any of the four fold capabilities is available; recomputed on each read.
        /// </summary>
        public bool IsAllFoldAvailable
        {
            get
            {
                return this.IsZFoldAvailable || this.IsTriFoldZAvailable || this.IsTriFoldCAvailable || this.IsSaddleFoldAvailable;
            }
        }
        public bool IsZFoldAvailable { get; private set; }

        public bool IsTriFoldZAvailable { get; private set; }

        public bool IsTriFoldCAvailable { get; private set; }

        public bool IsSaddleFoldAvailable { get; private set; }

        /// <summary>
        /// True if any of the five stitch capabilities is available; recomputed on each read.
        /// </summary>
        public bool IsAllStitchAvailable
        {
            get
            {
                return this.IsSingleStitchCenterAvailable || this.IsSingleStitchAvailable || this.IsDoubleStitchAvailable || this.IsSaddleStitchAvailable || this.IsQuadStitchAvailable;
            }
        }
        public bool IsSingleStitchCenterAvailable { get; private set; }

        public bool IsSingleStitchAvailable { get; private set; }

        public bool IsDoubleStitchAvailable { get; private set; }

        public bool IsSaddleStitchAvailable { get; private set; }

        public bool IsQuadStitchAvailable { get; private set; }

        /// <summary>
        /// True if either crease capability is available.
        /// </summary>
        public bool IsAllCreaserAvailable
        {
            get
            {
                return this.IsCreaserFoldAvailable || this.IsSpecifiedPositionCreaseAvailable;
            }
        }
        public bool IsCreaserFoldAvailable { get; private set; }

        public bool IsSpecifiedPositionCreaseAvailable { get; private set; }

        public bool IsTcbTrimmingAvailable { get; private set; }

        public bool IsTrimmerAvailable { get; private set; }

        public bool IsSquareFoldAvailable { get; private set; }

        public ObservableCollection<PaperTypeItem> CustomPaperTypeList
        {
            get { return this._customPaperTypeList; }
            set
            {
                this._customPaperTypeList = value;
            }
        }

        private ObservableCollection<DFAProfileItem> _dfaProfileList = new ObservableCollection<DFAProfileItem>();

        public ObservableCollection<DFAProfileItem> DFAProfileList
        {
            get { return this._dfaProfileList; }
            set
            {
                this._dfaProfileList = value;
            }
        }

        /// <summary>
        /// Filter hook for both the constructor's printer-only entry and UpdateItems, and the base
        /// accepts every item. A rejected item is only skipped; an entry of that type already in
        /// the list stays.
        /// </summary>
        public virtual bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            return true;
        }

        /// <summary>
        /// Hook run once, after the first output-tray change; the base does nothing.
        /// </summary>
        public virtual void EditItemModelList()
        {
        }
    }
}
