/*
 * Edits the front-cover entry of a job's special pages. AddFrontCoverModel holds the cover side
 * and the paper or tray choice, and on Apply turns them into a new SpecialPagesItemModel that it
 * passes to the job model. Its TrayUI and CoverSide setters check each other so that the inserter
 * tray and a printed cover side are not both set; on a conflict they ask the user and make the
 * change only on a YES answer. Load seeds CoverSide from the original item or the no-print
 * default, and Apply checks the stock selection and any insert placed after page 1 before
 * HandleData builds, adds and sorts the new entry. SpecialPagesItemModel is the row type shared by
 * covers, inserts, exceptions and repeats: it is filled from a PropDict, and one of its FormatAs
 * methods derives its Page, Setting and IndexPage text; PageRangeItem carries the parsed bounds of
 * an exception page range.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.Event;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using COMM_TRAY = TalviTec.PPSP.Services.CommonInfoEnum.COMM_TRAY;
using COMM_COVER_SIDE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COVER_SIDE;
using COMM_INSERTS_INSERT_POS = TalviTec.PPSP.Services.CommonInfoEnum.COMM_INSERTS_INSERT_POS;
using COMM_PAGE_RANGE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_PAGE_RANGE;
using COMM_2SIDE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_2SIDE;
using COMM_COLOR = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR;
using COMM_SIMPLE = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SIMPLE;


namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// View model for the front-cover dialog. Property values live in the base class's key store
    /// (Get, Set, Contains), so the cover side and the tray are read back by key rather than from
    /// fields.
    /// </summary>
    public class AddFrontCoverModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Taken from the job model when the object is built and returned unchanged by
        /// GetPaperSizeListModel, so the stock editor sees the job's own paper size collection.
        /// </summary>
        public PaperSizeListModel _paperSizeList;

        // use this for translating COMMON value.
        private AddFrontCoverFactory _factory = null;



        #region Models
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        /// <param name="model"></param>
        public AddFrontCoverModel(SpecialPagesItemModel item, JobPropsBaseModel model, AddFrontCoverFactory factory)
            : base(item, model)
        {
            // The list is captured by reference at construction; later changes to
            // model.PaperSizeCollection's reference are not picked up.
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
            
        }
        /// <summary>
        /// Reads the special-page tray list from the first entry of DeviceInfo.Items; any other
        /// device entries are not consulted.
        /// </summary>
        public SpesialPageTrayListModel TrayList
        {
            get
            {
                return DeviceInfo.Items[0].SpecialPageTray; ;
            }
           
        }
        #endregion

        #region For view binding

        /// <summary>
        /// Overrides the base tray so that choosing the inserter can clear a conflicting cover side
        /// first. Reads go straight to the base value.
        /// </summary>
        public override int TrayUI {
            get
            {
                return base.TrayUI;
            }
            set
            {
                // The conflict check applies only when the new tray is the inserter and a cover
                // side has already been stored with a value other than NO. Before Load stores
                // CoverSide, Contains is false and the tray is set directly.
                if (value == (int)COMM_TRAY.COMM_TRAY_INSERTER
                    && Contains("CoverSide")
                    && CoverSide != ((int)COMM_COVER_SIDE.COMM_COVER_SIDE_NO).ToString())
                {
                    ///////paper setting///////////
                    string question = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), 
                        baseModel.GetKeyValueString<string>("PrintFrontCoverSide",CoverSide));
                    // The question lists the current cover side and the requested tray; resultStr
                    // shows what the cover side becomes (NO) if the user agrees.
                    question += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"),
                    baseModel.GetKeyValueString<int>("TrayUI", value));
                    ////////original front cover setting////
                    string resultStr = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), 
                        baseModel.GetKeyValueString<string>("PrintFrontCoverSide", ((int)COMM_COVER_SIDE.COMM_COVER_SIDE_NO).ToString()));
                    // The tray is not changed here; the change happens only inside the answer
                    // callback, so a caller reading TrayUI straight after the assignment may still
                    // see the old value.
                    AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        AsyncMessageResult ret = e.result;
                        // YES clears the cover side first and then sets the tray. Setting
                        // CoverSide to NO takes the setter's plain branch, so no second question
                        // is raised.
                        if (ret == AsyncMessageResult.YES)
                        {
                            // Assigned through the CoverSide property; with NO as the value its
                            // inserter check is false, so it just stores the value.
                            CoverSide=((int)COMM_COVER_SIDE.COMM_COVER_SIDE_NO).ToString();
                            // base.TrayUI is used so that this override's conflict check is not
                            // run again.
                            base.TrayUI = value;
                        }
                        else if (ret == AsyncMessageResult.NO)
                        {
                            // notify UI to be un select current tray
                            OnPropertyChanged("TrayUI");
                        }
                    }
                    , "jobProps_conflict_change_question"
                    , question, resultStr);
                }
                else
                {
                    // No conflict: store the tray directly. Any answer other than YES or NO in the
                    // branch above leaves the tray unchanged and raises no notification.
                    base.TrayUI = value;
                }
            }
        }

        /// <summary>
        /// Cover side as the string form of a COMM_COVER_SIDE value, kept in the key store under
        /// "CoverSide". Its setter mirrors the TrayUI check from the other side.
        /// </summary>
        public string CoverSide
        {
            get
            {
                return Get<string>("CoverSide");
            }
            set
            {
                // Conflict case: a printed cover side (anything but NO) is requested while the
                // stored tray is the inserter. For example, asking for BOTH with TrayUI set to the
                // inserter raises the question instead of storing BOTH.
                if (value != ((int)COMM_COVER_SIDE.COMM_COVER_SIDE_NO).ToString()
        && Contains("TrayUI")
        && TrayUI == (int)COMM_TRAY.COMM_TRAY_INSERTER)
                {
                    ///////FrontCover setting////////
                    string question = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), 
                        baseModel.GetKeyValueString<int>("TrayUI", TrayUI));
                    question += string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("PrintFrontCoverSide"), 
                        baseModel.GetKeyValueString<string>("PrintFrontCoverSide", value));
                    ////////original user selected paper setting////
                    string resultStr = string.Format("[{0}] : [{1}]\n", baseModel.GetKeyString("TrayUI"), 
                        baseModel.GetKeyValueString<int>("TrayUI",(int)COMM_TRAY.COMM_TRAY_TRAY3));
                    // On YES the tray is moved to TRAY3, the value resultStr showed, and only then
                    // is the cover side stored; on NO the property change is raised so the view
                    // re-reads the unchanged cover side.
                    AsyncMessage.ShowMessageQuestion((s, e) =>
                    {
                        AsyncMessageResult ret = e.result;
                        if (ret == AsyncMessageResult.YES)
                        {
                            // Writes the base tray directly so the overridden TrayUI setter, which
                            // would check CoverSide again, is not entered.
                            base.TrayUI=(int)COMM_TRAY.COMM_TRAY_TRAY3;
                            // base.Set is called directly because CoverSide already exists in the
                            // store by the time a conflict can arise.
                            base.Set<string>("CoverSide", value);
                            
                        }
                        else if (ret == AsyncMessageResult.NO)
                        {
                            // notify UI to restore the current cover side
                            OnPropertyChanged("CoverSide");
                        }
                    }
                    , "jobProps_conflict_change_question",
                      question, resultStr);
                }
                else
                {
                    // The first store of the key goes through SetDefault and every later one
                    // through Set; Load makes the first assignment.
                    if (Contains("CoverSide"))
                    {
                        base.Set<string>("CoverSide", value);
                    }
                    else
                    {
                        // Reached when the key is not in the store yet, as on the first call from
                        // Load.
                        base.SetDefault<string>("CoverSide", value);
                    }
                }
            }
        }

        #endregion

        #region For FrontCover processing

        /// <summary>
        /// Runs the base load and then seeds CoverSide, so the key exists in the store before the
        /// view or Apply reads it.
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            // The same completed callback is passed to the base load and is called again below
            // with true.
            base.Load(completed);

            // An existing front cover (origItem) keeps its saved side; a new one starts with NO,
            // meaning no printing on the cover.
            if (this.origItem != null)
            {
                // This goes through the CoverSide setter, so if the loaded tray is already the
                // inserter and the saved side is not NO, the conflict question can appear during
                // Load.
                this.CoverSide = origItem.CoverSide;
            }
            else
            {
                this.CoverSide = ((int)COMM_COVER_SIDE.COMM_COVER_SIDE_NO).ToString();
            }

            completed(true);
        }

        /// <summary>
        /// Validates the dialog, rejects a two-sided cover combined with an insert placed after
        /// page 1, and only then builds the front-cover item. completed(false) leaves the job's
        /// special pages untouched.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            PropertyValidator _validator = new PropertyValidator();
            // A stock name is required only when the stock tray is chosen; other trays skip the
            // mandatory check.
            if(TrayUI.Equals((int)COMM_TRAY.COMM_TRAY_STOCK)&&string.IsNullOrEmpty(StockName))
            {
                _validator.ValidateMandatory(StockName,"JobProps_PaperTray_Stock_NoSelected");
            }

            // A FAILED result ends Apply here with completed(false), before any insert checks or
            // changes to the special pages.
            if (_validator.ShowResult() == ValidationResult.FAILED)
            {
                completed(false);
                return;
            }
            // Scans the job's inserts in list order. By FormatAsInsertItem, InsertsIndex is 0 for
            // an insert before page 1 and N for one before or after page N, where N is greater
            // than 1 for "before".
            foreach (var page in baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS))
            {
                try
                {
                    int index = page.InsertsIndex;
                    // The scan stops at the first entry whose index is above 1, so entries listed
                    // after it are never examined.
                    if (index > 1)
                    {
                        break;
                    }
                    // Index 1 with position AFTER is an insert placed after page 1. Index 1 with
                    // position BEFORE cannot come from FormatAsInsertItem, because an insert
                    // before page 1 gets index 0.
                    if (index == 1 && int.Parse(page.InsertsPosition) == (int)COMM_INSERTS_INSERT_POS.COMM_INSERTS_INSERT_POS_AFTER)
                    {
                        // Example: cover side BOTH and an insert after page 1 shows the warning
                        // and fails Apply; cover side FRONT with the same insert ends the scan and
                        // Apply carries on.
                        if (int.Parse(this.CoverSide) == (int)COMM_COVER_SIDE.COMM_COVER_SIDE_BOTH)
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "specialPages_frontCover_inserts__error");
                            completed(false);
                            return;
                        }
                        break;
                    }
                }
                catch (Exception e)
                {
                    // A parse error on one entry (a non-numeric InsertsPosition or CoverSide) is
                    // logged, and the scan moves to the next entry instead of failing Apply.
                    Logger.Error(e.StackTrace);
                }
            }

            HandleData();
            completed(true);
        }

        /// <summary>
        /// set specialpage model data.
        /// </summary>
        private void HandleData()
        {
            // Always builds a fresh item from an empty PropDict, so nothing carries over from
            // origItem except through CoverSide and ApplyStockAttrs.
            newItem = new SpecialPagesItemModel(new PropDict());
            // Setting the type also fills TypeString through the property setter.
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_FRONTCOVER;
            newItem.CoverSide = CoverSide;
            // Copies this model's stock and tray settings onto the item before it is formatted.
            ApplyStockAttrs(newItem);
            // Formatting runs after the cover side and stock settings are on the item, because it
            // builds the Setting text from the item's CoverSide and TrayUI.
            newItem.FormatAsFrontCoverItem();

            OnPropertyChanged("CoverSide");

            // _isNew is passed so that the job model can add a new front cover or replace the
            // existing one.
            baseModel.AddFrontCoverPage(newItem, _isNew);

            // Re-sorts the special pages after the add; the front cover's IndexPage of 0 places it
            // with the earliest entries.
            SortSpecialPages();
        }

        #endregion


        #region ICustomStock Members

        /// <summary>
        /// Reads a value from the key store for the custom stock editor. A lookup that throws, for
        /// example for a key that was never stored or a value of another type, is logged at debug
        /// level with the key, and default(T) is returned.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace+"Key is :  "+key);
            }
            // Reached only after a failed lookup: null for reference types and 0 or false for
            // value types.
            return default(T);
            
        }

        /// <summary>
        /// Writes straight to the key store with no conflict checks, unlike the TrayUI and
        /// CoverSide setters.
        /// </summary>
        public void SetParameter<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }

        /// <summary>
        /// Returns the paper size list captured in the constructor.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return this._paperSizeList;
        }

        #endregion
    }

    # region PageRangeItem
    /// <summary>
    /// Exception item class
    /// </summary>
    public class PageRangeItem : ItemModel
    {
        /// <summary>
        /// A new range starts in mode NONE, meaning an explicit page range rather than odd or even
        /// pages; Min, Max and Value keep their type defaults until CreatePageRangeItem fills them.
        /// </summary>
        public PageRangeItem()
        {
            this.Mode = COMM_PAGE_RANGE.COMM_PAGE_RANGE_NONE;
        }

        /// <summary>
        /// The value of pagerange editor
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// The value of pagerange max textbox
        /// </summary>
        public int Max
        {
            get;
            set;
        }

        /// <summary>
        /// The value of pagerange min textbox
        /// </summary>
        public int Min
        {
            get;
            set;
        }

        /// <summary>
        /// The pagerange mode
        /// </summary>
        public COMM_PAGE_RANGE Mode
        {
            get;
            set;
        }

    }
    #endregion PageRangeItem

    # region SpecialPagesItemModel
    /// <summary>
    /// SpecialPages item class
    /// </summary>
    public class SpecialPagesItemModel : ItemModel
    {

        /// <summary>
        /// Separator placed between the parts of the Setting text built by FormatAsExceptionItem.
        /// </summary>
        public const string SEMICOLON = ";";

        /// <summary>
        /// The SpecialPageType .
        /// </summary>
        private SpecialPageTypeEnum _specialPageTypeEnum;
        /// <summary>
        /// The setter keeps TypeString in step with the type, so the two are always set together
        /// through this property.
        /// </summary>
        public SpecialPageTypeEnum SpecialPageType
        {
            get
            {
                return this._specialPageTypeEnum;
            }
            set
            {
                this._specialPageTypeEnum = value;
                // Types not handled by TypeToStringConverter get its "Not defined." text.
                this.TypeString = TypeToStringConverter(value);
            }
        }

        /// <summary>
        /// The SpecialPageType Description.
        /// </summary>
        public string TypeString
        {
            get;
            set;
        }

        /// <summary>
        /// The Page Description.
        /// </summary>
        public string Page
        {
            get;
            set;
        }

        /// <summary>
        /// The Setting Description.
        /// </summary>
        public string Setting
        {
            get;
            set;
        }

        /// <summary>
        /// The special index page.
        /// </summary>
        public int IndexPage
        {
            get;
            set;
        }

        /// <summary>
        /// Inserts Position.
        /// </summary>
        public string InsertsPosition
        {
            get;
            set;
        }

        /// <summary>
        /// Insert To Page Number.
        /// </summary>
        public int InsertsPage
        {
            get;
            set;
        }

        /// <summary>
        /// The quantity of inserts per time.
        /// </summary>
        public int InsertsQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// The index of exceptions.
        /// </summary>
        public int InsertsIndex
        {
            get;
            set;
        }

        /// <summary>
        /// PageRange Mode.
        /// </summary>
        public string ExceptionsPageRangeMode
        {
            get;
            set;
        }

        /// <summary>
        /// PageRange Value.
        /// </summary>
        public string ExceptionsPageRange
        {
            get;
            set;
        }

        /// <summary>
        /// PageRange min Value.
        /// </summary>
        public int ExceptionsPageRangeMin
        {
            get;
            set;
        }

        /// <summary>
        /// PageRange max Value.
        /// </summary>
        public int ExceptionsPageRangeMax
        {
            get;
            set;
        }

        /// <summary>
        /// BothSidedPrint.
        /// </summary>
        public string ExceptionsBothSidedPrint
        {
            get;
            set;
        }

        /// <summary>
        /// Color Mode.
        /// </summary>
        public string ExceptionsColorMode
        {
            get;
            set;
        }

        /// <summary>
        /// ImageShift.
        /// </summary>
        public string ExceptionsImageShift
        {
            get;
            set;
        }

        /// <summary>
        /// ImageShiftSide 1 X direction.
        /// </summary>
        public int ExceptionsSide1ShiftX
        {
            get;
            set;
        }

        /// <summary>
        /// ImageShiftSide 1 Y direction.
        /// </summary>
        public int ExceptionsSide1ShiftY
        {
            get;
            set;
        }

        /// <summary>
        /// ImageShiftSide 2 X direction.
        /// </summary>
        public int ExceptionsSide2ShiftX
        {
            get;
            set;
        }

        /// <summary>
        /// ImageShiftSide 2 Y direction.
        /// </summary>
        public int ExceptionsSide2ShiftY
        {
            get;
            set;
        }

        /// <summary>
        /// PremiumPrintPosition front paper X direction.
        /// </summary>
        public int PrintPositionFrontWidthMag
        {
            get;
            set;
        }

        /// <summary>
        /// PremiumPrintPosition front paper Y direction.
        /// </summary>
        public int PrintPositionFrontLengthMag
        {
            get;
            set;
        }

        /// <summary>
        /// PremiumPrintPosition back paper X direction.
        /// </summary>
        public int PrintPositionBackWidthMag
        {
            get;
            set;
        }

        /// <summary>
        /// PremiumPrintPosition back paper Y direction.
        /// </summary>
        public int PrintPositionBackLengthMag
        {
            get;
            set;
        }

        /// <summary>
        /// the cover side.
        /// </summary>
        public string CoverSide
        {
            get;
            set;
        }
        /// <summary>
        /// the value of special page number.
        /// </summary>
        private uint _repeatExceptionPageNum=1;
        /// <summary>
        /// Number of pages repeated as the special page, starting at 1. Setting it also rewrites
        /// Page as a range from page 1, so 3 gives "1-3"; the starting value of 1 does not set Page
        /// until the setter runs.
        /// </summary>
        public uint RepeatExceptionPageNum
        {
            get
            {
                return this._repeatExceptionPageNum;
            }
            set
            {
                // Change notifications are raised for both this property and Page, because Page is
                // derived here.
                this._repeatExceptionPageNum = value;
                OnPropertyChanged("RepeatExceptionPageNum");
                //change Page property
                StringBuilder pageString = new StringBuilder();
                pageString.Append("1");
                pageString.Append("-");
                pageString.Append(_repeatExceptionPageNum.ToString());
                this.Page = pageString.ToString();
                OnPropertyChanged("Page");
            }
        }

        /// <summary>
        /// TrayUI.
        /// </summary>
        public int TrayUI
        {
            get;
            set;
        }

        /// <summary>
        /// Tray.
        /// </summary>
        public int Tray
        {
            get;
            set;
        }

        /// <summary>
        /// StockTray.
        /// </summary>
        public int StockTray
        {
            get;
            set;
        }

        /// <summary>
        /// StockType.
        /// </summary>
        public int StockType
        {
            get;
            set;
        }

        /// <summary>
        /// StockName.
        /// </summary>
        public string StockName
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperSizeType.
        /// </summary>
        public int StockPaperSizeType
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperSizeName.
        /// </summary>
        public string StockPaperSizeName
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperSizeWidth.
        /// </summary>
        public int StockPaperSizeWidth
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperSizeLength.
        /// </summary>
        public int StockPaperSizeLength
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperColor.
        /// </summary>
        public string StockPaperColor
        {
            get;
            set;
        }

        /// <summary>
        /// StockCustomPaperColor.
        /// </summary>
        public string StockCustomPaperColor
        {
            get;
            set;
        }

        /// <summary>
        /// StockPaperType.
        /// </summary>
        public string StockPaperType
        {
            get;
            set;
        }

        /// <summary>
        /// StockCustomPaperType.
        /// </summary>
        public string StockCustomPaperType
        {
            get;
            set;
        }

        /// <summary>
        /// StockCustomPaperNumber.
        /// </summary>
        public int StockCustomPaperNumber
        {
            get;
            set;
        }

        /// <summary>
        /// StockWeight.
        /// </summary>
        public string StockWeight
        {
            get;
            set;
        }

        /// <summary>
        /// StockWeightValue.
        /// </summary>
        public int StockWeightValue
        {
            get;
            set;
        }

        /// <summary>
        /// StockPreprinted.
        /// </summary>
        public string StockPreprinted
        {
            get;
            set;
        }

        /// <summary>
        /// StockDrilled.
        /// </summary>
        public string StockDrilled
        {
            get;
            set;
        }

        /// <summary>
        /// StockTabbed.
        /// </summary>
        public string StockTabbed
        {
            get;
            set;
        }

        /// <summary>
        /// StockCoatingMaterial.
        /// </summary>
        public string StockCoatingMaterial
        {
            get;
            set;
        }

        /// <summary>
        /// StockSequence.
        /// </summary>
        public int StockSequence
        {
            get;
            set;
        }

        /// <summary>
        /// Stock GlossFine.
        /// </summary>
        public string StockGlossFine
        {
            get;
            set;
        }

        /// <summary>
        /// Stock attitude.
        /// </summary>
        public uint StockFeedAssist
        {
            get;
            set;
        }
        /// <summary>
        /// Builds the item from a key-value list. A null item list leaves every property at its
        /// default, and keys not named in the switch are ignored. Each value is cast to the
        /// property's type, so a boxed value of another type throws InvalidCastException from the
        /// constructor.
        /// </summary>
        public SpecialPagesItemModel(PropDict props)
        {
            if (props.item == null)
            {
                return;
            }

            // Entries are applied in list order, so if a key appears twice the later value wins.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "SpecialPageType":
                        // Going through the property also sets TypeString.
                        this.SpecialPageType = (SpecialPageTypeEnum)item.val;
                        break;
                    case "Page":
                        this.Page = (string)item.val;
                        break;
                    case "Setting":
                        this.Setting = (string)item.val;
                        break;
                    case "InsertsPosition":
                        this.InsertsPosition = (string)item.val;
                        break;
                    case "InsertsPage":
                        this.InsertsPage = (int)item.val;
                        break;
                    case "InsertsQuantity":
                        this.InsertsQuantity = (int)item.val;
                        break;
                    case "InsertsIndex":
                        this.InsertsIndex = (int)item.val;
                        break;
                    case "ExceptionsPageRangeMode":
                        this.ExceptionsPageRangeMode = (string)item.val;
                        break;
                    case "ExceptionsPageRange":
                        this.ExceptionsPageRange = (string)item.val;
                        break;
                    case "ExceptionsPageRangeMin":
                        this.ExceptionsPageRangeMin = (int)item.val;
                        break;
                    case "ExceptionsPageRangeMax":
                        this.ExceptionsPageRangeMax = (int)item.val;
                        break;
                    case "ExceptionsBothSidedPrint":
                        this.ExceptionsBothSidedPrint = (string)item.val;
                        break;
                    case "ExceptionsColorMode":
                        this.ExceptionsColorMode = (string)item.val;
                        break;
                    case "ExceptionsImageShift":
                        this.ExceptionsImageShift = (string)item.val;
                        break;
                    case "ExceptionsSide1ShiftX":
                        this.ExceptionsSide1ShiftX = (int)item.val;
                        break;
                    case "ExceptionsSide1ShiftY":
                        this.ExceptionsSide1ShiftY = (int)item.val;
                        break;
                    case "ExceptionsSide2ShiftX":
                        this.ExceptionsSide2ShiftX = (int)item.val;
                        break;
                    case "ExceptionsSide2ShiftY":
                        this.ExceptionsSide2ShiftY = (int)item.val;
                        break;
                    case "PrintPositionFrontWidthMag":
                        this.PrintPositionFrontWidthMag = (int)item.val;
                        break;
                    case "PrintPositionFrontLengthMag":
                        this.PrintPositionFrontLengthMag = (int)item.val;
                        break;
                    case "PrintPositionBackWidthMag":
                        this.PrintPositionBackWidthMag = (int)item.val;
                        break;
                    case "PrintPositionBackLengthMag":
                        this.PrintPositionBackLengthMag = (int)item.val;
                        break;
                    case "RepeatExceptionPageNum":
                        // Unboxing needs a boxed uint here; a boxed int throws
                        // InvalidCastException. Going through the property also rewrites Page, so
                        // a later "Page" entry in the list overrides it.
                        this.RepeatExceptionPageNum = (uint)item.val;
                        break;
                    case "CoverSide":
                        this.CoverSide = (string)item.val;
                        break;
                    case "TrayUI":
                        this.TrayUI = (int)item.val;
                        break;
                    case "Tray":
                        this.Tray = (int)item.val;
                        break;
                    case "StockType":
                        this.StockType = (int)item.val;
                        break;
                    case "StockTray":
                        this.StockTray = (int)item.val;
                        break;
                    case "StockName":
                        this.StockName = (string)item.val;
                        break;
                    case "StockPaperSizeType":
                        this.StockPaperSizeType = (int)item.val;
                        break;
                    case "StockPaperSizeName":
                        this.StockPaperSizeName = (string)item.val;
                        break;
                    case "StockPaperSizeWidth":
                        this.StockPaperSizeWidth = (int)item.val;
                        break;
                    case "StockPaperSizeLength":
                        this.StockPaperSizeLength = (int)item.val;
                        break;
                    case "StockPaperColor":
                        this.StockPaperColor = (string)item.val;
                        break;
                    case "StockCustomPaperColor":
                        this.StockCustomPaperColor = (string)item.val;
                        break;
                    case "StockPaperType":
                        this.StockPaperType = (string)item.val;
                        break;
                    case "StockCustomPaperType":
                        this.StockCustomPaperType = (string)item.val;
                        break;
                    case "StockCustomPaperNumber":
                        this.StockCustomPaperNumber = (int)item.val;
                        break;
                    case "StockWeight":
                        this.StockWeight = (string)item.val;
                        break;
                    case "StockWeightValue":
                        this.StockWeightValue = (int)item.val;
                        break;
                    case "StockPreprinted":
                        this.StockPreprinted = (string)item.val;
                        break;
                    case "StockDrilled":
                        this.StockDrilled = (string)item.val;
                        break;
                    case "StockTabbed":
                        this.StockTabbed = (string)item.val;
                        break;
                    case "StockCoatingMaterial":
                        this.StockCoatingMaterial = (string)item.val;
                        break;
                    case "StockSequence":
                        this.StockSequence = (int)item.val;
                        break;
                    case "StockGlossFine":
                        this.StockGlossFine = (string)item.val;
                        break;
                    case "StockFeedAssist":
                        // Like RepeatExceptionPageNum, this needs a boxed uint.
                        this.StockFeedAssist = (uint)item.val;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the display fields of an exception row from a parsed page range.
        /// ExceptionsPageRangeMode, ExceptionsBothSidedPrint, ExceptionsColorMode and
        /// ExceptionsImageShift must hold numeric strings before the call; a non-numeric or null
        /// value makes int.Parse throw. It always returns true.
        /// </summary>
        public bool FormatAsExceptionItem(PageRangeItem pItem)
        {
            //PageRange
            //not display in table
            this.Page = pItem.Value;

            // For odd or even mode the stored range text is cleared; the displayed Page keeps the
            // label that CreatePageRangeItem put in Value.
            if (int.Parse(this.ExceptionsPageRangeMode) != (int)COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD
                && int.Parse(this.ExceptionsPageRangeMode) != (int)COMM_PAGE_RANGE.COMM_PAGE_RANGE_EVEN)
            {
                this.ExceptionsPageRange = pItem.Value; //PageRange
            }
            else
            {
                this.ExceptionsPageRange = "";
            }

            this.ExceptionsPageRangeMax = pItem.Max;

            this.ExceptionsPageRangeMin = pItem.Min;
            // IndexPage takes the first page of the range, so for "3-9" the row gets index 3.
            this.IndexPage = pItem.Min;

            //BothSidedPrint
            string strBothSidedPrint = null;
            // Two-sided text is looked up only when the option is not OFF; a null string marks a
            // part to leave out of Setting.
            if (int.Parse(this.ExceptionsBothSidedPrint) !=
                (int)COMM_2SIDE.COMM_2SIDE_OFF)
            {
                strBothSidedPrint = TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.BothSidedPrintSelectTool.GetBothSidedPrint(this.ExceptionsBothSidedPrint);
            }

            //Color
            string strExceptionsColorMode = null;
            // Any color mode other than OFF is shown as the grayscale label.
            if (int.Parse(this.ExceptionsColorMode) !=
                (int)COMM_COLOR.COMM_COLOR_OFF)
            {
                strExceptionsColorMode = JobPropertyStrings.ColorModeOptions_GrayScale;
            }

            //Image Shift
            string strExceptionsImageShift = null;
            if (int.Parse(this.ExceptionsImageShift) !=
                (int)COMM_SIMPLE.COMM_SIMPLE_OFF)
            {
                strExceptionsImageShift = JobPropertyStrings.ExceptionsImageShiftOptions_Enable;
            }

            // Setting always starts with the tray name, and each optional part below is added with
            // a leading separator.
            StringBuilder sb = new StringBuilder()
                .Append(EnumUtility.GetString((COMM_TRAY)this.TrayUI));

            // Two-sided text is shown only in mode NONE. Example: tray name T, two-sided on, color
            // off, image shift on and mode NONE give "T;<two-sided text>;<enable label>"; in odd
            // or even mode the same settings give "T;<enable label>".
            if (strBothSidedPrint != null && int.Parse(this.ExceptionsPageRangeMode) == (int)COMM_PAGE_RANGE.COMM_PAGE_RANGE_NONE)
            {
                sb.Append(SEMICOLON);
                sb.Append(strBothSidedPrint);
            }
            if (strExceptionsColorMode != null)
            {
                sb.Append(SEMICOLON);
                sb.Append(strExceptionsColorMode);
            }
            if (strExceptionsImageShift != null)
            {
                sb.Append(SEMICOLON);
                sb.Append(strExceptionsImageShift);
            }

            this.Setting = sb.ToString();

            return true;
        }

        /// <summary>
        /// Parses range text into Min and Max. "4" gives 4-4. "-5" gives 1-5, with Value rewritten
        /// to "1-5". "7-" gives 7-200000. "3-9" gives 3-9. A bound that is not a number returns
        /// null.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(string str)
        {
            PageRangeItem model = new PageRangeItem();
            model.Value = str;
            // Position of the first dash; -1 means a single page, 0 an open start, and the last
            // index an open end.
            int nPagerange = str.IndexOf("-");
            // In odd or even mode the typed text is replaced by the matching label and both bounds
            // become 1. The dash checks below still run, so text with a dash in this mode
            // overwrites Min and Max, or returns null if a bound does not parse.
            if (int.Parse(this.ExceptionsPageRangeMode) != (int)COMM_PAGE_RANGE.COMM_PAGE_RANGE_NONE)
            {
                model.Mode = (COMM_PAGE_RANGE)uint.Parse(this.ExceptionsPageRangeMode);
                // Any mode that is not ODD gets the even-pages label.
                model.Value = model.Mode == COMM_PAGE_RANGE.COMM_PAGE_RANGE_ODD ? JobPropertyStrings.PrintPageRangeOptions_OddPages : JobPropertyStrings.PrintPageRangeOptions_EvenPages;
                model.Max = 1;
                model.Min = 1;
            }
            else if (nPagerange < 0)
            {
                try
                {
                    model.Max = int.Parse(str);
                }
                catch
                {
                    return null;
                }
                // The text already parsed above, so this second parse gives the same number and
                // cannot fail.
                model.Min = int.Parse(str);
            }

            // The open start takes the lowest allowed page. A lone "-" leaves an empty string to
            // parse and returns null.
            if (nPagerange == 0)
            {
                try
                {
                    model.Max = int.Parse(str.Substring(nPagerange + 1));
                }
                catch
                {
                    return null;
                }
                model.Min = EXCEPTION_MIN_PAGERANGE;
                // Value is rebuilt from the numbers, so "-05" is shown as "1-5".
                model.Value = model.Min + "-" + model.Max;
            }

            // No order check is made on the bounds, so "9-3" gives Min 9 and Max 3. Text with a
            // second dash, such as "3-9-1", fails to parse "9-1" and returns null.
            if (nPagerange > 0)
            {
                // The dash is the last character, as in "7-", so the range runs to the highest
                // allowed page.
                if (nPagerange == str.Length - 1)
                {
                    try
                    {
                        model.Max = EXCEPTION_MAX_PAGERANGE;
                        model.Min = int.Parse(str.Substring(0, nPagerange));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    try
                    {
                        model.Min = int.Parse(str.Substring(0, nPagerange));
                        model.Max = int.Parse(str.Substring(nPagerange + 1));
                    }
                    catch
                    {
                        return null;
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Bounds used for open-ended ranges: "-N" starts at EXCEPTION_MIN_PAGERANGE and "N-" ends
        /// at EXCEPTION_MAX_PAGERANGE. Both are public mutable statics, so any change affects every
        /// later parse.
        /// </summary>
        public static int EXCEPTION_MIN_PAGERANGE = 1;
        public static int EXCEPTION_MAX_PAGERANGE = 200000;

        /// <summary>
        /// Derives the index, Page and Setting text of an insert row from InsertsPosition,
        /// InsertsPage, InsertsQuantity and TrayUI. Any parsed position other than BEFORE is
        /// handled as after.
        /// </summary>
        public void FormatAsInsertItem()
        {
            int nPosition = 0;
            // A non-numeric InsertsPosition only logs an error and leaves IndexPage, InsertsIndex,
            // Page and Setting as they were.
            if (int.TryParse(this.InsertsPosition, out nPosition))
            {
                if (nPosition == (int)COMM_INSERTS_INSERT_POS.COMM_INSERTS_INSERT_POS_BEFORE)
                {
                    // Only an insert before page 1 gets index 0. Before page 5 and after page 5
                    // both get index 5, so the index alone does not tell them apart; Apply also
                    // reads InsertsPosition for that reason.
                    if (this.InsertsPage == 1)
                    {
                        this.IndexPage = 0;
                        this.InsertsIndex = 0;
                    }
                    else
                    {
                        this.IndexPage = InsertsPage;
                        this.InsertsIndex = InsertsPage;
                    }
                    this.Page = string.Format(JobPropertyStrings.InsertPage_Page_Before, InsertsPage.ToString());
                }
                else
                {
                    this.IndexPage = InsertsPage;
                    this.InsertsIndex = InsertsPage;
                    this.Page = string.Format(JobPropertyStrings.InsertPage_Page_After, InsertsPage.ToString());
                }
                // Shows the number of sheets inserted and the tray name in the localized format.
                this.Setting = string.Format(JobPropertyStrings.InsertPage_Setting, InsertsQuantity, EnumUtility.GetString((COMM_TRAY)TrayUI));
            }
            else
            {
                Logger.Error("FormatAsInsertItem failed by InsertsPosition TryParse");
            }
        }

        /// <summary>
        /// A front cover always gets index 0 so it is ordered with the first pages; Page shows the
        /// type title and Setting shows the printed sides and the tray.
        /// </summary>
        public void FormatAsFrontCoverItem()
        {
            this.IndexPage = 0;
            this.Page = SpecialPagesItemModel.TypeToStringConverter(SpecialPageTypeEnum.TYPE_FRONTCOVER);
            this.Setting = string.Format(JobPropertyStrings.CoverPage_Setting, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PrintCoverSideSelectTool.GetPrintCoverSide(this.CoverSide), EnumUtility.GetString((COMM_TRAY)this.TrayUI));
        }

        /// <summary>
        /// A back cover gets Int32.MaxValue as its index so no page number can place it later; the
        /// text is built the same way as for a front cover.
        /// </summary>
        public void FormatAsBackCoverItem()
        {
            this.IndexPage = Int32.MaxValue;
            this.Page = SpecialPagesItemModel.TypeToStringConverter(SpecialPageTypeEnum.TYPE_BACKCOVER);
            this.Setting = string.Format(JobPropertyStrings.CoverPage_Setting, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PrintCoverSideSelectTool.GetPrintCoverSide(this.CoverSide), EnumUtility.GetString((COMM_TRAY)this.TrayUI));
        }

        /// <summary>
        /// A repeat row uses index 0 and the same Setting format as the covers, with the repeat
        /// title as Page.
        /// </summary>
        public void FormatAsRepeatItem()
        {
            this.IndexPage = 0;
            this.Page = SpecialPagesItemModel.TypeToStringConverter(SpecialPageTypeEnum.TYPE_REPEAT);
            this.Setting = string.Format(JobPropertyStrings.CoverPage_Setting, TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools.PrintCoverSideSelectTool.GetPrintCoverSide(this.CoverSide), EnumUtility.GetString((COMM_TRAY)this.TrayUI));
        }

        /// <summary>
        /// Convert type enum value to string value.
        /// </summary>
        /// <param name="type">type enum</param>
        /// <returns>string value</returns>
        public static String TypeToStringConverter(SpecialPageTypeEnum type)
        {
            // Returned for any type not matched below, including a type that was never set.
            string strType = "Not defined.";

            switch (type)
            {
                case SpecialPageTypeEnum.TYPE_FRONTCOVER:
                    strType = JobPropertyStrings.AddFrontCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_BACKCOVER:
                    strType = JobPropertyStrings.AddBackCover_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_INSERTS:
                    strType = JobPropertyStrings.Inserts_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_EXCEPTIONS:
                    strType = JobPropertyStrings.Exceptions_Title;
                    break;
                case SpecialPageTypeEnum.TYPE_REPEAT:
                    strType = JobPropertyStrings.Repeat_Title;
                    break;
            }
            return strType;
        }
    }

    #endregion
}
