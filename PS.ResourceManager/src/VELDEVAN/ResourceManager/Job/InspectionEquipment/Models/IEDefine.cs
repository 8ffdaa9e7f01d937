using System;
using System.Runtime.InteropServices;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    #region Enum

    /// <summary>
    /// The GET SETTING option result
    /// </summary>
    public enum GETSTOPTION_RESULT
    {
        /// <summary>
        /// Zero means success; the nonzero member is a negative status code.
        /// </summary>
        OK = 0,
        IE_GETSTOPTION_SHOWMESSAGE = -3001
    }

    public enum IECollectPage_Result
    {
        XYZ_IEPAGE_RET_ERR_UNHANDLED_DATA_SIZE = -3200
    }

    public enum IE_API_NAME
    {
        /// <summary>
        /// Members are numbered from zero in declaration order, so new names belong at the end to
        /// keep existing values.
        /// </summary>
        MINIFINISHERGETIMAGE = 0,
        MINIFINISHERGETORIGINALIMAGE,
        MINIFINISHERCREATEIMAGE,
        MINIFINISHERCREATESOURCEIMAGE,
        MINIFINISHERGETIMAGEFROMDLP,
        MINIFINISHERSETSTCOLOR,
        MINIFINISHERGETSTCOLOR,
        MINIFINISHERSETMEDIACOLOR,
        MINIFINISHERGETVIEWABLERESOLUTION
    }

    public enum IE_STATUS
    {
        /// <summary>
        /// Values run from zero in order; a member added anywhere but the end renumbers every
        /// status after it.
        /// </summary>
        IE_START_OPENED = 0x00,
        IE_START_ERROR,
        IE_START_CANCEL,
        IE_START_LOCKJOB,
        IE_START_IEMODELLOAD,
        IE_START_BEGINJOB,
        IE_START_DOWNLOAD,
        IE_START_UNZIPFILE,
        IE_START_CREATMINI,
        IE_START_CREATIMAGE,
        IE_START_GETOUTPAGE,
        IE_START_GETTRCINFO,
        IE_START_GETJOBPROPS,
        IE_START_GETTRCFILE,
        IE_START_GETJOBPROPERTY,
        IE_START_GETIMAGE,
        IE_START_PREVIEWED,
        IE_END_CHANGE,
        IE_END_UNCHANGE,
        IE_END_ERROR,
        IE_CHANGED_PAGE,
        IE_CHANGED_ENVIRONMENTSETTING,
        IE_SPTONER_GETSTOPTION,
        IE_SPTONER_SETSTCOLER,
        IE_START_OPENED_ERROR,// Use for LCDS
        IE_CHANGED_PAGE_ERROR,
        IE_CHANGED_ENVIRONMENTSETTING_ERROR,
        IE_CHANGED_ENVIRONMENTSETTING_WARNING_ERROR,
        IE_MINI_IMPORT_ERROR,
        IE_LCDS_INSPECTION_PAGE_NULL_ERROR,
        IE_22_UNCOMPRESSION,
        IE_ANCHORPOINT,
        IE_ANCHORPOINT_MULTIPLYING,
        IE_CANCELING,
        IE_CLOSE,
        IE_COLLECTPAGE,
        IE_ERROR,
        IE_GETCORPATTERN,
        IE_GETORIGIIMAGE_ERROR,
        IE_LOADJOB_CONTAINDUPLEXPG,
        IE_LOAD_JOBINFO_WIZARDS,
        IE_LOCK_JOB,
        IE_RELEASEPAGE,
        IE_SAVEINFO,
        IE_START_PRETIFF_ERROR,
        IE_STCOLOR,
    }
    #endregion Enum

    #region Public Struct
    /// The InputImageInfo data structure is for XY_IEMINIFINISHER_CreateImage function
    [StructLayout(LayoutKind.Sequential)]
    public struct InputImageInfo
    {
        /// <summary>
        /// Fields marshal in declaration order because of Sequential layout; reordering changes the
        /// native layout.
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
        public string deviceLinkProfileName; //CMYKImageProfile when 4Color
    }

    /// <summary>
    /// The XYZ_SETINFO_T data structure is for IE_API_NAME.MINIFINISSHER_GETSTCOLOR 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ_IEMINIFINISHER_SETINFO_T
    {
        public uint resolutionX;
        public uint resolutionY;
    }

    /// <summary>
    /// The XYZ_POSITION data structure is for XYZ_FUNC_GETCOLOR 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ_IEMINIFINISHER_POSITION
    {
        public uint x;
        public uint y;
    }

    /// <summary>
    /// The XYZ_ANCHOR_T data structure is for XYZ_FUNC_GETCOLOR 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ_IEMINIFINISHER_ANCHOR_T
    {
        /// <summary>
        /// Each count pairs with the fixed 32-element array after it, so a count above 32 has no
        /// backing slots.
        /// </summary>
        public ushort anchorCount1;
        /// <summary>
        /// ByValArray with SizeConst 32 needs an array of exactly 32 elements when marshalled to
        /// native code, even if the count is lower.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint1;

        public ushort anchorCount2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint2;

        public ushort anchorCount3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint3;

        public ushort anchorCount4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint4;

        public ushort anchorCount5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint5;

        public ushort anchorCount6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public XYZ_IEMF_ANCHOR_POINT_T[] anchorPoint6;
    };

    /// <summary>
    /// The XYZ_POINT_T data structure is for XYZ_ANCHOR_T
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct XYZ_IEMF_ANCHOR_POINT_T
    {
        public short x;
        public short y;
    };

    /// <summary>
    /// The OutputImageData data structure is for XY_IEMINIFINISHER_CreateImage function
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct OutputImageData
    {
        public int result;
        public uint imageDataSize;
        public IntPtr previewImage;
        public int previewImageWidth;
        public int previewImageHeight;
        public DateTime startTime;
        public bool isPageMoveFlg;
        public uint outTagInfo;
        public uint angle;
    }

    /// <summary>
    /// The XYZ_IEMINIFINISHER_CHANGE_OPTION structure is for XYZ_IEMINIFINISHER_SetOption 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct XYZ_IEMINIFINISHER_CHANGE_OPTION
    {
        public ushort changeOption;
        public byte brightness;
        public byte imageUserAdjust;
        /// <summary>
        /// Names are fixed 193-byte buffers, so any array assigned here must be exactly 193
        /// elements long for marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public sbyte[] imageUserAdjustName;
        public byte textUserAdjust;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public sbyte[] textUserAdjustName;
        public byte colorImgSettingToText;
        public byte cmykImageCorrect;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public sbyte[] deviceLinkProfileName;
    }

    //IESPTONER Structure
    /// <summary>
    /// The XYZ_IEMINIFINISHER_COLORINFO Structure for XYZ_IEMINIFINISHER_GetSTColor and XYZ_IEMINIFINISHER_SetSTColor
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XYZ_IEMINIFINISHER_COLORINFO
    {
        public uint densityK;
        public uint densityC;
        public uint densityM;
        public uint densityY;
        public uint densityST_Front;
        public uint densityST_Back;
    };

    /// <summary>
    /// The XYZ_PAGE_TRCINFO_T structure is for XYZ_IEMINIFINISHER_OpenJob 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ORG_PAGETRC_INFO_T
    {
        public uint memberID;
        public XYZ_PAGETRC_INFO_T pageTrcInfo;
    }

    /// <summary>
    /// The XYZ_PAGETRC_INFO_T structure is for XYZ_IEMINIFINISHER_OpenJob 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct XYZ_PAGETRC_INFO_T
    {
        public uint physicalNo;
        public uint logicalNo;
        public byte imgUacApply;
        /// <summary>
        /// Fixed 193-byte name buffer; a shorter or longer array does not match the declared size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public sbyte[] imgUacRscName;
        public byte imgUacWhence;
        public byte textUacApply;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 193)]
        public sbyte[] textUacRscName;
        public byte textUacWhence;
        public byte brightnessNum;
        public byte brightnessWhence;
        public byte colorImgSettingToText;
        public byte adjustPerPage;
    }

    //Structures supporting SP Toner/Spot Coating/Embossing

    /// <summary>
    /// The XYZ_STOPTION_SIDE_INFO_T structure for SP Toner control 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct XYZ_STOPTION_SIDE_INFO_T
    {
        public byte overlay;
        public byte specifyColor;
        public byte pinkForMagenta;
        /// <summary>
        /// This one-byte pad keeps color at the offset the packed layout declares; removing it
        /// moves color by one byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] pad; /* internal use 1 byte */
        public uint color;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct XYZ_STOPTION_INFO_T
    {
        public byte useSpToner;
        public byte emboss;
        public byte gloss;
        /// <summary>
        /// The pad byte keeps tonerUseMode after exactly four leading bytes under Pack 1.
        /// </summary>
        public byte pad;   /* internal use */
        public uint tonerUseMode;
        public XYZ_STOPTION_SIDE_INFO_T front;
        public XYZ_STOPTION_SIDE_INFO_T back;
    }

    /// <summary>
    /// Holds earlier environment values so they can be put back; it has no layout attribute and is
    /// not one of the marshalled structures.
    /// </summary>
    public struct EnvironmentSettingSaved
    {
        public int OldResolution;
        public string OldBackGroundColor;
        public string OldNavigatorColor;
        public int OldSpTonerColorFront;
        public int OldSpTonerColorBack;
    };

    public enum DpiMessageType
    {
        DPI_MESSAGE_NOT_SHOW = 0,
        DPI_ERROR_MESSAGE_SHOW = 1
    }

    public enum IESourceType
    {
        Client = 0,
        Server = 1,
        Color,
    }

    public enum EndInspectionEquipmentParam
    {
        /// <summary>
        /// Values are single bits, so steps can be combined with bitwise OR; FINALIZE_NO_NEED
        /// (zero) means no bit is set.
        /// </summary>
        FINALIZE_NO_NEED = 0x00,        // No necessarily need Finalize
        FINALIZE_MINIFINISHER = 0x01,   // Finalize MiniFinisher
        REMOVEEVENT = 0x02,	        // Remove Event Time
        DELETEFILE = 0x04,      	// Delete Temporary file
        ENDJOB = 0x08,      	        // Use EndJob
        OK = 0x10,      	        // Use ResourceChangeDoc,
        STCOLOR_FINALIZE,
        STCOLOR_RELOAD,
    }

    #endregion Public Struct

    /// <summary>
    /// Stages and failures of the editor's opening, as its progress lists and status name them.
    /// </summary>
    public enum IEProgressMode
    {
        STATE_READ_DATA = 0,
        STATE_READ_DLPDATA,
        STATE_READ_IMAGEDATA,
        STATE_ERROR_INITIALIZE_FAILD,
        STATE_READ_DLPDATA_FAILD,
    }

    /// <summary>
    /// Colour codes of the image engine's colour list ("XyzRivminifinisherColor"): one bit a
    /// colour, the special toners following as 16 (front) and 32 (back).
    /// </summary>
    public enum RIVMiniFinisherColor : uint
    {
        Cyan = 0x01,
        Magenta = 0x02,
        Yellow = 0x04,
        Black = 0x08,
    }

    /// <summary>
    /// Use of the special toner ("SpTonerUseMode"): both sides with CMYK, the front only, the back
    /// only.
    /// </summary>
    public enum SpTonerMode
    {
        CyanMagentaBlackSpecial = 0,
        CyanMagentaBlackFront = 1,
        CyanMagentaBlackBack = 2,
    }
}
