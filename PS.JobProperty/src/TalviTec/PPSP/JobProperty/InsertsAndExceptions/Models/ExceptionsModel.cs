/*
 * Builds exception special-page items, each tying a page range, or all odd or all even pages, to
 * its own sidedness, color, image shift, print position and stock settings. Load fills the
 * settings from defaults for a new entry or from the edited item. Apply validates the range text
 * and the tray 4 stock. HandleData then parses the text into ranges, checks each against the job's
 * existing exception items and builds one item per range. Expansion either adds those items under
 * the special page limit or swaps the edited item in place, then selects the last item built. Only
 * ExceptionsPageRangeMode and ExceptionsImageShift live in the shared property store; the other
 * settings are plain properties on this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Documents;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceAccess;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Comparer;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class ExceptionsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Upper page limit for range validation. It is kept as a string because it is both
        /// inserted into the error message and parsed for ValidatePageRange.
        /// </summary>
        private const string MAXVALUE = "200000";
        public PaperSizeListModel _paperSizeList;
        private ExceptionsFactory _factory;

        public ExceptionsModel(SpecialPagesItemModel item, JobPropsBaseModel model, ExceptionsFactory factory)
            : base(item, model)
        {
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
        }

        /// <summary>
        /// Exception tray choices come from the first device entry only, so DeviceInfo must hold at
        /// least one item.
        /// </summary>
        public ExceptionPageTrayListModel TrayList
        {
            get
            {
                return DeviceInfo.Items[0].ExceptionPageTray;
            }
        }

        public string ExceptionsPageRangeMode
        {
            get
            {
                return Get<string>("ExceptionsPageRangeMode");
            }
            set
            {
                Set<string>("ExceptionsPageRangeMode", value);
            }
        }
        /// <summary>
        /// These plain properties are not kept in the property store. Load fills them, and
        /// CreateExceptionItemBase copies them onto each new item.
        /// </summary>
        public string ExceptionsPageRange { get; set; }
        public string ExceptionsBothSidedPrint { get; set; }
        public string ExceptionsColorMode {get; set;}
        public int ExceptionsSide1ShiftX { get; set; }
        public int ExceptionsSide1ShiftY { get; set; }
        public int ExceptionsSide2ShiftX { get; set; }
        public int ExceptionsSide2ShiftY { get; set; }
        public int PrintPositionFrontWidthMag { get; set; }
        public int PrintPositionFrontLengthMag { get; set; }
        public int PrintPositionBackWidthMag { get; set; }
        public int PrintPositionBackLengthMag { get; set; }
        public int ExceptionsPageRangeMax { get; set; }
        public int ExceptionsPageRangeMin { get; set; }

        public string ExceptionsImageShift { get {
            return Get<string>("ExceptionsImageShift");
        } set {
            Set<string>("ExceptionsImageShift", value);
            }
        }

        public override void Load(Action<Boolean> completed)
        {
            base.Load(completed);
            // A new entry defaults to range mode with empty range text, both-sided printing,
            // color, image shift on, the full page range bounds, and zero shifts and
            // magnifications.
            if (_isNew)
            {
                //default values for Exception
                ExceptionsPageRangeMode = ((int)CommonInfoEnum.COMM_PAGE_RANGE.RANGE).ToString();
                ExceptionsPageRange = "";
                ExceptionsBothSidedPrint = ((int)CommonInfoEnum.COMM_ONOFF.ON).ToString();
                ExceptionsColorMode = ((int)CommonInfoEnum.COMM_COLORMODE.COLOR).ToString();
                ExceptionsImageShift = ((int)CommonInfoEnum.COMM_ONOFF.ON).ToString();

                this.ExceptionsPageRangeMax = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                this.ExceptionsPageRangeMin = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                this.ExceptionsSide1ShiftX = 0;
                this.ExceptionsSide1ShiftY = 0;
                this.ExceptionsSide2ShiftY = 0;
                this.ExceptionsSide2ShiftX = 0;
                this.PrintPositionFrontWidthMag = 0;
                this.PrintPositionFrontLengthMag = 0;
                this.PrintPositionBackWidthMag = 0;
                this.PrintPositionBackLengthMag = 0;
            }
            else
            {
                // An edit copies every setting from the original item, so that fields the user
                // leaves alone survive the rebuild from an empty PropDict in
                // CreateExceptionItemBase.
                ExceptionsPageRangeMode = origItem.ExceptionsPageRangeMode;
                ExceptionsPageRange = origItem.ExceptionsPageRange;
                ExceptionsBothSidedPrint = origItem.ExceptionsBothSidedPrint;
                ExceptionsColorMode = origItem.ExceptionsColorMode;
                ExceptionsImageShift = origItem.ExceptionsImageShift;
                this.ExceptionsPageRangeMax = origItem.ExceptionsPageRangeMax;
                this.ExceptionsPageRangeMin = origItem.ExceptionsPageRangeMin;
                this.ExceptionsSide1ShiftX = origItem.ExceptionsSide1ShiftX;
                this.ExceptionsSide1ShiftY = origItem.ExceptionsSide1ShiftY;
                this.ExceptionsSide2ShiftY = origItem.ExceptionsSide2ShiftY;
                this.ExceptionsSide2ShiftX = origItem.ExceptionsSide2ShiftX;
                this.PrintPositionFrontWidthMag = origItem.PrintPositionFrontWidthMag;
                this.PrintPositionFrontLengthMag = origItem.PrintPositionFrontLengthMag;
                this.PrintPositionBackWidthMag = origItem.PrintPositionBackWidthMag;
                this.PrintPositionBackLengthMag = origItem.PrintPositionBackLengthMag;
            }
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            var ret = new PropertyValidator();

            // Int32.Parse throws if the mode is not a numeric string, so Load must already have
            // set it.
            if (Int32.Parse(ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.RANGE)
            {
                // In range mode the text must be present, well formed and no higher than MAXVALUE;
                // all three checks collect their errors in the same validator before ShowResult.
                ret.ValidateMandatory(ExceptionsPageRange, "specialPages_Exceptions_PageRangeEmpty_Error");
                // The message is formatted with MAXVALUE, so the user sees the same limit that
                // ValidatePageRange enforces.
                string maxErrMsg = String.Format(ValidationStrings.specialPages_Exceptions_Page_max_range_err_msg, MAXVALUE);
                ret.ValidatePageRangeFormat(ExceptionsPageRange, "specialPages_Exceptions_PageRange_err_msg");
                ret.ValidatePageRange(ExceptionsPageRange, Int32.Parse(MAXVALUE), maxErrMsg);
            }

            // Tray 4 needs a named stock, checked as in the back-cover model.
            if (TrayUI.Equals((int)CommonInfoEnum.COMM_TRAY.TRAY4))
            {
                if (String.IsNullOrEmpty(StockName))
                {
                    ret.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
                }
            }

            if (ret.ShowResult() == ValidationResult.CANCEL)
            {
                completed.Invoke(false);
                return;
            }

            // The result of HandleData goes to the callback, so a range conflict or the page limit
            // reports false to the caller.
            completed.Invoke(HandleData());
        }

        private bool HandleData()
        {

            List<SpecialPagesItemModel> newItems = new List<SpecialPagesItemModel>();
            // In odd or even mode this list holds one item whose Min and Max are placeholders; in
            // range mode it holds one item per parsed comma-separated token, sorted.
            List<PageRangeItem> iPageRangeList = GetInputPageRangeList(ExceptionsPageRange);
            if (_isNew)
            {
                // New entries are compared with the exception items already in the job.
                List<SpecialPagesItemModel> existedItem = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_EXCEPTIONS);
                foreach (PageRangeItem i in iPageRangeList)
                {
                    bool isValid = true;
                    // An odd-pages entry clashes with an existing odd-pages item and with any
                    // other existing item except a single even page, while an existing even-pages
                    // item passes. For example, an existing page 4 passes, but page 3 or range 2-5
                    // clashes.
                    if (i.Mode == CommonInfoEnum.COMM_PAGE_RANGE.ODD)
                    {
                        foreach (SpecialPagesItemModel item in existedItem)
                        {
                            if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.ODD)
                            {

                                isValid = false;
                                break;
                            }
                            else if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.EVEN)
                                continue;
                            else if (item.ExceptionsPageRangeMin != item.ExceptionsPageRangeMax || (item.ExceptionsPageRangeMin %2) ==1)
                            {
                                isValid = false;
                                break;
                            }
                            else
                                continue;
                        }
                    }
                    else if (i.Mode == CommonInfoEnum.COMM_PAGE_RANGE.EVEN)
                    {
                        // Even-pages entries follow the mirror rule: an existing single odd page
                        // such as 3 passes, while page 4, any multi-page range or an existing
                        // even-pages item clashes.
                        foreach (SpecialPagesItemModel item in existedItem)
                        {
                            if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.EVEN)
                            {

                                isValid = false;
                                break;
                            }
                            else if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.ODD)
                                continue;
                            else if (item.ExceptionsPageRangeMin != item.ExceptionsPageRangeMax || (item.ExceptionsPageRangeMin %2) ==0)
                            {
                                isValid = false;
                                break;
                            }
                            else
                                continue;
                        }
                    }
                    else
                    {
                        // A page-range entry clashes with an existing odd-pages item unless the
                        // entry is a single even page, and with an existing even-pages item unless
                        // it is a single odd page.
                        foreach (SpecialPagesItemModel item in existedItem)
                        {
                            if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.ODD)
                            {
                                if (i.Min == i.Max && (i.Min % 2) != 1)
                                {
                                    continue;
                                }
                                isValid = false;
                                break;
                            }
                            else if (Int32.Parse(item.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.EVEN)
                            { 
                                if (i.Min == i.Max && (i.Min % 2) != 0)
                                {
                                    continue;
                                }
                                isValid = false;
                                break;
                            }
                            else if (item.IndexPage == i.Min)
                            {
                                // An existing item whose IndexPage equals the entry's first page
                                // clashes.
                                isValid = false;
                                break;
                            }
                            else if (item.ExceptionsPageRangeMin < i.Min)
                            {
                                // An existing range that starts earlier clashes when it reaches
                                // the entry's first page: existing 5-8 against entry 7-10 clashes,
                                // since 8 >= 7. One ending before the entry, such as 1-3 against
                                // 7-10, passes.
                                if (item.ExceptionsPageRangeMax >= i.Min)
                                {
                                    isValid = false;
                                    break;
                                }
                                else if (item.ExceptionsPageRangeMax < i.Max)
                                    continue;
                                else
                                {
                                    isValid = false;
                                    break;
                                }
                            }
                            else if (item.ExceptionsPageRangeMin > i.Min)
                            {
                                // An existing range that starts later clashes when it starts
                                // inside the entry, such as existing 5-8 against entry 2-6 (5 <=
                                // 6), or when it ends within it. Existing 12-15 against 2-6 passes
                                // both tests.
                                if (item.ExceptionsPageRangeMin <= i.Max)
                                {
                                    isValid = false;
                                    break;
                                }
                                else if (item.ExceptionsPageRangeMax <= i.Max)
                                {
                                    isValid = false;
                                    break;
                                }
                            }
                        }
                    }
                        

                    // On the first clashing entry a warning shows that entry's text and false is
                    // returned before Expansion runs, so no entry from this apply is added,
                    // including ones that passed.
                    if (isValid)
                    {
                        newItem = CreateExceptionItemBase();
                        newItem.FormatAsExceptionItem(i);
                        newItems.Add(newItem);
                    }
                    else
                    {
                        TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null,
                            (int)TalviTec.PPSP.Framework.Views.IconType.INFORMATION,
                            "specialPages_Exceptions_Create_Error",
                            new object[] { i.Value }
                        );
                        return false;
                    }

                }
                
            }
            else
            {
                // Editing uses only the first parsed range. With no ranges, newItems stays empty
                // and true is returned without changing the job.
                if (iPageRangeList.Count > 0)
                {
                    newItem = CreateExceptionItemBase();
                    newItem.FormatAsExceptionItem(iPageRangeList[0]);
                    newItems.Add(newItem);
                }
                
            }
            if (newItems.Count > 0)
            {
                // newItem holds the last item built, and Expansion selects it once the items are
                // in place.
                return Expansion(newItems, newItem);
            }
            return true;
        }
        private List<PageRangeItem> GetInputPageRangeList(String str)
        {
            // Tokens are not trimmed, but Int32.Parse with its default style accepts leading and
            // trailing spaces, so "1, 4-6" parses.
            string[] iPages = str.Split(',');
            List<PageRangeItem> iPageRangeList = new List<PageRangeItem>();
            // Odd or even mode ignores the text and yields a single item labeled with the
            // odd-pages or even-pages option string.
            if (Int32.Parse(ExceptionsPageRangeMode) != (int)CommonInfoEnum.COMM_PAGE_RANGE.RANGE)
            {
                PageRangeItem item = new PageRangeItem();
                item.Mode = (CommonInfoEnum.COMM_PAGE_RANGE)UInt32.Parse(ExceptionsPageRangeMode);
                item.Value = (item.Mode) == CommonInfoEnum.COMM_PAGE_RANGE.ODD ? JobPropertyStrings.PrintPageRangeOptions_OddPages : JobPropertyStrings.PrintPageRangeOptions_EvenPages;
                item.Min = 1;   // no use
                item.Max = 1;   // no use

                iPageRangeList.Add(item);
                return iPageRangeList;
            }
            foreach (string p in iPages)
            {
                PageRangeItem item = new PageRangeItem();
                item.Value = p;
                int index = p.IndexOf("-");
                // A bare number is a one-page range, so "9" gives Min 9 and Max 9. A token that
                // fails to parse ends the loop, keeping only the tokens before it.
                if (index < 0)
                {
                    try
                    {
                        item.Max = Int32.Parse(p);
                    }
                    catch
                    {
                        break;
                    }
                    item.Min = Int32.Parse(p);
                }
                // A leading dash starts the range at EXCEPTION_MIN_PAGERANGE, and Value is
                // rewritten in full form, so "-5" becomes that minimum joined to 5.
                if (index == 0)
                {
                    try
                    {
                        item.Max = Int32.Parse(p.Substring(index + 1));
                    }
                    catch
                    {
                        break;
                    }
                    item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    item.Value = item.Min + "-" + item.Max;
                }
                if (index > 0)
                {
                    // A trailing dash runs the range to EXCEPTION_MAX_PAGERANGE, so "9-" gives Min
                    // 9.
                    if (index == p.Length - 1)
                    {
                        try
                        {
                            item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                        }
                        catch
                        {
                            break;
                        }
                        item.Min = Int32.Parse(p.Substring(0, index));
                    }
                    else
                    {
                        // "3-7" gives Min 3 and Max 7. Traced whole, "1,4-6,9-" yields (1,1),
                        // (4,6) and (9, maximum) before sorting.
                        item.Min = Int32.Parse(p.Substring(0, index));
                        try
                        {
                            item.Max = Int32.Parse(p.Substring(index + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                iPageRangeList.Add(item);
            }
            // The entries are ordered with PageRangeComparer, and the conflict check and Expansion
            // then process them in that order.
            iPageRangeList.Sort(new PageRangeComparer());
            return iPageRangeList;
        }

        /// <summary>
        /// Parses one token in the same forms as GetInputPageRangeList, but returns null on any
        /// parse failure and for a two-ended range with equal ends. So "5-5" yields null, while "5"
        /// alone is accepted.
        /// </summary>
        public PageRangeItem CreatePageRangeItem(string str)
        {
                PageRangeItem item = new PageRangeItem();
                item.Value = str;
                int index = str.IndexOf("-");
                if (index < 0)
                {
                    try
                    {
                        item.Max = Int32.Parse(str);
                    }
                    catch
                    {
                        return null;
                    }
                    item.Min = Int32.Parse(str);
                }
                if (index == 0)
                {
                    try
                    {
                        item.Max = Int32.Parse(str.Substring(index + 1));
                    }
                    catch
                    {
                        return null;
                    }
                    item.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    item.Value = item.Min + "-" + item.Max;
                }
                if (index > 0)
                {
                    if (index == str.Length - 1)
                    {
                        try
                        {
                            item.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                            item.Min = Int32.Parse(str.Substring(0, index));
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
                            item.Min = Int32.Parse(str.Substring(0, index));
                            item.Max = Int32.Parse(str.Substring(index + 1));
                        }
                        catch
                        {
                            return null;
                        }
                        if (item.Max - item.Min == 0)
                        {
                            return null;
                        }
                    }
                }
                return item;           
        }
        /// <summary>
        /// Also stores the result in the inherited newItem field. It copies every setting except
        /// the page range, which the caller adds with FormatAsExceptionItem, and then applies the
        /// stock attributes.
        /// </summary>
        public SpecialPagesItemModel CreateExceptionItemBase()
        {
            PropDict emp = new PropDict();
            newItem = new SpecialPagesItemModel(emp);
            newItem.ExceptionsPageRangeMode = ExceptionsPageRangeMode;
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_EXCEPTIONS;
            
            newItem.ExceptionsBothSidedPrint = ExceptionsBothSidedPrint;
            newItem.ExceptionsColorMode = ExceptionsColorMode;
            newItem.ExceptionsImageShift = ExceptionsImageShift;

            newItem.ExceptionsSide1ShiftX = ExceptionsSide1ShiftX;
            newItem.ExceptionsSide1ShiftY = ExceptionsSide1ShiftY;
            newItem.ExceptionsSide2ShiftY = ExceptionsSide2ShiftY;
            newItem.ExceptionsSide2ShiftX = ExceptionsSide2ShiftX;
            newItem.PrintPositionFrontWidthMag = PrintPositionFrontWidthMag;
            newItem.PrintPositionFrontLengthMag = PrintPositionFrontLengthMag;
            newItem.PrintPositionBackWidthMag = PrintPositionBackWidthMag;
            newItem.PrintPositionBackLengthMag = PrintPositionBackLengthMag;
            ApplyStockAttrs(newItem);
            return newItem;
        }

        /// <summary>
        /// When creating, each entry is added, and the list is re-sorted after every addition.
        /// Stopping at the limit leaves the earlier entries in the list. When editing, the entry
        /// whose Page matches the edited entry's is replaced in the same list position.
        /// </summary>
        private Boolean Expansion(List<SpecialPagesItemModel> iList, SpecialPagesItemModel selItem)
        {
            foreach (SpecialPagesItemModel item in iList)
            {
                   if (_isNew)
                   {
                       // SPECIALPAGES_MAX is checked before each addition. On reaching it, a
                       // warning appears and false is returned without changing the selection.
                       if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                       {
                           TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null,
                                (int)TalviTec.PPSP.Framework.Views.IconType.INFORMATION,
                                "specialPages_Over_Max_Error"
                            );
                           return false;
                       }
                       else
                       {
                           baseModel.AddSpecialPage(item);
                           SortSpecialPages();
                       }
                   }
                   else
                   {
                       // When editing, the first exception item whose Page equals the original's
                       // is removed and the new item is inserted at its index. When none matches,
                       // the new item is not added.
                       int index = -1;
                       foreach (SpecialPagesItemModel t in baseModel.SpecialPageItems)
                       { 
                           if(t.Page.Equals(origItem.Page) && t.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                           {
                               index = baseModel.SpecialPageItems.IndexOf(t);
                               baseModel.RemoveSpecialPage(t);
                               break;
                           }
                        }
                       if (index > -1)
                       {
                           baseModel.InsertSpecialPage(index, item);
                       }
                   }
              }
            // selItem becomes the selection on the factory's job view model once every item is in
            // place.
            _factory.JobPropsVM.SelectedItem = selItem;
            return true;
        }
        /// <summary>
        /// Any exception from the store read is logged at debug level with the key and turned into
        /// default(T).
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }

        /// <summary>
        /// Returns the paper size collection taken from the job model in the constructor.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }
    }
}
