namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class EnumStrings {

        public static string COMM_STAPLE_POSITION_POSITION_2 {
            get {
                return ResourceManager.GetString("COMM_STAPLE_POSITION_POSITION_2", resourceCulture);
            }
        }

        public static string COMM_STAPLE_POSITION_POSITION_3 {
            get {
                return ResourceManager.GetString("COMM_STAPLE_POSITION_POSITION_3", resourceCulture);
            }
        }

        public static string COMM_STAPLE_POSITION_POSITION_4 {
            get {
                return ResourceManager.GetString("COMM_STAPLE_POSITION_POSITION_4", resourceCulture);
            }
        }

        public static string COMM_STAPLE_POSITION_POSITION_CENTER_1 {
            get {
                return ResourceManager.GetString("COMM_STAPLE_POSITION_POSITION_CENTER_1", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_1 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_1", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_2 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_2", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_3 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_3", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_4 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_4", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_5 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_5", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_6 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_6", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_7 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_7", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_8 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_8", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_9 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_9", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_A1_1 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_A1_1", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_A1_2 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_A1_2", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_A2_1 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_A2_1", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_A2_2 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_A2_2", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_AUTO {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_AUTO", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_CUSTOM", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_HCF {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_HCF", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_INTERPOSER {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_INTERPOSER", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_INTERPOSER_2 {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_INTERPOSER_2", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_JOBSAME_TRAY {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_JOBSAME_TRAY", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_MOST_LARGE_TRYE {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_MOST_LARGE_TRYE", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_MSI {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_MSI", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_MSI_AUTODUPLEX {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_MSI_AUTODUPLEX", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_MSI_SHORT_EDGE_BINDING {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_MSI_SHORT_EDGE_BINDING", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_OTHER {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_OTHER", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_PB_COVER {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_PB_COVER", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_SAME_TO_P1_TRAY {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_SAME_TO_P1_TRAY", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_STOCK {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_STOCK", resourceCulture);
            }
        }

        public static string COMM_TRAY_TRAY_SYSTEM_SETTING {
            get {
                return ResourceManager.GetString("COMM_TRAY_TRAY_SYSTEM_SETTING", resourceCulture);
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

        public static string ConsumeExchangeType_WasteBottle {
            get {
                return ResourceManager.GetString("ConsumeExchangeType_WasteBottle", resourceCulture);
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
                return ResourceManager.GetString("IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STATUS_IOTCOMM_HEATER_CONTROL_STATU" +
                        "S", resourceCulture);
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

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEAERATION_MODULE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_DEAERATION_MODULE", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FILTRATION {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_FILTRATION", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_HEATER", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_INK {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_INK", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MIST_FILTER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_MIST_FILTER", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OPERATER_CLEANING {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_OPERATER_CLEANING", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PAPER_POWDER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PAPER_POWDER", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PINCH_ROLLER {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_PINCH_ROLLER", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SCHEDULED_MAINTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_SCHEDULED_MAINTENANCE", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_BOTTLE {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WASTE_BOTTLE", resourceCulture);
            }
        }

        public static string IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WIPER_GUM {
            get {
                return ResourceManager.GetString("IOTCOMM_IOT_SUPPLY_ITEM_TYPE_DEF_SUPPLY_ITEM_WIPER_GUM", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_LOWER_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_LOWER_CMYK_SIDERAY", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_CAP_INTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_CAP_INTERVENTION", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_EMERGENCYSTOP_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_EMERGENCYSTOP_MOVEMENT", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ERROR", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_COVER {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HEADBOX_COVER", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }

        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_HOMEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
    }
}
