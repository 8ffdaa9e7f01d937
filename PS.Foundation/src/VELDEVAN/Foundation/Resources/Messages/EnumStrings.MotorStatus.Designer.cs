namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   检索本地化字符串等的强类型资源类。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class EnumStrings {
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_END_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRE_WIPE_START_POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRESSURE_ADJUST {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PRESSURE_ADJUST", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGE_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGE_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_PURGEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SAFETY_COVER {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SAFETY_COVER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SPOT_COLOR_CONNECTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_SPOT_COLOR_CONNECTION", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPER_TOWER_MENTENANCE {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPER_TOWER_MENTENANCE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND1POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADEND2POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1EPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART1POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2EPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2EPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2POSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_UPPERBLADSTART2POSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCE_DESCENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCE_DESCENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCECHANGEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCECHANGEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCECHANGEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCECHANGEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDDRYPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDDRYPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDDRYPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDDRYPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDNORMALPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDNORMALPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDNORMALPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDNORMALPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDREVERSEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDREVERSEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDREVERSEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCEENDREVERSEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTDRYPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTDRYPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTDRYPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTDRYPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTNORMALPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTNORMALPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTNORMALPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTNORMALPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTREVERSEPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTREVERSEPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTREVERSEPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WEBMAINTENANCESTARTREVERSEPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPE_INTERVENTION {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPE_INTERVENTION", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPEENDPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT_COMP {
            get {
                return ResourceManager.GetString("IOTCOMM_MOTOR_STATUS_SIDERAY_DEF_MOTOR_STATUS_SIDERAY_WIPESTARTPOSITIONING_MOVEMENT_COMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_DELAYBETWEENTOWER {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_DELAYBETWEENTOWER", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH1 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH1", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH2 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH2", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH3 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH3", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH4 {
            get {
                return ResourceManager.GetString("IOTCOMM_PASLENGTH_ITEM_DEF_PASLENGTH_ITEM_EXT_OUTPUT_CH4", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_CORRECTING {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_CORRECTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_DRY_WIPE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_DRY_WIPE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_DRY_WIPE_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_DRY_WIPE_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ESCAPE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ESCAPE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ESCAPE_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_ESCAPE_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_KEEP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_KEEP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_KEEP_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_KEEP_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_NONE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_NONE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_PRINT {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_PRINT", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_PRINT_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_PRINT_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_REVERSE_WIPE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_REVERSE_WIPE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_REVERSE_WIPE_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_REVERSE_WIPE_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_STAND_UP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_STAND_UP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_STAND_UP_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_STAND_UP_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_WEB_MAINTE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_WEB_MAINTE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_WEB_MAINTE_CMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_ASA_DEF_PRESSURE_CONT_STATUS_ASA_WEB_MAINTE_CMP", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_CORRECTING {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_CORRECTING", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_ERROR {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_ERROR", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_END", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_KEEP_START", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_END", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PRINT_START", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_END", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_PURGE_START", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_END", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_SAVE_START", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_END {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_END", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_START {
            get {
                return ResourceManager.GetString("IOTCOMM_PRESSURE_CONT_STATUS_DEF_PRESSURE_CONT_STATUS_WIPE_START", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTED_HEAD_BOTH_K {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTED_HEAD_BOTH_K", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTED_HEAD_BOTH_KCMY {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTED_HEAD_BOTH_KCMY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTED_HEAD_UPPER_K {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTED_HEAD_UPPER_K", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTED_HEAD_UPPER_KCMY {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTED_HEAD_UPPER_KCMY", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_AIR_PRESSURE {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_AIR_PRESSURE", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_CC_LINK {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_CC_LINK", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DEGASSING_VACUUM {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DEGASSING_VACUUM", resourceCulture);
            }
        }
        
        public static string IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DISPHEATER_TANK_TEMP {
            get {
                return ResourceManager.GetString("IOTCOMM_PRINTING_CONDITIONS_SAR_INDEX_0_DISPHEATER_TANK_TEMP", resourceCulture);
            }
        }
    }
}
