namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_StopPic_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_enter_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_enter_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_examination {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_examination", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_exit_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_exit_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_exit_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_paper_cut_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_top_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_top_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_StopPic_Unit {
            get {
                return ResourceManager.GetString("TouchUI_StopPic_Unit", resourceCulture);
            }
        }
        
        public static string TouchUI_Storage_Action {
            get {
                return ResourceManager.GetString("TouchUI_Storage_Action", resourceCulture);
            }
        }
        
        public static string TouchUI_Sub_Dryer_Power {
            get {
                return ResourceManager.GetString("TouchUI_Sub_Dryer_Power", resourceCulture);
            }
        }
        
        public static string TouchUI_SubDryer_TemperatureNum_range {
            get {
                return ResourceManager.GetString("TouchUI_SubDryer_TemperatureNum_range", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_BUFFERTANK_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_BUFFERTANK_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_CARRIER_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_CARRIER_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_CCLINK_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_CCLINK_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_COLLO_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_COLLO_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DEAERATE_VACUUM_PRESSURE_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DEAERATE_VACUUM_PRESSURE_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DISTTANK_A_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DISTTANK_A_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DISTTANK_B_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DISTTANK_B_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DISTTANK_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DISTTANK_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DISTTANK_PRESSURE_A_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DISTTANK_PRESSURE_A_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DISTTANK_PRESSURE_B_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DISTTANK_PRESSURE_B_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DRY_AIR_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DRY_AIR_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DRYER_A_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DRYER_A_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_DRYER_B_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_DRYER_B_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_EMERGENCYSTOP_MOVEMENT_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_EMERGENCYSTOP_MOVEMENT_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_FILTER_PRESS_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_FILTER_PRESS_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_HEAD_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_HEAD_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_HEADBOXFAN_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_HEADBOXFAN_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_INK_CIRCURATE_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_INK_CIRCURATE_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_INLINE_SENSOR_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_INLINE_SENSOR_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_JOG_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_JOG_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_MISTCOOLINGFAN_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_MISTCOOLINGFAN_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PAPER_BRAKE_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PAPER_BRAKE_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PAPER_HOLD_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PAPER_HOLD_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PAPER_LOCK_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PAPER_LOCK_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PAPER_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PAPER_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PONP_AUTO_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PONP_AUTO_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PONP_SUPPLY_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PONP_SUPPLY_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_POST_PAPER_LOCK_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_POST_PAPER_LOCK_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_POST_PAPER_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_POST_PAPER_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_POST_PAPER_TENSION_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_POST_PAPER_TENSION_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PURGE_AUTO_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PURGE_AUTO_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PURGE_INFO_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PURGE_INFO_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_PURGE_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_PURGE_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_SAFETY_COVER_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_SAFETY_COVER_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_SERVO_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_SERVO_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_SIDERAY_A_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_SIDERAY_A_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_SIDERAY_B_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_SIDERAY_B_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SW_STOP_path_message {
            get {
                return ResourceManager.GetString("TouchUI_SW_STOP_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_SwitchToStandby_title {
            get {
                return ResourceManager.GetString("TouchUI_SwitchToStandby_title", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Backup_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Backup_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Comm_history_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Comm_history_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_CustomConfig_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_CustomConfig_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_DetectingDischarge_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_DetectingDischarge_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_ECOPInfo_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_ECOPInfo_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_FirmwareInfo_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_FirmwareInfo_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_FontManager_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_FontManager_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Infomation_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Infomation_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_IotTrcMode_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_IotTrcMode_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_License_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_License_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_LicenseInfo_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_LicenseInfo_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Patlight_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Patlight_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_ReceiveLogs_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_ReceiveLogs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Restore_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Restore_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_SaveDest_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_SaveDest_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_SaveServerLogs_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_SaveServerLogs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_SendLogs_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_SendLogs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_Setting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_Setting_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_ShipCheckMode_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_ShipCheckMode_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_ShowFontList_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_ShowFontList_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_SoftwareOptions_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_SoftwareOptions_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_StartFontDL_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_StartFontDL_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_StopFontDL_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_StopFontDL_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_TransferLogs_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_TransferLogs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_UpdateFontList_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_UpdateFontList_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SysMgr_VersionInfo_btn {
            get {
                return ResourceManager.GetString("TouchUI_SysMgr_VersionInfo_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_cclink {
            get {
                return ResourceManager.GetString("TouchUI_System_a_cclink", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_cclink_c31 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_cclink_c31", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_cclink_c32 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_cclink_c32", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_cclink_c33 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_cclink_c33", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_di {
            get {
                return ResourceManager.GetString("TouchUI_System_a_di", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_di_c43 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_di_c43", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_di_c44 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_di_c44", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_do {
            get {
                return ResourceManager.GetString("TouchUI_System_a_do", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_do_c45 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_do_c45", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_gs {
            get {
                return ResourceManager.GetString("TouchUI_System_a_gs", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_gs_c31 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_gs_c31", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_gs_c32 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_gs_c32", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_gs_c33 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_gs_c33", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_head {
            get {
                return ResourceManager.GetString("TouchUI_System_a_head", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_head_c10 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_head_c10", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_head_c11 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_head_c11", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_head_c12 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_head_c12", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_head_c13 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_head_c13", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge_c39 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge_c39", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge_c40 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge_c40", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge_c49 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge_c49", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge_c50 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge_c50", resourceCulture);
            }
        }
        
        public static string TouchUI_System_a_purge_c51 {
            get {
                return ResourceManager.GetString("TouchUI_System_a_purge_c51", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_cclink {
            get {
                return ResourceManager.GetString("TouchUI_System_b_cclink", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_cclink_c55 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_cclink_c55", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_cclink_c56 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_cclink_c56", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_cclink_c57 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_cclink_c57", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_di {
            get {
                return ResourceManager.GetString("TouchUI_System_b_di", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_di_c46 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_di_c46", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_di_c47 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_di_c47", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_do {
            get {
                return ResourceManager.GetString("TouchUI_System_b_do", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_do_c48 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_do_c48", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c55 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c55", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c56 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c56", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c57 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c57", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c58 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c58", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c59 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c59", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_fluid_c60 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_fluid_c60", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_gs {
            get {
                return ResourceManager.GetString("TouchUI_System_b_gs", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_gs_c37 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_gs_c37", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_gs_c38 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_gs_c38", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_gs_c39 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_gs_c39", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head_c15 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head_c15", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head_c16 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head_c16", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head_c17 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head_c17", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head_c18 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head_c18", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_head_c19 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_head_c19", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge_c42 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge_c42", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge_c43 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge_c43", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge_c52 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge_c52", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge_c53 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge_c53", resourceCulture);
            }
        }
        
        public static string TouchUI_System_b_purge_c54 {
            get {
                return ResourceManager.GetString("TouchUI_System_b_purge_c54", resourceCulture);
            }
        }
        
        public static string TouchUI_System_examination {
            get {
                return ResourceManager.GetString("TouchUI_System_examination", resourceCulture);
            }
        }
        
        public static string TouchUI_System_examination_c49 {
            get {
                return ResourceManager.GetString("TouchUI_System_examination_c49", resourceCulture);
            }
        }
        
        public static string TouchUI_System_examination_c61 {
            get {
                return ResourceManager.GetString("TouchUI_System_examination_c61", resourceCulture);
            }
        }
        
        public static string TouchUI_System_feed {
            get {
                return ResourceManager.GetString("TouchUI_System_feed", resourceCulture);
            }
        }
        
        public static string TouchUI_System_feed_c24 {
            get {
                return ResourceManager.GetString("TouchUI_System_feed_c24", resourceCulture);
            }
        }
        
        public static string TouchUI_System_feed_c25 {
            get {
                return ResourceManager.GetString("TouchUI_System_feed_c25", resourceCulture);
            }
        }
        
        public static string TouchUI_System_fluid {
            get {
                return ResourceManager.GetString("TouchUI_System_fluid", resourceCulture);
            }
        }
        
        public static string TouchUI_System_fluid_c45 {
            get {
                return ResourceManager.GetString("TouchUI_System_fluid_c45", resourceCulture);
            }
        }
        
        public static string TouchUI_System_fluid_c46 {
            get {
                return ResourceManager.GetString("TouchUI_System_fluid_c46", resourceCulture);
            }
        }
        
        public static string TouchUI_System_fluid_c47 {
            get {
                return ResourceManager.GetString("TouchUI_System_fluid_c47", resourceCulture);
            }
        }
        
        public static string TouchUI_System_fluid_c48 {
            get {
                return ResourceManager.GetString("TouchUI_System_fluid_c48", resourceCulture);
            }
        }
        
        public static string TouchUI_System_in {
            get {
                return ResourceManager.GetString("TouchUI_System_in", resourceCulture);
            }
        }
        
        public static string TouchUI_System_in_c20 {
            get {
                return ResourceManager.GetString("TouchUI_System_in_c20", resourceCulture);
            }
        }
        
        public static string TouchUI_System_in_c26 {
            get {
                return ResourceManager.GetString("TouchUI_System_in_c26", resourceCulture);
            }
        }
        
        public static string TouchUI_System_in_c61 {
            get {
                return ResourceManager.GetString("TouchUI_System_in_c61", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out {
            get {
                return ResourceManager.GetString("TouchUI_System_out", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out_c22 {
            get {
                return ResourceManager.GetString("TouchUI_System_out_c22", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out_c23 {
            get {
                return ResourceManager.GetString("TouchUI_System_out_c23", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out_c27 {
            get {
                return ResourceManager.GetString("TouchUI_System_out_c27", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out_kplca {
            get {
                return ResourceManager.GetString("TouchUI_System_out_kplca", resourceCulture);
            }
        }
        
        public static string TouchUI_System_out_seq {
            get {
                return ResourceManager.GetString("TouchUI_System_out_seq", resourceCulture);
            }
        }
        
        public static string TouchUI_System_prop_c09 {
            get {
                return ResourceManager.GetString("TouchUI_System_prop_c09", resourceCulture);
            }
        }
        
        public static string TouchUI_System_prop_c22 {
            get {
                return ResourceManager.GetString("TouchUI_System_prop_c22", resourceCulture);
            }
        }
        
        public static string TouchUI_System_prop_c23 {
            get {
                return ResourceManager.GetString("TouchUI_System_prop_c23", resourceCulture);
            }
        }
        
        public static string TouchUI_System_roll {
            get {
                return ResourceManager.GetString("TouchUI_System_roll", resourceCulture);
            }
        }
        
        public static string TouchUI_System_roll_c28 {
            get {
                return ResourceManager.GetString("TouchUI_System_roll_c28", resourceCulture);
            }
        }
        
        public static string TouchUI_System_roll_c29 {
            get {
                return ResourceManager.GetString("TouchUI_System_roll_c29", resourceCulture);
            }
        }
        
        public static string TouchUI_System_roll_rinv {
            get {
                return ResourceManager.GetString("TouchUI_System_roll_rinv", resourceCulture);
            }
        }
        
        public static string TouchUI_System_safety {
            get {
                return ResourceManager.GetString("TouchUI_System_safety", resourceCulture);
            }
        }
        
        public static string TouchUI_System_safety_rock {
            get {
                return ResourceManager.GetString("TouchUI_System_safety_rock", resourceCulture);
            }
        }
        
        public static string TouchUI_System_spare {
            get {
                return ResourceManager.GetString("TouchUI_System_spare", resourceCulture);
            }
        }
        
        public static string TouchUI_System_spare_c63 {
            get {
                return ResourceManager.GetString("TouchUI_System_spare_c63", resourceCulture);
            }
        }
        
        public static string TouchUI_System_spare_c64 {
            get {
                return ResourceManager.GetString("TouchUI_System_spare_c64", resourceCulture);
            }
        }
        
        public static string TouchUI_System_stoppic {
            get {
                return ResourceManager.GetString("TouchUI_System_stoppic", resourceCulture);
            }
        }
        
        public static string TouchUI_System_stoppic_c62 {
            get {
                return ResourceManager.GetString("TouchUI_System_stoppic_c62", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_iss {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_iss", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_ms900 {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_ms900", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_tcu {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_tcu", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_btn {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_title {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_title", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_title {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeart_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_TankHeart_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeater_color_1 {
            get {
                return ResourceManager.GetString("TouchUI_TankHeater_color_1", resourceCulture);
            }
        }
    }
}
