/*
 * Mirrors view-model selection into FilesDataGrid. After the data context becomes a
 * CmykInputProfileVM, every OnSelectedItemsChanged event from it clears the grid's selection and
 * selects each item listed in the event's MovedItemd collection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputColorimetryFileTouchView_9th : Controls.UserControl
    {
        public CmykInputColorimetryFileTouchView_9th()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                if (DataContext is CmykInputProfileVM vm)
                {
                    vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
                }
            };
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Without this clear, rows selected earlier would stay selected next to the newly
            // reported items.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
