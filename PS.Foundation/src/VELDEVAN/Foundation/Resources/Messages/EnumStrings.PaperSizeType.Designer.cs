namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class EnumStrings {

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WEBMAINTENANCEHOSTING_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WEBMAINTENANCEHOSTING_ERROR", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WEBMAINTENANCELOCK_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WEBMAINTENANCELOCK_ERROR", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPEATACHDETACHERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPEATACHDETACHERROR", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADEINTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADEINTERVENTION", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADENOTFOUND {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGBLADENOTFOUND", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGCHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGCHOICE", resourceCulture);
            }
        }

        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_WIPINGMOVEMENT", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_APR", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_APS", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_MAPZ", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_APR", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_APS", resourceCulture);
            }
        }

        public static string IOTCOMM_REWINDER_DEF_REWINDER_PPU_MAPZ {
            get {
                return ResourceManager.GetString("IOTCOMM_REWINDER_DEF_REWINDER_PPU_MAPZ", resourceCulture);
            }
        }

        public static string IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_LEVEL {
            get {
                return ResourceManager.GetString("IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_LEVEL", resourceCulture);
            }
        }

        public static string IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_PULSE {
            get {
                return ResourceManager.GetString("IOTCOMM_SIGNALOUTPUTMETHOD_DEF_SIGNALOUTPUTMETHOD_PULSE", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_DISCHARGE {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_DISCHARGE", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_DISCHARGE_STOP {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_DISCHARGE_STOP", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_NOT_HOST {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_NOT_HOST", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_NOT_START {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_NOT_START", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_RECEIVE {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_RECEIVE", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_STOP {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_STOP", resourceCulture);
            }
        }

        public static string IPDS_JOB_STATUS_WAIT {
            get {
                return ResourceManager.GetString("IPDS_JOB_STATUS_WAIT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_AUTO_DELETE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_AUTO_DELETE", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_BEP {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_BEP", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_CANCEL {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_CANCEL", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_CONNECTION_FAILED", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_DELETE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_DELETE", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_ERROR {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_ERROR", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_ESTIMATE_COVERAGE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_ESTIMATE_COVERAGE", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_NO_JOB_LOG {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_NO_JOB_LOG", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_NONE {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_NONE", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PDF_EXPORT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PDF_EXPORT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PERF_ESTIMATION {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PERF_ESTIMATION", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PRINT_WARNING {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PRINT_WARNING", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_CANCEL {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_CANCEL", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PROOF_PRINT_RUSH_PRINT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PS_PF {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PS_PF", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_PS_PF_PRINT {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_PS_PF_PRINT", resourceCulture);
            }
        }

        public static string JOB_INFO_PROCESSING_RESULT_RASTER {
            get {
                return ResourceManager.GetString("JOB_INFO_PROCESSING_RESULT_RASTER", resourceCulture);
            }
        }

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

        public static string JOB_INFO_TIFF_RECEIVING_STATUS_END {
            get {
                return ResourceManager.GetString("JOB_INFO_TIFF_RECEIVING_STATUS_END", resourceCulture);
            }
        }

        public static string JOB_INFO_TIFF_RECEIVING_STATUS_PROCESSING {
            get {
                return ResourceManager.GetString("JOB_INFO_TIFF_RECEIVING_STATUS_PROCESSING", resourceCulture);
            }
        }

        public static string JOB_INFO_TIFF_RECEIVING_STATUS_WAITING {
            get {
                return ResourceManager.GetString("JOB_INFO_TIFF_RECEIVING_STATUS_WAITING", resourceCulture);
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

        public static string JobStatus_Inspecting {
            get {
                return ResourceManager.GetString("JobStatus_Inspecting", resourceCulture);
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

        public static string PaperSizeTypeEnum_SIZE_110x170 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_110x170", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_120x180 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_120x180", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_126x192 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_126x192", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_130x180 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_130x180", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_130x190 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_130x190", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_16KAI {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_16KAI", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_16KAI_C {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_16KAI_C", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_16KAI_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_16KAI_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_16KAI_LEF_C {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_16KAI_LEF_C", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_260x180 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_260x180", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_260x190 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_260x190", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_80x100 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_80x100", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_80x100_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_80x100_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_85x110 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_85x110", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_85x110_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_85x110_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_85x110_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_85x110_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_85x130 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_85x130", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_85x140_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_85x140_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_8KAI {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_8KAI", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_8KAI_C {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_8KAI_C", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A2_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A2_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A3 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A3", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A4 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A4", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A4_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A4_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A4_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A4_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A5 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A5", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A5_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A5_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A5_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A5_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A6 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A6", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_A6_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_A6_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B3_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B3_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B4 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B4", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B5 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B5", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B5_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B5_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B5_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B5_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B6 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B6", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_B6_BOOKLET {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_B6_BOOKLET", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_CUSTOM {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_CUSTOM", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_DOUBLE_POSTCARD_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_DOUBLE_POSTCARD_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVCHOU1_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVCHOU1_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVCHOU2_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVCHOU2_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU1_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU1_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU2 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU2", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU20 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU20", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU3 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU3", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU3_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU3_LEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU3_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU3_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU6 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU6", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU7_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU7_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVKAKU8_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVKAKU8_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVYOU2_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVYOU2_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVYOU3_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVYOU3_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVYOU4_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVYOU4_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVYOU6_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVYOU6_SEF", resourceCulture);
            }
        }

        public static string PaperSizeTypeEnum_SIZE_ENVYOUCHOU3_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_ENVYOUCHOU3_SEF", resourceCulture);
            }
        }
    }
}
