namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   メッセージを参照するための、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class MessageStrings {
        
        /// <summary>
        ///   Maintenance_PartialInching_Start_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_PartialInching_Start_Error {
            get {
                return ResourceManager.GetString("Maintenance_PartialInching_Start_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maintenance_PartialInching_Start_OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_PartialInching_Start_OK {
            get {
                return ResourceManager.GetString("Maintenance_PartialInching_Start_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maintenence_HeadProcessing に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenence_HeadProcessing {
            get {
                return ResourceManager.GetString("Maintenence_HeadProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maintenence_HeadProcessing_HeadItemList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenence_HeadProcessing_HeadItemList {
            get {
                return ResourceManager.GetString("Maintenence_HeadProcessing_HeadItemList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MarkSensor_AutoAdjust_Confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MarkSensor_AutoAdjust_Confirm {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MarkSensor_AutoAdjust_Failed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MarkSensor_AutoAdjust_Failed {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaCom_ImputLimit_Warning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaCom_ImputLimit_Warning {
            get {
                return ResourceManager.GetString("MechaCom_ImputLimit_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaCom_OutOfMgCounter_Warning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaCom_OutOfMgCounter_Warning {
            get {
                return ResourceManager.GetString("MechaCom_OutOfMgCounter_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaCom_Restore_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaCom_Restore_Error {
            get {
                return ResourceManager.GetString("MechaCom_Restore_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechacomBackup_BrankNameError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechacomBackup_BrankNameError {
            get {
                return ResourceManager.GetString("MechacomBackup_BrankNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechacomBackup_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechacomBackup_Error {
            get {
                return ResourceManager.GetString("MechacomBackup_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechacomBackup_Error_diskFull に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechacomBackup_Error_diskFull {
            get {
                return ResourceManager.GetString("MechacomBackup_Error_diskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaComInfo_Initialize_Message に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaComInfo_Initialize_Message {
            get {
                return ResourceManager.GetString("MechaComInfo_Initialize_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaComInfo_Load_Message に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaComInfo_Load_Message {
            get {
                return ResourceManager.GetString("MechaComInfo_Load_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaComInfo_Restore_Message に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaComInfo_Restore_Message {
            get {
                return ResourceManager.GetString("MechaComInfo_Restore_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechaComInfo_Save_Message に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechaComInfo_Save_Message {
            get {
                return ResourceManager.GetString("MechaComInfo_Save_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechacomRestore_Question に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechacomRestore_Question {
            get {
                return ResourceManager.GetString("MechacomRestore_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MechacomRestore_SelectError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MechacomRestore_SelectError {
            get {
                return ResourceManager.GetString("MechacomRestore_SelectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_allocate_Comfirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_allocate_Comfirm {
            get {
                return ResourceManager.GetString("media_allocate_Comfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_assign_active_job_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_assign_active_job_error {
            get {
                return ResourceManager.GetString("media_assign_active_job_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_assign_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_assign_error {
            get {
                return ResourceManager.GetString("media_assign_error", resourceCulture);
            }
        }

        /// <summary>
        ///   Media_PinHole_PaperLength_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Media_PinHole_PaperLength_Error {
            get {
                return ResourceManager.GetString("Media_PinHole_PaperLength_Error", resourceCulture);
            }
        }

        /// <summary>
        ///   media_release_active_job_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_release_active_job_error {
            get {
                return ResourceManager.GetString("media_release_active_job_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_release_Comfirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_release_Comfirm {
            get {
                return ResourceManager.GetString("media_release_Comfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_release_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_release_error {
            get {
                return ResourceManager.GetString("media_release_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   media_slm_environment_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string media_slm_environment_error {
            get {
                return ResourceManager.GetString("media_slm_environment_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_AssignCalibToMedia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_AssignCalibToMedia {
            get {
                return ResourceManager.GetString("MediaLib_AssignCalibToMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_AssignCalibToMediaMulti に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_AssignCalibToMediaMulti {
            get {
                return ResourceManager.GetString("MediaLib_AssignCalibToMediaMulti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_calib_notSelect に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_calib_notSelect {
            get {
                return ResourceManager.GetString("MediaLib_calib_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_MissingNozzleUpdate_confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_MissingNozzleUpdate_confirm {
            get {
                return ResourceManager.GetString("MediaLib_MissingNozzleUpdate_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_RestoreCalibToMedia に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_RestoreCalibToMedia {
            get {
                return ResourceManager.GetString("MediaLib_RestoreCalibToMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaLib_RestoreCalibToMediaMulti に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaLib_RestoreCalibToMediaMulti {
            get {
                return ResourceManager.GetString("MediaLib_RestoreCalibToMediaMulti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_Add_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_Add_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_Add_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_Already に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_Already {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_Already", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_DiskFull_Add_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_DiskFull_Add_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_DiskFull_Add_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_Edit_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_Locked_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_Locked_Edit_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_Locked_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_MaxEntry_Add_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_MaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_MaxEntry_Add_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_Modify_NG_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_Modify_NG_Edit_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_Modify_NG_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mediaRes_ResourceList_RscUsing_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string mediaRes_ResourceList_RscUsing_Edit_Error {
            get {
                return ResourceManager.GetString("mediaRes_ResourceList_RscUsing_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaSetting_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaSetting_Error {
            get {
                return ResourceManager.GetString("MediaSetting_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaSetting_NotSelect_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaSetting_NotSelect_Error {
            get {
                return ResourceManager.GetString("MediaSetting_NotSelect_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MediaSetting_NotSelect_Error_IPDS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MediaSetting_NotSelect_Error_IPDS {
            get {
                return ResourceManager.GetString("MediaSetting_NotSelect_Error_IPDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   moveFolder_sameFolderSelected に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string moveFolder_sameFolderSelected {
            get {
                return ResourceManager.GetString("moveFolder_sameFolderSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   moveJointJob_cover_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string moveJointJob_cover_warn {
            get {
                return ResourceManager.GetString("moveJointJob_cover_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   moveJointJob_otherJob_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string moveJointJob_otherJob_warn {
            get {
                return ResourceManager.GetString("moveJointJob_otherJob_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   moveJointJob_SheetBreak_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string moveJointJob_SheetBreak_warn {
            get {
                return ResourceManager.GetString("moveJointJob_SheetBreak_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   msglog_errormessage に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string msglog_errormessage {
            get {
                return ResourceManager.GetString("msglog_errormessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   msgLogViewerApp_mainWindowCloseConfirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string msgLogViewerApp_mainWindowCloseConfirm {
            get {
                return ResourceManager.GetString("msgLogViewerApp_mainWindowCloseConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   name_encoding_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string name_encoding_error {
            get {
                return ResourceManager.GetString("name_encoding_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   name_encoding_error_vp に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string name_encoding_error_vp {
            get {
                return ResourceManager.GetString("name_encoding_error_vp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   networkSettingsUpdate_confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string networkSettingsUpdate_confirm {
            get {
                return ResourceManager.GetString("networkSettingsUpdate_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NozzleUpdate_Failed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string NozzleUpdate_Failed {
            get {
                return ResourceManager.GetString("NozzleUpdate_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NozzleUpdate_Success に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string NozzleUpdate_Success {
            get {
                return ResourceManager.GetString("NozzleUpdate_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Operation_CouldNot_Continue に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Operation_CouldNot_Continue {
            get {
                return ResourceManager.GetString("Operation_CouldNot_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Operation_NotCompleted_In5minutes に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Operation_NotCompleted_In5minutes {
            get {
                return ResourceManager.GetString("Operation_NotCompleted_In5minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   operation_timout_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string operation_timout_error {
            get {
                return ResourceManager.GetString("operation_timout_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   operationLog_otherFiles に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string operationLog_otherFiles {
            get {
                return ResourceManager.GetString("operationLog_otherFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   operationLog_otherJobs に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string operationLog_otherJobs {
            get {
                return ResourceManager.GetString("operationLog_otherJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outputChange_Change_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outputChange_Change_Rang {
            get {
                return ResourceManager.GetString("outputChange_Change_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OutputCreationConfirmation_NoPattern に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string OutputCreationConfirmation_NoPattern {
            get {
                return ResourceManager.GetString("OutputCreationConfirmation_NoPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outputProf_Import_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outputProf_Import_error {
            get {
                return ResourceManager.GetString("outputProf_Import_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outputProfile_edit_none_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outputProfile_edit_none_error {
            get {
                return ResourceManager.GetString("outputProfile_edit_none_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outputProfile_edit_same_override に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outputProfile_edit_same_override {
            get {
                return ResourceManager.GetString("outputProfile_edit_same_override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outPutProfile_export_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outPutProfile_export_fail {
            get {
                return ResourceManager.GetString("outPutProfile_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   outputProfile_import_notSelect に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string outputProfile_import_notSelect {
            get {
                return ResourceManager.GetString("outputProfile_import_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PA_HeadCorrection_ToBeInit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PA_HeadCorrection_ToBeInit {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PA_HeadCorrection_ToBeInitFinished に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PA_HeadCorrection_ToBeInitFinished {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInitFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PA_Motor_Run に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PA_Motor_Run {
            get {
                return ResourceManager.GetString("PA_Motor_Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PA_SpeedCorrection_Copy に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PA_SpeedCorrection_Copy {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PA_SpeedCorrection_StraightLine に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PA_SpeedCorrection_StraightLine {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_StraightLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeed_control_save_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeed_control_save_fail {
            get {
                return ResourceManager.GetString("paperFeed_control_save_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_AdjustTimes_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_AdjustTimes_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_AdjustTimes_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_backward_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_backward_error {
            get {
                return ResourceManager.GetString("paperFeeding_backward_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_CurAdjust_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_CurAdjust_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_CurAdjust_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_error {
            get {
                return ResourceManager.GetString("paperFeeding_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_forward_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_forward_error {
            get {
                return ResourceManager.GetString("paperFeeding_forward_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_Pitch_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_Pitch_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Pitch_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_RepeatSize1_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_RepeatSize1_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize1_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_RepeatSize2_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_RepeatSize2_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize2_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_RepeatSize3_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_RepeatSize3_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize3_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperFeeding_Warning_Rang に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperFeeding_Warning_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Warning_Rang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperOffsetValueReset_Confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperOffsetValueReset_Confirm {
            get {
                return ResourceManager.GetString("PaperOffsetValueReset_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperPathLength_input_range に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperPathLength_input_range {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperPathLength_input_range_variable に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperPathLength_input_range_variable {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range_variable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperPathLength_input_three_inch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperPathLength_input_three_inch {
            get {
                return ResourceManager.GetString("PaperPathLength_input_three_inch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperpathLengthSettingFailed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperpathLengthSettingFailed {
            get {
                return ResourceManager.GetString("PaperpathLengthSettingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperpathLengthSettingSuccess に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperpathLengthSettingSuccess {
            get {
                return ResourceManager.GetString("PaperpathLengthSettingSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperSettingModifyflagCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperSettingModifyflagCheck {
            get {
                return ResourceManager.GetString("paperSettingModifyflagCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSetupManager_NoPaperName に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSetupManager_NoPaperName {
            get {
                return ResourceManager.GetString("PaperSetupManager_NoPaperName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_bUpdate に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_bUpdate {
            get {
                return ResourceManager.GetString("PaperSizeManager_bUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_DeleteConfirm1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_DeleteConfirm1 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_DeleteConfirm2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_DeleteConfirm2 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_DeleteConfirm3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_DeleteConfirm3 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_Edit_FixedForm_Exist に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_Edit_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_Edit_FixedForm_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_Import_FixedForm_Exist に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_Import_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_Import_FixedForm_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_Import_FixedForm_Exist_Other に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_Import_FixedForm_Exist_Other {
            get {
                return ResourceManager.GetString("PaperSizeManager_Import_FixedForm_Exist_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_MaxCount に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_MaxCount {
            get {
                return ResourceManager.GetString("PaperSizeManager_MaxCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperSizeManager_Multi_Edit_Error_Result に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperSizeManager_Multi_Edit_Error_Result {
            get {
                return ResourceManager.GetString("paperSizeManager_Multi_Edit_Error_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_New_FixedForm_Exist に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_New_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_New_FixedForm_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperSizeManager_NoPaperSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSizeManager_NoPaperSize {
            get {
                return ResourceManager.GetString("PaperSizeManager_NoPaperSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperSizeManager_RscUsing_Force_Edit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperSizeManager_RscUsing_Force_Edit {
            get {
                return ResourceManager.GetString("paperSizeManager_RscUsing_Force_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   paperSizeManager_zero_invalid に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string paperSizeManager_zero_invalid {
            get {
                return ResourceManager.GetString("paperSizeManager_zero_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaperUsageCounterReset_Confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperUsageCounterReset_Confirm {
            get {
                return ResourceManager.GetString("PaperUsageCounterReset_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   patliteList_deleteHost_confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string patliteList_deleteHost_confirm {
            get {
                return ResourceManager.GetString("patliteList_deleteHost_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_count_zero_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_count_zero_error {
            get {
                return ResourceManager.GetString("pattern_count_zero_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_delete_all_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_delete_all_msg {
            get {
                return ResourceManager.GetString("pattern_delete_all_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_delete_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_delete_msg {
            get {
                return ResourceManager.GetString("pattern_delete_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_InspectionRepeat_EndPage_err_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_InspectionRepeat_EndPage_err_msg {
            get {
                return ResourceManager.GetString("pattern_InspectionRepeat_EndPage_err_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_Max_PageRange_err_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_Max_PageRange_err_msg {
            get {
                return ResourceManager.GetString("pattern_Max_PageRange_err_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_name_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_name_check_msg {
            get {
                return ResourceManager.GetString("pattern_name_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_name_null_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_name_null_check_msg {
            get {
                return ResourceManager.GetString("pattern_name_null_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_name_repeat_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_name_repeat_check_msg {
            get {
                return ResourceManager.GetString("pattern_name_repeat_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_page_null_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_page_null_check_msg {
            get {
                return ResourceManager.GetString("pattern_page_null_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_page_range_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_page_range_error {
            get {
                return ResourceManager.GetString("pattern_page_range_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_PageRange_err_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_PageRange_err_msg {
            get {
                return ResourceManager.GetString("pattern_PageRange_err_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_value_add_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_value_add_check_msg {
            get {
                return ResourceManager.GetString("pattern_value_add_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_value_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_value_check_msg {
            get {
                return ResourceManager.GetString("pattern_value_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_value_check_msg_more に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_value_check_msg_more {
            get {
                return ResourceManager.GetString("pattern_value_check_msg_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pattern_value_ok_check_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pattern_value_ok_check_msg {
            get {
                return ResourceManager.GetString("pattern_value_ok_check_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pcl_MediaNotSelectError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pcl_MediaNotSelectError {
            get {
                return ResourceManager.GetString("pcl_MediaNotSelectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_delete_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_delete_fail {
            get {
                return ResourceManager.GetString("PDFFavorite_delete_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_delete_fail_more に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_delete_fail_more {
            get {
                return ResourceManager.GetString("PDFFavorite_delete_fail_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_export_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_export_fail {
            get {
                return ResourceManager.GetString("PDFFavorite_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_getOption_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_getOption_fail {
            get {
                return ResourceManager.GetString("PDFFavorite_getOption_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_import_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_import_fail {
            get {
                return ResourceManager.GetString("PDFFavorite_import_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDFFavorite_rename_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PDFFavorite_rename_fail {
            get {
                return ResourceManager.GetString("PDFFavorite_rename_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pdfFavoriteManager_delete に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pdfFavoriteManager_delete {
            get {
                return ResourceManager.GetString("pdfFavoriteManager_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pdfFavoriteManager_delete_more に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pdfFavoriteManager_delete_more {
            get {
                return ResourceManager.GetString("pdfFavoriteManager_delete_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   pleaseSetItem_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string pleaseSetItem_warn {
            get {
                return ResourceManager.GetString("pleaseSetItem_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   positionAdjust_Job_no_change に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string positionAdjust_Job_no_change {
            get {
                return ResourceManager.GetString("positionAdjust_Job_no_change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   positionAdjust_PaperOff_pt に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string positionAdjust_PaperOff_pt {
            get {
                return ResourceManager.GetString("positionAdjust_PaperOff_pt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   positionAdjust_print_overRange に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string positionAdjust_print_overRange {
            get {
                return ResourceManager.GetString("positionAdjust_print_overRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PowerOff_PreCheck_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PowerOff_PreCheck_warn {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PowerOff_PreCheck_warn_reson1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PowerOff_PreCheck_warn_reson1 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PowerOff_PreCheck_warn_reson2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PowerOff_PreCheck_warn_reson2 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PowerOff_PreCheck_warn_reson3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PowerOff_PreCheck_warn_reson3 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PowerOff_PreCheck_warn_reson4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PowerOff_PreCheck_warn_reson4 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PPGS1072SGPvorite_copy_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PPGS1072SGPvorite_copy_fail {
            get {
                return ResourceManager.GetString("PPGS1072SGPvorite_copy_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PPGS1072SGPvorite_copy_override に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PPGS1072SGPvorite_copy_override {
            get {
                return ResourceManager.GetString("PPGS1072SGPvorite_copy_override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrePrintWarning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrePrintWarning {
            get {
                return ResourceManager.GetString("PrePrintWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   print_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string print_fail {
            get {
                return ResourceManager.GetString("print_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   print_start_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string print_start_fail {
            get {
                return ResourceManager.GetString("print_start_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   print_tray_not_selected に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string print_tray_not_selected {
            get {
                return ResourceManager.GetString("print_tray_not_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printChart_calib_notSelect に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printChart_calib_notSelect {
            get {
                return ResourceManager.GetString("printChart_calib_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printChart_deviceLink_notSelect に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printChart_deviceLink_notSelect {
            get {
                return ResourceManager.GetString("printChart_deviceLink_notSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printChart_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printChart_error {
            get {
                return ResourceManager.GetString("printChart_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printChart_getCMSChartFileName_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printChart_getCMSChartFileName_error {
            get {
                return ResourceManager.GetString("printChart_getCMSChartFileName_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrintCounterReset_Confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintCounterReset_Confirm {
            get {
                return ResourceManager.GetString("PrintCounterReset_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrintDiagChart_printer_paused に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintDiagChart_printer_paused {
            get {
                return ResourceManager.GetString("PrintDiagChart_printer_paused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterConstitution_process_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterConstitution_process_error {
            get {
                return ResourceManager.GetString("PrinterConstitution_process_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterConstitution_progress に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterConstitution_progress {
            get {
                return ResourceManager.GetString("PrinterConstitution_progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterConstitution_Reboot_warning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterConstitution_Reboot_warning {
            get {
                return ResourceManager.GetString("PrinterConstitution_Reboot_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_download_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_download_error {
            get {
                return ResourceManager.GetString("printerDriverApplication_download_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_download_error_more に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_download_error_more {
            get {
                return ResourceManager.GetString("printerDriverApplication_download_error_more", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_file_notFound_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_file_notFound_msg {
            get {
                return ResourceManager.GetString("printerDriverApplication_file_notFound_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_fileDownload_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_fileDownload_msg {
            get {
                return ResourceManager.GetString("printerDriverApplication_fileDownload_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_fileUpdate_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_fileUpdate_msg {
            get {
                return ResourceManager.GetString("printerDriverApplication_fileUpdate_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterDriverApplication_ipAddress_invalid_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterDriverApplication_ipAddress_invalid_msg {
            get {
                return ResourceManager.GetString("PrinterDriverApplication_ipAddress_invalid_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDriverApplication_serviceCall_error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDriverApplication_serviceCall_error {
            get {
                return ResourceManager.GetString("printerDriverApplication_serviceCall_error", resourceCulture);
            }
        }

        /// <summary>
        ///   PrinterDriverApplication_version_invalid_msg に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterDriverApplication_version_invalid_msg {
            get {
                return ResourceManager.GetString("PrinterDriverApplication_version_invalid_msg", resourceCulture);
            }
        }

        /// <summary>
        ///   printerDuplication_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDuplication_warn {
            get {
                return ResourceManager.GetString("printerDuplication_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerDuplicationEdit_warn に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerDuplicationEdit_warn {
            get {
                return ResourceManager.GetString("printerDuplicationEdit_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterManager_PrintSpeed_SettingError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterManager_PrintSpeed_SettingError {
            get {
                return ResourceManager.GetString("PrinterManager_PrintSpeed_SettingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerManagerModifyflagCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerManagerModifyflagCheck {
            get {
                return ResourceManager.GetString("printerManagerModifyflagCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrinterPowerOff_WF に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterPowerOff_WF {
            get {
                return ResourceManager.GetString("PrinterPowerOff_WF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerResource_change_confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerResource_change_confirm {
            get {
                return ResourceManager.GetString("printerResource_change_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerResource_export_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerResource_export_fail {
            get {
                return ResourceManager.GetString("printerResource_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerResource_Import_fail_max に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerResource_Import_fail_max {
            get {
                return ResourceManager.GetString("printerResource_Import_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerResource_Prop_fail_max に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerResource_Prop_fail_max {
            get {
                return ResourceManager.GetString("printerResource_Prop_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetup_Copy_fail_max に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetup_Copy_fail_max {
            get {
                return ResourceManager.GetString("printerSetup_Copy_fail_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetup_set_info_failed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetup_set_info_failed {
            get {
                return ResourceManager.GetString("printerSetup_set_info_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_CreateFailed_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_CreateFailed_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_CreateFailed_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_DataReceiving_Warning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_DataReceiving_Warning {
            get {
                return ResourceManager.GetString("printerSetupCreation_DataReceiving_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_DiskFull_Add_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_DiskFull_Add_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_DiskFull_Add_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_Edit_None_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_Edit_None_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_Edit_None_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_MaxEntry_Add_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_MaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_MaxEntry_Add_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_Modify_NG_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_Modify_NG_Edit_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_Modify_NG_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_NotFound_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_NotFound_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_NotFound_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_Same_Conditions_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_Same_Conditions_Error {
            get {
                return ResourceManager.GetString("printerSetupCreation_Same_Conditions_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_Same_Override に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_Same_Override {
            get {
                return ResourceManager.GetString("printerSetupCreation_Same_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupCreation_SameName_Notify に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupCreation_SameName_Notify {
            get {
                return ResourceManager.GetString("printerSetupCreation_SameName_Notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupEditor_Conditions_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupEditor_Conditions_Error {
            get {
                return ResourceManager.GetString("printerSetupEditor_Conditions_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupEditor_Edit_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupEditor_Edit_Error {
            get {
                return ResourceManager.GetString("printerSetupEditor_Edit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupEditor_Same_Confirm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupEditor_Same_Confirm {
            get {
                return ResourceManager.GetString("printerSetupEditor_Same_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupEditor_Selected_Error に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupEditor_Selected_Error {
            get {
                return ResourceManager.GetString("printerSetupEditor_Selected_Error", resourceCulture);
            }
        }

        /// <summary>
        ///   PrinterSetupManager_MakeSureToDelete に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManager_MakeSureToDelete {
            get {
                return ResourceManager.GetString("PrinterSetupManager_MakeSureToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupManagerTouchView_copy に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupManagerTouchView_copy {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupModifyflagCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupModifyflagCheck {
            get {
                return ResourceManager.GetString("printerSetupModifyflagCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_add_fail_maxEntry に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_add_fail_maxEntry {
            get {
                return ResourceManager.GetString("printerSetupResource_add_fail_maxEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_delete_fail_modify_ng に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_delete_fail_modify_ng {
            get {
                return ResourceManager.GetString("printerSetupResource_delete_fail_modify_ng", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_delete_fail_using に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_delete_fail_using {
            get {
                return ResourceManager.GetString("printerSetupResource_delete_fail_using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_export_fail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_export_fail {
            get {
                return ResourceManager.GetString("printerSetupResource_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_import_empty_resourceName に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_import_empty_resourceName {
            get {
                return ResourceManager.GetString("printerSetupResource_import_empty_resourceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   printerSetupResource_import_fail_maxEntry に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string printerSetupResource_import_fail_maxEntry {
            get {
                return ResourceManager.GetString("printerSetupResource_import_fail_maxEntry", resourceCulture);
            }
        }
    }
}
