/*
 * Code-behind for a curve-editing view that pairs a point canvas with a point data grid, both
 * driven by a UserTrcPropVM taken from DataContext. On load it shows the grid's third column only
 * in modeless mode and picks a 0–100 or 0–255 axis scale from InValueMax. It then hands the canvas
 * the control point collection of each color offered in the color combo box. When the view model
 * raises PointDataChangedFlag, the next grid layout pass clears it and redraws the canvas. Each
 * grid row is tinted by the selected color and outlined in red when it matches the single selected
 * adjustment point.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.Services;
using System.Windows.Input;
using COMM_COLOR_TYPE = VELDEVAN.Services.CommonInfoEnum.COMM_COLOR_TYPE;
using EDIT_TYPE = VELDEVAN.ResourceManager.Cms.UserTRC.Models.EDIT_TYPE;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcPropSplineTouchView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Reassigned from DataContext in Loaded, LayoutUpdated and row loading, so it follows the
        /// current DataContext.
        /// </summary>
        UserTrcPropVM vm;
        /// <summary>
        /// InValueMax equal to 100 selects the 0–100 scale; any other value, such as 255 or 4095,
        /// selects 0–255.
        /// </summary>
        const double XY_MAX_VALUE_100 = 100;
        const double XY_MAX_VALUE_255 = 255;
        /// <summary>
        /// Middle and end axis label values used on the 0–255 scale.
        /// </summary>
        const int CANVAS_MIDDLE_VALUE = 127;
        const int CANVAS_MAX_VALUE = 255;

        /// <summary>
        /// Axis labels default to 50 and 100 and change only in Loaded when InValueMax isn't 100.
        /// </summary>
        int canvasXYRangeMiddleValue = 50, canvasXYRangeMaxValue = 100;

        /// <summary>
        /// モードレス当前編集中顏色色域(紫色)
        /// </summary>
        System.Windows.Media.Color Rect_Violet_Color = System.Windows.Media.Color.FromArgb(255, 0xEE, 0x82, 0xEE);

        public UserTrcPropSplineTouchView()
        {
            this.InitializeComponent();


            // Work that needs the view model waits for Loaded, because DataContext is read there.
            this.Loaded += new RoutedEventHandler(UserTrcPropView_Loaded);
            // Grid layout passes serve as the trigger for redrawing the canvas after point data
            // changes.
            PointDataInformation.PointDataGrid.LayoutUpdated += PointDataGrid_LayoutUpdated;

            // Output的label坐标偏移
            lblOutput.Margin = new Thickness(0, 0, -10, 0);
            // Input的label坐标偏移
            lblInput.Margin = new Thickness(0, -10, 0, 0);

            PointCanvas.MouseLeftButtonDown += PointCanvas_MouseLeftButtonDown;
        }

        private void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking the canvas cancels any cell edit still open in the point grid, so its
            // changes are not committed.
            PointDataInformation.PointDataGrid.CancelEdit();
        }

        /// <summary>
        /// UserTrcPropView 加载后执行该方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserTrcPropView_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast requires DataContext to be a UserTrcPropVM; a null DataContext fails on the
            // next line.
            this.vm = (UserTrcPropVM)this.DataContext;

            if (this.vm.IsModeless)
            {
                PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Visible;
            }
            else
            {
                PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Collapsed;
            }

            
            // The comparison is exact: InValueMax 100 keeps the labels at 50/100, while InValueMax
            // 255 sets the exception maxima to 255 and the labels to 127/255.
            if (this.vm.InValueMax == XY_MAX_VALUE_100)
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
            }
            else
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;
                this.canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
                this.canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
            }

            // 设置座标显示区域
            SetXYRangeCoordinateContent();


            // Collects the combo box values so that only colors offered there get a curve on the
            // canvas.
            List<string> vals = new List<string>();
            foreach (VELDEVAN.Controls.ComboBoxItem c in cobColorSelect.Items)
            {
                vals.Add(c.Value);
            }

            // Cleared first so that every Loaded rebuilds the canvas sources from scratch.
            PointCanvas.AllItemsSource.Clear();

            foreach (COMM_COLOR_TYPE key in vm.ColorItems.Keys)
            {
                // Matches on the enum's integer value written as a decimal string, so a key whose
                // value is 1 matches a combo value of "1".
                if (vals.Contains(((int)key).ToString()))
                {
                    // The canvas gets the view model's own collection object for that color.
                    PointCanvas.AllItemsSource.Add(key, vm.ColorItems[key].ControlPointCollection);
                }
            }
        }

        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            vm = (UserTrcPropVM)this.DataContext;

            // Layout passes fire often, so the flag limits redrawing to one pass per change.
            if (vm.PointDataChangedFlag == false)
                return;

            // Cleared before drawing, so a layout pass caused by the redraw itself returns early.
            vm.PointDataChangedFlag = false;

            PointCanvas.DrawSingleLineOrAllLine();
        }

        /// <summary>
        /// 设置座标显示区域
        /// </summary>
        private void SetXYRangeCoordinateContent()
        {
            // Both axes share the same middle and end labels.
            lblXMiddle.Content = canvasXYRangeMiddleValue;
            lblYMiddle.Content = canvasXYRangeMiddleValue;
            lblXEnd.Content = canvasXYRangeMaxValue;
            lblYEnd.Content = canvasXYRangeMaxValue;
        }


        /// <summary>
        /// 对选中控制点进行高亮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            vm = (UserTrcPropVM)this.DataContext;
            ControlPointItem item = e.Row.DataContext as ControlPointItem;
            // 将当前编辑的ColorAdjustment编辑项进行颜色高亮
            if (item != null)
            {
                // 对象点编辑项增删时正确高亮显示
                if (!string.IsNullOrEmpty(item.No))
                {
                    // int.Parse throws if SelectedColorValue isn't numeric; any value other than
                    // these four colors leaves the row brushes unchanged.
                    switch (int.Parse(vm.SelectedColorValue))
                    {
                        case (int)COMM_COLOR_TYPE.RED:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Cyan);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)COMM_COLOR_TYPE.GRE:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Magenta);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)COMM_COLOR_TYPE.BLU:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Yellow);
                                e.Row.Foreground = new SolidColorBrush(Colors.Black);
                                break;
                            }
                        case (int)COMM_COLOR_TYPE.W:
                            {
                                e.Row.Background = new SolidColorBrush(Colors.Black);
                                e.Row.Foreground = new SolidColorBrush(Colors.White);
                                break;
                            }
                    }

                    // Outlining is skipped when no adjustment items are selected.
                    if (vm.Model._rivModel.SelectedColorAdjustmentItems != null)
                    {
                        // 对对象点进行高亮选中
                        var rivmodel = this.vm.Model._rivModel;
                        // The query is deferred, so each ToList below runs it again.
                        var cols =
                          from ColorAdjustmentItemModel scai in rivmodel.SelectedColorAdjustmentItems
                          where scai.PointNumTreeVisibility == Visibility.Visible
                          select scai;

                        // A border is set only when exactly one selected item shows its point
                        // number; otherwise row borders are left as they are.
                        if (cols.ToList().Count == 1)

                        {
                            cols.ToList().ForEach(cal =>
                            {
                                // Finds adjustment data with the same point number whose color
                                // kind name equals the enum name of the selected color.
                                vm.Model._rivModel.AllColorAdjustmentData.Where(acad => acad.PointNum == cal.PointNum && acad.PointColorKindName == ((COMM_COLOR_TYPE)int.Parse(vm.SelectedColorValue)).ToString()).ToList().ForEach(real =>
                                {
                                    // Only the row whose input value equals the unapplied value
                                    // gets the red outline and that point number. If several
                                    // entries match, the last one decides the border.
                                    if (item.InValue == real.UnappliedValue)
                                    {
                                        e.Row.BorderThickness = new Thickness(1);
                                        e.Row.BorderBrush = new SolidColorBrush(Colors.Red);
                                        item.No = real.PointNum.ToString();
                                    }
                                    else
                                    {
                                        e.Row.BorderThickness = new Thickness(0);
                                    }
                                });
                            });
                        }

                    }

                    // With the edit type ALLSINGLE (0) the highlight and number are cleared again, so new rows show
                    // plain black on white.
                    if (vm.EditType == ((uint)EDIT_TYPE.ALLSINGLE).ToString())
                    {
                        e.Row.Background = new SolidColorBrush(Colors.White);
                        e.Row.Foreground = new SolidColorBrush(Colors.Black);
                        // Clearing No also drops the point number that the outline step may have
                        // just assigned.
                        item.No = null;

                    }
                }
                else
                {
                    // Rows without a number always show plain black on white, whatever color is
                    // selected.
                    e.Row.Background = new SolidColorBrush(Colors.White);
                    e.Row.Foreground = new SolidColorBrush(Colors.Black);
                }
            }

        }

    }
}
