/*
 * Ties FilesDataGrid to an RgbInputProfileVM data context in both directions. The grid's item
 * count and selection are pushed to the model, the model's selection-changed event rewrites the
 * grid's selection, and a double-click opens the model's property dialog.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for RgbInputIccProfileView.xaml
    /// </summary>
    public partial class RgbInputIccProfileView : UserControl
    {
        public RgbInputIccProfileView()
        {
            InitializeComponent();
            // The handler is attached whenever DataContext changes, so a context set after
            // construction is still hooked; other context types are ignored.
            DataContextChanged += (s, e) =>
            {
                if (DataContext is RgbInputProfileVM m)
                    m.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
            // Any add, remove or reset of the grid's items republishes the count to the model.
            FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var model = (RgbInputProfileVM)DataContext;
            if (model != null)
                model.FilteredListCount = FilesDataGrid.Items.Count;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the selection exactly the event's item list instead of adding
            // to it.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
                FilesDataGrid.SelectedItems.Add(item);
        }

        private void RgbInputProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var model = (RgbInputProfileVM)DataContext;
            // Without a selected ICC item the double-click does nothing.
            if (model.SelectedItemICC != null)
                model.ShowPropDialog();
        }

        private void RGBInputDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            var model = DataContext as RgbInputProfileVM;
            model?.SetSelectedItems(FilesDataGrid.SelectedItems);
        }
    }
}
