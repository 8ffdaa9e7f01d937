/*
 * Code-behind for the dialog that edits one setting unit. When the DataContext becomes the edit
 * view model, it copies the unit's grid layout into LayoutRoot, moves every child across and picks
 * the context the children bind to. While a child sits in the dialog, its sizes are saved and then
 * pinned on Loaded. On close, the children, their sizes and the unit's layout are put back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
	/// <summary>
	/// Interaction logic for ImpositionSettingListEditView.xaml
	/// </summary>
	public partial class ImpositionSettingListEditView
	{
		/// <summary>
		/// Keyed by the moved element. Entries are added as children enter the dialog and are
		/// cleared after they all return.
		/// </summary>
		private Dictionary<FrameworkElement, MinMaxInfo> _minmaxInfo = new Dictionary<FrameworkElement, MinMaxInfo>();

		public ImpositionSettingListEditView()
		{
			InitializeComponent();
			DataContextChanged += ImpositionSettingListEditView_DataContextChanged;
		}

		private void ImpositionSettingListEditView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// ダイアログ表示時
			if (DataContext is ImpositionSettingListEditViewModel)
			{
				var vm = DataContext as ImpositionSettingListEditViewModel;

				ImpositionSettingItemModel.EditDialogOpening = true;

				// グリッド定義のコピーを作成
				_copyGridDefinitions(vm.Model.PropertyUnit);

				// The loop takes index 0 on each pass because each removal shifts the rest down.
				// An element can have only one parent, so it must leave the unit before LayoutRoot
				// accepts it.
				while (vm.Model.PropertyUnit.Children.Count > 0)
				{
					var item = vm.Model.PropertyUnit.Children[0];
					vm.Model.PropertyUnit.Children.Remove(item);
					this._backupMinMaxSize(item as FrameworkElement);
					LayoutRoot.Children.Add(item);
				}

				LayoutRoot.DataContext = GetDataContext(vm.Model.PropertyUnit);

				ImpositionSettingItemModel.EditDialogOpening = false;

				// ダイアログを閉じる際に子要素を戻す
				vm.ClosedEventHandler += (_s, _e) =>
				{
					ImpositionSettingItemModel.EditDialogOpening = true;

					while (LayoutRoot.Children.Count > 0)
					{
						var item = LayoutRoot.Children[0];
						LayoutRoot.Children.Remove(item);
						this._restoreMinMaxSize(item as FrameworkElement);
						vm.Model.PropertyUnit.Children.Add(item);
					}

					// ダイアログで大きさの再調整が行われるので
					// Minmaxのバックアップは元の状態に戻す
					_minmaxInfo.Clear();

					// 再描画を行わせないと一つ前のダイアログのサイズのまま、
					// ImpositionSettingListViewに画面を戻してから、
					// 再描画されてしまう。
					vm.Model.PropertyUnit.UpdateLayout();

					ImpositionSettingItemModel.EditDialogOpening = false;
				};
			}
		}

		class MinMaxInfo
		{
			public Size Backup;
			public Size Min;
			public Size Max;
		}

		/// <summary>
		/// A null element, which the as-cast yields for a non-FrameworkElement child, is skipped.
		/// Dictionary.Add throws if the same element is backed up twice before a Clear.
		/// </summary>
		private void _backupMinMaxSize(FrameworkElement element)
		{
			if (element == null) return;

			var data = new MinMaxInfo()
			{
				Backup = new Size(element.Width, element.Height),
				Min = new Size(element.MinWidth, element.MinHeight),
				Max = new Size(element.MaxWidth, element.MaxHeight),
			};

			_minmaxInfo.Add(element, data);

			element.Loaded += _loadeditem;
		}

		private void _restoreMinMaxSize(FrameworkElement element)
		{
			if (element == null) return;

			// The indexer throws for an element that was never backed up; the null test only
			// covers a stored null value.
			var data = _minmaxInfo[element];

			if (data != null)
			{
				// 手動調整中はコントロールのサイズが調整されると、
				// 手動調整でこの画面に描画させていたコントロールのサイズがあわなくなる。
				// そのための処理なのだが、
				// 何故元の状態に戻すと上手く機能するのか、この処理を行わないと、
				// scrollviewerの方もおかしくなるのか、わけが分からない・・・。
				// 罠・・・触らぬ神に祟りなし。

				// 以降のSizeedに対する呼び出しが増えるので、Loadedイベントの登録を削除
				element.Loaded -= _loadeditem;

				element.MinWidth = data.Min.Width;
				element.MinHeight = data.Min.Height;
				element.MaxWidth = data.Max.Width;
				element.MaxHeight = data.Max.Height;

				// これを行わないとバインド項目がXAMLで任意指定したサイズが設定され狂ってしまう。
				// これを行うとElementの大きさを指定してない場合、
				// ここで退避させておいたデフォルトサイズに再設定されてしまう。
				// この辺りの処理の違いについて理解するには、時間が掛かりすぎるので、
				// ここで気をつけることでおいておく。
				// 行わない場合：WidthやHeightに記述した規定値がなくなる。
				// 行う場合：XAML上でWidthやHeightの値を記述してない場合に退避したデフォルトサイズに変更される。
				element.Width = data.Backup.Width;
				element.Height = data.Backup.Height;
			}
		}

		/// <summary>
		/// Pins the element to its first laid-out size. For example, an ActualWidth of 120 sets
		/// both MinWidth and MaxWidth to 120, so later dialog resizing cannot stretch or shrink it.
		/// </summary>
		private void _loadeditem(object sender, EventArgs args)
		{
			var elm = sender as FrameworkElement;

			if (elm != null)
			{
				elm.MinWidth = elm.MaxWidth = elm.ActualWidth;
				elm.MinHeight = elm.MaxHeight = elm.ActualHeight;
			}
		}

		private void _copyGridDefinitions(ImpositionPropertyUnit unit)
		{
			LayoutRoot.RowDefinitions.Clear();
			LayoutRoot.ColumnDefinitions.Clear();

			foreach (var child in unit.ColumnDefinitions)
			{
				var column = new ColumnDefinition();
				// A definition belongs to only one Grid, so new definitions are built with the
				// same value and unit; a 2* column becomes a new 2* column.
				column.Width = new GridLength(child.Width.Value, child.Width.GridUnitType);
				LayoutRoot.ColumnDefinitions.Add(column);
			}

			foreach (var child in unit.RowDefinitions)
			{
				var row = new RowDefinition();
				row.Height = new GridLength(child.Height.Value, child.Height.GridUnitType);
				LayoutRoot.RowDefinitions.Add(row);
			}

            // Looks up a Size resource keyed by the unit's Name; a missing key yields null. A
            // 400x200 entry fixes the width at 400 and sets only a minimum height of 200.
            var size = Resources[unit.Name];
            if (size != null)
            {
                Size sz = (Size)size;
                LayoutRoot.MinWidth = LayoutRoot.MaxWidth = sz.Width;
                LayoutRoot.MinHeight = sz.Height;
            }
            else
            {
                LayoutRoot.MaxWidth = LayoutRoot.MaxHeight = double.PositiveInfinity;
                LayoutRoot.MinWidth = LayoutRoot.MinHeight = 0;
            }

            // この値を固定することで、拡大率が変わった時にサイズが微妙にずれるのを防ぐ。
            HorizontalAlignment = HorizontalAlignment.Left;
			VerticalAlignment = VerticalAlignment.Center;
		}

		/// <summary>
		/// Children bind to the model's ChildDataContext, except the two blank-exception gap units,
		/// which get that editor view model's BlankExceptionGapsVM. When there is no
		/// ChildDataContext, the custom imposer context is used instead.
		/// </summary>
		private object GetDataContext(ImpositionPropertyUnit unit)
		{
			object dataContext = (DataContext as ImpositionSettingListEditViewModel).Model.ChildDataContext;

			if (dataContext != null)
			{
				if (unit.Name == "blankExceptionGapsX" || unit.Name == "blankExceptionGapsY")
				{
					dataContext = (dataContext as ImpositionEditorViewModel).BlankExceptionGapsVM;
				}
			}
			else
			{
				dataContext = (DataContext as ImpositionSettingListEditViewModel).Model.ChildDataContextByCustomImposer;
			}

			return dataContext;
		}
	}
}
