/*
 * Code-behind for a point-data view that pairs a control-point grid with a drawing canvas, both
 * fed from the UserTrcPropVM found in DataContext. On load it picks a 0–100 or 0–255 axis range,
 * labels the axes, and gives the canvas the control-point collection of every color key except TRC
 * and TONE. Grid layout passes redraw the canvas only while the view model's PointDataChangedFlag
 * is set. As grid rows load, each is colored by the selected color value and may get a red border
 * when it matches an unapplied adjustment. Clicking the canvas cancels any pending grid edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.Services;


namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class PointDataInforView_Fenviro
    {
        
        #region member

        /// <summary>
        /// Each handler reassigns this from DataContext before using it.
        /// </summary>
        UserTrcPropVM vm;
        /// <summary>
        /// These defaults suit the 0–100 range; Loaded overwrites both with 127 and 255 for any
        /// other range.
        /// </summary>
        private int canvasXYRangeMiddleValue = 50;
        private int canvasXYRangeMaxValue = 100;
        private const double XY_MAX_VALUE_100 = 100;
        private const double XY_MAX_VALUE_255 = 255;
        private const int CANVAS_MIDDLE_VALUE = 127;
        private const int CANVAS_MAX_VALUE = 255;
        private Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);

        #endregion

        #region Constructor
       
        public PointDataInforView_Fenviro()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(UserTrcPropView_Loaded);
            this.PointDataInformation.PointDataGrid.LayoutUpdated += new EventHandler(PointDataGrid_LayoutUpdated);
            this.PointDataInformation.PointDataGrid.LoadingRow += new EventHandler<DataGridRowEventArgs>(PointDataGridLoadingRow);
            this.PointCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(PointCanvas_MouseLeftButtonDown);            
        }

        #endregion

        #region Event      

        /// <summary>
        /// Cancels the point grid edit when the canvas is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.PointDataInformation.PointDataGrid.CancelEdit();
        }

        private void UserTrcPropView_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must be a UserTrcPropVM here, because the direct cast throws for any
            // other type.
            vm = ( UserTrcPropVM )this.DataContext;

            // Grid column index 2 is shown only when the view model is modeless.
            if( vm.IsModeless )
            {
                this.PointDataInformation.PointDataGrid.Columns[ 2 ].Visibility = Visibility.Visible;
            }
            else
            {
                this.PointDataInformation.PointDataGrid.Columns[ 2 ].Visibility = Visibility.Collapsed;
            }
            // This is an exact comparison, so any other maximum, such as 255 or 200, takes the 255
            // branch.
            if( vm.InValueMax == XY_MAX_VALUE_100 )
            {

                vm.ExceptionalValueInMax = XY_MAX_VALUE_100; // P2200 ControlPoint limit value X-axis MAX
                vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;// P2200 ControlPoint drag limit value Y-axis MAX

            }
            else
            {

                vm.ExceptionalValueInMax = XY_MAX_VALUE_255; // P2200 ControlPoint limit value X-axis MAX
                vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;// P2200 ControlPoint drag limit value Y-axis MAX
                this.canvasXYRangeMiddleValue = 127;
                this.canvasXYRangeMaxValue = 255;
            }
            this.SetXYRangeCoordinateContent();


            // The source is cleared first so that a repeated Loaded event rebuilds the set instead
            // of adding onto the previous entries.
            this.PointCanvas.AllItemsSource.Clear();

            foreach( CommonInfoEnum.COMM_COLOR_TYPE color in vm.ColorItems.Keys )
            {
                if( color != CommonInfoEnum.COMM_COLOR_TYPE.TRC && color != CommonInfoEnum.COMM_COLOR_TYPE.TONE )
                {
                    this.PointCanvas.AllItemsSource.Add( color, vm.ColorItems[ color ].ControlPointCollection );
                }
            }
            
            
        }

        private void PointDataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            vm = ( UserTrcPropVM )this.DataContext;

            if( vm.PointDataChangedFlag == false )
            {
                return;
            }
            // LayoutUpdated fires on every layout pass, so the flag is reset before drawing to
            // limit redraws to one per data change.
            vm.PointDataChangedFlag = false;

            this.PointCanvas.DrawSingleLineOrAllLine();
            
        }

        #endregion

        #region Method 



        /// <summary>
        /// X and Y share one range, so both axes get the same middle and end labels.
        /// </summary>
        private void SetXYRangeCoordinateContent()
        {        
            this.lblXMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblYMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblXEnd.Content = this.canvasXYRangeMaxValue;
            this.lblYEnd.Content = this.canvasXYRangeMaxValue;
        }

        private void PointDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {
            vm = ( UserTrcPropVM )this.DataContext;

            ControlPointItem row = e.Row.DataContext as ControlPointItem;

            //------------------------------
            // PointDataGrid Line Color <- ColorButton Color
            //------------------------------
            if( row != null )
            {
                if( string.IsNullOrEmpty( row.No) == false )
                {
                    // SelectedColorValue must parse as an integer or int.Parse throws. For
                    // example, "2" gives a magenta row with black text, while values outside 0–3
                    // leave the row brushes unchanged.
                    switch( int.Parse( vm.SelectedColorValue ) )
                    {
                        case 1:
                            e.Row.Background = new SolidColorBrush( Colors.Cyan );
                            e.Row.Foreground = new SolidColorBrush( Colors.Black);
                            break;
                        case 2:
                            e.Row.Background = new SolidColorBrush( Colors.Magenta );
                            e.Row.Foreground = new SolidColorBrush( Colors.Black );
                            break;
                        case 3:
                            e.Row.Background = new SolidColorBrush( Colors.Yellow );
                            e.Row.Foreground = new SolidColorBrush( Colors.Black );
                            break;
                        case 0:
                            e.Row.Background = new SolidColorBrush( Colors.Black );
                            e.Row.Foreground = new SolidColorBrush( Colors.White );                            
                            break;
                    }

                    if (vm.Model._rivModel.SelectedColorAdjustmentItems != null)
                    {
                        List<ColorAdjustmentItemModel> itemS = vm.Model._rivModel.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(scai => scai.PointNumTreeVisibility == Visibility.Visible).ToList();
                        // Highlighting is attempted only when exactly one selected adjustment item
                        // has a visible point-number tree.
                        if (itemS.Count == 1)
                        {
                            itemS.ForEach(cal =>
                            {
                                // Entries are matched on point number and on color name: the
                                // selected value is cast to COMM_COLOR_TYPE, and its enum name is
                                // compared with PointColorKindName.
                                vm.Model._rivModel.AllColorAdjustmentData.Where(acad => (acad.PointNum == cal.PointNum) && (acad.PointColorKindName == ((CommonInfoEnum.COMM_COLOR_TYPE)int.Parse(vm.SelectedColorValue)).ToString())).ToList().ForEach(real =>
                                {
                                    // When several entries match, each pass overwrites the border,
                                    // so the last entry decides whether the row keeps the red
                                    // outline. A match also sets the row's No to that point
                                    // number.
                                    if (row.InValue == real.UnappliedValue)
                                    {
                                        e.Row.BorderThickness = new Thickness(1);
                                        e.Row.BorderBrush = new SolidColorBrush(Colors.Red);
                                        row.No = real.PointNum.ToString();
                                    }
                                    else
                                    {
                                        e.Row.BorderThickness = new Thickness(0);
                                    }
                                });
                            });
                        }
                    }
                    // With EditType "0" the row number is cleared after highlighting, which also
                    // removes any number assigned from a matching adjustment.
                    if( vm.EditType == "0" )
                        {
                            row.No = null;
                        }
                }                
            }

        }
        #endregion

    }
}
