using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 色替えマネージャー画面
	/// </summary>
	public partial class ColorReplaceUIView : VELDEVAN.Controls.UserControl
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ColorReplaceUIView()
		{
#if DEBUG
			Logger.Info("[ColorReplaceUIView] ColorReplaceUIView Constructor.");
#endif
			InitializeComponent();

			// ColorAdjustMgr には ListName は表示しない！
			ResourceSetLbl.Visibility = Visibility.Hidden;

			// フィルターイベントで、絞り込み数の表示を切り替える。
			FilesDataGrid.Filtered += FilesDataGrid_Filtered;
		}


		/// <summary>
		/// expanderでのフィルタ検索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (this.DataContext as ColorReplaceVM == null) return;
			ColorReplaceVM colorReplaceVM = this.DataContext as ColorReplaceVM;

			string searchWord = searchTextBox.Text;
			colorReplaceVM.FilteredList.SearchKeyword = searchWord;
		}


		/// <summary>
		/// filesDataGridの選択が変更されたときのイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataGrid_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
		{
			if (this.DataContext as ColorReplaceVM == null) return;
			ColorReplaceVM colorReplaceVM = this.DataContext as ColorReplaceVM;

			// 選択アイテムリストをセットする
			colorReplaceVM.SelectedListItems = FilesDataGrid.SelectedItems as System.Collections.ObjectModel.ObservableCollection<object>;

			// 選択リストの数をVMに引き渡す
			colorReplaceVM.SelectedItemsCount = FilesDataGrid.SelectedItems.Count;
		}

		/// <summary>
		/// フィルターイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FilesDataGrid_Filtered(object sender, Telerik.Windows.Controls.GridView.GridViewFilteredEventArgs e)
		{
			var vm = this.DataContext as ColorReplaceVM;

			if (vm != null)
			{
				vm.FilteredListCount = FilesDataGrid.Items.Count;
			}
		}

	}
}
