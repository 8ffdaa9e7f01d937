using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// This holds the values gathered by a density-adjust Save As. OldName is filled in only when
    /// the values come from an earlier profile.
    /// </summary>
    public struct DensityAdjust_SaveAs_Info
    {
        public string Name; //Specify the name requested at SaveAs
        public string OldName; //Used only when changing values from a previous profile
        public string Comment; //comment for creating profiles
        public System.Collections.ObjectModel.ObservableCollection<TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models.DensityAdjustPropItemModel> PointData;
        public bool IsExceptionalCyanChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalMagentaChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalYellowChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalBlackChecked; //Is Exceptional Color Info Checked
        public bool IsExceptionalRGBChecked; //Is Exceptional RGB Color Specify
    };

    /// <summary>
    /// Input profile type.
    /// </summary>
    public enum INPUTPROFILE_TYPE : UInt32
    {
        CMYK = 0,
        PRINTTARGET = 1,
    }

    /// <summary>
    /// Output profile type.
    /// </summary>
    public enum OUTPUTPROFILE_TYPE : UInt32
    {
        OUTPUT = 0,
        PRINTER = 1,
        JOBPROPS = 2,
    }

    /// <summary>
    /// ColorFront and ColorBack are meaningful only when their Specify flags are set.
    /// </summary>
    public struct RasterImageEnvironmentSettingInfo
    {
        public bool UseSpToner;
        public int SpTonerUseMode;
        public bool SpColorFrontOverLay;
        public bool SpecifyColorFront;
        public UInt32 ColorFront;
        public bool SpColorBackOverLay;
        public bool SpecifyColorBack;
        public UInt32 ColorBack;
        public bool Emboss;
        public bool Gloss;
        public Int32 SavedSTColorFront;
        public Int32 SavedSTColorBack;
    }

    /// <summary>
    /// Start type of RasterImage
    /// </summary>
    public enum StartMode : UInt32
    {
        PROPBUTTON = 0,
        IMPORT,
    }

    /// <summary>
    /// Open device reference type.
    /// </summary>
    public enum OpenDeviceLinkFileReferenceDialogType
    {
        /// <summary>
        /// Input device.
        /// </summary>
        OpenInputFileReferenceDialog = 0,

        /// <summary>
        /// Output device.
        /// </summary>
        OpenOutputFileReferenceDialog = 1,
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// Color edit type.
    /// </summary>
    public enum ColorEditType
    {
        ALL_COLOR = 0,
        EACH_COLOR = 1,
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RIV Api name
    /// </summary>
    public enum RIV_API_NAME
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
    }

    /// <summary>
    /// Color type index.
    /// </summary>
    public enum ColorTypeIndex
    {
        /// <summary>
        /// Cyan
        /// </summary>
        c = 0,

        /// <summary>
        /// Magenta
        /// </summary>
        m = 1,

        /// <summary>
        /// Yellow
        /// </summary>
        y = 2,

        /// <summary>
        /// Black
        /// </summary>
        k = 3,

        /// <summary>
        /// Red
        /// </summary>
        r = 4,

        /// <summary>
        /// Green
        /// </summary>
        g = 5,

        /// <summary>
        /// Blue
        /// </summary>
        b = 6
    };

    /// <summary>
    /// Rgb type
    /// </summary>
    public enum RGBTYPE : uint
    {
        /// Rgb type is SRGB
        SRGB = 0,

        /// Rgb type is ADOBERGB.
        ADOBERGB = 1
    };

    /// <summary>
    /// Resolution
    /// </summary>
    public enum RESOLUTION_VALUE : int
    {
        DPI_200 = 200,
        DPI_300 = 300,
        DPI_600 = 600,
        DPI_1200 = 1200
    }

    /// <summary>
    /// SP Toner Use Mode
    /// </summary>
    public enum SP_TONER_USE_MODE : int
    {
        /// <summary>
        /// front only  
        /// </summary>
        SP_FRONT = 0x0001,
        /// <summary>
        /// back only
        /// </summary>
        SP_BACK = 0x0002,
        /// <summary>
        /// both 
        /// </summary>
        SP_FRONTBACK = 0x0003,
    }

    public enum COMM_SP_TONER_TYPE : int
    {
        /// <summary>
        /// undefined 
        /// </summary>
        NONE = 0,
        /// <summary>
        /// silver
        /// </summary>
        SILVER = 1,
        /// <summary>
        /// gold
        /// </summary>
        GOLD = 2,
        /// <summary>
        /// white
        /// </summary>
        WHITE = 3,
        /// <summary>
        /// clear
        /// </summary>
        CLEAR = 4,
        /// <summary>
        ///  customred 
        /// </summary>
        CUSTOMRED = 5,
    }

    /// <summary>
    /// Quit type of RIV.
    /// </summary>
    public enum EndRasterImageViewerParam
    {
        /// <summary>
        /// No minifinisher to finalize
        /// </summary>
        FINALIZE_NO_NEED = 0x00,

        /// <summary>
        /// minifinisher to finalize
        /// </summary>
        FINALIZE_MINIFINISHER = 0x01,

        /// <summary>
        /// remove a event
        /// </summary>
        REMOVEEVENT = 0x02,

        /// <summary>
        /// Delete the process leftover file
        /// </summary>
        DELETEFILE = 0x04,

        /// <summary>
        /// End job
        /// </summary>
        ENDJOB = 0x08,

        /// <summary>
        /// Setting OK
        /// </summary>
        OK = 0x10,
    }

    public enum ProfileType
    {
        UAC = 0, // UAC profile
        DLP = 1, // Device Link Profile
    };

    /// <summary>
    /// Clut grid type.
    /// </summary>
    public enum CLUTGRIDTYPE : uint
    {
        HIGHSPEED = 0,
        STANDARD = 1,
    }

    /// <summary>
    /// Check type.
    /// </summary>
    public enum CheckType
    {
        Photo = 0,
        Text = 1,
        PhotoAndText = 2,
    }

    /// <summary>
    /// Client platform.
    /// </summary>
    public enum ClientPlatform
    {
        CLIENT_OS_32 = 0,
        CLIENT_OS_64 = 1,
    }

    /// <summary>
    /// Color type.
    /// </summary>
    public enum ColorType
    {
        RGB = 1,
        CMYK = 2,
        Spot = 3,
    }

    /// <summary>
    /// Device link progress type.
    /// </summary>
    public enum DEVICELINK_PROGRESS_TYPE : uint
    {
        DEVICELINKPROFILE = 0,
        ADJUSTTARGET = 1,
    }

    /// <summary>
    /// Saved environment setting.
    /// </summary>
    public struct EnvironmentSettingSaved
    {
        public int OldResolution;
        public string OldBackGroundColor;
        public string OldNavigatorColor;
        public int OldSpTonerColorFront;
        public int OldSpTonerColorBack;
    }

    /// <summary>
    /// Error result.
    /// </summary>
    public enum ErrorResult
    {
        OK = 0,
        Skip = 1,
        AllofSkip = 2,
        Overwrite = 3,
        AllofOverwrite = 4,
        Stop = 5,
        Continue = 6,
        AllofContinue = 7,
        Error = 8,
    }

    /// <summary>
    /// File system flags.
    /// </summary>
    public enum FILESYSTEM
    {
        ACCESS_FULL = 1,
        ACCESS_READ = 2,
        ACCESS_CHANGE = 3,
        COPYMODE_NORMAL = 0,
        COPYMODE_OVERWRITE = 1,
        COPYMODE_OVERWRITEPASS = 2,
        COPYMODE_READONLYPASS = 4,
        SECUREDELETE_FOLLOW_NON = 0,
        /// <summary>
        /// The secure-delete values are high bits that do not clash with the copy-mode values, so
        /// they can be ORed with them.
        /// </summary>
        SECUREDELETE_FOLLOW_DELETE = 0x40000000,
        SECUREDELETE_CONTROL_NON = 0,
        SECUREDELETE_CONTROL_BUNDLE = 0x08000000,
        SECUREDELETE_CONTROL_BUNDLEFLUSH = 0x04000000,
    }

    /// <summary>
    /// Feedback load result.
    /// </summary>
    public enum FeedBackLoadResult : uint
    {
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
    }

    /// <summary>
    /// Image decomposition color type.
    /// </summary>
    public enum IMAGEDECOMPOSITION_COLOR_TYPE : uint
    {
        CYAN = 0,
        MAGENTA = 1,
        YELLOW = 2,
        BLACK = 3,
        CT = 4,
        STFRONT = 5,
        STBACK = 6,
    }

    /// <summary>
    /// Input image information.
    /// </summary>
    public struct InputImageInfo
    {
        /// <summary>
        /// This is a raw handle to a native mini finisher instance. The struct does not own it or
        /// release it.
        /// </summary>
        public IntPtr _miniFinisherInstance;
        public uint inColor;
        public uint inTag;
        public string photoProfileName;
        public string textProfileName;
        public int inBrightnessAdjustment;
        public DateTime startTime;
        public DateTime initStartTime;
        public bool isPageMoveFlg;
        public bool isLoad;
        public int jobId;
        public int pageNo;
        public string tempPath;
        public string deviceLinkProfileName;
    }

    /// <summary>
    /// Lab value index.
    /// </summary>
    public enum LAB_VALUE
    {
        L = 0,
        A = 1,
        B = 2,
    }

    /// <summary>
    /// List type.
    /// </summary>
    public enum LISTTYPE : uint
    {
        LISTTYPE_TARGET = 0,
        LISTTYPE_SCAN = 1,
        LISTTYPE_SCANNER = 2,
    }

    /// <summary>
    /// LUT type.
    /// </summary>
    public enum LUT_1D3D_TYPE : uint
    {
        IS1DLUT = 0,
        IS3DLUT = 1,
    }

    /// <summary>
    /// Original page TRC information.
    /// </summary>
    public struct ORG_PAGETRC_INFO_T
    {
        public uint memberID;
        public XYZ_PAGETRC_INFO_T pageTrcInfo;
    }

    /// <summary>
    /// Output image data.
    /// </summary>
    public struct OutputImageData
    {
        public int result;
        public int imageDataSize;
        /// <summary>
        /// This is a native pointer to the preview pixels, sized by imageDataSize. The struct does
        /// not free it.
        /// </summary>
        public IntPtr previewImage;
        public int previewImageWidth;
        public int previewImageHeight;
        public DateTime startTime;
        public bool isPageMoveFlg;
        public uint outTagInfo;
    }

    /// <summary>
    /// PCF field id kind.
    /// </summary>
    public enum PCFFILD_ID_KIND
    {
        KIND_ICC = 0,
        KIND_MES = 1,
        KIND_DEVICE = 2,
        KIND_EXT_ICC = 10,
        KIND_EXT_MES = 11,
    }

    /// <summary>
    /// Point number type.
    /// </summary>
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
    }

    /// <summary>
    /// Print file type.
    /// </summary>
    public enum PRINTFILE_TYPE : uint
    {
        LUT_COLORCHART = 0,
        STARNDARD_COLORCHART = 1,
        LUT_SAMPLEIMAGE = 2,
        STARNDARD_SAMPLEIMAGE = 3,
    }

    /// <summary>
    /// Progress result.
    /// </summary>
    public enum PROGRESS_RESULT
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
        /// The numbers are not continuous, and negative values mark API-level failures. Match on
        /// the names, not on numeric ranges.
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
        ERR_API = -1,
        FAIL_CANCEL = -3,
        ERROR = 100,
        CANCEL = 101,
        CANCELOK = 102,
        CANCELNG = 103,
        OTHER = 104,
        RETURN = 105,
    }

    /// <summary>
    /// Progress status.
    /// </summary>
    public enum PROGRESS_STATUS
    {
        CEP_PROFILE_CREATE_END = 0,
        CEP_PROFILE_CREATE_RUN = 1,
        CEP_PROFILE_CREATE_CANCEL = 2,
        CEP_PROFILE_CREATE_CANCEL_FAIL = 3,
        CEP_PROFILE_CREATE_ERROR = 4,
        /// <summary>
        /// Of all the statuses, only this one is negative.
        /// </summary>
        CEP_RSC_ERR_RSC_MAXENTRY = -13,
    }

    /// <summary>
    /// Progress type.
    /// </summary>
    public enum PROGRESS_TYPE : uint
    {
        CREATION_START = 0,
        CREATION_PRINT = 1,
        CONFIRM_PRINT = 2,
        FWACREATION_PRINT = 3,
        FWACREATION_CREATRESULT = 4,
        PLATENCREATION_PRINT = 5,
        PLATENCREATION_CREATRESULT = 6,
        PLATENTARGET_READ = 7,
        FWASCAN_START = 8,
        FWASCAN_PRINT = 9,
        PLATENSCAN_START = 10,
        PLATENSCAN_PRINT = 11,
        SPOTREADCOLORIMETRYINFO = 12,
        ACQSCREATION_PRINT = 13,
        ACQSCREATION_CREATRESULT = 14,
    }

    /// <summary>
    /// Source type of RIV.
    /// </summary>
    public enum RIVSourceType
    {
        Client = 0,
        Server = 1,
    }

    /// <summary>
    /// Scan list starter type.
    /// </summary>
    public enum SCANLIST_STARTERTYPE : uint
    {
        ALLLIST = 0,
        FWACALIB = 1,
    }

    /// <summary>
    /// Selected type.
    /// </summary>
    public enum SELECTED_TYPE
    {
        LAB = 1,
        CMYK = 2,
    }

    /// <summary>
    /// Raster image print information.
    /// </summary>
    public struct RasterImagePrintInfo
    {
        /// <summary>
        /// Job id.
        /// </summary>
        public UInt32 JobId;

        /// <summary>
        /// Page number.
        /// </summary>
        public Int32 PageNo;

        /// <summary>
        /// Page count.
        /// </summary>
        public Int32 PageCount;

        /// <summary>
        /// Page range mode.
        /// </summary>
        public Int32 PageRangeMode;

        /// <summary>
        /// Record specified.
        /// </summary>
        public bool RecordSpecified;

        /// <summary>
        /// Record.
        /// </summary>
        public Int32 Record;

        /// <summary>
        /// Mini finisher instance.
        /// </summary>
        public IntPtr MiniFinisherInstance;

        /// <summary>
        /// Job type.
        /// </summary>
        public TalviTec.PPSP.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType;

        /// <summary>
        /// Member array list data.
        /// </summary>
        public PropArray BuildMemberArray;

        /// <summary>
        /// Stream file path.
        /// </summary>
        public String ServicePath;

        /// <summary>
        /// Client server type.
        /// </summary>
        public RIVSourceType SourceType;

        /// <summary>
        /// Number of copies
        /// </summary>
        public UInt16 NumOfCopies;

        /// <summary>
        /// 2 sided printing information
        /// </summary>
        public byte DuplexMode;

        /// <summary>
        /// Physical Page Range Mode
        /// </summary>
        public byte PhysicalPageRangeMode;

        /// <summary>
        /// Physical page range
        /// </summary>
        public String PhysicalPageRange;
    }
}
