/*
 * Exposes a fixed set of localized texts as read-only static string properties, each of which
 * fetches one entry from ResourceManager by a literal key and the shared resourceCulture. Every
 * getter passes a key that is identical to its own property name and returns the lookup result
 * directly, with no caching, fallback, trimming or null check. All properties read the same two
 * static members, so the value of resourceCulture at the moment of a read decides the text of
 * every property, and a change to it shows on the next read. No property depends on another, and
 * they may be read in any order.
 */
namespace VELDEVAN.Foundation.Resources.Messages {
    
    
    public partial class DataGridStrings {
        
        /// <summary>
        /// Looks up "RasterImageViewer_VersionDecompositionDataGrid_Color_Title". The three
        /// RasterImageViewer_ properties share a prefix, but each key is looked up on its own, so a
        /// missing entry affects only the property that asks for it.
        /// </summary>
        public static string RasterImageViewer_VersionDecompositionDataGrid_Color_Title {
            get {
                // Changing this literal still compiles for every caller but sends the lookup to a
                // different entry. Renaming the property instead breaks callers at compile time
                // and leaves the lookup unchanged. Keep the two in step.
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_Color_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// ColorAfter differs from Color only by its suffix. Both are exact keys, so neither one
        /// falls back to the other when its entry is absent.
        /// </summary>
        public static string RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is stored between reads. Each access to Unapplied_Title repeats the lookup, so
        /// callers that need the same text many times can keep the returned string.
        /// </summary>
        public static string RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// RealtimeCorrectionLogList_ covers three keys: copy, ng_type and page. The lower-case
        /// segments stay as written, because the lookup matches the key string exactly.
        /// </summary>
        public static string RealtimeCorrectionLogList_copy {
            get {
                // resourceCulture is read when the getter runs, not when the class loads. If it is
                // reassigned between two reads, the second read uses the new culture.
                return ResourceManager.GetString("RealtimeCorrectionLogList_copy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is not formatted here. Any placeholders it contains must be filled by
        /// the caller after the read.
        /// </summary>
        public static string RealtimeCorrectionLogList_ng_type {
            get {
                return ResourceManager.GetString("RealtimeCorrectionLogList_ng_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// RealtimeCorrectionLogList_page ends this prefix group. Its key follows the same rule: it
        /// is the property name, character for character.
        /// </summary>
        public static string RealtimeCorrectionLogList_page {
            get {
                return ResourceManager.GetString("RealtimeCorrectionLogList_page", resourceCulture);
            }
        }
        
        /// <summary>
        /// The receiveMailPropView_ keys (fileName, id) are separate from the receiveMailView_ keys
        /// that follow. The two prefixes differ by "Prop", and each looks up its own entries.
        /// </summary>
        public static string receiveMailPropView_fileName {
            get {
                return ResourceManager.GetString("receiveMailPropView_fileName", resourceCulture);
            }
        }
        
        public static string receiveMailPropView_id {
            get {
                return ResourceManager.GetString("receiveMailPropView_id", resourceCulture);
            }
        }
        
        /// <summary>
        /// receiveMailView_ holds four keys: fileNum, receivingTime, sender and subject. Each is an
        /// independent lookup with the same culture.
        /// </summary>
        public static string receiveMailView_fileNum {
            get {
                return ResourceManager.GetString("receiveMailView_fileNum", resourceCulture);
            }
        }
        
        public static string receiveMailView_receivingTime {
            get {
                return ResourceManager.GetString("receiveMailView_receivingTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because these properties are static, the sender label comes from one shared culture for
        /// the whole process, not from any per-window setting held in this class.
        /// </summary>
        public static string receiveMailView_sender {
            get {
                return ResourceManager.GetString("receiveMailView_sender", resourceCulture);
            }
        }
        
        public static string receiveMailView_subject {
            get {
                return ResourceManager.GetString("receiveMailView_subject", resourceCulture);
            }
        }
        
        /// <summary>
        /// reeource_PrePrint and resource_preprint further down are two distinct keys that differ
        /// in spelling and case. Each returns its own entry, and neither stands in for the other.
        /// </summary>
        public static string reeource_PrePrint {
            get {
                return ResourceManager.GetString("reeource_PrePrint", resourceCulture);
            }
        }
        
        /// <summary>
        /// Regenerative_Load_Rate has no shared prefix. Like every property here it is get-only, so
        /// its text can change only through the resource data, never by assignment.
        /// </summary>
        public static string Regenerative_Load_Rate {
            get {
                return ResourceManager.GetString("Regenerative_Load_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Report_Copies_Page_Title and reportList_copies below differ in case and wording. They
        /// are unrelated keys and may return different texts.
        /// </summary>
        public static string Report_Copies_Page_Title {
            get {
                return ResourceManager.GetString("Report_Copies_Page_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// reportList_ begins a group of eighteen keys, running from copies to topPage. Each one is
        /// still looked up by its full name.
        /// </summary>
        public static string reportList_copies {
            get {
                return ResourceManager.GetString("reportList_copies", resourceCulture);
            }
        }
        
        /// <summary>
        /// exPage and the later pages and topPage are three separate keys. Sharing the "Page"
        /// fragment creates no link between their lookups.
        /// </summary>
        public static string reportList_exPage {
            get {
                return ResourceManager.GetString("reportList_exPage", resourceCulture);
            }
        }
        
        public static string reportList_feed {
            get {
                return ResourceManager.GetString("reportList_feed", resourceCulture);
            }
        }
        
        public static string reportList_graSum {
            get {
                return ResourceManager.GetString("reportList_graSum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key hostJobNo is case-sensitive in the literal. Changing the letter case of the
        /// property name alone leaves this lookup untouched.
        /// </summary>
        public static string reportList_hostJobNo {
            get {
                return ResourceManager.GetString("reportList_hostJobNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ipds_ subgroup holds bin, exception and tray as three independent keys under the
        /// reportList_ prefix.
        /// </summary>
        public static string reportList_ipds_bin {
            get {
                return ResourceManager.GetString("reportList_ipds_bin", resourceCulture);
            }
        }
        
        public static string reportList_ipds_exception {
            get {
                return ResourceManager.GetString("reportList_ipds_exception", resourceCulture);
            }
        }
        
        public static string reportList_ipds_tray {
            get {
                return ResourceManager.GetString("reportList_ipds_tray", resourceCulture);
            }
        }
        
        /// <summary>
        /// jde and jdl differ by one letter. If either literal were changed to the other, the
        /// property would silently return the other entry's text.
        /// </summary>
        public static string reportList_jde {
            get {
                return ResourceManager.GetString("reportList_jde", resourceCulture);
            }
        }
        
        public static string reportList_jdl {
            get {
                return ResourceManager.GetString("reportList_jdl", resourceCulture);
            }
        }
        
        public static string reportList_opeInfo {
            get {
                return ResourceManager.GetString("reportList_opeInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// pages and printedPages are separate entries, so changing one text does not change the
        /// other.
        /// </summary>
        public static string reportList_pages {
            get {
                return ResourceManager.GetString("reportList_pages", resourceCulture);
            }
        }
        
        public static string reportList_printedPages {
            get {
                return ResourceManager.GetString("reportList_printedPages", resourceCulture);
            }
        }
        
        public static string reportList_reportEndStatus {
            get {
                return ResourceManager.GetString("reportList_reportEndStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// reportID uses an upper-case "ID". The lookup uses this exact casing, unlike keys
        /// elsewhere in the class that end in "Id".
        /// </summary>
        public static string reportList_reportID {
            get {
                return ResourceManager.GetString("reportList_reportID", resourceCulture);
            }
        }
        
        public static string reportList_reportName {
            get {
                return ResourceManager.GetString("reportList_reportName", resourceCulture);
            }
        }
        
        public static string reportList_status {
            get {
                return ResourceManager.GetString("reportList_status", resourceCulture);
            }
        }
        
        /// <summary>
        /// topPage closes the reportList_ group. The getter pattern matches every other getter in
        /// the class: one call, one literal, one culture.
        /// </summary>
        public static string reportList_topPage {
            get {
                return ResourceManager.GetString("reportList_topPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The resource_ group begins with the ActiveRegiHor and ActiveRegiVert pair. Each is a
        /// separate lookup, and the pair is not tied together in code.
        /// </summary>
        public static string resource_ActiveRegiHor {
            get {
                return ResourceManager.GetString("resource_ActiveRegiHor", resourceCulture);
            }
        }
        
        public static string resource_ActiveRegiVert {
            get {
                return ResourceManager.GetString("resource_ActiveRegiVert", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_calib_name and resource_cluster_name share a snake-case form. The lookup still
        /// needs the exact characters, including underscores.
        /// </summary>
        public static string resource_calib_name {
            get {
                return ResourceManager.GetString("resource_calib_name", resourceCulture);
            }
        }
        
        public static string resource_cluster_name {
            get {
                return ResourceManager.GetString("resource_cluster_name", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_coat_type and resource_CoatType below are two entries with two public
        /// properties. Callers can read either one, and nothing here keeps their texts consistent.
        /// </summary>
        public static string resource_coat_type {
            get {
                return ResourceManager.GetString("resource_coat_type", resourceCulture);
            }
        }
        
        public static string resource_CoatType {
            get {
                return ResourceManager.GetString("resource_CoatType", resourceCulture);
            }
        }
        
        /// <summary>
        /// CueSignal is a standalone key within the resource_ prefix.
        /// </summary>
        public static string resource_CueSignal {
            get {
                return ResourceManager.GetString("resource_CueSignal", resourceCulture);
            }
        }
        
        public static string resource_drilled {
            get {
                return ResourceManager.GetString("resource_drilled", resourceCulture);
            }
        }
        
        /// <summary>
        /// DuplexMarkH and DuplexMarkV are a pair of keys that differ only in the final letter.
        /// </summary>
        public static string resource_DuplexMarkH {
            get {
                return ResourceManager.GetString("resource_DuplexMarkH", resourceCulture);
            }
        }
        
        public static string resource_DuplexMarkV {
            get {
                return ResourceManager.GetString("resource_DuplexMarkV", resourceCulture);
            }
        }
        
        /// <summary>
        /// gloss_type sits alongside coat_type in snake case. It is looked up independently of both
        /// coat keys.
        /// </summary>
        public static string resource_gloss_type {
            get {
                return ResourceManager.GetString("resource_gloss_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// Media_Calib_None and Media_None are distinct keys. The shared "None" ending causes no
        /// fallback between them.
        /// </summary>
        public static string resource_Media_Calib_None {
            get {
                return ResourceManager.GetString("resource_Media_Calib_None", resourceCulture);
            }
        }
        
        public static string resource_Media_None {
            get {
                return ResourceManager.GetString("resource_Media_None", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_PageNum returns text only. No number is produced or parsed here.
        /// </summary>
        public static string resource_PageNum {
            get {
                return ResourceManager.GetString("resource_PageNum", resourceCulture);
            }
        }
        
        /// <summary>
        /// paper_ starts seven snake-case keys: color, grain, name, size, tab, type and weight. The
        /// camel-case PaperLength, PaperThickness and PaperWidth keys after them are separate
        /// entries.
        /// </summary>
        public static string resource_paper_color {
            get {
                return ResourceManager.GetString("resource_paper_color", resourceCulture);
            }
        }
        
        public static string resource_paper_grain {
            get {
                return ResourceManager.GetString("resource_paper_grain", resourceCulture);
            }
        }
        
        public static string resource_paper_name {
            get {
                return ResourceManager.GetString("resource_paper_name", resourceCulture);
            }
        }
        
        public static string resource_paper_size {
            get {
                return ResourceManager.GetString("resource_paper_size", resourceCulture);
            }
        }
        
        public static string resource_paper_tab {
            get {
                return ResourceManager.GetString("resource_paper_tab", resourceCulture);
            }
        }
        
        public static string resource_paper_type {
            get {
                return ResourceManager.GetString("resource_paper_type", resourceCulture);
            }
        }
        
        public static string resource_paper_weight {
            get {
                return ResourceManager.GetString("resource_paper_weight", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_PaperLength and TouchUI_PaperLength further down are different keys, so their
        /// texts can differ per culture.
        /// </summary>
        public static string resource_PaperLength {
            get {
                return ResourceManager.GetString("resource_PaperLength", resourceCulture);
            }
        }
        
        public static string resource_PaperThickness {
            get {
                return ResourceManager.GetString("resource_PaperThickness", resourceCulture);
            }
        }
        
        public static string resource_PaperWidth {
            get {
                return ResourceManager.GetString("resource_PaperWidth", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_PinHole is unrelated to TouchUI_PinFeedHole. Each reads its own entry.
        /// </summary>
        public static string resource_PinHole {
            get {
                return ResourceManager.GetString("resource_PinHole", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_preprint is the lower-case key. The differently spelled reeource_PrePrint above
        /// is looked up separately.
        /// </summary>
        public static string resource_preprint {
            get {
                return ResourceManager.GetString("resource_preprint", resourceCulture);
            }
        }
        
        /// <summary>
        /// RegistMark and TomboMark are two independent keys within this group.
        /// </summary>
        public static string resource_RegistMark {
            get {
                return ResourceManager.GetString("resource_RegistMark", resourceCulture);
            }
        }
        
        public static string resource_Separator {
            get {
                return ResourceManager.GetString("resource_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key resource_sequence is all lower case. It must match the resource entry's name
        /// exactly.
        /// </summary>
        public static string resource_sequence {
            get {
                return ResourceManager.GetString("resource_sequence", resourceCulture);
            }
        }
        
        public static string resource_SetSheetNum {
            get {
                return ResourceManager.GetString("resource_SetSheetNum", resourceCulture);
            }
        }
        
        public static string resource_TomboMark {
            get {
                return ResourceManager.GetString("resource_TomboMark", resourceCulture);
            }
        }
        
        /// <summary>
        /// resource_tray and resource_tray_name are separate entries. The shorter key is not a
        /// prefix match for the longer one.
        /// </summary>
        public static string resource_tray {
            get {
                return ResourceManager.GetString("resource_tray", resourceCulture);
            }
        }
        
        public static string resource_tray_name {
            get {
                return ResourceManager.GetString("resource_tray_name", resourceCulture);
            }
        }
        
        public static string resource_UseWide {
            get {
                return ResourceManager.GetString("resource_UseWide", resourceCulture);
            }
        }
        
        /// <summary>
        /// VerifyCode is the last key in the resource_ group.
        /// </summary>
        public static string resource_VerifyCode {
            get {
                return ResourceManager.GetString("resource_VerifyCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceSet_ has four keys: Comment, IsSelected, Name and Time. Despite the names, each
        /// returns a string and nothing else.
        /// </summary>
        public static string ResourceSet_Comment {
            get {
                return ResourceManager.GetString("ResourceSet_Comment", resourceCulture);
            }
        }
        
        /// <summary>
        /// IsSelected returns text, not a flag. Any selected state is held outside this class.
        /// </summary>
        public static string ResourceSet_IsSelected {
            get {
                return ResourceManager.GetString("ResourceSet_IsSelected", resourceCulture);
            }
        }
        
        public static string ResourceSet_Name {
            get {
                return ResourceManager.GetString("ResourceSet_Name", resourceCulture);
            }
        }
        
        public static string ResourceSet_Time {
            get {
                return ResourceManager.GetString("ResourceSet_Time", resourceCulture);
            }
        }
        
        /// <summary>
        /// rgbInputProf_ covers comment, name and updated as three independent lookups.
        /// </summary>
        public static string rgbInputProf_comment {
            get {
                return ResourceManager.GetString("rgbInputProf_comment", resourceCulture);
            }
        }
        
        public static string rgbInputProf_name {
            get {
                return ResourceManager.GetString("rgbInputProf_name", resourceCulture);
            }
        }
        
        public static string rgbInputProf_updated {
            get {
                return ResourceManager.GetString("rgbInputProf_updated", resourceCulture);
            }
        }
        
        /// <summary>
        /// RscSet_Lcds_ begins a group of twenty-one keys. Several of them embed digits and
        /// upper-case segments that must stay exactly as written.
        /// </summary>
        public static string RscSet_Lcds_AdjustEan128Font {
            get {
                return ResourceManager.GetString("RscSet_Lcds_AdjustEan128Font", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_CharSizeFunc_KEL {
            get {
                return ResourceManager.GetString("RscSet_Lcds_CharSizeFunc_KEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CheckPageEdge is one key of this group. Each lookup uses the same shared culture as
        /// every other property in the class.
        /// </summary>
        public static string RscSet_Lcds_CheckPageEdge {
            get {
                return ResourceManager.GetString("RscSet_Lcds_CheckPageEdge", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_DpsComp {
            get {
                return ResourceManager.GetString("RscSet_Lcds_DpsComp", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_FXA4 {
            get {
                return ResourceManager.GetString("RscSet_Lcds_FXA4", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_FXEWTR_J11Comp {
            get {
                return ResourceManager.GetString("RscSet_Lcds_FXEWTR_J11Comp", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_HitachiStyleFunc {
            get {
                return ResourceManager.GetString("RscSet_Lcds_HitachiStyleFunc", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_HorSkipFunc_KEL {
            get {
                return ResourceManager.GetString("RscSet_Lcds_HorSkipFunc_KEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys starting RscSet_Lcds_Inhibit are four separate entries. They share a prefix but
        /// not a lookup.
        /// </summary>
        public static string RscSet_Lcds_InhibitDataExcPageWarn {
            get {
                return ResourceManager.GetString("RscSet_Lcds_InhibitDataExcPageWarn", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_InhibitFileDownloadMsg {
            get {
                return ResourceManager.GetString("RscSet_Lcds_InhibitFileDownloadMsg", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_InhibitUnisysCoverPage {
            get {
                return ResourceManager.GetString("RscSet_Lcds_InhibitUnisysCoverPage", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_InhibitURW382PCH {
            get {
                return ResourceManager.GetString("RscSet_Lcds_InhibitURW382PCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "1200" in Mode1200dpi is part of the key string. No code reads it as a number.
        /// </summary>
        public static string RscSet_Lcds_Mode1200dpi {
            get {
                return ResourceManager.GetString("RscSet_Lcds_Mode1200dpi", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_NEC_Ignore_BackSkip {
            get {
                return ResourceManager.GetString("RscSet_Lcds_NEC_Ignore_BackSkip", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_NecLF_J11Comp {
            get {
                return ResourceManager.GetString("RscSet_Lcds_NecLF_J11Comp", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoveAsciiFont, RemoveCharEnlarge and RemoveCharSpace are three keys that differ only
        /// after "Remove".
        /// </summary>
        public static string RscSet_Lcds_RemoveAsciiFont {
            get {
                return ResourceManager.GetString("RscSet_Lcds_RemoveAsciiFont", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_RemoveCharEnlarge {
            get {
                return ResourceManager.GetString("RscSet_Lcds_RemoveCharEnlarge", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_RemoveCharSpace {
            get {
                return ResourceManager.GetString("RscSet_Lcds_RemoveCharSpace", resourceCulture);
            }
        }
        
        /// <summary>
        /// SIN_SOUT_Func_KEL is one of three keys that end in _KEL, next to CharSizeFunc_KEL and
        /// HorSkipFunc_KEL. Each is looked up by its full name.
        /// </summary>
        public static string RscSet_Lcds_SIN_SOUT_Func_KEL {
            get {
                return ResourceManager.GetString("RscSet_Lcds_SIN_SOUT_Func_KEL", resourceCulture);
            }
        }
        
        public static string RscSet_Lcds_StdoutFormFeedCR {
            get {
                return ResourceManager.GetString("RscSet_Lcds_StdoutFormFeedCR", resourceCulture);
            }
        }
        
        /// <summary>
        /// RscSet_Lcds_SupportJ11_FeedSystemOpeCmd closes the RscSet_Lcds_ group.
        /// </summary>
        public static string RscSet_Lcds_SupportJ11_FeedSystemOpeCmd {
            get {
                return ResourceManager.GetString("RscSet_Lcds_SupportJ11_FeedSystemOpeCmd", resourceCulture);
            }
        }
        
        /// <summary>
        /// saveDestination_ has five keys: address, driveLetter, name, shareFolder and type.
        /// </summary>
        public static string saveDestination_address {
            get {
                return ResourceManager.GetString("saveDestination_address", resourceCulture);
            }
        }
        
        /// <summary>
        /// driveLetter returns text from the resource data. It is not a drive value read from the
        /// system.
        /// </summary>
        public static string saveDestination_driveLetter {
            get {
                return ResourceManager.GetString("saveDestination_driveLetter", resourceCulture);
            }
        }
        
        public static string saveDestination_name {
            get {
                return ResourceManager.GetString("saveDestination_name", resourceCulture);
            }
        }
        
        public static string saveDestination_shareFolder {
            get {
                return ResourceManager.GetString("saveDestination_shareFolder", resourceCulture);
            }
        }
        
        public static string saveDestination_type {
            get {
                return ResourceManager.GetString("saveDestination_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// scannerProfile_ has three keys. scannerProfile_udated is looked up exactly as written.
        /// </summary>
        public static string scannerProfile_comment {
            get {
                return ResourceManager.GetString("scannerProfile_comment", resourceCulture);
            }
        }
        
        public static string scannerProfile_name {
            get {
                return ResourceManager.GetString("scannerProfile_name", resourceCulture);
            }
        }
        
        public static string scannerProfile_udated {
            get {
                return ResourceManager.GetString("scannerProfile_udated", resourceCulture);
            }
        }
        
        /// <summary>
        /// sendMailView_ has four keys: sendingTime, status, subject and to.
        /// </summary>
        public static string sendMailView_sendingTime {
            get {
                return ResourceManager.GetString("sendMailView_sendingTime", resourceCulture);
            }
        }
        
        public static string sendMailView_status {
            get {
                return ResourceManager.GetString("sendMailView_status", resourceCulture);
            }
        }
        
        public static string sendMailView_subject {
            get {
                return ResourceManager.GetString("sendMailView_subject", resourceCulture);
            }
        }
        
        public static string sendMailView_to {
            get {
                return ResourceManager.GetString("sendMailView_to", resourceCulture);
            }
        }
        
        /// <summary>
        /// SendToServer_transfer stands alone under its own prefix.
        /// </summary>
        public static string SendToServer_transfer {
            get {
                return ResourceManager.GetString("SendToServer_transfer", resourceCulture);
            }
        }
        
        /// <summary>
        /// serverFileListView_ (fileName, modifiedTime) and serverLog_ (fileName, modifiedDate,
        /// size, type) use separate prefixes, so the two fileName keys are distinct entries.
        /// </summary>
        public static string serverFileListView_fileName {
            get {
                return ResourceManager.GetString("serverFileListView_fileName", resourceCulture);
            }
        }
        
        public static string serverFileListView_modifiedTime {
            get {
                return ResourceManager.GetString("serverFileListView_modifiedTime", resourceCulture);
            }
        }
        
        public static string serverLog_fileName {
            get {
                return ResourceManager.GetString("serverLog_fileName", resourceCulture);
            }
        }
        
        public static string serverLog_modifiedDate {
            get {
                return ResourceManager.GetString("serverLog_modifiedDate", resourceCulture);
            }
        }
        
        public static string serverLog_size {
            get {
                return ResourceManager.GetString("serverLog_size", resourceCulture);
            }
        }
        
        public static string serverLog_type {
            get {
                return ResourceManager.GetString("serverLog_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// serverSelection_ begins a group of sixteen keys, running from address to version.
        /// </summary>
        public static string serverSelection_address {
            get {
                return ResourceManager.GetString("serverSelection_address", resourceCulture);
            }
        }
        
        /// <summary>
        /// completeJobs, errorJobs, holdJobs and processingJobs are four independent lookups. No
        /// count or job state is produced here.
        /// </summary>
        public static string serverSelection_completeJobs {
            get {
                return ResourceManager.GetString("serverSelection_completeJobs", resourceCulture);
            }
        }
        
        public static string serverSelection_connect {
            get {
                return ResourceManager.GetString("serverSelection_connect", resourceCulture);
            }
        }
        
        public static string serverSelection_errorJobs {
            get {
                return ResourceManager.GetString("serverSelection_errorJobs", resourceCulture);
            }
        }
        
        public static string serverSelection_feederTrayList {
            get {
                return ResourceManager.GetString("serverSelection_feederTrayList", resourceCulture);
            }
        }
        
        public static string serverSelection_holdJobs {
            get {
                return ResourceManager.GetString("serverSelection_holdJobs", resourceCulture);
            }
        }
        
        public static string serverSelection_inkList {
            get {
                return ResourceManager.GetString("serverSelection_inkList", resourceCulture);
            }
        }
        
        /// <summary>
        /// serverSelection_jobID differs in case from TouchUI_JobId below, so the two names point
        /// at separate entries.
        /// </summary>
        public static string serverSelection_jobID {
            get {
                return ResourceManager.GetString("serverSelection_jobID", resourceCulture);
            }
        }
        
        public static string serverSelection_jobStatus {
            get {
                return ResourceManager.GetString("serverSelection_jobStatus", resourceCulture);
            }
        }
        
        public static string serverSelection_name {
            get {
                return ResourceManager.GetString("serverSelection_name", resourceCulture);
            }
        }
        
        public static string serverSelection_outputTrayList {
            get {
                return ResourceManager.GetString("serverSelection_outputTrayList", resourceCulture);
            }
        }
        
        /// <summary>
        /// The port key returns a string and nothing is converted here. Any numeric port comes from
        /// elsewhere.
        /// </summary>
        public static string serverSelection_port {
            get {
                return ResourceManager.GetString("serverSelection_port", resourceCulture);
            }
        }
        
        public static string serverSelection_printer {
            get {
                return ResourceManager.GetString("serverSelection_printer", resourceCulture);
            }
        }
        
        public static string serverSelection_processingJobs {
            get {
                return ResourceManager.GetString("serverSelection_processingJobs", resourceCulture);
            }
        }
        
        public static string serverSelection_status {
            get {
                return ResourceManager.GetString("serverSelection_status", resourceCulture);
            }
        }
        
        public static string serverSelection_version {
            get {
                return ResourceManager.GetString("serverSelection_version", resourceCulture);
            }
        }
        
        /// <summary>
        /// settingProject_title, Sheet_Title and signal_Output_Method are standalone keys that each
        /// follow the single-lookup getter pattern.
        /// </summary>
        public static string settingProject_title {
            get {
                return ResourceManager.GetString("settingProject_title", resourceCulture);
            }
        }
        
        public static string Sheet_Title {
            get {
                return ResourceManager.GetString("Sheet_Title", resourceCulture);
            }
        }
        
        public static string signal_Output_Method {
            get {
                return ResourceManager.GetString("signal_Output_Method", resourceCulture);
            }
        }
        
        /// <summary>
        /// Speed_Ratio and Tension_Ratio further down are unrelated keys that share only the
        /// "_Ratio" suffix.
        /// </summary>
        public static string Speed_Ratio {
            get {
                return ResourceManager.GetString("Speed_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// spot_Color_Tar_Get_GridData is used with its underscores as written. It is separate from
        /// the spotColor_ keys that follow.
        /// </summary>
        public static string spot_Color_Tar_Get_GridData {
            get {
                return ResourceManager.GetString("spot_Color_Tar_Get_GridData", resourceCulture);
            }
        }
        
        /// <summary>
        /// spotColor_ has seven keys: changed, cmyk, color, halftone, lab, name and type.
        /// </summary>
        public static string spotColor_changed {
            get {
                return ResourceManager.GetString("spotColor_changed", resourceCulture);
            }
        }
        
        public static string spotColor_cmyk {
            get {
                return ResourceManager.GetString("spotColor_cmyk", resourceCulture);
            }
        }
        
        public static string spotColor_color {
            get {
                return ResourceManager.GetString("spotColor_color", resourceCulture);
            }
        }
        
        public static string spotColor_halftone {
            get {
                return ResourceManager.GetString("spotColor_halftone", resourceCulture);
            }
        }
        
        public static string spotColor_lab {
            get {
                return ResourceManager.GetString("spotColor_lab", resourceCulture);
            }
        }
        
        public static string spotColor_name {
            get {
                return ResourceManager.GetString("spotColor_name", resourceCulture);
            }
        }
        
        public static string spotColor_type {
            get {
                return ResourceManager.GetString("spotColor_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// spotColorHalftoneManager_ (comment, name) is a longer prefix than spotColor_. Its keys
        /// do not overlap with spotColor_halftone.
        /// </summary>
        public static string spotColorHalftoneManager_comment {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_comment", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneManager_name {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_name", resourceCulture);
            }
        }
        
        /// <summary>
        /// SSD_life and SSD_usage return label text only. No storage figures are read here.
        /// </summary>
        public static string SSD_life {
            get {
                return ResourceManager.GetString("SSD_life", resourceCulture);
            }
        }
        
        public static string SSD_usage {
            get {
                return ResourceManager.GetString("SSD_usage", resourceCulture);
            }
        }
        
        /// <summary>
        /// stackerList_ (status, type) and stoclib_ (comment_lbl, last_update_date_lbl) are two
        /// small groups, each made of independent lookups.
        /// </summary>
        public static string stackerList_status {
            get {
                return ResourceManager.GetString("stackerList_status", resourceCulture);
            }
        }
        
        public static string stackerList_type {
            get {
                return ResourceManager.GetString("stackerList_type", resourceCulture);
            }
        }
        
        public static string stoclib_comment_lbl {
            get {
                return ResourceManager.GetString("stoclib_comment_lbl", resourceCulture);
            }
        }
        
        public static string stoclib_last_update_date_lbl {
            get {
                return ResourceManager.GetString("stoclib_last_update_date_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// String1 looks up the key "String1" in the same way as every other property.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        /// TagSetting_ has three keys: Display, TagColor and TagName. TagColor returns a string,
        /// not a color value.
        /// </summary>
        public static string TagSetting_Display {
            get {
                return ResourceManager.GetString("TagSetting_Display", resourceCulture);
            }
        }
        
        public static string TagSetting_TagColor {
            get {
                return ResourceManager.GetString("TagSetting_TagColor", resourceCulture);
            }
        }
        
        public static string TagSetting_TagName {
            get {
                return ResourceManager.GetString("TagSetting_TagName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tank_Heater_Current_Status comes with _GS and _OS variants. All three are separate keys,
        /// and the unsuffixed one is not a fallback for the other two.
        /// </summary>
        public static string Tank_Heater_Current_Status {
            get {
                return ResourceManager.GetString("Tank_Heater_Current_Status", resourceCulture);
            }
        }
        
        public static string Tank_Heater_Current_Status_GS {
            get {
                return ResourceManager.GetString("Tank_Heater_Current_Status_GS", resourceCulture);
            }
        }
        
        public static string Tank_Heater_Current_Status_OS {
            get {
                return ResourceManager.GetString("Tank_Heater_Current_Status_OS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tank_Heater_Head and Tank_Heater_Status are standalone keys within the Tank_Heater_
        /// prefix.
        /// </summary>
        public static string Tank_Heater_Head {
            get {
                return ResourceManager.GetString("Tank_Heater_Head", resourceCulture);
            }
        }
        
        public static string Tank_Heater_Status {
            get {
                return ResourceManager.GetString("Tank_Heater_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tank_Heater_Temperature comes in the same three forms: plain, _GS and _OS. Each form is
        /// looked up on its own.
        /// </summary>
        public static string Tank_Heater_Temperature {
            get {
                return ResourceManager.GetString("Tank_Heater_Temperature", resourceCulture);
            }
        }
        
        public static string Tank_Heater_Temperature_GS {
            get {
                return ResourceManager.GetString("Tank_Heater_Temperature_GS", resourceCulture);
            }
        }
        
        public static string Tank_Heater_Temperature_OS {
            get {
                return ResourceManager.GetString("Tank_Heater_Temperature_OS", resourceCulture);
            }
        }
        
        /// <summary>
        /// target_Temperature_title starts with a lower-case "t". It is unrelated to the
        /// Tank_Heater_Temperature keys above.
        /// </summary>
        public static string target_Temperature_title {
            get {
                return ResourceManager.GetString("target_Temperature_title", resourceCulture);
            }
        }
        
        public static string Tension_Ratio {
            get {
                return ResourceManager.GetString("Tension_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_ starts the largest group. consoleList_ (message, time) and errorList_ (code,
        /// message) are its first keys, and the two message keys are distinct.
        /// </summary>
        public static string TouchUI_consoleList_message {
            get {
                return ResourceManager.GetString("TouchUI_consoleList_message", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleList_time {
            get {
                return ResourceManager.GetString("TouchUI_consoleList_time", resourceCulture);
            }
        }
        
        public static string TouchUI_errorList_code {
            get {
                return ResourceManager.GetString("TouchUI_errorList_code", resourceCulture);
            }
        }
        
        public static string TouchUI_errorList_message {
            get {
                return ResourceManager.GetString("TouchUI_errorList_message", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_Format returns the stored text unchanged. If that text is a format pattern,
        /// applying arguments is left to the caller.
        /// </summary>
        public static string TouchUI_Format {
            get {
                return ResourceManager.GetString("TouchUI_Format", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_Heater_ has six keys: Disable, Enable, Off, On, Using and Waiting. Nothing in
        /// this class maps a heater state to one of them.
        /// </summary>
        public static string TouchUI_Heater_Disable {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Disable", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Enable {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Enable", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Off {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Off", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_On {
            get {
                return ResourceManager.GetString("TouchUI_Heater_On", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Using {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Using", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Waiting {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Waiting", resourceCulture);
            }
        }
        
        /// <summary>
        /// ImpositionFile, JobId and JobName are standalone TouchUI_ keys.
        /// </summary>
        public static string TouchUI_ImpositionFile {
            get {
                return ResourceManager.GetString("TouchUI_ImpositionFile", resourceCulture);
            }
        }
        
        public static string TouchUI_JobId {
            get {
                return ResourceManager.GetString("TouchUI_JobId", resourceCulture);
            }
        }
        
        public static string TouchUI_JobName {
            get {
                return ResourceManager.GetString("TouchUI_JobName", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_jobRes_resource_ has six keys ending in _lbl: comment, filesize, formsize,
        /// last_update_date, name and type.
        /// </summary>
        public static string TouchUI_jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_comment_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_filesize_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_filesize_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_formsize_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_formsize_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_last_update_date_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_last_update_date_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_name_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_type_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_type_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// MessageItemTitle and MessageSettingValue are a pair of keys with no link between their
        /// lookups.
        /// </summary>
        public static string TouchUI_MessageItemTitle {
            get {
                return ResourceManager.GetString("TouchUI_MessageItemTitle", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSettingValue {
            get {
                return ResourceManager.GetString("TouchUI_MessageSettingValue", resourceCulture);
            }
        }
        
        public static string TouchUI_PageNo {
            get {
                return ResourceManager.GetString("TouchUI_PageNo", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_PaperLength, PaperName and PaperWidth are separate from the resource_Paper* keys
        /// earlier in the class.
        /// </summary>
        public static string TouchUI_PaperLength {
            get {
                return ResourceManager.GetString("TouchUI_PaperLength", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperName {
            get {
                return ResourceManager.GetString("TouchUI_PaperName", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperWidth {
            get {
                return ResourceManager.GetString("TouchUI_PaperWidth", resourceCulture);
            }
        }
        
        public static string TouchUI_PinFeedHole {
            get {
                return ResourceManager.GetString("TouchUI_PinFeedHole", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_PrinterSetupPropList_ has eight keys, running from MediaName to Target_lbl.
        /// </summary>
        public static string TouchUI_PrinterSetupPropList_MediaName {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_MediaName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case OFF and ON keys here are distinct from TouchUI_Heater_Off and
        /// TouchUI_Heater_On.
        /// </summary>
        public static string TouchUI_PrinterSetupPropList_OFF {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_OFF", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterSetupPropList_ON {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_ON", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterSetupPropList_PaperSet {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_PaperSet", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterSetupPropList_PrintSpeed {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_PrintSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintSpeedUnit is a separate entry from PrintSpeed. Showing the two together means
        /// concatenating them in the caller.
        /// </summary>
        public static string TouchUI_PrinterSetupPropList_PrintSpeedUnit {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_PrintSpeedUnit", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterSetupPropList_ResourceSetName {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_ResourceSetName", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterSetupPropList_Target_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrinterSetupPropList_Target_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// TouchUI_ReportId differs in case from reportList_reportID, so each property reads its
        /// own entry.
        /// </summary>
        public static string TouchUI_ReportId {
            get {
                return ResourceManager.GetString("TouchUI_ReportId", resourceCulture);
            }
        }
        
        /// <summary>
        /// TowerA_ has four keys: Cyan, Keyplate, Magenta and Yellow. TowerB_ below repeats the
        /// same four suffixes under its own prefix.
        /// </summary>
        public static string TouchUI_TowerA_Cyan {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Cyan", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Keyplate {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Keyplate", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Magenta {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Magenta", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Yellow {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TowerB_ keys are independent of the TowerA_ ones. Changing one tower's text leaves
        /// the other's unchanged.
        /// </summary>
        public static string TouchUI_TowerB_Cyan {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Cyan", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Keyplate {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Keyplate", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Magenta {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Magenta", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Yellow {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        /// TowerInfo_ has four keys: DriveNumber, SerialNumber, Temperature_one and
        /// Temperature_two. Each returns label text, not device data.
        /// </summary>
        public static string TowerInfo_DriveNumber {
            get {
                return ResourceManager.GetString("TowerInfo_DriveNumber", resourceCulture);
            }
        }
        
        public static string TowerInfo_SerialNumber {
            get {
                return ResourceManager.GetString("TowerInfo_SerialNumber", resourceCulture);
            }
        }
        
        public static string TowerInfo_Temperature_one {
            get {
                return ResourceManager.GetString("TowerInfo_Temperature_one", resourceCulture);
            }
        }
        
        /// <summary>
        /// TowerInfo_Temperature_two is the last property. It follows the same pattern as the rest:
        /// a key equal to its name and the shared resourceCulture.
        /// </summary>
        public static string TowerInfo_Temperature_two {
            get {
                return ResourceManager.GetString("TowerInfo_Temperature_two", resourceCulture);
            }
        }
    }
}
