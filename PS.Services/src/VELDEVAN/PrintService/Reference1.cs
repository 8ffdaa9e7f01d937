namespace VELDEVAN.PrintService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum JobStatus {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        ReceiveWait,
        
        /// <remarks/>
        Receiving,
        
        /// <remarks/>
        Received,
        
        /// <remarks/>
        PreRipWait,
        
        /// <remarks/>
        PreRipping,
        
        /// <remarks/>
        PreRipped,
        
        /// <remarks/>
        RipWait,
        
        /// <remarks/>
        Ripping,
        
        /// <remarks/>
        Ripped,
        
        /// <remarks/>
        PrintWait,
        
        /// <remarks/>
        Printing,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        Canceling,
        
        /// <remarks/>
        Deleting,
        
        /// <remarks/>
        HeldWait,
        
        /// <remarks/>
        HeldPaused,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        PsPreflightWait,
        
        /// <remarks/>
        PsPreflightProcessing,
        
        /// <remarks/>
        PsPreflightCompleted,
        
        /// <remarks/>
        CompletedAndHeld,
        
        /// <remarks/>
        RasterWait,
        
        /// <remarks/>
        Rasterizing,
        
        /// <remarks/>
        Rasterized,
        
        /// <remarks/>
        Transferred,
        
        /// <remarks/>
        FrontTransferred,
        
        /// <remarks/>
        Paused,
        
        /// <remarks/>
        Printed,
        
        /// <remarks/>
        Inspecting,
        Deleted,
        Held,
        Aborted,
        Canceled,
        CheckMedia,
        JOB_STATE_AVAILABLE,
        JOB_STATE_HOLD,
        JOB_STATE_POST_NW_PROC,
        JOB_STATE_POST_PROC,
        JT_ABORTED,
        JT_Completed,
        JT_DELETING,
        JT_HeldCompleted,
        JT_PROCESSING,
        JT_PROCESSSTOP,
        USERINTERVENTION_REQUIRED_ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum JobTemplateType {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Lcds,
        
        /// <remarks/>
        Ipds,
        
        /// <remarks/>
        Afpds,
        
        /// <remarks/>
        OneBitTiff,
        
        /// <remarks/>
        FIMP,
        
        /// <remarks/>
        PS,
        
        /// <remarks/>
        PDF,
        Common,
        // Members the job property screens name (PS.JobProperty).
        ALL = 9,
        CustomLongTermTemplate = 10,
        CustomShortTermTemplate = 11,
        FFPrintTemplate = 12,
        FMTSJOBSETTING = 13,
        FavScan = 14,
        FavScanPull = 15,
        FirstPrint_Favorite = 16,
        GoProPrintTemplate = 17,
        HotFolder = 18,
        JobHold = 19,
        ManipulationSetting = 20,
        PDFJOBSETTING = 21,
        PDFWebFavorite = 22,
        PDF_common = 23,
        PS_common = 24,
        Print_Favorite = 25,
        PsWebFavorite = 26,
        QUICK_COPY = 27,
        RESOURCE_SET = 28,
        Reprint = 29,
        SAVED_PRESS_SETTINGS = 30,
        Scheduled = 31,
        TYPE_PS_USER_DEF = 32,
        ULTIMATE_COPY = 33,
        USER = 34,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum JobPropServiceResult {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        NeedRunDelete,
        
        /// <remarks/>
        NeedRasterDelete,
        
        /// <remarks/>
        NeedPageTrcDelete,
        
        /// <remarks/>
        NeedRunAndPageTrcDelete,
        
        /// <remarks/>
        InvalidAutoStartTime,
        
        /// <remarks/>
        NeedPsDelete,
        
        /// <remarks/>
        NeedPsCancel,
        IllegalState,
        JOBERROR,
        STOP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum JobLoadDestinationType {
        
        /// <remarks/>
        Receive,
        
        /// <remarks/>
        Rip,
        
        /// <remarks/>
        Print,
        
        /// <remarks/>
        None,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum JobLoadSaveType {
        
        /// <remarks/>
        Save,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        None,
    }
}

namespace VELDEVAN.PrintService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum CmsResResult {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        RscExist,
        
        /// <remarks/>
        CalibTrayAssignError,
        
        /// <remarks/>
        CalibMediaAssignError,
        
        /// <remarks/>
        CalibPrtPapsizeTooSmall,
        
        /// <remarks/>
        RscMaxEntry,
        
        /// <remarks/>
        RscUsing,
        
        /// <remarks/>
        RscLocked,
        
        /// <remarks/>
        RscNotExist,
        
        /// <remarks/>
        CalibPrtInvalidPaper,
        
        /// <remarks/>
        RscModifyNG,
        
        /// <remarks/>
        DiskFull,
        
        /// <remarks/>
        RscSetNotExist,
        
        /// <remarks/>
        TimeOut,
        
        /// <remarks/>
        CalibPrtPapsizeTooLarge,
        
        /// <remarks/>
        ThumbanailProcessing,
        
        /// <remarks/>
        CalibNotSupportedSpToner,
        
        /// <remarks/>
        CalibNotInstalledSpToner,
        
        /// <remarks/>
        CalibInvalidPaperColor,
        ApiError,
        AttrMemoFailure,
        AuthenticError,
        CMSRES_NOT_OVERWRITE,
        CMSRES_OTHER,
        CMSRES_SYSTEM_BUSY,
        Canceled,
        CertificateError,
        ChartFailure,
        CmsOutOfRangePapSize,
        CmsPaperSizeTooSmal,
        CmsPaperTypeNotSupport,
        Cms_Spot_Cretate_OtherUser,
        EXIST_RESOURCE,
        ErrorOccurred,
        IlsMeasDataUnusable,
        IlsMeasureFailed,
        IlsNotConnected,
        IlsPsPatchesUnusable,
        InGetImage,
        Invalid,
        InvalidPapercolor,
        InvalidParam,
        NameDuplicated,
        NoDataNoDADF,
        NoIlsMeasData,
        None,
        NotinstalledSpToner,
        NotsupportedSpToner,
        OVERWRITE_ALERT,
        PaperSizeInval,
        PaperSizeMax,
        PaperTypeInval,
        PlaOsApiFailure,
        RESULT_MEDIAINFO_NG,
        RESULT_USERERR_INVALID_FILE_MEDIA,
        RESULT_USERERR_LACK_OF_MEDIA,
        ScanerWait,
        UnusableMsiFeed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum CmsResDlpAdjustResult {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        DlpPath,
        
        /// <remarks/>
        CreateInstance,
        
        /// <remarks/>
        GetInstance,
        
        /// <remarks/>
        CopyProfile,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-Tag")]
        FileReadTag,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InpCh")]
        FileReadInpCh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutCh")]
        FileReadOutCh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-DataRange")]
        FileReadDataRange,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-GridNum")]
        FileReadGridNum,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InLutAdr")]
        FileReadInLutAdr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutLutAdr")]
        FileReadOutLutAdr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-FileRead")]
        DpfFileRead,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagCond")]
        DpfTagCond,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagDeviceLink")]
        DpfTagDeviceLink,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Write")]
        DpfWrite,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Icc-Write")]
        IccWrite,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLut")]
        DpfTag1DLut,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLutFormat")]
        DpfTag1DLutFormat,
        
        /// <remarks/>
        IllegalParam,
        
        /// <remarks/>
        NearWhite,
        
        /// <remarks/>
        RecsetNotExist,
        
        /// <remarks/>
        RscModifyNG,
        
        /// <remarks/>
        Locked,
        
        /// <remarks/>
        RscMaxEntry,
        
        /// <remarks/>
        DiskFull,
        BadAreaSizeOrWeight,
        BadGridId,
        CMS_RESDLPADJUST_RESULT_EDIT_LOCKED_ERROR,
        CMS_RESDLPADJUST_RESULT_EDIT_NOTMODIFY_ERROR,
        CMS_RESDLPADJUST_RESULT_EDIT_RESOURCESET_NOTEXIST_ERROR,
        CMS_RESDLPADJUST_RESULT_NG,
        COMMON_RESULT_PROFILE_MAX_SIZE_ERROR,
        TYPE_RESULT_SUCCESS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum CalibCalcMismatchType {
        
        /// <remarks/>
        MesIlluminationM0,
        
        /// <remarks/>
        MesIlluminationM2,
        
        /// <remarks/>
        Screen,
        
        /// <remarks/>
        PaperType,
        
        /// <remarks/>
        PaperColor,
        
        /// <remarks/>
        PaperCoat,
        
        /// <remarks/>
        PaperGloss,
        
        /// <remarks/>
        PaperWeight,
        NotFundMarker,
        Other,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ff:ppsp")]
    public enum ClientType {
        
        /// <remarks/>
        Touch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Remote")]
        MouseRemote,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Local")]
        MouseLocal,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        IOT,
    }
}
