/*
 * Declares the numeric codes the colour-management models pass around: result and status codes,
 * colour and channel kinds, toner options, and source or screen identifiers. Most members have
 * explicit values, so reordering them leaves their numbers unchanged. A member without an
 * initializer takes the previous member's value plus one, and several enums here depend on that.
 * Some enums give one number to more than one name, so a raw value cannot always be mapped back to
 * a single name.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
	public enum ErrorResult : int
	{
		OK = 0,
		Skip = 1,
		/// <summary>
		/// Each All form is its own code, one above its single form; for example Skip is 1 and
		/// AllofSkip is 2.
		/// </summary>
		AllofSkip = 2,
		Overwrite = 3,
		AllofOverwrite = 4,
		Stop = 5,
		Continue = 6,
		AllofContinue = 7,
		Error = 8,
	};

	/// <summary>
	/// Several groups of values share this one enum. ACCESS_FULL and COPYMODE_OVERWRITE are both 1,
	/// and COPYMODE_NORMAL and both NON members are 0. A switch cannot list both names as cases,
	/// and ToString may return either name.
	/// </summary>
	public enum FILESYSTEM : int
	{
		ACCESS_FULL = 1,
		ACCESS_READ = 2,
		ACCESS_CHANGE = 3,
		/// <summary>
		/// The non-zero copy modes 1, 2 and 4 are distinct bits; OR-ing OVERWRITE (1) with
		/// READONLYPASS (4) gives 5, which no member names.
		/// </summary>
		COPYMODE_NORMAL = 0,
		COPYMODE_OVERWRITE = 1,
		COPYMODE_OVERWRITEPASS = 2,
		COPYMODE_READONLYPASS = 4,
		SECUREDELETE_FOLLOW_NON = 0,
		/// <summary>
		/// The secure-delete flags sit in the high bits 0x40000000, 0x08000000 and 0x04000000,
		/// clear of the low access and copy-mode values, and the NON members add nothing when
		/// OR'ed.
		/// </summary>
		SECUREDELETE_FOLLOW_DELETE = 0x40000000,
		SECUREDELETE_CONTROL_NON = 0,
		SECUREDELETE_CONTROL_BUNDLE = 0x08000000,
		SECUREDELETE_CONTROL_BUNDLEFLUSH = 0x04000000,
	};

	public enum FeedBackLoadResult : uint
	{
		/// <summary>
		/// Only 0 means OK. Codes 1 to 6 are grouped by stage (patch fetch, then difference
		/// creation), and 7 to 9 by upload.
		/// </summary>
		OK = 0,
		GetPatchFail = 1,
		GetPatchRscNotExist = 2,
		GetPatchError = 3,
		GetPatchDefaultError = 4,
		MakeFBDifferenceErrorOrRscNotExist = 5,
		MakeFBDifferenceDefaultError = 6,
		UploadDataNotExist = 7,
		UploadExceptionUnauthorizedAccess = 8,
		UploadExceptionGeneralException = 9,
	};

	public enum GETSTOPTION_RESULT : int
	{
		OK = 0,
		RIV_GETSTOPTION_SHOWMESSAGE = -3001,
	};

	public enum IMAGEDECOMPOSITION_COLOR_TYPE : uint
	{
		CYAN = 0,
		MAGENTA = 1,
		YELLOW = 2,
		BLACK = 3,
		CT = 4,
		STFRONT = 5,
		STBACK = 6,
	};

	public enum INPUT_POINTS_TYPE : uint
	{
		NPDC = 0,
		GRAY_BALANCE = 1,
	};

	public enum LAB_VALUE : int
	{
		L = 0,
		A = 1,
		B = 2,
	};

	public enum LISTTYPE : uint
	{
		LISTTYPE_TARGET = 0,
		LISTTYPE_SCAN = 1,
		LISTTYPE_SCANNER = 2,
	};

	public enum LUT_1D3D_TYPE : uint
	{
		IS1DLUT = 0,
		IS3DLUT = 1,
	};

	public enum PCFFILD_ID_KIND : int
	{
		KIND_ICC = 0,
		KIND_MES = 1,
		KIND_DEVICE = 2,
		/// <summary>
		/// The extended kinds jump to 10 and 11, so 3 to 9 have no names.
		/// </summary>
		KIND_EXT_ICC = 10,
		KIND_EXT_MES = 11,
	};

	public enum POINTNUM_TYPE : uint
	{
		RED = 1,
		YELLOW = 2,
		GREEN = 3,
		WATER = 4,
		BLUE = 5,
		PEACH = 6,
		ORANGE = 7,
		GRASS = 8,
		PURPLE = 9,
		ASH = 10,
	};

	public enum PRINTFILE_TYPE : uint
	{
		LUT_COLORCHART = 0,
		STARNDARD_COLORCHART = 1,
		LUT_SAMPLEIMAGE = 2,
		STARNDARD_SAMPLEIMAGE = 3,
	};

	public enum PROGRESS_RESULT : int
	{
		OK = 0,
		ALREADY = 1,
		NO_CALIB = 2,
		DEV_CANCEL = 3,
		DEV_ERROR = 4,
		DEV_NORDY = 5,
		DEV_FTP_CON = 6,
		DEV_FTP_PROC = 7,
		DEV_CONTROL = 8,
		INVAL = 9,
		/// <summary>
		/// Values jump from 9 to 39, from 43 to 50 and from 62 to 65, and no member names the gaps,
		/// so casting such a number yields an unnamed value.
		/// </summary>
		PAPSIZE_INVAL = 39,
		ATTRMEMO = 40,
		CHART_FAILURE = 41,
		CHART_ABORT = 42,
		CHART_SUSPEND = 43,
		SCANER_WAIT = 50,
		PLA_OSAPI = 51,
		NO_PAPER = 52,
		IN_GETIMAGE = 53,
		NO_DADF = 54,
		SCANFAIL = 55,
		AUTHENTIC = 56,
		CERTIFICATE = 57,
		PAPTYPE_INVAL = 58,
		MAXPAPSIZE_INVAL = 59,
		ILS_NOT_CONNECTED = 60,
		ILS_MEASURE_FAILED = 61,
		UNUSABLE_MSI_FEED = 62,
		/// <summary>
		/// 65 to 67 exist only in this enum, not in SPOTCOLOR_PROGRESS_RESULT.
		/// </summary>
		NOTSUPPORTED_SP_TONER = 65,
		NOTINSTALLED_SP_TONER = 66,
		INVALID_PAPERCOLOR = 67,
		/// <summary>
		/// ERR_API and FAIL_CANCEL are the only negative members, and -2 has no name.
		/// </summary>
		ERR_API = -1,
		FAIL_CANCEL = -3,
		ERROR = 100,
		CANCEL = 101,
		CANCELOK = 102,
		CANCELNG = 103,
		OTHER = 104,
		RETURN = 105,
		/// <summary>
		/// 106 and 107 also exist only in this enum.
		/// </summary>
		RIP_RUN_END = 106,
		RIP_RUN_CANCEL = 107,
	};

	public enum PROGRESS_STATUS : int
	{
		CEP_PROFILE_CREATE_END = 0,
		CEP_PROFILE_CREATE_RUN = 1,
		CEP_PROFILE_CREATE_CANCEL = 2,
		CEP_PROFILE_CREATE_CANCEL_FAIL = 3,
		CEP_PROFILE_CREATE_ERROR = 4,
		/// <summary>
		/// The members after this explicit -13 count up from it, not from 4.
		/// </summary>
		CEP_RSC_ERR_RSC_MAXENTRY = -13,
		/// <summary>
		/// CEP_PROFILE_CREATE_OK is -12, STS_OK is -11 and SUCCESS is -10.
		/// </summary>
		CEP_PROFILE_CREATE_OK,
		STS_OK,
		SUCCESS,
	};

	public enum PROGRESS_TYPE : uint
	{
		CREATION_START = 0,
		CREATION_PRINT = 1,
		CONFIRM_PRINT = 2,
		ILSCREATION_PRINT = 3,
		ILSCREATION_CREATRESULT = 4,
		PLATENCREATION_PRINT = 5,
		PLATENCREATION_CREATRESULT = 6,
		PLATENTARGET_READ = 7,
		ILSSCAN_START = 8,
		ILSSCAN_PRINT = 9,
		PLATENSCAN_START = 10,
		PLATENSCAN_PRINT = 11,
		SPOTREADCOLORIMETRYINFO = 12,
		ACQSCREATION_PRINT = 13,
		ACQSCREATION_CREATRESULT = 14,
		SCANNERPROFILE_PRINT = 15,
		SCANNERPROFILE_SCAN = 16,
		SCANNERPROFILE_START = 17,
		UICMSCAN_START = 18,
		UICMSAVE_START = 19,
		SCANNERPROFILE_CREATING = 20,
		DENCOV_START = 21,
		/// <summary>
		/// Implicit values continue from DENCOV_START 21: FWACREATION_CREATRESULT is 22,
		/// FWACREATION_PRINT 23, FWASCAN_PRINT 24 and FWASCAN_START 25. A member inserted above
		/// them shifts all four.
		/// </summary>
		FWACREATION_CREATRESULT,
		FWACREATION_PRINT,
		FWASCAN_PRINT,
		FWASCAN_START,
	};

	public enum ProfileType : int
	{
		UAC = 0,
		DLP = 1,
	};

	public enum QuestionMsg_RESULT : int
	{
		QuestionMsg_SHOW = 0,
		QuestionMsg_NOT_SHOW = 1,
	};

	public enum RESOLUTION_VALUE : int
	{
		DPI_200 = 200,
		DPI_300 = 300,
		DPI_600 = 600,
		DPI_1200 = 1200,
	};

	public enum RGBTYPE : uint
	{
		SRGB = 0,
		ADOBERGB = 1,
	};

	public enum RIVCollectPage_Result : int
	{
		XYZ_RIVPAGE_RET_ERR_UNHANDLED_DATA_SIZE = -3200,
	};

	public enum RIVDpiMessageType : int
	{
		DPI_MESSAGE_NOT_SHOW = 0,
		DPI_WARNING_MESSAGE_SHOW = 1,
		DPI_WARNING_MESSAGE_YESBUTTON_CLICK = 2,
		DPI_WARNING_MESSAGE_NOBUTTON_CLICK = 3,
		/// <summary>
		/// DPI_NO_MESSAGE takes 4, one after NOBUTTON_CLICK's 3.
		/// </summary>
		DPI_NO_MESSAGE,
	};

	public enum RIVSourceType : int
	{
		Client = 0,
		Server = 1,
		/// <summary>
		/// Job takes 2.
		/// </summary>
		Job,
	};

	public enum RIV_API_NAME : int
	{
		MINIFINISHERGETIMAGE = 0,
		MINIFINISHERGETORIGINALIMAGE = 1,
		MINIFINISHERCREATEIMAGE = 2,
		MINIFINISHERCREATESOURCEIMAGE = 3,
		MINIFINISHERGETIMAGEFROMDLP = 4,
		MINIFINISHERSETSTCOLOR = 5,
		MINIFINISHERGETSTCOLOR = 6,
		MINIFINISHERSETMEDIACOLOR = 7,
		MINIFINISHERGETVIEWABLERESOLUTION = 8,
	};

	public enum RIV_STATUS : int
	{
		RIV_START_OPENED = 0,
		RIV_START_ERROR = 1,
		RIV_START_CANCEL = 2,
		RIV_START_LOCKJOB = 3,
		RIV_START_RIVMODELLOAD = 4,
		RIV_START_BEGINJOB = 5,
		RIV_START_DOWNLOAD = 6,
		RIV_START_UNZIPFILE = 7,
		RIV_START_CREATMINI = 8,
		RIV_START_CREATIMAGE = 9,
		RIV_START_GETOUTPAGE = 10,
		RIV_START_GETTRCINFO = 11,
		RIV_START_GETJOBPROPS = 12,
		RIV_START_GETTRCFILE = 13,
		RIV_START_GETJOBPROPERTY = 14,
		RIV_START_GETIMAGE = 15,
		RIV_START_PREVIEWED = 16,
		RIV_END_CHANGE = 17,
		RIV_END_UNCHANGE = 18,
		RIV_END_ERROR = 19,
		RIV_CHANGED_PAGE = 20,
		RIV_CHANGED_ENVIRONMENTSETTING = 21,
		RIV_SPTONER_GETSTOPTION = 22,
		RIV_SPTONER_SETSTCOLER = 23,
		RIV_START_OPENED_ERROR = 24,
		RIV_CHANGED_PAGE_ERROR = 25,
		RIV_CHANGED_ENVIRONMENTSETTING_ERROR = 26,
		RIV_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR = 27,
		RIV_MINI_IMPORT_ERROR = 28,
		/// <summary>
		/// From here the values are implicit, running from 29 up to RIV_START_TIMEOUT at 42.
		/// Inserting or reordering any member below RIV_MINI_IMPORT_ERROR changes those numbers.
		/// </summary>
		RIV_COLLECT_FILE_NOT_EXIST,
		RIV_DELETE_IMAGEDATA_ERROR,
		RIV_FIRST_EXECUTE_MODE,
		RIV_LOADING,
		RIV_LOADING_IMAGEDATA_IS_NULL,
		RIV_LOADING_IMAGE_DATA,
		RIV_LOADING_IMAGE_ERROR,
		RIV_LOADING_NO_IMAGEDATA,
		RIV_LOADING_OBJECT,
		RIV_LOADING_OBJECT_NO_OBJECT,
		RIV_LOADING_PROPETY_MESSAGE_CANCEL,
		RIV_START_LOADING_ERROR,
		RIV_START_NOT_FIND_PAGE,
		RIV_START_TIMEOUT,
	};

	public enum RasterizeModeEnum : int
	{
		RASTERIZE_MODE_DEFAULT = 0,
		RASTERIZE_MODE_SCANLIST = 1,
		RASTERIZE_MODE_OTHERS = 2,
	};

	public enum SCANLIST_STARTERTYPE : uint
	{
		ALLLIST = 0,
		ILSCALIB = 1,
	};

	public enum SELECTED_TYPE : int
	{
		LAB = 1,
		CMYK = 2,
	};

	public enum SPOTCOLOR_PROGRESS_RESULT : int
	{
		/// <summary>
		/// Every member shares its name and number with PROGRESS_RESULT, so a cast between the two
		/// keeps the name. PROGRESS_RESULT's 65 to 67, 106 and 107 become unnamed values here.
		/// </summary>
		OK = 0,
		ALREADY = 1,
		NO_CALIB = 2,
		DEV_CANCEL = 3,
		DEV_ERROR = 4,
		DEV_NORDY = 5,
		DEV_FTP_CON = 6,
		DEV_FTP_PROC = 7,
		DEV_CONTROL = 8,
		INVAL = 9,
		PAPSIZE_INVAL = 39,
		ATTRMEMO = 40,
		CHART_FAILURE = 41,
		CHART_ABORT = 42,
		CHART_SUSPEND = 43,
		SCANER_WAIT = 50,
		PLA_OSAPI = 51,
		NO_PAPER = 52,
		IN_GETIMAGE = 53,
		NO_DADF = 54,
		SCANFAIL = 55,
		AUTHENTIC = 56,
		CERTIFICATE = 57,
		PAPTYPE_INVAL = 58,
		MAXPAPSIZE_INVAL = 59,
		ILS_NOT_CONNECTED = 60,
		ILS_MEASURE_FAILED = 61,
		UNUSABLE_MSI_FEED = 62,
		ERR_API = -1,
		FAIL_CANCEL = -3,
		ERROR = 100,
		CANCEL = 101,
		CANCELOK = 102,
		CANCELNG = 103,
		OTHER = 104,
		RETURN = 105,
	};

	public enum SPOTCOLOR_PROGRESS_TYPE : uint
	{
		CREATION_START = 0,
		CREATION_PRINT = 1,
		CONFIRM_PRINT = 2,
	};

	public enum SPTONERSUPPORT_TYPE : int
	{
		SPTONER = 1,
		FRONT_BACK = 2,
	};

	public enum SP_TONER_USE_MODE : int
	{
		SP_FRONT = 1,
		SP_BACK = 2,
		SP_FRONTBACK = 3,
		SP_AUTOSELECT = 4,
	};

	public enum SaveTrcFileResult : int
	{
		/// <summary>
		/// Values start at 1, so default(SaveTrcFileResult) is 0, which no member names.
		/// </summary>
		SAVE_RESULT_SUCCESS = 1,
		SAVE_RESULT_UNSAVE = 2,
		SAVE_RESULT_ERRO = 3,
		SAVE_RESULT_EXCEPTION = 4,
		SAVE_RESULT_UACCESSEXCEPTION = 5,
		SAVE_RESULT_MINIFINISHERERROR = 6,
	};

	public enum SetPrinterMode : uint
	{
		RSC_PURPOSE_PRINTER = 1,
		RSC_PURPOSE_PRINTENV = 2,
	};

	public enum SetTrcResult : int
	{
		/// <summary>
		/// Zero and the positive codes are success or warnings; the errors run from -1000 down to
		/// -1006.
		/// </summary>
		SET_TRC_RESULT_SUCCESS = 0,
		SET_TRC_RESULT_WARNING_PAGE_BOUNDARY = 1,
		SET_TRC_RESULT_DELETE_PAGETRC_INFO = 2,
		SET_TRC_RESULT_WARNING_CONVERSION = 3,
		SET_TRC_RESULT_WARNING_OVER_MAX_ELEMENTS = 4,
		SET_TRC_RESULT_ERR_UNKNOWN = -1000,
		SET_TRC_RESULT_ERR_NOT_INITIALIZE = -1001,
		SET_TRC_RESULT_ERR_INVALID_ARGUMENT = -1002,
		SET_TRC_RESULT_ERR_INVALID_FORMAT = -1003,
		SET_TRC_RESULT_ERR_MEMORY = -1004,
		SET_TRC_RESULT_ERR_FILE = -1005,
		SET_TRC_RESULT_ERR_API = -1006,
	};

	public enum SpTonerBackKind : int
	{
		/// <summary>
		/// The back and front toner enums give the same names different numbers; only KP is 12 in
		/// both. A cast maps by number, so back SILVER (1) becomes front CLEAR.
		/// </summary>
		SILVER = 1,
		GOLD = 2,
		WHITE = 3,
		KP = 12,
	};

	public enum SpTonerFrontKind : int
	{
		CLEAR = 1,
		SILVER = 2,
		GOLD = 3,
		WHITE = 4,
		TX = 5,
		CR = 6,
		KP = 12,
		PA = 16,
	};

	public enum SpTonerKind : int
	{
		EnvironmentFRONT = 1,
		EnvironmentBACK = 2,
		RIVSTARTFRONT = 3,
		RIVSTARTBACK = 4,
		CALIBFRONT = 5,
		CALIBBACK = 6,
	};

	public enum TintTargetValue : int
	{
		TARGET_FIRST = 0,
		TARGET_SECOND = 1,
		TARGET_THIRD = 2,
	};

	public enum WHERE_FROM_ENUM : uint
	{
		COLORMANAGER = 0,
		RASTERIMAGEVIEWER = 1,
		JOBPROPERTY = 2,
		DEVICELINKPROFILE = 3,
		OTHER = 4,
		CMSTAB = 5,
		CMSTAB_OUTPUT = 6,
		CMSTAB_SPOT = 7,
		TRAPPING = 8,
		/// <summary>
		/// Implicit values continue from TRAPPING 8: CMS_MAIN_PAGE is 9, DEF 10, NONE 11 and
		/// RESOURCEMANAGER 12. PART is then set explicitly to 13.
		/// </summary>
		CMS_MAIN_PAGE,
		DEF,
		NONE,
		RESOURCEMANAGER,
		// Members the job property screens name (PS.JobProperty).
		FROM_JOB_PROPS = JOBPROPERTY,
		/// <summary>
		/// These aliases all equal JOBPROPERTY (2), so they compare equal to it, and ToString of 2
		/// may return any of the four names.
		/// </summary>
		JOB_PROPERTY = JOBPROPERTY,
		JobProps = JOBPROPERTY,
		PART = 13,
	};

	public enum WHICH_BUTTON_CLICK : uint
	{
		OutPut_Button = 0,
		SpotColor_Button = 1,
	};
}
