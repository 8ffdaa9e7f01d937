namespace TalviTec.PPSP.Foundation.Resources.Messages {
    using System;
    
    
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Single Sheet View.
        /// </summary>
        public static string Imposition_OutputPreview_Unit_Sheet_lbl {
            // Each read performs a new lookup instead of returning a stored copy. A read made
            // after the culture in effect changes gets the new culture's text. Text that a caller
            // has already read and kept does not change.
            get {
                // When resourceCulture is null, the lookup uses the current thread's UI culture.
                // In either case it falls back through the parent cultures to the neutral
                // resources. If the key is in none of them, GetString returns null rather than
                // throwing, so a removed or renamed entry shows up as a null string.
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Sheet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom.
        /// </summary>
        public static string Imposition_page_mark_bottom_btn_toolTip {
            get {
                // The four page-mark tooltips use separate keys, so each direction can be worded
                // on its own in every language. Their key strings must stay distinct, or two
                // buttons would show the same tooltip.
                return ResourceManager.GetString("Imposition_page_mark_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Down.
        /// </summary>
        public static string Imposition_page_mark_down_btn_toolTip {
            get {
                // The key literal is matched exactly, and case counts by default. Renaming this
                // property does not change the key. Renaming the key without renaming the resource
                // entry makes the lookup return null.
                return ResourceManager.GetString("Imposition_page_mark_down_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string Imposition_page_mark_top_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_top_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up.
        /// </summary>
        public static string Imposition_page_mark_up_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_up_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page(s).
        /// </summary>
        public static string Imposition_PageCount {
            get {
                // The default text has no format item for the count. A caller shows the number
                // next to this label. A language that needs the number inside the phrase cannot
                // express that through this key alone.
                return ResourceManager.GetString("Imposition_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 page output sheets (1 piece).
        /// </summary>
        public static string Imposition_PageNumberMode_lbl {
            get {
                // The digits in this text are literal characters, not format items in braces.
                // Passing it through String.Format leaves them unchanged, and no argument can
                // replace them.
                return ResourceManager.GetString("Imposition_PageNumberMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Placement.
        /// </summary>
        public static string Imposition_PhysicalPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_PhysicalPage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Pages.
        /// </summary>
        public static string Imposition_Print_lbl {
            get {
                return ResourceManager.GetString("Imposition_Print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Size (Height):.
        /// </summary>
        public static string Imposition_printable_area_customHeight {
            get {
                // The trailing colon is part of the translated text rather than being added in
                // code. Each language therefore controls its own label punctuation, and a caller
                // should not append another colon.
                return ResourceManager.GetString("Imposition_printable_area_customHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Custom Size.
        /// </summary>
        public static string Imposition_printable_area_customSize {
            get {
                // The default text starts with a space, and GetString returns it untrimmed.
                // Removing the space from the resource changes any spacing the label depends on.
                return ResourceManager.GetString("Imposition_printable_area_customSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Size (Width):.
        /// </summary>
        public static string Imposition_printable_area_customWidth {
            get {
                // This pairs with the height label above. Both keys need an entry in every culture
                // that overrides either one. Otherwise one label falls back to the neutral text
                // while the other is translated.
                return ResourceManager.GetString("Imposition_printable_area_customWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Size:.
        /// </summary>
        public static string Imposition_printable_area_pagesize {
            get {
                return ResourceManager.GetString("Imposition_printable_area_pagesize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printable Area.
        /// </summary>
        public static string Imposition_printable_area_title {
            get {
                return ResourceManager.GetString("Imposition_printable_area_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Place Marks.
        /// </summary>
        public static string Imposition_PropSettingMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_PropSettingMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Preview.
        /// </summary>
        public static string Imposition_RasterImageViewer_lbl {
            get {
                return ResourceManager.GetString("Imposition_RasterImageViewer_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Redo.
        /// </summary>
        public static string Imposition_Redo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Redo_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string Imposition_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string Imposition_Resource_Edit_title {
            get {
                // The default text matches Imposition_SaveOverWrite_lbl, but this property reads
                // its own key. A translation can word the two actions differently without
                // affecting the other.
                return ResourceManager.GetString("Imposition_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string Imposition_Resource_Export_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Folder to Save.
        /// </summary>
        public static string Imposition_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string Imposition_Resource_Import_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string Imposition_Resource_New_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string Imposition_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rotate 180°.
        /// </summary>
        public static string Imposition_RotatePages_btn {
            get {
                // The degree sign is an ordinary Unicode character in the resource. It is returned
                // as stored, so the resx file must keep an encoding that preserves it.
                return ResourceManager.GetString("Imposition_RotatePages_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string Imposition_RscSetName_lbl {
            get {
                return ResourceManager.GetString("Imposition_RscSetName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New.
        /// </summary>
        public static string Imposition_SaveNew_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveNew_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string Imposition_SaveOverWrite_lbl {
            get {
                // This shares the default text "Edit" with Imposition_Resource_Edit_title. Because
                // the keys are separate, merging the two properties would force one wording on
                // both places in every language.
                return ResourceManager.GetString("Imposition_SaveOverWrite_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to place user mark.
        /// </summary>
        public static string Imposition_select_mark_cmd_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_mark_cmd_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Sheet.
        /// </summary>
        public static string Imposition_select_paper_preview_btn_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_paper_preview_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Job:.
        /// </summary>
        public static string Imposition_SelectedExternalJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectedExternalJob_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Sheet Settings.
        /// </summary>
        public static string Imposition_SelectPaper_title {
            get {
                return ResourceManager.GetString("Imposition_SelectPaper_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Selection.
        /// </summary>
        public static string Imposition_SelectTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectTemplate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Pages.
        /// </summary>
        public static string Imposition_Sequencer {
            get {
                // This has the same default text as Imposition_Sequencer_title_lbl. The two keys
                // let a language use different wording for the command and for the view title.
                return ResourceManager.GetString("Imposition_Sequencer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Pages.
        /// </summary>
        public static string Imposition_Sequencer_title_lbl {
            get {
                // Removing either of the two "Edit Pages" keys as a duplicate makes its remaining
                // callers receive null, because GetString does not substitute a similar key.
                return ResourceManager.GetString("Imposition_Sequencer_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Settings.
        /// </summary>
        public static string Imposition_Setting_detail_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detail_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move the mouse cursor over the option to display information.
        /// </summary>
        public static string Imposition_Setting_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string Imposition_Setting_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string Imposition_sheet_total_count {
            get {
                return ResourceManager.GetString("Imposition_sheet_total_count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        public static string Imposition_ShowFormWaterMark_btn {
            get {
                // The button text and the tooltip below have the same default text but separate
                // keys. A language can use a short button caption and a longer tooltip.
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        public static string Imposition_ShowFormWaterMark_toolTip {
            get {
                // Any culture that overrides only the button key above still shows the neutral
                // tooltip text, because the fallback works per key.
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Sheet View.
        /// </summary>
        public static string Imposition_single_sheet_view_btn_toolTip {
            get {
                // This has the same default text as Imposition_OutputPreview_Unit_Sheet_lbl. Each
                // key is looked up on its own, so changing one translation leaves the other as it
                // was.
                return ResourceManager.GetString("Imposition_single_sheet_view_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ascending.
        /// </summary>
        public static string Imposition_ThumbnailMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mm.
        /// </summary>
        public static string Imposition_ThumbnailPageSize_DimensionsUnit {
            get {
                // This supplies only the unit label and does no conversion. The value shown next
                // to it must already be in the unit this text names in the current culture.
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_DimensionsUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Size.
        /// </summary>
        public static string Imposition_ThumbnailPageSize_Type {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string Imposition_Undo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Undo_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select form to place mark.
        /// </summary>
        public static string Imposition_user_regist_mark_lbl {
            get {
                return ResourceManager.GetString("Imposition_user_regist_mark_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change sheet.
        /// </summary>
        public static string ImpositionChangePaper_title {
            get {
                return ResourceManager.GetString("ImpositionChangePaper_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string ImpositionContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ImpositionContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blank Sheet Insertion.
        /// </summary>
        public static string ImpositionInsertBlankSheet_title {
            get {
                return ResourceManager.GetString("ImpositionInsertBlankSheet_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select layout.
        /// </summary>
        public static string impositionManager_select_title {
            get {
                return ResourceManager.GetString("impositionManager_select_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Layout.
        /// </summary>
        public static string impositionManager_title {
            get {
                return ResourceManager.GetString("impositionManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout.
        /// </summary>
        public static string ImpositionPlacementPageCount_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCount_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout (Landscape).
        /// </summary>
        public static string ImpositionPlacementPageCountLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountLandscape_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout (Landscape).
        /// </summary>
        public static string ImpositionPlacementPageCountPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountPortrait_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string ImpositionPreview_BackPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_BackPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face.
        /// </summary>
        public static string ImpositionPreview_FrontPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_FrontPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mm.
        /// </summary>
        public static string ImpositionPreview_PageSize_Unit {
            get {
                // This is a second, independent "mm" label. Changing the displayed unit means
                // changing both this key and Imposition_ThumbnailPageSize_DimensionsUnit, and the
                // values they label as well.
                return ResourceManager.GetString("ImpositionPreview_PageSize_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print User Marks.
        /// </summary>
        public static string impositionPrint_title {
            get {
                return ResourceManager.GetString("impositionPrint_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Setting.
        /// </summary>
        public static string impositionProp_title {
            get {
                return ResourceManager.GetString("impositionProp_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout.
        /// </summary>
        public static string ImpositionRepeat_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeat_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate layout from the remaining options.
        /// </summary>
        public static string ImpositionRepeatCalculate_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate option values from the specified layout (number of columns and rows).
        /// </summary>
        public static string ImpositionRepeatCalculate2_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate2_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout (Landscape).
        /// </summary>
        public static string ImpositionRepeatLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatLandscape_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout (Portrait).
        /// </summary>
        public static string ImpositionRepeatPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatPortrait_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Layout (×N).
        /// </summary>
        public static string ImpositionRepeatTimes_Title {
            get {
                // "×N" in the default text is literal, not a format item. String.Format does not
                // fill it in. It stays as written unless a caller replaces it.
                return ResourceManager.GetString("ImpositionRepeatTimes_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Same.
        /// </summary>
        public static string ImpositionSpecialPage_Cycling {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pages.
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_Page {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternate Sheet Type.
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_Setting {
            get {
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can be used only with duplex printing.
        /// </summary>
        public static string ImpositionSpecialPage_Cycling_SettingInfo {
            get {
                // This supplies only the wording of the restriction. Nothing in this lookup checks
                // whether duplex printing is in use.
                return ResourceManager.GetString("ImpositionSpecialPage_Cycling_SettingInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insertion Position.
        /// </summary>
        public static string ImpositionSpecialPageInsertPosition_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPosition_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After.
        /// </summary>
        public static string ImpositionSpecialPageInsertPositionNext_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionNext_rdo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Before.
        /// </summary>
        public static string ImpositionSpecialPageInsertPositionPrev_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionPrev_rdo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Sheets.
        /// </summary>
        public static string ImpositionSpecialPagePaperNum_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperNum_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tray.
        /// </summary>
        public static string ImpositionSpecialPagePaperTray_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperTray_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Type Name.
        /// </summary>
        public static string ImpositionSpecialPageResourceName_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageResourceName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Name.
        /// </summary>
        public static string ImpositionSpecialPagesStockNameEdit_btn {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagesStockNameEdit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut Stack.
        /// </summary>
        public static string impositon_Title_CutStack {
            get {
                return ResourceManager.GetString("impositon_Title_CutStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple-Up.
        /// </summary>
        public static string impositon_Title_Multiple {
            get {
                return ResourceManager.GetString("impositon_Title_Multiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeat Printing.
        /// </summary>
        public static string impositon_Title_RepeatPrint {
            get {
                return ResourceManager.GetString("impositon_Title_RepeatPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saddle Stitch (Left Bind).
        /// </summary>
        public static string impositon_Title_SaddleStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_LeftBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saddle Stitch (Right Bind).
        /// </summary>
        public static string impositon_Title_SaddleStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_RightBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side Stitch/Edge Stitch (Left Bind).
        /// </summary>
        public static string impositon_Title_SideStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_LeftBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side Stitch/Edge Stitch (Right Bind).
        /// </summary>
        public static string impositon_Title_SideStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_RightBind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Fold.
        /// </summary>
        public static string impositon_Title_SpecialFold {
            get {
                return ResourceManager.GetString("impositon_Title_SpecialFold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize.
        /// </summary>
        public static string initialize_btn {
            get {
                return ResourceManager.GetString("initialize_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Ejection Times.
        /// </summary>
        public static string ink_Ejection_Times {
            get {
                return ResourceManager.GetString("ink_Ejection_Times", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Pack.
        /// </summary>
        public static string ink_Pack {
            get {
                return ResourceManager.GetString("ink_Pack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink_Estimation_Page_{0}_{1}_{2}-{3}_Ver{4}.
        /// </summary>
        public static string inkEstimation_allpage_csv_file_name {
            get {
                // This is a composite format string with items {0} to {4}. For example, formatting
                // it with "A", "B", "C", "D", "1" gives "Ink_Estimation_Page_A_B_C-D_Ver1".
                // String.Format throws FormatException if given fewer than five arguments.
                return ResourceManager.GetString("inkEstimation_allpage_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back:.
        /// </summary>
        public static string inkEstimation_back_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_coverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Side.
        /// </summary>
        public static string inkEstimation_back_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_side_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Back Side.
        /// </summary>
        public static string inkEstimation_back_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_side_print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Both Sides.
        /// </summary>
        public static string inkEstimation_both_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_both_side_print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Black.
        /// </summary>
        public static string inkEstimation_color_black_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_black_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C.
        /// </summary>
        public static string inkEstimation_color_c_lbl {
            get {
                // The single-letter color labels are separate from the full names such as
                // inkEstimation_color_cyan_lbl. A language can keep the letters while translating
                // the names.
                return ResourceManager.GetString("inkEstimation_color_c_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyan.
        /// </summary>
        public static string inkEstimation_color_cyan_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_cyan_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K.
        /// </summary>
        public static string inkEstimation_color_k_lbl {
            get {
                // "K" and "Black" come from different keys. Nothing here ties them together, so
                // each culture has to keep them consistent itself.
                return ResourceManager.GetString("inkEstimation_color_k_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M.
        /// </summary>
        public static string inkEstimation_color_m_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_m_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magenta.
        /// </summary>
        public static string inkEstimation_color_magenta_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_magenta_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string inkEstimation_color_y_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_y_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yellow.
        /// </summary>
        public static string inkEstimation_color_yellow_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_yellow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Page Coverage (Total) [%]:.
        /// </summary>
        public static string inkEstimation_coverage_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_coverage_property_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name:.
        /// </summary>
        public static string inkEstimation_csv_file_name_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_file_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save To:.
        /// </summary>
        public static string inkEstimation_csv_save_path_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_save_path_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Ink Usage.
        /// </summary>
        public static string inkEstimation_csv_view_dialog_title {
            get {
                return ResourceManager.GetString("inkEstimation_csv_view_dialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dots.
        /// </summary>
        public static string inkEstimation_dots_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_dots_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Droplet Volume:.
        /// </summary>
        public static string inkEstimation_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_droplet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        public static string inkEstimation_end_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_end_page_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Count:.
        /// </summary>
        public static string inkEstimation_estimate_page_count_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_page_count_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimation Start Date:.
        /// </summary>
        public static string inkEstimation_estimate_start_date_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_start_date_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front:.
        /// </summary>
        public static string inkEstimation_front_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_coverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Side.
        /// </summary>
        public static string inkEstimation_front_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_side_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Front Side.
        /// </summary>
        public static string inkEstimation_front_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_side_print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Information.
        /// </summary>
        public static string inkEstimation_imageinformation_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_imageinformation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink_Estimation_Job_{0}_{1}_{2}-{3}_Ver{4}.
        /// </summary>
        public static string inkEstimation_job_csv_file_name {
            get {
                // Every translation must keep the items {0} to {4}. Extra literal text is allowed.
                // A missing index only drops that value, but a brace typo or an index of 5 or
                // higher makes String.Format throw FormatException.
                return ResourceManager.GetString("inkEstimation_job_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job ID.
        /// </summary>
        public static string inkEstimation_job_id {
            get {
                return ResourceManager.GetString("inkEstimation_job_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job ID:.
        /// </summary>
        public static string inkEstimation_job_id_full_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_full_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job ID.
        /// </summary>
        public static string inkEstimation_job_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job:.
        /// </summary>
        public static string inkEstimation_job_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Name.
        /// </summary>
        public static string inkEstimation_job_name {
            get {
                return ResourceManager.GetString("inkEstimation_job_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Droplet.
        /// </summary>
        public static string inkEstimation_jobs_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_droplet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Coverage Summary (Total) [%].
        /// </summary>
        public static string inkEstimation_jobs_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_property_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Capacity.
        /// </summary>
        public static string inkEstimation_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_large_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string inkEstimation_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_medium_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ml.
        /// </summary>
        public static string inkEstimation_ml_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_ml_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sheets.
        /// </summary>
        public static string inkEstimation_num_of_pages_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_num_of_pages_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Ink Usage to File.
        /// </summary>
        public static string inkEstimation_output_csv_dialog_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_dialog_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Ink Usage.
        /// </summary>
        public static string inkEstimation_output_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Owner:.
        /// </summary>
        public static string inkEstimation_owner_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_owner_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink_Estimation_Page_{0}_{1}_{2}-{3}_Ver{4}.
        /// </summary>
        public static string inkEstimation_page_csv_file_name {
            get {
                // The default text is identical to inkEstimation_allpage_csv_file_name, but the
                // two keys are separate. The two names can stop matching if only one of them is
                // translated or edited.
                return ResourceManager.GetString("inkEstimation_page_csv_file_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page ID.
        /// </summary>
        public static string inkEstimation_page_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_id_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Coverage.
        /// </summary>
        public static string inkEstimation_page_info_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_info_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Information.
        /// </summary>
        public static string inkEstimation_page_information_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_information_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Range:.
        /// </summary>
        public static string inkEstimation_page_range_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coverage [%].
        /// </summary>
        public static string inkEstimation_pagecoverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pagecoverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Ink Usage.
        /// </summary>
        public static string inkEstimation_pages_droplet_ave_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pages_droplet_ave_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Size.
        /// </summary>
        public static string inkEstimation_paper_size {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Size:.
        /// </summary>
        public static string inkEstimation_paper_size_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pl.
        /// </summary>
        public static string inkEstimation_pl_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Print Side.
        /// </summary>
        public static string inkEstimation_select_print_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_select_print_side_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Show Ink Usage for As-Is Pages.
        /// </summary>
        public static string inkEstimation_show_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_show_csv_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large.
        /// </summary>
        public static string inkEstimation_size_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_large_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string inkEstimation_size_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_medium_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Small.
        /// </summary>
        public static string inkEstimation_size_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_small_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string inkEstimation_slash_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_slash_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Small Capacity.
        /// </summary>
        public static string inkEstimation_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_small_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string inkEstimation_start_estimate_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_estimate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From:.
        /// </summary>
        public static string inkEstimation_start_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_page_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Ejection Volume Estimation.
        /// </summary>
        public static string inkEstimation_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average Page Coverage (Total) [%]:.
        /// </summary>
        public static string inkEstimation_total_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_coverage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Droplet:.
        /// </summary>
        public static string inkEstimation_total_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wave dash.
        /// </summary>
        public static string inkEstimation_wavedash_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_wavedash_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running Cost.
        /// </summary>
        public static string InkEstimationSettingsView_cost {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C.
        /// </summary>
        public static string InkEstimationSettingsView_cost_c {
            get {
                // These C/K/M/Y cost labels are separate from the inkEstimation_color_* letters.
                // The settings view and the estimation view can label the same ink differently in
                // one language.
                return ResourceManager.GetString("InkEstimationSettingsView_cost_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K.
        /// </summary>
        public static string InkEstimationSettingsView_cost_k {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M.
        /// </summary>
        public static string InkEstimationSettingsView_cost_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (0.00000001～99.99999999).
        /// </summary>
        public static string InkEstimationSettingsView_cost_range {
            get {
                // The range is display text only, and nothing in this lookup enforces it.
                // 0.00000001 is 1×10⁻⁸, which is eight decimal places. 99.99999999 is 100 minus
                // that step.
                return ResourceManager.GetString("InkEstimationSettingsView_cost_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string InkEstimationSettingsView_cost_y {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Droplet (approx.).
        /// </summary>
        public static string InkEstimationSettingsView_drop {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Side.
        /// </summary>
        public static string InkEstimationSettingsView_drop_back {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Side.
        /// </summary>
        public static string InkEstimationSettingsView_drop_front {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_front", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large Capacity.
        /// </summary>
        public static string InkEstimationSettingsView_drop_l {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_l", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string InkEstimationSettingsView_drop_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (0.00000001～99.99999999).
        /// </summary>
        public static string InkEstimationSettingsView_drop_range {
            get {
                // This has the same text as the cost range but a separate key. If the accepted
                // droplet range changes, this text must be updated in every culture, since the
                // lookup has no link to the limits.
                return ResourceManager.GetString("InkEstimationSettingsView_drop_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Small Capacity.
        /// </summary>
        public static string InkEstimationSettingsView_drop_s {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Ink Usage Estimation Function.
        /// </summary>
        public static string InkEstimationSettingsView_inkEsti_chk {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_inkEsti_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Ejection Volume Estimation.
        /// </summary>
        public static string InkEstimationSettingsView_title {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string InkEstimationSettingsView_unit {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (0.00000001～999.99999999).
        /// </summary>
        public static string InkEstimationSettingsView_unit_rate_range {
            get {
                // This upper bound is ten times wider than the cost and droplet ranges.
                // 999.99999999 is 1000 minus 0.00000001, with the same eight-decimal step.
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SGD.
        /// </summary>
        public static string InkEstimationSettingsView_unit_rate_sgd {
            get {
                // SGD, USD and JPY are ISO 4217 currency codes. They are translatable text here,
                // so a culture can override them with other wording.
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_sgd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USD.
        /// </summary>
        public static string InkEstimationSettingsView_unit_rate_usd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_usd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (0～999).
        /// </summary>
        public static string InkEstimationSettingsView_unit_sgd {
            get {
                // The default text gives whole-number bounds from 0 to 999, unlike the decimal
                // ranges above. The separator in all of these range texts is a full-width tilde,
                // and it is returned as stored.
                return ResourceManager.GetString("InkEstimationSettingsView_unit_sgd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (0～999).
        /// </summary>
        public static string InkEstimationSettingsView_unit_usd {
            get {
                // This has the same text as the SGD range, but the key is separate. A culture can
                // state a different range for each currency without affecting the other.
                return ResourceManager.GetString("InkEstimationSettingsView_unit_usd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JPY.
        /// </summary>
        public static string InkEstimationSettingsView_unit_yen {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_yen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Level.
        /// </summary>
        public static string inkList_tooltip {
            get {
                return ResourceManager.GetString("inkList_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        public static string international_Lang_en {
            get {
                // Language names are looked up in the current UI culture like any other text. A
                // language list shows every entry in the language currently in use, not in that
                // language's own script.
                return ResourceManager.GetString("international_Lang_en", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Japanese.
        /// </summary>
        public static string international_Lang_jaJP {
            get {
                return ResourceManager.GetString("international_Lang_jaJP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard Layout:.
        /// </summary>
        public static string internationalView_keyboard_lbl {
            get {
                return ResourceManager.GetString("internationalView_keyboard_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date &amp; Time:.
        /// </summary>
        public static string internationalView_labelDate {
            get {
                // The doc comment escapes the ampersand for XML. The returned text contains a
                // single '&'.
                return ResourceManager.GetString("internationalView_labelDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Data Size:.
        /// </summary>
        public static string internationalView_labelJobFileSize {
            get {
                return ResourceManager.GetString("internationalView_labelJobFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language:.
        /// </summary>
        public static string internationalView_labelLang {
            get {
                return ResourceManager.GetString("internationalView_labelLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Units:.
        /// </summary>
        public static string internationalView_labelUnit {
            get {
                return ResourceManager.GetString("internationalView_labelUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number Format:.
        /// </summary>
        public static string internationalView_num_lbl {
            get {
                return ResourceManager.GetString("internationalView_num_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date &amp; Time, Number Formats, Language.
        /// </summary>
        public static string internationalView_title {
            get {
                // The ampersand here is also a single character in the returned text. The "&amp;"
                // appears only in the XML doc comment.
                return ResourceManager.GetString("internationalView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer Name.
        /// </summary>
        public static string iotMimic_printerName {
            get {
                return ResourceManager.GetString("iotMimic_printerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bep Buff.
        /// </summary>
        public static string iotStatus_diskUsage_BepBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_BepBuff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Usage.
        /// </summary>
        public static string iotStatus_diskUsage_header {
            get {
                // The header and the disk-area labels that follow are separate keys. A culture
                // that translates only some of them shows the rest in the neutral text.
                return ResourceManager.GetString("iotStatus_diskUsage_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string iotStatus_diskUsage_Input {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %.
        /// </summary>
        public static string iotStatus_diskUsage_rate {
            get {
                // Only the sign is looked up. Whether it goes before or after the number, and with
                // or without a space, is decided by the caller and not by this text.
                return ResourceManager.GetString("iotStatus_diskUsage_rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource.
        /// </summary>
        public static string iotStatus_diskUsage_Resource {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Resource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rip Buff.
        /// </summary>
        public static string iotStatus_diskUsage_RipBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipBuff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rip Ras.
        /// </summary>
        public static string iotStatus_diskUsage_RipRas {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipRas", resourceCulture);
            }
        }
    }
}
