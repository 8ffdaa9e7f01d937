/*
 * Loads a named user TRC profile from the resource service and exposes its C, M, Y and K control
 * points as bindable collections, along with layout values and a grid of dashed scale lines for
 * the thumbnail chart. LoadUserTrcPropInfo drives the flow. It resets the curves, draws the scale
 * and requests the profile. In the reply it turns each channel's X/Y key pairs into PropDicts,
 * then into UserTrcPropItemModel objects held in Collection, and the parameterless GetPointData
 * spreads those into PointItems, AllItemsSource and PointDataC/M/Y/K. Collection, InOutData and
 * the channel properties end up sharing instances, so clearing one empties the others. Many
 * properties switch on CmsCommonUtils.EngineTypeJudgeVisible, which collapses the C/M/Y/K labels
 * and the C/M/Y grids and makes PointData follow K.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels
{
    /// <summary>
    /// Most setters raise OnPropertyChanged, but InOutData, TabSelectedIndex and
    /// UserTrcPropPropertyInformation do not, so changes to those three are not announced to
    /// bindings.
    /// </summary>
    public class UserTrcPropInfoVM : ViewModelBase
    {
        #region 属性

        private const string XKEY = "X";
        private const string YKEY = "Y";
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_IN = 0;
        private const double EXCEPTIONAL_COLOR_VALUE_MIN_OUT = 0;
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;

        /// <summary>
        /// Brush, dash pattern and thickness shared by every polyline InitScale builds. The same
        /// instances are assigned to all six lines, so changing one of them affects the whole grid.
        /// WPF measures dashes in multiples of StrokeThickness, so at thickness 1 the pattern gives
        /// 3-unit dashes and 2-unit gaps.
        /// </summary>
        private SolidColorBrush stroke = new SolidColorBrush(Color.FromArgb(255, 30, 30, 30));
        private DoubleCollection strokeDash = new DoubleCollection() { 3, 2 };
        private int strokeThickness = 1;

        /// <summary>
        /// TabItem的最小宽度
        /// </summary>
        public double TabItemMinWidth
        {
            get { return 124; }
        }

        /// <summary>
        /// Spline 显示
        /// </summary>
        private Visibility _isSplineVisibility = Visibility.Collapsed;
        /// <summary>
        /// Collapsed by InitUserTrcInformation and set to Visible only after a successful load has
        /// filled the channel collections.
        /// </summary>
        public Visibility IsSplineVisibility
        {
            get { return _isSplineVisibility; }
            set
            {
                _isSplineVisibility = value;
                this.OnPropertyChanged("IsSplineVisibility");
            }
        }

        /// <summary>
        /// When EngineTypeJudgeVisible returns true, GetPointData points this at the K channel's
        /// collection. Otherwise it keeps its initial empty collection unless it is replaced from
        /// outside.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointData = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// Thumbnail的坐标点数值集合
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointData
        {
            get { return _pointData; }
            set
            {
                _pointData = value;
                this.OnPropertyChanged("PointData");
            }
        }

        /// <summary>
        /// GetPointData replaces each of the four channel collections with the
        /// ControlPointCollection of the matching item, so they share instances with PointItems and
        /// AllItemsSource. InitUserTrcInformation clears whichever instances they hold at that
        /// moment.
        /// </summary>
        private ObservableCollectionWithSort<ControlPointItem> _pointDataC = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// SplineC的坐标点数值集合
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataC
        {
            get { return _pointDataC; }
            set
            {
                _pointDataC = value;
                this.OnPropertyChanged("PointDataC");
            }
        }

        private ObservableCollectionWithSort<ControlPointItem> _pointDataM = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// SplineM的坐标点数值集合
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataM
        {
            get { return _pointDataM; }
            set
            {
                _pointDataM = value;
                this.OnPropertyChanged("PointDataM");
            }
        }

        private ObservableCollectionWithSort<ControlPointItem> _pointDataY = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// SplineY的坐标点数值集合
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataY
        {
            get { return _pointDataY; }
            set
            {
                _pointDataY = value;
                this.OnPropertyChanged("PointDataY");
            }
        }

        private ObservableCollectionWithSort<ControlPointItem> _pointDataK = new ObservableCollectionWithSort<ControlPointItem>();
        /// <summary>
        /// SplineK的坐标点数值集合
        /// </summary>
        public ObservableCollectionWithSort<ControlPointItem> PointDataK
        {
            get { return _pointDataK; }
            set
            {
                _pointDataK = value;
                this.OnPropertyChanged("PointDataK");
            }
        }

        /// <summary>
        /// LoadUserTrcPropInfo assigns this from Collection, so it is the same instance; the
        /// parameterless GetPointData reads it to build the channel maps.
        /// </summary>
        private ObservableCollection<UserTrcPropItemModel> _inOutData = new ObservableCollection<UserTrcPropItemModel>();
        /// <summary>
        /// InputTone列表信息
        /// </summary>
        public ObservableCollection<UserTrcPropItemModel> InOutData
        {
            get { return _inOutData; }
            set
            {
                _inOutData = value;
            }
        }

        /// <summary>
        /// key和对应数据源的集合
        /// </summary>
        private Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> allItemsSource = new Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();
        /// <summary>
        /// Rebuilt by the parameterless GetPointData, with the channel enum as key and, as value,
        /// the same collection object as that item's ControlPointCollection.
        /// </summary>
        public Dictionary<COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource
        {
            get { return allItemsSource; }
            set
            {
                allItemsSource = value;
                this.OnPropertyChanged("AllItemsSource");
            }
        }

        private string _name = string.Empty;
        /// <summary>
        /// Name输入值
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        private string _comment = string.Empty;
        /// <summary>
        /// Comment输入值
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// 是不是显示各个通道的颜色曲线
        /// </summary>
        private bool _showAllColorCurves = true;
        public bool ShowAllColorCurves
        {
            get { return _showAllColorCurves; }
            set
            {
                _showAllColorCurves = value;
                this.OnPropertyChanged("ShowAllColorCurves");
            }
        }

        /// <summary>
        /// 缩略图的高度
        /// </summary>
        private int _thumbNailHeight = 338;
        /// <summary>
        /// Plain layout value for the thumbnail height; nothing in this class reads it.
        /// </summary>
        public int ThumbNailHeight
        {
            get { return _thumbNailHeight; }
            set
            {
                _thumbNailHeight = value;
                this.OnPropertyChanged("ThumbNailHeight");
            }
        }

        /// <summary>
        /// 【右侧】缩略图中，每个通道的点集的曲线图窗口的宽度和高度
        /// </summary>
        private int _thumbnailCurvesWidthAndHeight = 260;
        /// <summary>
        /// InitScale divides this integer by 4 and 2 to place the grid lines using integer
        /// division, so 260 gives 65, 130 and 195. Changing it later does not move existing lines
        /// until InitScale runs again.
        /// </summary>
        public int ThumbnailCurvesWidthAndHeight
        {
            get { return _thumbnailCurvesWidthAndHeight; }
            set
            {
                _thumbnailCurvesWidthAndHeight = value;
                this.OnPropertyChanged("ThumbnailCurvesWidthAndHeight");
            }
        }

        /// <summary>
        /// 【右侧】缩略图中，数据点图表的宽度
        /// </summary>
        private double _thumbnailCurvesWidth = 260;
        public double ThumbnailCurvesWidth
        {
            get { return _thumbnailCurvesWidth; }
            set
            {
                _thumbnailCurvesWidth = value;
                this.OnPropertyChanged("ThumbnailCurvesWidth");
            }
        }
        /// <summary>
        /// 【右侧】缩略图中，数据点图表的高度
        /// </summary>
        private double _thumbnailCurvesHeight = 260;
        public double ThumbnailCurvesHeight
        {
            get { return _thumbnailCurvesHeight; }
            set
            {
                _thumbnailCurvesHeight = value;
                this.OnPropertyChanged("ThumbnailCurvesHeight");
            }
        }

        /// <summary>
        /// 全部显示各通道的颜色曲线后只能显示全部或TransferFun两个面页，所以ShowAll时是可编辑状态
        /// </summary>
        public bool IsShowAllColorCurvesEnable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// 所有点的集合，修改数据的时候用到
        /// </summary>
        private Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel> pointItems = new Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel>();
        /// <summary>
        /// Filled by the parameterless GetPointData. Its Add throws if InOutData has two items with
        /// the same EditColor.
        /// </summary>
        public Dictionary<COMM_COLOR_TYPE, UserTrcPropItemModel> PointItems
        {
            get { return pointItems; }
        }

        private ObservableCollection<UserTrcPropItemModel> _colorCollection = new ObservableCollection<UserTrcPropItemModel>();
        public ObservableCollection<UserTrcPropItemModel> Collection
        {
            get
            {
                // The field starts non-null, so the getter normally returns it as is. The rebuild
                // below runs only after Collection has been set to null; it then builds items from
                // UserTrcPropPropertyInformation, each with a ControlPointCollection converted
                // from its ColorPoint.
                if (_colorCollection != null)
                {
                    return _colorCollection;
                }
                _colorCollection = new ObservableCollection<UserTrcPropItemModel>();

                var colorAry = UserTrcPropPropertyInformation.item.Select(x => new UserTrcPropItemModel((PropDict)x));
                _colorCollection.Clear();

                foreach (var i in colorAry)
                {
                    i.ControlPointCollection = CoverToObservableCollection(i.ColorPoint);
                    _colorCollection.Add(i);
                }
                return _colorCollection;
            }
            set
            {
                _colorCollection = value;
                this.OnPropertyChanged("Collection");
            }
        }

        /// <summary>
        /// bl_trc_userprof返回结果
        /// </summary>
        private PropArray _userTrcPropPropertyInformation = new PropArray();
        /// <summary>
        /// Holds the PropArray built in the load reply, with one PropDict per channel carrying
        /// EditColor, PointCollection and ColorPoint. The Collection getter rebuilds from it when
        /// its field is null.
        /// </summary>
        public PropArray UserTrcPropPropertyInformation
        {
            get { return _userTrcPropPropertyInformation; }
            set { _userTrcPropPropertyInformation = value; }
        }

        private int _tabSelectedIndex;
        /// <summary>
        /// Set to 3 when EngineTypeJudgeVisible is true. Its setter raises no notification, so it
        /// only takes effect when the view reads it.
        /// </summary>
        public int TabSelectedIndex
        {
            get { return _tabSelectedIndex; }
            set { _tabSelectedIndex = value; }
        }

        private Color _inputBackground = Color.FromArgb(255, 216, 216, 216);
        /// <summary>
        /// InputColor列表背景色
        /// </summary>
        public Color InputBackground
        {
            get { return _inputBackground; }
            set
            {
                _inputBackground = value;
                this.OnPropertyChanged("InputBackground");
            }
        }

        public Visibility IsExceptionVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        #region 显隐
        /// <summary>
        /// C的显隐
        /// </summary>
        public Visibility IsCVisibility
        {
            // Collapsed when EngineTypeJudgeVisible returns true. The same test drives the M, Y
            // and K labels and the C, M and Y grids, while the K grid below stays visible in both
            // modes.
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// M的显隐
        /// </summary>           
        public Visibility IsMVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Y的显隐
        /// </summary>
        public Visibility IsYVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// K的显隐
        /// </summary>               
        public Visibility IsKVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// C的显隐
        /// </summary> 
        public Visibility IsCGridVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// M的显隐
        /// </summary>  
        public Visibility IsMGridVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Y的显隐
        /// </summary> 
        public Visibility IsYGridVisibility
        {
            get
            {
                //Pro模式的情况
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// K的显隐
        /// </summary>  
        public Visibility IsKGridVisibility
        {
            // Unlike the other channel grids, the K grid ignores the engine-type test, so K
            // remains shown in both modes.
            get
            {
                return Visibility.Visible;
            }
        }
        #endregion

        public string SplineColorType
        {
            get
            {

                // Follows the same engine-type test as the visibility properties and returns one
                // of two fixed strings for the chart.
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                {
                    return "0";
                }
                else
                {
                    return "6";
                }
            }
        }

        /// <summary>
        /// UserTrcPropInfo的Chart图表的Scale
        /// </summary>
        private List<Polyline> _scaleList = new List<Polyline>();
        /// <summary>
        /// ScaleList is a plain List, so adding lines raises nothing; InitScale raises the change
        /// itself after filling it.
        /// </summary>
        public List<Polyline> ScaleList
        {
            get { return _scaleList; }
            set
            {
                _scaleList = value;
                this.OnPropertyChanged("ScaleList");
            }
        }
        /// <summary>
        /// chart的Gridline的高度
        /// </summary>
        private double _splineHeight = 300;
        public double SplineHeight
        {
            get { return _splineHeight; }
            set
            {
                _splineHeight = value;
                this.OnPropertyChanged("SplineHeight");
            }
        }
        /// <summary>
        /// Scale显隐
        /// </summary>
        private Visibility _scaleVisibility;
        public Visibility ScaleVisibility
        {
            get { return _scaleVisibility; }
            set
            {
                _scaleVisibility = value;
                this.OnPropertyChanged("ScaleVisibility");
            }
        }

        /// <summary>
        /// CustomizeScale显隐
        /// </summary>       
        public Visibility IsCustomizeScaleVisibility
        {
            get
            {

                return Visibility.Collapsed;

            }
        }

        private int _colorSettingsWidth = 502;
        public int ColorSettingsWidth
        {
            get { return _colorSettingsWidth; }
            set
            {
                _colorSettingsWidth = value;
                this.OnPropertyChanged("ColorSettingsWidth");
            }
        }

        private Thickness _inputMargin = new Thickness(8, -30, 0, 0);
        public Thickness InputMargin
        {
            get { return _inputMargin; }
            set
            {
                _inputMargin = value;
                this.OnPropertyChanged("InputMargin");
            }
        }

        private Thickness _outputMargin = new Thickness(0, -14, 0, 0);
        public Thickness OutputMargin
        {
            get { return _outputMargin; }
            set
            {
                _outputMargin = value;
                this.OnPropertyChanged("OutputMargin");
            }
        }

        /// <summary>
        /// 通道坐标X终点
        /// </summary>
        private double _CoordinateEnd = 100;
        public double CoordinateEnd
        {
            get { return _CoordinateEnd; }
            set
            {
                _CoordinateEnd = value;
                this.OnPropertyChanged("CoordinateEnd");
            }
        }
        /// <summary>
        /// 画布云坐标最大值
        /// </summary>
        private double _CanvasYMaxValue = 100;
        public double CanvasYMaxValue
        {
            get { return _CanvasYMaxValue; }
            set
            {
                _CanvasYMaxValue = value;
                this.OnPropertyChanged("CanvasYMaxValue");
            }
        }
        /// <summary>
        /// 画布云坐标最小值
        /// </summary>
        private double _CanvasYMinValue = 0;
        public double CanvasYMinValue
        {
            get { return _CanvasYMinValue; }
            set
            {
                _CanvasYMinValue = value;
                this.OnPropertyChanged("CanvasYMinValue");
            }
        }
        /// <summary>
        /// 通道坐标Y中间值
        /// </summary>
        private double _coordinateMiddle = 50;
        public double CoordinateMiddle
        {
            get { return _coordinateMiddle; }
            set
            {
                _coordinateMiddle = value;
                this.OnPropertyChanged("CoordinateMiddle");
            }
        }
        /// <summary>
        /// 通道坐标Y原点
        /// </summary>
        private double _coordinateStart = 0;
        public double CoordinateStart
        {
            get { return _coordinateStart; }
            set
            {
                _coordinateStart = value;
                this.OnPropertyChanged("CoordinateStart");
            }
        }


        private double _canvasIntervalValue = 1;
        public double CanvasIntervalValue
        {
            get { return _canvasIntervalValue; }
            set
            {
                _canvasIntervalValue = value;
                this.OnPropertyChanged("CanvasIntervalValue");
            }
        }

        private double _thumbnailPointsWidth = 260;
        public double ThumbnailPointsWidth
        {
            get
            {
                return _thumbnailPointsWidth;
            }
            set
            {
                _thumbnailPointsWidth = value;
                this.OnPropertyChanged("ThumbnailPointsWidth");
            }
        }
        #endregion

        /// <summary>
        /// 初始化UserTrcPropInfoVM
        /// </summary>
        public UserTrcPropInfoVM()
        {
            //X版本
            if (CmsCommonUtils.EngineTypeJudgeVisible())
            {
                // Applies the same mode setup as InitUserTrcInformation, so before any load the
                // view opens with all-channel curves off and tab 3 selected.
                ShowAllColorCurves = false;
                TabSelectedIndex = 3;
            }
        }

        /// <summary>
        /// 给每个key对应的数据源赋值
        /// </summary>
        private void GetPointData()
        {
            // Clearing both maps first lets this run on every load. Without it, Add would throw on
            // keys left from the previous profile.
            pointItems.Clear();
            AllItemsSource.Clear();
            foreach (var item in InOutData)
            {
                // EditColor holds the channel's numeric value as text, written from
                // (int)COMM_COLOR_TYPE by the other GetPointData overload. uint.Parse throws on
                // text that is not a non-negative integer, and values the enum does not define are
                // skipped.
                if (Enum.IsDefined(typeof(COMM_COLOR_TYPE), uint.Parse(item.EditColor)))
                {
                    //找到对应的枚举类
                    COMM_COLOR_TYPE colorType = (COMM_COLOR_TYPE)Enum.Parse(typeof(COMM_COLOR_TYPE), item.EditColor, true);
                    // Enum.Parse accepts the numeric string, so the text written for
                    // COMM_COLOR_TYPE.K maps back to K. The item itself is stored, so later edits
                    // through PointItems change the same objects that Collection holds.
                    pointItems.Add(colorType, item);
                    AllItemsSource.Add(colorType, pointItems[colorType].ControlPointCollection);
                }
            }
            // Indexing throws KeyNotFoundException if C, M, Y or K is absent from InOutData. The
            // load reply always adds all four before this runs.
            PointDataC = pointItems[COMM_COLOR_TYPE.C].ControlPointCollection;
            PointDataM = pointItems[COMM_COLOR_TYPE.M].ControlPointCollection;
            PointDataY = pointItems[COMM_COLOR_TYPE.Y].ControlPointCollection;
            PointDataK = pointItems[COMM_COLOR_TYPE.K].ControlPointCollection;

            // In Pro mode the single-curve PointData shows the K channel, which is the one channel
            // whose grid stays visible.
            if (CmsCommonUtils.EngineTypeJudgeVisible())
            {
                PointData = pointItems[COMM_COLOR_TYPE.K].ControlPointCollection;
            }
        }

        /// <summary>
        /// 加载UserTrcPropInfo信息
        /// </summary>
        public void LoadUserTrcPropInfo(ItemModel selectedItem, string jobPropResourceSet)
        {
            // Collection returns its existing field here, so InOutData and Collection become one
            // instance, and the later Collection.Clear in the reply empties InOutData too.
            InOutData = Collection;
            // Clears the previous profile's points and hides the spline before the request, so the
            // old curves are not shown with the new name.
            InitUserTrcInformation();
            // Rebuilds the dashed grid from the current ThumbnailCurvesWidthAndHeight on every
            // load.
            InitScale();
            var requestDict = new PropDict();
            // Request keys: the resource set name plus the selected list item's Name and Comment.
            requestDict.Add("RsName", jobPropResourceSet);
            requestDict.Add("Name", ((UserTrcListItemModel)selectedItem).Name);
            requestDict.Add("Comment", ((UserTrcListItemModel)selectedItem).Comment);
            // Name is set before the call so the reply below can be matched against it.
            Name = ((UserTrcListItemModel)selectedItem).Name;
            ResourceProxy.GetUserTrcProfile(requestDict, (result, dict) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (dict.Contains("Name"))
                    {
                        // A reply whose Name differs from the current Name is not applied, and the
                        // curves stay cleared.
                        if (Name.Equals(dict.Get<string>("Name")))
                        {
                            // Clears again just before refilling, so points loaded in between are
                            // dropped.
                            InitUserTrcInformation();
                            Comment = ((UserTrcListItemModel)selectedItem).Comment;
                            if (dict.item != null)
                            {
                                var inPutData = new PropDict();    // 输入曲线点集
                                var outPutData = new PropDict();   //输出曲线点集
                                // Each channel arrives as its own PropDict of X0, Y0, X1, Y1 and
                                // so on. The four are converted in C, M, Y, K order into a single
                                // PropArray.
                                inPutData = dict.Get<PropDict>("CPointData");
                                outPutData = dict.Get<PropDict>("MPointData");
                                var scanInPutData = dict.Get<PropDict>("YPointData");
                                var scanOutPutData = dict.Get<PropDict>("KPointData");
                                PropArray prop = new PropArray();
                                GetPointData(inPutData, prop, (int)COMM_COLOR_TYPE.C);
                                GetPointData(outPutData, prop, (int)COMM_COLOR_TYPE.M);
                                GetPointData(scanInPutData, prop, (int)COMM_COLOR_TYPE.Y);
                                GetPointData(scanOutPutData, prop, (int)COMM_COLOR_TYPE.K);

                                // Stored so the Collection getter can rebuild from it if its field
                                // is ever set to null.
                                UserTrcPropPropertyInformation = prop;
                                var colorAry = prop.item.Select(x => new UserTrcPropItemModel((PropDict)x));

                                // Because Collection and InOutData are the same instance, this
                                // also empties InOutData before the new items are added, each with
                                // its own ControlPointCollection.
                                Collection.Clear();
                                foreach (var i in colorAry)
                                {
                                    i.ControlPointCollection = CoverToObservableCollection(i.ColorPoint);
                                    Collection.Add(i);
                                }
                                // Reassigns the same instance; the InOutData setter raises no
                                // notification.
                                InOutData = Collection;
                                // Spreads the new items into PointItems, AllItemsSource and the
                                // four channel properties.
                                GetPointData();
                                IsSplineVisibility = Visibility.Visible;
                                // Dispatched only after the point collections and spline
                                // visibility are in place.
                                ServerEvent evt = new ServerEvent();
                                evt.type = "SplineRefresh";
                                ServiceLocator.Event.DispatchEvent(evt);
                            }
                            else
                            {
                                Logger.Error("UserTrcPropInfo failed:{0}.", result);
                            }
                        }
                        Logger.Error("UserTrcPropInfo failed:{0}.", result);
                    }
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    Logger.Error("UserTrcPropInfo RscNotExist.");
                }
                else if (result == ResourceResult.RscSetNotExist)
                {
                    Logger.Error("UserTrcPropInfo RscSetNotExist.");
                }
                else
                {
                    Logger.Error("UserTrcPropInfo failed:{0}.", result);
                }

                // Any result other than OK clears Name, Comment and the curves, then shows a
                // warning. Answering Yes dispatches ColorResourceListRefresh with id 1.
                if (result != ResourceResult.OK)
                {
                    Name = string.Empty;
                    Comment = string.Empty;
                    InitUserTrcInformation();
                    AsyncMessage.ShowWarningMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            ServerEvent evt = new ServerEvent();
                            evt.type = "ColorResourceListRefresh";
                            evt.id = 1;
                            ServiceLocator.Event.DispatchEvent(evt);
                        }
                    }, 1, "common_resource_property_failed");
                }
            });
        }

        /// <summary>
        /// Clears the collection instances that PointDataC to PointDataK currently hold. After a
        /// load these are the items' ControlPointCollection objects, so the same points disappear
        /// from PointItems and AllItemsSource as well. It also hides the spline and reapplies the
        /// Pro-mode tab settings.
        /// </summary>
        public void InitUserTrcInformation()
        {
            IsSplineVisibility = Visibility.Collapsed;
            if (CmsCommonUtils.EngineTypeJudgeVisible())
            {
                ShowAllColorCurves = false;
                TabSelectedIndex = 3;
            }
            PointDataC.Clear();
            PointDataM.Clear();
            PointDataY.Clear();
            PointDataK.Clear();
        }

        /// <summary>
        /// 将点数据的柔性数据转换为可观察的柔性集合数据
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public ObservableCollectionWithSort<ControlPointItem> CoverToObservableCollection(PropArray array)
        {
            // Returns a new collection on every call, with each PropDict in array.item becoming
            // one ControlPointItem in the same order; an empty array gives an empty collection.
            ObservableCollectionWithSort<ControlPointItem> pointCollection = new ObservableCollectionWithSort<ControlPointItem>();
            var controlPointCollection = array.item.Select(x => new ControlPointItem((PropDict)x));
            pointCollection.Clear();
            foreach (var i in controlPointCollection)
            {
                pointCollection.Add(i);
            }
            return pointCollection;
        }

        /// <summary>
        /// 数据转化
        /// </summary>
        /// <param name="pointData"></param>
        /// <param name="colorAry"></param>
        /// <param name="colorIndex"></param>
        private void GetPointData(PropDict pointData, PropArray colorAry, int colorIndex)
        {
            // Builds one channel entry. EditColor carries colorIndex as text so the parameterless
            // GetPointData can parse it back into the enum, PointCollection is added as null, and
            // ColorPoint holds the converted points.
            PropDict controlPointDict = new PropDict();
            controlPointDict.Add("EditColor", colorIndex.ToString());
            controlPointDict.Add<object>("PointCollection", null);


            PropArray controlPointCollection = new PropArray();
            PropDict vauleDict = new PropDict();
            // Length is halved because each point is stored under an X key and a Y key. A dict
            // holding X0, Y0, X1 and Y1 gives 2 and reads indexes 0 and 1, and an odd count drops
            // the remainder.
            int len = pointData.Length / 2;

            for (int i = 0; i < len; i++)
            {
                // A new dict for every point keeps each array element separate instead of
                // overwriting one shared dict.
                vauleDict = new PropDict();
                // Key names are the prefix plus the index, so X0 and Y0 become the first point's
                // InValue and OutValue.
                double inValue = pointData.Get<double>(XKEY + i.ToString());
                double outValue = pointData.Get<double>(YKEY + i.ToString());
                vauleDict.Add("InValue", inValue);
                vauleDict.Add("OutValue", outValue);
                controlPointCollection.Add(vauleDict);
            }
            controlPointDict.Add("ColorPoint", controlPointCollection);
            colorAry.Add(controlPointDict);
        }

        /// <summary>
        /// 初始化图表scale
        /// </summary>
        public void InitScale()
        {
            // Clearing first keeps repeated calls, one per load, from stacking duplicate lines.
            ScaleList.Clear();
            Point p1 = new Point();
            p1.X = 0;
            // Integer division places this horizontal line at y 65 when the size is the default
            // 260.
            p1.Y = ThumbnailCurvesWidthAndHeight / 4;
            Polyline PolylineH1 = new Polyline()
            {
                Name = "PolylineH1",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            // Point is a struct, so Points.Add stores a copy and p1 can be reused for the next
            // endpoint.
            PolylineH1.Points.Add(p1);
            // The far end is the fixed value 260, so the horizontal lines span x 0 to 260 whatever
            // ThumbnailCurvesWidthAndHeight holds.
            p1.X = 260;
            p1.Y = ThumbnailCurvesWidthAndHeight / 4;
                PolylineH1.Points.Add(p1);
            ScaleList.Add(PolylineH1);

            Polyline PolylineH2 = new Polyline()
            {
                Name = "PolylineH2",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            p1.X = 0;
            // Middle horizontal line, at y 130 for a size of 260.
            p1.Y = ThumbnailCurvesWidthAndHeight / 2;
            PolylineH2.Points.Add(p1);
            p1.X = 260;
            p1.Y = ThumbnailCurvesWidthAndHeight / 2;
                PolylineH2.Points.Add(p1);
            ScaleList.Add(PolylineH2);

            Polyline PolylineH3 = new Polyline()
            {
                Name = "PolylineH3",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            p1.X = 0;
            // Divides before multiplying, so 260 gives 65 × 3 = 195, while 250 gives 62 × 3 = 186
            // rather than 187.5 or 188.
            p1.Y = ThumbnailCurvesWidthAndHeight / 4 * 3;
            PolylineH3.Points.Add(p1);
            p1.X = 260;
            p1.Y = ThumbnailCurvesWidthAndHeight / 4 * 3;
                PolylineH3.Points.Add(p1);
            ScaleList.Add(PolylineH3);

            Polyline PolylineV1 = new Polyline()
            {
                Name = "PolylineV1",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            // The vertical lines mirror the horizontals at x 65, 130 and 195 for the default size
            // and run from y 0 to the fixed 260.
            p1.X = ThumbnailCurvesWidthAndHeight / 4;
            p1.Y = 0;
            PolylineV1.Points.Add(p1);
            p1.X = ThumbnailCurvesWidthAndHeight / 4;
            p1.Y = 260;
            PolylineV1.Points.Add(p1);
            ScaleList.Add(PolylineV1);

            Polyline PolylineV2 = new Polyline()
            {
                Name = "PolylineV2",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            p1.X = ThumbnailCurvesWidthAndHeight / 2;
            p1.Y = 0;
            PolylineV2.Points.Add(p1);
            p1.X = ThumbnailCurvesWidthAndHeight / 2;
            p1.Y = 260;
            PolylineV2.Points.Add(p1);
            ScaleList.Add(PolylineV2);

            Polyline PolylineV3 = new Polyline()
            {
                Name = "PolylineV3",
                Stroke = stroke,
                Fill = stroke,
                StrokeThickness = strokeThickness,
                StrokeDashArray = strokeDash,
            };
            p1.X = ThumbnailCurvesWidthAndHeight / 4 * 3;
            p1.Y = 0;
            PolylineV3.Points.Add(p1);
            p1.X = ThumbnailCurvesWidthAndHeight / 4 * 3;
            p1.Y = 260;
            PolylineV3.Points.Add(p1);
            ScaleList.Add(PolylineV3);

            // The list reference is unchanged and List raises no events, so the change is
            // announced explicitly for the view to pick up the new lines.
            this.OnPropertyChanged("ScaleList");
        }
    }
}
