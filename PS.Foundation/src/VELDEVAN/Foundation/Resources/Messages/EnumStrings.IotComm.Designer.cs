namespace VELDEVAN.Foundation.Resources.Messages {

    /// <summary>
    /// Gets string that is related to enum.
    /// For example, FACE_TYPE_FRONT, and etc.
    /// </summary>
    public partial class EnumStrings {
        
        public static string ConsumeExchangeType_DeveloperR2b {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_DeveloperR2b", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_Ink {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_Ink", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_InkToPreserve {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_InkToPreserve", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_KitA {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_KitA", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_KitR3a {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_KitR3a", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_KitR3b {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_KitR3b", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_OperatorCleaning {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_OperatorCleaning", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_PreserveToInk {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_PreserveToInk", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_RollerUnitR1a {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_RollerUnitR1a", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_RollerUnitR1b {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_RollerUnitR1b", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_SmokeFilter {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_SmokeFilter", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_SmokeFilter_Fudou {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_SmokeFilter_Fudou", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_TonnerF {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_TonnerF", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_TonnerKa {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_TonnerKa", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_TonnerKb {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_TonnerKb", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_WasteBottle {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_WasteBottle", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_WasteTonnerBucket {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_WasteTonnerBucket", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_WasteTonnerBucket_Fudou {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_WasteTonnerBucket_Fudou", resourceCulture);
            }
        }
        
        public static string ConsumeExchangeType_WiperKit {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_WiperKit", resourceCulture);
            }
        }
        
        public static string COVERAGE_RESULT_ALLPAGE {
            get {
                return ResourceManager.GetString("COVERAGE_RESULT_ALLPAGE", resourceCulture);
            }
        }
        
        public static string COVERAGE_RESULT_JOB {
            get {
                return ResourceManager.GetString("COVERAGE_RESULT_JOB", resourceCulture);
            }
        }
        
        public static string COVERAGE_RESULT_PAGE {
            get {
                return ResourceManager.GetString("COVERAGE_RESULT_PAGE", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_A_COOLING {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_A_COOLING", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_A_ENTER {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_A_ENTER", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_A_EXIT {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_A_EXIT", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_B_ENTER {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_B_ENTER", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_B_EXIT {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_B_EXIT", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_POST_PROCESS_APS {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_POST_PROCESS_APS", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_POST_PROCESS_MAPZ {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_POST_PROCESS_MAPZ", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_POST_PROCESS_S {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_POST_PROCESS_S", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_POST_PROCESS_V {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_POST_PROCESS_V", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_PRE_PROCESS_1 {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_PRE_PROCESS_1", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_PRE_PROCESS_2 {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_PRE_PROCESS_2", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_PRE_PROCESS_S {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_PRE_PROCESS_S", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_PRE_PROCESS_V {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_PRE_PROCESS_V", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_SLACKWEB {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_SLACKWEB", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_STEP {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_STEP", resourceCulture);
            }
        }
        
        public static string DEF_INCHING_ITEM_TURNBAR {
            get {
                return ResourceManager.GetString("DEF_INCHING_ITEM_TURNBAR", resourceCulture);
            }
        }
        
        public static string DISPLAY_MODE_PAGE_NUMBER {
            get {
                return ResourceManager.GetString("DISPLAY_MODE_PAGE_NUMBER", resourceCulture);
            }
        }
        
        public static string DISPLAY_MODE_THUMBNAIL {
            get {
                return ResourceManager.GetString("DISPLAY_MODE_THUMBNAIL", resourceCulture);
            }
        }
        
        public static string DISPLAY_SHEET_FACE_BACK {
            get {
                return ResourceManager.GetString("DISPLAY_SHEET_FACE_BACK", resourceCulture);
            }
        }
        
        public static string DISPLAY_SHEET_FACE_BOTH {
            get {
                return ResourceManager.GetString("DISPLAY_SHEET_FACE_BOTH", resourceCulture);
            }
        }
        
        public static string DISPLAY_SHEET_FACE_FRONT {
            get {
                return ResourceManager.GetString("DISPLAY_SHEET_FACE_FRONT", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_CONFIG_STS_NG {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_CONFIG_STS_NG", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_DUP_NG {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_DUP_NG", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_HW_CONNECT {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_HW_CONNECT", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_LAN_CONNECT {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_LAN_CONNECT", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_PRINTER_POFF {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_PRINTER_POFF", resourceCulture);
            }
        }
        
        public static string DLM_UI_DEVICE_ERROR_PRINTER_SYSTEN_DOWN {
            get {
                return ResourceManager.GetString("DLM_UI_DEVICE_ERROR_PRINTER_SYSTEN_DOWN", resourceCulture);
            }
        }
        
        public static string DRYER_STATUS_ABNORMALITY {
            get {
                return ResourceManager.GetString("DRYER_STATUS_ABNORMALITY", resourceCulture);
            }
        }
        
        public static string DRYER_STATUS_BEING_PREPARED {
            get {
                return ResourceManager.GetString("DRYER_STATUS_BEING_PREPARED", resourceCulture);
            }
        }
        
        public static string DRYER_STATUS_READY {
            get {
                return ResourceManager.GetString("DRYER_STATUS_READY", resourceCulture);
            }
        }
        
        public static string DRYER_STATUS_STOPED {
            get {
                return ResourceManager.GetString("DRYER_STATUS_STOPED", resourceCulture);
            }
        }
        
        public static string DRYERHEATER_LAMP_OFF {
            get {
                return ResourceManager.GetString("DRYERHEATER_LAMP_OFF", resourceCulture);
            }
        }
        
        public static string DRYERHEATER_LAMP_ON {
            get {
                return ResourceManager.GetString("DRYERHEATER_LAMP_ON", resourceCulture);
            }
        }
        
        public static string DRYERSTATUS_ERROR {
            get {
                return ResourceManager.GetString("DRYERSTATUS_ERROR", resourceCulture);
            }
        }
        
        public static string DRYERSTATUS_PREPARED {
            get {
                return ResourceManager.GetString("DRYERSTATUS_PREPARED", resourceCulture);
            }
        }
        
        public static string DRYERSTATUS_PREPARING {
            get {
                return ResourceManager.GetString("DRYERSTATUS_PREPARING", resourceCulture);
            }
        }
        
        public static string DRYERSTATUS_STOP {
            get {
                return ResourceManager.GetString("DRYERSTATUS_STOP", resourceCulture);
            }
        }
        
        public static string DUPLEX_PRINT_DUPLEX {
            get {
                return ResourceManager.GetString("DUPLEX_PRINT_DUPLEX", resourceCulture);
            }
        }
        
        public static string DUPLEX_PRINT_SIMPLEX {
            get {
                return ResourceManager.GetString("DUPLEX_PRINT_SIMPLEX", resourceCulture);
            }
        }
        
        public static string Elliptic_Type_P256 {
            get {
                return ResourceManager.GetString("Elliptic_Type_P256", resourceCulture);
            }
        }
        
        public static string Elliptic_Type_P384 {
            get {
                return ResourceManager.GetString("Elliptic_Type_P384", resourceCulture);
            }
        }
        
        public static string Elliptic_Type_P521 {
            get {
                return ResourceManager.GetString("Elliptic_Type_P521", resourceCulture);
            }
        }
        
        public static string FACE_BACK {
            get {
                return ResourceManager.GetString("FACE_BACK", resourceCulture);
            }
        }
        
        public static string FACE_BOTH {
            get {
                return ResourceManager.GetString("FACE_BOTH", resourceCulture);
            }
        }
        
        public static string FACE_FRONT {
            get {
                return ResourceManager.GetString("FACE_FRONT", resourceCulture);
            }
        }
        
        public static string FACE_TYPE_BACK {
            get {
                return ResourceManager.GetString("FACE_TYPE_BACK", resourceCulture);
            }
        }
        
        public static string FACE_TYPE_FRONT {
            get {
                return ResourceManager.GetString("FACE_TYPE_FRONT", resourceCulture);
            }
        }
        
        public static string HEADSTATUS_COMMUNICATION {
            get {
                return ResourceManager.GetString("HEADSTATUS_COMMUNICATION", resourceCulture);
            }
        }
        
        public static string HEADSTATUS_OFFLINE {
            get {
                return ResourceManager.GetString("HEADSTATUS_OFFLINE", resourceCulture);
            }
        }
        
        public static string HEADSTATUS_UPDATE {
            get {
                return ResourceManager.GetString("HEADSTATUS_UPDATE", resourceCulture);
            }
        }
        
        public static string HEADSTATUS_WAITTO_COMM {
            get {
                return ResourceManager.GetString("HEADSTATUS_WAITTO_COMM", resourceCulture);
            }
        }
        
        public static string HEADSTATUS_WAITTO_UPDATE {
            get {
                return ResourceManager.GetString("HEADSTATUS_WAITTO_UPDATE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_EMPTY {
            get {
                return ResourceManager.GetString("IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_EMPTY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_NEAR_LIFE {
            get {
                return ResourceManager.GetString("IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_NEAR_LIFE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_SUFFICIENT {
            get {
                return ResourceManager.GetString("IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO_DEF_SUPPLY_STS_SUFFICIENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_C {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_C", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_K {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_K", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_M {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_M", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_Y {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_LOWER_Y", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_C {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_C", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_K {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_K", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_M {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_M", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_Y {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_HEAD_ITEM_UPPER_Y", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_TOWER_ITEM_LOWER {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_TOWER_ITEM_LOWER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_DEF_TOWER_ITEM_UPPER {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_DEF_TOWER_ITEM_UPPER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_ONOFF_DEF_DISABLE {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_ONOFF_DEF_DISABLE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_ONOFF_DEF_ENABLE {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_ONOFF_DEF_ENABLE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_STATUS_DEF_DISABLE {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_STATUS_DEF_DISABLE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_COMMON_STATUS_DEF_ENABLE {
            get {
                return ResourceManager.GetString("IOTCOMM_COMMON_STATUS_DEF_ENABLE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_CUTTER {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_CUTTER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_FOLDER {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_FOLDER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_NOTHING {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_NOTHING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_PERFORATOR {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_PERFORATOR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_PIM {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_PIM", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_PRINTER {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_PRINTER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_REWINDER {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_REWINDER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_UNWINDER {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_UNWINDER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_DEVICE_TYPE_WEB_VISION {
            get {
                return ResourceManager.GetString("IOTCOMM_DEVICE_TYPE_WEB_VISION", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_COMMTIMEOUT {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_COMMTIMEOUT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_READY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_READY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_UPDATING {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COLLECTION_STATUS_DEF_HEAD_COLLECTION_STATUS_UPDATING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_ADJUSTING {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_ADJUSTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_READY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_READY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_SHIFT_ERR {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_COMM_STATUS_DEF_HEAD_COMM_STATUS_SHIFT_ERR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_OFF {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_OFF", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_USED {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_USED", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_WAIT {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_HEATER_STATUS_DEF_HEAD_HEATER_STATUS_WAIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_ALERM {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_ALERM", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_ALLREADY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_ALLREADY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_COMMUNICATE_ERR {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_COMMUNICATE_ERR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_HEATER_ABNORMAL {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_HEATER_ABNORMAL", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_HEATER_OFF {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_HEATER_OFF", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_POWERON_ERR {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_POWERON_ERR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_PRINT {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_PRINT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_READY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_READY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_WAIT {
            get {
                return ResourceManager.GetString("IOTCOMM_HEAD_STATUS_DEF_HEAD_STATUS_WAIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_INITIALIZE {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_INITIALIZE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_READY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_READY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_RECOVERY {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_RECOVERY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_SHUTDOWN {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_SHUTDOWN", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_STOP {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_DEF_HEATER_CONTROL_STATUS_STOP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STATUS {
            get {
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STA" +
                        "TUS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_DARK {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_DARK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_LIGHT {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_LIGHT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_STANDARD {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_DENSITY_TYPE_DEF_DENSITY_TYPE_STANDARD", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ALIGN_GUIDE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_ALIGN_GUIDE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CHARGE_UNIT_B_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CHARGE_UNIT_B_FUDOU", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CHARGE_UNIT_F_FUDOU {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CHARGE_UNIT_F_FUDOU", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CLEAN_BLADE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CLEAN_BLADE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CLEAN_BRUSH {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_CLEAN_BRUSH", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEAERATION_MODULE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEAERATION_MODULE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_F {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_F", resourceCulture);
            }
        }
        
        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_R2A {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEVELOPER_R2A", resourceCulture);
            }
        }
    }
}
