/*
 * Draws a square thumbnail of one or more tone curves on a WPF canvas, built from control points
 * whose In and Out values lie in the CoordinateStart..CoordinateEnd range. The host binds
 * ColorTypeValue, a numeric COMM_COLOR_TYPE string, and CurrentItemsSource. When the point
 * collection is replaced, the callback files it in AllItemsSource under the current color, or for
 * OUTTYPE copies its points into the other colors' collections, and then redraws. A redraw clears
 * ThumbnailsCurve and draws either the current color alone or, when both ShowAllColorCurves flags
 * are true, every stored color, drawing each set of identical curves once. The Loaded handler sets
 * axis labels and canvas sizes before the first draw; later coordinate changes refresh the labels
 * only if InitCoordinateContent is called again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using VELDEVAN.Framework;
using static VELDEVAN.Services.CommonInfoEnum;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models;
using System.Linq;

namespace VELDEVAN.ResourceManager.Cms.Views {
    public partial class ThumbnailsView : UserControl {
        /// <summary>
        /// Per-color store of control points that the all-curves mode draws. The metadata default
        /// is null; the constructor gives each instance its own empty dictionary, and the
        /// CurrentItemsSource and RegisterPoint callbacks fill it.
        /// </summary>
        public static readonly DependencyProperty AllItemsSourceProperty = DependencyProperty.Register("AllItemsSource", typeof(Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>), typeof(ThumbnailsView), new PropertyMetadata(null, null));
        public Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource {
            get { return (Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>)GetValue(AllItemsSourceProperty); }
            set { SetValue(AllItemsSourceProperty, value); }
        }

        /// <summary>
        /// The callback runs only when a different collection instance is assigned, as usual for
        /// dependency properties. Adding or editing points inside the same collection does not file
        /// or redraw anything here.
        /// </summary>
        public static readonly DependencyProperty CurrentItemsSourceProperty = DependencyProperty.Register("CurrentItemsSource", typeof(ObservableCollectionWithSort<ControlPointItem>), typeof(ThumbnailsView), new PropertyMetadata(new PropertyChangedCallback(OnCurrentItemsSourceChanged)));
        public ObservableCollectionWithSort<ControlPointItem> CurrentItemsSource {
            get { return (ObservableCollectionWithSort<ControlPointItem>)GetValue(CurrentItemsSourceProperty); }
            set { SetValue(CurrentItemsSourceProperty, value); }
        }
        static void OnCurrentItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { 
            ThumbnailsView sender = d as ThumbnailsView;            
            // With no color selected nothing is stored or drawn, so assigning points before
            // ColorTypeValue leaves AllItemsSource unchanged. ColorTypeValue must be an integer
            // string, or int.Parse throws.
            if (sender.ColorTypeValue != null) {                              
                if (int.Parse(sender.ColorTypeValue.ToString()) == (int)COMM_COLOR_TYPE.OUTTYPE) {
                    sender.SetInOutData();
                } else {
                    // Enum.Parse accepts the numeric string, so "2" selects the member with value
                    // 2. Assigning through the indexer adds or replaces that key, so the
                    // dictionary holds the same instance as CurrentItemsSource.
                    sender.AllItemsSource[(COMM_COLOR_TYPE)Enum.Parse(typeof(COMM_COLOR_TYPE), sender.ColorTypeValue, true)] = sender.CurrentItemsSource;    
                }                
                sender.DrawThumbnailSingleLineOrAllLine();
            }
        }
        /// <summary>
        /// The all-curves mode needs both this flag and ShowAllColorCurvesEnable to be true. Either
        /// one alone draws only the current color.
        /// </summary>
        public static readonly DependencyProperty ShowAllColorCurvesProperty = DependencyProperty.Register("ShowAllColorCurves", typeof(bool), typeof(ThumbnailsView), new PropertyMetadata(new PropertyChangedCallback(OnShowAllColorCurvesChanged)));
        public bool ShowAllColorCurves {
            get { return (bool)GetValue(ShowAllColorCurvesProperty); }
            set { SetValue(ShowAllColorCurvesProperty, value); }
        }
        static void OnShowAllColorCurvesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { 
            ThumbnailsView sender = d as ThumbnailsView;            
            if (sender.ColorTypeValue != null) {
                sender.DrawThumbnailSingleLineOrAllLine();
            }
        }
        public static readonly DependencyProperty ShowAllColorCurvesEnableProperty = DependencyProperty.Register("ShowAllColorCurvesEnable",typeof(bool),typeof(ThumbnailsView),new PropertyMetadata(new PropertyChangedCallback(OnShowAllColorCurvesEnableChanged)));
        public bool ShowAllColorCurvesEnable {
            get { return (bool)GetValue(ShowAllColorCurvesEnableProperty); }
            set { SetValue(ShowAllColorCurvesEnableProperty, value); }
        }
        static void OnShowAllColorCurvesEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { 
            ThumbnailsView sender = d as ThumbnailsView;            
            if (sender.ColorTypeValue != null) {
                sender.DrawThumbnailSingleLineOrAllLine();
            }
        }
        
        /// <summary>
        /// The color is held as the enum's integer text, not the enum itself, and every parse of it
        /// in this class expects that form.
        /// </summary>
        public static readonly DependencyProperty ColorTypeValueProperty = DependencyProperty.Register("ColorTypeValue", typeof(string), typeof(ThumbnailsView), new PropertyMetadata(OnColorTypeValueChanged));
        /// <summary>
        /// Keeps the color that was active before the last change, as integer text. SetInOutData
        /// uses it to leave that color's points untouched. It starts empty, and the integer text of
        /// a key is never empty, so until the first change no key is skipped.
        /// </summary>
        private string strBeforeColorValue = string.Empty;
        /// <summary>
        /// Stands in for a null ColorTypeValue so int.Parse gets a number.
        /// </summary>
        private const string COLOR_TYPE_DEFAULT_VALUE = "-1";
        public string ColorTypeValue {
            get { return (string)GetValue(ColorTypeValueProperty); }
            set { SetValue(ColorTypeValueProperty, value); }
        }
        static void OnColorTypeValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { 
            ThumbnailsView sender = d as ThumbnailsView;            
            if (sender.ColorTypeValue != null) {
                sender.strBeforeColorValue = e.OldValue == null ? string.Empty : e.OldValue.ToString();
                sender.DrawThumbnailSingleLineOrAllLine();
            }
        }

        public static readonly DependencyProperty InputPointsListProperty = Register("InputPointsList", default(List<PointCollection>));
        public List<PointCollection> InputPointsList {
            get { return (List<PointCollection>)GetValue(InputPointsListProperty); }
            set { SetValue(InputPointsListProperty, value); }
        }

        public static readonly DependencyProperty InputLineStrokeListProperty = Register("InputLineStrokeList", default(List<Color>));
        public List<Color> InputLineStrokeList {
            get { return (List<Color>)GetValue(InputLineStrokeListProperty); }
            set { SetValue(InputLineStrokeListProperty, value); }
        }

        public static readonly DependencyProperty InputBackgroundProperty = Register("InputBackground", Color.FromArgb(0xFF, 0xB2, 0xB2, 0xB2));
        public Color InputBackground {
            get { return (Color)GetValue(InputBackgroundProperty); }
            set { SetValue(InputBackgroundProperty, value); }
        }

        public static readonly DependencyProperty ExpandViewTypeProperty = Register("ExpandViewType", 0u);
        public uint ExpandViewType {
            get { return (uint)GetValue(ExpandViewTypeProperty); }
            set { SetValue(ExpandViewTypeProperty, value); }
        }

        public static readonly DependencyProperty SpColorTypeProperty = Register("SpColorType", 0u);
        public uint SpColorType {
            get { return (uint)GetValue(SpColorTypeProperty); }
            set { SetValue(SpColorTypeProperty, value); }
        }

        public static readonly DependencyProperty ALLDensityColorProperty = Register("ALLDensityColor", default(CMYK_DENSITYCLOR_T));
        public CMYK_DENSITYCLOR_T ALLDensityColor {
            get { return (CMYK_DENSITYCLOR_T)GetValue(ALLDensityColorProperty); }
            set { SetValue(ALLDensityColorProperty, value); }
        }

        /// <summary>
        /// CoordinateStart, CoordinateMiddle and CoordinateEnd (defaults 0, 5 and 10) set both the
        /// axis label text and the value range that control points must fall in to be drawn.
        /// </summary>
        public static readonly DependencyProperty CoordinateEndProperty = Register("CoordinateEnd", 10.0);
        public double CoordinateEnd {
            get { return (double)GetValue(CoordinateEndProperty); }
            set { SetValue(CoordinateEndProperty, value); }
        }

        public static readonly DependencyProperty CoordinateMiddleProperty = Register("CoordinateMiddle", 5.0);
        public double CoordinateMiddle {
            get { return (double)GetValue(CoordinateMiddleProperty); }
            set { SetValue(CoordinateMiddleProperty, value); }
        }

        public static readonly DependencyProperty CoordinateYCommentProperty = Register("CoordinateYComment", "");
        public string CoordinateYComment {
            get { return (string)GetValue(CoordinateYCommentProperty); }
            set { SetValue(CoordinateYCommentProperty, value); }
        }

        public static readonly DependencyProperty CoordinateStartProperty = Register("CoordinateStart", 0.0);
        public double CoordinateStart {
            get { return (double)GetValue(CoordinateStartProperty); }
            set { SetValue(CoordinateStartProperty, value); }
        }

        /// <summary>
        /// The width of the sample space that CurveAlgorithm works in; CoordinateEnd corresponds to
        /// this width when sample positions are scaled onto the canvas.
        /// </summary>
        public static readonly DependencyProperty ThumbnailPointsWidthProperty = Register("ThumbnailPointsWidth", 110.0);
        public double ThumbnailPointsWidth {
            get { return (double)GetValue(ThumbnailPointsWidthProperty); }
            set { SetValue(ThumbnailPointsWidthProperty, value); }
        }

        /// <summary>
        /// The side length in pixels of the square drawing surfaces, and the size the scaled curve
        /// and the square markers are placed against.
        /// </summary>
        public static readonly DependencyProperty ThumbnailCurvesWidthAndHeightProperty = Register("ThumbnailCurvesWidthAndHeight", 110);
        public int ThumbnailCurvesWidthAndHeight {
            get { return (int)GetValue(ThumbnailCurvesWidthAndHeightProperty); }
            set { SetValue(ThumbnailCurvesWidthAndHeightProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailCurvesWidthProperty = Register("ThumbnailCurvesWidth", 110);
        public int ThumbnailCurvesWidth {
            get { return (int)GetValue(ThumbnailCurvesWidthProperty); }
            set { SetValue(ThumbnailCurvesWidthProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailCurvesHeightProperty = Register("ThumbnailCurvesHeight", 110);
        public int ThumbnailCurvesHeight {
            get { return (int)GetValue(ThumbnailCurvesHeightProperty); }
            set { SetValue(ThumbnailCurvesHeightProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailMaxNumPointsProperty = Register("ThumbnailMaxNumPoints", 102);
        public int ThumbnailMaxNumPoints {
            get { return (int)GetValue(ThumbnailMaxNumPointsProperty); }
            set { SetValue(ThumbnailMaxNumPointsProperty, value); }
        }

        public static readonly DependencyProperty CanvasXAndYRatioValueProperty = Register("CanvasXAndYRatioValue", 1D);
        public double CanvasXAndYRatioValue {
            get { return (double)GetValue(CanvasXAndYRatioValueProperty); }
            set { SetValue(CanvasXAndYRatioValueProperty, value); }
        }

        /// <summary>
        /// The property type comes from T, so the literal's type matters: 110 registers an int,
        /// 110.0 a double and 0u a uint. The getters cast to that exact type, so a default written
        /// as the wrong literal type would make the cast throw.
        /// </summary>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback = null) {
            return DependencyProperty.Register(name, typeof(T), typeof(ThumbnailsView), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        #region reference
        public ObservableCollection<ControlPointItem> RegisterPoint {
            get { return (ObservableCollection<ControlPointItem>)GetValue(RegisterPointProperty); }
            set { SetValue(RegisterPointProperty, value); }
        }

        /// <summary>
        /// Replacing RegisterPoint runs the same store-and-redraw as CurrentItemsSource and files
        /// CurrentItemsSource; the new RegisterPoint value itself is not read here.
        /// </summary>
        public static readonly DependencyProperty RegisterPointProperty = DependencyProperty.Register("RegisterPoint", typeof(ObservableCollection<ControlPointItem>), typeof(ThumbnailsView), new PropertyMetadata(new PropertyChangedCallback(OnRegisterPointChanged)));
        static void OnRegisterPointChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { 
            ThumbnailsView sender = d as ThumbnailsView;            
            if (sender.ColorTypeValue != null) {
                if (int.Parse(sender.ColorTypeValue.ToString()) == (int)COMM_COLOR_TYPE.OUTTYPE) {
                    sender.SetInOutData();
                } else {
                    sender.AllItemsSource[(COMM_COLOR_TYPE)Enum.Parse(typeof(COMM_COLOR_TYPE), sender.ColorTypeValue, true)] = sender.CurrentItemsSource;    
                }                
                sender.DrawThumbnailSingleLineOrAllLine();
            }
        }
        #endregion
        /// <summary>
        /// Marker and line color for NONETYPE curves.
        /// </summary>
        Color Rect_Violet_Color = Color.FromArgb(0xff, 0xEE, 0x82, 0xee);
        /// <summary>
        /// Side length in pixels of each control-point square; the placement offsets below use half
        /// or all of it.
        /// </summary>
        double rectangleWidthHeight = 3;

        public ThumbnailsView() {
            InitializeComponent();
            // Set as a local value on each instance so that no two views share one dictionary.
            AllItemsSource = new Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();
            this.Loaded += new RoutedEventHandler(ThumbnailsView_Loaded);

            // The negative margins move the Y end label 14 pixels up and the X end label 15 pixels
            // right of their layout slots.
            lblThumbnailsYEnd.Margin = new Thickness(0, -14, 0, 0);
            lblThumbnailsXEnd.Margin = new Thickness(0, 0, -15, 0);            
        }
        /// <summary>
        /// Only used in InPointXStart, where it cancels: start / 0.01 * (0.01 * width / end) equals
        /// start * width / end.
        /// </summary>
        const double CURVES_MIN_UNIT = 0.01;
        /// <summary>
        /// Labels and sizes are set before the first draw, because the drawing reads
        /// ThumbnailCurvesWidthAndHeight and the coordinate values.
        /// </summary>
        public virtual void ThumbnailsView_Loaded(object sender, RoutedEventArgs e) {            
            InitCoordinateContent();
            InitThumbnailsWidthAndHeight();
            DrawThumbnailSingleLineOrAllLine();
        }

        const string STRING_SPACE = " ";
        public void InitCoordinateContent() {
            lblThumbnailsStart.Content = CoordinateStart.ToString();
            lblThumbnailsXMiddle.Content = CoordinateMiddle.ToString();
            // The X end label gets a trailing space; the Y end label does not.
            lblThumbnailsXEnd.Content = CoordinateEnd.ToString() + STRING_SPACE;

            lblThumbnailsYMiddle.Content = CoordinateMiddle.ToString();
            lblThumbnailsYEnd.Content = CoordinateEnd.ToString();
            lblThumbnailsYComment.Content = CoordinateYComment.ToString();
        }

        /// <summary>
        /// All four elements share one value, so the thumbnail is always square.
        /// </summary>
        public void InitThumbnailsWidthAndHeight() {
            DrawingSurfaceThumbnails.Width = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsH.Width = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsV.Width = ThumbnailCurvesWidthAndHeight;
            ThumbnailsCurve.Width = ThumbnailCurvesWidthAndHeight;

            DrawingSurfaceThumbnails.Height = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsH.Height = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsV.Height = ThumbnailCurvesWidthAndHeight;
            ThumbnailsCurve.Height = ThumbnailCurvesWidthAndHeight;
        }

        /// <summary>
        /// Returns true when both have the same count and each point in Point has at least one
        /// point in Collection with exactly equal InValue and OutValue. Counts are compared only as
        /// totals, and doubles are compared exactly, so 5.0 and 5.0000001 count as different.
        /// </summary>
        public bool ComparePointData(ObservableCollectionWithSort<ControlPointItem> Collection, ObservableCollectionWithSort<ControlPointItem> Point) {
            if (Collection.Count != Point.Count) {
                return false;
            }
            foreach (ControlPointItem item in Point) {
                if (Collection.Where(nitem => (item.OutValue - nitem.OutValue == 0) && (item.InValue - nitem.InValue == 0)).Select(nitem => item).ToList().Count == 0) {
                    return false;
                }
            }
            return true;
        }

        public void DrawThumbnailSingleLineOrAllLine() {
            // Every redraw starts from an empty canvas, so curves and squares from the previous
            // color or mode never remain.
            ThumbnailsCurve.Children.Clear();
            if (ShowAllColorCurves && ShowAllColorCurvesEnable) {
                SetThumbnailPolyAllLine(); 
            } else {
                SetThumbnailCanvasPolyLine();
            }
        }

        /// <summary>
        /// Draws every stored color but skips any color whose points match an earlier color. In
        /// checkPoint, false means the color is drawn and true means it is a copy of one already
        /// kept.
        /// </summary>
        private void SetThumbnailPolyAllLine() {            
            Dictionary<COMM_COLOR_TYPE, bool> checkPoint = new Dictionary<COMM_COLOR_TYPE, bool>();
            if (AllItemsSource == null) {
                return; 
            }
            foreach (COMM_COLOR_TYPE colorOuter in AllItemsSource.Keys) {
                // Unseen colors are added as kept; both of the first two branches do that. A color
                // already marked as a copy is skipped. Example: keys C, M, Y with C and M equal
                // gives C kept, M a copy, Y kept, so C and Y are drawn.
                if (checkPoint.Count <= 0) {
                    checkPoint.Add(colorOuter, false);
                } else if (!checkPoint.ContainsKey(colorOuter)) {
                    checkPoint.Add(colorOuter, false);
                } else if (checkPoint[colorOuter]) {
                    continue;
                }
                foreach (COMM_COLOR_TYPE colorInner in AllItemsSource.Keys) {
                    if (!colorOuter.Equals(colorInner) && ComparePointData(AllItemsSource[colorOuter], AllItemsSource[colorInner])) {
                        checkPoint.Add(colorInner, true);
                    }
                }
            }
            // Curves are drawn in checkPoint's insertion order, which follows the dictionary's key
            // order, and later curves paint over earlier ones.
            foreach (COMM_COLOR_TYPE color in checkPoint.Keys) {                
                if (!checkPoint[color]) {
                    SetThumbnailPolyLine(color, AllItemsSource[color]);
                }
            }
        }

        private void SetThumbnailCanvasPolyLine() {
            // Clears again, so this method also gives a clean canvas when called without
            // DrawThumbnailSingleLineOrAllLine.
            ThumbnailsCurve.Children.Clear();
            // The OUTTYPE branch passes CurrentItemsSource without checking it for null or empty.
            // The other branch draws nothing when no color is set or there are no points.
            if (int.Parse(ColorTypeValue == null ? COLOR_TYPE_DEFAULT_VALUE : ColorTypeValue) == (int)COMM_COLOR_TYPE.OUTTYPE) {
                SetThumbnailPolyLine(COMM_COLOR_TYPE.OUTTYPE, CurrentItemsSource);                
            } else {
                if (ColorTypeValue != null && CurrentItemsSource != null && CurrentItemsSource.Count > 0) {
                    SetThumbnailPolyLine((COMM_COLOR_TYPE)Enum.Parse(typeof(COMM_COLOR_TYPE), ColorTypeValue, false), CurrentItemsSource);
                }
            }
        }

        /// <summary>
        /// In OUt
        /// </summary>
        private void SetInOutData() { 
            // Sorts the shared list in place before copying, so every copy follows the same order
            // and the bound collection stays reordered.
            CurrentItemsSource.Sort();
            foreach (var item in AllItemsSource) {
                // Skips the entry whose key, as integer text, equals the previously selected
                // color. Every other color's list is cleared and refilled.
                if (!((int)item.Key).ToString().Equals(strBeforeColorValue)) {
                    item.Value.Clear();
                    foreach (ControlPointItem CurrentItem in CurrentItemsSource) {
                        // Fresh items are created for each color, so later edits to one color's
                        // points do not change another color's points.
                        ControlPointItem cpItem = new ControlPointItem(new VELDEVAN.PrintService.PropDict());
                        cpItem.InValue = CurrentItem.InValue;
                        cpItem.OutValue = CurrentItem.OutValue; 
                        item.Value.Add(cpItem);
                    }                    
                }
            } 
        }

        /// <summary>
        /// Chooses the stroke and marker color from the color kind. A kind with no case keeps new
        /// Color(), which has zero alpha and so draws nothing visible.
        /// </summary>
        public void SetThumbnailPolyLine(COMM_COLOR_TYPE colorKind, ObservableCollection<ControlPointItem> PointData) {                         
            Color rectColor = new Color();                        
            switch (colorKind) {
                case COMM_COLOR_TYPE.WHITEDENSITYTYPE:                    
                    rectColor = Color.FromArgb(0xff, 0x00, 0x00, 0x00);
                    break;
                case COMM_COLOR_TYPE.CYANTYPE:
                    rectColor = Color.FromArgb(0xff, 0x15, 0xA3, 0xD3);
                    break;
                case COMM_COLOR_TYPE.MAGENTATYPE:
                    rectColor = Color.FromArgb(0xff, 0xCE, 0x31, 0x8D);
                    break;
                case COMM_COLOR_TYPE.YELLOWTYPE:
                    rectColor = Color.FromArgb(0xff, 0xEA, 0xDB, 0x52);
                    break;
                case COMM_COLOR_TYPE.KTYPE:
                    rectColor = Colors.Orange;
                    break;
                case COMM_COLOR_TYPE.NONETYPE:
                    rectColor = Rect_Violet_Color;
                    break;                
                case COMM_COLOR_TYPE.OUTTYPE:
                    rectColor = Color.FromArgb(0xff, 0xd9, 0x57, 0x16);
                    break;
            }
            CreateLagrangeThumbnailsLine(colorKind, rectColor, PointData);            
        }

        private void CreateLagrangeThumbnailsLine(
            COMM_COLOR_TYPE colorKind,
            Color rectColor,
            ObservableCollection<ControlPointItem> PointData) {

            // inputPointData is filled through the ref argument of GetBSplinePointData.
            // LagrangePointData collects the control points that get square markers.
            List<ControlPointItem> inputPointData = new List<ControlPointItem>();
            List<ControlPointItem> LagrangePointData = new List<ControlPointItem>();
            List<ControlPointItem> bSplinePointData = new List<ControlPointItem>();

            CurveAlgorithm ca = new CurveAlgorithm();
            Polyline pl = new Polyline();

            // The sampled curve comes back in sample-space units, with x measured against
            // ThumbnailPointsWidth.
            bSplinePointData = ca.GetBSplinePointData(PointData, ref inputPointData, CoordinateEnd, CoordinateEnd, CoordinateEnd, CoordinateStart, ThumbnailPointsWidth, ThumbnailPointsWidth, ThumbnailPointsWidth, ThumbnailMaxNumPoints, CanvasXAndYRatioValue);            
            // With no samples the method returns before any line or marker is added, leaving the
            // canvas as cleared by the caller.
            if (bSplinePointData == null) {
                return;
            }
            foreach (ControlPointItem item in PointData) {
                // Only points inside the range on both axes, bounds included, get a marker; points
                // outside the range still feed the curve algorithm.
                if (item.InValue >= CoordinateStart && item.InValue <= CoordinateEnd && item.OutValue >= CoordinateStart && item.OutValue <= CoordinateEnd) {                    
                    LagrangePointData.Add(item);
                }
            }
            // The sample-space x of CoordinateStart. Example: start 2, ThumbnailPointsWidth 110,
            // end 10 gives 2 * 110 / 10 = 22, which the scaling below shifts to the canvas's left
            // edge.
            double InPointXStart = CoordinateStart / CURVES_MIN_UNIT * ((CURVES_MIN_UNIT * ThumbnailPointsWidth / CoordinateEnd));
            // Scale from curve-sample space to the thumbnail. Example: canvas 110,
            // ThumbnailPointsWidth 110, CoordinateStart 0, CoordinateEnd 10 gives
            // 110 / ((110/10)*10) = 1.0. Going through ToString and Parse on CoordinateEnd has no
            // effect on the value.
            double PointRatio = ThumbnailCurvesWidthAndHeight / ((ThumbnailPointsWidth / double.Parse(CoordinateEnd.ToString())) * (CoordinateEnd - CoordinateStart));
            // The OUTTYPE curve is drawn 3 pixels wide and every other color 2 pixels wide.
            double LineStroke = colorKind == COMM_COLOR_TYPE.OUTTYPE ? 3 : 2;
            // Samples left of CoordinateStart or past ThumbnailPointsWidth are skipped.
            for (int i = 0; i < bSplinePointData.Count - 1; i++) {
                if (bSplinePointData[i].InValue >= InPointXStart && bSplinePointData[i].InValue <= ThumbnailPointsWidth) {

                    // With a zero start, samples are placed without PointRatio, and only those
                    // whose x fits inside the canvas width are placed.
                    if (CoordinateStart == 0) {
                        if (bSplinePointData[i].InValue >= 0 && bSplinePointData[i].InValue <= ThumbnailCurvesWidthAndHeight) {
                            Point currentPoint = new Point(bSplinePointData[i].InValue, bSplinePointData[i].OutValue);
                            pl.Points.Add(currentPoint);
                            // OutValue is used as the canvas Y, where 0 is the top edge. A sample
                            // at or above the top ends the current polyline, and drawing continues
                            // in a new one.
                            if (bSplinePointData[i].OutValue <= 0) {
                                pl.Stroke = new SolidColorBrush(rectColor);
                                pl.StrokeThickness = LineStroke;
                                ThumbnailsCurve.Children.Add(pl);
                                pl = new Polyline();
                            }
                        }
                    } else if (bSplinePointData[i].OutValue * PointRatio >= ThumbnailCurvesWidthAndHeight) {
                        // With a non-zero start, a scaled Y at or below the bottom edge is pinned
                        // to the bottom edge and ends the current segment. Example: with a canvas
                        // of 110 and PointRatio 1.25, OutValue 90 scales to 112.5 and is drawn at
                        // 110.
                        Point currentPoint = new Point((bSplinePointData[i].InValue - InPointXStart) * PointRatio, ThumbnailCurvesWidthAndHeight);
                        pl.Points.Add(currentPoint);
                        pl.Stroke = new SolidColorBrush(rectColor);
                        pl.StrokeThickness = LineStroke;
                        ThumbnailsCurve.Children.Add(pl);
                        pl = new Polyline();
                    } else {
                        // Shifts x by InPointXStart and scales both axes by PointRatio. Example:
                        // ratio 1.25 and start offset 22 put sample (60, 40) at (47.5, 50).
                        Point currentPoint = new Point((bSplinePointData[i].InValue - InPointXStart) * PointRatio,bSplinePointData[i].OutValue * PointRatio);
                        pl.Points.Add(currentPoint);
                    }
                }
            }
            // Adds the last open segment, which may have no points if the final sample in range
            // ended a segment.
            pl.Stroke = new SolidColorBrush(rectColor);
            pl.StrokeThickness = LineStroke;
            ThumbnailsCurve.Children.Add(pl);
            // Pixels per coordinate unit for the markers. Example: 110 / (10 - 0) = 11, so a point
            // at 5 is 55 pixels from the origin edge.
            double _RectanglePointY = ThumbnailCurvesWidthAndHeight / (CoordinateEnd - CoordinateStart);

            //繪製轉折點的小正方形
            foreach (ControlPointItem item in LagrangePointData) {
                // Markers are added after all polylines, so they sit above the curves.
                Rectangle LagrangePoint = new Rectangle();
                LagrangePoint.Width = rectangleWidthHeight;
                LagrangePoint.Height = rectangleWidthHeight;
                LagrangePoint.Fill = new SolidColorBrush(rectColor);
                ThumbnailsCurve.Children.Add(LagrangePoint);

                // Top flips Out so larger values sit higher. The corner and edge branches shift
                // the square inward so it stays inside the canvas. The first branch that matches
                // wins, so (End, Start) is handled by the bottom-edge branch.
                if (item.InValue == CoordinateStart && item.OutValue == CoordinateStart) {
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY - LagrangePoint.Height);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY);
                } else if (item.InValue == CoordinateEnd && item.OutValue == CoordinateEnd) {
                    // At the top-right corner the square hangs down and to the left of the point.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY - LagrangePoint.Width);
                } else if (item.InValue == CoordinateStart && item.OutValue != CoordinateStart) {
                    // On the left edge the square is centered vertically and extends right.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY - LagrangePoint.Height / 2);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY);
                } else if (item.InValue != CoordinateStart && item.OutValue == CoordinateStart) {
                    // On the bottom edge the square sits just above the point and is centered
                    // horizontally. Example: (10, 0) with range 0..10 and canvas 110 gives top 107
                    // and left 108.5.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY - LagrangePoint.Height);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY - LagrangePoint.Width / 2);
                } else if (item.InValue == CoordinateEnd && item.OutValue != CoordinateEnd) {
                    // On the right edge the square is centered vertically and extends left.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY - LagrangePoint.Height / 2);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY - LagrangePoint.Width);
                } else if (item.InValue != CoordinateEnd && item.OutValue == CoordinateEnd) {
                    // On the top edge the square hangs down from the point and is centered
                    // horizontally.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY - LagrangePoint.Width / 2);
                } else {
                    // Inside the area the square is centered on the point. Example: (5, 5) at 11
                    // pixels per unit gives top and left of 55 - 1.5 = 53.5.
                    Canvas.SetTop(LagrangePoint, (CoordinateEnd - item.OutValue) * _RectanglePointY - LagrangePoint.Height / 2);
                    Canvas.SetLeft(LagrangePoint, (item.InValue - CoordinateStart) * _RectanglePointY - LagrangePoint.Width / 2);
                }
            }
        }
    }
}
