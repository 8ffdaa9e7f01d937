/*
 * Runs a spline editor for control points, linking a main point canvas, two thumbnail canvases and
 * a point data grid to a UserTrcPropVM taken from the DataContext. On load it picks a 0–100 or
 * 0–255 axis scale from the view model's InValueMax and labels the axes. It then gives each canvas
 * the control point collections of the color types offered by the color combo box. Mouse events on
 * the main canvas toggle the view model's edit flag and refresh model data. Grid row loading and
 * the EachColor button paint rows by the selected color. Once the view model sets
 * PointDataChangedFlag, the next grid layout pass redraws all three canvases and clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcPropSplineView : VELDEVAN.Controls.UserControl
    {
        #region Private Properties

        /// <summary>
        /// Cached view model. Each handler reassigns it from DataContext before use, so it follows
        /// DataContext changes. A DataContext that is not a UserTrcPropVM makes the cast throw.
        /// </summary>
        private UserTrcPropVM vm;

        /// <summary>
        /// Axis label values for the 0–100 scale. Loaded replaces them with CANVAS_MIDDLE_VALUE and
        /// CANVAS_MAX_VALUE when InValueMax is not 100.
        /// </summary>
        private int canvasXYRangeMiddleValue = 50;
        private int canvasXYRangeMaxValue = 100;

        /// <summary>
        /// Maximums written to the view model's ExceptionalValueInMax and ExceptionalValueOutMax;
        /// which pair is used depends on whether InValueMax equals 100.
        /// </summary>
        private const double XY_MAX_VALUE_100 = 100;
        private const double XY_MAX_VALUE_255 = 255;

        /// <summary>
        /// Axis label values for the 0–255 scale, used in place of the 50 and 100 defaults.
        /// </summary>
        private const int CANVAS_MIDDLE_VALUE = 127;
        private const int CANVAS_MAX_VALUE = 255;

        #endregion

        #region Constructor

        /// <summary>
        /// Wires the button, load, grid layout and canvas mouse handlers once per instance. The
        /// negative margins pull lblOutput 10 units past its right edge and lblInput 10 units above
        /// its top.
        /// </summary>
        public UserTrcPropSplineView()
        {
            InitializeComponent();
            this.EachColor.Click += this.EachColor_Click;
            this.Loaded += this.UserTrcPropView_Loaded;
            this.PointDataInformation.PointDataGrid.LayoutUpdated += this.PointDataGrid_LayoutUpdated;
            this.lblOutput.Margin = new Thickness(0, 0, -10, 0);
            this.lblInput.Margin = new Thickness(0, -10, 0, 0);

            this.PointCanvas.MouseLeftButtonUp += this.PointCanvas_MouseLeftButtonUp;
            this.PointCanvas.MouseEnter += this.PointCanvas_MouseEnter;
            this.PointCanvas.MouseLeave += this.PointCanvas_MouseLeave;
            this.PointCanvas.MouseLeftButtonDown += this.PointCanvas_MouseLeftButtonDown;
        }

        /// <summary>
        /// On every left-button release over the canvas, asks the model to reload its mini finisher
        /// data.
        /// </summary>
        private void PointCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            this.vm.Model.GetMiniFinisherDataWithModelless();
        }

        private void PointCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            this.vm.IsMouseEditPoint = false;
        }

        /// <summary>
        /// IsMouseEditPoint is true only while the pointer is over the canvas; MouseLeave resets it
        /// to false.
        /// </summary>
        private void PointCanvas_MouseEnter(object sender, MouseEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            this.vm.IsMouseEditPoint = true;
        }

        /// <summary>
        /// Cancels any pending cell edit in the grid when the canvas is pressed, so an unfinished
        /// typed value is discarded rather than committed.
        /// </summary>
        private void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.PointDataInformation.PointDataGrid.CancelEdit();
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Repaints the generated grid rows in the selected color, touching only rows whose point
        /// has a non-empty No. int.Parse throws if SelectedColorValue is not an integer. A value
        /// that matches none of the four cases leaves the rows unchanged.
        /// </summary>
        private void EachColor_Click(object sender, RoutedEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            var dataSource = ((UserTrcPropVM)this.DataContext).PointData;
            for (int i = 0; i < dataSource.Count; i++)
            {
                if (!string.IsNullOrEmpty(dataSource[i].No))
                {
                    // ContainerFromIndex returns null for an item with no generated row, such as
                    // one virtualized out of view, and such items are left unpainted here.
                    DataGridRow row = (DataGridRow)this.PointDataInformation.PointDataGrid.ItemContainerGenerator.ContainerFromIndex(i);
                    switch (int.Parse(this.vm.SelectedColorValue))
                    {
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.C:
                            if (row != null)
                            {
                                row.Background = new SolidColorBrush(Colors.Cyan);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                continue;
                            }

                            break;
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.M:
                            if (row != null)
                            {
                                row.Background = new SolidColorBrush(Colors.Magenta);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                continue;
                            }

                            break;
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.Y:
                            if (row != null)
                            {
                                row.Background = new SolidColorBrush(Colors.Yellow);
                                row.Foreground = new SolidColorBrush(Colors.Black);
                                continue;
                            }

                            break;
                        // The K case uses a black background with white text, unlike the other
                        // three cases, which use black text.
                        case (int)CommonInfoEnum.COMM_COLOR_TYPE.K:
                            if (row != null)
                            {
                                row.Background = new SolidColorBrush(Colors.Black);
                                row.Foreground = new SolidColorBrush(Colors.White);
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Work around for default values setting by the only first value selection  
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Not used</param>
        private void UserTrcPropView_Loaded(object sender, RoutedEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;

            // Modeless mode is not shown InValue in Color Edit Popup.
            if (this.vm.IsModeless)
            {
                // Column index 2 is shown only in modeless mode and collapsed otherwise. This
                // assumes the grid has at least three columns.
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Visible;
            }
            else
            {
                this.PointDataInformation.PointDataGrid.Columns[2].Visibility = Visibility.Collapsed;
            }

            // Exceptional Value InMax and OutMax in TRC have to be changed is you choose the color 
            if (this.vm.InValueMax == XY_MAX_VALUE_100)
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
            }
            else
            {
                // Any InValueMax other than exactly 100 lands here, for example 255. Both
                // exceptional maximums become 255, and the axis labels become 127 and 255 instead
                // of 50 and 100.
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;

                this.canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
                this.canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
            }

            // Must follow the range selection above, because it copies the current range fields
            // into the axis labels.
            this.SetXYRangeCoordinateContent();

            // Collects each combo item's Value string. A color type is added to the canvases only
            // if its integer value, as text, matches one of these; a type whose value is 3 needs a
            // combo item with Value "3". The cast throws if an item is not a
            // VELDEVAN.Controls.ComboBoxItem.
            var cmpImportRegisteredColorKinds = new List<string>();
            foreach (var item in this.cobColorSelect.Items)
            {
                cmpImportRegisteredColorKinds.Add(((VELDEVAN.Controls.ComboBoxItem)item).Value);
            }

            // Clearing first drops entries left by an earlier Loaded event, which WPF can raise
            // again when the control is reattached to the visual tree.
            this.PointCanvas.AllItemsSource.Clear();
            foreach (var colorType in this.vm.ColorItems.Keys)
            {
                if (!cmpImportRegisteredColorKinds.Contains(((int)colorType).ToString()))
                {
                    continue;
                }

                // The main canvas and both thumbnail canvases read their points from the same
                // ColorItems entry for each color type, so all three show the same control points.
                this.PointCanvas.AllItemsSource.Add(colorType, this.vm.ColorItems[colorType].ControlPointCollection);
            }

            this.minCanvas.AllItemsSource.Clear();
            foreach (var colorType in this.vm.ColorItems.Keys)
            {
                if (!cmpImportRegisteredColorKinds.Contains(((int)colorType).ToString()))
                {
                    continue;
                }

                this.minCanvas.AllItemsSource.Add(colorType, this.vm.ColorItems[colorType].ControlPointCollection);
            }

            this.maxCanvas.AllItemsSource.Clear();
            foreach (var colorType in this.vm.ColorItems.Keys)
            {
                if (!cmpImportRegisteredColorKinds.Contains(((int)colorType).ToString()))
                {
                    continue;
                }

                this.maxCanvas.AllItemsSource.Add(colorType, this.vm.ColorItems[colorType].ControlPointCollection);
            }
        }

        /// <summary>
        /// LayoutUpdated fires on many layout passes. The flag limits redrawing to passes that
        /// follow the view model setting PointDataChangedFlag.
        /// </summary>
        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            if (!this.vm.PointDataChangedFlag)
            {
                return;
            }

            // Cleared before drawing, so any later layout pass returns early until the view model
            // sets the flag again.
            this.vm.PointDataChangedFlag = false;

            //39216 : Mouse of drawing curve is fixed.
            this.PointCanvas.DrawSingleLineOrAllLine();

            this.minCanvas.DrawThumbnailSingleLineOrAllLine();
            this.maxCanvas.DrawThumbnailSingleLineOrAllLine();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Writes the current middle and maximum range values to both axes, so the X and Y scales
        /// always show the same numbers.
        /// </summary>
        private void SetXYRangeCoordinateContent()
        {
            this.lblXMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblYMiddle.Content = this.canvasXYRangeMiddleValue;

            this.lblXEnd.Content = this.canvasXYRangeMaxValue;
            this.lblYEnd.Content = this.canvasXYRangeMaxValue;
        }
        #endregion
        #region DataGrid Events
        /// <summary>
        /// Styles each row as the grid generates it; rows not bound to a ControlPointItem are left
        /// alone. Rows whose point has a non-empty No get the selected color's background, with the
        /// text brush set on the point. Rows without a No get white text on white, which hides
        /// their values.
        /// </summary>
        private void PointDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            this.vm = (UserTrcPropVM)this.DataContext;
            ControlPointItem point = e.Row.DataContext as ControlPointItem;

            if (point == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(point.No))
            {
                // Same color mapping as EachColor_Click, except the text brush goes to the point's
                // ValueForeground rather than the row's Foreground.
                switch (int.Parse(this.vm.SelectedColorValue))
                {
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.C:
                        e.Row.Background = new SolidColorBrush(Colors.Cyan);
                        point.ValueForeground = new SolidColorBrush(Colors.Black);
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.M:
                        e.Row.Background = new SolidColorBrush(Colors.Magenta);
                        point.ValueForeground = new SolidColorBrush(Colors.Black);
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.Y:
                        e.Row.Background = new SolidColorBrush(Colors.Yellow);
                        point.ValueForeground = new SolidColorBrush(Colors.Black);
                        break;
                    case (int)CommonInfoEnum.COMM_COLOR_TYPE.K:
                        e.Row.Background = new SolidColorBrush(Colors.Black);
                        point.ValueForeground = new SolidColorBrush(Colors.White);

                        break;
                }
                // 21623 : InValue mismatch InValue of modeless setting
                if (this.vm.Model._rivModel.SelectedColorAdjustmentItems != null)
                {
                    // Highlighting applies only when exactly one selected adjustment item has
                    // PointNumTreeVisibility set to Visible. Zero or several such items leave the
                    // border as it is.
                    var selectedColorAdjs = this.vm.Model._rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(scai => scai.PointNumTreeVisibility == Visibility.Visible).ToList();

                    if (selectedColorAdjs.Count == 1)
                    {
                        selectedColorAdjs.ForEach(cal =>
                        {
                            // Matches adjustment data by the item's PointNum and by color kind
                            // name, which is the enum name of the selected value; a value parsing
                            // to COMM_COLOR_TYPE.K matches PointColorKindName "K". If several
                            // entries match, the last one decides the border.
                            this.vm.Model._rivModel.AllColorAdjustmentData.Where(acad => acad.PointNum == cal.PointNum && acad.PointColorKindName == ((CommonInfoEnum.COMM_COLOR_TYPE)int.Parse(this.vm.SelectedColorValue)).ToString()).ToList().ForEach(real =>
                            {
                                // A row whose InValue equals the unapplied value gets a 1-unit red
                                // border and takes that entry's PointNum as its No; any other row
                                // has its border reset to 0.
                                if (point.InValue == real.UnappliedValue)
                                {
                                    e.Row.BorderThickness = new Thickness(1);
                                    e.Row.BorderBrush = new SolidColorBrush(Colors.Red);
                                    point.No = real.PointNum.ToString();
                                }
                                else
                                {
                                    e.Row.BorderThickness = new Thickness(0);
                                }
                            });
                        });
                    }
                }

                // Runs after the highlighting, so with EditType "0" the row turns white with black
                // text and its No is cleared even if a match above just set it. A red border set
                // above stays in place.
                if (this.vm.EditType == "0")
                {
                    e.Row.Background = new SolidColorBrush(Colors.White);
                    point.ValueForeground = new SolidColorBrush(Colors.Black);
                    point.No = string.Empty;
                }
            }
            else
            {
                e.Row.Background = new SolidColorBrush(Colors.White);
                point.ValueForeground = new SolidColorBrush(Colors.White);
            }
        } 
        #endregion
    }
}
