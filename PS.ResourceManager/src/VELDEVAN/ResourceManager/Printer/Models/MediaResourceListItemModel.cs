/*
 * Holds one media entry of a printer resource list and fills it from a key/value property
 * dictionary. The constructor walks each PropKeyValue in the dictionary and matches its key
 * against a fixed set of names. It unboxes each matching value into the property of the same name
 * and ignores keys it does not know. It keeps the dictionary itself as PropsDict, then copies the
 * stock name and comment into DisplayName and DisplayComment. PaperWidth and PaperLength turn
 * stored raw values into UI text through the current InternationalPreference, and each read also
 * writes a text form back into PropsDict. Only the PropsDict, DisplayName and DisplayComment
 * setters raise change notifications.
 */
using System;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System.Windows;
using VELDEVAN.Foundation.Localizability;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Printer.Models
{
    /// <summary>
    /// The only constructor takes a PropDict, so every item is built from a dictionary. Passing a
    /// null dictionary throws a NullReferenceException when the constructor reads props.item.
    /// </summary>
    public class MediaResourceListItemModel : ItemModel
    {
        /// <summary>
        /// Read with a string cast, which accepts a null value without throwing.
        /// </summary>
        public string PrtRecVersion { get; set; }

        /// <summary>
        /// The boxed value under "ProductId" must be exactly a uint. An unboxing cast of a boxed
        /// int or long throws InvalidCastException, and a null value throws NullReferenceException.
        /// The same holds for every value-type property loaded by the constructor.
        /// </summary>
        public uint ProductId { get; set; }

        /// <summary>
        /// Loaded from either the "StockName" or the "MediaName" key. If both keys are present, the
        /// one that comes later in props.item wins. MediaName reads and writes this same property.
        /// </summary>
        public string StockName { get; set; }

        public string PaperFileName { get; set; }

        public uint PaperSizeId { get; set; }

        /// <summary>
        /// Setting this raises no notification, so anything showing PaperWidth is not told the text
        /// changed.
        /// </summary>
        public uint PaperWidthValue { get; set; }

        /// <summary>
        /// Computed on every read from PaperWidthValue. The second argument passed to
        /// ConvertCepToUi is 2 when the current unit is "inch" and 1 otherwise. The uint is cast to
        /// Int32, so in an unchecked context a value above Int32.MaxValue wraps negative; for
        /// example, 3000000000 becomes -1294967296.
        /// </summary>
        public string PaperWidth
        {
            get
            {
                // This runs on every read and always stores the form built with argument 2, even
                // when the returned string is built with 1. The dictionary copy and the returned
                // text can therefore differ. PropsDict gets a "PaperWidth" entry only after
                // something has read this property.
                PropsDict.Set<string>("PaperWidth", InternationalPreference.Current.ConvertCepToUi((Int32)PaperWidthValue, 2));

                // The comparison is exact and case-sensitive. A null unit, or any other string,
                // takes the else branch without throwing.
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return InternationalPreference.Current.ConvertCepToUi((Int32)PaperWidthValue, 2);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi((Int32)PaperWidthValue, 1);
                }
            }
        }

        /// <summary>
        /// Like PaperWidthValue, changing this raises no notification for PaperLength.
        /// </summary>
        public uint PaperLengthValue { get; set; }

        /// <summary>
        /// Works exactly like PaperWidth, with the same cast, the same unit check and the same
        /// write into PropsDict on each read.
        /// </summary>
        public string PaperLength
        {
            get
            {
                // Stores the argument-2 form whatever the unit is, so this entry can differ from
                // the string the getter returns.
                PropsDict.Set<string>("PaperLength", InternationalPreference.Current.ConvertCepToUi((Int32)PaperLengthValue, 2));
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    return InternationalPreference.Current.ConvertCepToUi((Int32)PaperLengthValue, 2);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToUi((Int32)PaperLengthValue, 1);
                }
            }
        }

        /// <summary>
        /// No constructor case reads a "PaperSize" key, so this stays null until assigned from
        /// outside.
        /// </summary>
        public string PaperSize { get; set; }

        public uint StockSizeUnit { get; set; }

        public uint PrePrintUse { get; set; }

        /// <summary>
        /// Never loaded by the constructor, so it stays null until assigned elsewhere.
        /// </summary>
        public string PaperPrePrintString { get; set; }

        public int CalibType { get; set; }

        public string CalibName { get; set; }

        /// <summary>
        /// Loaded as a boxed int. FileDateTime is loaded separately from its own key, and nothing
        /// keeps the two in step.
        /// </summary>
        public int FileDateTimeValue { get; set; }

        public string FileDateTime { get; set; }

        /// <summary>
        /// If the key is absent, this keeps default(DateTime).
        /// </summary>
        public DateTime LastUpdate { get; set; }

        public string StockComment { get; set; }

        public uint PaperType { get; set; }

        /// <summary>
        /// No key fills this, so it stays null until assigned elsewhere. The same is true of
        /// PaperPinHoleName, PaperCoatName, PaperCoatTypeName, PaperNumName, PaperColorName,
        /// PaperGsmRangeName, PaperGrainName and PaperGlossName.
        /// </summary>
        public string PaperTypeName { get; set; }

        public string PaperTypeCustom { get; set; }

        public uint PaperPinHole { get; set; }

        public string PaperPinHoleName { get; set; }

        /// <summary>
        /// Unlike the neighbouring uint properties, this is signed, so the "PaperCoat" key must
        /// hold a boxed int.
        /// </summary>
        public Int32 PaperCoat { get; set; }

        public string PaperCoatName { get; set; }
        
        public uint PaperCoatType { get; set; }
        
        public string PaperCoatTypeName { get; set; }

        public uint PaperNum { get; set; }

        public string PaperNumName { get; set; }

        public uint PaperColor { get; set; }

        public string PaperColorName { get; set; }

        public string PaperColorCustom { get; set; }

        public uint PaperGsm { get; set; }

        public uint PaperGsmRange { get; set; }

        public string PaperGsmRangeName { get; set; }

        /// <summary>
        /// Stored as a raw number; TabbedTypeString reads it.
        /// </summary>
        public UInt32 TabbedType { get; set; }
        /// <summary>
        /// Recomputed on every read, with no notification when TabbedType changes. Casting a number
        /// to an enum does not check that the value is a defined member, so any TabbedType reaches
        /// EnumUtility.GetString.
        /// </summary>
        public string TabbedTypeString
        {
            get
            {
                return EnumUtility.GetString<COMM_MEDIA_TABBED>((COMM_MEDIA_TABBED)TabbedType);
            }
        }

        /// <summary>
        /// Starts as an array of eight zeros. A "TrayNumber" key replaces the reference with the
        /// dictionary's own array, whose length is whatever was stored, so callers cannot rely on
        /// eight slots. The cast does not copy, so the item and the dictionary share one array
        /// instance.
        /// </summary>
        private int[] _TrayNumber = new int[8];
        public int[] TrayNumber
        {
            get { return _TrayNumber; }
            // Accepts any reference, including null, with no length check or notification.
            set { _TrayNumber = value; }
        }

        public string TrayName { get; set; }

        public uint TraySelect { get; set; }

        /// <summary>
        /// Loaded from its own key. Nothing in this class links it to CheckIcon.
        /// </summary>
        public bool bCheckIcon { get; set; }

        /// <summary>
        /// Starts as an empty string and is never loaded by the constructor. Its setter raises no
        /// notification.
        /// </summary>
        private string _CheckIcon = "";
        public string CheckIcon
        {
            get
            {
                return _CheckIcon;
            }
            set
            {
                _CheckIcon = value;
            }
        }

        public uint PaperGrain { get; set; }

        public string PaperGrainName { get; set; }

        public uint PaperGloss { get; set; }

        public string PaperGlossName { get; set; }

        /// <summary>
        /// A bool loaded from "PinHole", separate from the uint PaperPinHole. Nothing relates the
        /// two.
        /// </summary>
        public bool PinHole { get; set; }

        public uint SetSheetNum { get; set; }

		public uint InjectionSeparator { get; set; }
        
        public uint CueSignal { get; set; }

        public uint CoatingMaterial { get; set; }

        public uint ConductorType { get; set; }

        public uint PrintSpeedMode { get; set; }


        /// <summary>
        /// The RegistMark, TomboMark, VerifyCode and PageNumber groups each have a Use value,
        /// positions numbered 1 and 2, and a SameSide1 bool. Each value comes from a key of the
        /// same name. The constructor loads the positions whether or not the group's Use value is
        /// zero.
        /// </summary>
        public uint RegistMarkUse { get; set; }

        public uint MarkType { get; set; }

        /// <summary>
        /// The _TOF and _ROF properties come from keys with those exact suffixes. HorizonSize and
        /// VerticleSize have only a _TOF variant.
        /// </summary>
        public uint PrintSide_TOF { get; set; }

        public uint PrintSide_ROF { get; set; }

        public uint HorizonPos_TOF { get; set; }

        public uint HorizonPos_ROF { get; set; }

        public uint VerticlePos_TOF { get; set; }

        public uint VerticlePos_ROF { get; set; }

        public uint HorizonSize_TOF { get; set; }

        public uint VerticleSize_TOF { get; set; }

        public uint DuplexMark_HorizonPos { get; set; }

        public uint DuplexMark_VerticlePos { get; set; }

        /// <summary>
        /// RegistMark is the only mark group that also carries size values, in two horizontal and
        /// two vertical pairs.
        /// </summary>
        public uint RegistMark_HorSize1 { get; set; }

        public uint RegistMark_HorSize2 { get; set; }

        public uint RegistMark_VerSize1 { get; set; }

        public uint RegistMark_VerSize2 { get; set; }

        public uint RegistMark_HorPos1 { get; set; }

        public uint RegistMark_HorPos2 { get; set; }

        public uint RegistMark_VerPos1 { get; set; }

        public uint RegistMark_VerPos2 { get; set; }

        public bool RegistMark_SameSide1 { get; set; }

        
        public uint TomboMarkUse { get; set; }

        public uint TomboMark_HorPos1 { get; set; }

        public uint TomboMark_HorPos2 { get; set; }

        public uint TomboMark_VerPos1 { get; set; }

        public uint TomboMark_VerPos2 { get; set; }

        public bool TomboMark_SameSide1 { get; set; }

        public uint VerifyCodeUse { get; set; }

        public uint VerifyCode_HorPos1 { get; set; }

        public uint VerifyCode_HorPos2 { get; set; }

        public uint VerifyCode_VerPos1 { get; set; }

        public uint VerifyCode_VerPos2 { get; set; }

        public bool VerifyCode_SameSide1 { get; set; }

        public uint PageNumberUse { get; set; }

        public uint PageNumber_HorPos1 { get; set; }

        public uint PageNumber_HorPos2 { get; set; }

        public uint PageNumber_VerPos1 { get; set; }

        public uint PageNumber_VerPos2 { get; set; }

        public bool PageNumber_SameSide1 { get; set; }

        public uint PaperOrientation { get; set; }

        public uint PaperSizeUnit { get; set; }

        /// <summary>
        /// Both profile values are strings, so null is accepted if the dictionary holds null.
        /// </summary>
        public string alignmentProfile { get; set; }
        public string dFinProfile { get; set; }

        /// <summary>
        /// Each second-transfer value has a Side1 and a Side2 property, each loaded from its own
        /// key.
        /// </summary>
        public uint secondTransVoltSide1 { get; set; }
        public uint secondTransVoltSide2 { get; set; }
        public uint secondTransVRForSPSide1 { get; set; }
        public uint secondTransVRForSPSide2 { get; set; }
        public uint secondTransVSNForSPSide1 { get; set; }
        public uint secondTransVSNForSPSide2 { get; set; }
        public uint fuserTemperature { get; set; }

        //双面打印
        //单面机型标准配置

        public uint dPSimpStraightDefault { get; set; }    //是否使用标准配置

        /// <summary>
        /// The SimpStraight, SimpInvert and Duplex groups each have a Default value, TableA to
        /// TableC, and a value of their own. All of them are loaded independently, and this class
        /// never chooses between them.
        /// </summary>
        public uint dPSimpStraightTableA { get; set; }

        public uint dPSimpStraightTableB { get; set; }

        public uint dPSimpStraightTableC { get; set; }

        public uint dPSimpStraight { get; set; }

        //单面机型倒纸
        public uint dPSimpInvertDefault { get; set; }

        public uint dPSimpInvertTableA { get; set; }

        public uint dPSimpInvertTableB { get; set; }

        public uint dPSimpInvertTableC { get; set; }

        public uint dPSimpInvert { get; set; }

        //双面机型
        public uint dPDuplexDefault { get; set; }

        public uint dPDuplexTableA { get; set; }

        public uint dPDuplexTableB { get; set; }

        public uint dPDuplexTableC { get; set; }

        public uint dPDuplex { get; set; }

        /// <summary>
        /// This property and those down to preGateRoll are each loaded as a boxed uint from the key
        /// spelled exactly like the property.
        /// </summary>
        public uint airAssistMode { get; set; }
        public uint stockByNameOnly { get; set; }
        public uint multiFeedDetection { get; set; }
        public uint alignerNipPressure { get; set; }
        public uint airHeater { get; set; }
        public uint paperTypeMismatchDetection { get; set; }
        public uint regiLoopAdjustment { get; set; }
        public uint paperTailEdgeAdjustment { get; set; }
        public uint transportSpeedAdjustment { get; set; }
        public uint preGateRoll { get; set; }

        /// <summary>
        /// Starts as a new empty dictionary. It stays that way only when props.item is null;
        /// otherwise the constructor replaces it with its argument.
        /// </summary>
        private VELDEVAN.PrintService.PropDict _propsDict = new PropDict();
        public VELDEVAN.PrintService.PropDict PropsDict
        {
            get { return _propsDict; }
            set
            {
                // Replacing the dictionary raises a notification for PropsDict only. The typed
                // properties are not reloaded from the new dictionary, so they keep the values
                // read at construction.
                _propsDict = value;
                OnPropertyChanged("PropsDict");
            }
        }

        /// <summary>
        /// Starts empty and is filled once, at the end of the constructor. Later changes to
        /// StockName or MediaName do not reach it.
        /// </summary>
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Filled once from StockComment at the end of the constructor, and not updated by later
        /// changes to StockComment or MediaComment.
        /// </summary>
        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get
            {
                return _displayComment;
            }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <summary>
        /// The media name and comment under the names the media library of the built version
        /// uses; they are the stock name and comment.
        /// </summary>
        public string MediaName { get { return StockName; } set { StockName = value; } }

        /// <summary>
        /// An alias of StockComment. Setting it raises no notification and leaves DisplayComment
        /// unchanged.
        /// </summary>
        public string MediaComment { get { return StockComment; } set { StockComment = value; } }

        /// <summary>
        /// The calibrations of the special colours on the front and back.
        /// </summary>
        public string SpFCalibName { get; set; }

        public string SpBCalibName { get; set; }

        /// <summary>
        /// Loaded as a boxed uint from the key of the same name.
        /// </summary>
        public uint useDevicePaperWeight { get; set; }

        public uint paperTypeCustomNumber { get; set; }

        /// <summary>
        /// If props.item is null, construction stops at once. PropsDict then keeps its fresh empty
        /// dictionary, and DisplayName and DisplayComment stay empty strings.
        /// </summary>
        public MediaResourceListItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }
            // Assigned before the loop, so PaperWidth and PaperLength reads later write into this
            // same dictionary. The PropsDict change notification fires during construction, before
            // any typed property is filled.
            this.PropsDict = props;
            // Switch on a string compares keys ordinally and with case, so "stockname" matches
            // nothing and is silently skipped. A repeated key overwrites the earlier value. A cast
            // that fails throws out of the constructor, so no item is produced.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "ProductId":
                        this.ProductId = (uint)item.val;
                        break; 
                    case "PrtRecVersion":
                        this.PrtRecVersion = (string)item.val;
                        break;
                    // Both key names fill the same property; whichever is met last in the list is
                    // kept.
                    case "StockName":
                    case "MediaName":
                        this.StockName = (string)item.val;
                        break;
                    case "PaperFileName":
                        this.PaperFileName = (string)item.val;
                        break;
                    case "PaperSizeId":
                        this.PaperSizeId = (uint)item.val;
                        break;
                    case "PaperWidthValue":
                        this.PaperWidthValue = (uint)item.val;
                        break;
                    case "PaperLengthValue":
                        this.PaperLengthValue = (uint)item.val;
                        break;
                    case "FileDateTimeValue":
                        // This key must hold a boxed int, not a uint like most others.
                        this.FileDateTimeValue = (int)item.val;
                        break;
                    case "FileDateTime":
                        this.FileDateTime = (string)item.val;
                        break;
                    case "LastUpdate":
                        // Unboxes a DateTime; a null value here throws NullReferenceException.
                        this.LastUpdate = (DateTime)item.val;
                        break;
                    case "StockComment":
                    // Same rule as the name: a later "MediaComment" overrides an earlier
                    // "StockComment", and the reverse.
                    case "MediaComment":
                        this.StockComment = (string)item.val;
                        break;
                    case "CalibType":
                        this.CalibType = (int)item.val;
                        break;
                    case "CalibName":
                        this.CalibName = (string)item.val;
                        break;
                    case "SpFCalibName":
                        this.SpFCalibName = (string)item.val;
                        break;
                    case "SpBCalibName":
                        this.SpBCalibName = (string)item.val;
                        break;
                    case "useDevicePaperWeight":
                        this.useDevicePaperWeight = (uint)item.val;
                        break;
                    case "paperTypeCustomNumber":
                        this.paperTypeCustomNumber = (uint)item.val;
                        break;
                    case "TrayNumber":
                        // Keeps the dictionary's array reference, so later changes to either side
                        // are seen by both.
                        this.TrayNumber = (int[])item.val;
                        break;
                    case "TrayName":
                        this.TrayName = (string)item.val;
                        break;
                    case "TraySelect":
                        this.TraySelect = (uint)item.val;
                        break;
                    case "bCheckIcon":
                        // Must be a boxed bool; a 0 or 1 stored as a number throws
                        // InvalidCastException.
                        this.bCheckIcon = (bool)item.val;
                        break;
                    case "PaperType":
                        this.PaperType = (uint)item.val;
                        break;
                    case "PaperTypeCustom":
                        this.PaperTypeCustom = (string)item.val;
                        break;
                    case "PaperPinHole":
                        this.PaperPinHole = (uint)item.val;
                        break;
                    case "PaperColor":
                        this.PaperColor = (uint)item.val;
                        break;
                    case "PaperColorCustom":
                        this.PaperColorCustom = (string)item.val;
                        break;
                    case "PaperCoat":
                        // Unboxed as int to match the signed PaperCoat property.
                        this.PaperCoat = (int)item.val;
                        break;
                    case "PaperCoatType":
                        this.PaperCoatType = (uint)item.val;
                        break;
                    case "TabbedType":
                        this.TabbedType = (uint)item.val;
                        break;
                    case "PaperNum":
                        this.PaperNum = (uint)item.val;
                        break;
                    case "PaperGsm":
                        this.PaperGsm = (uint)item.val;
                        break;
                    case "PaperGsmRange":
                        this.PaperGsmRange = (uint)item.val;
                        break;
                    case "PaperGloss":
                        this.PaperGloss = (uint)item.val;
                        break;
                    case "PaperGrain":
                        this.PaperGrain = (uint)item.val;
                        break;
                    case "StockSizeUnit":
                        this.StockSizeUnit = (uint)item.val;
                        break;
                    case "PinHole":
                        // Must be a boxed bool, unlike PaperPinHole above, which is a uint.
                        this.PinHole = (bool)item.val;
                        break;
                    case "SetSheetNum":
                        this.SetSheetNum = (uint)item.val;
                        break;
					case "InjectionSeparator":
                        this.InjectionSeparator = (uint)item.val;
                        break;
                    case "CueSignal":
                        this.CueSignal = (uint)item.val;
                        break;
                    case "CoatingMaterial":
                        this.CoatingMaterial = (uint)item.val;
                        break;
                    case "ConductorType":
                        this.ConductorType = (uint)item.val;
                        break;
                    case "PrintSpeedMode":
                        this.PrintSpeedMode = (uint)item.val;
                        break;
                    case "PrePrintUse":
                        this.PrePrintUse = (uint)item.val;
                        break;
                    case "RegistMarkUse":
                        this.RegistMarkUse = (uint)item.val;
                        break;
                    case "RegistMark_HorSize1":
                        this.RegistMark_HorSize1 = (uint)item.val;
                        break;
                    case "RegistMark_HorSize2":
                        this.RegistMark_HorSize2 = (uint)item.val;
                        break;
                    case "RegistMark_VerSize1":
                        this.RegistMark_VerSize1 = (uint)item.val;
                        break;
                    case "RegistMark_VerSize2":
                        this.RegistMark_VerSize2 = (uint)item.val;
                        break;
                    case "RegistMark_HorPos1":
                        this.RegistMark_HorPos1 = (uint)item.val;
                        break;
                    case "RegistMark_HorPos2":
                        this.RegistMark_HorPos2 = (uint)item.val;
                        break;
                    case "RegistMark_VerPos1":
                        this.RegistMark_VerPos1 = (uint)item.val;
                        break;
                    case "RegistMark_VerPos2":
                        this.RegistMark_VerPos2 = (uint)item.val;
                        break;
                    case "RegistMark_SameSide1":
                        this.RegistMark_SameSide1 = (bool)item.val;
                        break;

                    case "TomboMarkUse":
                        this.TomboMarkUse = (uint)item.val;
                        break;
                    case "TomboMark_HorPos1":
                        this.TomboMark_HorPos1 = (uint)item.val;
                        break;
                    case "TomboMark_HorPos2":
                        this.TomboMark_HorPos2 = (uint)item.val;
                        break;
                    case "TomboMark_VerPos1":
                        this.TomboMark_VerPos1 = (uint)item.val;
                        break;
                    case "TomboMark_VerPos2":
                        this.TomboMark_VerPos2 = (uint)item.val;
                        break;
                    case "TomboMark_SameSide1":
                        this.TomboMark_SameSide1 = (bool)item.val;
                        break;

                    case "VerifyCodeUse":
                        this.VerifyCodeUse = (uint)item.val;
                        break;
                    case "VerifyCode_HorPos1":
                        this.VerifyCode_HorPos1 = (uint)item.val;
                        break;
                    case "VerifyCode_HorPos2":
                        this.VerifyCode_HorPos2 = (uint)item.val;
                        break;
                    case "VerifyCode_VerPos1":
                        this.VerifyCode_VerPos1 = (uint)item.val;
                        break;
                    case "VerifyCode_VerPos2":
                        this.VerifyCode_VerPos2 = (uint)item.val;
                        break;
                    case "VerifyCode_SameSide1":
                        this.VerifyCode_SameSide1 = (bool)item.val;
                        break;

                    case "PageNumberUse":
                        this.PageNumberUse = (uint)item.val;
                        break;
                    case "PageNumber_HorPos1":
                        this.PageNumber_HorPos1 = (uint)item.val;
                        break;
                    case "PageNumber_HorPos2":
                        this.PageNumber_HorPos2 = (uint)item.val;
                        break;
                    case "PageNumber_VerPos1":
                        this.PageNumber_VerPos1 = (uint)item.val;
                        break;
                    case "PageNumber_VerPos2":
                        this.PageNumber_VerPos2 = (uint)item.val;
                        break;
                    case "PageNumber_SameSide1":
                        this.PageNumber_SameSide1 = (bool)item.val;
                        break;

                    case "MarkType":
                        this.MarkType = (uint)item.val;
                        break;
                    case "PrintSide_TOF":
                        this.PrintSide_TOF = (uint)item.val;
                        break;
                    case "PrintSide_ROF":
                        this.PrintSide_ROF = (uint)item.val;
                        break;
                    case "HorizonPos_TOF":
                        this.HorizonPos_TOF = (uint)item.val;
                        break;
                    case "HorizonPos_ROF":
                        this.HorizonPos_ROF = (uint)item.val;
                        break;
                    case "VerticlePos_TOF":
                        this.VerticlePos_TOF = (uint)item.val;
                        break;
                    case "VerticlePos_ROF":
                        this.VerticlePos_ROF = (uint)item.val;
                        break;
                    case "HorizonSize_TOF":
                        this.HorizonSize_TOF = (uint)item.val;
                        break;
                    case "VerticleSize_TOF":
                        this.VerticleSize_TOF = (uint)item.val;
                        break;

                    case "DuplexMark_HorizonPos":
                        this.DuplexMark_HorizonPos = (uint)item.val;
                        break;
                    case "DuplexMark_VerticlePos":
                        this.DuplexMark_VerticlePos = (uint)item.val;
                        break;
                    case "PaperOrientation":
                        this.PaperOrientation = (uint)item.val;
                        break;
                    case "PaperSizeUnit":
                        this.PaperSizeUnit = (uint)item.val;
                        break;
                    case "alignmentProfile":
                        this.alignmentProfile = (string)item.val;
                        break;
                    case "dFinProfile":
                        this.dFinProfile = (string)item.val;
                        break;
                    case "secondTransVoltSide1":
                        this.secondTransVoltSide1 = (uint)item.val;
                        break;
                    case "secondTransVoltSide2":
                        this.secondTransVoltSide2 = (uint)item.val;
                        break;
                    case "secondTransVRForSPSide1":
                        this.secondTransVRForSPSide1 = (uint)item.val;
                        break;
                    case "secondTransVRForSPSide2":
                        this.secondTransVRForSPSide2 = (uint)item.val;
                        break;
                    case "secondTransVSNForSPSide1":
                        this.secondTransVSNForSPSide1= (uint)item.val;
                        break;
                    case "secondTransVSNForSPSide2":
                        this.secondTransVSNForSPSide2 = (uint)item.val;
                        break;
                    case "fuserTemperature":
                        this.fuserTemperature = (uint)item.val;
                        break;
                    case "dPSimpStraightDefault":
                        this.dPSimpStraightDefault = (uint)item.val;
                        break;
                    case "dPSimpStraightTableA":
                        this.dPSimpStraightTableA = (uint)item.val;
                        break;
                    case "dPSimpStraightTableB":
                        this.dPSimpStraightTableB = (uint)item.val;
                        break;
                    case "dPSimpStraightTableC":
                        this.dPSimpStraightTableC = (uint)item.val;
                        break;
                    case "dPSimpStraight":
                        this.dPSimpStraight = (uint)item.val;
                        break;
                    case "dPSimpInvertDefault":
                        this.dPSimpInvertDefault = (uint)item.val;
                        break;
                    case "dPSimpInvertTableA":
                        this.dPSimpInvertTableA = (uint)item.val;
                        break;
                    case "dPSimpInvertTableB":
                        this.dPSimpInvertTableB = (uint)item.val;
                        break;
                    case "dPSimpInvertTableC":
                        this.dPSimpInvertTableC = (uint)item.val;
                        break;
                    case "dPSimpInvert":
                        this.dPSimpInvert = (uint)item.val;
                        break;
                    case "dPDuplexDefault":
                        this.dPDuplexDefault = (uint)item.val;
                        break;
                    case "dPDuplexTableA":
                        this.dPDuplexTableA = (uint)item.val;
                        break;
                    case "dPDuplexTableB":
                        this.dPDuplexTableB = (uint)item.val;
                        break;
                    case "dPDuplexTableC":
                        this.dPDuplexTableC = (uint)item.val;
                        break;
                    case "dPDuplex":
                        this.dPDuplex = (uint)item.val;
                        break;
                    case "airAssistMode":
                        this.airAssistMode = (uint)item.val;
                        break;
                    case "stockByNameOnly":
                        this.stockByNameOnly = (uint)item.val;
                        break;
                    case "multiFeedDetection":
                        this.multiFeedDetection = (uint)item.val;
                        break;
                    case "alignerNipPressure":
                        this.alignerNipPressure = (uint)item.val;
                        break;
                    case "airHeater":
                        this.airHeater = (uint)item.val;
                        break;
                    case "paperTypeMismatchDetection":
                        this.paperTypeMismatchDetection = (uint)item.val;
                        break;
                    case "regiLoopAdjustment":
                        this.regiLoopAdjustment = (uint)item.val;
                        break;
                    case "paperTailEdgeAdjustment":
                        this.paperTailEdgeAdjustment = (uint)item.val;
                        break;
                    case "transportSpeedAdjustment":
                        this.transportSpeedAdjustment = (uint)item.val;
                        break;
                    case "preGateRoll":
                        this.preGateRoll = (uint)item.val;
                        break;
                }
            }

            // Runs after the loop, so it reflects the last name key seen. If neither "StockName"
            // nor "MediaName" was present, StockName is null and DisplayName becomes null rather
            // than an empty string.
            DisplayName = StockName;
            // Likewise becomes null when neither comment key was present.
            DisplayComment = StockComment;
        }

    }
}
