/*
 * Extends the WPF DataGrid with its own keyboard and mouse rules. When focus enters the grid, it
 * goes to the first cell of the first selected row. Tab leaves the grid instead of moving between
 * cells, and Home and End select the first or last item. Double clicks on a visible scroll bar, on
 * a header or away from any cell are marked handled. After each selection change a single selected
 * item is scrolled into view, and item collection changes are raised again through a public event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Media;
using System.Windows.Input;
namespace VELDEVAN.Portability.Controls{
	// 概要:
	//     データのグリッドの表を表示する制御を表します。
	public class DataGrid : global::System.Windows.Controls.DataGrid
	{
		/// <summary>
		/// All three handlers are attached here, so every instance gets the focus, key and
		/// selection behavior without any XAML setup.
		/// </summary>
		public DataGrid(){
			this.GotKeyboardFocus += DataGrid_GotKeyboardFocus;
			this.PreviewKeyDown += DataGrid_PreviewKeyDown;
			this.SelectionChanged += DataGrid_SelectionChanged;
		}

		private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e){
			// The scroll is queued on the dispatcher, so it runs after the selection change has
			// been processed. It runs only when exactly one item is selected, so a multi-selection
			// does not move the view.
			Dispatcher.BeginInvoke(new System.Action(() => {
				if(SelectedItems != null && SelectedItems.Count == 1){
					ScrollIntoView(SelectedItem);
				}
			}));
		}

		/// <summary>
		/// CellEditEnded only forwards add and remove to the base CellEditEnding event, so its
		/// handlers run while the edit is ending, before it is committed or cancelled.
		/// </summary>
		public event EventHandler<System.Windows.Controls.DataGridCellEditEndingEventArgs> CellEditEnded {
			add { this.CellEditEnding += value; }
			remove { this.CellEditEnding -= value; }
		}

		/// <summary>
		/// Depth-first search below parent for the first descendant of type T. Each child is tested
		/// before its own subtree, and the first match ends the loop; the result is null when there
		/// is no match.
		/// </summary>
		private static T GetVisualChild<T>(Visual parent) where T : Visual{
			T child = default(T);
			int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
			for(int i = 0; i < numVisuals; i++){
				Visual v = (Visual)VisualTreeHelper.GetChild(parent, i);
				child = v as T;
				if(child == null){
					child = GetVisualChild<T>(v);
				}
				if(child != null){
					break;
				}
			}
			return child;
		}
		private void DataGrid_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e){
			// 以前フォーカスを失っているかつ、行・セルのいずれかを選択した
			if(!this.Items.IsEmpty && (
				e.NewFocus is global::System.Windows.Controls.DataGrid ||
				(e.NewFocus is global::System.Windows.Controls.DataGridCell && !(e.OldFocus is global::System.Windows.Controls.DataGridCell)))
				){
				// 選択されていなければ抜ける
				if(this.SelectedCells.Count == 0){
					return;
				}
				DataGridCellInfo cellInfo = this.SelectedCells[0];
				// Only the first selected cell's item is used. ContainerFromItem returns null when
				// no row container has been generated for that item, and focus is then left where
				// it is.
				DataGridRow row = (DataGridRow)ItemContainerGenerator.ContainerFromItem(cellInfo.Item);
				if(row != null){
					DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(row);
					// Focus goes to the cell at column index 0 of that row, not to the column of
					// the selected cell.
					DataGridCell cell = (DataGridCell)presenter?.ItemContainerGenerator.ContainerFromIndex(0);
					if(cell != null){
						cell.Focus();
						e.Handled = true;
					}
				}
			}
		}
		private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e){
			// TABキーを押した場合の挙動
			if(e.Key == Key.Tab){ // どちらかのTABキー（SHIFTあり）を押した
				// SHIFT等組み合わせてない場合
				if(Keyboard.Modifiers == ModifierKeys.None){
					// Tab with no modifier jumps out of the grid. Focus first moves to the last
					// focusable element inside the grid, then the original element is refocused,
					// and traversal continues with Next from that last element, so focus lands
					// after the grid instead of on the next cell.
					IInputElement srcElement = Keyboard.FocusedElement;
					// 選択セルの最後に移動
					MoveFocus(new TraversalRequest(FocusNavigationDirection.Last));
					FrameworkElement lastElement = Keyboard.FocusedElement as FrameworkElement;
					// 現在フォーカスを持つ部品を復元
					srcElement.Focus();
					// フォーカス部品をタブ移動で次へ
					lastElement?.MoveFocus(new TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
					// Marking the key handled keeps the DataGrid's own Tab handling from also
					// running.
					e.Handled = true;
				} else if(Keyboard.Modifiers == ModifierKeys.Shift){
					// フォーカスを前の部品へ移動
					MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
					e.Handled = true;
				}
			}
			// HOMEキー押されたなら
			if(e.Key == Key.Home){
				// Home selects the first item. The key is consumed even when the grid is empty, so
				// the default Home handling never runs.
				if(this.Items.Count >= 1){
					this.SelectedIndex = 0;
				}
				e.Handled = true;
			}
			// ENDキー押されたなら
			if(e.Key == Key.End){
				// End selects the last item, e.g. with 5 items SelectedIndex becomes 4. Like Home,
				// it is consumed even when there are no items.
				if(this.Items.Count >= 1){
					this.SelectedIndex = this.Items.Count - 1;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// A double click is marked handled when it lands on a visible scroll bar, on a column
		/// header or anywhere not over a cell. base.OnMouseDoubleClick is still called on every
		/// path.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e){
			var sb = Helper.VisualTreeHelper.HitTest<ScrollBar>(e, this);
			if(sb != null){
				if(!sb.IsVisible){
					// 非表示のスクロールバーの下にセルがある場合は、そのまま処理する
					if(Helper.VisualTreeHelper.HitTestAll<DataGridCell>(e, this) != null){
						base.OnMouseDoubleClick(e);
						return;
					}
				} else{
					// スクロールバー（垂直、水平）をダブルクリックした場合は、イベントを中止する
					e.Handled = true;
				}
			}
			// ヘッダーをダブルクリックした場合は、イベントを中止する
			var ch = Helper.VisualTreeHelper.HitTest<DataGridColumnHeader>(e, this);
			if(ch != null){
				e.Handled = true;
			}
			// データ行以外をダブルクリックした場合は、イベントを中止する
			var cell = Helper.VisualTreeHelper.HitTest<DataGridCell>(e, this);
			if(cell == null){
				e.Handled = true;
			}
			base.OnMouseDoubleClick(e);
		}

		/// <summary>
		/// 表示する項目が変わった時に発生する
		/// </summary>
		public event System.Collections.Specialized.NotifyCollectionChangedEventHandler ItemsChanged;

		protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e){
			// The base handler runs first, so the grid has updated its items before ItemsChanged
			// subscribers see the change.
			base.OnItemsChanged(e);
			if(ItemsChanged != null)
				ItemsChanged(this, e);
		}
	}
}
