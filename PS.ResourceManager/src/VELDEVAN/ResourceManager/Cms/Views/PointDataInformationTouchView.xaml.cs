/*
 * Code-behind for a touch-oriented WPF view that lists control points (ControlPointItem) in
 * PointDataGrid and keeps edits in step with whichever of three view model types is the
 * DataContext. Two dependency properties hold the view and grid heights, which are applied once on
 * Loaded. Selection changes and mouse entry decide whether the first column may be edited. The
 * edit button reaches the second-column cell through GetEditRow, GetEditCell and GetVisualChild,
 * then starts editing it. Enter re-selects the row to re-check editability, losing focus writes
 * the grid's collection back to the view model's PointData, and Delete is blocked on the first and
 * last rows.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.ResourceManager.Cms.SpotColor.ViewModels;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// PointDataInformationTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class PointDataInformationTouchView : VELDEVAN.Controls.UserControl
    {
        #region Member
        /// <summary>
        /// The default 472 is an int literal, so Register infers int as the property type, which
        /// matches the (int) cast in the getter; a non-int default would make that cast throw. The
        /// value becomes the control's own Height on Loaded.
        /// </summary>
        public static readonly DependencyProperty PointDataInformationViewHeightProperty = Register("PointDataInformationViewHeight", 472);
        /// <summary>
        /// Default 325 for the grid height, applied to PointDataGrid on Loaded; typed int for the
        /// same reason as the view height.
        /// </summary>
        public static readonly DependencyProperty PointDataGridHeightProperty = Register("PointDataGridHeight", 325);
        #endregion

        #region NumericUpDownのキーコード
        private const int DECIMAL_CODE = 190;
        private const int MINUS_CODE = 189;
        #endregion

        #region Public Properties
        /// <summary>
        /// 濃度調整テーブルの高さを取得または設定する
        /// </summary>
        public int PointDataInformationViewHeight
        {
            get { return (int)GetValue(PointDataInformationViewHeightProperty); }
            set { SetValue(PointDataInformationViewHeightProperty, value); }
        }
        /// <summary>
        /// 濃度調整テーブルの高さを取得または設定する
        /// </summary>
        public int PointDataGridHeight
        {
            get { return (int)GetValue(PointDataGridHeightProperty); }
            set { SetValue(PointDataGridHeightProperty, value); }
        }

        #endregion

        /// <summary>
        /// PointDataInformationTouchViewクラスの初期化
        /// </summary>
        public PointDataInformationTouchView()
        {
            this.InitializeComponent();
            // Heights are copied only in the Loaded handler, and no change callback is registered,
            // so values set after loading do not resize anything.
            this.Loaded += new RoutedEventHandler(this.PointDataInformationTouchView_Loaded);
            // Both mouse entry and selection change re-run SetInValueEditable, so the first
            // column's read-only state follows the selected row.
            this.PointDataGrid.MouseEnter += new MouseEventHandler(this.PointDataGrid_MouseEnter);
            this.PointDataGrid.SelectionChanged += new SelectionChangedEventHandler(this.PointDataGrid_SelectionChanged);
        }

        /// <summary>
        /// ポイントデータの整形
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void PointDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SetInValueEditable();
        }

        /// <summary>
        /// ポイントデータの整形
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void PointDataGrid_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.SetInValueEditable();
        }

        /// <summary>
        /// Inに入力可能な値の取得
        /// </summary>
        private void SetInValueEditable()
        {
            // With no selection the first column keeps whatever read-only state it had.
            if (this.PointDataGrid.SelectedItem != null)
            {
                // Items are assumed to be ControlPointItem; another item type would throw on this
                // cast.
                double inValue = ((ControlPointItem)this.PointDataGrid.SelectedItem).InValue;
                // Only interior points are editable in the first column: InValue 50 makes it
                // writable, while 0 or 100 (or anything outside) makes it read-only, so the
                // endpoints' positions stay fixed.
                if (inValue > 0 && inValue < 100)
                {
                    this.PointDataGrid.Columns[0].IsReadOnly = false;
                }
                else
                {
                    this.PointDataGrid.Columns[0].IsReadOnly = true;
                }
            }
        }

        /// <summary>
        /// データ情報テーブルの高さを設定
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void PointDataInformationTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            //データ情報テーブルの高さを設定
            this.Height = PointDataInformationViewHeight;
            this.PointDataGrid.Height = PointDataGridHeight;
        }
        
        /// <summary>
        /// セルを編集状態にする
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void EditButtonIsClicked(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the button does nothing then.
            if (this.PointDataGrid.SelectedIndex >= 0)
            {
                // Column 1 is the second column, the one whose editor handlers are named Out.
                DataGridCell cell = this.GetEditCell(this.PointDataGrid.SelectedIndex, 1);
                if (cell != null)
                {
                    // The grid is focused first and then the cell, so the cell becomes the current
                    // cell that BeginEdit opens for editing.
                    this.PointDataGrid.Focus();
                    cell.Focus();
                    this.PointDataGrid.BeginEdit();
                }
            }
        }

        /// <summary>
        /// OutValue編集中キー操作
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void OutCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // On Enter the current column is locked, the second column is made current and
                // writable, and the selection is cleared and restored. Restoring it raises
                // SelectionChanged, so SetInValueEditable re-applies the first column's rule for
                // the row.
                int index = this.PointDataGrid.SelectedIndex;
                this.PointDataGrid.CurrentColumn.IsReadOnly = true;
                this.PointDataGrid.CurrentColumn = this.PointDataGrid.Columns[1];
                this.PointDataGrid.CurrentColumn.IsReadOnly = false;
                this.PointDataGrid.SelectedIndex = -1;
                this.PointDataGrid.SelectedIndex = index;
            }
        }
        
        /// <summary>
        /// InValue編集中キー操作
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void InCellEditOutNumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Same sequence as the Out handler but targeting the first column; the re-selection at
            // the end can set that column back to read-only when the row's InValue is 0 or 100 or
            // outside that range.
            if (e.Key == Key.Return)
            {
                int index = this.PointDataGrid.SelectedIndex;
                this.PointDataGrid.CurrentColumn.IsReadOnly = true;
                this.PointDataGrid.CurrentColumn = this.PointDataGrid.Columns[0];
                this.PointDataGrid.CurrentColumn.IsReadOnly = false;
                this.PointDataGrid.SelectedIndex = -1;
                this.PointDataGrid.SelectedIndex = index;
            }
        }

        /// <summary>
        /// テーブルの値設定
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void OutCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            // Assigns the grid's ItemsSource back to PointData on whichever of the three view
            // model types is the DataContext; the cast requires ItemsSource to be an
            // ObservableCollectionWithSort of ControlPointItem, and any other DataContext is left
            // untouched.
            if (this.DataContext is DensityAdjustPropVM)
            {
                ((DensityAdjustPropVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (this.DataContext is UserTrcPropVM)
            {
                ((UserTrcPropVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (this.DataContext is TintCurveVM)
            {
                ((TintCurveVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
        }
        
        /// <summary>
        /// テーブルの値設定
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void InCellEditOutNumericUpDown_LostFocus(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is DensityAdjustPropVM)
            {
                ((DensityAdjustPropVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (this.DataContext is UserTrcPropVM)
            {
                ((UserTrcPropVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
            else if (this.DataContext is TintCurveVM)
            {
                ((TintCurveVM)this.DataContext).PointData = (ObservableCollectionWithSort<ControlPointItem>)this.PointDataGrid.ItemsSource;
            }
        }

        /// <summary>
        /// ポイントデータの一行選択中にDeleteキー無効化
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void PointDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is examined; every other key passes to the grid unchanged.
            if (e.Key == Key.Delete)
            {
                ControlPointItem selectedItem;
                object dataContext = this.DataContext;
                // Starting at -1 means an unrecognised DataContext leaves the index at -1, so
                // Delete is swallowed.
                int index    = -1;
                int rowCount = 0;

                if (dataContext is DensityAdjustPropVM)
                {
                    var vm = (DensityAdjustPropVM) this.DataContext;
                    selectedItem = vm.SelectedItem;
                    // IndexOf returns -1 when the view model's selected item is null or not in
                    // PointData, which also blocks deletion.
                    index    = vm.PointData.IndexOf(selectedItem);
                    rowCount = vm.PointData.Count;
                }
                else if (dataContext is UserTrcPropVM)
                {
                    var vm = (UserTrcPropVM) this.DataContext;
                    selectedItem = vm.SelectedItem;
                    index    = vm.PointData.IndexOf(selectedItem);
                    rowCount = vm.PointData.Count;
                } 
                else if (dataContext is TintCurveVM)
                {
                    var vm = (TintCurveVM) this.DataContext;
                    selectedItem = vm.SelectedItem;
                    index    = vm.PointData.IndexOf(selectedItem);
                    rowCount = vm.PointData.Count;
                }

                // Setting Handled to true stops the grid from processing Delete, so the row stays.
                e.Handled = setDeleteKeyDisable(index, rowCount);
            }
        }

        /// <summary>
        /// ポイントデータの行削除不可か判定
        /// </summary>
        /// <param name="index">Indexの値</param>
        /// <param name="rowCount">テーブルの行数</param>
        /// <returns>True:行削除不可</returns>
        private bool setDeleteKeyDisable(int index, int rowCount)
        {
            // Returns true to block deletion. With rowCount 5, indexes 0 and 4 are blocked and 1
            // to 3 may be deleted; with rowCount 1, index 0 is both first and last and is blocked.
            if(index <= -1)
            {
                return true;
            }
            if(index == 0 || index == rowCount - 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 入力された値のテキストを全選択状態に
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void InCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((NumericUpDown)sender).SelectAll();
        }

        /// <summary>
        /// 入力された値のテキストを全選択状態に
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void OutCellEditOutNumericUpDown_Loaded(object sender, RoutedEventArgs e)
        {
            ((NumericUpDown)sender).SelectAll();
        }

        /// <summary>
        /// DataGridのセルを取得
        /// </summary>
        /// <param name="row">行Index</param>
        /// <param name="column">列Index</param>
        /// <returns>DataGridCell</returns>
        private DataGridCell GetEditCell(int row, int column)
        {
            // 指定行を取得
            DataGridRow rowContainer = GetEditRow(row);
            // A null row means no container exists even after scrolling, and the method then
            // returns null.
            if (rowContainer != null)
            {
                // 指定セルを取得
                DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);
                // The row's cells live under a DataGridCellsPresenter in its visual tree, found by
                // depth-first search.
                if (presenter != null)
                {
                    // 指定したセルでINDEXで参照できない場合にはスクロールして再度指定
                    DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    // Cells that are not realised have no container, so the grid scrolls to the
                    // row and column and asks again; the result can still be null, in which case
                    // EditButtonIsClicked does nothing.
                    if (cell == null)
                    {
                        // 表示列までスクロールして、再度指定セルを取得
                        this.PointDataGrid.ScrollIntoView(rowContainer, this.PointDataGrid.Columns[column]);
                        cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }

                    return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// 指定したDataGridの行を取得
        /// </summary>
        /// <param name="index">行番号</param>
        /// <returns>DataGridの行</returns>
        private DataGridRow GetEditRow(int index)
        {
            // 指定行を取得
            DataGridRow row = (DataGridRow)this.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                // 表示位置まで行をスクロールして、再度指定データ行を取得
                this.PointDataGrid.ScrollIntoView(this.PointDataGrid.Items[index]);
                row = (DataGridRow)this.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(index);
            }

            return row;
        }

        /// <summary>
        /// WPFの持っているVisualTreeからSrcにより指定した型のオブジェクトを再帰的に検索します。
        /// </summary>
        /// <typeparam name="T">検索対象となるオブジェクトの型</typeparam>
        /// <param name="parent">検索範囲となる親、この配下を対象とする。</param>
        /// <returns>System.Windows.DependencyObject型のオブジェクトへの参照</returns>
        private static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T foundedChild = default(T);

            // Depth-first pre-order search: each child is tested itself, then its subtree is
            // searched before the next sibling, and the first match ends the loop. If nothing
            // matches, default(T), which is null, is returned.
            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; ++i)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(parent, i);
                foundedChild = child as T;
                if (foundedChild == null)
                {
                    foundedChild = GetVisualChild<T>(child);
                }

                if (foundedChild != null)
                {
                    break;
                }
            }
            return foundedChild;
        }
        /// <summary>
        /// PointDataInformationTouchViewクラスの指定された名前で依存関係プロパティの初期化
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback = null)
        {
            // The property type comes from T, inferred from the default value, and the owner is
            // this class; the change callback is optional and null by default.
            return DependencyProperty.Register(name, typeof(T), typeof(PointDataInformationTouchView), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }
    }
}
