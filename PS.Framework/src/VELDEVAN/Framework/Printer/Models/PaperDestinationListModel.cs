/*
 * Keeps a list of paper destination items for one device, plus the finisher, punch, fold, stitch,
 * crease and trim capability flags that go with it. The constructor subscribes to the device's
 * output-tray list and to "PrinterInfo" server events, and adds a single ML item. Each tray change
 * merges destinations through UpdateItems and, on the first change only, calls the
 * EditItemModelList hook. Capability flags and the custom paper and BFA profile lists are filled
 * by UpdatePrePostDevice, reached either from LoadAsync's service callback or from a PrinterInfo
 * event. On the event path, a snapshot of the previous flags is compared with the new ones to
 * decide whether the static PostDeviceChanged is raised.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// Paper destination models list
    /// </summary>
    public class PaperDestinationListModel : ListModel<PaperDestinationItemModel>
    {
        #region fields
        /// <summary>
        /// True indicates items were loaded
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// When true, LoadAsync returns at once, the same way _noLoad does.
        /// </summary>
        private bool _isExtends = false;

        /// <summary>
        /// This event is static, so every instance raises it and every subscriber hears all
        /// devices; the sender is the list whose flags changed.
        /// </summary>
        public static EventHandler PostDeviceChanged;

        /// <summary>
        /// True indicates LoadAsync() method does not load the pre/post device list
        /// </summary>
        private bool _noLoad = false;

        private bool _isDFinisherOn;

        private bool _isNewDFinisherOn;

        private bool _isCHFinisherOn;

        private bool _isHcs1On;

        private bool _isHcs2On;

        private bool _isBookletOn;

        private bool _isFolderOn;

        /// <summary>
        /// Filled from the D2G_FINISHER bit of "postDev", and read by IsFolderOn in place of
        /// _isFolderOn whenever the new finisher is on.
        /// </summary>
        private bool _isD2GFolderOn;

        private bool _isTrimmerOn;

        private bool _isSpartaCoilPuncherOn;

        private bool _isPfimOn;

        private bool _isDoublePunchAvailable;

        private bool _isTriplePunchAvailable;

        private bool _isQuadPunchAvailable;

        /// <summary>
        /// Holds the capability flags as they were before the last PrinterInfo payload was applied,
        /// keyed by property name; isFinisherChange compares against it.
        /// </summary>
        PropDict prePostDeviceBackUpDict = new PropDict();

        /// <summary>
        /// Cleared and refilled by UpdatePrePostDevice; the CustomPaperTypeList setter can swap in
        /// another collection, which is then the one that gets refilled.
        /// </summary>
        private ObservableCollection<PaperTypeItem> _customPaperTypeList = new ObservableCollection<PaperTypeItem>();
        private ObservableCollection<BFAProfileItem> _bfaProfileList = new ObservableCollection<BFAProfileItem>();
        #endregion

        #region ctors
        /// <summary>
        /// Initializes a new instance of the PaperDestinationListModel
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="noLoad"></param>
        /// <param name="extends"></param>
        public PaperDestinationListModel(uint iotId, bool noLoad = false, bool extends = false)
        {
            Logger.Debug("creating paper destination list model: iotId={0}", iotId);

            IotId = iotId;

            _noLoad = noLoad;
            _isExtends = extends;

            // Tray updates come only through this subscription, so items beyond the ML entry
            // appear only after the first OutputTrayChanged.
            var commOutputInfoList = CommonOutputInfoList.GetInstance(iotId, false);
            commOutputInfoList.OutputTrayChanged += PaperDestinationListModel_OutputTrayChanged;

            // The server event subscription is skipped in a design tool, so the list there never
            // reacts to PrinterInfo.
            if (!DesignerProperties.IsInDesignTool)
            {
                ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
            }

            // The ML entry is created with status NONE only here; UpdateItems never adds or
            // updates ML entries, so the list holds at most this one. IsVisibleItem is virtual and
            // is called from the constructor, so an override runs before the derived constructor
            // body.
            var textItem = new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.ML, UPRTStructuresEnum.UPD_DSTSTS.UD_STS_NONE);
            if (IsVisibleItem(textItem))
            {
                Add(textItem);
            }
        }

        #endregion

        #region ctro-methods
        /// <summary>
        /// Merges the current output-tray entries into the list by DestinationType. A known type
        /// only takes the new status; an unknown type is appended. Entries that stop being reported
        /// are never removed.
        /// </summary>
        public void UpdateItems()
        {
            var commOutputInfoList = CommonOutputInfoList.GetInstance(IotId, false);
            var device = DeviceInfo.FindDeviceById(IotId);//Device info
            foreach (var propDict in commOutputInfoList)
            {
                var newItem = new PaperDestinationItemModel(propDict);
                if (IsVisibleItem(newItem))
                {
                    // ML entries from the tray list are ignored, which keeps the item made by the
                    // constructor as the only ML entry.
                    if (newItem.DestinationType != CommonInfoEnum.COMM_OUTPUTTYPE.ML)
                    {
                        var sameItem = this.Where(x => x.DestinationType == newItem.DestinationType).FirstOrDefault();
                        if (sameItem != null)
                        {
                            // Only Status is copied, so other values of the existing item keep
                            // what they had when it was first added.
                            sameItem.Status = newItem.Status;
                            continue;
                        }
                        else
                        {
                            Add(newItem);
                            // Runs after every addition. Once both OFFLINETRAY and EVENTTRAY are
                            // present and no EVENTTRAY_BINARY exists, one is synthesised with
                            // status NONE. For example, with ML and OFFLINETRAY already listed,
                            // adding EVENTTRAY also appends EVENTTRAY_BINARY, and the check on
                            // later additions finds it and adds no second one.
                            var offline = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.OFFLINETRAY).FirstOrDefault();
                            var tray5 = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.EVENTTRAY).FirstOrDefault();
                            var bianryTray5 = this.Where(x => x.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.EVENTTRAY_BINARY).FirstOrDefault();
                            if (offline != null && tray5 != null && bianryTray5 == null)
                            {
                                Add(new PaperDestinationItemModel(CommonInfoEnum.COMM_OUTPUTTYPE.EVENTTRAY_BINARY, UPRTStructuresEnum.UPD_DSTSTS.UD_STS_NONE));
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Decodes a pre/post device property set into the capability flags and the two profile
        /// lists, then calls completed(true). With null props, nothing changes but completed is
        /// still called. Each section has its own try, so a failing key stops only the assignments
        /// after it in that section; the earlier ones stay applied and the later ones keep their
        /// previous values.
        /// </summary>
        public void UpdatePrePostDevice(Action<bool> completed, PropDict props)
        {
            if (props != null)
            {
                #region prePostDevice
                try
                {
                    // The value comes from the "postDev" key, and each flag tests one bit of it. A
                    // value with only the NEW_FINISHER bit set makes IsNewDFinisherOn true and the
                    // other seven flags false.
                    uint preDev = props.Get<uint>("postDev");
                    IsHcs1On = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.RM1_PostDevice) != 0;
                    IsHcs2On = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.RM2_PostDevice) != 0;
                    IsDFinisherOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.Normal_Finisher) != 0;
                    IsCHFinisherOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.HI_CAPA_FINISHER) != 0;
                    IsNewDFinisherOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.NEW_FINISHER) != 0;
                    IsPfimOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.PFIM_PostDevice) != 0;
                    IsSpartaCoilPuncherOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.SPARTA_C_FINISHER) != 0;
                    // This bit has no property setter, so it is written straight to the field that
                    // IsFolderOn reads.
                    _isD2GFolderOn = (preDev & (uint)CommonInfoEnum.COMM_POSTDEVICE.D2G_FINISHER) != 0;
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }

                try
                {
                    // Booklet, folder and trimmer state come from separate bits of "outputOpt";
                    // the folder bit goes straight to _isFolderOn.
                    uint outputOpt = props.Get<uint>("outputOpt");
                    IsBookletOn = (outputOpt & (uint)CommonInfoEnum.COMM_PAPEROUTWAY.DFE_BOOKLET) != 0;
                    _isFolderOn = (outputOpt & (uint)CommonInfoEnum.COMM_PAPEROUTWAY.DFE_FOLDER) != 0;
                    IsTrimmerOn = (outputOpt & (uint)CommonInfoEnum.COMM_PAPEROUTWAY.DFE_TRIMMER) != 0;
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion

                #region finisher
                try
                {
                    IsOffsetAvailable = props.Get<bool>("offset");
                    // Single stitch counts as available if either the top or the bottom position
                    // is reported; the "_less" pair below follows the same rule.
                    IsSingleStitchAvailable = props.Get<bool>("singleTop") || props.Get<bool>("singleBottom");
                    IsDoubleStitchAvailable = props.Get<bool>("doubleStitch");
                    IsSaddleStitchAvailable = props.Get<bool>("saddleFoldStaple");
                    IsSingleStitchCenterAvailable = props.Get<bool>("singleStitch");
                    IsQuadStitchAvailable = props.Get<bool>("quadStitch");

                    IsSingleStitchLessAvailable = props.Get<bool>("singleTop_less") || props.Get<bool>("singleBottom_less");
                    IsDoubleStitchLessAvailable = props.Get<bool>("doubleStitch_less");

                    // Double punch is true if either the "doublePunch" or the "usDoublePunch" key
                    // is true, and coil punch is true if any of its four keys is true.
                    IsDoublePunchAvailable = props.Get<bool>("doublePunch") || props.Get<bool>("usDoublePunch");
                    IsTriplePunchAvailable = props.Get<bool>("triplePunch");
                    IsQuadPunchAvailable = props.Get<bool>("quadPunch");
                    IsCoilPunchAvailable = props.Get<bool>("a4CoilPunch") || props.Get<bool>("letterPunch") || props.Get<bool>("isoCoilPunch") || props.Get<bool>("ansiCoilPunch");

                    IsSaddleFoldAvailable = props.Get<bool>("saddleFoldNoStaple");
                    IsZFoldAvailable = props.Get<bool>("zFold");
                    IsTriFoldCAvailable = props.Get<bool>("triFoldC");
                    IsTriFoldZAvailable = props.Get<bool>("triFoldZ");

                    IsCreaserFoldAvailable = props.Get<bool>("creaserFoldAbility");
                    IsSpecifiedPositionCreaseAvailable = props.Get<bool>("specifiedPositionCreaseAbility");

                    IsTcbTrimmingAvailable = props.Get<bool>("tcbTrimming");
                    IsTrimmerAvailable = props.Get<bool>("trimmer");
                    IsSquareBackAvailable = props.Get<bool>("squareBack");
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }
                #endregion

                #region CustomPaperList

                try
                {
                    // The list is cleared before the array is read, so an exception anywhere below
                    // leaves it empty or partly filled, not holding the old entries.
                    this.CustomPaperTypeList.Clear();

                    PropArray paperArray = props.Get<PropArray>("CustomPaperArray");
                    if (paperArray.Length != 0)
                    {
                        // Every array element is cast to PropDict; an element of another type
                        // throws and ends this section.
                        var paperDictList = paperArray.item.Select(x => (PropDict)x);
                        foreach (var paperDict in paperDictList)
                        {
                            int index = paperDict.Get<int>("Index");
                            string name = paperDict.Get<string>("Name");
                            uint type = paperDict.Get<uint>("Type");
                            uint weight = paperDict.Get<uint>("Weight");
                            // Entries with a null or empty name are dropped. Index comes from the
                            // entry itself, not from its position, so kept items can have gaps in
                            // Index.
                            if (!string.IsNullOrEmpty(name))
                            {
                                // The raw type and weight numbers are cast to the enums without
                                // range checks.
                                this.CustomPaperTypeList.Add(new PaperTypeItem { Index = index, Name = name, Type = (CommonInfoEnum.COMM_MEDIA_TYPE)type, Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)weight });
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e.ToString());
                }

                #endregion

                #region bfaProfile

                // Unlike the custom paper list, the BFA list is cleared only when the key is
                // present; a payload without "BfaProfileArray" keeps the previous profiles.
                if (props.Contains("BfaProfileArray"))
                {
                    try
                    {
                        this.BFAProfileList.Clear();

                        PropArray bfaArray = props.Get<PropArray>("BfaProfileArray");
                        if (bfaArray.Length != 0)
                        {
                            foreach (PropDict paperDict in bfaArray.item)
                            {
                                int number = paperDict.Get<int>("Number");
                                string name = paperDict.Get<string>("Name");
                                // A profile is kept only if it has a non-zero number and a
                                // non-empty name.
                                if (number != 0 && !string.IsNullOrEmpty(name))
                                {
                                    this.BFAProfileList.Add(new BFAProfileItem(number, name));
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e.ToString());
                    }
                }
                #endregion
            }

            Logger.Debug("post device list loaded");

            // completed receives true even when sections above logged exceptions.
            if (completed != null)
            {
                completed(true);
            }
        }

        public uint IotId { get; private set; }

        #endregion

        #region event-handlers

        /// <summary>
        /// The tray list is merged on every change, but EditItemModelList runs only after the first
        /// one, once UpdateItems has filled the list.
        /// </summary>
        private void PaperDestinationListModel_OutputTrayChanged(object sender, EventArgs e)
        {
            UpdateItems();

            if (!_isInitialized)
            {
                _isInitialized = true;
                EditItemModelList();
            }
        }

        #endregion

        #region methods
        /// <summary>
        /// Nothing is loaded and completed is never invoked when noLoad or extends is set, or when
        /// the device is not cut sheet, or when the service call fails; callers must not wait
        /// on it in those cases.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (_noLoad)
            {
                return;
            }

            if (_isExtends)
            {
                return;
            }

            // The device kind is taken from the device matching IotId.
            var device = DeviceInfo.FindDeviceById(IotId);
            // A null device or one that is not cut sheet ends the call with no request and no
            // callback.
            if (device != null && device.IsCutSheet)
            {
                // UpdatePrePostDevice runs inside the service callback, so the flags change
                // whenever the reply arrives. A result other than Success drops the reply and
                // leaves completed uncalled.
                ServiceLocator.Printer.GetPrePostDeviceList(IotId, (props, result) =>
                {
                    if (result == ServiceResult.Success)
                    {
                        UpdatePrePostDevice(completed, props);
                    }
                });
            }
        }

        /// <summary>
        /// Events for other devices are ignored by comparing the event's "IotId" with this list's
        /// IotId.
        /// </summary>
        void printerInfoEventReceived(ServerEventArgs e)
        {
            if (e.args.Get<uint>("IotId") == IotId)
            {
                if (e.args.Contains("PrePostDevice"))
                {
                    // The snapshot must be taken before UpdatePrePostDevice overwrites the
                    // properties; taken afterwards, the comparison would always find every flag
                    // unchanged.
                    UpdatePrePostDeviceBackUp();

                    PropDict props = e.args.Get<PropDict>("PrePostDevice");
                    UpdatePrePostDevice(null, props);

                    // Only this path compares old and new flags. Flags fetched by LoadAsync never
                    // raise PostDeviceChanged.
                    this.UpdatePropertyItemUnit();
                }
                else
                {
                    // A PrinterInfo event without a payload triggers a fresh fetch with no
                    // completion callback, subject to the same early returns as any LoadAsync
                    // call.
                    this.LoadAsync(null);
                }
            }
        }

        /// <summary>
        /// Copies 19 capability flags into the snapshot. IsSpecifiedPositionCreaseAvailable,
        /// IsTcbTrimmingAvailable and the "...On" flags are not copied, so changes to them never
        /// raise PostDeviceChanged.
        /// </summary>
        private void UpdatePrePostDeviceBackUp()
        {
            this.prePostDeviceBackUpDict.Set<bool>("IsOffsetAvailable", this.IsOffsetAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsSingleStitchAvailable", this.IsSingleStitchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsDoubleStitchAvailable", this.IsDoubleStitchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsSaddleStitchAvailable", this.IsSaddleStitchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsSingleStitchCenterAvailable", this.IsSingleStitchCenterAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsQuadStitchAvailable", this.IsQuadStitchAvailable);

            this.prePostDeviceBackUpDict.Set<bool>("IsSingleStitchLessAvailable", this.IsSingleStitchLessAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsDoubleStitchLessAvailable", this.IsDoubleStitchLessAvailable);

            this.prePostDeviceBackUpDict.Set<bool>("IsDoublePunchAvailable", this.IsDoublePunchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsTriplePunchAvailable", this.IsTriplePunchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsQuadPunchAvailable", this.IsQuadPunchAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsCoilPunchAvailable", this.IsCoilPunchAvailable);

            this.prePostDeviceBackUpDict.Set<bool>("IsSaddleFoldAvailable", this.IsSaddleFoldAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsZFoldAvailable", this.IsZFoldAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsTriFoldCAvailable", this.IsTriFoldCAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsTriFoldZAvailable", this.IsTriFoldZAvailable);

            this.prePostDeviceBackUpDict.Set<bool>("IsCreaserFoldAvailable", this.IsCreaserFoldAvailable);

            this.prePostDeviceBackUpDict.Set<bool>("IsTrimmerAvailable", this.IsTrimmerAvailable);
            this.prePostDeviceBackUpDict.Set<bool>("IsSquareBackAvailable", this.IsSquareBackAvailable);
        }

        /// <summary>
        /// PostDeviceChanged is raised when isFinisherChange returns false, which happens when at
        /// least one compared flag differs from the snapshot, and only if someone is subscribed.
        /// </summary>
        private void UpdatePropertyItemUnit()
        {
            if (false == this.isFinisherChange() && null != PaperDestinationListModel.PostDeviceChanged)
            {
                PaperDestinationListModel.PostDeviceChanged.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns true only when the key exists and its stored bool equals value; a missing key
        /// counts as a mismatch.
        /// </summary>
        private bool isValueEquis(PropDict dict, string keyName, bool value)
        {
            if (dict.Contains(keyName))
            {
                if (dict.Get<bool>(keyName) == value)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when all 19 snapshot entries equal the current properties. For
        /// example, if IsZFoldAvailable was false in the snapshot and the new payload sets "zFold"
        /// true, this returns false and the event is raised. The &amp;&amp; chain stops at the
        /// first mismatch.
        /// </summary>
        private bool isFinisherChange()
        {
            if (this.isValueEquis(this.prePostDeviceBackUpDict, "IsOffsetAvailable", this.IsOffsetAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSingleStitchAvailable", this.IsSingleStitchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsDoubleStitchAvailable", this.IsDoubleStitchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSaddleStitchAvailable", this.IsSaddleStitchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSingleStitchCenterAvailable", this.IsSingleStitchCenterAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsQuadStitchAvailable", this.IsQuadStitchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSingleStitchLessAvailable", this.IsSingleStitchLessAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsDoubleStitchLessAvailable", this.IsDoubleStitchLessAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsDoublePunchAvailable", this.IsDoublePunchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsTriplePunchAvailable", this.IsTriplePunchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsQuadPunchAvailable", this.IsQuadPunchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsCoilPunchAvailable", this.IsCoilPunchAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSaddleFoldAvailable", this.IsSaddleFoldAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsZFoldAvailable", this.IsZFoldAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsTriFoldCAvailable", this.IsTriFoldCAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsTriFoldZAvailable", this.IsTriFoldZAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsCreaserFoldAvailable", this.IsCreaserFoldAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsTrimmerAvailable", this.IsTrimmerAvailable)
                && this.isValueEquis(this.prePostDeviceBackUpDict, "IsSquareBackAvailable", this.IsSquareBackAvailable))
            { 
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// True indicates finisher is on
        /// </summary>
        public bool IsDFinisherOn
        {
            get { return _isDFinisherOn; }
            set { _isDFinisherOn = value; }
        }

        /// <summary>
        /// True indicates new finisher is on
        /// </summary>
        public bool IsNewDFinisherOn
        {
            get { return _isNewDFinisherOn; }
            set { _isNewDFinisherOn = value; }
        }

        /// <summary>
        /// True indicates high capacity finisher is on
        /// </summary>
        public bool IsCHFinisherOn
        {
            get { return _isCHFinisherOn; }
            set { _isCHFinisherOn = value; }
        }

        /// <summary>
        /// True indicates hcs 1 is on
        /// </summary>
        public bool IsHcs1On
        {
            get { return _isHcs1On; }
            set { _isHcs1On = value; }
        }

        /// <summary>
        /// True indicates hcs 2 is on
        /// </summary>
        public bool IsHcs2On
        {
            get { return _isHcs2On; }
            set { _isHcs2On = value; }
        }

        /// <summary>
        /// True indicates booklet maker is on
        /// </summary>
        public bool IsBookletOn
        {
            get { return _isBookletOn; }
            set { _isBookletOn = value; }
        }

        /// <summary>
        /// True indicates folder is on
        /// </summary>
        public bool IsFolderOn
        {
            // The bit that is reported depends on the finisher. With IsNewDFinisherOn true, the
            // D2G_FINISHER bit of "postDev" is returned; otherwise the DFE_FOLDER bit of
            // "outputOpt" is returned.
            get
            {
                return IsNewDFinisherOn ? _isD2GFolderOn : _isFolderOn;
            }
        }

        /// <summary>
        /// True indicates trimmer is on
        /// </summary>
        public bool IsTrimmerOn
        {
            get { return _isTrimmerOn; }
            set { _isTrimmerOn = value; }
        }

        /// <summary>
        /// True indicates sparta coil puncher is on
        /// </summary>
        public bool IsSpartaCoilPuncherOn
        {
            get { return _isSpartaCoilPuncherOn; }
            set { _isSpartaCoilPuncherOn = value; }
        }

        /// <summary>
        /// True indicates pfim is on
        /// </summary>
        public bool IsPfimOn
        {
            get { return _isPfimOn; }
            set { _isPfimOn = value; }
        }

        /// <summary>
        /// True indicates any of punchs is available
        /// </summary>
        public bool IsAllPunchAvailable
        {
            // True when at least one of the double, triple, quad or coil punch flags is true.
            get
            {
                return IsDoublePunchAvailable || IsTriplePunchAvailable || IsQuadPunchAvailable || IsCoilPunchAvailable;
            }
        }

        /// <summary>
        /// True indicates double punch is available
        /// </summary>
        public bool IsDoublePunchAvailable
        {
            get { return _isDoublePunchAvailable; }
            set { _isDoublePunchAvailable = value; }
        }

        /// <summary>
        /// True indicates triple punch is available
        /// </summary>
        public bool IsTriplePunchAvailable
        {
            get { return _isTriplePunchAvailable; }
            set { _isTriplePunchAvailable = value; }
        }

        /// <summary>
        /// True indicates quad punch is available
        /// </summary>
        public bool IsQuadPunchAvailable
        {
            get { return _isQuadPunchAvailable; }
            set { _isQuadPunchAvailable = value; }
        }

        /// <summary>
        /// True indicates coil punch is available
        /// </summary>
        public bool IsCoilPunchAvailable { get; private set; }

        /// <summary>
        /// True indicates offset is available
        /// </summary>
        public bool IsOffsetAvailable { get; private set; }

        /// <summary>
        /// True indicates any of folds is available
        /// </summary>
        public bool IsAllFoldAvailable
        {
            get
            {
                // True when at least one of the Z, tri-Z, tri-C or saddle fold flags is true.
                return IsZFoldAvailable || IsTriFoldZAvailable || IsTriFoldCAvailable || IsSaddleFoldAvailable;
            }
        }

        /// <summary>
        /// True indicates z-fold is available
        /// </summary>
        public bool IsZFoldAvailable { get; private set; }

        /// <summary>
        /// True indicates tri z-fold is available
        /// </summary>
        public bool IsTriFoldZAvailable { get; private set; }

        /// <summary>
        /// True indicates tri c-fold is available
        /// </summary>
        public bool IsTriFoldCAvailable { get; private set; }

        /// <summary>
        /// True indicates saddle fold is available
        /// </summary>
        public bool IsSaddleFoldAvailable { get; private set; }

        /// <summary>
        /// True indicates any of stitches is available
        /// </summary>
        public bool IsAllStitchAvailable
        {
            get
            {
                // The stapleless single and double stitch variants also count toward this result.
                return IsSingleStitchCenterAvailable
                    || IsSingleStitchAvailable
                    || IsDoubleStitchAvailable
                    || IsSaddleStitchAvailable
                    || IsQuadStitchAvailable
                    || IsSingleStitchLessAvailable
                    || IsDoubleStitchLessAvailable;
            }
        }

        /// <summary>
        /// True indicates single stitch center is available
        /// </summary>
        public bool IsSingleStitchCenterAvailable { get; private set; }

        /// <summary>
        /// True indicates single stitch is available
        /// </summary>
        public bool IsSingleStitchAvailable { get; private set; }

        /// <summary>
        /// True indicates double stitch is available
        /// </summary>
        public bool IsDoubleStitchAvailable { get; private set; }

        /// <summary>
        /// True indicates saddle stitch is available
        /// </summary>
        public bool IsSaddleStitchAvailable { get; private set; }

        /// <summary>
        /// True indicates quad stitch is available
        /// </summary>
        public bool IsQuadStitchAvailable { get; private set; }

        /// <summary>
        /// True indicates single stitch less is available
        /// </summary>
        public bool IsSingleStitchLessAvailable { get; private set; }

        /// <summary>
        /// True indicates double stitch less is available
        /// </summary>
        public bool IsDoubleStitchLessAvailable { get; private set; }

        /// <summary>
        /// True indicates any of creasers is available
        /// </summary>
        public bool IsAllCreaserAvailable
        {
            get
            {
                // True when either the creaser fold or the specified-position crease flag is true.
                return IsCreaserFoldAvailable || IsSpecifiedPositionCreaseAvailable;
            }
        }

        /// <summary>
        /// True indicates creaser fold is available
        /// </summary>
        public bool IsCreaserFoldAvailable { get; private set; }

        /// <summary>
        /// True indicates specified position crease is available
        /// </summary>
        public bool IsSpecifiedPositionCreaseAvailable { get; private set; }

        /// <summary>
        /// True indicates tcb trimming is available
        /// </summary>
        public bool IsTcbTrimmingAvailable { get; private set; }

        /// <summary>
        /// True indicates trimmer is available
        /// </summary>
        public bool IsTrimmerAvailable { get; private set; }

        /// <summary>
        /// True indicates squate back is available
        /// </summary>
        public bool IsSquareBackAvailable { get; private set; }

        /// <summary>
        /// The getter returns the live collection that UpdatePrePostDevice clears and refills in
        /// place, so bound views see those changes.
        /// </summary>
        public ObservableCollection<PaperTypeItem> CustomPaperTypeList
        {
            get
            {
                return this._customPaperTypeList;
            }
            set
            {
                this._customPaperTypeList = value;
            }
        }

        /// <summary>
        /// Clearing and refilling happen only when a payload carries "BfaProfileArray".
        /// </summary>
        public ObservableCollection<BFAProfileItem> BFAProfileList
        {
            get
            {
                return this._bfaProfileList;
            }
            set
            {
                this._bfaProfileList = value;
            }
        }

        #region virtuals
        /// <summary>
        /// True indicates the specified item should be added into list
        /// </summary>
        /// <param name="destItem">Destination item</param>
        /// <returns>Return true if the specified item should be added into list</returns>
        public virtual bool IsVisibleItem(PaperDestinationItemModel destItem)
        {
            // The default keeps every item. Overrides filter both the ML item made in the
            // constructor and the tray merges in UpdateItems.
            return true;
        }

        /// <summary>
        /// Edit model list once loaded
        /// </summary>
        public virtual void EditItemModelList()
        {

        }
        #endregion
    }
}
