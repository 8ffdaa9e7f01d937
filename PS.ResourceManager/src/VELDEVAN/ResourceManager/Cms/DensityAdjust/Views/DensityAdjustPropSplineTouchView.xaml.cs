/*
 * Code-behind for a density curve editor that links a point canvas with a point data grid and a
 * color combo box. When the control loads, it takes the DensityAdjustPropVM from DataContext. It
 * then gives the canvas the control-point collection of each color type that also appears among
 * the combo box items, keyed by that type. The current combo box choice is kept in
 * selectedColorKind. The grid's layout and cell-edit events redraw the canvas only while the view
 * model's PointDataChangedFlag is set, and clicking the canvas cancels any grid edit in progress.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.Framework.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using static VELDEVAN.Services.CommonInfoEnum; // 【AddCode】2023/01/18

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Views
{
    /// <summary>
    /// Interaction logic for DensityAdjustPropSplineTouchView.xaml
    /// </summary>
    public partial class DensityAdjustPropSplineTouchView : VELDEVAN.Controls.UserControl
    {
        #region 【Field】

        /// <summary>
        /// Read from DataContext on load and again on each grid layout update, so a DataContext
        /// that is not a DensityAdjustPropVM throws InvalidCastException in either place.
        /// </summary>
        private DensityAdjustPropVM vm;

        /// <summary>
        /// キャンバス横幅
        /// </summary>
        private const double CANVAS_WITH = 260;          // 等倍設定

        /// <summary>
        /// キャンバス縦幅
        /// </summary>
        private const double CANVAS_HEIGHT = 390;        // 等倍設定

        /// <summary>
        /// 袋値部分の無いキャンバス縦幅 
        /// </summary>
        private const double CANVAS_HEIGHT_UP = 338;

        /// <summary>
        /// 最大ポイント数
        /// </summary>
        private const int MAX_NUM_POINTS = 1024;

        /// <summary>
        /// X値とY値の比率
        /// </summary>
        private const double X_AND_Y_RATIO = 1 / 1.0;
        /// <summary>
        /// 選択された色の種類
        /// </summary>
        private COMM_COLOR_TYPE selectedColorKind = COMM_COLOR_TYPE.Primary;

        #endregion

        #region 【enum宣言】

        /// <summary>
        /// SOLID starts at 1, so HOLE takes 2 and neither member equals 0, the value an unset field
        /// of this enum holds.
        /// </summary>
        enum SemicircleKind
        {
            SOLID = 1,

            HOLE,
        }

        #endregion

        #region 【Property】

        /// <summary>
        /// Y軸255を示す緑
        /// </summary>
        System.Windows.Media.Color Rect_Green_Color = System.Windows.Media.Color.FromArgb(255, 0, 255, 0);

        /// <summary>
        /// X軸255を示す紫
        /// </summary>
        System.Windows.Media.Color Rect_Violet_Color = System.Windows.Media.Color.FromArgb(255, 238, 130, 238);

        #endregion

        #region 【Constructor】

        public DensityAdjustPropSplineTouchView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(DensityAdjustPropView_Loaded);
            this.cobColorSelect.SelectionChanged += this.cobColorSelect_SelectionChanged;
            // Both grid events lead to the same flag-guarded redraw, so an edit repaints the
            // canvas when the cell edit ends or on the next layout pass, whichever first finds
            // PointDataChangedFlag set.
            this.PointDataInformation.PointDataGrid.LayoutUpdated += this.PointDataGrid_LayoutUpdated;
            this.PointDataInformation.PointDataGrid.CellEditEnding += this.PointDataGrid_CellEditEnding;
            this.chkShowAllColorCurves.Click += new RoutedEventHandler(this.chkShowAllColorCurves_Click);

            // Negative margins push the axis labels 10 units past their layout slots: the output
            // label to the right, the input label upward.
            lblOutput.Margin = new Thickness(0, 0, -10, 0);
            lblInput.Margin = new Thickness(0, -10, 0, 0);

            this.PointCanvas.MouseLeftButtonDown += PointCanvas_MouseLeftButtonDown;
        }
        /// <summary>
        /// Cancel Edit DataGrid
        /// </summary>
        /// <param name="sender">the source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PointCanvas_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Discards the value of a cell still in edit mode instead of committing it once the
            // user turns to the canvas.
            this.PointDataInformation.PointDataGrid.CancelEdit();
        }
        #endregion

        #region 【Event Method】

        private void DensityAdjustPropView_Loaded(object sender, RoutedEventArgs e)
        {
            List<ControlPointItem> primaryControlList = new List<ControlPointItem>();
            List<string> combComboboxList = new List<string>();
            foreach (ComboBoxItem item in this.cobColorSelect.Items)
            {
                // These strings are compared below with each color type's integer written as text,
                // so a type whose value is 2 is kept only if some item has Value "2".
                combComboboxList.Add(item.Value);
            }
            //データcontext取得
            vm = (DensityAdjustPropVM)DataContext;
            // Color types held by the view model but missing from the combo box get no curve
            // source on the canvas.
            foreach (COMM_COLOR_TYPE commColorType in vm.ColorItems.Keys)
            {
                if (combComboboxList.Contains(((int)commColorType).ToString()))
                {
                    // Sources are keyed by color type, so each type is added at most once per pass
                    // over ColorItems.Keys.
                    this.PointCanvas.AllItemsSource.Add(commColorType, vm.ColorItems[commColorType].ControlPointCollection);                       
                }
            }
        }

        /// <summary>
        /// ColorComboの選択値が変更した場合
        /// </summary>
        /// <param name="sender">イベントを送信したオブジェクト</param> 
        /// <param name="e">イベントパラメータ</param> 
        private void cobColorSelect_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The value 6 is mapped straight to MaxDensity, and every other value goes through
            // Enum.Parse. int.Parse throws if SelectedValue is not an integer string, and a null
            // SelectedValue throws before either branch runs.
            if (int.Parse(this.cobColorSelect.SelectedValue.ToString()) == 6)
            {
                this.selectedColorKind = COMM_COLOR_TYPE.MaxDensity;
            }
            else
            {
                // Enum.Parse accepts a member name or a numeric string; "2" yields the member
                // whose value is 2, and a number with no matching member still parses to that raw
                // value.
                this.selectedColorKind = (COMM_COLOR_TYPE)Enum.Parse(typeof(COMM_COLOR_TYPE), this.cobColorSelect.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Called when [layout updated].
        /// </summary>
        /// <param name="sender">the source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            // データcontext取得
            this.vm = (DensityAdjustPropVM)DataContext;
            // LayoutUpdated fires on every layout pass, so this flag limits redraws to one per
            // data change.
            if (vm.PointDataChangedFlag == false)
            {
                return;
            }

            // Clearing the flag before drawing means any layout pass the redraw itself triggers
            // returns early instead of drawing again.
            vm.PointDataChangedFlag = false;
            this.PointCanvas.DrawSingleLineOrAllLine();
        }

        /// <summary>
        /// Called when [cell edit ending].
        /// </summary>
        /// <param name="sender">the source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PointDataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            // Runs the same flag check at once rather than waiting for the next layout pass; the
            // null arguments are never read by that handler.
            PointDataGrid_LayoutUpdated(null, null);
        }

        private void chkShowAllColorCurves_Click(object sender, RoutedEventArgs e)
        {

        }

        #endregion


        #region 【Method】

        #endregion
    }
}
