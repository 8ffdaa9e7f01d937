namespace TalviTec.MIRILIX.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_Dryer_Heater_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Heater_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_heater_over_heat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_over_heat_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Heater_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Heater_Temperature_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Modify_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Modify_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_ModifyOutput_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_ModifyOutput_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_ModifyTargetTemperature_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_ModifyTargetTemperature_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_OS_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_OS_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Output_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Output_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_paper_meandering {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_paper_meandering", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_SPC_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_SPC_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_TargetTemperature_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TargetTemperature_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_TargetTemperatureSetting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TargetTemperatureSetting_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_temp_lower_limit_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_temp_lower_limit_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_temp_upper_limit_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_temp_upper_limit_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Temperature_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_TemperatureC_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TemperatureC_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_thyristor_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_thyristor_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_title", resourceCulture);
            }
        }
        
        public static string TouchUI_DryerSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_DryerSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_Eject_btn {
            get {
                return ResourceManager.GetString("TouchUI_Eject_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Ejection_Detection_btn {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Ejection_Detection_Detail_title {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_Detail_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Ejection_Detection_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionAnalyze {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionAnalyze", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionPrint {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrint", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionPrintTitle {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrintTitle", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionStartTitle {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionStartTitle", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionWarmUp {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionWarmUp", resourceCulture);
            }
        }
        
        public static string TouchUI_EndofPaperRole_lbl {
            get {
                return ResourceManager.GetString("TouchUI_EndofPaperRole_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetail_All {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_All", resourceCulture);
            }
        }
        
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
        
        public static string TouchUI_ErrorDetailDfe {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailDfe", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailDryer {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailDryer", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFeed {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFeed", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailFluid {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailFluid", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailHeadHeater {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailHeadHeater", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailInkJet {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailInkJet", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailMenu {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailMenu", resourceCulture);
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
        
        public static string TouchUI_ErrorDetailPrintHedCmm {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailPrintHedCmm", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailProc {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailProc", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailProc_feed {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailProc_feed", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailServo {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailServo", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailStopPic {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailStopPic", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailSystem {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailSystem", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTankHeater {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTankHeater", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetailTcu {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetailTcu", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorDetaiRolll {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetaiRolll", resourceCulture);
            }
        }
        
        public static string TouchUI_ErrorJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_ErrorJobList_ShortCut_Title", resourceCulture);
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
    }
}
