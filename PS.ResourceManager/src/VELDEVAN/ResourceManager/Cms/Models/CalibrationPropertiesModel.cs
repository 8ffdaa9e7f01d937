/*
 * Backs the properties dialog for one calibration LUT. Load makes one asynchronous request to the
 * resource service and turns the returned property dictionary into formatted strings, visibility
 * flags, graph point lists and density structures for the view. It fills this state in a fixed
 * order: common settings first, then either the last measured values or the stored result values
 * (each of which also builds the graph), then the colour differences, and last the special-toner
 * data, which copies what the earlier steps produced. The name and comment read at Load are kept
 * as a snapshot that Apply compares against to decide whether anything is sent. A rename may be
 * resent once with a force flag after the user confirms a warning, and each result branch calls
 * the completion callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using System.Text;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Views;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model for view CMS calibration properties dialog.
    /// </summary>
    public class CalibrationPropertiesModel : PropsDialogModel
    {
        /// <summary>
        /// Properties factory
        /// </summary>
        private CalibrationPropertiesFactory factory;

        /// <summary>
        /// Name before change
        /// </summary>
        private string nameBefore = string.Empty;

        /// <summary>
        /// Comment before change
        /// </summary>
        private string commentBefore = string.Empty;

        /// <summary>
        /// Printer name for ui calibration
        /// </summary>
        private string Printer = string.Empty;

        /// <summary>
        /// Iot id
        /// </summary>
        private uint IotId = 1;

        /// <summary>
        /// densityMax
        /// </summary>
        private const string DEN_MAX = "densityMax";
        /// <summary>
        /// zero
        /// </summary>
        private const string ZERO = "0.00";
        /// <summary>
        /// point max count
        /// </summary>
        private const int POINTMAXCOUNT = 256;

        /// <summary>
        /// FileName property
        /// </summary>
        private string _fileName = string.Empty;
        /// <summary>
        /// FileName property
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            // Load writes _fileName directly, so opening the dialog raises no FileName change;
            // only edits made through this setter notify the view. Apply and RenameLutFile compare
            // the current value with the name captured at Load to decide whether a rename is
            // needed and whether the name part changed.
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        /// <summary>
        /// Comment property
        /// </summary>
        private string _comment = string.Empty;
        /// <summary>
        /// Comment property
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            // Like FileName, Load seeds this field without notification. The value is compared
            // with the comment captured at Load, passed as the last argument of the name check in
            // Apply, and sent as NewComment in the rename request.
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Condition property
        /// </summary>
        private string _condition = string.Empty;
        /// <summary>
        /// Condition property
        /// </summary>
        public string Condition
        {
            // Read-only text built once by SetCommonSettings from the printer name, the enum names
            // of the measuring tool, screen, algorithm and tray, the stock name, the update and
            // creation dates and the target name; it has no setter and raises no change
            // notification.
            get { return _condition; }
        }

        /// <summary>
        /// _showSecondaryColor property
        /// </summary>
        private System.Windows.Visibility _showSecondaryColor;
        /// <summary>
        /// _showSecondaryColor property
        /// </summary>
        public System.Windows.Visibility ShowSecondaryColor
        {
            // The field starts at the default Visibility value, which in WPF is Visible, so the
            // secondary-colour area shows until CheckDataToZero, fed with the 2D values, collapses
            // it. When the 2D dictionary is null that check never runs and the area stays visible.
            get { return _showSecondaryColor; }
            set { _showSecondaryColor = value; }
        }

        /// <summary>
        /// cMaximum
        /// </summary>
        private string _cMaximum = string.Empty;
        /// <summary>
        /// cMaximum
        /// </summary>
        public string CMaximum
        {
            // CMaximum, MMaximum, YMaximum and KMaximum come from keys densityMax0 to densityMax3
            // of the densityMaxData dictionary, in that order, formatted with two decimals; when
            // that dictionary is null all four stay empty.
            get { return _cMaximum; }
            set { _cMaximum = value; }
        }

        /// <summary>
        /// mMaximum
        /// </summary>
        private string _mMaximum = string.Empty;
        /// <summary>
        /// mMaximum
        /// </summary>
        public string MMaximum
        {
            get { return _mMaximum; }
            set { _mMaximum = value; }
        }

        /// <summary>
        /// yMaximum
        /// </summary>
        private string _yMaximum = string.Empty;
        /// <summary>
        /// yMaximum
        /// </summary>
        public string YMaximum
        {
            get { return _yMaximum; }
            set { _yMaximum = value; }
        }

        /// <summary>
        /// _kMaximum
        /// </summary>
        private string _kMaximum = string.Empty;
        /// <summary>
        /// _kMaximum
        /// </summary>
        public string KMaximum
        {
            get { return _kMaximum; }
            set { _kMaximum = value; }
        }

        /// <summary>
        /// secondaryCh
        /// </summary>
        private string _secondaryCh = string.Empty;
        /// <summary>
        /// secondaryCh
        /// </summary>
        public string SecondaryCh
        {
            // The secondary values are filled from positions 0 to 17 of either lastMesData2D or
            // resultData2D, three to a group with the suffixes h, m and s. The groups go C (0 to
            // 2), M (3 to 5), Y (6 to 8), then MY (9 to 11), CY (12 to 14) and CM (15 to 17), so
            // the key order does not follow the order in which these properties are declared.
            get { return _secondaryCh; }
        }

        /// <summary>
        /// secondaryCm
        /// </summary>
        private string _secondaryCm = string.Empty;
        /// <summary>
        /// secondaryCm
        /// </summary>
        public string SecondaryCm
        {
            get { return _secondaryCm; }
        }


        /// <summary>
        /// secondaryCs
        /// </summary>
        private string _secondaryCs = string.Empty;
        /// <summary>
        /// secondaryCs
        /// </summary>
        public string SecondaryCs
        {
            get { return _secondaryCs; }
        }

        /// <summary>
        /// secondaryMh
        /// </summary>
        private string _secondaryMh = string.Empty;
        /// <summary>
        /// secondaryMh
        /// </summary>
        public string SecondaryMh
        {
            get { return _secondaryMh; }
        }

        /// <summary>
        /// secondaryMm
        /// </summary>
        private string _secondaryMm = string.Empty;
        /// <summary>
        /// secondaryMm
        /// </summary>
        public string SecondaryMm
        {
            get { return _secondaryMm; }
        }

        /// <summary>
        /// secondaryMs
        /// </summary>
        private string _secondaryMs = string.Empty;
        /// <summary>
        /// secondaryMs
        /// </summary>
        public string SecondaryMs
        {
            get { return _secondaryMs; }
        }

        /// <summary>
        /// secondaryYh
        /// </summary>
        private string _secondaryYh = string.Empty;
        /// <summary>
        /// secondaryYh
        /// </summary>
        public string SecondaryYh
        {
            get { return _secondaryYh; }
        }

        /// <summary>
        /// secondaryYm
        /// </summary>
        private string _secondaryYm = string.Empty;
        /// <summary>
        /// secondaryYm
        /// </summary>
        public string SecondaryYm
        {
            get { return _secondaryYm; }
        }

        /// <summary>
        /// secondaryYs
        /// </summary>
        private string _secondaryYs = string.Empty;
        /// <summary>
        /// secondaryYs
        /// </summary>
        public string SecondaryYs
        {
            get { return _secondaryYs; }
        }

        /// <summary>
        /// secondaryCYh
        /// </summary>
        private string _secondaryCYh = string.Empty;
        /// <summary>
        /// secondaryCYh
        /// </summary>
        public string SecondaryCYh
        {
            // Taken from index 12 of the 2D data, after the MY group at 9 to 11; the CM group
            // follows at 15 to 17.
            get { return _secondaryCYh; }
        }

        /// <summary>
        /// secondaryCYm
        /// </summary>
        private string _secondaryCYm = string.Empty;
        /// <summary>
        /// secondaryCYm
        /// </summary>
        public string SecondaryCYm
        {
            get { return _secondaryCYm; }
        }

        /// <summary>
        /// secondaryCYs
        /// </summary>
        private string _secondaryCYs = string.Empty;
        /// <summary>
        /// secondaryCYs
        /// </summary>
        public string SecondaryCYs
        {
            get { return _secondaryCYs; }
        }

        /// <summary>
        /// secondaryCMh
        /// </summary>
        private string _secondaryCMh = string.Empty;
        /// <summary>
        /// secondaryCMh
        /// </summary>
        public string SecondaryCMh
        {
            get { return _secondaryCMh; }
        }

        /// <summary>
        /// secondaryCMm
        /// </summary>
        private string _secondaryCMm = string.Empty;
        /// <summary>
        /// secondaryCMm
        /// </summary>
        public string SecondaryCMm
        {
            get { return _secondaryCMm; }
        }

        /// <summary>
        /// secondaryCMs
        /// </summary>
        private string _secondaryCMs = string.Empty;
        /// <summary>
        /// secondaryCMs
        /// </summary>
        public string SecondaryCMs
        {
            get { return _secondaryCMs; }
        }

        /// <summary>
        /// secondaryMYh
        /// </summary>
        private string _secondaryMYh = string.Empty;
        /// <summary>
        /// secondaryMYh
        /// </summary>
        public string SecondaryMYh
        {
            get { return _secondaryMYh; }
        }

        /// <summary>
        /// secondaryMYm
        /// </summary>
        private string _secondaryMYm = string.Empty;
        /// <summary>
        /// secondaryMYm
        /// </summary>
        public string SecondaryMYm
        {
            get { return _secondaryMYm; }
        }

        /// <summary>
        /// secondaryMYs
        /// </summary>
        private string _secondaryMYs = string.Empty;
        /// <summary>
        /// secondaryMYs
        /// </summary>
        public string SecondaryMYs
        {
            get { return _secondaryMYs; }
        }

        /// <summary>
        /// _isShowDensityValue
        /// </summary>
        private System.Windows.Visibility _isShowDensityValue = Visibility.Collapsed;
        /// <summary>
        /// Is show density value
        /// </summary>
        public System.Windows.Visibility IsShowDensityValue
        {
            // Visible only when the LUT information carries ShowDensityValue set to true; a false
            // value or a missing key leaves it Collapsed.
            get { return _isShowDensityValue; }
        }

        /// <summary>
        /// highlights
        /// </summary>
        private string _highlights = string.Empty;
        /// <summary>
        /// highlights
        /// </summary>
        public string Highlights
        {
            // Highlights, Middletone and Shadow come from the three 3D values, index 0, 1 and 2,
            // of lastMesData3D or resultData3D. CheckDataToZero is run on them too, but with
            // isSecondaryColor false it changes no visibility for this group.
            get { return _highlights; }
        }

        /// <summary>
        /// middletone
        /// </summary>
        private string _middletone = string.Empty;
        /// <summary>
        /// middletone
        /// </summary>
        public string Middletone
        {
            get { return _middletone; }
        }

        /// <summary>
        /// shadow
        /// </summary>
        private string _shadow = string.Empty;
        /// <summary>
        /// shadow
        /// </summary>
        public string Shadow
        {
            get { return _shadow; }
        }

        /// <summary>
        /// highlightsblackcolor
        /// </summary>
        private string _highlightsblackcolor = string.Empty;
        /// <summary>
        /// highlightsblackcolor
        /// </summary>
        public string HighlightsBlackColor
        {
            // The three black-colour values are indexes 18, 19 and 20 of the 2D data. They are
            // part of the list CheckDataToZero checks, so a single nonzero black value is enough
            // to keep the secondary-colour area visible.
            get { return _highlightsblackcolor; }
        }

        /// <summary>
        /// middletoneblackcolor
        /// </summary>
        private string _middletoneblackcolor = string.Empty;
        /// <summary>
        /// middletoneblackcolor
        /// </summary>
        public string MiddletoneBlackColor
        {
            get { return _middletoneblackcolor; }
        }

        /// <summary>
        /// shadowblackcolor
        /// </summary>
        private string _shadowblackcolor = string.Empty;
        /// <summary>
        /// shadowblackcolor
        /// </summary>
        public string ShadowBlackColor
        {
            get { return _shadowblackcolor; }
        }

        /// <summary>
        /// _selectedItem
        /// </summary>
        private CalibFileItemModel _selectedItem;
        /// <summary>
        /// SelectedItem
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            // Set by the four-argument constructor. Load, SetCommonSettings and SetSpecialToner
            // read it, and Load dereferences it before anything else, so it must be non-null
            // before Load is called.
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// _maxNumPoints property
        /// </summary>
        private int _maxNumPoints = POINTMAXCOUNT;
        /// <summary>
        /// MaxNumPoints property
        /// </summary>
        public int MaxNumPoints
        {
            // Always POINTMAXCOUNT, 256, the number of points per channel in the graph;
            // GetPointData splits its 1024 samples into four blocks of this size.
            get { return _maxNumPoints; }
        }

        /// <summary>
        /// _canvasWidth
        /// </summary>
        private int _canvasWidth = 128;
        /// <summary>
        /// CanvasWidth
        /// </summary>
        public int CanvasWidth
        {
            // CanvasWidth and CanvasHeight are fixed at 128; nothing in this model changes them.
            get { return _canvasWidth; }
        }

        /// <summary>
        /// _canvasHeight
        /// </summary>
        private int _canvasHeight = 128;
        /// <summary>
        /// CanvasHeight
        /// </summary>
        public int CanvasHeight
        {
            get { return _canvasHeight; }
        }

        /// <summary>
        /// _cBackground
        /// </summary>
        private Color _cBackground = Color.FromArgb(230, 206, 254, 254);
        /// <summary>
        /// CBackground
        /// </summary>
        public Color CBackground
        {
            // Each of the four channel graphs has a fixed translucent background with alpha 230 of
            // 255. GetPointData copies all four backgrounds into every density structure it fills.
            get { return _cBackground; }
        }

        /// <summary>
        /// _cPointsList
        /// </summary>
        private List<PointCollection> _cPointsList = new List<PointCollection>();
        /// <summary>
        /// CPointsList
        /// </summary>
        public List<PointCollection> CPointsList
        {
            // Holds the cyan graph curves as GetPointData appends them: index 0 is the target
            // curve, index 1 the current or last-measured curve. The M, Y and K lists follow the
            // same order, and SetSpecialToner copies this list for the special toner.
            get { return _cPointsList; }
        }

        /// <summary>
        /// _mBackground
        /// </summary>
        private Color _mBackground = Color.FromArgb(230, 254, 206, 254);
        /// <summary>
        /// MBackground
        /// </summary>
        public Color MBackground
        {
            get { return _mBackground; }
        }

        /// <summary>
        /// _mPointsList
        /// </summary>
        private List<PointCollection> _mPointsList = new List<PointCollection>();
        /// <summary>
        /// MPointsList
        /// </summary>
        public List<PointCollection> MPointsList
        {
            get { return _mPointsList; }
        }

        /// <summary>
        /// _yBackground
        /// </summary>
        private Color _yBackground = Color.FromArgb(230, 254, 254, 206);
        /// <summary>
        /// YBackground
        /// </summary>
        public Color YBackground
        {
            get { return _yBackground; }
        }

        /// <summary>
        /// _yPointsList
        /// </summary>
        private List<PointCollection> _yPointsList = new List<PointCollection>();
        /// <summary>
        /// YPointsList
        /// </summary>
        public List<PointCollection> YPointsList
        {
            get { return _yPointsList; }
        }

        /// <summary>
        /// _kBackground
        /// </summary>
        private Color _kBackground = Color.FromArgb(230, 214, 214, 214);
        /// <summary>
        /// KBackground
        /// </summary>
        public Color KBackground
        {
            get { return _kBackground; }
        }

        /// <summary>
        /// _kPointsList
        /// </summary>
        private List<PointCollection> _kPointsList = new List<PointCollection>();
        /// <summary>
        /// KPointsList
        /// </summary>
        public List<PointCollection> KPointsList
        {
            get { return _kPointsList; }
        }

        /// <summary>
        /// _strokeList
        /// </summary>
        private List<Color> _strokeList = new List<Color>();
        /// <summary>
        /// StrokeList
        /// </summary>
        public List<Color> StrokeList
        {
            // GetPointData appends two fixed opaque colours on each call. The same list object is
            // assigned to every density structure, so all of them see any later change to it.
            get { return _strokeList; }
        }

        /// <summary>
        /// _cDensityColor
        /// </summary>
        private CMYK_DENSITYCLOR_T _cDensityColor;
        /// <summary>
        /// CDensityColor
        /// </summary>
        public CMYK_DENSITYCLOR_T CDensityColor
        {
            // GetPointData assigns _cDensityColor and its three siblings directly, so no change
            // notification for these four properties is raised during Load; only assignments
            // through the setters notify.
            get { return _cDensityColor; }
            set
            {
                _cDensityColor = value;
                this.OnPropertyChanged("CDensityColor");
            }
        }

        /// <summary>
        /// _mDensityColor
        /// </summary>
        private CMYK_DENSITYCLOR_T _mDensityColor;
        /// <summary>
        /// MDensityColor
        /// </summary>
        public CMYK_DENSITYCLOR_T MDensityColor
        {
            get { return _mDensityColor; }
            set
            {
                _mDensityColor = value;
                this.OnPropertyChanged("MDensityColor");
            }
        }
        /// <summary>
        /// _yDensityColor
        /// </summary>
        private CMYK_DENSITYCLOR_T _yDensityColor;
        /// <summary>
        /// YDensityColor
        /// </summary>
        public CMYK_DENSITYCLOR_T YDensityColor
        {
            get { return _yDensityColor; }
            set
            {
                _yDensityColor = value;
                this.OnPropertyChanged("YDensityColor");
            }
        }
        /// <summary>
        /// _kDensityColor
        /// </summary>
        private CMYK_DENSITYCLOR_T _kDensityColor;
        /// <summary>
        /// KDensityColor
        /// </summary>
        public CMYK_DENSITYCLOR_T KDensityColor
        {
            get { return _kDensityColor; }
            set
            {
                _kDensityColor = value;
                this.OnPropertyChanged("KDensityColor");
            }
        }

        /// <summary>
        /// _isAverageChrominanceVisible
        /// </summary>
        private System.Windows.Visibility _isAverageChrominanceVisible = Visibility.Collapsed;
        /// <summary>
        /// Is average chrominance show
        /// </summary>
        public System.Windows.Visibility IsAverageChrominanceVisible
        {
            // SetChrominance sets only one of the two chrominance flags to Visible, chosen by
            // Is4DLUT; the other keeps its initial Collapsed value. Neither flag raises a change
            // notification.
            get { return _isAverageChrominanceVisible; }
        }

        /// <summary>
        /// _isEntireChrominanceVisible
        /// </summary>
        private System.Windows.Visibility _isEntireChrominanceVisible = Visibility.Collapsed;
        /// <summary>
        /// Is entire chrominance show
        /// </summary>
        public System.Windows.Visibility IsEntireChrominanceVisible
        {
            get { return _isEntireChrominanceVisible; }
        }

        /// <summary>
        /// _entireChrominance
        /// </summary>
        private string _entireChrominance = string.Empty;
        /// <summary>
        /// Entire Chrominance
        /// </summary>
        public string EntireChrominance
        {
            // EntireChrominance and the four per-channel averages are set without change
            // notification. SetChrominance fills them from either the last measurement or the
            // stored result, matching the branch Load took.
            get { return _entireChrominance; }
            set { _entireChrominance = value; }
        }

        /// <summary>
        /// _cAverageChrominance
        /// </summary>
        private string _cAverageChrominance = string.Empty;
        /// <summary>
        /// "C" Channel average chrominance 
        /// </summary>
        public string CAverageChrominance
        {
            // SetSpecialToner copies this value into SpAverageChrominance, so SetChrominance must
            // have filled it before that step runs.
            get { return _cAverageChrominance; }
            set { _cAverageChrominance = value; }
        }

        /// <summary>
        /// _mAverageChrominance
        /// </summary>
        private string _mAverageChrominance = string.Empty;
        /// <summary>
        /// "M" Channel average chrominance 
        /// </summary>
        public string MAverageChrominance
        {
            get { return _mAverageChrominance; }
            set { _mAverageChrominance = value; }
        }

        /// <summary>
        /// _yAverageChrominance
        /// </summary>
        private string _yAverageChrominance = string.Empty;
        /// <summary>
        /// "Y" Channel average chrominance 
        /// </summary>
        public string YAverageChrominance
        {
            get { return _yAverageChrominance; }
            set { _yAverageChrominance = value; }
        }

        /// <summary>
        /// _kAverageChrominance
        /// </summary>
        private string _kAverageChrominance = string.Empty;
        /// <summary>
        /// "K" Channel average chrominance 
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
            get
            {
                // Evaluated on each read from the application settings, the same stat mode Load
                // sends to the service under StatMode, and shown as the display string of the
                // matching CEP_CALIB_DENSITY value.
                return EnumUtility.GetString<CEP_CALIB_DENSITY>((CEP_CALIB_DENSITY)AppSettings.Current.CurrentStatMode, null);
            }
        }

        /// <summary>
        /// _headerInformation property
        /// </summary>
        private string _headerInformation = MessageStrings.calibViewPropertyView_defaultExplain_iconText;
        /// <summary>
        /// HeaderInformation property
        /// </summary>
        public string HeaderInformation
        {
            // Starts with the default explanation text. SetMeasuredValueOnProp switches it to the
            // measured text and SetPrinterStatus sets the default text again, both through this
            // setter so the view is notified.
            get { return _headerInformation; }
            set
            {
                _headerInformation = value;
                this.OnPropertyChanged("HeaderInformation");
            }
        }

        /// <summary>
        /// _isInformationExpanded property
        /// </summary>
        private bool _isInformationExpanded = true;
        /// <summary>
        /// IsInformationExpanded property
        /// </summary>
        public bool IsInformationExpanded
        {
            get { return _isInformationExpanded; }
            set
            {
                _isInformationExpanded = value;
                this.OnPropertyChanged("IsInformationExpanded");
            }
        }

        /// <summary>
        /// _calibalgoType property
        /// </summary>
        private uint _calibalgoType = 1;
        /// <summary>
        /// CalibalgoType property
        /// </summary>
        public uint CalibalgoType
        {
            // Set by SetChrominance from the Is4DLUT value of the LUT information; a value of 0
            // goes with the average-chrominance display and any other value with the
            // entire-chrominance display.
            get { return _calibalgoType; }
            set
            {
                _calibalgoType = value;
                this.OnPropertyChanged("CalibalgoType");
            }
        }

        /// <summary>
        /// Construct
        /// </summary>
        public CalibrationPropertiesModel()
        {
        }

        /// <summary>
        /// Construct
        /// </summary>
        /// <param name="selectedItem">Selected item</param>
        /// <param name="printer">Printer</param>
        /// <param name="iotId">Iot id</param>
        /// <param name="_factory">Factory</param>
        public CalibrationPropertiesModel(CalibFileItemModel selectedItem, string printer, uint iotId, CalibrationPropertiesFactory _factory)
        {
            // Only this constructor sets the selected item, printer name, device id and factory
            // that Load, Apply, CheckDataToZero and GetStockName depend on. The parameterless
            // constructor leaves SelectedItem and factory null and IotId at 1.
            this.SelectedItem = selectedItem;
            this.Printer = printer;
            this.IotId = iotId;
            this.factory = _factory;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">Result to load</param>
        public override void Load(Action<bool> completed)
        {
            // Snapshot of name and comment. Apply compares the edited values with nameBefore and
            // commentBefore, and RenameLutFile sends nameBefore as the original file name, so
            // these two must not be changed between Load and Apply.
            this._fileName = SelectedItem.FileName;
            this._comment = SelectedItem.Comment;
            this.nameBefore = _fileName;
            this.commentBefore = _comment;

            // The request names the LUT, the device and the current stat mode. The service answers
            // later through the callback, and all display state is filled there, not in this
            // method.
            PropDict initialDict = new PropDict();
            initialDict.Add("lutName", SelectedItem.FileName);
            initialDict.Add("IotId", IotId);
            initialDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);

            ResourceProxy.GetUICalibLutInfo(initialDict, (result, dict) =>
            {
                // On OK with a null dictionary nothing is filled, yet completed(true) is still
                // reported, so every display field keeps its initial value.
                if (ResourceResult.OK == result)
                {
                    if (null != dict)
                    {
                        // Runs first in both branches; its fields do not depend on the graph or
                        // chrominance steps below.
                        this.SetCommonSettings(dict);
                        bool IsMeasured = false;
                        if (dict.Contains("ShowMeasuredValueOnProp") && dict.Get<bool>("ShowMeasuredValueOnProp"))
                        {
                            IsMeasured = true;
                        }

                        bool IslastMesData = false;
                        if (dict.Contains("isExistLastMesData") && dict.Get<bool>("isExistLastMesData"))
                        {
                            IslastMesData = true;
                        }

                        // Measured values are shown only when both flags are true, and a missing
                        // key counts as false. Example: ShowMeasuredValueOnProp true but
                        // isExistLastMesData absent takes the stored-result branch.
                        if (IsMeasured && IslastMesData)
                        {
                            // Each branch both fills the numeric fields and builds the graph
                            // through GetPointData, and passes the matching flag to SetChrominance
                            // so the colour differences come from the same data set as the curves.
                            SetMeasuredValueOnProp(dict);
                            SetChrominance(dict, true);
                        }
                        else
                        {
                            this.SetPrinterStatus(dict);
                            SetChrominance(dict, false);
                        }
                        // Must stay after the branch above: it copies CPointsList,
                        // CAverageChrominance and the cyan density data, all of which those calls
                        // produce.
                        this.SetSpecialToner(dict);
                    }
                    completed(true);
                }
                else
                {
                    // Any result other than OK shows an error, logs it and reports failure; the
                    // dictionary is not read in that case.
                    Logger.Error("Get UI Calib Lut Info failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_properties_error");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Sets the Common Settings
        /// </summary>
        /// <param name="dict">PropDict</param>
        private void SetCommonSettings(PropDict dict)
        {
            // Reads mesDeviceId, screenId, CalibAlgoId, paperTrayId, TargetFileName,
            // ScanAdjustFileName and IsFeedback without a presence check; only ShowDensityValue is
            // tested with Contains and only densityMaxData is tested for null.
            int mesDeviceId = 0;
            uint condition = 0;
            string tray = string.Empty;
            PropDict densityMaxDataDict = new PropDict();
            densityMaxDataDict = dict.Get<PropDict>("densityMaxData");

            //Show or hide densityValue information
            if (dict.Contains("ShowDensityValue"))
            {
                _isShowDensityValue = dict.Get<bool>("ShowDensityValue") ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                _isShowDensityValue = Visibility.Collapsed;
            }

            mesDeviceId = dict.Get<int>("mesDeviceId");
            uint screenId = dict.Get<uint>("screenId");
            uint calibAlgoId = dict.Get<uint>("CalibAlgoId");
            // The tray id feeds both the tray's enum name and the stock-name lookup in
            // GetStockName.
            condition = dict.Get<uint>("paperTrayId");
            string targetName = dict.Get<string>("TargetFileName");
            string fileName = dict.Get<string>("ScanAdjustFileName");

            // Numeric ids become display strings by casting to their enums; EnumUtility.GetString
            // supplies the text placed in the condition.
            string mesDeviceIdGet = EnumUtility.GetString((CEP_MEASURETOOL)mesDeviceId);
            string screenGet = EnumUtility.GetString((COMM_SCREEN_TYPE)screenId);
            string calibAlgoGet = EnumUtility.GetString((CEP_CALIB_CALIBALGO)calibAlgoId);
            tray = EnumUtility.GetString((COMM_TRAY)condition);
            // IsFeedback becomes the localized yes or no text used as the last placeholder in both
            // formats.
            string strFeedback = dict.Get<bool>("IsFeedback") ? ApplicationStrings.calibration_properties_condition_yes : ApplicationStrings.calibration_properties_condition_no;

            // The two scan measuring tools use a format with one more argument, the scan
            // adjustment file name, placed between the target name and the creation date; every
            // other tool uses the shorter format without it.
            if (mesDeviceId == (int)CEP_MEASURETOOL.SCAN_FWA || mesDeviceId == (int)CEP_MEASURETOOL.SCAN_TWOTYPE)
            {
                // An empty adjustment file name is replaced by the generic scan-adjust label, so
                // that placeholder is never blank.
                if (fileName == string.Empty)
                {
                    fileName = ApplicationStrings.calibration_scanAdjustFile;
                }
                _condition = string.Format(ApplicationStrings.calibration_properties_conditionFWA, this.Printer, mesDeviceIdGet, screenGet, calibAlgoGet, tray,
                    GetStockName(condition), this.SelectedItem.Update, targetName, fileName, this.SelectedItem.Create, strFeedback);
            }
            else
            {
                _condition = string.Format(ApplicationStrings.calibration_properties_condition, this.Printer, mesDeviceIdGet, screenGet, calibAlgoGet, tray,
                    GetStockName(condition), this.SelectedItem.Update, targetName, this.SelectedItem.Create, strFeedback);
            }

            if (null != densityMaxDataDict)
            {
                // Index 0 to 3 maps to C, M, Y and K; each float is formatted to two decimal
                // places according to the international preference.
                _cMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDataDict.Get<float>("densityMax0"), 2);
                _mMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDataDict.Get<float>("densityMax1"), 2);
                _yMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDataDict.Get<float>("densityMax2"), 2);
                _kMaximum = InternationalPreference.Current.ConvertNumFormat(densityMaxDataDict.Get<float>("densityMax3"), 2);
            }

        }

        /// <summary>
        /// this method is for showing info which measuring a color patch last time.
        /// </summary>
        /// <param name="dict">PropDict</param>
        private void SetMeasuredValueOnProp(PropDict dict)
        {
            // Switches the header to the measured-values explanation through the property setter,
            // so the view is notified.
            this.HeaderInformation = MessageStrings.calibViewPropertyView_measuredExplain_iconText;
            PropDict lastMesData2DDict = new PropDict();
            lastMesData2DDict = dict.Get<PropDict>("lastMesData2D");
            PropDict lastMesData3DDict = new PropDict();
            lastMesData3DDict = dict.Get<PropDict>("lastMesData3D");
            PropDict lastMesGraphDataDict = new PropDict();
            lastMesGraphDataDict = dict.Get<PropDict>("lastMesGraphData");
            PropDict targetGraphDataDict = new PropDict();
            targetGraphDataDict = dict.Get<PropDict>("targetGraphData");
            // Builds all graph curves from lastMesGraphData, using that same name as the key
            // prefix (lastMesGraphData0 to lastMesGraphData1023), with the target curve from
            // targetGraphData.
            this.GetPointData(lastMesGraphDataDict, "lastMesGraphData", targetGraphDataDict);

            // One list collects the formatted strings of a group so CheckDataToZero can test them
            // together; it is cleared before the 3D group is collected.
            ObservableCollection<string> dataList = new ObservableCollection<string>();

            if (null != lastMesData2DDict)
            {
                // Each value is read as a float and stored as two-decimal text; that text, not the
                // number, is what CheckDataToZero compares.
                _secondaryCh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D0"), 2);
                dataList.Add(this._secondaryCh);
                _secondaryCm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D1"), 2);
                dataList.Add(this._secondaryCm);
                _secondaryCs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D2"), 2);
                dataList.Add(this._secondaryCs);
                _secondaryMh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D3"), 2);
                dataList.Add(this._secondaryMh);
                _secondaryMm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D4"), 2);
                dataList.Add(this._secondaryMm);
                _secondaryMs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D5"), 2);
                dataList.Add(this._secondaryMs);
                _secondaryYh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D6"), 2);
                dataList.Add(this._secondaryYh);
                _secondaryYm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D7"), 2);
                dataList.Add(this._secondaryYm);
                _secondaryYs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D8"), 2);
                dataList.Add(this._secondaryYs);
                _secondaryMYh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D9"), 2);
                dataList.Add(this._secondaryMYh);
                _secondaryMYm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D10"), 2);
                dataList.Add(this._secondaryMYm);
                _secondaryMYs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D11"), 2);
                dataList.Add(this._secondaryMYs);
                _secondaryCYh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D12"), 2);
                dataList.Add(this._secondaryCYh);
                _secondaryCYm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D13"), 2);
                dataList.Add(this._secondaryCYm);
                _secondaryCYs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D14"), 2);
                dataList.Add(this._secondaryCYs);
                _secondaryCMh = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D15"), 2);
                dataList.Add(this._secondaryCMh);
                _secondaryCMm = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D16"), 2);
                dataList.Add(this._secondaryCMm);
                _secondaryCMs = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D17"), 2);
                dataList.Add(this._secondaryCMs);
                _highlightsblackcolor = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D18"), 2);
                dataList.Add(this._highlightsblackcolor);
                _middletoneblackcolor = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D19"), 2);
                dataList.Add(this._middletoneblackcolor);
                _shadowblackcolor = InternationalPreference.Current.ConvertNumFormat(lastMesData2DDict.Get<float>("lastMesData2D20"), 2);
                dataList.Add(this._shadowblackcolor);
                // All 21 strings of the 2D group decide together whether the secondary-colour area
                // shows.
                this.CheckDataToZero(dataList, true);
            }

            if (null != lastMesData3DDict)
            {
                // Cleared so the 3D check sees only its own three values, whether or not the 2D
                // block above ran.
                dataList.Clear();
                _highlights = InternationalPreference.Current.ConvertNumFormat(lastMesData3DDict.Get<float>("lastMesData3D0"), 2);
                dataList.Add(this._highlights);
                _middletone = InternationalPreference.Current.ConvertNumFormat(lastMesData3DDict.Get<float>("lastMesData3D1"), 2);
                dataList.Add(this._middletone);
                _shadow = InternationalPreference.Current.ConvertNumFormat(lastMesData3DDict.Get<float>("lastMesData3D2"), 2);
                dataList.Add(this._shadow);
                // Passing false means the 3D group never changes ShowSecondaryColor; the call only
                // raises that property's notification.
                this.CheckDataToZero(dataList, false);
            }
        }

        /// <summary>
        /// Sets the Printer Status
        /// </summary>
        /// <param name="dict">PropDict</param>
        private void SetPrinterStatus(PropDict dict)
        {
            // Resets the header to the default explanation, the same text the field starts with.
            this.HeaderInformation = MessageStrings.calibViewPropertyView_defaultExplain_iconText;

            PropDict resultData2DDict = new PropDict();
            resultData2DDict = dict.Get<PropDict>("resultData2D");
            PropDict resultData3DDict = new PropDict();
            resultData3DDict = dict.Get<PropDict>("resultData3D");

            PropDict currentGraphDataDict = new PropDict();
            currentGraphDataDict = dict.Get<PropDict>("currentGraphData");

            PropDict targetGraphDataDict = new PropDict();
            targetGraphDataDict = dict.Get<PropDict>("targetGraphData");
            // Same graph build as the measured path, but the current curve comes from keys
            // currentGraphData0 to currentGraphData1023.
            this.GetPointData(currentGraphDataDict, "currentGraphData", targetGraphDataDict);

            ObservableCollection<string> dataList = new ObservableCollection<string>();
            // Same index-to-field mapping as SetMeasuredValueOnProp, read from the resultData2D
            // keys. If this dictionary is null every secondary field keeps its empty initial text
            // and ShowSecondaryColor keeps its value.
            if (null != resultData2DDict)
            {
                _secondaryCh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D0"), 2);
                dataList.Add(this._secondaryCh);
                _secondaryCm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D1"), 2);
                dataList.Add(this._secondaryCm);
                _secondaryCs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D2"), 2);
                dataList.Add(this._secondaryCs);
                _secondaryMh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D3"), 2);
                dataList.Add(this._secondaryMh);
                _secondaryMm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D4"), 2);
                dataList.Add(this._secondaryMm);
                _secondaryMs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D5"), 2);
                dataList.Add(this._secondaryMs);
                _secondaryYh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D6"), 2);
                dataList.Add(this._secondaryYh);
                _secondaryYm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D7"), 2);
                dataList.Add(this._secondaryYm);
                _secondaryYs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D8"), 2);
                dataList.Add(this._secondaryYs);
                _secondaryMYh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D9"), 2);
                dataList.Add(this._secondaryMYh);
                _secondaryMYm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D10"), 2);
                dataList.Add(this._secondaryMYm);
                _secondaryMYs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D11"), 2);
                dataList.Add(this._secondaryMYs);
                _secondaryCYh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D12"), 2);
                dataList.Add(this._secondaryCYh);
                _secondaryCYm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D13"), 2);
                dataList.Add(this._secondaryCYm);
                _secondaryCYs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D14"), 2);
                dataList.Add(this._secondaryCYs);
                _secondaryCMh = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D15"), 2);
                dataList.Add(this._secondaryCMh);
                _secondaryCMm = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D16"), 2);
                dataList.Add(this._secondaryCMm);
                _secondaryCMs = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D17"), 2);
                dataList.Add(this._secondaryCMs);
                _highlightsblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D18"), 2);
                dataList.Add(this._highlightsblackcolor);
                _middletoneblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D19"), 2);
                dataList.Add(this._middletoneblackcolor);
                _shadowblackcolor = InternationalPreference.Current.ConvertNumFormat(resultData2DDict.Get<float>("resultData2D20"), 2);
                dataList.Add(this._shadowblackcolor);
                this.CheckDataToZero(dataList, true);
            }

            // The three 3D result values map to Highlights, Middletone and Shadow in index order
            // 0, 1, 2.
            if (null != resultData3DDict)
            {
                dataList.Clear();
                _highlights = InternationalPreference.Current.ConvertNumFormat(resultData3DDict.Get<float>("resultData3D0"), 2);
                dataList.Add(this._highlights);
                _middletone = InternationalPreference.Current.ConvertNumFormat(resultData3DDict.Get<float>("resultData3D1"), 2);
                dataList.Add(this._middletone);
                _shadow = InternationalPreference.Current.ConvertNumFormat(resultData3DDict.Get<float>("resultData3D2"), 2);
                dataList.Add(this._shadow);
                this.CheckDataToZero(dataList, false);
            }
        }

        /// <summary>
        /// Getting the point data.
        /// </summary>
        /// <param name="currentDict">current Graph data dictionary</param>
        /// <param name="currentKey">current Graph data key</param>
        /// <param name="targetDict">target Graph data dictionary</param>
        private void GetPointData(PropDict currentDict, string currentKey, PropDict targetDict)
        {
            // Two stroke colours are appended on every call, so the list grows by two entries each
            // time GetPointData runs.
            this._strokeList.Add(Color.FromArgb(255, 255, 70, 0));
            this._strokeList.Add(Color.FromArgb(255, 47, 89, 255));
            PointCollection firstTargetPointCollection = new PointCollection();
            PointCollection secondtTargetPointCollection = new PointCollection();
            PointCollection thirdTargetPointCollection = new PointCollection();
            PointCollection fourthTargetPointCollection = new PointCollection();
            PointCollection firstCurrentPointCollection = new PointCollection();
            PointCollection secondCurrentPointCollection = new PointCollection();
            PointCollection thirdCurrentPointCollection = new PointCollection();
            PointCollection fourthCurrentPointCollection = new PointCollection();

            // Point is a value type, so each Add stores a copy and the two variables can be reused
            // across iterations. When a dictionary is null, its curve's Y is never set and stays 0
            // for all points.
            Point currentPoint = new Point(0, 0);
            Point targetPoint = new Point(0, 0);
            StringBuilder builder = new StringBuilder();
            builder.Append(DEN_MAX);
            // Samples 0 to 1023 form four blocks of 256, one per channel in the order C, M, Y, K,
            // and within a block X runs 0 to 255. Example: i = 300 gives X = 300 % 256 = 44, reads
            // key currentKey plus "300" and lands in the second (M) collections.
            for (int i = 0; i < 1024; i++)
            {
                // The builder holds "densityMax" followed by the block number i / 256 during each
                // iteration. Because i stays below 1024, that number is 0 to 3 and always a single
                // character.
                builder.Append(i / POINTMAXCOUNT);
                currentPoint.X = i % POINTMAXCOUNT;
                if (null != currentDict)
                {
                    // The key is the prefix passed in plus the sample index, so the dictionary
                    // must hold flat keys such as currentGraphData0.
                    currentPoint.Y = currentDict.Get<double>(currentKey + i);
                }

                targetPoint.X = i % POINTMAXCOUNT;
                if (null != targetDict)
                {
                    // The target key prefix is fixed to targetGraphData, whatever currentKey is,
                    // so both callers read the same target curve keys.
                    targetPoint.Y = targetDict.Get<double>("targetGraphData" + i);
                }

                // The thresholds 256, 512 and 768 pick the block; every index from 768 up goes to
                // the fourth (K) collections.
                if (i < POINTMAXCOUNT)
                {
                    firstCurrentPointCollection.Add(currentPoint);
                    firstTargetPointCollection.Add(targetPoint);
                }
                else if (i < POINTMAXCOUNT * 2)
                {
                    secondCurrentPointCollection.Add(currentPoint);
                    secondtTargetPointCollection.Add(targetPoint);
                }
                else if (i < POINTMAXCOUNT * 3)
                {
                    thirdCurrentPointCollection.Add(currentPoint);
                    thirdTargetPointCollection.Add(targetPoint);
                }
                else
                {
                    fourthCurrentPointCollection.Add(currentPoint);
                    fourthTargetPointCollection.Add(targetPoint);
                }

                // Removes the one-digit block number appended above, restoring "densityMax" for
                // the next iteration; index 10 is the length of DEN_MAX, so this relies on that
                // digit being exactly one character.
                builder.Remove(10, 1);
            }

            // Each channel list receives the target curve at index 0 and the current curve at
            // index 1.
            this.CPointsList.Add(firstTargetPointCollection);
            this.CPointsList.Add(firstCurrentPointCollection);
            this.MPointsList.Add(secondtTargetPointCollection);
            this.MPointsList.Add(secondCurrentPointCollection);
            this.YPointsList.Add(thirdTargetPointCollection);
            this.YPointsList.Add(thirdCurrentPointCollection);
            this.KPointsList.Add(fourthTargetPointCollection);
            this.KPointsList.Add(fourthCurrentPointCollection);

            // All four density structures get the same backgrounds, point lists, strokes and
            // source dictionaries; they differ only in viewType, where the C structure gets 1, M
            // gets 2, Y gets 3 and K gets 0.
            _cDensityColor.viewType = 1;
            _cDensityColor.cBackground = CBackground;
            _cDensityColor.cPointsList = CPointsList;
            _cDensityColor.mBackground = MBackground;
            _cDensityColor.mPointsList = MPointsList;
            _cDensityColor.yBackground = YBackground;
            _cDensityColor.yPointsList = YPointsList;
            _cDensityColor.kBackground = KBackground;
            _cDensityColor.kPointsList = KPointsList;
            _cDensityColor.strokeList = StrokeList;
            // The raw dictionaries are stored too, alongside the point lists built from them.
            _cDensityColor.currentGraphData = currentDict;
            _cDensityColor.targetGraphData = targetDict;

            _mDensityColor.viewType = 2;
            _mDensityColor.cBackground = CBackground;
            _mDensityColor.cPointsList = CPointsList;
            _mDensityColor.mBackground = MBackground;
            _mDensityColor.mPointsList = MPointsList;
            _mDensityColor.yBackground = YBackground;
            _mDensityColor.yPointsList = YPointsList;
            _mDensityColor.kBackground = KBackground;
            _mDensityColor.kPointsList = KPointsList;
            _mDensityColor.strokeList = StrokeList;
            _mDensityColor.currentGraphData = currentDict;
            _mDensityColor.targetGraphData = targetDict;

            _yDensityColor.viewType = 3;
            _yDensityColor.cBackground = CBackground;
            _yDensityColor.cPointsList = CPointsList;
            _yDensityColor.mBackground = MBackground;
            _yDensityColor.mPointsList = MPointsList;
            _yDensityColor.yBackground = YBackground;
            _yDensityColor.yPointsList = YPointsList;
            _yDensityColor.kBackground = KBackground;
            _yDensityColor.kPointsList = KPointsList;
            _yDensityColor.strokeList = StrokeList;
            _yDensityColor.currentGraphData = currentDict;
            _yDensityColor.targetGraphData = targetDict;

            _kDensityColor.viewType = 0;
            _kDensityColor.cBackground = CBackground;
            _kDensityColor.cPointsList = CPointsList;
            _kDensityColor.mBackground = MBackground;
            _kDensityColor.mPointsList = MPointsList;
            _kDensityColor.yBackground = YBackground;
            _kDensityColor.yPointsList = YPointsList;
            _kDensityColor.kBackground = KBackground;
            _kDensityColor.kPointsList = KPointsList;
            _kDensityColor.strokeList = StrokeList;
            _kDensityColor.currentGraphData = currentDict;
            _kDensityColor.targetGraphData = targetDict;
        }

        /// <summary>
        /// Checking the measured data for zero or not.
        /// colud hide the Secondary Color
        /// </summary>
        /// <param name="dataList">data List</param>
        /// <param name="isSecondaryColor">whether is show Secondary Color</param>
        private void CheckDataToZero(ObservableCollection<string> dataList, bool isSecondaryColor)
        {
            // Despite its name, zero counts the entries that differ from ZERO. The comparison is
            // on text, so it matches only strings formatted exactly as "0.00".
            int zero = 0;

            foreach (var item in dataList)
            {
                if (!ZERO.Equals(item))
                {
                    zero++;
                }
            }

            // A count of 0, which also covers an empty list, collapses the secondary-colour area
            // and sets the factory height to 580. For the 3D group, where isSecondaryColor is
            // false, neither branch changes anything.
            if (0 == zero)
            {
                if (isSecondaryColor)
                {
                    ShowSecondaryColor = Visibility.Collapsed;
                    // Needs the factory from the four-argument constructor; this model changes the
                    // factory height only in this collapsing case and never restores it.
                    this.factory.Height = 580;
                }
            }
            else
            {
                if (isSecondaryColor)
                {
                    ShowSecondaryColor = Visibility.Visible;
                }
            }

            // The notification is raised on every call, even when nothing changed.
            OnPropertyChanged("ShowSecondaryColor");
        }

        /// <summary>
        /// Whether to display Chrominance
        /// </summary>.
        /// <param name="dict">PropDict</param>
        /// <param name="isShowMeasured">whether to display the measured data</param>
        private void SetChrominance(PropDict dict, bool isShowMeasured)
        {            
            //if the Is4DLUT has the value 0 is average chrominance
            CalibalgoType = dict.Get<uint>("Is4DLUT");
            // Is4DLUT is read as a number: 0 shows the average chrominance, any other value the
            // entire chrominance. CalibalgoType was set from the same key just above.
            if (dict.Get<uint>("Is4DLUT") == 0)
            {
                _isAverageChrominanceVisible = Visibility.Visible;
            }
            else
            {
                _isEntireChrominanceVisible = Visibility.Visible;
            }

            if (isShowMeasured)
            {   
                //measured data    
                if (dict.Contains("lastMesdE3D"))
                {
                    // In the measured branch each value is written only when its key exists, so a
                    // missing key leaves the earlier text, which is empty on first load.
                    EntireChrominance = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("lastMesdE3D"), 2);
                }

                // The per-channel measured differences lastMesdEsingle0 to lastMesdEsingle3 map to
                // C, M, Y and K.
                if (dict.Contains("lastMesdEsingleDict"))
                {
                    PropDict lastMesDESingleDict = new PropDict();
                    lastMesDESingleDict = dict.Get<PropDict>("lastMesdEsingleDict");
                    if (null != lastMesDESingleDict)
                    {
                        if (lastMesDESingleDict.Contains("lastMesdEsingle0"))
                        {
                            this.CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(lastMesDESingleDict.Get<double>("lastMesdEsingle0"), 2);
                        }
                        if (lastMesDESingleDict.Contains("lastMesdEsingle1"))
                        {
                            this.MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(lastMesDESingleDict.Get<double>("lastMesdEsingle1"), 2);
                        }
                        if (lastMesDESingleDict.Contains("lastMesdEsingle2"))
                        {
                            this.YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(lastMesDESingleDict.Get<double>("lastMesdEsingle2"), 2);
                        }
                        if (lastMesDESingleDict.Contains("lastMesdEsingle3"))
                        {
                            this.KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(lastMesDESingleDict.Get<double>("lastMesdEsingle3"), 2);
                        }
                    }
                }
            }
            else
            {
                //printer info data
                EntireChrominance = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("DE3D"), 2);
                // The stored-result branch reads DE3D without a presence check and, when
                // DEsingleDict is present, reads all four DEsingle keys in C, M, Y, K order.
                PropDict resultDESingleDict = new PropDict();
                resultDESingleDict = dict.Get<PropDict>("DEsingleDict");
                if (null != resultDESingleDict)
                {
                    CAverageChrominance = InternationalPreference.Current.ConvertNumFormat(resultDESingleDict.Get<double>("DEsingle0"), 2);
                    MAverageChrominance = InternationalPreference.Current.ConvertNumFormat(resultDESingleDict.Get<double>("DEsingle1"), 2);
                    YAverageChrominance = InternationalPreference.Current.ConvertNumFormat(resultDESingleDict.Get<double>("DEsingle2"), 2);
                    KAverageChrominance = InternationalPreference.Current.ConvertNumFormat(resultDESingleDict.Get<double>("DEsingle3"), 2);
                }
            }
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">Result to apply</param>
        public override void Apply(Action<bool> completed)
        {
            //judge display modified
            if (_fileName.Equals(nameBefore) && _comment.Equals(commentBefore))
            {
                // Nothing edited: success is reported without contacting the service. Both
                // comparisons use ordinal string equality, so a change in letter case alone counts
                // as an edit.
                completed(true);
                return;
            }

            // An emptied name is rejected locally with an error and reported as failure, before
            // any validation call is made.
            if (string.IsNullOrEmpty(_fileName))
            {
                AsyncMessage.ShowErrorMessage(null, "calibTarget_nameNone_error");
                completed(false);
                return;
            }

            // CmsCommonUtils.IsValid checks the new name, with the comment as its last argument,
            // and answers through a callback; only a positive answer leads to the rename, while a
            // negative one reports failure.
            CmsCommonUtils.IsValid(FileName, (result_data) =>
            {
                if (result_data)
                {
                    RenameLutFile(completed);
                }
                else
                {
                    completed(false);
                }
            }, Comment);
        }

        /// <summary>
        /// Rename the lut file
        /// </summary>
        /// <param name="completed">Result to apply</param>
        private void RenameLutFile(Action<bool> completed)
        {
            // The request always carries the original name from Load and the current name and
            // comment, even when only one of them changed; the two flags below tell the service
            // which part changed.
            PropDict props = new PropDict();
            props.Add("IotId", IotId);
            props.Add("OrgFileName", nameBefore);
            props.Add("NewFileName", FileName);
            props.Add("NewComment", Comment);
            // ForceFlag starts false; the in-use and already-exists confirmations set it to true
            // on this same dictionary and send it again.
            props.Add("ForceFlag", false);
            props.Add("IsTarget", false);
            // Given Apply's early return, at least one of IsNameChanged and IsCommentChanged is
            // true when the request is sent.
            if (_fileName.Equals(nameBefore))
            {
                props.Add("IsNameChanged", false);
            }
            else
            {
                props.Add("IsNameChanged", true);
            }

            if (_comment.Equals(commentBefore))
            {
                props.Set("IsCommentChanged", false);
            }
            else
            {
                props.Set("IsCommentChanged", true);
            }

            string beforeCalibFileName = nameBefore;
            // Logged with the old name before the request is sent, so the entry is written whether
            // or not the rename succeeds.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.UiCalModProp, beforeCalibFileName);

            ResourceProxy.RenameCalLut(props, (result) =>
            {
                // On success the caller is told first, then the factory is given the new file
                // name.
                if (ResourceResult.OK == result)
                {
                    completed(true);
                    factory.SetFactoryProps(null, FileName);
                }
                else if (ResourceResult.RscUsing == result)
                {
                    // The LUT is in use: the user is asked, and Yes resends the same request with
                    // ForceFlag true while any other answer reports failure. The retry's results
                    // have their own handling here and never prompt again.
                    AsyncMessage.ShowWarningMessage(
                        (sender, ex) =>
                        {
                            if (ex.result == AsyncMessageResult.Yes)
                            {
                                // Props is reused, so the retry keeps the original name, new name,
                                // comment and change flags; only ForceFlag differs.
                                props.Set("ForceFlag", true);
                                //reset new
                                ResourceProxy.RenameCalLut(props, (usingRet) =>
                                {
                                    if (ResourceResult.OK == usingRet)
                                    {
                                        completed(true);
                                        factory.SetFactoryProps(null, FileName);
                                    }
                                    else if (ResourceResult.RscModifyNG == usingRet)
                                    {
                                        // A refused modification and a full disk on the forced
                                        // retry each get their own message naming the new file;
                                        // any other result gets the generic change-failed message.
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                        Logger.Error("RscModifyNG to change ui calib lut file.");
                                        completed(false);
                                    }
                                    else if (ResourceResult.DiskFull == usingRet)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                        Logger.Error("DiskFull to change ui calib lut file.");
                                        completed(false);
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                        Logger.Error("Failed to change ui calib lut file.");
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "calibration_rename_using_comfirm", nameBefore);
                }
                else if (ResourceResult.RscLocked == result)
                {
                    // A locked LUT is not offered a forced retry; the error names the original
                    // file.
                    AsyncMessage.ShowErrorMessage(null, "calib_rename_locked_error", nameBefore);
                    Logger.Error("Failed to change ui calib lut file.");
                    completed(false);
                }
                else if (ResourceResult.RscExist == result)
                {
                    // The new name already exists: on Yes the same forced resend as in the in-use
                    // case runs, but the override prompt names the new file rather than the old
                    // one.
                    AsyncMessage.ShowWarningMessage(
                        (sender, ex) =>
                        {
                            if (ex.result == AsyncMessageResult.Yes)
                            {
                                props.Set("ForceFlag", true);
                                //reset new
                                ResourceProxy.RenameCalLut(props, (existRet) =>
                                {
                                    if (ResourceResult.OK == existRet)
                                    {
                                        completed(true);
                                        factory.SetFactoryProps(null, FileName);
                                    }
                                    else if (ResourceResult.RscModifyNG == existRet)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                        Logger.Error("RscModifyNG to change ui calib lut file.");
                                        completed(false);
                                    }
                                    else if (ResourceResult.DiskFull == existRet)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                        Logger.Error("DiskFull to change ui calib lut file.");
                                        completed(false);
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                                        Logger.Error("Failed to change ui calib lut file.");
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        }, 12, "clibSaveAssign_save_same_override", FileName);
                }
                else if (ResourceResult.RscModifyNG == result)
                {
                    Logger.Error("Failed to change ui calib lut file.");
                    // Here completed(false) is called only when the message closes with OK; any
                    // other dialog result leaves the caller without a completion call.
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                }
                else if (ResourceResult.DiskFull == result)
                {
                    Logger.Error("Failed to change ui calib lut file.");
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                }
                else
                {
                    // Any other result shows the generic change-failed message and reports
                    // failure.
                    AsyncMessage.ShowErrorMessage(null, "calibration_properties_changeFailed");
                    Logger.Error("Failed to change ui calib lut file.");
                    completed(false);
                }
            });
        }


        /// <summary>
        /// Get the stock name
        /// </summary>
        /// <param name="trayId">The tray ID.</param>
        /// <returns>stockName of tray</returns>
        private string GetStockName(uint trayId)
        {
            // Starts from a tray list built for IotId and replaces it with the FeederTrays of each
            // DeviceInfo entry whose Id matches. If several match, the last one wins; if none
            // matches, the freshly built list is searched.
            FeederTrayListModel defaultTrays = new FeederTrayListModel(this.IotId);
            foreach (DeviceInfo item in DeviceInfo.Items)
            {
                if (item.Id == this.IotId)
                {
                    defaultTrays = item.FeederTrays;
                }
            }

            // Returns the media name of the first tray whose Number equals trayId; an empty media
            // name and a missing tray both give the no-media text.
            foreach (FeederTrayItemModel item in defaultTrays)
            {
                if (item.Number == trayId)
                {
                    if (item.MediaName.Length == 0)
                    {
                        return ApplicationStrings.calib_assign_no_media;
                    }

                    return item.MediaName;
                }
            }

            return ApplicationStrings.calib_assign_no_media;
        }

        #region Special toner

        /// <summary>
        /// _spType stays empty and _spColorType stays 0 unless the LUT is a special-toner one and
        /// its information has SpTonerColor.
        /// </summary>
        private string _spType = string.Empty;
        private uint _spColorType;
        /// <summary>
        /// Initial view of the special toner graph; SetSpecialToner copies this value into the
        /// density data's expandViewType.
        /// </summary>
        private uint _spExpandViewType = (uint)DENSITY_VIEWTYPE.SHRINK;
        private string _spAverageChrominance = string.Empty;
        /// <summary>
        /// SetSpecialToner replaces this with a new list holding the same PointCollection objects
        /// as CPointsList, so the curves are shared with cyan rather than copied point by point.
        /// </summary>
        private List<PointCollection> _spPointsList = new List<PointCollection>();
        /// <summary>
        /// Filled by SetSpecialToner from the cyan density data plus the special toner's
        /// background, curves, colour and view type.
        /// </summary>
        private CMYK_DENSITYCLOR_T _spDensityColor;

        /// <summary>
        /// Background of the special toner's graph: a pale grey, as no process ink stands for a
        /// special toner.
        /// </summary>
        public Color SpBackground { get; } = Color.FromArgb(230, 230, 230, 230);

        /// <summary>
        /// Target and current curve of the special toner. A special toner LUT holds one toner,
        /// in the first block of the graph data, so these are the curves read for cyan.
        /// </summary>
        public List<PointCollection> SpPointsList
        {
            get { return _spPointsList; }
        }

        /// <summary>
        /// Name of the special toner the LUT is for; empty for a CMYK LUT.
        /// </summary>
        public string SpType
        {
            get { return _spType; }
        }

        /// <summary>
        /// The special toner's colour (COMM_SP_TONER_COLOR), as the graph draws it.
        /// </summary>
        public uint SpColorType
        {
            get { return _spColorType; }
            set
            {
                // SetSpecialToner writes the field directly, so only later assignments through
                // this setter raise the notification.
                _spColorType = value;
                this.OnPropertyChanged("SpColorType");
            }
        }

        /// <summary>
        /// Whether the special toner's graph is shown shrunk or expanded (DENSITY_VIEWTYPE).
        /// </summary>
        public uint SpExpandViewType
        {
            get { return _spExpandViewType; }
            set
            {
                // Changing this after Load does not update _spDensityColor.expandViewType, which
                // took the value held at Load time.
                _spExpandViewType = value;
                this.OnPropertyChanged("SpExpandViewType");
            }
        }

        /// <summary>
        /// Average colour difference of the special toner: the first single-toner value, where
        /// a special toner LUT keeps its one toner.
        /// </summary>
        public string SpAverageChrominance
        {
            get { return _spAverageChrominance; }
            set { _spAverageChrominance = value; }
        }

        /// <summary>
        /// Density data the special toner's graph window opens with.
        /// </summary>
        public CMYK_DENSITYCLOR_T SpDensityColor
        {
            get { return _spDensityColor; }
            set
            {
                _spDensityColor = value;
                this.OnPropertyChanged("SpDensityColor");
            }
        }

        /// <summary>
        /// For a special toner LUT (TonerTarget not 0): the toner's name and colour from the LUT
        /// information ("SpTonerColor"), and its curve, colour difference and density data
        /// taken from the first block, once the graph and chrominance have been read.
        /// </summary>
        private void SetSpecialToner(PropDict dict)
        {
            // Returns before touching anything when there is no selected item or TonerTarget is 0,
            // so CMYK LUTs leave every special-toner member at its initial value.
            if (SelectedItem == null || SelectedItem.TonerTarget == 0)
            {
                return;
            }

            if (dict.Contains("SpTonerColor"))
            {
                // CalibrationUtils turns the colour id into the toner name; without the key both
                // keep their defaults, empty and 0.
                _spColorType = dict.Get<uint>("SpTonerColor");
                _spType = CalibrationUtils.GetCalibSpTonerColor(_spColorType);
            }

            // Must run after GetPointData and SetChrominance, since it takes cyan's curves and
            // average chrominance as they stand at this point.
            _spPointsList = new List<PointCollection>(CPointsList);
            _spAverageChrominance = CAverageChrominance;

            // Starts from the cyan density data, including its viewType of 1, then fills in the
            // special-toner members; SpDensityColor's setter is bypassed, so no notification is
            // raised.
            _spDensityColor = _cDensityColor;
            _spDensityColor.spBackground = SpBackground;
            _spDensityColor.spPointsList = _spPointsList;
            _spDensityColor.spColorType = _spColorType;
            _spDensityColor.expandViewType = _spExpandViewType;
        }

        #endregion
    }
}
