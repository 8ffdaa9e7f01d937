namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {

        /// <summary>
        ///   The Logical Page
        /// </summary>
        public static string Imposition_LogicalPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_LogicalPage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a marker to perform operation.
        /// </summary>
        public static string Imposition_mark_item_name_lbl {
            get {
                return ResourceManager.GetString("Imposition_mark_item_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to the first sheet
        /// </summary>
        public static string Imposition_move_first_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_first_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to the last sheet
        /// </summary>
        public static string Imposition_move_last_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_last_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to the next sheet
        /// </summary>
        public static string Imposition_move_next_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_next_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to the previous sheet
        /// </summary>
        public static string Imposition_move_prev_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_prev_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switch to the multi sheet display.
        /// </summary>
        public static string Imposition_multi_sheet_view_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_multi_sheet_view_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert a new mark.
        /// </summary>
        public static string Imposition_new_mark_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_new_mark_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert a new page.
        /// </summary>
        public static string Imposition_new_page_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_new_page_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDF File
        /// </summary>
        public static string Imposition_openFile_lbl {
            get {
                return ResourceManager.GetString("Imposition_openFile_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PDF Preview
        /// </summary>
        public static string Imposition_OutputPreview_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to first sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_first_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_first_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to last sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_last_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_last_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to next error sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_next_ng_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_next_ng_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to next sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_next_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_next_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to previous error sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_prev_ng_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_prev_ng_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to previous sheet information
        /// </summary>
        public static string Imposition_OutputPreview_move_prev_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_prev_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page(s)
        /// </summary>
        public static string Imposition_OutputPreview_Unit_Page_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Page_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Report
        /// </summary>
        public static string Imposition_OutputPreview_Unit_Report_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Report_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sheet(s)
        /// </summary>
        public static string Imposition_OutputPreview_Unit_Sheet_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Sheet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move a mark to bottom.
        /// </summary>
        public static string Imposition_page_mark_bottom_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move a mark lower.
        /// </summary>
        public static string Imposition_page_mark_down_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_down_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move a mark to top.
        /// </summary>
        public static string Imposition_page_mark_top_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_top_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move a mark upper.
        /// </summary>
        public static string Imposition_page_mark_up_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_up_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Range
        /// </summary>
        public static string Imposition_PageCount {
            get {
                return ResourceManager.GetString("Imposition_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Numbering method of the logical page
        /// </summary>
        public static string Imposition_PageNumberMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_PageNumberMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The Physical Page
        /// </summary>
        public static string Imposition_PhysicalPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_PhysicalPage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Print
        /// </summary>
        public static string Imposition_Print_lbl {
            get {
                return ResourceManager.GetString("Imposition_Print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (mm)
        /// </summary>
        public static string Imposition_printable_area_customHeight {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Size
        /// </summary>
        public static string Imposition_printable_area_customSize {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (mm)
        /// </summary>
        public static string Imposition_printable_area_customWidth {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page
        /// </summary>
        public static string imposition_printable_area_page_label {
            get {
                return ResourceManager.GetString("imposition_printable_area_page_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Specified paper size
        /// </summary>
        public static string Imposition_printable_area_pagesize {
            get {
                return ResourceManager.GetString("Imposition_printable_area_pagesize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Printable area
        /// </summary>
        public static string Imposition_printable_area_title {
            get {
                return ResourceManager.GetString("Imposition_printable_area_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The current imposition setting is incorrect. You cannot operate with imposition drawing with this setting.
        /// </summary>
        public static string Imposition_PrintPosition_Warning_lbl {
            get {
                return ResourceManager.GetString("Imposition_PrintPosition_Warning_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Method of property input of the logical page
        /// </summary>
        public static string Imposition_PropSettingMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_PropSettingMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Raster
        /// </summary>
        public static string Imposition_RasterImageViewer_lbl {
            get {
                return ResourceManager.GetString("Imposition_RasterImageViewer_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Redo
        /// </summary>
        public static string Imposition_Redo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Redo_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Duplicate setting
        /// </summary>
        public static string Imposition_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Change the name of setting and edit
        /// </summary>
        public static string Imposition_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Export setting
        /// </summary>
        public static string Imposition_Resource_Export_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a file to import.
        /// </summary>
        public static string Imposition_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Import setting
        /// </summary>
        public static string Imposition_Resource_Import_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Create settings
        /// </summary>
        public static string Imposition_Resource_New_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Export reference details
        /// </summary>
        public static string Imposition_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rotate [degree]
        /// </summary>
        public static string Imposition_RotatePages_btn {
            get {
                return ResourceManager.GetString("Imposition_RotatePages_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Setting name
        /// </summary>
        public static string Imposition_RscSetName_lbl {
            get {
                return ResourceManager.GetString("Imposition_RscSetName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save as a new setting
        /// </summary>
        public static string Imposition_SaveNew_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveNew_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Overwrite the setting
        /// </summary>
        public static string Imposition_SaveOverWrite_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveOverWrite_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select
        /// </summary>
        public static string Imposition_select_mark_cmd_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_mark_cmd_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Paper-Preview
        /// </summary>
        public static string Imposition_select_paper_preview_btn_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_paper_preview_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Selected external job
        /// </summary>
        public static string Imposition_SelectedExternalJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectedExternalJob_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a paper
        /// </summary>
        public static string Imposition_SelectPaper_title {
            get {
                return ResourceManager.GetString("Imposition_SelectPaper_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a template
        /// </summary>
        public static string Imposition_SelectTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectTemplate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sequencer
        /// </summary>
        public static string Imposition_Sequencer {
            get {
                return ResourceManager.GetString("Imposition_Sequencer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sequencer
        /// </summary>
        public static string Imposition_Sequencer_title_lbl {
            get {
                return ResourceManager.GetString("Imposition_Sequencer_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Detailed setting
        /// </summary>
        public static string Imposition_Setting_detail_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detail_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Change settings on the right panel
        /// </summary>
        public static string Imposition_Setting_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Detailed setting 
        /// </summary>
        public static string Imposition_Setting_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show imposition guide
        /// </summary>
        public static string Imposition_SettingGuide_lbl {
            get {
                return ResourceManager.GetString("Imposition_SettingGuide_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Color of guide line
        /// </summary>
        public static string Imposition_SettingGuideColor_lbl {
            get {
                return ResourceManager.GetString("Imposition_SettingGuideColor_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} sheet
        /// </summary>
        public static string Imposition_sheet_total_count {
            get {
                return ResourceManager.GetString("Imposition_sheet_total_count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Water mark
        /// </summary>
        public static string Imposition_ShowFormWaterMark_btn {
            get {
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Water mark is displayed on imposition preview.
        /// </summary>
        public static string Imposition_ShowFormWaterMark_toolTip {
            get {
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Switch to the sheet unit display.
        /// </summary>
        public static string Imposition_single_sheet_view_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_single_sheet_view_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Representative thumbnail display
        /// </summary>
        public static string Imposition_ThumbnailMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ※Refer to size of paper for dimensions, not the size of design.
        /// </summary>
        public static string Imposition_ThumbnailPageSize_DimensionsUnit {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_DimensionsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type
        /// </summary>
        public static string Imposition_ThumbnailPageSize_Type {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Undo
        /// </summary>
        public static string Imposition_Undo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Undo_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Media type that has been already registered by a user
        /// </summary>
        public static string Imposition_user_regist_mark_lbl {
            get {
                return ResourceManager.GetString("Imposition_user_regist_mark_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Change the paper file
        /// </summary>
        public static string ImpositionChangePaper_title {
            get {
                return ResourceManager.GetString("ImpositionChangePaper_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposition guide
        /// </summary>
        public static string ImpositionContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ImpositionContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Method of calculation of output page count
        /// </summary>
        public static string ImpositionGangUpMethod_Title {
            get {
                return ResourceManager.GetString("ImpositionGangUpMethod_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Blank inserted page
        /// </summary>
        public static string ImpositionInsertBlankSheet_title {
            get {
                return ResourceManager.GetString("ImpositionInsertBlankSheet_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select imposition preview
        /// </summary>
        public static string impositionManager_select_title {
            get {
                return ResourceManager.GetString("impositionManager_select_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposition preview
        /// </summary>
        public static string impositionManager_title {
            get {
                return ResourceManager.GetString("impositionManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sheet/page, different scheme on front and back
        /// </summary>
        public static string ImpositionPlacementPageCount_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCount_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sheet/page, landscape
        /// </summary>
        public static string ImpositionPlacementPageCountLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountLandscape_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sheet/page, portrait
        /// </summary>
        public static string ImpositionPlacementPageCountPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountPortrait_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Back
        /// </summary>
        public static string ImpositionPreview_BackPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_BackPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Face
        /// </summary>
        public static string ImpositionPreview_FrontPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_FrontPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (mm)
        /// </summary>
        public static string ImpositionPreview_PageSize_Unit {
            get {
                return ResourceManager.GetString("ImpositionPreview_PageSize_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposition print
        /// </summary>
        public static string impositionPrint_title {
            get {
                return ResourceManager.GetString("impositionPrint_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposition properties
        /// </summary>
        public static string impositionProp_title {
            get {
                return ResourceManager.GetString("impositionProp_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repeat of the front and back
        /// </summary>
        public static string ImpositionRepeat_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeat_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set a number of output pages.
        /// </summary>
        public static string ImpositionRepeatCalculate_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Calculate the page count for output from the number of repeated times.
        /// </summary>
        public static string ImpositionRepeatCalculate2_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate2_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repeat the front and back in landscape.
        /// </summary>
        public static string ImpositionRepeatLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatLandscape_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repeat the front and back in portrait.
        /// </summary>
        public static string ImpositionRepeatPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatPortrait_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set number of repeated times.
        /// </summary>
        public static string ImpositionRepeatTimes_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatTimes_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Special paper insertion
        /// </summary>
        public static string ImpositionSpecialPage_Cycling {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Special paper insertion page
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_Page {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Detailed setting 
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_Setting {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The setting made here is applied to each master page when adding each master page.
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_SettingInfo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_SettingInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insertion location
        /// </summary>
        public static string ImpositionSpecialPageInsertPosition_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPosition_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert next to page
        /// </summary>
        public static string ImpositionSpecialPageInsertPositionNext_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionNext_rdo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert ahead of page
        /// </summary>
        public static string ImpositionSpecialPageInsertPositionPrev_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionPrev_rdo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No. of sheets
        /// </summary>
        public static string ImpositionSpecialPagePaperNum_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperNum_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Paper tray
        /// </summary>
        public static string ImpositionSpecialPagePaperTray_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperTray_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert pages
        /// </summary>
        public static string ImpositionSpecialPageRepeatPosition_insertPageNumber {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageRepeatPosition_insertPageNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repetition
        /// </summary>
        public static string ImpositionSpecialPageRepeatPosition_repeat {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageRepeatPosition_repeat", resourceCulture);
            }
        }

        /// <summary>
        ///   （insert page count × loop count）
        /// </summary>
        public static string ImpositionSpecialPageRepeatPosition_repeatInterval {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageRepeatPosition_repeatInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Insert page position×repetition
        /// </summary>
        public static string ImpositionSpecialPageRepeatPosition_repeatTitle {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageRepeatPosition_repeatTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Setting name
        /// </summary>
        public static string ImpositionSpecialPageResourceName_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageResourceName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Change a paper
        /// </summary>
        public static string ImpositionSpecialPagesMediaNameEdit_btn {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagesMediaNameEdit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Imposition summary print
        /// </summary>
        public static string impositionSummaryPrint_title {
            get {
                return ResourceManager.GetString("impositionSummaryPrint_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cutting &amp; Stacking
        /// </summary>
        public static string impositon_Title_CutStack {
            get {
                return ResourceManager.GetString("impositon_Title_CutStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Multi-page combination
        /// </summary>
        public static string impositon_Title_Multiple {
            get {
                return ResourceManager.GetString("impositon_Title_Multiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repeat of the front and back
        /// </summary>
        public static string impositon_Title_RepeatPrint {
            get {
                return ResourceManager.GetString("impositon_Title_RepeatPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saddle stitching-Left binding
        /// </summary>
        public static string impositon_Title_SaddleStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_LeftBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saddle-stitch - Right binding
        /// </summary>
        public static string impositon_Title_SaddleStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_RightBind", resourceCulture);
            }
        }

        /// <summary>
        ///   Side stitching-Left binding
        /// </summary>
        public static string impositon_Title_SideStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_LeftBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Side-Stitch - Right binding
        /// </summary>
        public static string impositon_Title_SideStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_RightBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Special paper insertion
        /// </summary>
        public static string impositon_Title_SpecialFold {
            get {
                return ResourceManager.GetString("impositon_Title_SpecialFold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Initial
        /// </summary>
        public static string initialize_btn {
            get {
                return ResourceManager.GetString("initialize_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set initial password
        /// </summary>
        public static string InitialPasswordPassword_title_lbl {
            get {
                return ResourceManager.GetString("InitialPasswordPassword_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Initial password is set.
        /// </summary>
        public static string InitialPasswordViewMessage_lbl {
            get {
                return ResourceManager.GetString("InitialPasswordViewMessage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No. of times of ink ejection
        /// </summary>
        public static string ink_Ejection_Times {
            get {
                return ResourceManager.GetString("ink_Ejection_Times", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ink pack unit
        /// </summary>
        public static string ink_Pack {
            get {
                return ResourceManager.GetString("ink_Pack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   All
        /// </summary>
        public static string inkEstimation_allpage_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_allpage_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rear surface ink coverage
        /// </summary>
        public static string inkEstimation_back_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_coverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rear surface
        /// </summary>
        public static string inkEstimation_back_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_side_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   (K)
        /// </summary>
        public static string inkEstimation_color_black_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_black_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (C)
        /// </summary>
        public static string inkEstimation_color_c_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_c_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cyan
        /// </summary>
        public static string inkEstimation_color_cyan_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_cyan_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (K)
        /// </summary>
        public static string inkEstimation_color_k_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_k_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (M)
        /// </summary>
        public static string inkEstimation_color_m_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_m_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Magenta
        /// </summary>
        public static string inkEstimation_color_magenta_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_magenta_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (Y)
        /// </summary>
        public static string inkEstimation_color_y_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_y_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Yellow
        /// </summary>
        public static string inkEstimation_color_yellow_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_yellow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Coverage property
        /// </summary>
        public static string inkEstimation_coverage_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_coverage_property_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page ID (CSV sheet file name)
        /// </summary>
        public static string inkEstimation_csv_file_name_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_file_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Path (CSV)
        /// </summary>
        public static string inkEstimation_csv_save_path_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_save_path_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select the destination for CSV export.
        /// </summary>
        public static string inkEstimation_csv_view_dialog_title {
            get {
                return ResourceManager.GetString("inkEstimation_csv_view_dialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Average drop count
        /// </summary>
        public static string inkEstimation_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_droplet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page to measure the last
        /// </summary>
        public static string inkEstimation_end_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_end_page_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Total number of pages for which to estimate ink costs
        /// </summary>
        public static string inkEstimation_estimate_page_count_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_page_count_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Start time for ink consumption cost estimate
        /// </summary>
        public static string inkEstimation_estimate_start_date_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_start_date_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Front surface ink coverage
        /// </summary>
        public static string inkEstimation_front_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_coverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Front side
        /// </summary>
        public static string inkEstimation_front_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_side_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Image
        /// </summary>
        public static string inkEstimation_imageinformation_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_imageinformation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job ID (Job-Page layer CSV file name)
        /// </summary>
        public static string inkEstimation_job_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_job_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job ID
        /// </summary>
        public static string inkEstimation_job_id {
            get {
                return ResourceManager.GetString("inkEstimation_job_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job ID｜Index｜
        /// </summary>
        public static string inkEstimation_job_id_full_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_full_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID
        /// </summary>
        public static string inkEstimation_job_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JOB
        /// </summary>
        public static string inkEstimation_job_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job name 
        /// </summary>
        public static string inkEstimation_job_name {
            get {
                return ResourceManager.GetString("inkEstimation_job_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Total average drop count per job
        /// </summary>
        public static string inkEstimation_jobs_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_droplet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Total property per job
        /// </summary>
        public static string inkEstimation_jobs_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_property_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   L
        /// </summary>
        public static string inkEstimation_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_large_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   M
        /// </summary>
        public static string inkEstimation_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_medium_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ml
        /// </summary>
        public static string inkEstimation_ml_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_ml_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No. of pages
        /// </summary>
        public static string inkEstimation_num_of_pages_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_num_of_pages_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select the destination of CSV files
        /// </summary>
        public static string inkEstimation_output_csv_dialog_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_dialog_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output CSV files. Open the same folder.
        /// </summary>
        public static string inkEstimation_output_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job’s ownder
        /// </summary>
        public static string inkEstimation_owner_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_owner_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page layer CSV file name
        /// </summary>
        public static string inkEstimation_page_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_page_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page ID
        /// </summary>
        public static string inkEstimation_page_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_id_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page ink statistic information
        /// </summary>
        public static string inkEstimation_page_info_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_info_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page
        /// </summary>
        public static string inkEstimation_page_range_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Coverage per page
        /// </summary>
        public static string inkEstimation_pagecoverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pagecoverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Average drop count per page
        /// </summary>
        public static string inkEstimation_pages_droplet_ave_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pages_droplet_ave_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Size (w×h)
        /// </summary>
        public static string inkEstimation_paper_size {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Paper size (mm)
        /// </summary>
        public static string inkEstimation_paper_size_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Pl
        /// </summary>
        public static string inkEstimation_pl_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Display CSV
        /// </summary>
        public static string inkEstimation_show_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_show_csv_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Size L
        /// </summary>
        public static string inkEstimation_size_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_large_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Size M
        /// </summary>
        public static string inkEstimation_size_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_medium_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Size S
        /// </summary>
        public static string inkEstimation_size_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_small_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   １Average  of 
        /// </summary>
        public static string inkEstimation_slash_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_slash_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S
        /// </summary>
        public static string inkEstimation_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_small_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Start checking ink cost
        /// </summary>
        public static string inkEstimation_start_estimate_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_estimate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Page to measure from the beginning 
        ///                               
        /// </summary>
        public static string inkEstimation_start_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_page_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Ink cost estimation
        /// </summary>
        public static string inkEstimation_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Grand total of the print job ink coverage
        /// </summary>
        public static string inkEstimation_total_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_coverage_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Information for printing job
        /// </summary>
        public static string inkEstimation_total_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_lbl", resourceCulture);
            }
        }

        /// <summary>
        ///   Ink cost
        /// </summary>
        public static string InkEstimationSettingsView_cost {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cost C
        /// </summary>
        public static string InkEstimationSettingsView_cost_c {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cost K
        /// </summary>
        public static string InkEstimationSettingsView_cost_k {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cost M
        /// </summary>
        public static string InkEstimationSettingsView_cost_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cost range
        /// </summary>
        public static string InkEstimationSettingsView_cost_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cost Y
        /// </summary>
        public static string InkEstimationSettingsView_cost_y {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Drop count
        /// </summary>
        public static string InkEstimationSettingsView_drop {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Drop count rear surface
        /// </summary>
        public static string InkEstimationSettingsView_drop_back {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Drop count front surface
        /// </summary>
        public static string InkEstimationSettingsView_drop_front {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_front", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Drop count/l
        /// </summary>
        public static string InkEstimationSettingsView_drop_l {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_l", resourceCulture);
            }
        }
    }
}
