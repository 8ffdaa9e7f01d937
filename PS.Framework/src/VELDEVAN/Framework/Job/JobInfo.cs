/*
 * Keeps job-list screen settings, job feature switches and the shared tag, folder, printer, search
 * and server models in one instance reached through Current. LoadUserInfo asks the general service
 * for the logged-on user's preference record. In the reply callback it parses each comma-joined
 * value into the public fields, falling back to AppSettings or fixed defaults for absent keys.
 * SaveUserInfo writes the same fields back as comma-joined strings under matching keys, so the two
 * must agree on key names and field order. Both send logon level, user name and touch flag, and do
 * nothing without a logged-on user. Some properties decide by the first DeviceInfo entry's engine
 * type.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Job.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using UPD_ENGINE = VELDEVAN.Services.UPRTStructuresEnum.UPD_ENGINE;

namespace VELDEVAN.Framework.Job
{
    /// <summary>
    /// A class with no declared constructor gets a public parameterless one, so new JobInfo() also
    /// works outside Current. Such an instance holds its own fields and models and shares nothing
    /// with the one Current returns. Most settings here are public fields, so assigning them raises
    /// no event and writes nothing to storage; values reach the stored record only when
    /// SaveUserInfo runs.
    /// </summary>
    public class JobInfo
    {
        /// <summary>
        /// 0xffffffff is 4294967295, the largest uint, held as a long.
        /// </summary>
        public const long JOBLOAD_SIZE_MAX = 0xffffffff;
        /// <summary>
        /// Backing store for Current. Being static, the one shared instance lives for the whole
        /// process once the first read of Current has set it.
        /// </summary>
        static JobInfo _instance = null;
        /// <summary>
        /// Null until Tags or InitializeTags runs. Either one creates the model when it is null,
        /// and neither replaces an existing one, so the first of the two decides which constructor
        /// argument the kept model was built with.
        /// </summary>
        JobTagListModel _tags = null;
        /// <summary>
        /// Same lifetime rule as _tags: made by the Folders getter or InitializeFolders, whichever
        /// runs first, and kept from then on.
        /// </summary>
        JobFolderListModel _folders = null;
        /// <summary>
        /// Created by the LogicalPrinters getter on first read and never replaced in this class, so
        /// every caller of that getter works on the same list object.
        /// </summary>
        LogicalPrinterListModel _logicalPrinters = null;
        /// <summary>
        /// Created on the first read of SearchConditions and kept for the life of this instance.
        /// </summary>
        JobSearchConditionListModel _searchConditions = null;
        /// <summary>
        /// Unlike the other models, this one is never created here. It stays null until a caller
        /// assigns TemporarySearchCondition, so every reader must handle null.
        /// </summary>
        JobSearchConditionItemModel _temporarySearchCondition = null;
        /// <summary>
        /// Created on the first read of ServerList and kept afterwards.
        /// </summary>
        ServerListModel _serverList = null;
        /// <summary>
        /// Counter behind GetTransferRequestID. In the default unchecked context of C#, the
        /// increment after int.MaxValue wraps to int.MinValue instead of throwing.
        /// </summary>
        int _requestID = 0;
        private bool _jobConfirm = false;
        private bool _inkEstimation = false;
        private bool _jobForceDelete = false;
        /// <summary>
        /// Starts true, while the confirm, estimation and force-delete flags just above start
        /// false.
        /// </summary>
        private bool _imageWarningConfirm = true;
        /// <summary>
        /// Stored exactly as given through MultiJobProcessMode; the setter performs no range check
        /// on the int.
        /// </summary>
        private int _multiJobProcessMode = 0;
        /// <summary>
        /// A public delegate field, not an event declaration, so any code holding the instance can
        /// invoke it or replace it with plain assignment. Handlers should attach with += so that
        /// earlier handlers stay attached. This class raises it only from the EnablePreview setter.
        /// </summary>
        public System.EventHandler EnablePreviewChanged;
        private bool _enablePreview = true;
        /// <summary>
        /// This class raises it only from the EnableOneBitTiffPreview setter, and only on a real
        /// change. Like EnablePreviewChanged it is a plain delegate field open to assignment.
        /// </summary>
        public System.EventHandler EnableOneBitTiffPreviewChanged;
        private bool _enableOneBitTiffPreview = true;
        private bool _showDialogOnDragAndDrop = true;
        /// <summary>
        /// Unsigned, so no negative position can be stored. The default is 1 and the setter accepts
        /// any uint, including 0.
        /// </summary>
        private uint _coverPagePosition = 1;
        /// <summary>
        /// Stored on any engine, but the RestrictRipProcessOnly getter exposes it only when the
        /// first device reports the Acoma engine.
        /// </summary>
        private bool _restrictRipProcessOnly = false;
        /// <summary>
        /// The three item limits here start at 5000, 100 and 500. Their setters store any uint,
        /// including 0, with no upper or lower bound and no change event.
        /// </summary>
        private uint _jobPropertyMaxItems = 5000;
        private uint _rushPrintMaxItems = 100;
        private uint _totalPrintEstimationMaxItems = 500;

        /// <summary>
        /// Opaque setting string. This class only copies it between the stored record, AppSettings
        /// and the field, and never parses it. It stays "" until a load supplies a value.
        /// </summary>
        public string ProcessingJobListSetting = "";

        public string HoldJobListSetting = "";
        public string HoldWaitJobListSetting = "";
        public string HoldPausedJobListSetting = "";

        /// <summary>
        /// Error, complete, error-complete and hold-error-complete list settings each have their
        /// own key and their own AppSettings default when that key is missing.
        /// </summary>
        public string ErrorJobListSetting = "";
        public string CompleteJobListSetting = "";
        public string ErrorCompleteJobListSetting = "";
        public string HoldCompleteJobListSetting = "";
        public string HoldErrorCompleteJobListSetting = "";

        /// <summary>
        /// The four touch list settings are written only when IsFenviroTouch is true. On load a
        /// missing key sets them to "", not to an AppSettings value.
        /// </summary>
        public string ProcessingJobListTouchSetting = "";
        public string HoldJobListTouchSetting = "";
        public string ErrorJobListTouchSetting = "";
        public string CompleteJobListTouchSetting = "";

        /// <summary>
        /// Button settings follow the same save and load pattern as the list settings above, with
        /// one key per list.
        /// </summary>
        public string ProcessingJobButtonSetting = "";
        public string HoldJobButtonSetting = "";
        public string HoldWaitJobButtonSetting = "";
        public string HoldPausedJobButtonSetting = "";

        public string ErrorJobButtonSetting = "";
        public string CompleteJobButtonSetting = "";
        public string ErrorCompleteJobButtonSetting = "";
        public string HoldCompleteJobButtonSetting = "";
        public string HoldErrorCompleteJobButtonSetting = "";

        /// <summary>
        /// Touch button settings are written only in touch mode and load as "" when their key is
        /// absent.
        /// </summary>
        public string ProcessingJobButtonTouchSetting = "";
        public string HoldJobButtonTouchSetting = "";
        public string ErrorJobButtonTouchSetting = "";
        public string CompleteJobButtonTouchSetting = "";

        /// <summary>
        /// Frozen column counts, default 2. All nine are saved together in the FrozenColumnNum
        /// string and read back by position. An entry that fails to parse keeps its current count.
        /// </summary>
        public int ProcessingJobListFrozenColumunNum = 2;

        public int HoldJobListFrozenColumunNum = 2;
        public int HoldWaitJobListFrozenColumunNum = 2;
        public int HoldPausedJobListFrozenColumunNum = 2;

        public int ErrorJobListFrozenColumunNum = 2;
        public int CompleteJobListFrozenColumunNum = 2;
        public int ErrorCompleteJobListFrozenColumunNum = 2;
        public int HoldCompleteJobListFrozenColumunNum = 2;
        public int HoldErrorCompleteJobListFrozenColumunNum = 2;

        /// <summary>
        /// Copied as text from the first field of "Layout". An empty name cannot survive a round
        /// trip, because the load's split drops the empty field and the mode name moves into the
        /// layout position.
        /// </summary>
        public string JobListLayout = "horizontal";
        /// <summary>
        /// Third field of the "Layout" string. A stored value with only two fields leaves this flag
        /// as it is.
        /// </summary>
        public bool HoldJobListMergeTab = true;

        /// <summary>
        /// Grid sizes for layout 1, default 1 each, saved as four values in "Layout1Grid". On load
        /// only a string with exactly four values is applied, one size at a time.
        /// </summary>
        public double JobList_Layout1_Row1_Height = 1d;
        public double JobList_Layout1_Row2_Height = 1d;
        public double JobList_Layout1_Column1_Width = 1d;
        public double JobList_Layout1_Column2_Width = 1d;

        /// <summary>
        /// Layout 2 has three row heights and no widths, saved as exactly three values in
        /// "Layout2Grid".
        /// </summary>
        public double JobList_Layout2_Row1_Height = 1d;
        public double JobList_Layout2_Row2_Height = 1d;
        public double JobList_Layout2_Row3_Height = 1d;

        /// <summary>
        /// Layouts 3, 4 and 5 each save two row heights and then two column widths, in that order,
        /// and need exactly four values on load.
        /// </summary>
        public double JobList_Layout3_Row1_Height = 1d;
        public double JobList_Layout3_Row2_Height = 1d;
        public double JobList_Layout3_Column1_Width = 1d;
        public double JobList_Layout3_Column2_Width = 1d;

        public double JobList_Layout4_Row1_Height = 1d;
        public double JobList_Layout4_Row2_Height = 1d;
        public double JobList_Layout4_Column1_Width = 1d;
        public double JobList_Layout4_Column2_Width = 1d;

        public double JobList_Layout5_Row1_Height = 1d;
        public double JobList_Layout5_Row2_Height = 1d;
        public double JobList_Layout5_Column1_Width = 1d;
        public double JobList_Layout5_Column2_Width = 1d;

        /// <summary>
        /// Layout 6 has two row heights only, stored as exactly two values in "Layout6Grid".
        /// </summary>
        public double JobList_Layout6_Row1_Height = 1d;
        public double JobList_Layout6_Row2_Height = 1d;

        /// <summary>
        /// Column width lists start null. After a load each can hold a parsed list, an empty list,
        /// the list AppSettings returns, or its earlier value. SaveUserInfo treats null like an
        /// empty list and writes "".
        /// </summary>
        public List<double> HoldJobColumnWidth;
        public List<double> HoldWaitJobColumnWidth;
        public List<double> HoldPausedJobColumnWidth;
        public List<double> HoldCompleteJobColumnWidth;
        public List<double> ErrorJobColumnWidth;
        public List<double> CompleteJobColumnWidth;
        public List<double> ProcessJobColumnWidth;
        public List<double> ErrorCompleteJobColumnWidth;
        public List<double> HoldErrorCompleteJobColumnWidth;

        /// <summary>
        /// The filter-panel open flag, width and four section heights are saved together in the
        /// "JobFilter" string, in an order that differs from the declarations below.
        /// </summary>
        public bool IsJobFilterOpen = true;
        public double JobFilterWidth = 250;
        /// <summary>
        /// Fifth field of "JobFilter". A stored string with four fields keeps the current
        /// logical-printer height.
        /// </summary>
        public double JobFilter_LogicalPrinter_Height = 200; // Height
        public double JobFilter_Folder_Height = 200; // Height
        public double JobFilter_Tag_Height = 200; // Height
        public double JobFilter_Search_Height = 200; // Height
        /// <summary>
        /// Six visibility flags saved together in "JobFilterVisibility". The reset branch in
        /// LoadUserInfo uses these same defaults: true, true, false, true, true, false.
        /// </summary>
        public bool IsJobFilter_RecentlyUsed_Visible = true;
        public bool IsJobFilter_SearchBox_Visible = true;
        public bool IsJobFilter_LogicalPrinter_Visible = false;
        public bool IsJobFilter_Folder_Visible = true;
        public bool IsJobFilter_Tag_Visible = true;
        public bool IsJobFilter_DetailSearch_Visible = false;

        /// <summary>
        /// View names, default "SmallText", saved by position in "VarietyList". Load copies the
        /// text without checking it against any list of known view names.
        /// </summary>
        public string ProcessingVarietyListView = "SmallText";
        public string HoldVarietyListView = "SmallText";
        public string HoldWaitVarietyListView = "SmallText";
        public string HoldPausedVarietyListView = "SmallText";
        public string ErrorVarietyListView = "SmallText";
        public string CompleteVarietyListView = "SmallText";
        public string ErrorCompleteVarietyListView = "SmallText";
        public string HoldCompleteVarietyListView = "SmallText";
        public string HoldErrorCompleteVarietyListView = "SmallText";

        /// <summary>
        /// Sort item lists start null. LoadUserInfo sets each of them back to null before parsing,
        /// so after a load a list is either null or holds at least one item.
        /// </summary>
        public List<JobInfo.JobListSortItem> HoldSortItems;
        public List<JobInfo.JobListSortItem> HoldWaitSortItems;
        public List<JobInfo.JobListSortItem> HoldPausedSortItems;
        public List<JobInfo.JobListSortItem> HoldCompleteSortItems;
        public List<JobInfo.JobListSortItem> CompleteSortItems;
        public List<JobInfo.JobListSortItem> ErrorSortItems;
        public List<JobInfo.JobListSortItem> ErrorCompleteSortItems;
        public List<JobInfo.JobListSortItem> HoldErrorCompleteSortItems;

        /// <summary>
        /// Saved as "JobDetail" with the expanded flag first and the width second. The width falls
        /// back to 300 when fewer than two fields are stored.
        /// </summary>
        public bool JobDetailExpanded = true;
        public double JobDetailWidth = 300;

        /// <summary>
        /// Created on first access and reused after that. Every caller shares one set of settings.
        /// </summary>
        public static JobInfo Current
        {
            get
            {
                // A new instance is made only while _instance is null. The result is stored before
                // it is returned, so every later read gets the same object with the same fields
                // and models.
                var current = _instance ?? new JobInfo();
                _instance = current;
                return current;
            }
        }
        /// <summary>
        /// Plain flag with no event. The setter stores only on change, and SaveUserInfo does not
        /// write it.
        /// </summary>
        private bool _showTXTonerHistory = false;
        /// <summary>
        /// Changed through JobWfCollaborationMode, which raises WfCollaborationModeChanged on a
        /// real change. No range check is made on the int.
        /// </summary>
        private int _jobWfCollaborationMode = 0;
        public System.EventHandler WfCollaborationModeChanged;

        /// <summary>
        /// Fills the tag model from props. When Tags has been read first, the getter's instance is
        /// the one filled, so callers already holding that instance see the new tags.
        /// </summary>
        public void InitializeTags(PropDict props) 
        {
            // The existing model is reused if there is one. If Tags was read first, its instance,
            // built with false, is the one initialized here.
            _tags = _tags ?? new JobTagListModel(true);
            // The props dictionary goes straight to the model; this method neither checks it nor
            // keeps a reference to it.
            _tags.InitializeTagList(props); 
        }
        /// <summary>
        /// Can be read before InitializeTags. The returned model is then the same object that
        /// InitializeTags later fills, since _tags is never replaced once set.
        /// </summary>
        public JobTagListModel Tags 
        {
            get
            {
                // Built on first read with false, unlike InitializeTags, which builds with true.
                // Whichever runs first decides the instance kept.
                var local = _tags ?? new JobTagListModel(false);
                // local and tags hold the same reference. Storing it in _tags before returning
                // makes every later read return this object.
                var tags = local;
                _tags = local;
                return tags;
            }
        }

        /// <summary>
        /// Folder counterpart of InitializeTags, with the same reuse of a model already made by the
        /// getter.
        /// </summary>
        public void InitializeFolders(PropDict props) 
        {
            // As with tags, an instance already created by the Folders getter is reused, not
            // replaced.
            _folders = _folders ?? new JobFolderListModel(true);
            // The fill is left to the model's InitialzieFolderList, which receives props
            // unchanged.
            _folders.InitialzieFolderList(props); 
        }
        public JobFolderListModel Folders 
        { 
            get 
            {
                // Built with false on first read when InitializeFolders has not run;
                // InitializeFolders builds with true instead.
                var local = _folders ?? new JobFolderListModel(false);
                var folders = local;
                _folders = local;
                return folders;
            }
        }
        public LogicalPrinterListModel LogicalPrinters
        {
            get
            {
                // Created with no arguments on first read and then stored, so all callers share
                // one list object.
                var local = _logicalPrinters ?? new LogicalPrinterListModel();
                var logicalPrinters = local;
                _logicalPrinters = local;
                return logicalPrinters;
            }
        }
        public JobSearchConditionListModel SearchConditions
        {
            get
            {
                // Same first-read creation and reuse as LogicalPrinters.
                var local = _searchConditions ?? new JobSearchConditionListModel();
                var searchConditions = local;
                _searchConditions = local;
                return searchConditions;
            }
        }
        // 一時的に実行する条件
        public JobSearchConditionItemModel TemporarySearchCondition
        {
            // Returns null until a value is set; no model is created on read.
            get { return _temporarySearchCondition; }
            // Replaces the stored condition outright; assigning null clears it.
            set { _temporarySearchCondition = value; }
        }

        public ServerListModel ServerList
        {
            get
            {
                // Created on first read and kept, like the other list models.
                var local = _serverList ?? new ServerListModel();
                var serverList = local;
                _serverList = local;
                return serverList;
            }
        }
        /// <summary>
        /// Pre-increment, so the first ID is 1 and the counter is never 0 after a call. The count
        /// is per instance and is not saved.
        /// </summary>
        public int GetTransferRequestID() { return ++this._requestID; }

        /// <summary>
        /// JobConfirm through MultiJobProcessMode are plain stored values with no change event and
        /// no validation. SaveUserInfo does not write any of them.
        /// </summary>
        public bool JobConfirm
        {
            get
            {
                return this._jobConfirm;
            }
            set
            {
                this._jobConfirm = value;
            }
        }
        public bool InkEstimationEnable
        {
            get
            {
                return this._inkEstimation;
            }
            set
            {
                this._inkEstimation = value;
            }
        }
        public bool JobForceDelete
        {
            get
            {
                return this._jobForceDelete;
            }
            set
            {
                this._jobForceDelete = value;
            }
        }
        public bool ImageWarningConfirm
        {
            get
            {
                return this._imageWarningConfirm;
            }
            set
            {
                this._imageWarningConfirm = value;
            }
        }
        public int MultiJobProcessMode
        {
            get
            {
                return this._multiJobProcessMode;
            }
            set
            {
                this._multiJobProcessMode = value;
            }
        }
        public bool EnablePreview
        {
            get
            {
                return this._enablePreview;
            }
            // The event is raised only on an actual change. Setting the same value fires nothing.
            set
            {
                if (this._enablePreview != value)
                {
                    // The field is updated before the handler runs, so a handler that reads
                    // EnablePreview sees the new value.
                    this._enablePreview = value;
                    // With no handlers attached the delegate is null, and the change is stored
                    // without any notice.
                    if (this.EnablePreviewChanged != null)
                    {
                        this.EnablePreviewChanged(this, new System.EventArgs());
                    }
                }
            }
        }
        public bool EnableOneBitTiffPreview
        {
            get
            {
                return this._enableOneBitTiffPreview;
            }
            // Same change-only rule as EnablePreview.
            set
            {
                if (this._enableOneBitTiffPreview != value)
                {
                    // Stored before the handler runs, as in EnablePreview, so handlers read the
                    // new value.
                    this._enableOneBitTiffPreview = value;
                    if (this.EnableOneBitTiffPreviewChanged != null)
                    {
                        this.EnableOneBitTiffPreviewChanged(this, new System.EventArgs());
                    }
                }
            }
        }
        /// <summary>
        /// Reads DeviceInfo.Items[0], so at least one device entry must exist before this is read.
        /// Continuous-sheet devices and the Salem and Truckee engines return false.
        /// </summary>
        public bool IsJobAuthorizationEnable
        {
            get
            {
                // The continuous-sheet check comes first, so such a device returns false whatever
                // its engine type. An empty DeviceInfo.Items makes this index throw.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    return false;
                }
                // Any engine value other than the two listed, including one added to UPD_ENGINE
                // later, reaches default and returns true.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPD_ENGINE.Salem:
                    case UPD_ENGINE.Truckee:
                        return false;
                    default:
                        return true;
                }
            }
        }
        public bool ShowDialogOnDragAndDrop
        {
            get
            {
                return this._showDialogOnDragAndDrop;
            }
            // No change event. Readers must poll this value.
            set
            {
                // Stored only when different. Nothing else runs, so setting the same value again
                // has no visible effect.
                if (this._showDialogOnDragAndDrop != value)
                {
                    this._showDialogOnDragAndDrop = value;
                }
            }
        }
        public uint CoverPagePosition
        {
            get
            {
                return this._coverPagePosition;
            }
            set
            {
                // Same compare-then-store pattern with no event. Any uint is accepted, including
                // 0.
                if (this._coverPagePosition != value)
                {
                    this._coverPagePosition = value;
                }
            }
        }
        public bool RestrictRipProcessOnly
        {
            get
            {
                // On any engine other than Acoma this reads as false whatever was stored. The
                // setter still stores the value, so it shows again if the engine check passes.
                if (DeviceInfo.Items[0].EngineType != UPD_ENGINE.Acoma)
                {
                    return false;
                }
                return this._restrictRipProcessOnly;
            }
            // The setter has no engine check, so a value set while another engine is reported is
            // kept and shows once the getter's check passes.
            set
            {
                if (this._restrictRipProcessOnly != value)
                {
                    this._restrictRipProcessOnly = value;
                }
            }
        }
        public uint JobPropertyMaxItems
        {
            get
            {
                return this._jobPropertyMaxItems;
            }
            set
            {
                // Any uint, including 0, is stored. This class does not compare the limit against
                // anything.
                if (this._jobPropertyMaxItems != value)
                {
                    this._jobPropertyMaxItems = value;
                }
            }
        }
        public uint RushPrintMaxItems
        {
            get
            {
                return this._rushPrintMaxItems;
            }
            set
            {
                // Same as JobPropertyMaxItems: no bounds check and no change event.
                if (this._rushPrintMaxItems != value)
                {
                    this._rushPrintMaxItems = value;
                }
            }
        }
        public uint TotalPrintEstimationMaxItems
        {
            get
            {
                return this._totalPrintEstimationMaxItems;
            }
            set
            {
                // Same as the other item limits: no bounds check and no change event.
                if (this._totalPrintEstimationMaxItems != value)
                {
                    this._totalPrintEstimationMaxItems = value;
                }
            }
        }
        public bool ShowTXTonerHistory
        {
            get
            {
                return this._showTXTonerHistory;
            }
            set
            {
                // No event is raised for this flag, so readers must poll it.
                if (this._showTXTonerHistory != value)
                {
                    this._showTXTonerHistory = value;
                }
            }
        }
        public int JobWfCollaborationMode
        {
            get
            {
                return this._jobWfCollaborationMode;
            }
            // Same change-only rule. Listeners see the new value already stored.
            set
            {
                if (this._jobWfCollaborationMode != value)
                {
                    // Stored before the handler runs, so listeners read the new mode through the
                    // property.
                    this._jobWfCollaborationMode = value;
                    if (this.WfCollaborationModeChanged != null)
                    {
                        this.WfCollaborationModeChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// These are const, so their values are copied into every compiled caller. Changing one
        /// means rebuilding those callers as well.
        /// </summary>
        public const int JOB_PROCESS_ORDER_SELECTED = 0;
        public const int JOB_PROCESS_ORDER_RECEIVED = 1;
        public const int JOB_PROCESS_ORDER_ROWINDEX = 2;
        /// <summary>
        /// Saved and loaded by member name inside the "Layout" string. The numeric values are kept
        /// explicit so numeric strings still parse.
        /// </summary>
        public enum HoldErrorCompleteModeType
        {
            /// <summary>
            /// Value 0, the default of HoldErrorCompleteMode. Saved as its member name "Devide", so
            /// renaming it breaks loading of stored values.
            /// </summary>
            Devide = 0,
            MergeErrorComplete = 1,
            MergeHoldComplete = 2,
            MergeAll = 3,
        }
        /// <summary>
        /// Second field of the "Layout" string, written by name with ToString. A load whose second
        /// field parses as neither an enum value nor a bool leaves it unchanged.
        /// </summary>
        public HoldErrorCompleteModeType HoldErrorCompleteMode = HoldErrorCompleteModeType.Devide;


        /// <summary>
        /// One entry of a column sort. Index defaults to 0 when the stored index cannot be parsed.
        /// </summary>
        public class JobListSortItem
        {
            /// <summary>
            /// Copied as text from the stored string and written back unchanged. An empty or null
            /// Direction is written as an empty field that the load's split drops, so the tokens
            /// after it pair up differently.
            /// </summary>
            public string Direction;
            /// <summary>
            /// Column index written with ToString and read back with Int32.TryParse; a failed parse
            /// leaves it at 0.
            /// </summary>
            public int Index;
        }
        /// <summary>
        /// Requests the stored job-list preferences for the current user and applies them in the
        /// reply callback. Nothing here waits for the reply, so JobListPreferenceLoaded is the way
        /// to learn when values have been applied.
        /// </summary>
        public void LoadUserInfo()
        {
            // Without a logged-on user there is no per-user record, so nothing is requested and
            // the current values stand.
            if (SystemState.LogonState.IsLogon == false)
            {
                // Returns before any parameters are built, so no service call is made and
                // JobListPreferenceLoaded is not raised.
                return;
            }
            // Parameters for the request: the logon level as a uint, the user name, and a touch
            // flag.
            PropDict paramDict = new PropDict();
            LogonLevel level = SystemState.LogonState.CurrentLevel;
            string logonUser = SystemState.LogonState.CurrentUserName;
            // Level, user and touch flag are the same three parameters that SaveUserInfo sends.
            // Load and save therefore address the same stored record.
            paramDict.Set<UInt32>("LogonLevel", (uint)level);
            paramDict.Set<string>("LogonUser", logonUser);

            // IsTouch comes from PointingDevice here and in SaveUserInfo. SaveUserInfo chooses
            // which keys to write from IsFenviroTouch, a separate setting.
            PointingDeviceType touch = SystemConfiguration.Current.PointingDevice;
            paramDict.Set<bool>("IsTouch", (touch == PointingDeviceType.Touch));
            // The result is applied in the callback, so the fields may still hold earlier values
            // when this method returns.
            ServiceLocator.General.GetUserInfo(
                paramDict,
                (baseDict, result) =>
                {
                    // If the reply is null or has no "JobListPreference", every setting keeps its
                    // current in-memory value. No AppSettings fallback happens on this path.
                    if ((null != baseDict) && (baseDict.Contains("JobListPreference")))
                    {
                        // Every stored value is a comma-joined string. Layout names, view names
                        // and sort directions must not contain commas, or the fields shift when
                        // read back.
                        char[] separator = { ',' };
                        // The callback's result argument is not checked; only the content of
                        // baseDict decides what is applied. Each key below is handled on its own,
                        // so a record may hold any subset of keys.
                        PropDict jobListPreference = baseDict.Get<PropDict>("JobListPreference");

                        // Each string setting follows one pattern: a stored value wins, otherwise
                        // AppSettings supplies one. A stored empty string is kept as "" and is not
                        // replaced by the default.
                        if (jobListPreference.Contains("ProcessingJobListSetting"))
                        {
                            this.ProcessingJobListSetting = jobListPreference.Get<string>("ProcessingJobListSetting");
                        }
                        else
                        {
                            this.ProcessingJobListSetting = AppSettings.Current.ProcessingJobListSetting;
                        }
                        if (jobListPreference.Contains("HoldJobListSetting"))
                        {
                            this.HoldJobListSetting = jobListPreference.Get<string>("HoldJobListSetting");
                        }
                        else
                        {
                            this.HoldJobListSetting = AppSettings.Current.HoldJobListSetting;
                        }
                        if (jobListPreference.Contains("HoldWaitJobListSetting"))
                        {
                            this.HoldWaitJobListSetting = jobListPreference.Get<string>("HoldWaitJobListSetting");
                        }
                        else
                        {
                            // The hold-wait, hold-paused and hold-complete lists have no defaults
                            // of their own. They fall back to the hold list's AppSettings value.
                            this.HoldWaitJobListSetting = AppSettings.Current.HoldJobListSetting;
                        }
                        if (jobListPreference.Contains("HoldPausedJobListSetting"))
                        {
                            this.HoldPausedJobListSetting = jobListPreference.Get<string>("HoldPausedJobListSetting");
                        }
                        else
                        {
                            this.HoldPausedJobListSetting = AppSettings.Current.HoldJobListSetting;
                        }
                        if (jobListPreference.Contains("HoldCompleteJobListSetting"))
                        {
                            this.HoldCompleteJobListSetting = jobListPreference.Get<string>("HoldCompleteJobListSetting");
                        }
                        else
                        {
                            this.HoldCompleteJobListSetting = AppSettings.Current.HoldJobListSetting;
                        }
                        if (jobListPreference.Contains("ErrorJobListSetting"))
                        {
                            this.ErrorJobListSetting = jobListPreference.Get<string>("ErrorJobListSetting");
                        }
                        else
                        {
                            this.ErrorJobListSetting = AppSettings.Current.ErrorJobListSetting;
                        }
                        // Complete list setting: stored value, else its own AppSettings default.
                        if (jobListPreference.Contains("CompleteJobListSetting"))
                        {
                            this.CompleteJobListSetting = jobListPreference.Get<string>("CompleteJobListSetting");
                        }
                        else
                        {
                            this.CompleteJobListSetting = AppSettings.Current.CompleteJobListSetting;
                        }
                        if (jobListPreference.Contains("ErrorCompleteJobListSetting"))
                        {
                            this.ErrorCompleteJobListSetting = jobListPreference.Get<string>("ErrorCompleteJobListSetting");
                        }
                        else
                        {
                            this.ErrorCompleteJobListSetting = AppSettings.Current.ErrorCompleteJobListSetting;
                        }
                        if (jobListPreference.Contains("HoldErrorCompleteJobListSetting"))
                        {
                            this.HoldErrorCompleteJobListSetting = jobListPreference.Get<string>("HoldErrorCompleteJobListSetting");
                        }
                        else
                        {
                            this.HoldErrorCompleteJobListSetting = AppSettings.Current.HoldErrorCompleteJobListSetting;
                        }

                        // Touch settings are read whenever their key is present, whatever touch
                        // flag was sent with the request.
                        if (jobListPreference.Contains("ProcessingJobListTouchSetting"))
                        {
                            this.ProcessingJobListTouchSetting = jobListPreference.Get<string>("ProcessingJobListTouchSetting");
                        }
                        else
                        {
                            // Touch settings have no AppSettings default. A missing key gives an
                            // empty string.
                            this.ProcessingJobListTouchSetting = "";
                        }
                        if (jobListPreference.Contains("HoldJobListTouchSetting"))
                        {
                            this.HoldJobListTouchSetting = jobListPreference.Get<string>("HoldJobListTouchSetting");
                        }
                        else
                        {
                            this.HoldJobListTouchSetting = "";
                        }
                        if (jobListPreference.Contains("ErrorJobListTouchSetting"))
                        {
                            this.ErrorJobListTouchSetting = jobListPreference.Get<string>("ErrorJobListTouchSetting");
                        }
                        else
                        {
                            this.ErrorJobListTouchSetting = "";
                        }
                        if (jobListPreference.Contains("CompleteJobListTouchSetting"))
                        {
                            this.CompleteJobListTouchSetting = jobListPreference.Get<string>("CompleteJobListTouchSetting");
                        }
                        else
                        {
                            this.CompleteJobListTouchSetting = "";
                        }

                        // Button settings use the same stored-or-AppSettings pattern as the list
                        // settings above.
                        if (jobListPreference.Contains("ProcessingJobButtonSetting"))
                        {
                            this.ProcessingJobButtonSetting = jobListPreference.Get<string>("ProcessingJobButtonSetting");
                        }
                        else
                        {
                            this.ProcessingJobButtonSetting = AppSettings.Current.ProcessingJobButtonSetting;
                        }
                        if (jobListPreference.Contains("HoldJobButtonSetting"))
                        {
                            this.HoldJobButtonSetting = jobListPreference.Get<string>("HoldJobButtonSetting");
                        }
                        else
                        {
                            this.HoldJobButtonSetting = AppSettings.Current.HoldJobButtonSetting;
                        }
                        if (jobListPreference.Contains("HoldWaitJobButtonSetting"))
                        {
                            this.HoldWaitJobButtonSetting = jobListPreference.Get<string>("HoldWaitJobButtonSetting");
                        }
                        else
                        {
                            // As with the list settings, the hold-wait and hold-paused buttons
                            // fall back to the hold default.
                            this.HoldWaitJobButtonSetting = AppSettings.Current.HoldJobButtonSetting;
                        }
                        if (jobListPreference.Contains("HoldPausedJobButtonSetting"))
                        {
                            this.HoldPausedJobButtonSetting = jobListPreference.Get<string>("HoldPausedJobButtonSetting");
                        }
                        else
                        {
                            this.HoldPausedJobButtonSetting = AppSettings.Current.HoldJobButtonSetting;
                        }
                        if (jobListPreference.Contains("HoldCompleteJobButtonSetting"))
                        {
                            this.HoldCompleteJobButtonSetting = jobListPreference.Get<string>("HoldCompleteJobButtonSetting");
                        }
                        else
                        {
                            // The hold-complete list setting falls back to the hold list default.
                            // The hold-complete button instead falls back to its own AppSettings
                            // value.
                            this.HoldCompleteJobButtonSetting = AppSettings.Current.HoldCompleteJobButtonSetting;
                        }
                        if (jobListPreference.Contains("ErrorJobButtonSetting"))
                        {
                            this.ErrorJobButtonSetting = jobListPreference.Get<string>("ErrorJobButtonSetting");
                        }
                        else
                        {
                            this.ErrorJobButtonSetting = AppSettings.Current.ErrorJobButtonSetting;
                        }
                        if (jobListPreference.Contains("CompleteJobButtonSetting"))
                        {
                            this.CompleteJobButtonSetting = jobListPreference.Get<string>("CompleteJobButtonSetting");
                        }
                        else
                        {
                            this.CompleteJobButtonSetting = AppSettings.Current.CompleteJobButtonSetting;
                        }
                        if (jobListPreference.Contains("ErrorCompleteJobButtonSetting"))
                        {
                            this.ErrorCompleteJobButtonSetting = jobListPreference.Get<string>("ErrorCompleteJobButtonSetting");
                        }
                        else
                        {
                            this.ErrorCompleteJobButtonSetting = AppSettings.Current.ErrorCompleteJobButtonSetting;
                        }
                        if (jobListPreference.Contains("HoldErrorCompleteJobButtonSetting"))
                        {
                            this.HoldErrorCompleteJobButtonSetting = jobListPreference.Get<string>("HoldErrorCompleteJobButtonSetting");
                        }
                        else
                        {
                            this.HoldErrorCompleteJobButtonSetting = AppSettings.Current.HoldErrorCompleteJobButtonSetting;
                        }

						// The four touch button settings are read if present and otherwise set to
						// "".
						if (jobListPreference.Contains("ProcessingJobButtonTouchSetting"))
                        {
                            this.ProcessingJobButtonTouchSetting = jobListPreference.Get<string>("ProcessingJobButtonTouchSetting");
                        }
                        else
                        {
                            this.ProcessingJobButtonTouchSetting = "";
                        }
						if (jobListPreference.Contains("HoldJobButtonTouchSetting"))
                        {
                            this.HoldJobButtonTouchSetting = jobListPreference.Get<string>("HoldJobButtonTouchSetting");
                        }
                        else
                        {
                            this.HoldJobButtonTouchSetting = "";
                        }
						if (jobListPreference.Contains("ErrorJobButtonTouchSetting"))
                        {
                            this.ErrorJobButtonTouchSetting = jobListPreference.Get<string>("ErrorJobButtonTouchSetting");
                        }
                        else
                        {
                            this.ErrorJobButtonTouchSetting = "";
                        }
						if (jobListPreference.Contains("CompleteJobButtonTouchSetting"))
                        {
                            this.CompleteJobButtonTouchSetting = jobListPreference.Get<string>("CompleteJobButtonTouchSetting");
                        }
                        else
                        {
                            this.CompleteJobButtonTouchSetting = "";
                        }
                        if (jobListPreference.Contains("FrozenColumnNum"))
                        {
                            // RemoveEmptyEntries drops blank fields, so ",,3" gives one value, not
                            // three. Positions shift whenever a field is empty. Fewer than five
                            // values leaves every frozen-column count unchanged.
                            string[] values = jobListPreference.Get<string>("FrozenColumnNum").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // idx advances on every read, even when a parse fails, so later values
                            // stay at their saved positions.
                            int idx = 0;
                            // Example: "2,2,3,1,2,4" has six values. The first five are applied
                            // and the sixth is ignored, because hold-wait is read only together
                            // with hold-paused.
                            if (values.Length >= 5)
                            {
                                int refValue;
                                // Int32.TryParse accepts signed numbers, so a stored "-1" is
                                // applied as it stands; no range check is made on any count.
                                if (Int32.TryParse(values[idx++], out refValue))
                                {
                                    this.ProcessingJobListFrozenColumunNum = refValue;
                                }
                                if (Int32.TryParse(values[idx++], out refValue))
                                {
                                    this.HoldJobListFrozenColumunNum = refValue;
                                }
                                if (Int32.TryParse(values[idx++], out refValue))
                                {
                                    this.ErrorJobListFrozenColumunNum = refValue;
                                }
                                if (Int32.TryParse(values[idx++], out refValue))
                                {
                                    this.CompleteJobListFrozenColumunNum = refValue;
                                }
                                if (Int32.TryParse(values[idx++], out refValue))
                                {
                                    this.ErrorCompleteJobListFrozenColumunNum = refValue;
                                }
                                // The sixth and seventh values are read only as a pair, and the
                                // eighth only when both are present. Each value is applied only if
                                // it parses, so one bad field keeps that list's current count
                                // without moving the others.
                                if (values.Length >= 7)
                                {
                                    if (Int32.TryParse(values[idx++], out refValue))
                                    {
                                        this.HoldWaitJobListFrozenColumunNum = refValue;
                                    }
                                    if (Int32.TryParse(values[idx++], out refValue))
                                    {
                                        this.HoldPausedJobListFrozenColumunNum = refValue;
                                    }
                                    // An eighth value sets hold-complete and a ninth sets
                                    // hold-error-complete. Any values after the ninth are ignored.
                                    if (values.Length >= 8)
                                    {
                                        if (Int32.TryParse(values[idx++], out refValue))
                                        {
                                            this.HoldCompleteJobListFrozenColumunNum = refValue;
                                        }
                                        if (values.Length >= 9)
                                        {
                                            if (Int32.TryParse(values[idx++], out refValue))
                                            {
                                                this.HoldErrorCompleteJobListFrozenColumunNum = refValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Used only when the key is absent. The hold variants all take the
                            // hold default.
                            this.ProcessingJobListFrozenColumunNum = AppSettings.Current.ProcessingJobListFrozenColumunNum;
                            this.HoldJobListFrozenColumunNum = AppSettings.Current.HoldJobListFrozenColumunNum;
                            this.HoldWaitJobListFrozenColumunNum = AppSettings.Current.HoldJobListFrozenColumunNum;
                            this.HoldPausedJobListFrozenColumunNum = AppSettings.Current.HoldJobListFrozenColumunNum;
                            this.HoldCompleteJobListFrozenColumunNum = AppSettings.Current.HoldJobListFrozenColumunNum;
                            this.ErrorJobListFrozenColumunNum = AppSettings.Current.ErrorJobListFrozenColumunNum;
                            this.CompleteJobListFrozenColumunNum = AppSettings.Current.CompleteJobListFrozenColumunNum;
                            this.ErrorCompleteJobListFrozenColumunNum = AppSettings.Current.ErrorCompleteJobListFrozenColumunNum;
                        }

                        if (jobListPreference.Contains("Layout"))
                        {
                            // Example: "horizontal,MergeAll,True" splits into three fields. The
                            // layout becomes "horizontal", the mode MergeAll, and the merge-tab
                            // flag true.
                            string[] values = jobListPreference.Get<string>("Layout").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // A single-field value is ignored as a whole, including the layout
                            // name. JobListLayout keeps its current value in that case.
                            if (values.Length >= 2)
                            {
                                // Set before the mode is parsed, so a second field that fails to
                                // parse still lets the layout name change.
                                this.JobListLayout = values[0];

                                // Enum.TryParse without the ignore-case argument is
                                // case-sensitive, so "mergeall" fails. It also succeeds for an
                                // undefined number such as "7", which is then stored as a value
                                // outside the four members.
                                HoldErrorCompleteModeType modeValue;
                                // The value is written with HoldErrorCompleteMode.ToString(), so
                                // it is the member name. Renaming an enum member makes older
                                // stored values fail here. Enum.TryParse also accepts the numeric
                                // form, such as "2".
                                if (Enum.TryParse<HoldErrorCompleteModeType>(values[1], out modeValue))
                                {
                                    this.HoldErrorCompleteMode = modeValue;
                                }
                                else
                                {
                                    // A true/false token is recognised when the value is not an
                                    // enum name. A value that is neither keeps the current mode.
                                    bool boolValue;
                                    if (Boolean.TryParse(values[1], out boolValue))
                                    {
                                        if (boolValue)
                                        {
                                            this.HoldErrorCompleteMode = HoldErrorCompleteModeType.MergeErrorComplete;
                                        }
                                        else
                                        {
                                            this.HoldErrorCompleteMode = HoldErrorCompleteModeType.MergeErrorComplete;
                                        }
                                    }
                                }

                                // The third field is optional. With only two fields, the merge-tab
                                // flag keeps its current value.
                                if (values.Length >= 3)
                                {
                                    bool boolValue;
                                    // Boolean.TryParse ignores case, so both "True", written by
                                    // bool.ToString, and "true" parse. Any other text keeps the
                                    // current flag.
                                    if (Boolean.TryParse(values[2], out boolValue))
                                    {
                                        this.HoldJobListMergeTab = boolValue;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only the layout name falls back here. HoldErrorCompleteMode and
                            // HoldJobListMergeTab keep their current values when "Layout" is
                            // absent.
                            this.JobListLayout = AppSettings.Current.JobListLayout;
                        }
                        if (jobListPreference.Contains("Layout1Grid"))
                        {
                            // Example: "1,1,1" has three values and is ignored as a whole for
                            // layout 1, keeping all four current sizes.
                            string[] values = jobListPreference.Get<string>("Layout1Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // An exact count is required here. Any other count, even a longer one,
                            // keeps all four current sizes and does not apply the AppSettings
                            // defaults. Only a missing key does that.
                            if (values.Length == 4)
                            {
                                double refValue;
                                // Each size is parsed on its own. A field that fails keeps only
                                // that size, so "1,x,2,2" changes three of the four.
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout1_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout1_Row2_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobList_Layout1_Column1_Width = refValue;
                                }
                                if (Double.TryParse(values[3], out refValue))
                                {
                                    this.JobList_Layout1_Column2_Width = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout1_Row1_Height = AppSettings.Current.JobList_Layout1_Row1_Height;
                            this.JobList_Layout1_Row2_Height = AppSettings.Current.JobList_Layout1_Row2_Height;
                            this.JobList_Layout1_Column1_Width = AppSettings.Current.JobList_Layout1_Column1_Width;
                            this.JobList_Layout1_Column2_Width = AppSettings.Current.JobList_Layout1_Column2_Width;
                        }
                        if (jobListPreference.Contains("Layout2Grid"))
                        {
                            // Same exact-count rule as layout 1, for three row heights.
                            string[] values = jobListPreference.Get<string>("Layout2Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // Layout 2 stores three row heights and no column widths, so exactly
                            // three values are needed.
                            if (values.Length == 3)
                            {
                                double refValue;
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout2_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout2_Row2_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobList_Layout2_Row3_Height = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout2_Row1_Height = AppSettings.Current.JobList_Layout2_Row1_Height;
                            this.JobList_Layout2_Row2_Height = AppSettings.Current.JobList_Layout2_Row2_Height;
                            this.JobList_Layout2_Row3_Height = AppSettings.Current.JobList_Layout2_Row3_Height;
                        }
                        if (jobListPreference.Contains("Layout3Grid"))
                        {
                            // Layout 3 uses the same exactly-four rule and field order as layout
                            // 1: two heights, then two widths.
                            string[] values = jobListPreference.Get<string>("Layout3Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            if (values.Length == 4)
                            {
                                double refValue;
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout3_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout3_Row2_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobList_Layout3_Column1_Width = refValue;
                                }
                                if (Double.TryParse(values[3], out refValue))
                                {
                                    this.JobList_Layout3_Column2_Width = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout3_Row1_Height = AppSettings.Current.JobList_Layout3_Row1_Height;
                            this.JobList_Layout3_Row2_Height = AppSettings.Current.JobList_Layout3_Row2_Height;
                            this.JobList_Layout3_Column1_Width = AppSettings.Current.JobList_Layout3_Column1_Width;
                            this.JobList_Layout3_Column2_Width = AppSettings.Current.JobList_Layout3_Column2_Width;
                        }
                        if (jobListPreference.Contains("Layout4Grid"))
                        {
                            // Layout 4, same exactly-four rule and field order.
                            string[] values = jobListPreference.Get<string>("Layout4Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            if (values.Length == 4)
                            {
                                double refValue;
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout4_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout4_Row2_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobList_Layout4_Column1_Width = refValue;
                                }
                                if (Double.TryParse(values[3], out refValue))
                                {
                                    this.JobList_Layout4_Column2_Width = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout4_Row1_Height = AppSettings.Current.JobList_Layout4_Row1_Height;
                            this.JobList_Layout4_Row2_Height = AppSettings.Current.JobList_Layout4_Row2_Height;
                            this.JobList_Layout4_Column1_Width = AppSettings.Current.JobList_Layout4_Column1_Width;
                            this.JobList_Layout4_Column2_Width = AppSettings.Current.JobList_Layout4_Column2_Width;
                        }
                        if (jobListPreference.Contains("Layout5Grid"))
                        {
                            // Layout 5, same exactly-four rule and field order.
                            string[] values = jobListPreference.Get<string>("Layout5Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            if (values.Length == 4)
                            {
                                double refValue;
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout5_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout5_Row2_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobList_Layout5_Column1_Width = refValue;
                                }
                                if (Double.TryParse(values[3], out refValue))
                                {
                                    this.JobList_Layout5_Column2_Width = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout5_Row1_Height = AppSettings.Current.JobList_Layout5_Row1_Height;
                            this.JobList_Layout5_Row2_Height = AppSettings.Current.JobList_Layout5_Row2_Height;
                            this.JobList_Layout5_Column1_Width = AppSettings.Current.JobList_Layout5_Column1_Width;
                            this.JobList_Layout5_Column2_Width = AppSettings.Current.JobList_Layout5_Column2_Width;
                        }
                        if (jobListPreference.Contains("Layout6Grid"))
                        {
                            // Double.TryParse uses the current culture, as does Double.ToString in
                            // SaveUserInfo. Example: under a culture with "." as the decimal
                            // separator, "1.5,2" sets row 1 to 1.5 and row 2 to 2.
                            string[] values = jobListPreference.Get<string>("Layout6Grid").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // Layout 6 stores two row heights, so exactly two values are needed.
                            if (values.Length == 2)
                            {
                                double refValue;
                                if (Double.TryParse(values[0], out refValue))
                                {
                                    this.JobList_Layout6_Row1_Height = refValue;
                                }
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobList_Layout6_Row2_Height = refValue;
                                }
                            }
                        }
                        else
                        {
                            this.JobList_Layout6_Row1_Height = AppSettings.Current.JobList_Layout6_Row1_Height;
                            this.JobList_Layout6_Row2_Height = AppSettings.Current.JobList_Layout6_Row2_Height;
                        }

                        if (jobListPreference.Contains("HoldJobColumnWidth"))
                        {
                            // An empty stored string gives an empty list, not the AppSettings
                            // default. SaveUserInfo writes "" for a null list, so a null list
                            // comes back as an empty one after a round trip.
                            this.HoldJobColumnWidth = new List<double>(); // not null.
                            // Each saved width ends with a comma, as in "120,80,". The split drops
                            // the empty last token, so no extra column appears.
                            string[] values = jobListPreference.Get<string>("HoldJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // Example: "120,80," splits into "120" and "80" and gives [120, 80].
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.HoldJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    // Parsing stops at the first value that is not a number and
                                    // keeps only the widths before it. Example: "120,abc,80" gives
                                    // [120].
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With the key missing, the field takes the list AppSettings returns,
                            // replacing any widths already in memory.
                            this.HoldJobColumnWidth = AppSettings.Current.HoldJobColumnWidth;
                        }
                        // Parsed the same way as HoldJobColumnWidth: the field gets a new list,
                        // filled until the first value that is not a number.
                        if (jobListPreference.Contains("HoldWaitJobColumnWidth"))
                        {
                            this.HoldWaitJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("HoldWaitJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.HoldWaitJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // Same parsing rule for hold-paused widths.
                        if (jobListPreference.Contains("HoldPausedJobColumnWidth"))
                        {
                            this.HoldPausedJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("HoldPausedJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.HoldPausedJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // Same parsing rule for hold-complete widths.
                        if (jobListPreference.Contains("HoldCompleteJobColumnWidth"))
                        {
                            this.HoldCompleteJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("HoldCompleteJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.HoldCompleteJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // Error widths. A missing key takes the AppSettings list.
                        if (jobListPreference.Contains("ErrorJobColumnWidth"))
                        {
                            this.ErrorJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("ErrorJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.ErrorJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.ErrorJobColumnWidth = AppSettings.Current.ErrorJobColumnWidth;
                        }
                        // Complete widths, with the same AppSettings fallback.
                        if (jobListPreference.Contains("CompleteJobColumnWidth"))
                        {
                            this.CompleteJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("CompleteJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.CompleteJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.CompleteJobColumnWidth = AppSettings.Current.CompleteJobColumnWidth;
                        }
                        // Processing widths, stored under "ProcessJobColumnWidth", with the same
                        // AppSettings fallback.
                        if (jobListPreference.Contains("ProcessJobColumnWidth"))
                        {
                            this.ProcessJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("ProcessJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.ProcessJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.ProcessJobColumnWidth = AppSettings.Current.ProcessJobColumnWidth;
                        }
                        // Error-complete widths, with their own AppSettings fallback.
                        if (jobListPreference.Contains("ErrorCompleteJobColumnWidth"))
                        {
                            this.ErrorCompleteJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("ErrorCompleteJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.ErrorCompleteJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this.ErrorCompleteJobColumnWidth = AppSettings.Current.ErrorCompleteJobColumnWidth;
                        }
                        // Hold-error-complete widths, parsed by the same rule.
                        if (jobListPreference.Contains("HoldErrorCompleteJobColumnWidth"))
                        {
                            this.HoldErrorCompleteJobColumnWidth = new List<double>(); // not null.
                            string[] values = jobListPreference.Get<string>("HoldErrorCompleteJobColumnWidth").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var value in values)
                            {
                                double refValue;
                                if (Double.TryParse(value, out refValue))
                                {
                                    this.HoldErrorCompleteJobColumnWidth.Add(refValue);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                        // When "JobFilter" is absent, every filter value keeps its current
                        // setting, including the width.
                        if (jobListPreference.Contains("JobFilter"))
                        {
                            // Example: "True,150,150,150" has four fields. The open flag and three
                            // heights are applied, the logical-printer height is kept, and the
                            // width resets to 250.
                            string[] values = jobListPreference.Get<string>("JobFilter").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // The order here is open flag, folder, tag, search, logical-printer
                            // height, then width. It differs from the field declarations and must
                            // match the "JobFilter" string built in SaveUserInfo.
                            if (values.Length >= 4)
                            {
                                bool boolValue;
                                // A field that fails to parse keeps only its own value; the others
                                // in the same string are still applied.
                                if (Boolean.TryParse(values[0], out boolValue))
                                {
                                    this.IsJobFilterOpen = boolValue;
                                }

                                double refValue;
                                if (Double.TryParse(values[1], out refValue))
                                {
                                    this.JobFilter_Folder_Height = refValue;
                                }
                                if (Double.TryParse(values[2], out refValue))
                                {
                                    this.JobFilter_Tag_Height = refValue;
                                }
                                if (Double.TryParse(values[3], out refValue))
                                {
                                    this.JobFilter_Search_Height = refValue;
                                }
                            }
                            // The logical-printer height is the fifth field. Shorter strings keep
                            // the current height.
                            if (values.Length >= 5)
                            {
                                double refValue;
                                if (Double.TryParse(values[4], out refValue))
                                {
                                    this.JobFilter_LogicalPrinter_Height = refValue;
                                }
                            }
                            // Six or more fields set the width from the sixth; any fields after it
                            // are ignored.
                            if (values.Length >= 6)
                            {
                                double refValue;
                                if (Double.TryParse(values[5], out refValue))
                                {
                                    this.JobFilterWidth = refValue;
                                }
                            }
                            else
                            {
                                // With fewer than six fields the width falls back to 250, the same
                                // as the field initializer. A stored string without a width
                                // therefore resets any width already set in memory.
                                this.JobFilterWidth = 250;
                            }
                        }
                        // An absent key keeps all six current flags. Only a value that is present
                        // but short resets them.
                        if (jobListPreference.Contains("JobFilterVisibility"))
                        {
                            string[] values = jobListPreference.Get<string>("JobFilterVisibility").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // With fewer than six flags, all six revert to the field-initializer
                            // defaults. A partial list is never applied in part.
                            if (values.Length >= 6)
                            {
                                // Example: "True,True,False,True,True,False" is what SaveUserInfo
                                // writes for the defaults, and it restores them here.
                                bool boolValue;
                                if (Boolean.TryParse(values[0], out boolValue))
                                {
                                    this.IsJobFilter_RecentlyUsed_Visible = boolValue;
                                }
                                if (Boolean.TryParse(values[1], out boolValue))
                                {
                                    this.IsJobFilter_SearchBox_Visible = boolValue;
                                }
                                if (Boolean.TryParse(values[2], out boolValue))
                                {
                                    this.IsJobFilter_LogicalPrinter_Visible = boolValue;
                                }
                                if (Boolean.TryParse(values[3], out boolValue))
                                {
                                    this.IsJobFilter_Folder_Visible = boolValue;
                                }
                                if (Boolean.TryParse(values[4], out boolValue))
                                {
                                    this.IsJobFilter_Tag_Visible = boolValue;
                                }
                                if (Boolean.TryParse(values[5], out boolValue))
                                {
                                    this.IsJobFilter_DetailSearch_Visible = boolValue;
                                }
                            }
                            else
                            {
                                this.IsJobFilter_RecentlyUsed_Visible = true;
                                this.IsJobFilter_SearchBox_Visible = true;
                                this.IsJobFilter_LogicalPrinter_Visible = false;
                                this.IsJobFilter_Folder_Visible = true;
                                this.IsJobFilter_Tag_Visible = true;
                                this.IsJobFilter_DetailSearch_Visible = false;
                            }
                        }

                        // An absent key, or fewer than five names, keeps every current view name.
                        if (jobListPreference.Contains("VarietyList"))
                        {
                            string[] values = jobListPreference.Get<string>("VarietyList").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // Same leading order as FrozenColumnNum: processing, hold, error,
                            // complete, error-complete, then hold-wait and hold-paused as a pair,
                            // then hold-complete. Values are taken as written, with no check
                            // against the view names used elsewhere.
                            if (values.Length >= 5)
                            {
                                // An empty view name in the saved string is dropped by the split,
                                // moving each later name one position earlier.
                                this.ProcessingVarietyListView = values[0];
                                this.HoldVarietyListView = values[1];
                                this.ErrorVarietyListView = values[2];
                                this.CompleteVarietyListView = values[3];
                                this.ErrorCompleteVarietyListView = values[4];
                                // Hold-wait and hold-paused are read only as a pair, as in
                                // FrozenColumnNum, so six names apply only the first five.
                                if (values.Length >= 7)
                                {
                                    this.HoldWaitVarietyListView = values[5];
                                    this.HoldPausedVarietyListView = values[6];
                                    if (values.Length >= 8)
                                    {
                                        this.HoldCompleteVarietyListView = values[7];
                                        if (values.Length >= 9)
                                        {
                                            this.HoldErrorCompleteVarietyListView = values[8];
                                        }
                                    }
                                }
                            }
                        }

                        // The list is reset to null before parsing. A missing key, or a value with
                        // no complete pair, leaves it null and not an empty list, so callers must
                        // handle null.
                        this.HoldSortItems = null;
                        if (jobListPreference.Contains("HoldSortItems"))
                        {
                            // Example: "Ascending" alone gives one token. Length - 1 is 0, the
                            // loop never runs and the list stays null.
                            string[] values = jobListPreference.Get<string>("HoldSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // Values are taken in (direction, index) pairs. The bound Length - 1
                            // drops a trailing odd token. Example: "Ascending,3,Descending,0,"
                            // splits into four tokens and gives two items; the empty tail was
                            // already removed by the split.
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                // The list is created on the first complete pair, so an empty
                                // stored string leaves null rather than an empty list.
                                if (this.HoldSortItems == null)
                                {
                                    this.HoldSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                // If the index does not parse, the item is still added, with Index
                                // left at 0.
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.HoldSortItems.Add(item);
                            }
                        }
                        // Hold-wait sort items follow the same reset, pairing and null rules as
                        // HoldSortItems.
                        this.HoldWaitSortItems = null;
                        if (jobListPreference.Contains("HoldWaitSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("HoldWaitSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.HoldWaitSortItems == null)
                                {
                                    this.HoldWaitSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.HoldWaitSortItems.Add(item);
                            }
                        }
                        // Hold-paused sort items, same rules.
                        this.HoldPausedSortItems = null;
                        if (jobListPreference.Contains("HoldPausedSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("HoldPausedSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.HoldPausedSortItems == null)
                                {
                                    this.HoldPausedSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.HoldPausedSortItems.Add(item);
                            }
                        }
                        // Hold-complete sort items, same rules.
                        this.HoldCompleteSortItems = null;
                        if (jobListPreference.Contains("HoldCompleteSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("HoldCompleteSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.HoldCompleteSortItems == null)
                                {
                                    this.HoldCompleteSortItems = new List<JobInfo.JobListSortItem>();
                                }
                                JobInfo.JobListSortItem item = new JobInfo.JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.HoldCompleteSortItems.Add(item);
                            }
                        }
                        // Complete sort items, same rules.
                        this.CompleteSortItems = null;
                        if (jobListPreference.Contains("CompleteSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("CompleteSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.CompleteSortItems == null)
                                {
                                    this.CompleteSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.CompleteSortItems.Add(item);
                            }
                        }
                        // Error sort items, same rules.
                        this.ErrorSortItems = null;
                        if (jobListPreference.Contains("ErrorSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("ErrorSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.ErrorSortItems == null)
                                {
                                    this.ErrorSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.ErrorSortItems.Add(item);
                            }
                        }
                        // Error-complete sort items, same rules.
                        this.ErrorCompleteSortItems = null;
                        if (jobListPreference.Contains("ErrorCompleteSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("ErrorCompleteSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.ErrorCompleteSortItems == null)
                                {
                                    this.ErrorCompleteSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.ErrorCompleteSortItems.Add(item);
                            }
                        }
                        // Hold-error-complete sort items, same rules.
                        this.HoldErrorCompleteSortItems = null;
                        if (jobListPreference.Contains("HoldErrorCompleteSortItems"))
                        {
                            string[] values = jobListPreference.Get<string>("HoldErrorCompleteSortItems").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < values.Length - 1; i += 2)
                            {
                                if (this.HoldErrorCompleteSortItems == null)
                                {
                                    this.HoldErrorCompleteSortItems = new List<JobListSortItem>();
                                }
                                JobListSortItem item = new JobListSortItem();
                                item.Direction = values[i + 0];
                                int refValue;
                                if (Int32.TryParse(values[i + 1], out refValue))
                                {
                                    item.Index = refValue;
                                }
                                this.HoldErrorCompleteSortItems.Add(item);
                            }
                        }

                        // An absent "JobDetail" key keeps both the expanded flag and the width.
                        if (jobListPreference.Contains("JobDetail"))
                        {
                            string[] values = jobListPreference.Get<string>("JobDetail").Split(separator, StringSplitOptions.RemoveEmptyEntries);
                            // An empty stored string gives no fields. The expanded flag is then
                            // kept, and the else below resets the width to 300.
                            if (values.Length >= 1)
                            {
                                bool boolValue;
                                if (Boolean.TryParse(values[0], out boolValue))
                                {
                                    this.JobDetailExpanded = boolValue;
                                }
                            }
                            // With only the expanded flag stored, the width resets to 300, the
                            // same as its initializer.
                            if (values.Length >= 2)
                            {
                                double doubleValue;
                                // Example: "True,abc" sets expanded to true but keeps the current
                                // width. The failed parse skips the store, and the reset to 300
                                // happens only when fewer than two fields exist.
                                if (Double.TryParse(values[1], out doubleValue))
                                {
                                    this.JobDetailWidth = doubleValue;
                                }
                            }
                            else
                            {
                                this.JobDetailWidth = 300;
                            }
                        }
                        // Raised from inside the service callback, and only when the reply holds
                        // "JobListPreference". Listeners get no notice when the reply is null or
                        // lacks that key.
                        if (JobListPreferenceLoaded != null)
                        {
                            // Raised after every key above has been processed, so handlers see all
                            // applied values together.
                            JobListPreferenceLoaded(this, new System.EventArgs());
                        }
                    }
                });
        }
        /// <summary>
        /// Raised after a load has applied the stored preferences. It is not raised when the
        /// service returns none.
        /// </summary>
        public System.EventHandler JobListPreferenceLoaded;
        /// <summary>
        /// Builds one nested preference dictionary from the current fields and sends it with the
        /// same logon parameters as LoadUserInfo. Values read back by position must keep the same
        /// order on both sides.
        /// </summary>
        public void SaveUserInfo()
        {
            // Nothing is sent without a logged-on user.
            if (SystemState.LogonState.IsLogon == false)
            {
                // Returns with nothing sent, so changes stay only in memory.
                return;
            }
            // Same three parameters LoadUserInfo sends: level, user name and touch flag.
            PropDict paramDict = new PropDict();
            LogonLevel level = SystemState.LogonState.CurrentLevel;
            string logonUser = SystemState.LogonState.CurrentUserName;
            paramDict.Set<UInt32>("LogonLevel", (uint)level);
            paramDict.Set<string>("LogonUser", logonUser);
            PointingDeviceType touch = SystemConfiguration.Current.PointingDevice;
            paramDict.Set<bool>("IsTouch", (touch == PointingDeviceType.Touch));
            
            // Collects every preference key, which is then sent under "JobListPreference".
            PropDict jobListPreference = new PropDict();

            // Touch builds write only the four touch list and button settings. They skip frozen
            // columns, layouts, column widths, variety views and sort items. JobFilter,
            // JobFilterVisibility and JobDetail are written in both modes.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // Only the four touch list keys are written here. The nine non-touch list keys are
                // left out of the record in this mode.
                jobListPreference.Add<string>("ProcessingJobListTouchSetting", this.ProcessingJobListTouchSetting);
                jobListPreference.Add<string>("HoldJobListTouchSetting", this.HoldJobListTouchSetting);
                jobListPreference.Add<string>("ErrorJobListTouchSetting", this.ErrorJobListTouchSetting);
                jobListPreference.Add<string>("CompleteJobListTouchSetting", this.CompleteJobListTouchSetting);
            }
            else
            {
                // All nine list settings, including the hold variants, are written in non-touch
                // mode; the touch list keys are not.
                jobListPreference.Add<string>("ProcessingJobListSetting", this.ProcessingJobListSetting);
                jobListPreference.Add<string>("HoldJobListSetting", this.HoldJobListSetting);
                jobListPreference.Add<string>("HoldWaitJobListSetting", this.HoldWaitJobListSetting);
                jobListPreference.Add<string>("HoldPausedJobListSetting", this.HoldPausedJobListSetting);
                jobListPreference.Add<string>("HoldCompleteJobListSetting", this.HoldCompleteJobListSetting);
                jobListPreference.Add<string>("ErrorJobListSetting", this.ErrorJobListSetting);
                jobListPreference.Add<string>("CompleteJobListSetting", this.CompleteJobListSetting);
                jobListPreference.Add<string>("ErrorCompleteJobListSetting", this.ErrorCompleteJobListSetting);
                jobListPreference.Add<string>("HoldErrorCompleteJobListSetting", this.HoldErrorCompleteJobListSetting);

            }
            // IsFenviroTouch is read again and makes the same choice for button settings as for
            // list settings above.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                jobListPreference.Add<string>("ProcessingJobButtonTouchSetting", this.ProcessingJobButtonTouchSetting);
                jobListPreference.Add<string>("HoldJobButtonTouchSetting", this.HoldJobButtonTouchSetting);
                jobListPreference.Add<string>("ErrorJobButtonTouchSetting", this.ErrorJobButtonTouchSetting);
                jobListPreference.Add<string>("CompleteJobButtonTouchSetting", this.CompleteJobButtonTouchSetting);
            }
            else
            {
                jobListPreference.Add<string>("ProcessingJobButtonSetting", this.ProcessingJobButtonSetting);
                jobListPreference.Add<string>("HoldJobButtonSetting", this.HoldJobButtonSetting);
                jobListPreference.Add<string>("HoldWaitJobButtonSetting", this.HoldWaitJobButtonSetting);
                jobListPreference.Add<string>("HoldPausedJobButtonSetting", this.HoldPausedJobButtonSetting);
                jobListPreference.Add<string>("HoldCompleteJobButtonSetting", this.HoldCompleteJobButtonSetting);
                jobListPreference.Add<string>("ErrorJobButtonSetting", this.ErrorJobButtonSetting);
                jobListPreference.Add<string>("CompleteJobButtonSetting", this.CompleteJobButtonSetting);
                jobListPreference.Add<string>("ErrorCompleteJobButtonSetting", this.ErrorCompleteJobButtonSetting);
                jobListPreference.Add<string>("HoldErrorCompleteJobButtonSetting", this.HoldErrorCompleteJobButtonSetting);
            }

            // Frozen columns, layout, grid sizes and column widths are written only when
            // IsFenviroTouch is false.
            if (!SystemConfiguration.Current.IsFenviroTouch)
            {
                // Positional list, read back by index in LoadUserInfo. The first five are
                // processing, hold, error, complete and error-complete. Hold-wait, hold-paused and
                // hold-complete come after them, so a short five-field string still loads. New
                // entries must go at the end. Example: "2,2,3,1,2,2,2,2,2".
                jobListPreference.Add<string>("FrozenColumnNum",
                                            this.ProcessingJobListFrozenColumunNum.ToString() + "," +
                                            this.HoldJobListFrozenColumunNum.ToString() + "," +
                                            this.ErrorJobListFrozenColumunNum.ToString() + "," +
                                            this.CompleteJobListFrozenColumunNum.ToString() + "," +
                                            this.ErrorCompleteJobListFrozenColumunNum.ToString() + "," +
                                            this.HoldWaitJobListFrozenColumunNum.ToString() + "," +
                                            this.HoldPausedJobListFrozenColumunNum.ToString() + "," +
                                            this.HoldCompleteJobListFrozenColumunNum.ToString() + "," +
                                            this.HoldErrorCompleteJobListFrozenColumunNum.ToString());

                // Three fields: layout name, mode name, merge-tab flag. LoadUserInfo needs at
                // least two.
                jobListPreference.Add<string>("Layout", 
                                              this.JobListLayout + ","
                                            + this.HoldErrorCompleteMode.ToString() + ","
                                            + this.HoldJobListMergeTab.ToString() + ""
                                            );
                // With the defaults this gives "1,1,1,1", the exact four-value form LoadUserInfo
                // requires. Double.ToString uses the current culture, as does Double.TryParse on
                // load.
                jobListPreference.Add<string>("Layout1Grid",
                                            this.JobList_Layout1_Row1_Height.ToString() + "," +
                                            this.JobList_Layout1_Row2_Height.ToString() + "," +
                                            this.JobList_Layout1_Column1_Width.ToString() + "," +
                                            this.JobList_Layout1_Column2_Width.ToString());
                // Three values, the exact count Layout2Grid needs on load.
                jobListPreference.Add<string>("Layout2Grid",
                                            this.JobList_Layout2_Row1_Height.ToString() + "," +
                                            this.JobList_Layout2_Row2_Height.ToString() + "," +
                                            this.JobList_Layout2_Row3_Height.ToString());
                jobListPreference.Add<string>("Layout3Grid",
                                            this.JobList_Layout3_Row1_Height.ToString() + "," +
                                            this.JobList_Layout3_Row2_Height.ToString() + "," +
                                            this.JobList_Layout3_Column1_Width.ToString() + "," +
                                            this.JobList_Layout3_Column2_Width.ToString());
                jobListPreference.Add<string>("Layout4Grid",
                                            this.JobList_Layout4_Row1_Height.ToString() + "," +
                                            this.JobList_Layout4_Row2_Height.ToString() + "," +
                                            this.JobList_Layout4_Column1_Width.ToString() + "," +
                                            this.JobList_Layout4_Column2_Width.ToString());
                jobListPreference.Add<string>("Layout5Grid",
                                            this.JobList_Layout5_Row1_Height.ToString() + "," +
                                            this.JobList_Layout5_Row2_Height.ToString() + "," +
                                            this.JobList_Layout5_Column1_Width.ToString() + "," +
                                            this.JobList_Layout5_Column2_Width.ToString());
                // Two values, the exact count Layout6Grid needs on load.
                jobListPreference.Add<string>("Layout6Grid",
                                            this.JobList_Layout6_Row1_Height.ToString() + "," +
                                            this.JobList_Layout6_Row2_Height.ToString());

                {
                    // Each width is followed by a comma, so the string ends with ",". Null or
                    // empty lists are written as "", which loads back as an empty list.
                    string allValues = "";
                    // A null list writes "", the same as an empty list.
                    if (this.HoldJobColumnWidth != null)
                    {
                        foreach (var value in this.HoldJobColumnWidth)
                        {
                            // Example: widths [120, 80] give "120,80,".
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("HoldJobColumnWidth", allValues);
                }

                {
                    string allValues = "";
                    // Hold-wait widths use the same trailing-comma form, with null written as "".
                    if (this.HoldWaitJobColumnWidth != null)
                    {
                        foreach (var value in this.HoldWaitJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("HoldWaitJobColumnWidth", allValues);
                }

                {
                    string allValues = "";
                    if (this.HoldPausedJobColumnWidth != null)
                    {
                        foreach (var value in this.HoldPausedJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("HoldPausedJobColumnWidth", allValues);
                }

                {
                    string allValues = "";
                    if (this.HoldCompleteJobColumnWidth != null)
                    {
                        foreach (var value in this.HoldCompleteJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("HoldCompleteJobColumnWidth", allValues);
                }

                {
                    string allValues = "";
                    // Error widths, same form.
                    if (this.ErrorJobColumnWidth != null)
                    {
                        foreach (var value in this.ErrorJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("ErrorJobColumnWidth", allValues);
                }
                {
                    string allValues = "";
                    if (this.CompleteJobColumnWidth != null)
                    {
                        foreach (var value in this.CompleteJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("CompleteJobColumnWidth", allValues);
                }
                {
                    string allValues = "";
                    // Processing widths go under "ProcessJobColumnWidth", the key LoadUserInfo
                    // reads.
                    if (this.ProcessJobColumnWidth != null)
                    {
                        foreach (var value in this.ProcessJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("ProcessJobColumnWidth", allValues);
                }
                {
                    string allValues = "";
                    if (this.ErrorCompleteJobColumnWidth != null)
                    {
                        foreach (var value in this.ErrorCompleteJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("ErrorCompleteJobColumnWidth", allValues);
                }
                {
                    string allValues = "";
                    if (this.HoldErrorCompleteJobColumnWidth != null)
                    {
                        foreach (var value in this.HoldErrorCompleteJobColumnWidth)
                        {
                            allValues += value.ToString() + ",";
                        }
                    }
                    jobListPreference.Add<string>("HoldErrorCompleteJobColumnWidth", allValues);
                }
            }          

            // The field order must match the index reads in LoadUserInfo.
            jobListPreference.Add<string>("JobFilter", 
                                            this.IsJobFilterOpen.ToString() + "," +
                                            this.JobFilter_Folder_Height.ToString() + "," +
                                            this.JobFilter_Tag_Height.ToString() + "," +
                                            this.JobFilter_Search_Height.ToString() + "," +
                                            this.JobFilter_LogicalPrinter_Height.ToString() + "," +
                                            this.JobFilterWidth.ToString());
            // With the defaults this writes "True,True,False,True,True,False". bool.ToString gives
            // capitalised words, which Boolean.TryParse accepts.
            jobListPreference.Add<string>("JobFilterVisibility",
                                            this.IsJobFilter_RecentlyUsed_Visible.ToString() + "," +
                                            this.IsJobFilter_SearchBox_Visible.ToString() + "," +
                                            this.IsJobFilter_LogicalPrinter_Visible.ToString() + "," +
                                            this.IsJobFilter_Folder_Visible.ToString() + "," +
                                            this.IsJobFilter_Tag_Visible.ToString() + "," +
                                            this.IsJobFilter_DetailSearch_Visible.ToString());
            // Variety views and sort items are written only in non-touch mode.
            if (!SystemConfiguration.Current.IsFenviroTouch)
            {
                // Nine names in the fixed order LoadUserInfo reads. With the defaults this is
                // "SmallText" nine times.
                jobListPreference.Add<string>("VarietyList",
                                                this.ProcessingVarietyListView + "," +
                                                this.HoldVarietyListView + "," +
                                                this.ErrorVarietyListView + "," +
                                                this.CompleteVarietyListView + "," +
                                                this.ErrorCompleteVarietyListView + "," +
                                                this.HoldWaitVarietyListView + "," +
                                                this.HoldPausedVarietyListView + "," +
                                                this.HoldCompleteVarietyListView + "," +
                                                this.HoldErrorCompleteVarietyListView);

                {
                    string allValues = "";
                    // Null writes "", which loads back as null because no pair is found.
                    if (this.HoldSortItems != null)
                    {
                        foreach (JobListSortItem item in this.HoldSortItems)
                        {
                            // Written as direction,index pairs, each ending with a comma. Example:
                            // one ascending sort on column 3 gives "Ascending,3,", assuming
                            // Direction holds "Ascending".
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("HoldSortItems", allValues);
                }
                {
                    // Same pair format for hold-wait sort items.
                    string allValues = "";
                    if (this.HoldWaitSortItems != null)
                    {
                        foreach (JobListSortItem item in this.HoldWaitSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("HoldWaitSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.HoldPausedSortItems != null)
                    {
                        foreach (JobListSortItem item in this.HoldPausedSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("HoldPausedSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.HoldCompleteSortItems != null)
                    {
                        foreach (JobInfo.JobListSortItem item in this.HoldCompleteSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("HoldCompleteSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.CompleteSortItems != null)
                    {
                        foreach (JobListSortItem item in this.CompleteSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("CompleteSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.ErrorSortItems != null)
                    {
                        foreach (JobListSortItem item in this.ErrorSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("ErrorSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.ErrorCompleteSortItems != null)
                    {
                        foreach (JobListSortItem item in this.ErrorCompleteSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("ErrorCompleteSortItems", allValues);
                }
                {
                    string allValues = "";
                    if (this.HoldErrorCompleteSortItems != null)
                    {
                        foreach (JobListSortItem item in this.HoldErrorCompleteSortItems)
                        {
                            allValues += (item.Direction + "," + item.Index.ToString() + ",");
                        }
                    }
                    jobListPreference.Add<string>("HoldErrorCompleteSortItems", allValues);
                }
            }
            // Written in both modes. With the defaults this is "True,300".
            jobListPreference.Add<string>("JobDetail",
                                                this.JobDetailExpanded.ToString() + "," +
                                                this.JobDetailWidth.ToString());

            // The whole preference set is sent as one nested dictionary under the same key that
            // LoadUserInfo reads.
            paramDict.Add<PropDict>("JobListPreference", jobListPreference);
            // The reply and result are ignored, so a failed save leaves no trace here and the
            // in-memory values stay as they are.
            ServiceLocator.General.SetUserInfo(
                paramDict,
                (d, result) =>
                {
                });
        }
    }
}
