/*
 * Keeps the view model's SelectedTags list in step with the items picked in selectBox. The
 * checkbox handlers capture the JobPropsViewModel from DataContext into vm and rebuild the list.
 * Closing the box rebuilds it, the clear icon empties it, and each rebuild then notifies the
 * model. SelectedTagsChanged copies the box's selection back onto each item's IsSelected flag.
 */
using System.Linq;
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.JobProperty.ViewModels;
using System.Collections.ObjectModel;

namespace VELDEVAN.JobProperty.TouchViews
{
    /// <summary>
    /// Interaction logic for Tags.xaml
    /// </summary>
    public partial class Tags : UserControl, IJobProperty
    {
        public Tags()
        {
            this.InitializeComponent();
        }

        private void TagSelectBox_Closed(object sender, System.EventArgs e)
        {
            if (this.DataContext is JobPropsViewModel)
            {
                UpdateTagSelectList();
            }
        }

        private void TagSelectBox_ClearIconClick(object sender, RoutedEventArgs e)
        {
            UpdateTagSelectList(true);
        }

        /// <summary>
        /// Set only by the checkbox handlers; until one of them runs, UpdateTagSelectList returns
        /// without doing anything.
        /// </summary>
        JobPropsViewModel vm = null;
        private void UpdateTagSelectList(bool clearAll = false)
        {
            if (vm == null)
                return;
            ObservableCollection<string> SelectedTagList = vm.SelectedTags;
            // The list is cleared and refilled in place, so anything holding this same collection
            // sees the change.
            SelectedTagList.Clear();

            if (clearAll)
            {
                // Clearing re-enables every tag item and leaves the list empty.
                this.selectBox.Items.OfType<JobTagListItemModel>().ToList().ForEach(x => x.IsEnabled = true);
            }
            else
            {
                foreach (JobTagListItemModel item in this.selectBox.Items)
                {
                    if (item.IsSelected)
                    {
                        SelectedTagList.Add(item.TagName);
                    }
                }
            }
            // Runs after the rebuild, so the model sees the final list.
            vm.Model.SelectedTags_CollectionChanged();
        }

        private void SelectedTagsChanged(object sender, System.EventArgs e)
        {
            foreach (JobTagListItemModel item in this.selectBox.Items)
            {
                // Matches each item by tag name against the box's selected items.
                item.IsSelected = this.selectBox.SelectedItems.Contains(item.TagName);
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is JobPropsViewModel)
            {
                vm = this.DataContext as JobPropsViewModel;
                UpdateTagSelectList();
            }
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is JobPropsViewModel)
            {
                vm = this.DataContext as JobPropsViewModel;
                UpdateTagSelectList();
            }
        }
    }
}
