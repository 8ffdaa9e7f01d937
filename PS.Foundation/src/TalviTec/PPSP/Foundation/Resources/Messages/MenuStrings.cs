/*
 * Looks up localized captions for menus, context menus and navigation-bar entries from an embedded
 * resource table, using one static class. Each string property passes a literal equal to its own
 * name as the key to a shared ResourceManager. That manager is built on the first read of
 * ResourceManager and kept in a static field, so every property uses the same instance. A static
 * Culture value, null unless set, goes into every lookup; while it is null, the lookup uses the
 * calling thread's current UI culture. No property caches its string, so each read is a fresh
 * lookup under whatever Culture holds at that moment.
 */
namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    /// Marks the class as emitted by StronglyTypedResourceBuilder from a .resx file. Running the
    /// builder again rewrites the whole class from the resource keys, so a property added, renamed
    /// or removed by hand here is lost; key changes belong in the .resx. DebuggerNonUserCode makes
    /// the debugger step over these members by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MenuStrings {
        
        /// <summary>
        /// Holds the ResourceManager after the ResourceManager getter first creates it, and stays
        /// null until that read. Because it is static, every property and every thread shares it.
        /// Nothing resets it, so the base name and assembly fixed at first use apply for as long as
        /// the type stays loaded.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override passed to every GetString call. It starts null, and a null culture
        /// makes ResourceManager use CultureInfo.CurrentUICulture of the thread doing the lookup,
        /// so two threads with different UI cultures get different texts. Once a culture is set, it
        /// applies to all threads alike, because the field is static rather than per thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor has an empty body and internal access. Every member reads or writes
        /// static state, so an instance carries nothing, and callers reach the strings through the
        /// class name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MenuStrings() {
        }
        
        /// <summary>
        /// The Advanced browsable state hides this property from ordinary completion lists, but it
        /// stays public. Code can use it to call GetString directly, for example with a key built
        /// at run time or with an explicit culture instead of the shared one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares references directly, so no overloaded equality operator
                // can affect the null test. The test and the assignment are not under a lock. If
                // two threads make the first read at the same moment, each may construct a manager
                // and the later assignment is kept; both were built from the same base name and
                // assembly, so they resolve keys identically.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded .resources stream
                    // without its extension, and the neutral strings are read from the assembly
                    // that defines this class. For a culture such as "de-DE", ResourceManager
                    // searches satellite assemblies for "de-DE", then "de", then the neutral set.
                    // If no neutral set is found under this name, lookups throw
                    // MissingManifestResourceException instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.MenuStrings", typeof(MenuStrings).Assembly);
                    // Writing through the local means the static field receives an already
                    // constructed manager in one assignment, so a later reader sees either null or
                    // a complete instance.
                    resourceMan = temp;
                }
                // Later reads skip construction and return the same instance. Its internal
                // per-culture resource-set cache then serves repeated lookups without reloading
                // the resources for that culture.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Exposes the shared culture override. The getter returns null until a culture has been
        /// assigned, and null means lookups follow each thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Assigning a culture changes the result of every later property read in the process,
            // on any thread, but raises no notification. Strings already read keep their old
            // language until they are read again. Assigning null returns lookups to the per-thread
            // UI culture. For example, after Culture = new CultureInfo("fr-CA"), a key is searched
            // in fr-CA, then fr, then the neutral table.
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Every string property below follows the same pattern: it passes the literal of its own
        /// name and the current resourceCulture. The property name and the .resx key must therefore
        /// stay identical. The entry keyed __comment__ is looked up exactly like the others and
        /// gets no special treatment here.
        /// </summary>
        public static string __comment__ {
            get {
                // GetString returns null when no resource set in the culture chain holds the key.
                // It throws InvalidOperationException when the stored value is not a string. A
                // caller that uses the result directly, for example reading its Length, must allow
                // for null.
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        /// The __ReservedByDDC__ entries are ordinary string keys fetched through the same
        /// GetString path. Nothing in this class treats them differently from the menu captions
        /// further down.
        /// </summary>
        public static string __ReservedByDDC__25 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__25", resourceCulture);
            }
        }
        public static string __ReservedByDDC__26 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__26", resourceCulture);
            }
        }
        public static string __ReservedByDDC__27 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__27", resourceCulture);
            }
        }
        public static string __ReservedByDDC__28 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__28", resourceCulture);
            }
        }
        public static string __ReservedByDDC__29 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__29", resourceCulture);
            }
        }
        public static string __ReservedByDDC__30 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__30", resourceCulture);
            }
        }
        public static string __ReservedByDDC__31 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__31", resourceCulture);
            }
        }
        public static string __ReservedByDDC__32 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__32", resourceCulture);
            }
        }
        public static string __ReservedByDDC__33 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__33", resourceCulture);
            }
        }
        public static string __ReservedByDDC__34 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__34", resourceCulture);
            }
        }
        public static string __ReservedByDDC__35 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__35", resourceCulture);
            }
        }
        public static string __ReservedByDDC__36 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__36", resourceCulture);
            }
        }
        public static string __ReservedByDDC__37 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__37", resourceCulture);
            }
        }
        public static string __ReservedByDDC__38 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__38", resourceCulture);
            }
        }
        public static string __ReservedByDDC__39 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__39", resourceCulture);
            }
        }
        public static string __ReservedByDDC__40 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__40", resourceCulture);
            }
        }
        public static string __ReservedByDDC__41 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__41", resourceCulture);
            }
        }
        public static string __ReservedByDDC__42 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__42", resourceCulture);
            }
        }
        public static string __ReservedByDDC__43 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__43", resourceCulture);
            }
        }
        public static string __ReservedByDDC__44 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__44", resourceCulture);
            }
        }
        public static string __ReservedByDDC__45 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__45", resourceCulture);
            }
        }
        public static string __ReservedByDDC__46 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__46", resourceCulture);
            }
        }
        public static string __ReservedByDDC__47 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__47", resourceCulture);
            }
        }
        public static string __ReservedByDDC__48 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__48", resourceCulture);
            }
        }
        public static string __ReservedByDDC__49 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__49", resourceCulture);
            }
        }
        public static string __ReservedByDDC__50 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__50", resourceCulture);
            }
        }
        public static string __ReservedByDDC__51 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__51", resourceCulture);
            }
        }
        public static string __ReservedByDDC__52 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__52", resourceCulture);
            }
        }
        public static string __ReservedByDDC__53 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__53", resourceCulture);
            }
        }
        public static string __ReservedByDDC__54 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__54", resourceCulture);
            }
        }
        public static string __ReservedByDDC__55 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__55", resourceCulture);
            }
        }
        public static string __ReservedByDDC__56 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__56", resourceCulture);
            }
        }
        public static string __ReservedByDDC__57 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__57", resourceCulture);
            }
        }
        public static string __ReservedByDDC__58 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__58", resourceCulture);
            }
        }
        public static string __ReservedByDDC__59 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__59", resourceCulture);
            }
        }
        /// <summary>
        /// Keys are placed here by comparing characters, not numeric values. "59" sorts before "6"
        /// because '5' precedes '6', and "6" sorts before "60" because it is a prefix of it. So
        /// __ReservedByDDC__6 sits between _59 and _60. Position has no effect on lookup, which
        /// matches by key only.
        /// </summary>
        public static string __ReservedByDDC__6 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__6", resourceCulture);
            }
        }
        public static string __ReservedByDDC__60 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__60", resourceCulture);
            }
        }
        /// <summary>
        /// ApplicationCommands_copy, common_copy, jobList_contextMenu_copy,
        /// buildJobList_contextMenu_copy and thumbnailEdit_contextMenu_copy are five separate keys.
        /// Each can hold its own text in each culture, and editing one entry in the .resx leaves
        /// the others unchanged.
        /// </summary>
        public static string ApplicationCommands_copy {
            get {
                return ResourceManager.GetString("ApplicationCommands_copy", resourceCulture);
            }
        }
        public static string ApplicationCommands_cut {
            get {
                return ResourceManager.GetString("ApplicationCommands_cut", resourceCulture);
            }
        }
        public static string ApplicationCommands_paste {
            get {
                return ResourceManager.GetString("ApplicationCommands_paste", resourceCulture);
            }
        }
        /// <summary>
        /// The buildJobList_contextMenu_ entries appear in key order (bottom, buildjobsettingsedit,
        /// copy, down, jobedit, remove, top, up), not in any on-screen order. Their order in the
        /// class means nothing for lookup.
        /// </summary>
        public static string buildJobList_contextMenu_bottom {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_bottom", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_buildjobsettingsedit {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_buildjobsettingsedit", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_copy", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_down {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_down", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_jobedit {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_jobedit", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_remove {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_remove", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_top {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_top", resourceCulture);
            }
        }
        public static string buildJobList_contextMenu_up {
            get {
                return ResourceManager.GetString("buildJobList_contextMenu_up", resourceCulture);
            }
        }
        /// <summary>
        /// calibMgr_allocate and the calibration_ keys share only their first letters. Each is an
        /// independent entry that follows its own path through the culture chain.
        /// </summary>
        public static string calibMgr_allocate {
            get {
                return ResourceManager.GetString("calibMgr_allocate", resourceCulture);
            }
        }
        public static string calibration_confirm {
            get {
                return ResourceManager.GetString("calibration_confirm", resourceCulture);
            }
        }
        public static string calibration_return {
            get {
                return ResourceManager.GetString("calibration_return", resourceCulture);
            }
        }
        /// <summary>
        /// Fallback works per key, not per table. If a culture's satellite defines
        /// calibration_confirm but not calibration_update, the first comes back in that culture and
        /// the second from the neutral resources, and no exception is raised.
        /// </summary>
        public static string calibration_update {
            get {
                return ResourceManager.GetString("calibration_update", resourceCulture);
            }
        }
        /// <summary>
        /// The common_ keys are looked up like every other key; a shared prefix does not link their
        /// values. common_edit and jobList_contextMenu_build_edit, for instance, are translated and
        /// changed independently.
        /// </summary>
        public static string common_back {
            get {
                return ResourceManager.GetString("common_back", resourceCulture);
            }
        }
        public static string common_copy {
            get {
                return ResourceManager.GetString("common_copy", resourceCulture);
            }
        }
        public static string common_delete {
            get {
                return ResourceManager.GetString("common_delete", resourceCulture);
            }
        }
        public static string common_edit {
            get {
                return ResourceManager.GetString("common_edit", resourceCulture);
            }
        }
        public static string common_export {
            get {
                return ResourceManager.GetString("common_export", resourceCulture);
            }
        }
        public static string common_gamutViewer {
            get {
                return ResourceManager.GetString("common_gamutViewer", resourceCulture);
            }
        }
        public static string common_import {
            get {
                return ResourceManager.GetString("common_import", resourceCulture);
            }
        }
        public static string common_initial {
            get {
                return ResourceManager.GetString("common_initial", resourceCulture);
            }
        }
        public static string common_new {
            get {
                return ResourceManager.GetString("common_new", resourceCulture);
            }
        }
        public static string common_newHighDefinition {
            get {
                return ResourceManager.GetString("common_newHighDefinition", resourceCulture);
            }
        }
        public static string common_property {
            get {
                return ResourceManager.GetString("common_property", resourceCulture);
            }
        }
        /// <summary>
        /// common_refer and common_reference are two different keys. A lookup matches the whole
        /// key, so neither is found through the other, and removing one from the .resx makes only
        /// its own property return null.
        /// </summary>
        public static string common_refer {
            get {
                return ResourceManager.GetString("common_refer", resourceCulture);
            }
        }
        public static string common_reference {
            get {
                return ResourceManager.GetString("common_reference", resourceCulture);
            }
        }
        public static string common_reload {
            get {
                return ResourceManager.GetString("common_reload", resourceCulture);
            }
        }
        public static string errorList_contextMenu_showDetail {
            get {
                return ResourceManager.GetString("errorList_contextMenu_showDetail", resourceCulture);
            }
        }
        /// <summary>
        /// The imp_ keys and the impEdit_ keys further down are distinct prefixes. A key built by
        /// joining "imp" with a suffix finds only entries that literally carry that spelling.
        /// </summary>
        public static string imp_contextMenu_insertBlankSheet {
            get {
                return ResourceManager.GetString("imp_contextMenu_insertBlankSheet", resourceCulture);
            }
        }
        public static string imp_contextMenu_paperChange {
            get {
                return ResourceManager.GetString("imp_contextMenu_paperChange", resourceCulture);
            }
        }
        public static string imp_insertPosition_after {
            get {
                return ResourceManager.GetString("imp_insertPosition_after", resourceCulture);
            }
        }
        public static string imp_insertPosition_before {
            get {
                return ResourceManager.GetString("imp_insertPosition_before", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_blank {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_blank", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_bookbind {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_bookbind", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_layout {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_layout", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_mark {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_mark", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_others {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_others", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_setting_table {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_setting_table", resourceCulture);
            }
        }
        public static string impEdit_beltMenu_sheet {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_sheet", resourceCulture);
            }
        }
        /// <summary>
        /// This key begins with a capital I. GetString compares keys case-sensitively unless the
        /// manager's IgnoreCase flag is set, and this class never sets it. So a lookup of
        /// "imposition_addExternalJob" returns null while this property returns the stored text.
        /// </summary>
        public static string Imposition_addExternalJob {
            get {
                return ResourceManager.GetString("Imposition_addExternalJob", resourceCulture);
            }
        }
        public static string jobFilterBar_printWaitJob {
            get {
                return ResourceManager.GetString("jobFilterBar_printWaitJob", resourceCulture);
            }
        }
        public static string jobFilterBar_rename_folder {
            get {
                return ResourceManager.GetString("jobFilterBar_rename_folder", resourceCulture);
            }
        }
        public static string jobHistory_contextMenu_properties {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_properties", resourceCulture);
            }
        }
        /// <summary>
        /// The key string here is spelled exactly as the property name, ssveErrorLogs. It is
        /// unrelated to naviBar_settingMenu_saveErrorLogs, and each must appear in the .resx with
        /// its own spelling for its property to return text.
        /// </summary>
        public static string jobHistory_contextMenu_ssveErrorLogs {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_ssveErrorLogs", resourceCulture);
            }
        }
        /// <summary>
        /// The jobList_contextMenu_ group is the largest set of related keys. Each property still
        /// makes an independent GetString call, so reading several of them for one menu costs one
        /// lookup per caption against the cached resource set.
        /// </summary>
        public static string jobList_contextMenu_build {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build", resourceCulture);
            }
        }
        public static string jobList_contextMenu_build_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_create", resourceCulture);
            }
        }
        public static string jobList_contextMenu_build_edit {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_edit", resourceCulture);
            }
        }
        public static string jobList_contextMenu_calib_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_calib_print", resourceCulture);
            }
        }
        public static string jobList_contextMenu_cancel {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cancel", resourceCulture);
            }
        }
        /// <summary>
        /// Keys ending in _submenu are plain strings like the rest. Nothing in this class ties a
        /// submenu caption to the captions of its items; any grouping is done wherever the strings
        /// are used.
        /// </summary>
        public static string jobList_contextMenu_collect_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect_submenu", resourceCulture);
            }
        }
        public static string jobList_contextMenu_continue {
            get {
                return ResourceManager.GetString("jobList_contextMenu_continue", resourceCulture);
            }
        }
        public static string jobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("jobList_contextMenu_copy", resourceCulture);
            }
        }
        public static string jobList_contextMenu_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete", resourceCulture);
            }
        }
        public static string jobList_contextMenu_delete_pageOrder {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete_pageOrder", resourceCulture);
            }
        }
        public static string jobList_contextMenu_forcePrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_forcePrint", resourceCulture);
            }
        }
        public static string jobList_contextMenu_hold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_hold", resourceCulture);
            }
        }
        public static string jobList_contextMenu_imageviewer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imageviewer", resourceCulture);
            }
        }
        public static string jobList_contextMenu_imposer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imposer", resourceCulture);
            }
        }
        public static string jobList_contextMenu_inkEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inkEstimation", resourceCulture);
            }
        }
        public static string jobList_contextMenu_jobDirector {
            get {
                return ResourceManager.GetString("jobList_contextMenu_jobDirector", resourceCulture);
            }
        }
        public static string jobList_contextMenu_jobEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_jobEstimation", resourceCulture);
            }
        }
        /// <summary>
        /// jobList_contextMenu_lcds_convert and its _abort, _delete, _info, _report_list and _start
        /// variants are six distinct entries. Reading the shorter key returns only its own value,
        /// never the longer ones.
        /// </summary>
        public static string jobList_contextMenu_lcds_convert {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert", resourceCulture);
            }
        }
        public static string jobList_contextMenu_lcds_convert_abort {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_abort", resourceCulture);
            }
        }
        public static string jobList_contextMenu_lcds_convert_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_delete", resourceCulture);
            }
        }
        public static string jobList_contextMenu_lcds_convert_info {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_info", resourceCulture);
            }
        }
        public static string jobList_contextMenu_lcds_convert_report_list {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_report_list", resourceCulture);
            }
        }
        public static string jobList_contextMenu_lcds_convert_start {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_start", resourceCulture);
            }
        }
        public static string jobList_contextMenu_moveFolder {
            get {
                return ResourceManager.GetString("jobList_contextMenu_moveFolder", resourceCulture);
            }
        }
        /// <summary>
        /// jobList_contextMenu_preflight and jobList_contextMenu_pspreflight are separate key
        /// families, each with its own sub-entries (savePDF and saveTIFF under the first; create,
        /// display and print under the second).
        /// </summary>
        public static string jobList_contextMenu_preflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight", resourceCulture);
            }
        }
        public static string jobList_contextMenu_preflight_savePDF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_savePDF", resourceCulture);
            }
        }
        public static string jobList_contextMenu_preflight_saveTIFF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_saveTIFF", resourceCulture);
            }
        }
        /// <summary>
        /// The priority keys lower, promote and raise are listed alphabetically. Their order here
        /// says nothing about how the captions relate to one another.
        /// </summary>
        public static string jobList_contextMenu_priority_lower {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_lower", resourceCulture);
            }
        }
        public static string jobList_contextMenu_priority_promote {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_promote", resourceCulture);
            }
        }
        public static string jobList_contextMenu_priority_raise {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_raise", resourceCulture);
            }
        }
        public static string jobList_contextMenu_proofPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_proofPrint", resourceCulture);
            }
        }
        public static string jobList_contextMenu_props {
            get {
                return ResourceManager.GetString("jobList_contextMenu_props", resourceCulture);
            }
        }
        public static string jobList_contextMenu_pspreflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight", resourceCulture);
            }
        }
        public static string jobList_contextMenu_pspreflight_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_create", resourceCulture);
            }
        }
        public static string jobList_contextMenu_pspreflight_display {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_display", resourceCulture);
            }
        }
        public static string jobList_contextMenu_pspreflight_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_print", resourceCulture);
            }
        }
        public static string jobList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("jobList_contextMenu_refresh", resourceCulture);
            }
        }
        public static string jobList_contextMenu_release {
            get {
                return ResourceManager.GetString("jobList_contextMenu_release", resourceCulture);
            }
        }
        public static string jobList_contextMenu_rip_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rip_submenu", resourceCulture);
            }
        }
        public static string jobList_contextMenu_run_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_create", resourceCulture);
            }
        }
        public static string jobList_contextMenu_run_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_delete", resourceCulture);
            }
        }
        public static string jobList_contextMenu_rushPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rushPrint", resourceCulture);
            }
        }
        /// <summary>
        /// Reading the same property twice can give two different strings if Culture, or the
        /// thread's UI culture while Culture is null, changes between the reads. A caption stored
        /// in a variable does not follow such a change.
        /// </summary>
        public static string jobList_contextMenu_save {
            get {
                return ResourceManager.GetString("jobList_contextMenu_save", resourceCulture);
            }
        }
        public static string jobList_contextMenu_select_all {
            get {
                return ResourceManager.GetString("jobList_contextMenu_select_all", resourceCulture);
            }
        }
        public static string jobList_contextMenu_send_file {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_file", resourceCulture);
            }
        }
        public static string jobList_contextMenu_send_mail {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_mail", resourceCulture);
            }
        }
        public static string jobList_contextMenu_send_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_submenu", resourceCulture);
            }
        }
        public static string jobList_contextMenu_send_to_server {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_to_server", resourceCulture);
            }
        }
        public static string jobList_contextMenu_sequencer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_sequencer", resourceCulture);
            }
        }
        public static string jobList_contextMenu_systempage {
            get {
                return ResourceManager.GetString("jobList_contextMenu_systempage", resourceCulture);
            }
        }
        /// <summary>
        /// lcds_sample_print has no jobList_contextMenu_ prefix. A key built from that prefix plus
        /// "lcds_sample_print" would return null, while this property always passes its exact
        /// literal.
        /// </summary>
        public static string lcds_sample_print {
            get {
                return ResourceManager.GetString("lcds_sample_print", resourceCulture);
            }
        }
        /// <summary>
        /// The naviBar_ entries cover the top-level menus and their nested items, with nesting
        /// expressed only by underscore-joined name parts. The resource manager sees each key as
        /// one flat string.
        /// </summary>
        public static string naviBar_aboutMenu {
            get {
                return ResourceManager.GetString("naviBar_aboutMenu", resourceCulture);
            }
        }
        public static string naviBar_helpMenu {
            get {
                return ResourceManager.GetString("naviBar_helpMenu", resourceCulture);
            }
        }
        public static string naviBar_loginMenu {
            get {
                return ResourceManager.GetString("naviBar_loginMenu", resourceCulture);
            }
        }
        public static string naviBar_logoutMenu {
            get {
                return ResourceManager.GetString("naviBar_logoutMenu", resourceCulture);
            }
        }
        public static string naviBar_ossCreditsMenu {
            get {
                return ResourceManager.GetString("naviBar_ossCreditsMenu", resourceCulture);
            }
        }
        public static string naviBar_printerOperationMenu {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu", resourceCulture);
            }
        }
        /// <summary>
        /// Keys may be long, such as naviBar_printerOperationMenu_outputProcessingJobSamplePages.
        /// GetString applies no length limit, so only the exact full text has to match the .resx
        /// entry.
        /// </summary>
        public static string naviBar_printerOperationMenu_alimentAdjustment {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_alimentAdjustment", resourceCulture);
            }
        }
        public static string naviBar_printerOperationMenu_outputProcessingJobSamplePages {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_outputProcessingJobSamplePages", resourceCulture);
            }
        }
        public static string naviBar_printerOperationMenu_pointingAtOutputTrayOverWrite {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_pointingAtOutputTrayOverWrite", resourceCulture);
            }
        }
        public static string naviBar_printerOperationMenu_powerSaveRelease {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_powerSaveRelease", resourceCulture);
            }
        }
        public static string naviBar_printerOperationMenu_printProcess {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_printProcess", resourceCulture);
            }
        }
        public static string naviBar_settingMenu {
            get {
                return ResourceManager.GetString("naviBar_settingMenu", resourceCulture);
            }
        }
        /// <summary>
        /// The naviBar_settingMenu_ keys mix letter case after the last underscore: accountLog and
        /// msgLogs start lower-case, while ReceiveLogs, SendLogs and TransferLogs start upper-case.
        /// Each must be written exactly as here.
        /// </summary>
        public static string naviBar_settingMenu_accountLog {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_accountLog", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_backupRestore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_backupRestore_backup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_backup", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_backupRestore_restore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_restore", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_comLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_comLogs", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_customConfig {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_customConfig", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_fileManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_fileManager", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_font {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_font_startDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_startDownload", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_font_stopDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_stopDownload", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_font_updateList {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_updateList", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_jobBackup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_jobBackup", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_jobListLayout {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_jobListLayout", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_license {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_license", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_minimizeNavigation {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_minimizeNavigation", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_msgLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_msgLogs", resourceCulture);
            }
        }
        /// <summary>
        /// Worked case: this property passes "naviBar_settingMenu_ReceiveLogs". A caller that
        /// builds the key with a lower-case r, "naviBar_settingMenu_receiveLogs", gets null from
        /// GetString under the default case-sensitive matching.
        /// </summary>
        public static string naviBar_settingMenu_ReceiveLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_ReceiveLogs", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_resetJobId {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_resetJobId", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_saveDest {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveDest", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_saveErrorLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveErrorLogs", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_SendLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_SendLogs", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_systemSettings {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_systemSettings", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_TransferLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_TransferLogs", resourceCulture);
            }
        }
        public static string naviBar_settingMenu_userManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_userManager", resourceCulture);
            }
        }
        public static string naviBar_systemMenu {
            get {
                return ResourceManager.GetString("naviBar_systemMenu", resourceCulture);
            }
        }
        /// <summary>
        /// The naviBar_systemMenu_ entries are independent strings. Changing the text of
        /// naviBar_systemMenu in the .resx does not change any of the keys that share its prefix.
        /// </summary>
        public static string naviBar_systemMenu_changePassword {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_changePassword", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_consoleWindow {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_consoleWindow", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_dynamicConfig {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_dynamicConfig", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_exitUI {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_exitUI", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_fontManager {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_fontManager", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_jobProcessing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_jobProcessing", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_logon {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logon", resourceCulture);
            }
        }
        /// <summary>
        /// The key literal matches the property name character for character, logooff, and the
        /// .resx entry must use the same spelling or the property returns null.
        /// </summary>
        public static string naviBar_systemMenu_logooff {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logooff", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_patliteSetting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_patliteSetting", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_pausePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_pausePrinting", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_printServer {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printServer", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_printStartupPage {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printStartupPage", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_restartService {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartService", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_restartSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartSystem", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_resumePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumePrinting", resourceCulture);
            }
        }
        /// <summary>
        /// naviBar_systemMenu_resumeProcesing and naviBar_systemMenu_stopProcessing differ in the
        /// spelling of their last part. Each key is matched exactly, so the .resx must hold both
        /// spellings as written here.
        /// </summary>
        public static string naviBar_systemMenu_resumeProcesing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumeProcesing", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_shutdownSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_shutdownSystem", resourceCulture);
            }
        }
        public static string naviBar_systemMenu_stopProcessing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_stopProcessing", resourceCulture);
            }
        }
        public static string naviBar_windowMenu {
            get {
                return ResourceManager.GetString("naviBar_windowMenu", resourceCulture);
            }
        }
        /// <summary>
        /// Each naviBarKey_ entry mirrors a naviBar_ name but is a separate resource. Changing the
        /// text of naviBar_helpMenu leaves naviBarKey_helpMenu as it was, and the reverse holds
        /// too.
        /// </summary>
        public static string naviBarKey_aboutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_aboutMenu", resourceCulture);
            }
        }
        public static string naviBarKey_helpMenu {
            get {
                return ResourceManager.GetString("naviBarKey_helpMenu", resourceCulture);
            }
        }
        public static string naviBarKey_loginMenu {
            get {
                return ResourceManager.GetString("naviBarKey_loginMenu", resourceCulture);
            }
        }
        public static string naviBarKey_logoutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_logoutMenu", resourceCulture);
            }
        }
        public static string naviBarKey_settingMenu {
            get {
                return ResourceManager.GetString("naviBarKey_settingMenu", resourceCulture);
            }
        }
        public static string naviBarKey_systemMenu {
            get {
                return ResourceManager.GetString("naviBarKey_systemMenu", resourceCulture);
            }
        }
        /// <summary>
        /// The queueList_contextMenu_ keys new, props and refresh are separate from the similarly
        /// named jobList entries, such as jobList_contextMenu_props and
        /// jobList_contextMenu_refresh.
        /// </summary>
        public static string queueList_contextMenu_new {
            get {
                return ResourceManager.GetString("queueList_contextMenu_new", resourceCulture);
            }
        }
        public static string queueList_contextMenu_props {
            get {
                return ResourceManager.GetString("queueList_contextMenu_props", resourceCulture);
            }
        }
        public static string queueList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("queueList_contextMenu_refresh", resourceCulture);
            }
        }
        /// <summary>
        /// When the current culture has no satellite assembly at all, these RasterImageViewer_ keys
        /// fall back to the neutral table without an exception. Only a missing neutral set makes
        /// GetString throw.
        /// </summary>
        public static string RasterImageViewer_PreViewMenu_ActualPixel {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_ActualPixel", resourceCulture);
            }
        }
        public static string RasterImageViewer_PreViewMenu_FitToWindow {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_FitToWindow", resourceCulture);
            }
        }
        public static string RasterImageViewer_PreViewMenu_Loupe {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Loupe", resourceCulture);
            }
        }
        public static string RasterImageViewer_PreViewMenu_Palm {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Palm", resourceCulture);
            }
        }
        public static string RasterImageViewer_PreViewMenu_Pointer {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Pointer", resourceCulture);
            }
        }
        public static string RasterImageViewer_PreViewMenu_RegisterToEndPointList {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_RegisterToEndPointList", resourceCulture);
            }
        }
        /// <summary>
        /// receiveMailList_menu_ uses "menu" rather than "contextMenu" in its keys. Code that
        /// assembles key names has to follow each group's own pattern.
        /// </summary>
        public static string receiveMailList_menu_delete {
            get {
                return ResourceManager.GetString("receiveMailList_menu_delete", resourceCulture);
            }
        }
        public static string receiveMailList_menu_property {
            get {
                return ResourceManager.GetString("receiveMailList_menu_property", resourceCulture);
            }
        }
        public static string receiveMailList_menu_receive {
            get {
                return ResourceManager.GetString("receiveMailList_menu_receive", resourceCulture);
            }
        }
        /// <summary>
        /// GetString returns the stored text unchanged. No formatting or placeholder replacement
        /// happens in this class, so any substitution must be done by the caller after reading the
        /// property.
        /// </summary>
        public static string receiveMailList_menu_submit {
            get {
                return ResourceManager.GetString("receiveMailList_menu_submit", resourceCulture);
            }
        }
        public static string resource_list_print {
            get {
                return ResourceManager.GetString("resource_list_print", resourceCulture);
            }
        }
        public static string resource_list_save {
            get {
                return ResourceManager.GetString("resource_list_save", resourceCulture);
            }
        }
        public static string sendMailList_menu_delete {
            get {
                return ResourceManager.GetString("sendMailList_menu_delete", resourceCulture);
            }
        }
        /// <summary>
        /// This key starts with sendMaliList, unlike sendMailList_menu_delete above it. A key
        /// assembled from "sendMailList_menu_" plus "sendNow" would not find this entry.
        /// </summary>
        public static string sendMaliList_menu_sendNow {
            get {
                return ResourceManager.GetString("sendMaliList_menu_sendNow", resourceCulture);
            }
        }
        public static string spotColor_chart {
            get {
                return ResourceManager.GetString("spotColor_chart", resourceCulture);
            }
        }
        public static string spotColor_halftone {
            get {
                return ResourceManager.GetString("spotColor_halftone", resourceCulture);
            }
        }
        /// <summary>
        /// The property and key are both spelotColor_parett. The neutral and every translated .resx
        /// file must carry this exact key for the lookup to succeed.
        /// </summary>
        public static string spotColor_parett {
            get {
                return ResourceManager.GetString("spotColor_parett", resourceCulture);
            }
        }
        public static string spotColor_restore {
            get {
                return ResourceManager.GetString("spotColor_restore", resourceCulture);
            }
        }
        /// <summary>
        /// The StockLibMgr_ keys begin with upper-case letters, unlike most keys here. Under
        /// case-sensitive matching, "stockLibMgr_stock_allocate" would not find this entry.
        /// </summary>
        public static string StockLibMgr_stock_allocate {
            get {
                return ResourceManager.GetString("StockLibMgr_stock_allocate", resourceCulture);
            }
        }
        public static string StockLibMgr_stock_release {
            get {
                return ResourceManager.GetString("StockLibMgr_stock_release", resourceCulture);
            }
        }
        /// <summary>
        /// The key ends in newl, exactly as in the property name. Any .resx entry meant for this
        /// property must use that spelling.
        /// </summary>
        public static string StockLibMgr_traypaper_stock_newl {
            get {
                return ResourceManager.GetString("StockLibMgr_traypaper_stock_newl", resourceCulture);
            }
        }
        /// <summary>
        /// The thumbnailEdit_contextMenu_ group has separate keys for copy, copyJob and copyPage,
        /// and for deleteJob and deletePage. A caller picks the property it needs; no key is
        /// derived from another.
        /// </summary>
        public static string thumbnailEdit_contextMenu_copy {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copy", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_copyJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyJob", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_copyPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyPage", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_cut {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_cut", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_deleteJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deleteJob", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_deletePage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deletePage", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_discardChanges {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_discardChanges", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_editBuildJobSettings {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editBuildJobSettings", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_editJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editJob", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_insertBlankPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertBlankPage", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_insertSheetBreak {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertSheetBreak", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_paste {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_paste", resourceCulture);
            }
        }
        public static string thumbnailEdit_contextMenu_selectAll {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_selectAll", resourceCulture);
            }
        }
        /// <summary>
        /// The vpManager_ entries are looked up like every other key. The shared Culture and the
        /// lazily built manager decide their language in the same way as for the menu keys above.
        /// </summary>
        public static string vpManager_accept {
            get {
                return ResourceManager.GetString("vpManager_accept", resourceCulture);
            }
        }
        public static string vpManager_assign {
            get {
                return ResourceManager.GetString("vpManager_assign", resourceCulture);
            }
        }
        public static string vpManager_createShortcut {
            get {
                return ResourceManager.GetString("vpManager_createShortcut", resourceCulture);
            }
        }
        public static string vpManager_hold {
            get {
                return ResourceManager.GetString("vpManager_hold", resourceCulture);
            }
        }
        public static string vpManager_process {
            get {
                return ResourceManager.GetString("vpManager_process", resourceCulture);
            }
        }
        /// <summary>
        /// As with every property here, a missing vpManager_reject entry makes this getter return
        /// null rather than throw, as long as the neutral resource set exists.
        /// </summary>
        public static string vpManager_reject {
            get {
                return ResourceManager.GetString("vpManager_reject", resourceCulture);
            }
        }
    }
}
