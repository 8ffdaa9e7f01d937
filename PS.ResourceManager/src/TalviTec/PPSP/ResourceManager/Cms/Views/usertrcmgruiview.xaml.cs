using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// UserTrcMgrUIView.xaml の相互作用ロジック
	/// </summary>
	public partial class UserTrcMgrUIView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public UserTrcMgrUIView()
		{
			this.InitializeComponent();
			UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
			// The load result is ignored; the list fills in as the model loads.
			model.Load(delegate(bool result) { });
			this.DataContext = new UserTrcVM(model);

			ResourceSetLbl.Visibility = Visibility.Collapsed;
			(this.DataContext as UserTrcVM).OnSelectedItemsChanged += this.OnItemsSelectedChanged;
		}
        /// <summary>
        /// Reflects the view model's selection in the data grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is replaced, not merged, with the items in the event arguments.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

		/// <summary>
		/// Shows the property dialog of the selected item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void userTrcManagerDoubleClick(object sender, MouseButtonEventArgs e)
		{
			UserTrcVM vm = (UserTrcVM)this.DataContext;
			// A double click with nothing selected does nothing.
			if (vm.SelectedItem != null)
			{
				vm.ShowPropDialog();
			}
		}

		/// <summary>
		/// Passes the search text to the filtered list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			UserTrcVM vm = this.DataContext as UserTrcVM;
			// Text can change before the data context is set, so a missing view model is skipped.
			if (vm != null)
			{
				var txt = searchTextBox.Text;
				vm.FilteredList.SearchKeyword = txt;
			}
		}
	}
}
