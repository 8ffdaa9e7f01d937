namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   指定された型の、ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class ApplicationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ApplicationStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.ApplicationStrings", typeof(ApplicationStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。これをオーバーライドする
        ///   と、現在のスレッドのカルチャに対して生成されたすべてのリソース文字列が作成され、後続のすべてのリソースが再読み込みされます。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string __flow_direction__ {
            get {
                return ResourceManager.GetString("__flow_direction__", resourceCulture);
            }
        }
        
        public static string A_1To4_Color_btn {
            get {
                return ResourceManager.GetString("A_1To4_Color_btn", resourceCulture);
            }
        }
        
        public static string A_Color1 {
            get {
                return ResourceManager.GetString("A_Color1", resourceCulture);
            }
        }
        
        public static string A_Color2 {
            get {
                return ResourceManager.GetString("A_Color2", resourceCulture);
            }
        }
        
        public static string A_Color3 {
            get {
                return ResourceManager.GetString("A_Color3", resourceCulture);
            }
        }
        
        public static string A_Color4 {
            get {
                return ResourceManager.GetString("A_Color4", resourceCulture);
            }
        }
        
        public static string a_ColorFour_Y_Pump {
            get {
                return ResourceManager.GetString("a_ColorFour_Y_Pump", resourceCulture);
            }
        }
        
        public static string a_ColorOne_K_Pump {
            get {
                return ResourceManager.GetString("a_ColorOne_K_Pump", resourceCulture);
            }
        }
        
        public static string a_ColorThree_M_Pump {
            get {
                return ResourceManager.GetString("a_ColorThree_M_Pump", resourceCulture);
            }
        }
        
        public static string a_ColorTwo_C_Pump {
            get {
                return ResourceManager.GetString("a_ColorTwo_C_Pump", resourceCulture);
            }
        }
        
        public static string A_Tower {
            get {
                return ResourceManager.GetString("A_Tower", resourceCulture);
            }
        }
        
        public static string A_Tower_Entrance_Title {
            get {
                return ResourceManager.GetString("A_Tower_Entrance_Title", resourceCulture);
            }
        }
        
        public static string A_Tower_Exit_Title {
            get {
                return ResourceManager.GetString("A_Tower_Exit_Title", resourceCulture);
            }
        }
        
        public static string A_Tower_paper_Removal_Roller_Title {
            get {
                return ResourceManager.GetString("A_Tower_paper_Removal_Roller_Title", resourceCulture);
            }
        }
        
        public static string about_window_title {
            get {
                return ResourceManager.GetString("about_window_title", resourceCulture);
            }
        }
        
        public static string accountLogSaveView_separator_label {
            get {
                return ResourceManager.GetString("accountLogSaveView_separator_label", resourceCulture);
            }
        }
        
        public static string accountLogSaveView_title {
            get {
                return ResourceManager.GetString("accountLogSaveView_title", resourceCulture);
            }
        }
        
        public static string accountLogView_itemCount_label {
            get {
                return ResourceManager.GetString("accountLogView_itemCount_label", resourceCulture);
            }
        }
        
        public static string AccountLogView_Title {
            get {
                return ResourceManager.GetString("AccountLogView_Title", resourceCulture);
            }
        }
        
        public static string accountSetting_autoSave_check {
            get {
                return ResourceManager.GetString("accountSetting_autoSave_check", resourceCulture);
            }
        }
        
        public static string accountSetting_autoSaveSetting_lbl {
            get {
                return ResourceManager.GetString("accountSetting_autoSaveSetting_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_charCode_lbl {
            get {
                return ResourceManager.GetString("accountSetting_charCode_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_delimiter_lbl {
            get {
                return ResourceManager.GetString("accountSetting_delimiter_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_prefix_lbl {
            get {
                return ResourceManager.GetString("accountSetting_prefix_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_purgeSheet_check {
            get {
                return ResourceManager.GetString("accountSetting_purgeSheet_check", resourceCulture);
            }
        }
        
        public static string accountSetting_saveDir_lbl {
            get {
                return ResourceManager.GetString("accountSetting_saveDir_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_saveDir_Select_lbl {
            get {
                return ResourceManager.GetString("accountSetting_saveDir_Select_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_saveServer_lbl {
            get {
                return ResourceManager.GetString("accountSetting_saveServer_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_storeNum_lbl {
            get {
                return ResourceManager.GetString("accountSetting_storeNum_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_storeNum_range {
            get {
                return ResourceManager.GetString("accountSetting_storeNum_range", resourceCulture);
            }
        }
        
        public static string accountSetting_summaryPrint_check {
            get {
                return ResourceManager.GetString("accountSetting_summaryPrint_check", resourceCulture);
            }
        }
        
        public static string accountSetting_title_lbl {
            get {
                return ResourceManager.GetString("accountSetting_title_lbl", resourceCulture);
            }
        }
        
        public static string accountSetting_transfer_check {
            get {
                return ResourceManager.GetString("accountSetting_transfer_check", resourceCulture);
            }
        }
        
        public static string accountSetting_transferTarget_lbl {
            get {
                return ResourceManager.GetString("accountSetting_transferTarget_lbl", resourceCulture);
            }
        }
        
        public static string accountSettingView_FileFormat_lbl {
            get {
                return ResourceManager.GetString("accountSettingView_FileFormat_lbl", resourceCulture);
            }
        }
        
        public static string accountSettingView_TransferTargetFormat_lbl {
            get {
                return ResourceManager.GetString("accountSettingView_TransferTargetFormat_lbl", resourceCulture);
            }
        }
        
        public static string add_Sub {
            get {
                return ResourceManager.GetString("add_Sub", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_add_lbl {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_add_lbl", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_className_lbl {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_className_lbl", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_defaultClass_radio {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_defaultClass_radio", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_edit_lbl {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_logicalPrinter_except {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_logicalPrinter_except", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_logicalPrinter_lbl {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_logicalPrinter_lbl", resourceCulture);
            }
        }
        
        public static string addClassLogicalPrinterView_specifiedClass_radio {
            get {
                return ResourceManager.GetString("addClassLogicalPrinterView_specifiedClass_radio", resourceCulture);
            }
        }
        
        public static string addFtpClient_available_lbl {
            get {
                return ResourceManager.GetString("addFtpClient_available_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_accountInfo_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_accountInfo_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_add_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_add_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_classLogicalPrinter_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_classLogicalPrinter_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_className_column {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_className_column", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_className_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_className_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_className_range {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_className_range", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_connectionPort_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_connectionPort_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_connectionPort_range {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_connectionPort_range", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_copy_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_copy_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_edit_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_end_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_end_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_hostName_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_hostName_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_hostType_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_hostType_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_ipAddress_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_ipAddress_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_jobName_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_jobName_range {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_jobName_range", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_logicalPrinterIndex_column {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_logicalPrinterIndex_column", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_loginName_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_loginName_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_retrieve_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_retrieve_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_retrieve_range {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_retrieve_range", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_spoolDirectoryName_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_spoolDirectoryName_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientEntryView_start_lbl {
            get {
                return ResourceManager.GetString("addFtpClientEntryView_start_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientTouchView_add_lbl {
            get {
                return ResourceManager.GetString("addFtpClientTouchView_add_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientTouchView_edit_lbl {
            get {
                return ResourceManager.GetString("addFtpClientTouchView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_add_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_add_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_check_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_check_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_code_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_code_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_edit_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_hostname_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_hostname_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_jobName_end_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_jobName_end_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_jobName_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_jobName_range {
            get {
                return ResourceManager.GetString("addFtpClientView_jobName_range", resourceCulture);
            }
        }
        
        public static string addFtpClientView_jobName_start_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_jobName_start_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_outputcode_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_outputcode_lbl", resourceCulture);
            }
        }
        
        public static string addFtpClientView_permit_lbl {
            get {
                return ResourceManager.GetString("addFtpClientView_permit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserTouchView_add_lbl {
            get {
                return ResourceManager.GetString("addFtpUserTouchView_add_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserTouchView_edit_lbl {
            get {
                return ResourceManager.GetString("addFtpUserTouchView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserView_add_lbl {
            get {
                return ResourceManager.GetString("addFtpUserView_add_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserView_edit_lbl {
            get {
                return ResourceManager.GetString("addFtpUserView_edit_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserView_logicalPrinter_lbl {
            get {
                return ResourceManager.GetString("addFtpUserView_logicalPrinter_lbl", resourceCulture);
            }
        }
        
        public static string addFtpUserView_user_lbl {
            get {
                return ResourceManager.GetString("addFtpUserView_user_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClient_add_lbl {
            get {
                return ResourceManager.GetString("addIpdsClient_add_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClient_available_lbl {
            get {
                return ResourceManager.GetString("addIpdsClient_available_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClient_data_lbl {
            get {
                return ResourceManager.GetString("addIpdsClient_data_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClient_edit_lbl {
            get {
                return ResourceManager.GetString("addIpdsClient_edit_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClient_input_lbl {
            get {
                return ResourceManager.GetString("addIpdsClient_input_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClientTouch_add_lbl {
            get {
                return ResourceManager.GetString("addIpdsClientTouch_add_lbl", resourceCulture);
            }
        }
        
        public static string addIpdsClientTouch_edit_lbl {
            get {
                return ResourceManager.GetString("addIpdsClientTouch_edit_lbl", resourceCulture);
            }
        }
        
        public static string addJobSearchConditionView_title {
            get {
                return ResourceManager.GetString("addJobSearchConditionView_title", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_add_title {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_add_title", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_edit_title {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_edit_title", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_headerString_label {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_headerString_label", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_jdeName_label {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_jdeName_label", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_jdlName_label {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_jdlName_label", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_resourceSet_label {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_resourceSet_label", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderView_select_button {
            get {
                return ResourceManager.GetString("addLcdsHeaderView_select_button", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderViewTouch_add_title {
            get {
                return ResourceManager.GetString("addLcdsHeaderViewTouch_add_title", resourceCulture);
            }
        }
        
        public static string addLcdsHeaderViewTouch_edit_title {
            get {
                return ResourceManager.GetString("addLcdsHeaderViewTouch_edit_title", resourceCulture);
            }
        }
        
        public static string addLprClient_add_lbl {
            get {
                return ResourceManager.GetString("addLprClient_add_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_available_lbl {
            get {
                return ResourceManager.GetString("addLprClient_available_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_data_lbl {
            get {
                return ResourceManager.GetString("addLprClient_data_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_deleteAuthority_lbl {
            get {
                return ResourceManager.GetString("addLprClient_deleteAuthority_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_edit_lbl {
            get {
                return ResourceManager.GetString("addLprClient_edit_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_in_lbl {
            get {
                return ResourceManager.GetString("addLprClient_in_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_out_lbl {
            get {
                return ResourceManager.GetString("addLprClient_out_lbl", resourceCulture);
            }
        }
        
        public static string addLprClient_referenceAuthority_lbl {
            get {
                return ResourceManager.GetString("addLprClient_referenceAuthority_lbl", resourceCulture);
            }
        }
        
        public static string addLprClientTouch_add_lbl {
            get {
                return ResourceManager.GetString("addLprClientTouch_add_lbl", resourceCulture);
            }
        }
        
        public static string addLprClientTouch_edit_lbl {
            get {
                return ResourceManager.GetString("addLprClientTouch_edit_lbl", resourceCulture);
            }
        }
        
        public static string addRawClient_add_lbl {
            get {
                return ResourceManager.GetString("addRawClient_add_lbl", resourceCulture);
            }
        }
        
        public static string addRawClient_edit_lbl {
            get {
                return ResourceManager.GetString("addRawClient_edit_lbl", resourceCulture);
            }
        }
        
        public static string addRawClientTouch_add_lbl {
            get {
                return ResourceManager.GetString("addRawClientTouch_add_lbl", resourceCulture);
            }
        }
        
        public static string addRawClientTouch_edit_lbl {
            get {
                return ResourceManager.GetString("addRawClientTouch_edit_lbl", resourceCulture);
            }
        }
        
        public static string addRawClientView_available_chk {
            get {
                return ResourceManager.GetString("addRawClientView_available_chk", resourceCulture);
            }
        }
        
        public static string addRawClientView_data_lbl {
            get {
                return ResourceManager.GetString("addRawClientView_data_lbl", resourceCulture);
            }
        }
        
        public static string addressBook_addDestination_add_tooltip {
            get {
                return ResourceManager.GetString("addressBook_addDestination_add_tooltip", resourceCulture);
            }
        }
        
        public static string addressBook_addDestination_remove_tooltip {
            get {
                return ResourceManager.GetString("addressBook_addDestination_remove_tooltip", resourceCulture);
            }
        }
        
        public static string addressBook_addDestination_title {
            get {
                return ResourceManager.GetString("addressBook_addDestination_title", resourceCulture);
            }
        }
        
        public static string addressBook_addressGroupList {
            get {
                return ResourceManager.GetString("addressBook_addressGroupList", resourceCulture);
            }
        }
        
        public static string addressBook_addressList {
            get {
                return ResourceManager.GetString("addressBook_addressList", resourceCulture);
            }
        }
        
        public static string addressBook_addressName_lbl {
            get {
                return ResourceManager.GetString("addressBook_addressName_lbl", resourceCulture);
            }
        }
        
        public static string addressBook_destination_lbl {
            get {
                return ResourceManager.GetString("addressBook_destination_lbl", resourceCulture);
            }
        }
        
        public static string addressBook_editAddress_title {
            get {
                return ResourceManager.GetString("addressBook_editAddress_title", resourceCulture);
            }
        }
        
        public static string addressBook_editGroup_title {
            get {
                return ResourceManager.GetString("addressBook_editGroup_title", resourceCulture);
            }
        }
        
        public static string addressBook_file_filter {
            get {
                return ResourceManager.GetString("addressBook_file_filter", resourceCulture);
            }
        }
        
        public static string addressBook_groupName_lbl {
            get {
                return ResourceManager.GetString("addressBook_groupName_lbl", resourceCulture);
            }
        }
        
        public static string addressbook_load_mode_add_radio {
            get {
                return ResourceManager.GetString("addressbook_load_mode_add_radio", resourceCulture);
            }
        }
        
        public static string addressbook_load_mode_overwrite_radio {
            get {
                return ResourceManager.GetString("addressbook_load_mode_overwrite_radio", resourceCulture);
            }
        }
        
        public static string addressBook_mailAddress_lbl {
            get {
                return ResourceManager.GetString("addressBook_mailAddress_lbl", resourceCulture);
            }
        }
        
        public static string addressBook_memberList {
            get {
                return ResourceManager.GetString("addressBook_memberList", resourceCulture);
            }
        }
        
        public static string addressBook_registAddress_title {
            get {
                return ResourceManager.GetString("addressBook_registAddress_title", resourceCulture);
            }
        }
        
        public static string addressBook_registGroup_title {
            get {
                return ResourceManager.GetString("addressBook_registGroup_title", resourceCulture);
            }
        }
        
        public static string addressBookGroupEditView_add_tooltip {
            get {
                return ResourceManager.GetString("addressBookGroupEditView_add_tooltip", resourceCulture);
            }
        }
        
        public static string addressBookGroupEditView_remove_tooltip {
            get {
                return ResourceManager.GetString("addressBookGroupEditView_remove_tooltip", resourceCulture);
            }
        }
        
        public static string addressBookLoadView_title {
            get {
                return ResourceManager.GetString("addressBookLoadView_title", resourceCulture);
            }
        }
        
        public static string addressBookSaveView_title {
            get {
                return ResourceManager.GetString("addressBookSaveView_title", resourceCulture);
            }
        }
        
        public static string addressBookView_title_lbl {
            get {
                return ResourceManager.GetString("addressBookView_title_lbl", resourceCulture);
            }
        }
        
        public static string addressEditView_add_title_lbl {
            get {
                return ResourceManager.GetString("addressEditView_add_title_lbl", resourceCulture);
            }
        }
        
        public static string addressEditView_edit_title_lbl {
            get {
                return ResourceManager.GetString("addressEditView_edit_title_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_add_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_add_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_available_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_available_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_Community_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_Community_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_edit_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_edit_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_Port_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_Port_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClient_SnmpTrap_lbl {
            get {
                return ResourceManager.GetString("addSnmpClient_SnmpTrap_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClientTouch_add_lbl {
            get {
                return ResourceManager.GetString("addSnmpClientTouch_add_lbl", resourceCulture);
            }
        }
        
        public static string addSnmpClientTouch_edit_lbl {
            get {
                return ResourceManager.GetString("addSnmpClientTouch_edit_lbl", resourceCulture);
            }
        }
        
        public static string AddVIPPRemoteHostView_drive_lbl {
            get {
                return ResourceManager.GetString("AddVIPPRemoteHostView_drive_lbl", resourceCulture);
            }
        }
        
        public static string AddVIPPRemoteHostView_host_lbl {
            get {
                return ResourceManager.GetString("AddVIPPRemoteHostView_host_lbl", resourceCulture);
            }
        }
        
        public static string AddVIPPRemoteHostView_title {
            get {
                return ResourceManager.GetString("AddVIPPRemoteHostView_title", resourceCulture);
            }
        }
        
        public static string advance_btn {
            get {
                return ResourceManager.GetString("advance_btn", resourceCulture);
            }
        }
        
        public static string afpds_bar_width_lbl {
            get {
                return ResourceManager.GetString("afpds_bar_width_lbl", resourceCulture);
            }
        }
        
        public static string afpds_barcode_type_lbl {
            get {
                return ResourceManager.GetString("afpds_barcode_type_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_blue_lbl {
            get {
                return ResourceManager.GetString("afpds_color_blue_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_green_lbl {
            get {
                return ResourceManager.GetString("afpds_color_green_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_id_lbl {
            get {
                return ResourceManager.GetString("afpds_color_id_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_red_lbl {
            get {
                return ResourceManager.GetString("afpds_color_red_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_select_lbl {
            get {
                return ResourceManager.GetString("afpds_color_select_lbl", resourceCulture);
            }
        }
        
        public static string afpds_color_title {
            get {
                return ResourceManager.GetString("afpds_color_title", resourceCulture);
            }
        }
        
        public static string afpds_copy {
            get {
                return ResourceManager.GetString("afpds_copy", resourceCulture);
            }
        }
        
        public static string afpds_delete {
            get {
                return ResourceManager.GetString("afpds_delete", resourceCulture);
            }
        }
        
        public static string afpds_edit {
            get {
                return ResourceManager.GetString("afpds_edit", resourceCulture);
            }
        }
        
        public static string afpds_export {
            get {
                return ResourceManager.GetString("afpds_export", resourceCulture);
            }
        }
        
        public static string afpds_gap_width_lbl {
            get {
                return ResourceManager.GetString("afpds_gap_width_lbl", resourceCulture);
            }
        }
        
        public static string afpds_inport {
            get {
                return ResourceManager.GetString("afpds_inport", resourceCulture);
            }
        }
        
        public static string afpds_ipds_PaperDirection_Horizontal_lbl {
            get {
                return ResourceManager.GetString("afpds_ipds_PaperDirection_Horizontal_lbl", resourceCulture);
            }
        }
        
        public static string afpds_ipds_PaperDirection_lbl {
            get {
                return ResourceManager.GetString("afpds_ipds_PaperDirection_lbl", resourceCulture);
            }
        }
        
        public static string afpds_ipds_PaperDirection_PaperSetting_lbl {
            get {
                return ResourceManager.GetString("afpds_ipds_PaperDirection_PaperSetting_lbl", resourceCulture);
            }
        }
        
        public static string afpds_refer {
            get {
                return ResourceManager.GetString("afpds_refer", resourceCulture);
            }
        }
        
        public static string AFPDS_Resource_Import_File {
            get {
                return ResourceManager.GetString("AFPDS_Resource_Import_File", resourceCulture);
            }
        }
        
        public static string AFPDS_Setting_title {
            get {
                return ResourceManager.GetString("AFPDS_Setting_title", resourceCulture);
            }
        }
        
        public static string afpds_title {
            get {
                return ResourceManager.GetString("afpds_title", resourceCulture);
            }
        }
        
        public static string air_Communicate_Action {
            get {
                return ResourceManager.GetString("air_Communicate_Action", resourceCulture);
            }
        }
        
        public static string air_Communicate_btn {
            get {
                return ResourceManager.GetString("air_Communicate_btn", resourceCulture);
            }
        }
        
        public static string air_Communicate_Title {
            get {
                return ResourceManager.GetString("air_Communicate_Title", resourceCulture);
            }
        }
        
        public static string air_purge_press_Time {
            get {
                return ResourceManager.GetString("air_purge_press_Time", resourceCulture);
            }
        }
        
        public static string airPrint_basic_check {
            get {
                return ResourceManager.GetString("airPrint_basic_check", resourceCulture);
            }
        }
        
        public static string airPrint_category_label {
            get {
                return ResourceManager.GetString("airPrint_category_label", resourceCulture);
            }
        }
        
        public static string airPrint_certificate_btn {
            get {
                return ResourceManager.GetString("airPrint_certificate_btn", resourceCulture);
            }
        }
        
        public static string airPrint_certificateOff_btn {
            get {
                return ResourceManager.GetString("airPrint_certificateOff_btn", resourceCulture);
            }
        }
        
        public static string airPrint_certificateOn_btn {
            get {
                return ResourceManager.GetString("airPrint_certificateOn_btn", resourceCulture);
            }
        }
        
        public static string airPrint_newCsr_btn {
            get {
                return ResourceManager.GetString("airPrint_newCsr_btn", resourceCulture);
            }
        }
        
        public static string airPrint_newOwn_btn {
            get {
                return ResourceManager.GetString("airPrint_newOwn_btn", resourceCulture);
            }
        }
        
        public static string airPrint_setCertificate_lbl {
            get {
                return ResourceManager.GetString("airPrint_setCertificate_lbl", resourceCulture);
            }
        }
        
        public static string alignmentAdjustment_restore_btn {
            get {
                return ResourceManager.GetString("alignmentAdjustment_restore_btn", resourceCulture);
            }
        }
        
        public static string alignmentAdjustmentX_Title {
            get {
                return ResourceManager.GetString("alignmentAdjustmentX_Title", resourceCulture);
            }
        }
        
        public static string alignmentAdjustmentY_Title {
            get {
                return ResourceManager.GetString("alignmentAdjustmentY_Title", resourceCulture);
            }
        }
        
        public static string allSelect_btn {
            get {
                return ResourceManager.GetString("allSelect_btn", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_apple_chk {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_apple_chk", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_tcp_chk {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_tcp_chk", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_Photo_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Photo_Text", resourceCulture);
            }
        }
        
        public static string ResourceManagerJobThumbnailEditorView_PageThumbnail_Size_tp {
            get {
                return ResourceManager.GetString("ResourceManagerJobThumbnailEditorView_PageThumbnail_Size_tp", resourceCulture);
            }
        }
    }
}
