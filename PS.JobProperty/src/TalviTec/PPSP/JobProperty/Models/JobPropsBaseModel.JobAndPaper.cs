/*
 * Exposes the job-scheduling, security, authentication, warning, folder/tag, cover-page, stock,
 * media and page-layout settings of a job-properties model, with nearly every property read and
 * written through the keyed Get/_set store under a key equal to its own name. A few members go
 * beyond plain storage. The scheduled start time falls back to a field when the store holds
 * MIN_DATETIME. The comma-separated Tags string and the SelectedTags collection are kept in step
 * in both directions. Paper-size changes first pass through a crease/top-and-tail-trim conflict
 * check, which may ask the user asynchronously, and then either apply the size and clear both
 * finishing options or put the previous state back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer.Models;

using CommInfo = TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Job.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        /// <summary>
        /// The store value equal to MIN_DATETIME is treated as "not set", and the getter returns
        /// the _autoJobStartSpecifiedDayAndTime field instead. The setter writes only to the store
        /// and never updates that fallback field.
        /// </summary>
        public DateTime AutoJobStartSpecifiedDayAndTime
        {
            get
            {
                DateTime time = this.Get<DateTime>("AutoJobStartSpecifiedDayAndTime");
                if (time == MIN_DATETIME)
                {
                    return _autoJobStartSpecifiedDayAndTime;
                }
                else
                {
                    return time;
                }
            }
            set { this._set("AutoJobStartSpecifiedDayAndTime", value); }
        }
        /// <summary>
        /// Each weekday is a separate boolean stored under its own key, so any combination of days
        /// can be on. Nothing here ties these flags to the specified or elapsed time values below.
        /// </summary>
        public bool AutoJobStartSunday { get { return this.Get<bool>("AutoJobStartSunday"); } set { this._set("AutoJobStartSunday", value); } }
        public bool AutoJobStartMonday { get { return this.Get<bool>("AutoJobStartMonday"); } set { this._set("AutoJobStartMonday", value); } }
        public bool AutoJobStartTuesday { get { return this.Get<bool>("AutoJobStartTuesday"); } set { this._set("AutoJobStartTuesday", value); } }
        public bool AutoJobStartWednesday { get { return this.Get<bool>("AutoJobStartWednesday"); } set { this._set("AutoJobStartWednesday", value); } }
        public bool AutoJobStartThursday { get { return this.Get<bool>("AutoJobStartThursday"); } set { this._set("AutoJobStartThursday", value); } }
        public bool AutoJobStartFriday { get { return this.Get<bool>("AutoJobStartFriday"); } set { this._set("AutoJobStartFriday", value); } }
        public bool AutoJobStartSaturday { get { return this.Get<bool>("AutoJobStartSaturday"); } set { this._set("AutoJobStartSaturday", value); } }
        /// <summary>
        /// The hour, minute and elapsed day/hour/minute values are stored as given. No range check
        /// or carry between units happens in these accessors, so a minute value of 90 stays 90.
        /// </summary>
        public int AutoJobStartSpecifiedHour { get { return this.Get<int>("AutoJobStartSpecifiedHour"); } set { this._set("AutoJobStartSpecifiedHour", value); } }
        public int AutoJobStartSpecifiedMinute { get { return this.Get<int>("AutoJobStartSpecifiedMinute"); } set { this._set("AutoJobStartSpecifiedMinute", value); } }
        public int AutoJobStartElapsedDays { get { return this.Get<int>("AutoJobStartElapsedDays"); } set { this._set("AutoJobStartElapsedDays", value); } }
        public int AutoJobStartElapsedHours { get { return this.Get<int>("AutoJobStartElapsedHours"); } set { this._set("AutoJobStartElapsedHours", value); } }
        public int AutoJobStartElapsedMinutes { get { return this.Get<int>("AutoJobStartElapsedMinutes"); } set { this._set("AutoJobStartElapsedMinutes", value); } }
        public bool SecurityPrint { get { return this.Get<bool>("SecurityPrint"); } set { this._set("SecurityPrint", value); } }
        /// <summary>
        /// The "UI" and plain variants of the security, resource and authentication strings are
        /// separate store keys. Nothing in these accessors copies one into the other.
        /// </summary>
        public string SecurityPrintPasswordUI { get { return this.Get<string>("SecurityPrintPasswordUI"); } set { this._set("SecurityPrintPasswordUI", value); } }
        public string SecurityPrintPassword { get { return this.Get<string>("SecurityPrintPassword"); } set { this._set("SecurityPrintPassword", value); } }
        public string RscPasswordUI { get { return this.Get<string>("RscPasswordUI"); } set { this._set("RscPasswordUI", value); } }
        public string RscPassword { get { return this.Get<string>("RscPassword"); } set { this._set("RscPassword", value); } }
        public bool MailNotifyJobEnd { get { return this.Get<bool>("MailNotifyJobEnd"); } set { this._set("MailNotifyJobEnd", value); } }
        public string MailAddress { get { return this.Get<string>("MailAddress"); } set { this._set("MailAddress", value); } }
        public bool AuthJob { get { return this.Get<bool>("AuthJob"); } set { this._set("AuthJob", value); } }

        /// <summary>
        /// Unlike its neighbours, AuthJobUserIdType lives in the _authJobUserIdType field rather
        /// than the keyed store. Its setter therefore raises PropertyChanged itself, and its value
        /// is not part of whatever the store holds.
        /// </summary>
        public string AuthJobUserIdType { get { return this._authJobUserIdType; } set { _authJobUserIdType = value; OnPropertyChanged("AuthJobUserIdType"); } }
        public string AuthJobUserIdUI { get { return this.Get<string>("AuthJobUserIdUI"); } set { this._set("AuthJobUserIdUI", value); } }
        public string AuthJobUserId { get { return this.Get<string>("AuthJobUserId"); } set { this._set("AuthJobUserId", value); } }
        public string AuthJobPasswordUI { get { return this.Get<string>("AuthJobPasswordUI"); } set { this._set("AuthJobPasswordUI", value); } }
        public string AuthJobPassword { get { return this.Get<string>("AuthJobPassword"); } set { this._set("AuthJobPassword", value); } }
        public string AuthJobAccountUI { get { return this.Get<string>("AuthJobAccountUI"); } set { this._set("AuthJobAccountUI", value); } }
        public string AuthJobAccount { get { return this.Get<string>("AuthJobAccount"); } set { this._set("AuthJobAccount", value); } }


        /// <summary>
        /// The preflight warning switches sit beside their numeric parameters (ink amount, hairline
        /// point, QR threshold). Each value is stored independently, so a threshold keeps its value
        /// while its warning flag is off.
        /// </summary>
        public bool RgbImageWarning { get { return this.Get<bool>("RgbImageWarning"); } set { this._set("RgbImageWarning", value); } }
        public bool SpotColorWarning { get { return this.Get<bool>("SpotColorWarning"); } set { this._set("SpotColorWarning", value); } }
        public bool InkWarning { get { return this.Get<bool>("InkWarning"); } set { this._set("InkWarning", value); } }
        public int InkWarningAmount { get { return this.Get<int>("InkWarningAmount"); } set { this._set("InkWarningAmount", value); } }
        public string HairLineWarning { get { return this.Get<string>("HairLineWarning"); } set { this._set("HairLineWarning", value); } }
        public int HairLineWarningPoint { get { return this.Get<int>("HairLineWarningPoint"); } set { this._set("HairLineWarningPoint", value); } }
        public string OverPrintWarning { get { return this.Get<string>("OverPrintWarning"); } set { this._set("OverPrintWarning", value); } }
        public bool QrWarning { get { return this.Get<bool>("QrWarning"); } set { this._set("QrWarning", value); } }
        public int QrThreshold { get { return this.Get<int>("QrThreshold"); } set { this._set("QrThreshold", value); } }

        /// <summary>
        /// FolderList and TagList have no setter and return the collections of the shared
        /// JobInfo.Current instance. Every model therefore binds to the same lists, while Folder
        /// and Tags hold this job's own choice.
        /// </summary>
        public ObservableCollection<JobFolderListItemModel> FolderList { get { return JobInfo.Current.Folders; } }
        public string Folder { get { return this.Get<string>("Folder"); } set { this._set("Folder", value); } }
        public ObservableCollection<JobTagListItemModel> TagList { get { return JobInfo.Current.Tags; } }

        /// <summary>
        /// Replacing the collection only raises PropertyChanged and does not touch the Tags string.
        /// Edits to the collection reach Tags only when SelectedTags_CollectionChanged is called.
        /// </summary>
        public ObservableCollection<string> SelectedTags
        {
            get { return _selectedTags; }
            set
            {
                _selectedTags = value;
                OnPropertyChanged("SelectedTags");
            }
        }
        /// <summary>
        /// Joins the current selection into a comma-separated string. For example, ["blue","red"]
        /// becomes "blue,red" and an empty collection becomes "". The method expects _selectedTags
        /// to be non-null, because the foreach reads it directly.
        /// </summary>
        public void SelectedTags_CollectionChanged()
        {
            string tmp = "";
            foreach (string str in _selectedTags)
            {
                // A comma is added before every item except the first, so the result has no
                // leading or trailing separator.
                if (tmp.Length != 0) tmp += ",";
                tmp += str;
            }
            // Tags is written only when the joined text differs. The Tags setter rebuilds
            // SelectedTags as a new sorted collection, so skipping an unchanged value keeps the
            // current collection instance and its order.
            if (Tags != tmp)
            {
                Tags = tmp;
            }
            // Both notifications are raised even when Tags was unchanged, so bindings to
            // SelectedTags and ClearIconVisible refresh after every call.
            OnPropertyChanged("SelectedTags");
            OnPropertyChanged("ClearIconVisible");
        }
        /// <summary>
        /// Writing Tags stores the string and then rebuilds SelectedTags from it, so the two stay
        /// consistent after any assignment, including ones coming from
        /// SelectedTags_CollectionChanged.
        /// </summary>
        public string Tags
        {
            get
            {
                return this.Get<string>("Tags");
            }
            set
            {
                this._set("Tags", value);
                InitializeSelectedTags(value);
            }
        }
        /// <summary>
        /// Splits the stored tag string on commas and sorts the parts with the default string
        /// comparison. For example, "red,blue" yields ["blue","red"]. Null, empty or
        /// whitespace-only input yields an empty collection.
        /// </summary>
        private void InitializeSelectedTags(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Parts are not trimmed and empty parts are kept, so "b,,a" produces ["", "a",
                // "b"] and " a" keeps its leading space.
                string[] parts = value.Split(',');
                List<string> list = new List<string>();
                foreach (string str in parts)
                {
                    list.Add(str);
                }
                list.Sort();
                // The selection is always assigned a new collection, going through the
                // SelectedTags setter so that PropertyChanged fires.
                SelectedTags = new ObservableCollection<string>(list);
            }
            else
            {
                SelectedTags = new ObservableCollection<string>();
            }
        }
        /// <summary>
        /// Rebuilds the selection from the stored Tags value without writing to the store, which
        /// discards unsaved edits made directly to the SelectedTags collection.
        /// </summary>
        private void ResetTags()
        {
            this.InitializeSelectedTags(this.Get<string>("Tags"));
        }
        /// <summary>
        /// The cover-page settings mirror the main stock properties further down: tray, stock
        /// identity, size, media type, colour, weight and feed assist, each under a
        /// "CoverPage"-prefixed key.
        /// </summary>
        public uint CoverPagePrint { get { return this.Get<uint>("CoverPagePrint"); } set { this._set("CoverPagePrint", value); } }
        public string CoverPageComment { get { return this.Get<string>("CoverPageComment"); } set { this._set("CoverPageComment", value); } }
        public uint CustomCoverPageNum { get { return this.Get<uint>("CustomCoverPageNum"); } set { this._set("CustomCoverPageNum", value); } }
        public int CoverPageTrayUI { get { return this.Get<int>("CoverPageTrayUI"); } set { this._set("CoverPageTrayUI", value); } }
        public int CoverPageTray { get { return this.Get<int>("CoverPageTray"); } set { this._set("CoverPageTray", value); } }
        public int CoverPageStockTray { get { return this.Get<int>("CoverPageStockTray"); } set { this._set("CoverPageStockTray", value); } }
        public int CoverPageStockType { get { return this.Get<int>("CoverPageStockType"); } set { this._set("CoverPageStockType", value); } }
        public string CoverPageStockName { get { return this.Get<string>("CoverPageStockName"); } set { this._set("CoverPageStockName", value); } }
        public int CoverPageStockPaperSizeType { get { return this.Get<int>("CoverPageStockPaperSizeType"); } set { this._set("CoverPageStockPaperSizeType", value); } }
        public string CoverPageStockPaperSizeName { get { return this.Get<string>("CoverPageStockPaperSizeName"); } set { this._set("CoverPageStockPaperSizeName", value); } }
        public int CoverPageStockPaperSizeWidth { get { return this.Get<int>("CoverPageStockPaperSizeWidth"); } set { this._set("CoverPageStockPaperSizeWidth", value); } }
        public int CoverPageStockPaperSizeLength { get { return this.Get<int>("CoverPageStockPaperSizeLength"); } set { this._set("CoverPageStockPaperSizeLength", value); } }
        public string CoverPageStockPaperType { get { return this.Get<string>("CoverPageStockPaperType"); } set { this._set("CoverPageStockPaperType", value); } }
        public string CoverPageStockTabbed { get { return this.Get<string>("CoverPageStockTabbed"); } set { this._set("CoverPageStockTabbed", value); } }
        public string CoverPageStockCustomPaperType { get { return this.Get<string>("CoverPageStockCustomPaperType"); } set { this._set("CoverPageStockCustomPaperType", value); } }
        public int CoverPageStockCustomPaperNumber { get { return this.Get<int>("CoverPageStockCustomPaperNumber"); } set { this._set("CoverPageStockCustomPaperNumber", value); } }
        public int CoverPageStockSequence { get { return this.Get<int>("CoverPageStockSequence"); } set { this._set("CoverPageStockSequence", value); } }
        public string CoverPageStockPaperColor { get { return this.Get<string>("CoverPageStockPaperColor"); } set { this._set("CoverPageStockPaperColor", value); } }
        public string CoverPageStockCustomPaperColor { get { return this.Get<string>("CoverPageStockCustomPaperColor"); } set { this._set("CoverPageStockCustomPaperColor", value); } }
        public string CoverPageStockWeight { get { return this.Get<string>("CoverPageStockWeight"); } set { this._set("CoverPageStockWeight", value); } }
        public int CoverPageStockWeightValue { get { return this.Get<int>("CoverPageStockWeightValue"); } set { this._set("CoverPageStockWeightValue", value); } }
        public string CoverPageStockCoatingMaterial { get { return this.Get<string>("CoverPageStockCoatingMaterial"); } set { this._set("CoverPageStockCoatingMaterial", value); } }
        public string CoverPageStockDrilled { get { return this.Get<string>("CoverPageStockDrilled"); } set { this._set("CoverPageStockDrilled", value); } }
        public string CoverPageStockGlossFine { get { return this.Get<string>("CoverPageStockGlossFine"); } set { this._set("CoverPageStockGlossFine", value); } }
        public string CoverPageStockPreprinted { get { return this.Get<string>("CoverPageStockPreprinted"); } set { this._set("CoverPageStockPreprinted", value); } }
        public uint CoverPageStockFeedAssist { get { return this.Get<uint>("CoverPageStockFeedAssist"); } set { this._set("CoverPageStockFeedAssist", value); } }
        /// <summary>
        /// The LCDS and AFPDS resource names and behaviour codes are stored as given. The uint
        /// behaviour values are not interpreted here.
        /// </summary>
        public string LcdsRscSetName { get { return this.Get<string>("LcdsRscSetName"); } set { this._set("LcdsRscSetName", value); } }
        public string LcdsJdlName { get { return this.Get<string>("LcdsJdlName"); } set { this._set("LcdsJdlName", value); } }
        public string LcdsJdeName { get { return this.Get<string>("LcdsJdeName"); } set { this._set("LcdsJdeName", value); } }
        public bool OverwritePdlFeederCluster { get { return this.Get<bool>("OverwritePdlFeederCluster"); } set { this._set("OverwritePdlFeederCluster", value); } }
        public uint FeederCluster { get { return this.Get<uint>("FeederCluster"); } set { this._set("FeederCluster", value); } }
        public bool OverwritePdlNumOfCopies { get { return this.Get<bool>("OverwritePdlNumOfCopies"); } set { this._set("OverwritePdlNumOfCopies", value); } }
        public bool PauseByOText { get { return this.Get<bool>("PauseByOText"); } set { this._set("PauseByOText", value); } }
        public bool DisplayIText { get { return this.Get<bool>("DisplayIText"); } set { this._set("DisplayIText", value); } }
        public uint LcdsOpeInfoPageBehavior { get { return this.Get<uint>("LcdsOpeInfoPageBehavior"); } set { this._set("LcdsOpeInfoPageBehavior", value); } }
        public uint LcdsAccSumPageBehavior { get { return this.Get<uint>("LcdsAccSumPageBehavior"); } set { this._set("LcdsAccSumPageBehavior", value); } }
        public uint LcdsExceptionPageBehavior { get { return this.Get<uint>("LcdsExceptionPageBehavior"); } set { this._set("LcdsExceptionPageBehavior", value); } }
        public string AfpdsAttachmentName { get { return this.Get<string>("AfpdsAttachmentName"); } set { this._set("AfpdsAttachmentName", value); } }
        /// <summary>
        /// TrayUI, Tray and StockTray are three distinct stored integers. The StockPaperSize width
        /// and length are stored as plain ints with no unit conversion in these accessors.
        /// </summary>
        public int TrayUI { get { return this.Get<int>("TrayUI"); } set { this._set("TrayUI", value); } }
        public int Tray { get { return this.Get<int>("Tray"); } set { this._set("Tray", value); } }
        public int StockTray { get { return this.Get<int>("StockTray"); } set { this._set("StockTray", value); } }
        public string StockName { get { return this.Get<string>("StockName"); } set { this._set("StockName", value); } }
        public int StockType { get { return this.Get<int>("StockType"); } set { this._set("StockType", value); } }
        public int StockPaperSizeType { get { return this.Get<int>("StockPaperSizeType"); } set { this._set("StockPaperSizeType", value); } }
        public string StockPaperSizeName { get { return this.Get<string>("StockPaperSizeName"); } set { this._set("StockPaperSizeName", value); } }
        public int StockPaperSizeWidth { get { return this.Get<int>("StockPaperSizeWidth"); } set { this._set("StockPaperSizeWidth", value); } }
        public int StockPaperSizeLength { get { return this.Get<int>("StockPaperSizeLength"); } set { this._set("StockPaperSizeLength", value); } }
        public string StockPaperColor { get { return this.Get<string>("StockPaperColor"); } set { this._set("StockPaperColor", value); } }
        public string StockCustomPaperColor { get { return this.Get<string>("StockCustomPaperColor"); } set { this._set("StockCustomPaperColor", value); } }
        public string StockPaperType { get { return this.Get<string>("StockPaperType"); } set { this._set("StockPaperType", value); } }
        public string StockCustomPaperType { get { return this.Get<string>("StockCustomPaperType"); } set { this._set("StockCustomPaperType", value); } }
        public int StockCustomPaperNumber { get { return this.Get<int>("StockCustomPaperNumber"); } set { this._set("StockCustomPaperNumber", value); } }
        public string StockWeight { get { return this.Get<string>("StockWeight"); } set { this._set("StockWeight", value); } }
        public int StockWeightValue { get { return this.Get<int>("StockWeightValue"); } set { this._set("StockWeightValue", value); } }
        public string StockPreprinted { get { return this.Get<string>("StockPreprinted"); } set { this._set("StockPreprinted", value); } }
        public string StockDrilled { get { return this.Get<string>("StockDrilled"); } set { this._set("StockDrilled", value); } }
        public string StockTabbed { get { return this.Get<string>("StockTabbed"); } set { this._set("StockTabbed", value); } }
        public string StockCoatingMaterial { get { return this.Get<string>("StockCoatingMaterial"); } set { this._set("StockCoatingMaterial", value); } }
        public int StockSequence { get { return this.Get<int>("StockSequence"); } set { this._set("StockSequence", value); } }
        public string StockGlossFine { get { return this.Get<string>("StockGlossFine"); } set { this._set("StockGlossFine", value); } }
        public uint StockFeedAssist { get { return this.Get<uint>("StockFeedAssist"); } set { this._set("StockFeedAssist", value); } }
        public string PaperType { get { return this.Get<string>("PaperType"); } set { this._set("PaperType", value); } }
        /// <summary>
        /// PaperTypeD is the only accessor here that checks Contains first, returning 0 when the
        /// key is absent instead of calling Get.
        /// </summary>
        public uint PaperTypeD { get { if (Contains("PaperTypeD")) return this.Get<uint>("PaperTypeD"); else return 0; } set { this._set("PaperTypeD", value); } }
        public string PaperTypeCustomName { get { return this.Get<string>("PaperTypeCustomName"); } set { this._set("PaperTypeCustomName", value); } }
        public int PaperTypeCustomNumber { get { return this.Get<int>("PaperTypeCustomNumber"); } set { this._set("PaperTypeCustomNumber", value); } }
        public string MediaTypeTabbed { get { return this.Get<string>("MediaTypeTabbed"); } set { this._set("MediaTypeTabbed", value); } }
        public string MediaTypePreprinted { get { return this.Get<string>("MediaTypePreprinted"); } set { this._set("MediaTypePreprinted", value); } }
        public string MediaTypeDrilled { get { return this.Get<string>("MediaTypeDrilled"); } set { this._set("MediaTypeDrilled", value); } }
        public string MediaTypeGlossFine { get { return this.Get<string>("MediaTypeGlossFine"); } set { this._set("MediaTypeGlossFine", value); } }
        public string MediaTypeCoatingMaterial { get { return this.Get<string>("MediaTypeCoatingMaterial"); } set { this._set("MediaTypeCoatingMaterial", value); } }
        public int MediaTypeSequence { get { return this.Get<int>("MediaTypeSequence"); } set { this._set("MediaTypeSequence", value); } }
        public string MediaTypeWeight { get { return this.Get<string>("MediaTypeWeight"); } set { this._set("MediaTypeWeight", value); } }
        public int MediaTypeWeightValue { get { return this.Get<int>("MediaTypeWeightValue"); } set { this._set("MediaTypeWeightValue", value); } }
        public uint MediaTypeFeedAssist { get { return this.Get<uint>("MediaTypeFeedAssist"); } set { this._set("MediaTypeFeedAssist", value); } }
        public string PaperColor { get { return this.Get<string>("PaperColor"); } set { this._set("PaperColor", value); } }
        public string PaperColorCustomName { get { return this.Get<string>("PaperColorCustomName"); } set { this._set("PaperColorCustomName", value); } }
        /// <summary>
        /// The physical and logical page range pairs each store a mode string and a range string
        /// separately, and no parsing of the range text is done here.
        /// </summary>
        public bool PageSizeControl { get { return this.Get<bool>("PageSizeControl"); } set { this._set("PageSizeControl", value); } }
        public string PhysicalPageRangeMode { get { return this.Get<string>("PhysicalPageRangeMode"); } set { this._set("PhysicalPageRangeMode", value); } }
        public string PhysicalPageRange { get { return this.Get<string>("PhysicalPageRange"); } set { this._set("PhysicalPageRange", value); } }
        public string RecordDiv { get { return this.Get<string>("RecordDiv"); } set { this._set("RecordDiv", value); } }
        public int RecordDivNumOfPages { get { return this.Get<int>("RecordDivNumOfPages"); } set { this._set("RecordDivNumOfPages", value); } }
        public bool RecordSpec { get { return this.Get<bool>("RecordSpec"); } set { this._set("RecordSpec", value); } }
        public string RecordSpecNumber { get { return this.Get<string>("RecordSpecNumber"); } set { this._set("RecordSpecNumber", value); } }

        /// <summary>
        /// Setting a paper size works in this order. The previous item is remembered, the new item
        /// is shown at once, and then the crease/trim conflict check runs. Only after the check
        /// confirms is ChgPrintPaperSizeType written, followed by the size name and dimensions.
        /// Declining the check, or a _set callback reporting no change, puts the remembered item
        /// back and notifies again.
        /// </summary>
        public override PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                return _selectedPaperSizeItem;
            }
            set
            {
                // _lastItem is captured before the field is overwritten, so the asynchronous
                // callbacks below can restore the selection and can check whether the previous
                // item was split paper.
                _lastItem = this.SelectedPaperSizeItem;
                _selectedPaperSizeItem = value;
                OnPropertyChanged("SelectedPaperSizeItem");

                _checkConflictConditionPaperSizeAndCreaseTrim((res) =>
                {
                    if (!res)
                    {
                        _selectedPaperSizeItem = _lastItem;
                        OnPropertyChanged("SelectedPaperSizeItem");
                    }
                    else
                    {
                        // The enum PaperSizeValue is cast to int for storage under
                        // ChgPrintPaperSizeType. The callback's changed flag decides whether the
                        // remaining fields are updated or the selection is reverted.
                        this._set<int>("ChgPrintPaperSizeType", (int)value.PaperSizeValue, (changed) =>
                        {
                            if (changed)
                            {
                                // Crease and TopAndTailTrim are cleared here because the conflict
                                // check has already passed, either because neither was on or
                                // because the user confirmed the question.
                                if (this.Crease) this.Crease = false;
                                if (this.TopAndTailTrim) this.TopAndTailTrim = false;

                                // The width and length are copied only when both dimension strings
                                // parse to non-zero numbers. Double.Parse throws on text that is
                                // not numeric. Assigning ChgPrintPaperSizeWidth and
                                // ChgPrintPaperSizeLength goes through their overridden setters,
                                // which run the conflict check again. Because both flags were just
                                // cleared, that check completes at once with true and shows no
                                // dialog.
                                this.ChgPrintPaperSizeName = value.PaperSizeName;
                                if (Double.Parse(value.PaperSizeHeight) != 0 && Double.Parse(value.PaperSizeWidth) != 0)
                                {
                                    this.ChgPrintPaperSizeWidth = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                                    this.ChgPrintPaperSizeLength = TalviTec.PPSP.Framework.InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                                    return;
                                }

                                // This branch is reached only when a dimension is zero. When the
                                // previous item was split paper and the new one is the preset
                                // NAME_20 size, the stored width is halved using integer division.
                                // For example, a width of 400 becomes 200, and 401 also becomes
                                // 200.
                                if (_lastItem.IsSplitPaper && value.PaperSizeValue == CommInfo.COMM_MEDIA_SIZE.NAME_20 && value.nPaperSizeType == (uint)CommInfo.COMM_MEDIASIZE_TYPE.MEDIASIZE_PRESET)
                                {
                                    this.ChgPrintPaperSizeWidth = ChgPrintPaperSizeWidth / 2;
                                }
                            }
                            else
                            {
                                // When the _set callback reports no change, the displayed item
                                // goes back to the one captured in _lastItem, so the UI matches
                                // the unchanged stored type.
                                _selectedPaperSizeItem = _lastItem;
                                OnPropertyChanged("SelectedPaperSizeItem");
                            }
                        });
                    }
                });
            }
        }
        /// <summary>
        /// Reports through completed whether a paper-size change may go ahead. If neither Crease
        /// nor TopAndTailTrim is on, it calls completed(true) straight away. Otherwise it asks the
        /// user asynchronously and reports true for OK and false for Cancel. Any other dialog
        /// result calls neither, so the caller's continuation never runs.
        /// </summary>
        private void _checkConflictConditionPaperSizeAndCreaseTrim(Action<bool> completed)
        {
            if (this.Crease || this.TopAndTailTrim)
            {
                // One line in the form "[key] : [value]" is added for each active option, so the
                // question lists exactly the options that will be switched off. The value text is
                // formatted for false, which is the state the option will be set to.
                string errorKeys = "";
                if (this.Crease)
                {
                    errorKeys += string.Format("[{0}] : [{1}]\n", GetKeyString("Crease"), GetKeyValueString<bool>("Crease", false));
                }
                if (this.TopAndTailTrim)
                {
                    errorKeys += string.Format("[{0}] : [{1}]\n", GetKeyString("TopAndTailTrim"), GetKeyValueString<bool>("TopAndTailTrim", false));
                }

                // The message key names the question text, and errorKeys fills in the option list.
                // The lambda runs when the dialog closes, which may be after this method has
                // returned.
                Framework.AsyncMessage.ShowMessageQuestion((s, e) =>
                {
                    TalviTec.PPSP.Framework.AsyncMessageResult ret = e.result;
                    if (ret == TalviTec.PPSP.Framework.AsyncMessageResult.btnOk)
                    {
                        completed(true);
                    }
                    else if (ret == TalviTec.PPSP.Framework.AsyncMessageResult.btnCancel)
                    {
                        completed(false);
                    }

                }, "jobProps_chgPaperSize_change_question_creaseTopAndTail", errorKeys);

                // The return prevents the synchronous completed(true) below from also running
                // while the question is still pending.
                return;
            }

            completed(true);
        }

        /// <summary>
        /// A width edit goes through the same conflict check. If declined, only PropertyChanged is
        /// raised, so bound controls re-read the old stored value. If accepted, the width is stored
        /// and Crease and TopAndTailTrim are switched off.
        /// </summary>
        public override int ChgPrintPaperSizeWidth
        {
            get
            {
                return this.Get<int>("ChgPrintPaperSizeWidth");
            }
            set
            {
                _checkConflictConditionPaperSizeAndCreaseTrim((res) =>
                {
                    if (!res)
                    {
                        OnPropertyChanged("ChgPrintPaperSizeWidth");
                    }
                    else
                    {
                        this._set<int>("ChgPrintPaperSizeWidth", value, (changed) =>
                        {
                            // Unlike SelectedPaperSizeItem, this callback ignores its changed flag
                            // and clears the options whenever it runs.
                            if (this.Crease) this.Crease = false;
                            if (this.TopAndTailTrim) this.TopAndTailTrim = false;
                        });
                    }
                });
            }
        }
        /// <summary>
        /// Mirrors ChgPrintPaperSizeWidth for the length: a declined check re-raises
        /// PropertyChanged for the old value, and an accepted one stores the length and clears both
        /// finishing options.
        /// </summary>
        public override int ChgPrintPaperSizeLength
        {
            get
            {
                return this.Get<int>("ChgPrintPaperSizeLength");
            }
            set
            {
                _checkConflictConditionPaperSizeAndCreaseTrim((res) =>
                {
                    if (!res)
                    {
                        OnPropertyChanged("ChgPrintPaperSizeLength");
                    }
                    else
                    {
                        this._set<int>("ChgPrintPaperSizeLength", value, (changed) =>
                        {
                            if (this.Crease) this.Crease = false;
                            if (this.TopAndTailTrim) this.TopAndTailTrim = false;
                        });
                    }
                });
            }
        }
        /// <summary>
        /// The fit, magnification and orientation values are stored without validation.
        /// Magnification is an unsigned integer, so negative values cannot be represented.
        /// </summary>
        public string FittenToPaper { get { return this.Get<string>("FittenToPaper"); } set { this._set("FittenToPaper", value); } }
        public uint Magnification { get { return this.Get<uint>("Magnification"); } set { this._set("Magnification", value); } }
        public bool PagePrintOnCenter { get { return this.Get<bool>("PagePrintOnCenter"); } set { this._set("PagePrintOnCenter", value); } }
        public string DocumentOrientation { get { return this.Get<string>("DocumentOrientation"); } set { this._set("DocumentOrientation", value); } }
        public string LogicalPageRangeMode { get { return this.Get<string>("LogicalPageRangeMode"); } set { this._set("LogicalPageRangeMode", value); } }
        public string LogicalPageRange { get { return this.Get<string>("LogicalPageRange"); } set { this._set("LogicalPageRange", value); } }
        public uint FinishBoxType { get { return this.Get<uint>("FinishBoxType"); } set { this._set("FinishBoxType", value); } }
        /// <summary>
        /// The blank front-sheet settings repeat the tray and stock pattern used for cover pages,
        /// under "BlankPapersFront"-prefixed keys.
        /// </summary>
        public bool BlankPapersFront { get { return this.Get<bool>("BlankPapersFront"); } set { this._set("BlankPapersFront", value); } }
        public int BlankPapersFrontTrayUI { get { return this.Get<int>("BlankPapersFrontTrayUI"); } set { this._set("BlankPapersFrontTrayUI", value); } }
        public int BlankPapersFrontTray { get { return this.Get<int>("BlankPapersFrontTray"); } set { this._set("BlankPapersFrontTray", value); } }
        public int BlankPapersFrontStockTray { get { return this.Get<int>("BlankPapersFrontStockTray"); } set { this._set("BlankPapersFrontStockTray", value); } }
        public string BlankPapersFrontStockName { get { return this.Get<string>("BlankPapersFrontStockName"); } set { this._set("BlankPapersFrontStockName", value); } }
        public int BlankPapersFrontStockType { get { return this.Get<int>("BlankPapersFrontStockType"); } set { this._set("BlankPapersFrontStockType", value); } }
    }
}
