/*
 * Edits one page-exceptions entry among a job's special pages. It holds the entry's settings and
 * fills them with defaults or from the entry being edited. It then validates the page-range text,
 * splits it into ranges, checks them against exception entries already in the job model, and
 * writes accepted entries back. Callers use Load first, which fills the properties and reports
 * true, then Apply, which validates and passes the outcome of HandleData to its callback.
 * HandleData builds entries through CreateExceptionItemBase and hands them to Expansion, which
 * adds or replaces them in the base model and selects the last one; the inherited newItem field is
 * shared by these steps and ends up holding that last entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.JobProperty.Comparer;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Settings stay in this model until Apply; nothing reaches the job model before HandleData's
    /// checks pass.
    /// </summary>
    public class ExceptionsModel : SpecialPagesCommonModel, ICustomMediaModel
    {
        /// <summary>
        /// Paper sizes from the job model, handed out by GetPaperSizeListModel.
        /// </summary>
        public PaperSizeListModel _paperSizeList;
        /// <summary>
        /// Gives Expansion the view model whose selected item is set once entries are stored.
        /// </summary>
        private ExceptionsFactory _factory;
        /// <summary>
        /// Maximum page number captured once as text at construction; Apply puts it into the range
        /// error message and parses it back as the upper limit, so later configuration changes are
        /// not seen by this instance.
        /// </summary>
        private string MAXVALUE = Convert.ToString(SystemConfiguration.Current.DocumentPageRange);
        /// <summary>
        /// Default media paper type name, kept when the constructor receives a null item.
        /// </summary>
        private string _mediaPaperTypeName = EnumStrings.COMM_CONV_MEDIA_TYPE_PLAIN_64_81;

        /// <summary>
        /// define the value of comboBox_Mode SelectedIndex property
        /// </summary>
        public string ExceptionsPageRangeMode 
        {
            // Kept in the property store as the decimal text of a COMM_PAGE_RANGE value; Apply,
            // HandleData and GetInputPageRangeList read it back with Int32.Parse, so it must hold
            // an integer string before Apply runs.
            get { return Get<string>("ExceptionsPageRangeMode"); }
            set { Set<string>("ExceptionsPageRangeMode", value); }
        }

        /// <summary>
        /// define the value of combobox_Mode Text property
        /// </summary> 
        public string ExceptionsPageRange { get; set; }

        /// <summary>
        /// define the value of textbox_BothSidePrint Text property
        /// </summary> 
        public string ExceptionsBothSidedPrint { get; set; }

        /// <summary>
        /// define the value of textbox_Color Text property
        /// </summary> 
        public string ExceptionsColorMode { get; set; }

        /// <summary>
        ///  The X-axis position of the printing position. 
        /// </summary>
        public int ExceptionsSide1ShiftX { get; set; }

        /// <summary>
        ///  The Y-axis position of the printing position. 
        /// </summary>
        public int ExceptionsSide1ShiftY { get; set; }

        /// <summary>
        ///  Image position configured in JP within current inserts/exceptions definition 
        /// </summary>
        public int ExceptionsSide2ShiftX { get; set; }

        public int ExceptionsSide2ShiftY { get; set; }

        /// <summary>
        /// Position of alignment
        /// </summary>
        public int PrintPositionFrontWidthMag { get; set; }

        /// <summary>
        /// Position of alignment
        /// </summary>
        public int PrintPositionFrontLengthMag { get; set; }

        /// <summary>
        /// Position of alignment
        /// </summary>
        public int PrintPositionBackWidthMag { get; set; }

        /// <summary>
        /// Position of alignment
        /// </summary>
        public int PrintPositionBackLengthMag { get; set; }

        /// <summary>
        /// define the max value of exceptions mode page numbers
        /// </summary>
        public int ExceptionsPageRangeMax { get; set; }

        /// <summary>
        /// define the min value of exceptions mode page numbers
        /// </summary>
        public int ExceptionsPageRangeMin { get; set; }

        /// <summary>
        /// define the image shift value of exceptions mode page numbers
        /// </summary>
        public string ExceptionsImageShift
        {
            // Also kept in the property store; Load seeds a new entry with the numeric text of a
            // COMM_DUPLEX value.
            get { return Get<string>("ExceptionsImageShift"); }
            set { Set<string>("ExceptionsImageShift", value); }
        }

        public string MediaPaperTypeName
        {
            get => _mediaPaperTypeName;
            // Raises a change notification on every assignment, even when the value does not
            // change.
            set
            {
                _mediaPaperTypeName = value;
                OnPropertyChanged("MediaPaperTypeName");
            }
        }
        public ExceptionsModel(SpecialPagesItemModel item, JobPropsBaseModel model, ExceptionsFactory factory)
            : base(item, model)
        {
            // Captured for GetPaperSizeListModel.
            _paperSizeList = model.PaperSizeCollection;
            _factory = factory;
            // With a null item the media paper type keeps its default.
            if (item != null)
            {
                MediaPaperTypeName = item.MediaPaperTypeName;
            }
        }

        public override void Load(Action<bool> completed)
        {
            // The base load runs first, then _isNew decides whether defaults or the edited entry's
            // values fill the properties.
            base.Load(completed);
            if (_isNew)
            {
                // A new entry starts in explicit-range mode with empty range text, so Apply will
                // demand a typed range; all shifts and alignment magnifications start at zero.
                ExceptionsPageRangeMode = ((int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_NOT_SPECIFIED).ToString();
                ExceptionsPageRange = "";
                ExceptionsBothSidedPrint = ((int)CommonInfoEnum.COMM_DUPLEX.COMM_DUPLEX_TWO_SIDED_FACING_UP).ToString();
                ExceptionsColorMode = ((int)CommonInfoEnum.COMM_COLOR_MODE.COMM_COLOR_MODE_MONOCHROME2).ToString();
                ExceptionsImageShift = ((int)CommonInfoEnum.COMM_DUPLEX.COMM_DUPLEX_TWO_SIDED_FACING_UP).ToString();
                // A new entry's bounds span EXCEPTION_MIN_PAGERANGE up to the configured document
                // page range.
                ExceptionsPageRangeMax = SystemConfiguration.Current.DocumentPageRange;
                ExceptionsPageRangeMin = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                ExceptionsSide1ShiftX = 0;
                ExceptionsSide1ShiftY = 0;
                ExceptionsSide2ShiftY = 0;
                ExceptionsSide2ShiftX = 0;
                PrintPositionFrontWidthMag = 0;
                PrintPositionFrontLengthMag = 0;
                PrintPositionBackWidthMag = 0;
                PrintPositionBackLengthMag = 0;
            }
            else
            {
                // Editing copies each setting from origItem; the stored entry itself is only
                // replaced when Apply writes a new item.
                ExceptionsPageRangeMode = origItem.ExceptionsPageRangeMode;
                ExceptionsPageRange = origItem.ExceptionsPageRange;
                ExceptionsBothSidedPrint = origItem.ExceptionsBothSidedPrint;
                ExceptionsColorMode = origItem.ExceptionsColorMode;
                ExceptionsImageShift = origItem.ExceptionsImageShift;
                ExceptionsPageRangeMax = origItem.ExceptionsPageRangeMax;
                ExceptionsPageRangeMin = origItem.ExceptionsPageRangeMin;
                ExceptionsSide1ShiftX = origItem.ExceptionsSide1ShiftX;
                ExceptionsSide1ShiftY = origItem.ExceptionsSide1ShiftY;
                ExceptionsSide2ShiftY = origItem.ExceptionsSide2ShiftY;
                ExceptionsSide2ShiftX = origItem.ExceptionsSide2ShiftX;
                PrintPositionFrontWidthMag = origItem.PrintPositionFrontWidthMag;
                PrintPositionFrontLengthMag = origItem.PrintPositionFrontLengthMag;
                PrintPositionBackWidthMag = origItem.PrintPositionBackWidthMag;
                PrintPositionBackLengthMag = origItem.PrintPositionBackLengthMag;
            }
            // Load reports success to its callback in both branches.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            PropertyValidator _validator = new PropertyValidator();
           
            // Range text is checked only in explicit-range mode, since odd and even modes carry no
            // text; it must be present, well formed and no higher than MAXVALUE, whose value is
            // also formatted into the error message.
            if (Int32.Parse(ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_NOT_SPECIFIED)
            {
                _validator.ValidateMandatory(ExceptionsPageRange, "specialPages_Exceptions_PageRangeEmpty_Error");
                string maxmsg = string.Format(ValidationStrings.specialPages_Exceptions_Page_max_range_err_msg, MAXVALUE);
                _validator.ValidatePageRangeFormat(ExceptionsPageRange, "specialPages_Exceptions_PageRange_err_msg");
                _validator.ValidatePageRange(ExceptionsPageRange, Int32.Parse(MAXVALUE), maxmsg);
            }  
            // A media name is required only when the tray interaction is media selection.
            if (TrayUI.Equals(UserInteractionEnum.USER_INTERACTION_MEDIA_SELECTION))
            {
                if (string.IsNullOrEmpty(MediaName))
                {
                    _validator.ValidateMandatory(MediaName, "JobProps_PaperTray_Media_NoSelected");
                }
            }

            // When ShowResult returns ValidationResult.EMPTY the callback gets false and no entry
            // is built; otherwise it gets whatever HandleData returns.
            if (_validator.ShowResult() == ValidationResult.EMPTY)
            {
                completed(false);
                return;
            }
            completed(HandleData());
        }


        /// <summary>
        /// Turns the range text into entries. For a new entry each parsed range is checked against
        /// stored exception entries; the first conflict shows a warning naming that range's text
        /// and returns false before Expansion runs, so none of the ranges from this input are
        /// stored. An edit uses only the first parsed range.
        /// </summary>
        private bool HandleData()
        {
            List<SpecialPagesItemModel> _outputList = new List<SpecialPagesItemModel>();
            List<PageRangeItem> _inputRangeList = GetInputPageRangeList(ExceptionsPageRange);
            if (_isNew)
            {
                // Fetched once before the loop, so ranges typed in this input are compared with
                // stored entries, not with one another.
                List<SpecialPagesItemModel> _currentInsertList = baseModel.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_EXCEPTIONS);

                foreach (PageRangeItem item in _inputRangeList)
                {
                    bool _IsValidate = true;
                    // An odd-pages entry clashes with a stored odd-pages entry and with any stored
                    // range except a single even page; a stored even-pages entry is allowed.
                    // Example: stored page 4 passes (min equals max and 4 % 2 is 0), while stored
                    // 3 or 3-5 fail.
                    if (item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_ODD)
                    {
                        foreach (SpecialPagesItemModel model in _currentInsertList)
                        {
                            if (Int32.Parse(model.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_ODD)
                            {
                                _IsValidate = false;
                                break;
                            }
                            else if (Int32.Parse(model.ExceptionsPageRangeMode) != (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_EVEN)
                            {
                                if ((model.ExceptionsPageRangeMin != model.ExceptionsPageRangeMax) || model.ExceptionsPageRangeMin % 2 == 1)
                                {
                                    _IsValidate = false;
                                    break;
                                }
                            }

                        }                        
                    }
                    else if (item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_EVEN)
                    {
                        // Mirror of the odd case: an even-pages entry clashes with a stored
                        // even-pages entry and with any stored range except a single odd page, so
                        // stored 5 passes while 4 or 5-6 fail.
                        foreach (SpecialPagesItemModel model in _currentInsertList)
                        {
                            if (Int32.Parse(model.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_EVEN)
                            {
                                _IsValidate = false;
                                break;
                            }
                            else if (Int32.Parse(model.ExceptionsPageRangeMode) != (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_ODD)
                            {
                                if ((model.ExceptionsPageRangeMin != model.ExceptionsPageRangeMax) || model.ExceptionsPageRangeMin % 2 == 0)
                                {
                                    _IsValidate = false;
                                    break;
                                }
                            }
                        }                        
                    }
                    else  
                    {
                        // For a typed range, each stored entry is tested through the branches
                        // below in order, and the first conflict ends the loop.
                        foreach (SpecialPagesItemModel model in _currentInsertList)
                        {
                            // Next to a stored odd-pages entry a typed range is allowed only as a
                            // single even page; next to an even-pages entry, only as a single odd
                            // page.
                            if (Int32.Parse(model.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_ODD)
                            {
                                if ((item.Min == item.Max) && (item.Min % 2 != 1)) { continue; }
                                else
                                {
                                    _IsValidate = false;
                                    break;
                                }                                
                            }
                            else if (Int32.Parse(model.ExceptionsPageRangeMode) == (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_EVEN)
                            {
                                if ((item.Min == item.Max) && (item.Min % 2 != 0)) { continue; }
                                else
                                {
                                    _IsValidate = false;
                                    break;
                                }                                
                            }
                            else if (model.IndexPage == item.Min)
                            {
                                // A stored entry whose IndexPage equals the typed range's first
                                // page is a conflict.
                                _IsValidate = false;
                                break;
                            }
                            else if (model.ExceptionsPageRangeMin < item.Min)
                            {
                                // A stored range starting before the typed one overlaps when it
                                // ends at or after the typed start. Example: stored 3-5 against
                                // typed 4-8 gives 5 >= 4, a conflict; stored 1-2 against 4-8 gives
                                // 2 < 8 and passes.
                                if (model.ExceptionsPageRangeMax >= item.Min)
                                {
                                    _IsValidate = false;
                                    break;
                                }
                                else if (model.ExceptionsPageRangeMax < item.Max) { continue; }
                                else
                                {
                                    _IsValidate = false;
                                    break;
                                }
                                
                            }
                            else if (model.ExceptionsPageRangeMin > item.Min)
                            {
                                // A stored range starting after the typed one overlaps when it
                                // starts at or before the typed end. Example: stored 6-9 against
                                // typed 4-8 gives 6 <= 8, a conflict; stored 10-12 against 4-8
                                // fails both tests and passes.
                                if(model.ExceptionsPageRangeMin <= item.Max)
                                {
                                    _IsValidate = false;
                                    break;
                                }
                                else if(model.ExceptionsPageRangeMax <= item.Max)
                                {
                                    _IsValidate = false;
                                    break;
                                }
                            }

                        }
                        
                    }

                    if (_IsValidate)
                    {
                        // Each accepted range gets its own item carrying the dialog's settings and
                        // media paper type, and FormatAsExceptionItem adds that range.
                        newItem = CreateExceptionItemBase();
                        newItem.MediaPaperTypeName = MediaPaperTypeName;
                        newItem.FormatAsExceptionItem(item);
                        _outputList.Add(newItem);
                    }
                    else
                    {
                        // Items already built for earlier ranges in _outputList are dropped with
                        // this return.
                        AsyncMessage.ShowWarningMessage(null, "specialPages_Exceptions_Create_Error", item.Value);
                        return false;
                    }
                }
            }
            else
            {
                // An edit builds at most one entry, from the first range after sorting; further
                // ranges in the text are ignored.
                if (_inputRangeList.Count > 0)
                {
                    newItem = CreateExceptionItemBase();
                    newItem.MediaPaperTypeName = MediaPaperTypeName;
                    newItem.FormatAsExceptionItem(_inputRangeList[0]);
                    _outputList.Add(newItem);
                }
            }
            // When no entry was built nothing is written and the result is still true; otherwise
            // Expansion stores the entries and selects newItem, the last one built.
            return _outputList.Count > 0 ? Expansion(_outputList, newItem): true;
        }

        /// <summary>
        /// Parses comma-separated range text into PageRangeItem values sorted by PageRangeComparer.
        /// Odd or even mode ignores the text and yields one item with that mode, its label as
        /// Value, and Min and Max of 1. Example: "-3,5,7-" yields EXCEPTION_MIN_PAGERANGE to 3, 5
        /// to 5, and 7 up to the configured document page range, before sorting.
        /// </summary>
        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            string[] strValue = str.Split(',');
            List<PageRangeItem> outputList = new List<PageRangeItem>();
            if (Int32.Parse(ExceptionsPageRangeMode) != (int)CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_NOT_SPECIFIED)
            {
                PageRangeItem item = new PageRangeItem();
                item.Mode = (CommonInfoEnum.COMM_PAGE_RANGE)UInt32.Parse(ExceptionsPageRangeMode);
                // Any mode other than odd gets the even-pages label.
                item.Value = item.Mode == CommonInfoEnum.COMM_PAGE_RANGE.COMM_PAGE_RANGE_SPECIFIC_ODD ? JobPropertyStrings.PrintPageRangeOptions_OddPages : JobPropertyStrings.PrintPageRangeOptions_EvenPages;
                item.Min = 1;
                item.Max = 1;
                outputList.Add(item);
                return outputList;
            }
            // A token whose number fails to parse stops the loop with break, so it and every later
            // token are dropped while earlier ones are kept.
            foreach (var item in strValue)
            {
                PageRangeItem range = new PageRangeItem();
                range.Value = item;
                //find the position of symbol '-' for a range type,  0 for min,  length-1 for max 
                int position = item.IndexOf("-");
                // A single page sets Min and Max to the same number; the second parse cannot fail
                // because the first succeeded on the same text.
                if (position < 0)
                {
                    try
                    {
                        range.Max = Int32.Parse(item);
                    }
                    catch
                    {
                        break;
                    }
                    range.Min = Int32.Parse(item);
                }
                // A leading dash starts the range at EXCEPTION_MIN_PAGERANGE and rewrites Value
                // into full "min-max" form, so "-7" becomes that minimum, a dash and 7.
                if (position == 0)
                {
                    try
                    {
                        range.Max = Int32.Parse(item.Substring(position + 1));
                    }
                    catch
                    {
                        break;
                    }
                    range.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    range.Value = range.Min.ToString() + "-" + range.Max.ToString();
                }
                if (position > 0)
                {
                    // A trailing dash, as in "5-", runs the range from 5 to the configured
                    // document page range.
                    if (position == item.Length - 1)
                    {
                        try
                        {
                            range.Max = SystemConfiguration.Current.DocumentPageRange;
                        }
                        catch
                        {
                            break;
                        }
                        range.Min = Int32.Parse(item.Substring(0, position));
                    }
                    else
                    {
                        // Both ends given, as in "3-8", yield Min 3 and Max 8.
                        range.Min = Int32.Parse(item.Substring(0, position));
                        try
                        {
                            range.Max = Int32.Parse(item.Substring(position + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }

                outputList.Add(range);
            }
            // Sorting here decides which range HandleData's edit branch takes as the first.
            outputList.Sort(new PageRangeComparer());
            return outputList;
        }

        /// <summary>
        /// Parses one range token by the same rules as GetInputPageRangeList but returns null on a
        /// parse failure instead of breaking a loop. It differs in two ways: an open end such as
        /// "5-" runs to EXCEPTION_MAX_PAGERANGE rather than the configured page range, and a
        /// two-ended token with equal ends such as "4-4" returns null while "4" alone is accepted.
        /// </summary>
        public  PageRangeItem CreatePageRangeItem(string str)
        {
            PageRangeItem range = new PageRangeItem();
            range.Value = str;
            //find the position of symbol '-' for a range type,  0 for min,  length-1 for max 
            int position = str.IndexOf("-");
            if (position < 0)
            {
                try
                {
                    range.Max = Int32.Parse(str);
                }
                catch
                {
                    return null;
                }
                range.Min = Int32.Parse(str);
            }
            if (position == 0)
            {
                try
                {
                    range.Max = Int32.Parse(str.Substring(position + 1));
                }
                catch
                {
                    return null;
                }
                range.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                range.Value = range.Min.ToString() + "-" + range.Max.ToString();
            }
            if (position > 0)
            {
                if (position == str.Length - 1)
                {
                    try
                    {
                        range.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                        range.Min = Int32.Parse(str.Substring(0, position));
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    // Text after the first dash must be one number, so "3-5-7" fails on "5-7" and
                    // returns null.
                    try
                    {
                        range.Min = Int32.Parse(str.Substring(0, position));
                        range.Max = Int32.Parse(str.Substring(position + 1));
                    }
                    catch
                    {
                        return null;
                    }
                    if(range.Max - range.Min == 0) { return null; }
                }

            }
            return range;
        }

        /// <summary>
        /// Builds a fresh exceptions entry on its own PropDict from the dialog's current mode,
        /// sides, colour, image shift, shifts and magnifications, then lets ApplyMediaAttrs add
        /// media settings. The page range is not set here; HandleData adds it through
        /// FormatAsExceptionItem. Each call also overwrites the shared newItem field.
        /// </summary>
        public SpecialPagesItemModel CreateExceptionItemBase()
        {
            newItem = new SpecialPagesItemModel(new PropDict());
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
            ApplyMediaAttrs(newItem);
            return newItem;
        }

        /// <summary>
        /// Writes the built entries into the base model, then selects selItem in the factory's view
        /// model.
        /// </summary>
        private bool Expansion(List<SpecialPagesItemModel> iList, SpecialPagesItemModel selItem)
        {
            foreach (SpecialPagesItemModel item in iList)
            {
                if (_isNew)
                {
                    // For a new entry, the driver option kind caps folding plus exception entries
                    // at DRIVER_SPECIALPAGES_MAX, and every kind caps all special pages at
                    // SPECIALPAGES_MAX; hitting a limit mid-list returns false, while entries
                    // added on earlier iterations stay in the model.
                    if (baseModel.OptionKind == PrintOptionKind.Driver)
                    {
                        if (baseModel.SpecialPageItems.Where(x => (x.SpecialPageType == SpecialPageTypeEnum.TYPE_FOLDING || x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)).ToList().Count >= DRIVER_SPECIALPAGES_MAX)
                        {
                            AsyncMessage.ShowWarningMessage(null, "specialPages_Over_Max_Error");
                            return false;
                        }
                    }

                    if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                    {
                        AsyncMessage.ShowWarningMessage(null, "specialPages_Over_Max_Error");
                        return false;
                    }

                    baseModel.AddSpecialPage(item);
                    // The special pages are re-sorted after each addition.
                    SortSpecialPages();
                }
                else
                {
                    int index = -1;
                    foreach (SpecialPagesItemModel model in baseModel.SpecialPageItems)
                    {
                        // The entry to replace is the exception entry with the same Page as the
                        // entry being edited. Keeping its index keeps its place in the list.
                        if (model.Page.Equals(origItem.Page) && model.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                        {
                            index = baseModel.SpecialPageItems.IndexOf(model);
                            baseModel.RemoveSpecialPage(model);
                            break;
                        }
                    }
                    // When no matching entry was found the item is not inserted, yet the method
                    // still returns true.
                    if (index > -1)
                    {
                        baseModel.InsertSpecialPage(index, item);
                    }
                }
            }
            // The last entry built is selected after both adding and editing.
            _factory.JobPropsVM.SelectedItem = selItem;
            return true;
        }

        /// <summary>
        /// Reads from the property store; if Get throws, the stack trace and key are logged at
        /// debug level and default(T) is returned instead.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return Get<T>(key);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }
            return default(T);
        }

        /// <summary>
        /// Unlike GetParameter, exceptions from Set are not caught.
        /// </summary>
        public void SetParameter<T>(string key, T val)
        {
            Set<T>(key, val);
        }
        /// <summary>
        /// Returns the collection captured in the constructor.
        /// </summary>
        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }
    }
}
