/*
 * Draws the background grid of a LUT line chart and can plot LUT curves on top of it. Seven
 * integer dependency properties hold the canvas size, the value range and the grid interval. Once
 * the control is Loaded, DrawBackGround uses CanvasWidth, CanvasHeight, CanvasYMaxValue and
 * CanvasIntervalValue to add dashed horizontal and vertical Polylines to BackGroundCanvas.
 * SetPolyLine plots one LUT curve onto CanvasControl, coloured by ink channel. The properties have
 * no change callbacks, so the grid reflects the values present at Loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustLutLineChart : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Registers a dependency property of type T owned by this chart. defaultValue must be a T,
        /// such as the int 256 below, because WPF checks the default against the property type.
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            return DependencyProperty.Register(name, typeof(T), typeof(DeviceLinkAdjustLutLineChart), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        /// <summary>
        /// The defaults describe a 256 by 256 canvas, a value range from 0 to 100 and grid lines
        /// every 25 units.
        /// </summary>
        public static readonly DependencyProperty CanvasWidthProperty =
            Register<int>("CanvasWidth", 256, null);
        public static readonly DependencyProperty CanvasHeightProperty =
            Register<int>("CanvasHeight", 256, null);
        public static readonly DependencyProperty CanvasXMaxValueProperty =
            Register<int>("CanvasXMaxValue", 100, null);
        public static readonly DependencyProperty CanvasYMaxValueProperty =
            Register<int>("CanvasYMaxValue", 100, null);
        public static readonly DependencyProperty CanvasXMinValueProperty =
            Register<int>("CanvasXMinValue", 0, null);
        public static readonly DependencyProperty CanvasYMinValueProperty =
            Register<int>("CanvasYMinValue", 0, null);
        public static readonly DependencyProperty CanvasIntervalValueProperty =
            Register<int>("CanvasIntervalValue", 25, null);

        public Int32 CanvasWidth
        {
            get { return (int)GetValue(CanvasWidthProperty); }
            set { SetValue(CanvasWidthProperty, value); }
        }

        public Int32 CanvasHeight
        {
            get { return (int)GetValue(CanvasHeightProperty); }
            set { SetValue(CanvasHeightProperty, value); }
        }

        public Int32 CanvasXMaxValue
        {
            get { return (int)GetValue(CanvasXMaxValueProperty); }
            set { SetValue(CanvasXMaxValueProperty, value); }
        }

        public Int32 CanvasYMaxValue
        {
            get { return (int)GetValue(CanvasYMaxValueProperty); }
            set { SetValue(CanvasYMaxValueProperty, value); }
        }

        public Int32 CanvasXMinValue
        {
            get { return (int)GetValue(CanvasXMinValueProperty); }
            set { SetValue(CanvasXMinValueProperty, value); }
        }

        public Int32 CanvasYMinValue
        {
            get { return (int)GetValue(CanvasYMinValueProperty); }
            set { SetValue(CanvasYMinValueProperty, value); }
        }

        public Int32 CanvasIntervalValue
        {
            get { return (int)GetValue(CanvasIntervalValueProperty); }
            set { SetValue(CanvasIntervalValueProperty, value); }
        }

        public DeviceLinkAdjustLutLineChart()
        {
            this.InitializeComponent();
            // Drawing waits for Loaded so that property values set in markup are in place before
            // the grid is built.
            this.Loaded += this.DeviceLinkAdjustLutLineChart_Loaded;
        }

        private void DeviceLinkAdjustLutLineChart_Loaded(object sender, RoutedEventArgs e)
        {
            this.DrawBackGround();
        }

        #region  グラフのバックの描画処理
        private void DrawBackGround()
        {
            int HorizonLineCount = 0;
            int VerticalLineCount = 0;
            Color LineColor = default(Color);

            LineColor = Colors.Black;

            //マージンの計算
            var JustMargin = 0d;
            // surplus is the part of the Y range that does not fill a whole interval: 100 % 25 = 0
            // with the defaults, and 10 when CanvasYMaxValue is 110. CanvasIntervalValue must be
            // non-zero, or this throws DivideByZeroException.
            var surplus = CanvasYMaxValue % CanvasIntervalValue;
            // interval / interval is integer division and gives 1, so JustMargin equals surplus
            // and shifts the horizontal lines down by that amount.
            JustMargin = (CanvasIntervalValue / CanvasIntervalValue * surplus);

            //横描きの線
            HorizonLineCount = (CanvasHeight / CanvasIntervalValue) - ((surplus == 0) ? 1 : 0);
            //縦描きの線//
            VerticalLineCount = (CanvasWidth / CanvasIntervalValue) - 1;

            for (var i = 1; i <= HorizonLineCount; i++)
            {
                // When surplus is 0, line i sits at y = i * interval, which is 25 through 225 with
                // the defaults. Otherwise it sits at (i - 1) * interval + surplus, so with a
                // surplus of 10 the first line is at y = 10.
                var horizonLine = new Polyline()
                {
                    //始点座標
                    Points = { new Point(0, (((surplus == 0) ? i : i - 1) * CanvasIntervalValue) + JustMargin) },
                    Stroke = new SolidColorBrush(LineColor),
                    Width = CanvasWidth,
                    Height = CanvasHeight,
                };

                //終点座標
                horizonLine.Points.Add(new Point(CanvasWidth, (((surplus == 0) ? i : i - 1) * CanvasIntervalValue) + JustMargin));

                // Dash length 3, followed by the gap chosen below; a gap of 0 draws the line
                // solid.
                horizonLine.StrokeDashArray.Add(3.0);

                if (i > 1)
                {
                    // The line is solid when CanvasYMaxValue - surplus - (i - 1) * interval is
                    // divisible by 100. With the defaults this holds only for i = 5 (100 - 100 =
                    // 0, y = 125); later lines give negative values such as -25, which stay
                    // dashed.
                    if (((CanvasYMaxValue - surplus) - ((i - 1) * CanvasIntervalValue)) % 100 == 0
                        || (CanvasYMaxValue - surplus) - ((i - 1) * CanvasIntervalValue) == 0)
                    {
                        horizonLine.StrokeDashArray.Add(0.0);
                    }
                    else
                    {
                        horizonLine.StrokeDashArray.Add(2.0);
                    }
                }
                else
                {
                    // The first horizontal line is always dashed, even where the test above would
                    // make it solid.
                    horizonLine.StrokeDashArray.Add(2.0);
                }

                BackGroundCanvas.Children.Add(horizonLine);
            }

            for (var i = 1; i <= VerticalLineCount; i++)
            {
                var verticalLine = new Polyline()
                {
                    //始点座標
                    Points = { new Point(i * CanvasIntervalValue, 0) },
                    Stroke = new SolidColorBrush(LineColor),
                    Width = CanvasWidth,
                    Height = CanvasHeight,
                };
                //終点座標
                verticalLine.Points.Add(new Point(i * CanvasIntervalValue, CanvasHeight));

                // Vertical lines always use a dash of 3 and a gap of 2.
                verticalLine.StrokeDashArray.Add(3.0);
                verticalLine.StrokeDashArray.Add(2.0);
                BackGroundCanvas.Children.Add(verticalLine);
            }
        }
        #endregion

        private void DrawLut()
        {
        }

        /// <summary>
        /// 全LUTラインをセットします。
        /// </summary>
        private void SetPolyAllLine()
        {
        }

        /// <summary>
        /// LUTラインをセットします。
        /// </summary>
        /// <param name="polyLine">Polyline</param>
        /// <param name="colorKind">色種別</param>
        /// <param name="LutData">LUTデータ</param>
        private void SetPolyLine(Polyline polyLine, CommonInfoEnum.COMM_COLOR_TYPE colorKind, ObservableCollectionWithSort<byte> LutData)
        {
            // Cyan, magenta and yellow get their own colours; BLACK and any other channel value
            // draw in black.
            Color LineColor = default(Color);

            switch (colorKind)
            {
                case CommonInfoEnum.COMM_COLOR_TYPE.CYAN:
                    LineColor = Colors.Cyan;
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.MAGENTA:
                    LineColor = Colors.Magenta;
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.YELLOW:
                    LineColor = Colors.Yellow;
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.BLACK:
                default:
                    LineColor = Colors.Black;
                    break;
            }

            for (var i = 0; i < LutData.Count; i++)
            {
                // x is the LUT index and y = CanvasYMaxValue - 1 - value. With the default of 100,
                // a value of 0 plots at y = 99 and a value of 99 at y = 0, so higher values sit
                // nearer the top.
                Point point = new Point(i, CanvasYMaxValue - 1 - LutData[i]);
                polyLine.Points.Add(point);
            }

            polyLine.Stroke = new SolidColorBrush(LineColor);
            // The curve goes onto CanvasControl, a separate canvas from the grid lines in
            // BackGroundCanvas.
            CanvasControl.Children.Add(polyLine);
        }
    }
}
