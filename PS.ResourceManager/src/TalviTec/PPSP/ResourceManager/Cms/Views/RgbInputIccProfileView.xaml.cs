/*
 * Code-behind that keeps the files grid's selection in step with an RgbInputProfileVM and opens a
 * property dialog when a row is double-clicked. The view subscribes to the view model's selection
 * event when the data context becomes that view model. Each event then replaces the grid's
 * selection with the items the event carries.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RgbInputIccProfileView.xaml の相互作用ロジック
    /// </summary>
	public partial class RgbInputIccProfileView : UserControl
    {
		public RgbInputIccProfileView()
        {
			this.InitializeComponent();

			DataContextChanged += ((s, e) =>
				{
					var vm = DataContext as RgbInputProfileVM;
					if (vm == null) return;
					vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
				});
        }

		// ViewModelからの変更通知を受けViewに反映する
		private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
		{
			// The old selection is cleared first, so the grid ends up holding exactly the event's
			// items rather than adding them to the old ones.
			this.FilesDataGrid.SelectedItems.Clear();

			foreach (var item in args.MovedItemd)
			{
				this.FilesDataGrid.SelectedItems.Add(item);
			}
		}

		private void RgbInputProfileDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			var vm = (RgbInputProfileVM)this.DataContext;

			// 行がない場合は処理を中断
			if (vm.SelectedItemICC == null) return;

			vm.ShowPropDialog();
		}
    }
}
