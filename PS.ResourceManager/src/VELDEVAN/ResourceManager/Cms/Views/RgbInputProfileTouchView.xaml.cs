/*
 * Builds its own RgbInputProfileModel and RgbInputProfileVM in the constructor, then mirrors
 * selection changes reported by the view model into the grid's SelectedItems.
 */
using System;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileTouchView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileTouchView()
        {
            InitializeComponent();

            RgbInputProfileModel model_n = new RgbInputProfileModel();
            // The empty callback discards whatever Load reports back.
            model_n.Load(result => { });

            // Assigned after InitializeComponent and before the subscription, so the cast in the
            // next statement finds this view model.
            DataContext = new RgbInputProfileVM(model_n);

            (DataContext as RgbInputProfileVM).OnSelectedItemsChanged += new EventHandler<VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
        }

        private void OnItemsSelectedChanged(object sender, VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid selection exactly the event's items: with A and B
            // selected and an event carrying C, only C stays selected.
            this.FilesDataGrid.SelectedItems.Clear();

            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
