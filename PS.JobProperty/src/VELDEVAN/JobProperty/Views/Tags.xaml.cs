/*
 * Keeps the job view model's SelectedTags in step with the tags marked in a selection box. On load
 * it switches to touch templates for the Modern theme with touch input, and enables only items
 * that are selected or could still be chosen under SelectableMax. Closing the box or checking or
 * unchecking an item rebuilds SelectedTags from each item's IsSelected flag, and the clear icon
 * empties the list. Each of these paths ends by notifying the model. A converter chooses between
 * two clear-icon images based on a boolean.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PS = VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    public partial class Tags : VELDEVAN.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Holds the last JobPropsViewModel seen, so the clear-icon path can still update it after
        /// the DataContext stops being one.
        /// </summary>
        private JobPropsViewModel vm;
        public Tags()
        {
            InitializeComponent();

            this.Loaded += Tags_Loaded;
        }

        private void Tags_Loaded(object sender, RoutedEventArgs e)
        {
            if(PS.SystemConfiguration.Current.Theme == PS.ThemeType.Modern && 
               PS.SystemConfiguration.Current.PointingDevice == PS.PointingDeviceType.Touch)
            {
                this.selectBox.ItemTemplate = this.Resources["TagItemTemplate_Touch"] as DataTemplate;
                this.selectBox.CustomSelectionBoxItemTemplate = this.Resources["SelectionBoxTemplate_Touch"] as DataTemplate;
            }


            // The enabling here runs only once, at load. For example, with SelectableMax 3 and
            // three tags selected, the unselected items are disabled; with two selected, all stay
            // enabled.
            var items = this.selectBox.Items.OfType<JobTagListItemModel>();
            int selectedCount = items.Count(x => x.IsSelected);

            items.ToList().ForEach(x => x.IsEnabled = (x.IsSelected || selectedCount < this.selectBox.SelectableMax));
        }

        private void TagSelectBox_Closed(object sender, EventArgs e)
        {
            if ( this.DataContext is JobPropsViewModel)
            {
                UpdateTagSelectList();
            }
        }

        private void TagSelectBox_ClearIconClick(object sender, MouseButtonEventArgs e)
        {
            UpdateTagSelectList(true);
        }

        private void UpdateTagSelectList(bool clearAll=false)
        {
            // vm is taken from the current DataContext when available; without a view model this
            // does nothing.
            if (this.DataContext is JobPropsViewModel)
                vm = this.DataContext as JobPropsViewModel;
            if (vm == null)
                return;

            ObservableCollection<string> selectedTags = vm.SelectedTags;
            // SelectedTags is cleared in place rather than replaced, so anything bound to it sees
            // the change. On the clearAll path it stays empty.
            selectedTags.Clear();
            if (clearAll)
            {
                // Clearing re-enables every item because nothing counts against SelectableMax any
                // more. The items' IsSelected flags are not reset here.
                var items = this.selectBox.Items.OfType<JobTagListItemModel>();
                items.ToList().ForEach(x => x.IsEnabled = true);
                
            }
            else
            {
                foreach (JobTagListItemModel item in this.selectBox.Items)
                {
                    if (item.IsSelected)
                    {
                        selectedTags.Add(item.TagName);
                    }
                }
            }

            // The model is notified once the list is complete, after Clear and each Add have
            // already raised their own collection events.
            this.vm.Model.SelectedTags_CollectionChanged();
        }

        private void SelectedTagsChanged(object sender, EventArgs e)
        {
            foreach (JobTagListItemModel item in this.selectBox.Items)
            {
                // An item counts as selected when the box's SelectedItems contains its TagName, so
                // the match is by tag name rather than by item object.
                item.IsSelected = this.selectBox.SelectedItems.Contains(item.TagName) ? true : false;
            }
        }

        /// <summary>
        /// Checking or unchecking an item refreshes SelectedTags at once, not only when the box
        /// closes.
        /// </summary>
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

    public class CrearIconConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Both images are read from the application resources on each call. A missing key
            // gives null, and a resource of another type makes the cast throw.
            System.Windows.Media.Imaging.BitmapImage imgSelected = (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_SeachTextBox_ClearIcon_WH"];
            System.Windows.Media.Imaging.BitmapImage imgNormal = (System.Windows.Media.Imaging.BitmapImage)Application.Current.Resources["Icon_SeachTextBox_ClearIcon"];
            // The value must be a boxed bool: true yields the _WH image and false the normal one.
            if ((bool)value == true)
                return imgSelected;
            else
                return imgNormal;
        }

        /// <summary>
        /// The converter works one way only, so converting back always returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
