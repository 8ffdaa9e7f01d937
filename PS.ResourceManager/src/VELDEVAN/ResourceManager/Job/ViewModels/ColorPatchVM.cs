/*
 * Shows the colour patch model's list, row count and selected row to the view, and adds a keyword
 * filter over that list. The constructor first picks the row named selectName and then builds the
 * filtered view over the same list. Every property reads or writes through to the model, so the
 * list and the selection are held only by the model.
 */
using System;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// View model of the colour patch list: the list, its search and the selection, over the
    /// colour patch model.
    /// </summary>
    public class ColorPatchVM : SettingCommonVM
    {
        private readonly ColorPatchModel _colorpatchModel;

        public ColorPatchVM(ColorPatchModel model, string selectName) : base(model)
        {
            this.KeyName = "ColorPatchView";
            _colorpatchModel = model;
            // When selectName is null, or the model has no list, the model's current selection is
            // left as it is.
            if (selectName != null && JobRecList != null)
            {
                // Every row is checked with no early exit, so if several rows share the name, the
                // last of them stays selected, and a change notice is raised for each match.
                foreach (ColorPatchItemModel item in JobRecList)
                {
                    if (item.JobRecListName == selectName)
                    {
                        JobRscListSelect = item;
                        OnPropertyChanged("JobRscListSelect");
                    }
                }
            }
            this.FilteredList = new FilteredCollection<ColorPatchItemModel>(this.JobRecList);
            // A null or empty keyword shows every row; otherwise a row stays when its name or its
            // comment contains the keyword, ignoring case under the current culture, so "blue"
            // keeps a row named "Light Blue".
            this.FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        public FilteredCollection<ColorPatchItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Hands the keyword to the filtered collection, whose FilterAction set in the
            // constructor decides which rows show.
            this.FilteredList.SearchKeyword = keyword;
        }

        public ColorPatchListModel JobRecList
        {
            get { return _colorpatchModel.jobRecList; }
        }

        public ColorPatchItemModel JobRscListSelect
        {
            get { return _colorpatchModel.JobRscListSelect; }
            // The setter writes straight to the model and raises no notice here; the constructor
            // raises one itself after setting it.
            set { _colorpatchModel.JobRscListSelect = value; }
        }

        public string JobRecListCount
        {
            get { return _colorpatchModel.JobRecListCount; }
        }
    }
}
