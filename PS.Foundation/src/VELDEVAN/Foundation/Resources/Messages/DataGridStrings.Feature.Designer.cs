namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class DataGridStrings {
        
        public static string __ReservedForDLDTouchUI__81 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__81", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__82 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__82", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__83 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__83", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__84 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__84", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__85 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__85", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__86 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__86", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__87 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__87", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__88 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__88", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__89 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__89", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__9 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__9", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__90 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__90", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__91 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__91", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__92 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__92", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__93 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__93", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__94 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__94", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__95 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__95", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__96 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__96", resourceCulture);
            }
        }
        
        public static string __ReservedForDLDTouchUI__97 {
            get {
                return ResourceManager.GetString("__ReservedForDLDTouchUI__97", resourceCulture);
            }
        }
        
        public static string accountLog_Item {
            get {
                return ResourceManager.GetString("accountLog_Item", resourceCulture);
            }
        }
        
        public static string accountLog_jobID {
            get {
                return ResourceManager.GetString("accountLog_jobID", resourceCulture);
            }
        }
        
        public static string accountLog_reportID {
            get {
                return ResourceManager.GetString("accountLog_reportID", resourceCulture);
            }
        }
        
        public static string accountLog_Value {
            get {
                return ResourceManager.GetString("accountLog_Value", resourceCulture);
            }
        }
        
        public static string addressBook_address {
            get {
                return ResourceManager.GetString("addressBook_address", resourceCulture);
            }
        }
        
        public static string addressBook_addressName {
            get {
                return ResourceManager.GetString("addressBook_addressName", resourceCulture);
            }
        }
        
        public static string addressBook_comment {
            get {
                return ResourceManager.GetString("addressBook_comment", resourceCulture);
            }
        }
        
        public static string addressBook_mailAddress {
            get {
                return ResourceManager.GetString("addressBook_mailAddress", resourceCulture);
            }
        }
        
        public static string addressBook_name {
            get {
                return ResourceManager.GetString("addressBook_name", resourceCulture);
            }
        }
        
        public static string airPrint_col_availability {
            get {
                return ResourceManager.GetString("airPrint_col_availability", resourceCulture);
            }
        }
        
        public static string airPrint_col_conf {
            get {
                return ResourceManager.GetString("airPrint_col_conf", resourceCulture);
            }
        }
        
        public static string airPrint_col_issueFrom {
            get {
                return ResourceManager.GetString("airPrint_col_issueFrom", resourceCulture);
            }
        }
        
        public static string airPrint_col_issueTo {
            get {
                return ResourceManager.GetString("airPrint_col_issueTo", resourceCulture);
            }
        }
        
        public static string airPrint_col_purpose {
            get {
                return ResourceManager.GetString("airPrint_col_purpose", resourceCulture);
            }
        }
        
        public static string airPrint_col_unavailability {
            get {
                return ResourceManager.GetString("airPrint_col_unavailability", resourceCulture);
            }
        }
        
        public static string airPrint_col_updateSchedule {
            get {
                return ResourceManager.GetString("airPrint_col_updateSchedule", resourceCulture);
            }
        }
        
        public static string airPrint_col_updateTime {
            get {
                return ResourceManager.GetString("airPrint_col_updateTime", resourceCulture);
            }
        }
        
        public static string Amto_DeviceNumber {
            get {
                return ResourceManager.GetString("Amto_DeviceNumber", resourceCulture);
            }
        }
        
        public static string calibCustom_deviceName {
            get {
                return ResourceManager.GetString("calibCustom_deviceName", resourceCulture);
            }
        }
        
        public static string calibCustom_show {
            get {
                return ResourceManager.GetString("calibCustom_show", resourceCulture);
            }
        }
        
        public static string calibMgr_algorithm {
            get {
                return ResourceManager.GetString("calibMgr_algorithm", resourceCulture);
            }
        }
        
        public static string calibMgr_allocate {
            get {
                return ResourceManager.GetString("calibMgr_allocate", resourceCulture);
            }
        }
        
        public static string calibMgr_allocateCalibName {
            get {
                return ResourceManager.GetString("calibMgr_allocateCalibName", resourceCulture);
            }
        }
        
        public static string calibMgr_allocateMediaName {
            get {
                return ResourceManager.GetString("calibMgr_allocateMediaName", resourceCulture);
            }
        }
        
        public static string calibMgr_comment {
            get {
                return ResourceManager.GetString("calibMgr_comment", resourceCulture);
            }
        }
        
        public static string calibMgr_created {
            get {
                return ResourceManager.GetString("calibMgr_created", resourceCulture);
            }
        }
        
        public static string calibMgr_name {
            get {
                return ResourceManager.GetString("calibMgr_name", resourceCulture);
            }
        }
        
        public static string calibMgr_paperType {
            get {
                return ResourceManager.GetString("calibMgr_paperType", resourceCulture);
            }
        }
        
        public static string calibMgr_readDevice {
            get {
                return ResourceManager.GetString("calibMgr_readDevice", resourceCulture);
            }
        }
        
        public static string calibMgr_screenType {
            get {
                return ResourceManager.GetString("calibMgr_screenType", resourceCulture);
            }
        }
        
        public static string calibMgr_trayNo {
            get {
                return ResourceManager.GetString("calibMgr_trayNo", resourceCulture);
            }
        }
        
        public static string calibMgr_type {
            get {
                return ResourceManager.GetString("calibMgr_type", resourceCulture);
            }
        }
        
        public static string calibMgr_udated {
            get {
                return ResourceManager.GetString("calibMgr_udated", resourceCulture);
            }
        }
        
        public static string calibScanAdjust_target {
            get {
                return ResourceManager.GetString("calibScanAdjust_target", resourceCulture);
            }
        }
        
        public static string cmykInputProf_comment {
            get {
                return ResourceManager.GetString("cmykInputProf_comment", resourceCulture);
            }
        }
        
        public static string cmykInputProf_name {
            get {
                return ResourceManager.GetString("cmykInputProf_name", resourceCulture);
            }
        }
        
        public static string cmykInputProf_updated {
            get {
                return ResourceManager.GetString("cmykInputProf_updated", resourceCulture);
            }
        }
        
        public static string colorReplace_comment {
            get {
                return ResourceManager.GetString("colorReplace_comment", resourceCulture);
            }
        }
        
        public static string colorReplace_name {
            get {
                return ResourceManager.GetString("colorReplace_name", resourceCulture);
            }
        }
        
        public static string colorReplace_updated {
            get {
                return ResourceManager.GetString("colorReplace_updated", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_cmyk {
            get {
                return ResourceManager.GetString("colorReplaceProp_cmyk", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_in {
            get {
                return ResourceManager.GetString("colorReplaceProp_in", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_maxDif {
            get {
                return ResourceManager.GetString("colorReplaceProp_maxDif", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_out {
            get {
                return ResourceManager.GetString("colorReplaceProp_out", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_rgb {
            get {
                return ResourceManager.GetString("colorReplaceProp_rgb", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_spot {
            get {
                return ResourceManager.GetString("colorReplaceProp_spot", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_from {
            get {
                return ResourceManager.GetString("comLogsReceiveList_from", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_Nums {
            get {
                return ResourceManager.GetString("comLogsReceiveList_Nums", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_requiredTime {
            get {
                return ResourceManager.GetString("comLogsReceiveList_requiredTime", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_result {
            get {
                return ResourceManager.GetString("comLogsReceiveList_result", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_startTime {
            get {
                return ResourceManager.GetString("comLogsReceiveList_startTime", resourceCulture);
            }
        }
        
        public static string comLogsReceiveList_subject {
            get {
                return ResourceManager.GetString("comLogsReceiveList_subject", resourceCulture);
            }
        }
        
        public static string comLogsSendList_nums {
            get {
                return ResourceManager.GetString("comLogsSendList_nums", resourceCulture);
            }
        }
        
        public static string comLogsSendList_requiredTime {
            get {
                return ResourceManager.GetString("comLogsSendList_requiredTime", resourceCulture);
            }
        }
        
        public static string comLogsSendList_result {
            get {
                return ResourceManager.GetString("comLogsSendList_result", resourceCulture);
            }
        }
        
        public static string comLogsSendList_startTime {
            get {
                return ResourceManager.GetString("comLogsSendList_startTime", resourceCulture);
            }
        }
        
        public static string comLogsSendList_subject {
            get {
                return ResourceManager.GetString("comLogsSendList_subject", resourceCulture);
            }
        }
        
        public static string comLogsSendList_to {
            get {
                return ResourceManager.GetString("comLogsSendList_to", resourceCulture);
            }
        }
        
        public static string comLogsTransferList_destination {
            get {
                return ResourceManager.GetString("comLogsTransferList_destination", resourceCulture);
            }
        }
        
        public static string comLogsTransferList_fileName {
            get {
                return ResourceManager.GetString("comLogsTransferList_fileName", resourceCulture);
            }
        }
        
        public static string comLogsTransferList_requiredTime {
            get {
                return ResourceManager.GetString("comLogsTransferList_requiredTime", resourceCulture);
            }
        }
        
        public static string comLogsTransferList_result {
            get {
                return ResourceManager.GetString("comLogsTransferList_result", resourceCulture);
            }
        }
        
        public static string comLogsTransferList_startTime {
            get {
                return ResourceManager.GetString("comLogsTransferList_startTime", resourceCulture);
            }
        }
        
        public static string common_comment {
            get {
                return ResourceManager.GetString("common_comment", resourceCulture);
            }
        }
        
        public static string consoleList_address {
            get {
                return ResourceManager.GetString("consoleList_address", resourceCulture);
            }
        }
        
        public static string consoleList_id {
            get {
                return ResourceManager.GetString("consoleList_id", resourceCulture);
            }
        }
        
        public static string consoleList_Lebel {
            get {
                return ResourceManager.GetString("consoleList_Lebel", resourceCulture);
            }
        }
        
        public static string consoleList_level {
            get {
                return ResourceManager.GetString("consoleList_level", resourceCulture);
            }
        }
        
        public static string consoleList_message {
            get {
                return ResourceManager.GetString("consoleList_message", resourceCulture);
            }
        }
        
        public static string consoleList_messageID {
            get {
                return ResourceManager.GetString("consoleList_messageID", resourceCulture);
            }
        }
        
        public static string consoleList_module {
            get {
                return ResourceManager.GetString("consoleList_module", resourceCulture);
            }
        }
        
        public static string consoleList_time {
            get {
                return ResourceManager.GetString("consoleList_time", resourceCulture);
            }
        }
        
        public static string consoleList_upperLower {
            get {
                return ResourceManager.GetString("consoleList_upperLower", resourceCulture);
            }
        }
        
        public static string consoleList_user {
            get {
                return ResourceManager.GetString("consoleList_user", resourceCulture);
            }
        }
        
        public static string Consume_Balance {
            get {
                return ResourceManager.GetString("Consume_Balance", resourceCulture);
            }
        }
        
        public static string Consume_Comment {
            get {
                return ResourceManager.GetString("Consume_Comment", resourceCulture);
            }
        }
        
        public static string Consume_Counter {
            get {
                return ResourceManager.GetString("Consume_Counter", resourceCulture);
            }
        }
        
        public static string Consume_ExchangeCounter {
            get {
                return ResourceManager.GetString("Consume_ExchangeCounter", resourceCulture);
            }
        }
        
        public static string Consume_ExchangedDate {
            get {
                return ResourceManager.GetString("Consume_ExchangedDate", resourceCulture);
            }
        }
        
        public static string Consume_Exchanger {
            get {
                return ResourceManager.GetString("Consume_Exchanger", resourceCulture);
            }
        }
        
        public static string Consume_LifeInfo {
            get {
                return ResourceManager.GetString("Consume_LifeInfo", resourceCulture);
            }
        }
        
        public static string Consume_Name {
            get {
                return ResourceManager.GetString("Consume_Name", resourceCulture);
            }
        }
        
        public static string Consume_PreExchangeBalance {
            get {
                return ResourceManager.GetString("Consume_PreExchangeBalance", resourceCulture);
            }
        }
        
        public static string consumption_3months {
            get {
                return ResourceManager.GetString("consumption_3months", resourceCulture);
            }
        }
        
        public static string consumption_6months {
            get {
                return ResourceManager.GetString("consumption_6months", resourceCulture);
            }
        }
        
        public static string consumption_bar_series {
            get {
                return ResourceManager.GetString("consumption_bar_series", resourceCulture);
            }
        }
        
        public static string consumption_category {
            get {
                return ResourceManager.GetString("consumption_category", resourceCulture);
            }
        }
        
        public static string consumption_day {
            get {
                return ResourceManager.GetString("consumption_day", resourceCulture);
            }
        }
        
        public static string consumption_line_series {
            get {
                return ResourceManager.GetString("consumption_line_series", resourceCulture);
            }
        }
        
        public static string consumption_month {
            get {
                return ResourceManager.GetString("consumption_month", resourceCulture);
            }
        }
        
        public static string consumption_week {
            get {
                return ResourceManager.GetString("consumption_week", resourceCulture);
            }
        }
        
        public static string consumption_year {
            get {
                return ResourceManager.GetString("consumption_year", resourceCulture);
            }
        }
        
        public static string Conveyor_speed_m_min {
            get {
                return ResourceManager.GetString("Conveyor_speed_m_min", resourceCulture);
            }
        }
        
        public static string Copies_Page_Title {
            get {
                return ResourceManager.GetString("Copies_Page_Title", resourceCulture);
            }
        }
        
        public static string Correction_value_mm {
            get {
                return ResourceManager.GetString("Correction_value_mm", resourceCulture);
            }
        }
        
        public static string Coverage_B_GLD {
            get {
                return ResourceManager.GetString("Coverage_B_GLD", resourceCulture);
            }
        }
        
        public static string Coverage_B_KP {
            get {
                return ResourceManager.GetString("Coverage_B_KP", resourceCulture);
            }
        }
        
        public static string Coverage_B_SLV {
            get {
                return ResourceManager.GetString("Coverage_B_SLV", resourceCulture);
            }
        }
        
        public static string Coverage_B_WHT {
            get {
                return ResourceManager.GetString("Coverage_B_WHT", resourceCulture);
            }
        }
        
        public static string Coverage_C {
            get {
                return ResourceManager.GetString("Coverage_C", resourceCulture);
            }
        }
        
        public static string Coverage_estimated_time {
            get {
                return ResourceManager.GetString("Coverage_estimated_time", resourceCulture);
            }
        }
        
        public static string Coverage_F_CLR {
            get {
                return ResourceManager.GetString("Coverage_F_CLR", resourceCulture);
            }
        }
        
        public static string Coverage_F_GLD {
            get {
                return ResourceManager.GetString("Coverage_F_GLD", resourceCulture);
            }
        }
        
        public static string Coverage_F_KP {
            get {
                return ResourceManager.GetString("Coverage_F_KP", resourceCulture);
            }
        }
        
        public static string Coverage_F_PA {
            get {
                return ResourceManager.GetString("Coverage_F_PA", resourceCulture);
            }
        }
        
        public static string Coverage_F_RED {
            get {
                return ResourceManager.GetString("Coverage_F_RED", resourceCulture);
            }
        }
        
        public static string Coverage_F_SLV {
            get {
                return ResourceManager.GetString("Coverage_F_SLV", resourceCulture);
            }
        }
        
        public static string Coverage_F_TX {
            get {
                return ResourceManager.GetString("Coverage_F_TX", resourceCulture);
            }
        }
        
        public static string Coverage_F_WHT {
            get {
                return ResourceManager.GetString("Coverage_F_WHT", resourceCulture);
            }
        }
        
        public static string Coverage_group_all {
            get {
                return ResourceManager.GetString("Coverage_group_all", resourceCulture);
            }
        }
        
        public static string Coverage_group_perCopy {
            get {
                return ResourceManager.GetString("Coverage_group_perCopy", resourceCulture);
            }
        }
        
        public static string Coverage_K {
            get {
                return ResourceManager.GetString("Coverage_K", resourceCulture);
            }
        }
        
        public static string Coverage_K_all {
            get {
                return ResourceManager.GetString("Coverage_K_all", resourceCulture);
            }
        }
        
        public static string Coverage_K_perCopy {
            get {
                return ResourceManager.GetString("Coverage_K_perCopy", resourceCulture);
            }
        }
        
        public static string Coverage_M {
            get {
                return ResourceManager.GetString("Coverage_M", resourceCulture);
            }
        }
        
        public static string Coverage_Y {
            get {
                return ResourceManager.GetString("Coverage_Y", resourceCulture);
            }
        }
        
        public static string csvInspection_Verify {
            get {
                return ResourceManager.GetString("csvInspection_Verify", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_propsContent {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_propsContent", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_propsName {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_propsName", resourceCulture);
            }
        }
        
        public static string deviceLinkCmykProf_comment {
            get {
                return ResourceManager.GetString("deviceLinkCmykProf_comment", resourceCulture);
            }
        }
        
        public static string deviceLinkCmykProf_name {
            get {
                return ResourceManager.GetString("deviceLinkCmykProf_name", resourceCulture);
            }
        }
        
        public static string deviceLinkCmykProf_updated {
            get {
                return ResourceManager.GetString("deviceLinkCmykProf_updated", resourceCulture);
            }
        }
        
        public static string DisplayListView_LogicalPrinterName {
            get {
                return ResourceManager.GetString("DisplayListView_LogicalPrinterName", resourceCulture);
            }
        }
        
        public static string Dryer_DeviceSpeed {
            get {
                return ResourceManager.GetString("Dryer_DeviceSpeed", resourceCulture);
            }
        }
        
        public static string Dryer_Output_Item {
            get {
                return ResourceManager.GetString("Dryer_Output_Item", resourceCulture);
            }
        }
        
        public static string Dryer_Output_SettingItems {
            get {
                return ResourceManager.GetString("Dryer_Output_SettingItems", resourceCulture);
            }
        }
        
        public static string Dryer_Output_Sharp1 {
            get {
                return ResourceManager.GetString("Dryer_Output_Sharp1", resourceCulture);
            }
        }
        
        public static string Dryer_Output_Sharp2 {
            get {
                return ResourceManager.GetString("Dryer_Output_Sharp2", resourceCulture);
            }
        }
        
        public static string Dryer_Output_Sharp3 {
            get {
                return ResourceManager.GetString("Dryer_Output_Sharp3", resourceCulture);
            }
        }
        
        public static string Dryer_Output_Sharp4 {
            get {
                return ResourceManager.GetString("Dryer_Output_Sharp4", resourceCulture);
            }
        }
        
        public static string Dryer_TargetTemperature {
            get {
                return ResourceManager.GetString("Dryer_TargetTemperature", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_address {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_address", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_comment {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_comment", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_enabled {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_enabled", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_type {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_type", resourceCulture);
            }
        }
        
        public static string EcopInfoView_device_column {
            get {
                return ResourceManager.GetString("EcopInfoView_device_column", resourceCulture);
            }
        }
        
        public static string EcopInfoView_FpgaVersion_column {
            get {
                return ResourceManager.GetString("EcopInfoView_FpgaVersion_column", resourceCulture);
            }
        }
        
        public static string EcopInfoView_FwVersion_column {
            get {
                return ResourceManager.GetString("EcopInfoView_FwVersion_column", resourceCulture);
            }
        }
        
        public static string EcopInfoView_psid_column {
            get {
                return ResourceManager.GetString("EcopInfoView_psid_column", resourceCulture);
            }
        }
        
        public static string EcopInfoView_type_column {
            get {
                return ResourceManager.GetString("EcopInfoView_type_column", resourceCulture);
            }
        }
        
        public static string EcopInfoView_vender_column {
            get {
                return ResourceManager.GetString("EcopInfoView_vender_column", resourceCulture);
            }
        }
        
        public static string Effective_Load_Rate {
            get {
                return ResourceManager.GetString("Effective_Load_Rate", resourceCulture);
            }
        }
        
        public static string EjectionInfo_HeadStasus {
            get {
                return ResourceManager.GetString("EjectionInfo_HeadStasus", resourceCulture);
            }
        }
        
        public static string EjectionInfo_IsContinuousFailures {
            get {
                return ResourceManager.GetString("EjectionInfo_IsContinuousFailures", resourceCulture);
            }
        }
        
        public static string EjectionInfo_NonejectionNozzleCount {
            get {
                return ResourceManager.GetString("EjectionInfo_NonejectionNozzleCount", resourceCulture);
            }
        }
        
        public static string errorList_code {
            get {
                return ResourceManager.GetString("errorList_code", resourceCulture);
            }
        }
        
        public static string errorList_detail {
            get {
                return ResourceManager.GetString("errorList_detail", resourceCulture);
            }
        }
        
        public static string errorList_ID {
            get {
                return ResourceManager.GetString("errorList_ID", resourceCulture);
            }
        }
        
        public static string errorList_level {
            get {
                return ResourceManager.GetString("errorList_level", resourceCulture);
            }
        }
        
        public static string errorList_message {
            get {
                return ResourceManager.GetString("errorList_message", resourceCulture);
            }
        }
        
        public static string errorList_time {
            get {
                return ResourceManager.GetString("errorList_time", resourceCulture);
            }
        }
        
        public static string errorList_type {
            get {
                return ResourceManager.GetString("errorList_type", resourceCulture);
            }
        }
        
        public static string favorite_comment {
            get {
                return ResourceManager.GetString("favorite_comment", resourceCulture);
            }
        }
        
        public static string favorite_name {
            get {
                return ResourceManager.GetString("favorite_name", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default1_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default1_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default1_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default1_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default2_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default2_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default2_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default2_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default3_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default3_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default3_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default3_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default4_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default4_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_default4_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_default4_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_defaultAll_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_defaultAll_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_defaultAll_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_defaultAll_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_defaultE_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_defaultE_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_category_defaultE_title {
            get {
                return ResourceManager.GetString("FeatureCategoryView_category_defaultE_title", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_comment {
            get {
                return ResourceManager.GetString("FeatureCategoryView_comment", resourceCulture);
            }
        }
        
        public static string FeatureCategoryView_selected {
            get {
                return ResourceManager.GetString("FeatureCategoryView_selected", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_AutoHandle {
            get {
                return ResourceManager.GetString("FeatureSelectionView_AutoHandle", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_changed {
            get {
                return ResourceManager.GetString("FeatureSelectionView_changed", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_CmsProfile {
            get {
                return ResourceManager.GetString("FeatureSelectionView_CmsProfile", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_ColorPro {
            get {
                return ResourceManager.GetString("FeatureSelectionView_ColorPro", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_ColorSub {
            get {
                return ResourceManager.GetString("FeatureSelectionView_ColorSub", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_comment {
            get {
                return ResourceManager.GetString("FeatureSelectionView_comment", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_Image {
            get {
                return ResourceManager.GetString("FeatureSelectionView_Image", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_ImageAdd {
            get {
                return ResourceManager.GetString("FeatureSelectionView_ImageAdd", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_ImagePro {
            get {
                return ResourceManager.GetString("FeatureSelectionView_ImagePro", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_Imposition {
            get {
                return ResourceManager.GetString("FeatureSelectionView_Imposition", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_InsertPrint {
            get {
                return ResourceManager.GetString("FeatureSelectionView_InsertPrint", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_JobHandle {
            get {
                return ResourceManager.GetString("FeatureSelectionView_JobHandle", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_JobSecurity {
            get {
                return ResourceManager.GetString("FeatureSelectionView_JobSecurity", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_name {
            get {
                return ResourceManager.GetString("FeatureSelectionView_name", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_OutPut {
            get {
                return ResourceManager.GetString("FeatureSelectionView_OutPut", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_PaperInsert {
            get {
                return ResourceManager.GetString("FeatureSelectionView_PaperInsert", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_PrintPosition {
            get {
                return ResourceManager.GetString("FeatureSelectionView_PrintPosition", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_Record {
            get {
                return ResourceManager.GetString("FeatureSelectionView_Record", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_Rgb {
            get {
                return ResourceManager.GetString("FeatureSelectionView_Rgb", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_selected {
            get {
                return ResourceManager.GetString("FeatureSelectionView_selected", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_Simulation {
            get {
                return ResourceManager.GetString("FeatureSelectionView_Simulation", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_SpotColor {
            get {
                return ResourceManager.GetString("FeatureSelectionView_SpotColor", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_SpPage {
            get {
                return ResourceManager.GetString("FeatureSelectionView_SpPage", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_WarningDetection {
            get {
                return ResourceManager.GetString("FeatureSelectionView_WarningDetection", resourceCulture);
            }
        }
        
        public static string feederList_ClusterName {
            get {
                return ResourceManager.GetString("feederList_ClusterName", resourceCulture);
            }
        }
        
        public static string feederList_status {
            get {
                return ResourceManager.GetString("feederList_status", resourceCulture);
            }
        }
        
        public static string feederList_type {
            get {
                return ResourceManager.GetString("feederList_type", resourceCulture);
            }
        }
        
        public static string fileSelection_fileName {
            get {
                return ResourceManager.GetString("fileSelection_fileName", resourceCulture);
            }
        }
        
        public static string fileSelection_modifiedDate {
            get {
                return ResourceManager.GetString("fileSelection_modifiedDate", resourceCulture);
            }
        }
        
        public static string fileSelection_size {
            get {
                return ResourceManager.GetString("fileSelection_size", resourceCulture);
            }
        }
    }
}
