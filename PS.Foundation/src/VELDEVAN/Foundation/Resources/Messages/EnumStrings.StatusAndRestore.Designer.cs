namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索する、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class EnumStrings {
        
        public static string PaperSizeTypeEnum_SIZE_HAGAKI {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_HAGAKI", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_KIKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_KIKUBAN_16_LEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_KIKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_KIKUBAN_16_SEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_KIKUBAN_4_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_KIKUBAN_4_SEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_KIKUBAN_8_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_KIKUBAN_8_LEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_KIKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_KIKUBAN_8_SEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_LETTER {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_LETTER", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_LGSEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_LGSEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_POSTCARD_2 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_POSTCARD_2", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_POSTCARD_4UP_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_POSTCARD_4UP_LEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_SHIROKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_SHIROKUBAN_16_LEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_SHIROKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_SHIROKUBAN_16_SEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_SHIROKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_SHIROKUBAN_8_SEF", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_SRA3 {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_SRA3", resourceCulture);
            }
        }
        
        public static string PaperSizeTypeEnum_SIZE_TABLOID {
            get {
                return ResourceManager.GetString("PaperSizeTypeEnum_SIZE_TABLOID", resourceCulture);
            }
        }
        
        public static string PdicItemList_DEVCON {
            get {
                return ResourceManager.GetString("PdicItemList_DEVCON", resourceCulture);
            }
        }
        
        public static string PdicItemList_FCON {
            get {
                return ResourceManager.GetString("PdicItemList_FCON", resourceCulture);
            }
        }
        
        public static string PdicItemList_MCON {
            get {
                return ResourceManager.GetString("PdicItemList_MCON", resourceCulture);
            }
        }
        
        public static string PdicItemList_RTCNVM {
            get {
                return ResourceManager.GetString("PdicItemList_RTCNVM", resourceCulture);
            }
        }
        
        public static string PdicItemList_VideoMem {
            get {
                return ResourceManager.GetString("PdicItemList_VideoMem", resourceCulture);
            }
        }
        
        public static string PrinterStatus_AutoLoad {
            get {
                return ResourceManager.GetString("PrinterStatus_AutoLoad", resourceCulture);
            }
        }
        
        public static string PrinterStatus_CheckPrintPositionAct {
            get {
                return ResourceManager.GetString("PrinterStatus_CheckPrintPositionAct", resourceCulture);
            }
        }
        
        public static string PrinterStatus_CheckPrintPositionPaused {
            get {
                return ResourceManager.GetString("PrinterStatus_CheckPrintPositionPaused", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Cleaning {
            get {
                return ResourceManager.GetString("PrinterStatus_Cleaning", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DevExchange {
            get {
                return ResourceManager.GetString("PrinterStatus_DevExchange", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DiagError {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagError", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DiagForwarding {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagForwarding", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DiagIdle {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagIdle", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DiagInitializing {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagInitializing", resourceCulture);
            }
        }
        
        public static string PrinterStatus_DiagTestPrinting {
            get {
                return ResourceManager.GetString("PrinterStatus_DiagTestPrinting", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Drain {
            get {
                return ResourceManager.GetString("PrinterStatus_Drain", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Error {
            get {
                return ResourceManager.GetString("PrinterStatus_Error", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Feed {
            get {
                return ResourceManager.GetString("PrinterStatus_Feed", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Forwarding {
            get {
                return ResourceManager.GetString("PrinterStatus_Forwarding", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Idle {
            get {
                return ResourceManager.GetString("PrinterStatus_Idle", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Initializing {
            get {
                return ResourceManager.GetString("PrinterStatus_Initializing", resourceCulture);
            }
        }
        
        public static string PrinterStatus_InOperation {
            get {
                return ResourceManager.GetString("PrinterStatus_InOperation", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Paused {
            get {
                return ResourceManager.GetString("PrinterStatus_Paused", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PostProcessingIdle {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessingIdle", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PostProcessingPaused {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessingPaused", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PowerOff {
            get {
                return ResourceManager.GetString("PrinterStatus_PowerOff", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Printing {
            get {
                return ResourceManager.GetString("PrinterStatus_Printing", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PrintStart {
            get {
                return ResourceManager.GetString("PrinterStatus_PrintStart", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PrintStop {
            get {
                return ResourceManager.GetString("PrinterStatus_PrintStop", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Sleep {
            get {
                return ResourceManager.GetString("PrinterStatus_Sleep", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemDown {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemDown", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemError {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemError", resourceCulture);
            }
        }
        
        public static string PrinterStatus_Unknown {
            get {
                return ResourceManager.GetString("PrinterStatus_Unknown", resourceCulture);
            }
        }
        
        public static string PROPS_SETTING_MODE_LIGHT_USER {
            get {
                return ResourceManager.GetString("PROPS_SETTING_MODE_LIGHT_USER", resourceCulture);
            }
        }
        
        public static string PROPS_SETTING_MODE_PROFESSIONAL_USER {
            get {
                return ResourceManager.GetString("PROPS_SETTING_MODE_PROFESSIONAL_USER", resourceCulture);
            }
        }
        
        public static string PublicKeySize_Type_SIZE2048BIT {
            get {
                return ResourceManager.GetString("PublicKeySize_Type_SIZE2048BIT", resourceCulture);
            }
        }
        
        public static string PublicKeySize_Type_SIZE3072BIT {
            get {
                return ResourceManager.GetString("PublicKeySize_Type_SIZE3072BIT", resourceCulture);
            }
        }
        
        public static string PUMP_LINKAGE_DOWNSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_DOWNSTREAM_DOWN", resourceCulture);
            }
        }
        
        public static string PUMP_LINKAGE_DOWNSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_DOWNSTREAM_RISE", resourceCulture);
            }
        }
        
        public static string PUMP_LINKAGE_UPSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_UPSTREAM_DOWN", resourceCulture);
            }
        }
        
        public static string PUMP_LINKAGE_UPSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_LINKAGE_UPSTREAM_RISE", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_DOWNSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_DOWNSTREAM_DOWN", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_DOWNSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_DOWNSTREAM_RISE", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_OPEN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_OPEN", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_RISE", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_UPSTREAM_DOWN {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_UPSTREAM_DOWN", resourceCulture);
            }
        }
        
        public static string PUMP_SINGLE_UPSTREAM_RISE {
            get {
                return ResourceManager.GetString("PUMP_SINGLE_UPSTREAM_RISE", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_DOWN_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_DOWN_OFF", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_DOWN_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_DOWN_ON", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_OPEN_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_OPEN_OFF", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_OPEN_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_OPEN_ON", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_STOP_OFF {
            get {
                return ResourceManager.GetString("PUMP_STATUS_STOP_OFF", resourceCulture);
            }
        }
        
        public static string PUMP_STATUS_STOP_ON {
            get {
                return ResourceManager.GetString("PUMP_STATUS_STOP_ON", resourceCulture);
            }
        }
        
        public static string PUMP_SV_STATUS_DEF_AUTO {
            get {
                return ResourceManager.GetString("PUMP_SV_STATUS_DEF_AUTO", resourceCulture);
            }
        }
        
        public static string PUMP_SV_STATUS_DEF_MANUAL {
            get {
                return ResourceManager.GetString("PUMP_SV_STATUS_DEF_MANUAL", resourceCulture);
            }
        }
        
        public static string PURGE_CONTROL_STATUS_DISTRIBUTE_TANK_HEATER {
            get {
                return ResourceManager.GetString("PURGE_CONTROL_STATUS_DISTRIBUTE_TANK_HEATER", resourceCulture);
            }
        }
        
        public static string PURGE_CONTROL_STATUS_DURING_STORAGE {
            get {
                return ResourceManager.GetString("PURGE_CONTROL_STATUS_DURING_STORAGE", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_MailReceived {
            get {
                return ResourceManager.GetString("ReceiveLogResult_MailReceived", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_PrintCanceled {
            get {
                return ResourceManager.GetString("ReceiveLogResult_PrintCanceled", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_Printed {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Printed", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_PrintError {
            get {
                return ResourceManager.GetString("ReceiveLogResult_PrintError", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_Printing {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Printing", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_RcvCanceled {
            get {
                return ResourceManager.GetString("ReceiveLogResult_RcvCanceled", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_RcvError {
            get {
                return ResourceManager.GetString("ReceiveLogResult_RcvError", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_Received {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Received", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_Receiving {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Receiving", resourceCulture);
            }
        }
        
        public static string ReceiveLogResult_Unknown {
            get {
                return ResourceManager.GetString("ReceiveLogResult_Unknown", resourceCulture);
            }
        }
        
        public static string RestoreType_All {
            get {
                return ResourceManager.GetString("RestoreType_All", resourceCulture);
            }
        }
        
        public static string RestoreType_Color {
            get {
                return ResourceManager.GetString("RestoreType_Color", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_CmykInputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_CmykInputPro", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_ColorReplace {
            get {
                return ResourceManager.GetString("RestoreType_Color_ColorReplace", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_DensityAdjust {
            get {
                return ResourceManager.GetString("RestoreType_Color_DensityAdjust", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_DevLinkPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_DevLinkPro", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_OutputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_OutputPro", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_OutputSpecialColorPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_OutputSpecialColorPro", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_RgbInputPro {
            get {
                return ResourceManager.GetString("RestoreType_Color_RgbInputPro", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_SpecialColor {
            get {
                return ResourceManager.GetString("RestoreType_Color_SpecialColor", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_Trapping {
            get {
                return ResourceManager.GetString("RestoreType_Color_Trapping", resourceCulture);
            }
        }
        
        public static string RestoreType_Color_UserAdjust {
            get {
                return ResourceManager.GetString("RestoreType_Color_UserAdjust", resourceCulture);
            }
        }
        
        public static string RestoreType_Job {
            get {
                return ResourceManager.GetString("RestoreType_Job", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Afpds {
            get {
                return ResourceManager.GetString("RestoreType_Job_Afpds", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_ColorPatch {
            get {
                return ResourceManager.GetString("RestoreType_Job_ColorPatch", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_CustomImposition {
            get {
                return ResourceManager.GetString("RestoreType_Job_CustomImposition", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Form {
            get {
                return ResourceManager.GetString("RestoreType_Job_Form", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Imposition {
            get {
                return ResourceManager.GetString("RestoreType_Job_Imposition", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_InspectionArea {
            get {
                return ResourceManager.GetString("RestoreType_Job_InspectionArea", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_InspectionLevel {
            get {
                return ResourceManager.GetString("RestoreType_Job_InspectionLevel", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Ipds {
            get {
                return ResourceManager.GetString("RestoreType_Job_Ipds", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_JobPropertyMemo {
            get {
                return ResourceManager.GetString("RestoreType_Job_JobPropertyMemo", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Lcds {
            get {
                return ResourceManager.GetString("RestoreType_Job_Lcds", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_Pagination {
            get {
                return ResourceManager.GetString("RestoreType_Job_Pagination", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_SpecialTonerPattern {
            get {
                return ResourceManager.GetString("RestoreType_Job_SpecialTonerPattern", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_UserMark {
            get {
                return ResourceManager.GetString("RestoreType_Job_UserMark", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_UserMemo {
            get {
                return ResourceManager.GetString("RestoreType_Job_UserMemo", resourceCulture);
            }
        }
        
        public static string RestoreType_Job_WaterMark {
            get {
                return ResourceManager.GetString("RestoreType_Job_WaterMark", resourceCulture);
            }
        }
        
        public static string RestoreType_Printer {
            get {
                return ResourceManager.GetString("RestoreType_Printer", resourceCulture);
            }
        }
        
        public static string RestoreType_Printer_MediaLib {
            get {
                return ResourceManager.GetString("RestoreType_Printer_MediaLib", resourceCulture);
            }
        }
        
        public static string RestoreType_Printer_PaperSize {
            get {
                return ResourceManager.GetString("RestoreType_Printer_PaperSize", resourceCulture);
            }
        }
        
        public static string RestoreType_Printer_SetInfo {
            get {
                return ResourceManager.GetString("RestoreType_Printer_SetInfo", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_CMYK_DLP {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_CMYK_DLP", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_CMYK_TARGET_ICC {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_CMYK_TARGET_ICC", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_CMYK_TARGET_MES {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_CMYK_TARGET_MES", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_COLOR_SUBST {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_COLOR_SUBST", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_PRINTER_ICC {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_PRINTER_ICC", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_PRINTER_MES {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_PRINTER_MES", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_RGB_TARGET_ICC {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_RGB_TARGET_ICC", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_RGB_TARGET_MES {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_RGB_TARGET_MES", resourceCulture);
            }
        }
        
        public static string RSC_COLOR_TYPE_TRAPPING {
            get {
                return ResourceManager.GetString("RSC_COLOR_TYPE_TRAPPING", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_COLOR_PATCH {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_COLOR_PATCH", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_CUSTOM_MEMO {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_CUSTOM_MEMO", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_FORM {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_FORM", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_IMPOSITION_TEMPLATE {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_IMPOSITION_TEMPLATE", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_MEDIA {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_MEDIA", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_OPTION_MEMO {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_OPTION_MEMO", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_PAGENO {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_PAGENO", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_PRINTMARK {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_PRINTMARK", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_SP_TONER_PATTERN {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_SP_TONER_PATTERN", resourceCulture);
            }
        }
        
        public static string RSC_SYS_TYPE_WATERMARK {
            get {
                return ResourceManager.GetString("RSC_SYS_TYPE_WATERMARK", resourceCulture);
            }
        }
        
        public static string RTYPE_BOOL_FALSE {
            get {
                return ResourceManager.GetString("RTYPE_BOOL_FALSE", resourceCulture);
            }
        }
        
        public static string RTYPE_BOOL_TRUE {
            get {
                return ResourceManager.GetString("RTYPE_BOOL_TRUE", resourceCulture);
            }
        }
        
        public static string SCREEN_SPLIT_HORIZONTAL {
            get {
                return ResourceManager.GetString("SCREEN_SPLIT_HORIZONTAL", resourceCulture);
            }
        }
        
        public static string SCREEN_SPLIT_VERTICAL {
            get {
                return ResourceManager.GetString("SCREEN_SPLIT_VERTICAL", resourceCulture);
            }
        }
        
        public static string SendLogResult_SendCanceled {
            get {
                return ResourceManager.GetString("SendLogResult_SendCanceled", resourceCulture);
            }
        }
        
        public static string SendLogResult_SendError {
            get {
                return ResourceManager.GetString("SendLogResult_SendError", resourceCulture);
            }
        }
        
        public static string SendLogResult_Sending {
            get {
                return ResourceManager.GetString("SendLogResult_Sending", resourceCulture);
            }
        }
        
        public static string SendLogResult_Sent {
            get {
                return ResourceManager.GetString("SendLogResult_Sent", resourceCulture);
            }
        }
        
        public static string SendLogResult_SentAndPrintCanceled {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrintCanceled", resourceCulture);
            }
        }
        
        public static string SendLogResult_SentAndPrinted {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrinted", resourceCulture);
            }
        }
        
        public static string SendLogResult_SentAndPrintError {
            get {
                return ResourceManager.GetString("SendLogResult_SentAndPrintError", resourceCulture);
            }
        }
        
        public static string SendLogResult_Unknown {
            get {
                return ResourceManager.GetString("SendLogResult_Unknown", resourceCulture);
            }
        }
        
        public static string SendLogResult_WaitToSend {
            get {
                return ResourceManager.GetString("SendLogResult_WaitToSend", resourceCulture);
            }
        }
        
        public static string SIDELAY_MEINTENANCE_TOWER {
            get {
                return ResourceManager.GetString("SIDELAY_MEINTENANCE_TOWER", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_ECDSASHA1 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_ECDSASHA1", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_ECDSASHA256 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_ECDSASHA256", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_ECDSASHA384 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_ECDSASHA384", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_ECDSASHA512 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_ECDSASHA512", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_RSASHA1 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_RSASHA1", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_RSASHA256 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_RSASHA256", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_RSASHA384 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_RSASHA384", resourceCulture);
            }
        }
        
        public static string SignatureAlgorithm_Type_RSASHA512 {
            get {
                return ResourceManager.GetString("SignatureAlgorithm_Type_RSASHA512", resourceCulture);
            }
        }
        
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string SystemStatus_AutoLoad {
            get {
                return ResourceManager.GetString("SystemStatus_AutoLoad", resourceCulture);
            }
        }
        
        public static string SystemStatus_BackupRestore {
            get {
                return ResourceManager.GetString("SystemStatus_BackupRestore", resourceCulture);
            }
        }
        
        public static string SystemStatus_Calibration {
            get {
                return ResourceManager.GetString("SystemStatus_Calibration", resourceCulture);
            }
        }
        
        public static string SystemStatus_ChartPrint {
            get {
                return ResourceManager.GetString("SystemStatus_ChartPrint", resourceCulture);
            }
        }
        
        public static string SystemStatus_CheckPrintPosition {
            get {
                return ResourceManager.GetString("SystemStatus_CheckPrintPosition", resourceCulture);
            }
        }
        
        public static string SystemStatus_Cleaning {
            get {
                return ResourceManager.GetString("SystemStatus_Cleaning", resourceCulture);
            }
        }
        
        public static string SystemStatus_DevExchange {
            get {
                return ResourceManager.GetString("SystemStatus_DevExchange", resourceCulture);
            }
        }
        
        public static string SystemStatus_Drain {
            get {
                return ResourceManager.GetString("SystemStatus_Drain", resourceCulture);
            }
        }
        
        public static string SystemStatus_Eject {
            get {
                return ResourceManager.GetString("SystemStatus_Eject", resourceCulture);
            }
        }
        
        public static string SystemStatus_Emergency {
            get {
                return ResourceManager.GetString("SystemStatus_Emergency", resourceCulture);
            }
        }
        
        public static string SystemStatus_Estimation {
            get {
                return ResourceManager.GetString("SystemStatus_Estimation", resourceCulture);
            }
        }
        
        public static string SystemStatus_FontDownload {
            get {
                return ResourceManager.GetString("SystemStatus_FontDownload", resourceCulture);
            }
        }
        
        public static string SystemStatus_Initialize {
            get {
                return ResourceManager.GetString("SystemStatus_Initialize", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotDown {
            get {
                return ResourceManager.GetString("SystemStatus_IotDown", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotForward {
            get {
                return ResourceManager.GetString("SystemStatus_IotForward", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotOPC {
            get {
                return ResourceManager.GetString("SystemStatus_IotOPC", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotPause {
            get {
                return ResourceManager.GetString("SystemStatus_IotPause", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotPowerOff {
            get {
                return ResourceManager.GetString("SystemStatus_IotPowerOff", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotPrint {
            get {
                return ResourceManager.GetString("SystemStatus_IotPrint", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotReady {
            get {
                return ResourceManager.GetString("SystemStatus_IotReady", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotSleep {
            get {
                return ResourceManager.GetString("SystemStatus_IotSleep", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotSRR {
            get {
                return ResourceManager.GetString("SystemStatus_IotSRR", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotSVC {
            get {
                return ResourceManager.GetString("SystemStatus_IotSVC", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotWait {
            get {
                return ResourceManager.GetString("SystemStatus_IotWait", resourceCulture);
            }
        }
        
        public static string SystemStatus_IotWait_CFF {
            get {
                return ResourceManager.GetString("SystemStatus_IotWait_CFF", resourceCulture);
            }
        }
    }
}
