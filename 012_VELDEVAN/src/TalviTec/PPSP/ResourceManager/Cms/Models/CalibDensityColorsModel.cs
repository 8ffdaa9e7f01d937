using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibDensityColorsModel : PropsDialogModel
    {
        #region Variables
        /// <summary>
        /// Each channel takes 256 keys in the graph dictionaries. CPointNUM, MPointNUM and
        /// YPointNUM are the running end indexes of cyan, magenta and yellow, and MAXPointDATA (4 ×
        /// 256) is the end of black.
        /// </summary>
        private const int CPointNUM = 256;
        private const int MPointNUM = 512;
        private const int YPointNUM = 768;
        private const int MAXPointDATA = 1024;
        /// <summary>
        /// Side length of the square graph canvas. CanvasWidth and CanvasHeight return only this
        /// value.
        /// </summary>
        private const int LENGTH = 350;
        private const int ORG = 0;
        private CalibDensityColorsFactory _factory;
        //
        private PropDict _props = new PropDict();
        /// <summary>
        /// This initializer runs before the constructor body replaces the id, so DeviceInfo.Items
        /// must hold at least one entry even though the value is overwritten.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private uint _viewType;
        private int _maxNumPoints = CPointNUM;

        private int _canvasWidth = LENGTH;
        private int _canvasHeight = LENGTH;

        /// <summary>
        /// Every channel background uses alpha 230, so it is slightly translucent.
        /// </summary>
        private Color _cBackground = Color.FromArgb((Byte)230, (Byte)206, (Byte)254, (Byte)254);

        private PropDict _currentGraphData = new PropDict();
        private PropDict _targetGraphData = new PropDict();
        private PropDict _predictGraphData = new PropDict();

        private uint _cmykOneType = 1;
        // C
        private List<PointCollection> _cPointsList = new List<PointCollection>();

        private Color _mBackground = Color.FromArgb((Byte)230, (Byte)254, (Byte)206, (Byte)254);
        private List<PointCollection> _mPointsList = new List<PointCollection>(); // M

        private Color _yBackground = Color.FromArgb((Byte)230, (Byte)254, (Byte)254, (Byte)206);
        private List<PointCollection> _yPointsList = new List<PointCollection>(); // Y

        private Color _kBackground = Color.FromArgb((Byte)230, (Byte)214, (Byte)214, (Byte)214);
        private List<PointCollection> _kPointsList = new List<PointCollection>(); // K

        private List<Color> _strokeList = new List<Color>();

        /// <summary>
        /// Background of the single graph being shown. Load replaces it with the selected channel's
        /// colour.
        /// </summary>
        private Color _cmykBackground = Color.FromArgb((Byte)230, (Byte)214, (Byte)214, (Byte)214);
        private List<PointCollection> _cmykPointsList = new List<PointCollection>(); // CMYK

        private CMYK_DENSITYCLOR_T _cmykDensityColor;
        private bool _cIsChecked;
        private bool _mIsChecked;
        private bool _yIsChecked;
        private bool _kIsChecked;
        #endregion

        #region Constructor
        /// <summary>
        /// Values pass through the property setters, so each one raises its change notification.
        /// The _cmykDensityColor field is not set from this argument here; Load fills its members
        /// later.
        /// </summary>
        public CalibDensityColorsModel(uint iotId, CalibDensityColorsFactory factory, CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            _iotId = iotId;
            _factory = factory;

            ViewType = cmykDensityColor.viewType;
            CBackground = cmykDensityColor.cBackground;
            CPointsList = cmykDensityColor.cPointsList;
            MBackground = cmykDensityColor.mBackground;
            MPointsList = cmykDensityColor.mPointsList;
            YBackground = cmykDensityColor.yBackground;
            YPointsList = cmykDensityColor.yPointsList;
            KBackground = cmykDensityColor.kBackground;
            KPointsList = cmykDensityColor.kPointsList;
            StrokeList = cmykDensityColor.strokeList;

            CurrentGraphData = cmykDensityColor.currentGraphData;
            TargetGraphData = cmykDensityColor.targetGraphData;
            PredictGraphData = cmykDensityColor.predictGraphData;
        }
        #endregion

        #region Properties
        /// <summary>
        /// very few points that we will pick up from original data,for our strokes
        /// </summary>
        public int MaxNumPoints
        {
            get
            {
                return _maxNumPoints;
            }
            set
            {
                _maxNumPoints = value;
                OnPropertyChanged("MaxNumPoints");
            }
        }

        /// <summary>
        /// Gets the width of the canvas.  canvasWidth is identical to LENGTH, we define it for usability of Public 
        /// </summary>
        public int CanvasWidth
        {
            get { return _canvasWidth; }
        }

        /// <summary>
        /// Gets the height of the canvas.  canvasHeight is identical to LENGTH, we define it for usability of Public 
        /// </summary>
        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// cyan background 
        /// </summary>
        public Color CBackground
        {
            get
            {
                return _cBackground;
            }
            set
            {
                _cBackground = value;
                OnPropertyChanged("CBackground");
            }
        }

        /// <summary>
        /// opc Canstant Current dictionary
        /// </summary>
        public PropDict CurrentGraphData
        {
            get
            {
                return _currentGraphData;
            }
            set
            {
                _currentGraphData = value;
                OnPropertyChanged("CurrentGraphData");
            }
        }

        /// <summary>
        /// opc Canstant Target dictionary
        /// </summary>
        public PropDict TargetGraphData
        {
            get
            {
                return _targetGraphData;
            }
            set
            {
                _targetGraphData = value;
                OnPropertyChanged("TargetGraphData");
            }
        }

        /// <summary>
        /// opc Canstant Predict dictionary
        /// </summary>
        public PropDict PredictGraphData
        {
            get
            {
                return _predictGraphData;
            }
            set
            {
                _predictGraphData = value;
                OnPropertyChanged("PredictGraphData");
            }
        }

        /// <summary>
        /// CMYK one type number
        /// </summary>
        public uint CMYKOneType
        {
            get
            {
                return _cmykOneType;
            }
            set
            {
                _cmykOneType = value;
                OnPropertyChanged("CMYKOneType");
            }
        }

        /// <summary>
        /// graphView type
        /// </summary>
        public uint ViewType
        {
            get
            {
                return _viewType;
            }
            set
            {
                _viewType = value;
                OnPropertyChanged("ViewType");
            }
        }

        /// <summary>
        /// Cyan Points list
        /// </summary>
        public List<PointCollection> CPointsList
        {
            get
            {
                return _cPointsList;
            }
            set
            {
                _cPointsList = value;
                OnPropertyChanged("CPointsList");
            }
        }

        /// <summary>
        /// Magenta Background
        /// </summary>
        public Color MBackground
        {
            get
            {
                return _mBackground;
            }
            set
            {
                _mBackground = value;
                OnPropertyChanged("MBackground");
            }
        }

        /// <summary>
        /// Magenta Points list
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get
            {
                return _mPointsList;
            }
            set
            {
                _mPointsList = value;
                OnPropertyChanged("MPointsList");
            }
        }

        /// <summary>
        /// Yellow Background
        /// </summary>
        public Color YBackground
        {
            get
            {
                return _yBackground;
            }
            set
            {
                _yBackground = value;
                OnPropertyChanged("YBackground");
            }
        }

        /// <summary>
        /// Yellow Points list
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get
            {
                return _yPointsList;
            }
            set
            {
                _yPointsList = value;
                OnPropertyChanged("YPointsList");
            }
        }

        /// <summary>
        /// Black Background
        /// </summary>
        public Color KBackground
        {
            get
            {
                return _kBackground;
            }
            set
            {
                _kBackground = value;
                OnPropertyChanged("KBackground");
            }
        }

        /// <summary>
        /// Black Points list
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get
            {
                return _kPointsList;
            }
            set
            {
                _kPointsList = value;
                OnPropertyChanged("KPointsList");
            }
        }

        /// <summary>
        /// color list
        /// </summary>
        public List<Color> StrokeList
        {
            get
            {
                return _strokeList;
            }
            set
            {
                _strokeList = value;
                OnPropertyChanged("StrokeList");
            }
        }

        /// <summary>
        /// CMYK Background
        /// </summary>
        public Color CMYKBackground
        {
            get
            {
                return _cmykBackground;
            }
            set
            {
                _cmykBackground = value;
                OnPropertyChanged("CMYKBackground");
            }
        }

        /// <summary>
        /// CMYK Points list
        /// </summary>
        public List<PointCollection> CMYKPointsList
        {
            get
            {
                return _cmykPointsList;
            }
            set
            {
                _cmykPointsList = value;
                OnPropertyChanged("CMYKPointsList");
            }
        }

        /// <summary>
        /// Printer-settings output data type 
        /// </summary>
        public CMYK_DENSITYCLOR_T CMYKDensityColor
        {
            get
            {
                return _cmykDensityColor;
            }
            set
            {
                _cmykDensityColor = value;
                OnPropertyChanged("CMYKDensityColor");
            }
        }

        public bool CIsChecked
        {
            get
            {
                return _cIsChecked;
            }
            set
            {
                _cIsChecked = value;
                OnPropertyChanged("CIsChecked");
            }
        }

        public bool MIsChecked
        {
            get
            {
                return _mIsChecked;
            }
            set
            {
                _mIsChecked = value;
                OnPropertyChanged("MIsChecked");
            }
        }

        public bool YIsChecked
        {
            get
            {
                return _yIsChecked;
            }
            set
            {
                _yIsChecked = value;
                OnPropertyChanged("YIsChecked");
            }
        }

        public bool KIsChecked
        {
            get
            {
                return _kIsChecked;
            }
            set
            {
                _kIsChecked = value;
                OnPropertyChanged("KIsChecked");
            }
        }

        #endregion

        #region  Methods
        /// <summary>
        /// Picks the channel by ViewType: 1 cyan, 2 magenta, 3 yellow, 0 black. It shows that
        /// channel's background and points, ticks its check box and builds its three curves. For
        /// any other ViewType, no branch runs and no box is ticked. CMYKPointsList then keeps its
        /// previous contents, and the method still copies state back and reports success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (ViewType.Equals(1u))
            {
                CMYKBackground = CBackground;
                // CMYKPointsList must point at the channel's list before SetData runs, because
                // SetData writes its curves into CMYKPointsList.
                CMYKPointsList = CPointsList;
                CIsChecked = true;
                // Cyan uses keys 0 up to 256, which gives 256 points.
                SetData(CurrentGraphData, TargetGraphData, ORG, CPointNUM, PredictGraphData); // Cyan
            }
            else if (ViewType.Equals(2u))
            {
                CMYKBackground = MBackground;
                CMYKPointsList = MPointsList;
                MIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, CPointNUM, MPointNUM, PredictGraphData); // Magenta
            }
            else if (ViewType.Equals(3u))
            {
                CMYKBackground = YBackground;
                CMYKPointsList = YPointsList;
                YIsChecked = true;
                SetData(CurrentGraphData, TargetGraphData, MPointNUM, YPointNUM, PredictGraphData); // Yellow
            }
            else if (ViewType.Equals(0u))
            {
                CMYKBackground = KBackground;
                CMYKPointsList = KPointsList;
                KIsChecked = true;
                // Black runs from YPointNUM to MAXPointDATA, keys 768 up to 1024, which gives 256
                // points like the other channels.
                SetData(CurrentGraphData, TargetGraphData, YPointNUM, MAXPointDATA, PredictGraphData); // Black
            }

            // These fields are written directly and bypass the CMYKDensityColor setter, so the
            // change notification is raised by hand below.
            _cmykDensityColor.viewType = ViewType;
            _cmykDensityColor.cBackground = CBackground;
            _cmykDensityColor.cPointsList = CPointsList;
            _cmykDensityColor.mBackground = MBackground;
            _cmykDensityColor.mPointsList = MPointsList;
            _cmykDensityColor.yBackground = YBackground;
            _cmykDensityColor.yPointsList = YPointsList;
            _cmykDensityColor.kBackground = KBackground;
            _cmykDensityColor.kPointsList = KPointsList;
            _cmykDensityColor.strokeList = StrokeList;
            _cmykDensityColor.currentGraphData = CurrentGraphData;
            _cmykDensityColor.targetGraphData = TargetGraphData;
            _cmykDensityColor.predictGraphData = PredictGraphData;
            OnPropertyChanged("CMYKDensityColor");

            Logger.Debug("Show CalibDensityColors succeeded.");
            completed(true);
        }

        /// <summary>
        /// Fills CMYKPointsList with three curves for the key range [beg, end). Each channel owns
        /// 256 consecutive keys: cyan 0-255, magenta 256-511, yellow 512-767, black 768-1023. The
        /// result replaces whatever CMYKPointsList held.
        /// </summary>
        public void SetData(PropDict currentDict, PropDict targetDict, int beg, int end, PropDict predictDict)
        {
            PointCollection pointsc = new PointCollection();
            PointCollection pointsm = new PointCollection();
            PointCollection pointsy = new PointCollection();

            Point cpoint = new Point(0, 0);
            Point mpoint = new Point(0, 0);
            Point ypoint = new Point(0, 0);

            for (int i = beg; i < end; i++)
            {
                // The modulo maps every channel's keys back onto the same 0-255 x axis. For
                // example, magenta key 300 gives X = 300 % 256 = 44.
                cpoint.X = i % CPointNUM;
                // If a dictionary is null, Y is not read, so it keeps its last value. With no
                // earlier value it stays 0, which gives a flat line along the x axis.
                if (currentDict != null)
                {
                    cpoint.Y = currentDict.Get<double>("currentGraphData" + i);
                }

                mpoint.X = i % CPointNUM;
                if (targetDict != null)
                {
                    mpoint.Y = targetDict.Get<double>("targetGraphData" + i);
                }

                ypoint.X = i % CPointNUM;
                if (predictDict != null)
                {
                    ypoint.Y = predictDict.Get<double>("predictedGraphData" + i);
                }
                // Point is a value type, so Add stores a copy. Reusing cpoint, mpoint and ypoint
                // across iterations does not change points already added.
                pointsm.Add(cpoint);
                pointsc.Add(mpoint);
                pointsy.Add(ypoint);
            }
            // CMYKPointsList is the same list object that Load took from the selected channel's
            // property. Clearing and refilling it here also replaces that channel's stored points.
            CMYKPointsList.Clear();
            // The order is fixed for the view: index 0 holds the target curve, index 1 the current
            // curve and index 2 the predicted curve. The local names pointsc and pointsm do not
            // follow this order.
            CMYKPointsList.Add(pointsc);
            CMYKPointsList.Add(pointsm);
            CMYKPointsList.Add(pointsy);
            // Changing the list in place raises no notification of its own, so one is sent here to
            // make bound views redraw.
            OnPropertyChanged("CMYKPointsList");
        }

        /// <summary>
        /// Writes nothing and always reports success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }
        #endregion
    }
}
