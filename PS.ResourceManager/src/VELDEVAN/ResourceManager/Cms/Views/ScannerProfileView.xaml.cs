/*
 * Lists scanner profiles in a grid backed by a ScannerProfileVM. The constructor starts loading
 * the model and binds the view model. Grid selection changes are pushed into the view model, and
 * selection changes raised by the view model are mirrored back onto the grid. Double-clicking
 * opens the property dialog, and the search box text becomes the filter keyword.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMSのスキャナプロファイルビューのクラスです。
    /// </summary>
    public partial class ScannerProfileView : VELDEVAN.Controls.UserControl
    {
        private ScannerProfileVM _vm;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ScannerProfileView()
        {
            this.InitializeComponent();
            var model = new Models.ScannerProfileModel();
            // The callback shows an error message only when the load reports false.
            model.Load(result =>
            {
                if (result == false)
                {
                    AsyncMessage.ShowErrorMessage(null, "scannerProfile_getScannerProfileAllList_error");
                }
            });

            this.DataContext = new ViewModels.ScannerProfileVM(model);

            // _vm is the instance that is bound and subscribed, and the search and selection
            // handlers use it.
            _vm = new ViewModels.ScannerProfileVM(model);
            
            this.DataContext = _vm;
            (this.DataContext as ViewModels.ScannerProfileVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first leaves the grid's selection equal to exactly the items in
            // args.MovedItemd.
            ScannerProfileDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
                ScannerProfileDataGrid.SelectedItems.Add(item);
        }

        private void ScannerProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ScannerProfileVM cnt = (ScannerProfileVM)this.DataContext;
            // With no selected item, a double-click does nothing.
            if (cnt.SelectedItem != null)
            {
                cnt.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string search = searchTextBox.Text;
            // Every text change, including clearing the box, passes the whole current text as the
            // keyword.
            _vm.FilteredList.SearchKeyword = search;
        }
        /// <summary>
        /// スキャナプロファイルグリッドの選択が変更されたときに発生するイベントハンドラです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScannerProfileDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // The check skips the push while _vm has not yet been assigned by the constructor.
            if (_vm != null)
                _vm.SetSelectedItems(this.ScannerProfileDataGrid.SelectedItems);
        }
    }
}
