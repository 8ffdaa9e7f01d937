namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_ErrorDetail_Dryer_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Dryer_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Feed_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Feed_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Fluid_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Fluid_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_HeadHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_HeadHeater_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_1 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_1", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_10 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_10", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_2 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_2", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_3 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_3", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_4 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_4", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_5 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_5", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_6 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_6", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_7 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_7", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_8 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_8", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_hedno_9 {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_hedno_9", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_InkJet_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_InkJet_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_PostProc_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_PostProc_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_PrintCondition_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_PrintCondition_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_PrintHed_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_PrintHed_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_PrintHedCmm_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_PrintHedCmm_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Proc_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Proc_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Roll_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Roll_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Servo_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Servo_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_StopPic_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_StopPic_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_System_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_System_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_TankHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_TankHeater_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_Tcu_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_Tcu_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailDryer {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailDryer", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailDryer_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailDryer_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailEmergencyStop_KEYK {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailEmergencyStop_KEYK", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFeed {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFeed", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFeed_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFeed_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFluid {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFluid", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFluid_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFluid_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailHeadHeater {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailHeadHeater", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailHeadHeater_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailHeadHeater_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailHeadMainte_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailHeadMainte_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailIJSys_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailIJSys_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailInkJet {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailInkJet", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailInkJet_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailInkJet_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailMemoryError_KEYK {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailMemoryError_KEYK", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailMenu {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailMenu", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailNumber {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailNumber", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailOperatorCall_KEYK {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailOperatorCall_KEYK", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailOther_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailOther_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPage {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPage", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPostProc {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPostProc", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPostProc_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPostProc_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintCondition {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintCondition", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintHed {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintHed", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintHed_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintHed_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintHedCmm {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintHedCmm", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintHedCmm_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintHedCmm_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailPrintServer {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintServer", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailProc {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailProc", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailProc_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailProc_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailProc_feed {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailProc_feed", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailServiceCall_KEYK {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailServiceCall_KEYK", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailServo {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailServo", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailServo_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailServo_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailStopPic {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailStopPic", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailStopPic_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailStopPic_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailSW_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailSW_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailSystem {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailSystem", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailSystem_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailSystem_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTankHeater {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTankHeater", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTankHeater_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTankHeater_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTcu {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTcu", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTcu_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTcu_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailType {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailType", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetaiRolll {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetaiRolll", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetaiRolll_ASA {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetaiRolll_ASA", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorList_title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorList_title", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorMeasures_back_btn {
            get {
                return ResourceManager.GetString("TouchUI_ErrorMeasures_back_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorMeasures_next_btn {
            get {
                return ResourceManager.GetString("TouchUI_ErrorMeasures_next_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorMeasures_prev_btn {
            get {
                return ResourceManager.GetString("TouchUI_ErrorMeasures_prev_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorPopup_receive_message {
            get {
                return ResourceManager.GetString("TouchUI_ErrorPopup_receive_message", resourceCulture);
            }
        }
        
        public static string TouchUI_Exit_Avoid_Action {
            get {
                return ResourceManager.GetString("TouchUI_Exit_Avoid_Action", resourceCulture);
            }
        }
        
        public static string TouchUI_exit_step {
            get {
                return ResourceManager.GetString("TouchUI_exit_step", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_add_print_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_add_print_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_air_presure_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_air_presure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_exit_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_exit_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_exit_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_jog_speed_over_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_jog_speed_over_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_paper_cut_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_paper_powder_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_paper_powder_blower_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_paper_put_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_paper_put_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_paper_seam_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_paper_seam_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_gs_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_gs_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_lock_gs_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_lock_gs_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_lock_gs_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_lock_gs_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_lock_os_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_lock_os_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_lock_os_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_lock_os_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_os_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_os_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_sideray_ctl_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_sideray_ctl_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_sideray_ctler_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_sideray_ctler_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_sideray_motion_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_sideray_motion_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_sideray_motor_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_sideray_motor_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_arm_sideray_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_arm_sideray_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_blake_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_blake_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_pivot_powder_brake_overheat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_pivot_powder_brake_overheat_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_roll_tail_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_roll_tail_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_tiller_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_tiller_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Feed_upper_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Feed_upper_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FileMgr_SaveServerLogs_btn {
            get {
                return ResourceManager.GetString("TouchUI_FileMgr_SaveServerLogs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_empty_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_empty_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_empty_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_empty_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_empty_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_empty_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_empty_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_empty_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_full_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_full_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_full_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_full_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_full_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_full_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_full_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_full_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_supply_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_supply_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_supply_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_supply_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_supply_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_supply_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_buffer_tank_supply_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_buffer_tank_supply_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_deair_module_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_deair_module_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_deair_module1_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_deair_module1_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_deair_module2_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_deair_module2_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidCommon_vacuum_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidCommon_vacuum_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_ink_suck_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_refuge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_store_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1A2A_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1A2A_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_ink_suck_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_refuge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_store_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_full_btn", resourceCulture);
            }
        }
    }
}
