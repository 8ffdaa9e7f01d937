/*
 * Code-behind for a density curve editor that links a point canvas with a point data grid. On load
 * it takes the DensityAdjustPropVM from DataContext and gives the canvas the control-point
 * collection of each color type found among the color combo box items, keyed by type. The grid's
 * layout and cell-edit events redraw the canvas only while the view model's PointDataChangedFlag
 * is set, and clicking the canvas cancels any grid edit in progress. Unlike the touch view, it
 * keeps no record of the combo box selection.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.Framework.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using static VELDEVAN.Services.CommonInfoEnum;  // 【AddCode】

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Views
{
    /// <summary>
    /// Interaction logic for DensityAdjustPropSplineView.xaml
    /// </summary>
    public partial class DensityAdjustPropSplineView : VELDEVAN.Controls.UserControl
    {
        #region 【Field】
        
        /// <summary>
        /// Read from DataContext on load and on each grid layout update, so a DataContext of
        /// another type throws InvalidCastException in either place.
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
        
        #endregion

        #region 【enum宣言】

        /// <summary>
        /// SOLID starts at 1, so HOLE takes 2 and neither member equals 0, the default value of
        /// this enum.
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

        public DensityAdjustPropSplineView()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(DensityAdjustPropView_Loaded);
            this.PointDataInformation.PointDataGrid.LayoutUpdated += this.PointDataGrid_LayoutUpdated;
            this.PointDataInformation.PointDataGrid.CellEditEnding += this.PointDataGrid_CellEditEnding;
            
            // The output label is moved 10 units up and 10 to the right past its slot, and the
            // input label 10 up; the touch view's output label gets only the right shift.
            lblOutput.Margin = new Thickness(0, -10, -10, 0);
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
            // Discards any cell still in edit mode instead of committing it when the canvas is
            // clicked.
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
                // Compared below with each color type's integer as text, e.g. a type with value 2
                // is kept only if an item has Value "2".
                combComboboxList.Add(item.Value);
            }
            //データcontext取得
            vm = (DensityAdjustPropVM)DataContext;
            // Types in the view model that no combo box item names get no curve source.
            foreach (COMM_COLOR_TYPE commColorType in vm.ColorItems.Keys)
            {
                if (combComboboxList.Contains(((int)commColorType).ToString()))
                {
                    this.PointCanvas.AllItemsSource.Add(commColorType, vm.ColorItems[commColorType].ControlPointCollection);                       
                }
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

            // Clearing the flag first means a layout pass caused by the redraw returns early
            // instead of drawing again.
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
            // Runs the flag check at once with null arguments, which the handler never reads.
            PointDataGrid_LayoutUpdated(null, null);
        }

        #endregion

        #region 【Method】

        #endregion
    }
}
