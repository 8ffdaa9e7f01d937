/*
 * Touch layout of the density adjust manager: it loads a DensityAdjustModel with a callback that
 * ignores the result, sets a DensityAdjustVM over that model as DataContext, and copies the VM's
 * OnSelectedItemsChanged event into the FilesDataGrid selection.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DensityAdjustManagerTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DensityAdjustManagerTouchView()
        {
            InitializeComponent();

            DensityAdjustModel model = new DensityAdjustModel();
            model.Load(result =>
                {
                });
            this.DataContext = new DensityAdjustVM(model);

            (this.DataContext as DensityAdjustVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid selection exactly the items in args.MovedItemd; an
            // empty set leaves nothing selected.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var layoutItem in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(layoutItem);
            }
        }
    }
}
