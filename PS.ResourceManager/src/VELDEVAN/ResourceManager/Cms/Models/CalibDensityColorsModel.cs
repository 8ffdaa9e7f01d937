/*
 * Holds the state of a density-curve window for one calibration: a background and point lists for
 * each of C, M, Y, K and a spot colour, plus stroke colours, current and target graph data, the
 * curve on display and which ink button is checked. The parameterless constructor creates every
 * list empty rather than null. The second constructor chains to it and then copies the values out
 * of a CMYK_DENSITYCLOR_T, so any list the data lacks stays an empty list. Properties are plain
 * storage: each setter assigns its field and raises no change notification.
 */
using System.CodeDom;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public partial class CalibDensityColorsModel : PropsDialogModel
    {
        
        #region Private fields
        /// <summary>
        /// Starts at 19 and, unlike the canvas size, can be changed through MaxNumPoints.
        /// </summary>
        private int _maxNumPoints = 19;
        /// <summary>
        /// The 500 by 400 canvas size can only change here, since CanvasWidth and CanvasHeight have
        /// getters only.
        /// </summary>
        private int _canvasWidth = 500;
        private int _canvasHeight = 400;

        /// <summary>
        /// Taken from the density data as is, with no fallback, so it is null whenever the data
        /// carries none.
        /// </summary>
        private PropDict _currentGraphData;

        private uint _cmykOneType;
        private uint _spColorType;
        
        private uint _viewType;

        /// <summary>
        /// Like the current graph data, copied without a null fallback.
        /// </summary>
        private PropDict _targetGraphData;

        //C計測データ
        private Color _cBackground;
        private List<PointCollection> _cPointsList;
        //M計測データ
        private Color _mBackground;
        private List<PointCollection> _mPointsList;
        //Y計測データ
        private Color _yBackground;
        private List<PointCollection> _yPointsList;
        //K計測データ
        private Color _kBackground;
        private List<PointCollection> _kPointsList;
        //スポットカラー計測データ
        private Color _spBackground;
        private List<PointCollection> _spPointsList;

        /// <summary>
        /// Line colours for the curves; like the point lists, it is never null after either
        /// constructor unless a caller assigns null.
        /// </summary>
        private List<Color>  _strokeList;

        /// <summary>
        /// Neither constructor here fills the curve on display, so until something assigns it, the
        /// background is the default Color and the list is the empty one from the parameterless
        /// constructor.
        /// </summary>
        private Color _cmykBackground;
        private List<PointCollection> _cmykPointsList;
        /// <summary>
        /// The density data the model was built from; when only the parameterless constructor runs,
        /// it is a freshly created CMYK_DENSITYCLOR_T instead.
        /// </summary>
        private CMYK_DENSITYCLOR_T _cmykDensityColor;

        /// <summary>
        /// All four start false, and neither constructor checks one.
        /// </summary>
        private bool _cIsChecked;
        private bool _mIsChecked;
        private bool _yIsChecked;
        private bool _kIsChecked;

        /// <summary>
        /// Starts Visible because the second constructor runs the parameterless one first.
        /// </summary>
        private Visibility _isToggleButtonVisible;

        #endregion

        #region Constructor
        public CalibDensityColorsModel()
        {
            // Lists start empty, not null, so code that walks them works before any data arrives.
            CPointsList = new List<PointCollection>();
            MPointsList = new List<PointCollection>();
            YPointsList = new List<PointCollection>();
            KPointsList = new List<PointCollection>();
            SpPointsList = new List<PointCollection>();
            CMYKPointsList = new List<PointCollection>();
            CMYKDensityColor = new CMYK_DENSITYCLOR_T();
            StrokeList = new List<Color>();
            IsToggleButtonVisible = Visibility.Visible;
        }
        #endregion

        #region Public Properties

        public int MaxNumPoints
        {
            get { return _maxNumPoints; }
            set { _maxNumPoints = value; }
        }

        public int CanvasWidth
        {
            get { return _canvasWidth; }
        }

        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        public PropDict CurrentGraphData
        {
            get { return _currentGraphData; }
            set { _currentGraphData = value; }
        }

        public uint CMYKOneType
        {
            get { return _cmykOneType; }
            set { _cmykOneType = value; }
        }

        public uint SpColorType
        {
            get { return _spColorType; }
            set { _spColorType = value; }
        }

        public uint ViewType
        {
            get { return _viewType; }
            set { _viewType = value; }
        }
        
        public PropDict TargetGraphData
        {
            get { return _targetGraphData; }
            set { _targetGraphData = value; }
        }

        public Color CBackground
        {
            get { return _cBackground; }
            set { _cBackground = value; }
        }

        public List<PointCollection> CPointsList
        {
            get { return _cPointsList; }
            set { _cPointsList = value; }
        }

        public Color MBackground
        {
            get { return _mBackground; }
            set { _mBackground = value; }
        }

        public List<PointCollection> MPointsList
        {
            get { return _mPointsList; }
            set { _mPointsList = value; }
        }

        public Color YBackground
        {
            get { return _yBackground; }
            set { _yBackground = value; }
        }

        public List<PointCollection> YPointsList
        {
            get { return _yPointsList; }
            set { _yPointsList = value; }
        }

        public Color KBackground
        {
            get { return _kBackground; }
            set { _kBackground = value; }
        }

        public List<PointCollection> KPointsList
        {
            get { return _kPointsList; }
            set { _kPointsList = value; }
        }

        public Color SpBackground
        {
            get { return _spBackground; }
            set { _spBackground = value; }
        }

        public List<PointCollection> SpPointsList
        {
            get { return _spPointsList; }
            set { _spPointsList = value; }
        }

        public List<Color> StrokeList
        {
            get { return _strokeList; }
            set { _strokeList = value; }
        }

        public Color CMYKBackground
        {
            get { return _cmykBackground; }
            set { _cmykBackground = value; }
        }

        public List<PointCollection> CMYKPointsList
        {
            get { return _cmykPointsList; }
            set { _cmykPointsList = value; }
        }

        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get { return _cmykDensityColor; }
            set { _cmykDensityColor = value; }
        }

        public bool CIsChecked
        {
            get { return _cIsChecked; }
            set { _cIsChecked = value; }
        }
        
        public bool MIsChecked
        {
            get { return _mIsChecked; }
            set { _mIsChecked = value; }
        }

        public bool YIsChecked
        {
            get { return _yIsChecked; }
            set { _yIsChecked = value; }
        }

        public bool KIsChecked
        {
            get { return _kIsChecked; }
            set { _kIsChecked = value; }
        }

        public Visibility IsToggleButtonVisible
        {
            get { return _isToggleButtonVisible; }
            set { _isToggleButtonVisible = value; }
        }
        #endregion

        /// <summary>
        /// The curve a density window opens on. The four inks follow the view type of the
        /// density data (1 = C, 2 = M, 3 = Y, 0 = K); the last two take their title from the data.
        /// </summary>
        public enum DensityColortType : uint
        {
            BLACK = 0,
            CYAN = 1,
            MAGENTA = 2,
            YELLOW = 3,
            LINEARIZATION_PATCH = 4,
            CORRECTION_POINT = 5,
        }

        /// <summary>
        /// Both stay 0 and null when only the parameterless constructor runs.
        /// </summary>
        private uint _iotId;
        private CalibDensityColorsFactory _factory;

        /// <summary>
        /// Takes over the curves, colours and graph data of the given density data; Load then
        /// shows the curve of its view type.
        /// </summary>
        public CalibDensityColorsModel(uint iotId, CalibDensityColorsFactory factory, CMYK_DENSITYCLOR_T cmykDensityColor)
            : this()
        {
            _iotId = iotId;
            _factory = factory;

            ViewType = cmykDensityColor.viewType;
            SpColorType = cmykDensityColor.spColorType;
            CBackground = cmykDensityColor.cBackground;
            MBackground = cmykDensityColor.mBackground;
            YBackground = cmykDensityColor.yBackground;
            KBackground = cmykDensityColor.kBackground;
            SpBackground = cmykDensityColor.spBackground;
            // A null list in the data becomes a new empty list. A non-null list is shared with the
            // data, not copied, so edits through either side show in both.
            CPointsList = cmykDensityColor.cPointsList ?? new List<PointCollection>();
            MPointsList = cmykDensityColor.mPointsList ?? new List<PointCollection>();
            YPointsList = cmykDensityColor.yPointsList ?? new List<PointCollection>();
            KPointsList = cmykDensityColor.kPointsList ?? new List<PointCollection>();
            SpPointsList = cmykDensityColor.spPointsList ?? new List<PointCollection>();
            StrokeList = cmykDensityColor.strokeList ?? new List<Color>();
            // Graph data has no null fallback, unlike the lists above.
            CurrentGraphData = cmykDensityColor.currentGraphData;
            TargetGraphData = cmykDensityColor.targetGraphData;
            // Only a non-null prediction overwrites PredictGraphData, so a null in the data leaves
            // the property's existing value in place.
            if (cmykDensityColor.predictGraphData != null)
            {
                PredictGraphData = cmykDensityColor.predictGraphData;
            }
            // The whole data is kept as well, so fields that were not copied out stay reachable
            // through CMYKDensityColor.
            CMYKDensityColor = cmykDensityColor;
        }
    }
}
