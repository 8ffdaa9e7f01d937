/*
 * Holds the state of an inspection editor dialog model, which is one part of a partial class:
 * unit-conversion constants, page, report and pattern selection, paper and layout settings,
 * preview images, colour-adjustment flags and keys for a job property dictionary. It also declares
 * the entry points of a native library that builds page images and reads or writes pixel colours,
 * tone curves and CMYK corrections for a job. Every native entry point except DeleteObject takes
 * as its first argument the handle returned by miniFinisherCreate. Most of them return an int
 * status and hand results back through out or ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using VELDEVAN.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{

    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region Const
        // ratio of inch to CEP
        private const double RATIO_OF_INCH_TO_CEP = 14400.0;
        // ratio of point to CEP
        private const double RATIO_OF_PT_TO_CEP = 200.0;
        // ratio of inch to MM
        private const double RATIO_OF_INCH_TO_MM = 25.4;
        /// <summary>
        /// Lowest allowed page-range value, public so that code outside the class can compare
        /// against it.
        /// </summary>
        public const int EXCEPTION_MIN_PAGERANGE = 1;

        #endregion
        #region InspectionEditorModel Variables

        /// <summary>
        /// Zoom factor for the layout diagram view.
        /// </summary>
        private double _diagramZoom;
        // User Custom Layout
        private bool _isModified;
        private int _areaType;
        private bool _inspectionRepeat;
        private PatternDataItemModel _patternSelectedItem;
        /// <summary>
        /// Both pattern indexes start at 0, the first pattern in the list, so the current and the
        /// previous selection agree until the selection changes.
        /// </summary>
        private int _patternSelectedIndex = 0;
        private int _previousPatternSelectedIndex = 0;
        /// <summary>
        /// A public struct field rather than a property, so passing it by ref to miniFinisherSetTrc
        /// or as out to miniFinisherGetTrc makes the native code read and write this field directly
        /// instead of a copy.
        /// </summary>
        public XYZ_PAGETRC_INFO_T _trcInfoStruct;

        private bool _sizeErr;
        /// <summary>
        /// Paper size, length, width and layout each have an Old twin of the same type, so two
        /// values of each setting can be held at once.
        /// </summary>
        private PaperSizeItemModel _selectedOutputPaperSize;
        private PaperSizeItemModel _selectedOutputPaperSizeOld;
        private double _paperSizeLength;
        private double _paperSizeLengthOld;
        private double _paperSizeWidth;
        private double _paperSizeWidthOld;
        private int _layout;
        private int _layoutOld;
        private uint _inspectionSetting;
        /// <summary>
        /// ObservableCollection raises change notifications when areas are added or removed, so
        /// bound WPF lists update without a manual refresh.
        /// </summary>
        private ObservableCollection<InspectionAreaModel> _inspectionAreaList;
        private List<RadDiagramShape> _inspectionShapeList;
        private int _selectedOutputIndex;
        /// <summary>
        /// A WPF collection view over the setting items, which can sort, group or filter them
        /// without changing the source list.
        /// </summary>
        private ListCollectionView _settingItemList;
        private int _areaNum;
        // ImageViewWidth and Height show in page area
        private double _pagePreViewImageViewWidth;
        private double _pagePreViewImageViewHeight;

        // PageWidth and Height, known by Cep(It is inch real number) * 14400
        private double _pageViewWidth;
        private double _pageViewHeight;

        /// <summary>
        /// The preview and the original bitmap are held in separate fields, so the displayed
        /// preview can be replaced without losing the other image.
        /// </summary>
        private BitmapSource _pagePreViewImage;

        private BitmapSource _pagePreviewOrginalImage;

        private bool _formEnabled;
        private bool _isUpdatePatternPage;

        /// <summary>
        /// The page, report and report-page counts each pair with a current number below.
        /// </summary>
        private int _tabSelectIndex;
        private int _pageCount;
        private int _reportCount;
        private int _reportPageCount;
        
        private int _pageNo;
        private int _reportNo;
        private int _reportPageNo;
       
        private uint _inspectionSettingMode;

        /// <summary>
        /// UInt16 so that it matches the width of the job identifiers it is compared with.
        /// </summary>
        private const UInt16 PARENTJOB = 0;
        /// <summary>
        /// Both separators are a single character, because "\\" in C# is one backslash, so either
        /// can be used to split or join path parts.
        /// </summary>
        private const string DIR_DEVIDER = "/";
        private const string DIR_DEVIDER_DOUBLE_SLANT = "\\";
        /// <summary>
        /// An instance readonly field rather than a const, with the value 0.
        /// </summary>
        private readonly UInt32 MEM_ID_DUMMY = 0;
       
        /// <summary>
        /// Message identifiers for confirmation questions. Emboss, gloss, pink front and pink back
        /// each have a whole-job and a per-page ("_for_page") variant, while the spot-colour
        /// overlay message has only one.
        /// </summary>
        private const string IS_EMBOSS_CHECKED_MSG = "riv_emboss_is_checked_quesstion";
        private const string IS_EMBOSS_CHECKED_MSG_FOR_PAGE = "riv_emboss_is_checked_question_for_page";
        private const string IS_GLOSS_CHECKED_MSG = "riv_gloss_is_checked_quesstion";
        private const string IS_GLOSS_CHECKED_MSG_FOR_PAGE = "riv_gloss_is_checked_question_for_page";
        private const string IS_PINKFRONT_CHECKED_MSG = "riv_pinkfront_is_checked_question";
        private const string IS_PINKFRONT_CHECKED_FORPAGE_MSG = "riv_pinkfront_is_checked_question_for_page";
        private const string IS_PINKBACK_CHECKED_MSG = "riv_pinkback_is_checked_question";
        private const string IS_PINKBACK_CHECKED_FORPAGE_MSG = "riv_pinkback_is_checked_question_for_page";
        private const string IS_SPFRONTOVERLAY_CHECKED_MSG = "riv_environmentSTColor_not_same_question";

        /// <summary>
        /// Keys for the job property dictionary, matched character for character, so renaming one
        /// breaks the lookup of that entry.
        /// </summary>
        private const string IOTID_KEY = "iotId";
        private const string JOBID_KEY = "JobId";
        private const string JOBTYPE_KEY = "JobType";
        private const string PAGECOUNT_KEY = "PageCount";
        private const string PAGERANGEMODE_KEY = "PageRangeMode";
        private const string RECORDSPECIFIEDE_KEY = "RecordSpecified";
        private const string RECORD_KEY = "Record";
        private const string PAGENO_KEY = "PageNo";
        private const string BASEDIR_KEY = "BaseDir";
        private const string SERVERPC_BASEDIR_KEY = "ServerPC_BaseDir";
        /// <summary>
        /// Ends with "/", the same separator as DIR_DEVIDER, so a file name can be appended
        /// directly.
        /// </summary>
        public const string BASEDIR_PATH = "UI/ServiceTemp/";

        // steps' count
        public const int STEPS_COUNT = 14;
        // The load was ended elsewhere (cancelled): the same status as IE_STATUS.IE_START_CANCEL.
        public const int STEPS_FINISHED = (int)IE_STATUS.IE_START_CANCEL;
        // Progress stages set before the page's data is read and while the job's properties are
        // awaited.
        public const int STEPS_START_PROCESS = 4;
        /// <summary>
        /// Stage 7 of STEPS_COUNT 14 is halfway through the progress range, and stage 4 is about
        /// 29% of it.
        /// </summary>
        public const int STEPS_WAIT_MOMENT = 7;

        // keep jobInfoDict as a member of InspectionEditorModel.cs
        private PropDict _jobInfoDict;

        private int _clientUniqueID;

        private int _brightnessAdjustment = 0;

        private bool _isCheckedCT = false;
        private bool _isColorSettingChecked = false;

        private bool _isModeless;
        /// <summary>
        /// A non-generic IList, the type that WPF multi-selection controls expose for their
        /// selected items.
        /// </summary>
        private IList _selectedColorAdjustmentItems;
        //adjust
        private bool _isUserAdjustmentPhotoCurveNameEnable = false;
        private bool _isUserAdjustmentTextCurveNameEnable = false;
        private bool _isUserAdjustmentPhotoChecked = false;
        private bool _isUserAdjustmentTextChecked = false;
        private bool _isUserAdjustmentPhotoAndTextChecked = false;
        private bool _isUserAdjustmentPhotoAndTextEnable = false;
        private bool _isPageAdjustmentChecked = false;
        private bool _isBeforeAdjustPerPage = false;
        private bool _isAfterAdjustPerPage = false;
        private int _buildArrayCount = 0;
        private PropArray _jointJobMemberInfoArray;
        /// <summary>
        /// Callbacks taking a bool. They are null until assigned, so they must be checked before
        /// being invoked.
        /// </summary>
        private System.Action<bool> _loadCompleted;   
        private System.Action<bool> _reloadCompleted;
        private bool _isExistTextTag = false;
        private bool _closeFlag = false;
        private bool memoryCheck = false;
        #endregion

        #region Const Value

        /// <summary>
        /// Distinct single bits, so a tag holding both image and text is 0x01 | 0x02 = 0x03, and
        /// each kind can be tested with &amp;.
        /// </summary>
        private const int IMAGE_TAG = 0x01;
        private const int TEXT_TAG = 0x02;
        private const int SPOT_TAG = 0x04;
        private const int K100_TAG = 0x08;

        /// <summary>
        /// Upper bound of 32 for anchor entries.
        /// </summary>
        private const int MF_ANCH_MAX = 32;
        private const string PERCENT_MARK = "%";       // for p1363s, convert percent mark to digits form
        /// <summary>
        /// Scaling factor between anchor-point values, so 2.5 multiplied by it gives 25.
        /// </summary>
        private const int ANCHORPOINT_MULTIPLYING = 10;

        /// <summary>
        /// The INCL sizes are one more than the plain sizes (257 = 256 + 1), which leaves room for
        /// a terminating EMPTY_CHAR in fixed-size name buffers.
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 193;
        private const int COMM_FILE_NAME_SIZE_INCL = 257;
        private const int COMM_FILE_NAME_SIZE = 256;

        /// <summary>
        /// Text attribute stored as the string "1", not as a number.
        /// </summary>
        private const string TEXT_ATTRIBUTE = "1";
        private const string ADJUSTCURVENAME_KEY = "AdjustCurveName";
        private const string MEMBERID_KEY = "memberId";
        private const string TRCFILEPATH_KEY = "TrcFilePath";

        private const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";
        private const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";
        private const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";
        private const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";
        private const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";

        private const string BRIGHTNESSADJUSTMENT_KEY = "BrightnessAdjustment";
        private const string CLINETUNIQUEID_KEY = "ClientUniqueID";

        private const string SYSTEMBIT_KEY = "SystemBit";
        private const string TEMPPATH_KEY = "TempPath";

        /// <summary>
        /// The terminator for strings passed to native code as sbyte[] buffers.
        /// </summary>
        private const char EMPTY_CHAR = '\0';

        /// <summary>
        /// Option codes 0x00 for a normal set and 0x02 for a delete.
        /// </summary>
        private const int SET_OPTION_NORMAL = 0x00;
        private const int SET_OPTION_DELETE = 0x02;

        private const string ISLCDSJOB_KEY = "IsLcdsJob";
        #endregion
        #region Mini Finisher Interop
        /// <summary>
        /// Declared with DllImport defaults: the platform calling convention, and sbyte[] arguments
        /// passed as a pointer to the first byte, so path strings must be written into the buffer
        /// null-terminated.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern IntPtr miniFinisherCreate();

        /// <summary>
        /// Takes the log path as a null-terminated sbyte buffer.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetLogPath(IntPtr ptr, sbyte[] logPath);

        /// <summary>
        /// Takes the job id as uint and the profile path as a byte buffer, after the instance has
        /// been created.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherInitialize(IntPtr ptr, uint jobId, sbyte[] profilePath);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherFinalize(IntPtr ptr);

        /// <summary>
        /// Returns nothing, unlike miniFinisherFinalize, so failure cannot be seen through a status
        /// here.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern void miniFinisherDestroy(IntPtr ptr);

        /// <summary>
        /// Reports through outTagInfo the tag bits found on the page, which can be compared against
        /// the *_TAG constants.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherCreateImage(IntPtr ptr, int jobId, int pageNo, sbyte[] inPath, ref XYZ_IEMINIFINISHER_SETINFO_T inSetInfo, out UInt32 outTagInfo);

        /// <summary>
        /// color, tag and brightnessNum are passed by ref, so the native side may change them. The
        /// pixels come back as a pointer with a byte size, width and height.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImage(IntPtr ptr, ref uint color, ref uint tag, sbyte[] imgUacProfilePath, sbyte[] textUacProfilePath, ref int brightnessNum, out uint size, out IntPtr imagPtr, out int width, out int height);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetAngleToDocumentOrientation(IntPtr ptr, out uint angle);

        /// <summary>
        /// Same output shape as miniFinisherGetImage, but with no profile paths or brightness.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetOriginalImage(IntPtr ptr, ref uint color, ref uint tag, out uint size, out IntPtr imgePtr, out int width, out int height);

        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetPixelInfo")]
        private static extern int miniFinisherGetPixelInfo(IntPtr ptr, ref XYZ_IEMINIFINISHER_POSITION inPosition, out XYZ_IEMINIFINISHER_COLORINFO outOriginalColorInfo, out XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo, out uint outTagInfo);

        /// <summary>
        /// The three anchor variants replace profile paths with anchor structs. This one replaces
        /// the image profile, the text-anchor variant replaces the text profile, and
        /// miniFinisherGetImageFromAnchor replaces both with one anchor.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromImgAnchor")]
        private static extern int miniFinisherGetImageFromImgAnchor(IntPtr ptr, ref uint color, ref uint tag, ref XYZ_IEMINIFINISHER_ANCHOR_T imgUacAnchorPoint, sbyte[] textUacProfilePath, ref int brightnessNum, out uint imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);

        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromTextAnchor")]
        private static extern int miniFinisherGetImageFromTextAnchor(IntPtr ptr, ref uint color, ref uint tag, sbyte[] imgUacProfilePath, ref XYZ_IEMINIFINISHER_ANCHOR_T textUacAnchorPoint, ref int brightnessNum, out uint imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);

        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromAnchor")]
        private static extern int miniFinisherGetImageFromAnchor(IntPtr ptr, ref uint color, ref uint tag, ref XYZ_IEMINIFINISHER_ANCHOR_T inUacAnchorPoint, ref int brightnessNum, out uint imageSize, out IntPtr imageDataMemory, out int imageWidth, out int imageHeight);

        /// <summary>
        /// Get takes pageNo as UInt32 and jobType as byte, while the matching Set takes pageNo as
        /// int, so callers convert between the two.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrc(IntPtr ptr, UInt32 pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetTrc(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        /// <summary>
        /// Job-level counterparts of the page TRC calls, with the same parameter shapes.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrcJob(IntPtr ptr, UInt32 pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetTrcJob(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        /// <summary>
        /// Read per report number, not per page.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetChangeOption")]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_IEMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// Writes the path into a caller-owned buffer, and size tells the native side how many
        /// bytes it may write.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, sbyte[] outPath, int size);

        /// <summary>
        /// Corrects one colour value using a UAC profile path, while the FromAnchor form takes an
        /// anchor struct instead.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetCorrectColorInfo(IntPtr ptr, ref XYZ_IEMINIFINISHER_COLORINFO inOriginalColorInfo, uint inJobId, uint inJobType, sbyte[] inUacProfilePath, ref int brightnessNum, out XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetCorrectColorInfoFromAnchor(IntPtr ptr, ref XYZ_IEMINIFINISHER_COLORINFO inOriginalColorInfo, uint inJobId, uint inJobType, ref XYZ_IEMINIFINISHER_ANCHOR_T inUacAnchorPoint, ref int brightnessNum, out XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo);

        /// <summary>
        /// bool is marshalled by default as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetAdjustPerPage")]
        private static extern int miniFinisherGetAdjustPerPage(IntPtr ptr, out bool outAdjustPerPage);

        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetCmykCorrection")]
        private static extern int miniFinisherGetCmykCorrection(IntPtr ptr, uint pageNo, byte jobType, out XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);

        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherSetCmykCorrection")]
        private static extern int miniFinisherSetCmykCorrection(IntPtr ptr, int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);

        /// <summary>
        /// Same signature as miniFinisherCreateImage, called for the source image.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherCreateSourceImage(IntPtr ptr, int jobId, int pageNo, sbyte[] inPath, ref XYZ_IEMINIFINISHER_SETINFO_T inSetInfo, out UInt32 outTagInfo);

        /// <summary>
        /// Adds a device-link profile path in front of the image and text UAC profile paths.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetImageFromDLP(IntPtr ptr, ref uint color, ref uint tag, sbyte[] imgDeviceLinkProfilePath, sbyte[] imgUacProfilePath, sbyte[] textUacProfilePath, ref int brightnessNum, out uint size, out IntPtr imagPtr, out int width, out int height);

        /// <summary>
        /// Returns source, original and corrected colours. Unlike miniFinisherGetPixelInfo, the tag
        /// here is ref, so it must hold a value before the call.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll", EntryPoint = "miniFinisherGetPixelInfoFromSource")]
        private static extern int miniFinisherGetPixelInfoFromSource(IntPtr ptr, ref XYZ_IEMINIFINISHER_POSITION inPosition, sbyte[] imgDeviceLinkProfilePath, out XYZ_IEMINIFINISHER_COLORINFO outSourceColorInfo, out XYZ_IEMINIFINISHER_COLORINFO outOriginalColorInfo, out XYZ_IEMINIFINISHER_COLORINFO outCorrectedColorInfo, ref uint outTagInfo);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetWarningFeatureInfo(IntPtr ptr, uint pageNo, byte jobType, out int outWarningFeatureInfo);

        /// <summary>
        /// Takes the front and back colours as bytes, so an int value such as _ieSTColorFront has
        /// to be narrowed first.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetSTColor(IntPtr ptr, byte stFrontColor, byte stBackColor);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetSTOption(IntPtr ptr, int dpId, byte jobType, ref XYZ_STOPTION_INFO_T stOptionInfo);

        /// <summary>
        /// A transparency byte followed by R, G and B bytes.
        /// </summary>
        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherSetMediaColor(IntPtr ptr, byte transparent, byte colorR, byte colorG, byte colorB);

        [DllImport("libbeprivminifinisher.dll")]
        private static extern int miniFinisherGetViewableResolution(IntPtr ptr, int inJobId, int inDpId, sbyte[] inPath, out int outResolution);

        /// <summary>
        /// Frees a GDI object handle and returns false if the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        #endregion

        #region Public Fields

        public VELDEVAN.ResourceManager.Cms.RIVProgressFactory ieProgressFactory;
        public bool ErrCheck = false;
        /// <summary>
        /// IntPtr.Zero until assigned, and it is the value passed as ptr to the native calls.
        /// </summary>
        public IntPtr _miniFinisherInstance;

        public PropArray _buildMemberArray;
        public IE_STATUS ViewResolutionMsgStatus;
        public bool _isCancelExecuteFlg = false;
        private UInt32 _memberId;
        private int _progressStatus;
        /// <summary>
        /// Starts at -1, below the stage values 4, 7 and 14, so no page-move stage counts as
        /// reached.
        /// </summary>
        private int _pageMoveProgressStatus = -1;
        /// <summary>
        /// Starts at FINALIZE_NO_NEED, the level for an instance that has not been initialized.
        /// </summary>
        private EndInspectionEquipmentParam _iEParamLevel = EndInspectionEquipmentParam.FINALIZE_NO_NEED;
        /// <summary>
        /// Start and end times are kept as a pair, so their difference gives an elapsed time.
        /// </summary>
        private DateTime _toneCurvebeginTime;
        private DateTime _toneCurveENDTime;

        /// <summary>
        /// Starts true, so the original image counts as failed until a successful read clears it.
        /// </summary>
        private bool _getOriginalImageError = true;
        private bool _imageWarning = false;
        private UInt32 _buildMemberId = 0;
        #endregion

        #region Overwrite And Result Fields
        /// <summary>
        /// The overwrite flags and the stored results of image creation, page collection and
        /// message replies.
        /// </summary>
        private bool _isImageUserAdjustOverwrite;

        private bool _isTextUserAdjustOverwrite;
        private bool _isBrightnessOverwrite;
        private int _createImageResult;
        private int _collectPageResult;
        private bool _isMsgNoButtonCheckedResult;
        private IE_STATUS _memoryMsgErrorResult;
        #endregion

        #region Private Fields

        /// <summary>
        /// Page range mode and record selection, matching the PageRangeMode, RecordSpecified and
        /// Record keys.
        /// </summary>
        private int _pageRangeMode;
        private bool _recordSpecified;
        private int _record;

        /// <summary>
        /// Background Worker Object
        /// </summary>
        private BackgroundWorker _backgroundWorkerObj;

        /// <summary>
        /// Asynchronous Processing Result
        /// </summary>
        private bool _miniFinisherAsyncResult;


        /// <summary>
        /// CheckBrightness 
        /// </summary>
        private bool _CheckBrightness = false;

        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int _spTonerUseMode = 0;

        private bool _isUseSpTonerChecked;
        /// <summary>
        /// Front and back each have a matching set of overlay, specify-colour and pink-for-magenta
        /// flags.
        /// </summary>
        private bool _isEmbossChecked;
        private bool _isGlossChecked;

        private bool _isSpColorFrontOverLay;
        private bool _isSpTonerSpecifyColorFront;
        private bool _isPinkForMagentaFront;

        private bool _isSpColorBackOverLay;
        private bool _isSpTonerSpecifyColorBack;
        private bool _isPinkForMagentaBack;

        private bool _isPageMoveShowMsg;
        #region User Trc

        private bool _isFromlUserTrcProp;
        #endregion
        #region Var NullObject Control
        /// <summary>
        /// Enable flags for the page, current-report and report-page inputs.
        /// </summary>
        private bool _isPageNoEnabled;
        private bool _isCurrentReportEnabled;
        private bool _isReportPageNoEnabled;
        #endregion Var NullObject Control
        #endregion

        #region CMYK Adjustment Spot Color
        private bool _cmykAdjustmentSpotColor;
        #endregion

        #region Image Enhance
        private bool _imageEnhance;
        #endregion
        /// <summary>
        /// UInt32, the width used for overlay-mode values.
        /// </summary>
        private UInt32 _spTonerOverlayModeFront;
        #region Device Link
        private InspectionEditorFactory _factory;
        /// <summary>
        /// Held as int, while miniFinisherSetSTColor takes a byte.
        /// </summary>
        private int _ieSTColorFront;
        private IESourceType _sourceType;
        private bool _isInputProfileEnabled;

        /// <summary>
        /// A WPF Visibility rather than a bool, so it can be bound directly to an element's
        /// Visibility.
        /// </summary>
        private Visibility _isInputProfileShow;

        private bool _dviceLinkFeedBackStatus = false;

        private bool _isDeviceLinkFileNotFound = false;
        private int _rasterizeMode;

        #endregion
        #region Supplement Dialog

        private OPENING_DIALOG_TYPE _openingType;

        public bool _deviceLinkOpenFlag = false;


        /// <summary>
        /// UsePdfXProfile
        /// </summary>
        private bool _usePdfXProfile;

        /// <summary>
        /// SpotColorOverlapPriority
        /// </summary>
        private bool _spotColorOverlapPriority;

        /// <summary>
        /// CmykColorCorrectionSystem
        /// </summary>
        private bool _cmykColorCorrectionSystem;


        /// <summary>
        /// CmykProfileType
        /// </summary>
        private byte _cmykProfileType;


        private bool _isFromDeviceLinkProfileProp;
       

        /// <summary>
        /// An int, matching the out parameter of miniFinisherGetWarningFeatureInfo, so it can be
        /// filled directly.
        /// </summary>
        private int _warningFeatureInfo;
       
        #endregion
    }
}
