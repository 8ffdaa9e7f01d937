/*
 * Exposes localized text entries as read-only static string properties, one per resource key, so
 * callers can write ApplicationStrings.PaperSetting_title instead of passing key literals around.
 * Every getter passes a string literal identical to its own property name, together with the
 * shared resourceCulture value, to ResourceManager.GetString. ResourceManager and resourceCulture
 * are the only state these properties read. Nothing is cached or computed: each read performs a
 * fresh lookup and returns whatever the entry holds for the culture in effect at that moment. The
 * keys cover output profiles, page marks, pagination, paper setup, paper sizes, paper feeding, and
 * a few calibration and viewer texts.
 */
namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        /// <summary>
        /// Every property below follows this getter pattern. The key literal goes to GetString with
        /// resourceCulture. When resourceCulture is null, the lookup uses the current thread's UI
        /// culture instead, so the same property can return different languages on threads with
        /// different UI cultures.
        /// </summary>
        public static string outputProfile_creation_NoSpot_title {
            get {
                // The literal must match the resource entry name exactly, and the lookup is
                // case-sensitive by default. When no culture in the fallback chain holds this key,
                // GetString returns null rather than throwing, so callers that measure or trim the
                // text need to tolerate null.
                return ResourceManager.GetString("outputProfile_creation_NoSpot_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _chk, _do, _lbl and _undo entries that follow are four independent keys. Reading one
        /// never triggers or falls back to another, so a missing _undo entry yields null even when
        /// the _do entry exists in the same culture.
        /// </summary>
        public static string outputProfile_creation_patternData_chk {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_chk", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_do {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_do", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_patternData_undo {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_undo", resourceCulture);
            }
        }
        
        /// <summary>
        /// These properties take no arguments and keep no per-call state. Repeated reads therefore
        /// give the same text as long as resourceCulture and the loaded resources stay unchanged,
        /// and two reads on either side of a culture change can differ.
        /// </summary>
        public static string outputProfile_creation_printerSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_printerSettings_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_profileSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_profileSettings_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter searches the resources on every access. Code that reads the title
        /// repeatedly, such as inside a loop, repeats that search each time. Holding the result in
        /// a local also keeps one language consistent through the loop if resourceCulture is
        /// changed partway through.
        /// </summary>
        public static string outputProfile_creation_title {
            get {
                return ResourceManager.GetString("outputProfile_creation_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NoSpot key is its own entry and is not derived from
        /// outputProfile_creationFileSelect_title. This code does no fallback between the two. Each
        /// needs its own entry in every culture that should show it, or the neutral text, or null,
        /// comes back instead.
        /// </summary>
        public static string outputProfile_creationFileSelect_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProfile_creationFileSelect_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored. No trimming, formatting or placeholder
        /// substitution happens here, so any leading or trailing spaces, line breaks or format
        /// markers in the entry arrive unchanged at the caller.
        /// </summary>
        public static string outputProfile_creationSettings_precision_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_precision_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creationSettings_rgbInputProfile_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_rgbInputProfile_lbl", resourceCulture);
            }
        }
        
        public static string outputProfile_creationSettings_title {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_title", resourceCulture);
            }
        }
        
        public static string outputProfile_detailedSettings_btn {
            get {
                return ResourceManager.GetString("outputProfile_detailedSettings_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is matched character for character against the resource entry name, so its
        /// spelling here and in the resource file must stay identical. Renaming only the property
        /// does not affect the lookup. Editing only the literal makes the lookup miss and return
        /// null.
        /// </summary>
        public static string outputProfile_export_tilte {
            get {
                return ResourceManager.GetString("outputProfile_export_tilte", resourceCulture);
            }
        }
        
        public static string outputProfile_mgr_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_NoSpot_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry under this key exists but holds a non-string object, GetString throws
        /// InvalidOperationException instead of converting the value. Only string entries are
        /// usable under any of these keys.
        /// </summary>
        public static string outputProfile_mgr_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string outputProfile_select_title {
            get {
                return ResourceManager.GetString("outputProfile_select_title", resourceCulture);
            }
        }
        
        public static string outputProfile_selectFile_btn {
            get {
                return ResourceManager.GetString("outputProfile_selectFile_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example of culture fallback: with resourceCulture set to fr-CA and this key
        /// present only in the French satellite resources, the lookup checks fr-CA, finds nothing,
        /// checks fr and returns that text. With no French entry at all, it returns the neutral
        /// resource text.
        /// </summary>
        public static string outputProfile_tonerTotal_Control {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Control", resourceCulture);
            }
        }
        
        public static string outputProfile_tonerTotal_Regulate {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Regulate", resourceCulture);
            }
        }
        
        public static string outputProfileEdit_title {
            get {
                return ResourceManager.GetString("outputProfileEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers that store the returned string, for example in a field, keep the language that
        /// was active when they read it. A later change to resourceCulture affects only later reads
        /// of this property, not text already handed out.
        /// </summary>
        public static string outputProfileStepView_information {
            get {
                return ResourceManager.GetString("outputProfileStepView_information", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_run2_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run2_btn", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_run3_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run3_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stepN properties and their _title and _lbl companions are separate lookups. Nothing
        /// here ties step numbers to keys, so a new step needs both a resource entry and a matching
        /// property written in this same form.
        /// </summary>
        public static string outputProfileStepView_step1 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step1_PrintChartType_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_PrintChartType_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step1_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_title", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2_mesDevice_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_mesDevice_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null result from a missing entry goes straight back to the caller. Calling Length or
        /// Trim on it throws NullReferenceException, while string concatenation and string.Format
        /// arguments treat null as an empty string, so the two styles of use fail differently.
        /// </summary>
        public static string outputProfileStepView_step2_saveFilePath_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_saveFilePath_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step2_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_title", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3_profileName_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_profileName_lbl", resourceCulture);
            }
        }
        
        public static string outputProfileStepView_step3_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NoSpot and plain import titles follow the same rule as the other paired keys: two
        /// entries and two lookups, with no shared text. Translating one leaves the other in
        /// whatever language its own fallback chain yields.
        /// </summary>
        public static string outputProfImport_NoSpot_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_NoSpot_tilte", resourceCulture);
            }
        }
        
        public static string outputProfImport_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string outputProperties_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProperties_NoSpot_title", resourceCulture);
            }
        }
        
        public static string outputProperties_title {
            get {
                return ResourceManager.GetString("outputProperties_title", resourceCulture);
            }
        }
        
        public static string outputTrayList_tray_tooltip {
            get {
                return ResourceManager.GetString("outputTrayList_tray_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Title suffix here begins with an upper-case letter, unlike the lower-case title
        /// suffix on neighbouring keys. Under the default case-sensitive lookup, an entry ending in
        /// _title would not satisfy this key.
        /// </summary>
        public static string outputTrayOverWrite_Title {
            get {
                return ResourceManager.GetString("outputTrayOverWrite_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PA_ entries use an upper-case prefix. An entry named with a lower-case pa_ prefix
        /// would not match these literals under the default lookup.
        /// </summary>
        public static string PA_CorrectionValue {
            get {
                return ResourceManager.GetString("PA_CorrectionValue", resourceCulture);
            }
        }
        
        public static string PA_DataInput {
            get {
                return ResourceManager.GetString("PA_DataInput", resourceCulture);
            }
        }
        
        /// <summary>
        /// PA_DataInput_Cancel and PA_DataInput_OK are looked up separately. A culture that
        /// supplies only one of them produces a mix: that culture's text for one and the fallback
        /// culture's text for the other.
        /// </summary>
        public static string PA_DataInput_Cancel {
            get {
                return ResourceManager.GetString("PA_DataInput_Cancel", resourceCulture);
            }
        }
        
        public static string PA_DataInput_OK {
            get {
                return ResourceManager.GetString("PA_DataInput_OK", resourceCulture);
            }
        }
        
        public static string PA_PrinterHead_Already {
            get {
                return ResourceManager.GetString("PA_PrinterHead_Already", resourceCulture);
            }
        }
        
        public static string PA_PrintHead_Tower {
            get {
                return ResourceManager.GetString("PA_PrintHead_Tower", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every PageMarks_ key ends in _Title. The suffix is part of the key, so the resource
        /// entry name must carry it too. A caller that builds the key itself would bypass these
        /// properties and the match they guarantee.
        /// </summary>
        public static string PageMarks_BackMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackMark_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_BackSignature_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackSignature_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_ColorStrip_Title {
            get {
                return ResourceManager.GetString("PageMarks_ColorStrip_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FoldMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_FoldMark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// FontSizeOne and FontSizeOneUnit, and likewise the FontSizeTwo pair, are separate
        /// entries. Any joining of a value text with its unit text, including order and spacing,
        /// happens in the caller, because each getter returns only its own entry.
        /// </summary>
        public static string PageMarks_FontSizeOne_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOne_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeOneUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOneUnit_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeTwo_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwo_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_FontSizeTwoUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwoUnit_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_JobInformation_Title {
            get {
                return ResourceManager.GetString("PageMarks_JobInformation_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_PositioningCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_PositioningCropMark_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_PrintPageNumberOutsideTrim_Title {
            get {
                return ResourceManager.GetString("PageMarks_PrintPageNumberOutsideTrim_Title", resourceCulture);
            }
        }
        
        public static string PageMarks_RepeatCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_RepeatCropMark_Title", resourceCulture);
            }
        }
        
        public static string PageNumber_Title {
            get {
                return ResourceManager.GetString("PageNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key begins with a lower-case letter, unlike PageNumber_Title just above. The two
        /// are distinct entries, and the lookup treats their letter case literally.
        /// </summary>
        public static string pages_Number {
            get {
                return ResourceManager.GetString("pages_Number", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Copy, Edit, Export, Import and New titles here, and the Reference title below, are
        /// separate keys that share one prefix. The lookup sees each full literal as an opaque
        /// name, so the shared prefix gives no grouping or fallback.
        /// </summary>
        public static string Pagination_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Export_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Pagination_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Import_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_New_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Pagination_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string paginationSetting_select_title {
            get {
                return ResourceManager.GetString("paginationSetting_select_title", resourceCulture);
            }
        }
        
        public static string paginationSetting_title {
            get {
                return ResourceManager.GetString("paginationSetting_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// paper_Edge_Margin and the following Paper_offset keys start with different letter case.
        /// Under case-sensitive lookup that difference matters, so each literal must keep the exact
        /// casing of its resource entry.
        /// </summary>
        public static string paper_Edge_Margin {
            get {
                return ResourceManager.GetString("paper_Edge_Margin", resourceCulture);
            }
        }
        
        public static string Paper_offset {
            get {
                return ResourceManager.GetString("Paper_offset", resourceCulture);
            }
        }
        
        public static string Paper_offset_horizontal_lbl {
            get {
                return ResourceManager.GetString("Paper_offset_horizontal_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text for the _range keys is returned as stored. If it contains composite-format
        /// placeholders, the caller must pass it to string.Format with enough arguments. A
        /// placeholder index beyond the supplied arguments makes string.Format throw
        /// FormatException.
        /// </summary>
        public static string Paper_offset_range {
            get {
                return ResourceManager.GetString("Paper_offset_range", resourceCulture);
            }
        }
        
        public static string paper_Removal_Roller_Set_Title {
            get {
                return ResourceManager.GetString("paper_Removal_Roller_Set_Title", resourceCulture);
            }
        }
        
        public static string paper_Removal_Roller_Title {
            get {
                return ResourceManager.GetString("paper_Removal_Roller_Title", resourceCulture);
            }
        }
        
        public static string paper_size_h_title {
            get {
                return ResourceManager.GetString("paper_size_h_title", resourceCulture);
            }
        }
        
        public static string paper_size_w_title {
            get {
                return ResourceManager.GetString("paper_size_w_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaperFeeding_ is the largest run of related keys in this part, yet each property stands
        /// alone. Removing one affects only code that references it, and adding an entry to the
        /// resources has no effect until a property like these reads it.
        /// </summary>
        public static string PaperFeeding_AddBrush {
            get {
                return ResourceManager.GetString("PaperFeeding_AddBrush", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Adjust_range {
            get {
                return ResourceManager.GetString("PaperFeeding_Adjust_range", resourceCulture);
            }
        }
        
        public static string PaperFeeding_AdjustTimes {
            get {
                return ResourceManager.GetString("PaperFeeding_AdjustTimes", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Backword {
            get {
                return ResourceManager.GetString("PaperFeeding_Backword", resourceCulture);
            }
        }
        
        public static string PaperFeeding_ControlType_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_ControlType_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CorrectCount_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_CorrectCount_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CorrectCount_range {
            get {
                return ResourceManager.GetString("PaperFeeding_CorrectCount_range", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurAdjust {
            get {
                return ResourceManager.GetString("PaperFeeding_CurAdjust", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurDif {
            get {
                return ResourceManager.GetString("PaperFeeding_CurDif", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurPitch {
            get {
                return ResourceManager.GetString("PaperFeeding_CurPitch", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurRollRadium {
            get {
                return ResourceManager.GetString("PaperFeeding_CurRollRadium", resourceCulture);
            }
        }
        
        public static string PaperFeeding_CurRollTakeRadium {
            get {
                return ResourceManager.GetString("PaperFeeding_CurRollTakeRadium", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Default_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Default_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Lower_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Lower_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Max_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Max_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Min_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Min_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Title {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Title", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Decurler_Upper_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_Decurler_Upper_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Forward {
            get {
                return ResourceManager.GetString("PaperFeeding_Forward", resourceCulture);
            }
        }
        
        public static string PaperFeeding_LastMachine {
            get {
                return ResourceManager.GetString("PaperFeeding_LastMachine", resourceCulture);
            }
        }
        
        public static string PaperFeeding_LengthSetting_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_LengthSetting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// PaperFeeding_MaxRadiumWarn and PaperFeeding_RadiumWarning below are two separate warning
        /// entries looked up in the same way. These getters make no choice between them. Each
        /// returns only its own key's text.
        /// </summary>
        public static string PaperFeeding_MaxRadiumWarn {
            get {
                return ResourceManager.GetString("PaperFeeding_MaxRadiumWarn", resourceCulture);
            }
        }
        
        public static string PaperFeeding_MeasureLength {
            get {
                return ResourceManager.GetString("PaperFeeding_MeasureLength", resourceCulture);
            }
        }
        
        public static string PaperFeeding_NextMachine {
            get {
                return ResourceManager.GetString("PaperFeeding_NextMachine", resourceCulture);
            }
        }
        
        public static string PaperFeeding_OverSetting_lbl {
            get {
                return ResourceManager.GetString("PaperFeeding_OverSetting_lbl", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Pitch_range {
            get {
                return ResourceManager.GetString("PaperFeeding_Pitch_range", resourceCulture);
            }
        }
        
        public static string PaperFeeding_PitchSetup {
            get {
                return ResourceManager.GetString("PaperFeeding_PitchSetup", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RadiumWarning {
            get {
                return ResourceManager.GetString("PaperFeeding_RadiumWarning", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RepeatInt_range {
            get {
                return ResourceManager.GetString("PaperFeeding_RepeatInt_range", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RepeatNumDeno_range {
            get {
                return ResourceManager.GetString("PaperFeeding_RepeatNumDeno_range", resourceCulture);
            }
        }
        
        public static string PaperFeeding_RepeatSize {
            get {
                return ResourceManager.GetString("PaperFeeding_RepeatSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Even a short entry goes through the full culture lookup, so each culture may supply its
        /// own version. A caller that writes the text inline instead of reading this property would
        /// bypass that localization.
        /// </summary>
        public static string PaperFeeding_Slash {
            get {
                return ResourceManager.GetString("PaperFeeding_Slash", resourceCulture);
            }
        }
        
        public static string PaperFeeding_Start {
            get {
                return ResourceManager.GetString("PaperFeeding_Start", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is not trimmed or altered. If the stored entry begins with a space or
        /// other separator, that space reaches the caller unchanged.
        /// </summary>
        public static string PaperManagement_surfix {
            get {
                return ResourceManager.GetString("PaperManagement_surfix", resourceCulture);
            }
        }
        
        public static string PaperNumber_Title {
            get {
                return ResourceManager.GetString("PaperNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PaperPathLength_ keys share a prefix but are looked up one by one. A screen that
        /// reads all six performs six independent searches of the same culture chain.
        /// </summary>
        public static string PaperPathLength_CurPrinter {
            get {
                return ResourceManager.GetString("PaperPathLength_CurPrinter", resourceCulture);
            }
        }
        
        public static string PaperPathLength_Default {
            get {
                return ResourceManager.GetString("PaperPathLength_Default", resourceCulture);
            }
        }
        
        public static string PaperPathLength_LastMachine {
            get {
                return ResourceManager.GetString("PaperPathLength_LastMachine", resourceCulture);
            }
        }
        
        public static string PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("PaperPathLength_lbl", resourceCulture);
            }
        }
        
        public static string PaperPathLength_NextMachine {
            get {
                return ResourceManager.GetString("PaperPathLength_NextMachine", resourceCulture);
            }
        }
        
        public static string PaperPathLength_Unit {
            get {
                return ResourceManager.GetString("PaperPathLength_Unit", resourceCulture);
            }
        }
        
        public static string PaperSetting_PaperLength_Range_lbl {
            get {
                return ResourceManager.GetString("PaperSetting_PaperLength_Range_lbl", resourceCulture);
            }
        }
        
        public static string PaperSetting_title {
            get {
                return ResourceManager.GetString("PaperSetting_title", resourceCulture);
            }
        }
        
        public static string PaperSettingButtonText {
            get {
                return ResourceManager.GetString("PaperSettingButtonText", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_edit_tilte {
            get {
                return ResourceManager.GetString("PaperSetupManager_edit_tilte", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_new_tilte {
            get {
                return ResourceManager.GetString("PaperSetupManager_new_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        /// The paperSetupMrg_ button and label captions are plain lookups with no added processing.
        /// Any marker characters stored in the entry text pass through exactly as they are.
        /// </summary>
        public static string paperSetupMrg_conductor_type {
            get {
                return ResourceManager.GetString("paperSetupMrg_conductor_type", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_copy_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_delete_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_edit_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength_Scope {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength_Scope", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperLength_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperLength_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperName {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperName", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth_Scope {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth_Scope", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PaperWidth_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PaperWidth_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_lbl_PinHole {
            get {
                return ResourceManager.GetString("paperSetupMrg_lbl_PinHole", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_new_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_new_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_read_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_read_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_save_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_save_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_selectall_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_selectall_btn", resourceCulture);
            }
        }
        
        public static string paperSetupMrg_update_btn {
            get {
                return ResourceManager.GetString("paperSetupMrg_update_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// paperSetupMrgNew_ differs from the paperSetupMrg_ prefix only by the New part. Lookup
        /// compares whole names, so these entries never collide with the ones above, even where the
        /// rest of the name is similar.
        /// </summary>
        public static string paperSetupMrgNew_bPageNo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bPageNo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bPrePrint {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bPrePrint", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bRegisterMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bRegisterMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_bTomboMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_bTomboMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_CheckCode {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_CheckCode", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_DuplexMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_DuplexMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_HorizonPos {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_HorizonPos", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_HorizonSize {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_HorizonSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inside, Outside and OutsideEqual are three distinct keys even though one name begins
        /// with another. Lookup needs an exact full-name match and never matches by prefix. The
        /// same holds for the NotUse and Use keys further down.
        /// </summary>
        public static string paperSetupMrgNew_Inside {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Inside", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_lbl_Memo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_lbl_Memo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_lbl_SetSheet {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_lbl_SetSheet", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_NotUse {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_NotUse", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Outside {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Outside", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_OutsideEqual {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_OutsideEqual", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_PageNo {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_PageNo", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_RegisterMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_RegisterMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_TomboMark {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_TomboMark", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Unit {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Unit", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_Use {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_Use", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_VerticlePos {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_VerticlePos", resourceCulture);
            }
        }
        
        public static string paperSetupMrgNew_VerticleSize {
            get {
                return ResourceManager.GetString("paperSetupMrgNew_VerticleSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Letter case varies across the paper size keys: papersize_, paperSize_ and PaperSize_ all
        /// appear. Each literal must keep the casing of its own resource entry, or the default
        /// lookup returns null.
        /// </summary>
        public static string papersize_Collapsed_btn_lbl {
            get {
                return ResourceManager.GetString("papersize_Collapsed_btn_lbl", resourceCulture);
            }
        }
        
        public static string papersize_collapsed_lbl {
            get {
                return ResourceManager.GetString("papersize_collapsed_lbl", resourceCulture);
            }
        }
        
        public static string PaperSize_DisplayFormat_lbl {
            get {
                return ResourceManager.GetString("PaperSize_DisplayFormat_lbl", resourceCulture);
            }
        }
        
        public static string paperSize_edit_tilte {
            get {
                return ResourceManager.GetString("paperSize_edit_tilte", resourceCulture);
            }
        }
        
        public static string papersize_height_lbl {
            get {
                return ResourceManager.GetString("papersize_height_lbl", resourceCulture);
            }
        }
        
        public static string PaperSize_Import_FileSelect {
            get {
                return ResourceManager.GetString("PaperSize_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string papersize_lbl {
            get {
                return ResourceManager.GetString("papersize_lbl", resourceCulture);
            }
        }
        
        public static string papersize_name_lbl {
            get {
                return ResourceManager.GetString("papersize_name_lbl", resourceCulture);
            }
        }
        
        public static string paperSize_new_tilte {
            get {
                return ResourceManager.GetString("paperSize_new_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        /// Landscape and Portrait come from separate entries, so a culture with only one of them
        /// translated shows the other from the fallback chain.
        /// </summary>
        public static string PaperSize_Orientation_Landscape {
            get {
                return ResourceManager.GetString("PaperSize_Orientation_Landscape", resourceCulture);
            }
        }
        
        public static string PaperSize_Orientation_Portrait {
            get {
                return ResourceManager.GetString("PaperSize_Orientation_Portrait", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Edit_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Export_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Import_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_New_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_New_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Resource_Reference_title {
            get {
                return ResourceManager.GetString("PaperSize_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string PaperSize_Title {
            get {
                return ResourceManager.GetString("PaperSize_Title", resourceCulture);
            }
        }
        
        public static string papersize_visibility_lbl {
            get {
                return ResourceManager.GetString("papersize_visibility_lbl", resourceCulture);
            }
        }
        
        public static string papersize_visible_btn_lbl {
            get {
                return ResourceManager.GetString("papersize_visible_btn_lbl", resourceCulture);
            }
        }
        
        public static string papersize_visible_lbl {
            get {
                return ResourceManager.GetString("papersize_visible_lbl", resourceCulture);
            }
        }
        
        public static string papersize_width_lbl {
            get {
                return ResourceManager.GetString("papersize_width_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// These captions parallel the paperSetupMrg_ ones but are separate entries. Changing the
        /// text of one set in the resources leaves the other set unchanged.
        /// </summary>
        public static string paperSizeMrg_copy_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_delete_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_edit_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_new_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_new_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_notshow_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_notshow_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_read_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_read_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_save_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_save_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_selectall_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_selectall_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_show_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_show_btn", resourceCulture);
            }
        }
        
        public static string paperSizeMrg_update_btn {
            get {
                return ResourceManager.GetString("paperSizeMrg_update_btn", resourceCulture);
            }
        }
        
        public static string paperSizeNew_lbl_Comment {
            get {
                return ResourceManager.GetString("paperSizeNew_lbl_Comment", resourceCulture);
            }
        }
        
        public static string paperSizeNew_lbl_UnitMM {
            get {
                return ResourceManager.GetString("paperSizeNew_lbl_UnitMM", resourceCulture);
            }
        }
        
        /// <summary>
        /// parameterInspection_setting_title and path_length sit in this part among the paper keys.
        /// Where a property appears within the class has no effect on its lookup.
        /// </summary>
        public static string parameterInspection_setting_title {
            get {
                return ResourceManager.GetString("parameterInspection_setting_title", resourceCulture);
            }
        }
        
        public static string path_length {
            get {
                return ResourceManager.GetString("path_length", resourceCulture);
            }
        }

        /// <summary>
        /// All partial declarations of ApplicationStrings form one class, so property names must be
        /// unique across every part. A second property with one of these names anywhere in the
        /// class stops compilation, and these calibration keys follow the same getter rules as the
        /// paper keys above.
        /// </summary>
        public static string calibFWACreation_scanAdjustFile_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_scanAdjustFile_lbl", resourceCulture);
            }
        }

        public static string calibFWACreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibFWACreation_newCalib_title", resourceCulture);
            }
        }

        /// <summary>
        /// calibration_properties_conditionFWA and calibSaveAssign_conditionFWA share a suffix but
        /// are two entries. Editing one in the resources leaves the other as it was.
        /// </summary>
        public static string calibration_properties_conditionFWA {
            get {
                return ResourceManager.GetString("calibration_properties_conditionFWA", resourceCulture);
            }
        }

        public static string calibSaveAssign_conditionFWA {
            get {
                return ResourceManager.GetString("calibSaveAssign_conditionFWA", resourceCulture);
            }
        }

        public static string calibFWACreation_outputNum_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_outputNum_lbl", resourceCulture);
            }
        }

        public static string calibFWACreation_explain_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_explain_lbl", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter in this part, this one takes its key from its own property name.
        /// Keeping that one-to-one match for new properties lets each key be found by searching for
        /// the property name.
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_BlackText {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_BlackText", resourceCulture);
            }
        }
    }
}
