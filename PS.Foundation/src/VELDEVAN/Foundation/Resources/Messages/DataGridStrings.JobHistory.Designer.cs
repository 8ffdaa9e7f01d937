namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class DataGridStrings {

        public static string fileSelection_type {
            get {
                return ResourceManager.GetString("fileSelection_type", resourceCulture);
            }
        }
        
        public static string firmwareInfoView_name_column {
            get {
                return ResourceManager.GetString("firmwareInfoView_name_column", resourceCulture);
            }
        }
        
        public static string firmwareInfoView_version_column {
            get {
                return ResourceManager.GetString("firmwareInfoView_version_column", resourceCulture);
            }
        }
        
        public static string fontlist_fontname {
            get {
                return ResourceManager.GetString("fontlist_fontname", resourceCulture);
            }
        }
        
        public static string FtpClnList_ConnectStatus {
            get {
                return ResourceManager.GetString("FtpClnList_ConnectStatus", resourceCulture);
            }
        }
        
        public static string FtpClnList_HostName {
            get {
                return ResourceManager.GetString("FtpClnList_HostName", resourceCulture);
            }
        }
        
        public static string FtpClnList_SpoolDirName {
            get {
                return ResourceManager.GetString("FtpClnList_SpoolDirName", resourceCulture);
            }
        }
        
        public static string FtpClnSpoolList_FileName {
            get {
                return ResourceManager.GetString("FtpClnSpoolList_FileName", resourceCulture);
            }
        }
        
        public static string FtpClnSpoolList_JobId {
            get {
                return ResourceManager.GetString("FtpClnSpoolList_JobId", resourceCulture);
            }
        }
        
        public static string FtpClnSpoolList_Status {
            get {
                return ResourceManager.GetString("FtpClnSpoolList_Status", resourceCulture);
            }
        }
        
        public static string FtpSvrList_ConnectStatus {
            get {
                return ResourceManager.GetString("FtpSvrList_ConnectStatus", resourceCulture);
            }
        }
        
        public static string FtpSvrList_HostName {
            get {
                return ResourceManager.GetString("FtpSvrList_HostName", resourceCulture);
            }
        }
        
        public static string FtpSvrList_UserName {
            get {
                return ResourceManager.GetString("FtpSvrList_UserName", resourceCulture);
            }
        }
        
        public static string gatewayList_logicalPrinter {
            get {
                return ResourceManager.GetString("gatewayList_logicalPrinter", resourceCulture);
            }
        }
        
        public static string Head_Heater_Head {
            get {
                return ResourceManager.GetString("Head_Heater_Head", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp1_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp1_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp1_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp1_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp10_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp10_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp10_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp10_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp2_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp2_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp2_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp2_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp3_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp3_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp3_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp3_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp4_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp4_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp4_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp4_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp5_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp5_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp5_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp5_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp6_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp6_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp6_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp6_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp7_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp7_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp7_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp7_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp8_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp8_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp8_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp8_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp9_Status {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp9_Status", resourceCulture);
            }
        }
        
        public static string Head_Heater_Sharp9_Temp {
            get {
                return ResourceManager.GetString("Head_Heater_Sharp9_Temp", resourceCulture);
            }
        }
        
        public static string Head_Heater_Tower {
            get {
                return ResourceManager.GetString("Head_Heater_Tower", resourceCulture);
            }
        }
        
        public static string headCorrection_head {
            get {
                return ResourceManager.GetString("headCorrection_head", resourceCulture);
            }
        }
        
        public static string headCorrection_position {
            get {
                return ResourceManager.GetString("headCorrection_position", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp1 {
            get {
                return ResourceManager.GetString("headCorrection_sharp1", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp10 {
            get {
                return ResourceManager.GetString("headCorrection_sharp10", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp2 {
            get {
                return ResourceManager.GetString("headCorrection_sharp2", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp3 {
            get {
                return ResourceManager.GetString("headCorrection_sharp3", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp4 {
            get {
                return ResourceManager.GetString("headCorrection_sharp4", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp5 {
            get {
                return ResourceManager.GetString("headCorrection_sharp5", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp6 {
            get {
                return ResourceManager.GetString("headCorrection_sharp6", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp7 {
            get {
                return ResourceManager.GetString("headCorrection_sharp7", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp8 {
            get {
                return ResourceManager.GetString("headCorrection_sharp8", resourceCulture);
            }
        }
        
        public static string headCorrection_sharp9 {
            get {
                return ResourceManager.GetString("headCorrection_sharp9", resourceCulture);
            }
        }
        
        public static string headCorrection_status {
            get {
                return ResourceManager.GetString("headCorrection_status", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_MinuteRemaining {
            get {
                return ResourceManager.GetString("HeadMaintenance_MinuteRemaining", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_Presser_IN {
            get {
                return ResourceManager.GetString("HeadMaintenance_Presser_IN", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_Presser_OUT {
            get {
                return ResourceManager.GetString("HeadMaintenance_Presser_OUT", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_PurgeStatus {
            get {
                return ResourceManager.GetString("HeadMaintenance_PurgeStatus", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_RecoveryStatus {
            get {
                return ResourceManager.GetString("HeadMaintenance_RecoveryStatus", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_Sideray {
            get {
                return ResourceManager.GetString("HeadMaintenance_Sideray", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_SiderayStatus_Home {
            get {
                return ResourceManager.GetString("HeadMaintenance_SiderayStatus_Home", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_SiderayStatus_Home_comp {
            get {
                return ResourceManager.GetString("HeadMaintenance_SiderayStatus_Home_comp", resourceCulture);
            }
        }
        
        public static string HeadMaintenance_WipingCount {
            get {
                return ResourceManager.GetString("HeadMaintenance_WipingCount", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_dot {
            get {
                return ResourceManager.GetString("Horizontal_Position_dot", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_mm {
            get {
                return ResourceManager.GetString("Horizontal_Position_mm", resourceCulture);
            }
        }
        
        public static string ILS_Atower_C {
            get {
                return ResourceManager.GetString("ILS_Atower_C", resourceCulture);
            }
        }
        
        public static string ILS_Atower_M {
            get {
                return ResourceManager.GetString("ILS_Atower_M", resourceCulture);
            }
        }
        
        public static string ILS_Atower_Y {
            get {
                return ResourceManager.GetString("ILS_Atower_Y", resourceCulture);
            }
        }
        
        public static string ILS_Btower_C {
            get {
                return ResourceManager.GetString("ILS_Btower_C", resourceCulture);
            }
        }
        
        public static string ILS_Btower_M {
            get {
                return ResourceManager.GetString("ILS_Btower_M", resourceCulture);
            }
        }
        
        public static string ILS_Btower_Y {
            get {
                return ResourceManager.GetString("ILS_Btower_Y", resourceCulture);
            }
        }
        
        public static string imposition_exception_gap {
            get {
                return ResourceManager.GetString("imposition_exception_gap", resourceCulture);
            }
        }
        
        public static string imposition_exception_gap_no {
            get {
                return ResourceManager.GetString("imposition_exception_gap_no", resourceCulture);
            }
        }
        
        public static string imposition_page_mark_no {
            get {
                return ResourceManager.GetString("imposition_page_mark_no", resourceCulture);
            }
        }
        
        public static string imposition_page_mark_offset {
            get {
                return ResourceManager.GetString("imposition_page_mark_offset", resourceCulture);
            }
        }
        
        public static string imposition_page_mark_size_mark {
            get {
                return ResourceManager.GetString("imposition_page_mark_size_mark", resourceCulture);
            }
        }
        
        public static string imposition_resource_comment {
            get {
                return ResourceManager.GetString("imposition_resource_comment", resourceCulture);
            }
        }
        
        public static string imposition_resource_modifiedTime {
            get {
                return ResourceManager.GetString("imposition_resource_modifiedTime", resourceCulture);
            }
        }
        
        public static string imposition_resource_name {
            get {
                return ResourceManager.GetString("imposition_resource_name", resourceCulture);
            }
        }
        
        public static string impSettingList_category {
            get {
                return ResourceManager.GetString("impSettingList_category", resourceCulture);
            }
        }
        
        public static string impSettingList_property {
            get {
                return ResourceManager.GetString("impSettingList_property", resourceCulture);
            }
        }
        
        public static string impSettingList_value {
            get {
                return ResourceManager.GetString("impSettingList_value", resourceCulture);
            }
        }
        
        public static string ipds_bar_width {
            get {
                return ResourceManager.GetString("ipds_bar_width", resourceCulture);
            }
        }
        
        public static string ipds_barcode {
            get {
                return ResourceManager.GetString("ipds_barcode", resourceCulture);
            }
        }
        
        public static string ipds_blue {
            get {
                return ResourceManager.GetString("ipds_blue", resourceCulture);
            }
        }
        
        public static string ipds_clientlist_assigned {
            get {
                return ResourceManager.GetString("ipds_clientlist_assigned", resourceCulture);
            }
        }
        
        public static string ipds_clientlist_comment {
            get {
                return ResourceManager.GetString("ipds_clientlist_comment", resourceCulture);
            }
        }
        
        public static string ipds_color_id {
            get {
                return ResourceManager.GetString("ipds_color_id", resourceCulture);
            }
        }
        
        public static string ipds_data_input_authority {
            get {
                return ResourceManager.GetString("ipds_data_input_authority", resourceCulture);
            }
        }
        
        public static string ipds_gap_width {
            get {
                return ResourceManager.GetString("ipds_gap_width", resourceCulture);
            }
        }
        
        public static string ipds_green {
            get {
                return ResourceManager.GetString("ipds_green", resourceCulture);
            }
        }
        
        public static string ipds_ip_address {
            get {
                return ResourceManager.GetString("ipds_ip_address", resourceCulture);
            }
        }
        
        public static string ipds_red {
            get {
                return ResourceManager.GetString("ipds_red", resourceCulture);
            }
        }
        
        public static string jobEst_id {
            get {
                return ResourceManager.GetString("jobEst_id", resourceCulture);
            }
        }
        
        public static string jobEst_name {
            get {
                return ResourceManager.GetString("jobEst_name", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_a3 {
            get {
                return ResourceManager.GetString("jobEst_papersize_a3", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_a4 {
            get {
                return ResourceManager.GetString("jobEst_papersize_a4", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_a5 {
            get {
                return ResourceManager.GetString("jobEst_papersize_a5", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_a6 {
            get {
                return ResourceManager.GetString("jobEst_papersize_a6", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_b3 {
            get {
                return ResourceManager.GetString("jobEst_papersize_b3", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_b4 {
            get {
                return ResourceManager.GetString("jobEst_papersize_b4", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_b5 {
            get {
                return ResourceManager.GetString("jobEst_papersize_b5", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_b6 {
            get {
                return ResourceManager.GetString("jobEst_papersize_b6", resourceCulture);
            }
        }
        
        public static string jobEst_papersize_other {
            get {
                return ResourceManager.GetString("jobEst_papersize_other", resourceCulture);
            }
        }
        
        public static string jobEst_result_status {
            get {
                return ResourceManager.GetString("jobEst_result_status", resourceCulture);
            }
        }
        
        public static string jobEst_select_tray {
            get {
                return ResourceManager.GetString("jobEst_select_tray", resourceCulture);
            }
        }
        
        public static string jobEst_subId {
            get {
                return ResourceManager.GetString("jobEst_subId", resourceCulture);
            }
        }
        
        public static string jobEst_tag {
            get {
                return ResourceManager.GetString("jobEst_tag", resourceCulture);
            }
        }
        
        public static string jobHistory_account {
            get {
                return ResourceManager.GetString("jobHistory_account", resourceCulture);
            }
        }
        
        public static string jobHistory_blankPageCount {
            get {
                return ResourceManager.GetString("jobHistory_blankPageCount", resourceCulture);
            }
        }
        
        public static string jobHistory_blankPageCount_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_blankPageCount_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_blankPageCount_purge {
            get {
                return ResourceManager.GetString("jobHistory_blankPageCount_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_collate {
            get {
                return ResourceManager.GetString("jobHistory_collate", resourceCulture);
            }
        }
        
        public static string jobHistory_colorMode {
            get {
                return ResourceManager.GetString("jobHistory_colorMode", resourceCulture);
            }
        }
        
        public static string jobHistory_colorPageCount {
            get {
                return ResourceManager.GetString("jobHistory_colorPageCount", resourceCulture);
            }
        }
        
        public static string jobHistory_colorPageCount_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_colorPageCount_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_colorPageCount_purge {
            get {
                return ResourceManager.GetString("jobHistory_colorPageCount_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_comment {
            get {
                return ResourceManager.GetString("jobHistory_comment", resourceCulture);
            }
        }
        
        public static string jobHistory_convElapsedTime {
            get {
                return ResourceManager.GetString("jobHistory_convElapsedTime", resourceCulture);
            }
        }
        
        public static string jobHistory_convStartDate {
            get {
                return ResourceManager.GetString("jobHistory_convStartDate", resourceCulture);
            }
        }
        
        public static string jobHistory_copyCount {
            get {
                return ResourceManager.GetString("jobHistory_copyCount", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage {
            get {
                return ResourceManager.GetString("jobHistory_Coverage", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_B_GLD {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_B_GLD", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_B_KP {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_B_KP", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_B_SLV {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_B_SLV", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_B_WHT {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_B_WHT", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_C {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_C", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_CLR {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_CLR", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_CR {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_CR", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_GLD {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_GLD", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_KP {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_KP", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_SLV {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_SLV", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_TX {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_TX", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_F_WHT {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_F_WHT", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_K {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_K", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_M {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_M", resourceCulture);
            }
        }
        
        public static string jobHistory_Coverage_Y {
            get {
                return ResourceManager.GetString("jobHistory_Coverage_Y", resourceCulture);
            }
        }
        
        public static string jobHistory_CoverageEstimation {
            get {
                return ResourceManager.GetString("jobHistory_CoverageEstimation", resourceCulture);
            }
        }
        
        public static string jobHistory_CoverageEstimation_K {
            get {
                return ResourceManager.GetString("jobHistory_CoverageEstimation_K", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage {
            get {
                return ResourceManager.GetString("jobHistory_coverPage", resourceCulture);
            }
        }
        
        public static string jobHistory_destinationOverwrite {
            get {
                return ResourceManager.GetString("jobHistory_destinationOverwrite", resourceCulture);
            }
        }
        
        public static string jobHistory_duplex {
            get {
                return ResourceManager.GetString("jobHistory_duplex", resourceCulture);
            }
        }
        
        public static string jobHistory_errorInfo {
            get {
                return ResourceManager.GetString("jobHistory_errorInfo", resourceCulture);
            }
        }
        
        public static string jobHistory_feeder {
            get {
                return ResourceManager.GetString("jobHistory_feeder", resourceCulture);
            }
        }
        
        public static string jobHistory_historyDate {
            get {
                return ResourceManager.GetString("jobHistory_historyDate", resourceCulture);
            }
        }
        
        public static string jobHistory_id {
            get {
                return ResourceManager.GetString("jobHistory_id", resourceCulture);
            }
        }
        
        public static string jobHistory_InkBackC {
            get {
                return ResourceManager.GetString("jobHistory_InkBackC", resourceCulture);
            }
        }
        
        public static string jobHistory_InkBackK {
            get {
                return ResourceManager.GetString("jobHistory_InkBackK", resourceCulture);
            }
        }
        
        public static string jobHistory_InkBackM {
            get {
                return ResourceManager.GetString("jobHistory_InkBackM", resourceCulture);
            }
        }
        
        public static string jobHistory_InkBackY {
            get {
                return ResourceManager.GetString("jobHistory_InkBackY", resourceCulture);
            }
        }
        
        public static string jobHistory_InkFrontC {
            get {
                return ResourceManager.GetString("jobHistory_InkFrontC", resourceCulture);
            }
        }
        
        public static string jobHistory_InkFrontK {
            get {
                return ResourceManager.GetString("jobHistory_InkFrontK", resourceCulture);
            }
        }
        
        public static string jobHistory_InkFrontM {
            get {
                return ResourceManager.GetString("jobHistory_InkFrontM", resourceCulture);
            }
        }
        
        public static string jobHistory_InkFrontY {
            get {
                return ResourceManager.GetString("jobHistory_InkFrontY", resourceCulture);
            }
        }
        
        public static string jobHistory_jdfId {
            get {
                return ResourceManager.GetString("jobHistory_jdfId", resourceCulture);
            }
        }
        
        public static string jobHistory_jdfJobId {
            get {
                return ResourceManager.GetString("jobHistory_jdfJobId", resourceCulture);
            }
        }
        
        public static string jobHistory_jdfJobPartId {
            get {
                return ResourceManager.GetString("jobHistory_jdfJobPartId", resourceCulture);
            }
        }
        
        public static string jobHistory_lastOutputPage {
            get {
                return ResourceManager.GetString("jobHistory_lastOutputPage", resourceCulture);
            }
        }
        
        public static string jobHistory_logicalPrinter {
            get {
                return ResourceManager.GetString("jobHistory_logicalPrinter", resourceCulture);
            }
        }
        
        public static string jobHistory_mediaName {
            get {
                return ResourceManager.GetString("jobHistory_mediaName", resourceCulture);
            }
        }
        
        public static string jobHistory_monoPageCount {
            get {
                return ResourceManager.GetString("jobHistory_monoPageCount", resourceCulture);
            }
        }
        
        public static string jobHistory_monoPageCount_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_monoPageCount_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_monoPageCount_purge {
            get {
                return ResourceManager.GetString("jobHistory_monoPageCount_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_name {
            get {
                return ResourceManager.GetString("jobHistory_name", resourceCulture);
            }
        }
        
        public static string jobHistory_nup {
            get {
                return ResourceManager.GetString("jobHistory_nup", resourceCulture);
            }
        }
        
        public static string jobHistory_owner {
            get {
                return ResourceManager.GetString("jobHistory_owner", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_GLD {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_GLD", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_GLD_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_GLD_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_GLD_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_GLD_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_KP {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_KP", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_KP_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_KP_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_KP_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_KP_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_SLV {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_SLV", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_SLV_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_SLV_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_SLV_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_SLV_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_WHT {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_WHT", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_WHT_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_WHT_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_B_WHT_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_B_WHT_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CLR {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CLR", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CLR_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CLR_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CLR_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CLR_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CR {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CR", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CR_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CR_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_CR_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_CR_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_GLD {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_GLD", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_GLD_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_GLD_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_GLD_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_GLD_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_KP {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_KP", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_KP_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_KP_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_KP_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_KP_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_PA {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_PA", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_PA_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_PA_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_PA_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_PA_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_SLV {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_SLV", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_SLV_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_SLV_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_SLV_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_SLV_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_TX {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_TX", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_TX_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_TX_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_TX_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_TX_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_WHT {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_WHT", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_WHT_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_WHT_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_F_WHT_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_F_WHT_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_SpecialToner {
            get {
                return ResourceManager.GetString("jobHistory_Pages_SpecialToner", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_SpecialToner_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_SpecialToner_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_Pages_SpecialToner_purge {
            get {
                return ResourceManager.GetString("jobHistory_Pages_SpecialToner_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_paperLength {
            get {
                return ResourceManager.GetString("jobHistory_paperLength", resourceCulture);
            }
        }
        
        public static string jobHistory_paperSize {
            get {
                return ResourceManager.GetString("jobHistory_paperSize", resourceCulture);
            }
        }
        
        public static string jobHistory_paperType {
            get {
                return ResourceManager.GetString("jobHistory_paperType", resourceCulture);
            }
        }
        
        public static string jobHistory_paperWidth {
            get {
                return ResourceManager.GetString("jobHistory_paperWidth", resourceCulture);
            }
        }
        
        public static string jobHistory_printedLength {
            get {
                return ResourceManager.GetString("jobHistory_printedLength", resourceCulture);
            }
        }
    }
}
