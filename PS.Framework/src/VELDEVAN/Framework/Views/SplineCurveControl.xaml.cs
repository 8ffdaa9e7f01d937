/*
 * Draws each colour's control points in AllItemsSource as a polyline with a square marker on every
 * point. CoordinateStart..CoordinateEnd is mapped onto the canvas's Width and Height, with the
 * vertical axis flipped so that a larger OutValue sits higher. Each draw clears the canvas and
 * rebuilds every shape from the dictionary, so no shape survives from one draw to the next.
 * Drawing runs on Loaded and whenever an editor calls DrawSingleLineOrAllLine after changing
 * points.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using VELDEVAN.Framework.Models;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// Curve canvas of the tone curve editors: each colour's control points, in the range
    /// CoordinateStart..CoordinateEnd on both axes, joined in InValue order with a marker on each
    /// point. The editors fill AllItemsSource with the colours they show and redraw after an edit.
    /// </summary>
    public partial class SplineCurveControl : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// The metadata default is null, but the constructor replaces it; if null is set later, a
        /// draw leaves the canvas empty.
        /// </summary>
        public static readonly DependencyProperty AllItemsSourceProperty = DependencyProperty.Register("AllItemsSource", typeof(Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>), typeof(SplineCurveControl), new PropertyMetadata(null));
        public Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource
        {
            get { return (Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>)GetValue(AllItemsSourceProperty); }
            set { SetValue(AllItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty CoordinateStartProperty = DependencyProperty.Register("CoordinateStart", typeof(double), typeof(SplineCurveControl), new PropertyMetadata(0.0));
        public double CoordinateStart
        {
            get { return (double)GetValue(CoordinateStartProperty); }
            set { SetValue(CoordinateStartProperty, value); }
        }

        /// <summary>
        /// Start and end bound both axes, InValue horizontally and OutValue vertically; an end that
        /// is not above the start draws nothing.
        /// </summary>
        public static readonly DependencyProperty CoordinateEndProperty = DependencyProperty.Register("CoordinateEnd", typeof(double), typeof(SplineCurveControl), new PropertyMetadata(100.0));
        public double CoordinateEnd
        {
            get { return (double)GetValue(CoordinateEndProperty); }
            set { SetValue(CoordinateEndProperty, value); }
        }

        /// <summary>
        /// Side length of each square marker; half of it is taken off the point's X and Y so the
        /// marker is centred on the point.
        /// </summary>
        private const double MarkerSize = 5;

        public SplineCurveControl()
        {
            InitializeComponent();
            // Each instance gets its own dictionary, so two editors never share their curves.
            AllItemsSource = new Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();
            Loaded += (sender, e) => DrawSingleLineOrAllLine();
        }

        /// <summary>
        /// Redraws every curve of AllItemsSource: one line when the editor shows one colour, all
        /// lines when it shows them all.
        /// </summary>
        public void DrawSingleLineOrAllLine()
        {
            CurveCanvas.Children.Clear();
            double range = CoordinateEnd - CoordinateStart;
            if (AllItemsSource == null || range <= 0)
            {
                return;
            }
            // Example: a 200 by 200 canvas over 0..100 gives 2 units per value on each axis.
            double scaleX = CurveCanvas.Width / range;
            double scaleY = CurveCanvas.Height / range;
            foreach (KeyValuePair<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> curve in AllItemsSource)
            {
                // A colour whose collection is null gets neither a line nor markers.
                if (curve.Value == null)
                {
                    continue;
                }
                Brush brush = new SolidColorBrush(CurveColor(curve.Key));
                Polyline line = new Polyline { Stroke = brush, StrokeThickness = 2 };
                // OrderBy sorts a copy, so the collection's own order is left alone while the line
                // runs left to right; points with equal InValue keep their collection order.
                foreach (ControlPointItem item in curve.Value.OrderBy(x => x.InValue))
                {
                    // With the scales above, InValue 25 and OutValue 75 map to (50, 50): X is
                    // measured from the start, and Y is measured down from the end.
                    Point point = new Point((item.InValue - CoordinateStart) * scaleX, (CoordinateEnd - item.OutValue) * scaleY);
                    line.Points.Add(point);
                    Rectangle marker = new Rectangle { Width = MarkerSize, Height = MarkerSize, Fill = brush };
                    Canvas.SetLeft(marker, point.X - MarkerSize / 2);
                    Canvas.SetTop(marker, point.Y - MarkerSize / 2);
                    CurveCanvas.Children.Add(marker);
                }
                // The line is added after its markers, so it is drawn over them; colours that come
                // later in the dictionary's enumeration are drawn over earlier ones.
                CurveCanvas.Children.Add(line);
            }
        }

        /// <summary>
        /// Both keys of a colour give the same colour, yellow is drawn in Gold, and any other key
        /// is drawn gray.
        /// </summary>
        private static Color CurveColor(COMM_COLOR_TYPE colorType)
        {
            switch (colorType)
            {
                case COMM_COLOR_TYPE.C:
                case COMM_COLOR_TYPE.CYANTYPE:
                    return Colors.Cyan;
                case COMM_COLOR_TYPE.M:
                case COMM_COLOR_TYPE.MAGENTATYPE:
                    return Colors.Magenta;
                case COMM_COLOR_TYPE.Y:
                case COMM_COLOR_TYPE.YELLOWTYPE:
                    return Colors.Gold;
                case COMM_COLOR_TYPE.K:
                case COMM_COLOR_TYPE.KTYPE:
                    return Colors.Black;
                default:
                    return Colors.Gray;
            }
        }
    }
}
