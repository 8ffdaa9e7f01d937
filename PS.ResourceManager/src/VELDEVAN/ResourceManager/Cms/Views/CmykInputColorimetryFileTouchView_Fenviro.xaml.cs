/*
 * An input profile view derived from VELDEVAN.Controls.UserControl. It mirrors the view model's
 * moved items into the files grid selection. It also forwards the search box text to the view
 * model's filtered colorimetry list.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// 入力プロファイル
    /// </summary>
    public partial class CmykInputColorimetryFileTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputColorimetryFileTouchView_Fenviro()
        {
            InitializeComponent();

            DataContextChanged += (s, e) =>
            {
                // The handler is subscribed only when the new DataContext is a CmykInputProfileVM.
                // Otherwise the view stays unsubscribed.
                var vm = DataContext as ViewModels.CmykInputProfileVM;
                if (vm == null)
                    return;
                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        /// <summary>
        /// イベントハンドル、リストの順番を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid's selection is rebuilt from scratch, so it ends up holding exactly the
            // moved items.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
        /// <summary>
        /// Runs on each TextChanged event it receives, so the keyword follows every edit. Clearing
        /// the box passes an empty string.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var vm = DataContext as ViewModels.CmykInputProfileVM;
            // Without a CmykInputProfileVM as DataContext, the typed text is ignored.
            if (vm != null)
            {
                string searchText = searchTextBox.Text;
                vm.ColorimetryFilteredList.SearchKeyword = searchText;
            }
        }
    }
}
