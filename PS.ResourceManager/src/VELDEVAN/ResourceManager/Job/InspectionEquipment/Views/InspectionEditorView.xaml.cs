/*
 * Keeps the diagram's shape selection and the area registration list's selection in step, in both
 * directions, through the view model. When the diagram selection changes, the view model is
 * notified, then the list selection is rebuilt from vm.SelectItemsIndex. While that happens,
 * InspectionCommon.Current.selectListclearFlg is true, so the list's own handler returns at once
 * and does not feed back. When the list selection changes, the index list is rebuilt and a minimum
 * shape size is set from the selected area. Clicks on the layout and focus on the name or comment
 * box reset the output order outside full inspection mode. The page number box saves its value on
 * focus and restores it on losing focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using VELDEVAN.Framework;
using Microsoft.Win32.SafeHandles;
using System.Windows.Media.TextFormatting;
using VELDEVAN.ResourceManager.Common;
using System.Windows.Documents;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;


using System.Windows.Shell;
using System.Runtime.CompilerServices;
using static VELDEVAN.ResourceManager.Job.InspectionEquipment.InspectionCommon;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
	/// <summary>
	/// InspectionEditorView.xaml の相互作用ロジック
	/// </summary>
	public partial class InspectionEditorView : VELDEVAN.Controls.UserControl
	{
		private const double RATIO_OF_INCH_TO_MM = 25.4;
		/// <summary>
		/// Holds the page number saved when the page box gains focus; it starts at 1.
		/// </summary>
		private int copyPageNo = 1;
		/// <summary>
		/// While false, leaving the page box puts the page number back to the value saved in
		/// copyPageNo.
		/// </summary>
		private bool changeflg = false;

		/// <summary>
		/// On constructed
		/// </summary>
		public InspectionEditorView()
		{
			InitializeComponent();

			RscName.MaxLength = Framework.TextInputFilter.RESOURCE_NAME_LENGTH;
			// One filter instance serves both the name box and the comment box;
			// ProhibitWinDefaultChars is configured before the filter is attached to either.
			var filter = new Framework.TextInputFilter();
			filter.ProhibitWinDefaultChars();
			filter.AddTextChangedEventHander(RscName);

			RscComment.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
			filter.AddTextChangedEventHander(RscComment);

			AreaRegistrationView.DataList.SelectionChanged += new System.EventHandler<SelectionChangeEventArgs>(DataList_SelectionChanged);
			AreaRegistrationView.DataList.MouseDoubleClick += new MouseButtonEventHandler(DataList_MouseDoubleClick);
			InspectionEditorDiagramView.diagram.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(Diagram_SelectionChanged);

			// マウスクリックを設定する
			LayoutAll.MouseDown += new MouseButtonEventHandler(LayoutRoot_MouseClick);
			// The same handler runs on both mouse press and release, so ResetOutputIndex is called
			// twice per click.
			LayoutAll.MouseUp += new MouseButtonEventHandler(LayoutRoot_MouseClick);

			//機能名・コメントGotFocusを設定する
			RscName.GotFocus += RscText_GotFocus;
			RscComment.GotFocus += RscText_GotFocus;
		}

		/// <summary>
		/// 機能名・コメントGotFocus
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RscText_GotFocus(object sender, RoutedEventArgs e)
		{
			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;
			// 補足出力順序を取り消し
			if (vm != null)
			{
				// In full inspection mode the output order is left as it is.
				if (vm.Model.InspectionMode != InspectionMode.FullInspection)
				{
					vm.ResetOutputIndex();

				}
			}
		}

		/// <summary>
		/// レイアウトクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LayoutRoot_MouseClick(object sender, MouseButtonEventArgs e)
		{
			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;
			// 補足出力順序を取り消し
			if (vm != null)
			{
				if (vm.Model.InspectionMode != InspectionMode.FullInspection)
				{
					vm.ResetOutputIndex();
				}
			}
		}

		/// <summary>
		/// Diagram 選択変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Diagram_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;

			if (vm != null)
			{
				//全て選択
				if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
				{
					if (Keyboard.IsKeyDown(Key.A))
                    {
						foreach (VELDEVAN.Controls.RadDiagramShape item in InspectionEditorDiagramView.diagram.Items)
						{
							if (item.IsEnabled == false)
							{
								item.IsSelected = false;
								continue;
							}
							item.IsSelected = true;
						}

						vm.Shape_FocusChange("ShapeFocusChange");

						// Clear and Add raise DataList.SelectionChanged. With this flag true, that
						// handler returns early, instead of rebuilding vm.SelectItemsIndex and
						// calling Shape_FocusChange again.
						InspectionCommon.Current.selectListclearFlg = true;
						AreaRegistrationView.DataList.SelectedItems.Clear();
                        foreach (int item in vm.SelectItemsIndex)
                        {
                            // Only indexes within the area list are used: with 3 areas, -1 and 3
                            // are skipped, while 0 to 2 are added.
                            if (item > -1 && item < vm.InspectionAreaList.Count)
                                AreaRegistrationView.DataList.SelectedItems.Add(vm.InspectionAreaList[item]);
                        }
                        // Clearing the flag lets later selections made by the user in the list
                        // reach DataList_SelectionChanged again.
                        InspectionCommon.Current.selectListclearFlg = false;

						return;
					}
				}


				//貼り付け or DELETE 以外
				if (!((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.V)) &&
					!Keyboard.IsKeyDown(Key.Delete))
				{
					vm.Shape_FocusChange("ShapeFocusChange");

                    InspectionCommon.Current.selectListclearFlg = true;
                    AreaRegistrationView.DataList.SelectedItems.Clear();
                    foreach (int item in vm.SelectItemsIndex)
                    {
                        // The count check keeps indexes past the end of the area list from
                        // being used.
                        if (item > -1 && item < vm.InspectionAreaList.Count)
                            AreaRegistrationView.DataList.SelectedItems.Add(vm.InspectionAreaList[item]);
                    }
                    InspectionCommon.Current.selectListclearFlg = false;
                }
			}
		}

		/// <summary>
		/// データリスト 選択変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataList_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
		{
            // Selection changes made by code in this view, marked by the flag, are ignored here.
            if (InspectionCommon.Current.selectListclearFlg == true)
            {
				return;
            }

			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;

			if (vm != null)
			{
				// IndexOf gives -1 when vm.SelectedItem is not among the list's items.
				vm.SelectedIndex = AreaRegistrationView.DataList.Items.IndexOf(vm.SelectedItem);
				// A new list replaces the old one, so the index set always matches the list
				// selection exactly.
				vm.SelectItemsIndex = new List<int>();
				foreach (VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel item in AreaRegistrationView.DataList.SelectedItems)
				{
					// Indexes refer to positions in vm.InspectionAreaList, which the diagram
					// handlers use to select list items again.
					vm.SelectItemsIndex.Add(vm.InspectionAreaList.IndexOf(item));
				}
				vm.Diagram = InspectionEditorDiagramView.diagram;

				// With nothing selected, the minimum shape size is left unchanged.
				if (vm.SelectItemsIndex.Count > 0)
				{
					if (InspectionCommon.Current.IsDecodeType(vm.SelectedItem.VariableInspection))
					{
						if (vm.SelectedItem.Rotation == 2.ToString() || vm.SelectedItem.Rotation == 4.ToString())
						{
							if (vm.SelectedItem.CodeFormat != 7.ToString() && vm.SelectedItem.CodeFormat != 8.ToString())//画像でコードform7 42×42もあるから回転checkしない
							{
								// The swap flag is set only around the size call below and cleared
								// right after, so it affects this one calculation.
								InspectionCommon.Current.isMiniWidthLengthSwap = true;//swapflg(縮小限界のみ)
							}
						}
						// int.Parse throws a FormatException if CodeFormat is not a whole number.
						InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(vm.SelectedItem.CodeFormat));
						InspectionCommon.Current.isMiniWidthLengthSwap = false;
					}
					else
					{
						// Areas of a non-decode type get a minimum size argument of 0.
						InspectionCommon.Current.SetCurrentSelectShapeMinSize(0);
					}
				}
				// "DataFocusChange" tells the view model that the change came from the list, not
				// from the diagram ("ShapeFocusChange").
				vm.Shape_FocusChange("DataFocusChange");
			}
		}

		/// <summary>
		/// On items selected changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void OnItemsSelectedChanged(object sender, ItemOrderChangedEventArgs args)
		{
            //Define flg
            InspectionCommon.Current.selectListclearFlg = true;

            InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;

            AreaRegistrationView.DataList.SelectedItems.Clear();

            // Each moved item is unboxed to int. Negative values are skipped, and the others
            // select the matching entry in vm.InspectionAreaList.
            foreach (int item in (System.Collections.IEnumerable)args.MovedItemd)
            {
                if (item > -1)
                    AreaRegistrationView.DataList.SelectedItems.Add(vm.InspectionAreaList[item]);
            }

            //Define flg
            InspectionCommon.Current.selectListclearFlg = false;
        }

		//ページ番号を退避する
		void PageNoTextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;
			// The page number is saved here, so that leaving the box can undo an edit that was not
			// confirmed.
			copyPageNo = vm.PageNo;
		}

		//ページ番号を退避した値に戻す
		void PageNoTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;
			if (!changeflg)
			{
				// The page number is written back only when it differs, which avoids a needless
				// property set.
				if (vm.PageNo != copyPageNo)
				{
					vm.PageNo = copyPageNo;
				}
			}
		}

        /// <summary>
        /// Dataビューで入力ある場合ずれ防止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            InspectionEditorViewModel vm = (InspectionEditorViewModel)DataContext;
            if (vm != null)
            {
                // Passes the DataList as sender, with the mouse arguments, to the view model's
                // double-click handling.
                vm.Shape_MouseDoubleClick(sender, e);
            }
        }
	}


}
