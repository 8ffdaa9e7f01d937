/*
 * Code-behind that builds and loads a DensityAdjustModel, sets a DensityAdjustVM over it as
 * DataContext, and subscribes to the view model's selection change event. When that event fires,
 * the DataGrid selection is rebuilt from the event's moved items, so rows chosen before a reorder
 * stay selected.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job;


namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DensityAdjustManagerTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class DensityAdjustManagerTouchView : Controls.UserControl
    {
        public DensityAdjustManagerTouchView()
        {
            InitializeComponent();

            DensityAdjustModel model = new DensityAdjustModel();
            // The load result is discarded; the view model is created right after Load returns.
            model.Load((result) => { });
            this.DataContext = new DensityAdjustVM(model);

            (this.DataContext as DensityAdjustVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }


        /// <summary>
        /// DataGrid の選択状態を入れ換え前と同じになるように再設定する
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first means only the moved items stay selected; an empty MovedItemd leaves
            // nothing selected.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var selectedItem in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(selectedItem);
            }
        }
    }
}
