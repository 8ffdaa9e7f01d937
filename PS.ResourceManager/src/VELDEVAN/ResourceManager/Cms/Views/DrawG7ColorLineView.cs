/*
 * Plots a set of colored curves and a dashed grid onto the ThumbnailsCurve panel, then adds
 * numeric labels along the bottom edge. On load it hides the base view's thumbnail surfaces and
 * labels, draws one polyline per entry of InputPointsList in the matching InputLineStrokeList
 * color, and draws the grid lines above them. When InputPointsType is "1", values are plotted
 * around the vertical middle of the panel. Otherwise they are plotted upward from the bottom edge.
 * ExpandViewType selects the denser x grid and labels (1) or the compact ones, and only the
 * compact view opens the color dialog on double-click.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DrawG7ColorLineView description for 描画用 PointCollection
    /// </summary>
    public class DrawG7ColorLineView : ThumbnailsG7View
    {
        #region member

        /// <summary>
        /// Denominator for x grid positions: a grid value of 20 sits at 20/100 of
        /// ThumbnailCurvesWidth.
        /// </summary>
        private const int MAX_SCALE_X_COORDINATE = 100;
        /// <summary>
        /// Data value that maps to the full curve height when InputPointsType is not "1"; with a
        /// height of 200 each pixel is 0.0125 units.
        /// </summary>
        private const double MAXVALUE_NPDC = 2.5;
        /// <summary>
        /// Full vertical span when InputPointsType is "1"; because the plot is centered, 0 sits at
        /// mid-height and about -10 to +10 reach the edges.
        /// </summary>
        private const double MAXVALUE_GRAY = 20;
        private const uint SCALELENGTH_3 = 3;
        private const uint SCALELENGTH_2 = 2;
        private const uint ORIGINPOINT = 0;
        private const uint STROKETHICKNESS = 1;
        /// <summary>
        /// Horizontal grid line values, in data units, used when InputPointsType is not "1".
        /// </summary>
        private double[] SCALE_Y_COORDINATE_NPDC = { 0.5, 1.0, 1.5, 2.0 };
        /// <summary>
        /// Horizontal grid line values for the centered scale, symmetric around 0.
        /// </summary>
        private double[] SCALE_Y_COORDINATE_GRAY = { -8.0, -6.0, -4.0, -2, 0.0, 2, 4, 6, 8 };
        /// <summary>
        /// X grid positions, as percentages of the width, for the compact view.
        /// </summary>
        private int[] SCALE_X_COORDINATE = { 20, 40, 60, 80 };
        /// <summary>
        /// X grid positions for the expanded view, every 10 percent.
        /// </summary>
        private int[] SCALE_X_COORDINATE_EXPAND = { 10, 20, 30, 40, 50, 60, 70, 80, 90 };
        /// <summary>
        /// Created on each load; it turns left-button-up events into the DoubleClick event used
        /// below.
        /// </summary>
        private MouseClickManager _candidateListClickManager;
        /// <summary>
        /// Fixed size of every bottom-axis label in both label layouts.
        /// </summary>
        private const double BELOWSCALEWIDTH = 40;
        private const double BELOWSCALEHEIGHT = 25;
        /// <summary>
        /// Top margin that places the labels below the curves in the expanded view; 150 is used for
        /// the compact view.
        /// </summary>
        private const double UP_MARGIN_210 = 210;
        private const double UP_MARGIN_150 = 150;

        /// <summary>
        /// Calibration curve drawing index.
        /// </summary>
        private const uint PREDICTED_DATA_INDEX = 2;

        #endregion member

        #region inherited method
        /// <summary>
        /// Curves are added before the grid and labels, so with equal z-index the dashed lines and
        /// labels render on top of the curves.
        /// </summary>
        public override void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            InitThumbnailsWidthAndHeight();
            DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            lblThumbnailsYEnd.Visibility = Visibility.Collapsed;
            lblThumbnailsYMiddle.Visibility = Visibility.Collapsed;
            lblThumbnailsStart.Visibility = Visibility.Collapsed;
            lblThumbnailsXMiddle.Visibility = Visibility.Collapsed;
            lblThumbnailsXEnd.Visibility = Visibility.Collapsed;
            lblThumbnailsYComment.Visibility = Visibility.Collapsed;
            
            // The compact thumbnail always uses an opaque white background; only ExpandView_Loaded
            // uses InputBackground.
            DrawingSurfaceThumbnails.Background = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            DrawLine(this.InputLineStrokeList, this.InputPointsList, InputPointsType);
            DrawScale(this.InputPointsType, this.ExpandViewType);
            _candidateListClickManager = new MouseClickManager(this);
            _candidateListClickManager.DoubleClick += ((c, et) =>
            {
                // The dialog opens only from the compact thumbnail (ExpandViewType 0), not from
                // the expanded view.
                if (this.ExpandViewType.Equals(0))
                {
                    ShowDensityG7ColorsDialog();
                }
            });
            // Clicks reach the manager through MouseLeftButtonUp, so a double-click is detected
            // from two button releases.
            this.MouseLeftButtonUp += _candidateListClickManager.HandleClick;

            // ExpandViewType 1 gets ten labels in steps of 10 at top margin 210; any other value
            // gets six labels in steps of 20 at top margin 150.
            if (this.ExpandViewType.Equals(1))
            {
                DrawSolidLineScale(this.InputPointsType);
            }
            else
            {
                this.DrawSolidLineScaleShrink();
            }

        }

        /// <summary>
        /// Redraws the view in expanded form. The panel is cleared first so a repeated call does
        /// not stack duplicate curves and grid lines. No click handling is attached here.
        /// </summary>
        public void ExpandView_Loaded()
        {
            ThumbnailsCurve.Children.Clear();
            InitThumbnailsWidthAndHeight();
            DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            lblThumbnailsYEnd.Visibility = Visibility.Collapsed;
            lblThumbnailsYMiddle.Visibility = Visibility.Collapsed;
            lblThumbnailsStart.Visibility = Visibility.Collapsed;
            lblThumbnailsXMiddle.Visibility = Visibility.Collapsed;
            lblThumbnailsXEnd.Visibility = Visibility.Collapsed;
            lblThumbnailsYComment.Visibility = Visibility.Collapsed;
            DrawingSurfaceThumbnails.Background = new SolidColorBrush(InputBackground);           
            DrawLine(this.InputLineStrokeList, this.InputPointsList, InputPointsType);
            DrawScale(this.InputPointsType, this.ExpandViewType);
            // The ten-step labels are always used here, whatever ExpandViewType holds.
            this.DrawSolidLineScale(this.InputPointsType);
        }

        /// <summary>
        /// ShowDensityG7ColorsDialog.
        /// </summary>
        public void ShowDensityG7ColorsDialog()
        {
            // ALLDensityColor is handed to the dialog factory, and the empty callback ignores
            // whatever the dialog returns.
            new CalibDensityG7ColorsFactory(this.ALLDensityColor).ShowDialog((str, res) =>
            {
            });
        }

        #endregion inherited method

        #region private method

        /// <summary>
        /// Draw curve line
        /// </summary>
        private void DrawLine(List<Color> inputLineStrokeList, List<PointCollection> inputPointsList, string inputPointsType)
        {
            // If either list is null nothing is drawn. The loop is driven by the color list, so
            // the points list needs at least as many entries.
            if (null != inputLineStrokeList && null != inputPointsList)
            {
                for (int i = 0; i < inputLineStrokeList.Count; i++)
                {
                    Polyline polyLine = new Polyline();
                    polyLine.Stroke = new SolidColorBrush(inputLineStrokeList[i]);

                    // The third series (index 2) gets a thicker dashed stroke to set it apart from
                    // the others.
                    if (i == PREDICTED_DATA_INDEX)
                    {
                        polyLine.StrokeThickness = 2.0;//Unification data
                        polyLine.StrokeDashArray = new DoubleCollection() { 1.5 };//Unification data
                    }

                    PointCollection Points = inputPointsList[i];
                    // An empty point collection returns from the whole method, so it also prevents
                    // every later series from being drawn.
                    if (0 >= Points.Count)
                    {
                        return;
                    }

                    // Source points per horizontal pixel: with 202 points and a
                    // ThumbnailPointsWidth of 101 the factor is 2, so X = 50 is drawn at 25.
                    double inputPointsWidth = Points.Count / (double)ThumbnailPointsWidth;
                    // Data units per vertical pixel; dividing a value by it gives its height in
                    // pixels above the baseline.
                    double MaximumValue = (MAXVALUE_NPDC / this.ThumbnailCurvesHeight);

                    if (inputPointsType == 1.ToString())
                    {
                        MaximumValue = (MAXVALUE_GRAY / this.ThumbnailCurvesHeight);
                    }
                    // Exactly 101 points are read (indices 0 to 100), whatever the collection
                    // holds, so each collection must have at least 101 points.
                    for (int j = 0; j < 101; j++)
                    {
                        Point tmpPoint = new Point();
                        tmpPoint.X = Points[j].X / inputPointsWidth;
                        if (inputPointsType == 1.ToString())
                        {
                            // Centered mapping: with a height of 200 the scale is 0.1, so Y = 5
                            // becomes 50 px and is drawn at 200 - 50 - 100 = 50.
                            tmpPoint.Y = this.ThumbnailCurvesHeight - (Points[j].Y / MaximumValue) - (this.ThumbnailCurvesHeight / 2);
                        }
                        else
                        {
                            // Bottom-based mapping: with a height of 200, Y = 1.0 is 80 px up and
                            // is drawn at 120.
                            tmpPoint.Y = this.ThumbnailCurvesHeight - (Points[j].Y / MaximumValue);
                        }

                        //When the fluctuation exceeds the standard, it is suppressed within the standard
                        if (tmpPoint.Y < 0)
                        {
                            // Values past either edge are drawn flat along that edge, keeping the
                            // screen Y within 0 to ThumbnailCurvesHeight.
                            tmpPoint.Y = 0;
                        }
                        else if (tmpPoint.Y > this.ThumbnailCurvesHeight)
                        {
                            tmpPoint.Y = this.ThumbnailCurvesHeight;
                        }
                        polyLine.Points.Add(tmpPoint);
                    }
                    this.ThumbnailsCurve.Children.Add(polyLine);
                }
            }
        }

        /// <summary>
        /// DrawScale.
        /// </summary>
        private void DrawScale(string inputPointsType, uint expandViewType)
        {
            // Point is a value type, so reusing this variable for each vertex still adds
            // independent coordinates to each polyline.
            Point point = new Point(0.0, ThumbnailCurvesHeight);
            // Uses the same units-per-pixel scale as DrawLine so grid lines line up with the
            // plotted values.
            double MaximumValue = (MAXVALUE_NPDC / ThumbnailCurvesHeight);
            Color inputLineStroke = new Color();

            inputLineStroke = Colors.Black;

            double[] yLineCoordinate = new double[] { };

            if (inputPointsType == 1.ToString())
            {
                MaximumValue = (MAXVALUE_GRAY / ThumbnailCurvesHeight);
                yLineCoordinate = SCALE_Y_COORDINATE_GRAY;
            }
            else
            {
                yLineCoordinate = SCALE_Y_COORDINATE_NPDC;
            }

            // Each horizontal line spans the full ThumbnailCurvesWidth, from x = 0 to the right
            // edge.
            foreach (double tmpYLineCoordinate in yLineCoordinate)
            {
                Polyline lineY = new Polyline();
                double yValue = tmpYLineCoordinate / MaximumValue;

                if (inputPointsType == 1.ToString())
                {
                    point.X = 0.0;
                    // Same centering as the curves: with a height of 200, the -8 line lands at 200
                    // + 80 - 100 = 180.
                    point.Y = ThumbnailCurvesHeight - yValue - ThumbnailCurvesHeight / 2;
                    lineY.Points.Add(point);

                    point.X = ThumbnailCurvesWidth;
                    point.Y = ThumbnailCurvesHeight - yValue - ThumbnailCurvesHeight / 2;
                    lineY.Points.Add(point);
                }
                else
                {
                    point.X = 0.0;
                    // With a height of 200, the 2.0 line lands at 200 - 160 = 40.
                    point.Y = ThumbnailCurvesHeight - yValue;
                    lineY.Points.Add(point);
                    point.X = ThumbnailCurvesWidth;
                    point.Y = ThumbnailCurvesHeight - yValue;
                    lineY.Points.Add(point);
                }

                lineY.Stroke = new SolidColorBrush(inputLineStroke);
                lineY.StrokeThickness = 1.0;
                // Dash pattern of 3 units drawn and 2 units skipped, in multiples of the stroke
                // thickness.
                lineY.StrokeDashArray.Add(3);
                lineY.StrokeDashArray.Add(2);
                this.ThumbnailsCurve.Children.Add(lineY);
            }

            // This initial array is replaced in both branches below.
            int[] xLineCoordinate = new int[] { 20, 40, 60, 80 };

            if (expandViewType.Equals(1))
            {
                xLineCoordinate = SCALE_X_COORDINATE_EXPAND;
            }
            else
            {
                xLineCoordinate = SCALE_X_COORDINATE;
            }

            foreach (int tmpXLineCoordinate in xLineCoordinate)
            {
                Polyline lineX = new Polyline();
                // Each vertical line runs from the top (Y = 0) to the bottom at the same X; with a
                // width of 250, grid value 20 gives X = 50.
                point.X = SetpolyXLine(tmpXLineCoordinate, MAX_SCALE_X_COORDINATE);
                point.Y = 0.0;
                lineX.Points.Add(point);

                point.X = SetpolyXLine(tmpXLineCoordinate, MAX_SCALE_X_COORDINATE);
                point.Y = ThumbnailCurvesHeight;
                lineX.Points.Add(point);
                lineX.Stroke = new SolidColorBrush(inputLineStroke);
                lineX.StrokeThickness = 1.0;
                lineX.StrokeDashArray.Add(3);
                lineX.StrokeDashArray.Add(2);
                this.ThumbnailsCurve.Children.Add(lineX);
            }
        }

        private double SetpolyXLine(double xLineCoordinate, int xMaxLineCoordinate)
        {
            // xLineCoordinate is a double, so the division is done in floating point. With integer
            // operands, 20 / 100 would give 0 and every line would fall at x = 0.
            return (this.ThumbnailCurvesWidth * (xLineCoordinate / xMaxLineCoordinate));
        }

        /// <summary>
        /// Adds labels 0 to 100 in steps of 10 at fixed pixel offsets, not derived from
        /// ThumbnailCurvesWidth. The origin label is shifted 10 px left of the panel edge.
        /// </summary>
        private void DrawSolidLineScale(string inputPointsType)
        {
            Label lblOrigin = new Label();
            lblOrigin.Height = BELOWSCALEHEIGHT;
            lblOrigin.Width = BELOWSCALEWIDTH;
            lblOrigin.Content = "0";
            lblOrigin.Margin = new Thickness(-10, UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblOrigin);
            Label lblOne = new Label();
            lblOne.Height = BELOWSCALEHEIGHT;
            lblOne.Width = BELOWSCALEWIDTH;
            lblOne.Content = "10";
            // SetLeftMarginValue(1) gives 22, and each later label sits 35 px further right, so
            // "100" is at 337.
            lblOne.Margin = new Thickness(SetLeftMarginValue(1), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblOne);
            Label lblTwo = new Label();
            lblTwo.Height = BELOWSCALEHEIGHT;
            lblTwo.Width = BELOWSCALEWIDTH;
            lblTwo.Content = "20";
            lblTwo.Margin = new Thickness(SetLeftMarginValue(2), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblTwo);
            Label lblThree = new Label();
            lblThree.Height = BELOWSCALEHEIGHT;
            lblThree.Width = BELOWSCALEWIDTH;
            lblThree.Content = "30";
            lblThree.Margin = new Thickness(SetLeftMarginValue(3), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblThree);
            Label lblFour = new Label();
            lblFour.Height = BELOWSCALEHEIGHT;
            lblFour.Width = BELOWSCALEWIDTH;
            lblFour.Content = "40";
            lblFour.Margin = new Thickness(SetLeftMarginValue(4), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblFour);
            Label lblFive = new Label();
            lblFive.Height = BELOWSCALEHEIGHT;
            lblFive.Width = BELOWSCALEWIDTH;
            lblFive.Content = "50";
            lblFive.Margin = new Thickness(SetLeftMarginValue(5), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblFive);
            Label lblSix = new Label();
            lblSix.Height = BELOWSCALEHEIGHT;
            lblSix.Width = BELOWSCALEWIDTH;
            lblSix.Content = "60";
            lblSix.Margin = new Thickness(SetLeftMarginValue(6), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblSix);
            Label lblSeven = new Label();
            lblSeven.Height = BELOWSCALEHEIGHT;
            lblSeven.Width = BELOWSCALEWIDTH;
            lblSeven.Content = "70";
            lblSeven.Margin = new Thickness(SetLeftMarginValue(7), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblSeven);
            Label lblEight = new Label();
            lblEight.Height = BELOWSCALEHEIGHT;
            lblEight.Width = BELOWSCALEWIDTH;
            lblEight.Content = "80";
            lblEight.Margin = new Thickness(SetLeftMarginValue(8), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblEight);
            Label lblNine = new Label();
            lblNine.Height = BELOWSCALEHEIGHT;
            lblNine.Width = BELOWSCALEWIDTH;
            lblNine.Content = "90";
            lblNine.Margin = new Thickness(SetLeftMarginValue(9), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblNine);
            Label lblTen = new Label();
            lblTen.Height = BELOWSCALEHEIGHT;
            lblTen.Width = BELOWSCALEWIDTH;
            lblTen.Content = "100";
            lblTen.Margin = new Thickness(SetLeftMarginValue(10), UP_MARGIN_210, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblTen);
        }

        /// <summary>
        /// Compact layout: six labels in steps of 20 at hand-set left margins (roughly 50 px apart,
        /// with the last one only 42 px after "80") and top margin 150.
        /// </summary>
        private void DrawSolidLineScaleShrink()
        {
            Label lblOrigin = new Label();
            lblOrigin.Height = BELOWSCALEHEIGHT;
            lblOrigin.Width = BELOWSCALEWIDTH;
            lblOrigin.Content = "0";
            lblOrigin.Margin = new Thickness(-10, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblOrigin);
            Label lblOne = new Label();
            lblOne.Height = BELOWSCALEHEIGHT;
            lblOne.Width = BELOWSCALEWIDTH;
            lblOne.Content = "20";
            lblOne.Margin = new Thickness(38, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblOne);
            Label lblTwo = new Label();
            lblTwo.Height = BELOWSCALEHEIGHT;
            lblTwo.Width = BELOWSCALEWIDTH;
            lblTwo.Content = "40";
            lblTwo.Margin = new Thickness(88, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblTwo);
            Label lblThree = new Label();
            lblThree.Height = BELOWSCALEHEIGHT;
            lblThree.Width = BELOWSCALEWIDTH;
            lblThree.Content = "60";
            lblThree.Margin = new Thickness(138, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblThree);
            Label lblFour = new Label();
            lblFour.Height = BELOWSCALEHEIGHT;
            lblFour.Width = BELOWSCALEWIDTH;
            lblFour.Content = "80";
            lblFour.Margin = new Thickness(188, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblFour);
            Label lblFive = new Label();
            lblFive.Height = BELOWSCALEHEIGHT;
            lblFive.Width = BELOWSCALEWIDTH;
            lblFive.Content = "100";
            lblFive.Margin = new Thickness(230, UP_MARGIN_150, 0, 0);
            this.ThumbnailsCurve.Children.Add(lblFive);
        }

        /// <summary>
        /// Converts a label index to a left margin: index n gives 22 + leftMrgin × (n - 1), so with
        /// the default of 35, index 4 gives 127.
        /// </summary>
        private double SetLeftMarginValue(double lableValue,double leftMrgin=35)
        {
            double LEFT_MARGIN = 22;
            lableValue -= 1;
            return LEFT_MARGIN + (leftMrgin * lableValue);
        }

        #endregion private method
    }
}
