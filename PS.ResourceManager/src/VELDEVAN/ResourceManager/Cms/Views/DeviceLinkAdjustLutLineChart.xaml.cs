/*
 * Draws a dashed background grid for a line chart once the control has loaded, and holds a routine
 * that plots a byte lookup table as a colored polyline. Seven int dependency properties,
 * registered through a small generic helper, give the grid size, the axis range and the grid
 * spacing. The Loaded handler reads them once and adds horizontal and vertical Polyline children
 * to BackGroundCanvas. The plotting routine maps a color kind to a stroke color, turns each table
 * entry into a point with a flipped Y coordinate, and adds the line to CanvasControl.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace VELDEVAN.ResourceManager.Cms.Views {
    public partial class DeviceLinkAdjustLutLineChart : Controls.UserControl {
        public DeviceLinkAdjustLutLineChart() {
            InitializeComponent();

            // Drawing waits for Loaded, by which time values assigned to the dependency properties
            // after construction, from markup or bindings, have been applied.
            this.Loaded += DeviceLinkAdjustLutLineChart_Loaded;
        }

        #region Register

        /// <summary>
        /// 그래프의 넓이
        /// </summary>
        public static readonly DependencyProperty CanvasWidthProperty = Register("CanvasWidth", 256, null);

        /// <summary>
        /// 그래프의 높이
        /// </summary>
        public static readonly DependencyProperty CanvasHeightProperty = Register("CanvasHeight", 256, null);

        /// <summary>
        /// X축의 최대값
        /// </summary>
        public static readonly DependencyProperty CanvasXMaxValueProperty = Register("CanvasXMaxValue", 100, null);

        /// <summary>
        /// Y축의 최대값
        /// </summary>
        public static readonly DependencyProperty CanvasYMaxValueProperty = Register("CanvasYMaxValue", 100, null);

        /// <summary>
        /// X축의 최소값
        /// </summary>
        public static readonly DependencyProperty CanvasXMinValueProperty = Register("CanvasXMinValue", 0, null);

        /// <summary>
        /// Y축의 최소값
        /// </summary>
        public static readonly DependencyProperty CanvasYMinValueProperty = Register("CanvasYMinValue", 0, null);

        /// <summary>
        /// 그래프의 간격값
        /// </summary>
        public static readonly DependencyProperty CanvasIntervalValueProperty = Register("CanvasIntervalValue", 25, null);

        /// <summary>
        /// Registers a dependency property owned by this control whose type is taken from the
        /// default value, so the int literals passed in make every property int-typed, which the
        /// (int) casts in the getters rely on. A null callback means a later change to a property
        /// does not redraw the grid.
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback) {
            return DependencyProperty.Register(name, typeof(T), typeof(DeviceLinkAdjustLutLineChart), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        /// <summary>
        /// CanvasWidth
        /// </summary>
        public int CanvasWidth {
            get { return (int)GetValue(CanvasWidthProperty); }
            set { SetValue(CanvasWidthProperty, value); }
        }

        /// <summary>
        /// CanvasHeight
        /// </summary>
        public int CanvasHeight {
            get { return (int)GetValue(CanvasHeightProperty); }
            set { SetValue(CanvasHeightProperty, value); }
        }

        /// <summary>
        /// CanvasXMaxValue
        /// </summary>
        public int CanvasXMaxValue {
            get { return (int)GetValue(CanvasXMaxValueProperty); }
            set { SetValue(CanvasXMaxValueProperty, value); }
        }

        /// <summary>
        /// CanvasYMaxValue
        /// </summary>
        public int CanvasYMaxValue {
            get { return (int)GetValue(CanvasYMaxValueProperty); }
            set { SetValue(CanvasYMaxValueProperty, value); }
        }

        /// <summary>
        /// CanvasXMinValue
        /// </summary>
        public int CanvasXMinValue {
            get { return (int)GetValue(CanvasXMinValueProperty); }
            set { SetValue(CanvasXMinValueProperty, value); }
        }

        /// <summary>
        /// CanvasYMinValue
        /// </summary>
        public int CanvasYMinValue {
            get { return (int)GetValue(CanvasYMinValueProperty); }
            set { SetValue(CanvasYMinValueProperty, value); }
        }

        /// <summary>
        /// CanvasIntervalValue
        /// </summary>
        public int CanvasIntervalValue {
            get { return (int)GetValue(CanvasIntervalValueProperty); }
            set { SetValue(CanvasIntervalValueProperty, value); }
        }

        #endregion Register

        private void DeviceLinkAdjustLutLineChart_Loaded(object sender, RoutedEventArgs e) {
            DrawBackGround();
        }

        #region DrawBackGround

        /// <summary>
        /// 배경 그리기
        /// </summary>
        private void DrawBackGround() {
            //라인의 개수
            int _horizontalCount = 0;
            int _verticalCount = 0;

            Color _color = new Color();
            _color = Colors.Black;

            double _offsetValue = 0;
            // The remainder of the Y maximum over the grid spacing decides whether the horizontal
            // lines are shifted; a spacing of 0 throws DivideByZeroException here.
            double _calculateValue = this.CanvasYMaxValue % this.CanvasIntervalValue;
            // The interval divided by itself is integer 1, so the offset equals the remainder:
            // YMax 110 with interval 25 gives remainder 10 and offset 10.
            _offsetValue = (this.CanvasIntervalValue / this.CanvasIntervalValue) * _calculateValue;

            //라인의 개수를 구하는 계산식이 유동적이기 때문에 아래의 계산식을 사용
            _horizontalCount = (this.CanvasHeight / this.CanvasIntervalValue) - (_calculateValue == 0 ? 1 : 0);
            // With the defaults (256 by 256, interval 25, YMax 100) the remainder is 0, so the
            // previous line gives 256/25 − 1 = 9 horizontal lines; YMax 110 subtracts nothing and
            // gives 10. This line gives 9 vertical lines, and none is drawn at x = 0.
            _verticalCount = (this.CanvasWidth / this.CanvasIntervalValue) - (1);

            for (int i = 1; i <= _horizontalCount; i++) {
                Polyline _polyline = new Polyline();
                // With no remainder, line i sits at i × interval (25, 50, … 225 with the
                // defaults); otherwise the first line sits at the offset and each following one an
                // interval lower, e.g. 10, 35, … 235 for YMax 110.
                Point _start = new Point(0, (_calculateValue == 0 ? i : i - 1) * this.CanvasIntervalValue + _offsetValue);
                _polyline.Points.Add(_start);
                Point _end = new Point(this.CanvasWidth, (_calculateValue == 0 ? i : i - 1) * this.CanvasIntervalValue + _offsetValue);
                _polyline.Points.Add(_end);
                _polyline.Width = this.CanvasWidth;
                _polyline.Height = this.CanvasHeight;
                // Every line starts with a 3-unit dash; the gap added next decides whether it
                // looks dashed or solid.
                _polyline.StrokeDashArray.Add(3);

                if (i > 1) {
                    // After the first line, the value is YMax minus the remainder minus (i − 1)
                    // intervals; when it is a multiple of 100 the gap is 0 and the line draws
                    // solid. C# % keeps the sign, so −100 % 100 is 0: with the defaults this
                    // happens at i = 5 (100 − 100 = 0) and i = 9 (100 − 200 = −100).
                    if (((this.CanvasYMaxValue - _calculateValue) - ((i - 1) * this.CanvasIntervalValue)) % 100 == 0 ||
                        (this.CanvasYMaxValue - _calculateValue) - ((i - 1) * this.CanvasIntervalValue) == 0) {
                        _polyline.StrokeDashArray.Add(0); //dashes 을 작게 만들기 위해서
                    } else {
                        _polyline.StrokeDashArray.Add(2);
                    }
                } else {
                    // The first horizontal line always gets the 3-on, 2-off pattern.
                    _polyline.StrokeDashArray.Add(2);
                }
                _polyline.Stroke = new SolidColorBrush(_color);
                this.BackGroundCanvas.Children.Add(_polyline);
            }

            for (int i = 1; i <= _verticalCount; i++) {
                Polyline _polyline = new Polyline();
                // Vertical lines run the full canvas height at each multiple of the interval from
                // the left edge, x = 25, 50, … 225 with the defaults.
                Point _start = new Point(i * this.CanvasIntervalValue, 0);
                _polyline.Points.Add(_start);
                Point _end = new Point(i * this.CanvasIntervalValue, this.CanvasHeight);
                _polyline.Points.Add(_end);
                _polyline.Width = this.CanvasWidth;
                _polyline.Height = this.CanvasHeight;
                _polyline.StrokeDashArray.Add(3);
                _polyline.StrokeDashArray.Add(2);
                _polyline.Stroke = new SolidColorBrush(_color);
                this.BackGroundCanvas.Children.Add(_polyline);
            }
        }

        #endregion DrawBackGround

        #region DrawLut

        private void DrawLut() {
        }

        /// <summary>
        /// 선그리기
        /// </summary>
        private void SetPolyAllLine() {
        }

        /// <summary>
        /// 선 그리기
        /// </summary>
        /// <param name="polyLine"></param>
        /// <param name="colorKind"></param>
        private void SetPolyLine(Polyline polyLine, COMM_COLOR_TYPE colorKind, ObservableCollectionWithSort<byte> LutData) {
            Color _color = new Color();
            // Maps the color kind to a stroke color; a kind not listed here leaves _color as the
            // default-constructed Color.
            switch (colorKind) {
                case COMM_COLOR_TYPE.K:
                    _color = Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
                    break;

                case COMM_COLOR_TYPE.C:
                    _color = Color.FromArgb(0xFF, 0x15, 0xA3, 0xD3);
                    break;

                case COMM_COLOR_TYPE.M:
                    _color = Color.FromArgb(0xFF, 0xCE, 0x31, 0x8D);
                    break;

                case COMM_COLOR_TYPE.Y:
                    _color = Color.FromArgb(0xFF, 0xEA, 0xDB, 0x52);
                    break;

                case COMM_COLOR_TYPE.ORANGE:
                    _color = Colors.Orange;
                    break;

                case COMM_COLOR_TYPE.LIGHTMAGENTA:
                    _color = Color.FromArgb(0xFF, 0xEE, 0x82, 0xEE);
                    break;

                case COMM_COLOR_TYPE.LIGHTBLACK:
                    _color = Color.FromArgb(0xFF, 0xD9, 0x57, 0x16);
                    break;
            }

            // Each table entry becomes one point with its index as X, so the points are one unit
            // apart and the line spans LutData.Count units.
            for (int x = 0; x < LutData.Count; x++) {
                // Y is flipped so larger entries plot higher: with CanvasYMaxValue 256, an entry
                // of 0 lands at y 255 and an entry of 255 at y 0.
                Point points = new Point(x, CanvasYMaxValue - 1 - LutData[x]);
                polyLine.Points.Add(points);
            }

            polyLine.Stroke = new SolidColorBrush(_color);
            // The finished line goes on CanvasControl, kept apart from the grid lines held in
            // BackGroundCanvas.
            CanvasControl.Children.Add(polyLine);
        }

        #endregion DrawLut
    }
}
