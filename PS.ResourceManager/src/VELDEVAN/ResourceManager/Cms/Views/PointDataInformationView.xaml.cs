/*
 * Shows a grid of curve control points, each with an In and an Out value, with a text entry area
 * above it, and synchronises the grid's edits with whichever of three curve view models is the
 * DataContext. Sizes come from two dependency properties that are applied once on load, and the
 * grid's width follows InputArea. The In column (index 0) is unlocked only for a selected point
 * whose InValue lies strictly between 0 and 100. Enter in a cell editor re-selects the row, and
 * losing focus writes the grid's collection back into the view model. The Delete key is swallowed
 * for the first and last points and whenever no point index can be found.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class PointDataInformationView : Controls.UserControl
    {
        #region Dependency Properties Declarations

        /// <summary>
        /// Default height of the whole control; there is no change callback, so only the value
        /// present when Loaded fires takes effect.
        /// </summary>
        public static readonly DependencyProperty PointDataInformationViewHeightProperty =
            Register("PointDataInformationViewHeight", 472, null);
        
        /// <summary>
        /// Default grid height, likewise read only in the Loaded handler.
        /// </summary>
        public static readonly DependencyProperty PointDataGridHeightProperty =
            Register("PointDataGridHeight", 325, null);

        #endregion
        const int DECIMAL_CODE = 190;
        const int MINUS_CODE = 189;

        public int PointDataInformationViewHeight
        {
            get { return (int)GetValue(PointDataInformationViewHeightProperty); }
            set { SetValue(PointDataInformationViewHeightProperty, value); }
        }
        public int PointDataGridHeight
        {
            get { return (int)GetValue(PointDataGridHeightProperty); }
            set { SetValue(PointDataGridHeightProperty, value); }
        }
        /// <summary>
        /// The property type is inferred from the default value, so 472 and 325 register int
        /// properties that match the (int) casts in the getters; a default such as 472.0 would
        /// register a double and make those casts throw.
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            return DependencyProperty.Register(name, typeof(T), typeof(PointDataInformationView),
                new PropertyMetadata(defaultValue, propertyChangedCallback));
        }
        /// <summary>
        /// Handlers are attached after InitializeComponent because they reference the named parts
        /// it creates.
        /// </summary>
        public PointDataInformationView()
        {
            InitializeComponent();
            Loaded += PointDataInformationView_Loaded;
            InputArea.SizeChanged += InputArea_SizeChanged;
            PointDataGrid.MouseEnter += PointDataGrid_MouseEnter;
            PointDataGrid.SelectionChanged += PointDataGrid_SelectionChanged;
        }

        private void PointDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetInValueEditable();
        }

        /// <summary>
        /// Locks the In column again after cancelling; the next selection change or mouse entry may
        /// unlock it through SetInValueEditable.
        /// </summary>
        public void PointListCancelEdit()
        {
            PointDataGrid.CancelEdit();
            PointDataGrid.Columns[0].IsReadOnly = true;
        }

        private void PointDataGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            SetInValueEditable();
        }

        /// <summary>
        /// Example: InValue 50 unlocks column 0, while 0 or 100 lock it, so points at either end of
        /// the range keep a fixed In value. The cast throws if the selected item is not a
        /// ControlPointItem.
        /// </summary>
        private void SetInValueEditable()
        {
            if (PointDataGrid.SelectedItem == null) return;

            var inValue = ((ControlPointItem)PointDataGrid.SelectedItem).InValue;
            if (inValue > 0 && inValue < 100)
            {
                PointDataGrid.Columns[0].IsReadOnly = false;
            }
            else 
            {
                PointDataGrid.Columns[0].IsReadOnly = true;
            }
        }

        /// <summary>
        /// Column 0 starts locked until a selection evaluates it, and both entry boxes accept at
        /// most five characters.
        /// </summary>
        private void PointDataInformationView_Loaded(object sender, RoutedEventArgs e)
        {
            Height = PointDataInformationViewHeight;
            PointDataGrid.Height = PointDataGridHeight;
            PointDataGrid.Width = InputArea.ActualWidth;
            PointDataGrid.Columns[0].IsReadOnly = true;
            InputContent.ValueTextBox.MaxLength = 5;
            OutputContent.ValueTextBox.MaxLength = 5;
        }
        
        private void InputArea_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            PointDataGrid.Width = InputArea.ActualWidth;
        }
        /// <summary>
        /// The grid is focused before the cell so that the focused cell in column 1 becomes the
        /// current cell that BeginEdit opens; nothing happens if the row or cell container cannot
        /// be produced.
        /// </summary>
        private void EditButtonIsClicked(object sender, RoutedEventArgs e)
        {
            if (PointDataGrid.SelectedIndex >= 0)
            {
                var outputCell = GetEditCell(PointDataGrid.SelectedIndex, 1);
                if (outputCell != null)
                {
                    PointDataGrid.Focus();
                    outputCell.Focus();
                    PointDataGrid.BeginEdit();
                }
            }
        }
        /// <summary>
        /// Enter locks whichever column is current, moves to the Out column and unlocks it.
        /// Clearing and restoring SelectedIndex raises SelectionChanged, so SetInValueEditable
        /// re-evaluates the In column for the same row.
        /// </summary>
        private void OutCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var index = PointDataGrid.SelectedIndex;
                PointDataGrid.CurrentColumn.IsReadOnly = true;
                PointDataGrid.CurrentColumn = PointDataGrid.Columns[1];
                PointDataGrid.CurrentColumn.IsReadOnly = false;
                PointDataGrid.SelectedIndex = -1;
                PointDataGrid.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Same sequence for the In editor; column 0 is unlocked here, but the re-selection that
        /// follows applies the 0–100 rule to it again.
        /// </summary>
        private void InCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var index = PointDataGrid.SelectedIndex;
                PointDataGrid.CurrentColumn.IsReadOnly = true;
                PointDataGrid.CurrentColumn = PointDataGrid.Columns[0];
                PointDataGrid.CurrentColumn.IsReadOnly = false;
                PointDataGrid.SelectedIndex = -1;
                PointDataGrid.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Replaces the view model's PointData with the grid's ItemsSource, which must be an
        /// ObservableCollectionWithSort&lt;ControlPointItem&gt; or the cast throws. Any other
        /// DataContext type is left untouched, and the pending edit is cancelled afterwards.
        /// </summary>
        private void OutCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext;
            if (viewModel is DensityAdjust.ViewModels.DensityAdjustPropVM)
            {
                ((DensityAdjust.ViewModels.DensityAdjustPropVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (viewModel is UserTRC.ViewModels.UserTrcPropVM)
            {
                ((UserTRC.ViewModels.UserTrcPropVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
 
            }
            else if (viewModel is SpotColor.ViewModels.TintCurveVM)
            {
                ((SpotColor.ViewModels.TintCurveVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            PointDataGrid.CancelEdit();
        }

        /// <summary>
        /// Same write-back as the Out editor, but without cancelling the edit.
        /// </summary>
        private void InCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext;
            if (viewModel is DensityAdjust.ViewModels.DensityAdjustPropVM)
            {
                ((DensityAdjust.ViewModels.DensityAdjustPropVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (viewModel is UserTRC.ViewModels.UserTrcPropVM)
            {
                ((UserTRC.ViewModels.UserTrcPropVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
            else if (viewModel is SpotColor.ViewModels.TintCurveVM)
            {
                ((SpotColor.ViewModels.TintCurveVM)DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)PointDataGrid.ItemsSource;
            }
        }

        /// <summary>
        /// The index comes from looking up the view model's SelectedItem in its PointData, so it
        /// stays -1 when nothing is selected or the DataContext is none of the three known types.
        /// Marking the event handled stops the grid from deleting the row.
        /// </summary>
        private void PointDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                ControlPointItem controlPointItem;
                var viewModel = DataContext;
                int index = -1;
                int count = 0;
                if (viewModel is DensityAdjust.ViewModels.DensityAdjustPropVM)
                {
                    var vm = (DensityAdjust.ViewModels.DensityAdjustPropVM)DataContext;
                    controlPointItem = vm.SelectedItem;
                    index = vm.PointData.IndexOf(controlPointItem);
                    count = vm.PointData.Count;
                }
                else if (viewModel is UserTRC.ViewModels.UserTrcPropVM)
                {
                    var vm = (UserTRC.ViewModels.UserTrcPropVM)DataContext;
                    controlPointItem = vm.SelectedItem;
                    index = vm.PointData.IndexOf(controlPointItem);
                    count = vm.PointData.Count;
                }
                else if (viewModel is SpotColor.ViewModels.TintCurveVM)
                {
                    var vm = (SpotColor.ViewModels.TintCurveVM)DataContext;
                    controlPointItem = vm.SelectedItem;
                    index = vm.PointData.IndexOf(controlPointItem);
                    count = vm.PointData.Count;
                }
                e.Handled = setDeleteKeyDisable(index, count);
            }
        }

        /// <summary>
        /// Example with count 5: index 0 or 4 returns true and blocks the delete, index 2 returns
        /// false and lets it proceed, and index -1 also blocks.
        /// </summary>
        private bool setDeleteKeyDisable(int index, int count)
        {
            if (index <= -1)
            {
                return true;
            }
            else if (index == 0 || index == count - 1)
            { return true; }
            else
            { return false; }
        }
        /// <summary>
        /// Selecting the whole value when the editor appears lets typed input replace it rather
        /// than append to it.
        /// </summary>
        private void InCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((Portability.Controls.NumericUpDown)sender).SelectAll();
        }

        private void OutCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((Portability.Controls.NumericUpDown)sender).SelectAll();
        }
        /// <summary>
        /// The row is fetched first, then its cells presenter is found by visual-tree search, and
        /// the column number indexes the presenter's generated containers. Returns null if the row
        /// or presenter is missing; the cell can still be null after scrolling, because the
        /// container is requested again before a layout pass has run.
        /// </summary>
        private DataGridCell GetEditCell(int row, int column)
        {
            var rowContainer = GetEditRow(row);
            if (rowContainer != null)
            {
                DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter != null)
                {
                    // try to get the cell but it may possibly be virtualized
                    var cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    if (cell == null)
                    {
                        // now try to bring into view, and get again, the row will require layout
                        PointDataGrid.ScrollIntoView(rowContainer, PointDataGrid.Columns[column]);
                        cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }
                    return cell;
                }
            }
            return null;
        }
        /// <summary>
        /// Virtualised rows have no container until scrolled into view, hence the second lookup;
        /// Items[index] throws for an index outside the item list, which EditButtonIsClicked avoids
        /// by passing only a non-negative SelectedIndex.
        /// </summary>
        private DataGridRow GetEditRow(int index)
        {
            var row = (DataGridRow)PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                PointDataGrid.ScrollIntoView(PointDataGrid.Items[index]);
                row = (DataGridRow)PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            }
            return row;
        }

        /// <summary>
        /// Depth-first search that returns the first match in pre-order, checking each child before
        /// its descendants and siblings; it returns null when no descendant of type T exists.
        /// </summary>
        private static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);
            // for循环找第一个满足条件的child并且return
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                Visual visual = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = visual as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(visual);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
    }
}
