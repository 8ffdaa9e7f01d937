/*
 * Returns display text for job property settings by key lookup. Each public static read-only
 * property passes a fixed key string, the same as its own name, to ResourceManager.GetString
 * together with resourceCulture and returns the result unchanged. No getter caches, formats or
 * checks the value. ResourceManager and resourceCulture are the only state the properties share,
 * so the culture in effect when a property is read decides which text comes back. The properties
 * do not depend on each other, so they can be read in any order and any number of times.
 */
namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {
        
        /// <summary>
        /// Reading ScreeningTypeOptions_179line runs GetString("ScreeningTypeOptions_179line",
        /// resourceCulture) and hands back whatever that call yields. The property name and the key
        /// literal are separate pieces of text, so renaming one without the other breaks the link:
        /// a renamed property still finds the old key, and an edited literal looks up a different
        /// entry.
        /// </summary>
        public static string ScreeningTypeOptions_179line {
            get {
                // The lookup is repeated on every read rather than stored once, so a later change
                // to resourceCulture is picked up on the next read without any reset in this
                // class.
                return ResourceManager.GetString("ScreeningTypeOptions_179line", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric part of these screening keys is plain key text. The code never treats it as
        /// a number, so 200dot and 200line are two separate entries that are looked up
        /// independently.
        /// </summary>
        public static string ScreeningTypeOptions_200dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_200dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_200line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_200line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_210dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_210dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_212line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_212line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_300dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_300dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_300line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_300line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_600dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_600dot", resourceCulture);
            }
        }
        
        /// <summary>
        /// Within this group the entries follow the text order of the keys rather than numeric
        /// order. Comparing characters puts 600dot ahead of 75dot and 75dot ahead of 85dot, so a
        /// new key belongs at its text position, not its numeric one.
        /// </summary>
        public static string ScreeningTypeOptions_75dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_75dot", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_85dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_85dot", resourceCulture);
            }
        }
        
        /// <summary>
        /// ScreeningTypeOptions_85dot_thin is its own key, not a variant derived from
        /// ScreeningTypeOptions_85dot. Reading it never falls back to the shorter key in this code,
        /// so each needs its own resource entry.
        /// </summary>
        public static string ScreeningTypeOptions_85dot_thin {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_85dot_thin", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_85line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_85line", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_CharPhoto {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_CharPhoto", resourceCulture);
            }
        }
        
        public static string ScreeningTypeOptions_ErrorDiffusion {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_ErrorDiffusion", resourceCulture);
            }
        }
        
        /// <summary>
        /// ScreeningTypeOptions_FM24 and SpTonerFmScreenOptions_FM24 share a suffix but are
        /// different keys, so editing one resource entry leaves the other unchanged.
        /// </summary>
        public static string ScreeningTypeOptions_FM24 {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_FM24", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Title keys from here on follow the same pattern as the option keys above: one
        /// literal per property, passed with resourceCulture, with the result returned as is.
        /// </summary>
        public static string SecurePrint_Title {
            get {
                return ResourceManager.GetString("SecurePrint_Title", resourceCulture);
            }
        }
        
        public static string SecurityView_Title {
            get {
                return ResourceManager.GetString("SecurityView_Title", resourceCulture);
            }
        }
        
        public static string SeparatorAndMark_Title {
            get {
                return ResourceManager.GetString("SeparatorAndMark_Title", resourceCulture);
            }
        }
        
        public static string Sequence_Title {
            get {
                return ResourceManager.GetString("Sequence_Title", resourceCulture);
            }
        }
        
        public static string SequenceRange_Title {
            get {
                return ResourceManager.GetString("SequenceRange_Title", resourceCulture);
            }
        }
        
        public static string SetCopiesRecords_Title {
            get {
                return ResourceManager.GetString("SetCopiesRecords_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SettingsFileOptions_Custom and SettingsFileOptions_Select are looked up separately. A
        /// caller that shows both as choices gets two independent strings, each resolved against
        /// the same resourceCulture at the moment it is read.
        /// </summary>
        public static string SettingsFileOptions_Custom {
            get {
                return ResourceManager.GetString("SettingsFileOptions_Custom", resourceCulture);
            }
        }
        
        public static string SettingsFileOptions_Select {
            get {
                return ResourceManager.GetString("SettingsFileOptions_Select", resourceCulture);
            }
        }
        
        /// <summary>
        /// SettingView_Title and SettingsFileOptions_* differ only in the letters after Setting,
        /// and the code ties each property to its key by exact text. Reading SettingView_Title asks
        /// for "SettingView_Title" and nothing else.
        /// </summary>
        public static string SettingView_Title {
            get {
                return ResourceManager.GetString("SettingView_Title", resourceCulture);
            }
        }
        
        public static string ShadowTonePriority_Title {
            get {
                return ResourceManager.GetString("ShadowTonePriority_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShadowTonePriority2_Title is a separate key from ShadowTonePriority_Title. The digit is
        /// part of the literal, so the two can hold different text and neither is read through the
        /// other.
        /// </summary>
        public static string ShadowTonePriority2_Title {
            get {
                return ResourceManager.GetString("ShadowTonePriority2_Title", resourceCulture);
            }
        }
        
        public static string SharpenEdge_Title {
            get {
                return ResourceManager.GetString("SharpenEdge_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sharpness_High and Sharpness_Low are different keys from SharpnessOptions_High1 and the
        /// keys that follow it. The properties below carry a digit in the key, so reading
        /// Sharpness_High never returns the text stored under SharpnessOptions_High1.
        /// </summary>
        public static string Sharpness_High {
            get {
                return ResourceManager.GetString("Sharpness_High", resourceCulture);
            }
        }
        
        public static string Sharpness_Low {
            get {
                return ResourceManager.GetString("Sharpness_Low", resourceCulture);
            }
        }
        
        public static string Sharpness_SharpnessArea_Title {
            get {
                return ResourceManager.GetString("Sharpness_SharpnessArea_Title", resourceCulture);
            }
        }
        
        public static string Sharpness_Title {
            get {
                return ResourceManager.GetString("Sharpness_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SharpnessOptions getters, High1 through High6, Low1 through Low3 and Normal0, each
        /// name one fixed key. Each getter returns a single entry and takes no index, so a caller
        /// that needs a level by number must pick the matching property itself.
        /// </summary>
        public static string SharpnessOptions_High1 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High1", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_High2 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High2", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_High3 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High3", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_High4 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High4", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_High5 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High5", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_High6 {
            get {
                return ResourceManager.GetString("SharpnessOptions_High6", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_Low1 {
            get {
                return ResourceManager.GetString("SharpnessOptions_Low1", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_Low2 {
            get {
                return ResourceManager.GetString("SharpnessOptions_Low2", resourceCulture);
            }
        }
        
        public static string SharpnessOptions_Low3 {
            get {
                return ResourceManager.GetString("SharpnessOptions_Low3", resourceCulture);
            }
        }
        
        /// <summary>
        /// SharpnessOptions_Normal0 carries a digit in its key like the High and Low entries.
        /// Reading it asks for "SharpnessOptions_Normal0", so an entry stored without the digit
        /// would not be found through this property.
        /// </summary>
        public static string SharpnessOptions_Normal0 {
            get {
                return ResourceManager.GetString("SharpnessOptions_Normal0", resourceCulture);
            }
        }
        
        /// <summary>
        /// SheetsPerSubset_Range returns the stored text as is. The getter does no formatting, so
        /// any placeholders the entry holds are left for the caller to fill.
        /// </summary>
        public static string SheetsPerSubset_Range {
            get {
                return ResourceManager.GetString("SheetsPerSubset_Range", resourceCulture);
            }
        }
        
        public static string SheetsPerSubset_Title {
            get {
                return ResourceManager.GetString("SheetsPerSubset_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ShiftX and ShiftY getters come in matching sets of Old, OriginalBase and plain
        /// titles. Each reads a different key, so the three titles for one axis can hold three
        /// different texts.
        /// </summary>
        public static string ShiftX_Old_Title {
            get {
                return ResourceManager.GetString("ShiftX_Old_Title", resourceCulture);
            }
        }
        
        public static string ShiftX_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ShiftX_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ShiftX_Title {
            get {
                return ResourceManager.GetString("ShiftX_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_Old_Title {
            get {
                return ResourceManager.GetString("ShiftY_Old_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ShiftY_OriginalBase_Title", resourceCulture);
            }
        }
        
        public static string ShiftY_Title {
            get {
                return ResourceManager.GetString("ShiftY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Side1_Title and Side2_Title differ only by a digit in the key, and each resolves on its
        /// own against resourceCulture.
        /// </summary>
        public static string Side1_Title {
            get {
                return ResourceManager.GetString("Side1_Title", resourceCulture);
            }
        }
        
        public static string Side2_Title {
            get {
                return ResourceManager.GetString("Side2_Title", resourceCulture);
            }
        }
        
        public static string SkyColorCorrection_Title {
            get {
                return ResourceManager.GetString("SkyColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string SlipSheetView_Title {
            get {
                return ResourceManager.GetString("SlipSheetView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpecialPage_*_button keys use the singular SpecialPage prefix, while the titles that
        /// follow use SpecialPages. The getter passes the literal exactly as written, so the
        /// resource entries must use the same spelling as each key.
        /// </summary>
        public static string SpecialPage_Add_BackCover_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_BackCover_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_Exception_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_Exception_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_FrontCover_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_FrontCover_button", resourceCulture);
            }
        }
        
        public static string SpecialPage_Add_Insert_button {
            get {
                return ResourceManager.GetString("SpecialPage_Add_Insert_button", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpecialPage_Delete_All_button is looked up like the add-button texts above it. Nothing
        /// here ties these button texts together, so each key needs its own entry for every culture
        /// the caller uses.
        /// </summary>
        public static string SpecialPage_Delete_All_button {
            get {
                return ResourceManager.GetString("SpecialPage_Delete_All_button", resourceCulture);
            }
        }
        
        public static string SpecialPages_Title {
            get {
                return ResourceManager.GetString("SpecialPages_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpecialPagesMediaName_Edit ends in _Edit rather than _Title, but the getter treats it
        /// exactly like the titles: one key, one lookup, the result returned unchanged.
        /// </summary>
        public static string SpecialPagesMediaName_Edit {
            get {
                return ResourceManager.GetString("SpecialPagesMediaName_Edit", resourceCulture);
            }
        }
        
        public static string SpecialPagesPage_Title {
            get {
                return ResourceManager.GetString("SpecialPagesPage_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesPaperTray_Title {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTray_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpecialPagesPaperTrayOptions_UseJobSetting is an option key next to
        /// SpecialPagesPaperTray_Title. The two are fetched independently, so a caller showing a
        /// tray title with this option makes two lookups that both use the current resourceCulture.
        /// </summary>
        public static string SpecialPagesPaperTrayOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("SpecialPagesPaperTrayOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string SpecialPagesSetting_Title {
            get {
                return ResourceManager.GetString("SpecialPagesSetting_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesType_Title {
            get {
                return ResourceManager.GetString("SpecialPagesType_Title", resourceCulture);
            }
        }
        
        public static string SpecialPagesView_Title {
            get {
                return ResourceManager.GetString("SpecialPagesView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three SpecialToner*View_Title getters, Basic, Behind and Front, each read a distinct
        /// key. They return only display text and hold no state about which view is active.
        /// </summary>
        public static string SpecialTonerBasicView_Title {
            get {
                return ResourceManager.GetString("SpecialTonerBasicView_Title", resourceCulture);
            }
        }
        
        public static string SpecialTonerBehindView_Title {
            get {
                return ResourceManager.GetString("SpecialTonerBehindView_Title", resourceCulture);
            }
        }
        
        public static string SpecialTonerFrontView_Title {
            get {
                return ResourceManager.GetString("SpecialTonerFrontView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal is SpecifyRecordstoPrint_Title with a lowercase t in "to", matching the
        /// property name. Changing the case in either place would make the two disagree, because
        /// the getter passes the literal exactly as written.
        /// </summary>
        public static string SpecifyRecordstoPrint_Title {
            get {
                return ResourceManager.GetString("SpecifyRecordstoPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpotColor_eg and SpotColor_Europe_eg are two keys that are looked up independently. The
        /// getter chooses between them by nothing at all: the caller picks which property to read,
        /// and resourceCulture only decides the language of the chosen entry.
        /// </summary>
        public static string SpotColor_eg {
            get {
                return ResourceManager.GetString("SpotColor_eg", resourceCulture);
            }
        }
        
        public static string SpotColor_Europe_eg {
            get {
                return ResourceManager.GetString("SpotColor_Europe_eg", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpotColorCorrectionIntent_Title is followed by four option keys: AbsoluteColorimetric,
        /// Perceptual, RelativeColorimetric and Saturated. Each is a separate lookup with no shared
        /// list, so a caller that builds a choice list reads all four properties in turn.
        /// </summary>
        public static string SpotColorCorrectionIntent_Title {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntent_Title", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_AbsoluteColorimetric {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_AbsoluteColorimetric", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_Perceptual {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_Perceptual", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_RelativeColorimetric {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_RelativeColorimetric", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionIntentOptions_Saturated {
            get {
                return ResourceManager.GetString("SpotColorCorrectionIntentOptions_Saturated", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpotColorCorrectionProfile_Select_btn ends in _btn, while the SpecialPage button keys
        /// end in _button. The getter passes its own literal, so each suffix must match its
        /// resource entry exactly.
        /// </summary>
        public static string SpotColorCorrectionProfile_Select_btn {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Select_btn", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfile_Title {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three SpotColorCorrectionProfileOptions getters, Default, Profile and
        /// UseOutputProfile, read keys that share a prefix. A caller that wants all three must read
        /// each property, since no method here returns them as a group.
        /// </summary>
        public static string SpotColorCorrectionProfileOptions_Default {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_Default", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfileOptions_Profile {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_Profile", resourceCulture);
            }
        }
        
        public static string SpotColorCorrectionProfileOptions_UseOutputProfile {
            get {
                return ResourceManager.GetString("SpotColorCorrectionProfileOptions_UseOutputProfile", resourceCulture);
            }
        }
        
        public static string SpotColorsDescription_Title {
            get {
                return ResourceManager.GetString("SpotColorsDescription_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpotColorTransparency_Title and its Opacity, Translucent and Transparent options follow
        /// the title-plus-options layout used above. Each resolves at read time against the same
        /// resourceCulture.
        /// </summary>
        public static string SpotColorTransparency_Title {
            get {
                return ResourceManager.GetString("SpotColorTransparency_Title", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Opacity {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Opacity", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Translucent {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Translucent", resourceCulture);
            }
        }
        
        public static string SpotColorTransparencyOptions_Transparent {
            get {
                return ResourceManager.GetString("SpotColorTransparencyOptions_Transparent", resourceCulture);
            }
        }
        
        public static string SpotColorWarning_Title {
            get {
                return ResourceManager.GetString("SpotColorWarning_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpTonerCalibrationType getters use uppercase OFF and TRAY suffixes but mixed-case
        /// File. These keys are passed exactly as written, so the resource entries must be spelled
        /// the same way for each getter to find its text.
        /// </summary>
        public static string SpTonerCalibrationTypeBack_File {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeBack_File", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeBack_OFF {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeBack_OFF", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeBack_Title {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeBack_TRAY {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeBack_TRAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Front calibration getters mirror the Back ones, with their own keys. Editing a Back
        /// entry has no effect on the matching Front text, because the two sides never share a key.
        /// </summary>
        public static string SpTonerCalibrationTypeFront_File {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeFront_File", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeFront_OFF {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeFront_OFF", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeFront_Title {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerCalibrationTypeFront_TRAY {
            get {
                return ResourceManager.GetString("SpTonerCalibrationTypeFront_TRAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerCmykOverlapModeFront_Title is a single Front-side title read in the same way as
        /// the other SpToner titles.
        /// </summary>
        public static string SpTonerCmykOverlapModeFront_Title {
            get {
                return ResourceManager.GetString("SpTonerCmykOverlapModeFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Back colour options here and the Front options that follow are separate key sets.
        /// The Front set includes Clear and CustomRed in addition to the shared colour names, so
        /// each side's option texts come from their own entries.
        /// </summary>
        public static string SpTonerColorBackOptions_Gold {
            get {
                return ResourceManager.GetString("SpTonerColorBackOptions_Gold", resourceCulture);
            }
        }
        
        public static string SpTonerColorBackOptions_NotSpecified {
            get {
                return ResourceManager.GetString("SpTonerColorBackOptions_NotSpecified", resourceCulture);
            }
        }
        
        public static string SpTonerColorBackOptions_Pink {
            get {
                return ResourceManager.GetString("SpTonerColorBackOptions_Pink", resourceCulture);
            }
        }
        
        public static string SpTonerColorBackOptions_Silver {
            get {
                return ResourceManager.GetString("SpTonerColorBackOptions_Silver", resourceCulture);
            }
        }
        
        public static string SpTonerColorBackOptions_White {
            get {
                return ResourceManager.GetString("SpTonerColorBackOptions_White", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading SpTonerColorFrontOptions_Gold runs GetString("SpTonerColorFrontOptions_Gold",
        /// resourceCulture). That key never touches the entry that SpTonerColorBackOptions_Gold
        /// reads, even though both show a colour of the same name.
        /// </summary>
        public static string SpTonerColorFrontOptions_Clear {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_Clear", resourceCulture);
            }
        }
        
        public static string SpTonerColorFrontOptions_CustomRed {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_CustomRed", resourceCulture);
            }
        }
        
        public static string SpTonerColorFrontOptions_Gold {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_Gold", resourceCulture);
            }
        }
        
        /// <summary>
        /// The NotSpecified option exists as its own key on each side. A caller showing no
        /// selection reads it like any other option, and it comes back through the same lookup with
        /// no special value.
        /// </summary>
        public static string SpTonerColorFrontOptions_NotSpecified {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_NotSpecified", resourceCulture);
            }
        }
        
        public static string SpTonerColorFrontOptions_Pink {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_Pink", resourceCulture);
            }
        }
        
        public static string SpTonerColorFrontOptions_Silver {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_Silver", resourceCulture);
            }
        }
        
        public static string SpTonerColorFrontOptions_White {
            get {
                return ResourceManager.GetString("SpTonerColorFrontOptions_White", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ReplaceSource and _Title getters begin the colour-replacement group for the Back
        /// side. The Front side has matching keys further down, and each side is kept apart by the
        /// Back or Front word inside the key.
        /// </summary>
        public static string SpTonerColorReplaceBack_ReplaceSource {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBack_ReplaceSource", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _LengthRange getters are split by colour space, Cmyk and Rgb. The caller picks the
        /// key for the space in use, because these getters make no choice between them.
        /// </summary>
        public static string SpTonerColorReplaceBackCmyk_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBackCmyk_LengthRange", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceBackRgb_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBackRgb_LengthRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The per-channel titles for Black, Blue, Cyan, Green, Magenta, Red and Yellow each exist
        /// in a Back and a Front form, giving two keys per channel. Each one is a single fixed
        /// lookup, so supporting another channel means adding both a property and a resource entry
        /// for each side.
        /// </summary>
        public static string SpTonerColorReplaceBlackBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBlackBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceBlackFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBlackFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceBlueBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBlueBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceBlueFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceBlueFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceCyanBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceCyanBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceCyanFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceCyanFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerColorReplaceFront_ReplaceSource mirrors the Back key above it. Both are read only
        /// through their own properties, so their texts may differ between sides.
        /// </summary>
        public static string SpTonerColorReplaceFront_ReplaceSource {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceFront_ReplaceSource", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceFrontCmyk_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceFrontCmyk_LengthRange", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceFrontRgb_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceFrontRgb_LengthRange", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceGreenBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceGreenBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceGreenFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceGreenFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceMagentaBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceMagentaBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceMagentaFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceMagentaFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceRedBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceRedBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceRedFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceRedFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpTonerColorReplaceSpace getters pair a title with CMYK and RGB options for each
        /// side. The option suffixes are uppercase here but mixed case in the _LengthRange keys
        /// above, and each literal must match its resource entry as written.
        /// </summary>
        public static string SpTonerColorReplaceSpaceBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceSpaceBackOptions_CMYK {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceBackOptions_CMYK", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceSpaceBackOptions_RGB {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceBackOptions_RGB", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceSpaceFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceSpaceFrontOptions_CMYK {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceFrontOptions_CMYK", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceSpaceFrontOptions_RGB {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceSpaceFrontOptions_RGB", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Tolerance getters give each side both a _LengthRange key and a _Title key. The range
        /// text comes back as stored, with no formatting applied in the getter.
        /// </summary>
        public static string SpTonerColorReplaceToleranceBack_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceToleranceBack_LengthRange", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceToleranceBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceToleranceBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceToleranceFront_LengthRange {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceToleranceFront_LengthRange", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceToleranceFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceToleranceFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceYellowBack_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceYellowBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerColorReplaceYellowFront_Title {
            get {
                return ResourceManager.GetString("SpTonerColorReplaceYellowFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpTonerDensityLevel getters supply High and Low option texts plus a title for each
        /// side, six keys in all, each resolved independently.
        /// </summary>
        public static string SpTonerDensityLevelBack_High {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelBack_High", resourceCulture);
            }
        }
        
        public static string SpTonerDensityLevelBack_Low {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelBack_Low", resourceCulture);
            }
        }
        
        public static string SpTonerDensityLevelBack_Title {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerDensityLevelFront_High {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelFront_High", resourceCulture);
            }
        }
        
        public static string SpTonerDensityLevelFront_Low {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelFront_Low", resourceCulture);
            }
        }
        
        public static string SpTonerDensityLevelFront_Title {
            get {
                return ResourceManager.GetString("SpTonerDensityLevelFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerEdgeDensity_Title and SpTonerEmboss_Title have no Back or Front word in the key,
        /// so a single entry serves wherever a caller reads them.
        /// </summary>
        public static string SpTonerEdgeDensity_Title {
            get {
                return ResourceManager.GetString("SpTonerEdgeDensity_Title", resourceCulture);
            }
        }
        
        public static string SpTonerEmboss_Title {
            get {
                return ResourceManager.GetString("SpTonerEmboss_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerFmScreen_Title and its FM24 and Image options are read like the other option
        /// groups. These keys are separate from the ScreeningTypeOptions keys near the top, even
        /// where the suffix is the same.
        /// </summary>
        public static string SpTonerFmScreen_Title {
            get {
                return ResourceManager.GetString("SpTonerFmScreen_Title", resourceCulture);
            }
        }
        
        public static string SpTonerFmScreenOptions_FM24 {
            get {
                return ResourceManager.GetString("SpTonerFmScreenOptions_FM24", resourceCulture);
            }
        }
        
        public static string SpTonerFmScreenOptions_Image {
            get {
                return ResourceManager.GetString("SpTonerFmScreenOptions_Image", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerGlossEmphasis_Title and SpTonerGradationCorrection_Title are plain title lookups
        /// with no side variants.
        /// </summary>
        public static string SpTonerGlossEmphasis_Title {
            get {
                return ResourceManager.GetString("SpTonerGlossEmphasis_Title", resourceCulture);
            }
        }
        
        public static string SpTonerGradationCorrection_Title {
            get {
                return ResourceManager.GetString("SpTonerGradationCorrection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The InvertDensity titles come in a Back and a Front key. A caller that shows both sides
        /// reads both properties, each against the resourceCulture in effect at that moment.
        /// </summary>
        public static string SpTonerInvertDensityBack_Title {
            get {
                return ResourceManager.GetString("SpTonerInvertDensityBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerInvertDensityFront_Title {
            get {
                return ResourceManager.GetString("SpTonerInvertDensityFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Overlay and OverlayDensity getters give each side a title plus a density _Range key.
        /// The _Range text is returned unchanged, like the other range keys here.
        /// </summary>
        public static string SpTonerOverlayBack_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayDensityBack_Range {
            get {
                return ResourceManager.GetString("SpTonerOverlayDensityBack_Range", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayDensityBack_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayDensityBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayDensityFront_Range {
            get {
                return ResourceManager.GetString("SpTonerOverlayDensityFront_Range", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayDensityFront_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayDensityFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayFront_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The overlay mode options, ColorSectionOnly, ExceptColorSection, SpecifiedObject and
        /// WholeArea, appear once per side, giving eight keys. No getter maps one side's option to
        /// the other's, so every key needs its own entry.
        /// </summary>
        public static string SpTonerOverlayModeBackOptions_ColorSectionOnly {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeBackOptions_ColorSectionOnly", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeBackOptions_ExceptColorSection {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeBackOptions_ExceptColorSection", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeBackOptions_SpecifiedObject {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeBackOptions_SpecifiedObject", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeBackOptions_WholeArea {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeBackOptions_WholeArea", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeFrontOptions_ColorSectionOnly {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeFrontOptions_ColorSectionOnly", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeFrontOptions_ExceptColorSection {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeFrontOptions_ExceptColorSection", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeFrontOptions_SpecifiedObject {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeFrontOptions_SpecifiedObject", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayModeFrontOptions_WholeArea {
            get {
                return ResourceManager.GetString("SpTonerOverlayModeFrontOptions_WholeArea", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SpTonerOverlayObject titles, FillShade, TextStroke and TransparentImage, are each
        /// read per side. They return text only and hold no flag that says whether the object type
        /// is selected.
        /// </summary>
        public static string SpTonerOverlayObjectBackFillShade_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectBackFillShade_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayObjectBackTextStroke_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectBackTextStroke_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayObjectBackTransparentImage_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectBackTransparentImage_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayObjectFrontFillShade_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectFrontFillShade_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayObjectFrontTextStroke_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectFrontTextStroke_Title", resourceCulture);
            }
        }
        
        public static string SpTonerOverlayObjectFrontTransparentImage_Title {
            get {
                return ResourceManager.GetString("SpTonerOverlayObjectFrontTransparentImage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerPageRange_eg has no side word in its key, so one entry serves both sides, unlike
        /// the mode keys that follow.
        /// </summary>
        public static string SpTonerPageRange_eg {
            get {
                return ResourceManager.GetString("SpTonerPageRange_eg", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Back page-range mode options are All, Appoint, Even and Odd. Each is a separate key,
        /// and the getter returns its text as is, leaving it to the caller to match the text to a
        /// mode.
        /// </summary>
        public static string SpTonerPageRangeModeBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerPageRangeModeBackOptions_All {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeBackOptions_All", resourceCulture);
            }
        }
        
        public static string SpTonerPageRangeModeBackOptions_Appoint {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeBackOptions_Appoint", resourceCulture);
            }
        }
        
        public static string SpTonerPageRangeModeBackOptions_Even {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeBackOptions_Even", resourceCulture);
            }
        }
        
        public static string SpTonerPageRangeModeBackOptions_Odd {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeBackOptions_Odd", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerPageRangeModeFront_Title and the Front options read their own keys. Changing a
        /// Back entry therefore leaves these Front texts as they were.
        /// </summary>
        public static string SpTonerPageRangeModeFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// SpTonerPageRangeModeFrontOptions_All works like every other getter here: reading it runs
        /// GetString("SpTonerPageRangeModeFrontOptions_All", resourceCulture) and returns the
        /// result without checking it.
        /// </summary>
        public static string SpTonerPageRangeModeFrontOptions_All {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeFrontOptions_All", resourceCulture);
            }
        }
    }
}
