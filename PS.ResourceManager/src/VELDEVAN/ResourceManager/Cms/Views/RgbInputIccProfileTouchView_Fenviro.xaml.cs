/*
 * Keeps the file grid's selection matched to the view model. When DataContext becomes an
 * RgbInputProfileVM, the view subscribes to that model's OnSelectedItemsChanged event. Each time
 * the event fires, the grid's selection is replaced with the items listed in the event arguments.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// TouchView of RgbInputIccProfileView_Fenviro.xaml
    /// </summary>
    public partial class RgbInputIccProfileTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public RgbInputIccProfileTouchView_Fenviro()
        {
            this.InitializeComponent();
            // The cast runs on every DataContext change, and each RgbInputProfileVM that arrives
            // gets one more subscription. A context of any other type, or null, adds no handler.
            this.DataContextChanged += (s, e) =>
            {
                var viewModel = DataContext as VELDEVAN.ResourceManager.Cms.ViewModels.RgbInputProfileVM;
                if (viewModel == null) return;
                viewModel.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        private void OnItemsSelectedChanged(object sender, VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the selection exactly match args.MovedItemd instead of adding
            // to the old selection; an empty MovedItemd leaves no rows selected.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
