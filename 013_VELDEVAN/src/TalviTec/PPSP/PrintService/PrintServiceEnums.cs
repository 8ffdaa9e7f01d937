using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace VELDEVAN.PrintService
{
  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum PrinterStatus : int
  {
    Unknown = 0,
    Initializing = 1,
    Idle = 2,
    Printing = 3,
    Forwarding = 4,
    Paused = 5,
    Sleep = 6,
    PowerOff = 7,
    Error = 8,
    DiagIdle = 9,
    DiagInitializing = 10,
    DiagForwarding = 11,
    DiagError = 12,
    PrintStop = 13,
    PrintStart = 14,
    AutoLoad = 15,
    InOperation = 16,
    Drain = 17,
    Feed = 18,
    SystemError = 19,
    SystemDown = 20,
    PostProcessingIdle = 21,
    PostProcessingPaused = 22,
    DiagTestPrinting = 23,
    Ready            = 24,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ReceiveLogResult : int
  {
    Unknown = 0,
    Receiving = 1,
    Received = 2,
    Printing = 3,
    Printed = 4,
    PrintError = 5,
    RcvError = 6,
    PrintCanceled = 7,
    RcvCanceled = 8,
    MailReceived = 9,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ResourceResult : int
  {
    OK = 0,
    Error = 1,
    RscSetMaxEntry = 2,
    RscMaxEntry = 3,
    RscSetNotExist = 4,
    RscExist = 5,
    RscNotExist = 6,
    RscModifyNG = 7,
    RscUsing = 8,
    RscMaybeUsing = 9,
    RscVersion = 10,
    DiskFull = 11,
    IllegalData = 12,
    RscLocked = 13,
    PatternNotExist = 14,
    UnmatchPatch = 15,
    OutPatternNotExist = 16,
    OutUnmatchPatch = 17,
    UnknError = 18,
    Unsupperted = 19,
    Aborted = 20,
    AllocateError = 21,
    InifileError = 22,
    PressCovNonR = 23,
    PressCovNonG = 24,
    PressCovNonB = 25,
    PressCovNonW = 26,
    PressCovNonC = 27,
    PressCovNonM = 28,
    PressCovNonY = 29,
    PressCovNonK = 30,
    PrinterCovNonW = 31,
    PrinterCovNonC = 32,
    PrinterCovNonM = 33,
    PrinterCovNonY = 34,
    PrinterCovNonK = 35,
    PressNumberDifferent = 36,
    PrinterNumberDifferent = 37,
    IllegalParam = 38,
    IllegalProfile = 39,
    ReadError = 40,
    WriteError = 41,
    DataError = 42,
    IllegalDataFormat = 43,
    AdditionalCMYK = 44,
    InndevDataError = 45,
    OutdevDataError = 46,
    RetryError = 47,
    RetryErrorDetail = 48,
    IccMwpError = 49,
    FileCannotFeedBack = 50,
    MesfileError = 51,
    FbdeltaeToomuch = 52,
    FbprofFormatError = 53,
    IccVersionError = 54,
    CalibResReadTagetFile = 55,
    CalibCalcIotInfoInvalid = 56,
    CalibCalcMesdeviceInvalid = 57,
    CalibResReadScanAdjustFile = 58,
    CalibCalcTargetMismatch = 59,
    CalibMesAlgoMidmatchScanadj = 60,
    CalibResReadScannerFile = 61,
    CalibPrtInvalidPaper = 62,
    PressXYZError = 63,
    PrinterXYZError = 64,
    TimeOut = 65,
    PapSizeTooLarge = 66,
    PapSizeTooSmall = 67,
    CalibPrtMsiFeed = 68,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum SendLogResult : int
  {
    Unknown = 0,
    WaitToSend = 1,
    Sending = 2,
    Sent = 3,
    SendCanceled = 4,
    SendError = 5,
    SentAndPrinted = 6,
    SentAndPrintError = 7,
    SentAndPrintCanceled = 8,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ServerEventLevel : int
  {
    Error = 0,
    Warning = 1,
    Info = 2,
    Operation = 3,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ServerEventStatus : int
  {
    OK = 0,
    Empty = 1,
    ServerProblem = 2,
    LostEvent = 3,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ServerEventType : int
  {
    Printer = 0,
    Job = 1,
    Queue = 2,
    Console = 3,
    Platform = 4,
    Resource = 5,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ServerLoggingLevel : int
  {
    Unknown = 0,
    Trace = 1,
    Debug = 2,
    Info = 3,
    Notice = 4,
    Warn = 5,
    Error = 6,
    Fatal = 7,
    None = 8,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ServiceResult : int
  {
    OK = 0,
    InitializeError = 1,
    OutOfMemory = 2,
    ExceedClientCount = 3,
    DuplicateClientUniqueId = 4,
    HostNotAllowed = 5,
    JobNotFound = 6,
    JobOperationNotAllowed = 7,
    AlreadyRipped = 8,
    InvalidJobStatus = 9,
    JobLockError = 10,
    ThumbnailProcessing = 11,
    RushPrintTrayError = 12,
    MaxJobNum = 13,
    ScheduleOperationError = 14,
    ScheduleColorManagementError = 15,
    ScheduleFontDownloadError = 16,
    FileNotFound = 17,
    FileLockError = 18,
    IniFileError = 19,
    DiskFull = 20,
    UnknownUserName = 21,
    UserAlreadyExist = 22,
    BadUserName = 23,
    BadPassword = 24,
    PasswordMismatch = 25,
    ExceedUserCount = 26,
    TooLongUserName = 27,
    TooLongPassword = 28,
    BadUserComment = 29,
    PasswordPermission = 30,
    ExceedUserGroupCount = 31,
    UserGroupAlreadyExist = 32,
    BadGroupName = 33,
    PatliteDefAccess = 34,
    UnknownPatlite = 35,
    PatliteAlreadyExist = 36,
    PatliteBadHost = 37,
    StopScheduling = 38,
    CategoryExisted = 39,
    CategorySelected = 40,
    AppleTalkNeedRebootAfp = 41,
    AppleTalkNeedRebootDriver = 42,
    CollectLogDuplicated = 43,
    JobProcError = 44,
    LimitOverError = 45,
    AssignClient = 46,
    TagAlreadyExist = 47,
    ExceedTagCount = 48,
    RequestDuplicated = 49,
    InvalidVersion = 50,
    BackupRestoreCancel = 51,
    RestoreException = 52,
    Error = 53,
    CommunicationError = 54,
    RequestUriTooLong = 55,
    InvalidCharCode = 56,
    NameLengthError = 57,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum SystemStatus : int
  {
    Unknown = 0,
    Initialize = 1,
    ScedStop = 2,
    BackupRestore = 3,
    FontDownload = 4,
    Emergency = 5,
    StreamJob = 6,
    IotPowerOff = 7,
    IotReady = 8,
    IotPause = 9,
    SysDiag = 10,
    SysDown = 11,
    PrintStop = 12,
    IotOPC = 13,
    IotSVC = 14,
    IotSRR = 15,
    IotDown = 16,
    IotPrint = 17,
    IotWait = 18,
    IotForward = 19,
    IotSleep = 20,
    PrintStart = 21,
    Calibration = 22,
    SysError = 23,
    SysHwDown = 24,
    SamplePrint = 25,
    SystemReady = 26,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum ThumbnailImageType : int
  {
    Job = 0,
    Form = 1,
    WaterMark = 2,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum TransferLogResult : int
  {
    Unknown = 0,
    WaitToUpload = 1,
    Uploaded = 2,
    UploadError = 3,
    Uploading = 4,
    UploadCanceled = 5,
  }

  [Serializable]
  [GeneratedCode("svcutil", "3.0.4506.2152")]
  [XmlType(Namespace = "ff:ppsp")]
  public enum transferJobProtocol : int
  {
    FTP = 0,
    Windows = 1,
  }
}
