namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    public partial class ApplicationStrings {
        
        public static string PrinterSetupMrgNew_Y {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warming up.
        ///        Remaining time (Approx.) {0} min..
        /// </summary>
        public static string printerStatus_fuserWarmup {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warming...Remaining time (Approx.) Calc..
        /// </summary>
        public static string printerStatus_fuserWarmup_noTime {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup_noTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post processing.
        /// </summary>
        public static string PrinterStatus_PostProcessing {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper cassette No. {0} Paper was not detected in the paper cutter.
        ///            Please insert a printed paper again in the paper cutter..
        /// </summary>
        public static string printerStatus_printerError_cut {
            get {
                return ResourceManager.GetString("printerStatus_printerError_cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System error showing error code.
        /// </summary>
        public static string PrinterStatus_SystemDown {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System error showing remedy.
        /// </summary>
        public static string PrinterStatus_SystemError {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooling Fan Control.
        /// </summary>
        public static string printHead_coolingFan_title {
            get {
                return ResourceManager.GetString("printHead_coolingFan_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change discharge rate.
        /// </summary>
        public static string printHead_dischargeRate_change_btn {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discharge Amount.
        /// </summary>
        public static string printHead_dischargeRate_title {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Assy Fan Control.
        /// </summary>
        public static string printHead_headBoxFan_title {
            get {
                return ResourceManager.GetString("printHead_headBoxFan_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mist Fan Control.
        /// </summary>
        public static string printHead_headMistFan_title {
            get {
                return ResourceManager.GetString("printHead_headMistFan_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooling Fan in Linkage.
        /// </summary>
        public static string printHead_linkage {
            get {
                return ResourceManager.GetString("printHead_linkage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        public static string printHead_off {
            get {
                return ResourceManager.GetString("printHead_off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        public static string printHead_on {
            get {
                return ResourceManager.GetString("printHead_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooling Fan in Independent.
        /// </summary>
        public static string printHead_singleActing {
            get {
                return ResourceManager.GetString("printHead_singleActing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standby.
        /// </summary>
        public static string PrintHead_Standby_title {
            get {
                return ResourceManager.GetString("PrintHead_Standby_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting.
        /// </summary>
        public static string PrintHead_Waiting_title {
            get {
                return ResourceManager.GetString("PrintHead_Waiting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Head Operation.
        /// </summary>
        public static string printHeadMode_Title {
            get {
                return ResourceManager.GetString("printHeadMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing position.
        /// </summary>
        public static string Printing_position {
            get {
                return ResourceManager.GetString("Printing_position", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower limit of printing position.
        /// </summary>
        public static string Printing_position_down {
            get {
                return ResourceManager.GetString("Printing_position_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In inch Value Range.
        /// </summary>
        public static string Printing_Position_Range_inch {
            get {
                return ResourceManager.GetString("Printing_Position_Range_inch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In mm Value Range.
        /// </summary>
        public static string Printing_Position_Range_mm {
            get {
                return ResourceManager.GetString("Printing_Position_Range_mm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In pt Value Range.
        /// </summary>
        public static string Printing_Position_Range_pt {
            get {
                return ResourceManager.GetString("Printing_Position_Range_pt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string printing_position_unit {
            get {
                return ResourceManager.GetString("printing_position_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit of printing position.
        /// </summary>
        public static string Printing_position_upper {
            get {
                return ResourceManager.GetString("Printing_position_upper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print mode.
        /// </summary>
        public static string printMode_lbl {
            get {
                return ResourceManager.GetString("printMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink discharge confirmation.
        /// </summary>
        public static string printProgressInfo_inspectionNgPage_tooltip {
            get {
                return ResourceManager.GetString("printProgressInfo_inspectionNgPage_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flushing.
        /// </summary>
        public static string printProgressInfo_inspectionPurge_tooltip {
            get {
                return ResourceManager.GetString("printProgressInfo_inspectionPurge_tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dynamic host configuration protocol.
        /// </summary>
        public static string printServerNetworkSettingsView_dhcp_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_dhcp_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv4.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv4 addresss:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4addr_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4addr_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically obtain the DNS server address.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4AutoDns_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4AutoDns_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv4 default gateway:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4defaultgateway_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4defaultgateway_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the following DNS server address.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4notAutoDns_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4notAutoDns_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv4 subnetmask:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv4subnet_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4subnet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6 addresss:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6addr_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6addr_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically obtain the DNS server address.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6AutoDns_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6AutoDns_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6 default gateway:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6defaultgateway_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6defaultgateway_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DHCP is not available.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6dhcp_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6dhcp_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the following DNS server address.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6notAutoDns_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6notAutoDns_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the following IPv6 address..
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6notDhcp_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6notDhcp_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPv6 prefix length:.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6subnet_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6subnet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 - 127.
        /// </summary>
        public static string printServerNetworkSettingsView_ipv6subnet_range {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6subnet_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string printServerNetworkSettingsView_network_global {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        public static string printServerNetworkSettingsView_network_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string printServerNetworkSettingsView_network_local {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Parameter.
        /// </summary>
        public static string printServerNetworkSettingsView_network_param {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_param", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the following IPv4 address.
        /// </summary>
        public static string printServerNetworkSettingsView_notDhcp_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_notDhcp_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network settings.
        /// </summary>
        public static string printServerNetworkSettingsView_title {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printserver name of computer connected to printer:.
        /// </summary>
        public static string printServerSettingsView_computerName_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_computerName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and time:.
        /// </summary>
        public static string printServerSettingsView_date_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_date_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper size, feeding direction and type:.
        /// </summary>
        public static string printServerSettingsView_form_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_form_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language::.
        /// </summary>
        public static string printServerSettingsView_language_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_language_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frames:.
        /// </summary>
        public static string printServerSettingsView_num_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_num_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printserver name:.
        /// </summary>
        public static string printServerSettingsView_printServerName_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_printServerName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PrintServer settingst.
        /// </summary>
        public static string printServerSettingsView_title {
            get {
                return ResourceManager.GetString("printServerSettingsView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string printServerSettingsView_unit_label {
            get {
                return ResourceManager.GetString("printServerSettingsView_unit_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Print Position Check.
        /// </summary>
        public static string PrintStatus_CheckPrintPosition_Setting_Title {
            get {
                return ResourceManager.GetString("PrintStatus_CheckPrintPosition_Setting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to inch.
        /// </summary>
        public static string Processor_inch_lbl {
            get {
                return ResourceManager.GetString("Processor_inch_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer calibration profile.
        /// </summary>
        public static string profileImport_filterType_cpmp {
            get {
                return ResourceManager.GetString("profileImport_filterType_cpmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device profile.
        /// </summary>
        public static string profileImport_filterType_dpd {
            get {
                return ResourceManager.GetString("profileImport_filterType_dpd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ICC profile.
        /// </summary>
        public static string profileImport_filterType_icc {
            get {
                return ResourceManager.GetString("profileImport_filterType_icc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement File.
        /// </summary>
        public static string profileImport_filterType_mes {
            get {
                return ResourceManager.GetString("profileImport_filterType_mes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer Resource Backup File.
        /// </summary>
        public static string profileImport_filterType_PrinterResource {
            get {
                return ResourceManager.GetString("profileImport_filterType_PrinterResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scanner profile.
        /// </summary>
        public static string profileImport_filterType_scannerProfile {
            get {
                return ResourceManager.GetString("profileImport_filterType_scannerProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dithering pattern file.
        /// </summary>
        public static string profileImport_filterType_tap {
            get {
                return ResourceManager.GetString("profileImport_filterType_tap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserTRC.
        /// </summary>
        public static string profileImport_filterType_userTrc {
            get {
                return ResourceManager.GetString("profileImport_filterType_userTrc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For.
        /// </summary>
        public static string profImport_commentFor {
            get {
                return ResourceManager.GetString("profImport_commentFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;PLEASE WAIT&quot;.
        /// </summary>
        public static string progress_default_msg {
            get {
                return ResourceManager.GetString("progress_default_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string progress_end_msg {
            get {
                return ResourceManager.GetString("progress_end_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress Time.
        /// </summary>
        public static string Progress_Time_Text {
            get {
                return ResourceManager.GetString("Progress_Time_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing....
        /// </summary>
        public static string progress_title_msg {
            get {
                return ResourceManager.GetString("progress_title_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color space.
        /// </summary>
        public static string properties_colorSpaceStrings_lbl {
            get {
                return ResourceManager.GetString("properties_colorSpaceStrings_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copyright information.
        /// </summary>
        public static string properties_copyright_lbl {
            get {
                return ResourceManager.GetString("properties_copyright_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and time of creation.
        /// </summary>
        public static string properties_createdDate_lbl {
            get {
                return ResourceManager.GetString("properties_createdDate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string properties_description_lbl {
            get {
                return ResourceManager.GetString("properties_description_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing environment.
        /// </summary>
        public static string properties_ForPrintEnvironmentProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrintEnvironmentProfile_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer.
        /// </summary>
        public static string properties_ForPrinterProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrinterProfile_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Illuminant.
        /// </summary>
        public static string properties_illuminant_lbl {
            get {
                return ResourceManager.GetString("properties_illuminant_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measuring device.
        /// </summary>
        public static string properties_instrumentation_lbl {
            get {
                return ResourceManager.GetString("properties_instrumentation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measurement Source.
        /// </summary>
        public static string properties_mesurementSource_lbl {
            get {
                return ResourceManager.GetString("properties_mesurementSource_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of color units.
        /// </summary>
        public static string properties_numOfPatch_lbl {
            get {
                return ResourceManager.GetString("properties_numOfPatch_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2deg or 10deg.
        /// </summary>
        public static string properties_obserberAngle_lbl {
            get {
                return ResourceManager.GetString("properties_obserberAngle_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print method.
        /// </summary>
        public static string properties_print_lbl {
            get {
                return ResourceManager.GetString("properties_print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not use the next address with the proxy server.
        /// </summary>
        public static string proxySettingsView_notUseNextAdressProxy_lbl {
            get {
                return ResourceManager.GetString("proxySettingsView_notUseNextAdressProxy_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not use the proxy server for local addresses.
        /// </summary>
        public static string proxySettingsView_notUseProxyLocalAdress_check {
            get {
                return ResourceManager.GetString("proxySettingsView_notUseProxyLocalAdress_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Number:.
        /// </summary>
        public static string proxySettingsView_port_lbl {
            get {
                return ResourceManager.GetString("proxySettingsView_port_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1～65535.
        /// </summary>
        public static string proxySettingsView_port_range {
            get {
                return ResourceManager.GetString("proxySettingsView_port_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address:.
        /// </summary>
        public static string proxySettingsView_proxy_lbl {
            get {
                return ResourceManager.GetString("proxySettingsView_proxy_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use a proxy server.
        /// </summary>
        public static string proxySettingsView_useProxyServer_check {
            get {
                return ResourceManager.GetString("proxySettingsView_useProxyServer_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use “;” As the delimiter when specifying multiple addresses.
        /// </summary>
        public static string proxySettingsView_useSemicolonEntryDivision_lbl {
            get {
                return ResourceManager.GetString("proxySettingsView_useSemicolonEntryDivision_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 –{0}.
        /// </summary>
        public static string PrtChkAdjustNumUnit {
            get {
                return ResourceManager.GetString("PrtChkAdjustNumUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Print Settings.
        /// </summary>
        public static string psFavorite_export_title {
            get {
                return ResourceManager.GetString("psFavorite_export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a print setting XML file..
        /// </summary>
        public static string psFavorite_import_fileSelect {
            get {
                return ResourceManager.GetString("psFavorite_import_fileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Print Settings.
        /// </summary>
        public static string psFavorite_import_title {
            get {
                return ResourceManager.GetString("psFavorite_import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register to Favorite.
        /// </summary>
        public static string psfavorite_props_title {
            get {
                return ResourceManager.GetString("psfavorite_props_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating Application.
        /// </summary>
        public static string psPreflightText_ApplName {
            get {
                return ResourceManager.GetString("psPreflightText_ApplName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output color format.
        /// </summary>
        public static string psPreflightText_ColorSpace_ColorSpace {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_ColorSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vector image.
        /// </summary>
        public static string psPreflightText_ColorSpace_Graphics {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Graphics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Photographic image.
        /// </summary>
        public static string psPreflightText_ColorSpace_Image {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        public static string psPreflightText_ColorSpace_Title {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name.
        /// </summary>
        public static string psPreflightText_DocName {
            get {
                return ResourceManager.GetString("psPreflightText_DocName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %%EOF.
        /// </summary>
        public static string psPreflightText_End {
            get {
                return ResourceManager.GetString("psPreflightText_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double sided printing.
        /// </summary>
        public static string psPreflightText_Expage_Duplex {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single.
        /// </summary>
        public static string psPreflightText_Expage_Duplex_No {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double.
        /// </summary>
        public static string psPreflightText_Expage_Duplex_Yes {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fold.
        /// </summary>
        public static string psPreflightText_Expage_Fold {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Fold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color of paper.
        /// </summary>
        public static string psPreflightText_Expage_MediaColor {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size of paper.
        /// </summary>
        public static string psPreflightText_Expage_MediaSize {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of paper.
        /// </summary>
        public static string psPreflightText_Expage_MediaType {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thickness of paper [μm].
        /// </summary>
        public static string psPreflightText_Expage_MediaWeight {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page.
        /// </summary>
        public static string psPreflightText_Expage_Page {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punch hole.
        /// </summary>
        public static string psPreflightText_Expage_Punch {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Punch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staple.
        /// </summary>
        public static string psPreflightText_Expage_Staple {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Staple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper selection etc.
        /// </summary>
        public static string psPreflightText_Expage_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File size [Byte].
        /// </summary>
        public static string psPreflightText_FileSize {
            get {
                return ResourceManager.GetString("psPreflightText_FileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embedded font.
        /// </summary>
        public static string psPreflightText_Font_Status_Download {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External-reference font.
        /// </summary>
        public static string psPreflightText_Font_Status_Include {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Include", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string psPreflightText_Font_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string psPreflightText_Font_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language level.
        /// </summary>
        public static string psPreflightText_Owner {
            get {
                return ResourceManager.GetString("psPreflightText_Owner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of pages [pages].
        /// </summary>
        public static string psPreflightText_PageNum {
            get {
                return ResourceManager.GetString("psPreflightText_PageNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper size [finish size: Qx * Qy].
        /// </summary>
        public static string psPreflightText_PaperSize {
            get {
                return ResourceManager.GetString("psPreflightText_PaperSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postscript language.
        /// </summary>
        public static string psPreflightText_PostScript_Title {
            get {
                return ResourceManager.GetString("psPreflightText_PostScript_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registered spot color.
        /// </summary>
        public static string psPreflightText_SpotColor_Status_Registered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Registered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregistered spot color.
        /// </summary>
        public static string psPreflightText_SpotColor_Status_Unegistered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string psPreflightText_SpotColor_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spot color information.
        /// </summary>
        public static string psPreflightText_SpotColor_Title {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %%BeginProlog.
        /// </summary>
        public static string psPreflightText_Start {
            get {
                return ResourceManager.GetString("psPreflightText_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string psPreflightText_UserName {
            get {
                return ResourceManager.GetString("psPreflightText_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Specify 256 or lower)..
        /// </summary>
        public static string publicKeySizeComment_lbl {
            get {
                return ResourceManager.GetString("publicKeySizeComment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pull motor.
        /// </summary>
        public static string pull_motor {
            get {
                return ResourceManager.GetString("pull_motor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pull Motor Information.
        /// </summary>
        public static string pull_Motor_Information {
            get {
                return ResourceManager.GetString("pull_Motor_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End of active.
        /// </summary>
        public static string pump_Time_Valve_Number_btn {
            get {
                return ResourceManager.GetString("pump_Time_Valve_Number_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , (comma).
        /// </summary>
        public static string punctuation_Comma {
            get {
                return ResourceManager.GetString("punctuation_Comma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front side pipe suction time.
        /// </summary>
        public static string purge_AF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_AF_Press_Time_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back side Pipe suction time.
        /// </summary>
        public static string purge_BF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_BF_Press_Time_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flushing Start.
        /// </summary>
        public static string purge_btn {
            get {
                return ResourceManager.GetString("purge_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to the rear.
        /// </summary>
        public static string purge_Later_Process {
            get {
                return ResourceManager.GetString("purge_Later_Process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ink suction valve is open (filament is not in the end position).
        ///             Close the ink suction valve..
        /// </summary>
        public static string purge_message {
            get {
                return ResourceManager.GetString("purge_message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation After Ink Suction.
        /// </summary>
        public static string purge_Operation_Select {
            get {
                return ResourceManager.GetString("purge_Operation_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation image of Pipe suction.
        /// </summary>
        public static string purge_press_Action {
            get {
                return ResourceManager.GetString("purge_press_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pipe suction Start.
        /// </summary>
        public static string purge_press_btn {
            get {
                return ResourceManager.GetString("purge_press_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pipe suction time.
        /// </summary>
        public static string purge_Press_Time {
            get {
                return ResourceManager.GetString("purge_Press_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pipe suction.
        /// </summary>
        public static string purge_Press_Title {
            get {
                return ResourceManager.GetString("purge_Press_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flushing time.
        /// </summary>
        public static string purge_Time {
            get {
                return ResourceManager.GetString("purge_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QR Code Reader.
        /// </summary>
        public static string qrCode_title {
            get {
                return ResourceManager.GetString("qrCode_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Connecting).
        /// </summary>
        public static string queueList_connecting_lbl {
            get {
                return ResourceManager.GetString("queueList_connecting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties of &quot;{0}&quot;.
        /// </summary>
        public static string queueProps_title {
            get {
                return ResourceManager.GetString("queueProps_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0123456789.
        /// </summary>
        public static string qwert_name_nums {
            get {
                return ResourceManager.GetString("qwert_name_nums", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minute.
        /// </summary>
        public static string RangeFilterUnit_Minute {
            get {
                return ResourceManager.GetString("RangeFilterUnit_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include raster image in print.
        /// </summary>
        public static string RasterImageInPrint_Content {
            get {
                return ResourceManager.GetString("RasterImageInPrint_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Copies (10-999).
        /// </summary>
        public static string RasterImagePrint_Copies_InputRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_InputRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copies.
        /// </summary>
        public static string RasterImagePrint_Copies_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string RasterImagePrint_PageRange_All {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected page only.
        /// </summary>
        public static string RasterImagePrint_PageRange_CurrentPage {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_CurrentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print even pages only.
        /// </summary>
        public static string RasterImagePrint_PageRange_EvenNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_EvenNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print odd pages only.
        /// </summary>
        public static string RasterImagePrint_PageRange_OddNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_OddNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pages.
        /// </summary>
        public static string RasterImagePrint_PageRange_Pages {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Pages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print range.
        /// </summary>
        public static string RasterImagePrint_PageRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Sided Printing.
        /// </summary>
        public static string RasterImagePrint_PageRange_TwoSidedPrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_TwoSidedPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printing Raster Image.
        /// </summary>
        public static string RasterImagePrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color &amp; Pixel Information.
        /// </summary>
        public static string RasterImageView_PageColor_Title {
            get {
                return ResourceManager.GetString("RasterImageView_PageColor_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Black).
        /// </summary>
        public static string RasterImageViewer_Color_Black {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Black", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT.
        /// </summary>
        public static string RasterImageViewer_Color_CT {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_CT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Cyan).
        /// </summary>
        public static string RasterImageViewer_Color_Cyan {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Cyan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Graphic).
        /// </summary>
        public static string RasterImageViewer_Color_Graphic {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Graphic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Magenta).
        /// </summary>
        public static string RasterImageViewer_Color_Magenta {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Magenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Photo).
        /// </summary>
        public static string RasterImageViewer_Color_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Photo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Graphic).
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_Graphic {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Graphic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (K100%).
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_K100 {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_K100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Photo).
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Photo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Spot Color).
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_SpotColor {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_SpotColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Text).
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string rasterImageViewer_color_stBack {
            get {
                return ResourceManager.GetString("rasterImageViewer_color_stBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front.
        /// </summary>
        public static string rasterImageViewer_color_stFront {
            get {
                return ResourceManager.GetString("rasterImageViewer_color_stFront", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Text).
        /// </summary>
        public static string RasterImageViewer_Color_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Yellow).
        /// </summary>
        public static string RasterImageViewer_Color_Yellow {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Yellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_BrightnessGroup_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessGroup_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color Setting.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_ColorSetting_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_ColorSetting_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Output Curve.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_CurveButton_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_CurveButton_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User-defined Adjustment.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_EditPointList_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_EditPointList_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * The following color adjustments are available with 2d barcode printing.
        /// Spot color substitution, Brightness, Output curve adjustment.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_Note_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_Note_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply all pages. (* for faster display, the function display function will be terminated.).
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_SelectButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SelectButton_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; 2D Print Setting.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_SwithcButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SwithcButton_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Photo.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Photo graphic.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_PhotoGraphic_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_PhotoGraphic_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text graphic.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_TextGraphic_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_TextGraphic_Title", resourceCulture);
            }
        }
    }
}
