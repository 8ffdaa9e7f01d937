using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using Telerik.Windows.Controls.GridView;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using VELDEVAN.Foundation;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// 汎用品質リソースビュー
	/// </summary>
	public partial class DensityAdjustMgrUIView : VELDEVAN.Controls.UserControl
	{
		// 汎用品質用VM
		private DensityAdjustVM _vm;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustMgrUIView()
		{
#if DEBUG
			Logger.Info("[DensityAdjustMgrUIView()] DensityAdjustMgrUIView Constructor.）");
#endif
			InitializeComponent();

			// Modelクラスの生成と初期化(usualのところだけとってる)
			var model = new DensityAdjustModel();
			model.Load((result) =>
			{
			});
			model.PageFrom = WHERE_FROM_ENUM.COLORMANAGER;
			_vm = new DensityAdjustVM(model);
			this.DataContext = _vm;

			ResourceSetLbl.Visibility = Visibility.Hidden;

			//  ピン留め解除のコマンドから選択の解除をできるように
			(this.DataContext as DensityAdjustVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
		}

		private void OnItemsSelectedChanged(object sender, Job.Imposition.LayoutItemOrderChangedEventArgs args)
		{
			this.FilesDataGrid.SelectedItems.Clear();
			foreach (var item in args.MovedItemd)
			{
				this.FilesDataGrid.SelectedItems.Add(item);
			}
		}


		private void densityAdjustManagerDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			DensityAdjustVM densityAdjustMgrVM = (DensityAdjustVM)this.DataContext;
			if (densityAdjustMgrVM.SelectedItem == null) return;

			densityAdjustMgrVM.ShowPropDialog();
		}


		/// <summary>
		/// expanderでのフィルタ検索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			string searchWord = this.searchTextBox.Text;
			_vm.FilteredList.SearchKeyword = searchWord;
		}


		/// <summary>
		/// filesDataGridの選択が変更されたときのイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DensityAdjustDataGrid_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
		{
			if (_vm != null)
			{
				_vm.SetSelectedItems(this.FilesDataGrid.SelectedItems as System.Collections.ObjectModel.ObservableCollection<object>);
			}
		}
	}//class
}
