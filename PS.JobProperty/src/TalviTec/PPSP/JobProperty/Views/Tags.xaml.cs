/*
 * Keeps the view model's SelectedTags list in step with the tag select box. Closing the box
 * rebuilds the list from items flagged IsSelected. Clicking the clear icon empties the list and
 * sets IsEnabled on every item. In both cases the model is then notified through
 * SelectedTags_CollectionChanged. SelectedTagsChanged copies the box's SelectedItems back onto
 * each item's IsSelected flag.
 */
using System;
using System.Linq;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Job.Models;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Tags : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public Tags()
        {
            InitializeComponent();
        }

        private void TagSelectBox_Closed(object sender, EventArgs e)
        {
            this.UpdateTagSelectList();
        }

        private void TagSelectBox_ClearIconClick(object sender, MouseButtonEventArgs e)
        {
            this.UpdateTagSelectList(true);
        }

        private void UpdateTagSelectList(bool clearAll = false)
        {
            var vm = (JobPropsViewModel)this.DataContext;
            var list = vm.SelectedTags;
            // The list is cleared first in both paths, so it is rebuilt rather than merged, and
            // the clear path leaves it empty.
            list.Clear();

            if (clearAll)
            {
                this.selectBox.Items.OfType<JobTagListItemModel>().ToList().ForEach(
                    x =>
                    {
                        x.IsEnabled = true;
                    }
                );
            }
            else
            {
                foreach (JobTagListItemModel item in this.selectBox.Items)
                {
                    if (item.IsSelected)
                    {
                        list.Add(item.TagName);
                    }
                }
            }
            // The notification comes after the list is complete, so the model sees the final
            // contents once.
            vm.Model.SelectedTags_CollectionChanged();
        }

        private void SelectedTagsChanged(object sender, EventArgs e)
        {
            foreach (JobTagListItemModel item in this.selectBox.Items)
            {
                // SelectedItems is searched for the item's TagName string, not the item object. An
                // item is marked selected only if its name is present in that collection.
                item.IsSelected = this.selectBox.SelectedItems.Contains(item.TagName);
            }
        }
    }
}
