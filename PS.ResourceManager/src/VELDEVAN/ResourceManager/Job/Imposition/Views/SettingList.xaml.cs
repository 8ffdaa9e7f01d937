/*
 * Code-behind for a summary grid of imposition settings, driven by the ImpositionEditorViewModel
 * held in DataContext. The constructor sets up the extra command panel and the export button's
 * spacing from SystemConfiguration. Grid double-clicks, printing and Excel export each read the
 * view model when the event fires. Printing and export build their title or file name from
 * JobName, or from the model's JobRecListName when JobName is null.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows;
using Telerik.Windows.Controls.GridView.Export;
using StackPanel = VELDEVAN.Controls.StackPanel;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for SettingList.xaml
    /// </summary>
    public partial class SettingList
    {

        public SettingList()
        {
            InitializeComponent();

            // With IsNBTouchKEYK the extra panel is collapsed and the handler is never attached;
            // otherwise each visibility change, whether shown or hidden, sets the panel enabled
            // again.
            if(SystemConfiguration.Current.IsNBTouchKEYK)
                ExtraCommandPanel.Visibility = System.Windows.Visibility.Collapsed;
            else
                this.IsVisibleChanged += SettingList_IsVisibleChanged;

            // When the pointing device is touch, the export button gets a 20-unit left margin.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ElsxButton.Margin = new Thickness(20, 0, 0, 0);
            }
        }

        void SettingList_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ExtraCommandPanel.IsEnabled = true;
        }

        private void dataGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var vm = DataContext as ImpositionEditorViewModel;
            // Editing runs only when the command accepts the grid as its parameter and the editor
            // is not read-only; with no view model the double-click does nothing.
            if (vm != null && vm.SettingEditCommand.CanExecute(summaryDataGrid) && (!vm.IsReadOnlyMode))
                vm.SettingEditCommand.Execute(summaryDataGrid);
        }

        private void Print_Button_Click(object sender, RoutedEventArgs e) 
        {
            // For example, a JobName of "A1" gives the print title string, a dash, then "A1".
            string strPrintText =  ApplicationStrings.impositionSummaryPrint_title+ "-"; 
            var vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                if (vm.JobName != null)
                    strPrintText += vm.JobName;
                else
                    strPrintText += vm.Model.JobRecListName;
            }
            summaryDataGrid.Print(null, strPrintText);
        }

        private void Elsx_Button_Click(object sender, RoutedEventArgs e) 
        {
            string strExportText = "ImpositionSummary_";
            var vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                if (vm.JobName != null)
                    strExportText += vm.JobName;
                else 
                    strExportText += vm.Model.JobRecListName;

                strExportText += ".xlsx";
            }

            string strException = "";

            // On failure, Export_Elsx returns false with the error text in strException, which is
            // logged before a message keyed "GridView_saveFailed" is shown.
            if (!summaryDataGrid.Export_Elsx(strExportText,out strException)) 
            {
                Logger.Error("Export_Elsx Exception : {0}", strException);
                VELDEVAN.Framework.AsyncMessage.ShowErrorMessage(null, "GridView_saveFailed");
            }
        }
    }
}
