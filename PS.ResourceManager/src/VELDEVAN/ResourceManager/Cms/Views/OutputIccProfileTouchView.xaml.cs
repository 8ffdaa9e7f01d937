/*
 * Copies the selection held by an OutputProfileVM data context into this touch view's file grid.
 * After the data context changes to such a view model, each OnSelectedItemsChanged event clears
 * the grid's selection and then selects the items in the event's MovedItemd list, in that order.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using VELDEVAN.Controls;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using VELDEVAN.ResourceManager.Job.Imposition;
    /// <summary>
    /// Interaction logic for OutputIccProfileTouchView.xaml
    /// </summary>
    public partial class OutputIccProfileTouchView : VELDEVAN.Controls.UserControl
    {
        public OutputIccProfileTouchView()
        {
            InitializeComponent();

            this.DataContextChanged += (s, e) =>
            {
                OutputProfileVM m = this.DataContext as OutputProfileVM;
                if (m == null)
                    return;

                m.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first deselects any item not in the event, so an empty MovedItemd leaves
            // nothing selected.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (Object obj in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(obj);
            }
        }
    }
}
