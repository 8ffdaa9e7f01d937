/*
 * Code-behind for two summary grids over a JobPropsViewModel. SummaryView uses a Telerik grid and
 * adds print and Excel export, and SummaryViewTouch uses a WPF DataGrid. Each time the DataContext
 * changes, a view builds a "modified,isNotDefault" flag string from the model's SummaryColumnInfo,
 * re-runs InitializeColumn to show, hide and retitle columns by print option kind, and clears the
 * search box without firing its handler. The display-settings dialog sends a new flag string back
 * into InitializeColumn through a callback. Grid events drive the view model's SummaryEditCommand,
 * and search text goes to the model's filtered list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using Resources = VELDEVAN.Foundation.Resources;

namespace VELDEVAN.JobProperty.Summary.Views
{
    /// <summary>
    /// SummaryView.xaml 的交互逻辑
    /// </summary>
    public partial class SummaryView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Hooks DataContextChanged after InitializeComponent, so column setup runs each time a new
        /// view model is assigned rather than once at construction.
        /// </summary>
        public SummaryView()
        {
            InitializeComponent();

            this.DataContextChanged += SummaryView_DataContextChanged;
        }

        #region Events

        /// <summary>
        /// Runs for any DataContext change but does nothing unless the new context is a
        /// JobPropsViewModel. Clearing the context therefore leaves columns and search text as they
        /// were.
        /// </summary>
        private void SummaryView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;

            if (viewModel != null)
            {
                string columnVisible = null;

                // Both keys must be present to build the flag string. If either is missing,
                // columnVisible stays null and InitializeColumn falls back to the application-wide
                // setting. Example: ModifiedEnabled true and IsNotDefaultEnabled false produce
                // "1,0".
                if (viewModel.Model.SummaryColumnInfo.Contains("ModifiedEnabled") && viewModel.Model.SummaryColumnInfo.Contains("IsNotDefaultEnabled"))
                {
                    // For Jop Property And Preview
                    columnVisible = viewModel.Model.SummaryColumnInfo.Get<bool>("ModifiedEnabled") ? "1" : "0";
                    columnVisible += ",";
                    columnVisible += viewModel.Model.SummaryColumnInfo.Get<bool>("IsNotDefaultEnabled") ? "1" : "0";
                }

                // Column visibility depends on the new model's option kind and flags, so it is
                // recomputed here and not only at load.
                InitializeColumn(columnVisible); // when dataContext changed, should reinit Column.

                // The handler is detached while the text is cleared, so the reset does not fire
                // searchTextBox_TextChanged and write an empty SearchKeyword into the new model's
                // list. It is then reattached so later typing filters again.
                this.searchTextBox.TextChanged -= this.searchTextBox_TextChanged;
                this.searchTextBox.Text = "";
                this.searchTextBox.TextChanged += this.searchTextBox_TextChanged;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets visibility and header text for the modified, overwrite and is-not-default columns.
        /// columnSettings is a comma-separated flag string: entry 0 governs the modified column and
        /// entry 1 the is-not-default column, and "0" hides the column. A null argument reads
        /// AppSettings.Current.SummaryColumnSetting instead. The method reads entries 0 and 1, so
        /// the string is expected to hold at least two entries.
        /// </summary>
        private void InitializeColumn(string columnSettings = null)
        {
            // Normal is the kind used when the DataContext is not a JobPropsViewModel.
            PrintOptionKind optionKind = PrintOptionKind.Normal;
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                optionKind = viewModel.Model.OptionKind;
            }

            string[] columnVisible = null;
            if (columnSettings == null)
            {
                columnVisible = AppSettings.Current.SummaryColumnSetting.Split(new char[] { ',' });
            }
            else
            {
                columnVisible = columnSettings.Split(new char[] { ',' });
            }


            // Columns are matched by their current header text. A header may already have been
            // swapped to its joint-job variant, so each test accepts both variants. Otherwise a
            // later call would no longer find a retitled column.
            foreach (Telerik.Windows.Controls.GridViewColumn column in this.summaryDataGrid.Columns)
            {
                if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader || column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobModifiedTargetHeader)
                {
                    // Template and MultiSelection are checked before the user flag, so for these
                    // kinds a "0" in entry 0 has no effect. Template always hides the column, and
                    // MultiSelection always shows it under the joint-job target header.
                    if (optionKind == PrintOptionKind.Template)
                    {
                        column.IsVisible = false;
                    }
                    else if (optionKind == PrintOptionKind.MultiSelection)
                    {
                        column.IsVisible = true;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobModifiedTargetHeader;
                    }
                    else if (columnVisible[0] == "0")
                    {
                        // Reached only for kinds other than Template and MultiSelection. Example:
                        // Normal kind with "0,1" hides this column.
                        column.IsVisible = false;
                    }
                    else if (optionKind == PrintOptionKind.JointJob)
                    {
                        // JointJob and the remaining kinds both show the column and restore the
                        // plain modified header. This undoes a joint-job header left by an earlier
                        // MultiSelection context.
                        column.IsVisible = true;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                    else
                    {
                        column.IsVisible = true;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                }
                else if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemOverwriteHeader || column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobOverwriteHeader)
                {
                    if (optionKind == PrintOptionKind.Template)
                    {
                        // For templates the overwrite column is hidden for MPS input with a custom
                        // template, for PSD_SINGLE input and for either web favorite type. Every
                        // other template shows it under the plain overwrite header.
                        if ((viewModel.Model.DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.MPS && viewModel.Model.IsCustomTemplate) || viewModel.Model.DataType == Services.CommonInfoEnum.COMM_INPUT_FILE.PSD_SINGLE)
                        {
                            column.IsVisible = false;
                        }
                        else if (viewModel.Model.FavoriteType == JobTemplateType.PsWebFavorite || viewModel.Model.FavoriteType == JobTemplateType.PDFWebFavorite)
                        {
                            column.IsVisible = false;
                        }
                        else
                        {
                            column.IsVisible = true;
                            column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemOverwriteHeader;
                        }
                    }
                    else if (optionKind == PrintOptionKind.JointJob)
                    {
                        // JointJob shows the column under the joint-job overwrite header. Every
                        // other non-template kind, including MultiSelection, hides it.
                        column.IsVisible = true;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobOverwriteHeader;
                    }
                    else
                    {
                        column.IsVisible = false;
                    }
                }
                else if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemIsNotDefaultHeader)
                {
                    // In standalone mode, Driver and DropUtility hide the is-not-default column
                    // whatever the user flag says. Otherwise entry 1 decides: with "1,0" the
                    // column is hidden, with "1,1" it is shown.
                    if ((viewModel.Model.OptionKind == PrintOptionKind.Driver ||
													viewModel.Model.OptionKind == PrintOptionKind.DropUtility) && Services.ServiceLocator.Standalone)
                    {
                        column.IsVisible = false;
                    }
                    else
                    {
                        if (columnVisible[1] == "0")
                        {
                            column.IsVisible = false;
                        }
                        else
                        {
                            column.IsVisible = true;
                        }
                    }
                }
            }

            // Print and export are hidden for Driver and DropUtility and shown again for any
            // other kind when the DataContext changes.
            if (optionKind == PrintOptionKind.Driver || optionKind == PrintOptionKind.DropUtility)
            {
                this.ExtraCommandPanel.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.ExtraCommandPanel.Visibility = Visibility.Visible;
            }

        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Executes SummaryEditCommand with the whole view model as its parameter, but only when
        /// CanExecute agrees. A double-click where the command is disabled does nothing.
        /// </summary>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null && viewModel.SummaryEditCommand.CanExecute(this.DataContext))
            {
                viewModel.SummaryEditCommand.Execute(this.DataContext);
            }
        }

        /// <summary>
        /// Raises the command's can-execute change on every selection change. This lets the command
        /// re-evaluate against the newly selected row and update any control bound to it.
        /// </summary>
        private void dataGrid_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                viewModel.SummaryEditCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// Pushes the raw box text into the model's filtered summary list as its search keyword.
        /// The list applies the filter, and this handler does not trim or validate the text.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            string searchText = this.searchTextBox.Text;
            viewModel.Model.FilteredSummaryItemListAll.SearchKeyword = searchText;
        }

        /// <summary>
        /// Opens the column display-settings dialog for the current option kind, column info and
        /// data type. If the DataContext is not a JobPropsViewModel, it logs an error and returns
        /// without opening anything.
        /// </summary>
        private void DisplaySetting_Button_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel jobPropsViewModel = this.DataContext as JobPropsViewModel;
            if (jobPropsViewModel == null)
            {
                Logger.Error("SummaryView DataContext is null");
                return;
            }

            SummaryColumnDialogFactory factory = new SummaryColumnDialogFactory(jobPropsViewModel.Model.OptionKind, jobPropsViewModel.Model.SummaryColumnInfo, jobPropsViewModel.Model.DataType);
            // The callback gets the new flag string and an object that is cast to bool. Columns
            // are re-initialised from that string only when the bool is true, so otherwise the
            // current layout stays.
            factory.ShowDialog(
                delegate (string res, object column)
                {
                    var columnvisible = (bool)column;
                    if (columnvisible)
                    {
                        InitializeColumn(res);
                    }
                });
        }

        /// <summary>
        /// Prints the grid with a title of the form "&lt;window title&gt;-&lt;name&gt;". PS and PDF
        /// web favorites use their own window titles with the favorite name, an option template
        /// uses the job property title with the template name, and any other context uses the job
        /// name.
        /// </summary>
        private void Print_Button_Click(object sender, RoutedEventArgs e)
        {
            // Stays empty when the DataContext is not a JobPropsViewModel, so the grid is still
            // printed, with an empty title.
            string name = "";
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                if (vm.Model.FavoriteType == JobTemplateType.PsWebFavorite)
                {
                    name = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.favoritePSControlsWindow_title + "-" + vm.FavoriteName;
                }
                else if (vm.Model.FavoriteType == JobTemplateType.PDFWebFavorite)
                {
                    name = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.favoritePDFControlsWindow_title + "-" + vm.FavoriteName;
                }
                else if (vm.IsOptionTemplate)
                {
                    name = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.JobPropertryControlsWindow_Title + "-" + vm.TemplateName;
                }
                else
                {
                    name = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.JobPropertryControlsWindow_Title + "-" + vm.Name;
                }
            }
        
            this.summaryDataGrid.Print(null, name);
        }

        /// <summary>
        /// Exports the grid to an .xlsx file. The name comes from the save-file-name format filled
        /// with the favorite, template or job name in the same order of precedence as printing.
        /// </summary>
        private void Elsx_Button_Click(object sender, RoutedEventArgs e)
        {
            // Stays empty when there is no JobPropsViewModel, and that empty name is still passed
            // to Export_Elsx.
            string fileName = "";
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            if (vm != null)
            {
                if (vm.Model.FavoriteType == JobTemplateType.PsWebFavorite || vm.Model.FavoriteType == JobTemplateType.PDFWebFavorite)
                {
                    fileName = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.JobProperty_Summary_SaveFileName, vm.FavoriteName) + ".xlsx";
                }
                else
                {
                    fileName = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.JobProperty_Summary_SaveFileName, vm.IsOptionTemplate ? vm.TemplateName : vm.Name) + ".xlsx";
                }
            }
            string trace;
            // Export_Elsx reports failure through its return value and a trace string rather than
            // an exception. On failure the trace is logged and the user sees the
            // GridView_saveFailed error message.
            if (!this.summaryDataGrid.Export_Elsx(fileName, out trace))
            {
                Logger.Error("Export_Elsx Exception : {0}", trace);
                AsyncMessage.ShowErrorMessage(null, "GridView_saveFailed");
            }
        }

        #endregion
    }

    /// <summary>
    /// Summary View touch
    /// </summary>
    public partial class SummaryViewTouch
    {
        /// <summary>
        /// Touch-theme variant of SummaryView. It has the same DataContext wiring, but its grid
        /// columns are WPF DataGridColumn objects, shown or hidden through Visibility instead of
        /// IsVisible.
        /// </summary>
        public SummaryViewTouch()
        {
            InitializeComponent();

            this.DataContextChanged += SummaryView_DataContextChanged;
        }

        #region Events
        /// <summary>
        /// Builds the same "modified,isNotDefault" flag string as SummaryView, re-runs column
        /// setup, and clears the search box with its handler detached for the same reason.
        /// </summary>
        private void SummaryView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;

            if (viewModel != null)
            {
                string columnVisible = null;

                if (viewModel.Model.SummaryColumnInfo.Contains("ModifiedEnabled") && viewModel.Model.SummaryColumnInfo.Contains("IsNotDefaultEnabled"))
                {
                    // For Jop Property And Preview
                    columnVisible = viewModel.Model.SummaryColumnInfo.Get<bool>("ModifiedEnabled") ? "1" : "0";
                    columnVisible += ",";
                    columnVisible += viewModel.Model.SummaryColumnInfo.Get<bool>("IsNotDefaultEnabled") ? "1" : "0";
                }

                InitializeColumn(columnVisible); // when dataContext changed, should reinit Column.

                this.searchTextBox.TextChanged -= this.searchTextBox_TextChanged;
                this.searchTextBox.Text = "";
                this.searchTextBox.TextChanged += this.searchTextBox_TextChanged;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Applies the same flag-string rules and Template/MultiSelection precedence as SummaryView
        /// for the modified and is-not-default columns. It differs for the overwrite column and
        /// does not touch any command panel.
        /// </summary>
        private void InitializeColumn(string columnSettings = null)
        {
            PrintOptionKind optionKind = PrintOptionKind.Normal;
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                optionKind = viewModel.Model.OptionKind;
            }

            string[] columnVisible = null;
            if (columnSettings == null)
            {
                columnVisible = AppSettings.Current.SummaryColumnSetting.Split(new char[] { ',' });
            }
            else
            {
                columnVisible = columnSettings.Split(new char[] { ',' });
            }


            foreach (DataGridColumn column in this.summaryDataGrid.Columns)
            {
                // Both header variants are accepted because the MultiSelection branch renames the
                // header, and the next call must still find the column.
                if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader || column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobModifiedTargetHeader)
                {
                    if (optionKind == PrintOptionKind.Template)
                    {
                        column.Visibility = Visibility.Collapsed;
                    }
                    else if (optionKind == PrintOptionKind.MultiSelection)
                    {
                        column.Visibility = Visibility.Visible;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobModifiedTargetHeader;
                    }
                    else if (columnVisible[0] == "0")
                    {
                        column.Visibility = Visibility.Collapsed;
                    }
                    else if (optionKind == PrintOptionKind.JointJob)
                    {
                        column.Visibility = Visibility.Visible;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                    else
                    {
                        column.Visibility = Visibility.Visible;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemModifiedHeader;
                    }
                }
                else if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemOverwriteHeader || column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobOverwriteHeader)
                {
                    // For templates the overwrite column is always shown under the plain header.
                    // There is no check of data type or favorite type here.
                    if (optionKind == PrintOptionKind.Template)
                    {
                        column.Visibility = Visibility.Visible;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemOverwriteHeader;
                    }
                    else if (optionKind == PrintOptionKind.MultiSelection)
                    {
                        // MultiSelection and the remaining non-joint kinds hide the overwrite
                        // column. JointJob shows it under the joint-job overwrite header.
                        column.Visibility = Visibility.Collapsed;
                    }
                    else if (optionKind == PrintOptionKind.JointJob)
                    {
                        column.Visibility = Visibility.Visible;
                        column.Header = VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemJointJobOverwriteHeader;
                    }
                    else
                    {
                        column.Visibility = Visibility.Collapsed;
                    }
                }
                else if (column.Header.ToString() == VELDEVAN.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.SummaryListItemIsNotDefaultHeader)
                {
                    // In standalone mode, Driver and DropUtility hide the column. Otherwise entry
                    // 1 of the flag string decides, with "0" collapsing it.
                    if ((viewModel.Model.OptionKind == PrintOptionKind.Driver ||
													viewModel.Model.OptionKind == PrintOptionKind.DropUtility) && Services.ServiceLocator.Standalone)
                    {
                        column.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        if (columnVisible[1] == "0")
                        {
                            column.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            column.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Same as in SummaryView: the edit command runs with the view model as its parameter, and
        /// only when CanExecute allows it.
        /// </summary>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null && viewModel.SummaryEditCommand.CanExecute(this.DataContext))
            {
                viewModel.SummaryEditCommand.Execute(this.DataContext);
            }
        }

        /// <summary>
        /// Uses the WPF SelectionChangedEventArgs, not the Telerik one, and raises the can-execute
        /// change so the edit command's state follows the selected row.
        /// </summary>
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            if (viewModel != null)
            {
                viewModel.SummaryEditCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// Writes the box text into the model's filtered list as its search keyword. The
        /// DataContextChanged handler detaches this handler while it clears the box.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            string searchText = this.searchTextBox.Text;
            viewModel.Model.FilteredSummaryItemListAll.SearchKeyword = searchText;
        }

        /// <summary>
        /// Opens the same display-settings dialog as SummaryView, and logs and returns when there
        /// is no JobPropsViewModel.
        /// </summary>
        private void DisplaySetting_Button_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel jobPropsViewModel = this.DataContext as JobPropsViewModel;
            if (jobPropsViewModel == null)
            {
                Logger.Error("SummaryView DataContext is null");
                return;
            }

            SummaryColumnDialogFactory factory = new SummaryColumnDialogFactory(jobPropsViewModel.Model.OptionKind, jobPropsViewModel.Model.SummaryColumnInfo, jobPropsViewModel.Model.DataType);
            // Re-applies column visibility from the returned flag string only when the dialog
            // reports true.
            factory.ShowDialog(
                delegate (string res, object column)
                {
                    var columnvisible = (bool)column;
                    if (columnvisible)
                    {
                        InitializeColumn(res);
                    }
                });
        }

        #endregion
    }
}
