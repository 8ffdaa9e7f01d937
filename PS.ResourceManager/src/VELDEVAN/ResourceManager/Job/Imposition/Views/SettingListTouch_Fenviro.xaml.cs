/*
 * Code-behind for a settings summary view. When the system runs the high-contrast black theme with
 * touch input, the constructor swaps in smaller button and data grid styles from application
 * resources. The handlers act on an ImpositionEditorViewModel taken from DataContext. A
 * double-click on the grid runs the view model's setting edit command with the grid as parameter.
 * The print and Excel handlers each build a name from the job name or, when it is null, from the
 * model's list name.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// SettingListTouch_Fenviro.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingListTouch_Fenviro
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingListTouch_Fenviro()
        {
            InitializeComponent();
            // Both conditions must hold; with any other theme or pointing device, the styles set
            // in XAML stay.
            if (SystemConfiguration.Current.Theme == ThemeType.HighContrastBlack64
                && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch){
                DetailButton.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
                summaryDataGrid.Style = (Style)Application.Current.Resources["FxDataGridStyle_Small"];
            }
        }

        /// <summary>
        /// ダブルクリックイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.DataContext is ImpositionEditorViewModel viewModel)
            {
                // The edit runs only when the command accepts the grid and the view model is not
                // read-only. A DataContext of another type makes the double-click do nothing.
                if (viewModel.SettingEditCommand.CanExecute(this.summaryDataGrid))
                {
                    if (!viewModel.IsReadOnlyMode)
                    {
                        viewModel.SettingEditCommand.Execute(this.summaryDataGrid);
                    }
                }
            }
        }
        /// <summary>
        /// 印刷ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Button_Click(object sender, RoutedEventArgs e)
        {
            string printTitle = ApplicationStrings.impositionSummaryPrint_title + "-";
            var dataContext = this.DataContext;
            if (dataContext is ImpositionEditorViewModel impositionEditViewModel)
            {
                // Example: a job named A gives the print title text, a hyphen and A; with a null
                // JobName, the model's JobRecListName follows the hyphen instead.
                if (impositionEditViewModel.JobName != null)
                {
                    printTitle += impositionEditViewModel.JobName;
                }
                else
                {
                    printTitle += impositionEditViewModel.Model.JobRecListName;
                }
            }
        }
        /// <summary>
        /// Excel保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Elsx_Button_Click(object sender, RoutedEventArgs e)
        {
            string fileName = "ImpositionSummary_";
            var dataContext = this.DataContext;
            if (dataContext is ImpositionEditorViewModel impositionEditViewModel)
            {
                if (impositionEditViewModel.JobName != null)
                {
                    fileName += impositionEditViewModel.JobName;
                }
                else
                {
                    fileName += impositionEditViewModel.Model.JobRecListName;
                }
                // The extension is appended only inside this branch, so the name becomes
                // ImpositionSummary_ plus the job or list name plus .xlsx only when DataContext is
                // the editor view model.
                fileName += ".xlsx";
            }
        }
    }
}
