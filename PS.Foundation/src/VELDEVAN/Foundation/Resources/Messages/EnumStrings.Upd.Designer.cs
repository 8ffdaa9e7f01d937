namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class EnumStrings {

        public static string SystemStatus_PostProcessing {
            get {
                return ResourceManager.GetString("SystemStatus_PostProcessing", resourceCulture);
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
        
        public static string SystemStatus_TestPrint {
            get {
                return ResourceManager.GetString("SystemStatus_TestPrint", resourceCulture);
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
        
        public static string TestResult_Diagnosis {
            get {
                return ResourceManager.GetString("TestResult_Diagnosis", resourceCulture);
            }
        }
        
        public static string TestResult_Error {
            get {
                return ResourceManager.GetString("TestResult_Error", resourceCulture);
            }
        }
        
        public static string TestResult_Normal {
            get {
                return ResourceManager.GetString("TestResult_Normal", resourceCulture);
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

        public static string UPD_CS_DRUM_BC_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BC_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BK {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BK", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BK_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BK_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BM {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BM", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BM_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BM_Fenviro", resourceCulture);
            }
        }
        
        public static string UPD_CS_DRUM_BS1 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS1", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS1_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS1_Fenviro", resourceCulture);
            }
        }
        
        public static string UPD_CS_DRUM_BS2 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS2", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BS2_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BS2_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BY {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BY", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_BY_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_BY_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FC {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FC", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FC_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FC_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FK {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FK", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FK_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FK_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FM {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FM", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FM_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FM_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FS1 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FS1", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FS1_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FS1_Fenviro", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FS2 {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FS2", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FS2_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FS2_Fenviro", resourceCulture);
            }
        }
        
        public static string UPD_CS_DRUM_FY {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FY", resourceCulture);
            }
        }

        public static string UPD_CS_DRUM_FY_Fenviro {
            get {
                return ResourceManager.GetString("UPD_CS_DRUM_FY_Fenviro", resourceCulture);
            }
        }
        
        public static string UPD_CS_FUSER_ASSY {
            get {
                return ResourceManager.GetString("UPD_CS_FUSER_ASSY", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BC {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BC", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BK {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BK", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BM {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BM", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BS1 {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BS1", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BS2 {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BS2", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_BY {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_BY", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FC {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FC", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FK {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FK", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FM {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FM", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FS1 {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FS1", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FS2 {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FS2", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_FY {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_FY", resourceCulture);
            }
        }
        
        public static string UPD_CS_TONER_K2 {
            get {
                return ResourceManager.GetString("UPD_CS_TONER_K2", resourceCulture);
            }
        }

        public static string UPD_CS_WASTE_BTL {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL_L1 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL_L1", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL_L2 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL_L2", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL_R1 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL_R1", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL_R2 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL_R2", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL1 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL1", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL2 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL2", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL3 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL3", resourceCulture);
            }
        }
        
        public static string UPD_CS_WASTE_BTL4 {
            get {
                return ResourceManager.GetString("UPD_CS_WASTE_BTL4", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_BROKEN {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_BROKEN", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_FULL {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_FULL", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_NEARFULL {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_NEARFULL", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_NOT_POS {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_NOT_POS", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_NOTREADY {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_NOTREADY", resourceCulture);
            }
        }
        
        public static string UPD_DSTSTS_READY {
            get {
                return ResourceManager.GetString("UPD_DSTSTS_READY", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_BFA {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_BFA", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_BOOKLET {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_BOOKLET", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_EDIM {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_EDIM", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_ENVELOPE {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_ENVELOPE", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_EXIT1 {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_EXIT1", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_EXIT2 {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_EXIT2", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_FIN_TOP {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_FIN_TOP", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_HCS1_ST {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_HCS1_ST", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_HCS1_TOP {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_HCS1_TOP", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_HCS2_ST {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_HCS2_ST", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_HCS2_TOP {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_HCS2_TOP", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_OCT {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_OCT", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_SCT {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_SCT", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_SIDETRAY {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_SIDETRAY", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_STACKER {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_STACKER", resourceCulture);
            }
        }
        
        public static string UPD_DSTTYPE_WIND {
            get {
                return ResourceManager.GetString("UPD_DSTTYPE_WIND", resourceCulture);
            }
        }
        
        public static string UPD_DUST_STS_FULL {
            get {
                return ResourceManager.GetString("UPD_DUST_STS_FULL", resourceCulture);
            }
        }
        
        public static string UPD_DUST_STS_NEAR {
            get {
                return ResourceManager.GetString("UPD_DUST_STS_NEAR", resourceCulture);
            }
        }
        
        public static string UPD_DUST_STS_NO_POS {
            get {
                return ResourceManager.GetString("UPD_DUST_STS_NO_POS", resourceCulture);
            }
        }
        
        public static string UPD_DUST_STS_READY {
            get {
                return ResourceManager.GetString("UPD_DUST_STS_READY", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_BROKEN {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_BROKEN", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_LIFT_UP_NG {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_LIFT_UP_NG", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_NO_PAPER {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_NO_PAPER", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_NOT_POS {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_NOT_POS", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_OFFLINE {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_OFFLINE", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_PAPER_MIS {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_PAPER_MIS", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_READY {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_READY", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_RISING {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_RISING", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_SIZE_SW_NG {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_SIZE_SW_NG", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_WAIT_LIFT {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_WAIT_LIFT", resourceCulture);
            }
        }
        
        public static string UPD_FEEDER_STS_WAIT_TAB {
            get {
                return ResourceManager.GetString("UPD_FEEDER_STS_WAIT_TAB", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_C {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_C", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_C2 {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_C2", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_CLR {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_CLR", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_CR {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_CR", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_CT {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_CT", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_CTP {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_CTP", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_GLD {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_GLD", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_K {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_K", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_K2 {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_K2", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_LC {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_LC", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_LGK {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_LGK", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_LM {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_LM", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_M {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_M", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_M2 {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_M2", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_NON {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_NON", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_P {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_P", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_PA {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_PA", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_SLV {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_SLV", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_TX {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_TX", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_Wh {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_Wh", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_Y {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_Y", resourceCulture);
            }
        }
        
        public static string UPD_IOT_COL_Y2 {
            get {
                return ResourceManager.GetString("UPD_IOT_COL_Y2", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_C {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_C", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_CH_RED {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_CH_RED", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_CLEAR {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_CLEAR", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_F_PINK {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_F_PINK", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_GOLD {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_GOLD", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_K {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_K", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_K2 {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_K2", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_M {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_M", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_NON {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_NON", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_PA {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_PA", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_SILVER {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_SILVER", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_TX {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_TX", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_WHITE {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_WHITE", resourceCulture);
            }
        }
        
        public static string UPD_LDCOLOR_Y {
            get {
                return ResourceManager.GetString("UPD_LDCOLOR_Y", resourceCulture);
            }
        }
        
        public static string UPD_STAPLE_STS_BROKEN {
            get {
                return ResourceManager.GetString("UPD_STAPLE_STS_BROKEN", resourceCulture);
            }
        }
        
        public static string UPD_STAPLE_STS_NEAR {
            get {
                return ResourceManager.GetString("UPD_STAPLE_STS_NEAR", resourceCulture);
            }
        }
        
        public static string UPD_STAPLE_STS_NOT_READY {
            get {
                return ResourceManager.GetString("UPD_STAPLE_STS_NOT_READY", resourceCulture);
            }
        }
        
        public static string UPD_STAPLE_STS_READY {
            get {
                return ResourceManager.GetString("UPD_STAPLE_STS_READY", resourceCulture);
            }
        }
        
        public static string XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_NONE {
            get {
                return ResourceManager.GetString("XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_NONE", resourceCulture);
            }
        }
        
        public static string XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOA_AOS {
            get {
                return ResourceManager.GetString("XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOA_AOS", resourceCulture);
            }
        }
        
        public static string XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOA_MF {
            get {
                return ResourceManager.GetString("XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOA_MF", resourceCulture);
            }
        }
        
        public static string XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOH_DBG {
            get {
                return ResourceManager.GetString("XPDS_POSTPROC_XYZ_RSC_XPDS_POSTPROC_XOH_DBG", resourceCulture);
            }
        }
        
        public static string XPDS_RESO_XYZ_RSC_XPDS_RESO_240 {
            get {
                return ResourceManager.GetString("XPDS_RESO_XYZ_RSC_XPDS_RESO_240", resourceCulture);
            }
        }
        
        public static string XPDS_RESO_XYZ_RSC_XPDS_RESO_300 {
            get {
                return ResourceManager.GetString("XPDS_RESO_XYZ_RSC_XPDS_RESO_300", resourceCulture);
            }
        }
        
        public static string XPDS_RESO_XYZ_RSC_XPDS_RESO_AUTO {
            get {
                return ResourceManager.GetString("XPDS_RESO_XYZ_RSC_XPDS_RESO_AUTO", resourceCulture);
            }
        }
        
        public static string XYZ_RSC_PAPERSIZE_DIRECTION_LEF {
            get {
                return ResourceManager.GetString("XYZ_RSC_PAPERSIZE_DIRECTION_LEF", resourceCulture);
            }
        }
        
        public static string XYZ_RSC_PAPERSIZE_DIRECTION_SEF {
            get {
                return ResourceManager.GetString("XYZ_RSC_PAPERSIZE_DIRECTION_SEF", resourceCulture);
            }
        }
        
        public static string XYZ_SPECIAL_PAGE_AFTER {
            get {
                return ResourceManager.GetString("XYZ_SPECIAL_PAGE_AFTER", resourceCulture);
            }
        }
        
        public static string XYZ_SPECIAL_PAGE_BEFORE {
            get {
                return ResourceManager.GetString("XYZ_SPECIAL_PAGE_BEFORE", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_ISM_PURGE_CODE {
            get {
                return ResourceManager.GetString("XYZIOTINFO_ISM_PURGE_CODE", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_ISM_PURGE_DEN {
            get {
                return ResourceManager.GetString("XYZIOTINFO_ISM_PURGE_DEN", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_ISM_PURGE_IMAGE {
            get {
                return ResourceManager.GetString("XYZIOTINFO_ISM_PURGE_IMAGE", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_ISM_PURGE_READ {
            get {
                return ResourceManager.GetString("XYZIOTINFO_ISM_PURGE_READ", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_ISM_PURGE_REG {
            get {
                return ResourceManager.GetString("XYZIOTINFO_ISM_PURGE_REG", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_DEN {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_DEN", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_DEN_READ {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_DEN_READ", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_DEN_REG {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_DEN_REG", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_DEN_REG_READ {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_DEN_REG_READ", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_NON {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_NON", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_READ {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_READ", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_REG {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_REG", resourceCulture);
            }
        }
        
        public static string XYZIOTINFO_JOB_TC_ALERT_NG_REG_READ {
            get {
                return ResourceManager.GetString("XYZIOTINFO_JOB_TC_ALERT_NG_REG_READ", resourceCulture);
            }
        }
    }
}
