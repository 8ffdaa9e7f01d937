/*
 * Backs an inspection-area editor dialog. Most properties pass straight through to the
 * InspectionEditorModel, and the constructor builds the commands, sets the visibilities from the
 * inspection mode, and relays the model's change notifications. Page and report navigation goes
 * through SetPageNumber. It moves the page, report or report-page number, maps report positions to
 * absolute pages through ReportList, and then refreshes every navigation command. The new-area
 * commands switch the diagram to a cross cursor and record the area type, while the pattern and
 * level commands open dialogs and write the chosen values back into the model.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.Models;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Controls.GridView;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        // Fields
        private InspectionEditorModel _model;
        private bool isPatternComboBoxSelected = true;
        /// <summary>
        /// Backing field for IsRepeatVisibility. It starts collapsed, and the constructor then sets
        /// it from the model's InspectionRepeat flag.
        /// </summary>
        private Visibility _isRepeatVisibility = Visibility.Collapsed;
        /// <summary>
        /// Backing field for IsApplyPerReportVisible. It starts collapsed and is set in the
        /// constructor from the per-report flag and the LCDS check in IsApplyPerReportComVisible.
        /// </summary>
        private Visibility _isApplyPerReportVisible = Visibility.Collapsed;
        /// <summary>
        /// Zoom factors as fractions of actual size, with 1.0 as 100 percent; for example, 0.0625
        /// is 6.25 percent and 4.0 is 400 percent.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_5 = 0.05;
        private const double MAGNIFICATION_PERCENT_6_25 = 0.0625;
        private const double MAGNIFICATION_PERCENT_12_5 = 0.125;
        private const double MAGNIFICATION_PERCENT_25 = 0.25;
        private const double MAGNIFICATION_PERCENT_50 = 0.5;
        private const double MAGNIFICATION_PERCENT_75 = 0.75;
        private const double MAGNIFICATION_PERCENT_100 = 1.0;
        private const double MAGNIFICATION_PERCENT_150 = 1.5;
        private const double MAGNIFICATION_PERCENT_200 = 2.0;
        private const double MAGNIFICATION_PERCENT_400 = 4.0;
        private const int HUNDRED = 100;
        /// <summary>
        /// Space a scroll bar takes from the diagram. ScrollNotExistDiagramWidth and
        /// ScrollNotExistDiagramHeight subtract the same 17.0, written there as a literal.
        /// </summary>
        private const double SCROLLBAR_WIDTH = 17.0;
        /// <summary>
        /// Backing field for ViewMagnificationValue. Its setter only raises notifications when the
        /// value actually changes.
        /// </summary>
        public double _viewMagnificationValue;
        /// <summary>
        /// Filled by InitMagnificationDict during construction, before anything else reads it.
        /// </summary>
        public Dictionary<MagnificationEnum, double> _magnificationDict;
        private bool _selectedMagnificationChanged;
        private int _snapValue = 1;
        private Size cellSize = new Size(20.0, 20.0);
        private bool isPageRangeError;
        /// <summary>
        /// Filled by InitMagnificationSelectionDict during construction, right after
        /// _magnificationDict.
        /// </summary>
        public Dictionary<MagnificationEnum, string> _magnificationSelectionDict;
        /// <summary>
        /// Starts as an empty BitmapImage and is replaced by the model's Image in the constructor.
        /// </summary>
        public BitmapImage _image = new BitmapImage();
        private double _diagramWidth;
        private double _diagramHeight;
        private Visibility _headerVisibility;
        private string _rectangleXY_title;
        private string _rectangleWH_title;
        private bool cellVisible;
        /// <summary>
        /// Initialized with an empty delegate, so the event can be raised without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event EventHandler<ItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate (object a, ItemOrderChangedEventArgs b)
        {
        };

        private List<int> _selectItemsIndex = new List<int>();
        /// <summary>
        /// Gates the New, New Decode, Edit, pattern and level commands. It starts true and the
        /// constructor clears it for the FullInspection and Reference modes.
        /// </summary>
        private bool _isReference = true;
        /// <summary>
        /// Visible only when job properties are being edited for a job that is not an LCDS job; the
        /// constructor decides this once.
        /// </summary>
        private Visibility _isPageIndicatorVisibility = Visibility.Collapsed;
        private InspectionAreaModel _selectedItem;
        /// <summary>
        /// The constructor sets this to -1.
        /// </summary>
        private int _selectedIndex;
        /// <summary>
        /// The constructor sets this to MeasurementUnit.Dip.
        /// </summary>
        private MeasurementUnit _rulerUnit;
        /// <summary>
        /// Reached through CtrlCSelectShapeItems. The constructor replaces this initial list with a
        /// new empty one.
        /// </summary>
        private List<VELDEVAN.Controls.RadDiagramShape> _ctrlCSelectShapeItems = new List<VELDEVAN.Controls.RadDiagramShape>();
        /// <summary>
        /// Reached through CtrlCSelectAreaItems. Like the shape list, it is recreated empty in the
        /// constructor.
        /// </summary>
        private List<InspectionAreaModel> _ctrlCSelectAreaItems = new List<InspectionAreaModel>();
        public Dictionary<int, Point> _visiblePointDict = new Dictionary<int, Point>();
        /// <summary>
        /// Each command field pairs an Execute method with a CanExecute method of the same stem.
        /// All are created in the constructor, and the navigation ones are refreshed together at
        /// the end of SetPageNumber.
        /// </summary>
        private DelegateCommand<InspectionEditorViewModel> _patternSettingCommand;
        private DelegateCommand<InspectionEditorViewModel> _levelSelectCommand;
        private DelegateCommand<InspectionEditorViewModel> _newCommand;
        private DelegateCommand<InspectionEditorViewModel> _newDecodeCommand;
        private DelegateCommand<InspectionEditorViewModel> _editCommand;
        private DelegateCommand<InspectionEditorViewModel> _copyCommand;
        private DelegateCommand<InspectionEditorViewModel> _deleteCommand;
        private DelegateCommand<InspectionEditorViewModel> _pageTopCommand;
        private DelegateCommand<InspectionEditorViewModel> _pageEndCommand;
        private DelegateCommand<InspectionEditorViewModel> _pagePrevCommand;
        private DelegateCommand<InspectionEditorViewModel> _pageNextCommand;
        private DelegateCommand<InspectionEditorViewModel> _firstReportCommand;
        private DelegateCommand<InspectionEditorViewModel> _previousReportCommand;
        private DelegateCommand<InspectionEditorViewModel> _nextReportCommand;
        private DelegateCommand<InspectionEditorViewModel> _lastReportCommand;
        private DelegateCommand<InspectionEditorViewModel> _firstReportPageCommand;
        private DelegateCommand<InspectionEditorViewModel> _previousReportPageCommand;
        private DelegateCommand<InspectionEditorViewModel> _nextReportPageCommand;
        private DelegateCommand<InspectionEditorViewModel> _lastReportPageCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlCCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlVCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlXCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlZCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlYCommand;
        private DelegateCommand<InspectionEditorViewModel> _ctrlDCommand;
        private DelegateCommand<InspectionEditorViewModel> _noneDeleteCommand;
        private List<VELDEVAN.Controls.RadDiagramShape> selectShapeList;
        private DelegateCommand<InspectionEditorViewModel> _environmentSettingCommand;

        /// <summary>
        /// This and most of the following properties read and write the model directly. Any change
        /// notification comes from the source that DependentPropertyAttribute.Initialize returns,
        /// which the constructor relays through InspectionEditorViewModel_PropertyChanged.
        /// </summary>
        public string AreaName
        {
            get => this.Model.AreaName;
            set => this.Model.AreaName = value;
        }

        public string AreaCopyName { get; set; }

        public int AreaType
        {
            get => this.Model.AreaType;
            set => this.Model.AreaType = value;
        }

        public string CodeInspectionMethod
        {
            get => this.Model.CodeInspectionMethod;
            set => this.Model.CodeInspectionMethod = value;
        }

        public string CodeFormat
        {
            get => this.Model.CodeFormat;
            set => this.Model.CodeFormat = value;
        }

        public string Rotation
        {
            get => this.Model.Rotation;
            set => this.Model.Rotation = value;
        }

        public bool SelectFlg { get; set; }

        public bool ShapeChangeFlg { get; set; }

        public bool IsLeftRightRotationSelected { get; set; }

        public bool IsTopBottomtRotationSelected { get; set; }

        public bool IsOneDimensionalDecodeSelected { get; set; }

        public bool IsNotOneDimensionalDecodeSelected { get; set; }

        /// <summary>
        /// Set to -1 by the constructor, as ShapeSelectIndex is.
        /// </summary>
        public int CopyIndex { get; set; }

        public int CopyItemCount { get; set; }

        public int ShapeSelectIndex { get; set; }

        public double ViewMagnificationValue
        {
            get => this._viewMagnificationValue;
            set
            {
                // Assigning the current value does nothing, so repeated zoom updates raise no
                // redundant notifications.
                if (this._viewMagnificationValue != value)
                {
                    this._viewMagnificationValue = value;
                    // Only the scale definitions of the visible ruler are announced. The three
                    // ruler visibilities compare the same shape unit with different strings, so at
                    // most one is visible, and if the unit matches none of them the mm definitions
                    // are announced as the default.
                    if ((MMRullerVisibility == Visibility.Visible ? true : false) != false)
                        this.OnPropertyChanged("ScaleDefinitionsMM");
                    else if ((InchRullerVisibility == Visibility.Visible ? true : false) != false)
                        this.OnPropertyChanged("ScaleDefinitionsInch");
                    else if ((PTRullerVisibility == Visibility.Visible ? true : false) != false)
                        this.OnPropertyChanged("ScaleDefinitionsPT");
                    else
                        this.OnPropertyChanged("ScaleDefinitionsMM");
                    // Magnification is announced as well, although its value lives in the model
                    // and is not changed here.
                    this.OnPropertyChanged("Magnification");
                    this.OnPropertyChanged("ViewMagnificationValue");
                }
            }
        }

        public string Magnification
        {
            get => this.Model.Magnification;
            set
            {
                // The model is written first so that listeners reacting to the notification read
                // the new value.
                this.Model.Magnification = value;
                this.OnPropertyChanged("Magnification");
            }
        }

        [DependentProperty("DiagramZoom")]
        public double DiagramZoom
        {
            get => this.Model.DiagramZoom;
            set
            {
                // When the relayed source later reports DiagramZoom,
                // InspectionEditorViewModel_PropertyChanged also recomputes the page preview
                // magnification.
                this.Model.DiagramZoom = value;
                this.OnPropertyChanged("DiagramZoom");
            }
        }

        public double ShowMagnification { get; set; }

        public double DiagramWidth
        {
            get => this._diagramWidth;
            set
            {
                this._diagramWidth = value;
                this.OnPropertyChanged("DiagramWidth");
            }
        }

        public double DiagramHeight
        {
            get => this._diagramHeight;
            set
            {
                this._diagramHeight = value;
                this.OnPropertyChanged("DiagramHeight");
            }
        }

        /// <summary>
        /// The usable diagram width once a vertical scroll bar is accounted for. When the selected
        /// magnification equals the string "12", the full width is returned. Otherwise 17 is
        /// subtracted only if the page view is taller than the diagram. For example, width 800,
        /// height 600 and page view height 900 give 783, while page view height 600 gives 800.
        /// </summary>
        public double ScrollNotExistDiagramWidth
        {
            get
            {
                double scrollNotExistDiagramWidth;
                if (Conversions.ToDouble(this.SelectedMagnification.Equals(12.ToString())) != 0.0)
                {
                    scrollNotExistDiagramWidth = this.DiagramWidth;
                }
                else
                {
                    scrollNotExistDiagramWidth = this.PageViewHeight <= this.DiagramHeight ? this.DiagramWidth : this.DiagramWidth - 17.0;
                }
                return scrollNotExistDiagramWidth;
            }
        }

        /// <summary>
        /// Mirrors the width rule for the horizontal scroll bar. With the string "12" selected, the
        /// full height is returned. Otherwise, for example, height 600 with page view width 1000
        /// and diagram width 800 gives 583, and page view width 700 gives 600.
        /// </summary>
        public double ScrollNotExistDiagramHeight
        {
            get
            {
                double height;
                if (Conversions.ToDouble(this.SelectedMagnification.Equals(12.ToString())) != 0.0)
                {
                    height = this.DiagramHeight;
                }
                else
                {
                    height = this.PageViewWidth <= this.DiagramWidth ? this.DiagramHeight : this.DiagramHeight - 17.0;
                }
                return height;
            }
        }

        public double PagePreViewImageWidth => this._model.PagePreViewImageWidth;

        public double PagePreViewImageHeight => this._model.PagePreViewImageHeight;

        public InspectionEditorViewModel(InspectionEditorModel model)
            : base(model)
        {
            // Selection and shape-change flags start on, and the copy and shape selection indexes
            // start at -1.
            this.SelectFlg = true;
            this.ShapeChangeFlg = true;
            this.CopyIndex = -1;
            this.ShapeSelectIndex = -1;
            // The magnification dictionaries are filled first, before any property that might read
            // them.
            this.InitMagnificationDict();
            this.InitMagnificationSelectionDict();
            // Both titles are formatted with the current shape unit, so they only reflect a unit
            // change if the constructor runs again.
            this.RectangleXY_title = string.Format(ApplicationStrings.xyCoordinate_title, InspectionCommon.Current._shapeUnit);
            this.RectangleWH_title = string.Format(ApplicationStrings.rectangleWH_title, InspectionCommon.Current._shapeUnit);
            this._image = model.Image;
            // Each command takes its CanExecute method as a predicate, so buttons bound to them
            // enable themselves from the current state.
            this._newCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.NewExecute), new Func<InspectionEditorViewModel, bool>(this.NewCanExecute));
            this._newDecodeCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.NewDecodeExecute), new Func<InspectionEditorViewModel, bool>(this.NewDecodeCanExecute));
            this._editCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.EditExecute), new Func<InspectionEditorViewModel, bool>(this.EditCanExecute));
            this._copyCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CopyExecute), new Func<InspectionEditorViewModel, bool>(this.CopyCanExecute));
            this._deleteCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.DeleteExecute), new Func<InspectionEditorViewModel, bool>(this.DeleteCanExecute));
            this._patternSettingCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PatternSettingExecute), new Func<InspectionEditorViewModel, bool>(this.PatternSettingCanExecute));
            this._levelSelectCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.LevelSelectExecute), new Func<InspectionEditorViewModel, bool>(this.LevelSelectCanExecute));
            this._environmentSettingCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.EnvironmentSettingExecute), new Func<InspectionEditorViewModel, bool>(this.EnvironmentSettingCanExecute));
            this._pageTopCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PageTopExecute), new Func<InspectionEditorViewModel, bool>(this.PageTopCanExecute));
            this._pageEndCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PageEndExecute), new Func<InspectionEditorViewModel, bool>(this.PageEndCanExecute));
            this._pagePrevCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PagePrevExecute), new Func<InspectionEditorViewModel, bool>(this.PagePrevCanExecute));
            this._pageNextCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PageNextExecute), new Func<InspectionEditorViewModel, bool>(this.PageNextCanExecute));
            this._firstReportCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.FirstReportExecute), new Func<InspectionEditorViewModel, bool>(this.FirstReportCanExecute));
            this._previousReportCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PreviousReportExecute), new Func<InspectionEditorViewModel, bool>(this.PreviousReportCanExecute));
            this._nextReportCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.NextReportExecute), new Func<InspectionEditorViewModel, bool>(this.NextReportCanExecute));
            this._lastReportCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.LastReportExecute), new Func<InspectionEditorViewModel, bool>(this.LastReportCanExecute));
            this._firstReportPageCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.FirstReportPageExecute), new Func<InspectionEditorViewModel, bool>(this.FirstReportPageCanExecute));
            this._previousReportPageCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.PreviousReportPageExecute), new Func<InspectionEditorViewModel, bool>(this.PreviousReportPageCanExecute));
            this._nextReportPageCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.NextReportPageExecute), new Func<InspectionEditorViewModel, bool>(this.NextReportPageCanExecute));
            this._lastReportPageCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.LastReportPageExecute), new Func<InspectionEditorViewModel, bool>(this.LastReportPageCanExecute));
            this._ctrlCCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlCExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlCCanExecute));
            this._ctrlVCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlVExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlVCanExecute));
            this._ctrlXCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlXExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlXCanExecute));
            this._ctrlZCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlZExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlZCanExecute));
            this._ctrlYCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlYExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlYCanExecute));
            this._ctrlDCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.CtrlDExecute), new Func<InspectionEditorViewModel, bool>(this.CtrlDCanExecute));
            this._noneDeleteCommand = new DelegateCommand<InspectionEditorViewModel>(new Action<InspectionEditorViewModel>(this.NoneDeleteExecute), new Func<InspectionEditorViewModel, bool>(this.NoneDeleteCanExecute));
            this._ctrlCSelectShapeItems = new List<VELDEVAN.Controls.RadDiagramShape>();
            this._ctrlCSelectAreaItems = new List<InspectionAreaModel>();
            // Until this line, the constructor reaches the model through Model. Members that read
            // _model, such as Modified and the preview image sizes, depend on this assignment.
            this._model = model;
            this._selectedIndex = -1;
            // FullInspection hides the header and cells and turns off editing. Every other mode
            // shows the header and cells.
            if (this._model.InspectionMode == InspectionMode.FullInspection)
            {
                this.HeaderVisibility = Visibility.Collapsed;
                this.CellVisible = false;
                this._isReference = false;
            }
            else
            {
                this.HeaderVisibility = Visibility.Visible;
                this.CellVisible = true;
            }
            // Reference mode also turns off editing, so the New, Edit, pattern and level commands
            // stay enabled only in the modes that are neither FullInspection nor Reference.
            if (this._model.InspectionMode == InspectionMode.Reference)
                this._isReference = false;
            this._rulerUnit = MeasurementUnit.Dip;
            // Shown only when job properties are being edited and the job is not an LCDS job.
            this._isPageIndicatorVisibility = this._model.IsJobProp && !this.IsLcdsJob ? Visibility.Visible : Visibility.Collapsed;
            this.IsRepeatVisibility = !this.InspectionRepeat ? Visibility.Collapsed : Visibility.Visible;
            // The per-report option appears only when the flag is set and the LCDS check in
            // IsApplyPerReportComVisible passes.
            this.IsApplyPerReportVisible = this.InspectionApplyPerReport && this.IsApplyPerReportComVisible() ? Visibility.Visible : Visibility.Collapsed;
            // Subscribing last means every field is initialized before a relayed notification can
            // arrive. Each relayed property name is raised again on this view model.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(this.InspectionEditorViewModel_PropertyChanged);
        }

        public int PageCount
        {
            get => this.Model.PageCount;
            set => this.Model.PageCount = value;
        }

        public int ReportCount
        {
            get => this.Model.ReportCount;
            set => this.Model.ReportCount = value;
        }

        public int ReportPageCount
        {
            get => this.Model.ReportPageCount;
            set => this.Model.ReportPageCount = value;
        }

        public int PageNo
        {
            get => this.Model.PageNo;
            set => this.Model.PageNo = value;
        }

        /// <summary>
        /// Moving to a different report resets ReportPageNo to 1 before the new report number is
        /// stored. For example, going from report 2, page 3 to report 3 lands on page 1, while
        /// assigning 2 again keeps page 3.
        /// </summary>
        public int ReportNo
        {
            get => this.Model.ReportNo;
            set
            {
                if (this.Model.ReportNo != value)
                    this.ReportPageNo = 1;
                this.Model.ReportNo = value;
            }
        }

        public int ReportPageNo
        {
            get => this.Model.ReportPageNo;
            set => this.Model.ReportPageNo = value;
        }

        public List<InspectionReportItemModel> ReportList
        {
            get => this.Model.ReportList;
            set => this.Model.ReportList = value;
        }

        public bool IsLcdsJob
        {
            get => this.Model.IsLcdsJob;
            set => this.Model.IsLcdsJob = value;
        }

        public override bool Modified => this._model.IsModified;

        public string IndexString => this.Model.IndexString;

        public string TotalReport => this.Model.TotalReport;

        public string TotalReportPage => this.Model.TotalReportPage;

        /// <summary>
        /// Moves the current position for one navigation option, keeps the absolute page in step
        /// for report moves, and refreshes every navigation command.
        /// </summary>
        private void SetPageNumber(PAGE_NAVIGATE_OPTION pageNavigateOption)
        {
            // Nothing here clamps the numbers, so callers must keep moves in range; for example,
            // PREVIOUS_PAGE on page 1 would store 0. The INPUT_* options change no number here,
            // and any unlisted option goes back to page 1.
            switch (pageNavigateOption)
            {
                case PAGE_NAVIGATE_OPTION.FIRST_PAGE:
                    this.PageNo = 1;
                    break;
                case PAGE_NAVIGATE_OPTION.FOLLOWING_PAGE:
                    this.PageNo = this.PageNo + 1;
                    break;
                case PAGE_NAVIGATE_OPTION.PREVIOUS_PAGE:
                    this.PageNo = this.PageNo - 1;
                    break;
                case PAGE_NAVIGATE_OPTION.LAST_PAGE:
                    this.PageNo = this.PageCount;
                    break;
                case PAGE_NAVIGATE_OPTION.FIRST_REPORT:
                    // Going through the ReportNo setter also resets ReportPageNo to 1 when the
                    // report changes.
                    this.ReportNo = 1;
                    break;
                case PAGE_NAVIGATE_OPTION.FOLLOWING_REPORT:
                    this.ReportNo = this.ReportNo + 1;
                    break;
                case PAGE_NAVIGATE_OPTION.PREVIOUS_REPORT:
                    this.ReportNo = this.ReportNo - 1;
                    break;
                case PAGE_NAVIGATE_OPTION.LAST_REPORT:
                    this.ReportNo = this.ReportCount;
                    break;
                case PAGE_NAVIGATE_OPTION.FIRST_REPORT_PAGE:
                    this.ReportPageNo = 1;
                    break;
                case PAGE_NAVIGATE_OPTION.FOLLOWING_REPORT_PAGE:
                    this.ReportPageNo = this.ReportPageNo + 1;
                    break;
                case PAGE_NAVIGATE_OPTION.PREVIOUS_REPORT_PAGE:
                    this.ReportPageNo = this.ReportPageNo - 1;
                    break;
                case PAGE_NAVIGATE_OPTION.LAST_REPORT_PAGE:
                    this.ReportPageNo = this.ReportPageCount;
                    break;
                case PAGE_NAVIGATE_OPTION.INPUT_PAGE:
                    break;
                case PAGE_NAVIGATE_OPTION.INPUT_REPORT:
                    break;
                case PAGE_NAVIGATE_OPTION.INPUT_REPORT_PAGE:
                    break;
                default:
                    this.PageNo = 1;
                    break;
            }
            // For report options, as judged by IsLcdsReportNavigateOption, the absolute page is
            // looked up in ReportList. For example, with entries (1,1→1), (1,2→2), (2,1→3),
            // (2,2→4) and (2,3→5), moving from report 1 to the next report gives ReportNo 2 and
            // ReportPageNo 1. That yields PageNo 3 and ReportPageCount 3.
            if (this.IsLcdsReportNavigateOption(pageNavigateOption))
            {
                // A matching entry must exist. FirstOrDefault returns null otherwise, and reading
                // PageNo from null throws.
                InspectionReportItemModel inspectionReportItemModel = this.ReportList.FirstOrDefault<InspectionReportItemModel>(x => x.ReportNo == this.ReportNo && x.ReportPageNo == this.ReportPageNo);
                this.PageNo = (int)inspectionReportItemModel.PageNo;
                // The page count is taken from the last entry of the report, so it is only right
                // when each report's entries are listed in ascending page order.
                this.ReportPageCount = (int)this.ReportList.LastOrDefault<InspectionReportItemModel>(x => x.ReportNo == this.ReportNo).ReportPageNo;
            }
            // All twelve navigation commands are refreshed, because any move can change which of
            // first, previous, next and last are possible.
            this.PageTopCommand.OnCanExecuteChanged();
            this.PageEndCommand.OnCanExecuteChanged();
            this.PagePrevCommand.OnCanExecuteChanged();
            this.PageNextCommand.OnCanExecuteChanged();
            this.FirstReportCommand.OnCanExecuteChanged();
            this.PreviousReportCommand.OnCanExecuteChanged();
            this.NextReportCommand.OnCanExecuteChanged();
            this.LastReportCommand.OnCanExecuteChanged();
            this.FirstReportPageCommand.OnCanExecuteChanged();
            this.PreviousReportPageCommand.OnCanExecuteChanged();
            this.NextReportPageCommand.OnCanExecuteChanged();
            this.LastReportPageCommand.OnCanExecuteChanged();
        }

        /// <summary>
        /// Sets the absolute page and the report's page count for an explicit report and
        /// report-page pair. A null or empty ReportList leaves everything unchanged, and unlike
        /// SetPageNumber it refreshes no commands.
        /// </summary>
        public void UpdatePageNo(int ReportNo, int ReportPageNo)
        {
            if (this.ReportList == null)
                return;
            if (this.ReportList.Count < 1)
                return;
            // Inside this method, ReportNo and ReportPageNo name the parameters rather than the
            // properties. The lookup therefore uses the given numbers, and the view model's own
            // ReportNo and ReportPageNo are not changed.
            this.PageNo = (int)this.ReportList.FirstOrDefault<InspectionReportItemModel>(x => x.ReportNo == ReportNo && x.ReportPageNo == ReportPageNo).PageNo;
            this.ReportPageCount = (int)this.ReportList.LastOrDefault<InspectionReportItemModel>(x => x.ReportNo == ReportNo).ReportPageNo;
        }

        private void InspectionEditorViewModel_PropertyChanged(
          object sender,
          PropertyChangedEventArgs e)
        {
            // A binary, case-sensitive comparison; CompareString returns 0 only for an exact
            // match. On a DiagramZoom change, the preview magnification is recomputed from the
            // page view size before the change is re-raised.
            if (Operators.CompareString(e.PropertyName, "DiagramZoom", false) == 0)
                this.SetPagePreViewMagnification(this.PageViewWidth, this.PageViewHeight);
            // Every relayed property name is raised again on this view model, so bindings to the
            // pass-through properties update.
            this.OnPropertyChanged(e.PropertyName);
        }

        public List<InspectionPatternModel> InspectionPages
        {
            get => this.Model.InspectionPages;
            set => this.Model.InspectionPages = value;
        }

        public Dictionary<int, string> PageZoomInfoDict
        {
            get => this.Model.PageZoomInfoDict;
            set => this.Model.PageZoomInfoDict = value;
        }

        public bool InspectionRepeat
        {
            get => this.Model.InspectionRepeat;
            set
            {
                // The model is written first and the repeat controls' visibility follows it, so
                // the two stay in step whenever the flag is set through this property.
                this.Model.InspectionRepeat = value;
                if (this.Model.InspectionRepeat)
                    this.IsRepeatVisibility = Visibility.Visible;
                else
                    this.IsRepeatVisibility = Visibility.Collapsed;
            }
        }

        public Visibility IsRepeatVisibility
        {
            get => this._isRepeatVisibility;
            set
            {
                this._isRepeatVisibility = value;
                this.OnPropertyChanged("IsRepeatVisibility");
            }
        }

        public bool InspectionApplyPerReport
        {
            get => this.Model.InspectionApplyPerReport;
            set
            {
                this.Model.InspectionApplyPerReport = value;
                // Both the model flag and the LCDS check must hold for the per-report controls to
                // show.
                if (this.Model.InspectionApplyPerReport && this.IsApplyPerReportComVisible())
                    this.IsApplyPerReportVisible = Visibility.Visible;
                else
                    this.IsApplyPerReportVisible = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Outside job-property editing, the system-wide LCDS setting decides. When job properties
        /// are edited, the job's own LCDS flag decides. For example, a non-LCDS job hides the
        /// option even when LCDS is enabled system-wide.
        /// </summary>
        private bool IsApplyPerReportComVisible() => !this.Model.IsJobProp ? SystemConfiguration.Current.Enable_LCDS : this.IsLcdsJob;

        public Visibility IsApplyPerReportVisible
        {
            get => this._isApplyPerReportVisible;
            set
            {
                this._isApplyPerReportVisible = value;
                this.OnPropertyChanged("IsApplyPerReportVisible");
            }
        }

        public int PageNumber
        {
            get => this.Model.PageNumber;
            set => this.Model.PageNumber = value;
        }

        public int MaxPageNum
        {
            get => this.Model.MaxPageNum;
            set => this.Model.MaxPageNum = value;
        }

        public System.Collections.ObjectModel.ObservableCollection<PatternDataItemModel> PatternList
        {
            get => this.Model.PatternList;
            set => this.Model.PatternList = value;
        }

        public PatternDataItemModel PatternSelectedItem
        {
            get => this.Model.PatternSelectedItem;
            set => this.Model.PatternSelectedItem = value;
        }

        #region Model values the editor's pieces and views read and write through the view model

        public VELDEVAN.Controls.RadDiagram Diagram
        {
            get => this.Model.Diagram;
            set => this.Model.Diagram = value;
        }

        public System.Collections.ObjectModel.ObservableCollection<InspectionAreaModel> InspectionAreaList
        {
            get => this.Model.InspectionAreaList;
            set => this.Model.InspectionAreaList = value;
        }

        public System.Windows.Input.Cursor IEPageCursor
        {
            get => this.Model.IEPageCursor;
            set => this.Model.IEPageCursor = value;
        }

        public List<VELDEVAN.Controls.RadDiagramShape> InspectionShapeList
        {
            get => this.Model.InspectionShapeList;
            set => this.Model.InspectionShapeList = value;
        }

        public int PageMoveProgressStatus
        {
            get => this.Model.PageMoveProgressStatus;
            set => this.Model.PageMoveProgressStatus = value;
        }

        public double PageViewWidth
        {
            get => this.Model.PageViewWidth;
            set => this.Model.PageViewWidth = value;
        }

        public double PageViewHeight
        {
            get => this.Model.PageViewHeight;
            set => this.Model.PageViewHeight = value;
        }

        public double PaperSizeWidth
        {
            get => this.Model.PaperSizeWidth;
            set => this.Model.PaperSizeWidth = value;
        }

        public double PaperSizeLength
        {
            get => this.Model.PaperSizeLength;
            set => this.Model.PaperSizeLength = value;
        }

        public bool IsCancelExecuteFlg
        {
            get => this.Model.IsCancelExecuteFlg;
            set => this.Model.IsCancelExecuteFlg = value;
        }

        public int SelectedOutputIndex
        {
            get => this.Model.SelectedOutputIndex;
            set => this.Model.SelectedOutputIndex = value;
        }

        public int Layout
        {
            get => this.Model.Layout;
            set => this.Model.Layout = value;
        }

        public VELDEVAN.Framework.Printer.Models.PaperSizeItemModel SelectedOutputPaperSize
        {
            get => this.Model.SelectedOutputPaperSize;
            set => this.Model.SelectedOutputPaperSize = value;
        }

        public System.Collections.ObjectModel.ObservableCollection<InspectionNewButtonBoxModel> NewButtonList
        {
            get => this.Model.NewButtonList;
            set => this.Model.NewButtonList = value;
        }

        public int AreaNum
        {
            get => this.Model.AreaNum;
            set => this.Model.AreaNum = value;
        }

        public VELDEVAN.Framework.Printer.Models.PaperSizeItemModel SelectedOutputPaperSizeOld
        {
            get => this.Model.SelectedOutputPaperSizeOld;
            set => this.Model.SelectedOutputPaperSizeOld = value;
        }

        public double PaperSizeWidthOld
        {
            get => this.Model.PaperSizeWidthOld;
            set => this.Model.PaperSizeWidthOld = value;
        }

        public double PaperSizeLengthOld
        {
            get => this.Model.PaperSizeLengthOld;
            set => this.Model.PaperSizeLengthOld = value;
        }

        public int LayoutOld
        {
            get => this.Model.LayoutOld;
            set => this.Model.LayoutOld = value;
        }

        public uint BuildMemberId
        {
            get => this.Model.BuildMemberId;
            set => this.Model.BuildMemberId = value;
        }

        public InspectionEditorFactory factory
        {
            get => this.Model.factory;
            set => this.Model.factory = value;
        }

        public int OldIEImageResolution
        {
            get => this.Model.OldIEImageResolution;
            set => this.Model.OldIEImageResolution = value;
        }

        public string Name
        {
            get => this.Model.Name;
            set => this.Model.Name = value;
        }

        public string InspectionLevelName
        {
            get => this.Model.InspectionLevelName;
            set => this.Model.InspectionLevelName = value;
        }

        public int CreateImageResult
        {
            get => this.Model.CreateImageResult;
            set => this.Model.CreateImageResult = value;
        }

        public string UserAdjustmentTextCurveName
        {
            get => this.Model.UserAdjustmentTextCurveName;
            set => this.Model.UserAdjustmentTextCurveName = value;
        }

        public string UserAdjustmentPhotoCurveName
        {
            get => this.Model.UserAdjustmentPhotoCurveName;
            set => this.Model.UserAdjustmentPhotoCurveName = value;
        }

        public int ProgressStatus
        {
            get => this.Model.ProgressStatus;
            set => this.Model.ProgressStatus = value;
        }

        public int PreviousPatternSelectedIndex
        {
            get => this.Model.PreviousPatternSelectedIndex;
            set => this.Model.PreviousPatternSelectedIndex = value;
        }

        public string PaperSizeunit
        {
            get => this.Model.PaperSizeunit;
            set => this.Model.PaperSizeunit = value;
        }

        public bool IsReportPageNoEnabled
        {
            get => this.Model.IsReportPageNoEnabled;
            set => this.Model.IsReportPageNoEnabled = value;
        }

        public bool IsPageNoEnabled
        {
            get => this.Model.IsPageNoEnabled;
            set => this.Model.IsPageNoEnabled = value;
        }

        public bool IsPageMoveShowMsg
        {
            get => this.Model.IsPageMoveShowMsg;
            set => this.Model.IsPageMoveShowMsg = value;
        }

        public bool IsCurrentReportEnabled
        {
            get => this.Model.IsCurrentReportEnabled;
            set => this.Model.IsCurrentReportEnabled = value;
        }

        public System.Collections.ObjectModel.ObservableCollection<VELDEVAN.ResourceManager.Cms.Models.ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get => this.Model.ColorAdjustmentData;
            set => this.Model.ColorAdjustmentData = value;
        }
        #endregion

        public List<InspectionAreaModel> CtrlCSelectAreaItems
        {
            get => _ctrlCSelectAreaItems;
            set => _ctrlCSelectAreaItems = value;
        }

        public List<VELDEVAN.Controls.RadDiagramShape> CtrlCSelectShapeItems
        {
            get => _ctrlCSelectShapeItems;
            set => _ctrlCSelectShapeItems = value;
        }

        public List<int> SelectItemsIndex
        {
            get => _selectItemsIndex;
            set => _selectItemsIndex = value;
        }

        /// <summary>
        /// EditCanExecute tests this for null, so the Edit command needs a selected area.
        /// </summary>
        public InspectionAreaModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }

        public MeasurementUnit RulerUnit
        {
            get => _rulerUnit;
            set
            {
                _rulerUnit = value;
                OnPropertyChanged("RulerUnit");
            }
        }

        /// <summary>
        /// Read by the CanExecute methods of the New, New Decode, Edit, pattern and level commands.
        /// Setting it raises no notification.
        /// </summary>
        public bool IsReference
        {
            get => _isReference;
            set => _isReference = value;
        }

        public Visibility HeaderVisibility
        {
            get => _headerVisibility;
            set
            {
                _headerVisibility = value;
                OnPropertyChanged("HeaderVisibility");
            }
        }

        public string RectangleXY_title
        {
            get => _rectangleXY_title;
            set
            {
                _rectangleXY_title = value;
                OnPropertyChanged("RectangleXY_title");
            }
        }

        public string RectangleWH_title
        {
            get => _rectangleWH_title;
            set
            {
                _rectangleWH_title = value;
                OnPropertyChanged("RectangleWH_title");
            }
        }

        public bool CellVisible
        {
            get => cellVisible;
            set
            {
                cellVisible = value;
                OnPropertyChanged("CellVisible");
            }
        }

        /// <summary>
        /// The area type a new area is drawn with: the type chosen when the drawing began.
        /// </summary>
        public int SelectedOutputIndexNewMode { get; set; }

        /// <summary>
        /// The ruler of the unit the shapes are measured in is the one shown.
        /// </summary>
        public Visibility MMRullerVisibility => InspectionCommon.Current._shapeUnit == "mm" ? Visibility.Visible : Visibility.Collapsed;
        /// <summary>
        /// Each ruler visibility compares the shape unit with its own string, so a unit matching
        /// none of "mm", "inch" and "pt" hides all three rulers.
        /// </summary>
        public Visibility InchRullerVisibility => InspectionCommon.Current._shapeUnit == "inch" ? Visibility.Visible : Visibility.Collapsed;
        public Visibility PTRullerVisibility => InspectionCommon.Current._shapeUnit == "pt" ? Visibility.Visible : Visibility.Collapsed;

        public DelegateCommand<InspectionEditorViewModel> NewCommand => _newCommand;
        public DelegateCommand<InspectionEditorViewModel> NewDecodeCommand => _newDecodeCommand;
        public DelegateCommand<InspectionEditorViewModel> EditCommand => _editCommand;
        public DelegateCommand<InspectionEditorViewModel> PatternSettingCommand => _patternSettingCommand;
        public DelegateCommand<InspectionEditorViewModel> LevelSelectCommand => _levelSelectCommand;

        /// <summary>
        /// Whether the page holds as many inspection (or exclusion) areas as it may.
        /// </summary>
        public bool IsNormalInspectionAreaListMax(bool isCopy)
        {
            // Counts only areas whose VariableInspection is not a code-reading type, and a null
            // list counts as not full. Because the test is >=, reaching AREA_MAX_COUNT exactly
            // already counts as full.
            return InspectionAreaList != null && InspectionAreaList.Count(a => !InspectionCommon.Current.IsDecodeType(a.VariableInspection)) >= InspectionCommon.AREA_MAX_COUNT;
        }

        /// <summary>
        /// Whether the page holds as many code reading areas as it may.
        /// </summary>
        public bool IsDecodeInspectionAreaListMax(bool isCopy)
        {
            // The counterpart for code-reading areas. It counts only decode-type areas against
            // AREA_READ_CODE_MAX_COUNT and treats a null list as not full.
            return InspectionAreaList != null && InspectionAreaList.Count(a => InspectionCommon.Current.IsDecodeType(a.VariableInspection)) >= InspectionCommon.AREA_READ_CODE_MAX_COUNT;
        }

        /// <summary>
        /// A new area: the next drag on the page draws it (the cross cursor starts the rectangle
        /// tool), with the area type of the chosen new button.
        /// </summary>
        public void NewExecute(object parameter)
        {
            // A shared flag on InspectionCommon.Current separates the two kinds of new area; this
            // sets it false and NewDecodeExecute sets it true.
            InspectionCommon.Current.isMenuListDecodeFlg = false;
            SelectedOutputIndexNewMode = SelectedOutputIndex;
            // Diagram must not be null here. NewCanExecute checks this before the command can run.
            Diagram.Cursor = System.Windows.Input.Cursors.Cross;
        }

        public bool NewCanExecute(object parameter)
        {
            // Enabled only in editable modes, with a diagram present, and while the page is below
            // its limit of normal areas.
            return IsReference && Diagram != null && !IsNormalInspectionAreaListMax(false);
        }

        /// <summary>
        /// A new code reading area, drawn as a new area is.
        /// </summary>
        public void NewDecodeExecute(object parameter)
        {
            InspectionCommon.Current.isMenuListDecodeFlg = true;
            SelectedOutputIndexNewMode = SelectedOutputIndex;
            Diagram.Cursor = System.Windows.Input.Cursors.Cross;
        }

        public bool NewDecodeCanExecute(object parameter)
        {
            // Enabled only in editable modes, with a diagram present, and while the page is below
            // its limit of code-reading areas.
            return IsReference && Diagram != null && !IsDecodeInspectionAreaListMax(false);
        }

        public void EditExecute(object parameter)
        {
            // The editing work itself is done by EditCommonExec.
            EditCommonExec();
        }

        public bool EditCanExecute(object parameter)
        {
            return IsReference && SelectedItem != null;
        }

        /// <summary>
        /// The page patterns: the chosen pattern, repetition and per-report use come back from the
        /// pattern selection and the editor shows the chosen pattern's page.
        /// </summary>
        public void PatternSettingExecute(object parameter)
        {
            // The dialog opens with the current pattern index, repeat and per-report flags, page
            // count, mode and LCDS flag taken from the model.
            new InspectionPatternSelectionFactory(Model.PatternList, Model.PatternSelectedIndex, Model.InspectionRepeat, Model.InspectionApplyPerReport,
                Model.IsJobProp, Model.PageCount, Model.InspectionMode, Model.IsLcdsJob).ShowDialog((result, dict) =>
            {
                // Only a PropDict result is applied; any other data leaves the model unchanged,
                // and the first callback argument is not read.
                VELDEVAN.PrintService.PropDict props = dict as VELDEVAN.PrintService.PropDict;
                if (props != null)
                {
                    Model.PatternSelectedIndex = props.Get<int>("SelectedIndex");
                    Model.InspectionRepeat = props.Get<bool>("InspectionRepeat");
                    Model.InspectionApplyPerReport = props.Get<bool>("InspectionApplyPerReport");
                    // The index and both flags are stored before UpdatePatternPage, so the page
                    // update works from the new choice.
                    Model.UpdatePatternPage();
                }
            });
        }

        public bool PatternSettingCanExecute(object parameter)
        {
            return IsReference;
        }

        /// <summary>
        /// The inspection level: the chosen level's name comes back after its resource set's.
        /// </summary>
        public void LevelSelectExecute(object parameter)
        {
            // The level dialog opens with the current level name. The callback ignores its first
            // argument and reads only the returned list.
            new InspectionLevelFactory(true).ShowDialog((result, data) =>
            {
                List<string> names = data as List<string>;
                // A list with fewer than two entries, or data of another type, leaves the level
                // name unchanged.
                if (names != null && names.Count > 1)
                {
                    InspectionLevelName = names[1];
                }
            }, InspectionLevelName);
        }

        public bool LevelSelectCanExecute(object parameter)
        {
            return IsReference;
        }

        /// <summary>
        /// The page's collected data is read: its curves follow, then its properties and preview.
        /// </summary>
        private void post_Click_when_IS_SET_CMYK_PROFILE_Success(Action<bool> completed, int pageNum)
        {
            // The continuation is handed unchanged to GetTrcFile.
            GetTrcFile(completed);
        }

        /// <summary>
        /// The page is read again: its curves follow, then its properties and preview.
        /// </summary>
        private void post_PageReload_Success(Action<bool> completed, int pageNo)
        {
            // Like the collected-data case, this passes the continuation straight to GetTrcFile.
            GetTrcFile(completed);
        }
    }
}
