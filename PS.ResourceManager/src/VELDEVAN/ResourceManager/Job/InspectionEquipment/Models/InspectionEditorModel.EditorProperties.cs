/*
 * Holds the bindable state of the inspection editor dialog. The constructor reads job settings
 * from the passed dictionary, picks a default output paper size, sets up shared InspectionCommon
 * state, and creates one default pattern and one default page. The per-page properties (paper
 * size, length, width, layout, level and view size) copy each assignment into
 * InspectionPages[PageNumber - 1], so the 1-based PageNumber decides which page receives edits.
 * Most of those setters raise IsModified only when the new value differs from both the editor's
 * value and the current page's stored value. IsModified then enables or disables dialog button 4
 * through the factory's view, and the counter properties also notify their derived "/ n" label
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CepJobInformationEnum;
using System.Drawing;
using System.Drawing.Imaging;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region 变量

        /// <summary>
        /// 打开界面时显示的参数字典
        /// </summary>
        private VELDEVAN.PrintService.PropDict _dict = new VELDEVAN.PrintService.PropDict();

        private bool settingListFlg = true;

        private int OldPageNumber = 1;

        /// <summary>
        /// Starts as New and is replaced by the "Mode" entry that the constructor reads from its
        /// dictionary.
        /// </summary>
        private InspectionMode _inspectionMode = InspectionMode.New;

        /// <summary>
        /// 控制时显示的资源集
        /// </summary>
        public string ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// 画图的外框设置前的缩放比例为1:16即生版尺寸的1/16，
        /// 在IE画面打开时，如果NWM设置情报里缩放比例不为1:16，
        /// 就把外框的缩放比也对应修改。
        /// </summary>
        private string _selectedMagnification = "12";

        /// <summary>
        /// 缩放比。
        /// </summary>
        private string _magnification = string.Empty;

        private string _areaName = string.Empty;

        private string _codeInspectionMethod = "1";

        private string _codeFormat = "1";

        /// <summary>
        /// 0度：1, 90度：2， 180度：4， 270度：8
        /// </summary>
        private string _rotation = "1";

        /// <summary>
        /// 包含外框和检区的形状。
        /// </summary>
        private RadDiagram _diagram = new RadDiagram();

        /// <summary>
        /// 页面列表,一个Pdf作业的页面信息全在这里。
        /// </summary>
        public List<InspectionPatternModel> _inspectionPages = new List<InspectionPatternModel>();

        /// <summary>
        /// 检区情报应用于一个报告
        /// </summary>
        private bool _inspectionApplyPerReport = true;

        /// <summary>
        /// PDF选择页
        /// </summary>
        private int _pageNumber = 1;

        /// <summary>
        /// PDF数
        /// </summary>
        private int _maxPageNum = 1;


        /// <summary>
        /// 网点率列表
        /// 一个网点率类型
        /// </summary>
        private ObservableCollection<PatternDataItemModel> _patternList = new ObservableCollection<PatternDataItemModel>();

        /// <summary>
        /// 网点率列表
        /// 一个网点率类型
        /// </summary>
        private ObservableCollection<PatternDataItemModel> _orgPatternList = new ObservableCollection<PatternDataItemModel>();

        /// <summary>
        /// 名称
        /// </summary>
        private string _name = InternationalPreference.Current.getCurrentDatedString();

        /// <summary>
        /// 名称
        /// </summary>
        private string _oldName = string.Empty;

        /// <summary>
        /// 注释
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        ///  纸张的size
        /// </summary>
        private List<VELDEVAN.Framework.Printer.Models.PaperSizeItemModel> _paperSizeCollection =
            new List<VELDEVAN.Framework.Printer.Models.PaperSizeItemModel>();

        /// <summary>
        /// 纸张的张数
        /// </summary>
        private int _sheetsNumber = 1;

        /// <summary>
        /// The constructor fills this with the portrait and landscape labels, in that order, so the
        /// positions of its items are fixed from construction on.
        /// </summary>
        private List<string> _layoutItemsSource = new List<string>();

        /// <summary>
        /// 检区等级名字
        /// 等级分为自定义、普通、高速
        /// </summary>
        private string _inspectionLevelName = "Normal";

        /// <summary>
        /// 参数字符集合
        /// </summary>
        private List<string> _variableCollection = new List<string>();

        /// <summary>
        /// new buttons集合
        /// </summary>
        private ObservableCollection<InspectionNewButtonBoxModel> _newButtonList =
            new ObservableCollection<InspectionNewButtonBoxModel>();

        /// <summary>
        /// 版面列表
        /// </summary>
        private ObservableCollection<InspectionItemModel> _settingItemListAll =
            new ObservableCollection<InspectionItemModel>();

        // Area按钮能用否
        private bool _areaButtonsEnable = true;

        /// <summary>
        /// 版面预览PDF图片
        /// </summary>
        public BitmapImage _image = new BitmapImage();

        /// <summary>
        /// 全体排版页面集合
        /// </summary>
        private List<InspectionItemModel> _pages = new List<InspectionItemModel>();

        /// <summary>
        /// 纸张大小的单位，ios 美版，是ft in mm (cm)
        /// </summary>
        private string _paperSizeunit = ApplicationStrings.Inspection_labelUnit_mm;

        /// <summary>
        /// 版面模板名
        /// </summary>
        private string _inspectionSettingTemplate ="";

        private string RIGHT_ARROW = "uparrowhead";

        private string DOWN_ARROW = "downarrowhead";

        private VELDEVAN.PrintService.PropDict _pagePhotoAndTextCheckedInfoDict = new VELDEVAN.PrintService.PropDict();

        private bool _isCheckedC = true;

        private bool _isCheckedM = true;

        private bool _isCheckedY = true;

        private bool _isCheckedK = true;

        private bool _isCheckedSTFront = true;

        private bool _isCheckedSTBack = true;

        private ObservableCollection<ColorAdjustmentItemModel> _colorAdjustmentData =
            new ObservableCollection<ColorAdjustmentItemModel>();

        private ObservableCollection<ColorAdjustmentItemModel> _allColorAdjustmentData =
            new ObservableCollection<ColorAdjustmentItemModel>();

        private List<string> _editKind = new List<string>();

        private string _userAdjustmentCurveName = string.Empty;

        private string _userAdjustmentPhotoCurveName = string.Empty;

        private string _userAdjustmentTextCurveName = string.Empty;

        private Cursor _iePageCursor = Cursors.Arrow;

        private bool _isUserAdjustmentPhotoEnable = true;

        private bool _isUserAdjustmentTextEnable = true;

        private string _tempPath = string.Empty;

        private string _logPath = string.Empty;

        private string _buttonName = string.Empty;

        /// <summary>
        /// Captured when the instance is created, because field initializers run before the
        /// constructor body.
        /// </summary>
        private DateTime _beginTime = DateTime.Now;

        private string usertrcImgTempName = string.Empty;

        private string usertrcTxtTempName = string.Empty;

        private string IEFilePath = string.Empty;

        public VELDEVAN.PrintService.PropDict _environmentDict = new VELDEVAN.PrintService.PropDict();

        public List<ColorAdjustmentItemModel> _hidenColorAdjustmentItemList = new List<ColorAdjustmentItemModel>();

        public Dictionary<int, string> _pointNumColorDict = new Dictionary<int, string>();

        public Dictionary<ColorKind, string> _pointBackGroundColor = new Dictionary<ColorKind, string>();

        public Dictionary<ColorKind, string> _pointColorKind = new Dictionary<ColorKind, string>();

        public Dictionary<int, System.Windows.Point> _registerPointDict = new Dictionary<int, System.Windows.Point>();

        public Dictionary<int, ORG_PAGETRC_INFO_T> _orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();

        public string _servicePath = string.Empty;

        private int _currentIEImageResolution = 300;

        private int _oldIEImageResolution = 300;

        private PropArray _lcdsPageList = new PropArray();

        private List<InspectionReportItemModel> _reportList = new List<InspectionReportItemModel>();

        private DateTime _initStartTime = DateTime.MinValue;

        private ServiceResult _downLoadProFileResult = ServiceResult.Unknown;

        private string _fileName = string.Empty;

        private uint _spTonerColorFront = 255u;

        private uint _spTonerColorBack = 255u;

        private int _ieSTColorBack = 2;

        private string _printerMode = string.Empty;

        private string _cmykDeviceLinkProfile = string.Empty;

        private string _cmykImageProfileName = string.Empty;

        private bool _isCMYKEnabled = true;

        private bool _isUserAdjustmentEnabled = true;

        private bool _isRegisterPointListEnable = true;

        private COMM_COLOR_MODE _colorMode = COMM_COLOR_MODE.COLOR;

        #endregion

        /// <summary>
        /// Builds the editor from the dictionary passed in. JOBID_KEY and "Mode" are read without a
        /// check, while JOBTYPE_KEY and "DataType" are read only when present, so JobType and
        /// IsLcdsJob keep their prior values when those keys are missing.
        /// </summary>
        public InspectionEditorModel(VELDEVAN.PrintService.PropDict dict, InspectionEditorFactory factory, bool LockJob = true)
        {
            _dict = dict;
            Factory = factory;
            // The same factory goes to both the Factory property and the factory member, so both
            // refer to one instance.
            this.factory = factory;
            JobId = dict.Get<uint>(JOBID_KEY);
            if (dict.Contains(JOBTYPE_KEY))
            {
                JobType = dict.Get<JOB_INFO_JOB_TYPE>(JOBTYPE_KEY);
            }
            _inspectionMode = dict.Get<InspectionMode>("Mode");
            // When "IsJobProp" is true, the job name and resource set come from the dictionary.
            // Otherwise the resource set falls back to the currently selected one, which is the
            // same source the field initializer already used.
            if (dict.Get<bool>("IsJobProp"))
            {
                JobName = dict.Get<string>("JobName");
                ResourceSet = dict.Get<string>("RscSet");
            }
            else
            {
                ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            }
            if (dict.Contains("DataType"))
            {
                // IsLcdsJob becomes true only when the data type equals LCDS; any other data type
                // sets it to false.
                IsLcdsJob = dict.Get<COMM_INPUT_FILE>("DataType") == COMM_INPUT_FILE.LCDS;
            }
            PageZoomInfoDict = new Dictionary<int, string>();

            // The first device's IsCutSheet decides which output paper list is loaded. Split-paper
            // entries are removed from either list before it is stored.
            _paperSizeCollection = DeviceInfo.Items[0].IsCutSheet
                ? PaperSizeInfoHelper.GetOutputPaperSizeList().Where(f => !f.IsSplitPaper).ToList()
                : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet().Where(f => !f.IsSplitPaper).ToList();
            // With an empty list, no paper size is selected and the length, width and their Old
            // copies keep their defaults. The default page at the end of the constructor is still
            // built from those values.
            if (_paperSizeCollection.Count > 0)
            {
                _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy("3", "", _paperSizeCollection);
                // These setters run while InspectionPages is still empty, so their Count > 0
                // checks fail: IsModified is not raised and no page is written. The page added at
                // the end of the constructor is built from these values instead.
                PaperSizeLength = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)_selectedOutputPaperSize.nPaperSizeHeight, 2u, "N"));
                PaperSizeWidth = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)_selectedOutputPaperSize.nPaperSizeWidth, 2u, "N"));
                // The Old copies keep the starting selection and sizes next to the current ones.
                _selectedOutputPaperSizeOld = _selectedOutputPaperSize;
                PaperSizeLengthOld = PaperSizeLength;
                PaperSizeWidthOld = PaperSizeWidth;
            }
            LayoutOld = 0;

            // Index 0 is an empty entry, and indexes 1 to 3 hold the inspection, exclusion and
            // decode names. This is the same order as the three coloured buttons that follow the
            // generic new button in _newButtonList.
            _variableCollection.Add("");
            _variableCollection.Add(ApplicationStrings.Variable_Inspection);
            _variableCollection.Add(ApplicationStrings.Variable_Exclusion);
            _variableCollection.Add(ApplicationStrings.Variable_InspectionDecode);

            // InspectionCommon.Current is shared state, so each new editor overwrites its unit,
            // area colour arrays, margins and default custom size for every other user of it. The
            // unit is set here, before it is copied into _paperSizeunit at the end of the
            // constructor.
            InspectionCommon.Current._shapeUnit = InternationalPreference.Current.CurrentUnit;
            InspectionCommon.Current.inspectionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.exclusionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.decodeAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.InitAreaTypeColor();
            InspectionCommon.Current.SetShapeMargin();
            InspectionCommon.Current.SetDefaultCustomSize(false, 1);

            // The first button carries only a name and no colour. The three buttons after it carry
            // their area kind's name and colour string.
            VELDEVAN.PrintService.PropDict newDict = new VELDEVAN.PrintService.PropDict();
            newDict.Add<string>("VariableName", ApplicationStrings.Inspection_AreaNew);
            InspectionNewButtonBoxModel button = new InspectionNewButtonBoxModel(newDict);
            _newButtonList.Add(button);

            VELDEVAN.PrintService.PropDict inspectionDict = new VELDEVAN.PrintService.PropDict();
            inspectionDict.Add<string>("VariableName", ApplicationStrings.Variable_Inspection);
            // The colour is read after the InspectionCommon setup calls above and is stored as its
            // ToString text.
            inspectionDict.Add<string>("VariableColor", InspectionCommon.Current._colorInspection.ToString());
            button = new InspectionNewButtonBoxModel(inspectionDict);
            _newButtonList.Add(button);

            VELDEVAN.PrintService.PropDict exclusionDict = new VELDEVAN.PrintService.PropDict();
            exclusionDict.Add<string>("VariableName", ApplicationStrings.Variable_Exclusion);
            exclusionDict.Add<string>("VariableColor", InspectionCommon.Current._colorExclusion.ToString());
            button = new InspectionNewButtonBoxModel(exclusionDict);
            _newButtonList.Add(button);

            VELDEVAN.PrintService.PropDict decodeDict = new VELDEVAN.PrintService.PropDict();
            decodeDict.Add<string>("VariableName", ApplicationStrings.Variable_InspectionDecode);
            decodeDict.Add<string>("VariableColor", InspectionCommon.Current._colorDecode.ToString());
            button = new InspectionNewButtonBoxModel(decodeDict);
            _newButtonList.Add(button);

            _layoutItemsSource.Add(ApplicationStrings.TrimOrientation_Portrait);
            _layoutItemsSource.Add(ApplicationStrings.TrimOrientation_Landscape);
            // Writes the field's current value straight into shared state, the same sync that the
            // SelectedOutputIndex setter does, but without raising a change notification.
            InspectionCommon.Current.SelectedTypeIndex = _selectedOutputIndex;

            VELDEVAN.PrintService.PropDict patternDict = new VELDEVAN.PrintService.PropDict();
            // One default pattern, named with the suffix "1" and given the value "1-", is selected
            // at index 0. The same pattern is added to both the working list and the original
            // list, so both start with one entry.
            patternDict.Add<string>("PatternName", ApplicationStrings.pattern_name + "1");
            patternDict.Add<string>("PatternValue", "1-");
            patternDict.Add<int>("SelectedIndex", 0);
            PatternDataItemModel pattern = new PatternDataItemModel(patternDict);
            _patternList.Add(pattern);
            _orgPatternList.Add(pattern);
            // Set through the field, so no PatternSelectedItem notification is raised during
            // construction.
            _patternSelectedItem = _patternList[0];

            // This single page matches the defaults _pageNumber = 1 and _maxPageNum = 1, so
            // InspectionPages[PageNumber - 1] resolves to it once construction ends.
            VELDEVAN.PrintService.PropDict pageDict = new VELDEVAN.PrintService.PropDict();
            pageDict.Add<VELDEVAN.Framework.Printer.Models.PaperSizeItemModel>("SelectedOutputPaperSize", _selectedOutputPaperSize);
            pageDict.Add<double>("PaperSizeWidth", PaperSizeWidth);
            pageDict.Add<double>("PaperSizeLength", PaperSizeLength);
            InspectionPatternModel page = new InspectionPatternModel(pageDict);
            // The page is added to the field's list rather than assigned through InspectionPages,
            // so MaxPageNum is not recomputed. It stays at its default of 1, which equals the new
            // count.
            _inspectionPages.Add(page);

            _clientUniqueID = SystemConfiguration.Current.ClientUniqueID;
            _paperSizeunit = InspectionCommon.Current._shapeUnit;
            // Cleared last so the steps above leave the dialog unmodified. Through the setter,
            // this also calls EnableButton(4, false) on the factory's dialog view when both exist.
            IsModified = false;
        }

        public InspectionEditorFactory Factory { get; set; }

        public VELDEVAN.PrintService.PropDict ResetInspectioData { get; set; }

        public bool IsJobProp { get; set; }

        /// <summary>
        /// Set once a job property's inspection pages have come back from the job service and the
        /// view sizes have been taken from them.
        /// </summary>
        public bool IsDataAcquired { get; set; }

        public string JobName { get; set; }

        public Dictionary<int, string> PageZoomInfoDict { get; set; }

        /// <summary>
        /// Raises a notification only when the text actually changes.
        /// </summary>
        public string Magnification
        {
            get { return _magnification; }
            set
            {
                if (_magnification != value)
                {
                    _magnification = value;
                    OnPropertyChanged("Magnification");
                }
            }
        }

        /// <summary>
        /// Unlike Magnification, this notifies on every assignment, even when the value is equal.
        /// </summary>
        public double DiagramZoom
        {
            get { return _diagramZoom; }
            set
            {
                _diagramZoom = value;
                OnPropertyChanged("DiagramZoom");
            }
        }

        /// <summary>
        /// Plain accessor with no change notification, so bindings see a new mode only when they
        /// read it again.
        /// </summary>
        public InspectionMode InspectionMode
        {
            get { return _inspectionMode; }
            set { _inspectionMode = value; }
        }

        /// <summary>
        /// Returns IsModified, so the base dialog's Modified and this model's IsModified always
        /// report the same flag.
        /// </summary>
        public override bool Modified
        {
            get { return IsModified; }
        }

        /// <summary>
        /// Every assignment notifies and passes the flag to EnableButton(4, ...), even when the
        /// value is unchanged. If Factory or its DialogView is null, the button call is skipped.
        /// </summary>
        public bool IsModified
        {
            get { return _isModified; }
            set
            {
                _isModified = value;
                OnPropertyChanged("IsModified");
                Factory?.DialogView?.EnableButton(4, _isModified);
            }
        }

        public string AreaName
        {
            get { return _areaName; }
            set { _areaName = value; }
        }

        public int AreaType
        {
            get { return _areaType; }
            set { _areaType = value; }
        }

        public string CodeInspectionMethod
        {
            get { return _codeInspectionMethod; }
            set { _codeInspectionMethod = value; }
        }

        public string CodeFormat
        {
            get { return _codeFormat; }
            set { _codeFormat = value; }
        }

        public string Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Compares references, so assigning the same diagram instance raises nothing.
        /// </summary>
        public RadDiagram Diagram
        {
            get { return _diagram; }
            set
            {
                if (!ReferenceEquals(_diagram, value))
                {
                    _diagram = value;
                    OnPropertyChanged("Diagram");
                }
            }
        }

        /// <summary>
        /// MaxPageNum follows the list's count only at assignment. A null list is stored but leaves
        /// MaxPageNum as it was, and later Add or Remove calls on the list do not update it.
        /// </summary>
        public List<InspectionPatternModel> InspectionPages
        {
            get { return _inspectionPages; }
            set
            {
                if (value != null)
                {
                    MaxPageNum = value.Count;
                }
                _inspectionPages = value;
            }
        }

        public bool InspectionRepeat
        {
            get { return _inspectionRepeat; }
            set { _inspectionRepeat = value; }
        }

        public bool InspectionApplyPerReport
        {
            get { return _inspectionApplyPerReport; }
            set { _inspectionApplyPerReport = value; }
        }

        /// <summary>
        /// 1-based index of the page being edited; the per-page setters write to
        /// InspectionPages[PageNumber - 1]. There is no range check, so the value must stay between
        /// 1 and InspectionPages.Count while those setters run, and a value of 0 or less makes them
        /// skip the page copy. Changing it does not load that page's values into the editor
        /// properties.
        /// </summary>
        public int PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        public int MaxPageNum
        {
            get { return _maxPageNum; }
            set { _maxPageNum = value; }
        }

        public ObservableCollection<PatternDataItemModel> PatternList
        {
            get { return _patternList; }
            set
            {
                _patternList = value;
                OnPropertyChanged("PatternList");
            }
        }

        public ObservableCollection<PatternDataItemModel> OrgPatternList
        {
            get { return _orgPatternList; }
            set { _orgPatternList = value; }
        }

        public PatternDataItemModel PatternSelectedItem
        {
            get { return _patternSelectedItem; }
            set
            {
                _patternSelectedItem = value;
                OnPropertyChanged("PatternSelectedItem");
            }
        }

        public int PatternSelectedIndex
        {
            get { return _patternSelectedIndex; }
            set
            {
                _patternSelectedIndex = value;
                OnPropertyChanged("PatternSelectedIndex");
            }
        }

        public int PreviousPatternSelectedIndex
        {
            get { return _previousPatternSelectedIndex; }
            set
            {
                _previousPatternSelectedIndex = value;
                OnPropertyChanged("PreviousPatternSelectedIndex");
            }
        }

        /// <summary>
        /// Modification is judged against OldName, not against the previous Name. For example, with
        /// OldName "A", setting "B" raises IsModified, and setting "A" afterwards leaves it raised,
        /// because this setter never clears it. While OldName keeps its empty starting value, any
        /// non-empty name counts as a change.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                if (!_name.Equals(_oldName))
                {
                    IsModified = true;
                }
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Baseline for Name's modification check. Setting it does not change IsModified by itself.
        /// </summary>
        public string OldName
        {
            get { return _oldName; }
            set
            {
                _oldName = value;
                OnPropertyChanged("OldName");
            }
        }

        /// <summary>
        /// Compares with the previous comment before overwriting it, so assigning the same text
        /// again does not raise IsModified.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                if (!value.Equals(_comment))
                {
                    IsModified = true;
                }
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        public List<VELDEVAN.Framework.Printer.Models.PaperSizeItemModel> PaperSizeCollection
        {
            get { return _paperSizeCollection; }
            set
            {
                _paperSizeCollection = value;
                OnPropertyChanged("PaperSizeCollection");
            }
        }

        public bool SizeErr
        {
            get { return _sizeErr; }
            set { _sizeErr = value; }
        }

        /// <summary>
        /// A null selection is ignored entirely: nothing changes and no notification is raised. Any
        /// other value is stored, copied into the current page and passed to SetPaperSize on every
        /// assignment.
        /// </summary>
        public VELDEVAN.Framework.Printer.Models.PaperSizeItemModel SelectedOutputPaperSize
        {
            get { return _selectedOutputPaperSize; }
            set
            {
                if (value == null)
                {
                    return;
                }
                // IsModified is raised only when the new size is a different instance from both
                // the editor's selection and the current page's stored size, so loading a page's
                // own size back into the editor does not count as an edit. With no pages, or with
                // PageNumber 0, it is never raised.
                if (!ReferenceEquals(_selectedOutputPaperSize, value) && InspectionPages.Count > 0 && PageNumber > 0
                    && !ReferenceEquals(InspectionPages[PageNumber - 1].SelectedOutputPaperSize, value))
                {
                    IsModified = true;
                }
                _selectedOutputPaperSize = value;
                OnPropertyChanged("SelectedOutputPaperSize");
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].SelectedOutputPaperSize = value;
                }
                SetPaperSize(_selectedOutputPaperSize);
            }
        }

        /// <summary>
        /// Plain accessor. Unlike SelectedOutputPaperSize, it neither notifies nor touches any
        /// page.
        /// </summary>
        public VELDEVAN.Framework.Printer.Models.PaperSizeItemModel SelectedOutputPaperSizeOld
        {
            get { return _selectedOutputPaperSizeOld; }
            set { _selectedOutputPaperSizeOld = value; }
        }

        /// <summary>
        /// Follows the same rule by value. For example, if the editor shows 297 and page 2 stores
        /// 210, then with PageNumber 2, assigning 210 does not raise IsModified because it matches
        /// the page, but assigning 200 does. Either way the value is then written to page 2.
        /// </summary>
        public double PaperSizeLength
        {
            get { return _paperSizeLength; }
            set
            {
                if (_paperSizeLength != value && InspectionPages.Count > 0 && PageNumber > 0
                    && InspectionPages[PageNumber - 1].PaperSizeLength != value)
                {
                    IsModified = true;
                }
                _paperSizeLength = value;
                OnPropertyChanged("PaperSizeLength");
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].PaperSizeLength = value;
                }
            }
        }

        public double PaperSizeLengthOld
        {
            get { return _paperSizeLengthOld; }
            set { _paperSizeLengthOld = value; }
        }

        /// <summary>
        /// Same modification and mirroring rule as PaperSizeLength, applied to the width.
        /// </summary>
        public double PaperSizeWidth
        {
            get { return _paperSizeWidth; }
            set
            {
                if (_paperSizeWidth != value && InspectionPages.Count > 0 && PageNumber > 0
                    && InspectionPages[PageNumber - 1].PaperSizeWidth != value)
                {
                    IsModified = true;
                }
                _paperSizeWidth = value;
                OnPropertyChanged("PaperSizeWidth");
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].PaperSizeWidth = value;
                }
            }
        }

        public double PaperSizeWidthOld
        {
            get { return _paperSizeWidthOld; }
            set { _paperSizeWidthOld = value; }
        }

        public int SheetsNumber
        {
            get { return _sheetsNumber; }
            set
            {
                _sheetsNumber = value;
                OnPropertyChanged("SheetsNumber");
            }
        }

        public List<string> LayoutItemsSource
        {
            get { return _layoutItemsSource; }
            set
            {
                _layoutItemsSource = value;
                OnPropertyChanged("LayoutItemsSource");
            }
        }

        /// <summary>
        /// Same rule as PaperSizeLength, applied to the current page's layout. LayoutOld is not
        /// updated here.
        /// </summary>
        public int Layout
        {
            get { return _layout; }
            set
            {
                if (_layout != value && InspectionPages.Count > 0 && PageNumber > 0
                    && InspectionPages[PageNumber - 1].Layout != value)
                {
                    IsModified = true;
                }
                _layout = value;
                OnPropertyChanged("Layout");
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].Layout = value;
                }
            }
        }

        public int LayoutOld
        {
            get { return _layoutOld; }
            set { _layoutOld = value; }
        }

        public uint InspectionSetting
        {
            get { return _inspectionSetting; }
            set
            {
                _inspectionSetting = value;
                OnPropertyChanged("InspectionSetting");
            }
        }

        /// <summary>
        /// Same rule as PaperSizeLength, with names compared by string equality against both the
        /// editor value and the current page's value.
        /// </summary>
        public string InspectionLevelName
        {
            get { return _inspectionLevelName; }
            set
            {
                if (!value.Equals(_inspectionLevelName) && InspectionPages.Count > 0 && PageNumber > 0
                    && InspectionPages[PageNumber - 1].InspectionLevelName != value)
                {
                    IsModified = true;
                }
                _inspectionLevelName = value;
                OnPropertyChanged("InspectionLevelName");
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].InspectionLevelName = value;
                }
            }
        }

        public ObservableCollection<InspectionAreaModel> InspectionAreaList
        {
            get { return _inspectionAreaList; }
            set
            {
                _inspectionAreaList = value;
                OnPropertyChanged("InspectionAreaList");
            }
        }

        public List<RadDiagramShape> InspectionShapeList
        {
            get { return _inspectionShapeList; }
            set { _inspectionShapeList = value; }
        }

        public List<string> VariableCollection
        {
            get { return _variableCollection; }
            set
            {
                _variableCollection = value;
                OnPropertyChanged("VariableCollection");
            }
        }

        public ObservableCollection<InspectionNewButtonBoxModel> NewButtonList
        {
            get { return _newButtonList; }
            set
            {
                _newButtonList = value;
                OnPropertyChanged("NewButtonList");
            }
        }

        /// <summary>
        /// Keeps InspectionCommon.Current.SelectedTypeIndex in step with this index on each
        /// assignment, before notifying.
        /// </summary>
        public int SelectedOutputIndex
        {
            get { return _selectedOutputIndex; }
            set
            {
                _selectedOutputIndex = value;
                InspectionCommon.Current.SelectedTypeIndex = value;
                OnPropertyChanged("SelectedOutputIndex");
            }
        }

        /// <summary>
        /// Neither this collection nor SettingItemList notifies on assignment, so replacing either
        /// one does not refresh existing bindings.
        /// </summary>
        public ObservableCollection<InspectionItemModel> SettingItemListAll
        {
            get { return _settingItemListAll; }
            set { _settingItemListAll = value; }
        }

        public ListCollectionView SettingItemList
        {
            get { return _settingItemList; }
            set { _settingItemList = value; }
        }

        /// <summary>
        /// Notifies AreaNumText rather than AreaNum, because the label text is the value that
        /// depends on the count.
        /// </summary>
        public int AreaNum
        {
            get { return _areaNum; }
            set
            {
                _areaNum = value;
                OnPropertyChanged("AreaNumText");
            }
        }

        /// <summary>
        /// Formats AreaNum into the localized item-count label. It has no backing field and is
        /// refreshed only by AreaNum's notification.
        /// </summary>
        public string AreaNumText
        {
            get { return string.Format(ApplicationStrings.jobList_itemNum_lbl, AreaNum); }
        }

        public double PagePreViewImageViewWidth
        {
            get { return _pagePreViewImageViewWidth; }
            set
            {
                _pagePreViewImageViewWidth = value;
                OnPropertyChanged("PagePreViewImageViewWidth");
            }
        }

        public double PagePreViewImageViewHeight
        {
            get { return _pagePreViewImageViewHeight; }
            set
            {
                _pagePreViewImageViewHeight = value;
                OnPropertyChanged("PagePreViewImageViewHeight");
            }
        }

        /// <summary>
        /// Copies the value into the current page like the paper size setters do, but never raises
        /// IsModified, so resizing the view is not treated as an edit.
        /// </summary>
        public double PageViewWidth
        {
            get { return _pageViewWidth; }
            set
            {
                _pageViewWidth = value;
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].PageViewWidth = value;
                }
                OnPropertyChanged("PageViewWidth");
            }
        }

        public double PageViewHeight
        {
            get { return _pageViewHeight; }
            set
            {
                _pageViewHeight = value;
                if (InspectionPages.Count > 0 && PageNumber > 0)
                {
                    InspectionPages[PageNumber - 1].PageViewHeight = value;
                }
                OnPropertyChanged("PageViewHeight");
            }
        }

        public bool FormEnabled
        {
            get { return _formEnabled; }
            set
            {
                _formEnabled = value;
                OnPropertyChanged("FormEnabled");
            }
        }

        public bool AreaButtonsEnable
        {
            get { return _areaButtonsEnable; }
            set
            {
                _areaButtonsEnable = value;
                OnPropertyChanged("AreaButtonsEnable");
            }
        }

        public bool IsUpdatePatternPage
        {
            get { return _isUpdatePatternPage; }
            set
            {
                _isUpdatePatternPage = value;
                OnPropertyChanged("IsUpdatePatternPage");
            }
        }

        /// <summary>
        /// Setting index 1 rebuilds the setting list through CreateSettingList on every such
        /// assignment, even when 1 was already selected. The rebuild happens before the
        /// notification.
        /// </summary>
        public int TabSelectIndex
        {
            get { return _tabSelectIndex; }
            set
            {
                _tabSelectIndex = value;
                if (value == 1)
                {
                    CreateSettingList();
                }
                OnPropertyChanged("TabSelectIndex");
            }
        }

        /// <summary>
        /// Plain accessor over the public _image field, so replacing the image raises no change
        /// notification.
        /// </summary>
        public BitmapImage Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public List<InspectionItemModel> Pages
        {
            get { return _pages; }
            set
            {
                _pages = value;
                OnPropertyChanged("Pages");
            }
        }

        public string PaperSizeunit
        {
            get { return _paperSizeunit; }
            set
            {
                _paperSizeunit = value;
                OnPropertyChanged("PaperSizeunit");
            }
        }

        /// <summary>
        /// Also notifies IndexString, whose text is derived from this count.
        /// </summary>
        public int PageCount
        {
            get { return _pageCount; }
            set
            {
                _pageCount = value;
                OnPropertyChanged(PAGECOUNT_KEY);
                OnPropertyChanged("IndexString");
            }
        }

        /// <summary>
        /// ReportCount and ReportNo both notify TotalReport, and ReportPageCount and ReportPageNo
        /// both notify TotalReportPage, so each derived label is refreshed whichever of its two
        /// inputs changes.
        /// </summary>
        public int ReportCount
        {
            get { return _reportCount; }
            set
            {
                _reportCount = value;
                OnPropertyChanged("ReportCount");
                OnPropertyChanged("TotalReport");
            }
        }

        public int ReportPageCount
        {
            get { return _reportPageCount; }
            set
            {
                _reportPageCount = value;
                OnPropertyChanged("ReportPageCount");
                OnPropertyChanged("TotalReportPage");
            }
        }

        /// <summary>
        /// Notifies IndexString as well, although IndexString reads only PageCount.
        /// </summary>
        public int PageNo
        {
            get { return _pageNo; }
            set
            {
                _pageNo = value;
                OnPropertyChanged(PAGENO_KEY);
                OnPropertyChanged("IndexString");
            }
        }

        public int ReportNo
        {
            get { return _reportNo; }
            set
            {
                _reportNo = value;
                OnPropertyChanged("ReportNo");
                OnPropertyChanged("TotalReport");
            }
        }

        public int ReportPageNo
        {
            get { return _reportPageNo; }
            set
            {
                _reportPageNo = value;
                OnPropertyChanged("ReportPageNo");
                OnPropertyChanged("TotalReportPage");
            }
        }

        /// <summary>
        /// Gives "/ " followed by the page count, or an empty string when the count is below 1:
        /// PageCount 5 gives "/ 5", and PageCount 0 gives "".
        /// </summary>
        public string IndexString
        {
            get
            {
                if (PageCount < 1)
                {
                    return "";
                }
                return "/ " + PageCount.ToString();
            }
        }

        /// <summary>
        /// Same pattern as IndexString, applied to ReportCount: 3 gives "/ 3", and 0 or less gives
        /// "".
        /// </summary>
        public string TotalReport
        {
            get
            {
                if (ReportCount < 1)
                {
                    return "";
                }
                return "/ " + ReportCount.ToString();
            }
        }

        /// <summary>
        /// Same pattern, applied to ReportPageCount.
        /// </summary>
        public string TotalReportPage
        {
            get
            {
                if (ReportPageCount < 1)
                {
                    return "";
                }
                return "/ " + ReportPageCount.ToString();
            }
        }

        public uint InspectionSettingMode
        {
            get { return _inspectionSettingMode; }
            set { _inspectionSettingMode = value; }
        }

        public string InspectionSettingTemplate
        {
            get { return _inspectionSettingTemplate; }
            set { _inspectionSettingTemplate = value; }
        }

        /// <summary>
        /// Starts at "12". Assignments notify every time, whether or not the value changes.
        /// </summary>
        public string SelectedMagnification
        {
            get { return _selectedMagnification; }
            set
            {
                _selectedMagnification = value;
                OnPropertyChanged("SelectedMagnification");
            }
        }
    }
}
