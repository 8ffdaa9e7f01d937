namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class EnumStrings {
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DRYER_NOT_READY_ATWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DRYER_NOT_READY_ATWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DRYER_NOT_READY_BTWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DRYER_NOT_READY_BTWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_EMERGENCY_STOP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_EMERGENCY_STOP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_HEAD_NOT_SELECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_HEAD_NOT_SELECT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_HEAD_POWER_NOT_ON {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_HEAD_POWER_NOT_ON", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_JOG_MODE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_JOG_MODE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_MIST_COOLING_FAN {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_MIST_COOLING_FAN", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PAPER_JOINT {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PAPER_JOINT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PRINT_HEAD_COMMUNCATE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PRINT_HEAD_COMMUNCATE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PRINT_HEAD_NOT_ONLINE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PRINT_HEAD_NOT_ONLINE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PUMP_SET_MANUAL {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PUMP_SET_MANUAL", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PUMP_SUPPLY_ERR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PUMP_SUPPLY_ERR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PURGE_IN_PROGRESS {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PURGE_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PURGE_SET_MANUAL {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_PURGE_SET_MANUAL", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_SHAFT_ARM_LOCK {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_SHAFT_ARM_LOCK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_TENSION {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_TENSION", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_WEB_GRIPPER {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_REWIND_UNIT_WEB_GRIPPER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_RUBBER_ROLLER {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_RUBBER_ROLLER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_SAFETY_COVER {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_SAFETY_COVER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_SERVO_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_SERVO_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TANK_EMPTY {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TANK_EMPTY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TCU {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TCU", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TILLER_DEVICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TILLER_DEVICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TRANSPORT_STOP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_TRANSPORT_STOP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_SHAFT_ARM_LOCK {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_SHAFT_ARM_LOCK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_SHAFT_BRAKE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_SHAFT_BRAKE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_WEB_GRIPPER {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_UNWIND_UNIT_WEB_GRIPPER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_VERIFICATION_APPARATUS {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_VERIFICATION_APPARATUS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_AUTO_STORAGE_ATWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_AUTO_STORAGE_ATWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_AUTO_STORAGE_BTWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_AUTO_STORAGE_BTWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPENSER_TEMP_A {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPENSER_TEMP_A", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPENSER_TEMP_B {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPENSER_TEMP_B", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPTANK_PRESS_ATWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPTANK_PRESS_ATWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPTANK_PRESS_BTWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_DISPTANK_PRESS_BTWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_HEAD_HEATER_TEMP_A {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_HEAD_HEATER_TEMP_A", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_HEAD_HEATER_TEMP_B {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_HEAD_HEATER_TEMP_B", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_SIDELAY_MOTOR_ATWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_SIDELAY_MOTOR_ATWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_SIDELAY_MOTOR_BTWR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_SIDELAY_MOTOR_BTWR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_STOP_SWITCH_PRESS {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_1_STOP_SWITCH_PRESS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_COOLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_COOLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_CHECK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_CHECK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_COOLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_EXIT_STEP {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_EXIT_STEP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY3", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_ILS_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_ILS_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_ILS_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_ILS_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_MS900 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_MS900", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENCODER {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENCODER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_PRINT_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_SLACK2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_TURNBAR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_TURNBAR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_A_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_B_TOWER_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_CHECK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_CHECK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_COOLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_FACTORY3", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING1 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING1", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_FINISHING2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS1 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS1", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_POST_PROCESS2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_ENTR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_PRINT_EXIT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_SLACK2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_TURNBAR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_VER2_DEF_PULLROLLER_TURNBAR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AFTER_SELECT_SWITCH {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AFTER_SELECT_SWITCH", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APS {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_APS", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLINGCHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_FILLINGCHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_AUTO_PURGECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_BACKPRESSUREERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_BACKPRESSUREERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CAP_DETACHABLE_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CAP_DETACHABLE_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CAP_DETACHABLE_NOT_DETECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CAP_DETACHABLE_NOT_DETECT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASECHOICE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASECHOICE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASEMOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CHARGERELEASEMOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CONSTANTPURGE {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_CONSTANTPURGE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DEAERATE_VACUUM_PRESSURE_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DEAERATE_VACUUM_PRESSURE_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_CHARGE_MOVING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_CHARGE_MOVING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_CHARGE_SELECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_CHARGE_SELECT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_HIGH_MOVING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_HIGH_MOVING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_HIGH_SELECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_HIGH_SELECT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_LOW_MOVING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_LOW_MOVING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_LOW_SELECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_IN_OUT_CHARGE_LOW_SELECT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_REVERSE_ROOT_CHARGE_MOVING {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_REVERSE_ROOT_CHARGE_MOVING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_REVERSE_ROOT_CHARGE_SELECT {
            get {
                return ResourceManager.GetString("IOTCOMM_PURGE_STATUS_DEF_PURGE_STATUS_DISPENSER_TANK_REVERSE_ROOT_CHARGE_SELECT", resourceCulture);
            }
        }
    }
}
