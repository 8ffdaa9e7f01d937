namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class JobPropertyStrings {
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionAutoDuplex_Title {
            get {
                return ResourceManager.GetString("ImpositionAutoDuplex_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionFormJobMapping_Message_Title {
            get {
                return ResourceManager.GetString("ImpositionFormJobMapping_Message_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionFormJobMapping_Title {
            get {
                return ResourceManager.GetString("ImpositionFormJobMapping_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionFormOrigin_Center {
            get {
                return ResourceManager.GetString("ImpositionFormOrigin_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionFormOrigin_UpLeft {
            get {
                return ResourceManager.GetString("ImpositionFormOrigin_UpLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionFormTransparentMode_Title {
            get {
                return ResourceManager.GetString("ImpositionFormTransparentMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSetting_Title {
            get {
                return ResourceManager.GetString("ImpositionSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingOptions_JobCustom {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_JobCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingOptions_Off {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingOptions_SelectTemplate {
            get {
                return ResourceManager.GetString("ImpositionSettingOptions_SelectTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingsFile_Title {
            get {
                return ResourceManager.GetString("ImpositionSettingsFile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingTemplate_btn {
            get {
                return ResourceManager.GetString("ImpositionSettingTemplate_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSettingTemplate_Edit_btn_toolTip {
            get {
                return ResourceManager.GetString("ImpositionSettingTemplate_Edit_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternBack_Title {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternFront_Title {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternNameBack_Select {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternNameBack_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternNameFront_Select {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternNameFront_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_Center {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_LowLeft {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_LowLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_LowRight {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_LowRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_Tiling {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_Tiling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_UpLeft {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_UpLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionBackOptions_UpRight {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionBackOptions_UpRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_Center {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_LowLeft {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_LowLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_LowRight {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_LowRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_Tiling {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_Tiling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_UpLeft {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_UpLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string ImpositionSpTonerPatternPositionFrontOptions_UpRight {
            get {
                return ResourceManager.GetString("ImpositionSpTonerPatternPositionFrontOptions_UpRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InconsistentParameterValues_Title {
            get {
                return ResourceManager.GetString("InconsistentParameterValues_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IndividualGraphicsScreen_Title {
            get {
                return ResourceManager.GetString("IndividualGraphicsScreen_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IndividualGraphicsScreeningType_Title {
            get {
                return ResourceManager.GetString("IndividualGraphicsScreeningType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InkQuantityWarning_Title {
            get {
                return ResourceManager.GetString("InkQuantityWarning_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertAfterJob_Title {
            get {
                return ResourceManager.GetString("InsertAfterJob_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertBeforeJob_Title {
            get {
                return ResourceManager.GetString("InsertBeforeJob_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertBetweenCopiesRecords_Title {
            get {
                return ResourceManager.GetString("InsertBetweenCopiesRecords_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertPage_Page_After {
            get {
                return ResourceManager.GetString("InsertPage_Page_After", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertPage_Page_Before {
            get {
                return ResourceManager.GetString("InsertPage_Page_Before", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertPage_Setting {
            get {
                return ResourceManager.GetString("InsertPage_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertPage_Title {
            get {
                return ResourceManager.GetString("InsertPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InsertPrintGroupView_Title {
            get {
                return ResourceManager.GetString("InsertPrintGroupView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string Inserts_Title {
            get {
                return ResourceManager.GetString("Inserts_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionBlankPageMode_Title {
            get {
                return ResourceManager.GetString("InspectionBlankPageMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectAction_Title {
            get {
                return ResourceManager.GetString("InspectionDefectAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectActionView_Title {
            get {
                return ResourceManager.GetString("InspectionDefectActionView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInsertTray {
            get {
                return ResourceManager.GetString("InspectionDefectInsertTray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptAction_End {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptAction_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptAction_Title {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptAction_Wait {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptAction_Wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptPage {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptPageCondition {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptPageCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptPageValue {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptPageValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptRateCondition {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptRateCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectInterruptRateValue {
            get {
                return ResourceManager.GetString("InspectionDefectInterruptRateValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectOffsetMode_Recovery {
            get {
                return ResourceManager.GetString("InspectionDefectOffsetMode_Recovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectOffsetMode_Reopen {
            get {
                return ResourceManager.GetString("InspectionDefectOffsetMode_Reopen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionDefectPaperEjection_Title {
            get {
                return ResourceManager.GetString("InspectionDefectPaperEjection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionLevelSetting_Title {
            get {
                return ResourceManager.GetString("InspectionLevelSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeAction_Title {
            get {
                return ResourceManager.GetString("InspectionPurgeAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeMode_Recovery {
            get {
                return ResourceManager.GetString("InspectionPurgeMode_Recovery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeMode_Stop {
            get {
                return ResourceManager.GetString("InspectionPurgeMode_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeMode_Wait {
            get {
                return ResourceManager.GetString("InspectionPurgeMode_Wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeRecoveryNumber_lbl {
            get {
                return ResourceManager.GetString("InspectionPurgeRecoveryNumber_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionPurgeRecoveryNumber_Title {
            get {
                return ResourceManager.GetString("InspectionPurgeRecoveryNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionReportCreation_Title {
            get {
                return ResourceManager.GetString("InspectionReportCreation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionReportPageMode_Title {
            get {
                return ResourceManager.GetString("InspectionReportPageMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionResultSyncJobDeletion_Title {
            get {
                return ResourceManager.GetString("InspectionResultSyncJobDeletion_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionCondition_Title {
            get {
                return ResourceManager.GetString("InspectionRetentionCondition_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionJob_Title {
            get {
                return ResourceManager.GetString("InspectionRetentionJob_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionJobOptions_Defect {
            get {
                return ResourceManager.GetString("InspectionRetentionJobOptions_Defect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionJobOptions_Full {
            get {
                return ResourceManager.GetString("InspectionRetentionJobOptions_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionPage_Title {
            get {
                return ResourceManager.GetString("InspectionRetentionPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionPageOptions_DefectPage {
            get {
                return ResourceManager.GetString("InspectionRetentionPageOptions_DefectPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionPageOptions_Full {
            get {
                return ResourceManager.GetString("InspectionRetentionPageOptions_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionRetentionPageOptions_Page {
            get {
                return ResourceManager.GetString("InspectionRetentionPageOptions_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingMode_Title {
            get {
                return ResourceManager.GetString("InspectionSettingMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingModeOptions_FullPage {
            get {
                return ResourceManager.GetString("InspectionSettingModeOptions_FullPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingModeOptions_Off {
            get {
                return ResourceManager.GetString("InspectionSettingModeOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingModeOptions_Template {
            get {
                return ResourceManager.GetString("InspectionSettingModeOptions_Template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingModeView_Title {
            get {
                return ResourceManager.GetString("InspectionSettingModeView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingName {
            get {
                return ResourceManager.GetString("InspectionSettingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string InspectionSettingTemplate_Title {
            get {
                return ResourceManager.GetString("InspectionSettingTemplate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsAttachmentName_Selct_btn {
            get {
                return ResourceManager.GetString("IpdsAttachmentName_Selct_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsAttachmentName_Title {
            get {
                return ResourceManager.GetString("IpdsAttachmentName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsMakeExceptionInfo_Title {
            get {
                return ResourceManager.GetString("IpdsMakeExceptionInfo_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsNotifyPositionCheckError_Title {
            get {
                return ResourceManager.GetString("IpdsNotifyPositionCheckError_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsNotifyUndefCharError_Title {
            get {
                return ResourceManager.GetString("IpdsNotifyUndefCharError_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IpdsView_Title {
            get {
                return ResourceManager.GetString("IpdsView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IsSpTonerCalibrationBack_File_Title {
            get {
                return ResourceManager.GetString("IsSpTonerCalibrationBack_File_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string IsSpTonerCalibrationFront_File_Title {
            get {
                return ResourceManager.GetString("IsSpTonerCalibrationFront_File_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string jdeList_FileName {
            get {
                return ResourceManager.GetString("jdeList_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JdeSelectDialog_Title {
            get {
                return ResourceManager.GetString("JdeSelectDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JdeSetCount {
            get {
                return ResourceManager.GetString("JdeSetCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JdfJobInfo_Title {
            get {
                return ResourceManager.GetString("JdfJobInfo_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string jdlList_FileName {
            get {
                return ResourceManager.GetString("jdlList_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string jdlList_Update {
            get {
                return ResourceManager.GetString("jdlList_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JdlSelectDialog_Title {
            get {
                return ResourceManager.GetString("JdlSelectDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JdlSetCount {
            get {
                return ResourceManager.GetString("JdlSetCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string job_CommonFolder {
            get {
                return ResourceManager.GetString("job_CommonFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobComment_Title {
            get {
                return ResourceManager.GetString("JobComment_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobID_Title {
            get {
                return ResourceManager.GetString("JobID_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobInfomationView_Title {
            get {
                return ResourceManager.GetString("JobInfomationView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobInformationView_Title {
            get {
                return ResourceManager.GetString("JobInformationView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSettingView_TransferDestination_Dialog_Title {
            get {
                return ResourceManager.GetString("jobLogSettingView_TransferDestination_Dialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobMark_Title {
            get {
                return ResourceManager.GetString("JobMark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobMarkNumOfSheets_range {
            get {
                return ResourceManager.GetString("JobMarkNumOfSheets_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobMarkNumOfSheets_Title {
            get {
                return ResourceManager.GetString("JobMarkNumOfSheets_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobMarkOnRecoverySeparator_Title {
            get {
                return ResourceManager.GetString("JobMarkOnRecoverySeparator_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobName_Title {
            get {
                return ResourceManager.GetString("JobName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobProp_MultiEdit_NameExstraString {
            get {
                return ResourceManager.GetString("JobProp_MultiEdit_NameExstraString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropCombo_SpTonerCalibrationTypeFront_OFF {
            get {
                return ResourceManager.GetString("JobPropCombo_SpTonerCalibrationTypeFront_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropertryControlsWindow_Title {
            get {
                return ResourceManager.GetString("JobPropertryControlsWindow_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobProps_ErrorDetal_msg {
            get {
                return ResourceManager.GetString("JobProps_ErrorDetal_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobProps_InputRGB_PropsTitle {
            get {
                return ResourceManager.GetString("JobProps_InputRGB_PropsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropSheetPrint_Title {
            get {
                return ResourceManager.GetString("JobPropSheetPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropsMoreInfoDialogView_Cancel {
            get {
                return ResourceManager.GetString("JobPropsMoreInfoDialogView_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropsMoreInfoDialogView_OK {
            get {
                return ResourceManager.GetString("JobPropsMoreInfoDialogView_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropTree_close_btn {
            get {
                return ResourceManager.GetString("JobPropTree_close_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobPropTree_open_btn {
            get {
                return ResourceManager.GetString("JobPropTree_open_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobSlug_Title {
            get {
                return ResourceManager.GetString("JobSlug_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobSlug_Title1 {
            get {
                return ResourceManager.GetString("JobSlug_Title1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JobSlugView_Title {
            get {
                return ResourceManager.GetString("JobSlugView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JointJob_msg {
            get {
                return ResourceManager.GetString("JointJob_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string JumpListGrid_Test {
            get {
                return ResourceManager.GetString("JumpListGrid_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string KeepAutoJobExport_Title {
            get {
                return ResourceManager.GetString("KeepAutoJobExport_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string KnockOutWhiteObject_Title {
            get {
                return ResourceManager.GetString("KnockOutWhiteObject_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string KOverprint_Title {
            get {
                return ResourceManager.GetString("KOverprint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string KOverprintThreshold_range {
            get {
                return ResourceManager.GetString("KOverprintThreshold_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string KOverprintThreshold_Title {
            get {
                return ResourceManager.GetString("KOverprintThreshold_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutBasicView_Title {
            get {
                return ResourceManager.GetString("LayoutBasicView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutBookletView_Title {
            get {
                return ResourceManager.GetString("LayoutBookletView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutFormPosition_Title {
            get {
                return ResourceManager.GetString("LayoutFormPosition_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutFormPrint_Title {
            get {
                return ResourceManager.GetString("LayoutFormPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutInsertPrintView_Title {
            get {
                return ResourceManager.GetString("LayoutInsertPrintView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutNupView_Title {
            get {
                return ResourceManager.GetString("LayoutNupView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutOutputView_Title {
            get {
                return ResourceManager.GetString("LayoutOutputView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutPagination_Title {
            get {
                return ResourceManager.GetString("LayoutPagination_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutView_Title {
            get {
                return ResourceManager.GetString("LayoutView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutWartermark_Title {
            get {
                return ResourceManager.GetString("LayoutWartermark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAccSumPageBehavior_Title {
            get {
                return ResourceManager.GetString("LcdsAccSumPageBehavior_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatLength_Title {
            get {
                return ResourceManager.GetString("LcdsAs400FormatLength_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatLengthOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400FormatLengthOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatLengthOptions_Setting {
            get {
                return ResourceManager.GetString("LcdsAs400FormatLengthOptions_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatLengthValue_range {
            get {
                return ResourceManager.GetString("LcdsAs400FormatLengthValue_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatWidth_Title {
            get {
                return ResourceManager.GetString("LcdsAs400FormatWidth_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatWidthOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400FormatWidthOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatWidthOptions_Setting {
            get {
                return ResourceManager.GetString("LcdsAs400FormatWidthOptions_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400FormatWidthValue_range {
            get {
                return ResourceManager.GetString("LcdsAs400FormatWidthValue_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400Lpi_Title {
            get {
                return ResourceManager.GetString("LcdsAs400Lpi_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_10LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_10LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_2LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_2LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_3LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_3LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_4LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_4LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_6LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_6LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_7_5LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_7_5LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_8LPI {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_8LPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400LpiOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400LpiOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpi_Title {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpi_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_10CPI {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_10CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_12CPI {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_12CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_13_4CPI {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_13_4CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_15CPI {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_15CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_20CPI {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_20CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteCpiOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteCpiOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFont_Title {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFont_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFontOptions_1A {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFontOptions_1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFontOptions_2A {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFontOptions_2A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFontOptions_3A {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFontOptions_3A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFontOptions_4A {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFontOptions_4A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400OneByteFontOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400OneByteFontOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSize_Title {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_A3 {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_A3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_A4 {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_B4 {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_B4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_B5 {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_B5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_LETTER {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_LETTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_LP {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_LP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400PaperSizeOptions_Paper_NoSet {
            get {
                return ResourceManager.GetString("LcdsAs400PaperSizeOptions_Paper_NoSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400SoSi_Title {
            get {
                return ResourceManager.GetString("LcdsAs400SoSi_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400SoSiOptions_1byte_Blank_Print {
            get {
                return ResourceManager.GetString("LcdsAs400SoSiOptions_1byte_Blank_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400SoSiOptions_2byte_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400SoSiOptions_2byte_NotSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400SoSiOptions_2byte_Print {
            get {
                return ResourceManager.GetString("LcdsAs400SoSiOptions_2byte_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400SoSiOptions_Not_Print {
            get {
                return ResourceManager.GetString("LcdsAs400SoSiOptions_Not_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400TwoByteCpi_Title {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpi_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400TwoByteCpiOptions_10CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_10CPI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        public static string LcdsAs400TwoByteCpiOptions_15CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_15CPI", resourceCulture);
            }
        }
    }
}
