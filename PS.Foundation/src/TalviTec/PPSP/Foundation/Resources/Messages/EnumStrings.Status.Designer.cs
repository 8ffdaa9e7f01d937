namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class EnumStrings {

        public static string JOB_INFO_PROCESSING_RESULT_RIP {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RIP", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_RSC_REGIST {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RSC_REGIST", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_RUSH_CANCEL {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RUSH_CANCEL", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_RUSH_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RUSH_PRINT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_RUSH_PRINT_WARNING {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RUSH_PRINT_WARNING", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_SUCCESS {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_SUCCESS", resourceCulture);
            }
        }

        public static string JobStatus_Canceling {
            get {
                return ResourceManager.GetString("JobStatus_Canceling", resourceCulture);
            }
        }

        public static string JobStatus_Completed {
            get {
                return ResourceManager.GetString("JobStatus_Completed", resourceCulture);
            }
        }

        public static string JobStatus_CompletedAndHeld {
            get {
                return ResourceManager.GetString("JobStatus_CompletedAndHeld", resourceCulture);
            }
        }

        public static string JobStatus_Deleting {
            get {
                return ResourceManager.GetString("JobStatus_Deleting", resourceCulture);
            }
        }

        public static string JobStatus_Error {
            get {
                return ResourceManager.GetString("JobStatus_Error", resourceCulture);
            }
        }

        public static string JobStatus_FrontTransferred {
            get {
                return ResourceManager.GetString("JobStatus_FrontTransferred", resourceCulture);
            }
        }

        public static string JobStatus_Held {
            get {
                return ResourceManager.GetString("JobStatus_Held", resourceCulture);
            }
        }

        public static string JobStatus_HeldPaused {
            get {
                return ResourceManager.GetString("JobStatus_HeldPaused", resourceCulture);
            }
        }

        public static string JobStatus_HeldWait {
            get {
                return ResourceManager.GetString("JobStatus_HeldWait", resourceCulture);
            }
        }

        public static string JobStatus_Paused {
            get {
                return ResourceManager.GetString("JobStatus_Paused", resourceCulture);
            }
        }

        public static string JobStatus_PreRipped {
            get {
                return ResourceManager.GetString("JobStatus_PreRipped", resourceCulture);
            }
        }

        public static string JobStatus_PreRipping {
            get {
                return ResourceManager.GetString("JobStatus_PreRipping", resourceCulture);
            }
        }

        public static string JobStatus_PreRipWait {
            get {
                return ResourceManager.GetString("JobStatus_PreRipWait", resourceCulture);
            }
        }

        public static string JobStatus_Printed {
            get {
                return ResourceManager.GetString("JobStatus_Printed", resourceCulture);
            }
        }

        public static string JobStatus_Printing {
            get {
                return ResourceManager.GetString("JobStatus_Printing", resourceCulture);
            }
        }

        public static string JobStatus_PrintWait {
            get {
                return ResourceManager.GetString("JobStatus_PrintWait", resourceCulture);
            }
        }

        public static string JobStatus_PsPreflightCompleted {
            get {
                return ResourceManager.GetString("JobStatus_PsPreflightCompleted", resourceCulture);
            }
        }

        public static string JobStatus_PsPreflightProcessing {
            get {
                return ResourceManager.GetString("JobStatus_PsPreflightProcessing", resourceCulture);
            }
        }

        public static string JobStatus_PsPreflightWait {
            get {
                return ResourceManager.GetString("JobStatus_PsPreflightWait", resourceCulture);
            }
        }

        public static string JobStatus_Rasterized {
            get {
                return ResourceManager.GetString("JobStatus_Rasterized", resourceCulture);
            }
        }

        public static string JobStatus_Rasterizing {
            get {
                return ResourceManager.GetString("JobStatus_Rasterizing", resourceCulture);
            }
        }

        public static string JobStatus_RasterWait {
            get {
                return ResourceManager.GetString("JobStatus_RasterWait", resourceCulture);
            }
        }

        public static string JobStatus_Received {
            get {
                return ResourceManager.GetString("JobStatus_Received", resourceCulture);
            }
        }

        public static string JobStatus_ReceiveWait {
            get {
                return ResourceManager.GetString("JobStatus_ReceiveWait", resourceCulture);
            }
        }

        public static string JobStatus_Receiving {
            get {
                return ResourceManager.GetString("JobStatus_Receiving", resourceCulture);
            }
        }

        public static string JobStatus_Ripped {
            get {
                return ResourceManager.GetString("JobStatus_Ripped", resourceCulture);
            }
        }

        public static string JobStatus_Ripping {
            get {
                return ResourceManager.GetString("JobStatus_Ripping", resourceCulture);
            }
        }

        public static string JobStatus_RipWait {
            get {
                return ResourceManager.GetString("JobStatus_RipWait", resourceCulture);
            }
        }

        public static string JobStatus_Transferred {
            get {
                return ResourceManager.GetString("JobStatus_Transferred", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_A3 {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_A3", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_A4 {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_A4", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_B4 {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_B4", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_B5 {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_B5", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_FLEX {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_FLEX", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_FXA4 {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_FXA4", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_LETTER {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_LETTER", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_LP {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_LP", resourceCulture);
            }
        }

        public static string LCDS_FRM_PAPER_SIZE_NONE {
            get {
                return ResourceManager.GetString("LCDS_FRM_PAPER_SIZE_NONE", resourceCulture);
            }
        }

        public static string MechacomRevType_HeadContFirm {
            get {
                return ResourceManager.GetString("MechacomRevType_HeadContFirm", resourceCulture);
            }
        }

        public static string MechacomRevType_HeadContFpga {
            get {
                return ResourceManager.GetString("MechacomRevType_HeadContFpga", resourceCulture);
            }
        }

        public static string MechacomRevType_MechacomFirm {
            get {
                return ResourceManager.GetString("MechacomRevType_MechacomFirm", resourceCulture);
            }
        }

        public static string MechacomRevType_MechacomFpga1 {
            get {
                return ResourceManager.GetString("MechacomRevType_MechacomFpga1", resourceCulture);
            }
        }

        public static string MechacomRevType_MechacomFpga2 {
            get {
                return ResourceManager.GetString("MechacomRevType_MechacomFpga2", resourceCulture);
            }
        }

        public static string NozzleCheckResult_CalculationError {
            get {
                return ResourceManager.GetString("NozzleCheckResult_CalculationError", resourceCulture);
            }
        }

        public static string NozzleCheckResult_CTFError {
            get {
                return ResourceManager.GetString("NozzleCheckResult_CTFError", resourceCulture);
            }
        }

        public static string NozzleCheckResult_OK {
            get {
                return ResourceManager.GetString("NozzleCheckResult_OK", resourceCulture);
            }
        }

        public static string NozzleCheckResult_SpeedError {
            get {
                return ResourceManager.GetString("NozzleCheckResult_SpeedError", resourceCulture);
            }
        }

        public static string NozzleCheckResult_TriggerError {
            get {
                return ResourceManager.GetString("NozzleCheckResult_TriggerError", resourceCulture);
            }
        }

        public static string NozzleCheckResult_WSEError {
            get {
                return ResourceManager.GetString("NozzleCheckResult_WSEError", resourceCulture);
            }
        }

        public static string PrinterStatus_AutoLoad {
            get {
                return ResourceManager.GetString("PrinterStatus_AutoLoad", resourceCulture);
            }
        }

        public static string PrinterStatus_DiagError {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagError", resourceCulture);
            }
        }

        public static string PrinterStatus_DiagForwarding {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagForwarding", resourceCulture);
            }
        }

        public static string PrinterStatus_DiagIdle {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagIdle", resourceCulture);
            }
        }

        public static string PrinterStatus_DiagInitializing {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagInitializing", resourceCulture);
            }
        }

        public static string PrinterStatus_Drain {
            get {
                return ResourceManager.GetString("PrinterStatus_Drain", resourceCulture);
            }
        }

        public static string PrinterStatus_Error {
            get {
                return ResourceManager.GetString("PrinterStatus_Error", resourceCulture);
            }
        }

        public static string PrinterStatus_Feed {
            get {
                return ResourceManager.GetString("PrinterStatus_Feed", resourceCulture);
            }
        }

        public static string PrinterStatus_Forwarding {
            get {
                return ResourceManager.GetString("PrinterStatus_Forwarding", resourceCulture);
            }
        }

        public static string PrinterStatus_Idle {
            get {
                return ResourceManager.GetString("PrinterStatus_Idle", resourceCulture);
            }
        }

        public static string PrinterStatus_Initializing {
            get {
                return ResourceManager.GetString("PrinterStatus_Initializing", resourceCulture);
            }
        }

        public static string PrinterStatus_InOperation {
            get {
                return ResourceManager.GetString("PrinterStatus_InOperation", resourceCulture);
            }
        }

        public static string PrinterStatus_Paused {
            get {
                return ResourceManager.GetString("PrinterStatus_Paused", resourceCulture);
            }
        }

        public static string PrinterStatus_PostProcessingIdle {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessingIdle", resourceCulture);
            }
        }

        public static string PrinterStatus_PostProcessingPaused {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessingPaused", resourceCulture);
            }
        }

        public static string PrinterStatus_PowerOff {
            get {
                return ResourceManager.GetString("PrinterStatus_PowerOff", resourceCulture);
            }
        }

        public static string PrinterStatus_Printing {
            get {
                return ResourceManager.GetString("PrinterStatus_Printing", resourceCulture);
            }
        }

        public static string PrinterStatus_Sleep {
            get {
                return ResourceManager.GetString("PrinterStatus_Sleep", resourceCulture);
            }
        }

        public static string PrinterStatus_SystemDown {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemDown", resourceCulture);
            }
        }

        public static string PrinterStatus_SystemError {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemError", resourceCulture);
            }
        }

        public static string PrinterStatus_Unknown {
            get {
                return ResourceManager.GetString("PrinterStatus_Unknown", resourceCulture);
            }
        }

        public static string PROPS_SETTING_MODE_LIGHT_USER {
            get {
                return ResourceManager.GetString("PROPS_SETTING_MODE_LIGHT_USER", resourceCulture);
            }
        }

        public static string PROPS_SETTING_MODE_PROFESSIONAL_USER {
            get {
                return ResourceManager.GetString("PROPS_SETTING_MODE_PROFESSIONAL_USER", resourceCulture);
            }
        }

        public static string PUMP_LINKAGE_DOWNSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_DOWNSTREAM_DOWN", resourceCulture);
            }
        }

        public static string PUMP_LINKAGE_DOWNSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_DOWNSTREAM_RISE", resourceCulture);
            }
        }

        public static string PUMP_LINKAGE_UPSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_UPSTREAM_DOWN", resourceCulture);
            }
        }

        public static string PUMP_LINKAGE_UPSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_UPSTREAM_RISE", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_DOWNSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_DOWNSTREAM_DOWN", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_DOWNSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_DOWNSTREAM_RISE", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_OPEN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_OPEN", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_RISE", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_UPSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_UPSTREAM_DOWN", resourceCulture);
            }
        }

        public static string PUMP_SINGLE_UPSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_UPSTREAM_RISE", resourceCulture);
            }
        }

        public static string PUMP_STATUS_DOWN_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_DOWN_OFF", resourceCulture);
            }
        }

        public static string PUMP_STATUS_DOWN_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_DOWN_ON", resourceCulture);
            }
        }

        public static string PUMP_STATUS_OPEN_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_OPEN_OFF", resourceCulture);
            }
        }

        public static string PUMP_STATUS_OPEN_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_OPEN_ON", resourceCulture);
            }
        }

        public static string PUMP_STATUS_STOP_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_STOP_OFF", resourceCulture);
            }
        }

        public static string PUMP_STATUS_STOP_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_STOP_ON", resourceCulture);
            }
        }

        public static string PUMP_SV_STATUS_DEF_AUTO {
            get {
                return ResourceManager.GetString("PUMP_SV_STATUS_DEF_AUTO", resourceCulture);
            }
        }

        public static string PUMP_SV_STATUS_DEF_MANUAL {
            get {
                return ResourceManager.GetString("PUMP_SV_STATUS_DEF_MANUAL", resourceCulture);
            }
        }

        public static string PURGE_CONTROL_STATUS_DISTRIBUTE_TANK_HEATER {
            get {
                return ResourceManager.GetString("PURGE_CONTROL_STATUS_DISTRIBUTE_TANK_HEATER", resourceCulture);
            }
        }
        
        public static string PURGE_CONTROL_STATUS_DURING_STORAGE {
            get {
                return ResourceManager.GetString("PURGE_CONTROL_STATUS_DURING_STORAGE", resourceCulture);
            }
        }

        public static string ReceiveLogResult_MailReceived {
            get {
                return ResourceManager.GetString("ReceiveLogResult_MailReceived", resourceCulture);
            }
        }

        public static string ReceiveLogResult_PrintCanceled {
            get {
                return ResourceManager.GetString("ReceiveLogResult_PrintCanceled", resourceCulture);
            }
        }

        public static string ReceiveLogResult_Printed {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Printed", resourceCulture);
            }
        }

        public static string ReceiveLogResult_PrintError {
            get {
                return ResourceManager.GetString("ReceiveLogResult_PrintError", resourceCulture);
            }
        }

        public static string ReceiveLogResult_Printing {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Printing", resourceCulture);
            }
        }

        public static string ReceiveLogResult_RcvCanceled {
            get {
                return ResourceManager.GetString("ReceiveLogResult_RcvCanceled", resourceCulture);
            }
        }

        public static string ReceiveLogResult_RcvError {
            get {
                return ResourceManager.GetString("ReceiveLogResult_RcvError", resourceCulture);
            }
        }

        public static string ReceiveLogResult_Received {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Received", resourceCulture);
            }
        }

        public static string ReceiveLogResult_Receiving {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Receiving", resourceCulture);
            }
        }

        public static string ReceiveLogResult_Unknown {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Unknown", resourceCulture);
            }
        }

        public static string RestoreType_All {
            get {
                return ResourceManager.GetString("RestoreType_All", resourceCulture);
            }
        }

        public static string RestoreType_Color {
            get {
                return ResourceManager.GetString("RestoreType_Color", resourceCulture);
            }
        }

        public static string RestoreType_Color_CmykInputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_CmykInputPro", resourceCulture);
            }
        }

        public static string RestoreType_Color_DevLinkPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_DevLinkPro", resourceCulture);
            }
        }

        public static string RestoreType_Color_OutputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_OutputPro", resourceCulture);
            }
        }

        public static string RestoreType_Color_RgbInputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_RgbInputPro", resourceCulture);
            }
        }

        public static string RestoreType_Color_UserAdjust {
            get {
                return ResourceManager.GetString("RestoreType_Color_UserAdjust", resourceCulture);
            }
        }

        public static string RestoreType_Job {
            get {
                return ResourceManager.GetString("RestoreType_Job", resourceCulture);
            }
        }

        public static string RestoreType_Job_Imposition {
            get {
                return ResourceManager.GetString("RestoreType_Job_Imposition", resourceCulture);
            }
        }

        public static string RestoreType_Job_Pagination {
            get {
                return ResourceManager.GetString("RestoreType_Job_Pagination", resourceCulture);
            }
        }

        public static string RestoreType_Job_UserMark {
            get {
                return ResourceManager.GetString("RestoreType_Job_UserMark", resourceCulture);
            }
        }

        public static string RestoreType_Printer {
            get {
                return ResourceManager.GetString("RestoreType_Printer", resourceCulture);
            }
        }

        public static string RestoreType_Printer_SetInfo {
            get {
                return ResourceManager.GetString("RestoreType_Printer_SetInfo", resourceCulture);
            }
        }

        public static string RestoreType_Printer_StockLib {
            get {
                return ResourceManager.GetString("RestoreType_Printer_StockLib", resourceCulture);
            }
        }

        public static string RTYPE_BOOL_FALSE {
            get {
                return ResourceManager.GetString("RTYPE_BOOL_FALSE", resourceCulture);
            }
        }

        public static string RTYPE_BOOL_TRUE {
            get {
                return ResourceManager.GetString("RTYPE_BOOL_TRUE", resourceCulture);
            }
        }

        public static string SCREEN_SPLIT_HORIZONTAL {
            get {
                return ResourceManager.GetString("SCREEN_SPLIT_HORIZONTAL", resourceCulture);
            }
        }

        public static string SCREEN_SPLIT_VERTICAL {
            get {
                return ResourceManager.GetString("SCREEN_SPLIT_VERTICAL", resourceCulture);
            }
        }

        public static string SendLogResult_SendCanceled {
            get {
                return ResourceManager.GetString("SendLogResult_SendCanceled", resourceCulture);
            }
        }

        public static string SendLogResult_SendError {
            get {
                return ResourceManager.GetString("SendLogResult_SendError", resourceCulture);
            }
        }

        public static string SendLogResult_Sending {
            get {
                return ResourceManager.GetString("SendLogResult_Sending", resourceCulture);
            }
        }

        public static string SendLogResult_Sent {
            get {
                return ResourceManager.GetString("SendLogResult_Sent", resourceCulture);
            }
        }

        public static string SendLogResult_SentAndPrintCanceled {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrintCanceled", resourceCulture);
            }
        }

        public static string SendLogResult_SentAndPrinted {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrinted", resourceCulture);
            }
        }

        public static string SendLogResult_SentAndPrintError {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrintError", resourceCulture);
            }
        }

        public static string SendLogResult_Unknown {
            get {
                return ResourceManager.GetString("SendLogResult_Unknown", resourceCulture);
            }
        }

        public static string SendLogResult_WaitToSend {
            get {
                return ResourceManager.GetString("SendLogResult_WaitToSend", resourceCulture);
            }
        }

        public static string SIDELAY_MEINTENANCE_TOWER {
            get {
                return ResourceManager.GetString("SIDELAY_MEINTENANCE_TOWER", resourceCulture);
            }
        }

        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }

        public static string SystemStatus_BackupRestore {
            get {
                return ResourceManager.GetString("SystemStatus_BackupRestore", resourceCulture);
            }
        }

        public static string SystemStatus_Calibration {
            get {
                return ResourceManager.GetString("SystemStatus_Calibration", resourceCulture);
            }
        }

        public static string SystemStatus_Emergency {
            get {
                return ResourceManager.GetString("SystemStatus_Emergency", resourceCulture);
            }
        }

        public static string SystemStatus_FontDownload {
            get {
                return ResourceManager.GetString("SystemStatus_FontDownload", resourceCulture);
            }
        }

        public static string SystemStatus_Initialize {
            get {
                return ResourceManager.GetString("SystemStatus_Initialize", resourceCulture);
            }
        }

        public static string SystemStatus_IotDown {
            get {
                return ResourceManager.GetString("SystemStatus_IotDown", resourceCulture);
            }
        }

        public static string SystemStatus_IotForward {
            get {
                return ResourceManager.GetString("SystemStatus_IotForward", resourceCulture);
            }
        }

        public static string SystemStatus_IotOPC {
            get {
                return ResourceManager.GetString("SystemStatus_IotOPC", resourceCulture);
            }
        }

        public static string SystemStatus_IotPause {
            get {
                return ResourceManager.GetString("SystemStatus_IotPause", resourceCulture);
            }
        }

        public static string SystemStatus_IotPowerOff {
            get {
                return ResourceManager.GetString("SystemStatus_IotPowerOff", resourceCulture);
            }
        }

        public static string SystemStatus_IotPrint {
            get {
                return ResourceManager.GetString("SystemStatus_IotPrint", resourceCulture);
            }
        }

        public static string SystemStatus_IotReady {
            get {
                return ResourceManager.GetString("SystemStatus_IotReady", resourceCulture);
            }
        }

        public static string SystemStatus_IotSleep {
            get {
                return ResourceManager.GetString("SystemStatus_IotSleep", resourceCulture);
            }
        }

        public static string SystemStatus_IotSRR {
            get {
                return ResourceManager.GetString("SystemStatus_IotSRR", resourceCulture);
            }
        }

        public static string SystemStatus_IotSVC {
            get {
                return ResourceManager.GetString("SystemStatus_IotSVC", resourceCulture);
            }
        }

        public static string SystemStatus_IotWait {
            get {
                return ResourceManager.GetString("SystemStatus_IotWait", resourceCulture);
            }
        }

        public static string SystemStatus_PrintStart {
            get {
                return ResourceManager.GetString("SystemStatus_PrintStart", resourceCulture);
            }
        }

        public static string SystemStatus_PrintStop {
            get {
                return ResourceManager.GetString("SystemStatus_PrintStop", resourceCulture);
            }
        }

        public static string SystemStatus_SamplePrint {
            get {
                return ResourceManager.GetString("SystemStatus_SamplePrint", resourceCulture);
            }
        }

        public static string SystemStatus_ScedStop {
            get {
                return ResourceManager.GetString("SystemStatus_ScedStop", resourceCulture);
            }
        }

        public static string SystemStatus_StreamJob {
            get {
                return ResourceManager.GetString("SystemStatus_StreamJob", resourceCulture);
            }
        }

        public static string SystemStatus_SysDiag {
            get {
                return ResourceManager.GetString("SystemStatus_SysDiag", resourceCulture);
            }
        }

        public static string SystemStatus_SysDown {
            get {
                return ResourceManager.GetString("SystemStatus_SysDown", resourceCulture);
            }
        }

        public static string SystemStatus_SysError {
            get {
                return ResourceManager.GetString("SystemStatus_SysError", resourceCulture);
            }
        }

        public static string SystemStatus_SysHwDown {
            get {
                return ResourceManager.GetString("SystemStatus_SysHwDown", resourceCulture);
            }
        }

        public static string SystemStatus_Unknown {
            get {
                return ResourceManager.GetString("SystemStatus_Unknown", resourceCulture);
            }
        }

        public static string Task_Type_Convert {
            get {
                return ResourceManager.GetString("Task_Type_Convert", resourceCulture);
            }
        }

        public static string Task_Type_Print {
            get {
                return ResourceManager.GetString("Task_Type_Print", resourceCulture);
            }
        }

        public static string Task_Type_Raster {
            get {
                return ResourceManager.GetString("Task_Type_Raster", resourceCulture);
            }
        }

        public static string Task_Type_Receiving {
            get {
                return ResourceManager.GetString("Task_Type_Receiving", resourceCulture);
            }
        }

        public static string Task_Type_RipProcessing {
            get {
                return ResourceManager.GetString("Task_Type_RipProcessing", resourceCulture);
            }
        }

        public static string TransferLogResult_Unknown {
            get {
                return ResourceManager.GetString("TransferLogResult_Unknown", resourceCulture);
            }
        }

        public static string TransferLogResult_UploadCanceled {
            get {
                return ResourceManager.GetString("TransferLogResult_UploadCanceled", resourceCulture);
            }
        }

        public static string TransferLogResult_Uploaded {
            get {
                return ResourceManager.GetString("TransferLogResult_Uploaded", resourceCulture);
            }
        }

        public static string TransferLogResult_UploadError {
            get {
                return ResourceManager.GetString("TransferLogResult_UploadError", resourceCulture);
            }
        }

        public static string TransferLogResult_Uploading {
            get {
                return ResourceManager.GetString("TransferLogResult_Uploading", resourceCulture);
            }
        }

        public static string TransferLogResult_WaitToUpload {
            get {
                return ResourceManager.GetString("TransferLogResult_WaitToUpload", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_LIFE {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_LIFE", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_NEAR {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_NEAR", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_NONE {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_NONE", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_POST {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_POST", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_PRE {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_PRE", resourceCulture);
            }
        }

        public static string UPD_CONS_STS_READY {
            get {
                return ResourceManager.GetString("UPD_CONS_STS_READY", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BC {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BC", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BC_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BC_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BK {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BK", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BK_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BK_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BM {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BM", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BM_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BM_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS1 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS1", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS1_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS1_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS2 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS2", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS2_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS2_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BY {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BY", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BY_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BY_9th", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FC {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FC", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FC_9th {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FC_9th", resourceCulture);
            }
        }
    }
}
