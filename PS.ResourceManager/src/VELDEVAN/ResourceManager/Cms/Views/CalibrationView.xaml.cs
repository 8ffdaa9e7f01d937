/*
 * Code-behind for the calibration screen, which builds a CalibrationModel and sets a CalibrationVM
 * over it as the view's data context. Event handlers pass user actions from the view to that view
 * model. A double-click on a row opens the properties dialog. Search text feeds the filtered list.
 * Grid selection is pushed into the view model. A button selects every row of the tray grid found
 * inside calibTrayList.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibrationView.xaml
    /// </summary>
    public partial class CalibrationView : Controls.UserControl
    {
        /// <summary>
        /// Same instance as the final DataContext, so the search and selection handlers reach the
        /// view model without casting.
        /// </summary>
        private CalibrationVM _vm;

        public CalibrationView()
        {
            InitializeComponent();
            CalibrationModel temp = new CalibrationModel();
            // The callback's result is ignored, so a failed load is not reported here; the view
            // model is built as soon as Load returns.
            temp.Load(delegate (bool result)
            {
                //Nothing to do with Result.
            });
            this.DataContext = new CalibrationVM(temp);
            // Both view models wrap the same model object; the DataContext ends up as this second
            // instance, which _vm also holds.
            _vm = new CalibrationVM(temp);
            this.DataContext = _vm;
        }

        #region DOUBLE CLICK

        /// <summary>
        /// Double clkich to row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalibrationDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The cast assumes the DataContext is still a CalibrationVM and throws if it has been
            // replaced with another type.
            var vm = (CalibrationVM)this.DataContext;

            // A double-click with no selected row does nothing.
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }

        #endregion

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            String temp = searchTextBox.Text;
            // Each keystroke sends the whole current text, so clearing the box sets an empty
            // keyword.
            _vm.FilteredList.SearchKeyword = temp;
        }

        private void AllAllocateBtnClick(object sender, RoutedEventArgs e)
        {
            // The lookup searches calibTrayList's name scope; a missing element gives null and
            // skips the block.
            var trayList = (DataGrid)calibTrayList.FindName("TrayList");
            if (trayList != null)
            {
                // Clearing first keeps earlier selections from lingering, so afterwards every item
                // in ItemsSource is selected exactly once.
                trayList.SelectedItems.Clear();
                foreach (var tray in trayList.ItemsSource)
                {
                    trayList.SelectedItems.Add(tray);
                }
            }
        }
        #region EVENT

        /// <summary>
        /// SELECTION TO UPDATE TO GRID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalibrationDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // Guards against selection events that arrive before the constructor assigns _vm, such
            // as during InitializeComponent.
            if (_vm != null)
            {
                // The grid's own SelectedItems collection is passed by reference, not copied, and
                // the cast requires it to be an ObservableCollection<object>.
                _vm.SetSelectedItems((ObservableCollection<object>)this.CalibDataGrid.SelectedItems);
            }
        }

        #endregion

    }
}
