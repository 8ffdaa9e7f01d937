/*
 * Sets an RGB input profile view model as the data context, then mirrors that view model's
 * selection-change event into the files grid's selected rows.
 */
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileTouchView_9th : TalviTec.PPSP.Controls.UserControl
    {
        public RgbInputProfileTouchView_9th()
        {
            InitializeComponent();

            RgbInputProfileModel dataModel = new RgbInputProfileModel();
            // The load result is ignored; the view model below is created without waiting for the
            // callback.
            dataModel.Load(delegate(bool result)
            {
            });
            this.DataContext = new RgbInputProfileVM(dataModel);

            ((RgbInputProfileVM)DataContext).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection match the event's item list exactly; an
            // empty list leaves no rows selected.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
