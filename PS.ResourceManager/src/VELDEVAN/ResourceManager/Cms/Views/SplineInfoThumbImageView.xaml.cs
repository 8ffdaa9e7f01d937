/*
 * Draws a thumbnail of several colour-keyed control-point curves onto WPF canvases, sizes those
 * canvases, colours the axis labels and attaches externally supplied scale polylines. On load,
 * InitThumbnails, InitCoordinateColor, InitCoordinateContent and InitScale run in that order.
 * DrawLine later clears both drawing canvases, redraws the curves from AllItemsSource and calls
 * InitScale again so the scale lines come back after the clear. When the thumbnail is not square,
 * each distinct point set is turned into sampled points by CurveAlgorithm and drawn once as
 * coloured polylines, with small squares marking the control points inside the visible range.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using COMM_COLOR_TYPE = VELDEVAN.Services.CommonInfoEnum.COMM_COLOR_TYPE;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// SplineInfoThumbImageView.xaml 的交互逻辑
    /// </summary>
    public class SplineInfoThumbImageView : ThumbnailsView
    {
        #region Color
        /// <summary>
        /// One brush shared by the five axis labels that InitCoordinateColor recolours.
        /// </summary>
        private System.Windows.Media.SolidColorBrush lbForeground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
        #endregion

        #region 曲线分量单位
        /// <summary>
        /// Used only in trueCoordinateMinValue, where it is both divided by and multiplied in, so
        /// its value cancels out of the result.
        /// </summary>
        private const double CURVES_MIN_UNIT = 0.01;
        #endregion

        /// <summary>
        /// Side length of the control-point squares; the placement branches in
        /// CreateLagrangeThumbnailsLine subtract this size or half of it to keep squares inside the
        /// canvas.
        /// </summary>
        double rectangleWidthHeight = 3;

        /// <summary>
        /// Added to the thumbnail height when computing the vertical offset handed to the spline
        /// algorithm.
        /// </summary>
        private double increment = 10.4;

        #region 各坐标轴刻度值
        /// <summary>
        /// Polylines that InitScale adds to DrawingSurfaceThumbnails; no metadata is given, so the
        /// value stays null until set and InitScale then adds nothing.
        /// </summary>
        public static readonly DependencyProperty ScaleListProperty =
      DependencyProperty.Register("ScaleList", typeof(List<Polyline>), typeof(SplineInfoThumbImageView), null);
        public List<Polyline> ScaleList
        {
            get { return (List<Polyline>)GetValue(ScaleListProperty); }
            set { SetValue(ScaleListProperty, value); }
        }

        /// <summary>
        /// Only Collapsed has an effect, hiding the five axis labels; with null metadata the
        /// default is the enum's first value, Visible.
        /// </summary>
        public static readonly DependencyProperty ScaleVisibilityProperty =
     DependencyProperty.Register("ScaleVisibility", typeof(Visibility), typeof(SplineInfoThumbImageView), null);
        public Visibility ScaleVisibility
        {
            get { return (Visibility)GetValue(ScaleVisibilityProperty); }
            set { SetValue(ScaleVisibilityProperty, value); }
        }

        /// <summary>
        /// The X span (CanvasXMaxValue minus CanvasXMinValue) is the divisor of xScale when placing
        /// control-point squares, so the two values should differ.
        /// </summary>
        public static readonly DependencyProperty CanvasXMaxValueProperty =
         Register("CanvasXMaxValue", 100, null);
        public int CanvasXMaxValue
        {
            get { return (int)GetValue(CanvasXMaxValueProperty); }
            set { SetValue(CanvasXMaxValueProperty, value); }
        }

        public static readonly DependencyProperty CanvasXMinValueProperty =
         Register("CanvasXMinValue", 0, null);
        public int CanvasXMinValue
        {
            get { return (int)GetValue(CanvasXMinValueProperty); }
            set { SetValue(CanvasXMinValueProperty, value); }
        }

        /// <summary>
        /// The Y span is 130 - (-20) = 150 by default; it maps OutValue to a Canvas top, bounds the
        /// control points that get squares and is passed to the spline algorithm.
        /// </summary>
        public static readonly DependencyProperty CanvasYMaxValueProperty =
        Register("CanvasYMaxValue", 130, null);
        public int CanvasYMaxValue
        {
            get { return (int)GetValue(CanvasYMaxValueProperty); }
            set { SetValue(CanvasYMaxValueProperty, value); }
        }

        public static readonly DependencyProperty CanvasYMinValueProperty =
        Register("CanvasYMinValue", -20, null);
        public int CanvasYMinValue
        {
            get { return (int)GetValue(CanvasYMinValueProperty); }
            set { SetValue(CanvasYMinValueProperty, value); }
        }

        /// <summary>
        /// The ratio CanvasIntervalValue / XOrYIntervalValue scales CanvasYMinValue into a canvas
        /// offset; with the defaults, 65 / 25 = 2.6, and 2.6 * -20 = -52.
        /// </summary>
        public static readonly DependencyProperty CanvasIntervalValueProperty =
         Register("CanvasIntervalValue", 65.0, null);
        public double CanvasIntervalValue
        {
            get { return (double)GetValue(CanvasIntervalValueProperty); }
            set { SetValue(CanvasIntervalValueProperty, value); }
        }

        public static readonly DependencyProperty XOrYIntervalValueProperty =
         Register("XOrYIntervalValue", 25.0, null);
        public double XOrYIntervalValue
        {
            get { return (double)GetValue(XOrYIntervalValueProperty); }
            set { SetValue(XOrYIntervalValueProperty, value); }
        }
        #endregion

        /// <summary>
        /// InitScale runs last so the scale polylines are added after the canvases have been sized.
        /// </summary>
        public override void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            InitThumbnails();
            InitCoordinateColor();
            InitCoordinateContent();
            InitScale();
        }

        #region 缩略图相关

        #region  缩略图
        public void InitThumbnails()
        {
            // The Y comment label is always hidden in this view.
            this.lblThumbnailsYComment.Visibility = Visibility.Collapsed;
            // Equal values mean a square thumbnail: all four canvases take that one size.
            if (ThumbnailCurvesWidthAndHeight == ThumbnailCurvesHeight)
            {
                DrawingSurfaceThumbnails.Width = ThumbnailCurvesWidthAndHeight;
                DrawingSurfaceThumbnailsH.Width = ThumbnailCurvesWidthAndHeight;
                DrawingSurfaceThumbnailsV.Width = ThumbnailCurvesWidthAndHeight;
                ThumbnailsCurve.Width = ThumbnailCurvesWidthAndHeight;
                // Writing the size back keeps later width and height reads, such as xScale and
                // scale, consistent with the square.
                ThumbnailCurvesWidth = ThumbnailCurvesWidthAndHeight;

                DrawingSurfaceThumbnails.Height = ThumbnailCurvesWidthAndHeight;
                DrawingSurfaceThumbnailsH.Height = ThumbnailCurvesWidthAndHeight;
                DrawingSurfaceThumbnailsV.Height = ThumbnailCurvesWidthAndHeight;
                ThumbnailsCurve.Height = ThumbnailCurvesWidthAndHeight;
                ThumbnailCurvesHeight = ThumbnailCurvesWidthAndHeight;
            }
            else
            {
                // Non-square case: width and height come from their own properties.
                DrawingSurfaceThumbnails.Width = ThumbnailCurvesWidth;
                DrawingSurfaceThumbnailsH.Width = ThumbnailCurvesWidth;
                DrawingSurfaceThumbnailsV.Width = ThumbnailCurvesWidth;
                ThumbnailsCurve.Width = ThumbnailCurvesWidth;

                DrawingSurfaceThumbnails.Height = ThumbnailCurvesHeight;
                DrawingSurfaceThumbnailsH.Height = ThumbnailCurvesHeight;
                DrawingSurfaceThumbnailsV.Height = ThumbnailCurvesHeight;
                ThumbnailsCurve.Height = ThumbnailCurvesHeight;
            }
        }

        /// <summary>
        /// 初始化缩略的坐标轴的颜色
        /// </summary>
        public void InitCoordinateColor()
        {
            this.lblThumbnailsStart.Foreground = lbForeground;
            this.lblThumbnailsXMiddle.Foreground = lbForeground;
            this.lblThumbnailsXEnd.Foreground = lbForeground;
            this.lblThumbnailsYMiddle.Foreground = lbForeground;
            this.lblThumbnailsYEnd.Foreground = lbForeground;
        }
        #endregion

        #region 各坐标轴刻度值
        /// <summary>
        /// 初始化刻度
        /// </summary>
        public void InitScale()
        {
            // The horizontal and vertical helper surfaces are always hidden; scale lines go onto
            // the main surface instead.
            this.DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            this.DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;

            if (ScaleList != null)
            {
                foreach (Polyline item in ScaleList)
                {
                    // A WPF element can have only one parent panel, so an element that is still
                    // attached is removed before being added again; this also moves it to the end
                    // of Children, drawing it on top.
                    if (DrawingSurfaceThumbnails.Children.Contains(item))
                    {
                        this.DrawingSurfaceThumbnails.Children.Remove(item);
                    }
                    this.DrawingSurfaceThumbnails.Children.Add(item);
                }
            }

            // Any value other than Collapsed leaves the labels' current visibility untouched.
            if(ScaleVisibility==Visibility.Collapsed)
            {
                this.lblThumbnailsStart.Visibility = Visibility.Collapsed;
                this.lblThumbnailsXMiddle.Visibility = Visibility.Collapsed;
                this.lblThumbnailsYMiddle.Visibility = Visibility.Collapsed;
                this.lblThumbnailsXEnd.Visibility = Visibility.Collapsed;
                this.lblThumbnailsYEnd.Visibility = Visibility.Collapsed;
            }
        }
        #endregion



        /// <summary>
        /// 绘制插补曲线，将数据传入
        /// </summary>
        public void DrawLine()
        {
            // With null or empty data nothing is cleared and the previous drawing stays.
            if (AllItemsSource != null && AllItemsSource.Count > 0)
            {
                // Clearing also removes the scale polylines, which is why InitScale is called
                // again at the end.
                DrawingSurfaceThumbnails.Children.Clear();
                ThumbnailsCurve.Children.Clear();
                if (ThumbnailCurvesWidthAndHeight == ThumbnailCurvesHeight)
                    DrawThumbnailSingleLineOrAllLine();  //画四条线
                else
                    SetThumbnailPolyAllLine();
                InitScale();
            }
        }

        // 重构四条曲线
        private void SetThumbnailPolyAllLine()
        {
            // Maps each key to false when its curve must be drawn, or true when its points match
            // an earlier key already being drawn.
            Dictionary<COMM_COLOR_TYPE, bool> curvesDic = new Dictionary<COMM_COLOR_TYPE, bool>();
            foreach (COMM_COLOR_TYPE itemOne in this.AllItemsSource.Keys)
            {
                // Example: keys K, Blue and Pink where Blue's points equal K's; K is added as
                // false and Blue as true, Blue is then skipped, and Pink is added as false, so
                // only K and Pink are drawn.
                if (curvesDic.Count <= 0 || !curvesDic.ContainsKey(itemOne) || !curvesDic[itemOne])
                {
                    curvesDic.Add(itemOne, false);
                    foreach (COMM_COLOR_TYPE itemTwo in this.AllItemsSource.Keys)
                    {
                        if (itemOne.Equals(itemTwo)) continue;
                        if (ComparePointData(this.AllItemsSource[itemOne], this.AllItemsSource[itemTwo]))
                        {
                            curvesDic.Add(itemTwo, true);
                            continue;
                        }
                    }
                }
            }

            // 最后剩下的，就是需要单独画的数据，如果curvesDic.Count大于1,可能值不一样
            foreach (COMM_COLOR_TYPE itemOne in curvesDic.Keys)
            {
                // Duplicate curves are not drawn, so a matching curve shows in the colour of the
                // first key that matched it.
                if (!curvesDic[itemOne])
                {
                    SetPolyLine(itemOne, this.AllItemsSource[itemOne]);
                }
            }
        }

        //给不同的数据，画通道曲线
        private void SetPolyLine(COMM_COLOR_TYPE colorKind, ObservableCollection<ControlPointItem> PointData)
        {
            // Types not listed keep the default Color, whose channels are all zero (transparent),
            // so their lines and squares are invisible.
            Color rectColor = new Color();
            switch (colorKind)
            {
                case COMM_COLOR_TYPE.K: rectColor = Color.FromArgb(255, 0, 0, 0); break;
                case COMM_COLOR_TYPE.Blue: rectColor = Color.FromArgb(255, 21, 163, 211); break;
                case COMM_COLOR_TYPE.Pink: rectColor = Color.FromArgb(255, 206, 49, 141); break;
                case COMM_COLOR_TYPE.Y: rectColor = Color.FromArgb(255, 234, 219, 82); break;
                case COMM_COLOR_TYPE.Orange: rectColor = System.Windows.Media.Colors.Orange; break;
                case COMM_COLOR_TYPE.Purple: rectColor = Color.FromArgb(255, 238, 130, 238); break;
                case COMM_COLOR_TYPE.Brown: rectColor = Color.FromArgb(255, 217, 87, 22); break;
            }
            CreateLagrangeThumbnailsLine(colorKind, rectColor, PointData);
        }

        //画插补曲线
        private void CreateLagrangeThumbnailsLine(COMM_COLOR_TYPE colorKind, Color rectColor, ObservableCollection<ControlPointItem> PointData)
        {
            List<ControlPointItem> ControlPoints = new List<ControlPointItem>(); //控制点集合
            List<ControlPointItem> CurvePoints = new List<ControlPointItem>();    //绘制所需的插补线集合
            List<ControlPointItem> tempListItem = new List<ControlPointItem>();   //临时集合进行排序使用
            Polyline poly = new Polyline();
            CurveAlgorithm curveAry = new CurveAlgorithm();
            double canvasIntervalValue = this.ThumbnailCurvesHeight + increment + this.CanvasIntervalValue / this.XOrYIntervalValue * this.CanvasYMinValue;  //计算放大而偏离坐标原点的值
            // CurvePoints receives the sampled points computed from PointData; the loop below uses
            // InValue as x and OutValue as y.
            CurvePoints = curveAry.GetBSplinePointData(PointData, ref ControlPoints, CanvasXMaxValue, CanvasYMaxValue,
                                                        this.CanvasYMaxValue, this.CanvasYMinValue, ThumbnailPointsWidth, canvasIntervalValue,
                                                        this.ThumbnailCurvesHeight, this.ThumbnailMaxNumPoints, this.CanvasXAndYRatioValue);
            //获取控制点
            foreach (ControlPointItem tempItem in PointData)
            {
                // Both bounds are inclusive; only these points get marker squares, while the curve
                // itself is drawn from CurvePoints.
                if ((tempItem.InValue >= this.CoordinateStart && tempItem.InValue <= this.CoordinateEnd)
                    && (tempItem.OutValue >= this.CanvasYMinValue && tempItem.OutValue <= this.CanvasYMaxValue))
                {
                    tempListItem.Add(tempItem);
                }
            }
            //计算坐标偏移和缩放比例
            double trueCoordinateMinValue = this.CoordinateStart / CURVES_MIN_UNIT * (CURVES_MIN_UNIT * this.ThumbnailPointsWidth / this.CoordinateEnd);
            // Example: size 150, ThumbnailPointsWidth 200 and CoordinateEnd 100 give 150 / (200 /
            // 100 * 10) = 7.5, the factor applied to both coordinates when CoordinateStart is not
            // zero.
            double realTime = (double)(this.ThumbnailCurvesWidthAndHeight / ((this.ThumbnailPointsWidth) / ((double.Parse(this.CoordinateEnd.ToString()))) * 10));
            // Brown is drawn thicker (3) than the other colours (2).
            double pathThickness = colorKind == COMM_COLOR_TYPE.Brown ? 3 : 2;  //统一设置四根线的粗细

            //在其中画线
            for (int i = 0; i < CurvePoints.Count - 1; i++)
            {
                // The loop stops at Count - 2, so the last sampled point is never added; points
                // outside trueCoordinateMinValue..ThumbnailPointsWidth are skipped.
                if (((CurvePoints[i].InValue >= trueCoordinateMinValue) && (CurvePoints[i].InValue <= ThumbnailPointsWidth)))
                {
                    // With a zero start, points are used unscaled and only those with x between 0
                    // and the thumbnail size are kept.
                    if (this.CoordinateStart == 0.0)
                    {
                        if (CurvePoints[i].InValue >= 0.00 && CurvePoints[i].InValue <= this.ThumbnailCurvesWidthAndHeight)
                        {
                            Point point = new Point(CurvePoints[i].InValue, CurvePoints[i].OutValue);
                            poly.Points.Add(point);
                            // When y reaches zero or below, the current polyline is finished and a
                            // new one begins, so the curve is split into separate segments there.
                            if (CurvePoints[i].OutValue <= this.CoordinateStart)
                            {                             
                                poly.Stroke = new SolidColorBrush(rectColor);
                                poly.StrokeThickness = pathThickness;
                                this.ThumbnailsCurve.Children.Add(poly);                    
                                poly = new Polyline();
                            }
                        }
                    }
                    else
                    {
                        // Scaled y values at or beyond the thumbnail size are clamped to it, and
                        // the segment is closed at that point.
                        if (CurvePoints[i].OutValue * realTime >= this.ThumbnailCurvesWidthAndHeight)
                        {
                            Point point = new Point((CurvePoints[i].InValue - trueCoordinateMinValue) * realTime, this.ThumbnailCurvesWidthAndHeight);
                            poly.Points.Add(point);
                            poly.Stroke = new SolidColorBrush(rectColor);
                            poly.StrokeThickness = pathThickness;
                            this.ThumbnailsCurve.Children.Add(poly);
                            poly = new Polyline();
                        }
                        else
                        {
                            // x is shifted by the start offset before scaling, so CoordinateStart
                            // lands at the left edge.
                            Point point = new Point((CurvePoints[i].InValue - trueCoordinateMinValue) * realTime, CurvePoints[i].OutValue * realTime);
                            poly.Points.Add(point);
                        }

                    }
                }
            }
            // The last open segment is always added, even if it holds no points.
            poly.Stroke = new SolidColorBrush(rectColor);
            poly.StrokeThickness = pathThickness;
            this.ThumbnailsCurve.Children.Add(poly);

            // With the defaults and a height of 150, scale = 150 / 150 = 1, so OutValue 65 gives a
            // top of (130 - 65) * 1 = 65 before the square offset.
            double scale = (double)this.ThumbnailCurvesHeight / (this.CanvasYMaxValue - this.CanvasYMinValue);
            double xScale = (double)this.ThumbnailCurvesWidth / (this.CanvasXMaxValue - this.CanvasXMinValue);

            foreach (ControlPointItem itemInValue in tempListItem)
            {
                Rectangle rectangle = new Rectangle();
                rectangle.Width = this.rectangleWidthHeight;
                rectangle.Height = this.rectangleWidthHeight;
                rectangle.Fill = new SolidColorBrush(rectColor);
                this.ThumbnailsCurve.Children.Add(rectangle);

                // The branches place the square by which edge its point lies on: at the start
                // corner it sits above and to the right, at the end corner below and to the left,
                // on other edges it is pulled fully inward and centred along the edge.
                if ((itemInValue.InValue == CoordinateStart) && (itemInValue.OutValue == CoordinateStart))
                {
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale - rectangle.Height);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale);
                }
                else if ((itemInValue.InValue == this.CoordinateEnd) && (itemInValue.OutValue == this.CanvasYMaxValue))
                {
                    // Top-right corner: no vertical shift, because a top of zero already keeps the
                    // square inside the canvas.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale - rectangle.Width);
                }
                else if ((itemInValue.InValue == this.CoordinateStart) && (itemInValue.OutValue != this.CoordinateStart))
                {
                    // Left edge: x is not shifted and y is centred.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale - rectangle.Height / 2);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale);
                }
                else if ((itemInValue.InValue != this.CoordinateStart) && (itemInValue.OutValue == this.CoordinateStart))
                {
                    // Points whose OutValue equals CoordinateStart are treated as the bottom edge
                    // and lifted by the full square height.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale - rectangle.Height);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale - rectangle.Width / 2);
                }
                else if ((itemInValue.InValue == this.CoordinateEnd) && (itemInValue.OutValue != this.CanvasYMaxValue))
                {
                    // Right edge: moved left by the full width and centred vertically.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale - rectangle.Height / 2);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale - rectangle.Width);
                }
                else if ((itemInValue.InValue != this.CoordinateEnd) && (itemInValue.OutValue == this.CanvasYMaxValue))
                {
                    // Top edge: centred horizontally, with no vertical shift.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale - rectangle.Width / 2);
                }
                else
                {
                    // Interior points are centred; for example, with a scale of 1, OutValue 65
                    // gives a top of 65 - 1.5 = 63.5.
                    Canvas.SetTop(rectangle, (this.CanvasYMaxValue - itemInValue.OutValue) * scale - rectangle.Height / 2);
                    Canvas.SetLeft(rectangle, (itemInValue.InValue - this.CoordinateStart) * xScale - rectangle.Width / 2);
                }
            }
        }
        #endregion
    }
}
