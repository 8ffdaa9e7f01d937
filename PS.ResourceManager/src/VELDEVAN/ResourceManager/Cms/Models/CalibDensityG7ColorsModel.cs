/*
 * Holds the state of a G7 density-graph window: four channel backgrounds and point lists, stroke
 * colours, current and target graph data, the graph on display and which of four buttons is
 * checked, plus type strings and visibilities for the NPDC and GRAY axes. Load and Apply finish at
 * once, so the model is complete as soon as it is built. The parameterless constructor creates
 * every list empty and sets both axis types. The second constructor chains to it, copies the
 * density data, points CMYKBackground and CMYKPointsList at the channel chosen by ViewType and
 * checks that channel's button. Setters only store values and raise no change notification.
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
    public class CalibDensityG7ColorsModel : PropsDialogModel
    {
        /// <summary>
        /// Holds its values from construction on; there is nothing more to load or to apply.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            // completed runs synchronously, before Load returns, and always receives true; a null
            // callback throws NullReferenceException.
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            // Like Load, it reports success on the caller's own stack and changes no state.
            completed(true);
        }

        #region Private fields
        /// <summary>
        /// MaxNumPoints can change the point count from its default of 19. Point width 20 and the
        /// 500 by 400 canvas have getters only, so these initialisers are their only source.
        /// </summary>
        private int _maxNumPoints = 19;
        private int _pointWidth = 20;
        private int _canvasWidth = 500;
        private int _canvasHeight = 400;

        private PropDict _currentGraphData;

        private uint _cmykOneType;
        private uint _spColorType;
        
        private uint _viewType;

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
        //GRAY計測データ
        private string _grayPointsType;

        /// <summary>
        /// Never null after either constructor unless a caller assigns null.
        /// </summary>
        private List<Color>  _strokeList;

        /// <summary>
        /// The second constructor makes these refer to one channel's background and list, chosen by
        /// ViewType.
        /// </summary>
        private Color _cmykBackground;
        private List<PointCollection> _cmykPointsList;
        private CMYK_DENSITYCLOR_T _cmykDensityColor;

        /// <summary>
        /// The second constructor sets at most one of these flags, picked by ViewType; all four
        /// stay false otherwise.
        /// </summary>
        private bool _cIsChecked;
        private bool _mIsChecked;
        private bool _yIsChecked;
        private bool _kIsChecked;

        private Visibility _isToggleButtonVisible;
        /// <summary>
        /// With only the parameterless constructor, both keep the default Visibility, which is
        /// Visible. The second constructor shows NPDC and collapses GRAY.
        /// </summary>
        private Visibility _isNPDCVisible;
        private Visibility _isGRAYBVisible;

        //NPDC計測データ
        private string _npdcPointsType;
        #endregion

        #region Constructor
        public CalibDensityG7ColorsModel()
        {
            // There is no spot-colour list here, unlike CalibDensityColorsModel; the four channel
            // lists start empty.
            CPointsList = new List<PointCollection>();
            MPointsList = new List<PointCollection>();
            YPointsList = new List<PointCollection>();
            KPointsList = new List<PointCollection>();
            CMYKPointsList = new List<PointCollection>();
            CMYKDensityColor = new CMYK_DENSITYCLOR_T();
            StrokeList = new List<Color>();
            // The NPDC type is written to its field directly, while the GRAY type goes through its
            // setter. That setter only stores the value, so both end up alike, and these strings
            // are what NPDCPointsType and GRAYPointsType report until reassigned.
            _npdcPointsType = "30";
            GRAYPointsType = "20";
            IsToggleButtonVisible = Visibility.Visible;
        }
        #endregion

        #region Public Properties

        public int MaxNumPoints
        {
            get { return _maxNumPoints; }
            set { _maxNumPoints = value; }
        }

        /// <summary>
        /// Read-only; its value is 20, from the field initialiser.
        /// </summary>
        public int PointWidth
        {
            get { return _pointWidth; }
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

        public string GRAYPointsType
        {
            get { return _grayPointsType; }
            set { _grayPointsType = value; }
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

        public string NPDCPointsType
        {
            get { return _npdcPointsType; }
            set { _npdcPointsType = value; }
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

        public Visibility IsNPDCVisible
        {
            get { return _isNPDCVisible; }
            set { _isNPDCVisible = value; }
        }

        public Visibility IsGRAYBVisible
        {
            get { return _isGRAYBVisible; }
            set { _isGRAYBVisible = value; }
        }
        #endregion

        /// <summary>
        /// The graph a G7 density window opens on, in the view type of the density data: the C
        /// button shows CMY (1), M shows K (2), Y shows a* (3) and K shows b* (0).
        /// </summary>
        public enum DensityColortType : uint
        {
            B = 0,
            CMY = 1,
            K = 2,
            A = 3,
        }

        /// <summary>
        /// Both stay 0 and null when only the parameterless constructor runs.
        /// </summary>
        private uint _iotId;
        private CalibDensityG7ColorsFactory _factory;

        /// <summary>
        /// Takes over the curves, colours and graph data of the given density data and selects
        /// the graph of its view type. The second axis starts on NPDC, as the view's buttons never
        /// ask for GRAY.
        /// </summary>
        public CalibDensityG7ColorsModel(uint iotId, CalibDensityG7ColorsFactory factory, CMYK_DENSITYCLOR_T cmykDensityColor)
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
            // Null channel lists become empty lists; non-null ones are shared with the density
            // data, not copied.
            CPointsList = cmykDensityColor.cPointsList ?? new List<PointCollection>();
            MPointsList = cmykDensityColor.mPointsList ?? new List<PointCollection>();
            YPointsList = cmykDensityColor.yPointsList ?? new List<PointCollection>();
            KPointsList = cmykDensityColor.kPointsList ?? new List<PointCollection>();
            StrokeList = cmykDensityColor.strokeList ?? new List<Color>();
            // Graph data is taken as is and may be null.
            CurrentGraphData = cmykDensityColor.currentGraphData;
            TargetGraphData = cmykDensityColor.targetGraphData;
            CMYKDensityColor = cmykDensityColor;

            // Example: viewType 2 takes the K case, so the M channel's background and list go on
            // display and MIsChecked becomes true. A value outside 0–3 matches no case, so
            // CMYKBackground stays the default Color, CMYKPointsList stays the empty list from the
            // parameterless constructor and no button is checked.
            switch (ViewType)
            {
                case (uint)DensityColortType.CMY:
                    CMYKBackground = CBackground;
                    // Assigns the same list instance, so CMYKPointsList and CPointsList remain one
                    // object until either property is reassigned.
                    CMYKPointsList = CPointsList;
                    CIsChecked = true;
                    break;
                case (uint)DensityColortType.K:
                    CMYKBackground = MBackground;
                    CMYKPointsList = MPointsList;
                    MIsChecked = true;
                    break;
                case (uint)DensityColortType.A:
                    CMYKBackground = YBackground;
                    CMYKPointsList = YPointsList;
                    YIsChecked = true;
                    break;
                case (uint)DensityColortType.B:
                    CMYKBackground = KBackground;
                    CMYKPointsList = KPointsList;
                    KIsChecked = true;
                    break;
            }
            // Set after the switch for every view type, so the NPDC axis shows and GRAY is
            // collapsed whichever channel is on display.
            IsNPDCVisible = Visibility.Visible;
            IsGRAYBVisible = Visibility.Collapsed;
        }
    }
}
