namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string RasterImageViewer_DeviceLink_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_DeviceLink_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_InOutProfile_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_InOutProfile_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PixelProperty_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_PixelProperty_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_reference_btn {
            get {
                return ResourceManager.GetString("RasterImageViewer_reference_btn", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Rotate_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_Rotate_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ShowCurrentPreView_Applied {
            get {
                return ResourceManager.GetString("RasterImageViewer_ShowCurrentPreView_Applied", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ShowCurrentPreView_Unapplied {
            get {
                return ResourceManager.GetString("RasterImageViewer_ShowCurrentPreView_Unapplied", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_AllPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_AllPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Expansion {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Expansion", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_FirstPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_FirstPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_LastPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_LastPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Magnifying {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Magnifying", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_MultiplePixels {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_MultiplePixels", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_NextPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_NextPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Palm {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Palm", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Point {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Point", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_PreviousPage {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_PreviousPage", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ToolTip_Reduction {
            get {
                return ResourceManager.GetString("RasterImageViewer_ToolTip_Reduction", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_UserAdjustmentPhoto_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_UserAdjustmentPhoto_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_UserAdjustmentText_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_UserAdjustmentText_Title", resourceCulture);
            }
        }
        
        public static string RasterThumbImage_lbl {
            get {
                return ResourceManager.GetString("RasterThumbImage_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_content_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_content_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_sender_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_sender_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_sendTime_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_sendTime_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_subject_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_subject_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_title {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_title", resourceCulture);
            }
        }
        
        public static string ReceiveMailPropView_to_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailPropView_to_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailSubmitView_printContents_chk {
            get {
                return ResourceManager.GetString("ReceiveMailSubmitView_printContents_chk", resourceCulture);
            }
        }
        
        public static string ReceiveMailSubmitView_title {
            get {
                return ResourceManager.GetString("ReceiveMailSubmitView_title", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_delete_chk {
            get {
                return ResourceManager.GetString("receiveMailView_auto_delete_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_print_chk {
            get {
                return ResourceManager.GetString("receiveMailView_auto_print_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_days_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_days_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_days_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_days_range_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_delete_btn {
            get {
                return ResourceManager.GetString("receiveMailView_delete_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_domain_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_domain_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_emails_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_emails_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_emails_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_emails_range_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_chk {
            get {
                return ResourceManager.GetString("receiveMailView_interval_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_range_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_interval_range_lbl", resourceCulture);
            }
        }
        
        public static string ReceiveMailView_items_lbl {
            get {
                return ResourceManager.GetString("ReceiveMailView_items_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_print_mail_chk {
            get {
                return ResourceManager.GetString("receiveMailView_print_mail_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_printer_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_printer_lbl", resourceCulture);
            }
        }
        
        public static string receiveMailView_property_btn {
            get {
                return ResourceManager.GetString("receiveMailView_property_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_receipt_chk {
            get {
                return ResourceManager.GetString("receiveMailView_receipt_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_receive_btn {
            get {
                return ResourceManager.GetString("receiveMailView_receive_btn", resourceCulture);
            }
        }
        
        public static string receiveMailView_restrict_chk {
            get {
                return ResourceManager.GetString("receiveMailView_restrict_chk", resourceCulture);
            }
        }
        
        public static string receiveMailView_submitAsJob {
            get {
                return ResourceManager.GetString("receiveMailView_submitAsJob", resourceCulture);
            }
        }
        
        public static string ReceiveMailView_title {
            get {
                return ResourceManager.GetString("ReceiveMailView_title", resourceCulture);
            }
        }
        
        public static string receiveMailView_title_lbl {
            get {
                return ResourceManager.GetString("receiveMailView_title_lbl", resourceCulture);
            }
        }
        
        public static string replyAction_selectActions {
            get {
                return ResourceManager.GetString("replyAction_selectActions", resourceCulture);
            }
        }
        
        public static string replyAction_timeoutCountDown {
            get {
                return ResourceManager.GetString("replyAction_timeoutCountDown", resourceCulture);
            }
        }
        
        public static string replyAction_title {
            get {
                return ResourceManager.GetString("replyAction_title", resourceCulture);
            }
        }
        
        public static string replyOTEXTWaitView_jobId_lbl {
            get {
                return ResourceManager.GetString("replyOTEXTWaitView_jobId_lbl", resourceCulture);
            }
        }
        
        public static string replyOTEXTWaitView_jobName_lbl {
            get {
                return ResourceManager.GetString("replyOTEXTWaitView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string replyOTEXTWaitView_reportNo_lbl {
            get {
                return ResourceManager.GetString("replyOTEXTWaitView_reportNo_lbl", resourceCulture);
            }
        }
        
        public static string ReplyOTEXTWaitView_Resume_btn {
            get {
                return ResourceManager.GetString("ReplyOTEXTWaitView_Resume_btn", resourceCulture);
            }
        }
        
        public static string replyOTEXTWaitView_title {
            get {
                return ResourceManager.GetString("replyOTEXTWaitView_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_add_title {
            get {
                return ResourceManager.GetString("ResourceSet_add_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_Backup_title {
            get {
                return ResourceManager.GetString("ResourceSet_Backup_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_comment_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_comment_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_imposition {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_imposition", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_other {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_other", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_pagination {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_pagination", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_stock {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_stock", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_usrmark {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_usrmark", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_errcategory_usrtrc {
            get {
                return ResourceManager.GetString("ResourceSet_copy_errcategory_usrtrc", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copy_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_copy_progress_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copy_progress_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_copyresource_title {
            get {
                return ResourceManager.GetString("ResourceSet_copyresource_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_copysource_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_copysource_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_export_title {
            get {
                return ResourceManager.GetString("ResourceSet_export_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_file_filter {
            get {
                return ResourceManager.GetString("ResourceSet_file_filter", resourceCulture);
            }
        }
        
        public static string ResourceSet_import_title {
            get {
                return ResourceManager.GetString("ResourceSet_import_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_Char_Code_Set_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_Char_Code_Set_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_78 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_78", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_83 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_83", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_CharCode_90 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_CharCode_90", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_IBMCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_IBMCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_JEFCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_JEFCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_JIS_EUCCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_JIS_EUCCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_KEISCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_KEISCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_A4 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_A4", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_FXA4 {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_FXA4", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_PageSize_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_PageSize_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_SJISCharCode_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_SJISCharCode_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_LCDS_StructureInfo_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_LCDS_StructureInfo_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_name_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_name_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_New_title {
            get {
                return ResourceManager.GetString("ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_resourcename_lbl {
            get {
                return ResourceManager.GetString("ResourceSet_resourcename_lbl", resourceCulture);
            }
        }
        
        public static string ResourceSet_ResourceSetCount {
            get {
                return ResourceManager.GetString("ResourceSet_ResourceSetCount", resourceCulture);
            }
        }
        
        public static string ResourceSet_Restore_FileSelect {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_FileSelect", resourceCulture);
            }
        }
        
        public static string ResourceSet_Restore_title {
            get {
                return ResourceManager.GetString("ResourceSet_Restore_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_RestoreSelection {
            get {
                return ResourceManager.GetString("ResourceSet_RestoreSelection", resourceCulture);
            }
        }
        
        public static string ResourceSet_SelectIcon {
            get {
                return ResourceManager.GetString("ResourceSet_SelectIcon", resourceCulture);
            }
        }
        
        public static string ResourceSet_set_title {
            get {
                return ResourceManager.GetString("ResourceSet_set_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_setting_btn {
            get {
                return ResourceManager.GetString("ResourceSet_setting_btn", resourceCulture);
            }
        }
        
        public static string ResourceSet_title {
            get {
                return ResourceManager.GetString("ResourceSet_title", resourceCulture);
            }
        }
        
        public static string ResourceSet_tocopy_name {
            get {
                return ResourceManager.GetString("ResourceSet_tocopy_name", resourceCulture);
            }
        }
        
        public static string ResourceSet_touchtitle {
            get {
                return ResourceManager.GetString("ResourceSet_touchtitle", resourceCulture);
            }
        }
        
        public static string restore_file_select_lbl {
            get {
                return ResourceManager.GetString("restore_file_select_lbl", resourceCulture);
            }
        }
        
        public static string restore_filter_zipfile {
            get {
                return ResourceManager.GetString("restore_filter_zipfile", resourceCulture);
            }
        }
        
        public static string restore_mode_lbl {
            get {
                return ResourceManager.GetString("restore_mode_lbl", resourceCulture);
            }
        }
        
        public static string restore_mode_new_radio {
            get {
                return ResourceManager.GetString("restore_mode_new_radio", resourceCulture);
            }
        }
        
        public static string restore_mode_overwrite_radio {
            get {
                return ResourceManager.GetString("restore_mode_overwrite_radio", resourceCulture);
            }
        }
        
        public static string restore_mode_resource_clean_chk {
            get {
                return ResourceManager.GetString("restore_mode_resource_clean_chk", resourceCulture);
            }
        }
        
        public static string restore_rarget_systemInfo_chk {
            get {
                return ResourceManager.GetString("restore_rarget_systemInfo_chk", resourceCulture);
            }
        }
        
        public static string restore_target_all_chk {
            get {
                return ResourceManager.GetString("restore_target_all_chk", resourceCulture);
            }
        }
        
        public static string restore_target_colorResource_chk {
            get {
                return ResourceManager.GetString("restore_target_colorResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_gateway_chk {
            get {
                return ResourceManager.GetString("restore_target_gateway_chk", resourceCulture);
            }
        }
        
        public static string restore_target_jobResource_chk {
            get {
                return ResourceManager.GetString("restore_target_jobResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_license_chk {
            get {
                return ResourceManager.GetString("restore_target_license_chk", resourceCulture);
            }
        }
        
        public static string restore_target_logicalPrinter_chk {
            get {
                return ResourceManager.GetString("restore_target_logicalPrinter_chk", resourceCulture);
            }
        }
        
        public static string restore_target_networkConfig_chk {
            get {
                return ResourceManager.GetString("restore_target_networkConfig_chk", resourceCulture);
            }
        }
        
        public static string restore_target_printerResource_chk {
            get {
                return ResourceManager.GetString("restore_target_printerResource_chk", resourceCulture);
            }
        }
        
        public static string restore_target_PSFont_chk {
            get {
                return ResourceManager.GetString("restore_target_PSFont_chk", resourceCulture);
            }
        }
        
        public static string restore_target_select_lbl {
            get {
                return ResourceManager.GetString("restore_target_select_lbl", resourceCulture);
            }
        }
        
        public static string restore_target_stockLibMgr_chk {
            get {
                return ResourceManager.GetString("restore_target_stockLibMgr_chk", resourceCulture);
            }
        }
        
        public static string restore_target_vippResource_chk {
            get {
                return ResourceManager.GetString("restore_target_vippResource_chk", resourceCulture);
            }
        }
        
        public static string RestoreView_title {
            get {
                return ResourceManager.GetString("RestoreView_title", resourceCulture);
            }
        }
        
        public static string retreat_btn {
            get {
                return ResourceManager.GetString("retreat_btn", resourceCulture);
            }
        }
        
        public static string rgbInputProfile_mgr_title {
            get {
                return ResourceManager.GetString("rgbInputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string rgbInputProfile_select_title {
            get {
                return ResourceManager.GetString("rgbInputProfile_select_title", resourceCulture);
            }
        }
        
        public static string rgbInputProfileEdit_title {
            get {
                return ResourceManager.GetString("rgbInputProfileEdit_title", resourceCulture);
            }
        }
        
        public static string rgbInputProfImport_tilte {
            get {
                return ResourceManager.GetString("rgbInputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string rgbInputProperties_title {
            get {
                return ResourceManager.GetString("rgbInputProperties_title", resourceCulture);
            }
        }
        
        public static string Rip_Progress_RemainingTime {
            get {
                return ResourceManager.GetString("Rip_Progress_RemainingTime", resourceCulture);
            }
        }
        
        public static string Rip_Progress_Title {
            get {
                return ResourceManager.GetString("Rip_Progress_Title", resourceCulture);
            }
        }
        
        public static string RipStatus_Finished {
            get {
                return ResourceManager.GetString("RipStatus_Finished", resourceCulture);
            }
        }
        
        public static string RipStatus_PreRipping {
            get {
                return ResourceManager.GetString("RipStatus_PreRipping", resourceCulture);
            }
        }
        
        public static string RipStatus_Progress {
            get {
                return ResourceManager.GetString("RipStatus_Progress", resourceCulture);
            }
        }
        
        public static string rise_Title {
            get {
                return ResourceManager.GetString("rise_Title", resourceCulture);
            }
        }
        
        public static string riv_magnification_lbl {
            get {
                return ResourceManager.GetString("riv_magnification_lbl", resourceCulture);
            }
        }
        
        public static string Riv_Progress_Text {
            get {
                return ResourceManager.GetString("Riv_Progress_Text", resourceCulture);
            }
        }
        
        public static string Riv_Progress_Title {
            get {
                return ResourceManager.GetString("Riv_Progress_Title", resourceCulture);
            }
        }
        
        public static string SaddleStitchLeftBind_Template_Title {
            get {
                return ResourceManager.GetString("SaddleStitchLeftBind_Template_Title", resourceCulture);
            }
        }
        
        public static string saveDesitination_title {
            get {
                return ResourceManager.GetString("saveDesitination_title", resourceCulture);
            }
        }
        
        public static string saveDestination_comboBoxItem {
            get {
                return ResourceManager.GetString("saveDestination_comboBoxItem", resourceCulture);
            }
        }
        
        public static string saveDestination_type_ftp {
            get {
                return ResourceManager.GetString("saveDestination_type_ftp", resourceCulture);
            }
        }
        
        public static string saveDestination_type_win {
            get {
                return ResourceManager.GetString("saveDestination_type_win", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_destination_label", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_folder_label", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_outputCharCode_lbl {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_outputCharCode_lbl", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_usePASV_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_usePASV_label", resourceCulture);
            }
        }
        
        public static string saveDestinationView_addFtp_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addFtp_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_addVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_addVipp_btn", resourceCulture);
            }
        }
        
        public static string saveDestinationView_addWindows_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addWindows_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_deleteVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_deleteVipp_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_destinationList_label {
            get {
                return ResourceManager.GetString("SaveDestinationView_destinationList_label", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_vippRemoteHostList_lbl {
            get {
                return ResourceManager.GetString("SaveDestinationView_vippRemoteHostList_lbl", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_destination_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_domain_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_domain_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_folder_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_host_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_host_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_jdf_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jdf_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_jobload_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jobload_label", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_folder_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLog_folder_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_fromJobHistory_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_fromJobHistory_title", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_title", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_check {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_check", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_end_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_start_lbl", resourceCulture);
            }
        }
        
        public static string saveJobSearchConditionView_title {
            get {
                return ResourceManager.GetString("saveJobSearchConditionView_title", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_angle_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_range {
            get {
                return ResourceManager.GetString("screenSettingView_angle_range", resourceCulture);
            }
        }
        
        public static string screenSettingView_c_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_c_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_diamond_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_diamond_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_k_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_k_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_lines_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_lines_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_m_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_m_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_oval_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_oval_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_range {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_range", resourceCulture);
            }
        }
        
        public static string screenSettingView_round_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_round_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_shape_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_shape_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_title_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_y_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_y_lbl", resourceCulture);
            }
        }
        
        public static string SearchConditionEdit_title {
            get {
                return ResourceManager.GetString("SearchConditionEdit_title", resourceCulture);
            }
        }
        
        public static string SecureDelete_Exec_ToolTip {
            get {
                return ResourceManager.GetString("SecureDelete_Exec_ToolTip", resourceCulture);
            }
        }
        
        public static string SecureDelete_On_ToolTip {
            get {
                return ResourceManager.GetString("SecureDelete_On_ToolTip", resourceCulture);
            }
        }
        
        public static string sendJob_attachFile_lbl {
            get {
                return ResourceManager.GetString("sendJob_attachFile_lbl", resourceCulture);
            }
        }
        
        public static string sendJob_delete_chk {
            get {
                return ResourceManager.GetString("sendJob_delete_chk", resourceCulture);
            }
        }
        
        public static string sendJob_dispositionNotification_chk {
            get {
                return ResourceManager.GetString("sendJob_dispositionNotification_chk", resourceCulture);
            }
        }
        
        public static string sendJob_specifySendTime_chk {
            get {
                return ResourceManager.GetString("sendJob_specifySendTime_chk", resourceCulture);
            }
        }
        
        public static string sendJob_title {
            get {
                return ResourceManager.GetString("sendJob_title", resourceCulture);
            }
        }
        
        public static string sendMailView_delete_btn {
            get {
                return ResourceManager.GetString("sendMailView_delete_btn", resourceCulture);
            }
        }
        
        public static string SendMailView_items_lbl {
            get {
                return ResourceManager.GetString("SendMailView_items_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_sendNow_btn {
            get {
                return ResourceManager.GetString("sendMailView_sendNow_btn", resourceCulture);
            }
        }
        
        public static string sendMailView_spilit_lbl {
            get {
                return ResourceManager.GetString("sendMailView_spilit_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_split_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_split_range_lbl", resourceCulture);
            }
        }
    }
}
