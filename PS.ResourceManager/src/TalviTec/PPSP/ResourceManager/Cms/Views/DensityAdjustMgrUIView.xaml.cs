/*
 * Color-manager layout of the density adjust list. The constructor loads a DensityAdjustModel,
 * sets its PageFrom to COLORMANAGER, and wraps it in one DensityAdjustVM held both in _vm and as
 * DataContext. It then hides the resource-set label and subscribes to the VM's selection event.
 * Selection changes from the VM replace the grid's selected items, a double-click opens the
 * property dialog, and edits in the search box feed the VM's filtered list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// For UI Automation tests.
    /// </summary>
    public partial class DensityAdjustMgrUIView : TalviTec.PPSP.Controls.UserControl
    {
        private DensityAdjustVM _vm;

        public DensityAdjustMgrUIView()
        {
            InitializeComponent();
            DensityAdjustModel model = new DensityAdjustModel();
            model.Load(result =>
                {
                });
            // Set before the VM is constructed, so the model already carries this value when
            // DensityAdjustVM receives it.
            model.PageFrom = WHERE_FROM_ENUM.COLORMANAGER;
            _vm = new DensityAdjustVM(model);
            DataContext = _vm;

            //リソースセットは存在しないのでラベルを非表示にする
            ResourceSetLbl.Visibility = Visibility.Collapsed;
            

            (this.DataContext as DensityAdjustVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var layoutItem in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(layoutItem);
            }
        }

        /// <summary>
        /// リソースファイルがダブルクリックされた場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void densityAdjustManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (DensityAdjustVM)DataContext;
            
            // With no selected item the double-click is ignored.
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = this.searchTextBox.Text;
            // Runs on every edit, and clearing the box sets an empty keyword; this goes through
            // the cached _vm, while the double-click handler reads DataContext.
            _vm.FilteredList.SearchKeyword = text;
        }

    }
}
