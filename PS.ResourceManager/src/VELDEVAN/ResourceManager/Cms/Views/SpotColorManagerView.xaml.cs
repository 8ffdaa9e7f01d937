/*
 * Keeps a Telerik grid of spot colors in step with the SpotColorManagerVM in its DataContext. Grid
 * selection changes go to the view model through SetSelectedItems. The view model's
 * OnSelectedItemsChanged event, subscribed on Loaded, pushes a list of items back into the grid
 * selection. Changes to the grid's item collection refresh the view model's count and count label.
 * A category change clears every column filter, and typing in the search box sets the view model's
 * keyword.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorManagerView : VELDEVAN.Controls.UserControl
    {
        public SpotColorManagerView()
        {
            InitializeComponent();

            Loaded += SpotColorManagerView_Loaded;
            ((System.Collections.Specialized.INotifyCollectionChanged)DataList.Items).CollectionChanged += Items_CollectionChanged;
            Category.SelectionChanged += Category_SelectionChanged;
        }

        private void Category_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every column's filter is cleared, so the newly chosen category starts with no column
            // filter applied.
            foreach (Telerik.Windows.Controls.GridViewColumn gridViewColumn in DataList.Columns)
            {
                gridViewColumn.ClearFilters();
            }
        }

        private void SpotColorManagerView_Loaded(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SpotColorManagerVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection match exactly the items in
            // args.MovedItemd, added in that order.
            this.DataList.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.DataList.SelectedItems.Add(item);
            }
        }

        private void DoubleClickAction(object sender, MouseButtonEventArgs e)
        {
            SpotColorManagerVM viewModel = this.DataContext as SpotColorManagerVM;
            if (viewModel != null && viewModel.SelectedListItem != null)
            {
                // A double-click opens the editor only outside dialog mode and only for entries
                // whose Type is not PALETTE, so palette rows do nothing.
                if (!viewModel.ForDialog && ((SpotColor.Models.SpotColorListItemModel)viewModel.SelectedListItem).Type != (int)VELDEVAN.ResourceManager.Cms.SpotColor.Models.SPOTCOLORTYPE.PALETTE )
                {
                    viewModel.EditCommand.Execute(viewModel);
                }               
            }
        }

        private void searchSpotTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ((SpotColorManagerVM)this.DataContext).InputKeyword = this.SearchSpotColorName.Text;
        }

        private void SpotColorDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            SpotColorManagerVM viewModel = this.DataContext as SpotColorManagerVM;
            if (viewModel != null)
                viewModel.SetSelectedItems(this.DataList.SelectedItems);
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SpotColorManagerVM viewModel = (SpotColorManagerVM)this.DataContext;
            if (viewModel != null)
            {
                // Both values come from the grid's own Items count. For example, 12 rows gives the
                // label the count argument "12" followed by the resource-count unit text.
                viewModel.DataListCount = this.DataList.Items.Count;
                viewModel.SpotColorCount = string.Format(Foundation.Resources.Messages.ApplicationStrings.colorRes_composite_lbl, Foundation.Resources.Messages.ApplicationStrings.spotColorManager_colorReplace_title, this.DataList.Items.Count.ToString() + Foundation.Resources.Messages.ApplicationStrings.common_resource_count_lbl);
            }
        }
    }
}
