/*
 * Draws a line chart on a thumbnail surface and tells single clicks from double clicks on it.
 * DrawColorLineView hides the inherited thumbnail axes and labels, scales each input point
 * collection into a polyline, and overlays dashed guide lines. With ExpandViewType 1, or through
 * ExpandView_Loaded, it also adds a solid frame, tick marks and numeric labels. Vertical data
 * values from 0 to MAXVALUE fill the whole curve height. MouseClickManager keeps a clicked flag
 * under a lock, so the UI thread and a short timer thread decide together whether a click was
 * single or double.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public class DrawColorLineView : ThumbnailsView
    {
        private const double SCALE_ONE = 1;
        private const double SCALE_TWO = 2;
        private const uint SCALE_TEN = 10;
        /// <summary>
        /// Data value drawn at the top edge of the curve area. DrawLine and DrawScale divide it by
        /// ThumbnailCurvesWidthAndHeight to get data units per pixel.
        /// </summary>
        private const double MAXVALUE = 2.2;
        private const uint SCALELENGTH_3 = 3;
        private const uint SCALELENGTH_2 = 2;
        private const uint ORIGINPOINT = 0;
        private const uint STROKETHICKNESS = 1;
        private const double BELOWSCALEWIDTH = 35;
        private const double BELOWSCALEHEIGHT = 25;
        /// <summary>
        /// Positions of the line sets in the input lists. Only PREDICTED_DATA_INDEX changes the
        /// drawing: that line gets a thicker, dashed stroke.
        /// </summary>
        private const uint TARGET_DATA_INDEX = 0;
        private const uint CURRENT_DATA_INDEX = 1;
        private const uint PREDICTED_DATA_INDEX = 2;

        /// <summary>
        /// Created on each load, with this view as its Control, so that Click events can be
        /// dispatched back to the view's UI thread.
        /// </summary>
        private MouseClickManager _candidateListClickManager;
 
        /// <summary>
        /// The order matters because every shape is appended to ThumbnailsCurve, so later shapes
        /// draw on top. The curves come first, then the dashed guides, and, for ExpandViewType 1,
        /// the solid scale and its labels last.
        /// </summary>
        public override void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            InitThumbnailsWidthAndHeight();
            this.DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            this.DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYEnd.Visibility         = Visibility.Collapsed;
            this.lblThumbnailsYMiddle.Visibility      = Visibility.Collapsed;
            this.lblThumbnailsStart.Visibility        = Visibility.Collapsed;
            this.lblThumbnailsXMiddle.Visibility      = Visibility.Collapsed;
            this.lblThumbnailsXEnd.Visibility         = Visibility.Collapsed;
            this.lblThumbnailsYComment.Visibility     = Visibility.Collapsed;
            DrawingSurfaceThumbnails.Background = new SolidColorBrush(InputBackground);   
            DrawLine(InputLineStrokeList, InputPointsList);
            DrawScale();
            // Mouse-up events go through the manager. A lone click is held for its interval, and a
            // second click inside that interval raises DoubleClick at once.
            _candidateListClickManager = new MouseClickManager(this);
            _candidateListClickManager.DoubleClick       += (c, et) =>
            {
                // A double-click opens the dialog only in the thumbnail mode (type 0). In the
                // expanded view it does nothing here.
                if (ExpandViewType.Equals(0))
                {
                    this.ShowDensityColorsDialog();
                }
            };
            this.MouseLeftButtonUp += _candidateListClickManager.HandleClick;         
            if (ExpandViewType.Equals(1))
            {
                DrawSolidLineScale();
            }
        }
      
        /// <summary>
        /// Redraws the expanded chart from scratch. Clearing ThumbnailsCurve first keeps repeated
        /// calls from stacking duplicate shapes. Unlike the Loaded handler, it always adds the
        /// solid scale and wires no click handling.
        /// </summary>
        public void ExpandView_Loaded()
        {
            ThumbnailsCurve.Children.Clear();
            InitThumbnailsWidthAndHeight();
            this.DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            this.DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYEnd.Visibility         = Visibility.Collapsed;
            this.lblThumbnailsYMiddle.Visibility      = Visibility.Collapsed;
            this.lblThumbnailsStart.Visibility        = Visibility.Collapsed;
            this.lblThumbnailsXMiddle.Visibility      = Visibility.Collapsed;
            this.lblThumbnailsXEnd.Visibility         = Visibility.Collapsed;
            this.lblThumbnailsYComment.Visibility     = Visibility.Collapsed;
            DrawingSurfaceThumbnails.Background = new SolidColorBrush(InputBackground);
            DrawLine(InputLineStrokeList, InputPointsList);
            DrawScale();
            DrawSolidLineScale();
        }
      
        /// <summary>
        /// Opens the density colors dialog with ALLDensityColor. The callback ignores the dialog's
        /// result, so closing the dialog changes nothing in this view.
        /// </summary>
        public void ShowDensityColorsDialog()
        {
            CalibDensityColorsFactory calibDensityColorsFactory =
                    new CalibDensityColorsFactory(ALLDensityColor);
            calibDensityColorsFactory.ShowDialog((str, res) =>
            {
                return;
            });
        }
  
        /// <summary>
        /// Builds one polyline per stroke color, using the point collection at the same index.
        /// inputPointsList needs at least as many entries as inputLineStrokeList, and each entry
        /// needs at least 256 points, because the inner loop reads indices 0 to 255 directly.
        /// </summary>
        private void DrawLine(List<Color> inputLineStrokeList, List<PointCollection> inputPointsList)
        {
            if (inputLineStrokeList != null && InputPointsList != null)
            {
                for (int i = 0; i < inputLineStrokeList.Count; i++)
                {
                    Polyline polyStroke = new Polyline();
                    polyStroke.Stroke = new SolidColorBrush(inputLineStrokeList[i]);                    
                    if (i==PREDICTED_DATA_INDEX)
                    {
                        polyStroke.StrokeThickness = 2;
                        polyStroke.StrokeDashArray = new DoubleCollection(new double[] { 1.5 });
                    }                   
                    PointCollection pointsCollection = inputPointsList[i];    
                    // X is divided by points-per-pixel. For example, with 512 points and
                    // ThumbnailPointsWidth 256, perpar is 2, so a point at X 100 lands at pixel
                    // 50.
                    double perpar = pointsCollection.Count / (double)ThumbnailPointsWidth;
                    // Y is flipped, so larger data values go up. With a height of 220, ratePar is
                    // 2.2 / 220 = 0.01, so data Y 1.1 maps to 220 - 110 = 110, and data 0 maps to
                    // the bottom edge.
                    double ratePar = MAXVALUE / ThumbnailCurvesWidthAndHeight;
                    for (int ii = 0; ii < 256; ii++)
                    {
                        Point newpoint = new Point();
                        newpoint.X = pointsCollection[ii].X / perpar;
                        newpoint.Y = ThumbnailCurvesWidthAndHeight -
                                     (pointsCollection[ii].Y / ratePar);
                        // A negative pixel Y means the data value rose above MAXVALUE. The line is
                        // cut off there, and all later points are dropped. A data value below zero
                        // gives a Y past the height; that point is not added, but the loop goes
                        // on.
                        if (newpoint.Y < 0)
                        {
                            break;
                        }
                        else if (newpoint.Y > ThumbnailCurvesWidthAndHeight)
                        {
                            newpoint.Y = ThumbnailCurvesWidthAndHeight;
                        }
                        else
                        {
                            polyStroke.Points.Add(newpoint);
                        }
                    }
                    // Each curve is added in list order, so a later index, such as the predicted
                    // line, draws over the earlier ones.
                    ThumbnailsCurve.Children.Add(polyStroke);
                }
            }
        }  
        /// <summary>
        /// Overlays three dashed black guides on the square H-by-H area: horizontal lines at data
        /// values 1 and 2, and a vertical line at half the size. With H = 220, ratePar is 0.01, so
        /// the horizontal lines fall at y = 120 and y = 20, and the vertical line at x = 110.
        /// </summary>
        private void DrawScale()
        {           
            Polyline polyNeutralH   = new Polyline();
            Polyline polyKpH        = new Polyline();
            Polyline polyKpV        = new Polyline();           
            double ratePar          = MAXVALUE / ThumbnailCurvesWidthAndHeight;                     
            double currDataH        = SCALE_ONE / ratePar;
            double predictDataH     = SCALE_TWO / ratePar;
            Point point             = new Point(0, ThumbnailCurvesWidthAndHeight - currDataH);
            polyNeutralH.Points.Add(point);
            // Point is a struct, so Add stores a copy. Reusing and reassigning the same variable
            // does not move points already added.
            point.X = ThumbnailCurvesWidthAndHeight;
            point.Y = ThumbnailCurvesWidthAndHeight - currDataH;
            polyNeutralH.Points.Add(point);
            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight - predictDataH;
            polyKpH.Points.Add(point);
            point.X = ThumbnailCurvesWidthAndHeight;
            point.Y = ThumbnailCurvesWidthAndHeight - predictDataH;
            polyKpH.Points.Add(point);
            point.X = ThumbnailCurvesWidthAndHeight / SCALELENGTH_2;
            point.Y = ORIGINPOINT;
            polyKpV.Points.Add(point);
            point.X = ThumbnailCurvesWidthAndHeight / SCALELENGTH_2;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyKpV.Points.Add(point);
            Color color = new Color();
            color = Colors.Black;
            polyNeutralH.Stroke = new SolidColorBrush(color);
            polyKpH.Stroke      = new SolidColorBrush(color);
            polyKpV.Stroke      = new SolidColorBrush(color);  
            polyNeutralH.StrokeThickness = STROKETHICKNESS;
            polyKpH.StrokeThickness      = STROKETHICKNESS;
            polyKpV.StrokeThickness      = STROKETHICKNESS;
            // In WPF, dash values are multiples of the stroke thickness. At thickness 1, each
            // guide is drawn as 3 units on and 2 units off.
            polyNeutralH.StrokeDashArray.Add(SCALELENGTH_3);
            polyNeutralH.StrokeDashArray.Add(SCALELENGTH_2);
            polyKpH.StrokeDashArray.Add(SCALELENGTH_3);
            polyKpH.StrokeDashArray.Add(SCALELENGTH_2);
            polyKpV.StrokeDashArray.Add(SCALELENGTH_3);
            polyKpV.StrokeDashArray.Add(SCALELENGTH_2);
            ThumbnailsCurve.Children.Add(polyNeutralH);
            ThumbnailsCurve.Children.Add(polyKpH);
            ThumbnailsCurve.Children.Add(polyKpV);
        }

        /// <summary>
        /// Adds the expanded view's solid scale: a full frame, short tick marks along the bottom at
        /// tenths of ThumbnailPointsWidth, and labels 0 to 100 beneath them.
        /// </summary>
        private void DrawSolidLineScale()
        {
            //X axis Step=10
            Polyline polyStep1 = new Polyline();
            Polyline polyStep2 = new Polyline();
            Polyline polyStep3 = new Polyline();
            Polyline polyStep4 = new Polyline();
            Polyline polyStep5 = new Polyline();
            Polyline polyStep6 = new Polyline();
            Polyline polyStep7 = new Polyline();
            Polyline polyStep8 = new Polyline();
            Polyline polyStep9 = new Polyline();
            Polyline polyStepH = new Polyline();
            Polyline polyStepV = new Polyline();
            Polyline polyFrameR = new Polyline();
            double ratePar = MAXVALUE / ThumbnailPointsWidth;
            double stepData = SCALE_TEN / ratePar;
            Point point = new Point(0, ThumbnailPointsWidth - stepData);
            // Each tick runs from 10 units above the bottom edge down to the bottom edge. With a
            // width of 350, the ticks fall every 35 units.
            point.X = ThumbnailPointsWidth / SCALE_TEN;
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep1.Points.Add(point);
            point.X = ThumbnailPointsWidth / SCALE_TEN;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep1.Points.Add(point);
            point.X = SCALE_TWO * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep2.Points.Add(point);
            point.X = SCALE_TWO * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep2.Points.Add(point);
            point.X = SCALELENGTH_3 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep3.Points.Add(point);
            point.X = SCALELENGTH_3 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep3.Points.Add(point);
            point.X = 4 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep4.Points.Add(point);
            point.X = 4 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep4.Points.Add(point);
            // No tick is drawn at 5/10. When the width equals the height, the dashed vertical
            // guide from DrawScale already marks the middle.
            point.X = 6 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep5.Points.Add(point);
            point.X = 6 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep5.Points.Add(point);
            point.X = 7 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep6.Points.Add(point);
            point.X = 7 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep6.Points.Add(point);
            point.X = 8 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep7.Points.Add(point);
            point.X = 8 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep7.Points.Add(point);
            point.X = 9 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyStep8.Points.Add(point);
            point.X = 9 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep8.Points.Add(point);
            // The left edge of the frame runs from the top-left corner to the bottom-left corner.
            point.X = ORIGINPOINT;
            point.Y = ORIGINPOINT;
            polyStep9.Points.Add(point);
            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStep9.Points.Add(point);
            // The top edge of the frame. The next polyline, despite its name, is the bottom edge,
            // and polyFrameR is the right edge.
            point.X = ORIGINPOINT;
            point.Y = ORIGINPOINT;
            polyStepH.Points.Add(point);
            point.X = ThumbnailPointsWidth;
            point.Y = ORIGINPOINT;
            polyStepH.Points.Add(point);
            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStepV.Points.Add(point);
            point.X = ThumbnailPointsWidth;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyStepV.Points.Add(point);
            point.X=ThumbnailPointsWidth;
            point.Y = ORIGINPOINT;
            polyFrameR.Points.Add(point);
            point.X = ThumbnailPointsWidth;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyFrameR.Points.Add(point);
            Color color = new Color();
            color = Colors.Black;
            polyStep1.Stroke   = new SolidColorBrush(color);
            polyStep2.Stroke   = new SolidColorBrush(color);
            polyStep3.Stroke   = new SolidColorBrush(color);
            polyStep4.Stroke   = new SolidColorBrush(color);
            polyStep5.Stroke   = new SolidColorBrush(color);
            polyStep6.Stroke   = new SolidColorBrush(color);
            polyStep7.Stroke   = new SolidColorBrush(color);
            polyStep8.Stroke   = new SolidColorBrush(color);
            polyStep9.Stroke   = new SolidColorBrush(color);
            polyStepH.Stroke   = new SolidColorBrush(color);
            polyStepV.Stroke   = new SolidColorBrush(color);
            polyFrameR.Stroke  = new SolidColorBrush(color);
            polyStep1.StrokeThickness  = STROKETHICKNESS;
            polyStep2.StrokeThickness  = STROKETHICKNESS;
            polyStep3.StrokeThickness  = STROKETHICKNESS;
            polyStep4.StrokeThickness  = STROKETHICKNESS;
            polyStep5.StrokeThickness  = STROKETHICKNESS;
            polyStep6.StrokeThickness  = STROKETHICKNESS;
            polyStep7.StrokeThickness  = STROKETHICKNESS;
            polyStep8.StrokeThickness  = STROKETHICKNESS;
            polyStep9.StrokeThickness  = STROKETHICKNESS;
            polyStepH.StrokeThickness  = STROKETHICKNESS;
            polyStepV.StrokeThickness  = STROKETHICKNESS;
            polyFrameR.StrokeThickness = STROKETHICKNESS;
            ThumbnailsCurve.Children.Add(polyStep1);
            ThumbnailsCurve.Children.Add(polyStep2);
            ThumbnailsCurve.Children.Add(polyStep3);
            ThumbnailsCurve.Children.Add(polyStep4);
            ThumbnailsCurve.Children.Add(polyStep5);
            ThumbnailsCurve.Children.Add(polyStep6);
            ThumbnailsCurve.Children.Add(polyStep7);
            ThumbnailsCurve.Children.Add(polyStep8);
            ThumbnailsCurve.Children.Add(polyStep9);
            ThumbnailsCurve.Children.Add(polyStepH);
            ThumbnailsCurve.Children.Add(polyStepV);
            ThumbnailsCurve.Children.Add(polyFrameR);
            // Labels are placed by fixed margins, not from ThumbnailPointsWidth. They step 35
            // apart horizontally and sit 350 down. They follow the ticks only when the tick
            // spacing is 35, so resizing the chart means changing these margins too.
            Label lblScale = new Label();
            lblScale.Height = BELOWSCALEHEIGHT;
            lblScale.Width = BELOWSCALEWIDTH;
            lblScale.Content = "0";
            // The first label is nudged 2 left so that "0" sits near the origin. The later labels
            // start at 22 and add 35 each.
            lblScale.Margin = new Thickness(-2, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale);
            
            Label lblScale1 = new Label();
            lblScale1.Height = BELOWSCALEHEIGHT;
            lblScale1.Width = BELOWSCALEWIDTH;
            lblScale1.Content = "10";
            lblScale1.Margin = new Thickness(22, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale1);

            Label lblScale2 = new Label();
            lblScale2.Height = BELOWSCALEHEIGHT;
            lblScale2.Width = BELOWSCALEWIDTH;
            lblScale2.Content = "20";
            lblScale2.Margin = new Thickness(57, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale2);

            Label lblScale3 = new Label();
            lblScale3.Height = BELOWSCALEHEIGHT;
            lblScale3.Width = BELOWSCALEWIDTH;
            lblScale3.Content = "30";
            lblScale3.Margin = new Thickness(92, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale3);

            Label lblScale4 = new Label();
            lblScale4.Height = BELOWSCALEHEIGHT;
            lblScale4.Width = BELOWSCALEWIDTH;
            lblScale4.Content = "40";
            lblScale4.Margin = new Thickness(127, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale4);


            Label lblScale5 = new Label();
            lblScale5.Height = BELOWSCALEHEIGHT;
            lblScale5.Width = BELOWSCALEWIDTH;
            lblScale5.Content = "50";
            lblScale5.Margin = new Thickness(162, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale5);


            Label lblScale6 = new Label();
            lblScale6.Height = BELOWSCALEHEIGHT;
            lblScale6.Width = BELOWSCALEWIDTH;
            lblScale6.Content = "60";
            lblScale6.Margin = new Thickness(197, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale6);


            Label lblScale7 = new Label();
            lblScale7.Height = BELOWSCALEHEIGHT;
            lblScale7.Width = BELOWSCALEWIDTH;
            lblScale7.Content = "70";
            lblScale7.Margin = new Thickness(232, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale7);

            Label lblScale8 = new Label();
            lblScale8.Height = BELOWSCALEHEIGHT;
            lblScale8.Width = BELOWSCALEWIDTH;
            lblScale8.Content = "80";
            lblScale8.Margin = new Thickness(267, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale8);

            Label lblScale9 = new Label();
            lblScale9.Height = BELOWSCALEHEIGHT;
            lblScale9.Width = BELOWSCALEWIDTH;
            lblScale9.Content = "90";
            lblScale9.Margin = new Thickness(302, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale9);

            Label lblScale10 = new Label();
            lblScale10.Height = BELOWSCALEHEIGHT;
            lblScale10.Width = BELOWSCALEWIDTH;
            lblScale10.Content = "100";
            lblScale10.Margin = new Thickness(337, 350, 0, 0);
            ThumbnailsCurve.Children.Add(lblScale10);
        }
    }

    /// <summary>
    /// Turns raw mouse-up events into Click or DoubleClick. A first click arms a flag and starts a
    /// timer thread. A second click before the timer ends becomes a double click; otherwise the
    /// timer raises a single click.
    /// </summary>
    public class MouseClickManager
    {
        /// <summary>
        /// Double-click window in milliseconds, the unit Thread.Sleep takes in ResetThread.
        /// </summary>
        private const int DEFAULT_CLICK_INTERVAL = 260;
        public event MouseButtonEventHandler Click;
        public event MouseButtonEventHandler DoubleClick;
        /// <summary>
        /// Shared between the UI thread in HandleClick and the timer thread in ResetThread. Both
        /// read and write it only inside lock(this).
        /// </summary>
        private bool Clicked { get; set; }
        private Control Control { get; set; }
        private int Interval { get; set; }
        public MouseClickManager(Control control)
            : this(control, DEFAULT_CLICK_INTERVAL)
        {

        }

        public MouseClickManager(Control control, int interval)
        {
            this.Clicked = false;
            this.Control = control;
            this.Interval = interval;
        }

        /// <summary>
        /// Example: two clicks 100 ms apart. The first sets Clicked and starts a 260 ms timer. The
        /// second finds Clicked set, clears it and raises DoubleClick, and the timer later finds
        /// the flag cleared and does nothing. A third click starts a new cycle.
        /// </summary>
        public void HandleClick(object sender, MouseButtonEventArgs e)
        {
            lock(this)
            {
                if (Clicked)
                {
                    Clicked = false;
                    OnDoubleClick(sender, e);
                }
                else
                {
                    // Each first click starts its own thread. The event args travel to the thread
                    // as its start parameter, so the delayed Click gets the original event args.
                    Clicked = true;
                    System.Threading.Thread t = new System.Threading.Thread(
                        new System.Threading.ParameterizedThreadStart(ResetThread));
                    t.Start(e);
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. After sleeping for the interval, it raises Click only if no
        /// second click has cleared the flag meanwhile.
        /// </summary>
        private void ResetThread(object state)
        {
            System.Threading.Thread.Sleep(Interval);
            lock (this)
            {
                if (Clicked)
                {
                    Clicked = false;
                    OnClick(this, (MouseButtonEventArgs)state);
                }
            }
        }
 
        private void OnClick(object sender, MouseButtonEventArgs e)
        {
            var click = Click;
            if (click != null)
            {
                // Click handlers are queued onto the Control's dispatcher because this runs on the
                // timer thread. Note that the sender is the manager itself, not the original
                // source.
                Control.Dispatcher.BeginInvoke(click,
                    new object[] { sender, e });
            }
        }
 
        private void OnDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var dblClick = DoubleClick;
            if (dblClick != null)
            {
                // DoubleClick runs synchronously on the thread that called HandleClick, which is
                // the UI thread when HandleClick is attached to a WPF mouse event, and it runs
                // while the lock is still held.
                dblClick(sender, e);
            }
        }
    }
}
