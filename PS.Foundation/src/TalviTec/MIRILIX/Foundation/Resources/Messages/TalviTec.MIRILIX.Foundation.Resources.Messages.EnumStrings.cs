#pragma warning disable 1591

namespace TalviTec.MIRILIX.Foundation.Resources.Messages {
    
    
    public partial class EnumStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Tower Maintenance.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWER_TOWER_MENTENANCE {
            // Nothing is cached in this getter; every read does a fresh lookup. A culture change
            // therefore shows on the next read. A screen that read the text once keeps the old
            // language until it reads the property again.
            get {
                // The key must match the resource entry exactly, including MENTENANCE as spelled
                // here. It is passed as a plain string, so nothing checks it at compile time. A
                // key with no entry for the culture or any fallback returns null, and that null is
                // handed to the caller unchanged.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWER_TOWER_MENTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 1 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT {
            get {
                // resourceCulture is passed on every lookup. When it is null, ResourceManager uses
                // the current thread's UI culture. A culture with no translation for this key
                // falls back through its parent cultures to the neutral resources.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 1 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT_COMP {
            get {
                // Each positioning state has a completion entry under the same key plus _COMP.
                // Adding a new position means adding both the property and its resource entry for
                // each form; otherwise the missing one yields null.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND1POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 2 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 2 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND2POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 3 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade End 3 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADEND3POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 1 Exit position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1EPOSITIONING_MOVEMENT {
            // This in-progress key has an E after START1, while the completion key below has none.
            // They are two separate resource entries. Copying one key into the other property
            // would make both states show the same text.
            get {
                // The key is split over two literals only for line length. The compiler joins
                // constant strings, so the lookup still uses one full name: "…MOVEMEN" + "T"
                // becomes "…MOVEMENT". When editing the key, keep the two halves touching, with
                // nothing added at the join, or the lookup targets a different entry.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1EPOSITIONING_MOVEMEN" +
                        "T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 1 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART1POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 2 Exit position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2EPOSITIONING_MOVEMENT {
            // As with Start 1, the in-progress key reads START2EPOSITIONING and the completion key
            // reads START2POSITIONING. Adding a Start 4 pair means choosing both spellings to
            // match the resource entries.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2EPOSITIONING_MOVEMEN" +
                        "T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 2 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART2POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 3 Exit position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3EPOSITIONING_MOVEMEN" +
                        "T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Blade Start 3 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_LOWERBLADSTART3POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance position setting completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP {
            get {
                // Appending the empty literal leaves the key exactly as on the line above, ending
                // in "_COMP".
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MAINTENANCEPOSITIONING_MOVEMENT_COMP" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Position Adjustment.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MANUAL_SETTING {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_MANUAL_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;NONE&gt;.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_NONE {
            get {
                // The summary writes &lt; and &gt; because XML documentation must escape angle
                // brackets. They stand for plain angle brackets in the text the lookup returns.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin Return operation.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origin Return operation completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_ORIGIN_RETURN_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance Cover movement.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_OSCOVER_INTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_OSCOVER_INTERVENTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe End1 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT {
            // The post-wipe keys put underscores around END1 and START1, unlike the lower-blade
            // keys. Each group's spelling must be kept as it stands to match its entries.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe End1 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END1_POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe End2 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe End2 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_END2_POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe Start1 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMEN" +
                        "T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe Start1 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMENT_COMP {
            get {
                // Same split in a different place: "…MOVEMEN" + "T_COMP" joins to
                // "…MOVEMENT_COMP". Compare keys by their joined form, not by how each line looks.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START1_POSITIONING_MOVEMEN" +
                        "T_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe Start2 position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMEN" +
                        "T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Wipe Start2 position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_POST_WIPE_START2_POSITIONING_MOVEMEN" +
                        "T_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Wipe End position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Wipe End position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT_COMP {
            get {
                // This split falls inside the suffix: "…MOVEMENT_CO" + "MP" still ends in "_COMP".
                // Searching the source for the whole key will not find this line.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT_CO" +
                        "MP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Wipe Start position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Wipe Start position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure control.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRESSURE_ADJUST {
            // PRESSURE_ADJUST is a motor-status key, separate from the PRESSURE_CONT_STATUS keys
            // further down. Entries with similar wording in the two groups are not shared.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRESSURE_ADJUST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Purge position operation is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGE_MOVEMENT {
            // PURGE_MOVEMENT and PURGEPOSITIONING_MOVEMENT differ only by POSITIONING and are
            // separate entries, each with its own text. Keep the two keys apart when editing
            // either one.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGE_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge position setting is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed Purge position setting.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety Cover movement.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SAFETY_COVER {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SAFETY_COVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SPOT_COLOR_CONNECTION {
            // This key names a spot-colour connection, but its entry is the text operators see.
            // Changes to wording belong in the resource entry, not in the key.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SPOT_COLOR_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Tower Maintenance.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPER_TOWER_MENTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPER_TOWER_MENTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Upper Blade End 1 operation is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade End 1 position setting is completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT_COMP {
            get {
                // "…MOVEMENT_COM" + "P" joins to "…MOVEMENT_COMP". Only the joined constant
                // reaches GetString.
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT_COM" +
                        "P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade End 2 position operation is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade End 2 position setting is completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT_COM" +
                        "P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade Start 1 Exit operation is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1EPOSITIONING_MOVEMENT {
            // The upper-blade start keys follow the same pattern as the lower ones: the E form for
            // the in-progress state, the plain form for completion.
            get {
                // The trailing empty literal adds nothing, so the key ends in
                // "…EPOSITIONING_MOVEMENT".
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1EPOSITIONING_MOVEMENT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade Start 1 position setting is completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade Start 2 Exit operation is in progress.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2EPOSITIONING_MOVEMENT" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Blade Start 2 position setting is completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2POSITIONING_MOVEMENT_" +
                        "COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe intervention.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPE_INTERVENTION {
            // WIPE_INTERVENTION and OSCOVER_INTERVENTION are different keys with different texts,
            // even though both names end in INTERVENTION.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPE_INTERVENTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe End position.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT {
            // The WIPEEND and WIPESTART keys have no underscore between WIPE and the position,
            // unlike the PRE_WIPE and POST_WIPE keys. Build or compare these names with that
            // difference in mind.
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe End position Completion.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe Start position setting is started.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe Start position is completed.
        /// </summary>
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tower Delay time.
        /// </summary>
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_DELAYBETWEENTOWER {
            // This key shares the IOTCOMM_PASLENGTH_ITEM_DEF_ prefix with the output channels
            // below. Every property in this group follows the same pattern: one fixed key, one
            // lookup per read.
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_DELAYBETWEENTOWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External output Ch1.
        /// </summary>
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH1 {
            // Each output channel has its own fixed key from CH1 to CH4. Nothing maps a channel
            // number to a key, so a fifth channel needs its own property and resource entry.
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External output Ch2.
        /// </summary>
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External output Ch3.
        /// </summary>
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External output Ch4.
        /// </summary>
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH4 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correcting.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_CORRECTING {
            // Error is looked up like every other status. No built-in fallback text exists here,
            // so a missing entry shows as null even for this state.
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_CORRECTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep After Print.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Start.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_START {
            // PRINT_START and KEEP_START are separate states with separate texts. Their order in
            // this file says nothing about the order in which the states occur.
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Before Print.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print End.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge End.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge Start.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Wipe End.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_END {
            // The SAVE_START and SAVE_END keys hold the pre-wipe phase texts. Any code that maps a
            // pressure-control status to a property must use these names, not ones built from the
            // display text.
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Wipe Start.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe End.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe Start.
        /// </summary>
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A-Tower Entrance.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_ENTR {
            // Tower locations use ENTR and EXIT in their keys. The A and B pairs are four
            // independent entries, so localizing one tower does not cover the other.
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_ENTR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A-Tower Exit.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_A_TOWER_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B-Tower Entrence.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_ENTR {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_ENTR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B-Tower Exit.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_EXIT {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_B_TOWER_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintenance.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_CHECK {
            get {
                // The member name says CHECK while its entry is a maintenance label. Operators see
                // the entry's text, so this name is not a guide to what the screen shows.
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooling.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_COOLING {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_COOLING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY {
            // The text shown comes only from the key string, not from the member name. Here a name
            // ending in FACTORY maps to an inlet location. Renaming the property changes no screen
            // text, while editing the key points it at another entry or at none.
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drying Entrance.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY2 {
            // FACTORY2 and FACTORY3 are separate keys with their own texts. The number in the name
            // is part of the key, not an index, so no arithmetic on it finds a related entry.
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drying Exit.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_FACTORY3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post Process.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Tank.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC2 {
            // POST_PROC2 and POST_PROCESS are distinct keys next to POST_PROC. Near-identical
            // names do not share text, so a typo among them silently picks another location's
            // label.
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROC2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet.
        /// </summary>
        public static string IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS {
            get {
                return ResourceManager.GetString("IOTCOMM_PULLROLLER_DEF_PULLROLLER_POST_PROCESS", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
