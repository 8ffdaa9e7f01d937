/*
 * Builds the read-only data for a calibration results dialog from a property dictionary passed in
 * at construction. The constructor picks the explanation texts and decides whether predicted
 * values replace measured ones. Load turns 1024 curve samples into per-channel point collections
 * and formats the 2D, 3D and chrominance figures as two-decimal text. It then decides which panels
 * are visible, sizes the dialog and copies the shared lists into four per-channel curve
 * structures. Apply, Reset and returnSaveStatus report the chosen button back. Height, result and
 * close go through three virtual hooks, so a subclass built with the protected constructor can
 * route them elsewhere; the display properties hold only their "0.00" or empty defaults until Load
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;

using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Linq;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Define the functional model on calibration view results
    /// </summary>
    public class CalibViewResultsModel : PropsDialogModel
    {
        #region Private Member

        private const string DEN_MAX = "densityMax";

        private const int MAXPointDATA = 1024;

        /// <summary>
        /// Sample index where the C run ends and the M run begins. Together with MPointNUM and
        /// YPointNUM it splits the 1024-sample loop in SetMonochromaticData into four runs of 256.
        /// It is also the modulus that turns a sample index into an X position.
        /// </summary>
        private const int CPointNUM = 256;

        /// <summary>
        /// Exclusive upper bound of the M run, so M takes samples 256 to 511.
        /// </summary>
        private const int MPointNUM = 512;

        /// <summary>
        /// Exclusive upper bound of the Y run, so Y takes samples 512 to 767; every sample from 768
        /// up goes to K.
        /// </summary>
        private const int YPointNUM = 768;
        
        /// <summary>
        /// Serves both as the starting text of every density, secondary and tertiary result and as
        /// the value CheckDataToZero treats as zero. CheckDataToZero compares formatted strings
        /// against this text, not numbers.
        /// </summary>
        private const string INITIALVAL = "0.00";

        /// <summary>
        /// Target of the base-class hooks SetViewHeight, SetResult and CloseView. Only the public
        /// constructor assigns it.
        /// </summary>
        private CalibViewResultsFactory _factory;

        /// <summary>
        /// Source of everything Load reads. A null value sends Load down its error path.
        /// </summary>
        private PropDict _props = new PropDict();

        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// Has no initializer, so it starts as Visibility.Visible, the enum's zero value. Only
        /// CheckDataToZero changes it here, so it stays visible when no 2D data arrives.
        /// </summary>
        private Visibility _showSecondaryColor;

        /// <summary>
        /// Both constructors overwrite this with their iotId argument. The initializer still runs
        /// first, because field initializers run before any constructor body.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// Default explanation. SetIBGSimplifyCalibration may swap it for the predicted text or the
        /// pre-results text.
        /// </summary>
        private string _condition = ApplicationStrings.calibViewResultsView_explain_txt;

        private string _cMaximum = INITIALVAL;

        private string _mMaximum = INITIALVAL;

        private string _yMaximum = INITIALVAL;

        private string _kMaximum = INITIALVAL;

        /// <summary>
        /// Points per channel curve: the X positions 0 to 255 that each channel run covers.
        /// </summary>
        private int _maxNumPoints = CPointNUM;

        /// <summary>
        /// The canvas size reported to the view is fixed; no code here changes it.
        /// </summary>
        private int _canvasWidth = 128;

        private int _canvasHeight = 128;

        /// <summary>
        /// Semi-transparent canvas tint (alpha 230) for the C curve. The M, Y and K tints below
        /// follow the same pattern.
        /// </summary>
        private Color _cBackground = Color.FromArgb(230, 206, 254, 254);

        /// <summary>
        /// SetMonochromaticData fills this with three collections in a fixed order: target at index
        /// 0, current at 1, predicted at 2. The M, Y and K lists use the same order.
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>();

        private Color _mBackground = Color.FromArgb(230, 254, 206, 254);

        private List<PointCollection> _mPointsList = new List<PointCollection>();

        private Color _yBackground = Color.FromArgb(230, 254, 254, 206);

        private List<PointCollection> _yPointsList = new List<PointCollection>();

        private Color _kBackground = Color.FromArgb(230, 214, 214, 214);

        private List<PointCollection> _kPointsList = new List<PointCollection>();

        /// <summary>
        /// Curve colors: two entries always, and a third only when predicted results are shown.
        /// Consumers must not assume index 2 exists.
        /// </summary>
        private List<Color> _strokeList = new List<Color>();

        /// <summary>
        /// No code here reads this or TargetGraphData. Load hands the curve dictionaries straight
        /// from _props to the four density structures instead.
        /// </summary>
        private PropDict _currentGraphData = new PropDict();

        private PropDict _targetGraphData = new PropDict();

        /// <summary>
        /// Curve structures handed to the view. Load fills their members directly, so it raises no
        /// change notification for them.
        /// </summary>
        private CMYK_DENSITYCLOR_T _cDensityColor;

        private CMYK_DENSITYCLOR_T _mDensityColor;

        private CMYK_DENSITYCLOR_T _yDensityColor;

        private CMYK_DENSITYCLOR_T _kDensityColor;

        /// <summary>
        /// Starts collapsed. Only Load changes it, from the optional ShowDensityValue flag.
        /// </summary>
        private Visibility _isShowDensityValue = Visibility.Collapsed;

        /// <summary>
        /// Second-color result texts, filled by SetSecondaryColor in key order 0 to 20. They stay
        /// "0.00" when no 2D data is supplied.
        /// </summary>
        private string _secondaryCh = INITIALVAL;

        private string _secondaryCm = INITIALVAL;

        private string _secondaryCs = INITIALVAL;

        private string _secondaryMh = INITIALVAL;

        private string _secondaryMm = INITIALVAL;

        private string _secondaryMs = INITIALVAL;

        private string _secondaryYh = INITIALVAL;

        private string _secondaryYm = INITIALVAL;

        private string _secondaryYs = INITIALVAL;

        private string _secondaryCYh = INITIALVAL;

        private string _secondaryCYm = INITIALVAL;

        private string _secondaryCYs = INITIALVAL;

        private string _secondaryCMh = INITIALVAL;

        private string _secondaryCMm = INITIALVAL;

        private string _secondaryCMs = INITIALVAL;

        private string _secondaryMYh = INITIALVAL;

        private string _secondaryMYm = INITIALVAL;

        private string _secondaryMYs = INITIALVAL;

        /// <summary>
        /// Third-color results, taken from keys 0 to 2 of the 3D data.
        /// </summary>
        private string _highlights = INITIALVAL;

        private string _middletone = INITIALVAL;

        private string _shadow = INITIALVAL;

        /// <summary>
        /// These three black-color texts come from 2D keys 18 to 20, not from the 3D data.
        /// </summary>
        private string _highlightsblackcolor = INITIALVAL;

        private string _middletoneblackcolor = INITIALVAL;

        private string _shadowblackcolor = INITIALVAL;

        /// <summary>
        /// SetChrominance makes exactly one of this and _isEntireChrominanceVisible visible, chosen
        /// by CalibalgoType; the other keeps this Collapsed initializer.
        /// </summary>
        private Visibility _isAverageChrominanceVisible = Visibility.Collapsed;

        private Visibility _isEntireChrominanceVisible = Visibility.Collapsed;

        /// <summary>
        /// Stays empty until SetChrominance runs. The four per-channel texts stay empty when the
        /// per-channel dictionary is missing.
        /// </summary>
        private string _entireChrominance = string.Empty;

        private string _cAverageChrominance = string.Empty;

        private string _mAverageChrominance = string.Empty;

        private string _yAverageChrominance = string.Empty;

        private string _kAverageChrominance = string.Empty;

        /// <summary>
        /// SetIBGSimplifyCalibration replaces this with the next-step header when there has been at
        /// least one feedback round and predicted mode is off.
        /// </summary>
        private string _headerInformation = ApplicationStrings.calibViewResultsView_defaultExplain_iconText;

        private bool _isInformationExpanded = true;

        /// <summary>
        /// Load replaces this with the Is4DLUT value. A value of 1 selects the per-channel
        /// chrominance view.
        /// </summary>
        private uint _calibalgoType = 1;

        /// <summary>
        /// Number of feedback rounds so far. A nonzero value changes the explanation texts and,
        /// outside Japan, selects PREVSAVE in Apply. Reset refuses to go past 10.
        /// </summary>
        private uint _fbNum;

        /// <summary>
        /// Both constructors replace this before it is read. Modes 4 and 6 enable predicted results
        /// outside Japan.
        /// </summary>
        private uint _calibMode = 4u;

        /// <summary>
        /// When true, every loader reads the Predicted-prefixed keys, and the third curve color is
        /// added.
        /// </summary>
        private bool _isShowPredicted = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CalibViewResultsModel class
        /// </summary>
        /// <param name="iotId">The id of printer</param>
        /// <param name="factory">The view factory</param>
        /// <param name="props">The parameters</param>
        /// <param name="fbNum">The FB number</param>
        public CalibViewResultsModel(uint iotId, CalibViewResultsFactory factory, PropDict props, uint fbNum)
        {
            // Order matters here: FBNum and CalibMode must be set before
            // SetIBGSimplifyCalibration, which reads both to choose the texts and the predicted
            // flag.
            this._iotId = iotId;
            this._factory = factory;
            this._props = props;
            this.FBNum = fbNum;
            // The public constructor takes the calibration mode from the factory, while the
            // protected one receives it as an argument.
            CalibMode = _factory.CalibMode;
            SetIBGSimplifyCalibration();
        }

        /// <summary>
        /// Sets the explanation texts and predicted mode once, at construction. Outside Japan, mode
        /// 4 or 6 turns on predicted results and returns early, skipping the FBNum branch.
        /// Otherwise a nonzero FBNum switches to the pre-results text and the next-step header.
        /// Example: a region other than Japan, mode 5 and FBNum 2 give the pre-results text with
        /// predicted off.
        /// </summary>
        private void SetIBGSimplifyCalibration()
        {
            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.JAPAN)
            {
                if (CalibMode == 6u || CalibMode == 4u)
                {
                    //Show Predicted Result
                    _isShowPredicted = true;
                    // Condition has a plain setter, so the view sees this text only if it reads
                    // the property after construction.
                    Condition = ApplicationStrings.calibViewResultsView_explain_IBG_txt;
                    return;
                }
            }

            if (FBNum != 0)
            {
                Condition = ApplicationStrings.calibViewPreResultsView_explain_txt;
                // Unlike Condition, HeaderInformation raises a change notification through its
                // setter.
                HeaderInformation = ApplicationStrings.calibViewResultsView_nextExplain_iconText;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the calibration file which is selected in the list
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Gets or sets the showing or hiding result of second color
        /// </summary>
        public Visibility ShowSecondaryColor
        {
            get { return _showSecondaryColor; }
            set { _showSecondaryColor = value; }
        }

        /// <summary>
        /// Gets the display explain the results of the calibration
        /// </summary>
        public string Condition
        {
            get { return _condition; }
            // No change notification is raised, so a later assignment is not pushed to a bound
            // view.
            set { _condition = value; }
        }

        /// <summary>
        /// Gets the density maximum value of the C.
        /// </summary>
        public string CMaximum
        {
            get { return _cMaximum; }
            set { _cMaximum = value; }
        }
        
        /// <summary>
        /// Gets the density maximum value of the M.
        /// </summary>
        public string MMaximum
        {
            get { return _mMaximum; }
            set { _mMaximum = value; }
        }

        /// <summary>
        /// Gets the density maximum value of the Y.
        /// </summary>
        public string YMaximum
        {
            get { return _yMaximum; }
            set { _yMaximum = value; }
        }

        /// <summary>
        /// Gets the density maximum value of the K.
        /// </summary>
        public string KMaximum
        {
            get { return _kMaximum; }
            set { _kMaximum = value; }
        }
        
        /// <summary>
        /// Gets the maximum number of points.
        /// </summary>
        public int MaxNumPoints
        {
            // Equals CPointNUM and is not recalculated from the data received.
            get { return _maxNumPoints; }
        }

        /// <summary>
        /// Gets the Canvas width.
        /// </summary>
        public int CanvasWidth
        {
            get { return _canvasWidth; }
        }

        /// <summary>
        /// Gets the Canvas height.
        /// </summary>
        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// Gets the canvas background color of C.
        /// </summary>
        public Color CBackground
        {
            get { return _cBackground; }
        }

        /// <summary>
        /// Gets the graph data list of C.
        /// </summary>
        public List<PointCollection> CPointsList
        {
            get { return _cPointsList; }
        }

        /// <summary>
        /// Gets the canvas background color of M.
        /// </summary>
        public Color MBackground
        {
            get { return _mBackground; }
        }

        /// <summary>
        /// Gets the graph data list of M.
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get { return _mPointsList; }
        }

        /// <summary>
        /// Gets the canvas background color of Y.
        /// </summary>
        public Color YBackground
        {
            get { return _yBackground; }
        }

        /// <summary>
        /// Gets the graph data list of Y.
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get { return _yPointsList; }
        }

        /// <summary>
        /// Gets the canvas background color of K.
        /// </summary>
        public Color KBackground
        {
            get { return _kBackground; }
        }

        /// <summary>
        /// Gets the graph data list of K.
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get { return _kPointsList; }
        }

        /// <summary>
        /// Gets the stroke list of calibration curve (current and target).
        /// </summary>
        public List<Color> StrokeList
        {
            get { return _strokeList; }
        }

        /// <summary>
        /// Gets or sets the calibration curve data of C.
        /// </summary>
        public CMYK_DENSITYCLOR_T CDensityColor
        {
            get { return _cDensityColor; }
            set
            {
                // The setter notifies, but Load writes the field's members directly and never
                // passes through here.
                this._cDensityColor = value;
                OnPropertyChanged("CDensityColor");
            }
        }

        /// <summary>
        /// Gets or sets the calibration curve data of M.
        /// </summary>
        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _mDensityColor; }
            set
            {
                this._mDensityColor = value;
                OnPropertyChanged("MDensityColor");
            }
        }

        /// <summary>
        /// Gets or sets the calibration curve data of Y.
        /// </summary>
        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _yDensityColor; }
            set
            {
                this._yDensityColor = value;
                OnPropertyChanged("YDensityColor");
            }
        }

        /// <summary>
        /// Gets or sets the calibration curve data of K.
        /// </summary>
        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _kDensityColor; }
            set
            {
                this._kDensityColor = value;
                OnPropertyChanged("KDensityColor");
            }
        }

        /// <summary>
        /// Gets or sets the current graph data used for calibration curve.
        /// </summary>
        public PropDict CurrentGraphData
        {
            get { return _currentGraphData; }
            set
            {
                this._currentGraphData = value;
                OnPropertyChanged("CurrentGraphData");
            }
        }

        /// <summary>
        /// Gets or sets the target graph data used for calibration curve.
        /// </summary>
        public PropDict TargetGraphData
        {
            get { return _targetGraphData; }
            set
            {
                this._targetGraphData = value;
                OnPropertyChanged("TargetGraphData");
            }
        }

        /// <summary>
        /// Gets the showing or hiding result of density value.
        /// </summary>
        public Visibility IsShowDensityValue
        {
            // Read-only. Load sets it before IsEntireAverageCollapsed reads it.
            get { return _isShowDensityValue; }
        }

        /// <summary>
        /// Gets the result of C650h.
        /// </summary>
        public string SecondaryCh
        {
            get { return _secondaryCh; }
        }

        /// <summary>
        /// Gets the result of C650m.
        /// </summary>
        public string SecondaryCm
        {
            get { return _secondaryCm; }
        }

        /// <summary>
        /// Gets the result of C650s.
        /// </summary>
        public string SecondaryCs
        {
            get { return _secondaryCs; }
        }

        /// <summary>
        /// Gets the result of M650h.
        /// </summary>
        public string SecondaryMh
        {
            get { return _secondaryMh; }
        }

        /// <summary>
        /// Gets the result of M650m.
        /// </summary>
        public string SecondaryMm
        {
            get { return _secondaryMm; }
        }

        /// <summary>
        /// Gets the result of M650s.
        /// </summary>
        public string SecondaryMs
        {
            get { return _secondaryMs; }
        }

        /// <summary>
        /// Gets the result of Y650h.
        /// </summary>
        public string SecondaryYh
        {
            get { return _secondaryYh; }
        }

        /// <summary>
        /// Gets the result of Y650m.
        /// </summary>
        public string SecondaryYm
        {
            get { return _secondaryYm; }
        }

        /// <summary>
        /// Gets the result of Y650s.
        /// </summary>
        public string SecondaryYs
        {
            get { return _secondaryYs; }
        }

        /// <summary>
        /// Gets the result of C50Yh.
        /// </summary>
        public string SecondaryCYh
        {
            get { return _secondaryCYh; }
        }

        /// <summary>
        /// Gets the result of C50Ym.
        /// </summary>
        public string SecondaryCYm
        {
            get { return _secondaryCYm; }
        }

        /// <summary>
        /// Gets the result of C50Ys.
        /// </summary>
        public string SecondaryCYs
        {
            get { return _secondaryCYs; }
        }

        /// <summary>
        /// Gets the result of C50Mh.
        /// </summary>
        public string SecondaryCMh
        {
            get { return _secondaryCMh; }
        }

        /// <summary>
        /// Gets the result of C50Mm.
        /// </summary>
        public string SecondaryCMm
        {
            get { return _secondaryCMm; }
        }

        /// <summary>
        /// Gets the result of C50Ms.
        /// </summary>
        public string SecondaryCMs
        {
            get { return _secondaryCMs; }
        }

        /// <summary>
        /// Gets the result of M50Yh.
        /// </summary>
        public string SecondaryMYh
        {
            get { return _secondaryMYh; }
        }

        /// <summary>
        /// Gets the result of M50Ym.
        /// </summary>
        public string SecondaryMYm
        {
            get { return _secondaryMYm; }
        }

        /// <summary>
        /// Gets the result of M50Ys.
        /// </summary>
        public string SecondaryMYs
        {
            get { return _secondaryMYs; }
        }

        /// <summary>
        /// Gets the result of Highlights.
        /// </summary>
        public string Highlights
        {
            get { return _highlights; }
        }

        /// <summary>
        /// Gets the result of Middletone.
        /// </summary>
        public string Middletone
        {
            get { return _middletone; }
        }

        /// <summary>
        /// Gets the result of Shadow.
        /// </summary>
        public string Shadow
        {
            get { return _shadow; }
        }

        /// <summary>
        /// Gets the result of Highlightsblackcolor.
        /// </summary>
        public string HighlightsBlackColor
        {
            get { return _highlightsblackcolor; }
        }

        /// <summary>
        /// Gets the result of Middletoneblackcolor.
        /// </summary>
        public string MiddletoneBlackColor
        {
            get { return _middletoneblackcolor; }
        }

        /// <summary>
        /// Gets the result of Shadowblackcolor.
        /// </summary>
        public string ShadowBlackColor
        {
            get { return _shadowblackcolor; }
        }

        /// <summary>
        /// Gets the showing or hiding result of chrominance.
        /// </summary>
        public Visibility IsAverageChrominanceVisible
        {
            get { return _isAverageChrominanceVisible; }
        }

        /// <summary>
        /// Gets the showing or hiding result of entire average.
        /// </summary>
        public Visibility IsEntireChrominanceVisible
        {
            get { return _isEntireChrominanceVisible; }
        }

        /// <summary>
        /// Gets or sets the result of the entire chrominance.
        /// </summary>
        public string EntireChrominance
        {
            get { return _entireChrominance; }
            set { _entireChrominance = value; }
        }

        /// <summary>
        /// Gets or sets the result of C chrominance.
        /// </summary>
        public string CAverageChrominance
        {
            get { return _cAverageChrominance; }
            set { _cAverageChrominance = value; }
        }

        /// <summary>
        /// Gets or sets the result of M chrominance.
        /// </summary>
        public string MAverageChrominance
        {
            get { return _mAverageChrominance; }
            set { _mAverageChrominance = value; }
        }

        /// <summary>
        /// Gets or sets the result of Y chrominance.
        /// </summary>
        public string YAverageChrominance
        {
            get { return _yAverageChrominance; }
            set { _yAverageChrominance = value; }
        }

        /// <summary>
        /// Gets or sets the result of K chrominance.
        /// </summary>
        public string KAverageChrominance
        {
            get { return _kAverageChrominance; }
            set { _kAverageChrominance = value; }
        }

        /// <summary>
        /// Gets CurrentStatMode
        /// </summary>
        public string CurrentStatMode
        {
            // Reads the stored mode number from application settings, casts it to
            // CEP_CALIB_DENSITY and returns that enum value's text via EnumUtility. It is computed
            // on every read, not cached.
            get { return EnumUtility.GetString<CEP_CALIB_DENSITY>((CEP_CALIB_DENSITY)AppSettings.Current.CurrentStatMode); }
        }

        /// <summary>
        /// Gets or sets Header Information
        /// </summary>
        public string HeaderInformation
        {
            get { return _headerInformation; }
            set 
            { 
                _headerInformation = value;
                OnPropertyChanged("HeaderInformation");
            }
        }

        /// <summary>
        /// Gets or sets the showing or hiding result of information.
        /// </summary>
        public bool IsInformationExpanded
        {
            get { return _isInformationExpanded; }
            set
            {
                _isInformationExpanded = value;
                OnPropertyChanged("IsInformationExpanded");
            }
        }

        /// <summary>
        ///  Gets or sets the CalibalgoType
        /// </summary>
        public uint CalibalgoType
        {
            get { return _calibalgoType; }
            set 
            { 
                _calibalgoType = value;
                // SetChrominance assigns through this setter, so the Is4DLUT value is announced to
                // bindings.
                OnPropertyChanged("CalibalgoType");
            }
        }

        /// <summary>
        ///  Gets or sets the FB Number
        /// </summary>
        public uint FBNum
        {
            get { return _fbNum; }
            set 
            { 
                // Notifies FBNum. Reset increments the backing field directly, which raises no
                // notification.
                this._fbNum = value;
                OnPropertyChanged("FBNum");
            }
        }

        /// <summary>
        ///  Gets or sets Calib Mode
        /// </summary>
        public uint CalibMode
        {
            get { return _calibMode; }
            // Plain setter. The constructors assign it before SetIBGSimplifyCalibration reads it.
            set { _calibMode = value; }
        }

        /// <summary>
        ///  Is Show Predicted
        /// </summary>
        public bool IsShowPredicted
        {
            get { return _isShowPredicted; }
            // Changing this after construction does not alter the explanation text that
            // SetIBGSimplifyCalibration already chose. After Load, it does not re-read values
            // already loaded.
            set { _isShowPredicted = value; }
        }
        #endregion Properties

        /// <summary>
        /// Ready to show the results of the calibration
        /// </summary>
        /// <param name="completed">The callback function which will be called when load is completed</param>
        public override void Load(Action<bool> completed)
        {
            // Without a property dictionary nothing is filled: the error message is shown and the
            // callback receives false.
            if (_props != null)
            {
                // Curves are built first. Their predicted collections are built even when
                // predicted mode is off; if the predicted dictionary is absent, every Y is 0.
                SetMonochromaticData(_props.Get<PropDict>("currentGraphData"), _props.Get<PropDict>("targetGraphData"), _props.Get<PropDict>("densityMaxData"), _props.Get<PropDict>("predictedGraphData"));

                // The predicted flag chosen at construction decides which key family is read. A
                // missing dictionary leaves the matching fields at "0.00", and for 2D it also
                // leaves ShowSecondaryColor untouched.
                if (_isShowPredicted)
                {
                    if (_props.Get<PropDict>("PredictedData2D") != null)
                    {
                        SetSecondaryColor(_props.Get<PropDict>("PredictedData2D"));
                    }

                    if (_props.Get<PropDict>("PredictedData3D") != null)
                    {
                        SetTertiaryColor(_props.Get<PropDict>("PredictedData3D"));
                    }
                }
                else
                {
                    if (_props.Get<PropDict>("resultData2D") != null)
                    {
                        SetSecondaryColor(_props.Get<PropDict>("resultData2D"));
                    }

                    if (_props.Get<PropDict>("resultData3D") != null)
                    {
                        SetTertiaryColor(_props.Get<PropDict>("resultData3D"));
                    }
                }

                // The flag is optional; when it is missing, density values are hidden.
                if (_props.Contains("ShowDensityValue"))
                {
                    _isShowDensityValue = _props.Get<bool>("ShowDensityValue") ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    _isShowDensityValue = Visibility.Collapsed;
                }

                // Must run before IsEntireAverageCollapsed, which reads the two chrominance
                // visibilities this call sets.
                SetChrominance(_props);

                // Height choice: 876 when the compact test holds; otherwise 580 when the
                // second-color panel is hidden; otherwise the factory height is left as it is.
                // CheckDataToZero may already have set 580 for all-zero 2D data.
                if (IsEntireAverageCollapsed())
                {
                    SetViewHeight(876);
                }
                else if (ShowSecondaryColor == Visibility.Collapsed)
                {
                    SetViewHeight(580);
                }

                // All four curve structures get the same list and color instances and differ only
                // in viewType: C is 1, M is 2, Y is 3 and K is 0. The three graph dictionaries are
                // fetched from _props afresh for each structure.
                this._cDensityColor.viewType = 1;
                this._cDensityColor.cBackground = this.CBackground;
                this._cDensityColor.cPointsList = this.CPointsList;
                this._cDensityColor.mBackground = this.MBackground;
                this._cDensityColor.mPointsList = this.MPointsList;
                this._cDensityColor.yBackground = this.YBackground;
                this._cDensityColor.yPointsList = this.YPointsList;
                this._cDensityColor.kBackground = this.KBackground;
                this._cDensityColor.kPointsList = this.KPointsList;
                this._cDensityColor.strokeList = this.StrokeList;
                this._cDensityColor.currentGraphData = _props.Get<PropDict>("currentGraphData");
                this._cDensityColor.targetGraphData = _props.Get<PropDict>("targetGraphData");
                this._cDensityColor.predictGraphData = _props.Get<PropDict>("predictedGraphData");
                this._mDensityColor.viewType = 2;
                this._mDensityColor.cBackground = this.CBackground;
                this._mDensityColor.cPointsList = this.CPointsList;
                this._mDensityColor.mBackground = this.MBackground;
                this._mDensityColor.mPointsList = this.MPointsList;
                this._mDensityColor.yBackground = this.YBackground;
                this._mDensityColor.yPointsList = this.YPointsList;
                this._mDensityColor.kBackground = this.KBackground;
                this._mDensityColor.kPointsList = this.KPointsList;
                this._mDensityColor.strokeList = this.StrokeList;
                this._mDensityColor.currentGraphData = _props.Get<PropDict>("currentGraphData");
                this._mDensityColor.targetGraphData = _props.Get<PropDict>("targetGraphData");
                this._mDensityColor.predictGraphData = _props.Get<PropDict>("predictedGraphData");
                this._yDensityColor.viewType = 3;
                this._yDensityColor.cBackground = this.CBackground;
                this._yDensityColor.cPointsList = this.CPointsList;
                this._yDensityColor.mBackground = this.MBackground;
                this._yDensityColor.mPointsList = this.MPointsList;
                this._yDensityColor.yBackground = this.YBackground;
                this._yDensityColor.yPointsList = this.YPointsList;
                this._yDensityColor.kBackground = this.KBackground;
                this._yDensityColor.kPointsList = this.KPointsList;
                this._yDensityColor.strokeList = this.StrokeList;
                this._yDensityColor.currentGraphData = _props.Get<PropDict>("currentGraphData");
                this._yDensityColor.targetGraphData = _props.Get<PropDict>("targetGraphData");
                this._yDensityColor.predictGraphData = _props.Get<PropDict>("predictedGraphData");
                this._kDensityColor.viewType = 0;
                this._kDensityColor.cBackground = this.CBackground;
                this._kDensityColor.cPointsList = this.CPointsList;
                this._kDensityColor.mBackground = this.MBackground;
                this._kDensityColor.mPointsList = this.MPointsList;
                this._kDensityColor.yBackground = this.YBackground;
                this._kDensityColor.yPointsList = this.YPointsList;
                this._kDensityColor.kBackground = this.KBackground;
                this._kDensityColor.kPointsList = this.KPointsList;
                this._kDensityColor.strokeList = this.StrokeList;
                this._kDensityColor.currentGraphData = _props.Get<PropDict>("currentGraphData");
                this._kDensityColor.targetGraphData = _props.Get<PropDict>("targetGraphData");
                this._kDensityColor.predictGraphData = _props.Get<PropDict>("predictedGraphData");

                // Logged only on the success path, just before the callback reports true.
                Logger.Debug("Show CalibViewResults succeeded.");
                completed(true);
            }
            else
            {
                // Error path: no field is touched, so every display value keeps its default.
                Logger.Error("Show CalibViewResults failed.");
                AsyncMessage.ShowErrorMessage(null, "calib_viewResults_error");
                completed(false);
            }

            // Runs after either branch, so this entry is added on failure as well as on success.
            _modifiedDict.Add("Dummy", "Dummy");
        }

        /// <summary>
        /// Returns true only when four things hold: statistics mode is hidden, density values are
        /// hidden, the second-color panel is hidden, and at least one chrominance panel is hidden.
        /// Once SetChrominance has run, one chrominance panel is visible and the other is still
        /// Collapsed. The inner test then holds, so the result depends on the first three
        /// conditions.
        /// </summary>
        private bool IsEntireAverageCollapsed()
        {
            if (!AppSettings.Current.IsShowStatMode &&
                IsShowDensityValue == System.Windows.Visibility.Collapsed &&
                ShowSecondaryColor == System.Windows.Visibility.Collapsed)
            {
                if (IsEntireChrominanceVisible == System.Windows.Visibility.Collapsed ||
                    IsAverageChrominanceVisible == System.Windows.Visibility.Collapsed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Splits 1024 samples into four channel runs. For each index i, X is i % 256, and Y comes
        /// from the keys "currentGraphData" + i, "targetGraphData" + i and "predictedGraphData" +
        /// i. The bounds 256, 512 and 768 choose the run. Example: i = 300 gives X 44 and lands in
        /// the M collections. The lists are only appended to here, never cleared.
        /// </summary>
        private void SetMonochromaticData(PropDict currentDict, PropDict targetDict, PropDict densityMaxDict, PropDict predictDict)
        {
            _strokeList.Add(Color.FromArgb(255, 255, 70, 0));
            _strokeList.Add(Color.FromArgb(255, 47, 89, 255));
            PointCollection pointTargetC = new PointCollection();
            PointCollection pointCurrentC = new PointCollection();
            PointCollection pointTargetM = new PointCollection();
            PointCollection pointCurrentM = new PointCollection();
            PointCollection pointTargetY = new PointCollection();
            PointCollection pointCurrentY = new PointCollection();
            PointCollection pointTargetK = new PointCollection();
            PointCollection pointCurrentK = new PointCollection();
            // Point is a struct, so each Add stores a copy. Reusing these variables across
            // iterations does not alter points already added.
            Point pointC = new Point(0, 0);
            Point pointK = new Point(0, 0);
            // The third stroke color is added only in predicted mode, yet the predicted
            // collections below are always created and stored.
            if (_isShowPredicted)
            {
                _strokeList.Add(Color.FromArgb(255, 0, 128, 0));
            }
            PointCollection pointPredict1 = new PointCollection();
            PointCollection pointPredict2 = new PointCollection();
            PointCollection pointPredict3 = new PointCollection();
            PointCollection pointPredict4 = new PointCollection();
            Point pointPredict = new Point(0, 0);
            StringBuilder sb = new StringBuilder();
            sb.Append(DEN_MAX);
            for (int i = 0; i < 1024; i++)
            {
                sb.Append(i / CPointNUM);
                pointC.X = i % CPointNUM;
                // With a null dictionary, Y is never assigned and stays 0 for every sample of that
                // series.
                if (currentDict != null)
                {
                    pointC.Y = currentDict.Get<double>("currentGraphData" + i);
                }

                pointK.X = i % CPointNUM;
                if (targetDict != null)
                {
                    pointK.Y = targetDict.Get<double>("targetGraphData" + i);
                }

                pointPredict.X = i % CPointNUM;
                if (predictDict != null)
                {
                    pointPredict.Y = predictDict.Get<double>("predictedGraphData" + i);
                }

                // The else-if chain relies on the bounds rising in order: below 256 is C, then M,
                // then Y, and the rest is K.
                if (i < CPointNUM)
                {
                    pointCurrentC.Add(pointC);
                    pointTargetC.Add(pointK);

                    pointPredict1.Add(pointPredict);
                }
                else if (i < MPointNUM)
                {
                    pointCurrentM.Add(pointC);
                    pointTargetM.Add(pointK);

                    pointPredict2.Add(pointPredict);
                }
                else if (i < YPointNUM)
                {
                    pointCurrentY.Add(pointC);
                    pointTargetY.Add(pointK);

                    pointPredict3.Add(pointPredict);
                }
                else
                {
                    pointCurrentK.Add(pointC);
                    pointTargetK.Add(pointK);

                    pointPredict4.Add(pointPredict);
                }

                sb.Remove(10, 1);
            }

            // This order gives each series its index in every channel list: target 0, current 1,
            // predicted 2.
            CPointsList.Add(pointTargetC);
            CPointsList.Add(pointCurrentC);
            CPointsList.Add(pointPredict1);
            MPointsList.Add(pointTargetM);
            MPointsList.Add(pointCurrentM);
            MPointsList.Add(pointPredict2);
            YPointsList.Add(pointTargetY);
            YPointsList.Add(pointCurrentY);
            YPointsList.Add(pointPredict3);
            KPointsList.Add(pointTargetK);
            KPointsList.Add(pointCurrentK);
            KPointsList.Add(pointPredict4);

            // Keys densityMax0 to densityMax3 map to C, M, Y and K in that order and are shown
            // with two decimals. Without this dictionary the maxima stay "0.00".
            if (densityMaxDict != null)
            {
                _cMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDict.Get<float>("densityMax0"), 2);
                _mMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDict.Get<float>("densityMax1"), 2);
                _yMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDict.Get<float>("densityMax2"), 2);
                _kMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDict.Get<float>("densityMax3"), 2);
            }
        }

        /// <summary>
        /// Reads 21 values under the PredictedData2D or resultData2D prefix, keys 0 to 20. Each
        /// value is formatted to two decimals, stored in its field and collected so CheckDataToZero
        /// can decide whether the panel shows. Key order: C, M and Y, each as h, m, s, at 0 to 8;
        /// then MY at 9 to 11, CY at 12 to 14, CM at 15 to 17, and the black-color trio at 18 to
        /// 20.
        /// </summary>
        private void SetSecondaryColor(PropDict resultData2D)
        {
            // Holds the formatted texts only for the zero check; it is discarded when the method
            // returns.
            ObservableCollection<string> resultData2DList = new ObservableCollection<string>();
            if (_isShowPredicted)
            {
                _secondaryCh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D0"), 2);
                resultData2DList.Add(_secondaryCh);
                _secondaryCm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D1"), 2);
                resultData2DList.Add(_secondaryCm);
                _secondaryCs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D2"), 2);
                resultData2DList.Add(_secondaryCs);
                _secondaryMh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D3"), 2);
                resultData2DList.Add(_secondaryMh);
                _secondaryMm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D4"), 2);
                resultData2DList.Add(_secondaryMm);
                _secondaryMs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D5"), 2);
                resultData2DList.Add(_secondaryMs);
                _secondaryYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D6"), 2);
                resultData2DList.Add(_secondaryYh);
                _secondaryYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D7"), 2);
                resultData2DList.Add(_secondaryYm);
                _secondaryYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D8"), 2);
                resultData2DList.Add(_secondaryYs);
                _secondaryMYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D9"), 2);
                resultData2DList.Add(_secondaryMYh);
                _secondaryMYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D10"), 2);
                resultData2DList.Add(_secondaryMYm);
                _secondaryMYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D11"), 2);
                resultData2DList.Add(_secondaryMYs);
                _secondaryCYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D12"), 2);
                resultData2DList.Add(_secondaryCYh);
                _secondaryCYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D13"), 2);
                resultData2DList.Add(_secondaryCYm);
                _secondaryCYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D14"), 2);
                resultData2DList.Add(_secondaryCYs);
                _secondaryCMh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D15"), 2);
                resultData2DList.Add(_secondaryCMh);
                _secondaryCMm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D16"), 2);
                resultData2DList.Add(_secondaryCMm);
                _secondaryCMs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D17"), 2);
                resultData2DList.Add(_secondaryCMs);
                _highlightsblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D18"), 2);
                resultData2DList.Add(_highlightsblackcolor);
                _middletoneblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D19"), 2);
                resultData2DList.Add(_middletoneblackcolor);
                _shadowblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("PredictedData2D20"), 2);
                resultData2DList.Add(_shadowblackcolor);
            }
            else
            {
                _secondaryCh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D0"), 2);
                resultData2DList.Add(_secondaryCh);
                _secondaryCm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D1"), 2);
                resultData2DList.Add(_secondaryCm);
                _secondaryCs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D2"), 2);
                resultData2DList.Add(_secondaryCs);
                _secondaryMh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D3"), 2);
                resultData2DList.Add(_secondaryMh);
                _secondaryMm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D4"), 2);
                resultData2DList.Add(_secondaryMm);
                _secondaryMs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D5"), 2);
                resultData2DList.Add(_secondaryMs);
                _secondaryYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D6"), 2);
                resultData2DList.Add(_secondaryYh);
                _secondaryYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D7"), 2);
                resultData2DList.Add(_secondaryYm);
                _secondaryYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D8"), 2);
                resultData2DList.Add(_secondaryYs);
                _secondaryMYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D9"), 2);
                resultData2DList.Add(_secondaryMYh);
                _secondaryMYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D10"), 2);
                resultData2DList.Add(_secondaryMYm);
                _secondaryMYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D11"), 2);
                resultData2DList.Add(_secondaryMYs);
                _secondaryCYh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D12"), 2);
                resultData2DList.Add(_secondaryCYh);
                _secondaryCYm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D13"), 2);
                resultData2DList.Add(_secondaryCYm);
                _secondaryCYs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D14"), 2);
                resultData2DList.Add(_secondaryCYs);
                _secondaryCMh = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D15"), 2);
                resultData2DList.Add(_secondaryCMh);
                _secondaryCMm = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D16"), 2);
                resultData2DList.Add(_secondaryCMm);
                _secondaryCMs = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D17"), 2);
                resultData2DList.Add(_secondaryCMs);
                _highlightsblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D18"), 2);
                resultData2DList.Add(_highlightsblackcolor);
                _middletoneblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D19"), 2);
                resultData2DList.Add(_middletoneblackcolor);
                _shadowblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2D.Get<float>("resultData2D20"), 2);
                resultData2DList.Add(_shadowblackcolor);
            }

            // Passing true lets an all-zero result hide the second-color panel and shrink the
            // dialog.
            CheckDataToZero(resultData2DList, true);
        }

        /// <summary>
        /// Same pattern for three values: highlights, middletone and shadow. In predicted mode the
        /// key names here begin with lowercase predictedData3D.
        /// </summary>
        private void SetTertiaryColor(PropDict resultData3D)
        {
            ObservableCollection<string> resultData3DList = new ObservableCollection<string>();
            if (_isShowPredicted)
            {
                _highlights = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("predictedData3D0"), 2);
                resultData3DList.Add(_highlights);
                _middletone = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("predictedData3D1"), 2);
                resultData3DList.Add(_middletone);
                _shadow = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("predictedData3D2"), 2);
                resultData3DList.Add(_shadow);
            }
            else
            {
                _highlights = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("resultData3D0"), 2);
                resultData3DList.Add(_highlights);
                _middletone = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("resultData3D1"), 2);
                resultData3DList.Add(_middletone);
                _shadow = InternationalPreference.Current.ConvertNumFormat(resultData3D.Get<float>("resultData3D2"), 2);
                resultData3DList.Add(_shadow);
            }

            // False means the tertiary values never change visibility; the call only raises the
            // ShowSecondaryColor notification.
            CheckDataToZero(resultData3DList, false);
        }

        /// <summary>
        /// Counts entries whose text differs from "0.00". For 2D data, a count of zero hides the
        /// panel and sets height 580, and any nonzero entry makes the panel visible. Example:
        /// twenty "0.00" entries and one "0.12" give a count of 1, so the panel is shown. For
        /// non-secondary data only the closing notification runs.
        /// </summary>
        private void CheckDataToZero(ObservableCollection<string> dataList, bool isSecondaryColor)
        {
            int count = 0;
            foreach (string results in dataList)
            {
                // Only the formatted text matters: any value whose formatted form equals
                // INITIALVAL counts as zero.
                if (!INITIALVAL.Equals(results))
                {
                    count++;
                }
            }

            if (count == 0)
            {
                // Do not show secondary color when data are all zero
                if (isSecondaryColor)
                {
                    ShowSecondaryColor = Visibility.Collapsed;
                    SetViewHeight(580);
                }
            }
            else
            {
                if (isSecondaryColor)
                {
                    // Show secondary color when data isn't all zero
                    ShowSecondaryColor = Visibility.Visible;
                }
            }

            // Raised in every case, because the ShowSecondaryColor setter notifies nothing by
            // itself.
            OnPropertyChanged("ShowSecondaryColor");
        }

        /// <summary>
        /// Is4DLUT picks the visible panel: 1 shows the per-channel averages, and any other value,
        /// including a missing 0, shows the entire figure. Both kinds of text are filled regardless
        /// of which panel shows. The predicted family uses PredicteddE3D and PredicteddEsingle0 to
        /// 3; otherwise DE3D and DEsingle0 to 3 are used, in C, M, Y, K order.
        /// </summary>
        private void SetChrominance(PropDict dict)
        {
            CalibalgoType = dict.Get<uint>("Is4DLUT");
            if (CalibalgoType == 1)
            {
                _isAverageChrominanceVisible = Visibility.Visible;
            }
            else
            {
                _isEntireChrominanceVisible = Visibility.Visible;
            }

            if (_isShowPredicted)
            {
                EntireChrominance = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("PredicteddE3D"), 2);
                PropDict dEsingleDict = dict.Get<PropDict>("PredicteddEsingleDict");
                // When this dictionary is absent, the four per-channel texts stay empty rather
                // than "0.00".
                if (dEsingleDict != null)
                {
                    CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("PredicteddEsingle0"), 2);
                    MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("PredicteddEsingle1"), 2);
                    YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("PredicteddEsingle2"), 2);
                    KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("PredicteddEsingle3"), 2);
                }
            }
            else
            {
                EntireChrominance = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("DE3D"), 2);
                PropDict dEsingleDict = new PropDict();
                dEsingleDict = dict.Get<PropDict>("DEsingleDict");
                if (dEsingleDict != null)
                {
                    CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("DEsingle0"), 2);
                    MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("DEsingle1"), 2);
                    YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("DEsingle2"), 2);
                    KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(dEsingleDict.Get<double>("DEsingle3"), 2);
                }
            }
        }

        /// <summary>
        /// Completes the operation of confirm
        /// </summary>
        /// <param name="completed">The callback function which will be called when load is completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Calls the callback first, then sets the result. Outside Japan with at least one
            // feedback round the result is PREVSAVE; otherwise it is SAVE. Example: a region other
            // than Japan with _fbNum 0 gives SAVE.
            completed(true);

            if (SystemConfiguration.Current.MarketRegion != MarketRegionType.JAPAN && _fbNum > 0)
            {
                // btnType is set before SetResult, so a later returnSaveStatus no longer reports
                // CLOSE.
                btnType = BUTTON_TYPE.PREVSAVE;
                SetResult(BUTTON_TYPE.PREVSAVE.ToString(), null);
            }
            else
            {
                btnType = BUTTON_TYPE.SAVE;
                SetResult(BUTTON_TYPE.SAVE.ToString(), null);
            }
        }

        /// <summary>
        /// Completed an operation of cancel
        /// </summary>
        public override void Reset()
        {
            // At 10 or more rounds the repeat is refused: an error message is shown, the view is
            // not closed and btnType is left as it was. Example: with _fbNum 9, this check passes,
            // the count becomes 10 and REPEAT is reported with 10.
            if (_fbNum >= 10)
            {
                AsyncMessage.ShowErrorMessage(null, "calibViewResults_exceedFeedbackTimes");

                return;
            }

            // Incremented before SetResult, so the caller receives the next round number.
            _fbNum++;

            btnType = BUTTON_TYPE.REPEAT;
            // The view closes before the result is set. Apply does not call CloseView.
            CloseView();
            SetResult(BUTTON_TYPE.REPEAT.ToString(), this._fbNum);
        }

        /// <summary>
        /// For a results dialog of another factory (the special toner results), which keeps the
        /// dialog's height, result and close through the hooks below.
        /// </summary>
        protected CalibViewResultsModel(uint iotId, uint calibMode, PropDict props, uint fbNum)
        {
            // _factory is not assigned here, so a subclass using this constructor must override
            // SetViewHeight, SetResult and CloseView. Both Load and CheckDataToZero can reach
            // SetViewHeight.
            this._iotId = iotId;
            this._props = props;
            this.FBNum = fbNum;
            // Same order as the public constructor: FBNum and CalibMode are set before
            // SetIBGSimplifyCalibration reads them.
            CalibMode = calibMode;
            SetIBGSimplifyCalibration();
        }

        /// <summary>
        /// The button the dialog was ended with; none when it was closed otherwise.
        /// </summary>
        public BUTTON_TYPE? btnType;

        /// <summary>
        /// Reports CLOSE to the caller when the dialog closed without one of its buttons.
        /// </summary>
        public void returnSaveStatus()
        {
            // Only when neither Apply nor an accepted Reset has set btnType. A refused Reset
            // leaves it null, so CLOSE is still reported.
            if (btnType == null)
            {
                SetResult(BUTTON_TYPE.CLOSE.ToString(), null);
            }
        }

        protected virtual void SetViewHeight(double height)
        {
            // Called from Load and CheckDataToZero, possibly both in one load; the last call
            // decides the height.
            _factory.Height = height;
        }

        protected virtual void SetResult(string result, object dict)
        {
            // result is a BUTTON_TYPE name. dict is null except for REPEAT, which carries the new
            // feedback count.
            _factory.SetFactoryProps(result, dict);
        }

        protected virtual void CloseView()
        {
            // Only Reset calls this hook.
            _factory.DialogView.Close();
        }
    }
}
