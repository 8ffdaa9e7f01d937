/*
 * Backs the imposition settings editor in one of two modes: for one job's properties (built from a
 * job id) or for a stored imposition template (built from a property dictionary). It builds on
 * LayoutPropsModel's original and modified dictionaries. Loading chains asynchronous service calls
 * that fetch the template job id and then a default or named resource list, and
 * InitializeLayoutProps feeds the result into the custom layout, user marks and setting observer.
 * SetupImpositionLayout sends the merged settings to the imposition process and rebuilds the
 * preview pages, blank-space values and error state from the reply. Apply and Save confirm
 * printable-area and special-page issues, validate, then add or edit the resource list, turning
 * service error codes into messages that may retry with overwrite.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation.States;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition.Models
{
    public class ImpositionEditorModel : LayoutPropsModel
    {
        /// <summary>
        /// Holds the nDetail code of the last failed GetSpecifiedResourceList call; a later
        /// successful call does not reset it.
        /// </summary>
        public int ResourceResult;
        private PROPS_SETTING_MODE _propsSettingMode;
        private readonly ImpositionManagerModel _mgrModel;
        /// <summary>
        /// Set only by the dict-based constructor. In template mode, when the editor was opened
        /// from another context, Apply hands this callback the merged settings with a null key
        /// instead of saving them.
        /// </summary>
        private Action<string, object> SetFactoryProps;
        private bool _isFormSettingChange;
        private MessageType _mType;
        private bool _sizeOverError;
        private bool _printableAreaError;
        private string _InfoOrWarning;
        private const string DEFAULT_RSC_SET_NAME = "SYSTEM_DEFAULT";
        private bool _autoCalcImposition;
        /// <summary>
        /// Once the joint-job question has been answered Yes, CheckJointJobCommonSetting skips both
        /// the fetch and the question; a No answer sets it back to false.
        /// </summary>
        public bool ShowJointJobConfirm;
        /// <summary>
        /// Read from the globally selected resource set when the instance is created, so later
        /// selection changes don't reach it. Load passes it when it fetches a named template.
        /// </summary>
        public string ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        /// <summary>
        /// True for every instance except those made by the job-id constructor. It chooses between
        /// the job-property path and the template path in Load, Apply, GetImpositionLayout,
        /// GetPropDictToSave and several other members.
        /// </summary>
        private readonly bool isTemplateMode = true;
        /// <summary>
        /// Form members returned by the last layout reply; GetImpositionLayout sends them back with
        /// the next request whenever the array is non-empty.
        /// </summary>
        private PropArray _formMemberArray = new PropArray();
        private bool _bookletBookBindSupport = true;

        /// <summary>
        /// Job-property editor; this is the only constructor that clears template mode. It creates
        /// a fresh manager marked as job-prop, but no CustomLayout and no user-mark manager, and it
        /// wires no handlers. As a result, members that check CustomLayout for null
        /// (NotifyPropsConfigChange, LoadCustomLayout) return early for this instance.
        /// </summary>
        public ImpositionEditorModel(uint jobId) : base(jobId)
        {
            isTemplateMode = false;
            IsTemplate = isTemplateMode;
            _mgrModel = new ImpositionManagerModel(false);
            // With IsJobProp set, RscSetName resolves to the manager's JobPropResourceSet, which
            // Load fills from the job's JobRscSetName.
            _mgrModel.IsJobProp = true;
            PhysicalPageModel = new ObservableCollection<PhysicalPagePreviewModel>();
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.LIGHT_USER, null));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.PROFESSIONAL_USER, null));
        }

        /// <summary>
        /// Template editor opened from a manager dialog. The given name and comment are written
        /// both to the original dictionary and to the current values, so later reads and
        /// comparisons start from them.
        /// </summary>
        public ImpositionEditorModel(PropsDialogModel model, string jobRecListName, string jobRecListComment) : this(model, new PropDict(), false)
        {
            _originalDict.Set<string>("JobRecListName", jobRecListName);
            _originalDict.Set<string>("JobRecListComment", jobRecListComment);
            Set<string>("JobRecListName", jobRecListName);
            Set<string>("JobRecListComment", jobRecListComment);
        }

        /// <summary>
        /// Template editor embedded in another context. The supplied dict is the starting state,
        /// and SetDefault supplies 1 for NumberOfRelativePage. The paper-size, fitting and
        /// enabled-state initializers run after the shared constructor, so they see the dict.
        /// </summary>
        public ImpositionEditorModel(PropDict dict, Action<string, object> setFactoryProps) : this(null, dict, true)
        {
            SetDefault<uint>("NumberOfRelativePage", 1u);
            InvokedOtherContext = true;
            SetFactoryProps = setFactoryProps;
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            UpdateItemsEnabled();
        }

        /// <summary>
        /// Shared template constructor. When invoked from another context, the user-mark manager
        /// gets an empty resource set name instead of RscSetName. CustomLayout shares
        /// BindingObserver and SettingObserver with this model. SetEventHandler must run last
        /// because it subscribes to CustomLayout.
        /// </summary>
        private ImpositionEditorModel(PropsDialogModel model, PropDict dict, bool invokedOther = false) : base(dict)
        {
            // A dialog model that isn't an ImpositionManagerModel, including null, is replaced by
            // a new manager.
            _mgrModel = GetMgrInstance(model);
            InvokedOtherContext = invokedOther;
            string rscSetName = InvokedOtherContext ? "" : RscSetName;
            PhysicalPageModel = new ObservableCollection<PhysicalPagePreviewModel>();
            UsermarkManager = new UserMarkFileManager(rscSetName);
            CustomLayout = new CustomLayoutModel(UsermarkManager, BindingObserver, SettingObserver);
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.LIGHT_USER, null));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString<PROPS_SETTING_MODE>(PROPS_SETTING_MODE.PROFESSIONAL_USER, null));
            SetEventHandler();
        }

        /// <summary>
        /// Copies the booklet book-bind support flag into the static BookletBookBind, where every
        /// instance sees it. A dict without the key leaves the flag unchanged. Returns false only
        /// when reading the value throws, after logging the exception.
        /// </summary>
        public static bool Initialize(PropDict dict)
        {
            try
            {
                if (dict.Contains("SupportBookletBookBind"))
                {
                    BookletBookBind = dict.Get<bool>("SupportBookletBookBind");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reuses the caller's dialog model when it is an ImpositionManagerModel. Otherwise it
        /// creates a manager with JobRecOperate 1, which later sends Load to GetDefaultResourceList
        /// and makes Save add a new entry through SetJobResourceList.
        /// </summary>
        private ImpositionManagerModel GetMgrInstance(PropsDialogModel model)
        {
            ImpositionManagerModel mgrModel = model as ImpositionManagerModel;
            if (mgrModel == null)
            {
                mgrModel = new ImpositionManagerModel(false);
                mgrModel.JobRecOperate = 1;
            }
            return mgrModel;
        }

        /// <summary>
        /// Unlike GetMgrInstance, this never stores the fallback, so while _mgrModel is null each
        /// call returns a different new manager.
        /// </summary>
        public ImpositionManagerModel GetCurrentMgrInstance()
        {
            ImpositionManagerModel mgrModel = _mgrModel;
            if (mgrModel == null)
            {
                mgrModel = new ImpositionManagerModel(false);
                mgrModel.JobRecOperate = 1;
            }
            return mgrModel;
        }

        /// <summary>
        /// Three subscriptions: property-state changes push values to the setting observer,
        /// custom-layout edits raise a CustomLayout change only once Updated is set, and
        /// binding-method switches reinitialize the custom layout through
        /// OnBindingMethodChangedHandler.
        /// </summary>
        private void SetEventHandler()
        {
            ImpositionProperyStateChanged += (s, e) =>
            {
                NotifyPropsConfigChange();
            };
            CustomLayout.OnCustomLayoutModified += (s, e) =>
            {
                if (CustomLayout.Updated)
                {
                    this.OnPropertyChanged("CustomLayout");
                }
            };
            BindingObserver.OnBindingMethodChanged += OnBindingMethodChangedHandler;
        }

        /// <summary>
        /// The Default method gets the default layout template and an emptied user-mark list.
        /// Custom and every other method get the custom template, with user marks reloaded from the
        /// model's current values.
        /// </summary>
        public void OnBindingMethodChangedHandler(object sender, BindingMethodChangedEventArgs e)
        {
            switch (e.NextMethod)
            {
                case BookBindingEnum.Method.Custom:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    return;
                case BookBindingEnum.Method.Default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateDefaultLayoutTemplate());
                    UsermarkManager.Initialize();
                    return;
                default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    return;
            }
        }

        /// <summary>
        /// The setter refreshes every mode-dependent visibility binding and rebuilds the setting
        /// list, even when the value is unchanged.
        /// </summary>
        public PROPS_SETTING_MODE PropsSettingMode
        {
            get { return _propsSettingMode; }
            set
            {
                _propsSettingMode = value;
                this.OnPropertyChanged("PropsSettingMode");
                UpdateVisibilityOnSettingModeChanged();
                UpdateSettingList();
            }
        }

        /// <summary>
        /// True only when both dictionaries hold BookBind and the two string values differ. A
        /// BookBind missing from the modified dictionary counts as unchanged.
        /// </summary>
        public bool IsBookBindChanged
        {
            get
            {
                if (_modifiedDict.Contains("BookBind") && _originalDict.Contains("BookBind"))
                {
                    return _modifiedDict.Get<string>("BookBind") != _originalDict.Get<string>("BookBind");
                }
                return false;
            }
        }

        public bool InvokedOtherContext { get; set; }

        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict { get; set; }

        /// <summary>
        /// Visible only in professional mode. The PropsSettingMode setter re-raises this property
        /// through UpdateVisibilityOnSettingModeChanged.
        /// </summary>
        public System.Windows.Visibility ProfessionalSettingsVisibility
        {
            get
            {
                if (PropsSettingMode != PROPS_SETTING_MODE.PROFESSIONAL_USER)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return System.Windows.Visibility.Visible;
            }
        }

        public bool RunTouchUI
        {
            get { return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch; }
        }

        public bool IsTemplateMode
        {
            get { return isTemplateMode; }
        }

        /// <summary>
        /// Static, so the most recent constructor or Load call sets it for every instance.
        /// </summary>
        public static bool IsTemplate { get; set; }

        public CustomLayoutModel CustomLayout { get; set; }

        private UserMarkFileManager UsermarkManager { get; set; }

        /// <summary>
        /// Written only by Initialize; GetBookletBookBindSupport reads it for ENGINE_105 devices.
        /// </summary>
        public static bool BookletBookBind { get; set; }

        public event EventHandler ReqDialogClose;

        /// <summary>
        /// Copies the current form values into SheetSizeConfig and SettingObserver so the
        /// custom-layout views follow the form. When CustomLayout is null, as with the job-id
        /// constructor, nothing is pushed.
        /// </summary>
        public void NotifyPropsConfigChange()
        {
            if (CustomLayout == null)
            {
                return;
            }
            SheetSizeConfig.Width = SheetSizeWidth;
            SheetSizeConfig.Height = SheetSizeHeight;
            SettingObserver.TempalteName.Update(JobRecListName);
            SettingObserver.BindOrientation.Update(BindOrientation);
            SettingObserver.Duplex.Update(Duplex);
            SettingObserver.EvenRotate.Update(EvenRotate);
            SettingObserver.NumberOfCustomSheet.Update(NumberOfCustomSheet);
            SettingObserver.NumberOfRelativePage.Update(NumberOfRelativePage);
            SettingObserver.RotationAngle.Update(RotationAngle);
            SettingObserver.TempalteName.Update(JobRecListName);
            SettingObserver.OutputPaperSize.Update(SheetSizeConfig);
        }

        public string JobRecListName
        {
            get { return Get<string>("JobRecListName"); }
            set
            {
                // Besides storing the name, the setter updates the observer's template name
                // directly so the layout view shows the edit at once.
                this.SetValue<string>("JobRecListName", value);
                SettingObserver.TempalteName.Update(value);
            }
        }

        public string JobRecListComment
        {
            get { return Get<string>("JobRecListComment"); }
            set { this.SetValue<string>("JobRecListComment", value); }
        }

        /// <summary>
        /// The duplex value comes from Duplex when ImpositionAutoDuplex is on and from DuplexMode
        /// otherwise. The repeat counts and upToBreak are passed unchanged to LayoutPropsHelper.
        /// </summary>
        public int GetSystemBlankPageNum(int upToBreak)
        {
            return LayoutPropsHelper.GetSystemBlankPageNum((int)(ImpositionAutoDuplex ? (uint)Duplex : DuplexMode), LayoutRepeatX, LayoutRepeatY, upToBreak);
        }

        /// <summary>
        /// Stores jobId in SelectJobId for ResetSheetBreak, then reports the HaveSheetBreakPage
        /// flag. A failed service call is logged and reported as false, so callers can't tell a
        /// failure from a job without break pages.
        /// </summary>
        public void GetHaveSheetBreakPage(uint jobId, Action<bool> completed)
        {
            bool haveSheetBreak = false;
            SelectJobId = jobId;
            ServiceLocator.Job.GetHaveSheetBreakPage(SelectJobId, (ServiceResult res, PropDict dict) =>
            {
                if (res != ServiceResult.OK)
                {
                    Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                    completed(false);
                    return;
                }
                haveSheetBreak = dict.Get<bool>("HaveSheetBreakPage");
                completed(haveSheetBreak);
            });
        }

        public bool IsFormSettingChange
        {
            get { return _isFormSettingChange; }
            set { _isFormSettingChange = value; }
        }

        public PropArray FormMemberArray
        {
            get { return _formMemberArray; }
            set { _formMemberArray = value; }
        }

        public MessageType MsgType
        {
            get { return _mType; }
            set
            {
                _mType = value;
                this.OnPropertyChanged("MsgType");
            }
        }

        public bool SizeOverError
        {
            get { return _sizeOverError; }
            set
            {
                _sizeOverError = value;
                this.OnPropertyChanged("SizeOverError");
            }
        }

        public bool PrintableAreaError
        {
            get { return _printableAreaError; }
            set
            {
                _printableAreaError = value;
                this.OnPropertyChanged("PrintableAreaError");
            }
        }

        public uint ImageWidth { get; set; }

        public uint ImageHeight { get; set; }

        public uint SheetWidth { get; set; }

        public uint SheetHeight { get; set; }

        public int BlankSpaceTop { get; set; }

        public int BlankSpaceLeft { get; set; }

        /// <summary>
        /// A negative blank space, where the image runs past the sheet, is clamped to 0. While a
        /// size-over or printable-area error is active, the negative value is returned as it is so
        /// the overrun stays visible.
        /// </summary>
        private double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper = false)
        {
            double blankSpace = LayoutPropsHelper.GetBlankSpace(sheetSize, imageSize, isSplitPaper);
            if (SizeOverError || PrintableAreaError)
            {
                return blankSpace;
            }
            return blankSpace < 0d ? 0d : blankSpace;
        }

        public double BlankSpaceUpDown
        {
            get { return GetBlankSpace(SheetHeight, ImageHeight, false); }
        }

        public double BlankSpaceLeftRight
        {
            // Only the width takes split paper into account; BlankSpaceUpDown always passes false.
            get { return GetBlankSpace(SheetWidth, ImageWidth, IsSplitPaper); }
        }

        /// <summary>
        /// The value "X" picks the horizontal values and any other string picks the vertical ones.
        /// Sheet, image and leading blank are converted with CepToUiDouble at 2 decimals, and the
        /// result is sheet minus blank minus image. Example: sheet 100, blank 10 and image 95 give
        /// -5, shown as 0 normally but as -5 while an error flag is set.
        /// </summary>
        public double BlankSpaceDownRight(string direction)
        {
            int blankSpace = direction.Equals("X") ? BlankSpaceLeft : BlankSpaceTop;
            uint sheetSize = direction.Equals("X") ? SheetWidth : SheetHeight;
            uint imageSize = direction.Equals("X") ? ImageWidth : ImageHeight;
            double sheet = ConvertUnitUtility.CepToUiDouble((int)sheetSize, 2u);
            double image = ConvertUnitUtility.CepToUiDouble((int)imageSize, 2u);
            double blank = ConvertUnitUtility.CepToUiDouble(blankSpace, 2u);
            double remain = sheet - blank - image;
            if (SizeOverError || PrintableAreaError)
            {
                return remain;
            }
            return remain < 0d ? 0d : remain;
        }

        public bool IsSplitPaper
        {
            // False when no output paper size is selected.
            get { return SelectedOutputPaperSize != null && SelectedOutputPaperSize.IsSplitPaper; }
        }

        public string InfoOrWarning
        {
            get { return _InfoOrWarning; }
            private set
            {
                _InfoOrWarning = value;
                this.OnPropertyChanged("InfoOrWarning");
            }
        }

        public ObservableCollection<PhysicalPagePreviewModel> PhysicalPageModel { get; private set; }

        public event EventHandler<EventArgs> PhygicalPageChangedEventHandler;

        /// <summary>
        /// Raises the same event that SetupImpositionLayout raises after rebuilding the preview
        /// pages.
        /// </summary>
        public void PhysicalPageChanged()
        {
            if (PhygicalPageChangedEventHandler != null)
            {
                PhygicalPageChangedEventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// SetupImpositionLayout sends this with its previous value and then sets it true, so only
        /// the first layout request carries false.
        /// </summary>
        [DefaultValue(false)]
        public bool IsInitialized { get; set; }

        /// <summary>
        /// In job mode, Load defers to base.Load and then records the job's resource set on the
        /// manager so RscSetName resolves to it. In template mode, the steps run in order: job
        /// options, booklet support, template job id, then the default list when the manager's
        /// JobRecOperate is 1 or the manager's named list otherwise. Any failing step ends with
        /// completed(false).
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            IsTemplate = isTemplateMode;
            if (!isTemplateMode)
            {
                base.Load(ret =>
                {
                    if (_mgrModel != null && _originalDict.Contains("JobRscSetName"))
                    {
                        _mgrModel.JobPropResourceSet = _originalDict.Get<string>("JobRscSetName");
                    }
                    completed(ret);
                });
                return;
            }
            // GetJobOption always continues to the next step, even when its service call fails.
            GetJobOption(() =>
            {
                GetBookletBookBindSupport(getRes =>
                {
                    if (!getRes)
                    {
                        completed(false);
                        return;
                    }
                    SetImpositionTemplateJobId(res =>
                    {
                        if (!res)
                        {
                            completed(false);
                            return;
                        }
                        if (_mgrModel.JobRecOperate == 1)
                        {
                            GetDefaultResourceList(completed);
                            return;
                        }
                        // Passing isLoaded as true makes a missing or unreadable resource fail
                        // without a message.
                        GetSpecifiedResourceList(this.ResourceSet, _mgrModel.JobRecListName, completed, true);
                    });
                });
            });
        }

        /// <summary>
        /// A new template is named from the current time in yyMMdd-HHmmss form (six digits, a
        /// hyphen, six digits) and marked as template mode. On continuous-sheet devices it also
        /// starts as a custom layout.
        /// </summary>
        private void GetDefaultResourceList(Action<bool> completed)
        {
            ServiceLocator.Job.GetDefaultJobResourceList(ImpositionResourceId, (PropDict res) =>
            {
                if (!res.Get<bool>("bResult"))
                {
                    completed(false);
                    return;
                }
                res.Set<string>("JobRecListName", DateTime.Now.ToString("yyMMdd-HHmmss"));
                res.Set<string>("ImpositionMode", EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TEMPLATE).ToString());
                if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
                {
                    SetDefaultOfCustomLayout(res);
                }
                InitializeLayoutProps(res, completed);
            });
        }

        /// <summary>
        /// Seeds the dict with the Custom book-bind method, a custom media size and the device's
        /// default custom-layout width and height.
        /// </summary>
        private static void SetDefaultOfCustomLayout(PropDict res)
        {
            res.Set<string>("BookBind", BookBindingEnumExtension.GetNumber(BookBindingEnum.Method.Custom).ToString());
            res.Set<string>("FixedForm", EnumExtentions.GetValue(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString());
            res.Set<string>("SheetSizeName", EnumExtentions.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM));
            res.Set<uint>("SheetSizeWidth", (uint)Framework.Printer.DeviceInfo.DefaultOfCustomLayoutWidth);
            res.Set<uint>("SheetSizeHeight", (uint)Framework.Printer.DeviceInfo.DefaultOfCustomLayoutHeight);
        }

        /// <summary>
        /// On failure, the nDetail code is kept in ResourceResult. A resource whose sheet width and
        /// height are both 0 is switched to the Default book-bind method. In job mode, the job's
        /// own repeat-exception settings replace the resource's values before loading.
        /// </summary>
        public void GetSpecifiedResourceList(string rscSetName, string rscName, Action<bool> completed, bool isLoaded = false)
        {
            ServiceLocator.Job.GetSelectJobResourcList(ImpositionResourceId, rscSetName, rscName, (PropDict res) =>
            {
                if (!res.Get<bool>("bResult"))
                {
                    ResourceResult = res.Get<int>("nDetail");
                    if (isLoaded)
                    {
                        completed(false);
                        return;
                    }
                    ShowErrorMessage(completed, "jobRes_ResourceList_Import_Error", rscName);
                    return;
                }
                res.Set<string>("ImpositionMode", EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TEMPLATE).ToString());
                if (IsDefaultImposition(res))
                {
                    res.Set<string>("BookBind", BookBindingEnumExtension.GetNumber(BookBindingEnum.Method.Default).ToString());
                }
                if (!isTemplateMode)
                {
                    res.Set<bool>("RepeatExceptionPage", RepeatExceptionPage);
                    res.Set<uint>("RepeatExceptionPageNum", RepeatExceptionPageNum);
                }
                InitializeLayoutProps(res, completed);
            });
        }

        /// <summary>
        /// A missing size key means the resource isn't treated as default. For example, width 0
        /// with height 0 gives true, while width 0 with height 2970 gives false.
        /// </summary>
        private static bool IsDefaultImposition(PropDict res)
        {
            if (!res.Contains("SheetSizeWidth") || !res.Contains("SheetSizeHeight"))
            {
                return false;
            }
            return res.Get<uint>("SheetSizeWidth") == 0u && res.Get<uint>("SheetSizeHeight") == 0u;
        }

        /// <summary>
        /// A null or empty dict fails before InitializeProps runs. After the props load, the
        /// binding observer's default method is taken from BookBind, user marks and the custom
        /// layout are loaded, the first sheet and its faces refresh their bindings, and the
        /// observer receives the new values.
        /// </summary>
        private void InitializeLayoutProps(PropDict dict, Action<bool> completed)
        {
            if (dict == null || dict.Length == 0)
            {
                completed(false);
                return;
            }
            InitializeProps(dict, res =>
            {
                BindingObserver.SetDefaultMethod((BookBindingEnum.Method)BookBind);
                LoadUserMarkFile(dict);
                LoadCustomLayout(dict);
                if (CustomLayout != null && CustomLayout.SheetList != null && CustomLayout.SheetList.Count > 0)
                {
                    CustomLayout.UpdateAllProperties();
                    if (CustomLayout.SheetList[0].FrontFace != null)
                    {
                        CustomLayout.SheetList[0].FrontFace.UpdateAllProperties();
                    }
                    if (CustomLayout.SheetList[0].BackFace != null)
                    {
                        CustomLayout.SheetList[0].BackFace.UpdateAllProperties();
                    }
                }
                NotifyPropsConfigChange();
                completed(res);
            });
        }

        /// <summary>
        /// Reads UsermarkList from the model's current values. Nothing happens when that key or the
        /// user-mark manager is missing, so existing marks are kept.
        /// </summary>
        private void LoadUserMarkFile(PropDict dict)
        {
            if (!Contains("UsermarkList"))
            {
                return;
            }
            if (UsermarkManager == null)
            {
                return;
            }
            UsermarkManager.Initialize(Get<PropArray>("UsermarkList"));
        }

        /// <summary>
        /// When the model has no CustomLayout entry, a blank custom template is put into the
        /// original dictionary so that Get returns one. For the Default method, the relative page
        /// count is capped at 2 and the sheet direction reset to normal, in both the defaults and
        /// any modified entry. The layout is then reinitialized to satisfy the page condition.
        /// </summary>
        private void LoadCustomLayout(PropDict dict)
        {
            if (CustomLayout == null)
            {
                return;
            }
            if (!Contains("CustomLayout"))
            {
                _originalDict.Set<PropDict>("CustomLayout", CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
            }
            CustomLayout.Initialize(Get<PropDict>("CustomLayout"));
            SetDefault<uint>("NumberOfCustomSheet", (uint)CustomLayout.SheetList.Count());
            int bookBind = BookBind;
            if (CustomLayoutEnumExtension.Is((BookBindingEnum.Method)bookBind, BookBindingEnum.Method.Default))
            {
                uint relativePages = CustomLayoutPropsHelper.GetNumberOfRelativePageByDuplex(CustomLayout.SheetList.NumberOfPages, Duplex);
                // Cap at 2: for example, 4 relative pages become 2 and 1 stays 1.
                NumberOfRelativePage = relativePages > 2u ? 2u : relativePages;
                SetDefault<uint>("NumberOfRelativePage", NumberOfRelativePage);
                SetDefault<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.NORMAL);
                if (_modifiedDict.Contains("NumberOfRelativePage"))
                {
                    _modifiedDict.Set<uint>("NumberOfRelativePage", relativePages > 2u ? 2u : relativePages);
                }
                if (_modifiedDict.Contains("SheetDirection"))
                {
                    _modifiedDict.Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.NORMAL);
                }
                PropDict layoutDict = CustomLayout.ToPropDict();
                CustomLayout.Initialize(CustomLayoutPropsHelper.SatisfyLayoutPageCondition(layoutDict));
            }
            // Outside the custom-layout category, marks come from the loaded dict's FrontMarks and
            // BackMarks and are placed on the first sheet. GetPropDictToSave writes them back the
            // same way.
            if (!BookBindingEnumExtension.CategoryOf((BookBindingEnum.Method)bookBind, BookBindingEnum.Category.CustomLayout))
            {
                if (dict.Contains("FrontMarks") && CustomLayout.SheetList.Count > 0 && CustomLayout.SheetList[0].FrontFace != null)
                {
                    CustomLayout.SheetList[0].FrontFace.UpdateMarkList(dict.Get<PropArray>("FrontMarks"));
                }
                if (dict.Contains("BackMarks") && CustomLayout.SheetList.Count > 0 && CustomLayout.SheetList[0].BackFace != null)
                {
                    CustomLayout.SheetList[0].BackFace.UpdateMarkList(dict.Get<PropArray>("BackMarks"));
                }
            }
        }

        /// <summary>
        /// Only an OK result changes JobId; any other result leaves it as it was and reports false.
        /// </summary>
        public void SetImpositionTemplateJobId(Action<bool> completed)
        {
            ResourceProxy.GetImpositionTemplateJobId((ServiceResult result, PropDict resp) =>
            {
                if (result == ServiceResult.OK)
                {
                    JobId = resp.Get<uint>("ImpositionTemplateJobId");
                    completed(true);
                    return;
                }
                completed(false);
            });
        }

        /// <summary>
        /// Skips the service round trip when the base model reports no pending layout change.
        /// </summary>
        public void UpdateImpositionLayout(Action<bool> completed)
        {
            if (!_needUpdateLayout)
            {
                completed(true);
                return;
            }
            SetupImpositionLayout(completed);
        }

        /// <summary>
        /// Custom-category layouts get no server preview. For other layouts, the finished size is
        /// refreshed and change tracking cleared before the first layout request, whatever
        /// UpdateFinishedSize reports.
        /// </summary>
        public void InitialSetupImpositionLayout(Action<bool> completed)
        {
            if (IsCategoryOfCustom)
            {
                completed(true);
                return;
            }
            UpdateFinishedSize(ret =>
            {
                ForceClearImpositionSettingItemsChanged();
                SetupImpositionLayout(completed);
            }, true);
        }

        /// <summary>
        /// Builds the request from the merged settings plus finish-size, mark and bleed values.
        /// PreTotalPageCount counts the non-blank pages of the preview still on screen, so it must
        /// be read before the reply clears the collection.
        /// </summary>
        public void SetupImpositionLayout(Action<bool> completed)
        {
            if (IsCategoryOfCustom)
            {
                completed(true);
                return;
            }
            PropDict request = new PropDict();
            request.Add<uint>("JobId", JobId);
            PropDict layoutProps = GetMergedDict();
            request.Add<uint>("FinishFixedFormWidth", CalcFinishFixedFormWidth(layoutProps));
            request.Add<uint>("FinishFixedFormHeight", CalcFinishFixedFormHeight(layoutProps));
            uint finishFixedForm = 0u;
            // An unparsable or missing FinishFixedForm leaves the value at 0.
            uint.TryParse(layoutProps.Get<string>("FinishFixedForm"), out finishFixedForm);
            request.Add<uint>("FinishFixedFormSize", finishFixedForm);
            request.Add<PropDict>("LayoutPropsData", layoutProps);
            // The key is added only when missing, so an explicit false is kept.
            if (!layoutProps.Contains("ImpositionAutoDuplex"))
            {
                layoutProps.Add<bool>("ImpositionAutoDuplex", true);
            }
            request.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            request.Add<bool>("IsInitialized", IsInitialized);
            IsInitialized = true;
            request.Add<bool>("IsExistThumbnailEditInfo", false);
            request.Add<bool>("IsExistLayoutEditInfo", LayoutModified);
            request.Add<int>("PreTotalPageCount", PhysicalPageModel.Count(m => !m.IsBlankSheet));
            request.Add<int>("CropRegiMarkType", (int)CropRegiMarkType);
            request.Add<uint>("TomboMarkPositionMode", (uint)TomboMarkPositionMode);
            request.Add<int>("TomboMarkOffsetX", TomboMarkOffsetX);
            request.Add<int>("TomboMarkOffsetY", TomboMarkOffsetY);
            request.Add<uint>("BleedSize", BleedSize);
            GetImpositionLayout(JobId, request, (result, resp) =>
            {
                if (result != ServiceResult.OK)
                {
                    completed(false);
                    return;
                }
                // On success, the preview is replaced page by page. Every page takes the reply's
                // PrintSide and shows page numbers, and listeners are told once at the end. On
                // failure, the old pages stay.
                if (PhysicalPageModel.Any())
                {
                    PhysicalPageModel.Clear();
                }
                PropArray pageArray = resp.Get<PropArray>("PhysicalPageArray");
                for (int i = 0; i < pageArray.Length; i++)
                {
                    PhysicalPagePreviewModel page = new PhysicalPagePreviewModel(pageArray.Get<PropDict>(i), null, BookBind, PageFrameVisible, CropRegiMarkType);
                    page.Printing = (PhysicalPagePrinting)resp.Get<int>("PrintSide");
                    page.ChangeItemDisplayMode(DISPLAY_MODE.PAGE_NUMBER);
                    PhysicalPageModel.Add(page);
                }
                if (PhygicalPageChangedEventHandler != null)
                {
                    PhygicalPageChangedEventHandler(this, EventArgs.Empty);
                }
                completed(true);
            });
        }

        /// <summary>
        /// IsFormSettingChange is a one-shot flag, cleared as it is sent. Template mode sends the
        /// request at once. Job mode first reloads the job's imposition props. For a template
        /// import, it also copies the template's values onto keys already in the original
        /// dictionary and rebuilds LayoutPropsData from the result.
        /// </summary>
        public void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            if (IsFormSettingChange)
            {
                req.Add<bool>("IsFormSettingChange", true);
                IsFormSettingChange = false;
            }
            if (FormMemberArray.Length > 0)
            {
                req.Add<PropArray>("FormMemberArray", FormMemberArray);
            }
            if (isTemplateMode)
            {
                GetImpositionLayoutReq(jobid, req, (result, resp) =>
                {
                    callback(result, resp);
                });
                return;
            }
            LoadImpositionProps(jobid, res =>
            {
                if (!res)
                {
                    callback(ServiceResult.Error, null);
                    return;
                }
                if (IsTemplateImport)
                {
                    PropDict layoutProps = new PropDict();
                    if (ImpositionTemplatetDict != null)
                    {
                        foreach (PropKeyValue keyValue in ImpositionTemplatetDict.item)
                        {
                            // Keys that aren't already in the original dictionary are skipped, so
                            // the template cannot add new settings here.
                            if (_originalDict.Contains(keyValue.key))
                            {
                                _originalDict.Set<object>(keyValue.key, keyValue.val);
                            }
                        }
                    }
                    layoutProps = GetMergedDict();
                    req.Remove("LayoutPropsData");
                    req.Add<PropDict>("LayoutPropsData", layoutProps);
                }
                GetImpositionLayoutReq(jobid, req, (result, resp) =>
                {
                    callback(result, resp);
                });
            });
        }

        /// <summary>
        /// A failed call that also timed out shows an error message, and pressing OK raises
        /// ReqDialogClose; other failures only reach UpdateBlankSpaceInfo. A null reply is replaced
        /// by an empty dict so the handlers and the callback always get one. The second lambda
        /// re-raises the progress bindings while the request runs.
        /// </summary>
        private void GetImpositionLayoutReq(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            ImpositionProcess.GetImpositionLayout(jobid, req, (ServiceResult result, bool isTimeout, PropDict resp) =>
            {
                if (result != ServiceResult.OK && isTimeout)
                {
                    AsyncMessage.ShowErrorMessage((object s, AsyncMessageNotifyEventArgs e) =>
                    {
                        if (e.result == AsyncMessageResult.OK && ReqDialogClose != null)
                        {
                            ReqDialogClose(this, new EventArgs());
                        }
                    }, "imposition_getLayout_timeout");
                }
                if (resp == null)
                {
                    resp = new PropDict();
                }
                this.OnPropertyChanged("VisiblityInfoOrWarning");
                this.OnPropertyChanged("VisiblityProcessingInfo");
                UpdateBlankSpaceInfo(result, resp);
                if (resp.Contains("FormMemberArray") && resp.Get<PropArray>("FormMemberArray").Length > 0)
                {
                    FormMemberArray = resp.Get<PropArray>("FormMemberArray");
                }
                callback(result, resp);
            }, () =>
            {
                this.OnPropertyChanged("ProgressMax");
                this.OnPropertyChanged("Progress");
                this.OnPropertyChanged("VisiblityInfoOrWarning");
                this.OnPropertyChanged("VisiblityProcessingInfo");
            });
            // Raised straight after the request is issued so the processing indicator appears
            // before any reply arrives.
            this.OnPropertyChanged("VisiblityInfoOrWarning");
            this.OnPropertyChanged("VisiblityProcessingInfo");
        }

        /// <summary>
        /// Asks for confirmation only when special pages exist and either the book binding changed
        /// or a template was imported, since these pages would be lost. Only a Yes answer
        /// continues; without special pages it continues at once.
        /// </summary>
        public void DeleteConfirmSpecialPageList(Action<bool> completed)
        {
            if (IsBookBindChanged && _mgrModel.IsSpecialPageSettings || IsTemplateImport && _mgrModel.IsSpecialPageSettings)
            {
                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    completed(e.result == AsyncMessageResult.Yes);
                }, 12, "Imposer_Delete_SpecialPages_Confirm_Bkb", null);
                return;
            }
            completed(true);
        }

        /// <summary>
        /// Rejects a barcode with empty content. The warning is shown without waiting, and false is
        /// returned immediately.
        /// </summary>
        public bool ValidateProperty()
        {
            if (Barcode && string.IsNullOrEmpty(BarcodeContet))
            {
                AsyncMessage.ShowWarningMessage(null, 1, "imposition_barcodeText_warning");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks only when all four conditions hold: the check is configured, the binding method is
        /// Custom, dot units are in use, and the edit sheet and printable area differ. The sizes
        /// shown in the message come from CustomLayout.
        /// </summary>
        public void ConfirmPrintableAreaSize(Action<bool> completed)
        {
            if (SystemConfiguration.Current.CheckImpositionPrintableAreaSize
                && CustomLayoutEnumExtension.Is(BindingObserver.BindingMethod, BookBindingEnum.Method.Custom)
                && AppSettings.Current.CurrentIsImpotionDotUnit
                && !CustomLayout.IsImpositionPrintableAreaSameSize())
            {
                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    completed(e.result == AsyncMessageResult.Yes);
                }, 12, "imposition_printable_area_warning", new object[] { CustomLayout.DpiValueImpEditSheet, CustomLayout.ImpositionPaperSizeLabel, CustomLayout.DpiValueImpPrintableArea, CustomLayout.PrintableAreaLabel });
                return;
            }
            completed(true);
        }

        /// <summary>
        /// Steps run in order: printable-area confirmation, special-page confirmation, then job
        /// mode goes to base.Apply. Template mode validates the barcode, then either saves when
        /// opened in its own context or hands the merged settings to SetFactoryProps and reports
        /// success without saving.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ConfirmPrintableAreaSize(result =>
            {
                if (!result)
                {
                    completed(false);
                    return;
                }
                DeleteConfirmSpecialPageList(confirmed =>
                {
                    if (!confirmed)
                    {
                        completed(false);
                        return;
                    }
                    if (!isTemplateMode)
                    {
                        base.Apply(completed);
                        return;
                    }
                    if (!ValidateProperty())
                    {
                        completed(false);
                        return;
                    }
                    if (!InvokedOtherContext)
                    {
                        Save(completed);
                        return;
                    }
                    if (SetFactoryProps != null)
                    {
                        SetFactoryProps(null, GetMergedDict());
                    }
                    completed(true);
                });
            });
        }

        /// <summary>
        /// Collects every problem and shows them together. The checks are: an empty name, a leading
        /// or trailing space, any of the characters \ / : * ? " &lt; &gt; |, a comment over 80
        /// characters, and custom-layout errors. Only an Error result makes validation fail.
        /// </summary>
        private void IsValid(Action<bool> result)
        {
            PropertyValidatorAdapter validator = new PropertyValidatorAdapter();
            if (validator.ValidateMandatory(JobRecListName, "imposition_jobRscName_empty_invalid"))
            {
                if (JobRecListName.StartsWith(" ") || JobRecListName.EndsWith(" "))
                {
                    validator.AddErrorString("jobRscName_halfspace_invalid");
                }
            }
            if (!ValidateProhibitCharacters(JobRecListName, "\\/:*?\"<>|"))
            {
                validator.AddErrorString("jobRscName_invalid");
            }
            validator.ValidateStringLength(JobRecListComment, 80, "imposition_jobRscComment_length_invalid");
            if (IsCategoryOfCustom)
            {
                CustomLayout.Validate(validator);
            }
            result(validator.ShowResult() != ValidationResult.Error);
        }

        /// <summary>
        /// Returns false at the first prohibited character found; for example, "A/B" stops at '/'.
        /// An empty prohibit list always passes.
        /// </summary>
        public bool ValidateProhibitCharacters(string str, string prohibits)
        {
            for (int i = 0; i < prohibits.Length; i++)
            {
                if (str.IndexOf(prohibits[i]) >= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On continuous-sheet devices, a custom layout with Updated set counts as modified even
        /// when no dictionary value differs.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if (base.Modified)
                {
                    return true;
                }
                return Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && CustomLayout != null && CustomLayout.Updated;
            }
        }

        /// <summary>
        /// JobRecOperate 1 always saves; any other mode saves only when something changed.
        /// </summary>
        private bool CanSave()
        {
            if (_mgrModel.JobRecOperate == 1)
            {
                return true;
            }
            return Modified;
        }

        /// <summary>
        /// Guests get success without saving. Unchanged settings also return success unless a
        /// template was imported; an imported template is validated and saved even when unmodified.
        /// </summary>
        public void Save(Action<bool> completed)
        {
            if (Foundation.SystemState.LogonState.CurrentLevel == LogonLevel.Guest)
            {
                completed(true);
                return;
            }
            if (!CanSave() && !IsTemplateImport)
            {
                completed(true);
                return;
            }
            IsValid(resultData =>
            {
                if (!resultData)
                {
                    completed(false);
                    return;
                }
                SaveImpositionResource(completed, false);
            });
        }

        /// <summary>
        /// Cut-sheet devices store an emptied user-mark list. Custom layouts force Fitting off and
        /// a custom FixedForm. A missing manager or JobRecOperate 1 adds a new entry; otherwise the
        /// entry named in the original dictionary is edited. isTemplateMode also serves as the
        /// list-refresh flag.
        /// </summary>
        private void SaveImpositionResource(Action<bool> completed, bool overwrite = false)
        {
            // Passed as the resource type to both the add and the edit call; SaveResource passes
            // ImpositionResourceId instead.
            int resourceType = 2;
            if (UsermarkManager != null)
            {
                if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
                {
                    UsermarkManager.Initialize();
                }
                Set<PropArray>("UsermarkList", UsermarkManager.ToPropArray());
            }
            if (IsCategoryOfCustom)
            {
                Set<bool>("Fitting", false);
                Set<string>("FixedForm", ((uint)CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString());
            }
            if (_mgrModel == null || _mgrModel.JobRecOperate == 1)
            {
                SetJobResourceList(resourceType, RscSetName, GetPropDictToSave(), overwrite, completed, isTemplateMode);
                return;
            }
            EdiJobResourceList(resourceType, RscSetName, _originalDict, GetPropDictToSave(), overwrite, completed, isTemplateMode);
        }

        /// <summary>
        /// Custom layouts store their full layout. Other layouts drop it and keep only the first
        /// sheet's marks, with back marks kept only for booklets or when Duplex is 1. Template mode
        /// drops ImpositionMode. Custom layouts with automatic calculation are saved with rotation
        /// 0 and orientation 1.
        /// </summary>
        private PropDict GetPropDictToSave()
        {
            PropDict dict = GetMergedDict();
            if (IsCategoryOfCustom)
            {
                dict.Set<PropDict>("CustomLayout", CustomLayout.ToPropDict());
            }
            else
            {
                if (dict.Contains("CustomLayout"))
                {
                    dict.Remove("CustomLayout");
                }
                if (CustomLayout != null && CustomLayout.SheetList.Count > 0)
                {
                    if (CustomLayout.SheetList[0].FrontFace != null && CustomLayout.SheetList[0].FrontFace.MarkItemList != null)
                    {
                        dict.Set<PropArray>("FrontMarks", CustomLayout.SheetList[0].FrontFace.MarkItemList.ToPropArray());
                    }
                    if (CustomLayout.SheetList[0].BackFace != null && CustomLayout.SheetList[0].BackFace.MarkItemList != null)
                    {
                        if (IsCategoryOfBooklet || Duplex == 1)
                        {
                            dict.Set<PropArray>("BackMarks", CustomLayout.SheetList[0].BackFace.MarkItemList.ToPropArray());
                        }
                        else
                        {
                            dict.Remove("BackMarks");
                        }
                    }
                }
            }
            if (isTemplateMode && dict.Contains("ImpositionMode"))
            {
                dict.Remove("ImpositionMode");
            }
            if (IsCategoryOfCustom && AutoCalcImposition)
            {
                dict.Set<uint>("RotationAngle", 0u);
                dict.Set<uint>("LayoutOrientation", 1u);
            }
            return dict;
        }

        /// <summary>
        /// Makes the saved settings the manager's selected item, then refreshes the manager's list.
        /// </summary>
        private void RefreshResourceList(PropDict dict)
        {
            _mgrModel.orgSelItem = new ImpositionListItemModel(dict);
            _mgrModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Writes a console log entry, then adds the resource. On failure, nDetail is mapped to a
        /// message; on success, the manager list refreshes only when listRefresh is true.
        /// </summary>
        private void SetJobResourceList(int type, string rscSetName, PropDict dict, bool overwrite, Action<bool> completed, bool listRefresh = false)
        {
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImpositionTemplateAdd, new string[] { dict.Get<string>("JobRecListName") });
            ServiceLocator.Job.SetJobResourceList(type, rscSetName, dict, overwrite, SystemConfiguration.Current.ClientUniqueID, (PropDict res) =>
            {
                SettingCommonModel.JOB_RESOURCE_ERROR errCode = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                if (!res.Get<bool>("bResult"))
                {
                    NotifySetJobResourceFailed(rscSetName, overwrite, errCode, completed);
                    return;
                }
                if (listRefresh)
                {
                    RefreshResourceList(dict);
                }
                completed(true);
            });
        }

        /// <summary>
        /// A missing original name is filled with the new name. When the two names match, the edit
        /// is forced: "A" to "A" forces, while "A" to "B" keeps the caller's force value. Exists
        /// and modify-denied errors name the new entry; other errors name the original one.
        /// </summary>
        private void EdiJobResourceList(int type, string rscSetName, PropDict original, PropDict modified, bool force, Action<bool> completed, bool listRefresh = false)
        {
            string nameKey = "JobRecListName";
            string dstRecName = modified.Contains(nameKey) ? modified.Get<string>(nameKey) : "";
            if (!original.Contains(nameKey))
            {
                original.Add<string>(nameKey, dstRecName);
            }
            string orgRecName = original.Get<string>(nameKey);
            if (orgRecName.Equals(dstRecName))
            {
                force = true;
            }
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ImpositionTemplateEdit, new string[] { dstRecName });
            ServiceLocator.Job.EditJobResourceList(type, rscSetName, original, modified, force, SystemConfiguration.Current.ClientUniqueID, (PropDict res) =>
            {
                SettingCommonModel.JOB_RESOURCE_ERROR errCode = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                if (!res.Get<bool>("bResult"))
                {
                    if (errCode == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG || errCode == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST)
                    {
                        NotifyEditJobResourceFailed(errCode, dstRecName, completed);
                        return;
                    }
                    NotifyEditJobResourceFailed(errCode, orgRecName, completed);
                    return;
                }
                if (listRefresh)
                {
                    RefreshResourceList(modified);
                }
                completed(true);
            });
        }

        /// <summary>
        /// A missing name or comment is filled from ResourceName and Comment so the messages have a
        /// name. The Exists error offers to overwrite and, on Yes, retries SaveImpositionResource
        /// with overwrite true. Every other code reports failure after its message, and overwrite
        /// chooses between edit and add wording.
        /// </summary>
        private void NotifySetJobResourceFailed(string rscSetName, bool overwrite, SettingCommonModel.JOB_RESOURCE_ERROR errCode, Action<bool> completed)
        {
            string msgKey = "";
            if (!Contains("JobRecListName"))
            {
                Set<string>("JobRecListName", ResourceName);
            }
            if (!Contains("JobRecListComment"))
            {
                Set<string>("JobRecListComment", Comment);
            }
            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    msgKey = "jobRes_ResourceList_Already";
                    ShowWarningMessage(rec =>
                    {
                        if (rec)
                        {
                            SaveImpositionResource(completed, true);
                            return;
                        }
                        completed(false);
                    }, msgKey, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                    msgKey = "jobRes_ResourceList_MaxEntry_Add_Error";
                    ShowWarningMessageOK(rec =>
                    {
                        completed(false);
                    }, msgKey, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                    msgKey = overwrite ? "jobRes_ResourceList_Recset_NotExist_Edit_Error" : "jobRes_ResourceList_Recset_NotExist_Add_Error";
                    ShowWarningMessageOK(completed, msgKey, rscSetName, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowWarningMessageOK(completed, msgKey, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                    msgKey = "jobRes_ResourceList_DiskFull_Add_Error";
                    ShowWarningMessageOK(completed, msgKey, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    msgKey = "jobRes_ResourceList_RscUsing_Edit_Error";
                    ShowWarningMessageOK(completed, msgKey, JobRecListName);
                    return;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgKey = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowWarningMessageOK(completed, msgKey, JobRecListName);
                    return;
                default:
                    msgKey = overwrite ? "jobRes_ResourceList_Edit_Error" : "jobRes_ResourceList_Add_Error";
                    ShowErrorMessage(completed, msgKey, JobRecListName);
                    return;
            }
        }

        /// <summary>
        /// The Exists and in-use errors ask Yes/No and, on Yes, retry SaveImpositionResource with
        /// overwrite true. Other errors only report. The returned key is the message that was
        /// shown.
        /// </summary>
        private string NotifyEditJobResourceFailed(SettingCommonModel.JOB_RESOURCE_ERROR errCode, string originRecListName, Action<bool> completed)
        {
            string msgKey = "";
            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    msgKey = "jobRes_ResourceList_Already";
                    ShowWarningMessage(rec =>
                    {
                        if (rec)
                        {
                            SaveImpositionResource(completed, true);
                            return;
                        }
                        completed(false);
                    }, msgKey, originRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgKey = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowWarningMessageOK(completed, msgKey, originRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    msgKey = "jobRes_ResourceList_RscUsing_Force_Edit";
                    ShowWarningMessage(rec =>
                    {
                        if (rec)
                        {
                            SaveImpositionResource(completed, true);
                            return;
                        }
                        completed(false);
                    }, msgKey, originRecListName);
                    break;
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgKey = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowWarningMessageOK(completed, msgKey, originRecListName);
                    break;
                default:
                    msgKey = "jobRes_ResourceList_Edit_Error";
                    ShowErrorMessage(completed, msgKey, originRecListName);
                    break;
            }
            return msgKey;
        }

        /// <summary>
        /// Completes with false once the error is dismissed.
        /// </summary>
        private void ShowErrorMessage(Action<bool> completed, string msgResource, params object[] args)
        {
            AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                completed(false);
            }, msgResource, args);
        }

        /// <summary>
        /// Completes with true only when the answer is Yes.
        /// </summary>
        private void ShowWarningMessage(Action<bool> completed, string msgResource, params object[] args)
        {
            AsyncMessage.ShowWarningMessageYN((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                completed(e.result == AsyncMessageResult.Yes);
            }, msgResource, args);
        }

        /// <summary>
        /// Completes with false whatever button the user pressed.
        /// </summary>
        private void ShowWarningMessageOK(Action<bool> completed, string msgResource, params object[] args)
        {
            AsyncMessage.ShowWarningMessageOK((object sender, AsyncMessageNotifyEventArgs e) =>
            {
                completed(false);
            }, msgResource, args);
        }

        /// <summary>
        /// After base.Reset, continuous-sheet devices reload user marks and the custom layout from
        /// the original dictionary and restore the binding method. LayoutPropsChanged can rewrite
        /// ImpositionMode, so a non-manual mode is saved first and put back afterwards. Undo and
        /// redo history is then cleared.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                LoadUserMarkFile(_originalDict);
                LoadCustomLayout(_originalDict);
                BindingObserver.SetMethod((BookBindingEnum.Method)BookBind);
                NotifyPropsConfigChange();
            }
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            InitOptions();
            UpdateItemsEnabled();
            if (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.MANUAL)
            {
                CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE mode = ImpositionMode;
                LayoutPropsChanged();
                ImpositionMode = mode;
                this.OnPropertyChanged("ImpositionMode");
            }
            else
            {
                LayoutPropsChanged();
            }
            UpdateSettingItemList();
            DeleteUndoRedo();
            this.OnPropertyChanged("UndoCommand");
            this.OnPropertyChanged("RedoCommand");
        }

        /// <summary>
        /// Clears the change markers before rebuilding, so the rebuilt list shows nothing as
        /// changed.
        /// </summary>
        public void UpdateSettingItemList()
        {
            ResetSettingItemListChanged();
            UpdateSettingList();
        }

        public string ResourceName { get; set; }

        public string Comment { get; set; }

        public List<string> ResourceSetList { get; set; }

        [DefaultValue(0)]
        public int SelectedItemIndex { get; set; }

        /// <summary>
        /// Job-prop managers use the job's resource set recorded in Load. Otherwise the globally
        /// selected set is read on every access.
        /// </summary>
        private string RscSetName
        {
            get
            {
                if (_mgrModel == null || !_mgrModel.IsJobProp)
                {
                    return ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }
                return _mgrModel.JobPropResourceSet;
            }
        }

        /// <summary>
        /// A service failure shows an error; an empty list fails without a message. Entries named
        /// SYSTEM_DEFAULT move to the front in their original order, so A, SYSTEM_DEFAULT, B
        /// becomes SYSTEM_DEFAULT, A, B.
        /// </summary>
        public void GetResourceSetList(Action<bool> completed)
        {
            ServiceLocator.Job.GetJobResourceSetList(ImpositionResourceId, (PropArray result, bool bRes) =>
            {
                if (!bRes)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed(false);
                    return;
                }
                if (result == null || result.Length == 0)
                {
                    completed(false);
                    return;
                }
                List<ResourceSetItemModel> items = result.item.Select(i => new ResourceSetItemModel((PropDict)i)).ToList();
                List<ResourceSetItemModel> defaultItems = items.Where(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME).ToList();
                if (defaultItems != null && defaultItems.Count > 0)
                {
                    items.RemoveAll(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME);
                    foreach (var entry in defaultItems.Select((t, i) => new { i, t }))
                    {
                        items.Insert(entry.i, entry.t);
                    }
                }
                ResourceSetList = items.Select(l => l.ResourceSetName).ToList();
                completed(true);
            });
        }

        /// <summary>
        /// The list refresh event is dispatched whether or not saving succeeded.
        /// </summary>
        public void AddNewResource(Action<bool> completed)
        {
            SaveResource(result =>
            {
                ServerEvent refreshEvent = new ServerEvent { type = "JobResourceListRefresh", id = 2 };
                ServiceLocator.Event.DispatchEvent(refreshEvent);
                completed(result);
            }, false);
        }

        /// <summary>
        /// Same add call as AddNewResource, but it overwrites an existing entry of the same name
        /// and dispatches no refresh event.
        /// </summary>
        public void OverwirteResource(Action<bool> completed)
        {
            SaveResource(completed, true);
        }

        /// <summary>
        /// Reports (proceed, deleted). Only job mode with exception or repeat-exception pages asks,
        /// and No gives (false, false). On Yes, existing special pages are merged into the state
        /// dict and all deleted. The repeat settings reset only if deletion succeeds, while
        /// ExceptionPage is cleared either way. Without special pages, only the repeat settings
        /// reset. Both Yes paths report deleted as true.
        /// </summary>
        public void ConfirmDeleteSpecialPageSetting(string msgKey, Action<bool, bool> completed)
        {
            if ((ExceptionPage || RepeatExceptionPage) && !isTemplateMode)
            {
                AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    if (e.result != AsyncMessageResult.Yes)
                    {
                        completed(false, false);
                        return;
                    }
                    ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(JobId, (bool success, PropDict dict) =>
                    {
                        if (dict.Contains("SpecialPageList") && success && dict.Get<PropArray>("SpecialPageList").item != null)
                        {
                            PropertyStateDict.Merge(dict);
                            ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(JobId, (bool ret, PropDict res) =>
                            {
                                if (ret)
                                {
                                    RepeatExceptionPage = false;
                                    RepeatExceptionPageNum = 1u;
                                    SpecialPageChangedEvent(res);
                                }
                                ExceptionPage = false;
                                completed(true, true);
                            });
                            return;
                        }
                        RepeatExceptionPage = false;
                        RepeatExceptionPageNum = 1u;
                        completed(true, true);
                    });
                }, 12, msgKey, null);
                return;
            }
            completed(true, false);
        }

        public event EventHandler<SpecialPageRefreshEventArgs> SpecialPageRefreshEventHandler;

        public void SpecialPageRefreshEvent(bool mode)
        {
            if (SpecialPageRefreshEventHandler != null)
            {
                SpecialPageRefreshEventHandler(this, new SpecialPageRefreshEventArgs(mode));
            }
        }

        /// <summary>
        /// Loads the template named ResourceName into the editor. The editor's own name and comment
        /// are kept as unchanged values, and for job props the form-mapping and variable-print
        /// settings are kept too. Load errors are shown because isLoaded is false, and undo history
        /// is cleared only on success.
        /// </summary>
        public void LoadResourceSetting(Action<bool> completed)
        {
            ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Tmp", (ret, deleted) =>
            {
                if (!ret)
                {
                    completed(false);
                    return;
                }
                string rscName = null;
                string rscComment = null;
                bool restore = false;
                if (Contains("JobRecListName"))
                {
                    restore = true;
                    rscName = Get<string>("JobRecListName");
                    rscComment = Get<string>("JobRecListComment");
                }
                // Read before loading because the loaded resource overwrites these values.
                string preFormJobMapping = FormJobMapping;
                string preImpositionFormJobMapping = ImpositionFormJobMapping;
                string preImpositionTemplateName = ImpositionTemplate;
                bool preVariablePrintMode = VariablePrintMode;
                bool preImpositionVariablePrintMode = ImpositionVariablePrintMode;
                string newImpositionTemplateName = ResourceName;
                LayoutModified = true;
                GetSpecifiedResourceList(RscSetName, ResourceName, res =>
                {
                    if (res)
                    {
                        if (restore)
                        {
                            SetDefault<string>("JobRecListName", rscName);
                            SetDefault<string>("JobRecListComment", rscComment);
                            // Removing them from the modified dictionary makes the restored values
                            // count as unchanged.
                            if (_modifiedDict != null && _modifiedDict.Length != 0)
                            {
                                _modifiedDict.Remove("JobRecListName");
                                _modifiedDict.Remove("JobRecListComment");
                            }
                            this.OnPropertyChanged("JobRecListName");
                            this.OnPropertyChanged("JobRecListComment");
                        }
                        if (!isTemplateMode || _mgrModel.IsJobProp)
                        {
                            SetDefault<string>("FormJobMapping", preFormJobMapping);
                            SetDefault<string>("ImpositionFormJobMapping", preImpositionFormJobMapping);
                            SetDefault<bool>("VariablePrintMode", preVariablePrintMode);
                            SetDefault<bool>("ImpositionVariablePrintMode", preImpositionVariablePrintMode);
                            this.OnPropertyChanged("FormJobMapping");
                            this.OnPropertyChanged("ImpositionFormJobMapping");
                            this.OnPropertyChanged("VariablePrintMode");
                            this.OnPropertyChanged("ImpositionVariablePrintMode");
                        }
                        if (!isTemplateMode)
                        {
                            if (deleted)
                            {
                                SpecialPageRefreshEvent(false);
                            }
                            ExceptionPage = false;
                            // The original value becomes the previous template name and the
                            // current value the new one, so the switch counts as a change.
                            SetDefault<string>("ImpositionTemplate", preImpositionTemplateName);
                            Set<string>("ImpositionTemplate", newImpositionTemplateName);
                            this.OnPropertyChanged("ImpositionTemplate");
                        }
                        DeleteUndoRedo();
                        DeleteAllUndoRedo();
                        this.OnPropertyChanged("UndoCommand");
                        this.OnPropertyChanged("RedoCommand");
                    }
                    completed(res);
                }, false);
            });
        }

        /// <summary>
        /// Template mode saves the prepared save dict and records the new name and comment as
        /// edits; job mode saves the merged settings. Both add under ResourceName through
        /// SetJobResourceList without refreshing the manager list.
        /// </summary>
        private void SaveResource(Action<bool> completed, bool forceUpdate = false)
        {
            PropDict dict = null;
            if (isTemplateMode)
            {
                dict = GetPropDictToSave();
                _modifiedDict.Set<string>("JobRecListName", ResourceName);
                _modifiedDict.Set<string>("JobRecListComment", Comment);
            }
            else
            {
                dict = GetMergedDict();
            }
            dict.Set<string>("JobRecListName", ResourceName);
            dict.Set<string>("JobRecListComment", Comment);
            SetJobResourceList(ImpositionResourceId, RscSetName, dict, forceUpdate, completed, false);
        }

        /// <summary>
        /// Copies only the size and blank keys present in the reply. Both error flags are cleared
        /// first. An OK result with ErrorCode 0 clears the message, and anything else sets MsgType
        /// to Error. Codes 32 and 35 set SizeOverError and code 33 sets PrintableAreaError, which
        /// stops the blank-space getters from clamping. Unlisted codes, or a reply without a code,
        /// show the generic failure.
        /// </summary>
        public void UpdateBlankSpaceInfo(ServiceResult result, PropDict resp)
        {
            if (resp != null)
            {
                if (resp.Contains("ImageWidth"))
                {
                    ImageWidth = resp.Get<uint>("ImageWidth");
                }
                if (resp.Contains("ImageHeight"))
                {
                    ImageHeight = resp.Get<uint>("ImageHeight");
                }
                if (resp.Contains("SheetWidth"))
                {
                    SheetWidth = resp.Get<uint>("SheetWidth");
                }
                if (resp.Contains("SheetHeight"))
                {
                    SheetHeight = resp.Get<uint>("SheetHeight");
                }
                if (resp.Contains("BlankSpaceTop"))
                {
                    BlankSpaceTop = resp.Get<int>("BlankSpaceTop");
                }
                if (resp.Contains("BlankSpaceLeft"))
                {
                    BlankSpaceLeft = resp.Get<int>("BlankSpaceLeft");
                }
            }
            SizeOverError = false;
            PrintableAreaError = false;
            if (result == ServiceResult.OK && resp.Get<int>("ErrorCode") == 0)
            {
                MsgType = MessageType.None;
                InfoOrWarning = "";
                return;
            }
            MsgType = MessageType.Error;
            if (resp != null && resp.Contains("ErrorCode"))
            {
                int errorCode = resp.Get<int>("ErrorCode");
                if (errorCode == 8)
                {
                    InfoOrWarning = MessageStrings.imposition_pagefile_error;
                    return;
                }
                if (errorCode == 32)
                {
                    SizeOverError = true;
                    InfoOrWarning = MessageStrings.imposition_sizeover_error;
                    return;
                }
                if (errorCode == 1001)
                {
                    InfoOrWarning = MessageStrings.imposition_totalpage_zero_error;
                    return;
                }
                if (errorCode == 33)
                {
                    PrintableAreaError = true;
                    InfoOrWarning = MessageStrings.imposition_printablareaover_error;
                    return;
                }
                if (errorCode == 35)
                {
                    SizeOverError = true;
                    InfoOrWarning = MessageStrings.imposition_lpsizeover_error;
                    return;
                }
                if (errorCode == 41)
                {
                    InfoOrWarning = MessageStrings.imposition_catalog_page_notcorrect;
                    return;
                }
                if (errorCode == 42 || errorCode == 43)
                {
                    InfoOrWarning = MessageStrings.imposition_form_layout_error;
                    return;
                }
                if (errorCode == 44 || errorCode == 45)
                {
                    InfoOrWarning = MessageStrings.imposition_formMapping_bookbind_layout_error;
                    return;
                }
                InfoOrWarning = MessageStrings.imposition_getLayout_fail;
                return;
            }
            InfoOrWarning = MessageStrings.imposition_getLayout_fail;
        }

        /// <summary>
        /// The form size code comes from the model's FinishFixedForm, while the custom width comes
        /// from the passed dict. Custom and free sizes use FinishedSizeWidth, NONE gives 0, and any
        /// other size reads Width14400 from the media size table.
        /// </summary>
        private uint CalcFinishFixedFormWidth(PropDict dict)
        {
            uint width = 0u;
            uint fixedForm = 0u;
            uint.TryParse(Get<string>("FinishFixedForm"), out fixedForm);
            CommonInfoEnum.COMM_MEDIA_SIZE mediaSize = (CommonInfoEnum.COMM_MEDIA_SIZE)(int)fixedForm;
            switch (mediaSize)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NONE:
                    break;
                case CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM:
                case CommonInfoEnum.COMM_MEDIA_SIZE.FREE:
                    width = dict.Get<uint>("FinishedSizeWidth");
                    break;
                default:
                    width = Framework.Printer.MediaSizeInfo.GetInfo(mediaSize).Width14400;
                    break;
            }
            return width;
        }

        /// <summary>
        /// Chooses the size the same way as CalcFinishFixedFormWidth, returning FinishedSizeHeight
        /// or Height14400.
        /// </summary>
        private uint CalcFinishFixedFormHeight(PropDict dict)
        {
            uint height = 0u;
            uint fixedForm = 0u;
            uint.TryParse(Get<string>("FinishFixedForm"), out fixedForm);
            CommonInfoEnum.COMM_MEDIA_SIZE mediaSize = (CommonInfoEnum.COMM_MEDIA_SIZE)(int)fixedForm;
            switch (mediaSize)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.COMM_MEDIA_SIZE_NONE:
                    break;
                case CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_CUSTOM:
                case CommonInfoEnum.COMM_MEDIA_SIZE.FREE:
                    height = dict.Get<uint>("FinishedSizeHeight");
                    break;
                default:
                    height = Framework.Printer.MediaSizeInfo.GetInfo(mediaSize).Height14400;
                    break;
            }
            return height;
        }

        /// <summary>
        /// Re-raises every binding that depends on PropsSettingMode. A new mode-dependent
        /// visibility property refreshes on a mode change only if it is listed here.
        /// </summary>
        private void UpdateVisibilityOnSettingModeChanged()
        {
            this.OnPropertyChanged("ProfessionalSettingsVisibility");
            this.OnPropertyChanged("EvenRotateVisibility");
            this.OnPropertyChanged("BindTemplateVisibility");
            this.OnPropertyChanged("TemplateListVisibility");
            this.OnPropertyChanged("CatalogTemplateListVisibility");
            this.OnPropertyChanged("RepeatFlipHalfVisibility");
            this.OnPropertyChanged("BackMarkVisibility");
            this.OnPropertyChanged("AllSignaturesVisibility");
            this.OnPropertyChanged("FoldRegiMarkVisibility");
            this.OnPropertyChanged("PositioningCropMarkVisibility");
            this.OnPropertyChanged("RepeatRegiMarkVisibility");
            this.OnPropertyChanged("MarkAddJobInfomationVisibility");
            this.OnPropertyChanged("BackMarginVisibility");
            this.OnPropertyChanged("BindingMarginVisibility");
            this.OnPropertyChanged("CleepVisibility");
            this.OnPropertyChanged("FacicleModeVisibility");
            this.OnPropertyChanged("BookletCoverPrintModeVisibility");
            this.OnPropertyChanged("FrontBackCoverVisibility");
            this.OnPropertyChanged("AutoInsertWhitePaperPositionVisibility");
            this.OnPropertyChanged("AddmarkPrintPageNumberOutsideTrimVisibility");
            this.OnPropertyChanged("PrintingSurfaceVisibility");
            this.OnPropertyChanged("ColorpatchVisibility");
        }

        /// <summary>
        /// Uses the job id stored by the last GetHaveSheetBreakPage call. Unless BookBind is 4, a
        /// job with sheet-break pages has them removed. A removal failure is only logged, and no
        /// result is reported back.
        /// </summary>
        public void ResetSheetBreak()
        {
            GetHaveSheetBreakPage(SelectJobId, breakPage =>
            {
                if (BookBind != 4 && breakPage)
                {
                    PropDict request = new PropDict();
                    request.Add<uint>("JobID", SelectJobId);
                    request.Add<bool>("HaveSheetBreakPage", false);
                    ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, request, (ServiceResult res) =>
                    {
                        if (res != ServiceResult.OK)
                        {
                            Logger.Error("RemoveSheetBreakPage failed.");
                        }
                    });
                }
            });
        }

        private uint SelectJobId { get; set; }

        public void UpdateAllProperties()
        {
            UpdateItemsEnabled();
            // A null property name makes bindings refresh every property; the paper-size and
            // fitting selections are re-initialized afterwards.
            this.OnPropertyChanged(null);
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
        }

        /// <summary>
        /// Only continuous-sheet touch systems check. They refuse templates that can't be fetched,
        /// or whose binding is cut stack or saddle stitch, returning the message key and arguments.
        /// Everywhere else, every template is permitted.
        /// </summary>
        public void IsReadPermitSelectedRsc(string rscName, Action<bool, string, object[]> permit)
        {
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ServiceLocator.Job.GetSelectJobResourcList(ImpositionResourceId, RscSetName, rscName, (PropDict res) =>
                {
                    object[] args = new object[] { rscName };
                    if (!res.Get<bool>("bResult"))
                    {
                        permit(false, "jobRes_ResourceList_Import_Error", args);
                        return;
                    }
                    BookBindingEnum.Method method = (BookBindingEnum.Method)int.Parse(res.Get<string>("BookBind"));
                    if (CustomLayoutEnumExtension.Is(method, BookBindingEnum.Method.CutStack) || CustomLayoutEnumExtension.Is(method, BookBindingEnum.Method.SaddleStitch))
                    {
                        permit(false, "impositionTemplate_read_notPermit_onServer", args);
                        return;
                    }
                    permit(true, string.Empty, null);
                });
                return;
            }
            permit(true, string.Empty, null);
        }

        /// <summary>
        /// Reads false outside the custom category even when the stored flag is true;
        /// GetPropDictToSave relies on this.
        /// </summary>
        public bool AutoCalcImposition
        {
            get
            {
                if (!IsCategoryOfCustom)
                {
                    return false;
                }
                return _autoCalcImposition;
            }
            set
            {
                _autoCalcImposition = value;
                this.OnPropertyChanged("AutoCalcImposition");
            }
        }

        /// <summary>
        /// Only continuous-sheet devices read the setting. A failed call or a missing key keeps the
        /// current value, and completed always runs.
        /// </summary>
        public void GetJobOption(Action completed)
        {
            if (!Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                completed();
                return;
            }
            ServiceLocator.General.GetJobSettingInfo((ServiceResult ret, PropDict props) =>
            {
                if (ret == ServiceResult.OK && props.Contains("AutoCalcImposition"))
                {
                    AutoCalcImposition = props.Get<bool>("AutoCalcImposition");
                }
                completed();
            });
        }

        public bool BookletBookBindSupport
        {
            get { return _bookletBookBindSupport; }
            private set { _bookletBookBindSupport = value; }
        }

        /// <summary>
        /// The first match wins: cut-sheet devices support it, touch or pen input does not,
        /// ENGINE_105 follows the static BookletBookBind from Initialize, and everything else
        /// supports it. Always completes with true.
        /// </summary>
        private void GetBookletBookBindSupport(Action<bool> completed)
        {
            if (Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
            {
                BookletBookBindSupport = true;
                completed(true);
                return;
            }
            if (RunTouchUI)
            {
                BookletBookBindSupport = false;
                completed(true);
                return;
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Pen)
            {
                BookletBookBindSupport = false;
                completed(true);
                return;
            }
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ENGINE_105)
            {
                BookletBookBindSupport = BookletBookBind;
                completed(true);
                return;
            }
            BookletBookBindSupport = true;
            completed(true);
        }

        /// <summary>
        /// Stores ResourceName as the original name so the next edit targets that entry, then
        /// switches the manager's operation mode.
        /// </summary>
        public void SetOperateMode(int mode)
        {
            _originalDict.Set<string>("JobRecListName", ResourceName);
            _mgrModel.JobRecOperate = mode;
        }

        /// <summary>
        /// Folds the current edits into the original values so they become the baseline, starts an
        /// empty modified dictionary and clears undo. The return value can still be true on
        /// continuous-sheet devices with an updated custom layout.
        /// </summary>
        public bool ClearResetUndoRedo()
        {
            MergeOriginalDict(_modifiedDict);
            if (_modifiedDict != null)
            {
                _modifiedDict = new PropDict();
            }
            DeleteUndoRedo();
            this.OnPropertyChanged("UndoCommand");
            this.OnPropertyChanged("RedoCommand");
            return Modified;
        }

        public bool VariablePrintMode
        {
            get { return GetCurrentOrDefault<bool>("VariablePrintMode", false); }
            set { Set<bool>("VariablePrintMode", value); }
        }

        public bool ImpositionVariablePrintMode
        {
            get { return GetCurrentOrDefault<bool>("ImpositionVariablePrintMode", false); }
            set { Set<bool>("ImpositionVariablePrintMode", value); }
        }

        public string FormJobMapping
        {
            get { return GetCurrentOrDefault<string>("FormJobMapping", "0"); }
            set { Set<string>("FormJobMapping", value); }
        }

        public string ImpositionFormJobMapping
        {
            get { return GetCurrentOrDefault<string>("ImpositionFormJobMapping", "0"); }
            set { Set<string>("ImpositionFormJobMapping", value); }
        }

        /// <summary>
        /// Compares the string against the numeric values of the four odd and even mappings.
        /// </summary>
        private static bool IsPageMapping(string mapping)
        {
            return mapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ALL_TO_FORM_ODD).ToString()
                || mapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ALL_TO_FORM_EVEN).ToString()
                || mapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.FORM_ALL_TO_JOB_ODD).ToString()
                || mapping == ((uint)CommonInfoEnum.COMM_FORM_JOB_MAPPING.FORM_ALL_TO_JOB_EVEN).ToString();
        }

        /// <summary>
        /// Runs the form-print check, then the layout form-print check. Each one warns when
        /// variable printing is on with a page mapping. callback runs after both, whatever the user
        /// answers.
        /// </summary>
        public void ShowFormMappingAlert(Action callback)
        {
            Action<Action> checkFormJobMapping = completed =>
            {
                if (VariablePrintMode && IsPageMapping(FormJobMapping))
                {
                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        completed();
                    }, 1, 1, "imposition_formMapping_bookbind_warning", new object[] { JobPropertyStrings.FormPrint_Title, JobPropertyStrings.common_check_on, JobPropertyStrings.FormJobMapping_Message_Title, FormJobMappingToString(FormJobMapping) });
                    return;
                }
                completed();
            };
            Action<Action> checkImpositionFormJobMapping = completed =>
            {
                if (ImpositionVariablePrintMode && IsPageMapping(ImpositionFormJobMapping))
                {
                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        completed();
                    }, 1, 1, "imposition_formMapping_bookbind_warning", new object[] { JobPropertyStrings.LayoutFormPrint_Title, JobPropertyStrings.common_check_on, JobPropertyStrings.ImpositionFormJobMapping_Message_Title, FormJobMappingToString(ImpositionFormJobMapping) });
                    return;
                }
                completed();
            };
            checkFormJobMapping(() =>
            {
                checkImpositionFormJobMapping(() =>
                {
                    callback();
                });
            });
        }

        /// <summary>
        /// Decides from the original values only, so covers added during this session don't trigger
        /// the warning.
        /// </summary>
        public void ShowCoverdPageSettingAlert(Action completed)
        {
            if (_originalDict.Contains("AddFrontCover") && _originalDict.Get<bool>("AddFrontCover") || _originalDict.Contains("AddBackCover") && _originalDict.Get<bool>("AddBackCover"))
            {
                AsyncMessage.ShowWarningMessageOK((object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    completed();
                }, "SpecialPageSetting_FrontCover_Warning");
                return;
            }
            completed();
        }

        /// <summary>
        /// Unparsable input gives "". A parsed value that isn't one of the four odd or even
        /// mappings shows the All label; Enum.TryParse accepts member names as well as numbers.
        /// </summary>
        public string FormJobMappingToString(string str)
        {
            CommonInfoEnum.COMM_FORM_JOB_MAPPING mapping;
            if (!Enum.TryParse<CommonInfoEnum.COMM_FORM_JOB_MAPPING>(str, out mapping))
            {
                return "";
            }
            if (mapping == CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ALL_TO_FORM_EVEN)
            {
                return JobPropertyStrings.FormJobMappingOptions_Even;
            }
            if (mapping == CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ALL_TO_FORM_ODD)
            {
                return JobPropertyStrings.FormJobMappingOptions_Odd;
            }
            if (mapping == CommonInfoEnum.COMM_FORM_JOB_MAPPING.FORM_ALL_TO_JOB_ODD)
            {
                return JobPropertyStrings.FormJobMappingOptions_JobOdd;
            }
            if (mapping == CommonInfoEnum.COMM_FORM_JOB_MAPPING.FORM_ALL_TO_JOB_EVEN)
            {
                return JobPropertyStrings.FormJobMappingOptions_JobEven;
            }
            return JobPropertyStrings.FormJobMappingOptions_All;
        }

        /// <summary>
        /// Skipped when needCheck is false or the user has already accepted. A failed property
        /// fetch returns false without asking. A Yes answer is remembered in ShowJointJobConfirm.
        /// </summary>
        public void CheckJointJobCommonSetting(bool needCheck, Action<bool> callback)
        {
            if (ShowJointJobConfirm || !needCheck)
            {
                callback(true);
                return;
            }
            ServiceLocator.Job.GetJobProps(JobId, 0u, (ServiceResult res, PropDict props) =>
            {
                if (res != ServiceResult.OK)
                {
                    callback(false);
                    return;
                }
                if (GetJointJobNotCommonSetting(props).Count != 0)
                {
                    AsyncMessage.ShowMessageQuestion((object s, AsyncMessageNotifyEventArgs e) =>
                    {
                        bool accepted = e.result == AsyncMessageResult.Yes;
                        ShowJointJobConfirm = accepted;
                        callback(accepted);
                    }, 8, "Imposer_JointJob_Change_CommonSetting_Confirm");
                    return;
                }
                callback(true);
            });
        }

        /// <summary>
        /// The unit filter reads as Select, or FixedWithSelect, or AlwaysSelect on a job that is
        /// not imposed, because &amp;&amp; binds tighter than ||. A missing IsImposedJob counts as
        /// "false". Each main key K becomes KOverwrite, and every entry of that name whose value is
        /// false is returned.
        /// </summary>
        public List<KeyValuePair<string, object>> GetJointJobNotCommonSetting(PropDict dict)
        {
            List<string> checkKeys = new List<string>();
            string[] mainKeys = (from unit in new ItemsReader().GetItemsSettingsRoot("JobPropertyUnitConstituents").Elements("Unit")
                                 let type = unit.Attribute("JointJobType").Value
                                 let isImposedJob = unit.Attribute("IsImposedJob") != null ? unit.Attribute("IsImposedJob").Value : "false"
                                 where type == "Select" || type == "FixedWithSelect" || type == "AlwaysSelect" && isImposedJob == "false"
                                 from item in unit.Elements("Item")
                                 select item.Attribute("Mainkey").Value).ToArray();
            foreach (string mainKey in mainKeys)
            {
                checkKeys.Add(mainKey + "Overwrite");
            }
            return dict.ToDictionary()
                .Where(item => checkKeys.Contains(item.Key) && !(bool)item.Value)
                .ToList();
        }

        /// <summary>
        /// Missing keys give the default; for example, FormJobMapping reads "0" when it is unset.
        /// </summary>
        private T GetCurrentOrDefault<T>(string key, T defaultValue)
        {
            if (!Contains(key))
            {
                return defaultValue;
            }
            return Get<T>(key);
        }

        /// <summary>
        /// Mode is passed through as given; LoadResourceSetting raises it with false after special
        /// pages were deleted.
        /// </summary>
        public class SpecialPageRefreshEventArgs : EventArgs
        {
            public bool Mode { get; set; }

            public SpecialPageRefreshEventArgs(bool mode)
            {
                Mode = mode;
            }
        }

        /// <summary>
        /// MsgType is None after a clean layout reply and Error otherwise.
        /// </summary>
        public enum MessageType
        {
            None = 0,
            Error = 1,
        }
    }
}
