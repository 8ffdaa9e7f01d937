/*
 * Backs the dialog for one inserted-sheets entry and writes the result into the job model's
 * special-page list. Load fills the fields with defaults for a new entry or copies them from the
 * entry being edited. Apply checks the tray-4 stock and the duplex front cover rule, then
 * HandleData builds the entry and Expansion places it. The outcome always reaches the caller
 * through the completed callback, which in some paths runs only after the user dismisses a message
 * box, so callers must not assume it has run when Apply returns. The shared newItem, origItem and
 * _isNew fields carry state between these steps.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceAccess;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Dialog model for one inserted-sheets entry: a number of sheets placed before or after a
    /// given page, with its own tray and stock.
    /// </summary>
    public class InsertsModel : SpecialPagesCommonModel, ICustomStockModel
    {
        /// <summary>
        /// Set once in the constructor from the job model's paper size collection and handed out
        /// unchanged by GetPaperSizeListModel.
        /// </summary>
        public PaperSizeListModel _paperSizeList;
        public InsertsModel(SpecialPagesItemModel item, JobPropsBaseModel model)
            : base(item, model)
        {
            _paperSizeList = model.PaperSizeCollection;
        }

        public SpesialPageTrayListModel TrayList
        {
            get
            {
                // Only the first device entry is read, so DeviceInfo.Items must hold at least one
                // item when the dialog binds this list.
                return DeviceInfo.Items[0].SpecialPageTray;
            }
        }
        /// <summary>
        /// InsertsPage and InsertsQuantity are plain auto-properties, while InsertsPosition is
        /// stored through the keyed Get and Set of the base model.
        /// </summary>
        public int InsertsPage { get; set; }
        public int InsertsQuantity { get; set; }
        /// <summary>
        /// Holds the position as decimal text; IsInsertsConflict treats "0" and "1" as the two
        /// opposite sides, and Apply compares the parsed value with INSERTS_POSaITION.AFTER.
        /// </summary>
        public string InsertsPosition
        {
            get
            {
                return Get<string>("InsertsPosition");
            }
            set
            {
                Set<string>("InsertsPosition", value);
            }
        }
         public override void Load(Action<Boolean> completed)
        {
            base.Load(completed);
            if (_isNew)
            {
                //Initial values for Inserts
                InsertsPosition = "0";
                InsertsPage = 1;
                InsertsQuantity = 1;
            }
            else
            {
                // Editing copies the three insert values from the entry being edited, so the
                // dialog opens showing its current settings.
                InsertsPosition = origItem.InsertsPosition;
                InsertsPage = origItem.InsertsPage;
                InsertsQuantity = origItem.InsertsQuantity;
            }
            completed.Invoke(true);
        }
         public override void Apply(Action<bool> completed)
         {
             var ret = new PropertyValidator();
             // Tray 4 needs a named stock, so an empty stock name is reported as a missing
             // mandatory value; other trays skip this check.
             if (TrayUI.Equals((int)CommonInfoEnum.COMM_TRAY.TRAY4))
             {
                 if (String.IsNullOrEmpty(StockName))
                 {
                     ret.ValidateMandatory(StockName, "JobProps_PaperTray_Stock_NoSelected");
                 }
             }
             // A cancelled validation result ends the apply with false before any entry is built
             // or changed.
             if (ret.ShowResult() == ValidationResult.CANCEL)
             {
                 completed.Invoke(false);
                 return;
             }

             // If either Int32.Parse throws, the warning check is skipped and the apply goes on to
             // HandleData.
             try
             {
                 // With a duplex front cover, an insert after page 1 is refused and a warning is
                 // shown. Parse failures here are only logged, and the apply then goes on.
                 if (baseModel.AddFrontCover == true && Int32.Parse(baseModel.PrintFrontCoverSide)== (int)CommonInfoEnum.COMM_ONESIDED_TWOSIDED.DUPLEX)// To show warning
                 {
                   // Example: with a duplex front cover, page 1 with the AFTER position is
                   // refused, while page 1 with any other position, or any later page, passes.
                   if(InsertsPage == 1 && Int32.Parse(InsertsPosition) == (int)SpecialPagesItemModel.INSERTS_POSaITION.AFTER)
                   {
                       TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null,
                                   (int)TalviTec.PPSP.Framework.Views.IconType.INFORMATION,
                                  "specialPages_Inserts_frontCover_error"
                              );

                       completed.Invoke(false);
                       return;
                   }
               }}
             catch (Exception e)
             {
                 Logger.Error(e.StackTrace);
             }
             HandleData((res)=>
             {
                 completed.Invoke(res);
             });
         }

         private void HandleData(Action<bool> completed)
         {
             // Each apply builds a fresh entry into the shared newItem field; FormatAsInsertItem
             // runs only after the insert values and stock attributes are set.
             newItem = new SpecialPagesItemModel(new PropDict());
             newItem.SpecialPageType = SpecialPageTypeEnum.TYPE_INSERTS;

             newItem.InsertsPosition = InsertsPosition;
             newItem.InsertsPage = InsertsPage;
             newItem.InsertsQuantity = InsertsQuantity;
             ApplyStockAttrs(newItem);
             newItem.FormatAsInsertItem();

             Expansion(newItem,completed);
         }
         /// <summary>
         /// An insert at the same page and position as an existing one is matched for overwrite.
         /// The same page with the opposite position is a conflict and stops with a warning. When
         /// creating, an overwrite needs confirmation, and a new entry respects the
         /// SPECIALPAGES_MAX limit. When editing, the matched entry is replaced in place.
         /// </summary>
         private void Expansion(SpecialPagesItemModel Item, Action<bool> completed)
         { 
             // index and existingItem record the first insert with the same IndexPage and the same
             // position text.
             int index = -1;
             SpecialPagesItemModel existingItem = null;
             foreach (SpecialPagesItemModel t in baseModel.SpecialPageItems)
             {
                 // When editing, the entry being edited is skipped, so it neither matches nor
                 // conflicts with itself.
                 if (!_isNew && t == origItem)
                 {
                     continue;
                 }
                 if (t.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                 {
                     // Example: an existing insert on page 3 at "0" matches a new one on page 3 at
                     // "0"; a new one on page 3 at "1" goes to IsInsertsConflict instead. The loop
                     // stops at the first match, so later entries are not checked.
                     if (t.IndexPage == Item.IndexPage && t.InsertsPosition.Equals(Item.InsertsPosition))
                     {
                         existingItem = t;
                         index = baseModel.SpecialPageItems.IndexOf(t);
                         break;
                     }
                     else
                     {
                         InsertsConflictInfo result = IsInsertsConflict(t, Item);
                         if (result.ret)
                         { 
                             TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                             {
                                   // The callback is completed only after the user dismisses the
                                   // warning; the return just after this call leaves Expansion at
                                   // once.
                                   completed.Invoke(false);
                                   return;
                             }
                                 , (int)TalviTec.PPSP.Framework.Views.IconType.INFORMATION
                                 , "jobProps_inserts_conflict_warning"
                                 ,new object[] { result.firstStr, result.secondStr }
                                 );
                             // This return also ends the scan, so no entry is added or replaced
                             // after a conflict.
                             return;
                         }
                     }
                 }
             }
             if (_isNew)
             {
                 if (null != existingItem)
                 {
                     // On OK, the matched entry is removed, the new one is added, the list is
                     // re-sorted and the new entry selected; any other result completes with false
                     // and leaves the list unchanged.
                     TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                baseModel.RemoveSpecialPage(existingItem);
                                baseModel.AddSpecialPage(Item);
                                SortSpecialPages();

                                baseModel.SelectedItem = Item;
                                completed.Invoke(true);
                                return;
                            }
                            else
                            {
                                completed.Invoke(false);
                                return;
                            }
                         }
                     , "specialPages_Inserts_Overwrite_Comfirm"
                     );
                     // The callback above completes the apply, so Expansion returns here without
                     // calling completed itself.
                     return;

                 }
                 else
                 {
                     // The limit counts every special-page entry, not only inserts.
                     if (baseModel.SpecialPageItems.Count >= SPECIALPAGES_MAX)
                     {
                         TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                         {
                             completed.Invoke(false);
                             return;
                         }
                             , (int)TalviTec.PPSP.Framework.Views.IconType.INFORMATION
                             , "specialPages_Over_Max_Error"
                             );
                         return;
                     }
                     else
                     {
                         // The new entry is appended, then the list is re-sorted and the entry
                         // selected before completing with true.
                         baseModel.AddSpecialPage(Item);
                         SortSpecialPages();
                         baseModel.SelectedItem = Item;
                         completed.Invoke(true);
                         return;
                     }
                 }
             }
             else
             {
                 // With no same-page, same-position match, the edited entry's own slot is used.
                 // When another entry matched, that slot is replaced and origItem is left where it
                 // is.
                 if (index == -1)
                 {
                     index = baseModel.SpecialPageItems.IndexOf(origItem);
                 }
                 // If neither lookup finds a slot, nothing is inserted, but the apply still
                 // completes with true.
                 if (index > -1)
                 {
                     // The new entry is inserted at the same index it replaces, so it keeps the
                     // old list position without a re-sort.
                     baseModel.RemoveSpecialPageAt(index);
                     baseModel.InsertSpecialPage(index, Item);
                 }
                 completed.Invoke(true);
                 return;
             }
    
         }
         /// <summary>
         /// Carries the conflict flag and the two preformatted texts that IsInsertsConflict passes
         /// into the conflict warning.
         /// </summary>
         public struct InsertsConflictInfo
         {
             public Boolean ret;
             public string firstStr;
             public string secondStr;
         }
         /// <summary>
         /// Returns a conflict only when both positions parse and one is 0 while the other is 1 on
         /// the same page. The two strings describe the before and after sides for the warning
         /// text. An unparsable position never counts as a conflict.
         /// </summary>
         private InsertsConflictInfo IsInsertsConflict(SpecialPagesItemModel orgItem, SpecialPagesItemModel newItem)
         {
             var res = new InsertsConflictInfo();
             int first = orgItem.InsertsPage;
             UInt32 firstPos = 0;
             // An unparsable position on either entry returns no conflict with empty texts.
             if (!UInt32.TryParse(orgItem.InsertsPosition, out firstPos))
             {
                 res.ret = false;
                 res.firstStr = string.Empty;
                 res.secondStr = string.Empty;
                 return res;
             }
             int second = newItem.InsertsPage;
             UInt32 secondPos = 0;
             if (!UInt32.TryParse(newItem.InsertsPosition, out secondPos))
             {
                 res.ret = false;
                 res.firstStr = string.Empty;
                 res.secondStr = string.Empty;
                 return res;
             }
             // Example: an existing insert after page 5 (firstPos 1) and a new one before page 5
             // (secondPos 0) give ret true, with firstStr from InsertPage_Page_Before and
             // secondStr from InsertPage_Page_After, both formatted with 5.
             if (secondPos == 0 && firstPos == 1)
             {
                 if (second == first)
                 {
                     res.ret = true;
                     res.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, second);
                     res.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, first);
                     return res;
                 }
             }
             else if (firstPos == 0 && secondPos == 1)
             {
                 if (first == second)
                 {
                     res.ret = true;
                     res.firstStr = string.Format(JobPropertyStrings.InsertPage_Page_Before, first);
                     res.secondStr = string.Format(JobPropertyStrings.InsertPage_Page_After, second);
                     return res;
                 }
             }
             res.ret = false;
             res.firstStr = string.Empty;
             res.secondStr = string.Empty;
             return res;
         }
         /// <summary>
         /// A failed lookup is logged with its key and gives default(T), such as 0 for int or null
         /// for string, instead of throwing.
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

         /// <summary>
         /// Writes straight through to the base store with no checks.
         /// </summary>
         public void SetParameter<T>(string key, T val)
         {
             base.Set<T>(key, val);
         }

         public PaperSizeListModel GetPaperSizeListModel()
         {
             return _paperSizeList;
         }
    }
}
