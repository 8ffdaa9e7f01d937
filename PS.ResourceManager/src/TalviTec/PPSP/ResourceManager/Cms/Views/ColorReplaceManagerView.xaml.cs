using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorReplaceManagerView
    /// </summary>
    public partial class ColorReplaceManagerView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// ColorReplaceVM
        /// </summary>
        private ColorReplaceVM _vm;

        /// <summary>
        /// Constructor
        /// </summary>
        public ColorReplaceManagerView()
        {
            this.InitializeComponent();

            // Create ViewModel instance
            var model = new ColorReplaceModel();
            // Loading starts before the view model is built and its result is ignored, so the view
            // model must cope with a model that is still empty or that failed to load.
            model.Load(
                (result) =>
                {
                    // no operation
                });
            this._vm = new ColorReplaceVM(model);
            // DataContext is set only here; the double-click handler casts it to ColorReplaceVM
            // and would throw if another object replaced it.
            this.DataContext = this._vm;

            // The resource-set label stays collapsed in this view whatever the XAML sets.
            ResourceSetLbl.Visibility = Visibility.Collapsed;

            (this.DataContext as ColorReplaceVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        /// <summary>
        /// control file selection syncronize visualtree to viewModel
        /// when file selection is changed
        /// </summary>
        /// <param name="sender">DataContext</param>
        /// <param name="args">EventArg</param>
        private void OnItemsSelectedChanged(object sender, Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid selection match the view model's list exactly; an
            // empty list leaves nothing selected.
            FilesDataGrid.SelectedItems.Clear();
            // Adding to SelectedItems raises the grid's own selection events, so handlers there
            // must not write back and loop.
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// colorReplaceManagerDoubleClick method
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void colorReplaceManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ColorReplaceVM viewmodel = (ColorReplaceVM)DataContext;
            // With no selected row, a double-click does nothing instead of opening an empty
            // properties dialog.
            if (viewmodel.SelectedItem != null)
            {
                viewmodel.ShowPropDialog();
            }
        }

        /// <summary>
        /// SearchTextBox を変更した時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント発生時の内容</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string keyword = this.searchTextBox.Text;
            // Every keystroke sets the keyword at once, so the filtered list updates as the user
            // types; an empty box sets an empty keyword.
            this._vm.FilteredList.SearchKeyword = keyword;
        }
    }
}
