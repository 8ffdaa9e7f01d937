/*
 * Code-behind for the summary list of job properties: a grid of property rows plus a search box
 * and buttons for column settings, printing and spreadsheet export. Whenever the DataContext
 * becomes a JobPropsViewModel, it builds a "modified,not-default" flag string from the model's
 * SummaryColumnInfo. InitializeColumn then uses that string to set column visibility and headers,
 * and the search box is cleared without starting a search. The column settings dialog calls
 * InitializeColumn again with the string it returns. Double-click and selection change go to the
 * view model's SummaryEditCommand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Linq;

using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.Views;
using TalviTec.PPSP.JobProperty.ViewModels;

using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Summary.Views
{
    /// <summary>
    /// SummaryViewWpf.xaml の相互作用ロジック
    /// </summary>
    public partial class SummaryView : TalviTec.PPSP.Controls.UserControl
    {
        public SummaryView()
        {
            InitializeComponent();
            this.DataContextChanged += SummaryView_DataContextChanged;
        }

        private void SummaryView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                String columnSettings = null;
                // Both keys must exist. If either is missing, columnSettings stays null and
                // InitializeColumn falls back to the application-wide SummaryColumnSetting. For
                // example, ModifiedEnabled true and IsNotDefaultEnabled false give "1,0".
                if (vm.Model.SummaryColumnInfo.Contains("ModifiedEnabled") && vm.Model.SummaryColumnInfo.Contains("IsNotDefaultEnabled"))
                {
                    columnSettings = vm.Model.SummaryColumnInfo.Get<Boolean>("ModifiedEnabled") ? "1" : "0";
                    columnSettings += ",";
                    columnSettings += vm.Model.SummaryColumnInfo.Get<Boolean>("IsNotDefaultEnabled") ? "1" : "0";
                }                
                InitializeColumn(columnSettings);
                // The handler is detached while the text is reset. This way, clearing the box on a
                // context change does not write a keyword to the new model's filtered list.
                searchTextBox.TextChanged -= searchTextBox_TextChanged;
                searchTextBox.Text = "";
                searchTextBox.TextChanged += searchTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Sets visibility and headers for three column groups by comparing each column's current
        /// header with localized strings. Both header variants are tested, so a column renamed by
        /// an earlier call is still found on the next one. settings[0] governs the modified column
        /// and settings[1] the not-default column, and "0" hides the column.
        /// </summary>
        private void InitializeColumn(String columnSettings = null)
        {
            // Without a JobPropsViewModel, the kind stays Normal.
            PrintOptionKind kind = PrintOptionKind.Normal;
            var vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                kind = vm.Model.OptionKind;
            }
            String[] settings = null;
            if (columnSettings == null)
            {
                settings = AppSettings.Current.SummaryColumnSetting.Split(new char[] { ',' });
            }
            else
            {
                settings = columnSettings.Split(new char[] { ',' });
            }
            foreach (var cell in summaryDataGrid.Columns)
            {
                if( cell.Header.ToString() == JobPropertyStrings.SummaryListItemModifiedHeader || cell.Header.ToString() == JobPropertyStrings.SummaryListItemBuildJobModifiedTargetHeader)
                {
                    // The order of checks matters. Template always hides this column and
                    // MultiSelection always shows it under the build-job header, both regardless
                    // of settings[0]. For other kinds, "0" hides it; otherwise it shows under the
                    // plain modified header.
                    if (kind == PrintOptionKind.Template)
                    {
                        cell.IsVisible = false;
                    }
                    else if ( kind == PrintOptionKind.MultiSelection )
                    {
                        cell.IsVisible = true;
                        cell.Header = JobPropertyStrings.SummaryListItemBuildJobModifiedTargetHeader;
                    }
                    else if ( settings[0] == "0")
                    {
                        cell.IsVisible = false;
                    }
                    else if( kind == PrintOptionKind.BuildJob)
                    {
                        cell.IsVisible = true;
                        cell.Header = JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                    else
                    {
                        cell.IsVisible = true;
                        cell.Header = JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                }
                else if(cell.Header.ToString() == JobPropertyStrings.SummaryListItemOverwriteHeader || cell.Header.ToString() == JobPropertyStrings.SummaryListItemBuildJobOverwriteHeader)
                {
                    // For Template, the overwrite column shows under the plain header unless
                    // DataType is UTL_INPUT_FILE_PPML. BuildJob shows it under the build-job
                    // header, and every other kind hides it.
                    if (kind == PrintOptionKind.Template)
                    {
                        if (vm.Model.DataType != COMM_INPUT_FILE.UTL_INPUT_FILE_PPML)
                        {
                            cell.IsVisible = true;
                            cell.Header = JobPropertyStrings.SummaryListItemOverwriteHeader;
                        }
                        else
                        {
                            cell.IsVisible = false;
                        }
                    }
                    else if (kind == PrintOptionKind.BuildJob)
                    {
                        cell.IsVisible = true;
                        cell.Header = JobPropertyStrings.SummaryListItemBuildJobOverwriteHeader;
                    }
                    else
                    {
                        cell.IsVisible = false;
                    }
                }
                else if(cell.Header.ToString() == JobPropertyStrings.SummaryListItemIsNotDefaultHeader)
                {
                    // For Driver or DropUtility in standalone mode, the not-default column is
                    // hidden and settings[1] is never read. In every other case, settings[1]
                    // decides.
                    if (vm.Model.OptionKind == PrintOptionKind.Driver || vm.Model.OptionKind == PrintOptionKind.DropUtility)
                    {
                        if (Services.ServiceLocator.Standalone)
                        {
                            cell.IsVisible = false;
                            continue;
                        }
                    }
                    if (settings[1] == "0")
                    {
                        cell.IsVisible = false;
                    }
                    else
                    {
                        cell.IsVisible = true;
                    }
                }
            }
            // バージョン１では以下の項目は表示させない
            if (kind == PrintOptionKind.Driver || kind == PrintOptionKind.DropUtility)
            {
                // Every other kind, including Normal when there is no view model, shows the extra
                // command panel.
                ExtraCommandPanel.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                ExtraCommandPanel.Visibility = System.Windows.Visibility.Visible;
            }
        }

        // サマリーリストＤｏｕｂｌｅＣｌｉｃｋ時
        void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = DataContext as JobPropsViewModel;

            // The whole DataContext is the command parameter. CanExecute is checked first, so a
            // double-click when editing is not allowed does nothing.
            if (vm != null && vm.SummaryEditCommand.CanExecute(DataContext))
            {
                vm.SummaryEditCommand.Execute(DataContext);
            }
        }

        // サマリーリスト選択時（選択の変更があったとき）
        void dataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            var vm = DataContext as JobPropsViewModel;
            if (vm != null)
            {
                // The selection decides what SummaryEditCommand would edit, so its can-execute
                // state is signalled again on every change.
                vm.SummaryEditCommand.OnCanExecuteChanged();
            }
        }


        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var vm = this.DataContext as TalviTec.PPSP.JobProperty.ViewModels.JobPropsViewModel;
            string searchKeyWord = this.searchTextBox.Text;

            // This view does no filtering of its own. It hands the raw text, including an empty
            // string, to FilteredSummaryItemListAll.
            vm.Model.FilteredSummaryItemListAll.SearchKeyword = searchKeyWord;
            
        }

        private void DisplaySetting_Button_Click(object sender, RoutedEventArgs e)
        {
            var vm = DataContext as JobPropsViewModel;
            if (vm == null)
            {
                Logger.Error("SummaryView DataContext is null");
                return;
            }

            var dialog = new SummaryColumnDialogFactory(vm.Model.OptionKind, vm.Model.SummaryColumnInfo, vm.Model.DataType);
            // The callback receives a settings string and an object cast to bool. The columns are
            // rebuilt from the string only when that flag is true; for example, "0,1" hides the
            // modified column and shows the not-default one for kinds not handled earlier.
            dialog.ShowDialog((res, column) =>
            {
                if ((bool)column)
                {
                    InitializeColumn(res);
                }
            });
        }

        private void Print_Button_Click(object sender, RoutedEventArgs e)
        {
            String printTitle = "";
            var vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                // The print title is the window title, "-", and then the template name for
                // template options or the job name otherwise. With no view model, the title is
                // empty.
                if (vm.IsOptionTemplate)
                {
                    printTitle = JobPropertyStrings.JobPropertryControlsWindow_Title + "-" + vm.TemplateName;
                }
                else
                {
                    printTitle = JobPropertyStrings.JobPropertryControlsWindow_Title + "-" + vm.Name;
                }
            }
            summaryDataGrid.Print(null, printTitle);
        }

        private void Elsx_Button_Click(object sender, RoutedEventArgs e)
        {
            String fileName = "";
            var vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                // The file name is the localized save-name format filled with the template or job
                // name, followed by ".xlsx". Without a view model, it stays empty.
                fileName = String.Format(ApplicationStrings.JobProperty_Summary_SaveFileName, vm.IsOptionTemplate? vm.TemplateName : vm.Name) + ".xlsx";
            }
            String errMessage = "";
            // On failure, the error text from Export_Elsx is logged and the "GridView_saveFailed"
            // message is shown.
            if (! summaryDataGrid.Export_Elsx(fileName, out errMessage))
            {
                Logger.Error("Export_Elsx Exception : {0}", errMessage);
                AsyncMessage.ShowErrorMessage(null, "GridView_saveFailed");
            }
        }
    }
}
