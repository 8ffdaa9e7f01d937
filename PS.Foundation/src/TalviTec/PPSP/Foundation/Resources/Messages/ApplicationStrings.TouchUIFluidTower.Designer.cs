namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_2B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_2B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_3A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_3A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_3A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_3A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_3A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_3A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air Leak.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_air_leak_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Suck.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_ink_suck_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_print_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_purge_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refuge.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_refuge_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_store_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe.
        /// </summary>
        public static string TouchUI_FluidTower_3A4A_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_wipe_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_3B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_3B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_3B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_3B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_3B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_3B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air Leak.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_air_leak_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Suck.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_ink_suck_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_print_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_purge_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refuge.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_refuge_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_store_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe.
        /// </summary>
        public static string TouchUI_FluidTower_3B4B_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_wipe_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_4A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_4A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_4A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_4A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_4A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_4A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_4B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_4B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_4B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty.
        /// </summary>
        public static string TouchUI_FluidTower_4B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TouchUI_FluidTower_4B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply.
        /// </summary>
        public static string TouchUI_FluidTower_4B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air Leak.
        /// </summary>
        public static string TouchUI_FluidTower_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_air_leak_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 真空.
        /// </summary>
        public static string TouchUI_FluidTower_disn_vacuum_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_disn_vacuum_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty 1.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_empty_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_1_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty 2.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_empty_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty 3.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_empty_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_3_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty 4.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_empty_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full 1.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_full_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_1_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full 2.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_full_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full 3.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_full_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_3_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full 4.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_full_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply 1.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_supply_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_1_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply 2.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_supply_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply 3.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_supply_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_3_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply 4.
        /// </summary>
        public static string TouchUI_FluidTower_distribution_tank_supply_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Escape.
        /// </summary>
        public static string TouchUI_FluidTower_escape_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_escape_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink Absorb.
        /// </summary>
        public static string TouchUI_FluidTower_ink_absorb_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_ink_absorb_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keeping.
        /// </summary>
        public static string TouchUI_FluidTower_keeping_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_keeping_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string TouchUI_FluidTower_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_print_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge.
        /// </summary>
        public static string TouchUI_FluidTower_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_purge_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full1to4.
        /// </summary>
        public static string TouchUI_FluidTower_waste_water_tank_full_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_waste_water_tank_full_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wipe.
        /// </summary>
        public static string TouchUI_FluidTower_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_wipe_pressure_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Force Print.
        /// </summary>
        public static string TouchUI_ForcePrint_btn {
            get {
                return ResourceManager.GetString("TouchUI_ForcePrint_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string TouchUI_Gateway_btn {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to / Favorite.
        /// </summary>
        public static string TouchUI_Gateway_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string TouchUI_Gateway_title {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guarantee.
        /// </summary>
        public static string TouchUI_GuaranteePage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_GuaranteePage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heads.
        /// </summary>
        public static string TouchUI_Head_title {
            get {
                return ResourceManager.GetString("TouchUI_Head_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Cleaning.
        /// </summary>
        public static string TouchUI_HeadCleaning_btn {
            get {
                return ResourceManager.GetString("TouchUI_HeadCleaning_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Control Status.
        /// </summary>
        public static string TouchUI_HeadControlStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadControlStatus_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEADCORRECTION.
        /// </summary>
        public static string TouchUI_HeadCorrection_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_HeadCorrection_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Gap.
        /// </summary>
        public static string TouchUI_HeadGap_Comm_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadGap_Comm_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Gap Update.
        /// </summary>
        public static string TouchUI_HeadGap_Update_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadGap_Update_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEADHEART.
        /// </summary>
        public static string TouchUI_HeadHeart_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeart_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overhear.
        /// </summary>
        public static string TouchUI_HeadHeater_color_1_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermocouple.
        /// </summary>
        public static string TouchUI_HeadHeater_color_1_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 12a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_12a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_12a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 12b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_12b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_12b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 1a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_1a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 1b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_1b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overhear.
        /// </summary>
        public static string TouchUI_HeadHeater_color_2_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermocouple.
        /// </summary>
        public static string TouchUI_HeadHeater_color_2_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 2a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_2a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 2b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_2b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overhear.
        /// </summary>
        public static string TouchUI_HeadHeater_color_3_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermocouple.
        /// </summary>
        public static string TouchUI_HeadHeater_color_3_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 34a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_34a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_34a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 34b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_34b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_34b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 3a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_3a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 3b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_3b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overhear.
        /// </summary>
        public static string TouchUI_HeadHeater_color_4_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermocouple.
        /// </summary>
        public static string TouchUI_HeadHeater_color_4_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 4a.
        /// </summary>
        public static string TouchUI_HeadHeater_color_4a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4a_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head 4b.
        /// </summary>
        public static string TouchUI_HeadHeater_color_4b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4b_heatercount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Heart.
        /// </summary>
        public static string TouchUI_HeadHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEADLOCAL.
        /// </summary>
        public static string TouchUI_HeadLocal_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_HeadLocal_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HEADOPERATION.
        /// </summary>
        public static string TouchUI_HeadOperation_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_HeadOperation_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (-0.2 ~ 0.2[mm]).
        /// </summary>
        public static string TouchUI_HeadPosition_Distance_Range {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_Distance_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Position.
        /// </summary>
        public static string TouchUI_HeadPosition_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Power.
        /// </summary>
        public static string TouchUI_HeadPower_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadPower_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Power Status.
        /// </summary>
        public static string TouchUI_HeadPowerStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadPowerStatusDialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Selection.
        /// </summary>
        public static string TouchUI_HeadSelection_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadSelection_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Head.
        /// </summary>
        public static string TouchUI_HeadSetting_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadSetting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Status.
        /// </summary>
        public static string TouchUI_HeadStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadStatus_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string TouchUI_Heater_Automatic_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Automatic_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        public static string TouchUI_Heater_Disable_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Disable_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        public static string TouchUI_Heater_Enable_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Enable_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heater.
        /// </summary>
        public static string TouchUI_Heater_Function {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string TouchUI_Heater_Manual_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Manual_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string TouchUI_Heater_Off_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Off_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string TouchUI_Heater_On_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_On_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string TouchUI_Heater_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Temperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HOLDJOBLIST.
        /// </summary>
        public static string TouchUI_HoldJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_HoldJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GS(-4.9～4.9[mm]).
        /// </summary>
        public static string TouchUI_Horizontal_GS_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_GS_Distance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OS(-4.4～4.4[mm]).
        /// </summary>
        public static string TouchUI_Horizontal_OS_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_OS_Distance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal Position Change.
        /// </summary>
        public static string TouchUI_Horizontal_Position_Change {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_Position_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IMPOSITION.
        /// </summary>
        public static string TouchUI_Imposition_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Imposition_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cover open mode.
        /// </summary>
        public static string TouchUI_InkJetCommon_entry_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_entry_step_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cover open mode.
        /// </summary>
        public static string TouchUI_InkJetCommon_exit_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_exit_step_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JOG mode».
        /// </summary>
        public static string TouchUI_InkJetCommon_jog_mode_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_jog_mode_on_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cover open mode.
        /// </summary>
        public static string TouchUI_InkJetCommon_middle_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_middle_step_cover_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1and2 Blade Down.
        /// </summary>
        public static string TouchUI_InkJetTower_down_blade_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_1to2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 Blade Down.
        /// </summary>
        public static string TouchUI_InkJetTower_down_blade_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3and4 Blade Down.
        /// </summary>
        public static string TouchUI_InkJetTower_down_blade_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_3to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration Unit Open.
        /// </summary>
        public static string TouchUI_InkJetTower_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_enter_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration Unit Open.
        /// </summary>
        public static string TouchUI_InkJetTower_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration Unit Open.
        /// </summary>
        public static string TouchUI_InkJetTower_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_exit_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration Unit Open.
        /// </summary>
        public static string TouchUI_InkJetTower_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 Head Down.
        /// </summary>
        public static string TouchUI_InkJetTower_head_down_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_down_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Down.
        /// </summary>
        public static string TouchUI_InkJetTower_head_down_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_down_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 Head Up.
        /// </summary>
        public static string TouchUI_InkJetTower_head_up_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_up_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Up.
        /// </summary>
        public static string TouchUI_InkJetTower_head_up_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_up_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CloseCoverWithUnit.
        /// </summary>
        public static string TouchUI_InkJetTower_headbox_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_headbox_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 OpenCoverWithUnit.
        /// </summary>
        public static string TouchUI_InkJetTower_headbox_top_cover_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_headbox_top_cover_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Drawer Open.
        /// </summary>
        public static string TouchUI_InkJetTower_left_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_left_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Drawer Open.
        /// </summary>
        public static string TouchUI_InkJetTower_left_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_left_cover_os_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut Paper.
        /// </summary>
        public static string TouchUI_InkJetTower_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit Paper Dryer.
        /// </summary>
        public static string TouchUI_InkJetTower_paper_cut_dryer_exit_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_dryer_exit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit Printing Section.
        /// </summary>
        public static string TouchUI_InkJetTower_paper_cut_print_exit_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_print_exit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1and2 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_purge_unitposition_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_1to2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_purge_unitposition_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3and4 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_purge_unitposition_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_3to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Drawer Open.
        /// </summary>
        public static string TouchUI_InkJetTower_right_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_right_cover_gs_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Drawer Open.
        /// </summary>
        public static string TouchUI_InkJetTower_right_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_right_cover_os_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MIO(FD_CFF_MIO_POS_FRONT).
        /// </summary>
        public static string TouchUI_InkJetTower_sidelay_pos_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_sidelay_pos_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1and2 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_upper_blade_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_1to2_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3and4 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_upper_blade_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_3to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1to4 Purge POS.
        /// </summary>
        public static string TouchUI_InkJetTower_upper_blade_blade_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_blade_1to4_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPDS Printing.
        /// </summary>
        public static string TouchUI_IpdsPrint_btn {
            get {
                return ResourceManager.GetString("TouchUI_IpdsPrint_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Infomation Detail.
        /// </summary>
        public static string TouchUI_JobInfoDetail_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobInfoDetail_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Information.
        /// </summary>
        public static string TouchUI_JobInformation_title {
            get {
                return ResourceManager.GetString("TouchUI_JobInformation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JOBLOAD.
        /// </summary>
        public static string TouchUI_JobLoad_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_JobLoad_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JOBLOG.
        /// </summary>
        public static string TouchUI_JobLog_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_JobLog_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Manager.
        /// </summary>
        public static string TouchUI_JobManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to / Favorite.
        /// </summary>
        public static string TouchUI_JobManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Manager.
        /// </summary>
        public static string TouchUI_JobManager_title {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Name.
        /// </summary>
        public static string TouchUI_JobName_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource Name.
        /// </summary>
        public static string TouchUI_jobRes_copy_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resource Set Name.
        /// </summary>
        public static string TouchUI_jobRes_copy_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_set_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pagination Background Color.
        /// </summary>
        public static string TouchUI_jobRes_pagination_background_color_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_background_color_lbl", resourceCulture);
            }
        }
    }
}
