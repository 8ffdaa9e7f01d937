/*
 * Keeps the files grid's selection in step with the input profile view model. Once the DataContext
 * becomes a CmykInputProfileVM, the view subscribes to its OnSelectedItemsChanged event. Each time
 * that event fires, the grid's selected rows are replaced by the items carried in the event
 * arguments.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// 入力プロファイル
    /// </summary>
    public partial class CmykInputColorimetryFileTouchView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputColorimetryFileTouchView()
        {
            InitializeComponent();

            DataContextChanged += (s, e) =>
            {
                // A null DataContext, or one of another type, leaves the view without a
                // subscription.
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
            // Clearing first makes the selection exactly the moved items instead of adding them to
            // the old selection. An empty MovedItemd leaves no rows selected.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
