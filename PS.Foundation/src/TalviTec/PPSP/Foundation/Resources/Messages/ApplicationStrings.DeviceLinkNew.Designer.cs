namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   Provides access to the strings in ApplicationStrings.
    /// </summary>
    public partial class ApplicationStrings {
        
        public static string deviceLinkAjst_cmyk_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_gridid {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_gridid", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info_sub {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info_sub", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_colortitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_colortitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_inlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_inlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_luttitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_luttitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_outlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_outlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_preservecolor_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_preservecolor_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_preservecolor_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_preservecolor_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_cmyktitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_cmyktitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_compresstype {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_compresstype", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_filename {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_filename", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_infotitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_infotitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_interpolation {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_interpolation", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_k100_mixed {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_k100_mixed", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_k100_monochro {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_k100_monochro", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_optiontitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_optiontitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_precision {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_precision", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_printtitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_printtitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_reference_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_reference_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_saveK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_saveK", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_targettitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_targettitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_prop_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_prop_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_refbtn_lbl {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_refbtn_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_select", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_title", resourceCulture);
            }
        }
        
        public static string deviceLinkDestination_title {
            get {
                return ResourceManager.GetString("deviceLinkDestination_title", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_AjustVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_AjustVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Area_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Area_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_B_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_B_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_BlackPoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_BlackPoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Blue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Blue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Bright_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Bright_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Brightness_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Brightness_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_C_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_C_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Chroma_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Chroma_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_ColorAjsut_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_ColorAjsut_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Dark_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Dark_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_DoAdjust_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_DoAdjust_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_G_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_G_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Gray_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Gray_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_GrayArea_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_GrayArea_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Green_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Green_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Highlight_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Highlight_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Hue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Hue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_M_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_M_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Mid_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Mid_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_MoreChroma_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_MoreChroma_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_OnColor_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_OnColor_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Other_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Other_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_R_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_R_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Red_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Red_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Shadow_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Shadow_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_ShadowOnly_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_ShadowOnly_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_WhitePoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_WhitePoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Y_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Y_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Yellow_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Yellow_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_BlackPoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_BlackPoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfile_btn {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfile_btn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfiletype_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfiletype_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfile_btn {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfile_btn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfiletype_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfiletype_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_printerConfigFile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_printerConfigFile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100Only_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100Only_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_KeepK_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_KeepK_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_No_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_No_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_PrintKOnly_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_PrintKOnly_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_Yes_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_Yes_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Colorimetric_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Colorimetric_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_GamutComp_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_GamutComp_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_HighQualityMode_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_HighQualityMode_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_No_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_No_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Perceptual_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Perceptual_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Precision_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Precision_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureC_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureC_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureColorSetting_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureColorSetting_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureM_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureM_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureY_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureY_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Saturation_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Saturation_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_StdMode_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_StdMode_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Yes_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Yes_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_outputfileImport_title {
            get {
                return ResourceManager.GetString("deviceLinkNew_outputfileImport_title", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Absolute_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Absolute_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_AbsoluteWhite_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_AbsoluteWhite_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_AutoCalc_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_AutoCalc_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_ColorCorrection_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_ColorCorrection_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_PrinterXYZVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_PrinterXYZVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_PrintXYZVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_PrintXYZVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Relative_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Relative_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_RelativeMid_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_RelativeMid_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_SetD50Val_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_SetD50Val_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_UseVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_UseVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_X_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_X_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Y_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Y_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Z_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Z_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_Control_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_Control_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_CtrlValue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_CtrlValue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_DoControl_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_DoControl_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_DoRegulate_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_DoRegulate_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_LittleValCtrl_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_LittleValCtrl_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_RegulateValue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_RegulateValue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_UseDef_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_UseDef_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_export_title {
            get {
                return ResourceManager.GetString("deviceLinkProf_export_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_saveLocation_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProf_saveLocation_lbl", resourceCulture);
            }
        }
        
        public static string DeviceLinkProfile_FeedBack_ProgressProfileName {
            get {
                return ResourceManager.GetString("DeviceLinkProfile_FeedBack_ProgressProfileName", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_ICC {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_ICC", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_Mes {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_Mes", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_Std {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_Std", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_mgr_title {
            get {
                return ResourceManager.GetString("deviceLinkProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_select_title {
            get {
                return ResourceManager.GetString("deviceLinkProfile_select_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProfileEdit_title {
            get {
                return ResourceManager.GetString("deviceLinkProfileEdit_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProfileImport_tilte {
            get {
                return ResourceManager.GetString("deviceLinkProfileImport_tilte", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_comment_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_comment_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_name_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_name_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_New_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_New_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_Reference_From_SystemSetting_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_Reference_From_SystemSetting_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_reference_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_reference_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_Reference_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_Reference_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_referencejob_property_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_referencejob_property_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_dhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_dhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4addr_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4addr_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4AutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4AutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4defaultgateway_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4defaultgateway_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4notAutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4notAutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4subnet_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4subnet_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6addr_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6addr_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6AutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6AutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6defaultgateway_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6defaultgateway_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6dhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6dhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6notAutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6notAutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6notDhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6notDhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6subnet_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6subnet_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6subnet_range {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6subnet_range", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_network_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_network_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_notDhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_notDhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_title {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_title", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_computerName_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_computerName_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_date_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_date_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_dfeName_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_dfeName_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_form_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_form_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_language_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_language_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_num_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_num_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_title {
            get {
                return ResourceManager.GetString("dfeSettingsView_title", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_unit_label {
            get {
                return ResourceManager.GetString("dfeSettingsView_unit_label", resourceCulture);
            }
        }
        
        public static string dfeStatusBar_header {
            get {
                return ResourceManager.GetString("dfeStatusBar_header", resourceCulture);
            }
        }
        
        public static string dialogView_busyIndicator_progress_lbl {
            get {
                return ResourceManager.GetString("dialogView_busyIndicator_progress_lbl", resourceCulture);
            }
        }
        
        public static string dialogView_busyIndicator_wait_lbl {
            get {
                return ResourceManager.GetString("dialogView_busyIndicator_wait_lbl", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_spotColor_btn {
            get {
                return ResourceManager.GetString("displayPSPreflightView_spotColor_btn", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_spotColor_progress_lbl {
            get {
                return ResourceManager.GetString("displayPSPreflightView_spotColor_progress_lbl", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_title {
            get {
                return ResourceManager.GetString("displayPSPreflightView_title", resourceCulture);
            }
        }
        
        public static string distribute_Tank_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_Title {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_Title", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distributeTankHeater_Temp_Range {
            get {
                return ResourceManager.GetString("distributeTankHeater_Temp_Range", resourceCulture);
            }
        }
        
        public static string domainEditView_add_title_lbl {
            get {
                return ResourceManager.GetString("domainEditView_add_title_lbl", resourceCulture);
            }
        }
    }
}
