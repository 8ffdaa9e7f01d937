namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum ClientType : int {
        
        Touch = 0,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Remote")]
        MouseRemote = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mouse-Local")]
        MouseLocal = 2,
        
        Other = 3,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CmsResDlpAdjustResult {
        
        OK,
        
        Error,
        
        DlpPath,
        
        CreateInstance,
        
        GetInstance,
        
        CopyProfile,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-Tag")]
        FileReadTag,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InpCh")]
        FileReadInpCh,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutCh")]
        FileReadOutCh,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-DataRange")]
        FileReadDataRange,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-GridNum")]
        FileReadGridNum,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-InLutAdr")]
        FileReadInLutAdr,
        
        [System.Xml.Serialization.XmlEnumAttribute("FileRead-OutLutAdr")]
        FileReadOutLutAdr,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-FileRead")]
        DpfFileRead,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagCond")]
        DpfTagCond,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-TagDeviceLink")]
        DpfTagDeviceLink,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Write")]
        DpfWrite,
        
        [System.Xml.Serialization.XmlEnumAttribute("Icc-Write")]
        IccWrite,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLut")]
        DpfTag1DLut,
        
        [System.Xml.Serialization.XmlEnumAttribute("Dpf-Tag1DLutFormat")]
        DpfTag1DLutFormat,
        
        IllegalParam,
        
        NearWhite,
        
        RecsetNotExist,
        
        RscModifyNG,
        
        Locked,
        
        RscMaxEntry,
        
        DiskFull,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CmsResResult {
        
        OK,
        
        Error,
        
        RscExist,
        
        CalibTrayAssignError,
        
        CalibStockAssignError,
        
        CalibPrtPapsizeTooSmall,
        
        RscMaxEntry,
        
        RscUsing,
        
        RscLocked,
        
        RscNotExist,
        
        CalibPrtInvalidPaper,
        
        RscModifyNG,
        
        DiskFull,
        
        RscSetNotExist,
        
        TimeOut,
        
        CalibPrtPapsizeTooLarge,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobLoadDestinationType {
        
        Receive,
        
        Rip,
        
        Print,
        
        None,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobLoadSaveType {
        
        Save,
        
        Delete,
        
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobPropServiceResult {
        
        OK,
        
        Error,
        
        NeedRunDelete,
        
        NeedRasterDelete,
        
        NeedPageTrcDelete,
        
        NeedRunAndPageTrcDelete,
        
        InvalidAutoStartTime,
        
        NeedPsDelete,
        
        NeedPsCancel,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum JobStatus : int {
        
        Unknown = 0,
        
        ReceiveWait = 1,
        
        Receiving = 2,
        
        Received = 3,
        
        PreRipWait = 4,
        
        PreRipping = 5,
        
        PreRipped = 6,
        
        RipWait = 7,
        
        Ripping = 8,
        
        Ripped = 9,
        
        PrintWait = 10,
        
        Printing = 11,
        
        Completed = 12,
        
        Canceling = 13,
        
        Deleting = 14,
        
        HeldWait = 15,
        
        HeldPaused = 16,
        
        Error = 17,
        
        PsPreflightWait = 18,
        
        PsPreflightProcessing = 19,
        
        PsPreflightCompleted = 20,
        
        CompletedAndHeld = 21,
        
        RasterWait = 22,
        
        Rasterizing = 23,
        
        Rasterized = 24,
        
        Transferred = 25,
        
        FrontTransferred = 26,
        
        Paused = 27,
        
        Printed = 28,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="talvitec:ppsp")]
    public enum CalibCalcMismatchType {
        
        MesIlluminationM0,
        
        MesIlluminationM2,
        
        Screen,
        
        PaperType,
        
        PaperColor,
        
        PaperCoat,
        
        PaperGloss,
        
        PaperWeight,
    }
}
