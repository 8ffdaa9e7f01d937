/*
 * Shows or hides the second column of the calibration settings grid when the view loads. The
 * Visibility value is read from the view model's IsTypeVisible.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// CalibSettingListView.xaml の相互作用ロジック
    /// </summary>
    public partial class CalibSettingListView : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CalibSettingListView()
        {
            InitializeComponent();
            // Waiting for Loaded lets the handler read a DataContext that was assigned after
            // construction.
            this.Loaded += CalibSettingListView_Loaded;
        }

        /// <summary>
        /// Loadedイベントハンドル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalibSettingListView_Loaded(object sender, RoutedEventArgs e)
        {
            // This is a direct cast. A null DataContext yields null and is skipped below, but a
            // DataContext of any other type throws.
            var vm = (CalibSettingListVM)this.DataContext;
            if (vm != null && CalibSettingDataGrid.Columns.Count > 2)
            {
                // The value is applied once per Loaded event, so a later change to IsTypeVisible
                // does not reach the column. The check requires more than two columns, so a grid
                // with exactly two is left untouched.
                CalibSettingDataGrid.Columns[1].Visibility = vm.IsTypeVisible;
            }
        }
    }

}
