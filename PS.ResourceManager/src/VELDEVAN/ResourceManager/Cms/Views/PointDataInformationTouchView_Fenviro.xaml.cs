/*
 * Code-behind for a WPF view that lists control points (ControlPointItem) in PointDataGrid bound
 * to one of three view model types. A single dependency property holds the grid height, copied to
 * the grid on Loaded. Selection changes and mouse entry decide whether the first column may be
 * edited, and the edit button locates the second-column cell through GetEditRow, GetEditCell and
 * GetVisualChild before starting an edit. Delete is swallowed unless the selected point lies
 * strictly between the first and last rows.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.ResourceManager.Cms.SpotColor.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class PointDataInformationTouchView_Fenviro
    {
        #region Member
        /// <summary>
        /// The default 447 is an int literal, so Register infers int, which matches the (int) cast
        /// in the getter; the value is applied to PointDataGrid on Loaded.
        /// </summary>
        public static readonly DependencyProperty PointDataGridHeightProperty = Register("PointDataGridHeight", 447);
        #endregion

        #region NumericUpDownのキーコード
        private const int DECIMAL_CODE = 190;
        private const int MINUS_CODE = 189;
        #endregion
        #region Public Properties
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
        public PointDataInformationTouchView_Fenviro()
        {
            this.InitializeComponent();
            // The grid height is applied once on Loaded; without a change callback, later changes
            // to PointDataGridHeight do not resize the grid.
            this.Loaded += new RoutedEventHandler(this.PointDataInformationTouchView_Loaded);
            // Mouse entry and selection change both re-run SetInValueEditable so the first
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
            // With no selection the first column keeps its previous state; otherwise the selected
            // item must be a ControlPointItem or the cast throws.
            if (this.PointDataGrid.SelectedItem != null)
            {
                double inValue = ((ControlPointItem)this.PointDataGrid.SelectedItem).InValue;
                // Interior points only: InValue 50 leaves the first column writable, while 0 or
                // 100 or anything outside that range locks it.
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
            this.PointDataGrid.Height = PointDataGridHeight;
        }
        
        /// <summary>
        /// セルを編集状態にする
        /// </summary>
        /// <param name="sender">呼び出しもと</param>
        /// <param name="e">イベントデータ</param>
        private void EditButtonIsClicked(object sender, RoutedEventArgs e)
        {
            // Nothing happens when SelectedIndex is -1, and GetEditCell is asked for column 1, the
            // second column.
            if (this.PointDataGrid.SelectedIndex >= 0)
            {
                DataGridCell cell = this.GetEditCell(this.PointDataGrid.SelectedIndex, 1);
                if (cell != null)
                {
                    // Focusing the grid and then the cell makes it the current cell, which
                    // BeginEdit then opens.
                    this.PointDataGrid.Focus();
                    cell.Focus();

                    this.PointDataGrid.BeginEdit();
                }
            }
        }
        
        /// <summary>
        /// ポイントデータの一行選択中にDeleteキー無効化
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private void PointDataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Delete is inspected. The index stays -1 for an unrecognised DataContext, and
            // IndexOf also returns -1 for a missing selection, so both cases block deletion.
            if (e.Key == Key.Delete)
            {
                ControlPointItem selectedItem;
                object dataContext = this.DataContext;
                int index    = -1;
                int rowCount = 0;

                if (dataContext is DensityAdjustPropVM)
                {
                    var vm = (DensityAdjustPropVM) this.DataContext;
                    selectedItem = vm.SelectedItem;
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

                // Handled set to true keeps the grid from deleting the row.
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
            // True blocks deletion. For rowCount 4, indexes 0 and 3 are blocked and 1 and 2 are
            // allowed.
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
        /// DataGridのセルを取得
        /// </summary>
        /// <param name="row">行Index</param>
        /// <param name="column">列Index</param>
        /// <returns>DataGridCell</returns>
        private DataGridCell GetEditCell(int row, int column)
        {
            // 指定行を取得
            DataGridRow rowContainer = GetEditRow(row);
            // A row or presenter that cannot be found makes the method return null.
            if (rowContainer != null)
            {
                // 指定セルを取得
                DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter != null)
                {
                    // 指定したセルでINDEXで参照できない場合にはスクロールして再度指定
                    DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    // An unrealised cell has no container, so the grid scrolls it into view and
                    // asks again; the cell can still come back null.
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

            // Depth-first pre-order search that returns the first descendant of type T, or null
            // when none exists.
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
        /// PointDataInformationTouchView_Kythクラスの指定された名前で依存関係プロパティの初期化
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback = null)
        {
            // The property type is inferred from the default value and the owner is this class;
            // the change callback is optional.
            return DependencyProperty.Register(name, typeof(T), typeof(PointDataInformationTouchView_Fenviro), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }
    }
}
