/*
 * Loads one density-adjust resource by name and turns the reply into what its property panel
 * shows: a point list for each of C, M, Y and K, one on/off row per colour exception flag, and a
 * set of grid lines. LoadDensityAdjustPropInfo clears the panel, builds the grid with InitScale
 * and asks ResourceProxy for the profile. The callback turns each colour's X/Y dictionary into an
 * item model and stores the models in Collection and InOutData. The parameterless GetPointData
 * then indexes them by colour into PointItems, AllItemsSource and PointDataC to PointDataK. Any
 * reply that is not OK clears the panel and shows a warning.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.Models;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// ViewModel of currently focused DensityAdjust Prop Info.
    /// </summary>
    public class DensityAdjustPropInfoVM : ViewModelBase
    {
        #region const
        /// <summary>
        /// X
        /// </summary>
        private const string XKEY = "X";

        /// <summary>
        /// Y
        /// </summary>
        private const string YKEY = "Y";

        /// <summary>
        /// Minimum exceptional input value
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0;

        /// <summary>
        /// Minimum exceptional output value
        /// </summary>
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0;

        /// <summary>
        /// Max 32 
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        #endregion

        #region Public properties

        /// <summary>
        /// A var for Stroke
        /// </summary>
        private SolidColorBrush stroke = new SolidColorBrush(Color.FromArgb(255, 30, 30, 30));

        /// <summary>
        /// A var for StrokeBlack
        /// </summary>
        private SolidColorBrush strokeBlack = new SolidColorBrush(Colors.Black);

        /// <summary>
        /// A var for StrokeDash
        /// </summary>
        private DoubleCollection strokeDash = new DoubleCollection() { 3, 2 };

        /// <summary>
        /// A var for StrokeThickness
        /// </summary>
        private int strokeThickness = 1;

        /// <summary>
        /// A var for IsSplineVisibility
        /// </summary>
        private Visibility _isSplineVisibility = Visibility.Collapsed;

        /// <summary>
        /// IsSplineVisibility
        /// </summary>
        public Visibility IsSplineVisibility 
        {
            get
            {
                return _isSplineVisibility;
            }
            set
            {
                // InitDensityAdjustInformation sets this to Collapsed. It becomes Visible only in
                // the load callback, after the point lists and exception rows have been filled.
                _isSplineVisibility = value;
                OnPropertyChanged("IsSplineVisibility");
            }
        }

        /// <summary>
        /// A var for _pointData
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointData = new ObservableCollectionWithSort<ControlPointItem>();

        /// <summary>
        /// A var for _pointDataC
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointDataC = new ObservableCollectionWithSort<ControlPointItem>();

        /// <summary>
        /// A var for _pointDataM
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointDataM = new ObservableCollectionWithSort<ControlPointItem>();

        /// <summary>
        /// A var for _pointDataY
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointDataY = new ObservableCollectionWithSort<ControlPointItem>();

        /// <summary>
        /// A var for _pointDataK
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointDataK = new ObservableCollectionWithSort<ControlPointItem>();

        /// <summary>
        /// PointData
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get
            {
                return _pointData;
            }
            set
            {
                _pointData = value;
                OnPropertyChanged("PointData");
            }
        }

        /// <summary>
        /// PointDataC
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataC
        {
            get
            {
                return _pointDataC;
            }
            set
            {
                // The parameterless GetPointData replaces this with the C model's
                // ControlPointCollection after each successful load, and
                // InitDensityAdjustInformation empties whatever collection it holds at the time;
                // the M, Y and K properties below work the same way.
                _pointDataC = value;
                OnPropertyChanged("PointDataC");
            }
        }

        /// <summary>
        /// PointDataM
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataM
        {
            get
            {
                return _pointDataM;
            }
            set
            {
                _pointDataM = value;
                OnPropertyChanged("PointDataM");
            }
        }

        /// <summary>
        /// PointDataY
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataY
        {
            get
            {
                return _pointDataY;
            }
            set
            {
                _pointDataY = value;
                OnPropertyChanged("PointDataY");
            }
        }

        /// <summary>
        /// PointDataK
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataK
        {
            get
            {
                return _pointDataK;
            }
            set
            {
                _pointDataK = value;
                OnPropertyChanged("PointDataK");
            }
        }

        /// <summary>
        /// A var for _inOutData
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _inOutData = new ObservableCollection<DensityAdjustPropItemModel>();

        /// <summary>
        /// InOutData
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> InOutData
        {
            get
            {
                return _inOutData;
            }
            set
            {
                // Assigning raises no PropertyChanged. The parameterless GetPointData reads this
                // collection, so it must hold a model for each of C, M, Y and K before that call.
                _inOutData = value;
            }
        }

        /// <summary>
        /// AllItemsSource
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> allItemsSource = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();

        /// <summary>
        /// AllItemsSource
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource
        {
            get
            {
                // Only the parameterless GetPointData fills this, keyed by the colour parsed from
                // each model's EditColor, and it clears the dictionary before refilling it.
                return allItemsSource;
            }
            set
            {
                allItemsSource = value;
                OnPropertyChanged("AllItemsSource");
            }
        }

        /// <summary>
        /// A var for _name
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// _name
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// A var for _comment
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// _comment
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                // Set from the selected list item when a reply matches, and reset to empty when a
                // reply is not OK.
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// A var for _showAllColorCurves
        /// </summary>
        private bool _showAllColorCurves = true;

        /// <summary>
        /// ShowAllColorCurves
        /// </summary>
        public bool ShowAllColorCurves
        {
            get
            {
                return _showAllColorCurves;
            }
            set
            {
                _showAllColorCurves = value;
                OnPropertyChanged("ShowAllColorCurves");
            }
        }

        /// <summary>
        /// A var for _thumbNailHeight
        /// </summary>
        private int _thumbNailHeight = 384;

        /// <summary>
        /// _thumbNailHeight
        /// </summary>
        public int ThumbNailHeight
        {
            get
            {
                return _thumbNailHeight;
            }
            set
            {
                _thumbNailHeight = value;
                OnPropertyChanged("ThumbNailHeight");
            }
        }

        /// <summary>
        /// A var for _thumbnailCurvesWidthAndHeight
        /// </summary>
        private int _thumbnailCurvesWidthAndHeight = 208;

        /// <summary>
        /// _thumbnailCurvesWidthAndHeight
        /// </summary>
        public int ThumbnailCurvesWidthAndHeight
        {
            get
            {
                return _thumbnailCurvesWidthAndHeight;
            }
            set
            {
                _thumbnailCurvesWidthAndHeight = value;
                OnPropertyChanged("ThumbnailCurvesWidthAndHeight");
            }
        }

        /// <summary>
        /// A var for _thumbnailCurvesWidth
        /// </summary>
        private double _thumbnailCurvesWidth = 208;

        /// <summary>
        /// _thumbnailCurvesWidth
        /// </summary>
        public double ThumbnailCurvesWidth
        {
            get
            {
                return _thumbnailCurvesWidth;
            }
            set
            {
                // InitScale places the vertical grid lines at a quarter, a half and three quarters
                // of this width, so a new value reaches the grid only when InitScale runs again.
                _thumbnailCurvesWidth = value;
                OnPropertyChanged("ThumbnailCurvesWidth");
            }
        }

        /// <summary>
        /// A var for _thumbnailPointsWidth
        /// </summary>
        private double _thumbnailPointsWidth = 208;

        /// <summary>
        /// _thumbnailPointsWidth
        /// </summary>
        public double ThumbnailPointsWidth
        {
            get
            {
                return _thumbnailPointsWidth;
            }
            set
            {
                _thumbnailPointsWidth = value;
                OnPropertyChanged("ThumbnailPointsWidth");
            }
        }

        /// <summary>
        /// A var for _thumbnailCurvesHeight
        /// </summary>
        private double _thumbnailCurvesHeight = 312;

        /// <summary>
        /// _thumbnailCurvesHeight
        /// </summary>
        public double ThumbnailCurvesHeight
        {
            get
            {
                return _thumbnailCurvesHeight;
            }
            set
            {
                // InitScale divides this by 150 to get pixels per scale unit; a change reaches the
                // grid lines only on the next InitScale call.
                _thumbnailCurvesHeight = value;
                OnPropertyChanged("ThumbnailCurvesHeight");
            }
        }

        /// <summary>
        /// IsShowAllColorCurvesEnable
        /// </summary>
        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                // Constant true with no setter, so no change notification is ever raised for it.
                return true;
            }
        }

        /// <summary>
        /// A var for _pointItems
        /// </summary>
        private Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, DensityAdjustPropItemModel> pointItems = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, DensityAdjustPropItemModel>();

        /// <summary>
        /// _pointItems
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, DensityAdjustPropItemModel> PointItems
        {
            // Read-only. The parameterless GetPointData fills it with one model per colour whose
            // EditColor names a defined enum member.
            get { return pointItems; }
        }

        /// <summary>
        /// A var for _colorCollection
        /// </summary>
        private ObservableCollection<DensityAdjustPropItemModel> _colorCollection = new ObservableCollection<DensityAdjustPropItemModel>();

        /// <summary>
        /// Collection
        /// </summary>
        public ObservableCollection<DensityAdjustPropItemModel> Collection
        {
            get
            {
                // The field starts as an empty collection, so the rebuild below runs only after
                // Collection has been set to null. It then builds one model per dictionary in
                // DensityAdjustPropPropertyInformation.
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }

                _colorCollection = new ObservableCollection<DensityAdjustPropItemModel>();

                // Each element is cast to PropDict when the query is enumerated in the loop below;
                // an element of another type throws InvalidCastException there.
                var queryItem = from x in DensityAdjustPropPropertyInformation.item select new DensityAdjustPropItemModel((PropDict)x);
                _colorCollection.Clear();

                foreach (var item in queryItem)
                {
                    // Each model's point list is built from its own ColorPoint array, the same way
                    // the load callback does it.
                    item.ControlPointCollection = CoverToObservableCollection(item.ColorPoint);
                    _colorCollection.Add(item);
                }

                return _colorCollection;
            }

            set
            {
                _colorCollection = value;
                OnPropertyChanged("Collection");
            }
        }

        /// <summary>
        /// A var for _DensityAdjustPropPropertyInformation
        /// </summary>
        private PropArray _DensityAdjustPropPropertyInformation = new PropArray();

        /// <summary>
        /// DensityAdjustPropPropertyInformation
        /// </summary>
        public PropArray DensityAdjustPropPropertyInformation
        {
            get
            {
                return _DensityAdjustPropPropertyInformation;
            }
            set
            {
                // No PropertyChanged is raised. The load callback assigns its freshly built array
                // here before reading models out of it, and the Collection getter rebuilds from it
                // when its field is null.
                _DensityAdjustPropPropertyInformation = value;
            }
        }

        /// <summary>
        /// A var for tabSelectedIndex
        /// </summary>
        private int _tabSelectedIndex;

        /// <summary>
        /// TabSelectedIndex
        /// </summary>
        public int TabSelectedIndex
        {
            get
            {
                return _tabSelectedIndex;
            }
            set
            {
                _tabSelectedIndex = value;
            }
        }

        /// <summary>
        /// A var for _inputBackground
        /// </summary>
        private Color _inputBackground = Color.FromArgb(255, 204, 204, 204);

        /// <summary>
        /// InputBackground
        /// </summary>
        public Color InputBackground
        {
            get { return _inputBackground; }
            set
            {
                _inputBackground = value;
                OnPropertyChanged("InputBackground");
            }
        }

        /// <summary>
        /// A var for InputMaxPointExceptions
        /// </summary>
        private ObservableCollection<CmsPropsItemModel> _inputMaxPointExceptions = new ObservableCollection<CmsPropsItemModel>();

        /// <summary>
        /// A var for InputMaxPointExceptions
        /// </summary>
        public ObservableCollection<CmsPropsItemModel> InputMaxPointExceptions
        {
            // InitDensityAdjustInformation clears this and SetContent appends to it, one row per
            // exception flag found in a reply.
            get { return _inputMaxPointExceptions; }
            set
            {
                _inputMaxPointExceptions = value;
                OnPropertyChanged("InputMaxPointExceptions");
            }
        }

        /// <summary>
        /// IsExceptionVisibility
        /// </summary>
        public Visibility IsExceptionVisibility
        {
            get
            {
                // Constant Visible with no setter; the colour and grid visibility properties below
                // work the same way.
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsCVisibility
        /// </summary>
        public Visibility IsCVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsMVisibility
        /// </summary>
        public Visibility IsMVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsYVisibility
        /// </summary>
        public Visibility IsYVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsKVisibility
        /// </summary>
        public Visibility IsKVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsCGridVisibility
        /// </summary>
        public Visibility IsCGridVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsMGridVisibility
        /// </summary>
        public Visibility IsMGridVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsYGridVisibility
        /// </summary>
        public Visibility IsYGridVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// IsKGridVisibility
        /// </summary>
        public Visibility IsKGridVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// SplineColorType
        /// </summary>
        public string SplineColorType
        {
            get
            {
                // Returns the SPOT_COLOR member's numeric value as decimal text, the same
                // numeric-string form that GetPointData writes into EditColor.
                return ((uint)(CommonInfoEnum.COMM_COLOR_TYPE.SPOT_COLOR)).ToString();
            }
        }

        #region ScaleVisibility
        /// <summary>
        /// A var for ScaleVisibility
        /// </summary>
        private Visibility _scaleVisibility = Visibility.Collapsed;

        /// <summary>
        /// ScaleVisibility
        /// </summary>
        public Visibility ScaleVisibility
        {
            get
            {
                return _scaleVisibility;
            }
            set
            {
                _scaleVisibility = value;
                OnPropertyChanged("ScaleVisibility");
            }
        }
        #endregion

        /// <summary>
        /// IsCustomizeScaleVisibility
        /// </summary>
        public Visibility IsCustomizeScaleVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        #region ColorSettingsWidth
        /// <summary>
        /// A var for ColorSettingsWidth
        /// </summary>
        private int _colorSettingsWidth = 550;

        /// <summary>
        /// ColorSettingsWidth
        /// </summary>
        public int ColorSettingsWidth
        {
            get
            {
                return _colorSettingsWidth;
            }
            set
            {
                _colorSettingsWidth = value;
                OnPropertyChanged("ColorSettingsWidth");
            }
        }
        #endregion

        #region ScaleList
        /// <summary>
        /// A var for ScaleList
        /// </summary>
        private List<Polyline> _scaleList = new List<Polyline>();

        /// <summary>
        /// ScaleList
        /// </summary>
        public List<Polyline> ScaleList
        {
            get
            {
                // InitScale fills this list in place and raises the ScaleList notification itself,
                // because adding to a List raises no change event.
                return _scaleList;
            }
            set
            {
                _scaleList = value;
                OnPropertyChanged("ScaleList");
            }
        }
        #endregion

        /// <summary>
        /// A var for _splineHeight
        /// </summary>
        private double _splineHeight = 312;

        /// <summary>
        /// SplineHeight
        /// </summary>
        public double SplineHeight
        {
            get { return _splineHeight; }
            set
            {
                _splineHeight = value;
                OnPropertyChanged("SplineHeight");
            }
        }

        /// <summary>
        /// A var for _inputMargin
        /// </summary>
        private Thickness _inputMargin = new Thickness(8, 0, 0, 0);

        /// <summary>
        /// InputMargin
        /// </summary>
        public Thickness InputMargin
        {
            get
            {
                return _inputMargin;
            }
            set
            {
                _inputMargin = value;
                OnPropertyChanged("InputMargin");
            }
        }

        /// <summary>
        /// A var for _outputMargin
        /// </summary>
        private Thickness _outputMargin = new Thickness(0, -10, 0, 0);

        /// <summary>
        /// OutputMargin
        /// </summary>
        public Thickness OutputMargin
        {
            get
            {
                return _outputMargin;
            }
            set
            {
                _outputMargin = value;
                OnPropertyChanged("OutputMargin");
            }
        }

        /// <summary>
        /// A var for _CoordinateEnd
        /// </summary>
        private double _CoordinateEnd = 100;

        /// <summary>
        /// CoordinateEnd
        /// </summary>
        public double CoordinateEnd
        {
            get
            {
                return _CoordinateEnd;
            }
            set
            {
                _CoordinateEnd = value;
                OnPropertyChanged("CoordinateEnd");
            }
        }

        /// <summary>
        /// A var for _canvasYMaxValue
        /// </summary>
        private double _canvasYMaxValue = 130;

        /// <summary>
        /// CanvasYMaxValue
        /// </summary>
        public double CanvasYMaxValue
        {
            get
            {
                return _canvasYMaxValue;
            }
            set
            {
                _canvasYMaxValue = value;
                OnPropertyChanged("CanvasYMaxValue");
            }
        }

        /// <summary>
        /// A var for _CanvasYMinValue
        /// </summary>
        private double _CanvasYMinValue = -20;

        /// <summary>
        /// CanvasYMinValue
        /// </summary>
        public double CanvasYMinValue
        {
            get
            {
                return _CanvasYMinValue;
            }
            set
            {
                _CanvasYMinValue = value;
                OnPropertyChanged("CanvasYMinValue");
            }
        }

        /// <summary>
        /// A var for _coordinateMiddle
        /// </summary>
        private double _coordinateMiddle = 50;

        /// <summary>
        /// CoordinateMiddle
        /// </summary>
        public double CoordinateMiddle
        {
            get
            {
                return _coordinateMiddle;
            }
            set
            {
                _coordinateMiddle = value;
                OnPropertyChanged("CoordinateMiddle");
            }
        }

        /// <summary>
        /// A var for _coordinateStart
        /// </summary>
        private double _coordinateStart;

        /// <summary>
        /// CoordinateStart
        /// </summary>
        public double CoordinateStart
        {
            get
            {
                return _coordinateStart;
            }
            set
            {
                _coordinateStart = value;
                OnPropertyChanged("CoordinateStart");
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Get PointData
        /// </summary>
        private void GetPointData()
        {
            // Both dictionaries are cleared first because Dictionary.Add throws on a key that is
            // already present. Without this, a second load would fail on its first colour.
            pointItems.Clear();
            AllItemsSource.Clear();

            foreach (DensityAdjustPropItemModel item in InOutData)
            {
                // uint.Parse throws FormatException or OverflowException if EditColor is not a
                // decimal number in uint range. A number that names no enum member is skipped
                // rather than indexed.
                if (System.Enum.IsDefined(typeof(CommonInfoEnum.COMM_COLOR_TYPE), uint.Parse(item.EditColor)))
                {
                    // Enum.Parse accepts numeric text, so a string such as "2" maps to whichever
                    // member has that value. The ignore-case flag only matters for member names.
                    CommonInfoEnum.COMM_COLOR_TYPE colorType = (CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(CommonInfoEnum.COMM_COLOR_TYPE), (item.EditColor), true);
                    // Add throws ArgumentException if two models share a colour. The load callback
                    // creates exactly one model per colour, so this does not happen on that path.
                    pointItems.Add(colorType, item);
                    AllItemsSource.Add(colorType, pointItems[colorType].ControlPointCollection);
                }
            }

            // The indexer throws KeyNotFoundException if InOutData had no model for C, M, Y or K.
            // The load path always supplies all four through its four GetPointData calls.
            PointDataC = pointItems[CommonInfoEnum.COMM_COLOR_TYPE.C].ControlPointCollection;
            PointDataM = pointItems[CommonInfoEnum.COMM_COLOR_TYPE.M].ControlPointCollection;
            PointDataY = pointItems[CommonInfoEnum.COMM_COLOR_TYPE.Y].ControlPointCollection;
            PointDataK = pointItems[CommonInfoEnum.COMM_COLOR_TYPE.K].ControlPointCollection;
        }

        /// <summary>
        /// Load density Adjust PropInfo
        /// </summary>
        /// <param name="selectedItem">selectedItem</param>
        public void LoadDensityAdjustPropInfo(ItemModel selectedItem)
        {
            // Points InOutData at the Collection instance, which the callback later clears and
            // refills in place. Before the first reply this collection holds no models.
            InOutData = Collection;
            // Clears the previous resource's curves and exception rows and hides the spline, so
            // nothing from the earlier selection shows while the request is pending.
            InitDensityAdjustInformation();
            // The grid does not depend on the reply, so it is built before the request is sent.
            InitScale();

            // Retrive selected resource property information
            PropDict prop = new PropDict();
            // The request names the resource set that is currently selected and the resource name.
            // selectedItem must be a DensityAdjustListItemModel: otherwise the as-cast gives null
            // and reading Name throws NullReferenceException.
            prop.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            prop.Add<string>("Name", (selectedItem as DensityAdjustListItemModel).Name);
            // Name is stored before the request so the callback can compare the reply against the
            // latest selection.
            Name = (selectedItem as DensityAdjustListItemModel).Name;

            // The lambda runs when the proxy reports back. It captures selectedItem, so Comment is
            // taken from the item that started this request.
            ResourceProxy.GetDensityAdjustProfile(prop, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    // A reply with no Name, or with a Name that differs from the current one
                    // because a later call has set Name, is dropped with no log and no warning,
                    // since result is OK.
                    if (dict.Contains("Name") && Name.Equals(dict.Get<string>("Name")))
                    {
                        // Cleared again just before refilling, because SetInputMaxPointExceptions
                        // only appends rows.
                        InitDensityAdjustInformation();

                        // The comment comes from the list item, not from the reply dictionary.
                        Comment = (selectedItem as DensityAdjustListItemModel).Comment;
                        // Without an item payload the reply is only logged. The panel stays
                        // cleared, and no warning follows because result is OK.
                        if (dict.item != null)
                        {
                            // Each colour starts with an empty dictionary that is replaced only if
                            // the reply has that colour's key, so a missing colour still gets its
                            // entry.
                            PropDict cPoint = new PropDict();
                            PropDict mPoint = new PropDict();
                            PropDict yPoint = new PropDict();
                            PropDict kPoint = new PropDict();
                            if (dict.Contains("CPointData"))
                            {
                                cPoint = dict.Get<PropDict>("CPointData");
                            }

                            if (dict.Contains("MPointData"))
                            {
                                mPoint = dict.Get<PropDict>("MPointData");
                            }

                            if (dict.Contains("YPointData"))
                            {
                                yPoint = dict.Get<PropDict>("YPointData");
                            }

                            if (dict.Contains("KPointData"))
                            {
                                kPoint = dict.Get<PropDict>("KPointData");
                            }

                            // The four calls append in C, M, Y, K order, one dictionary per colour
                            // with EditColor set to that colour's numeric value. This guarantees
                            // every key the parameterless GetPointData looks up.
                            PropArray densityAdjustPropInfo = new PropArray();
                            GetPointData(cPoint, densityAdjustPropInfo, (int)CommonInfoEnum.COMM_COLOR_TYPE.C);
                            GetPointData(mPoint, densityAdjustPropInfo, (int)CommonInfoEnum.COMM_COLOR_TYPE.M);
                            GetPointData(yPoint, densityAdjustPropInfo, (int)CommonInfoEnum.COMM_COLOR_TYPE.Y);
                            GetPointData(kPoint, densityAdjustPropInfo, (int)CommonInfoEnum.COMM_COLOR_TYPE.K);
                            DensityAdjustPropPropertyInformation = densityAdjustPropInfo;

                            // Property Information
                            var queryItem = from x in DensityAdjustPropPropertyInformation.item select new DensityAdjustPropItemModel((PropDict)x);
                            // Collection returns the existing field here, so this clears and
                            // refills the same instance that InOutData already references.
                            Collection.Clear();

                            foreach (DensityAdjustPropItemModel item in queryItem)
                            {
                                item.ControlPointCollection = CoverToObservableCollection(item.ColorPoint);
                                Collection.Add(item);
                            }

                            // The parameterless GetPointData reads InOutData, so InOutData must
                            // hold the refilled models before the next line runs.
                            InOutData = Collection;

                            // Indexes the new models by colour and points PointDataC to PointDataK
                            // at their point lists.
                            GetPointData();
                            // Shown only on this success path; every other path leaves the spline
                            // collapsed.
                            IsSplineVisibility = Visibility.Visible;
                            // Adds one ON or OFF row for each exception flag present in the reply.
                            SetInputMaxPointExceptions(dict);
                            // Dispatched last, after the point lists, visibility and exception
                            // rows are set, so a handler of this event sees the finished state.
                            ServerEvent e = new ServerEvent
                            {
                                type = "SplineRefresh"
                            };
                            ServiceLocator.Event.DispatchEvent(e);
                        }
                        else
                        {
                            // Logs the result value, which is OK on this path.
                            Logger.Error("DensityAdjustPropInfo failed:{0}.", result);
                        }
                    }
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    Logger.Error("DensityAdjustPropInfo RscNotExist.");
                }
                else if (result == ResourceResult.RscSetNotExist)
                {
                    Logger.Error("DensityAdjustPropInfo RscSetNotExist.");
                }
                else
                {
                    Logger.Error("DensityAdjustPropInfo failed:{0}.", result);
                }

                // Every result that is not OK, after its own log line, clears Name, Comment, the
                // curves and the exception rows, then raises a warning.
                if (result != ResourceResult.OK)
                {
                    Name = string.Empty;
                    Comment = string.Empty;
                    InitDensityAdjustInformation();
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        // The resource list is refreshed once the warning is acknowledged (its
                        // one button is OK). ColorResourceListRefresh carries the colour
                        // resource list's id, 9, as the other colour resource screens send it.
                        if (e.result == AsyncMessageResult.OK)
                        {
                            ServerEvent eventObj = new ServerEvent
                            {
                                type = "ColorResourceListRefresh",
                                id = 9
                            };
                            ServiceLocator.Event.DispatchEvent(eventObj);
                        }
                    }, 1, "common_resource_property_failed");
                }
            });
        }

        /// <summary>
        /// Init selected resource property information
        /// </summary>
        public void InitDensityAdjustInformation()
        {
            IsSplineVisibility = Visibility.Collapsed;

            // The collections are emptied in place, not replaced, so these properties keep
            // referring to the same instances until the parameterless GetPointData assigns new
            // ones.
            PointDataC.Clear();
            PointDataM.Clear();
            PointDataY.Clear();
            PointDataK.Clear();

            InputMaxPointExceptions.Clear();
        }

        /// <summary>
        /// CoverToObservableCollection
        /// </summary>
        /// <param name="array">array</param>
        /// <returns>ObservableCollection of ControlPointItem</returns>
        public ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            // Builds a new list on every call, so each model gets its own collection, and the
            // array's order is kept. Each element of array.item must be a PropDict, or the cast
            // throws InvalidCastException during the loop.
            var pointDataTemp = new ObservableCollectionWithSort<ControlPointItem>();
            var queryItem = from x in array.item select new ControlPointItem((PropDict)x);
            pointDataTemp.Clear();

            foreach (var item in queryItem)
            {
                pointDataTemp.Add(item);
            }

            return pointDataTemp;
        }

        /// <summary>
        /// GetPointData
        /// </summary>
        /// <param name="pointData">DensityAdjustPropInfo Prop Data</param>
        /// <param name="colorAry">Color Array</param>
        /// <param name="colorIndex">ColorIndex</param>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            PropDict prop = new PropDict();

            // EditColor holds colorIndex as decimal text, which the parameterless GetPointData
            // parses back into the colour.
            prop.Add<string>("EditColor", colorIndex.ToString());
            prop.Add<object>("PointCollection", null);

            PropArray pointColl = new PropArray();
            // Keys come in pairs X0/Y0, X1/Y1 and so on, so half of Length is taken as the pair
            // count. Integer division drops any leftover: Length 5 gives count 2 and reads indices
            // 0 and 1.
            int count = pointData.Length / 2;
            PropDict propInput;
            for (int i = 0; i < count; ++i)
            {
                propInput = new PropDict();
                // Each point's input comes from X plus the index and its output from Y plus the
                // index, for example X3 and Y3 when i is 3.
                double inValue = pointData.Get<double>(XKEY + i);
                double outValue = pointData.Get<double>(YKEY + i);

                propInput.Add<double>("InValue", inValue);
                propInput.Add<double>("OutValue", outValue);

                // Points are appended in index order, which becomes the order of the model's
                // control point list.
                pointColl.Add<PropDict>(propInput);
            }

            prop.Add<PropArray>("ColorPoint", pointColl);

            // The finished colour dictionary is appended to the caller's array; this is how the
            // four calls build one shared array.
            colorAry.Add<PropDict>(prop);
        }

        /// <summary>
        /// SetInputMaxPointExceptions
        /// </summary>
        /// <param name="dict">Prop</param>
        private void SetInputMaxPointExceptions(PropDict dict)
        {
            // Flags are checked in C, M, Y, K order, which is also the row order. A missing key
            // adds no row and a present key adds an ON or OFF row, so there are zero to four rows.
            if (dict.Contains("CExceptional"))
            {
                if (dict.Get<bool>("CExceptional"))
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_C_lbl, ApplicationStrings.colorRes_Composite_ON_lbl);
                }
                else
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_C_lbl, ApplicationStrings.colorRes_Composite_OFF_lbl);
                }
            }

            if (dict.Contains("MExceptional"))
            {
                if (dict.Get<bool>("MExceptional"))
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_M_lbl, ApplicationStrings.colorRes_Composite_ON_lbl);
                }
                else
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_M_lbl, ApplicationStrings.colorRes_Composite_OFF_lbl);
                }
            }

            if (dict.Contains("YExceptional"))
            {
                if (dict.Get<bool>("YExceptional"))
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_Y_lbl, ApplicationStrings.colorRes_Composite_ON_lbl);
                }
                else
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_Y_lbl, ApplicationStrings.colorRes_Composite_OFF_lbl);
                }
            }

            if (dict.Contains("KExceptional"))
            {
                if (dict.Get<bool>("KExceptional"))
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_K_lbl, ApplicationStrings.colorRes_Composite_ON_lbl);
                }
                else
                {
                    SetContent(ApplicationStrings.densityAdjust_prop_K_lbl, ApplicationStrings.colorRes_Composite_OFF_lbl);
                }
            }
        }

        /// <summary>
        /// SetContent
        /// </summary>
        /// <param name="propsName">propsName</param>
        /// <param name="propsContent">propsContent</param>
        private void SetContent(string propsName, string propsContent)
        {
            PropDict prop = new PropDict();
            // Rows are appended without checking for one that already holds propsName; only
            // InitDensityAdjustInformation removes old rows.
            prop.Add<string>("PropsName", propsName);
            prop.Add<string>("PropsContent", propsContent);
            CmsPropsItemModel model = new CmsPropsItemModel(prop);
            InputMaxPointExceptions.Add(model);
        }

        /// <summary>
        /// InitScale
        /// </summary>
        public void InitScale()
        {
            // Cleared first so that repeated calls, one per load, do not stack duplicate lines.
            ScaleList.Clear();            
            // Maps a 150-unit vertical range onto the curve height. With the default 312 this
            // gives 2.08 pixels per unit.
            double scaleHeight = ThumbnailCurvesHeight / 150F;

            Polyline polylineH1 = new Polyline();
            polylineH1.Name = "PolylineH1";
            polylineH1.Stroke = stroke;
            polylineH1.Fill = stroke;
            polylineH1.StrokeThickness = strokeThickness;
            // The dashed brush, dash pattern and thickness come from fields shared by every dashed
            // line; they are not created per line.
            polylineH1.StrokeDashArray = strokeDash;
            Point pointH1 = new Point();
            pointH1.X = 0;
            // Horizontal lines sit 25 units apart at 5, 30, 55, 80, 105 and 130. At 2.08 pixels
            // per unit this first line is at y 10.4 and the last at 270.4.
            pointH1.Y = scaleHeight * 5;
            // Point is a value type, so Points.Add stores a copy, and pointH1 can be reused for
            // the next endpoint and for the later lines.
            polylineH1.Points.Add(pointH1);
            // Horizontal lines run from x 0 to x 208 whatever ThumbnailCurvesWidth holds.
            pointH1.X = 208;
            pointH1.Y = scaleHeight * 5;
            polylineH1.Points.Add(pointH1);
            ScaleList.Add(polylineH1);

            Polyline polylineH2 = new Polyline();
            polylineH2.Name = "PolylineH2";
            // The lines at 30 and 130 units are solid black with no dash array; the other four are
            // dashed in the dark grey stroke.
            polylineH2.Stroke = strokeBlack;
            polylineH2.Fill = strokeBlack;
            polylineH2.StrokeThickness = strokeThickness;
            pointH1.X = 0;
            pointH1.Y = scaleHeight * 30;
            polylineH2.Points.Add(pointH1);
            pointH1.X = 208;
            pointH1.Y = scaleHeight * 30;
            polylineH2.Points.Add(pointH1);
            ScaleList.Add(polylineH2);

            Polyline polylineH3 = new Polyline();
            polylineH3.Name = "PolylineH3";
            polylineH3.Stroke = stroke;
            polylineH3.Fill = stroke;
            polylineH3.StrokeThickness = strokeThickness;
            polylineH3.StrokeDashArray = strokeDash;
            pointH1.X = 0;
            pointH1.Y = scaleHeight * 55;
            polylineH3.Points.Add(pointH1);
            pointH1.X = 208;
            pointH1.Y = scaleHeight * 55;
            polylineH3.Points.Add(pointH1);
            ScaleList.Add(polylineH3);

            Polyline polylineH4 = new Polyline();
            polylineH4.Name = "PolylineH4";
            polylineH4.Stroke = stroke;
            polylineH4.Fill = stroke;
            polylineH4.StrokeThickness = strokeThickness;
            polylineH4.StrokeDashArray = strokeDash;
            pointH1.X = 0;
            pointH1.Y = scaleHeight * 80;
            polylineH4.Points.Add(pointH1);
            pointH1.X = 208;
            pointH1.Y = scaleHeight * 80;
            polylineH4.Points.Add(pointH1);
            ScaleList.Add(polylineH4);

            Polyline polylineH5 = new Polyline();
            polylineH5.Name = "PolylineH5";
            polylineH5.Stroke = stroke;
            polylineH5.Fill = stroke;
            polylineH5.StrokeThickness = strokeThickness;
            polylineH5.StrokeDashArray = strokeDash;
            pointH1.X = 0;
            pointH1.Y = scaleHeight * 105;
            polylineH5.Points.Add(pointH1);
            pointH1.X = 208;
            pointH1.Y = scaleHeight * 105;
            polylineH5.Points.Add(pointH1);
            ScaleList.Add(polylineH5);

            Polyline polylineH6 = new Polyline();
            polylineH6.Name = "PolylineH6";
            polylineH6.Stroke = strokeBlack;
            polylineH6.Fill = strokeBlack;
            polylineH6.StrokeThickness = strokeThickness;
            pointH1.X = 0;
            pointH1.Y = scaleHeight * (30 + 100);
            polylineH6.Points.Add(pointH1);
            pointH1.X = 208;
            pointH1.Y = scaleHeight * (30 + 100);
            polylineH6.Points.Add(pointH1);
            ScaleList.Add(polylineH6);

            Polyline polylineV1 = new Polyline();
            polylineV1.Name = "PolylineV1";
            polylineV1.Stroke = stroke;
            polylineV1.Fill = stroke;
            polylineV1.StrokeThickness = strokeThickness;
            polylineV1.StrokeDashArray = strokeDash;
            Point pointV1 = new Point();
            // Vertical lines split ThumbnailCurvesWidth into quarters. With the default 208 they
            // fall at x 52, 104 and 156, and they run from y 0 to a fixed 312.
            pointV1.X = ThumbnailCurvesWidth / 4;
            pointV1.Y = 0;
            polylineV1.Points.Add(pointV1);
            pointV1.X = ThumbnailCurvesWidth / 4;
            pointV1.Y = 312;
            polylineV1.Points.Add(pointV1);
            ScaleList.Add(polylineV1);

            Polyline polylineV2 = new Polyline();
            polylineV2.Name = "PolylineV2";
            polylineV2.Stroke = stroke;
            polylineV2.Fill = stroke;
            polylineV2.StrokeThickness = strokeThickness;
            polylineV2.StrokeDashArray = strokeDash;
            pointV1.X = ThumbnailCurvesWidth / 2;
            pointV1.Y = 0;
            polylineV2.Points.Add(pointV1);
            pointV1.X = ThumbnailCurvesWidth / 2;
            pointV1.Y = 312;
            polylineV2.Points.Add(pointV1);
            ScaleList.Add(polylineV2);

            Polyline polylineV3 = new Polyline();
            polylineV3.Name = "PolylineV3";
            polylineV3.Stroke = stroke;
            polylineV3.Fill = stroke;
            polylineV3.StrokeThickness = strokeThickness;
            polylineV3.StrokeDashArray = strokeDash;
            pointV1.X = ThumbnailCurvesWidth / 4 * 3;
            pointV1.Y = 0;
            polylineV3.Points.Add(pointV1);
            pointV1.X = ThumbnailCurvesWidth / 4 * 3;
            pointV1.Y = 312;
            polylineV3.Points.Add(pointV1);
            ScaleList.Add(polylineV3);

            // List<Polyline> raises no change events, so this notification is what tells the view
            // to re-read the refilled list.
            this.OnPropertyChanged("ScaleList");
        }
        #endregion
    }
}
