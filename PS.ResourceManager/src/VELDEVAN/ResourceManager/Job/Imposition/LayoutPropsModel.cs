/*
 * Holds an imposition's layout properties as original values plus a dictionary of edits, and gives
 * each key a typed property for the editor's views to bind to. Load hands the service's dictionary
 * to InitializeProps, which empties the edits and works out the paper and fitting selections
 * again. Apply sends only the edits back to the job. An edit that reaches LayoutPropsChanged turns
 * a template mode into manual, saves the edits on the undo stack and raises LayoutChanged, whose
 * events the editor listens to. Undo and redo swap whole edit snapshots back in through the same
 * change events without recording a new snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The layout properties of an imposition (the job's LayoutPropsData, or an imposition template),
    /// kept as original and edited values. Each property reads and writes its key in the type the
    /// print service stores it in (BookBind, BindOrientation, BindTemplate, FixedForm and ImpositionMode
    /// as strings). Which settings apply follows the binding method's category; every edit that
    /// changes the layout is recorded for undo and marks the layout for an update.
    /// </summary>
    public abstract class LayoutPropsModel : PropsDialogModel, IUndorable
    {
        /// <summary>
        /// The job-resource kind of impositions, as the recipe calls pass it.
        /// </summary>
        public const int ImpositionResourceId = 2;

        /// <summary>
        /// The highlight kinds of the preview, named as the layout service keys its HighlightDict.
        /// </summary>
        public enum HighlightType
        {
            Gap,
            OutputOffset,
            BackMargin,
            BindingMargin,
            ExceptionGapX,
            ExceptionGapY,
        }

        /// <summary>
        /// Set to true by LayoutChanged; nothing in this class sets it back to false.
        /// </summary>
        protected bool _needUpdateLayout;
        /// <summary>
        /// Built on the first read of PaperSizeCollection and kept from then on; the finished list
        /// below works the same way.
        /// </summary>
        private List<PaperSizeItemModel> _paperSizeCollection;
        private List<PaperSizeItemModel> _finishedPaperSizeCollection;
        /// <summary>
        /// InitSelectedPaperSizeItem writes these backing fields directly, so restoring a selection
        /// stores no property values.
        /// </summary>
        private PaperSizeItemModel _selectedOutputPaperSize;
        private PaperSizeItemModel _selectedFinishSize;
        /// <summary>
        /// Mirrors FittingMethod for the selector, and keeps its last value when neither dictionary
        /// holds a FittingMethod.
        /// </summary>
        private CommonInfoEnum.COMM_FITTING _selectedFittingMethod;
        /// <summary>
        /// Replaced as a whole by UpdateSettingList and never edited in place.
        /// </summary>
        private ListCollectionView _settingItemList;
        private ImpositionSettingItemModel _selectedSettingItem;

        /// <summary>
        /// For a job: JobId is set here, and the properties arrive later through Load.
        /// </summary>
        protected LayoutPropsModel(uint jobId)
        {
            JobId = jobId;
            // Both constructors end here, so every collection, observer and undo stack exists
            // before any property is read.
            InitializeObservers();
        }

        /// <summary>
        /// For a dictionary such as a template: the base class takes dict, and JobId stays at its
        /// default of 0 unless a derived class sets it.
        /// </summary>
        protected LayoutPropsModel(PropDict dict) : base(dict)
        {
            InitializeObservers();
        }

        private void InitializeObservers()
        {
            SettingObserver = new ImpositionSettingObserver();
            BindingObserver = new BookBindingObserver();
            SheetSizeConfig = new SheetSizeModel();
            PropertyStateDict = new PropDict();
            HighlightSettingDict = new Dictionary<string, object>();
            HighlightTargetDict = new Dictionary<object, string>();
            PropertyUnitList = new ObservableCollection<ImpositionPropertyUnit>();
            SettingItemListAll = new ObservableCollection<ImpositionSettingItemModel>();
            // Both stacks are built with the same MAX_UNDO_SAVE limit.
            UndoStack = new StackWithLimit<PropDict>(ImpositionConstants.MAX_UNDO_SAVE);
            RedoStack = new StackWithLimit<PropDict>(ImpositionConstants.MAX_UNDO_SAVE);
            // Each collection change of a stack is forwarded to its event, so a view can refresh
            // its undo and redo state. The events start with empty handlers, so these lambdas
            // never invoke a null event.
            UndoStack.CollectionChanged += (s, e) => UndoStackStateChanged(this, EventArgs.Empty);
            RedoStack.CollectionChanged += (s, e) => RedoStackStateChanged(this, EventArgs.Empty);
        }

        #region Load and apply

        public uint JobId { get; protected set; }

        /// <summary>
        /// Loads the job's layout properties.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The answer arrives in a callback. On a failed result or a null dictionary the model
            // is left as it was and completed gets false.
            ResourceProxy.GetLayoutPropsData(JobId, (ServiceResult result, PropDict dict) =>
            {
                if (result != ServiceResult.OK || dict == null)
                {
                    completed(false);
                    return;
                }
                // On success InitializeProps reports completed(true) itself, so completed runs
                // exactly once on each path.
                InitializeProps(dict, completed);
            });
        }

        /// <summary>
        /// Sets the edited layout properties on the job.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Only the edits (_modifiedDict) are sent, not the merged dictionary. completed is
            // true only for JobPropServiceResult.OK.
            ServiceLocator.Job.SetJobProps(SystemConfiguration.Current.ClientUniqueID, JobId, 0u, _modifiedDict, 0, (JobPropServiceResult result) =>
            {
                completed(result == JobPropServiceResult.OK);
            });
        }

        /// <summary>
        /// Reloads the job's layout properties as the original values; the edits stay.
        /// </summary>
        protected void LoadImpositionProps(uint jobId, Action<bool> completed)
        {
            // This reads the jobId passed in, not JobId.
            ResourceProxy.GetLayoutPropsData(jobId, (ServiceResult result, PropDict dict) =>
            {
                if (result != ServiceResult.OK || dict == null)
                {
                    completed(false);
                    return;
                }
                // No property change is raised here, so the caller must refresh the views after
                // completed(true).
                MergeOriginalDict(dict);
                completed(true);
            });
        }

        /// <summary>
        /// Takes dict as the new original values and drops the edits. A template being imported is
        /// also kept as ImpositionTemplatetDict.
        /// </summary>
        protected void InitializeProps(PropDict dict, Action<bool> completed)
        {
            // The template dictionary is kept as the reference that was passed in.
            if (IsTemplateImport)
            {
                ImpositionTemplatetDict = dict;
            }
            // Order matters: the originals are replaced and the edits emptied before the paper
            // size, the fitting method and the options are read, so those reads see only the new
            // values.
            SetOriginalDict(dict);
            _modifiedDict = new PropDict();
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            InitOptions();
            UpdateItemsEnabled();
            // A null name tells every binding to read all properties again; only then is
            // completed(true) reported.
            OnPropertyChanged(null);
            completed(true);
        }

        /// <summary>
        /// Set only during InitializeProps while IsTemplateImport is true; otherwise it keeps its
        /// previous value.
        /// </summary>
        public PropDict ImpositionTemplatetDict { get; protected set; }

        public bool IsTemplateImport { get; set; }

        public bool LayoutModified { get; set; }

        /// <summary>
        /// Tells the print service that the imposition editor of this job closes.
        /// </summary>
        public void ExitImposer()
        {
            ImpositionProcess.ExitImposer(JobId);
        }

        #endregion

        #region Dictionaries

        /// <summary>
        /// The original values with the edits over them, as a new dictionary.
        /// </summary>
        public PropDict GetMergedDict()
        {
            // Example: originals GapX 10 and GapY 10 with edits GapX 20 give a dictionary with
            // GapX 20 and GapY 10.
            PropDict dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }

        /// <summary>
        /// A null dict is ignored. Neither this method nor MergeModifyDict records an undo state or
        /// raises a property change.
        /// </summary>
        public void MergeOriginalDict(PropDict dict)
        {
            if (dict != null)
            {
                _originalDict.Merge(dict);
            }
        }

        public void MergeModifyDict(PropDict dict)
        {
            if (dict != null)
            {
                _modifiedDict.Merge(dict);
            }
        }

        /// <summary>
        /// Records an edit without raising its change.
        /// </summary>
        public void SetModifiedDict(string key, uint value)
        {
            // Goes straight into the edits, bypassing Set, SetValue and SaveState. The undo
            // history only includes it once the next state is saved.
            _modifiedDict.Set<uint>(key, value);
        }

        /// <summary>
        /// The values that another editor replaced, by key.
        /// </summary>
        public PropDict PropertyStateDict { get; private set; }

        public void SetPropertyStateDict(string key, object value)
        {
            PropertyStateDict.Set<object>(key, value);
        }

        public void PropertyChange(string[] keys)
        {
            // Raises one change for each key, in order. A null array throws in the foreach.
            foreach (string key in keys)
            {
                OnPropertyChanged(key);
            }
        }

        /// <summary>
        /// Sets the value only when it differs from the current one.
        /// </summary>
        protected void SetValue<T>(string key, T value)
        {
            // A key counts as present when either the base dictionary or the edits hold it, and
            // only then is the current value compared. Example: with GapX present as 10,
            // SetValue("GapX", 10) writes nothing, while a missing key is always written.
            if ((Contains(key) || _modifiedDict.Contains(key)) && Equals(Get<T>(key), value))
            {
                return;
            }
            Set<T>(key, value);
        }

        private T GetOrDefault<T>(string key, T defaultValue)
        {
            // The default is used only when neither dictionary holds the key. A key that is
            // present is always read through Get.
            if (!Contains(key) && !_modifiedDict.Contains(key))
            {
                return defaultValue;
            }
            return Get<T>(key);
        }

        private int GetStringAsInt(string key)
        {
            int value;
            // int.TryParse sets value to 0 when the string is null or not a number, so a missing
            // or unparsable key reads as 0 instead of throwing.
            int.TryParse(GetOrDefault<string>(key, null), out value);
            return value;
        }

        #endregion

        #region Binding method

        public ImpositionSettingObserver SettingObserver { get; private set; }

        public BookBindingObserver BindingObserver { get; private set; }

        public SheetSizeModel SheetSizeConfig { get; private set; }

        public event EventHandler BookBindChanged;

        public event EventHandler ImpositionProperyStateChanged;

        public int BookBind
        {
            // Stored as a decimal string, so a missing BookBind reads as 0 and BindingMethod casts
            // that 0.
            get { return GetStringAsInt("BookBind"); }
            set
            {
                // BookBindChanged fires on every set, even when the value is unchanged. The setter
                // doesn't update the observers itself; UpdateSettingByBookBindChanged does that.
                Set<string>("BookBind", value.ToString());
                if (BookBindChanged != null)
                {
                    BookBindChanged(this, EventArgs.Empty);
                }
            }
        }

        private BookBindingEnum.Method BindingMethod
        {
            // A plain cast, so a number with no named Method passes through unchecked.
            get { return (BookBindingEnum.Method)BookBind; }
        }

        public bool IsCategoryOfCustom
        {
            get { return BindingMethod.CategoryOf(BookBindingEnum.Category.CustomLayout); }
        }

        public bool IsCategoryOfBooklet
        {
            get { return BindingMethod.CategoryOf(BookBindingEnum.Category.Booklet); }
        }

        private bool IsCategoryOfGangUp
        {
            get { return BindingMethod.CategoryOf(BookBindingEnum.Category.GangUp); }
        }

        private bool IsCategoryOfNormal
        {
            get { return BindingMethod.CategoryOf(BookBindingEnum.Category.Normal); }
        }

        private bool IsCategoryOfSpecialFold
        {
            get { return BindingMethod.CategoryOf(BookBindingEnum.Category.SpecialFold); }
        }

        public bool IsGangupSpecified()
        {
            return IsCategoryOfGangUp;
        }

        public bool IsSaddleStitchBookBind()
        {
            // Three methods count as saddle stitching. IsEnable_Creep,
            // IsEnable_SpecialTwoSidePrint and several visibilities depend on this test.
            return BindingMethod == BookBindingEnum.Method.SaddleStitch || BindingMethod == BookBindingEnum.Method.Saddle || BindingMethod == BookBindingEnum.Method.SafetySaddle;
        }

        /// <summary>
        /// A new binding method takes effect on the observers, the paper selection and the enabled
        /// settings; a binding that has no back face leaves duplex printing.
        /// </summary>
        public void UpdateSettingByBookBindChanged(int oldBind, int newBind)
        {
            // An unchanged binding returns at once and leaves the observers and the undo history
            // untouched.
            if (oldBind == newBind)
            {
                return;
            }
            // The observer takes newBind from the argument, but the category tests below read
            // BookBind. BookBind must therefore already hold newBind when this is called.
            BindingObserver.SetMethod((BookBindingEnum.Method)newBind);
            if (IsCategoryOfBooklet)
            {
                // A booklet category forces Duplex to COMM_DUPLEX before the paper selection and
                // the enabled states are worked out again.
                Duplex = (int)CommonInfoEnum.COMM_RECTOVERSO.COMM_DUPLEX;
            }
            InitSelectedPaperSizeItem();
            UpdateItemsEnabled();
            // Through LayoutPropsChanged the new binding enters the undo history, unless
            // EdittingLayoutInfo is set.
            LayoutPropsChanged();
        }

        /// <summary>
        /// Runs method once the special pages have taken the new binding.
        /// </summary>
        public void InvokeSpecialPageMethod(Action method)
        {
            if (method != null)
            {
                method();
            }
        }

        #endregion

        #region Layout properties

        /// <summary>
        /// Like BookBind, stored as a string and read as 0 when missing or not a number;
        /// BindTemplate works the same way.
        /// </summary>
        public int BindOrientation
        {
            get { return GetStringAsInt("BindOrientation"); }
            set { Set<string>("BindOrientation", value.ToString()); }
        }

        public int BindTemplate
        {
            get { return GetStringAsInt("BindTemplate"); }
            set { Set<string>("BindTemplate", value.ToString()); }
        }

        public CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE ImpositionMode
        {
            // Stored as the decimal string of the enum's uint value. The setter writes that form,
            // and the getter converts it back through ImpositionUtil.ToEnum.
            get { return ImpositionUtil.ToEnum<CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE>(GetOrDefault<string>("ImpositionMode", null)); }
            set { Set<string>("ImpositionMode", ((uint)value).ToString()); }
        }

        public string ImpositionTemplate
        {
            get { return GetOrDefault<string>("ImpositionTemplate", null); }
            set { Set<string>("ImpositionTemplate", value); }
        }

        /// <summary>
        /// Read with Get and no fallback, as are most properties below. Only those that use
        /// GetOrDefault give a value when the key is missing.
        /// </summary>
        public int Duplex
        {
            get { return Get<int>("Duplex"); }
            set { Set<int>("Duplex", value); }
        }

        /// <summary>
        /// Read-only here. When the key is missing, DuplexMode gives COM_SIMPLEX and
        /// ImpositionAutoDuplex gives true.
        /// </summary>
        public uint DuplexMode
        {
            get { return GetOrDefault<uint>("DuplexMode", (uint)CommonInfoEnum.COMM_DUPLEX_MODE.COM_SIMPLEX); }
        }

        public bool ImpositionAutoDuplex
        {
            get { return GetOrDefault<bool>("ImpositionAutoDuplex", true); }
        }

        public bool EvenRotate
        {
            get { return Get<bool>("EvenRotate"); }
            set { Set<bool>("EvenRotate", value); }
        }

        public bool FlipBackCover
        {
            get { return Get<bool>("FlipBackCover"); }
            set { Set<bool>("FlipBackCover", value); }
        }

        public bool RepeatFlipHalf
        {
            get { return Get<bool>("RepeatFlipHalf"); }
            set { Set<bool>("RepeatFlipHalf", value); }
        }

        public uint NumberOfCustomSheet
        {
            get { return Get<uint>("NumberOfCustomSheet"); }
            set { Set<uint>("NumberOfCustomSheet", value); }
        }

        public uint NumberOfRelativePage
        {
            get { return Get<uint>("NumberOfRelativePage"); }
            set { Set<uint>("NumberOfRelativePage", value); }
        }

        public CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection"); }
            set { Set<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", value); }
        }

        public string FixedForm
        {
            get { return Get<string>("FixedForm"); }
            set { Set<string>("FixedForm", value); }
        }

        public string SheetSizeName
        {
            // A missing name reads as an empty string, which InitSelectedPaperSizeItem passes on
            // to the size lookup.
            get { return GetOrDefault<string>("SheetSizeName", ""); }
            set { Set<string>("SheetSizeName", value); }
        }

        public uint SheetSizeWidth
        {
            get { return Get<uint>("SheetSizeWidth"); }
            set { Set<uint>("SheetSizeWidth", value); }
        }

        public uint SheetSizeHeight
        {
            get { return Get<uint>("SheetSizeHeight"); }
            set { Set<uint>("SheetSizeHeight", value); }
        }

        /// <summary>
        /// The height being typed into the output paper size, while it is not yet taken.
        /// </summary>
        public int InputSheetSizeHeight { get; set; }

        public string FinishFixedForm
        {
            get { return Get<string>("FinishFixedForm"); }
            set { Set<string>("FinishFixedForm", value); }
        }

        public CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { Set<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", value); }
        }

        public CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
        {
            get { return Get<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate"); }
            set { Set<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", value); }
        }

        public uint FinishedSizeWidth
        {
            get { return Get<uint>("FinishedSizeWidth"); }
            set { Set<uint>("FinishedSizeWidth", value); }
        }

        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set { Set<uint>("FinishedSizeHeight", value); }
        }

        public bool Fitting
        {
            get { return Get<bool>("Fitting"); }
            set { Set<bool>("Fitting", value); }
        }

        public CommonInfoEnum.COMM_FITTING FittingMethod
        {
            get { return Get<CommonInfoEnum.COMM_FITTING>("FittingMethod"); }
            set { Set<CommonInfoEnum.COMM_FITTING>("FittingMethod", value); }
        }

        public uint ImpositionMagnification
        {
            get { return Get<uint>("ImpositionMagnification"); }
            set { Set<uint>("ImpositionMagnification", value); }
        }

        public CommonInfoEnum.COMM_ROTATE RotationAngle
        {
            get { return Get<CommonInfoEnum.COMM_ROTATE>("RotationAngle"); }
            set { Set<CommonInfoEnum.COMM_ROTATE>("RotationAngle", value); }
        }

        public bool PageSizeErrStop
        {
            get { return Get<bool>("PageSizeErrStop"); }
            set { Set<bool>("PageSizeErrStop", value); }
        }

        public Visibility PageFrameVisible
        {
            // A missing PageFrame key reads as hidden. The name ends in Visible rather than
            // Visibility, so UpdateItemsEnabled does not refresh it; PageFrameVisibleChanged
            // raises a separate event.
            get { return GetOrDefault<bool>("PageFrame", false) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public uint BleedSize
        {
            get { return Get<uint>("BleedSize"); }
            set { Set<uint>("BleedSize", value); }
        }

        public bool BleedInsert
        {
            get { return Get<bool>("BleedInsert"); }
            set { Set<bool>("BleedInsert", value); }
        }

        public int BindingMargin
        {
            get { return Get<int>("BindingMargin"); }
            set { Set<int>("BindingMargin", value); }
        }

        public int BackMargin
        {
            get { return Get<int>("BackMargin"); }
            set { Set<int>("BackMargin", value); }
        }

        public int GapX
        {
            get { return Get<int>("GapX"); }
            set { Set<int>("GapX", value); }
        }

        public int GapY
        {
            get { return Get<int>("GapY"); }
            set { Set<int>("GapY", value); }
        }

        /// <summary>
        /// The gaps between repeats across that differ from GapX: each a GapIndex and its GapValue.
        /// </summary>
        public PropArray ExceptionGapsX
        {
            // A missing key gives a fresh empty array on each read, which is not stored. Items
            // added to it are lost unless the array is assigned back through the setter.
            // ExceptionGapsY behaves the same.
            get { return GetOrDefault<PropArray>("ExceptionGapsX", new PropArray()); }
            set { Set<PropArray>("ExceptionGapsX", value); }
        }

        public PropArray ExceptionGapsY
        {
            get { return GetOrDefault<PropArray>("ExceptionGapsY", new PropArray()); }
            set { Set<PropArray>("ExceptionGapsY", value); }
        }

        /// <summary>
        /// The user marks of the layout: for each, whether it prints (UserMark), its file and its
        /// position.
        /// </summary>
        public PropArray UserMarkList
        {
            // Read-only here, and a fresh empty array on each read when the UserMark_list key is
            // missing.
            get { return GetOrDefault<PropArray>("UserMark_list", new PropArray()); }
        }

        public bool CreepSetting
        {
            get { return Get<bool>("CreepSetting"); }
            set { Set<bool>("CreepSetting", value); }
        }

        public int CreepTotalOffset
        {
            get { return Get<int>("CreepTotalOffset"); }
            set { Set<int>("CreepTotalOffset", value); }
        }

        public int CreepInitialOffsetX
        {
            get { return Get<int>("CreepInitialOffsetX"); }
            set { Set<int>("CreepInitialOffsetX", value); }
        }

        public int CreepInitialOffsetY
        {
            get { return Get<int>("CreepInitialOffsetY"); }
            set { Set<int>("CreepInitialOffsetY", value); }
        }

        public int LayoutRepeatX
        {
            get { return Get<int>("LayoutRepeatX"); }
            set { Set<int>("LayoutRepeatX", value); }
        }

        public int LayoutRepeatY
        {
            get { return Get<int>("LayoutRepeatY"); }
            set { Set<int>("LayoutRepeatY", value); }
        }

        /// <summary>
        /// A constant that is not stored in either dictionary.
        /// </summary>
        public int MaxRepeatCount
        {
            get { return ImpositionConstants.MAX_REPEATABLE_COUNT; }
        }

        /// <summary>
        /// The largest repeat count of the other direction when one direction repeats val times.
        /// </summary>
        public int GetInterlockMaxRepeatCount(int val, int maxRepeatCount)
        {
            // A val under MIN_REPEATABLE_COUNT leaves the other direction at maxRepeatCount, and
            // no division by val takes place.
            if (val < ImpositionConstants.MIN_REPEATABLE_COUNT)
            {
                return maxRepeatCount;
            }
            // Integer division, raised to MIN_REPEATABLE_COUNT when it falls below it. Example:
            // maxRepeatCount 20 and val 3 give 20 / 3 = 6, while val 25 gives 0, which is raised
            // to the minimum.
            return Math.Max(ImpositionConstants.MIN_REPEATABLE_COUNT, maxRepeatCount / val);
        }

        public CommonInfoEnum.COMM_BINDING_METHOD ImpositionGangUpMethod
        {
            // Missing gang-up settings read as OFF with a grid of 1 by 1.
            get { return GetOrDefault<CommonInfoEnum.COMM_BINDING_METHOD>("ImpositionGangUpMethod", CommonInfoEnum.COMM_BINDING_METHOD.OFF); }
            set { Set<CommonInfoEnum.COMM_BINDING_METHOD>("ImpositionGangUpMethod", value); }
        }

        public int ImpositionGangUpX
        {
            get { return GetOrDefault<int>("ImpositionGangUpX", 1); }
            set { Set<int>("ImpositionGangUpX", value); }
        }

        public int ImpositionGangUpY
        {
            get { return GetOrDefault<int>("ImpositionGangUpY", 1); }
            set { Set<int>("ImpositionGangUpY", value); }
        }

        public bool RepeatAuto
        {
            get { return Get<bool>("RepeatAuto"); }
            set { Set<bool>("RepeatAuto", value); }
        }

        public bool RepeatAllowRotate
        {
            get { return Get<bool>("RepeatAllowRotate"); }
            set { Set<bool>("RepeatAllowRotate", value); }
        }

        public bool RepeatLayoutEvenly
        {
            get { return Get<bool>("RepeatLayoutEvenly"); }
            set { Set<bool>("RepeatLayoutEvenly", value); }
        }

        public uint RepeatMarginWidth
        {
            get { return Get<uint>("RepeatMarginWidth"); }
            set { Set<uint>("RepeatMarginWidth", value); }
        }

        public uint RepeatMarginLength
        {
            get { return Get<uint>("RepeatMarginLength"); }
            set { Set<uint>("RepeatMarginLength", value); }
        }

        public bool ExceptionPage
        {
            get { return GetOrDefault<bool>("ExceptionPage", false); }
            set { Set<bool>("ExceptionPage", value); }
        }

        public bool RepeatExceptionPage
        {
            get { return GetOrDefault<bool>("RepeatExceptionPage", false); }
            set { Set<bool>("RepeatExceptionPage", value); }
        }

        public uint RepeatExceptionPageNum
        {
            // A missing count reads as 1, and both exception flags above read as false.
            get { return GetOrDefault<uint>("RepeatExceptionPageNum", 1u); }
            set { Set<uint>("RepeatExceptionPageNum", value); }
        }

        public uint InvalidSizeWidth
        {
            get { return Get<uint>("InvalidSizeWidth"); }
            set { Set<uint>("InvalidSizeWidth", value); }
        }

        public uint InvalidSizeLength
        {
            get { return Get<uint>("InvalidSizeLength"); }
            set { Set<uint>("InvalidSizeLength", value); }
        }

        public uint LayoutOrientation
        {
            get { return Get<uint>("LayoutOrientation"); }
            set { Set<uint>("LayoutOrientation", value); }
        }

        public CommonInfoEnum.COMM_LAYOUT_ORIENTATION OutputPageOrigin
        {
            // Stored as a uint and cast to or from the enum in each direction. TomboMarkPrintSide,
            // TomboMarkPositionMode and the two barcode cut-mark settings follow the same pattern.
            get { return (CommonInfoEnum.COMM_LAYOUT_ORIENTATION)Get<uint>("OutputPageOrigin"); }
            set { Set<uint>("OutputPageOrigin", (uint)value); }
        }

        public uint LayoutAdjustOffsetFrontX
        {
            get { return Get<uint>("LayoutAdjustOffsetFrontX"); }
            set { Set<uint>("LayoutAdjustOffsetFrontX", value); }
        }

        public uint LayoutAdjustOffsetFrontY
        {
            get { return Get<uint>("LayoutAdjustOffsetFrontY"); }
            set { Set<uint>("LayoutAdjustOffsetFrontY", value); }
        }

        public uint LayoutAdjustOffsetBackX
        {
            get { return Get<uint>("LayoutAdjustOffsetBackX"); }
            set { Set<uint>("LayoutAdjustOffsetBackX", value); }
        }

        public uint LayoutAdjustOffsetBackY
        {
            get { return Get<uint>("LayoutAdjustOffsetBackY"); }
            set { Set<uint>("LayoutAdjustOffsetBackY", value); }
        }

        public CommonInfoEnum.COMM_FASICLE_MODE FascicleMode
        {
            get { return Get<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode"); }
            set { Set<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", value); }
        }

        #endregion

        #region Marks

        public bool CropRegiMark
        {
            get { return Get<bool>("CropRegiMark"); }
            set { Set<bool>("CropRegiMark", value); }
        }

        public CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE CropRegiMarkType
        {
            get { return Get<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType"); }
            set { Set<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", value); }
        }

        public bool CropPage
        {
            get { return Get<bool>("CropPage"); }
            set { Set<bool>("CropPage", value); }
        }

        public bool PositioningRegiMark
        {
            get { return Get<bool>("PositioningRegiMark"); }
            set { Set<bool>("PositioningRegiMark", value); }
        }

        public bool FoldRegiMark
        {
            get { return Get<bool>("FoldRegiMark"); }
            set { Set<bool>("FoldRegiMark", value); }
        }

        public bool RepeatRegiMark
        {
            get { return Get<bool>("RepeatRegiMark"); }
            set { Set<bool>("RepeatRegiMark", value); }
        }

        public CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE TomboMarkPrintSide
        {
            get { return (CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE)Get<uint>("TomboMarkPrintSide"); }
            set { Set<uint>("TomboMarkPrintSide", (uint)value); }
        }

        public CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE TomboMarkPositionMode
        {
            get { return (CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE)Get<uint>("TomboMarkPositionMode"); }
            set { Set<uint>("TomboMarkPositionMode", (uint)value); }
        }

        public int TomboMarkOffsetX
        {
            get { return Get<int>("TomboMarkOffsetX"); }
            set { Set<int>("TomboMarkOffsetX", value); }
        }

        public int TomboMarkOffsetY
        {
            get { return Get<int>("TomboMarkOffsetY"); }
            set { Set<int>("TomboMarkOffsetY", value); }
        }

        public bool BackMark
        {
            get { return Get<bool>("BackMark"); }
            set { Set<bool>("BackMark", value); }
        }

        public bool BackSignature
        {
            get { return Get<bool>("BackSignature"); }
            set { Set<bool>("BackSignature", value); }
        }

        public uint BackSignatureFontSize
        {
            get { return Get<uint>("BackSignatureFontSize"); }
            set { Set<uint>("BackSignatureFontSize", value); }
        }

        public bool ImpositionJobInformation
        {
            get { return Get<bool>("ImpositionJobInformation"); }
            set { Set<bool>("ImpositionJobInformation", value); }
        }

        public uint JobInformationFontSize
        {
            get { return Get<uint>("JobInformationFontSize"); }
            set { Set<uint>("JobInformationFontSize", value); }
        }

        public bool ImpositionColorPatch
        {
            get { return Get<bool>("ImpositionColorPatch"); }
            set { Set<bool>("ImpositionColorPatch", value); }
        }

        public bool PrintPageNumberOutsideTrim
        {
            get { return Get<bool>("PrintPageNumberOutsideTrim"); }
            set { Set<bool>("PrintPageNumberOutsideTrim", value); }
        }

        /// <summary>
        /// True when the sheet leaves room outside the finished size.
        /// </summary>
        public bool OutsideTrim
        {
            // Computed, not stored. Example: a finished size of 2100 x 2970 on a 2100 x 3000 sheet
            // gives true, since one smaller side is enough. A finished size at least as large as
            // the sheet on both sides gives false.
            get { return FinishedSizeWidth < SheetSizeWidth || FinishedSizeHeight < SheetSizeHeight; }
        }

        public bool Barcode
        {
            get { return Get<bool>("Barcode"); }
            set { Set<bool>("Barcode", value); }
        }

        public string BarcodeContet
        {
            get { return Get<string>("BarcodeContent"); }
            set { Set<string>("BarcodeContent", value); }
        }

        public bool BarcodeTextPrint
        {
            get { return Get<bool>("BarcodeTextPrint"); }
            set { Set<bool>("BarcodeTextPrint", value); }
        }

        public int BarcodeOffsetX
        {
            get { return Get<int>("BarcodeOffsetX"); }
            set { Set<int>("BarcodeOffsetX", value); }
        }

        public int BarcodeOffsetY
        {
            get { return Get<int>("BarcodeOffsetY"); }
            set { Set<int>("BarcodeOffsetY", value); }
        }

        public CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN BarcodeCutMarkOrigin
        {
            get { return (CommonInfoEnum.COMM_BARCODE_CUTMARK_ORIGIN)Get<uint>("BarcodeCutMarkOrigin"); }
            set { Set<uint>("BarcodeCutMarkOrigin", (uint)value); }
        }

        public CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE BarcodeCutMarkPrintSide
        {
            get { return (CommonInfoEnum.COMM_BARCODE_CUTMARK_PRINT_SIDE)Get<uint>("BarcodeCutMarkPrintSide"); }
            set { Set<uint>("BarcodeCutMarkPrintSide", (uint)value); }
        }

        public bool CutMark
        {
            get { return Get<bool>("CutMark"); }
            set { Set<bool>("CutMark", value); }
        }

        public int CutMarkWidth
        {
            // Stored as a uint and exposed as an int; both directions are plain casts.
            get { return (int)Get<uint>("CutMarkWidth"); }
            set { Set<uint>("CutMarkWidth", (uint)value); }
        }

        public int CutMarkHeight
        {
            get { return (int)Get<uint>("CutMarkHeight"); }
            set { Set<uint>("CutMarkHeight", (uint)value); }
        }

        public int CutMarkOffsetX
        {
            get { return Get<int>("CutMarkOffSetX"); }
            set { Set<int>("CutMarkOffSetX", value); }
        }

        public int CutMarkOffsetY
        {
            get { return Get<int>("CutMarkOffSetY"); }
            set { Set<int>("CutMarkOffSetY", value); }
        }

        #endregion

        #region Options

        public bool AutoInsertWhitePaper
        {
            get { return Get<bool>("AutoInsertWhitePaper"); }
            set { Set<bool>("AutoInsertWhitePaper", value); }
        }

        public CommonInfoEnum.COMM_AUTOINSERT_POS AutoInsertWhitePaperPosition
        {
            get { return Get<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition"); }
            set { Set<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", value); }
        }

        public bool JobMark
        {
            get { return Get<bool>("JobMark"); }
            set { Set<bool>("JobMark", value); }
        }

        public uint CopyMark
        {
            get { return Get<uint>("CopyMark"); }
            set { Set<uint>("CopyMark", value); }
        }

        public int CopyMarkNum
        {
            get { return Get<int>("CopyMarkNum"); }
            set { Set<int>("CopyMarkNum", value); }
        }

        public int CopyMarkSwitch
        {
            get { return Get<int>("CopyMarkSwitch"); }
            set { Set<int>("CopyMarkSwitch", value); }
        }

        public uint OffsetMark
        {
            get { return Get<uint>("OffsetMark"); }
            set { Set<uint>("OffsetMark", value); }
        }

        public bool OffsetMarkByFilterControl
        {
            get { return Get<bool>("OffsetMarkByFilterControl"); }
            set { Set<bool>("OffsetMarkByFilterControl", value); }
        }

        public bool RecoverySeparator
        {
            get { return Get<bool>("RecoverySeparator"); }
            set { Set<bool>("RecoverySeparator", value); }
        }

        public bool JobMarkOnRecoverySeparator
        {
            get { return Get<bool>("JobMarkOnRecoverySeparator"); }
            set { Set<bool>("JobMarkOnRecoverySeparator", value); }
        }

        public int PageSizeControl
        {
            get { return Get<int>("PageSizeControl"); }
            set { Set<int>("PageSizeControl", value); }
        }

        /// <summary>
        /// Gives the options that a template stored without them lacks their values of a new layout.
        /// </summary>
        protected void InitOptions()
        {
            // Each option is set as a default only when the base dictionary lacks the key, so a
            // stored value is never overwritten.
            SetDefaultIfMissing<bool>("JobMark", false);
            SetDefaultIfMissing<uint>("CopyMark", 0u);
            SetDefaultIfMissing<int>("CopyMarkNum", 1);
            SetDefaultIfMissing<int>("CopyMarkSwitch", 0);
            SetDefaultIfMissing<uint>("OffsetMark", 0u);
            SetDefaultIfMissing<bool>("OffsetMarkByFilterControl", false);
            SetDefaultIfMissing<bool>("RecoverySeparator", false);
            SetDefaultIfMissing<bool>("JobMarkOnRecoverySeparator", false);
            SetDefaultIfMissing<int>("PageSizeControl", 1);
        }

        private void SetDefaultIfMissing<T>(string key, T value)
        {
            // Only the base dictionary is checked, not the edits. InitializeProps calls
            // InitOptions right after emptying the edits, so this check is enough there.
            if (!Contains(key))
            {
                SetDefault<T>(key, value);
            }
        }

        #endregion

        #region Paper sizes

        public List<PaperSizeItemModel> PaperSizeCollection
        {
            get
            {
                if (_paperSizeCollection == null)
                {
                    // Chosen once, from the first device: cut-sheet devices get the output list,
                    // and other devices get the continuous-sheet list. Nothing in this class
                    // rebuilds the cache.
                    _paperSizeCollection = DeviceInfo.Items[0].IsCutSheet ? PaperSizeInfoHelper.GetOutputPaperSizeList() : PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();
                }
                return _paperSizeCollection;
            }
        }

        public List<PaperSizeItemModel> FinishedPaperSizeCollection
        {
            get
            {
                if (_finishedPaperSizeCollection == null)
                {
                    _finishedPaperSizeCollection = PaperSizeInfoHelper.GetFinishedPaperSizeList();
                }
                return _finishedPaperSizeCollection;
            }
        }

        /// <summary>
        /// Selects the output paper size that FixedForm and SheetSizeName name, without counting it as
        /// an edit.
        /// </summary>
        protected void InitSelectedPaperSizeItem()
        {
            // Without FixedForm in either dictionary, both selections stay as they were.
            if (!Contains("FixedForm") && !_modifiedDict.Contains("FixedForm"))
            {
                return;
            }
            // The backing field is written instead of SelectedOutputPaperSize, so no form, name or
            // size values are stored.
            _selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy(FixedForm, SheetSizeName, PaperSizeCollection);
            OnPropertyChanged("SelectedOutputPaperSize");
            // The finished size is looked up only when FinishFixedForm is also present.
            // FinishedSizeName, which has no property of its own, falls back to an empty string.
            if (Contains("FinishFixedForm") || _modifiedDict.Contains("FinishFixedForm"))
            {
                _selectedFinishSize = PaperSizeInfoHelper.GetPaperSizeBy(FinishFixedForm, GetOrDefault<string>("FinishedSizeName", ""), FinishedPaperSizeCollection);
                OnPropertyChanged("SelectedFinishSize");
            }
        }

        /// <summary>
        /// A fixed-custom size keeps the current sheet dimensions; any other size sets them. A failed
        /// lookup (null) keeps the previous selection.
        /// </summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get { return _selectedOutputPaperSize; }
            set
            {
                if (value == null)
                {
                    return;
                }
                _selectedOutputPaperSize = value;
                OnPropertyChanged("SelectedOutputPaperSize");
                // FixedForm is stored as the decimal string of PaperSizeValue's uint value, the
                // same form that InitSelectedPaperSizeItem reads back.
                FixedForm = ((uint)value.PaperSizeValue).ToString();
                SheetSizeName = value.PaperSizeName;
                if (!PaperSizeInfoHelper.IsFixedCustomSize(value))
                {
                    SheetSizeWidth = value.nPaperSizeWidth;
                    SheetSizeHeight = value.nPaperSizeHeight;
                }
            }
        }

        public PaperSizeItemModel SelectedFinishSize
        {
            get { return _selectedFinishSize; }
            set
            {
                if (value == null)
                {
                    return;
                }
                _selectedFinishSize = value;
                OnPropertyChanged("SelectedFinishSize");
                FinishFixedForm = ((uint)value.PaperSizeValue).ToString();
                // FinishedSizeName has no property of its own, so it is written with Set directly.
                Set<string>("FinishedSizeName", value.PaperSizeName);
                if (!PaperSizeInfoHelper.IsFixedCustomSize(value))
                {
                    FinishedSizeWidth = value.nPaperSizeWidth;
                    FinishedSizeHeight = value.nPaperSizeHeight;
                }
            }
        }

        protected void InitSelectedFittingMethod()
        {
            // With no FittingMethod in either dictionary, the selector keeps its previous value
            // (the enum's default on a new model), but it is still told to refresh.
            if (Contains("FittingMethod") || _modifiedDict.Contains("FittingMethod"))
            {
                _selectedFittingMethod = FittingMethod;
            }
            OnPropertyChanged("SelectedFittingMethod");
        }

        public CommonInfoEnum.COMM_FITTING SelectedFittingMethod
        {
            get { return _selectedFittingMethod; }
            set
            {
                _selectedFittingMethod = value;
                OnPropertyChanged("SelectedFittingMethod");
                // The selector field is set and announced before FittingMethod is stored.
                FittingMethod = value;
            }
        }

        /// <summary>
        /// Asks the print service for the finished size of the current layout. The initial call takes
        /// it as an original value, a later one as an edit.
        /// </summary>
        protected void UpdateFinishedSize(Action<bool> completed, bool initial = false)
        {
            PropDict request = new PropDict();
            request.Add<uint>("JobId", JobId);
            // The merged dictionary carries the unsaved edits, so the request describes the layout
            // as it is currently edited.
            request.Add<PropDict>("LayoutPropsData", GetMergedDict());
            ServiceLocator.Job.GetFinishedSize(request, (ServiceResult result, PropDict resp) =>
            {
                // A failed call, a null answer, or an answer that lacks either dimension leaves
                // both sizes as they were.
                if (result != ServiceResult.OK || resp == null || !resp.Contains("FinishedSizeWidth") || !resp.Contains("FinishedSizeHeight"))
                {
                    completed(false);
                    return;
                }
                if (initial)
                {
                    // The initial answer is stored as a default, so it does not count as an edit,
                    // and its changes are raised by hand here. A later answer goes through the
                    // setters.
                    SetDefault<uint>("FinishedSizeWidth", resp.Get<uint>("FinishedSizeWidth"));
                    SetDefault<uint>("FinishedSizeHeight", resp.Get<uint>("FinishedSizeHeight"));
                    OnPropertyChanged("FinishedSizeWidth");
                    OnPropertyChanged("FinishedSizeHeight");
                }
                else
                {
                    FinishedSizeWidth = resp.Get<uint>("FinishedSizeWidth");
                    FinishedSizeHeight = resp.Get<uint>("FinishedSizeHeight");
                }
                completed(true);
            });
        }

        /// <summary>
        /// The most custom sheets the device's longest medium holds at the current sheet height.
        /// </summary>
        public uint MaximumSheetCount()
        {
            uint height = SheetSizeHeight;
            // A zero height would divide by zero, so it gives 1.
            if (height == 0u)
            {
                return 1u;
            }
            // Integer division of the first device's MaxMediaY, with a result of at least 1.
            // Example: MaxMediaY 30000 and height 7000 give 4; a height above MaxMediaY gives 0,
            // which is raised to 1.
            return Math.Max(1u, DeviceInfo.Items[0].MaxMediaY / height);
        }

        #endregion

        #region Enabled settings

        public bool IsEnable_ImpositionSetting
        {
            // Any mode except OFF enables the imposition settings, MANUAL included.
            get { return ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF; }
        }

        private bool IsDuplexPrint
        {
            // Every value other than COMM_SIMPLEX counts as two-sided.
            get { return Duplex != (int)CommonInfoEnum.COMM_RECTOVERSO.COMM_SIMPLEX; }
        }

        private bool AnyRegiMark
        {
            get { return CropRegiMark || PositioningRegiMark || FoldRegiMark || RepeatRegiMark; }
        }

        /// <summary>
        /// The crop mark, positioning mark, job information, colour strip and bleed width all share
        /// the same test, !IsCategoryOfNormal.
        /// </summary>
        public bool IsEnable_CropMark
        {
            get { return !IsCategoryOfNormal; }
        }

        public bool IsEnable_PositioningRegiMark
        {
            get { return !IsCategoryOfNormal; }
        }

        public bool IsEnable_Fold_CropMark
        {
            get { return IsCategoryOfBooklet || IsCategoryOfSpecialFold; }
        }

        public bool IsEnable_Repeat_CropMark
        {
            get { return IsCategoryOfGangUp; }
        }

        public bool IsEnable_TomboMark_PositionMode
        {
            get { return IsCategoryOfGangUp || IsCategoryOfCustom; }
        }

        public bool IsEnable_Printing_Surface
        {
            // Example: a normal binding in simplex with a crop mark gives false, and the same
            // binding in duplex gives true. Without any regi mark the result is false.
            get { return AnyRegiMark && (IsCategoryOfBooklet || IsDuplexPrint); }
        }

        public bool IsEnable_Back_Mark
        {
            get { return IsCategoryOfBooklet; }
        }

        public bool IsEnable_Back_Signature
        {
            get { return IsCategoryOfBooklet; }
        }

        public bool IsEnable_ImpositionJobInformation
        {
            get { return !IsCategoryOfNormal; }
        }

        public bool IsEnable_ColorStrip
        {
            get { return !IsCategoryOfNormal; }
        }

        public bool IsEnable_BleedWidth
        {
            get { return !IsCategoryOfNormal; }
        }

        public bool IsEnable_Creep
        {
            get { return IsSaddleStitchBookBind(); }
        }

        public bool IsEnable_CreepTotal
        {
            get { return IsSaddleStitchBookBind() && CreepSetting; }
        }

        public bool IsEnable_Groove
        {
            get { return IsCategoryOfBooklet; }
        }

        public bool IsEnable_Spine
        {
            // Booklets except the SaddleStitch method itself; Saddle and SafetySaddle still enable
            // it.
            get { return IsCategoryOfBooklet && BindingMethod != BookBindingEnum.Method.SaddleStitch; }
        }

        public bool IsEnable_ImageShift
        {
            get { return !IsCategoryOfCustom; }
        }

        public bool IsEnable_LayoutRepeat
        {
            get { return IsCategoryOfGangUp; }
        }

        public bool IsEnable_NumberOfCustomSheet
        {
            get { return IsCategoryOfCustom; }
        }

        public bool IsEnable_InsertWhitePaper
        {
            get { return IsCategoryOfBooklet; }
        }

        public bool IsEnable_SpecialTwoSidePrint
        {
            get { return IsSaddleStitchBookBind(); }
        }

        private static Visibility VisibleIf(bool visible)
        {
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Hidden for booklets, whose Duplex is forced to COMM_DUPLEX by
        /// UpdateSettingByBookBindChanged.
        /// </summary>
        public Visibility DuplexVisibility { get { return VisibleIf(!IsCategoryOfBooklet); } }

        public Visibility SpecialTwoSidePrintVisibility { get { return VisibleIf(IsEnable_SpecialTwoSidePrint); } }

        public Visibility PrintingSurfaceVisibility { get { return VisibleIf(!IsCategoryOfNormal); } }

        public Visibility EvenRotateVisibility { get { return VisibleIf(BindingMethod == BookBindingEnum.Method.Nup || IsSaddleStitchBookBind()); } }

        public Visibility EvenFlipBackCoverVisibility { get { return VisibleIf(IsCategoryOfBooklet); } }

        public Visibility RepeatFlipHalfVisibility { get { return VisibleIf(IsSaddleStitchBookBind()); } }

        public Visibility BindOrientationVisibility { get { return VisibleIf(!IsCategoryOfNormal && !IsCategoryOfCustom); } }

        public Visibility BindTemplateVisibility { get { return VisibleIf(IsCategoryOfBooklet); } }

        public Visibility TemplateListVisibility { get { return VisibleIf(BindingMethod != BookBindingEnum.Method.Catalog); } }

        public Visibility PageOrderVisibility { get { return VisibleIf(BindingMethod == BookBindingEnum.Method.Nup); } }

        public Visibility BackMarkVisibility { get { return VisibleIf(IsEnable_Back_Mark); } }

        public Visibility AllSignaturesVisibility { get { return VisibleIf(IsEnable_Back_Signature); } }

        public Visibility FoldRegiMarkVisibility { get { return VisibleIf(IsEnable_Fold_CropMark); } }

        public Visibility PositioningCropMarkVisibility { get { return VisibleIf(IsEnable_PositioningRegiMark); } }

        public Visibility RepeatRegiMarkVisibility { get { return VisibleIf(IsEnable_Repeat_CropMark); } }

        public Visibility MarkAddJobInfomationVisibility { get { return VisibleIf(IsEnable_ImpositionJobInformation); } }

        public Visibility AddmarkPrintPageNumberOutsideTrimVisibility { get { return VisibleIf(!IsCategoryOfNormal); } }

        public Visibility BackMarginVisibility { get { return VisibleIf(IsEnable_Spine); } }

        public Visibility BindingMarginVisibility { get { return VisibleIf(IsEnable_Groove); } }

        public Visibility CleepVisibility { get { return VisibleIf(IsEnable_Creep); } }

        public Visibility FacicleModeVisibility { get { return VisibleIf(IsSaddleStitchBookBind()); } }

        public Visibility BookletCoverPrintModeVisibility { get { return VisibleIf(IsCategoryOfBooklet); } }

        public Visibility FrontBackCoverVisibility { get { return VisibleIf(IsCategoryOfBooklet); } }

        public Visibility AutoInsertWhitePaperPositionVisibility { get { return VisibleIf(IsEnable_InsertWhitePaper); } }

        /// <summary>
        /// Tells the views that the enabled state of every setting is to be read again.
        /// </summary>
        protected void UpdateItemsEnabled()
        {
            // GetType() returns the runtime type, so the IsEnable_ and Visibility properties of
            // derived classes are announced too. Only public properties are found, so private
            // helpers such as IsDuplexPrint raise nothing of their own.
            foreach (var property in GetType().GetProperties().Where(p => p.Name.StartsWith("IsEnable_") || p.Name.EndsWith("Visibility")))
            {
                OnPropertyChanged(property.Name);
            }
        }

        #endregion

        #region Setting list

        public ObservableCollection<ImpositionPropertyUnit> PropertyUnitList { get; set; }

        public ObservableCollection<ImpositionSettingItemModel> SettingItemListAll { get; set; }

        public ListCollectionView SettingItemList
        {
            get { return _settingItemList; }
            set
            {
                _settingItemList = value;
                OnPropertyChanged("SettingItemList");
            }
        }

        public ImpositionSettingItemModel SelectedSettingItem
        {
            get { return _selectedSettingItem; }
            set
            {
                _selectedSettingItem = value;
                OnPropertyChanged("SelectedSettingItem");
            }
        }

        /// <summary>
        /// While the layout information is edited, property changes don't rebuild the layout.
        /// </summary>
        public bool EdittingLayoutInfo { get; set; }

        /// <summary>
        /// One item for each property panel, the first of each property name.
        /// </summary>
        public void CreateSettingList()
        {
            // Each call rebuilds the list from PropertyUnitList. Example: units named A, B, A give
            // two items, A and B, with A built from the first unit.
            SettingItemListAll.Clear();
            foreach (var unit in PropertyUnitList)
            {
                if (SettingItemListAll.Any(s => s.PropertyName == unit.PropertyName))
                {
                    continue;
                }
                // Each item is built for the BookBind that is current at creation;
                // UpdateSettingListDisplayContents parses it again for later bindings.
                SettingItemListAll.Add(new ImpositionSettingItemModel(BookBind, unit));
            }
        }

        /// <summary>
        /// Rebuilds the list for the current binding, grouped by title and showing the visible items.
        /// </summary>
        public void UpdateSettingList()
        {
            // The full list is created only once. Later calls reuse it and only parse and filter
            // it again.
            if (!SettingItemListAll.Any())
            {
                CreateSettingList();
            }
            // Parsing runs before the view is made, so the filter below sees IsVisible for the
            // current BookBind.
            UpdateSettingListDisplayContents();
            // A new view is made on each call and announced by the SettingItemList setter; its
            // groups come from each item's Title.
            SettingItemList = new ListCollectionView(SettingItemListAll);
            SettingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            SettingItemList.Filter = value => value is ImpositionSettingItemModel && ((ImpositionSettingItemModel)value).IsVisible;
            // The selection is cleared on every rebuild.
            SelectedSettingItem = null;
        }

        public void UpdateSettingListDisplayContents()
        {
            foreach (var item in SettingItemListAll)
            {
                item.ParseControls(BookBind, item.PropertyUnit);
            }
        }

        protected void ResetSettingItemListChanged()
        {
            foreach (var item in SettingItemListAll)
            {
                // Clears only the item-level flags; ForceClearImpositionSettingItemsChanged clears
                // the units' flags instead.
                item.Changed = false;
            }
        }

        /// <summary>
        /// Clears the change marks also while an edit dialog is open, which Changed leaves alone.
        /// </summary>
        protected void ForceClearImpositionSettingItemsChanged()
        {
            foreach (var item in SettingItemListAll)
            {
                item.PropertyUnit.Changed = false;
            }
        }

        #endregion

        #region Highlight

        /// <summary>
        /// The highlight the preview shows: its "type" and, for exception gaps, the gap indexes.
        /// </summary>
        public Dictionary<string, object> HighlightSettingDict { get; set; }

        /// <summary>
        /// The highlight type of each registered control.
        /// </summary>
        public Dictionary<object, string> HighlightTargetDict { get; private set; }

        #endregion

        #region Layout changes and undo

        /// <summary>
        /// An edit of the layout: it is recorded for undo, a template in use becomes a manual setting,
        /// and the layout is marked for an update.
        /// </summary>
        public void LayoutPropsChanged()
        {
            // While EdittingLayoutInfo is set, nothing is recorded, the enabled states are not
            // refreshed and no change event fires.
            if (EdittingLayoutInfo)
            {
                return;
            }
            // A template mode (any mode except OFF or MANUAL) turns into MANUAL before the
            // snapshot is taken. Example: a layout loaded from a template ends in MANUAL mode
            // after a gap edit.
            if (ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.OFF && ImpositionMode != CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.MANUAL)
            {
                ImpositionMode = CommonInfoEnum.COMM_SETTING_TEMPLATE_MODE.MANUAL;
            }
            // Order: the snapshot is taken first, then the enabled states are refreshed, then the
            // change events are raised.
            SaveState();
            UpdateItemsEnabled();
            LayoutChanged();
        }

        /// <summary>
        /// Marks the layout for an update and tells the observers; the editor then asks for the new
        /// preview.
        /// </summary>
        public void LayoutChanged()
        {
            // The flag is set before either event fires, so a handler already sees the pending
            // update.
            _needUpdateLayout = true;
            if (ImpositionProperyStateChanged != null)
            {
                ImpositionProperyStateChanged(this, EventArgs.Empty);
            }
            if (LayoutPropsChangedEventHandler != null)
            {
                LayoutPropsChangedEventHandler(this, EventArgs.Empty);
            }
        }

        public event EventHandler LayoutPropsChangedEventHandler;

        /// <summary>
        /// The special pages of the job have changed (res is the print service's answer): the
        /// preview follows.
        /// </summary>
        protected void SpecialPageChangedEvent(PropDict res)
        {
            LayoutChanged();
        }

        public event EventHandler VisibilityChangedEventHandler;

        /// <summary>
        /// Tells the preview that the page frame setting is to be shown again.
        /// </summary>
        public void PageFrameVisibleChanged()
        {
            if (VisibilityChangedEventHandler != null)
            {
                VisibilityChangedEventHandler(this, EventArgs.Empty);
            }
        }

        public StackWithLimit<PropDict> UndoStack { get; private set; }

        public StackWithLimit<PropDict> RedoStack { get; private set; }

        /// <summary>
        /// Both events start with an empty handler, so the forwarding lambdas in
        /// InitializeObservers can invoke them without a null check.
        /// </summary>
        public event EventHandler UndoStackStateChanged = (s, e) => { };

        public event EventHandler RedoStackStateChanged = (s, e) => { };

        private static PropDict Copy(PropDict dict)
        {
            // A null dict gives an empty copy. Snapshots go through this so that the stacks and
            // _modifiedDict never share the same dictionary object.
            PropDict copy = new PropDict();
            if (dict != null)
            {
                copy.Merge(dict);
            }
            return copy;
        }

        /// <summary>
        /// Records the edits as they are now; a new state drops what was undone.
        /// </summary>
        public void SaveState()
        {
            // The snapshot holds the edits after the change. After each SaveState, Undo or Redo,
            // the top of UndoStack therefore matches the current edits.
            UndoStack.Push(Copy(_modifiedDict));
            RedoStack.Clear();
        }

        public bool CanUndo()
        {
            return UndoStack.Count > 0;
        }

        public bool CanRedo()
        {
            return RedoStack.Count > 0;
        }

        /// <summary>
        /// Goes back to the edits before the last recorded state (none before the first).
        /// </summary>
        public void Undo()
        {
            if (!CanUndo())
            {
                return;
            }
            // Example: snapshots A, B and C with C current. Undo moves C to the redo stack and
            // restores B, the new top; Redo then pops C, pushes it back onto UndoStack and
            // restores it.
            RedoStack.Push(UndoStack.Pop());
            RestoreState(UndoStack.Peek());
        }

        public void Redo()
        {
            if (!CanRedo())
            {
                return;
            }
            PropDict state = RedoStack.Pop();
            UndoStack.Push(state);
            RestoreState(state);
        }

        private void RestoreState(PropDict state)
        {
            // The snapshot is copied again, so the stack entry stays separate from the live edits.
            _modifiedDict = Copy(state);
            // The selections and the binding observer live outside the dictionaries, so they are
            // worked out again from the restored values.
            InitSelectedPaperSizeItem();
            InitSelectedFittingMethod();
            BindingObserver.SetMethod(BindingMethod);
            OnPropertyChanged(null);
            // LayoutChanged is called instead of LayoutPropsChanged, so restoring records no new
            // snapshot and leaves the redo stack as it is.
            LayoutChanged();
        }

        public void DeleteUndoRedo()
        {
            UndoStack.Clear();
            RedoStack.Clear();
        }

        /// <summary>
        /// Also forgets the values that other editors replaced.
        /// </summary>
        public void DeleteAllUndoRedo()
        {
            DeleteUndoRedo();
            // A new instance is created, so anyone still holding the old PropertyStateDict keeps
            // the old values.
            PropertyStateDict = new PropDict();
        }

        #endregion
    }
}
