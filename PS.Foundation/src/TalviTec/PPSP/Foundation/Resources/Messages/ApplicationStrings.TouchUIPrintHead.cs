/*
 * Exposes localized touch-screen text as static read-only string properties. Each getter passes
 * one fixed key and the class's shared resourceCulture to the shared ResourceManager. No value is
 * stored, so every read does a fresh lookup, and a change to resourceCulture takes effect on the
 * next read of any property here. Callers only read properties; nothing here must be called first,
 * but every getter depends on ResourceManager and resourceCulture being usable on the class. The
 * keys cover printer status, print-head faults and diagnostics, processing and roll units, purge
 * dialogs, ink packs and servo labels.
 */
namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        /// <summary>
        /// First of six printer-state labels: NotReady, PowerOff, Printing, PrintStop, Ready and
        /// Sleep. Each property maps one state to one key, and nothing here maps a device value to
        /// a property; that choice belongs to the caller.
        /// </summary>
        public static string TouchUI_PrinterStatus_NotReady {
            get {
                // The key literal is the only link between this property and the resource entry,
                // and it matches the property name character for character. Renaming the property
                // leaves the key unchanged, while editing only the literal breaks the lookup.
                // GetString returns null when no entry with this name exists for the culture or
                // its fallbacks, so callers may receive null rather than an exception.
                return ResourceManager.GetString("TouchUI_PrinterStatus_NotReady", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_PowerOff {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_PowerOff", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Printing {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Printing", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintStop and Printing have separate keys even though both names start with Print, so
        /// each is translated on its own.
        /// </summary>
        public static string TouchUI_PrinterStatus_PrintStop {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_PrintStop", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Ready {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Ready", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Sleep {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Sleep", resourceCulture);
            }
        }

        /// <summary>
        /// Shortcut-title keys here and for Printmark, ProcessingJobList, RGBInputProfile and
        /// RollerAction share the _ShortCut_Title suffix. A new shortcut needs both a property and
        /// a resource entry with the same key.
        /// </summary>
        public static string TouchUI_PrintHead_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_PrintHead_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fan spin-down labels come in four blocks keyed 1a2a, 1b2b, 3a4a and 3b4b, each numbered
        /// 1 to 4, giving 16 keys. A fifth block without a pair segment follows further down. For
        /// example, block 3a4a, index 2, maps to the key
        /// TouchUI_PrintHed_3a4a_hed_fan_spindown_2_btn.
        /// </summary>
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 1b2b block differs from the 1a2a block only in that segment of the key. A single
        /// wrong character there points at a different entry or at none.
        /// </summary>
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 3a4a block repeats the same 1 to 4 numbering with its own keys, so its translations
        /// can differ from the other blocks.
        /// </summary>
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last paired block, 3b4b. Adding a fifth fan index means adding one property per
        /// block to keep the blocks parallel.
        /// </summary>
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The blade-cleaner exchange key and its _near variant are separate entries. Screens that
        /// show both states read two different properties.
        /// </summary>
        public static string TouchUI_PrintHed_blade_cleaner_exchange_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_blade_cleaner_exchange_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_blade_cleaner_exchange_near_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_blade_cleaner_exchange_near_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five timeout labels follow: discharge_rate, hed_interval, hed_status, print_param and
        /// tone_wave. Each ends in _timeout_btn. The unprefixed fan block appears between the first
        /// and the rest because of its key spelling.
        /// </summary>
        public static string TouchUI_PrintHed_discharge_rate_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_discharge_rate_timeout_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fan spin-down block without a tower-pair segment, again numbered 1 to 4. It is a
        /// separate set of keys, so it is not a fallback for the paired blocks above.
        /// </summary>
        public static string TouchUI_PrintHed_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The hed_interval, hed_status, print_param and tone_wave timeout keys all begin
        /// TouchUI_PrintHed_, the same prefix as the fan keys, but each has its own entry.
        /// </summary>
        public static string TouchUI_PrintHed_hed_interval_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_interval_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_status_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_status_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_print_param_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_print_param_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_tone_wave_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_tone_wave_timeout_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The A-tower blade-cleaner fit errors use six key suffixes: 12, 1a, 2a, 34, 3a and 4a.
        /// The combined suffixes 12 and 34 are distinct keys, not compositions of the single ones.
        /// Reading the 12 property never touches the 1a or 2a entries.
        /// </summary>
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_12_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_12_btn", resourceCulture);
            }
        }

        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_1a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_1a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_2a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_2a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_34_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_34_btn", resourceCulture);
            }
        }

        /// <summary>
        /// The 3a and 4a suffixes complete the A-tower set started by 1a and 2a. The B tower below
        /// uses b in the same positions.
        /// </summary>
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_3a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_3a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_4a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_4a_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// A-tower piezo power errors are numbered 1 to 4 with no a or b letter, unlike the
        /// blade-cleaner keys just above.
        /// </summary>
        public static string TouchUI_PrintHedATower_piezo_power_error_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The B-tower blade-cleaner fit errors mirror the A-tower set with suffixes 12, 1b, 2b,
        /// 34, 3b and 4b. Their key prefix TouchUI_PrintHedBTower_ keeps them apart from the A
        /// entries that share the 12 and 34 suffixes.
        /// </summary>
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_12_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_12_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_1b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_1b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_2b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_2b_btn", resourceCulture);
            }
        }

        /// <summary>
        /// The 34 suffix also exists under the A tower. Only the ATower or BTower prefix in the key
        /// tells the two entries apart.
        /// </summary>
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_34_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_34_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_3b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_3b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_4b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_4b_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// B-tower piezo power errors, numbered 1 to 4 like the A-tower set. Keys differ from the A
        /// set only in the BTower segment.
        /// </summary>
        public static string TouchUI_PrintHedBTower_piezo_power_error_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Head-communication diagnostics for color indexes 1 to 4 each have six keys: checksum,
        /// cpu, mem, temp, and an a and b hedcmm entry, 24 properties in all. For example, color 3
        /// with field temp maps to TouchUI_PrintHedCmm_color_3_temp.
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_1_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The a and b hedcmm keys carry the letter right after the color number (1a, 1b), while
        /// checksum, cpu, mem and temp use the bare number.
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_1a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Color 2 uses the same six fields as color 1. Keeping the field order the same across
        /// colors makes gaps easy to spot.
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_2_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Color 3 set, same layout as colors 1 and 2.
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_3_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        /// Color 4 set, the last index with entries here. A fifth color would need six new
        /// properties and six matching resource entries.
        /// </summary>
        public static string TouchUI_PrintHedCmm_color_4_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4b_hedcmm", resourceCulture);
            }
        }
        
        /// <summary>
        /// PrintManager, Printmark and PrintParameters keys differ in letter case after Print.
        /// Resource lookups match names as written, so each key must keep its case.
        /// </summary>
        public static string TouchUI_PrintManager_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Printmark_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Printmark_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintParameters_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrintParameters_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Print-side texts: the Both and OneSide option labels plus a title. They are separate
        /// keys, so the title can be translated without affecting the options.
        /// </summary>
        public static string TouchUI_PrintSide_Both {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_Both", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSide_OneSide {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_OneSide", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSide_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ink-pack header key is followed by four color keys sharing the _Color_ segment:
        /// Black, Cyan, Magenta and Yellow.
        /// </summary>
        public static string TouchUI_PrintStatusInkPack {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Black {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Black", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Cyan {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Cyan", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Magenta {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Magenta", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Yellow {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        /// Processing-unit labels share the TouchUI_Proc_ prefix and mostly end in _btn. Suffixes
        /// such as _ol_btn and _cover_btn recur across different parts, for example blower_ol and
        /// perforate_ol.
        /// </summary>
        public static string TouchUI_Proc_blower_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_blower_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment conpen_mortor is part of the lookup name as written. Changing its
        /// spelling here without changing the resource entry returns no text.
        /// </summary>
        public static string TouchUI_Proc_conpen_mortor_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_conpen_mortor_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cover key has plain, _gs and _os variants, each with its own entry. The roll group
        /// uses the same gs and os pairing below.
        /// </summary>
        public static string TouchUI_Proc_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_exit_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_file_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_file_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_perforate_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three separate keys: marginal_mortor_ol, marginal_mortor1_ol and marginal_mortor2_ol.
        /// The unnumbered one is an entry of its own, not a shortcut to either numbered one.
        /// </summary>
        public static string TouchUI_Proc_marginal_mortor_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_marginal_mortor1_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor1_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_marginal_mortor2_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor2_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare ol_btn key is independent of the longer _ol_btn keys around it, even though
        /// they share that suffix.
        /// </summary>
        public static string TouchUI_Proc_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_panch_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_blower_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_panch_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_paper_jam_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_paper_jam_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_perforate_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Process titles are numbered 1 to 3, and each index has its own title entry.
        /// </summary>
        public static string TouchUI_Proc_process1_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process1_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_process2_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process2_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_process3_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process3_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_top_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_top_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ProcessingJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_ProcessingJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses a lower-case pump segment and no Proc_ prefix. Its exact case and wording
        /// must match the resource entry.
        /// </summary>
        public static string TouchUI_pump_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_pump_ol_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Purge-dialog keys: cancel, end, heads, the A and B print-head labels, the dialog title,
        /// start, strength and type title. The A and B labels are the only tower-specific keys in
        /// this group.
        /// </summary>
        public static string TouchUI_PurgeCancel_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeCancel_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeEnd_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeEnd_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeHeads_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeHeads_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHead_A_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_A_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHead_B_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_B_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHeadsDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHeadsDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeStart_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStart_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeStrength_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStrength_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeType_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgeType_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recover_lbl and RecoverFromStandby_title are distinct entries, so the label and the
        /// dialog title can be worded differently.
        /// </summary>
        public static string TouchUI_Recover_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Recover_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_RecoverFromStandby_title {
            get {
                return ResourceManager.GetString("TouchUI_RecoverFromStandby_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reset_btn is a general button key without a unit prefix, so it is not bound to one
        /// screen.
        /// </summary>
        public static string TouchUI_Reset_btn {
            get {
                return ResourceManager.GetString("TouchUI_Reset_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_RGBInputProfile_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_RGBInputProfile_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Roll-unit labels share the TouchUI_Roll_ prefix. Several repeat the segment roll after
        /// the prefix (roll_arm_, roll_inv), and that repetition is part of each key.
        /// </summary>
        public static string TouchUI_Roll_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// max_radius_btn and max_roll_radius_warning_btn are two different keys, so the plain and
        /// warning forms have separate text.
        /// </summary>
        public static string TouchUI_Roll_max_radius_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_radius_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_max_roll_radius_warning_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_roll_radius_warning_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_min_roll_dancer_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_min_roll_dancer_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_cut_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_paper_put_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_put_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pivot-arm keys come in gs and os variants, matching the gs/os split used for covers.
        /// </summary>
        public static string TouchUI_Roll_pivot_arm_gs_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_gs_max_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_pivot_arm_os_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_os_max_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_gs_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_gs_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_os_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_os_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four roll-arm lock keys combine side gs or os with state off or on. Showing one side's
        /// state takes both of its properties, one per state.
        /// </summary>
        public static string TouchUI_Roll_roll_arm_rock_gs_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_gs_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_os_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_os_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_on_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key segment cool_fun is kept as written, since it must match the resource entry
        /// name.
        /// </summary>
        public static string TouchUI_Roll_roll_cool_fun_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_cool_fun_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_inv_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// roll_tension_off has no on counterpart among these keys.
        /// </summary>
        public static string TouchUI_Roll_roll_tension_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_tension_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_slitter_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_slitter_inv_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_upper_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_upper_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_RollerAction_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_RollerAction_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tower A color labels with the SED_ prefix: Cyan, Keyplate, Magenta and Yellow. They are
        /// separate from the ink-pack color keys above, so the two screens can word colors
        /// differently.
        /// </summary>
        public static string TouchUI_SED_TowerA_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Cyan_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Keyplate_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Magenta_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Magenta_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Yellow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// Servo labels carry a side letter a or b after TouchUI_Servo_. Side a has headsideray,
        /// print_entrance, print_exit and sideray.
        /// </summary>
        public static string TouchUI_Servo_a_headsideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_headsideray", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_entrance", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_print_exit {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_exit", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_sideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_sideray", resourceCulture);
            }
        }
        
        /// <summary>
        /// Side b has headsideray and print_entrance keys, formed like the side-a keys with b in
        /// place of a.
        /// </summary>
        public static string TouchUI_Servo_b_headsideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_headsideray", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_b_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_b_print_entrance", resourceCulture);
            }
        }
    }
}
