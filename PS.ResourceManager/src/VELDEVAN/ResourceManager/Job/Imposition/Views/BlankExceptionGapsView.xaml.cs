/*
 * Code-behind for two DataGrids of exception gaps, one for X and one for Y. In each row, a gap
 * number is typed into a templated text box with up/down buttons, and a value is set through a
 * NumericUpDown. Selecting a row in either grid records the row, the grid and the direction in the
 * view model; starting an edit locks selection to that row and clears the other grid. Gap-number
 * text is reduced to digits, clamped to 1–1000 and written to the row through GapNo. When the edit
 * ends, a failed validation reopens the cell, and success clears the edit state and selection in
 * both grids.
 */
using VELDEVAN.Portability.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DataGrid = VELDEVAN.Portability.Controls.DataGrid;
using FrameworkElement = System.Windows.FrameworkElement;
using Grid = System.Windows.Controls.Grid;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// BlankExceptionGapsView.xaml の相互作用ロジック
    /// </summary>
    public partial class BlankExceptionGapsView
    {
        /// <summary>
        /// Grid for the current direction. It is set by SelectX/SelectY, by the AddedItems handler
        /// and by SetGaps, and is read by the key, selection and edit handlers.
        /// </summary>
        private VELDEVAN.Controls.DataGrid _gapList;
        private BlankExceptionGapsVM _vm;
        private ImpositionEditorViewModel _impVm;
        /// <summary>
        /// Set while Restract rewrites the text box, so the TextChanged raised by that rewrite
        /// returns early instead of re-entering.
        /// </summary>
        private bool _isProcessing;
        /// <summary>
        /// Gap numbers are clamped to the inclusive range Min_GAP_NO..MAX_GAP_NO, that is 1..1000;
        /// arrow keys and the buttons step by INCREMENT_GAP_NO.
        /// </summary>
        private const uint MAX_GAP_NO = 1000;
        private const uint Min_GAP_NO = 1;
        private const int INCREMENT_GAP_NO = 1;
        /// <summary>
        /// Text box and buttons from the gap-number cell template, found by name in Grid_Loaded;
        /// they stay null until that template has loaded.
        /// </summary>
        private TextBox valueTextBox;
        private ButtonBase downButton;
        private ButtonBase upButton;
        /// <summary>
        /// Row whose GapIndex the GapNo property reads and writes, taken from the view model's
        /// SelectedItemX or SelectedItemY.
        /// </summary>
        private ExceptionGapItem selectedItem;
        /// <summary>
        /// Column in which the last edit began; CellEditEnding acts only when the ending column is
        /// this one.
        /// </summary>
        private DataGridColumn column;
        /// <summary>
        /// Row being edited. It is set in BeginningEdit and cleared by EditEnd; the unselection
        /// helpers keep this row selected.
        /// </summary>
        private ExceptionGapItem editItem;
        /// <summary>
        /// isEditX/isEditY record which grid the current edit started in; at most one is true, and
        /// both are false outside an edit.
        /// </summary>
        private bool isEditX;
        private bool isEditY;
        /// <summary>
        /// True after validation of the gap-number column has failed during the current edit; while
        /// set, selection in the other grid is cleared.
        /// </summary>
        private bool isError;

        public BlankExceptionGapsView()
        {
            this.InitializeComponent();
            // View-model wiring happens when DataContext is assigned rather than in the
            // constructor, because the view model is only reachable through DataContext.
            this.DataContextChanged += (s, e) =>
            {
                _vm = DataContext as BlankExceptionGapsVM;
                _impVm = _vm._impositionVm;
                // After the view model reports added items, focus the grid of the selected
                // direction, select its first row and open column 0 for editing.
                _vm.AddedItems += (s2, e2) =>
                {
                    _gapList = _vm.SelectedGapDirection == BlankExceptionGapsVM.GapDirection.X ? ExceptionGapsListX : ExceptionGapsListY;
                    if (_gapList != null && _gapList.Items.Count > 0)
                    {
                        var item = _gapList.Items[0];
                        if (item != null)
                        {
                            var cellInfo = new DataGridCellInfo(item, _gapList.Columns[0]);
                            _gapList.Focus();
                            _gapList.SelectedItem = item;
                            _gapList.CurrentCell = cellInfo;

                            _gapList.BeginEdit();
                        }
                    }
                };

                // Both gap property units are registered with the imposition view model.
                _vm._impositionVm.AddPropertyUnit(blankExceptionGapsX);
                _vm._impositionVm.AddPropertyUnit(blankExceptionGapsY);


                //Add Label on Header 
                ExceptionGapsListX.Columns[1].Header = _vm.ExceptionGaps_UnitLabel;
                // Column 1 of both grids shows the view model's unit label as its header.
                ExceptionGapsListY.Columns[1].Header = _vm.ExceptionGaps_UnitLabel;
            };
        }

        /// <summary>
        /// Enter in the gap-number editor moves the current cell to column 1. The old column is
        /// made read-only before leaving it and the new one editable. SelectedIndex is cleared and
        /// then restored, so the same row is selected again and SelectionChanged runs for it.
        /// </summary>
        private void GapNoNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var row = _gapList.SelectedIndex;
                _gapList.CurrentColumn.IsReadOnly = true;
                _gapList.CurrentColumn = _gapList.Columns[1];
                _gapList.CurrentColumn.IsReadOnly = false;
                _gapList.SelectedIndex = -1;
                _gapList.SelectedIndex = row;
            }
        }

        /// <summary>
        /// Mirror of the gap-number Enter handler: it moves the current cell from the value column
        /// back to column 0.
        /// </summary>
        private void GapValueNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                var row = _gapList.SelectedIndex;
                _gapList.CurrentColumn.IsReadOnly = true;
                _gapList.CurrentColumn = _gapList.Columns[0];
                _gapList.CurrentColumn.IsReadOnly = false;
                _gapList.SelectedIndex = -1;
                _gapList.SelectedIndex = row;
            }
        }
        private void GapValueNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void valueTextBox_IsKeyboardFocusedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Selecting all on load means the first keystroke replaces the shown number instead of
        /// appending to it.
        /// </summary>
        private void GapNoNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((NumericUpDown)sender).SelectAll();
        }

        private void GapValueNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((NumericUpDown)sender).SelectAll();
        }

        private void valueTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            valueTextBoxLoaded(sender as TextBox);
        }

        /// <summary>
        /// Prepares the gap-number text box: IME input is switched off so keys arrive as plain
        /// characters, the text is reloaded from the selected row's GapIndex_Text, and the box
        /// takes focus with everything selected. CellEditEnding also calls this to return the user
        /// to the box after a failed validation.
        /// </summary>
        private void valueTextBoxLoaded(TextBox txb)
        {
            if (txb != null)
            {
                txb.SetValue(InputMethod.IsInputMethodEnabledProperty, false);
                if (selectedItem != null)
                    txb.Text = selectedItem.GapIndex_Text;
                txb.Focus();
                txb.SelectAll();
            }
        }

        private void valueTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            valueTextBoxTextChanged();
        }

        /// <summary>
        /// Runs on every text change and on lost focus. The text is first normalised by Restract.
        /// Empty text sets GapNo to 0; otherwise it is parsed only when it differs from the current
        /// GapNo, which avoids writing the same value back. The buttons are then updated, and the
        /// raw text is stored on the row.
        /// </summary>
        public void valueTextBoxTextChanged()
        {
            // Needs the three template parts and a selected row; without them, the property writes
            // below would have nothing to act on.
            if (!CanChangeGapNo) return;
            if (_isProcessing) return;


            Restract();

            // Restract leaves empty text empty, so an empty box reaches here and maps to GapNo 0.
            if (valueTextBox.Text.Equals(""))
            {
                GapNo = 0;
            }
            else if (GapNo.ToString() != valueTextBox.Text)
            {
                GapNo = uint.Parse(valueTextBox.Text);
            }

            EnableControls();

            selectedItem.GapIndex_Text = valueTextBox.Text;
        }

        /// <summary>
        /// Strips every non-digit and clamps the number to 1..1000. For example, "0" becomes "1"
        /// and "2500" becomes "1000". A digit string too long for uint, such as "99999999999",
        /// fails TryParse and becomes "1000". Empty input stays empty.
        /// </summary>
        private void Restract()
        {
            _isProcessing = true;

            string textToDigit = System.Text.RegularExpressions.Regex.Replace(valueTextBox.Text, "[^0-9]", "", System.Text.RegularExpressions.RegexOptions.Compiled);
            uint temp;

            if (textToDigit.Split('.').Length > 2)
            {
                var commaPos = textToDigit.IndexOf(".");
                textToDigit = textToDigit.Replace(".", "");
                textToDigit = textToDigit.Insert(commaPos, ".");
            }

            if (uint.TryParse(textToDigit, out temp))
            {
                uint res = uint.Parse(textToDigit);
                if (res < Min_GAP_NO)
                {
                    textToDigit = Min_GAP_NO.ToString();
                }

                if (res > MAX_GAP_NO)
                {
                    textToDigit = MAX_GAP_NO.ToString();
                }
            }
            else if (textToDigit.Length > 0)
            {
                textToDigit = MAX_GAP_NO.ToString();
            }

            // The box is rewritten only when the text changed, and the caret is shifted left by
            // the number of characters removed. For example, "12a3" with the caret at 4 becomes
            // "123" with the caret at 3. With a zero or negative result, SelectionStart is left
            // unchanged.
            if (!textToDigit.Equals(valueTextBox.Text))
            {
                var sel = valueTextBox.SelectionStart;
                var textLength = valueTextBox.Text.Length;
                var newTextLength = textToDigit.Length;
                var diff = textLength - newTextLength;

                var newSel = sel - diff;
                valueTextBox.Text = textToDigit;
                if (newSel > 0)
                    valueTextBox.SelectionStart = newSel;
            }

            _isProcessing = false;
        }

        /// <summary>
        /// Up is disabled at 1000 and down at 1; while the text does not parse as a number, such as
        /// when it is empty, both stay enabled.
        /// </summary>
        private void EnableControls()
        {
            uint temp;
            var isUint = uint.TryParse(valueTextBox.Text, out temp);

            upButton.IsEnabled = (!isUint || temp < MAX_GAP_NO);
            downButton.IsEnabled = (!isUint || temp > Min_GAP_NO);
        }

        /// <summary>
        /// Up and Down step the gap number. Ctrl without Shift returns before stepping, so the text
        /// box keeps its own handling of those chords. With Shift held, the arrow key is also
        /// marked handled, so it does not reach the text box. pressKeyNum counts the held modifiers
        /// (Shift, then Ctrl, then Alt) and is passed to the step methods.
        /// </summary>
        private void valueTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var isShift = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
            var isCtrl = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            var isAlt = (Keyboard.Modifiers & ModifierKeys.Alt) != 0;

            int pressKeyNum = 0;
            if (isShift)
            {
                pressKeyNum += 1;
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    e.Handled = true;
                }
                if (isCtrl)
                {
                    pressKeyNum += 1;
                    if (isAlt)
                    {
                        pressKeyNum += 1;
                    }
                }
            }
            else if (isCtrl)
            {
                return;
            }

            if (e.Key == Key.Up)
            {
                IncrementValue(pressKeyNum);
                return;
            }

            if (e.Key == Key.Down)
            {
                DecrementValue(pressKeyNum);
                return;
            }
        }

        private void valueTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (CanChangeGapNo)
                valueTextBoxTextChanged();
        }

        /// <summary>
        /// GapNo + INCREMENT_GAP_NO is computed as long, so it cannot wrap. At 1000 the value stays
        /// at 1000. At 0 with non-empty text, the sum 1 is at most Min_GAP_NO, so the value jumps
        /// to 2. At 0 with empty text, the value becomes 1.
        /// </summary>
        private void IncrementValue(int pressKeyNum = 0)
        {
            if (GapNo + INCREMENT_GAP_NO > MAX_GAP_NO)
            {
                GapNo = MAX_GAP_NO;
            }
            else if (GapNo + INCREMENT_GAP_NO <= Min_GAP_NO && valueTextBox.Text != "")
            {
                GapNo = 2;
            }
            else
            {
                GapNo += INCREMENT_GAP_NO;
            }
            return;
        }

        /// <summary>
        /// The GapNo == 0 test is checked first. GapNo 0 or 1 becomes 1, and a value of 1001 or
        /// more becomes 999 when the text is not empty. Otherwise the value drops by one; for
        /// example, 500 becomes 499.
        /// </summary>
        private void DecrementValue(int pressKeyNum = 0)
        {
            if (GapNo == 0 || GapNo - INCREMENT_GAP_NO < Min_GAP_NO)
            {
                GapNo = 1;
            }
            else if (GapNo - INCREMENT_GAP_NO >= MAX_GAP_NO && valueTextBox.Text != "")
            {
                GapNo = 999;
            }
            else
            {
                GapNo -= INCREMENT_GAP_NO;
            }
            return;
        }

        /// <summary>
        /// Backed by the selected row's GapIndex. The setter writes the index and, when it is
        /// non-zero, rewrites the text box. That rewrite raises TextChanged, which refreshes the
        /// buttons and GapIndex_Text through valueTextBoxTextChanged. Every set also turns on the
        /// exception-gap highlight for the current direction.
        /// </summary>
        public uint GapNo
        {
            set
            {
                selectedItem.GapIndex = value;
                if (GapNo != 0) valueTextBox.Text = GapNo.ToString();

                var highlightType = _vm.SelectedGapDirection == BlankExceptionGapsVM.GapDirection.X ? LayoutPropsModel.HighlightType.ExceptionGapX : LayoutPropsModel.HighlightType.ExceptionGapY;
                _impVm.SetHighlightSetting(true, highlightType.ToString());
            }

            get
            {
                return
                    selectedItem.GapIndex;
            }
        }


        /// <summary>
        /// Runs when the gap-number cell template loads; the text box and buttons are looked up by
        /// name in that grid's name scope.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;

            valueTextBox = grid.FindName("valueTextBox") as TextBox;
            downButton = grid.FindName("downButton") as ButtonBase;
            upButton = grid.FindName("upButton") as ButtonBase;
        }
        #region GapNumber buttons event handlers

        /// <summary>
        /// True only when the template parts have been found and a row is selected.
        /// </summary>
        public bool CanChangeGapNo
        {
            get
            {
                return valueTextBox != null && downButton != null && upButton != null && selectedItem != null;
            }
        }

        private void downButton_Click(object sender, RoutedEventArgs e)
        {
            DecrementValue();
        }

        private void upButton_Click(object sender, RoutedEventArgs e)
        {
            IncrementValue();
        }

        #endregion

        /// <summary>
        /// Enter in the value editor is marked handled so the grid does not act on it. The typed
        /// value is pushed with UpdateValue, and the edit is committed. The current cell, the
        /// selected row and focus are then put back on the same row and the column in which editing
        /// began.
        /// </summary>
        private void GapValueNumericUpDown_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var num = sender as NumericUpDown;
            if (num != null)
            {
                if (e.Key == Key.Return && _gapList != null && _gapList.SelectedItem != null)
                {
                    e.Handled = true;

                    num.UpdateValue();

                    var selectedRow = _gapList.SelectedItem;
                    var row = _gapList.ItemContainerGenerator.ContainerFromItem(selectedRow) as DataGridRow;
                    if (row != null && column != null)
                    {
                        var r = _gapList.Items.IndexOf(row.Item);
                        var col = _gapList.Columns.IndexOf(column);
                        var cell = (_gapList.Columns[col].GetCellContent(row).Parent as DataGridCell);
                        var cellInfo = new DataGridCellInfo(selectedRow, column);
                        _gapList.CommitEdit();
                        _gapList.CurrentCell = cellInfo;
                        _gapList.SelectedIndex = r;
                        _gapList.Focus();
                        cell.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Shared handler for getting and losing focus: a routed-event name starting with "got"
        /// turns the highlight on, and any other name turns it off. A grid whose name ends in "X"
        /// maps to the X highlight, and any other grid maps to Y.
        /// </summary>
        private void ExceptionGapsList_Focus(object sender, RoutedEventArgs e)
        {
            var isGot = e.RoutedEvent.Name.ToLower().StartsWith("got");
            var type = sender as DataGrid;
            var highlightType = type.Name.Last().ToString().Equals("X") ? LayoutPropsModel.HighlightType.ExceptionGapX : LayoutPropsModel.HighlightType.ExceptionGapY;
            _impVm.SetHighlightSetting(isGot, highlightType.ToString());
        }
        #region ExceptionGapsListSelection事件
        /// <summary>
        /// ExceptionGaps-X筛选
        /// </summary>
        private void ExceptionGapsListX_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // During an edit, selection changes go through EditSelection so they cannot move away
            // from the edited row; otherwise the X grid becomes the current list.
            if (IsEdit)
            {
                EditSelection(BlankExceptionGapsVM.GapDirection.X);
            }
            else SelectX();
        }
        /// <summary>
        /// Makes the X grid current: the row is taken from the view model, the grid is stored both
        /// here and as the view model's GapListElement, and the direction is set to X.
        /// </summary>
        private void SelectX()
        {
            selectedItem = _vm.SelectedItemX;
            _vm.GapListElement = _gapList = ExceptionGapsListX;
            _vm.SelectedGapDirection = BlankExceptionGapsVM.GapDirection.X;
        }
        /// <summary>
        /// ExceptionGaps-Y筛选
        /// </summary>
        private void ExceptionGapsListY_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same as the X handler, for the Y grid.
            if (IsEdit)
            {
                EditSelection(BlankExceptionGapsVM.GapDirection.Y);
            }
            else SelectY();
        }

        private void SelectY()
        {
            selectedItem = _vm.SelectedItemY;
            _vm.GapListElement = _gapList = ExceptionGapsListY;
            _vm.SelectedGapDirection = BlankExceptionGapsVM.GapDirection.Y;
        }

        /// <summary>
        /// When the current grid selects a row other than the one in edit, ChangeSelection pulls
        /// the selection back to it. Otherwise, if the other grid's edit failed validation, any
        /// selection made in this grid is cleared; if not, this grid becomes current.
        /// </summary>
        private void EditSelection(BlankExceptionGapsVM.GapDirection direction)
        {
            if (_gapList != null && _gapList.SelectedItem != null && _gapList.SelectedItem != editItem)
            {
                ChangeSelection();
            }
            else if (direction == BlankExceptionGapsVM.GapDirection.X)
            {
                if (isEditY && isError)
                {
                    if (ExceptionGapsListX.SelectedItems.Count != 0)
                        Unselection(ExceptionGapsListX);
                }
                else SelectX();
            }
            else
            {
                if (isEditX && isError)
                {
                    if (ExceptionGapsListY.SelectedItems.Count != 0)
                        Unselection(ExceptionGapsListY);
                }
                else SelectY();
            }
        }

        private void Unselection(DataGrid gaps)
        {
            UnselectionRows(gaps);
            UnselectionCells(gaps);
        }

        /// <summary>
        /// Clears row selection in every realized row; rows without a generated container are
        /// skipped. With edit set, the edited row is kept, and nothing is done when no row or only
        /// one row is selected.
        /// </summary>
        private void UnselectionRows(DataGrid gaps, bool edit = false)
        {
            if (gaps != null)
            {
                if (edit)
                {
                    if (gaps.SelectedItem == null || gaps.SelectedItems.Count == 1)
                    {
                        return;
                    }
                }
                foreach (var dataItem in gaps.Items)
                {
                    if (!edit || dataItem != editItem)
                    {
                        DataGridRow row = gaps.ItemContainerGenerator.ContainerFromItem(dataItem) as DataGridRow;
                        if (row != null)
                        {
                            if (row.IsSelected)
                                row.IsSelected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cell selection is cleared while the grid is switched to CellOrRowHeader, where
        /// individual cells can be selected, and then the grid returns to FullRow. The selected
        /// item is reassigned after each switch, so the change of unit keeps it.
        /// </summary>
        private void UnselectionCells(DataGrid gaps, bool edit = false)
        {
            var previous = gaps.SelectedItem;
            gaps.SelectionUnit = DataGridSelectionUnit.CellOrRowHeader;
            gaps.SelectedItem = previous;
            foreach (var dataItem in gaps.Items)
            {
                if (!edit || dataItem != editItem)
                {
                    foreach (DataGridColumn column in gaps.Columns)
                    {
                        FrameworkElement element = column.GetCellContent(dataItem);

                        if (element != null)
                        {
                            DataGridCell cell = element.Parent as DataGridCell;
                            if (cell != null)
                            {
                                if (cell.IsSelected)
                                    cell.IsSelected = false;
                            }
                        }
                    }
                }
            }
            gaps.SelectionUnit = DataGridSelectionUnit.FullRow;
            gaps.SelectedItem = previous;
        }

        /// <summary>
        /// For each realized cell of the newly chosen row, BeforeCell_Selected is attached once;
        /// removing it first keeps it from being attached twice. The selection is then set back to
        /// the row in edit, and that row is marked selected.
        /// </summary>
        private void ChangeSelection()
        {
            if (_gapList.SelectedItem != null)
            {
                foreach (DataGridColumn column in _gapList.Columns)
                {
                    FrameworkElement element = column.GetCellContent(_gapList.SelectedItem);

                    if (element != null)
                    {
                        DataGridCell cell = element.Parent as DataGridCell;
                        if (cell != null)
                        {
                            cell.Selected -= BeforeCell_Selected;
                            cell.Selected += BeforeCell_Selected;
                        }
                    }
                }
            }

            _gapList.SelectedItem = editItem;
            var row = _gapList.ItemContainerGenerator.ContainerFromItem(_gapList.SelectedItem) as DataGridRow;
            if (row != null)
            {
                row.IsSelected = true;
            }
        }
        #endregion

        /// <summary>
        /// One-shot handler attached by ChangeSelection. If the edited row is still selected during
        /// a failed edit, it unselects this cell and reselects every cell of the edited row; it
        /// always detaches itself.
        /// </summary>
        private void BeforeCell_Selected(object sender, RoutedEventArgs e)
        {
            var cell = sender as DataGridCell;
            if (cell != null)
            {
                //changeSelection時に、取消
                if (_gapList != null && editItem != null && _gapList.SelectedItem == editItem && IsEdit && isError)
                {
                    cell.IsSelected = false;
                    SelectedCells();
                }
                cell.Selected -= BeforeCell_Selected;
            }
        }

        /// <summary>
        /// Selects each realized cell of the selected row under cell selection, then restores
        /// FullRow and the selected item. It does nothing when no row is selected or no edit column
        /// is recorded.
        /// </summary>
        private void SelectedCells()
        {
            if (_gapList.SelectedItem != null && column != null)
            {
                var previous = _gapList.SelectedItem;
                _gapList.SelectionUnit = DataGridSelectionUnit.CellOrRowHeader;
                _gapList.SelectedItem = previous;

                foreach (DataGridColumn col in _gapList.Columns)
                {
                    FrameworkElement element = col.GetCellContent(_gapList.SelectedItem);
                    if (element != null)
                    {
                        DataGridCell cell = element.Parent as DataGridCell;
                        if (cell != null)
                        {
                            cell.IsSelected = true;
                        }
                    }
                }
                _gapList.SelectionUnit = DataGridSelectionUnit.FullRow;
                _gapList.SelectedItem = previous;
            }
        }

        #region ExceptionGaps編集事件
        /// <summary>
        /// Records the column and row being edited. Error checking is turned on unless the edit is
        /// in display column 0. The other grid is cleared, and the current list is aligned with the
        /// edited row through SetGaps. Other rows and cells of this grid are then unselected.
        /// </summary>
        private void ExceptionGapsList_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            var list = sender as DataGrid;
            if (e.Column != null && list != null)
            {
                column = e.Column;

                editItem = e.Row.Item as ExceptionGapItem;

                _vm.IsCheckedError = column.DisplayIndex != 0;

                Unselection(list.Name.Equals(ExceptionGapsListX.Name) ? ExceptionGapsListY : ExceptionGapsListX);

                SetGaps();

                UnselectionRows(_gapList, true);
                UnselectionCells(_gapList, true); //ExceptionGaps-X, Y編集時他方のセルへのセレクト不可に注意

                // The direction flags are set only for the first edit, so an edit reopened after a
                // failed validation keeps its original direction.
                if (!isEditX && !isEditY)
                {
                    isEditX = _vm.SelectedGapDirection == BlankExceptionGapsVM.GapDirection.X;
                    isEditY = !isEditX;
                }
            }
        }

        private bool IsEdit
        {
            get { return isEditX || isEditY; }
        }

        /// <summary>
        /// If the current grid does not contain the edited row, the grid that does contain it
        /// becomes current.
        /// </summary>
        private void SetGaps()
        {
            if (_gapList == null || !_gapList.Items.Contains(editItem))
            {
                if (_gapList.Name.Equals(ExceptionGapsListX.Name))
                {
                    if (ExceptionGapsListY.Items.Contains(editItem))
                    {
                        SelectY();
                    }
                }
                else
                {
                    if (ExceptionGapsListX.Items.Contains(editItem))
                    {
                        SelectX();
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the ending column is the one in which the edit began. Display column 0
        /// (the gap number) goes through the view model's Vlaidate callback. Any other column is
        /// saved with Save(true), and the edit ends.
        /// </summary>
        private void ExceptionGapsList_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (column != null && column == e.Column)
            {
                if (column.DisplayIndex == 0)
                {
                    _vm.Vlaidate(res =>
                    {
                        _vm.IsCheckedError = true;
                        // On failure, the error flag is set and the user is sent back to the same
                        // cell. If that cell is still current and editing, the text box is
                        // refreshed and refocused; otherwise the cell is made current and reopened
                        // with BeginEdit. A pending BeltTabMenuSelectedIndex in the view model is
                        // discarded by setting it to -1.
                        if (!res)
                        {
                            isError = true;
                            if (_gapList != null)
                            {
                                if (_gapList.SelectedItem == null) _gapList.SelectedItem = editItem;

                                var cellInfo = new DataGridCellInfo(_gapList.SelectedItem, column);
                                var cell = GetCell(column, _gapList.SelectedItem);

                                if (_gapList.CurrentCell.Item == cellInfo.Item && cell != null && cell.IsEditing)
                                {
                                    valueTextBoxLoaded(valueTextBox);
                                    return;
                                }
                                _gapList.Focus();
                                _gapList.CurrentCell = cellInfo;
                                _gapList.BeginEdit();

                                if (_vm.BeltTabMenuSelectedIndex != -1)
                                {
                                    _vm.BeltTabMenuSelectedIndex = -1;
                                }
                            }
                        }
                        else
                        {
                            // On success, a pending BeltTabMenuSelectedIndex is handed to the
                            // imposition view model and then cleared, and the edit state is reset.
                            if (_vm.BeltTabMenuSelectedIndex != -1)
                            {
                                _impVm.BeltTabMenuSelectedIndex = _vm.BeltTabMenuSelectedIndex;
                                _vm.BeltTabMenuSelectedIndex = -1;
                            }
                            EditEnd();
                        }
                    });
                }
                else
                {
                    _vm.Save(true);
                    EditEnd();
                }
            }
        }

        /// <summary>
        /// Returns the cell that hosts the content for this item and column, or null when that cell
        /// is not realized.
        /// </summary>
        private DataGridCell GetCell(DataGridColumn column, object item)
        {
            FrameworkElement element = column.GetCellContent(item);

            if (element != null)
            {
                DataGridCell cell = element.Parent as DataGridCell;
                if (cell != null)
                {
                    return cell;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the direction and error flags and the edited row, and clears row and cell
        /// selection in both grids.
        /// </summary>
        private void EditEnd()
        {
            isEditX = isEditY = isError = false;
            editItem = null;
            Unselection(ExceptionGapsListX);
            Unselection(ExceptionGapsListY);
        }
        #endregion

        #region LoadingRow事件
        /// <summary>
        /// While the edited row of a gap-number edit is being realized again, the generator's
        /// StatusChanged is attached once (removed first to avoid a duplicate), so selection and
        /// edit mode can be restored after the containers exist.
        /// </summary>
        private void ExceptionGapsList_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            if (IsEdit && editItem != null && e.Row != null && e.Row.Item == editItem && column != null && column.DisplayIndex == 0)
            {
                _gapList.ItemContainerGenerator.StatusChanged -= ItemContainerGenerator_StatusChanged;
                _gapList.ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;
            }
        }

        /// <summary>
        /// Once the containers are generated, the selected row and all its cells are selected
        /// again, and the edit column's cell is put back into edit mode. The handler then detaches
        /// itself.
        /// </summary>
        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            if (_gapList.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                if (IsEdit && _gapList.SelectedItem != null)
                {
                    var row = _gapList.ItemContainerGenerator.ContainerFromItem(_gapList.SelectedItem) as DataGridRow;
                    if (row != null && column != null)
                    {
                        row.IsSelected = true;
                        SelectedCells();

                        FrameworkElement element = column.GetCellContent(_gapList.SelectedItem);

                        if (element != null)
                        {
                            DataGridCell cell = element.Parent as DataGridCell;
                            if (cell != null && !cell.IsEditing)
                            {
                                cell.IsEditing = true;
                            }
                        }
                    }
                }
                _gapList.ItemContainerGenerator.StatusChanged -= ItemContainerGenerator_StatusChanged;
            }
        }
        #endregion

    }
}
