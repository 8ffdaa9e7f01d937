/*
 * Shows the custom note model's list, row count and selected row to the view, and adds a keyword
 * filter over that list. The constructor first picks the row named selectName and then builds the
 * filtered view over the same list. Every property reads or writes through to the model, which
 * alone holds the list and the selection.
 */
using System;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the custom note list: the list, its search and the selection, over the
    /// custom note model.
    /// </summary>
    public class CustomNoteVM : SettingCommonVM
    {
        private readonly CustomNoteModel _customnoteModel;

        public CustomNoteVM(CustomNoteModel model, string selectName) : base(model)
        {
            this.KeyName = "CustomNoteView";
            _customnoteModel = model;
            // With a null selectName, or no list in the model, the model's current selection is
            // kept.
            if (selectName != null && JobRecList != null)
            {
                // All rows are compared with no early exit, so when names repeat, the last match
                // ends up selected, and a change notice goes out for each match.
                foreach (CustomNoteItemModel item in JobRecList)
                {
                    if (item.JobRecListName == selectName)
                    {
                        JobRscListSelect = item;
                        OnPropertyChanged("JobRscListSelect");
                    }
                }
            }
            this.FilteredList = new FilteredCollection<CustomNoteItemModel>(this.JobRecList);
            // A null or empty keyword keeps every row; otherwise a row is kept when its name or
            // its comment contains the keyword, ignoring case under the current culture, so "memo"
            // matches "Shipping Memo".
            this.FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        public FilteredCollection<CustomNoteItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // The filtered collection takes the keyword and applies the FilterAction set in the
            // constructor.
            this.FilteredList.SearchKeyword = keyword;
        }

        public CustomNoteListModel JobRecList
        {
            get { return _customnoteModel.jobRecList; }
        }

        public CustomNoteItemModel JobRscListSelect
        {
            get { return _customnoteModel.JobRscListSelect; }
            // Writes to the model without raising a notice; the constructor raises
            // "JobRscListSelect" itself.
            set { _customnoteModel.JobRscListSelect = value; }
        }

        public string JobRecListCount
        {
            get { return _customnoteModel.JobRecListCount; }
        }
    }
}
