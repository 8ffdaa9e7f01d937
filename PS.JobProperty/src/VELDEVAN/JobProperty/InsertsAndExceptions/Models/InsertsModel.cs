/*
 * Edits an "insert" special page: one or more inserted sheets placed before or after given
 * document pages. Load fills the fields from defaults or from the item being edited. Apply checks
 * the media choice and, for a new item, the page range, then expands the range into single pages.
 * SavePages handles those pages one at a time through HandleData and Expansion, which compare each
 * new item with the existing inserts. For the Driver option kind, the per-page steps show messages
 * and change the model at once. For other kinds, new items, overwrites and conflicts are gathered
 * into the list fields, and after the last page SavePages shows one summary message and applies
 * them. CheckSavePages clears those lists at the start of every run.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Comparer;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.JobProperty.InsertsAndExceptions.Models
{
    public class InsertsModel : SpecialPagesCommonModel, ICustomMediaModel
    {
        /// <summary>
        /// Result of IsInsertsConflict: ret tells whether two inserts clash, and the two strings
        /// describe the positions involved for the warning text.
        /// </summary>
        public struct InsertsConflictInfo
        {
            public bool ret;
            public string firstStr;
            public string secondStr;
        }

        /// <summary>
        /// Outcome codes passed through the save chain; CheckSavePages treats only INSERT and
        /// INSERT_OVERWRITE as success.
        /// </summary>
        public enum MESSAGES_TYPE : uint
        {
            INSERT,
            INSERT_FRFONTCOVER,
            OVER_MAX,
            INSERT_CONFLICT,
            INSERT_OVERWRITE,
            EXCEPTIONS_PAGERANGE = 6

        }
        public PaperSizeListModel _paperSizeList;
        private string[] pagePositionArray;
        /// <summary>
        /// Page limit held as a string: it is formatted into the range error message and parsed
        /// back to an int for ValidatePageRange.
        /// </summary>
        private string MAXVALUE = Convert.ToString(SystemConfiguration.Current.DocumentPageRange);
        /// <summary>
        /// New items that replace an existing insert at the same page and position; overWriteRemove
        /// holds the items they replace, at matching indexes.
        /// </summary>
        private List<SpecialPagesItemModel> overWrite = new List<SpecialPagesItemModel>();
        private List<SpecialPagesItemModel> overWriteRemove = new List<SpecialPagesItemModel>();
        /// <summary>
        /// New items that match no existing insert and are added once all pages are processed.
        /// </summary>
        private List<SpecialPagesItemModel> pecialPagesAdd = new List<SpecialPagesItemModel>();
        /// <summary>
        /// Formatted conflict texts gathered for non-Driver kinds and shown together once all pages
        /// are processed.
        /// </summary>
        private List<string> insertsConflictWarnings = new List<string>();
        /// <summary>
        /// Descriptions of the positions that would be overwritten, shown in the overwrite question
        /// for non-Driver kinds.
        /// </summary>
        private List<string> overSriteNames = new List<string>();
        private string _mediaPaperTypeName = EnumStrings.COMM_CONV_MEDIA_TYPE_PLAIN_64_81;

        /// <summary>
        /// Plain auto-properties, unlike InsertsPosition, which is kept in the property store and
        /// raises change notifications through Set.
        /// </summary>
        public int InsertsPage { get; set; }
        public string InsertsPageRange { get; set; }
        public int InsertsQuantity { get; set; }
        public string InsertsPosition
        {
            get { return Get<string>(); }
            set { Set(nameof(InsertsPosition), value); }
        }

        public string MediaPaperTypeName
        {
            get
            {
                return _mediaPaperTypeName;
            }

            set
            {
                _mediaPaperTypeName = value;
                OnPropertyChanged("MediaPaperTypeName");
            }
        }

        public JobPropsBaseModel BaseModel { get { return baseModel; } }

        public InsertsModel(SpecialPagesItemModel item, JobPropsBaseModel model) : base(item,model)
        {            
            _paperSizeList = model.PaperSizeCollection;

            if (item != null)
            {
                MediaPaperTypeName = item.MediaPaperTypeName;
            }   
        }

        public override void Load(Action<bool> completed)
        {
            base.Load(completed);

            // A new insert starts at position "0", page 1, a range of "1" and one sheet.
            if (_isNew)
            {
                InsertsPosition = "0";
                InsertsPage = 1;
                InsertsPageRange = "1";
                InsertsQuantity = 1;
            }
            else
            {
                // InsertsPageRange is not copied when editing; Apply rebuilds it from InsertsPage.
                InsertsPosition =  origItem.InsertsPosition;
                InsertsPage = origItem.InsertsPage;
                InsertsQuantity = origItem.InsertsQuantity;
            }

            completed(true);
        }
        public override void Apply(Action<bool> completed)
        {
            var validator = new PropertyValidator();

            if (TrayUI.Equals(25) && string.IsNullOrEmpty(MediaName))
            {
                validator.ValidateMandatory(MediaName, "JobProps_PaperTray_Media_NoSelected");
            }
            if (validator.ShowResult() == ValidationResult.Failed)
            {
                completed(false);
                return;
            }

            // Only a new insert can cover a page range; for the Driver kind the range is forced to
            // the single InsertsPage.
            if (_isNew)
            {
                if (baseModel.OptionKind == PrintOptionKind.Driver)
                {
                    InsertsPageRange = InsertsPage.ToString();
                }
                 
                   
                validator.ValidateMandatory(this.InsertsPageRange, "specialPages_Exceptions_PageRangeEmpty_Error");
                var pageRangeInvalidMessage = string.Format(ValidationStrings.specialPages_Exceptions_Page_max_range_err_msg, MAXVALUE);
                validator.ValidatePageRangeFormat(InsertsPageRange, "specialPages_Exceptions_PageRange_err_msg");
                // Ranges beyond the configured page count fail here, and ShowResult below reports
                // all failed checks at once.
                validator.ValidatePageRange(InsertsPageRange, int.Parse(MAXVALUE), pageRangeInvalidMessage);
                if (validator.ShowResult() == ValidationResult.Failed)
                {
                    completed(false);
                    return;
                }
            }
            else
            {
                // Editing always works on one page: the range is just the page number.
                pagePositionArray = new string[1];
                InsertsPageRange = InsertsPage.ToString();
                pagePositionArray[0] = InsertsPageRange;
               
            }
            CheckSavePages(completed);
            
        }
        private void CheckSavePages(Action<bool> completed)
        {
            overWrite.Clear();
            overWriteRemove.Clear();
            pecialPagesAdd.Clear();
            insertsConflictWarnings.Clear();
            overSriteNames.Clear();

            // The page list is handed to SavePages, which consumes it one page at a time.
            var items = Setpages();
            SavePages(items, (type) =>
            {
                // INSERT_FRFONTCOVER, OVER_MAX and INSERT_CONFLICT end the apply with false.
                if (type == MESSAGES_TYPE.INSERT || type == MESSAGES_TYPE.INSERT_OVERWRITE)
                    completed(true);
                else
                    completed(false);
            });
        }
        /// <summary>
        /// Turns the sorted ranges into a list of pages with no repeats. The first range is taken
        /// whole. A later range that starts past the highest page so far is taken whole. One that
        /// overlaps is taken from that highest page plus one. One that lies inside what is already
        /// covered is skipped. For the ranges 1-3, 2-5, 4 in that order, this gives 1,2,3, then
        /// 4,5, and 4 is skipped.
        /// </summary>
        private List<int> Setpages()
        {
            int startInt = 0;
            int endInt = 0;
            int preMaxInt = 0;

            List<PageRangeItem> pageRangelist = GetInputPageRangeList(InsertsPageRange);
            List<int> pages = new List<int>();

            for (int i = 0; i < pageRangelist.Count; i++)
            {
                if (i == 0)
                {
                    startInt = pageRangelist[i].Min;
                    endInt = pageRangelist[i].Max;
                    preMaxInt = pageRangelist[i].Max;
                }
                else
                {
                    if (preMaxInt < pageRangelist[i].Min)
                    {
                        startInt = pageRangelist[i].Min;
                        endInt = pageRangelist[i].Max;
                        preMaxInt = pageRangelist[i].Max;
                    }
                    else if (preMaxInt >= pageRangelist[i].Min && preMaxInt < pageRangelist[i].Max)
                    {
                        startInt = preMaxInt + 1;
                        endInt = pageRangelist[i].Max;
                        preMaxInt = pageRangelist[i].Max;
                    }
                    else
                    {
                        continue;
                    }
                }

                for (int j = startInt; j <= endInt; j++)
                {
                    pages.Add(j);
                }
            }

            return pages;
        }
        /// <summary>
        /// Recursive: each call handles the first page and, once it succeeds, removes that page and
        /// calls itself. The empty-list call finishes the run by applying or reporting what
        /// Expansion gathered.
        /// </summary>
        private void SavePages(List<int> pages, Action<MESSAGES_TYPE> completed)
        {
            if (pages.Count > 0)
            {
                var items = pages[0];

                try
                {

                    // With a front cover whose side setting parses to 3, an insert after page 1 or
                    // before page 2 is refused, and the run ends with INSERT_FRFONTCOVER.
                    if (baseModel.AddFrontCover)
                    {
                        if (int.Parse(baseModel.PrintFrontCoverSide) == 3)
                        {
                            if ((items == 1 && int.Parse(InsertsPosition) == 1) || (items == 2 && int.Parse(InsertsPosition) == 0))
                            {
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    completed(MESSAGES_TYPE.INSERT_FRFONTCOVER);
                                }, 1, "specialPages_Inserts_frontCover_error");
                                pages.RemoveAt(0);
                                return;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A parse failure in this check is logged, and the page is still processed.
                    Logger.Error(ex.StackTrace);
                }

                HandleData(items, (res, errType) =>
                {
                    if (res)
                    {
                        // The page is removed only after HandleData reports success, so the list
                        // shrinks by one per recursive call.
                        pages.RemoveAt(0);
                        SavePages(pages, completed);
                    }
                    else
                    {
                        completed(errType);
                    }
                });

            }
            else
            {
                if (_isNew)
                {


                    // Existing items plus the pending additions reaching SPECIALPAGES_MAX refuses
                    // the whole batch, and nothing gathered is added.
                    if (baseModel.SpecialPageItems.Count + pecialPagesAdd.Count >= SPECIALPAGES_MAX)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            completed(MESSAGES_TYPE.OVER_MAX);
                        }, 1, "specialPages_Over_Max_Error");
                    }
                    else if (insertsConflictWarnings.Count > 0)
                    {
                        // Any gathered conflict cancels the batch: the texts are shown and no item
                        // is added.
                        AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                         {
                             completed(MESSAGES_TYPE.INSERT_CONFLICT);
                             insertsConflictWarnings.Clear();
                         },
                         "jobProps_inserts_conflict_many_warnings",
                         "jobProps_inserts_conflict_more_warnings",
                         insertsConflictWarnings,
                         insertsConflictWarnings.Count, 1, 1);
                    }
                    else if (overSriteNames.Count > 0)
                    {
                        // Overwrites are optional: OkCancel swaps out the replaced items and adds
                        // both lists; any other answer adds only the non-overwriting items. Both
                        // answers end with INSERT_OVERWRITE, which counts as success.
                        AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                         {
                             var ret = e.result;
                             if (ret == AsyncMessageResult.OkCancel)
                             {
                                 for (int i = 0; i < overWriteRemove.Count; i++)
                                 {
                                     this.baseModel.RemoveSpecialPage(overWriteRemove[i]);
                                 }
                                 var specialPageItems = overWrite.Union(pecialPagesAdd).ToList<SpecialPagesItemModel>();

                                 for (int i = 0; i < specialPageItems.Count; i++)
                                 {
                                     this.baseModel.AddSpecialPage(specialPageItems[i]);
                                     // The list is re-sorted after every addition, and the last
                                     // added item ends up selected.
                                     SortSpecialPages();
                                     this.baseModel.SelectedItem = specialPageItems[i];
                                 }
                             }
                             else
                             {
                                 for (int i = 0; i < pecialPagesAdd.Count; i++)
                                 {
                                     this.baseModel.AddSpecialPage(pecialPagesAdd[i]);
                                     SortSpecialPages();
                                     this.baseModel.SelectedItem = pecialPagesAdd[i];
                                 }
                             }

                             completed(MESSAGES_TYPE.INSERT_OVERWRITE);

                         },
                         "specialPages_Inserts_Overwrite_Many",
                         "specialPages_Inserts_Overwrite_More",
                         overSriteNames,
                         overSriteNames.Count, 12, 8);
                    }
                    else
                    {
                        for (int i = 0; i < pecialPagesAdd.Count; i++)
                        {
                            this.baseModel.AddSpecialPage(pecialPagesAdd[i]);
                            SortSpecialPages();
                            this.baseModel.SelectedItem = pecialPagesAdd[i];
                        }

                        completed(MESSAGES_TYPE.INSERT);
                    }

                }
                else
                {
                    // When editing, Expansion has already replaced the item in place, so nothing
                    // is left to apply.
                    completed(MESSAGES_TYPE.INSERT);

                }
            }
            
        }
        /// <summary>
        /// Builds one insert item for the given page from the current fields, with a fresh item per
        /// page, then passes it to Expansion to check it against the existing inserts.
        /// </summary>
        private void HandleData(int tempStr, Action<bool, MESSAGES_TYPE> completed)
        {

            newItem = new SpecialPagesItemModel(new PropDict());
            newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_INSERTS;

            newItem.InsertsPosition = InsertsPosition;
            newItem.InsertsPage = tempStr;
            newItem.InsertsQuantity = InsertsQuantity;
            ApplyMediaAttrs(newItem);

            newItem.MediaPaperTypeName = MediaPaperTypeName;

            newItem.FormatAsInsertItem();

            Expansion(newItem, completed);
        }
        /// <summary>
        /// Compares the new item with every existing insert except the one being edited. A match on
        /// IndexPage and position marks an overwrite candidate and ends the search. The first clash
        /// found by IsInsertsConflict stops the method. For the Driver kind that clash is shown at
        /// once and fails the page; for other kinds its text is stored and the page counts as done.
        /// completed(true, …) lets SavePages move to the next page.
        /// </summary>
        private void Expansion(SpecialPagesItemModel Item, Action<bool, MESSAGES_TYPE> completed)
        {
            int itemIndex = -1;

            SpecialPagesItemModel existingItem = null;
            
            foreach (var item in baseModel.SpecialPageItems)
            {
                if (!_isNew && item == origItem)
                {
                    continue;
                }
                if (item.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    // Only the first matching item is used, thanks to the break.
                    if (item.IndexPage == Item.IndexPage && item.InsertsPosition.Equals(Item.InsertsPosition))
                    {
                        existingItem = item;
                        itemIndex = baseModel.SpecialPageItems.IndexOf(item);
                        break;
                    }
                    else
                    {
                        var insertsInfo = IsInsertsConflict(item, Item);
                        if (insertsInfo.ret)
                        {
                            if (this.baseModel.OptionKind == PrintOptionKind.Driver)
                            {
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    completed(false, MESSAGES_TYPE.INSERT_CONFLICT);
                                }, 1, "jobProps_inserts_conflict_warning", insertsInfo.firstStr, insertsInfo.secondStr);
                            }
                            else
                            {
                                this.insertsConflictWarnings.Add(string.Format(MessageStrings.jobProps_inserts_conflict, insertsInfo.firstStr, insertsInfo.secondStr));
                                completed(true, MESSAGES_TYPE.INSERT_CONFLICT);
                            }
                            return;
                        }
                    }
                }
            }
            // A new item either overwrites the matched insert or goes into the additions list
            // after the size limits are checked.
            if (_isNew)
            {
                if (existingItem != null)
                {
                    var insertsInfo = IsInsertsConflict(existingItem, Item);
                    if (insertsInfo.ret)
                    {
                        // Both lists are filled for every kind; for the Driver kind the question
                        // below also applies the swap at once.
                        this.overWriteRemove.Add(existingItem);
                        this.overWrite.Add(Item);
                        if (this.baseModel.OptionKind == PrintOptionKind.Driver)
                        {
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                // Declining ends with INSERT_OVERWRITE as well, which
                                // CheckSavePages maps to true.
                                if (e.result == AsyncMessageResult.Ok)
                                {
                                    this.baseModel.RemoveSpecialPage(existingItem);
                                    this.baseModel.AddSpecialPage(Item);
                                    SortSpecialPages();
                                    this.baseModel.SelectedItem = Item;

                                    completed(true, MESSAGES_TYPE.INSERT_OVERWRITE);
                                }
                                else
                                    completed(false, MESSAGES_TYPE.INSERT_OVERWRITE);
                            }, "specialPages_Inserts_Overwrite_Comfirm", null);
                        }
                        else
                        {
                            // For other kinds the swap waits for the summary question in
                            // SavePages; the page counts as a plain insert for now.
                            this.overSriteNames.Add(insertsInfo.firstStr);
                            completed(true, MESSAGES_TYPE.INSERT);
                        }
                        return;
                    }
                }
                else
                {
                    if (this.baseModel.OptionKind == PrintOptionKind.Driver)
                    {
                        // For the Driver kind, inserts and exceptions together have their own cap,
                        // DRIVER_SPECIALPAGES_MAX, checked before the general one.
                        var tempList = (from x in baseModel.SpecialPageItems where x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS || x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS select x).ToList(); ;
                        if (tempList.Count >= DRIVER_SPECIALPAGES_MAX)
                        {
                            AsyncMessage.ShowWarningMessage((sender, e) =>
                            {
                                completed(false, MESSAGES_TYPE.OVER_MAX);
                            }, 1, "specialPages_Over_Max_Error");

                            return;
                        }
                    }
                    // This checks only the items already in the model; SavePages later also counts
                    // the pending additions.
                    if(baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            completed(false, MESSAGES_TYPE.OVER_MAX);
                        }, 1, "specialPages_Over_Max_Error");
                        return;
                    }
                    
                    pecialPagesAdd.Add(Item);
                   
                    completed(true, MESSAGES_TYPE.INSERT);
                }
            }

            else
            {
                // When no other insert matched, the edited item replaces origItem. When one did
                // match, itemIndex points to that item, so it is the one replaced. Removing and
                // inserting at the same index keeps the item's place in the list.
                if (itemIndex == -1)
                {
                    itemIndex = baseModel.SpecialPageItems.IndexOf(origItem);
                }
                if (itemIndex > -1)
                {
                    this.baseModel.RemoveSpecialPageAt(itemIndex);
                    this.baseModel.InsertSpecialPage(itemIndex, Item);
                }

                completed(true, MESSAGES_TYPE.INSERT);
            }
        }
        /// <summary>
        /// Parses a comma-separated page list into ranges and sorts them with PageRangeComparer.
        /// "5" becomes 5-5. "-3" becomes EXCEPTION_MIN_PAGERANGE to 3, with Value rewritten to
        /// match. "7-" becomes 7 to EXCEPTION_MAX_PAGERANGE, and "2-4" becomes 2 to 4. A guarded
        /// parse that fails leaves the loop, so that entry and all after it are dropped and only
        /// earlier ones are returned.
        /// </summary>
        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            string[] strings = str.Split(',');
            List<PageRangeItem> pageRangelist = new List<PageRangeItem>();
            foreach (string page in strings)
            {
                PageRangeItem pageRangeItem = new PageRangeItem();
                pageRangeItem.Value = page;
                int indexDash = page.IndexOf("-");
                if (indexDash < 0)
                {
                    try
                    {
                        pageRangeItem.Max = int.Parse(page);
                    }
                    catch
                    {
                        break;
                    }
                    pageRangeItem.Min = int.Parse(page);
                }
                if (indexDash == 0)
                {
                    try
                    {
                        pageRangeItem.Max = int.Parse(page.Substring(indexDash + 1));
                    }
                    catch{
                        break;
                    }
                    pageRangeItem.Min = SpecialPagesItemModel.EXCEPTION_MIN_PAGERANGE;
                    pageRangeItem.Value = pageRangeItem.Min.ToString() + '-' + pageRangeItem.Max.ToString();
                }
                if (indexDash > 0)
                {
                    if (indexDash == page.Length - 1)
                    {
                        try
                        {
                            pageRangeItem.Max = SpecialPagesItemModel.EXCEPTION_MAX_PAGERANGE;
                        }
                        catch
                        {
                            break;
                        }
                        // This parse and the one in the else branch below are not inside a try, so
                        // a bad start number throws to the caller.
                        pageRangeItem.Min= int.Parse(page.Substring(0, indexDash));
                    }
                    else
                    {
                        pageRangeItem.Min = int.Parse(page.Substring(0, indexDash));
                        try
                        {
                            pageRangeItem.Max = int.Parse(page.Substring(indexDash + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                pageRangelist.Add(pageRangeItem);
            }
            pageRangelist.Sort(new PageRangeComparer());
            return pageRangelist;
        }
        /// <summary>
        /// Only positions that parse as unsigned integers are compared; a failure on either side
        /// means no conflict. Two inserts clash when they share InsertsPage and both have position
        /// 0 or 1, whether the positions differ or match. Position 0 is described with the "before"
        /// text and 1 with the "after" text. When both positions match, only firstStr is set and
        /// secondStr stays null.
        /// </summary>
        private InsertsConflictInfo IsInsertsConflict(SpecialPagesItemModel orgItem, SpecialPagesItemModel newItem)
        {
            InsertsConflictInfo ret = default(InsertsConflictInfo);

            int insertIndexInt1 = orgItem.InsertsPage;
            uint insertPositionInt1 = 0;
            if (!uint.TryParse(orgItem.InsertsPosition, out insertPositionInt1))
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;

                return ret;
            }

            int insertIndexInt2 = newItem.InsertsPage;
            uint insertPositionInt2 = 0;
            if (!uint.TryParse(newItem.InsertsPosition, out insertPositionInt2))
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;

                return ret;
            }

            // Example: the new item is position 0 on page 3 and the existing one is position 1 on
            // page 3, so firstStr is the "before" text for page 3 and secondStr the "after" text
            // for page 3.
            if (insertPositionInt2 == 0 && insertPositionInt1 == 1 && insertIndexInt2 == insertIndexInt1)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, insertIndexInt2);
                ret.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, insertIndexInt1);
            }
            else if (insertPositionInt1 == 0 && insertPositionInt2 == 1 && insertIndexInt1 == insertIndexInt2)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, insertIndexInt1);
                ret.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, insertIndexInt2);
            }
            else if (insertPositionInt1 == 0 && insertPositionInt2 == 0 && insertIndexInt1 == insertIndexInt2)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, insertIndexInt2);
            }
            else if (insertPositionInt1 == 1 && insertPositionInt2 == 1 && insertIndexInt1 == insertIndexInt2)
            {
                ret.ret = true;
                ret.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_After, insertIndexInt2);
            }
            else
            {
                ret.ret = false;
                ret.firstStr = string.Empty;
                ret.secondStr = string.Empty;
            }

            return ret;
        }

        #region ICustomMediaModel 成员

        /// <summary>
        /// Any exception from Get is logged at debug level together with the key, and default(T) is
        /// returned.
        /// </summary>
        public T GetParameter<T>(string key)
        {
            try
            {
                return base.Get<T>(key);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace + "Key is :  " + key);
            }

            return default(T);
        }

        public void SetParameter<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }

        public PaperSizeListModel GetPaperSizeListModel()
        {
            return _paperSizeList;
        }

        #endregion
    }
}
