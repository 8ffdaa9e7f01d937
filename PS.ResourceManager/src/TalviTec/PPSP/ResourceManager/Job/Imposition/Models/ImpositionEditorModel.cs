/*
 * Edits imposition (page layout) settings, either for one job or as a reusable template stored in
 * a resource set, and drives the imposition preview. The job-id constructor leaves isTemplateMode
 * false, so Load and GetImpositionLayout go through the base job properties; the other
 * constructors keep template mode, where Load chains job options, booklet support, the template
 * job id and a default or named resource list into InitializeLayoutProps. SetupImpositionLayout
 * sends the merged properties to ImpositionProcess, rebuilds PhysicalPageModel from the reply and
 * maps its error code to InfoOrWarning. Saving goes through Save or SaveResource to
 * SetJobResourceList or EdiJobResourceList, and the failure handlers can ask to overwrite and
 * retry. Loaded and edited values live in the inherited _originalDict and _modifiedDict;
 * CustomLayout shares BindingObserver and SettingObserver with this model.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Foundation.Properties;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// The inherited Get, Set, SetDefault, GetMergedDict, _originalDict and _modifiedDict come from
    /// LayoutPropsModel. The methods below read them by string key, so a key renamed in one place
    /// must be renamed everywhere it is read or written.
    /// </summary>
    public class ImpositionEditorModel : LayoutPropsModel
    {
        //////////////////////////////////////////////////////////////////////
        // Enumeration
        //////////////////////////////////////////////////////////////////////
        #region "Enumeration"
        public enum MessageType
        {
            /// <summary>
            /// UpdateBlankSpaceInfo sets None only when the layout call succeeds and the reply's
            /// ErrorCode is 0.
            /// </summary>
            None,
            /// <summary>
            /// Every other layout outcome sets Error, including a successful call whose ErrorCode
            /// is not zero.
            /// </summary>
            Error
        };
        #endregion

        #region "Field member"
        /// <summary>
        /// GetResourceSetList moves resource sets with this exact name to the front of
        /// ResourceSetList.
        /// </summary>
        const string DEFAULT_RSC_SET_NAME = "SYSTEM_DEFAULT";

        /// <summary>
        /// Holds the nDetail code from the last failed GetSpecifiedResourceList call. A successful
        /// call does not clear it.
        /// </summary>
        public int ResourceResult;

        private PROPS_SETTING_MODE _propsSettingMode;
        private readonly ImpositionManagerModel _mgrModel;

        /// <summary>
        /// Assigned only by the PropDict constructor. Apply calls it with a null key and the merged
        /// properties instead of saving, when the model runs in another context.
        /// </summary>
        private Action<string, object> SetFactoryProps;

        private MessageType _mType = MessageType.None;
        private bool _sizeOverError = false;
        private bool _printableAreaError = false;

        /// <summary>
        /// Backing store for the message text set by UpdateBlankSpaceInfo.
        /// </summary>
        private string _InfoOrWarning;

        /// <summary>
        /// Read back through AutoCalcImposition, which hides it whenever the category is not
        /// custom.
        /// </summary>
        private bool _autoCalcImposition;

        /// <summary>
        /// Captured once when the object is built from the currently selected resource set.
        /// Template-mode loading of an existing record, and saving when a manager model exists, use
        /// this value even if the selection changes later.
        /// </summary>
        public string ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Job-property mode. Only this constructor sets isTemplateMode to false. It creates no
        /// CustomLayout or UsermarkManager and attaches no event handlers, so
        /// NotifyPropsConfigChange, LoadUserMarkFile and LoadCustomLayout return early in this
        /// mode.
        /// </summary>
        public ImpositionEditorModel(uint jobId) : base(jobId)
        {
            // The readonly field starts as true from its initializer. It can only be overwritten
            // in a constructor, and this is the only constructor that does so.
            isTemplateMode = false;
            _mgrModel = new ImpositionManagerModel();
            // With IsJobProp true, RscSetName reads JobPropResourceSet from this manager. Load
            // fills it from JobRscSetName after the base load.
            _mgrModel.IsJobProp = true;
            PhysicalPageModel = new ObservableCollection<Preview.Models.PhysicalPagePreviewModel>();

            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));
        }

        /// <summary>
        /// Template editing from a dialog. The private constructor gets an empty PropDict, and the
        /// record name and comment are then written both into _originalDict and through base.Set.
        /// </summary>
        public ImpositionEditorModel(PropsDialogModel model, string jobRecListName, string jobRecListComment)
            : this(model, new PropDict(), false)
        {
            _originalDict.Set("JobRecListName", jobRecListName);
            _originalDict.Set("JobRecListComment", jobRecListComment);
            base.Set("JobRecListName", jobRecListName);
            base.Set("JobRecListComment", jobRecListComment);
        }

        /// <summary>
        /// Template editing hosted by another context. invokedOther is true, so the user-mark
        /// manager gets an empty resource-set name and Apply hands the merged properties to
        /// setFactoryProps instead of saving.
        /// </summary>
        public ImpositionEditorModel(PropDict dict, Action<string, object> setFactoryProps):this(null, dict, true)
        {
            // Seeds the relative page count with 1 before the paper-size and fitting selections
            // are initialized from the supplied dictionary.
            SetDefault("NumberOfRelativePage", (uint)1);
            InvokedOtherContext = true;
            SetFactoryProps = setFactoryProps;
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            UpdateItemsEnabled();
        }

        /// <summary>
        /// Shared template-mode setup. The order matters: _mgrModel must exist before RscSetName is
        /// read, and CustomLayout must exist before SetEventHandler subscribes to its event.
        /// </summary>
        private ImpositionEditorModel( PropsDialogModel model,PropDict dict, bool invokedOther = false)
            : base(dict)
        {
            // A null model or any model that is not an ImpositionManagerModel yields a fresh
            // manager marked as a new record.
            _mgrModel = GetMgrInstance(model);
            InvokedOtherContext = invokedOther;
            // RscSetName depends on _mgrModel, which was assigned on the line above.
            string rscSetName = InvokedOtherContext ? "" : RscSetName;

            PhysicalPageModel = new ObservableCollection<Preview.Models.PhysicalPagePreviewModel>();
            UsermarkManager = new UserMarkFileManager(rscSetName);
            // CustomLayout receives the user-mark manager and both observers, so values pushed by
            // NotifyPropsConfigChange reach it through SettingObserver.
            CustomLayout = new CustomLayoutModel(UsermarkManager, BindingObserver, SettingObserver);

            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, TalviTec.PPSP.Foundation.Localizability.EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));

            // Must run after CustomLayout is created, because the handler subscribes to
            // CustomLayout.OnCustomLayoutModified.
            SetEventHandler();
        }
        #endregion


        /// <summary>
        /// Reads SupportBookletBookBind into the static BookletBookBind, which every instance
        /// shares. GetBookletBookBindSupport uses it later for the MEIJIN engine. A missing key
        /// leaves the previous value and still returns true; false means reading the key threw, and
        /// the exception is logged.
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
        /// The as cast yields null for other model types; that case is replaced by a new manager
        /// whose JobRecOperate is New, which makes CanSave and the save paths treat the record as
        /// new.
        /// </summary>
        private ImpositionManagerModel GetMgrInstance(PropsDialogModel model)
        {
            var mgr = model as ImpositionManagerModel;
            if (!(model is ImpositionManagerModel))
            {
                mgr = new ImpositionManagerModel();
                mgr.JobRecOperate = (int)CommonInfoEnum.JobRecOperate.New;
            }
            return mgr;
        }

        /// <summary>
        /// Returns the stored manager or, when it is null, a new manager marked New. That new
        /// manager is not kept, so each such call returns a different instance.
        /// </summary>
        public ImpositionManagerModel GetCurrentMgrInstance()
        {
            ImpositionManagerModel mgr = _mgrModel;
            if(mgr == null)
            {
                mgr = new ImpositionManagerModel();
                mgr.JobRecOperate = (int)CommonInfoEnum.JobRecOperate.New;
            }
            return mgr;
        }

        private void SetEventHandler()
        {
            // Any change to the imposition property state pushes the current values into
            // SettingObserver again.
            ImpositionProperyStateChanged += (s, e) => 
            {
                NotifyPropsConfigChange();
            };
            
            CustomLayout.OnCustomLayoutModified += (s, e) =>
            {
                // OnCustomLayoutModified alone does not notify bindings; the CustomLayout property
                // change is raised only when the layout reports Updated.
                if (CustomLayout.Updated)
                {
                    OnPropertyChanged("CustomLayout");
                }
            };

            BindingObserver.OnBindingMethodChanged += OnBindingMethodChangedHandler;
        }

        /// <summary>
        /// Reloads CustomLayout whenever the binding method changes. Default gets the default
        /// layout template and a reset user-mark manager. Custom and every other method get the
        /// custom template plus the user marks found in the current values.
        /// </summary>
        public void OnBindingMethodChangedHandler(object sender, BindingMethodChangedEventArgs e)
        {

            switch (e.NextMethod)
            {
                case (BookBindingEnum.Method.Custom):
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    break;

                case (BookBindingEnum.Method.Default):
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateDefaultLayoutTemplate());
                    UsermarkManager.Initialize();
                    break;

                default:
                    CustomLayout.Initialize(CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
                    LoadUserMarkFile(_originalDict);
                    break;
            }
        }


        #region "Binding member"
        /// <summary>
        /// The setter raises the change first, then refreshes all mode-dependent visibility
        /// properties, then rebuilds the setting list for the new mode.
        /// </summary>
        public PROPS_SETTING_MODE PropsSettingMode
        {
            get
            {
                return _propsSettingMode;
            }
            set
            {
                _propsSettingMode = value;
                OnPropertyChanged("PropsSettingMode");
                UpdateVisibilityOnSettingModeChanged();
                UpdateSettingList();
            }
        }

        /// <summary>
        /// True only when both the edited and the loaded values contain BookBind and their strings
        /// differ. If original and modified are both "3", or the modified value is missing, the
        /// result is false. DeleteConfirmSpecialPageList uses this to decide whether to ask before
        /// saving.
        /// </summary>
        public bool IsBookBindChanged
        {
            get
            {
                if (_modifiedDict.Contains("BookBind") && _originalDict.Contains("BookBind"))
                {
                    if (_modifiedDict.Get<string>("BookBind") != _originalDict.Get<string>("BookBind"))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public bool InvokedOtherContext { get; set; }
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict { get; set; }

        public Visibility ProfessionalSettingsVisibility
        {
            get
            {
                // Professional settings show only in PROFESSIONAL_USER mode. Any other mode
                // collapses them.
                return PropsSettingMode == PROPS_SETTING_MODE.PROFESSIONAL_USER ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool RunTouchUI
        {
            get
            {
                // GetBookletBookBindSupport turns booklet binding support off on continuous-sheet
                // devices when this is true.
                return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch;
            }
        }

        /// <summary>
        /// True for every template-mode constructor. The job-id constructor is the only place that
        /// sets it to false.
        /// </summary>
        private readonly bool isTemplateMode = true;
        public bool IsTemplateMode
        {
            get
            {
                return isTemplateMode;
            }
        }

        public CustomLayoutModel CustomLayout { get; private set; }
        private UserMarkFileManager UsermarkManager { get; set; }

        #endregion

        #region--Event--
        /// <summary>
        /// Raised only after a layout request timed out and the user confirmed the error dialog
        /// with Ok.
        /// </summary>
        public event EventHandler ReqDialogClose;

        #endregion

        /// <summary>
        /// Copies the sheet size, binding, duplex and page-count settings into SettingObserver,
        /// which the custom layout also observes. Returns early when CustomLayout is null, as in
        /// job-property mode.
        /// </summary>
        public void NotifyPropsConfigChange()
        {
            if (CustomLayout == null)
            {
                return;
            }
            
            // SheetSizeConfig is updated in place before it is passed to OutputPaperSize below, so
            // observers receive the current width and height.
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

        /// <summary>
        /// The setter also pushes the new name to SettingObserver, so the custom layout sees it
        /// without waiting for NotifyPropsConfigChange.
        /// </summary>
        public string JobRecListName
        {
            get
            {
                return Get<String>("JobRecListName");
            }
            set
            {
                SetValue("JobRecListName", value);
                SettingObserver.TempalteName.Update(value);
            }
        }

        /// <summary>
        /// Static, so a value set by Initialize applies to all instances created afterwards.
        /// </summary>
        public static bool BookletBookBind
        {
            get;
            set;
        }

        public string JobRecListComment
        {
            get
            {
                return Get<String>("JobRecListComment");
            }
            set
            {
                SetValue("JobRecListComment", value);
            }
        }

        /// <summary>
        /// Uses Duplex when ImpositionAutoDuplex is on and DuplexMode otherwise, together with the
        /// layout repeat counts and upToBreak, to get the blank page count from LayoutPropsHelper.
        /// </summary>
        public int GetSystemBlankPageNum(int upToBreak)
        {
            return LayoutPropsHelper.GetSystemBlankPageNum((int)(ImpositionAutoDuplex ? (uint)Duplex : DuplexMode), LayoutRepeatX, LayoutRepeatY, upToBreak);
        }

        /// <summary>
        /// Remembers jobId in SelectJobId for ResetSheetBreak. A failed service call is logged and
        /// reported as false, which callers cannot tell apart from a job with no sheet break.
        /// </summary>
        public void GetHaveSheetBreakPage(uint jobId, Action<bool> completed)
        {
            bool haveSheetBreak = false;
            SelectJobId = jobId;
            ServiceLocator.Job.GetHaveSheetBreakPage(SelectJobId, (ServiceResult res, PropDict dict) =>
            {
                if (res != ServiceResult.Success)
                {
                    Logger.Error("GetHaveSheetBreakPage is failed. id:{0}", jobId);
                    completed(false);
                    return;
                }

                haveSheetBreak = dict.Get<bool>("HaveSheetBreakPage");
                completed(haveSheetBreak);
            });
        }

        #region "Info/Warning member"
        public ImpositionEditorModel.MessageType MsgType
        {
            get { return _mType; }
            set
            {
                _mType = value;
                OnPropertyChanged("MsgType");
            }
        }

        /// <summary>
        /// Set by UpdateBlankSpaceInfo for the memory error code. While it is true, GetBlankSpace
        /// passes negative blank space through.
        /// </summary>
        public bool SizeOverError
        {
            get { return _sizeOverError; }
            set
            {
                _sizeOverError = value;
                OnPropertyChanged("SizeOverError");
            }
        }

        /// <summary>
        /// Set by UpdateBlankSpaceInfo for the image-size error code. It has the same effect on
        /// GetBlankSpace as SizeOverError.
        /// </summary>
        public bool PrintableAreaError
        {
            get { return _printableAreaError; }
            set
            {
                _printableAreaError = value;
                OnPropertyChanged("PrintableAreaError");
            }
        }

        /// <summary>
        /// Image and sheet sizes are copied from the layout reply by UpdateBlankSpaceInfo. Each
        /// keeps its previous value when the reply lacks that key.
        /// </summary>
        public uint ImageWidth
        {
            get;
            set;
        }
        public uint ImageHeight
        {
            get;
            set;
        }
        public uint SheetWidth
        {
            get;
            set;
        }
        public uint SheetHeight
        {
            get;
            set;
        }
        /// <summary>
        /// Normally clamps negative results to zero. When an error flag is set, the negative value
        /// is returned so the overrun stays visible. For example, a helper result of -5 gives 0
        /// without errors and -5 with SizeOverError.
        /// </summary>
        private double GetBlankSpace(uint sheetSize, uint imageSize, bool isSplitPaper = false)
        {
            double ret = LayoutPropsHelper.GetBlankSpace(sheetSize, imageSize, isSplitPaper);
            if (SizeOverError || PrintableAreaError)
            {
                return ret;
            }
            return ret < 0 ? 0 : ret;
        }
        /// <summary>
        /// Vertical blank space from sheet and image height. It never uses the split-paper
        /// calculation.
        /// </summary>
        public double BlankSpaceUpDown
        {
            get
            {
                return GetBlankSpace(SheetHeight, ImageHeight);
            }
        }
        /// <summary>
        /// Horizontal blank space from sheet and image width, using the split-paper rule when the
        /// selected output paper is split.
        /// </summary>
        public double BlankSpaceLeftRight
        {
            get
            {
                return GetBlankSpace(SheetWidth, ImageWidth, IsSplitPaper);
            }
        }
        public bool IsSplitPaper
        {
            get
            {
                return SelectedOutputPaperSize.IsSplitPaper;
            }
        }
        /// <summary>
        /// The setter is private: only UpdateBlankSpaceInfo writes the message, and each write
        /// raises InfoOrWarning.
        /// </summary>
        public string InfoOrWarning
        {
            get
            {
                return _InfoOrWarning;
            }
            private set
            {
                _InfoOrWarning = value;
                OnPropertyChanged("InfoOrWarning");
            }
        }

        #endregion

        /// <summary>
        /// Rebuilt from each successful layout reply. Its count of non-blank sheets is sent as
        /// PreTotalPageCount with the next layout request.
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> PhysicalPageModel { private set; get; }
        public event EventHandler<EventArgs> PhygicalPageChangedEventHandler;
        /// <summary>
        /// Lets other code raise the same page-change event that SetupImpositionLayout raises after
        /// rebuilding the pages.
        /// </summary>
        public void PhysicalPageChanged()
        {
            if (PhygicalPageChangedEventHandler != null)
            {
                PhygicalPageChangedEventHandler(this, new EventArgs());
            }
        }

        // This flag is for message when save even if it's not modified while imposition template is imported
        [DefaultValueAttribute(false)]
        public bool IsInitialized
        {
            get;
            set;
        }

        /// <summary>
        /// Job mode defers to base.Load and then copies JobRscSetName into the manager so
        /// RscSetName resolves to the job's resource set. Template mode runs a chain of calls: job
        /// options, booklet support, the template job id, then either a fresh default resource list
        /// (new record) or the named record from ResourceSet.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            if (!isTemplateMode)
            {
                base.Load((ret) =>
                {
                    if (_mgrModel != null && _originalDict.Contains("JobRscSetName"))
                    {
                        _mgrModel.JobPropResourceSet = _originalDict.Get<string>("JobRscSetName");
                    }
                    completed(ret);
                });
            }
            else
            {
                // GetJobOption always calls its callback, so the chain continues even when the job
                // setting info could not be read.
                GetJobOption(() => {
                    GetBookletBookBindSupport((get_res) =>
                    {
                        if (get_res)
                        {
                            SetImpositionTemplateJobId((res) =>
                            {
                                // Without the template job id, later layout requests would have no
                                // job to run against, so loading stops here.
                                if (res == false)
                                {
                                    completed(false);
                                    return;
                                }

                                if (_mgrModel.JobRecOperate == (int)CommonInfoEnum.JobRecOperate.New)
                                {
                                    GetDefaultResourceList(completed);
                                }
                                else
                                {
                                    // isLoaded is true, so a failed lookup completes with false
                                    // and no error dialog is shown.
                                    GetSpecifiedResourceList(ResourceSet, _mgrModel.JobRecListName, completed, true);
                                }
                            });
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                });
            }
        }
        /// <summary>
        /// Asks the service for the default imposition resource list. A false bResult completes
        /// with false; otherwise the list is named, marked as a template and passed to
        /// InitializeLayoutProps.
        /// </summary>
        private void GetDefaultResourceList(Action<bool> completed)
        {
            ServiceLocator.Job.GetDefaultJobResourceList(
                ImpositionResourceId,
                 (res) =>
                 {
                     if (res.Get<bool>("bResult") == false)
                     {
                         completed(false);
                         return;
                     }

                     // Names the new record from the local time as two-digit year, month and day,
                     // a dash, then hours, minutes and seconds.
                     res.Set("JobRecListName", DateTime.Now.ToString("yyMMdd-HHmmss"));
                     res.Set("ImpositionMode", EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TEMPLATE).ToString());

                     // On continuous-sheet devices a new template starts as a custom layout on a
                     // custom-sized sheet.
                     if (DeviceInfo.Items[0].IsContinuousSheet)
                     {
                         SetDefaultOfCustomLayout(res);
                     }

                     InitializeLayoutProps(res, completed);
                 });
        }

        /// <summary>
        /// BookBind and FixedForm are stored as decimal strings of their numbers, matching how
        /// IsReadPermitSelectedRsc and SetupImpositionLayout parse such fields back.
        /// </summary>
        private static void SetDefaultOfCustomLayout(PropDict res)
        {
            res.Set("BookBind", (BookBindingEnumExtension.GetNumber(BookBindingEnum.Method.Custom)).ToString());
            res.Set("FixedForm", EnumExtentions.GetValue(CommonInfoEnum.COMM_MEDIA_SIZE.MX_CUSTOM_ID).ToString());
            res.Set("SheetSizeName", EnumExtentions.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.MX_CUSTOM_ID));
            res.Set("SheetSizeWidth", (uint)SizeRangeConstants.DefaultOfCustomLayoutWidth);
            res.Set("SheetSizeHeight", (uint)SizeRangeConstants.DefaultOfCustomLayoutHeight);
        }

        /// <summary>
        /// Loads one named record from a resource set. On failure it keeps nDetail in
        /// ResourceResult and either completes silently with false (isLoaded) or shows the import
        /// error for rscName, whose handler then completes with false.
        /// </summary>
        public void GetSpecifiedResourceList(string rscSetName, string rscName, Action<bool> completed, bool isLoaded = false)
        {
            ServiceLocator.Job.GetSelectJobResourcList(
                ImpositionResourceId,
                rscSetName,
                rscName,
                (res) =>
                {
                    if (res.Get<bool>("bResult") == false)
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

                    // Every loaded record is forced into TEMPLATE mode, whatever mode it was
                    // stored with.
                    res.Set("ImpositionMode", EnumExtentions.GetValue(CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.TEMPLATE).ToString());

                    // A record whose sheet size is 0 by 0 is switched to the Default binding
                    // method.
                    if (IsDefaultImposition(res))
                    {
                        res.Set("BookBind", (BookBindingEnumExtension.GetNumber(BookBindingEnum.Method.Default)).ToString());
                    }

                    InitializeLayoutProps(res, completed);
                });
        }

        /// <summary>
        /// Both sizes must be present and both zero. Width 0 and height 0 give true; width 0 with
        /// height 100 gives false; a record missing either key gives false.
        /// </summary>
        private static bool IsDefaultImposition(PropDict res)
        {
            if (!res.Contains("SheetSizeWidth") || !res.Contains("SheetSizeHeight"))
            {
                return false;
            }

            return res.Get<uint>("SheetSizeWidth") == 0 && res.Get<uint>("SheetSizeHeight") == 0;
        }

        /// <summary>
        /// Applies a loaded resource dictionary. A null or empty dictionary fails at once. After
        /// InitializeProps the binding observer, user marks and custom layout are set up in that
        /// order, because LoadCustomLayout reads the BookBind and Duplex values that
        /// InitializeProps just set.
        /// </summary>
        private void InitializeLayoutProps(PropDict dict, Action<bool> completed)
        {
            if ((dict == null) || dict.Length == 0)
            {
                completed(false);
                return;
            }

            InitializeProps(dict,(res) =>
            {
                // Sets the observer's default method from the numeric BookBind value cast to the
                // binding enum.
                BindingObserver.SetDefaultMethod((BookBindingEnum.Method)this.BookBind);
                LoadUserMarkFile(dict);
                LoadCustomLayout(dict);

                if(CustomLayout != null)
                {
                    if(CustomLayout.SheetList != null)
                    {
                        // Only the first sheet's front and back faces are refreshed.
                        // LoadCustomLayout and GetPropDictToSave also use sheet 0 for marks.
                        if(CustomLayout.SheetList.Count > 0)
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
                    }
                }

                NotifyPropsConfigChange();
                // Completes with the InitializeProps result, even though the steps above ran in
                // either case.
                completed(res);
            });

            
        }

        /// <summary>
        /// The dict parameter is not read; the list comes from the model's current values through
        /// Contains and Get. Without a UsermarkList the manager keeps its previous contents.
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
        /// Builds CustomLayout from the CustomLayout value, first writing a blank custom template
        /// into _originalDict when none exists, and records the sheet count as NumberOfCustomSheet.
        /// </summary>
        private void LoadCustomLayout(PropDict dict)
        {
            if (CustomLayout == null)
            {
                return;
            }
            if (!Contains("CustomLayout"))
            {
                _originalDict.Set("CustomLayout", CustomLayoutPropsHelper.CreateCustomLayoutTemplate());
            }
            CustomLayout.Initialize(Get<PropDict>("CustomLayout"));
            SetDefault("NumberOfCustomSheet", (uint)CustomLayout.SheetList.Count());

            int selectedBind = BookBind;
            // For the Default method the relative page count comes from the layout's page count
            // and duplex, capped at 2: 4 pages give 2 and 1 page gives 1. The layout is then
            // round-tripped through SatisfyLayoutPageCondition.
            if (CustomLayoutEnumExtension.Is((BookBindingEnum.Method)selectedBind, BookBindingEnum.Method.Default))
            {
                uint pageCount = CustomLayoutPropsHelper.GetNumberOfRelativePageByDuplex(this.CustomLayout.SheetList.NumberOfPages, this.Duplex);
                SetDefault<uint>("NumberOfRelativePage", pageCount > 2 ? 2 : pageCount);
                SetDefault<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.AUTO);
                PropDict props = CustomLayout.ToPropDict();
                CustomLayout.Initialize(CustomLayoutPropsHelper.SatisfyLayoutPageCondition(props));
            }
            
            // Outside the custom-layout category, marks saved as FrontMarks and BackMarks by
            // GetPropDictToSave are read back from the passed dictionary onto sheet 0.
            if (!BookBindingEnumExtension.CategoryOf((BookBindingEnum.Method)selectedBind, BookBindingEnum.Category.CustomLayout))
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
        /// On success JobId becomes the template job id, which SetupImpositionLayout then sends. On
        /// failure JobId is left unchanged.
        /// </summary>
        public void SetImpositionTemplateJobId(Action<bool> completed)
        {
            ResourceProxy.GetImpositionTemplateJobId(
                (ServiceResult result, PropDict resp) =>
                {
                    if (result == ServiceResult.Success)
                    {
                        JobId = resp.Get<uint>("ImpositionTemplateJobId");
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Skips the request when the base reports no pending layout change, completing with true.
        /// </summary>
        public void UpdateImpositionLayout(Action<bool> completed)
        {
            if (_needUpdateLayout == false)
            {
                completed(true);
                return;
            }

            SetupImpositionLayout(completed);
        }

        /// <summary>
        /// Does nothing for the custom category. Otherwise it recalculates the finished size,
        /// clears the setting-changed flags and only then requests the layout. The
        /// UpdateFinishedSize result is not checked.
        /// </summary>
        public void InitialSetupImpositionLayout(Action<bool> completed)
        {
            // If Category is custom, don't need it.
            if (IsCategoryOfCustom)
            {
                completed(true);
                return;
            }

            UpdateFinishedSize((ret) =>
            {
                ForceClearImpositionSettingItemsChanged();
                SetupImpositionLayout(completed);
            }, true);
        }

        /// <summary>
        /// Builds the layout request from the merged properties and replaces PhysicalPageModel with
        /// the pages in the reply. Custom layouts complete with true without a request.
        /// </summary>
        public void SetupImpositionLayout(Action<bool> completed)
        {
            // If Category is custom, don't need it.
            if (IsCategoryOfCustom)
            {
                completed(true);
                return;
            }

            PropDict req = new PropDict();
            req.Add("JobId", this.JobId);
            PropDict layoutProps = GetMergedDict();
            req.Add("FinishFixedFormWidth", CalcFinishFixedFormWidth(layoutProps));
            req.Add("FinishFixedFormHeight", CalcFinishFixedFormHeight(layoutProps));
            // FinishFixedForm must be a decimal string. uint.Parse throws for null or non-numeric
            // text.
            req.Add("FinishFixedFormSize", uint.Parse(layoutProps.Get<string>("FinishFixedForm")));
            req.Add("LayoutPropsData", layoutProps);

            // Adds ImpositionAutoDuplex as true when the merged properties lack it.
            if (!layoutProps.Contains("ImpositionAutoDuplex")) //For append spool job: because it doesn't have ImpositionAutoDuplex field.
            {
                layoutProps.Add("ImpositionAutoDuplex", true);
            }
            req.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            // The current flag is sent and then set to true, so only the first request after
            // construction sends false unless someone resets IsInitialized.
            req.Add("IsInitialized", IsInitialized);
            IsInitialized = true;
            req.Add("IsExistThumbnailEditInfo", false);
            req.Add("IsExistLayoutEditInfo", LayoutModified);
            // Counts non-blank sheets from the previous layout. The first request sends 0.
            req.Add("PreTotalPageCount", PhysicalPageModel.Where(m => !m.IsBlankSheet).Count());
            req.Add("CropRegiMarkType", (int)CropRegiMarkType);
            req.Add("TomboMarkPositionMode", (uint)TomboMarkPositionMode);
            req.Add("TomboMarkOffsetX", TomboMarkOffsetX);
            req.Add("TomboMarkOffsetY", TomboMarkOffsetY);
            req.Add("BleedSize", BleedSize);

            GetImpositionLayout(JobId, req,
                (ServiceResult result, PropDict resp) =>
                {
                    if (result == ServiceResult.Success)
                    {
                        // The old pages are cleared only on success, so a failed request leaves
                        // the previous preview in place.
                        if (PhysicalPageModel.Any())
                        {
                            PhysicalPageModel.Clear();
                        }
                        var pPages = resp.Get<PropArray>("PhysicalPageArray");
                        for (int i = 0; i < pPages.Length; ++i)
                        {
                            var model = new PhysicalPagePreviewModel(pPages.Get<PropDict>(i), null, BookBind, PageFrameVisible, CropRegiMarkType);
                            // Every page from one reply gets the same PrintSide value from the
                            // reply's top level.
                            model.Printing = (PhysicalPagePrinting)resp.Get<int>("PrintSide");
                            model.ChangeItemDisplayMode(DISPLAY_MODE.PAGE_NUMBER);
                            PhysicalPageModel.Add(model);
                        }

                        if (PhygicalPageChangedEventHandler != null)
                        {
                            PhygicalPageChangedEventHandler(this, new EventArgs());
                        }

                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
        }



        /// <summary>
        /// Template mode sends the request as built. Job mode first reloads the job's imposition
        /// properties and fails with a null reply if that load fails. For an imported template it
        /// copies the template values onto the keys that already exist in _originalDict and swaps
        /// LayoutPropsData for a freshly merged dictionary.
        /// </summary>
        public void GetImpositionLayout(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            if (isTemplateMode)
            {
                GetImpositionLayoutReq(jobid, req, (result, resp) =>
                {
                    callback(result, resp);
                });
            }
            else
            {
                LoadImpositionProps(jobid, (bool res) =>
                {
                    if (!res)
                    {
                        callback(ServiceResult.Failure, null);
                        return;
                    }

                    if (IsTemplateImport)
                    {
                        PropDict dict = new PropDict();
                        if (ImpositionTemplatetDict != null)
                        {
                            foreach (PropKeyValue pair in ImpositionTemplatetDict.item)
                            {
                                // Template keys missing from _originalDict are skipped, so an
                                // import cannot add new properties.
                                if (_originalDict.Contains(pair.key))
                                {
                                    _originalDict.Set(pair.key, pair.val);
                                }
                            }
                        }
                        dict = GetMergedDict();
                        req.Remove("LayoutPropsData");
                        req.Add("LayoutPropsData", dict);
                    }

                    GetImpositionLayoutReq(jobid, req, (result, resp) =>
                    {
                        callback(result, resp);
                    });
                });
            }
        }

        /// <summary>
        /// Sends the request to ImpositionProcess. The second callback refreshes progress while the
        /// request runs. The main callback updates blank-space and error info before passing the
        /// reply on.
        /// </summary>
        private void GetImpositionLayoutReq(uint jobid, PropDict req, Action<ServiceResult, PropDict> callback)
        {
            ImpositionProcess.GetImpositionLayout(jobid, req,
            (ServiceResult result, bool isTimeout, PropDict resp) =>
            {
                // Only a failed and timed-out request shows the dialog. Execution continues past
                // the dialog call, so the blank-space update and the callback run in this case
                // too.
                if ((result != ServiceResult.Success) && isTimeout)
                {
                    // Error Dialog
                    AsyncMessage.ShowErrorMessage(
                        (s, e) =>
                        {
                            if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Ok)
                            {
                                if (ReqDialogClose != null)
                                {
                                    ReqDialogClose(this, new EventArgs());
                                }
                            }
                        },
                        "imposition_getLayout_timeout");
                }

                // An empty dictionary replaces a null reply before UpdateBlankSpaceInfo and the
                // callback receive it.
                if (resp == null)
                {
                    resp = new PropDict();
                }

                OnPropertyChanged("VisiblityInfoOrWarning");
                OnPropertyChanged("VisiblityProcessingInfo");

                UpdateBlankSpaceInfo(result, resp);
                callback(result, resp);

            }
            , () =>
            {
                OnPropertyChanged("ProgressMax");
                OnPropertyChanged("Progress");
                OnPropertyChanged("VisiblityInfoOrWarning");
                OnPropertyChanged("VisiblityProcessingInfo");
            });

            // Raised right after the request is issued, so the processing indicator can switch on
            // before any reply arrives.
            OnPropertyChanged("VisiblityInfoOrWarning");
            OnPropertyChanged("VisiblityProcessingInfo");
        }

        /// <summary>
        /// Asks before special pages would be discarded: when special-page settings exist and
        /// either the binding changed or a template was imported. Yes continues with true; any
        /// other answer gives false. Without special pages it completes with true at once.
        /// </summary>
        public void DeleteConfirmSpecialPageList(Action<bool> completed)
        {
            if ((IsBookBindChanged && _mgrModel.IsSpecialPageSettings) || (IsTemplateImport && _mgrModel.IsSpecialPageSettings))
            {
                AsyncMessage.ShowWarningMessage((s, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                },
                TalviTec.PPSP.Framework.AsyncMessageType.DeleteConfirm,
                "Imposer_Delete_SpecialPages_Confirm_Bkb");
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// Every apply first passes the special-page confirmation. Job mode then applies through
        /// the base class; a template edited in its own dialog is saved; a template hosted
        /// elsewhere hands the merged properties to SetFactoryProps and reports success without
        /// saving.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            DeleteConfirmSpecialPageList((d) =>
            {
                if (!d)
                {
                    completed(false);
                }
                else
                {
                    if (!isTemplateMode)
                    {
                        base.Apply(completed);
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
                }
            });
        }

        /// <summary>
        /// The name is mandatory and the comment may have at most 80 characters, so an 81-character
        /// comment fails. Custom layouts also validate their sheets. Warnings pass; only an Error
        /// result fails.
        /// </summary>
        private void IsValid(Action<bool> result)
        {
            var validator = new PropertyValidatorAdapter();
            validator.ValidateMandatory(this.JobRecListName, "imposition_jobRscName_empty_invalid");
            validator.ValidateStringLength(this.JobRecListComment, 80, "imposition_jobRscComment_length_invalid");

            if (IsCategoryOfCustom)
            {
                CustomLayout.Validate(validator);
            }

            result(validator.ShowResult() != ValidationResult.Error);
        }

        /// <summary>
        /// Besides base changes, a continuous-sheet device with a custom layout also counts unsaved
        /// custom layout edits.
        /// </summary>
        public override bool Modified
        {
            get
            {
                if (base.Modified)
                {
                    return true;
                }

                if (DeviceInfo.Items[0].IsContinuousSheet == false || CustomLayout == null)
                {
                    return false;
                }

                return CustomLayout.Updated;
            }
        }

        /// <summary>
        /// New records can always be saved. Existing ones only when something changed.
        /// </summary>
        private bool CanSave()
        {
            if (_mgrModel.JobRecOperate == (int)CommonInfoEnum.JobRecOperate.New)
            {
                return true;
            }

            return Modified;
        }

        /// <summary>
        /// At the User logon level nothing is saved, yet the call reports success. An unchanged
        /// existing record is also skipped unless a template was imported. Otherwise validation
        /// must pass before SaveImpositionResource runs.
        /// </summary>
        public void Save(Action<bool> completed)
        {
            if (SystemState.LogonState.CurrentLevel == Foundation.States.LogonLevel.User)
            {
                completed(true);
                return;
            }

            if (!CanSave() && !IsTemplateImport)
            {
                completed(true);
                return;
            }

            IsValid((result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                SaveImpositionResource(completed);
            });
        }

        /// <summary>
        /// Writes the current template to the service. overwrite is false on the first attempt and
        /// true when a failure handler retries after the user agrees to overwrite.
        /// </summary>
        private void SaveImpositionResource(Action<bool> completed, bool overwrite = false)
        {
            string rscSetName = _mgrModel != null ? ResourceSet : RscSetName;

            int type = (int)CommonInfoEnum.COMM_RESOURCE_ID.RSC_IMPOSITION;

            if (UsermarkManager != null)
            {
                // On cut-sheet devices the manager is re-initialized with no arguments before its
                // list is stored.
                if (DeviceInfo.Items[0].IsCutSheet)
                {
                    UsermarkManager.Initialize();
                }
                base.Set("UsermarkList", UsermarkManager.ToPropArray());
            }

            if (IsCategoryOfCustom)
            {
                // Custom layouts are saved with fitting off and the custom media size id as
                // FixedForm.
                base.Set("Fitting", false);
                base.Set("FixedForm", ((uint)CommonInfoEnum.COMM_MEDIA_SIZE.MX_CUSTOM_ID).ToString());
            }

            if (_mgrModel == null || _mgrModel.JobRecOperate == (int)CommonInfoEnum.JobRecOperate.New)
            {
                SetJobResourceList(type, rscSetName, GetPropDictToSave(), overwrite, completed, isTemplateMode);
            }
            else
            {
                // Existing records are edited against _originalDict, so the service can compare
                // the stored name with the new one.
                EdiJobResourceList(type, rscSetName, _originalDict, GetPropDictToSave(), overwrite, completed, isTemplateMode);
            }
        }

        /// <summary>
        /// Builds the dictionary to store. Custom layouts keep their serialized layout. Other
        /// categories drop CustomLayout and keep only the first sheet's marks. Back marks are kept
        /// only for booklets or duplex printing and removed otherwise.
        /// </summary>
        private PropDict GetPropDictToSave()
        {
            PropDict resDict = GetMergedDict();
            if (IsCategoryOfCustom)
            {
                resDict.Set("CustomLayout", CustomLayout.ToPropDict());
            }
            else
            {
                if (resDict.Contains("CustomLayout"))
                {
                    resDict.Remove("CustomLayout");
                }

                if (CustomLayout != null && CustomLayout.SheetList.Count > 0)
                {
                    if (CustomLayout.SheetList[0].FrontFace != null)
                    {
                        if (CustomLayout.SheetList[0].FrontFace.MarkItemList != null)
                        {
                            resDict.Set<PropArray>("FrontMarks", CustomLayout.SheetList[0].FrontFace.MarkItemList.ToPropArray());
                        }
                    }
    
                    if (CustomLayout.SheetList[0].BackFace != null)
                    {
                        if (CustomLayout.SheetList[0].BackFace.MarkItemList != null)
                        {
                            if (IsCategoryOfBooklet || Duplex == (int)CommonInfoEnum.COMM_DUPLEX.DUPLEX)
                            {
                                resDict.Set<PropArray>("BackMarks", CustomLayout.SheetList[0].BackFace.MarkItemList.ToPropArray());
                            }
                            else
                            {
                                resDict.Remove("BackMarks");
                            }
                        }
                    }
                }
            }

            // Model専用のタグがあるので、Model用プロパティは明示的に削除
            if (isTemplateMode && resDict.Contains("ImpositionMode"))
            {
                resDict.Remove("ImpositionMode");
            }

            // With automatic calculation a custom layout is stored unrotated and in landscape
            // orientation.
            if (IsCategoryOfCustom && AutoCalcImposition)
            {
                resDict.Set("RotationAngle", (uint)0);
                resDict.Set("LayoutOrientation", (uint)CommonInfoEnum.COMM_IMAGE_ORIENTATION.LANDSCAPE);
            }
            

            return resDict;
        }

        /// <summary>
        /// Selects the saved record in the manager before refreshing its list, so the list can show
        /// the new or renamed entry.
        /// </summary>
        private void RefreshResourceList(PropDict dict)
        {
            _mgrModel.orgSelItem = new ImpositionListItemModel(dict);
            _mgrModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Logs the save and calls the service. A false bResult goes to NotifySetJobResourceFailed
        /// with nDetail; on success the manager list is refreshed when listRefresh is true, which
        /// SaveImpositionResource passes in template mode.
        /// </summary>
        private void SetJobResourceList(int type, string rscSetName, PropDict dict, bool overwrite, Action<bool> completed, bool listRefresh = false)
        {
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IMPOSITION_NEW_SAVE, new string[] { dict.Get<string>("JobRecListName") });
            ServiceLocator.Job.SetJobResourceList(type, rscSetName, dict, overwrite, SystemConfiguration.Current.ClientUniqueID, (res) =>
            {
                var errCode = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                if (res.Get<bool>("bResult") == false)
                {
                    NotifySetJobResourceFailed(rscSetName, overwrite, errCode, completed);
                }
                else
                {
                    if (listRefresh)
                    {
                        RefreshResourceList(dict);
                    }
                    completed(true);
                }
            });
        }

        /// <summary>
        /// Edits an existing record. A missing new name becomes the empty string, and a missing
        /// original name is taken from the new name. When the names match, force is set, because
        /// the record overwrites itself: renaming "A" to "A" is forced, while "A" to "B" is not and
        /// can fail with RSC_EXIST.
        /// </summary>
        private void EdiJobResourceList(int type, string rscSetName, PropDict original, PropDict modified, bool force, Action<bool> completed, bool listRefresh = false)
        {
            const string recListKey = "JobRecListName";
            string dstRecName = modified.Contains(recListKey) ? modified.Get<string>(recListKey) : "";
            if (!original.Contains(recListKey))
            {
                original.Add(recListKey, dstRecName);
            }
            string orgRecName = original.Get<string>(recListKey);

            if (orgRecName.Equals(dstRecName))
            {
                force = true;
            }

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.IMPOSITION_OVERLAY_SAVE, new string[] { dstRecName });
            ServiceLocator.Job.EditJobResourceList(type, rscSetName, original, modified, force, SystemConfiguration.Current.ClientUniqueID, (res) =>
            {
                var errCode = res.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                if (res.Get<bool>("bResult") == false)
                {
                    // For RSC_MODIFY_NG and RSC_EXIST the message names the new record; other
                    // errors name the original.
                    if (errCode == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG || errCode == SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST)
                    {
                        NotifyEditJobResourceFailed(errCode, dstRecName, completed);
                    }
                    else
                    {
                        NotifyEditJobResourceFailed(errCode, orgRecName, completed);
                    }
                }
                else
                {
                    if (listRefresh)
                    {
                        RefreshResourceList(modified);
                    }
                    completed(true);
                }
            });
        }

        /// <summary>
        /// Picks the message for a failed new save. Name and comment are filled from ResourceName
        /// and Comment first, when absent, so the messages have a name. Only RSC_EXIST asks to
        /// overwrite; every other case shows an error and completes with false.
        /// </summary>
        private void NotifySetJobResourceFailed(string rscSetName, bool overwrite, SettingCommonModel.JOB_RESOURCE_ERROR errCode, Action<bool> completed)
        {
            String msgRes = "";
            if (!Contains("JobRecListName"))
            {
                Set("JobRecListName", ResourceName);
            }
            if (!Contains("JobRecListComment"))
            {
                Set("JobRecListComment", Comment);
            }

            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgRes = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                    msgRes = "jobRes_ResourceList_DiskFull_Add_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    msgRes = "jobRes_ResourceList_RscUsing_Edit_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    msgRes = "saveFile_overwrite_check";
                    ShowWarningMessage((rec) =>
                    {
                        if (rec)
                        {
                            // The retry goes through SaveImpositionResource with overwrite true,
                            // whichever save path failed.
                            SaveImpositionResource(completed, true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, msgRes, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                    msgRes = "jobRes_ResourceList_MaxEntry_Add_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST:
                    // The set-not-found message differs between an overwrite and a first save and
                    // names both the set and the record.
                    msgRes = overwrite ? "jobRes_ResourceList_Recset_NotExist_Edit_Error" : "jobRes_ResourceList_Recset_NotExist_Add_Error";
                    ShowErrorMessage(completed, msgRes, rscSetName, JobRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgRes = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;

                default:
                    msgRes = overwrite ? "jobRes_ResourceList_Edit_Error" : "jobRes_ResourceList_Add_Error";
                    ShowErrorMessage(completed, msgRes, JobRecListName);
                    break;
            }
        }

        /// <summary>
        /// Edit failures work like save failures, except RSC_USING also offers a forced overwrite.
        /// Returns the message resource key that was used.
        /// </summary>
        private string NotifyEditJobResourceFailed(SettingCommonModel.JOB_RESOURCE_ERROR errCode, string originRecListName, Action<bool> completed)
        {
            String msgRes = "";

            switch (errCode)
            {
                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                    msgRes = "jobRes_ResourceList_Locked_Edit_Error";
                    ShowErrorMessage(completed, msgRes, originRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                    msgRes = "jobRes_ResourceList_RscUsing_Force_Edit";
                    ShowWarningMessage((rec) =>
                    {
                        if (rec)
                        {
                            SaveImpositionResource(completed, true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, msgRes, originRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                    msgRes = "jobRes_ResourceList_Modify_NG_Edit_Error";
                    ShowErrorMessage(completed, msgRes, originRecListName);
                    break;

                case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                    msgRes = "saveFile_overwrite_check";
                    ShowWarningMessage((rec) =>
                    {
                        if (rec)
                        {
                            SaveImpositionResource(completed, true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, msgRes, originRecListName);
                    break;

                default:
                    msgRes = "jobRes_ResourceList_Edit_Error";
                    ShowErrorMessage(completed, msgRes, originRecListName);
                    break;
            }
            return msgRes;
        }

        /// <summary>
        /// The dialog handler always completes with false, whatever button closed it.
        /// </summary>
        private void ShowErrorMessage(Action<bool> completed, String msgResource, params Object[] args)
        {
            AsyncMessage.ShowErrorMessage((sender, e) => { completed(false); }, msgResource, args);
        }

        /// <summary>
        /// Completes with true only when the user answered Ok.
        /// </summary>
        private void ShowWarningMessage(Action<bool> completed, String msgResource, params Object[] args)
        {
            AsyncMessage.ShowWarningMessage((sender, e) => { completed(e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Ok); }, msgResource, args);
        }

        /// <summary>
        /// Restores the loaded values. On continuous-sheet devices it also rebuilds user marks and
        /// the custom layout from _originalDict and re-syncs the binding observer. Unless the mode
        /// is USER_DEFINED, the mode read before LayoutPropsChanged is written back afterwards.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                LoadUserMarkFile(_originalDict);
                LoadCustomLayout(_originalDict);
                BindingObserver.SetMethod((BookBindingEnum.Method)BookBind);
                NotifyPropsConfigChange();
            }

            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            UpdateItemsEnabled();

            if (ImpositionMode == CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.USER_DEFINED)
            {
                LayoutPropsChanged();
            }
            else
            {
                var store = ImpositionMode;
                LayoutPropsChanged();
                ImpositionMode = store;
                OnPropertyChanged("ImpositionMode");
            }

            UpdateSettingItemList();
        }

        /// <summary>
        /// Clears the setting-item changed flags before rebuilding the list, so the rebuilt list
        /// starts without changes.
        /// </summary>
        public void UpdateSettingItemList()
        {
            ResetSettingItemListChanged();
            UpdateSettingList();
        }

        /// <summary>
        /// Name and comment used by SaveResource, by LoadResourceSetting as the record to load, and
        /// by NotifySetJobResourceFailed as fallbacks.
        /// </summary>
        public string ResourceName { get; set; }
        public string Comment { get; set; }
        public List<string> ResourceSetList { get; set; }
        [DefaultValueAttribute(0)]
        public int SelectedItemIndex { get; set; }

        /// <summary>
        /// Job-property managers use the job's resource set; otherwise the currently selected set
        /// is used, as read at the time of the call.
        /// </summary>
        private string RscSetName { get { return (_mgrModel != null && _mgrModel.IsJobProp) ? _mgrModel.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet; } }
        /// <summary>
        /// Fills ResourceSetList with the imposition resource sets. A null or empty reply completes
        /// with false. A failed call shows a service error. Entries named SYSTEM_DEFAULT are moved
        /// to the front in their original order, so A, SYSTEM_DEFAULT, B becomes SYSTEM_DEFAULT, A,
        /// B.
        /// </summary>
        public void GetResourceSetList(Action<bool> completed)
        {
            ServiceLocator.Job.GetJobResourceSetList(
                ImpositionResourceId,
                (result, bRes) =>
                {
                    if (bRes)
                    {
                        if ((result == null) || (result.Length == 0))
                        {
                            completed(false);
                            return;
                        }

                        List<ResourceSetItemModel> resourceSetList = result.item.Select(i => new ResourceSetItemModel((PropDict)i)).ToList();

                        var subList = resourceSetList.Where(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME).ToList();
                        if (subList != null && subList.Count() > 0)
                        {
                            resourceSetList.RemoveAll(r => r.ResourceSetName == DEFAULT_RSC_SET_NAME);
                            foreach (var item in subList.Select((t, i) => new { i, t }))
                            {
                                resourceSetList.Insert(item.i, item.t);
                            }
                        }

                        ResourceSetList = resourceSetList.Select(l => l.ResourceSetName).ToList();

                        completed(true);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Saves without forcing, then dispatches a JobResourceListRefresh event whether the save
        /// succeeded or not, and passes the save result on.
        /// </summary>
        public void AddNewResource(Action<bool> completed)
        {
            SaveResource(
                (result) =>
                {
                    ServerEvent evt = new ServerEvent();
                    evt.type = "JobResourceListRefresh";
                    evt.id = (int)SettingCommonModel.COMM_JOB_RES_CONFIRM_WINDOW_ID.COMM_JOB_RES_CONFIRM_HIDE_DIALOG;
                    ServiceLocator.Event.DispatchEvent(evt);

                    completed(result);
                }
                , false);
        }

        /// <summary>
        /// Saves with forceUpdate true and no refresh event.
        /// </summary>
        public void OverwirteResource(Action<bool> completed)
        {
            SaveResource(
                completed
                , true);
        }

        /// <summary>
        /// Reports (proceed, deleted). Without exception pages, or in template mode, it proceeds
        /// with nothing deleted. In job mode it asks first: No stops. Yes fetches the special-page
        /// list and deletes all pages, and completes with (true, true) even if the deletion failed;
        /// ExceptionPage is cleared in that branch either way.
        /// </summary>
        public void ConfirmDeleteSpecialPageSetting(string msgKey, Action<bool, bool> completed)
        {
            if (ExceptionPage || RepeatExceptionPage)
            {
                if (!this.isTemplateMode)
                {
                    AsyncMessage.ShowWarningMessage((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(JobId, (b, dict) =>
                            {
                                if (dict.Contains("SpecialPageList") && b == true && ((dict.Get<PropArray>("SpecialPageList").item) != null))
                                {
                                    PropertyStateDict.Merge(dict);
                                    ImpositionEditSpecialPageModel.DeleteImpositionAllSpecialPages(JobId, (ret, res) =>
                                    {
                                        if (ret)
                                        {
                                            RepeatExceptionPage = false;
                                            RepeatExceptionPageNum = 1;
                                            SpecialPageChangedEvent(res);
                                        }
                                        ExceptionPage = false;
                                        completed(true, true);
                                    });
                                }
                                else
                                {
                                    // When no special-page list came back, only the repeat
                                    // settings are reset; ExceptionPage keeps its value.
                                    RepeatExceptionPage = false;
                                    RepeatExceptionPageNum = 1;
                                    completed(true, true);
                                }
                            });
                        }
                        else
                        {
                            completed(false, false);
                        }
                    }, AsyncMessageType.DeleteConfirm, msgKey);
                }
                else
                {
                    completed(true, false);
                }
            }
            else
            {
                completed(true, false);
            }
        }
        public class SpecialPageRefreshEventArgs : EventArgs
        {
            public bool Mode
            {
                get;
                set;
            }

            public SpecialPageRefreshEventArgs(bool mode)
            {
                this.Mode = mode;
            }
        }

        public event EventHandler<SpecialPageRefreshEventArgs> SpecialPageRefreshEventHandler;
        /// <summary>
        /// LoadResourceSetting raises this with false after special pages were deleted in job mode.
        /// </summary>
        public void SpecialPageRefreshEvent(bool mode)
        {
            if (SpecialPageRefreshEventHandler != null)
            {
                SpecialPageRefreshEventHandler(this, new SpecialPageRefreshEventArgs(mode));
            }
        }

        /// <summary>
        /// Replaces the current settings with the record named ResourceName. The current record
        /// name, comment, form-mapping values and template name are saved first and put back after
        /// loading, so loading a template does not rename the job or lose its variable-print
        /// choices.
        /// </summary>
        public void LoadResourceSetting(Action<bool> completed)
        {
            ConfirmDeleteSpecialPageSetting("Imposer_Delete_SpecialPages_Confirm_Tmp", (ret, deleted) =>
            {
                if (!ret)
                {
                    completed(false);
                }
                else
                {
                    string rscName = null;
                    string rscComment = null;
                    bool restore = false;
                    if (Contains("JobRecListName"))
                    {
                        restore = true;
                        rscName = Get<string>("JobRecListName");
                        rscComment = Get<string>("JobRecListComment");
                    }
                    String preFormJobMapping;
                    preFormJobMapping = FormJobMapping;
                    String preImpositionFormJobMapping;
                    preImpositionFormJobMapping = ImpositionFormJobMapping;
                    String preImpositionTemplateName;
                    preImpositionTemplateName = ImpositionTemplate;

                    Boolean preVariablePrintMode;
                    preVariablePrintMode = VariablePrintMode;
                    Boolean preImpositionVariablePrintMode;
                    preImpositionVariablePrintMode = ImpositionVariablePrintMode;

                    String newImpositionTemplateName;
                    newImpositionTemplateName = ResourceName;

                    // Marks the layout as edited, so the next layout request sends
                    // IsExistLayoutEditInfo as true.
                    LayoutModified = true;

                    GetSpecifiedResourceList(RscSetName, ResourceName, (res) =>
                    {
                        if (res)
                        {
                            // The restored name and comment become loaded values, and pending
                            // edits to them are dropped, so they do not count as changes.
                            if (restore)
                            {
                                SetDefault("JobRecListName", rscName);
                                SetDefault("JobRecListComment", rscComment);
                                if (_modifiedDict != null && _modifiedDict.Length != 0)
                                {
                                    _modifiedDict.Remove("JobRecListName");
                                    _modifiedDict.Remove("JobRecListComment");
                                }

                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");
                            }

                            if (!isTemplateMode || _mgrModel.IsJobProp)
                            {
                                SetDefault("FormJobMapping", preFormJobMapping);
                                SetDefault("ImpositionFormJobMapping", preImpositionFormJobMapping);
                                SetDefault("VariablePrintMode", preVariablePrintMode);
                                SetDefault("ImpositionVariablePrintMode", preImpositionVariablePrintMode);
                                // Mandantory reflesh (Because this value is defined non-xml/non-operationstate attribute many class)
                                OnPropertyChanged("FormJobMapping");
                                OnPropertyChanged("ImpositionFormJobMapping");
                                OnPropertyChanged("VariablePrintMode");
                                OnPropertyChanged("ImpositionVariablePrintMode");
                            }

                            if (!isTemplateMode)
                            {
                                if (deleted)
                                {
                                    SpecialPageRefreshEvent(false);
                                }

                                ExceptionPage = false;
                                // Records the old template name as the loaded value and the new
                                // one as an edit, so the switch shows as a change.
                                SetDefault("ImpositionTemplate", preImpositionTemplateName);
                                Set("ImpositionTemplate", newImpositionTemplateName);
                                OnPropertyChanged("ImpositionTemplate");
                            }

                            // The loaded record replaces all settings, so the undo and redo
                            // history is dropped.
                            DeleteUndoRedo();
                            DeleteAllUndoRedo();
                            OnPropertyChanged("UndoCommand");
                            OnPropertyChanged("RedoCommand");
                        }
                        completed(res);
                    }
                    );
                }
            });
        }

        /// <summary>
        /// Save-as for ResourceName and Comment. Template mode stores the filtered save dictionary
        /// and also writes the name into the edits; job mode stores the merged properties. Both
        /// paths create a record with SetJobResourceList rather than editing one.
        /// </summary>
        private void SaveResource(Action<bool> completed, bool forceUpdate = false)
        {
            PropDict dict = null;
            if (isTemplateMode)
            {
                dict = GetPropDictToSave();

                _modifiedDict.Set("JobRecListName", ResourceName);
                _modifiedDict.Set("JobRecListComment", Comment);
            }
            else
            {
                dict = GetMergedDict();
            }

            dict.Set("JobRecListName", ResourceName);
            dict.Set("JobRecListComment", Comment);

            if (_mgrModel == null || _mgrModel.JobRecOperate == (int)CommonInfoEnum.JobRecOperate.New)
            {
                SetJobResourceList(ImpositionResourceId, this.ResourceSet, dict, forceUpdate, completed);
            }
            else
            {
                SetJobResourceList(ImpositionResourceId, RscSetName, dict, forceUpdate, completed);
            }
        }

        /// <summary>
        /// Copies the image and sheet sizes present in the reply, clears both error flags and then
        /// sets the message. Success with ErrorCode 0 clears it. Known error codes select a
        /// specific text, and only the memory and image-size codes set a flag. Any other failure
        /// gets the generic layout-failure text.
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
            }

            SizeOverError = false;
            PrintableAreaError = false;

            if (result == ServiceResult.Success && resp.Get<int>("ErrorCode") == 0)
            {
                MsgType = MessageType.None;
                InfoOrWarning = "";
                return;
            }
            MsgType = MessageType.Error;
            if (resp != null && resp.Contains("ErrorCode"))
            {
                int code = resp.Get<int>("ErrorCode");
                if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_TMPFILE)
                {
                    InfoOrWarning = MessageStrings.imposition_pagefile_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_MEMORY)
                {
                    SizeOverError = true;
                    InfoOrWarning = MessageStrings.imposition_sizeover_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_PAGEMISSING)
                {
                    InfoOrWarning = MessageStrings.imposition_totalpage_zero_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_IMAGESIZE)
                {
                    PrintableAreaError = true;
                    InfoOrWarning = MessageStrings.imposition_printablareaover_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_LP_OVVER)
                {
                    InfoOrWarning = MessageStrings.imposition_lpsizeover_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_CATALOG)
                {
                    InfoOrWarning = MessageStrings.imposition_catalog_page_notcorrect;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_FORM_LAYOUT_INVALID_OBJ || code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IMPOSITION_PROCESS_ERROR_LAYOUT_END)
                {
                    InfoOrWarning = MessageStrings.imposition_form_layout_error;
                    return;
                }
                else if (code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IJ_MP_ERR_BOOKBIND_LAYOUT_END || code == (int)CommonInfoEnum.IMPOSITION_PROCESS_ERROR.IMPOSITION_PROCESS_ERROR_BOOKBIND_LAYOUT_INVALID_OBJ)
                {
                    InfoOrWarning = MessageStrings.imposition_formMapping_bookbind_layout_error;
                    return;
                }
            }
            InfoOrWarning = MessageStrings.imposition_getLayout_fail;
        }

        /// <summary>
        /// The media size comes from the model's current FinishFixedForm, the custom width from the
        /// passed dictionary. None gives 0, custom and auto take FinishedSizeWidth, and other sizes
        /// use the media table's Width14400.
        /// </summary>
        private uint CalcFinishFixedFormWidth(PropDict dict)
        {
            uint FinishFixedFormWidth = 0;
            CommonInfoEnum.COMM_MEDIA_SIZE temp = (CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(Get<string>("FinishFixedForm"));
            switch (temp)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_MEDIA_SIZE_NONE:
                    break;

                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_CUSTOM_ID:
                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_AUTO:
                    FinishFixedFormWidth = dict.Get<uint>("FinishedSizeWidth");
                    break;

                default:
                    FinishFixedFormWidth = MediaSizeInfo.GetInfo(temp).Width14400;
                    break;
            }
            return FinishFixedFormWidth;
        }

        /// <summary>
        /// Same rule as the width, using FinishedSizeHeight and Height14400.
        /// </summary>
        private uint CalcFinishFixedFormHeight(PropDict dict)
        {
            uint FinishFixedFormHeight = 0;
            var temp = (CommonInfoEnum.COMM_MEDIA_SIZE)uint.Parse(Get<string>("FinishFixedForm"));
            switch (temp)
            {
                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_MEDIA_SIZE_NONE:
                    break;

                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_CUSTOM_ID:
                case CommonInfoEnum.COMM_MEDIA_SIZE.MX_AUTO:
                    FinishFixedFormHeight = dict.Get<uint>("FinishedSizeHeight");
                    break;

                default:
                    FinishFixedFormHeight = MediaSizeInfo.GetInfo(temp).Height14400;
                    break;
            }
            return FinishFixedFormHeight;
        }

        /// <summary>
        /// Raises every visibility property that depends on the setting mode, so bound controls
        /// re-evaluate after PropsSettingMode changes.
        /// </summary>
        private void UpdateVisibilityOnSettingModeChanged()
        {
            OnPropertyChanged("ProfessionalSettingsVisibility");
            OnPropertyChanged("EvenRotateVisibility");
            OnPropertyChanged("BindTemplateVisibility");
            OnPropertyChanged("TemplateListVisibility");
            OnPropertyChanged("CatalogTemplateListVisibility");
            OnPropertyChanged("RepeatFlipHalfVisibility");
            OnPropertyChanged("BackMarkVisibility");
            OnPropertyChanged("AllSignaturesVisibility");
            OnPropertyChanged("FoldRegiMarkVisibility");
            OnPropertyChanged("PositioningCropMarkVisibility");
            OnPropertyChanged("RepeatRegiMarkVisibility");
            OnPropertyChanged("MarkAddJobInfomationVisibility");
            OnPropertyChanged("BackMarginVisibility");
            OnPropertyChanged("BindingMarginVisibility");
            OnPropertyChanged("CleepVisibility");
            OnPropertyChanged("FacicleModeVisibility");
            OnPropertyChanged("AutoInsertWhitePaperPositionVisibility");
            OnPropertyChanged("AddmarkPrintPageNumberOutsideTrimVisibility");
            OnPropertyChanged("PrintingSurfaceVisibility");

        }

        /// <summary>
        /// Set by GetHaveSheetBreakPage. It stays 0 until that method has run.
        /// </summary>
        private uint SelectJobId { get; set; }

        /// <summary>
        /// Removes the sheet break of the job last queried, but only when the binding is not saddle
        /// stitch and a break exists. There is no completion callback, and a failed removal is only
        /// logged.
        /// </summary>
        public void ResetSheetBreak()
        {
            GetHaveSheetBreakPage(SelectJobId, breakPage =>
            {
                if (BookBind != (int)CommonInfoEnum.COMM_IMAGE_UNIT.SADDLE_STITCH && breakPage)
                {
                    var props = new PropDict();
                    props.Add("JobID", SelectJobId);
                    props.Add("HaveSheetBreakPage", false);

                    ServiceLocator.Job.RemoveSheetBreakPage(SystemConfiguration.Current.ClientUniqueID, props, res =>
                    {
                        if (res != ServiceResult.Success)
                        {
                            Foundation.Logger.Error("RemoveSheetBreakPage failed.");
                        }
                    });
                }
            });

        }

        public void UpdateAllProperties()
        {
            UpdateItemsEnabled();
            // A null property name tells WPF bindings that every property changed. The paper-size
            // and fitting selections are then set up again.
            OnPropertyChanged(null);
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
        }

        /// <summary>
        /// Only touch UI on continuous-sheet devices checks the record. Cut stack and saddle stitch
        /// records are refused there, and an unreadable record gives the import error. Every other
        /// case permits reading with no message.
        /// </summary>
        public void IsReadPermitSelectedRsc(string rscName, Action<bool, string, object[]> permit)
        {
            if (DeviceInfo.Items[0].IsContinuousSheet && (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch))
            {
                ServiceLocator.Job.GetSelectJobResourcList(
                    ImpositionResourceId,
                    RscSetName,
                    rscName,
                    (res) =>
                    {
                        object[] args = { rscName };
                        if (!res.Get<bool>("bResult"))
                        {
                            permit.Invoke(false, "jobRes_ResourceList_Import_Error", args);
                            return;
                        }

                        // BookBind is stored as a decimal string; int.Parse throws if it is not
                        // one.
                        BookBindingEnum.Method bookBind = (BookBindingEnum.Method)int.Parse(res.Get<string>("BookBind"));
                        if (CustomLayoutEnumExtension.Is(bookBind, BookBindingEnum.Method.CutStack) || CustomLayoutEnumExtension.Is(bookBind, BookBindingEnum.Method.SaddleStitch))
                        {
                            permit.Invoke(false, "impositionTemplate_read_notPermit_onServer", args);
                            return;
                        }

                        permit.Invoke(true, string.Empty, null);
                    }
                );
            }
            else
            {
                permit(true, string.Empty, null);
            }
        }

        /// <summary>
        /// Reads false outside the custom category, whatever was stored, so GetPropDictToSave
        /// applies the automatic rotation only to custom layouts.
        /// </summary>
        public bool AutoCalcImposition
        {
            get
            {
                if (IsCategoryOfCustom == false)
                {
                    return false;
                }

                return _autoCalcImposition;
            }
            set
            {
                _autoCalcImposition = value;
                OnPropertyChanged("AutoCalcImposition");
            }
        }

        /// <summary>
        /// Only continuous-sheet devices read AutoCalcImposition from the job setting info. The
        /// callback runs in every case, even after a failed call.
        /// </summary>
        public void GetJobOption(Action completed)
        {
            if (!DeviceInfo.Items[0].IsContinuousSheet)
            {
                completed();
                return;
            }

            ServiceLocator.General.GetJobSettingInfo((ret, p) =>
            {
                if (ret == ServiceResult.Success && p.Contains("AutoCalcImposition"))
                {
                    this.AutoCalcImposition = p.Get<bool>("AutoCalcImposition");
                }

                completed();
            });
        }

        private bool _bookletBookBindSupport = true;
        public bool BookletBookBindSupport
        {
            get
            {
                return _bookletBookBindSupport;
            }
            private set
            {
                _bookletBookBindSupport = value;
            }
        }
        /// <summary>
        /// Cut-sheet devices support booklet binding. On continuous-sheet devices touch UI turns it
        /// off, MEIJIN engines take the static BookletBookBind, and others keep it on. Every branch
        /// completes with true.
        /// </summary>
        private void GetBookletBookBindSupport(Action<bool> completed)
        {
            if (DeviceInfo.Items[0].IsCutSheet)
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

            if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.MEIJIN)
            {
                BookletBookBindSupport = BookletBookBind;
                completed(true);
                return;
            }

            BookletBookBindSupport = true;
            completed(true);
        }

        /// <summary>
        /// Stores ResourceName as the loaded record name, so EdiJobResourceList compares the new
        /// name against it, and switches the manager's operation mode.
        /// </summary>
        public void SetOperateMode(int mode)
        {
            _originalDict.Set("JobRecListName", ResourceName);
            _mgrModel.JobRecOperate = mode;
        }

        /// <summary>
        /// Folds the edits into the loaded values, starts a new empty edit dictionary and clears
        /// undo history. Returns Modified as computed after the merge.
        /// </summary>
        public bool ClearResetUndoRedo()
        {
            MergeOriginalDict(_modifiedDict);
            if (_modifiedDict != null)
            {
                _modifiedDict = new PropDict();
            }

            DeleteUndoRedo();
            OnPropertyChanged("UndoCommand");
            OnPropertyChanged("RedoCommand");
            return Modified;
        }

        public bool VariablePrintMode
        {
            // Missing keys read as false, and the form mapping values read as "0".
            get { return GetCurrentOrDefault("VariablePrintMode", false); }
            set { this.Set("VariablePrintMode", value); }
        }
        public bool ImpositionVariablePrintMode
        {
            get { return GetCurrentOrDefault("ImpositionVariablePrintMode", false); }
            set { this.Set("ImpositionVariablePrintMode", value); }
        }

        public string FormJobMapping
        {
            get { return GetCurrentOrDefault("FormJobMapping", "0"); }
            set { this.Set("FormJobMapping", value); }
        }

        public string ImpositionFormJobMapping
        {
            get { return GetCurrentOrDefault("ImpositionFormJobMapping", "0"); }
            set { this.Set("ImpositionFormJobMapping", value); }
        }

        /// <summary>
        /// Runs two checks one after the other and calls callback once both finish. Each check
        /// warns when its variable-print mode is on and its mapping equals the decimal string of
        /// ODD, EVEN, JOB_ODD or JOB_EVEN. The warning's handler continues the chain, so it never
        /// stops the caller.
        /// </summary>
        public void ShowFormMappingAlert(Action callback)
        {
            Action<Action> checkFormJobMapping = (Action completed) =>
            {
                if (VariablePrintMode)
                {

                    if (FormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD ||
                        FormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN ||
                        FormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ODD ||
                        FormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_EVEN)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            completed();
                        }, AsyncMessageType.Warning, AsyncMessageButton.Ok
                        , "imposition_formMapping_bookbind_warning"
                        , JobPropertyStrings.FormPrint_Title, JobPropertyStrings.common_check_on, JobPropertyStrings.FormJobMapping_Message_Title, _formJobMappingToString(FormJobMapping)
                        );
                        return;
                    }
                }

                completed();
            };
            Action<Action> checkImpositionFormJobMapping = (Action completed) =>
            {
                if (ImpositionVariablePrintMode)
                {
                    if (ImpositionFormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD ||
                        ImpositionFormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN ||
                        ImpositionFormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ODD ||
                        ImpositionFormJobMapping == "" + (int)CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_EVEN)
                    {
                        AsyncMessage.ShowWarningMessage((sender, e) =>
                        {
                            completed();
                        }, AsyncMessageType.Warning, AsyncMessageButton.Ok
                        , "imposition_formMapping_bookbind_warning"
                        , JobPropertyStrings.LayoutFormPrint_Title, JobPropertyStrings.common_check_on, JobPropertyStrings.ImpositionFormJobMapping_Message_Title, _formJobMappingToString(ImpositionFormJobMapping)
                        );
                        return;
                    }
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
        /// Checks only the loaded values for a front or back cover. The error dialog is
        /// informational, and completed runs after it as well.
        /// </summary>
        public void ShowCoverdPageSettingAlert(Action completed)
        {
            if ((_originalDict.Contains("AddFrontCover") && _originalDict.Get<bool>("AddFrontCover"))
                || (_originalDict.Contains("AddBackCover") && _originalDict.Get<bool>("AddBackCover")))
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                    completed();
                },
                "SpecialPageSetting_FrontCover_Warning");
                return;
            }

            completed();
        }

        /// <summary>
        /// Enum.TryParse accepts a member name or a number. Unparsable text gives an empty string,
        /// and values other than the four odd and even options map to the All text.
        /// </summary>
        private String _formJobMappingToString(String str)
        {
            CommonInfoEnum.COMM_FORM_JOB_MAPPING enumval;
            if (!Enum.TryParse<CommonInfoEnum.COMM_FORM_JOB_MAPPING>(str, out enumval))
            {
                return "";
            }

            if (enumval == CommonInfoEnum.COMM_FORM_JOB_MAPPING.EVEN)
            {
                return JobPropertyStrings.FormJobMappingOptions_Even;
            }
            else if (enumval == CommonInfoEnum.COMM_FORM_JOB_MAPPING.ODD)
            {
                return JobPropertyStrings.FormJobMappingOptions_Odd;
            }
            else if (enumval == CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_ODD)
            {
                return JobPropertyStrings.FormJobMappingOptions_JobOdd;
            }
            else if (enumval == CommonInfoEnum.COMM_FORM_JOB_MAPPING.JOB_EVEN)
            {
                return JobPropertyStrings.FormJobMappingOptions_JobEven;
            }
            else
            {
                return JobPropertyStrings.FormJobMappingOptions_All;
            }
        }

        /// <summary>
        /// Falls back to defaultValue only when the key is absent; a present value is returned as
        /// stored.
        /// </summary>
        private T GetCurrentOrDefault<T>(string key, T defaultValue)
        {
            if (!Contains(key))
            {
                return defaultValue;
            }

            return Get<T>(key);
        }
    }
}
