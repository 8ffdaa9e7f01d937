using System.CodeDom;
using System.Collections.Generic;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// It contains a presentation data of CalibG7ViewResultsDialog object.
    /// </summary>
    public class CalibG7ViewResultsModel : PropsDialogModel
    {
        #region productID value.
        /// <summary>
        /// These are public mutable fields, not constants, so any holder of the model can change
        /// the product IDs used for comparisons.
        /// </summary>
        public string CMS_CALIB_PRODUCT_ID_ECI = "ECI";
        public string CMS_CALIB_PRODUCT_ID_CGS = "CGS";
        #endregion

        #region Backup Colors of Condition settings temporarily
        /// <summary>
        /// Holds the warning thresholds of the condition settings while the dialog is open. Nothing
        /// in this class writes or restores them.
        /// </summary>
        public string tempCMS_WIDE_GRAY_AVG_WARN;
        public string tempCMS_WIDE_GRAY_MAX_DELTA_LAB_WARN;
        public string tempCMS_WIDE_COLOR_AVG_WARN;
        public string tempCMS_WIDE_COLOR_MAX_DELTA_LAB_WARN;
        #endregion

        /// <summary>
        /// Records which button closed the dialog. The view model sets CANCEL on cancel, and the
        /// parent reads it from here.
        /// </summary>
        public BUTTON_TYPE btnType;

        #region Private fields
        private string _condition;
        /// <summary>
        /// Unlike the density models, the point count, size and curve data have getters only.
        /// Fields such as _cPointsList are never assigned in this class, so they stay null unless
        /// set elsewhere.
        /// </summary>
        private int _maxNumPoints = 19;
        private int _pointWidth = 20;
        private int _canvasWidth = 500;
        private int _canvasHeight = 400;

        private PropDict _currentGraphData;

        private uint _fbNum;
        private uint _calibMode;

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

        private List<Color>  _strokeList;

        //NPDC計測データ
        private string _npdcPointsType;
        
        //CMYKのウェッジ - 明度差
        private string _cmyWdLAvg;
        //CMYKのウェッジ - 明度差 判定文字
        private string _cmyWdLAvgJudge;
        //CMYKのウェッジ - 明度差 背景色
        private Brush _cmyWdLAvgBackground;

        //CMYKのウェッジ - 最大色差 類似色
        private string _cmyWdLMax;
        //CMYKのウェッジ - 最大色差 判定文字 類似色
        private string _cmyWdLMaxJudge;
        //CMYKのウェッジ - 最大色差 背景色 類似色
        private Brush _cmyWdLMaxBackground;

        //CMYKのウェッジ - 彩度差
        private string _cmyWdChAvg;
        //CMYKのウェッジ - 彩度差 判定文字
        private string _cmyWdChAvgJudge;
        //CMYKのウェッジ - 彩度差 背景色
        private Brush _cmyWdChAvgBackground;

        //CMYKのウェッジ - 最大色差 類似色
        private string _cmyWdChMax;
        //CMYKのウェッジ - 最大色差 判定文字 類似色
        private string _cmyWdChMaxJudge;
        //CMYKのウェッジ - 最大色差 背景色 類似色
        private Brush _cmyWdChMaxBackground;

        //Kのウェッジ - 明度差
        private string _kWdLAvg;
        //Kのウェッジ - 明度差 判定文字
        private string _kWdLAvgJudge;
        //Kのウェッジ - 明度差 背景色
        private Brush _kWdLAvgBackground;

        //Kのウェッジ - 最大色差 類似色
        private string _kWdLMax;
        //Kのウェッジ - 最大色差 判定文字 類似色
        private string _kWdLMaxJudge;
        //Kのウェッジ - 最大色差 背景色 類似色
        private Brush _kWdLMaxBackground;

        /// <summary>
        /// There is one density struct per channel here, instead of the single combined CMYK struct
        /// of the density dialogs.
        /// </summary>
        private CMYK_DENSITYCLOR_T _cDensityColor;
        private CMYK_DENSITYCLOR_T _mDensityColor;
        private CMYK_DENSITYCLOR_T _yDensityColor;
        private CMYK_DENSITYCLOR_T _kDensityColor;
        #endregion

        #region Public Properties
        public string Condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        public int MaxNumPoints
        {
            get { return _maxNumPoints; }
        }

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

        public Color CBackground
        {
            get { return _cBackground; }
        }

        public List<PointCollection> CPointsList
        {
            get { return _cPointsList; }
        }

        public Color MBackground
        {
            get { return _mBackground; }
        }

        public List<PointCollection> MPointsList
        {
            get { return _mPointsList; }
        }
        public string NPDCPointsType
        {
            get { return _npdcPointsType; }
        }

        public Color YBackground
        {
            get { return _yBackground; }
        }

        public List<PointCollection> YPointsList
        {
            get { return _yPointsList; }
        }

        public Color KBackground
        {
            get { return _kBackground; }
        }

        public List<PointCollection> KPointsList
        {
            get { return _kPointsList; }
        }

        public string GRAYPointsType
        {
            get { return _grayPointsType; }
        }

        public List<Color> StrokeList
        {
            get { return _strokeList; }
        }

        public string CMYWdLAvg
        {
            get { return _cmyWdLAvg; }
            set { _cmyWdLAvg = value; }
        }

        public string CMYWdLAvgJudge
        {
            get { return _cmyWdLAvgJudge; }
            set { _cmyWdLAvgJudge = value; }
        }

        public Brush CMYWdLAvgBackground
        {
            get { return _cmyWdLAvgBackground; }
            set { _cmyWdLAvgBackground = value; }
        }

        public string CMYWdLMax
        {
            get { return _cmyWdLMax; }
            set { _cmyWdLMax = value; }
        }

        public string CMYWdLMaxJudge
        {
            get { return _cmyWdLMaxJudge; }
            set { _cmyWdLMaxJudge = value; }
        }

        public Brush CMYWdLMaxBackground
        {
            get { return _cmyWdLMaxBackground; }
            set { _cmyWdLMaxBackground = value; }
        }
        
        public string CMYWdChAvg
        {
            get { return _cmyWdChAvg; }
            set { _cmyWdChAvg = value; }
        }

        public string CMYWdChAvgJudge
        {
            get { return _cmyWdChAvgJudge; }
            set { _cmyWdChAvgJudge = value; }
        }

        public Brush CMYWdChAvgBackground
        {
            get { return _cmyWdChAvgBackground; }
            set { _cmyWdChAvgBackground = value; }
        }

        public string CMYWdChMax
        {
            get { return _cmyWdChMax; }
            set { _cmyWdChMax = value; }
        }
        
        public string CMYWdChMaxJudge
        {
            get { return _cmyWdChMaxJudge; }
            set { _cmyWdChMaxJudge = value; }
        }

        public Brush CMYWdChMaxBackground
        {
            get { return _cmyWdChMaxBackground; }
            set { _cmyWdChMaxBackground = value; }
        }

        public string KWdLAvg
        {
            get { return _kWdLAvg; }
            set { _kWdLAvg = value; }
        }

        public string KWdLAvgJudge
        {
            get { return _kWdLAvgJudge; }
            set { _kWdLAvgJudge = value; }
        }

        public Brush KWdLAvgBackground
        {
            get { return _kWdLAvgBackground; }
            set { _kWdLAvgBackground = value; }
        }

        public string KWdLMax
        {
            get { return _kWdLMax; }
            set { _kWdLMax = value; }
        }

        public string KWdLMaxJudge
        {
            get { return _kWdLMaxJudge; }
            set { _kWdLMaxJudge = value; }
        }

        public Brush KWdLMaxBackground
        {
            get { return _kWdLMaxBackground; }
            set { _kWdLMaxBackground = value; }
        }

        /// <summary>
        /// This is read live from the application settings on each get and is not stored in the
        /// model.
        /// </summary>
        public Visibility IsShowStatMode
        {
            get { return AppSettings.Current.IsShowStatMode; }
        }
        
        public CMYK_DENSITYCLOR_T CDensityColor
        {
            get { return _cDensityColor; }
            set { _cDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _mDensityColor; }
            set { _mDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _yDensityColor; }
            set { _yDensityColor = value; }
        }

        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _kDensityColor; }
            set { _kDensityColor = value; }
        }

        public PropDict CurrentGraphData
        {
            get { return _currentGraphData; }
            set { _currentGraphData = value; }
        }
        
        public PropDict TargetGraphData
        {
            get { return _targetGraphData; }
            set { _targetGraphData = value; }
        }

        public uint FBNum
        {
            get { return _fbNum; }
            set { _fbNum = value; }
        }

        public uint CalibMode
        {
            get { return _calibMode; }
            set { _calibMode = value; }
        }

        /// <summary>
        /// The two properties below are auto-properties. IsAvgGridVisibility is written by the view
        /// model but never read back, since the view model computes its own value.
        /// </summary>
        public uint CalibalgoType { get; set; }

        public Visibility IsAvgGridVisibility { get; set; }
        #endregion
    }
}
