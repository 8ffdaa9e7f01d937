/*
 * Turns media feeder setting entries into a list of display strings, and exposes one job's
 * properties to the rest of the model. Most properties read from and write to the model's keyed
 * property store through Get and _set (or Set). Id, MemberId, HistoryId, AuthJobUserIdType and
 * SelectedTags are held in fields and raise change notifications themselves. The comma-separated
 * Tags string and the sorted SelectedTags collection are kept in step in both directions.
 * CoverPageTrayUIEx splits a tab-separated value into the cover page tray number and an optional
 * media name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Models {
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel {
        // メディア設定取得時に文字列配列で取得するように変更する
        private PropArray ConvertStringParam(PropArray props) {
            // The result gets one string per input entry, in input order, so a position in the
            // output matches the same position in props.item.
            var strp = new PropArray();
            // With no input array or no item list, the method returns eight empty strings, the
            // same count the padding loop at the end guarantees for short input.
            if (props == null || props.item == null) {
                for (var i = 0; i < 8; i++) {
                    strp.Add<string>("");
                }
                return strp;
            }

            // Each entry is a dictionary whose "type" decides how its "current" value becomes
            // text. Every branch, including default, adds exactly one string, which keeps output
            // positions aligned with input positions.
            foreach (PropDict p in props.item) {
                uint type = p.Get<uint>("type");
                switch (type) {
                    // Quality is shown as its plain number. For example, a current value of 3
                    // gives the text "3".
                    case (uint) CommFdMainInfo.E_TYPE_QUALITY:
                        strp.Add<string>(p.Get<uint>("current")
                                          .ToString());
                        break;

                    // The name is passed through as stored. If it is null, the cleanup loop below
                    // turns it into an empty string.
                    case (uint) CommFdMainInfo.E_TYPE_NAME:
                        strp.Add<string>(p.Get<string>("current"));
                        break;

                    // This branch and most of the ones below follow one pattern: cast the uint to
                    // the matching enum type, then let EnumUtility.GetString produce the localized
                    // label.
                    case (uint) CommFdMainInfo.E_TYPE_TYPE:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TYPE) p.Get<uint>("current")));
                        break;

                    // Size is looked up in the paper size table that includes custom sizes. The
                    // resulting name includes the paper direction.
                    case (uint) CommFdMainInfo.E_TYPE_SIZE:
                        strp.Add<string>(PaperSizeInfo.Current.AllPaperSizesWithCustom
                                                      .GetOutputPaperSizeNameWithDirection(
                                                          (CommonInfoEnum.COMM_MEDIA_SIZE) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_WEIGHT:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_WEIGHT) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_COLOR:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COLOR) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_DRILL:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_DRILLED) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_PREPRINTED:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_PREPRINTED) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_TABBED:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_TABBED) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_FINE_GLOSS:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GLOSS_FINE) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_COATING:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_GRAIN:
                        strp.Add<string>(EnumUtility.GetString((CommonInfoEnum.COMM_MEDIA_GRAIN) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_ASSIST:
                        strp.Add<string>(EnumUtility.GetString(
                                             (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_TRAY:
                        strp.Add<string>(EnumUtility.GetString((CommonInfoEnum.COMM_TRAY) p.Get<uint>("current")));
                        break;

                    // The offset is read as uint, cast to int and converted to the UI unit by
                    // InternationalPreference with 2 as the second argument. The unit name is
                    // appended after a space, so the text reads as value, space, unit. A uint
                    // above int.MaxValue becomes negative through the unchecked cast before
                    // conversion.
                    case (uint) CommFdMainInfo.E_TYPE_LEADING_EDG_OFFSET:
                        strp.Add<string>(
                            $"{InternationalPreference.Current.ConvertCepToUi((int) p.Get<uint>("current"), 2)} {InternationalPreference.Current.CurrentUnit}");
                        break;

                    // Side edge offset uses the same conversion and "value unit" format as the
                    // leading edge offset.
                    case (uint) CommFdMainInfo.E_TYPE_SIDE_EDG_OFFSET:
                        strp.Add<string>(
                            $"{InternationalPreference.Current.ConvertCepToUi((int) p.Get<uint>("current"), 2)} {InternationalPreference.Current.CurrentUnit}");
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_CONV_MEDIA:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_CONV_MEDIA_TYPE) p.Get<uint>("current")));
                        break;
                    case (uint) CommFdMainInfo.E_TYPE_OUTPUTTYPE:
                        strp.Add<string>(EnumUtility.GetString((CommonInfoEnum.COMM_OUTPUTTYPE) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_EXT_STAPLE_POSITION:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_STAPLE_POSITION) p.Get<uint>("current")));
                        break;

                    // Zigzag copy offset uses the same conversion and format as the two edge
                    // offsets above.
                    case (uint) CommFdMainInfo.E_TYPE_ZIGZAG_COPY_OFFSET:
                        strp.Add<string>(
                            $"{InternationalPreference.Current.ConvertCepToUi((int) p.Get<uint>("current"), 2)} {InternationalPreference.Current.CurrentUnit}");
                        break;

                    // LD color labels come from UPRTStructuresEnum rather than CommonInfoEnum, so
                    // this type needs its own enum set.
                    case (uint) CommFdMainInfo.E_TYPE_LD_COLOR:
                        strp.Add<string>(
                            EnumUtility.GetString((UPRTStructuresEnum.UPD_LDCOLOR) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_SP_TONER_COLORS:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_SP_TONER_COLOR) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_CLUSTER:
                        strp.Add<string>(
                            EnumUtility.GetString((CommonInfoEnum.COMM_FEEDER_CLUSTER) p.Get<uint>("current")));
                        break;

                    // Fold is treated as a flag. Any nonzero value gives the true label and zero
                    // gives the false label.
                    case (uint) CommFdMainInfo.E_TYPE_FOLD:
                        strp.Add<string>(p.Get<uint>("current") != 0
                                             ? EnumStrings.RTYPE_BOOL_TRUE
                                             : EnumStrings.RTYPE_BOOL_FALSE);
                        break;

                    // The two IoT-related types are cast to XYZIotInfoEnum values before
                    // localization.
                    case (uint) CommFdMainInfo.E_TYPE_JOB_TC_ALERT_NG:
                        strp.Add<string>(
                            EnumUtility.GetString((XYZIotInfoEnum.XYZIOTINFO_JOB_TC_ALERT_NG) p.Get<uint>("current")));
                        break;

                    case (uint) CommFdMainInfo.E_TYPE_ISMPURGE:
                        strp.Add<string>(
                            EnumUtility.GetString((XYZIotInfoEnum.XYZIOTINFO_ISM_PURGE) p.Get<uint>("current")));
                        break;

                    // An unknown type still adds an empty string, so the entries that follow keep
                    // their positions.
                    default:
                        strp.Add<string>("");
                        break;
                }
            }

            // Replaces any null entry, such as a null name or a null label, with an empty string,
            // so consumers get a string in every slot.
            for (var i = 0; i < strp.Length; i++) {
                if (strp.item[i] == null) {
                    strp.item[i] = "";
                }
            }

            // Pads short results up to eight entries; longer results are not trimmed. For example,
            // 5 converted entries get 3 empty strings added, and 10 entries stay at 10.
            for (var i = strp.Length; i < 8; i++) {
                strp.Add<string>("");
            }

            return strp;
        }

        /// <summary>
        /// Puts the header and message sub-area back to the default values kept in the _default
        /// fields. Use it to clear whatever a previous message set.
        /// </summary>
        private void ResetMessageArea() {
            HeaderInformation = _defaultHeaderInformation;
            HeaderInformationTitle = _defaultHeaderInformationTitle;
            ErrorLevel = _defaultErrorLevel;
            MessageSubAreaType = _defaultMessageSubAreaType;
        }


        /// <summary>
        /// Id is held in a field rather than the property store. Only this class and derived
        /// classes can set it, and each set raises a change notification.
        /// </summary>
        public uint Id {
            get { return _id; }
            protected set {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// MemberId follows the same field-backed, protected-setter pattern as Id.
        /// </summary>
        public uint MemberId {
            get { return _memId; }
            protected set {
                _memId = value;
                OnPropertyChanged("MemberId");
            }
        }

        /// <summary>
        /// HistoryId is field-backed like Id, but its setter is public.
        /// </summary>
        public uint HistoryId {
            get { return _historyId; }
            set {
                _historyId = value;
                OnPropertyChanged("HistoryId");
            }
        }

        /// <summary>
        /// Name is the first of many store-backed properties: the getter reads the key with the
        /// property's own name, and the setter writes the same key through _set.
        /// </summary>
        public string Name {
            get { return Get<string>("Name"); }
            set { _set("Name", value); }
        }

        /// <summary>
        /// Properties with only a getter, like this one, expose store values that this model does
        /// not change through the property.
        /// </summary>
        public int ProtocolType {
            get { return Get<int>("ProtocolType"); }
        }

        public string Sender {
            get { return Get<string>("Sender"); }
            set { _set("Sender", value); }
        }

        public string Owner {
            get { return Get<string>("Owner"); }
            set { _set("Owner", value); }
        }

        /// <summary>
        /// The four OneBitTiffUse properties are read-only int values, one per channel letter.
        /// </summary>
        public int OneBitTiffUseC {
            get { return Get<int>("OneBitTiffUseC"); }
        }

        public int OneBitTiffUseM {
            get { return Get<int>("OneBitTiffUseM"); }
        }

        public int OneBitTiffUseY {
            get { return Get<int>("OneBitTiffUseY"); }
        }

        public int OneBitTiffUseK {
            get { return Get<int>("OneBitTiffUseK"); }
        }

        public long DataSize {
            get { return Get<long>("DataSize"); }
        }

        public string UserName {
            get { return Get<string>("UserName"); }
            set { _set("UserName", value); }
        }

        public string Account {
            get { return Get<string>("Account"); }
            set { _set("Account", value); }
        }

        public string UserComment {
            get { return Get<string>("UserComment"); }
            set { _set("UserComment", value); }
        }

        public string FileName {
            get { return Get<string>("FileName"); }
        }

        public DateTime ReaderStartTime {
            get { return Get<DateTime>("ReaderStartTime"); }
        }

        /// <summary>
        /// Reader Start状態であるか
        /// </summary>
        public bool IsScheduled {
            // Checks Contains first, so a store without this key yields false instead of reading a
            // missing entry.
            get { return Contains("IsScheduled") ? Get<bool>("IsScheduled") : false; }
            // This setter writes through Set, unlike most setters here, which use _set.
            set { Set("IsScheduled", value); }
        }

        /// <summary>
        /// 指定日時開始の場合に自動印刷開始を予定する日時
        /// </summary>
        public DateTime AutoJobStartScheduledTime {
            // If the key is absent, the getter returns DateTime.Now, so the value changes on every
            // read until a value is set.
            get { return Contains("AutoJobStartScheduledTime") ? Get<DateTime>("AutoJobStartScheduledTime") : DateTime.Now; }
            set { Set("AutoJobStartScheduledTime", value); }
        }

        /// <summary>
        /// The store keeps the input file type as an int, and the getter casts it to the enum.
        /// Values with no named member still cast without error.
        /// </summary>
        public CommonInfoEnum.COMM_INPUT_FILE DataType {
            get { return (CommonInfoEnum.COMM_INPUT_FILE) Get<int>("DataType"); }
        }


        /// <summary>
        /// Status is also stored as an int and cast to JobStatus on each read.
        /// </summary>
        public JobStatus Status {
            get { return (JobStatus) Get<int>("Status"); }
        }

        public int NumOfPages {
            get { return Get<int>("NumOfPages"); }
        }

        public string JobRscSetName {
            get { return Get<string>("JobRscSetName"); }
            set { _set("JobRscSetName", value); }
        }

        /// <summary>
        /// The Org paper size properties and the RippedData paper size properties each expose a
        /// size type plus width and length, read straight from the store.
        /// </summary>
        public int OrgPaperSizeType {
            get { return Get<int>("OrgPaperSizeType"); }
        }

        public int OrgPaperSizeWidth {
            get { return Get<int>("OrgPaperSizeWidth"); }
        }

        public int OrgPaperSizeLength {
            get { return Get<int>("OrgPaperSizeLength"); }
        }

        public int RippedDataPaperSizeType {
            get { return Get<int>("RippedDataPaperSizeType"); }
        }

        public int RippedDataPaperSizeWidth {
            get { return Get<int>("RippedDataPaperSizeWidth"); }
        }

        public int RippedDataPaperSizeLength {
            get { return Get<int>("RippedDataPaperSizeLength"); }
        }

        public DateTime OutputEndTime {
            get { return Get<DateTime>("OutputEndTime"); }
        }

        public string PsAppName {
            get { return Get<string>("PsAppName"); }
        }

        public string LogicalPrinterName {
            get { return Get<string>("LogicalPrinterName"); }
        }

        public string AppliedTemplateName {
            get { return Get<string>("AppliedTemplateName"); }
            // AppliedTemplateName writes through Set, like IsScheduled, rather than _set.
            set { Set("AppliedTemplateName", value); }
        }

        public bool TemplateStatus {
            get { return Get<bool>("TemplateStatus"); }
            set { _set("TemplateStatus", value); }
        }

        /// <summary>
        /// セパレーション原稿であるか
        /// </summary>
        public bool IsSeparetionJob {
            // Returns false when the key is absent, in the same way as IsScheduled. This property
            // has no setter.
            get { return Contains("IsSeparetionJob") ? Get<bool>("IsSeparetionJob") : false; }
        }

        /// <summary>
        /// 残りを印刷するが可能であるか
        /// </summary>
        public bool CanPrintRest {
            // Read straight from the store with no Contains check, unlike IsSeparetionJob.
            get { return Get<bool>("CanPrintRest"); }
        }

        /// <summary>
        /// 印刷完了枚数
        /// </summary>
        public int PrintedCopiesResult {
            get { return Get<int>("PrintedCopiesResult"); }
        }

        /// <summary>
        /// 排紙した物理ページの実数表示
        /// </summary>
        public int PrintedPhysicalPagesResult {
            get { return Get<int>("PrintedPhysicalPagesResult"); }
        }

        /// <summary>
        /// PrintedReport
        /// </summary>
        public uint PrintedReport {
            get { return Get<uint>("PrintedReport"); }
        }

        /// <summary>
        /// PrintedReportCurrentPage
        /// </summary>
        public uint PrintedReportCurrentPage {
            get { return Get<uint>("PrintedReportCurrentPage"); }
        }

        public string RipMode {
            get { return Get<string>("RipMode"); }
            set { _set("RipMode", value); }
        }

        public uint CpsiVersion {
            get { return Get<uint>("CpsiVersion"); }
            set { _set("CpsiVersion", value); }
        }

        public uint AppeVersion {
            get { return Get<uint>("AppeVersion"); }
            set { _set("AppeVersion", value); }
        }

        public string DestinationType {
            get { return Get<string>("DestinationType"); }
            set { _set("DestinationType", value); }
        }

        public string RscRegistType {
            get { return Get<string>("RscRegistType"); }
            set { _set("RscRegistType", value); }
        }

        public string RscRegistName {
            get { return Get<string>("RscRegistName"); }
            set { _set("RscRegistName", value); }
        }

        public bool ForceOverwriteRsc {
            get { return Get<bool>("ForceOverwriteRsc"); }
            set { _set("ForceOverwriteRsc", value); }
        }

        public uint PreflightMode {
            get { return Get<uint>("PreflightMode"); }
            set { _set("PreflightMode", value); }
        }

        public uint SaveFileDpi {
            get { return Get<uint>("SaveFileDpi"); }
            set { _set("SaveFileDpi", value); }
        }

        public bool SpoolOption {
            get { return Get<bool>("SpoolOption"); }
            set { _set("SpoolOption", value); }
        }

        public bool RasterType {
            get { return Get<bool>("RasterType"); }
            set { _set("RasterType", value); }
        }

        public bool PrintAfterRip {
            get { return Get<bool>("PrintAfterRip"); }
            set { _set("PrintAfterRip", value); }
        }

        public bool SaveRipData {
            get { return Get<bool>("SaveRipData"); }
            set { _set("SaveRipData", value); }
        }

        public bool AllowDeleteJob {
            get { return Get<bool>("AllowDeleteJob"); }
            set { _set("AllowDeleteJob", value); }
        }

        public uint XObjectCacheMode {
            get { return Get<uint>("XObjectCacheMode"); }
            set { _set("XObjectCacheMode", value); }
        }

        public bool PrintMailInfo {
            get { return Get<bool>("PrintMailInfo"); }
            set { _set("PrintMailInfo", value); }
        }

        public bool ReceiveConscious {
            get { return Get<bool>("ReceiveConscious"); }
            set { _set("ReceiveConscious", value); }
        }

        public bool UsePdlValue {
            get { return Get<bool>("UsePdlValue"); }
            set { _set("UsePdlValue", value); }
        }

        public bool AutoJobStart {
            get { return Get<bool>("AutoJobStart"); }
            set { _set("AutoJobStart", value); }
        }

        public string AutoJobStartType {
            get { return Get<string>("AutoJobStartType"); }
            set { _set("AutoJobStartType", value); }
        }

        public DateTime AutoJobStartSpecifiedDayAndTime {
            // A stored value equal to MIN_DATETIME counts as not set. In that case, the value held
            // in _autoJobStartSpecifiedDayAndTime is returned instead.
            get {
                var date = Get<DateTime>("AutoJobStartSpecifiedDayAndTime");
                return date == MIN_DATETIME ? _autoJobStartSpecifiedDayAndTime : date;
            }
            // The setter stores the value as given, so setting MIN_DATETIME makes the getter fall
            // back to the field again.
            set { _set("AutoJobStartSpecifiedDayAndTime", value); }
        }

        /// <summary>
        /// The seven weekday flags are independent booleans, each in its own store key.
        /// </summary>
        public bool AutoJobStartSunday {
            get { return Get<bool>("AutoJobStartSunday"); }
            set { _set("AutoJobStartSunday", value); }
        }

        public bool AutoJobStartMonday {
            get { return Get<bool>("AutoJobStartMonday"); }
            set { _set("AutoJobStartMonday", value); }
        }

        public bool AutoJobStartTuesday {
            get { return Get<bool>("AutoJobStartTuesday"); }
            set { _set("AutoJobStartTuesday", value); }
        }

        public bool AutoJobStartWednesday {
            get { return Get<bool>("AutoJobStartWednesday"); }
            set { _set("AutoJobStartWednesday", value); }
        }

        public bool AutoJobStartThursday {
            get { return Get<bool>("AutoJobStartThursday"); }
            set { _set("AutoJobStartThursday", value); }
        }

        public bool AutoJobStartFriday {
            get { return Get<bool>("AutoJobStartFriday"); }
            set { _set("AutoJobStartFriday", value); }
        }

        public bool AutoJobStartSaturday {
            get { return Get<bool>("AutoJobStartSaturday"); }
            set { _set("AutoJobStartSaturday", value); }
        }

        /// <summary>
        /// Hour and minute are stored separately from AutoJobStartSpecifiedDayAndTime, and nothing
        /// here keeps them in step with it.
        /// </summary>
        public int AutoJobStartSpecifiedHour {
            get { return Get<int>("AutoJobStartSpecifiedHour"); }
            set { _set("AutoJobStartSpecifiedHour", value); }
        }

        public int AutoJobStartSpecifiedMinute {
            get { return Get<int>("AutoJobStartSpecifiedMinute"); }
            set { _set("AutoJobStartSpecifiedMinute", value); }
        }

        /// <summary>
        /// The elapsed days, hours and minutes are three separate int keys.
        /// </summary>
        public int AutoJobStartElapsedDays {
            get { return Get<int>("AutoJobStartElapsedDays"); }
            set { _set("AutoJobStartElapsedDays", value); }
        }

        public int AutoJobStartElapsedHours {
            get { return Get<int>("AutoJobStartElapsedHours"); }
            set { _set("AutoJobStartElapsedHours", value); }
        }

        public int AutoJobStartElapsedMinutes {
            get { return Get<int>("AutoJobStartElapsedMinutes"); }
            set { _set("AutoJobStartElapsedMinutes", value); }
        }

        public bool SecurePrint {
            get { return Get<bool>("SecurePrint"); }
            set { _set("SecurePrint", value); }
        }

        /// <summary>
        /// Several settings here come in pairs, such as SecurePrintPasswordUI and
        /// SecurePrintPassword. Both members of a pair are plain store keys, and no code here
        /// copies one into the other.
        /// </summary>
        public string SecurePrintPasswordUI {
            get { return Get<string>("SecurePrintPasswordUI"); }
            set { _set("SecurePrintPasswordUI", value); }
        }

        public string SecurePrintPassword {
            get { return Get<string>("SecurePrintPassword"); }
            set { _set("SecurePrintPassword", value); }
        }

        public string RscPasswordUI {
            get { return Get<string>("RscPasswordUI"); }
            set { _set("RscPasswordUI", value); }
        }

        public string RscPassword {
            get { return Get<string>("RscPassword"); }
            set { _set("RscPassword", value); }
        }

        public bool MailNotifyJobEnd {
            get { return Get<bool>("MailNotifyJobEnd"); }
            set { _set("MailNotifyJobEnd", value); }
        }

        public string MailAddress {
            get { return Get<string>("MailAddress"); }
            set { _set("MailAddress", value); }
        }

        public bool AuthJob {
            get { return Get<bool>("AuthJob"); }
            set { _set("AuthJob", value); }
        }

        /// <summary>
        /// AuthJobUserIdType is held in a field rather than the keyed store, and its setter raises
        /// its own change notification.
        /// </summary>
        public string AuthJobUserIdType {
            get { return _authJobUserIdType; }
            set {
                _authJobUserIdType = value;
                OnPropertyChanged("AuthJobUserIdType");
            }
        }

        public string AuthJobUserIdUI {
            get { return Get<string>("AuthJobUserIdUI"); }
            set { _set("AuthJobUserIdUI", value); }
        }

        public string AuthJobUserId {
            get { return Get<string>("AuthJobUserId"); }
            set { _set("AuthJobUserId", value); }
        }

        public string AuthJobPasswordUI {
            get { return Get<string>("AuthJobPasswordUI"); }
            set { _set("AuthJobPasswordUI", value); }
        }

        public string AuthJobPassword {
            get { return Get<string>("AuthJobPassword"); }
            set { _set("AuthJobPassword", value); }
        }

        public string AuthJobAccountUI {
            get { return Get<string>("AuthJobAccountUI"); }
            set { _set("AuthJobAccountUI", value); }
        }

        public string AuthJobAccount {
            get { return Get<string>("AuthJobAccount"); }
            set { _set("AuthJobAccount", value); }
        }

        public bool RgbImageWarning {
            get { return Get<bool>("RgbImageWarning"); }
            set { _set("RgbImageWarning", value); }
        }

        public bool SpotColorWarning {
            get { return Get<bool>("SpotColorWarning"); }
            set { _set("SpotColorWarning", value); }
        }

        public bool InkWarning {
            get { return Get<bool>("InkWarning"); }
            set { _set("InkWarning", value); }
        }

        /// <summary>
        /// InkWarningAmount, HairLineWarningPoint and QrThreshold are int companions to their
        /// warning settings, each stored under its own key.
        /// </summary>
        public int InkWarningAmount {
            get { return Get<int>("InkWarningAmount"); }
            set { _set("InkWarningAmount", value); }
        }

        public string HairLineWarning {
            get { return Get<string>("HairLineWarning"); }
            set { _set("HairLineWarning", value); }
        }

        public int HairLineWarningPoint {
            get { return Get<int>("HairLineWarningPoint"); }
            set { _set("HairLineWarningPoint", value); }
        }

        public string OverPrintWarning {
            get { return Get<string>("OverPrintWarning"); }
            set { _set("OverPrintWarning", value); }
        }

        public bool QrWarning {
            get { return Get<bool>("QrWarning"); }
            set { _set("QrWarning", value); }
        }

        public int QrThreshold {
            get { return Get<int>("QrThreshold"); }
            set { _set("QrThreshold", value); }
        }

        public ObservableCollection<JobFolderListItemModel> FolderList {
            // Reads JobInfo.Current.Folders on every access. The list comes from JobInfo, and the
            // selected folder name is kept in Folder.
            get { return JobInfo.Current.Folders; }
        }

        public string Folder {
            get { return Get<string>("Folder"); }
            set { _set("Folder", value); }
        }

        public ObservableCollection<JobTagListItemModel> TagList {
            // Reads JobInfo.Current.Tags on every access. The selected tags are kept separately in
            // SelectedTags and Tags.
            get { return JobInfo.Current.Tags; }
        }

        public ObservableCollection<string> SelectedTags {
            // Replacing the collection raises a notification, but editing it in place does not
            // update Tags. Call SelectedTags_CollectionChanged after such edits.
            get { return _selectedTags; }
            set {
                _selectedTags = value;
                OnPropertyChanged("SelectedTags");
            }
        }
        
        public void SelectedTags_CollectionChanged() {
            // Joins the selected tags with commas and no spaces. For example, ["A","B"] gives
            // "A,B", and an empty collection gives "".
            var tags = "";
            foreach (var tag in _selectedTags) {
                if (tags.Length != 0) {
                    tags += ",";
                }
                tags += tag;
            }
            // Tags is assigned only when the joined text differs, because its setter rebuilds
            // SelectedTags as a new sorted collection. For example, ["B","A"] joins to "B,A". If
            // the stored value is "A,B", Tags is set and the collection is rebuilt as ["A","B"].
            if (Tags != tags) {
                Tags = tags;
            }
            // Raises notifications for SelectedTags and ClearIconVisible, whether or not Tags
            // changed.
            OnPropertyChanged("SelectedTags");
            OnPropertyChanged("ClearIconVisible");
        }

        public string Tags {
            get { return Get<string>("Tags"); }
            set {
                // Stores the string first and then rebuilds SelectedTags from it, so the
                // collection follows every assignment to Tags.
                _set("Tags", value);
                InitializeSelectedTags(value);
            }
        }

        private void InitializeSelectedTags(string value) {
            // A null, empty or whitespace-only string gives an empty collection.
            if (!string.IsNullOrWhiteSpace(value)) {
                // The split keeps empty parts and surrounding spaces. For example, "B,,A" becomes
                // ["", "A", "B"] after sorting.
                var splitArray = value.Split(',');
                var tagList = new List<string>();
                foreach (var v in splitArray) {
                    tagList.Add(v);
                }
                // List.Sort uses the default string comparer, so the collection order can differ
                // from the order in the stored string.
                tagList.Sort();
                SelectedTags = new ObservableCollection<string>(tagList);
            }
            else
                SelectedTags = new ObservableCollection<string>();
        }

        void ResetTags() {
            // Rebuilds SelectedTags from the stored Tags value, dropping in-place edits to the
            // collection that were not written back.
            InitializeSelectedTags(Get<string>("Tags"));
        }

        /// <summary>
        /// カバーページ印刷
        /// </summary>
        public uint CoverPagePrint {
            // CoverPagePrint is stored as a uint.
            get { return Get<uint>("CoverPagePrint"); }
            set { _set("CoverPagePrint", value); }
        }

        public string CoverPageComment {
            get { return Get<string>("CoverPageComment"); }
            set { _set("CoverPageComment", value); }
        }

        /// <summary>
        /// CustomCoverPageNum is stored as a uint.
        /// </summary>
        public uint CustomCoverPageNum {
            get { return Get<uint>("CustomCoverPageNum"); }
            set { _set("CustomCoverPageNum", value); }
        }

        public bool JobPropSheetPrint {
            get { return Get<bool>("JobPropSheetPrint"); }
            set { _set("JobPropSheetPrint", value); }
        }

        /// <summary>
        /// カバーページ給紙Tray。GUI設定値表示用
        /// </summary>
        public int CoverPageTrayUI {
            get { return Get<int>("CoverPageTrayUI"); }
            set { _set("CoverPageTrayUI", value); }
        }

        /// <summary>
        /// カバーページ給紙Tray。GUI設定値表示用(TrayName)
        /// </summary>
        public string CoverPageTrayUIEx {
            get { return Get<string>("CoverPageTrayUIEx"); }
            set {
                // The raw string is stored before it is parsed. If parsing then fails, the stored
                // string and possibly CoverPageMediaName have already changed.
                _set("CoverPageTrayUIEx", value);
                // The value is "tray" or "tray<TAB>media name". For example, "3\tPlain" sets
                // CoverPageMediaName to "Plain" and CoverPageTrayUI to 3, while "3" alone sets
                // only the tray and leaves the media name unchanged.
                var split = value.Split('\t');
                if (split.Length > 1) {
                    CoverPageMediaName = split[1];
                }

                // Parses the first part as an integer. A first part that is not a number makes
                // int.Parse throw, and a null value throws earlier at Split.
                CoverPageTrayUI = int.Parse(split[0]);
            }
        }

        /// <summary>
        /// カバーページ給紙Tray。サーバー送信用
        /// </summary>
        public int CoverPageTray {
            // CoverPageTray is a separate key from CoverPageTrayUI, and neither setter here copies
            // one into the other.
            get { return Get<int>("CoverPageTray"); }
            set { _set("CoverPageTray", value); }
        }

        /// <summary>
        /// The CoverPageMedia properties each hold one attribute of the cover page medium, such as
        /// tray, type, name, paper size and tab setting, under its own store key.
        /// </summary>
        public int CoverPageMediaTray {
            get { return Get<int>("CoverPageMediaTray"); }
            set { _set("CoverPageMediaTray", value); }
        }

        public int CoverPageMediaType {
            get { return Get<int>("CoverPageMediaType"); }
            set { _set("CoverPageMediaType", value); }
        }

        public string CoverPageMediaName {
            get { return Get<string>("CoverPageMediaName"); }
            set { _set("CoverPageMediaName", value); }
        }

        public int CoverPageMediaPaperSizeType {
            get { return Get<int>("CoverPageMediaPaperSizeType"); }
            set { _set("CoverPageMediaPaperSizeType", value); }
        }

        public string CoverPageMediaPaperSizeName {
            get { return Get<string>("CoverPageMediaPaperSizeName"); }
            set { _set("CoverPageMediaPaperSizeName", value); }
        }

        public int CoverPageMediaPaperSizeWidth {
            get { return Get<int>("CoverPageMediaPaperSizeWidth"); }
            set { _set("CoverPageMediaPaperSizeWidth", value); }
        }

        public int CoverPageMediaPaperSizeLength {
            get { return Get<int>("CoverPageMediaPaperSizeLength"); }
            set { _set("CoverPageMediaPaperSizeLength", value); }
        }

        public string CoverPageMediaPaperType {
            get { return Get<string>("CoverPageMediaPaperType"); }
            set { _set("CoverPageMediaPaperType", value); }
        }

        public string CoverPageMediaTabbed {
            get { return Get<string>("CoverPageMediaTabbed"); }
            set { _set("CoverPageMediaTabbed", value); }
        }

        public string CoverPageMediaCustomPaperType {
            get { return Get<string>("CoverPageMediaCustomPaperType"); }
            set { _set("CoverPageMediaCustomPaperType", value); }
        }
    }
}
