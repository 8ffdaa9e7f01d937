/*
 * Draws thumbnail tone curves for colour channels onto a WPF canvas, together with a small square
 * marker for each control point that lies inside the axis range. AllItemsSource holds one
 * control-point collection per colour and CurrentItemsSource holds the one being edited.
 * ColorTypeValue, a numeric string, selects which colour the current collection belongs to. Change
 * callbacks store or copy the current points into AllItemsSource and then call
 * DrawThumbnailSingleLineOrAllLine. That method clears the canvas and draws either every distinct
 * curve or only the current one, through SetThumbnailPolyLine and CreateLagrangeThumbnailsLine.
 * Axis labels and canvas sizes are read from the coordinate properties once, when the control
 * loads.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using VELDEVAN.Controls;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ThumbnailsG7View : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Per-colour control-point collections that are drawn together when all curves are shown;
        /// the constructor gives each instance its own empty dictionary.
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource
        {
            get { return (Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>)GetValue(AllItemsSourceProperty); }
            set { SetValue(AllItemsSourceProperty, value); }
        }

        /// <summary>
        /// Registered with no metadata, so the default is null and setting a new dictionary does
        /// not trigger a redraw.
        /// </summary>
        public static readonly DependencyProperty AllItemsSourceProperty =
            DependencyProperty.Register("AllItemsSource",
            typeof(Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>),
            typeof(ThumbnailsG7View), null);

        /// <summary>
        /// Control points of the colour named by ColorTypeValue.
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> CurrentItemsSource
        {
            get { return (ObservableCollectionWithSort<ControlPointItem>)GetValue(CurrentItemsSourceProperty); }
            set { SetValue(CurrentItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty CurrentItemsSourceProperty =
            DependencyProperty.Register("CurrentItemsSource",
            typeof(ObservableCollectionWithSort<ControlPointItem>),
            typeof(ThumbnailsG7View),
            new PropertyMetadata(OnCurrentItemsSourceChanged));

        /// <summary>
        /// Runs only when the collection reference is replaced, not when items are added to or
        /// removed from it, so edits to the contents need another trigger to redraw.
        /// </summary>
        private static void OnCurrentItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsG7View v = (ThumbnailsG7View)d;
            // Nothing is stored or drawn until a colour has been chosen.
            if (v.ColorTypeValue != null)
            {
                // int.Parse throws for a non-numeric string, so ColorTypeValue must hold an
                // integer such as "2".
                if (int.Parse(v.ColorTypeValue.ToString()) == 6)
                {
                    // For value 6 the current points are copied into the other colours'
                    // collections instead of being stored under one key.
                    v.SetInOutData();
                }
                else
                {
                    // The string has already parsed as an int, so Enum.Parse turns it into the
                    // enum member with that number, and the indexer adds the key or replaces its
                    // existing collection.
                    v.AllItemsSource[(CommonInfoEnum.COMM_COLOR_TYPE)System.Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE),
                        v.ColorTypeValue, true)] = v.CurrentItemsSource;
                }
                v.DrawThumbnailSingleLineOrAllLine();
            }
        }

        #region ShowAllColorCurves DependencyProperty
        /// <summary>
        /// Previously selected colour value, recorded by OnColorTypeValueChanged and used by
        /// SetInOutData to leave that colour's collection untouched; empty when the old value was
        /// null.
        /// </summary>
        private string strBeforeColorValue = string.Empty;

        public bool ShowAllColorCurves
        {
            get { return (bool)GetValue(ShowAllColorCurvesProperty); }
            set { SetValue(ShowAllColorCurvesProperty, value); }
        }
        public static readonly DependencyProperty ShowAllColorCurvesProperty =
          DependencyProperty.Register("ShowAllColorCurves",
            typeof(bool),
            typeof(ThumbnailsG7View), new PropertyMetadata(OnShowAllColorCurvesChanged));

        /// <summary>
        /// Toggling the all-curves switch redraws only after a colour is set.
        /// </summary>
        private static void OnShowAllColorCurvesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsG7View v = (ThumbnailsG7View)d;
            if (v.ColorTypeValue != null) v.DrawThumbnailSingleLineOrAllLine();
        }
        #endregion

        #region ShowAllColorCurvesEnable DependencyProperty
        public bool ShowAllColorCurvesEnable
        {
            get { return (bool)GetValue(ShowAllColorCurvesEnableProperty); }
            set { SetValue(ShowAllColorCurvesEnableProperty, value); }
        }
        public static readonly DependencyProperty ShowAllColorCurvesEnableProperty =
          DependencyProperty.Register("ShowAllColorCurvesEnable",
            typeof(bool),
            typeof(ThumbnailsG7View),
            new PropertyMetadata(OnShowAllColorCurvesEnableChanged));

        /// <summary>
        /// Redrawing matters here because all curves are drawn only while both this flag and
        /// ShowAllColorCurves are true.
        /// </summary>
        private static void OnShowAllColorCurvesEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsG7View v = (ThumbnailsG7View)d;
            if (v.ColorTypeValue != null) v.DrawThumbnailSingleLineOrAllLine();
        }
        #endregion

        #region ColorTypeValue DependencyProperty
        /// <summary>
        /// Numeric string naming the selected colour; it is parsed with int.Parse and Enum.Parse
        /// wherever it is used.
        /// </summary>
        public string ColorTypeValue
        {
            get { return (string)GetValue(ColorTypeValueProperty); }
            set { SetValue(ColorTypeValueProperty, value); }
        }
        public static readonly DependencyProperty ColorTypeValueProperty =
          DependencyProperty.Register("ColorTypeValue",
            typeof(string),
            typeof(ThumbnailsG7View),
            new PropertyMetadata(OnColorTypeValueChanged));

        /// <summary>
        /// Only records the old value and redraws; it does not move any points into AllItemsSource.
        /// </summary>
        private static void OnColorTypeValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsG7View v = (ThumbnailsG7View)d;
            if (v.ColorTypeValue != null)
            {
                // Must be captured before the redraw and before any later CurrentItemsSource
                // change, because SetInOutData compares keys against it.
                v.strBeforeColorValue = (e.OldValue == null) ? string.Empty : e.OldValue.ToString();
                v.DrawThumbnailSingleLineOrAllLine();
            }
        }
        #endregion

        #region InputPointsList DependencyProperty
        public List<PointCollection> InputPointsList
        {
            get { return (List<PointCollection>)GetValue(InputPointsListProperty); }
            set { SetValue(InputPointsListProperty, value); }
        }

        public static readonly DependencyProperty InputPointsListProperty =
            Register<List<PointCollection>>("InputPointsList", null, null);
        #endregion

        #region InputLineStrokeList DependencyProperty
        public List<Color> InputLineStrokeList
        {
            get { return (List<Color>)GetValue(InputLineStrokeListProperty); }
            set { SetValue(InputLineStrokeListProperty, value); }
        }

        public static readonly DependencyProperty InputLineStrokeListProperty =
            Register<List<Color>>("InputLineStrokeList", null, null);
        #endregion

        #region InputPointsType DependencyProperty
        public string InputPointsType
        {
            get { return (string)GetValue(InputPointsTypeProperty); }
            set { SetValue(InputPointsTypeProperty, value); }
        }

        public static readonly DependencyProperty InputPointsTypeProperty =
            Register<string>("InputPointsType", "0", null);
        #endregion

        #region InputBackground DependencyProperty
        public Color InputBackground
        {
            get { return (Color)GetValue(InputBackgroundProperty); }
            set { SetValue(InputBackgroundProperty, value); }

        }

        public static readonly DependencyProperty InputBackgroundProperty =
            Register<Color>("InputBackground", Color.FromArgb(255, 178, 178, 178), null);
        #endregion

        #region ExpandViewType DependencyProperty
        public uint ExpandViewType
        {
            get { return (uint)GetValue(ExpandViewTypeProperty); }
            set { SetValue(ExpandViewTypeProperty, value); }
        }

        public static readonly DependencyProperty ExpandViewTypeProperty =
            Register<uint>("ExpandViewType", 0u, null);
        #endregion

        #region SpColorType DependencyProperty
        public uint SpColorType
        {
            get { return (uint)GetValue(SpColorTypeProperty); }
            set { SetValue(SpColorTypeProperty, value); }
        }

        public static readonly DependencyProperty SpColorTypeProperty =
            Register<uint>("SpColorType", 0u, null);
        #endregion

        #region CMYK_DENSITYCLOR_T DependencyProperty
        public CMYK_DENSITYCLOR_T ALLDensityColor
        {
            get { return (CMYK_DENSITYCLOR_T)GetValue(ALLDensityColorProperty); }
            set { SetValue(ALLDensityColorProperty, value); }
        }

        public static readonly DependencyProperty ALLDensityColorProperty =
            Register<CMYK_DENSITYCLOR_T>("ALLDensityColor", default(CMYK_DENSITYCLOR_T), null);
        #endregion

        #region CoordinateEnd DependencyProperty
        /// <summary>
        /// Upper end of both axes; together with CoordinateStart it sets the scale factors in
        /// CreateLagrangeThumbnailsLine.
        /// </summary>
        public double CoordinateEnd
        {
            get { return (double)GetValue(CoordinateEndProperty); }
            set { SetValue(CoordinateEndProperty, value); }
        }

        /// <summary>
        /// The coordinate and size properties have no change callback, so changing them after load
        /// does not refresh the labels, the canvas size or the curves until another trigger
        /// redraws.
        /// </summary>
        public static readonly DependencyProperty CoordinateEndProperty =
            Register<double>("CoordinateEnd", 10.0, null);
        #endregion

        #region CoordinateMiddle DependencyProperty
        public double CoordinateMiddle
        {
            get { return (double)GetValue(CoordinateMiddleProperty); }
            set { SetValue(CoordinateMiddleProperty, value); }
        }

        public static readonly DependencyProperty CoordinateMiddleProperty =
            Register<double>("CoordinateMiddle", 5.0, null);
        #endregion

        #region CoordinateYComment DependencyProperty
        public string CoordinateYComment
        {
            get { return (string)GetValue(CoordinateYCommentProperty); }
            set { SetValue(CoordinateYCommentProperty, value); }
        }

        public static readonly DependencyProperty CoordinateYCommentProperty =
            Register<string>("CoordinateYComment", "", null);
        #endregion

        #region CoordinateStart DependencyProperty
        public double CoordinateStart
        {
            get { return (double)GetValue(CoordinateStartProperty); }
            set { SetValue(CoordinateStartProperty, value); }
        }

        public static readonly DependencyProperty CoordinateStartProperty =
            Register<double>("CoordinateStart", 0.0, null);
        #endregion

        #region ThumbnailPointsWidth DependencyProperty
        /// <summary>
        /// Width of the coordinate space the curve algorithm returns points in; CoordinateEnd maps
        /// to this width, so the default of 250 with an end of 10 gives 25 units per step.
        /// </summary>
        public double ThumbnailPointsWidth
        {
            get { return (double)GetValue(ThumbnailPointsWidthProperty); }
            set { SetValue(ThumbnailPointsWidthProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailPointsWidthProperty =
            Register<double>("ThumbnailPointsWidth", 250.0, null);
        #endregion

        #region ThumbnailCurvesWidth DependencyProperty
        /// <summary>
        /// Canvas width in pixels, also used as the y limit when clipping curves for a non-zero
        /// start.
        /// </summary>
        public int ThumbnailCurvesWidth
        {
            get { return (int)GetValue(ThumbnailCurvesWidthProperty); }
            set { SetValue(ThumbnailCurvesWidthProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailCurvesWidthProperty =
            Register<int>("ThumbnailCurvesWidth", 250, null);
        #endregion

        #region ThumbnailCurvesHeight DependencyProperty
        public int ThumbnailCurvesHeight
        {
            get { return (int)GetValue(ThumbnailCurvesHeightProperty); }
            set { SetValue(ThumbnailCurvesHeightProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailCurvesHeightProperty =
            Register<int>("ThumbnailCurvesHeight", 150, null);
        #endregion

        #region ThumbnailMaxNumPoints DependencyProperty
        /// <summary>
        /// Passed to the curve algorithm as its point limit.
        /// </summary>
        public int ThumbnailMaxNumPoints
        {
            get { return (int)GetValue(ThumbnailMaxNumPointsProperty); }
            set { SetValue(ThumbnailMaxNumPointsProperty, value); }
        }

        public static readonly DependencyProperty ThumbnailMaxNumPointsProperty =
            Register<int>("ThumbnailMaxNumPoints", 102, null);
        #endregion

        #region CanvasXAndYRatioValue DependencyProperty
        public double CanvasXAndYRatioValue
        {
            get { return (double)GetValue(CanvasXAndYRatioValueProperty); }
            set { SetValue(CanvasXAndYRatioValueProperty, value); }
        }

        public static readonly DependencyProperty CanvasXAndYRatioValueProperty =
            Register<double>("CanvasXAndYRatioValue", 1.0, null);
        #endregion

        #region Register helper

        /// <summary>
        /// Register DependencyProperty
        /// </summary>
        /// <typeparam name="T">Indicates the type of dependency property</typeparam>
        /// <param name="name">Indicates the name of dependency property</param>
        /// <param name="defaultValue">Indicates the default value of dependency property</param>
        /// <param name="propertyChangedCallback">Indicates the callback function of the current dependency attribute value change</param>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            // Typing the default value as T keeps the boxed default of the same type as the
            // property, for example 0u for a uint property, which DependencyProperty.Register
            // requires.
            return DependencyProperty.Register(name, typeof(T), typeof(ThumbnailsG7View),
                    new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        #endregion

        /// <summary>
        /// Stands in for a missing ColorTypeValue so that int.Parse still succeeds and matches no
        /// colour.
        /// </summary>
        private const string COLOR_TYPE_DEFAULT_VALUE = "-1";

        /// <summary>
        /// Register point for Control Point
        /// </summary>
        public ObservableCollection<ControlPointItem> RegisterPoint
        {
            get { return (ObservableCollection<ControlPointItem>)GetValue(RegisterPointProperty); }
            set { SetValue(RegisterPointProperty, value); }
        }

        /// <summary>
        /// Its callback repeats the store-and-redraw step of OnCurrentItemsSourceChanged, working
        /// on CurrentItemsSource rather than on the new RegisterPoint value.
        /// </summary>
        public static readonly DependencyProperty RegisterPointProperty =
           DependencyProperty.Register("RegisterPoint",
           typeof(ObservableCollection<ControlPointItem>),
           typeof(ThumbnailsG7View), new PropertyMetadata(OnRegisterPointChanged));

        private static void OnRegisterPointChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsG7View v = (ThumbnailsG7View)d;
            if (v.ColorTypeValue != null)
            {
                // Same rule as for CurrentItemsSource: value 6 copies the points into the other
                // colours, and any other value stores CurrentItemsSource under its own key.
                if (int.Parse(v.ColorTypeValue.ToString()) == 6)
                {
                    v.SetInOutData();
                }
                else
                {
                    v.AllItemsSource[(CommonInfoEnum.COMM_COLOR_TYPE)System.Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE),
                        v.ColorTypeValue, true)] = v.CurrentItemsSource;
                }
                v.DrawThumbnailSingleLineOrAllLine();
            }
        }

        /// <summary>
        /// Cancels out in the moveDx formula, so it does not change the result.
        /// </summary>
        private const double CURVES_MIN_UNIT = 0.01;
        private const string STRING_SPACE = " ";

        /// <summary>
        /// Fill colour used for Violet curves and markers.
        /// </summary>
        private Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);
        /// <summary>
        /// Side length in pixels of each control-point marker; marker placement offsets by this
        /// size, or half of it, to keep squares inside the canvas.
        /// </summary>
        private double rectangleWidthHeight = 3.0;

        public ThumbnailsG7View()
        {
            InitializeComponent();
            // Set here rather than as a metadata default, so that instances never share one
            // dictionary.
            AllItemsSource = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();
            // Labels, sizes and the first drawing wait until Loaded, when the bound property
            // values are available.
            this.Loaded += new RoutedEventHandler(ThumbnailsView_Loaded);
            // Negative margins shift the end labels up and right, so they sit at the corners of
            // the plot.
            lblThumbnailsYEnd.Margin = new Thickness(0.0, -14.0, 0.0, 0.0);
            lblThumbnailsXEnd.Margin = new Thickness(0.0, 0.0, -15.0, 0.0);
        }
        /// <summary>
        /// Order matters: labels and canvas size are set before drawing so that the canvas already
        /// has its final dimensions.
        /// </summary>
        public virtual void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            this.InitCoordinateContent();
            this.InitThumbnailsWidthAndHeight();
            this.DrawThumbnailSingleLineOrAllLine();
        }

        /// <summary>
        /// The label content of Content initialization according to the initialization value.
        /// </summary>
        public void InitCoordinateContent()
        {
            // A single start label serves as the origin of both axes, so the Y axis gets only
            // middle and end labels.
            lblThumbnailsStart.Content = CoordinateStart.ToString();
            lblThumbnailsXMiddle.Content = CoordinateMiddle.ToString();
            // The trailing space pads the X end label away from the right edge.
            lblThumbnailsXEnd.Content = CoordinateEnd.ToString() + STRING_SPACE;

            lblThumbnailsYMiddle.Content = CoordinateMiddle.ToString();
            lblThumbnailsYEnd.Content = CoordinateEnd.ToString();
            lblThumbnailsYComment.Content = CoordinateYComment.ToString();
        }

        /// <summary>
        /// Show Control Point curves args for Width and Height initialization .
        /// </summary>
        public void InitThumbnailsWidthAndHeight()
        {
            // The three drawing surfaces and the curve canvas share one size, so grid and curve
            // line up.
            this.DrawingSurfaceThumbnails.Width = ThumbnailCurvesWidth;
            this.DrawingSurfaceThumbnailsH.Width = ThumbnailCurvesWidth;
            this.DrawingSurfaceThumbnailsV.Width = ThumbnailCurvesWidth;
            ThumbnailsCurve.Width = ThumbnailCurvesWidth;

            this.DrawingSurfaceThumbnails.Height = ThumbnailCurvesHeight;
            this.DrawingSurfaceThumbnailsH.Height = ThumbnailCurvesHeight;
            this.DrawingSurfaceThumbnailsV.Height = ThumbnailCurvesHeight;
            ThumbnailsCurve.Height = ThumbnailCurvesHeight;
        }

        #region checkboxcolor
        /// <summary>
        /// Compare the number of input and output values of each point of the two curves are equal or not
        /// </summary>
        /// <param name="Collection"></param>
        /// <param name="Point"></param>
        /// <returns>Return Results for boolean type</returns>
        public bool ComparePointData(ObservableCollectionWithSort<ControlPointItem> Collection, ObservableCollectionWithSort<ControlPointItem> Point)
        {
            // Equal counts are checked first; the loop then needs every point of Point to have an
            // exact match in Collection. For example, {(0,0),(10,10)} and {(10,10),(0,0)} compare
            // equal, because order is ignored, and two empty collections also compare equal.
            if (Collection.Count != Point.Count) return false;

            foreach (var item in Point)
            {
                // The Select has no effect on the count; only whether any point matches both
                // InValue and OutValue exactly matters, with no tolerance for rounding.
                if (Collection.Where(nitem => item.OutValue - nitem.OutValue == 0 && item.InValue - nitem.InValue == 0).Select(nitem => item)
                                                                                                                       .ToList().Count == 0)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region ThumbnailsCanvas
        /// <summary>
        /// draw curve
        /// </summary>
        public void DrawThumbnailSingleLineOrAllLine()
        {
            // Clearing first means each redraw rebuilds every polyline and marker from the current
            // data.
            ThumbnailsCurve.Children.Clear();
            // Both flags must be true to draw every colour; otherwise only the current collection
            // is drawn.
            if (this.ShowAllColorCurves && this.ShowAllColorCurvesEnable)
                this.SetThumbnailPolyAllLine();
            else
                this.SetThumbnailCanvasPolyLine();
        }

        /// <summary>
        /// Show all color curve
        /// </summary>
        private void SetThumbnailPolyAllLine()
        {
            // Maps each colour to whether its curve duplicates an earlier colour's curve; only
            // entries marked false are drawn, so identical curves are painted once.
            Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, bool> dicKindOfEnv = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, bool>();
            if (this.AllItemsSource == null) return;

            foreach (CommonInfoEnum.COMM_COLOR_TYPE currentKey in this.AllItemsSource.Keys)
            {
                // A key already marked true, as a duplicate found earlier, is not processed again,
                // so it cannot start its own group.
                if ((dicKindOfEnv.Count <= 0) || (!dicKindOfEnv.ContainsKey(currentKey)) || (!dicKindOfEnv[currentKey]))
                {
                    // The key currently processed is the first of its group and will be drawn.
                    dicKindOfEnv.Add(currentKey, false);
                    foreach (CommonInfoEnum.COMM_COLOR_TYPE newKey in this.AllItemsSource.Keys)
                    {
                        // Every other colour whose points match this key's points is marked as a
                        // duplicate.
                        if (!currentKey.Equals(newKey) && ComparePointData(this.AllItemsSource[currentKey], this.AllItemsSource[newKey]))
                        {
                            dicKindOfEnv.Add(newKey, true);
                        }
                    }
                }
            }

            // Drawing follows the order in which the first key of each group was recorded.
            foreach (CommonInfoEnum.COMM_COLOR_TYPE key in dicKindOfEnv.Keys)
            {
                if (dicKindOfEnv[key] != true)
                {
                    // Later curves are added on top of earlier ones on the canvas.
                    this.SetThumbnailPolyLine(key, this.AllItemsSource[key]);
                }
            }
        }

        /// <summary>
        /// Show single color curve
        /// </summary>
        private void SetThumbnailCanvasPolyLine()
        {
            // If no current collection exists, the canvas stays empty.
            ThumbnailsCurve.Children.Clear();
            if (CurrentItemsSource == null) return;

            // A null colour becomes -1, so it matches neither SP3 nor the branch below, which also
            // requires a colour.
            var nNum = int.Parse(ColorTypeValue == null ? COLOR_TYPE_DEFAULT_VALUE : ColorTypeValue.ToString());

            // SP3 is drawn even when its collection is empty; the other colours need at least one
            // point.
            if (nNum == (int)CommonInfoEnum.COMM_COLOR_TYPE.SP3)
            {
                //Main
                this.SetThumbnailPolyLine(CommonInfoEnum.COMM_COLOR_TYPE.SP3, CurrentItemsSource);
            }
            else if ((ColorTypeValue != null) && (CurrentItemsSource.Count > 0))
            {
                // This Enum.Parse is case-sensitive, unlike the one in the change callbacks; with
                // the numeric strings used here that makes no difference.
                this.SetThumbnailPolyLine(
                    (CommonInfoEnum.COMM_COLOR_TYPE)System.Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE), ColorTypeValue),
                    CurrentItemsSource);
            }
        }

        /// <summary>
        /// In and Out two equal data
        /// </summary>
        private void SetInOutData()
        {
            // Sorts the current collection in place with the collection's own Sort before the
            // copying starts.
            CurrentItemsSource.Sort();

            // Only the collections' contents change, not the dictionary, so enumerating
            // AllItemsSource while refilling its values is allowed.
            foreach (KeyValuePair<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> kv in AllItemsSource)
            {
                // Keys are compared as integer strings. For example, if the previous colour was
                // "2", the entry whose key casts to 2 keeps its points and every other entry is
                // overwritten.
                if (!((int)kv.Key).ToString().Equals(this.strBeforeColorValue))
                {
                    // Existing points are dropped, so afterwards each overwritten collection holds
                    // exactly the current points.
                    kv.Value.Clear();
                    foreach (ControlPointItem item in CurrentItemsSource)
                    {
                        // New items carrying only InValue and OutValue keep each colour's
                        // collection from sharing item objects with the current collection.
                        ControlPointItem controlPointItem = new ControlPointItem(new PropDict());
                        controlPointItem.InValue = item.InValue;
                        controlPointItem.OutValue = item.OutValue;
                        kv.Value.Add(controlPointItem);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// setting curve
        /// </summary>
        /// <param name="colorKind">curve color kind</param>
        /// <param name="PointData">Curve data group</param>
        public void SetThumbnailPolyLine(CommonInfoEnum.COMM_COLOR_TYPE colorKind, ObservableCollection<ControlPointItem> PointData)
        {
            // A colour kind without a case keeps the default Color, whose alpha is zero, so its
            // curve and markers are drawn transparent.
            Color rectColor = new Color();
            switch (colorKind)
            {
                case CommonInfoEnum.COMM_COLOR_TYPE.K:
                    rectColor = Color.FromArgb(255, 0, 0, 0);
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.C:
                    rectColor = Color.FromArgb(255, 21, 163, 211);
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.M:
                    rectColor = Color.FromArgb(255, 206, 49, 141);
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.Y:
                    rectColor = Color.FromArgb(255, 234, 219, 82);
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.Orange:
                    rectColor = Colors.Orange;
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.Violet:
                    rectColor = Rect_Violet_Color;
                    break;
                case CommonInfoEnum.COMM_COLOR_TYPE.SP3:
                    rectColor = Color.FromArgb(255, 217, 87, 22);
                    break;
            }
            // The same colour fills both the polyline stroke and the point markers.
            this.CreateLagrangeThumbnailsLine(colorKind, rectColor, PointData);
        }


        /// <summary>
        /// Create B-spline Curve and Control Point for G7 thumbnail
        /// </summary>
        private void CreateLagrangeThumbnailsLine(CommonInfoEnum.COMM_COLOR_TYPE colorKind, Color rectColor, ObservableCollection<ControlPointItem> PointData)
        {
            // Receives output through ref from the curve algorithm; the drawing below uses only
            // the returned list.
            List<ControlPointItem> points = new List<ControlPointItem>();
            List<ControlPointItem> pointsG7Mempty = new List<ControlPointItem>();

            Polyline polyline = new Polyline();
            // The range end is passed for three coordinate limits and the points width for three
            // widths. The result is a list of curve points in the algorithm's coordinate space,
            // which the code below rescales to the canvas.
            var newPoints = new CurveAlgorithm().GetBSplinePointData(PointData, ref points, CoordinateEnd, CoordinateEnd, CoordinateEnd, CoordinateStart,
                    ThumbnailPointsWidth, ThumbnailPointsWidth, ThumbnailPointsWidth, ThumbnailMaxNumPoints, CanvasXAndYRatioValue);

            // A null result draws nothing for this colour, markers included.
            if (newPoints == null)
            {
                return;
            }

            // Only control points inside [CoordinateStart, CoordinateEnd] on both axes get a
            // marker, so points outside the range are left off the thumbnail.
            foreach (ControlPointItem controlPointItem in PointData)
            {
                if (controlPointItem.InValue >= CoordinateStart && controlPointItem.InValue <= CoordinateEnd &&
                    controlPointItem.OutValue >= CoordinateStart && controlPointItem.OutValue <= CoordinateEnd)
                {
                    pointsG7Mempty.Add(controlPointItem);
                }
            }

            // Works out to CoordinateStart * ThumbnailPointsWidth / CoordinateEnd, the algorithm x
            // of the range start. For example, start 2, end 10 and width 250 give 2 / 0.01 * (0.01
            // * 250 / 10) = 50.
            double moveDx = CoordinateStart / CURVES_MIN_UNIT * (CURVES_MIN_UNIT * ThumbnailPointsWidth / CoordinateEnd);
            // Example: with a curves width of 250, a points width of 250, start 0 and end 10, multiple is
            // 250 / (25 * 10) = 1. It rescales the algorithm output to the canvas.
            double multiple = ThumbnailCurvesWidth / (ThumbnailPointsWidth / double.Parse(CoordinateEnd.ToString()) * (CoordinateEnd - CoordinateStart));
            // SP3 gets a thicker stroke of 3 so it stands out from the 2-pixel curves.
            double penThickness = colorKind == CommonInfoEnum.COMM_COLOR_TYPE.SP3 ? 3 : 2;

            // Consecutive kept points form one polyline until a clipping step closes it and begins
            // a new one.
            for (int i = 0; i < newPoints.Count - 1; i++)
            {
                // Points left of the range start or beyond the points width are skipped; with a
                // zero start, moveDx is 0.
                if (newPoints[i].InValue >= moveDx && newPoints[i].InValue <= ThumbnailPointsWidth)
                {
                    // With a zero start, points are used without shifting or scaling, since the
                    // algorithm output is then used directly as canvas coordinates.
                    if (CoordinateStart == 0.0)
                    {
                        // An extra guard keeps x within the canvas width.
                        if (newPoints[i].InValue >= 0 && newPoints[i].InValue <= ThumbnailCurvesWidth)
                        {
                            Point point = new Point(newPoints[i].InValue, newPoints[i].OutValue);
                            polyline.Points.Add(point);
                            // A point with OutValue at or below 0 ends the current polyline, which
                            // is added to the canvas, and the next points start a fresh one, so
                            // the curve is split there.
                            if (newPoints[i].OutValue <= 0)
                            {
                                polyline.Stroke = new SolidColorBrush(rectColor);
                                polyline.StrokeThickness = penThickness;
                                ThumbnailsCurve.Children.Add(polyline);
                                polyline = new Polyline();
                            }
                        }
                    }
                    else
                    {
                        // Scaled y at or beyond the canvas width is clamped. Continuing the
                        // earlier example, multiple is 250 / (25 * 8) = 1.25, so an OutValue of
                        // 200 scales to 250 and is clamped.
                        if ((newPoints[i].OutValue * multiple >= ThumbnailCurvesWidth))
                        {
                            // The clamped point is placed at y equal to ThumbnailCurvesWidth, and
                            // the polyline is closed at that edge.
                            var point = new Point((newPoints[i].InValue - moveDx) * multiple, ThumbnailCurvesWidth);
                            polyline.Points.Add(point);
                            polyline.Stroke = new SolidColorBrush(rectColor);
                            polyline.StrokeThickness = penThickness;
                            ThumbnailsCurve.Children.Add(polyline);
                            polyline = new Polyline();
                        }
                        else
                        {
                            // Shifts by moveDx and then scales. For example, InValue 100 becomes
                            // (100 - 50) * 1.25 = 62.5.
                            var point = new Point((newPoints[i].InValue - moveDx) * multiple, (double)(newPoints[i].OutValue * multiple));
                            polyline.Points.Add(point);
                        }
                    }
                }
            }

            // Whatever remains after the loop is added as the last polyline, even when it holds no
            // points.
            polyline.Stroke = new SolidColorBrush(rectColor);
            polyline.StrokeThickness = penThickness;
            ThumbnailsCurve.Children.Add(polyline);


            // Canvas pixels per coordinate unit for the markers. For example, width 250 over a
            // range of 0 to 10 gives 25.
            double theMultiple = (ThumbnailCurvesWidth / ((double)CoordinateEnd - (double)CoordinateStart));

            // Marker y is measured down from CoordinateEnd, so larger OutValues sit higher on the
            // canvas.
            foreach (ControlPointItem controlPointItem in pointsG7Mempty)
            {
                Rectangle rect = new Rectangle();
                rect.Width = rectangleWidthHeight;
                rect.Height = rectangleWidthHeight;
                rect.Fill = new SolidColorBrush(rectColor);
                ThumbnailsCurve.Children.Add(rect);

                // Corners are tested before edges, and every branch ends with continue, so each
                // point is placed once; the offsets keep the 3-pixel square inside the canvas.
                if (controlPointItem.InValue == CoordinateStart && controlPointItem.OutValue == CoordinateStart)//左下点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple - rect.Height);
                    Canvas.SetLeft(rect, (controlPointItem.InValue - CoordinateStart) * theMultiple);
                    continue;
                }

                if (controlPointItem.InValue == CoordinateEnd && controlPointItem.OutValue == CoordinateEnd)//右上点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple);
                    Canvas.SetLeft(rect, ((controlPointItem.InValue - CoordinateStart) * theMultiple - rect.Width));
                    continue;
                }

                if (controlPointItem.InValue == CoordinateStart && controlPointItem.OutValue != CoordinateStart)//左边上下点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple - rect.Height / 2);
                    Canvas.SetLeft(rect, (controlPointItem.InValue - CoordinateStart) * theMultiple);
                    continue;
                }

                if (controlPointItem.InValue != CoordinateStart && controlPointItem.OutValue == CoordinateStart)//下面左右点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple - rect.Height);
                    Canvas.SetLeft(rect, (controlPointItem.InValue - CoordinateStart) * theMultiple - rect.Width / 2);
                    continue;
                }

                if (controlPointItem.InValue == CoordinateEnd && controlPointItem.OutValue != CoordinateEnd)//右边上下点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple - rect.Height / 2);
                    Canvas.SetLeft(rect, ((controlPointItem.InValue - CoordinateStart) * theMultiple - rect.Width));
                    continue;
                }

                if (controlPointItem.InValue != CoordinateEnd && controlPointItem.OutValue == CoordinateEnd)//上面左右点
                {
                    Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple);
                    Canvas.SetLeft(rect, (controlPointItem.InValue - CoordinateStart) * theMultiple - rect.Width / 2);
                    continue;
                }

                //中间上部随意点中间点
                Canvas.SetTop(rect, (CoordinateEnd - controlPointItem.OutValue) * theMultiple - rect.Height / 2);
                // An interior point is centred on its position. For example, (5,5) with range 0 to
                // 10 and width 250 gets top 5 * 25 - 1.5 = 123.5 and left 123.5.
                Canvas.SetLeft(rect, (controlPointItem.InValue - CoordinateStart) * theMultiple - rect.Width / 2);
            }
        }
    }
}
