#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLogEx", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLogEx {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLogExResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLogExResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLogForDuplex", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLogForDuplex {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addConsoleLogForDuplexResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addConsoleLogForDuplexResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addFontDisk", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addFontDisk {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addFontDiskResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addFontDiskResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addFtpServer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addFtpServer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addFtpServerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addFtpServerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJobFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJobFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJobFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJobFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJobTag", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJobTag {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJobTagResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJobTagResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJointJobMemberWithSpPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJointJobMemberWithSpPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addJointJobMemberWithSpPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addJointJobMemberWithSpPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addLcdsHeader", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addLcdsHeader {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addLcdsHeaderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addLcdsHeaderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addMailAddress", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addMailAddress {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addMailAddressResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addMailAddressResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addMailGroup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addMailGroup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addMailGroupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addMailGroupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addPatlite", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addPatlite {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addPatliteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addPatliteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("AddSearchCondition", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class AddSearchCondition {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("AddSearchConditionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class AddSearchConditionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addUser", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addUser {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addUserResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addUserResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addWinShareFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addWinShareFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("addWinShareFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class addWinShareFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("adjustDeviceLinkProfileByCMYK", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class adjustDeviceLinkProfileByCMYK {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("adjustDeviceLinkProfileByCMYKResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class adjustDeviceLinkProfileByCMYKResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("adjustDeviceLinkProfileByGrid", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class adjustDeviceLinkProfileByGrid {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("adjustDeviceLinkProfileByGridResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class adjustDeviceLinkProfileByGridResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToMedia", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToMedia {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToMediaResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToMediaResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToMediaList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToMediaList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToMediaListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToMediaListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToTray", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToTray {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignCalibToTrayResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignCalibToTrayResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignTemplateQueues", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignTemplateQueues {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("assignTemplateQueuesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class assignTemplateQueuesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("autoLogon", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class autoLogon {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("autoLogonResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class autoLogonResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcInputOutputCMYK", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcInputOutputCMYK {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcInputOutputCMYKResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcInputOutputCMYKResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcOutputCMYK", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcOutputCMYK {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcOutputCMYKResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcOutputCMYKResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUICalibLutPreCheck", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUICalibLutPreCheck {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUICalibLutPreCheckResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUICalibLutPreCheckResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUIScanAdjust", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUIScanAdjust {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUIScanAdjustResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUIScanAdjustResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUIScannerAdjustParam", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUIScannerAdjustParam {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calcUIScannerAdjustParamResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calcUIScannerAdjustParamResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibACQSPrintChartStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibACQSPrintChartStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibACQSPrintChartStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibACQSPrintChartStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibILSPrintChartStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibILSPrintChartStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibILSPrintChartStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibILSPrintChartStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibPlatenPrintChartStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibPlatenPrintChartStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibPlatenPrintChartStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibPlatenPrintChartStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibPrintChartStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibPrintChartStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibPrintChartStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibPrintChartStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibrationCheckPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibrationCheckPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibrationCheckPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibrationCheckPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibSaveLutFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibSaveLutFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibSaveLutFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibSaveLutFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibSaveTargetFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibSaveTargetFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibSaveTargetFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibSaveTargetFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibStartCalc", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibStartCalc {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("calibStartCalcResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class calibStartCalcResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canAddJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canAddJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canAddJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canAddJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelAdjustCMYKTarget", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelAdjustCMYKTarget {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelAdjustCMYKTargetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelAdjustCMYKTargetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelBackup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelBackup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelBackupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelBackupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibACQS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibACQS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibACQSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibACQSResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibILS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibILS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibILSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibILSResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibPlaten", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibPlaten {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCalibPlatenResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCalibPlatenResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCollectJobInkEstimation", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCollectJobInkEstimation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCollectJobInkEstimationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCollectJobInkEstimationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CancelCreateJobResource", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CancelCreateJobResource {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CancelCreateJobResourceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CancelCreateJobResourceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCreateOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCreateOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCreateOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCreateOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCreateThumbnailImage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCreateThumbnailImage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelCreateThumbnailImageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelCreateThumbnailImageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJobLoad", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJobLoad {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJobLoadResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJobLoadResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJobSave", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJobSave {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelJobSaveResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelJobSaveResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelMakeCMYKDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelMakeCMYKDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelMakeCMYKDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelMakeCMYKDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelMakeFormThumbnail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelMakeFormThumbnail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelMakeFormThumbnailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelMakeFormThumbnailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintCalibChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintCalibChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintCalibChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintCalibChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintDiagChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintDiagChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintDiagChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintDiagChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelPrintJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelPrintJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CancelResourceSetCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CancelResourceSetCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CancelResourceSetCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CancelResourceSetCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelRestore", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelRestore {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelRestoreResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelRestoreResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSaveErrorInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSaveErrorInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSaveErrorInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSaveErrorInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSaveJobAnalysisData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSaveJobAnalysisData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSaveJobAnalysisDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSaveJobAnalysisDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSendErrorInfoToCloud", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSendErrorInfoToCloud {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelSendErrorInfoToCloudResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelSendErrorInfoToCloudResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelUicmScan", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelUicmScan {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelUicmScanResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelUicmScanResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelUploadDiagChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelUploadDiagChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("cancelUploadDiagChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class cancelUploadDiagChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCopyJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCopyJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCopyJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCopyJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCreateJointJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCreateJointJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCreateJointJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCreateJointJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCreateJointJobWithSpPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCreateJointJobWithSpPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canCreateJointJobWithSpPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canCreateJointJobWithSpPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canMoveJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canMoveJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("canMoveJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class canMoveJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesExport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesExport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesExportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesExportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesGenerate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesGenerate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesGenerateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesGenerateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesGenerateCsr", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesGenerateCsr {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesGenerateCsrResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesGenerateCsrResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesImport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesImport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("certificatesImportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class certificatesImportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeFontDisk", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeFontDisk {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeFontDiskResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeFontDiskResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeUnitConfig", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeUnitConfig {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeUnitConfigResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeUnitConfigResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeUserPassword", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeUserPassword {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("changeUserPasswordResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class changeUserPasswordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintCancelReq", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintCancelReq {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintCancelResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintCancelResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintEndReq", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintEndReq {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintEndResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintEndResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintStartReq", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintStartReq {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ChartPrintStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ChartPrintStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CheckDBCSLeadByteEx", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CheckDBCSLeadByteEx {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CheckDBCSLeadByteExResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CheckDBCSLeadByteExResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkFileIsExist", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkFileIsExist {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkFileIsExistResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkFileIsExistResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkRscPassword", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkRscPassword {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkRscPasswordResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkRscPasswordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkSelectedFileType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkSelectedFileType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("checkSelectedFileTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class checkSelectedFileTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("clearImpositionSpecialPageSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class clearImpositionSpecialPageSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("clearImpositionSpecialPageSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class clearImpositionSpecialPageSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ClusterListExport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ClusterListExport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ClusterListExportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ClusterListExportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ClusterListImport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ClusterListImport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ClusterListImportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ClusterListImportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectJobInkEstimation", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectJobInkEstimation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectJobInkEstimationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectJobInkEstimationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectPageInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectPageInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectPageInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectPageInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectUnitConfig", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectUnitConfig {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("collectUnitConfigResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class collectUnitConfigResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("compositeUserAdjustmentCurve", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class compositeUserAdjustmentCurve {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("compositeUserAdjustmentCurveResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class compositeUserAdjustmentCurveResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmJobHistoryPassword", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmJobHistoryPassword {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmJobHistoryPasswordResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmJobHistoryPasswordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmJobPassword", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmJobPassword {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmJobPasswordResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmJobPasswordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmPrintCalibStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmPrintCalibStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("confirmPrintCalibStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class confirmPrintCalibStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("connectNetworkFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class connectNetworkFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("connectNetworkFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class connectNetworkFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("convertTextIntoUtf", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class convertTextIntoUtf {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("convertTextIntoUtfResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class convertTextIntoUtfResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyColorSubstData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyColorSubstData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyColorSubstDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyColorSubstDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyFeatureCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyFeatureCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyFeatureCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyFeatureCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyPrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyPrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyPrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyPrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CopyPrintResourceProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CopyPrintResourceProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copySpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copySpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copySpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copySpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copySpotColorUserTint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copySpotColorUserTint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copySpotColorUserTintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copySpotColorUserTintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyTemplateWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyTemplateWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyTemplateWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyTemplateWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("copyUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class copyUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createAdjustCMYKTarget", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createAdjustCMYKTarget {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createAdjustCMYKTargetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createAdjustCMYKTargetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createCmsSpotData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createCmsSpotData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createCmsSpotDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createCmsSpotDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createCMYKDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createCMYKDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createCMYKDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createCMYKDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createColorSubstData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createColorSubstData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createColorSubstDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createColorSubstDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createJointJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createJointJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createJointJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createJointJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createJointJobWithSpPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createJointJobWithSpPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createJointJobWithSpPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createJointJobWithSpPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createPaletteData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createPaletteData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createPaletteDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createPaletteDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createPaletteDataSp", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createPaletteDataSp {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createPaletteDataSpResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createPaletteDataSpResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRipData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRipData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRipDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRipDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRippedTiffData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRippedTiffData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRippedTiffDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRippedTiffDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRivRipData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRivRipData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createRivRipDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createRivRipDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createSpotColorUserTint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createSpotColorUserTint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createSpotColorUserTintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createSpotColorUserTintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createThumbnailImage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createThumbnailImage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("createThumbnailImageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class createThumbnailImageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delCalibLutInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delCalibLutInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delCalibLutInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delCalibLutInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delCalScannerAdjust", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delCalScannerAdjust {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delCalScannerAdjustResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delCalScannerAdjustResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteAccountLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteAccountLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteAccountLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteAccountLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteAllPlatformResponseInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteAllPlatformResponseInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteAllPlatformResponseInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteAllPlatformResponseInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCmsSpotData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteCmsSpotData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCmsSpotDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteCmsSpotDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCMYKInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteCMYKInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteCMYKInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteCMYKInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteColorSubstData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteColorSubstData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteColorSubstDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteColorSubstDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFeatureCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFeatureCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFeatureCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFeatureCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFontDisk", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFontDisk {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFontDiskResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFontDiskResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFtpServer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFtpServer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteFtpServerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteFtpServerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteImpositionSpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteImpositionSpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteImpositionSpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteImpositionSpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobOptionData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobOptionData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobOptionDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobOptionDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobTag", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobTag {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJobTagResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJobTagResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteLcdsHeader", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteLcdsHeader {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteLcdsHeaderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteLcdsHeaderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteMailAddress", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteMailAddress {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteMailAddressResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteMailAddressResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteMailGroup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteMailGroup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteMailGroupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteMailGroupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deletePrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deletePrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deletePrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deletePrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deletePrintJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deletePrintJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deletePrintJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deletePrintJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("DeletePrintResourceProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class DeletePrintResourceProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("DeletePrintResourceProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class DeletePrintResourceProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteQueue", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteQueue {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteQueueResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteQueueResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteReceiveMail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteReceiveMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteReceiveMailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteReceiveMailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteRGBInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteRGBInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteRGBInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteRGBInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteRipData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteRipData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteRipDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteRipDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("DeleteSearchCondition", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class DeleteSearchCondition {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("DeleteSearchConditionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class DeleteSearchConditionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSendMail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSendMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSendMailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSendMailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleCMYKInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleCMYKInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleCMYKInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleCMYKInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleRgbInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleRgbInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSingleRgbInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSingleRgbInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSpotColorUserTint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSpotColorUserTint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteSpotColorUserTintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteSpotColorUserTintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteTemplates", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteTemplates {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteTemplatesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteTemplatesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteTemplatesWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteTemplatesWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteTemplatesWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteTemplatesWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteWinShareFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteWinShareFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("deleteWinShareFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class deleteWinShareFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibLutFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibLutFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibLutFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibLutFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibScanAdjustFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibScanAdjustFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibScanAdjustFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibScanAdjustFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibTargetFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibTargetFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("delUICalibTargetFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class delUICalibTargetFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("disconnectNetworkFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class disconnectNetworkFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("disconnectNetworkFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class disconnectNetworkFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("drainPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class drainPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("drainPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class drainPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("dummyEnumFunc", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class dummyEnumFunc {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("dummyEnumFuncResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class dummyEnumFuncResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("echoArray", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class echoArray {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("echoArrayResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class echoArrayResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("echoDict", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class echoDict {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("echoDictResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class echoDictResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editConsumeExchangedComment", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editConsumeExchangedComment {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editConsumeExchangedCommentResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editConsumeExchangedCommentResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editDeviceLinkProfileProperty", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editDeviceLinkProfileProperty {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editDeviceLinkProfilePropertyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editDeviceLinkProfilePropertyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editFeatureCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editFeatureCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editFeatureCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editFeatureCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editFtpServer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editFtpServer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editFtpServerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editFtpServerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditJobResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditJobResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditJobResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditJobResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditJobResourceSet", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditJobResourceSet {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditJobResourceSetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditJobResourceSetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editLcdsHeader", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editLcdsHeader {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editLcdsHeaderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editLcdsHeaderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editMailAddress", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editMailAddress {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editMailAddressResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editMailAddressResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editMailGroup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editMailGroup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editMailGroupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editMailGroupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editOutputProperties", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editOutputProperties {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editOutputPropertiesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editOutputPropertiesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditPaperSizeList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditPaperSizeList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditPaperSizeListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditPaperSizeListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editPatlite", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editPatlite {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editPatliteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editPatliteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditResourceSet", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditResourceSet {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditResourceSetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditResourceSetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditSearchCondition", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditSearchCondition {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditSearchConditionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditSearchConditionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditStkCfResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditStkCfResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("EditStkCfResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class EditStkCfResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editUser", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editUser {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editUserResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editUserResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editWinShareFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editWinShareFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("editWinShareFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class editWinShareFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ejectPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ejectPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ejectPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ejectPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ejectPrinterPageNo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ejectPrinterPageNo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ejectPrinterPageNoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ejectPrinterPageNoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibACQS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibACQS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibACQSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibACQSResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibILS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibILS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibILSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibILSResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibPlaten", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibPlaten {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endCalibPlatenResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endCalibPlatenResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endModifierDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endModifierDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endModifierDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endModifierDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endPageInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endPageInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("endPageInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class endPageInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exitImposer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exitImposer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exitImposerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exitImposerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exitUI", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exitUI {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exitUIResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exitUIResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportCalibTaget", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportCalibTaget {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportCalibTagetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportCalibTagetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportColorSubstProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportColorSubstProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportColorSubstProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportColorSubstProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportFiles", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportFiles {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportFilesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportFilesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportPrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportPrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportPrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportPrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportSpotColor", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportSpotColor {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportSpotColorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportSpotColorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplateJDF", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplateJDF {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplateJDFResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplateJDFResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplateWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplateWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportTemplateWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportTemplateWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("exportUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class exportUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("extractSpotColorAll", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class extractSpotColorAll {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("extractSpotColorAllResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class extractSpotColorAllResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("faultJobRecovery", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class faultJobRecovery {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("faultJobRecoveryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class faultJobRecoveryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("forcePrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class forcePrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("forcePrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class forcePrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAccountLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAccountLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAccountLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAccountLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAccountSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAccountSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAccountSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAccountSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAddressBookItemList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAddressBookItemList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAddressBookItemListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAddressBookItemListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAdjustNumOfPrtCheck", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAdjustNumOfPrtCheck {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAdjustNumOfPrtCheckResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAdjustNumOfPrtCheckResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAlignmentAdjustment", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAlignmentAdjustment {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAlignmentAdjustmentResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAlignmentAdjustmentResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllFeederInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllFeederInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllFeederInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllFeederInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllPlatformInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllPlatformInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllPlatformInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllPlatformInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllStackerInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllStackerInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAllStackerInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAllStackerInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAppleTalkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAppleTalkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAppleTalkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAppleTalkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAssignedQueueList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAssignedQueueList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAssignedQueueListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAssignedQueueListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAssignedQueueListWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAssignedQueueListWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAssignedQueueListWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAssignedQueueListWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetAssignedTrayList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetAssignedTrayList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetAssignedTrayListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetAssignedTrayListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAuthenticationInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAuthenticationInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAuthenticationInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAuthenticationInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAuthentificationMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAuthentificationMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getAuthentificationModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getAuthentificationModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBadNozzleInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBadNozzleInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBadNozzleInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBadNozzleInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBlankSheetInsertAndEditData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBlankSheetInsertAndEditData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBlankSheetInsertAndEditDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBlankSheetInsertAndEditDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBonjourSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBonjourSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getBonjourSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getBonjourSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibFileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibFileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibFileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibFileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibInitData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibInitData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibInitDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibInitDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetCalibrationList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetCalibrationList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetCalibrationListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetCalibrationListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibScanAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibScanAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibScanAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibScanAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibScannerAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibScannerAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalibScannerAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalibScannerAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalScanAdjustList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalScanAdjustList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalScanAdjustListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalScanAdjustListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalScannerAdjustList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalScannerAdjustList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalScannerAdjustListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalScannerAdjustListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalTargetAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalTargetAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalTargetAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalTargetAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalTargetList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalTargetList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCalTargetListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCalTargetListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCertificateList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCertificateList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCertificateListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCertificateListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetClusterList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetClusterList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetClusterListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetClusterListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMSChartFileName", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMSChartFileName {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMSChartFileNameResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMSChartFileNameResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCmsSpotGetAllListData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCmsSpotGetAllListData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCmsSpotGetAllListDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCmsSpotGetAllListDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCmsSpotSingleData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCmsSpotSingleData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCmsSpotSingleDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCmsSpotSingleDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKDLPDataFormat", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKDLPDataFormat {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKDLPDataFormatResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKDLPDataFormatResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputMesPatternList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputMesPatternList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputMesPatternListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputMesPatternListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfileAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfileAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfileAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfileAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfilePath", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfilePath {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProfilePathResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProfilePathResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputProperties", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputProperties {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCMYKInputPropertiesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCMYKInputPropertiesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getColorSubstListData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getColorSubstListData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getColorSubstListDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getColorSubstListDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getColorSubstLoadData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getColorSubstLoadData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getColorSubstLoadDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getColorSubstLoadDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getComLogsSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getComLogsSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getComLogsSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getComLogsSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getConsumeExchangedHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getConsumeExchangedHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getConsumeExchangedHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getConsumeExchangedHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getContextHelpAvailable", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getContextHelpAvailable {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getContextHelpAvailableResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getContextHelpAvailableResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCoverageEstimationResult", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCoverageEstimationResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCoverageEstimationResultResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCoverageEstimationResultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreatedThumbnailImagePage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreatedThumbnailImagePage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreatedThumbnailImagePageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreatedThumbnailImagePageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreateThumbnailImageSettings", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreateThumbnailImageSettings {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreateThumbnailImageSettingsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreateThumbnailImageSettingsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreationSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreationSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCreationSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCreationSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCurrentPrinterConfTemplateName", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCurrentPrinterConfTemplateName {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCurrentPrinterConfTemplateNameResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCurrentPrinterConfTemplateNameResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCustomImposerData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCustomImposerData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getCustomImposerDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getCustomImposerDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDecodeSummaryCSV", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDecodeSummaryCSV {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDecodeSummaryCSVResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDecodeSummaryCSVResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultAccountSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultAccountSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultAccountSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultAccountSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultEditablePropertyInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultEditablePropertyInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultEditableSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultEditableSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultInkEstimationSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultInkEstimationSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultInkEstimationSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultInkEstimationSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultJobLogSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultJobLogSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultJobLogSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultJobLogSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetDefaultJobResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetDefaultJobResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetDefaultJobResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetDefaultJobResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultJobSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultJobSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultJobSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultJobSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultMySettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultMySettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultMySettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultMySettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultPrinterPreferenceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultPrinterPreferenceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultPrinterPreferenceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultPrinterPreferenceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetDefaultPrinterResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetDefaultPrinterResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetDefaultPrinterResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetDefaultPrinterResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultReceiveMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultReceiveMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultReceiveMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultReceiveMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultScanSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultScanSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultScanSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultScanSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultScreenSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultScreenSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultScreenSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultScreenSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultSendMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultSendMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDefaultSendMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDefaultSendMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeltaE", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeltaE {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeltaEResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeltaEResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDensityAdjustProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDensityAdjustProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDensityAdjustProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDensityAdjustProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDestinationList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDestinationList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDestinationListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDestinationListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDetectingDischarge", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDetectingDischarge {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDetectingDischargeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDetectingDischargeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkFileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkFileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkFileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkFileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileDefaultData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileDefaultData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileDefaultDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileDefaultDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileInitData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileInitData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceLinkProfileInitDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceLinkProfileInitDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceStructure", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceStructure {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDeviceStructureResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDeviceStructureResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDir", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDir {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDirResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDirResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDiskUsageInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDiskUsageInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDiskUsageInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDiskUsageInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDustboxInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDustboxInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getDustboxInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getDustboxInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getExistingConsoleLogEvents", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getExistingConsoleLogEvents {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getExistingConsoleLogEventsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getExistingConsoleLogEventsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getExistThumbnailImagePage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getExistThumbnailImagePage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getExistThumbnailImagePageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getExistThumbnailImagePageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFaultJobRecoveryList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFaultJobRecoveryList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFaultJobRecoveryListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFaultJobRecoveryListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeatureCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeatureCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeatureCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeatureCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeatureSelection", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeatureSelection {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeatureSelectionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeatureSelectionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeedBackInfoData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeedBackInfoData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeedBackInfoDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeedBackInfoDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeedBackProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeedBackProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeedBackProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeedBackProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeederInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeederInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFeederInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFeederInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFinishedSize", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFinishedSize {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFinishedSizeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFinishedSizeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFolderList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFolderList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFolderListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFolderListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontDiskList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontDiskList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontDiskListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontDiskListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontDownloadMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontDownloadMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontDownloadModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontDownloadModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFontListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFontListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFormThumbnailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFormThumbnailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFormThumbnailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFormThumbnailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFormThumbnailPathListSpecifyPagesByIndex", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFormThumbnailPathListSpecifyPagesByIndex {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFormThumbnailPathListSpecifyPagesByIndexResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFormThumbnailPathListSpecifyPagesByIndexResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtnLastModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtnLastModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("FtnLastModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class FtnLastModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpClientSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpClientSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpClientSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpClientSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpClnConnectStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpClnConnectStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpClnConnectStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpClnConnectStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpSvrConnectStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpSvrConnectStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFtpSvrConnectStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFtpSvrConnectStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFuserStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFuserStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getFuserStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getFuserStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getGatewayStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getGatewayStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getGatewayStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getGatewayStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getGroupList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getGroupList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getGroupListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getGroupListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHaveSheetBreakPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHaveSheetBreakPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHaveSheetBreakPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHaveSheetBreakPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHaveThumbnailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHaveThumbnailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHaveThumbnailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHaveThumbnailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHistorySpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHistorySpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHistorySpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHistorySpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHostID", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHostID {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getHostIDResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getHostIDResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImageDecodePixelSize", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImageDecodePixelSize {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImageDecodePixelSizeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImageDecodePixelSizeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionDefaultJobProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionDefaultJobProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionDefaultJobPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionDefaultJobPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionLayout", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionLayout {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionLayoutResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionLayoutResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSheetLayout", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSheetLayout {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSheetLayoutResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSheetLayoutResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSpecialPageList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSpecialPageList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSpecialPageListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSpecialPageListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionSpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionSpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionTemplateJobId", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionTemplateJobId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getImpositionTemplateJobIdResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getImpositionTemplateJobIdResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkEstimationJobInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkEstimationJobInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkEstimationJobInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkEstimationJobInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkEstimationSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkEstimationSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkEstimationSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkEstimationSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkUsageInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkUsageInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInkUsageInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInkUsageInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionSummary", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionSummary {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionSummaryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionSummaryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getInspectionTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getInspectionTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetInspectionTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetInspectionTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetIotCommInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetIotCommInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetIotCommInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetIotCommInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIotTrcMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIotTrcMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIotTrcModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIotTrcModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsExPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsExPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsExPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsExPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsExPageHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsExPageHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsExPageHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsExPageHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsReportList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsReportList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsReportListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsReportListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIppSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIppSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getIppSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getIppSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJDENameList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJDENameList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJDENameListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJDENameListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJdfJobInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJdfJobInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJdfJobInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJdfJobInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJdfNetworkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJdfNetworkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJdfNetworkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJdfNetworkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJDLResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJDLResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJDLResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJDLResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobBasicInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobBasicInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobBasicInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobBasicInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobCalibInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobCalibInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobCalibInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobCalibInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobConfirmSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobConfirmSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("jobConfirmSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class jobConfirmSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobConsumptionHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobConsumptionHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobConsumptionHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobConsumptionHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobCount", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobCount {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobCountResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobCountResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobErrorInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobErrorInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobErrorInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobErrorInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobErrorInfoEx", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobErrorInfoEx {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobErrorInfoExResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobErrorInfoExResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobEstimationResult", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobEstimationResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobEstimationResultResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobEstimationResultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobFolderList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobFolderList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobFolderListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobFolderListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryErrorInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryErrorInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryErrorInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryErrorInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryErrorInfoEx", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryErrorInfoEx {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryErrorInfoExResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryErrorInfoExResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobHistoryProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobHistoryProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobPropsHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobPropsHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobListDragDropSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobListDragDropSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobListDragDropSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobListDragDropSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobLogSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobLogSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobLogSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobLogSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobMediaCalibInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobMediaCalibInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobMediaCalibInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobMediaCalibInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobPropatyInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobPropatyInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobPropatyInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobPropatyInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceInkList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceInkList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceInkListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceInkListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceJobList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceJobList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceJobListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceJobListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourcePageCount", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourcePageCount {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourcePageCountResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourcePageCountResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceSetList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceSetList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceSetListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceSetListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceThumbImageCount", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceThumbImageCount {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobResourceThumbImageCountResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobResourceThumbImageCountResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobTagList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobTagList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobTagListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobTagListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobTagListWithColor", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobTagListWithColor {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetJobTagListWithColorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetJobTagListWithColorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobThumbImageCount", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobThumbImageCount {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJobThumbImageCountResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJobThumbImageCountResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointJobPrintData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointJobPrintData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointJobPrintDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointJobPrintDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointMemberListInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointMemberListInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getJointMemberListInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getJointMemberListInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLayoutPropsData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLayoutPropsData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLayoutPropsDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLayoutPropsDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsHeaderList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsHeaderList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsHeaderListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsHeaderListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsInspectionPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsInspectionPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsInspectionPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsInspectionPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsOpeInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsOpeInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsOpeInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsOpeInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsOpeInfoHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsOpeInfoHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsOpeInfoHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsOpeInfoHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsReportList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsReportList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLcdsReportListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLcdsReportListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLicenseFileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLicenseFileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLicenseFileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLicenseFileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLogicalPrinterIgnoreSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLogicalPrinterIgnoreSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetLogicalPrinterIgnoreSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetLogicalPrinterIgnoreSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLogonModeSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLogonModeSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLogonModeSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLogonModeSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLprSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLprSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLprSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLprSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMailServerInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMailServerInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMailServerInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMailServerInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMaintenanceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMaintenanceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMaintenanceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMaintenanceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMediaCalibInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMediaCalibInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMediaCalibInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMediaCalibInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMessageSettingList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMessageSettingList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMessageSettingListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMessageSettingListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMountDestList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMountDestList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMountDestListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMountDestListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMsgLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMsgLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMsgLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMsgLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMySettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMySettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getMySettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getMySettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNetworkFolderList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNetworkFolderList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNetworkFolderListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNetworkFolderListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNextEvents", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNextEvents {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNextEventsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNextEventsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNextRemoteStatusEvents", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNextRemoteStatusEvents {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNextRemoteStatusEventsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNextRemoteStatusEventsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNoFontDiskDriveList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNoFontDiskDriveList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNoFontDiskDriveListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNoFontDiskDriveListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNotifyCalibrationMaster", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNotifyCalibrationMaster {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getNotifyCalibrationMasterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getNotifyCalibrationMasterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOneBitTiffSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOneBitTiffSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOneBitTiffSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOneBitTiffSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOptionList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOptionList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOptionListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOptionListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfCreationParam", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfCreationParam {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfCreationParamResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfCreationParamResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfileAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfileAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfileAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfileAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfilePath", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfilePath {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfilePathResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfilePathResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProfilePCFPath", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProfilePCFPath {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputPropertiesPCFPathResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputPropertiesPCFPathResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputProperties", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputProperties {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputPropertiesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputPropertiesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputTrayInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputTrayInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getOutputTrayInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getOutputTrayInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPackageList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPackageList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPackageListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPackageListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPageTrcExist", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPageTrcExist {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPageTrcExistResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPageTrcExistResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPaperSizeInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPaperSizeInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPaperSizeInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPaperSizeInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPatliteList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPatliteList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPatliteListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPatliteListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPdfReport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPdfReport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPdfReportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPdfReportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPlaInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPlaInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPlatformInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPlatformInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPlatformInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPlatformInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrePostDeviceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrePostDeviceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrePostDeviceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrePostDeviceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintCalibChartInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintCalibChartInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintCalibChartInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintCalibChartInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterAddressInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterAddressInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterAddressInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterAddressInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplateDefault", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplateDefault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplateDefaultResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplateDefaultResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplateList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplateList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterConfTemplateListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterConfTemplateListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterPreferenceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterPreferenceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterPreferenceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterPreferenceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterStatusDuplex", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterStatusDuplex {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrinterStatusDuplexResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrinterStatusDuplexResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrintMarkProperty", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrintMarkProperty {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrintMarkPropertyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrintMarkPropertyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintProfileData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintProfileData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintProfileDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintProfileDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintServerNetworkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintServerNetworkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintServerNetworkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintServerNetworkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintServerSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintServerSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPrintServerSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPrintServerSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getProfilePathInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getProfilePathInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getProfilePathInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getProfilePathInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPSPreflightReport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPSPreflightReport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getPSPreflightReportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getPSPreflightReportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getQueueList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getQueueList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getQueueListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getQueueListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getQueueProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getQueueProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getQueuePropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getQueuePropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRawSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRawSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRawSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRawSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReadTintCurveList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReadTintCurveList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReadTintCurveListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReadTintCurveListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRealtimeCorrectionLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRealtimeCorrectionLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRealtimeCorrectionLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRealtimeCorrectionLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveLogs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveLogs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveLogsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveLogsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReceiveMailPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReceiveMailPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRemotePlatformInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRemotePlatformInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRemotePlatformInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRemotePlatformInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReplyMessageList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReplyMessageList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getReplyMessageListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getReplyMessageListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getResourcePrintOption", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getResourcePrintOption {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getResourcePrintOptionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getResourcePrintOptionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetResourceSetList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetResourceSetList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetResourceSetListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetResourceSetListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRestoreFiles", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRestoreFiles {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRestoreFilesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRestoreFilesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputProfileAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputProfileAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputProfileAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputProfileAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputProperties", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputProperties {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRGBInputPropertiesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRGBInputPropertiesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRivOutputPageNumber", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRivOutputPageNumber {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRivOutputPageNumberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRivOutputPageNumberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRootFolderList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRootFolderList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getRootFolderListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getRootFolderListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSavedIotMemoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSavedIotMemoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScannerProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScannerProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScannerProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScannerProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScannerProperties", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScannerProperties {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScannerPropertiesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScannerPropertiesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScanSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScanSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScanSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScanSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScreenSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScreenSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getScreenSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getScreenSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSearchConditionList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSearchConditionList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSearchConditionListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSearchConditionListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSecureDeleteStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSecureDeleteStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSecureDeleteStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSecureDeleteStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSelectedCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSelectedCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSelectedCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSelectedCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSelectJobResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSelectJobResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSelectJobResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSelectJobResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSelectJobResourceSet", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSelectJobResourceSet {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetSelectJobResourceSetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetSelectJobResourceSetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSelectUserAdjustmentCurve", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSelectUserAdjustmentCurve {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSelectUserAdjustmentCurveResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSelectUserAdjustmentCurveResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendLogs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendLogs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendLogsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendLogsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendMailList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendMailList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSendMailListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSendMailListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getServerCommunicationSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getServerCommunicationSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getServerCommunicationSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getServerCommunicationSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getServerEncodedName", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getServerEncodedName {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getServerEncodedNameResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getServerEncodedNameResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getShipCheckMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getShipCheckMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getShipCheckModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getShipCheckModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSnmpSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSnmpSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSnmpSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSnmpSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpecialPagesProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpecialPagesProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpecialPagesPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpecialPagesPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpecialPagesPropsForTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpecialPagesPropsForTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpecialPagesPropsForTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpecialPagesPropsForTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorAllInfoListData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorAllInfoListData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorAllInfoListDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorAllInfoListDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorUserTintListData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorUserTintListData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpotColorUserTintListDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpotColorUserTintListDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpTonerPatternThumbnailPathListSpecifyPagesByIndex", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpTonerPatternThumbnailPathListSpecifyPagesByIndex {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStackerInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStackerInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStackerInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStackerInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStartupStatusInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStartupStatusInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStartupStatusInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStartupStatusInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStatusThumbImageCount", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStatusThumbImageCount {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getStatusThumbImageCountResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getStatusThumbImageCountResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkCfResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetStkCfResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkCfResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetStkCfResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetStkResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetStkResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetStkResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateJobProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateJobProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateJobPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateJobPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateListWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateListWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateListWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateListWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateOptions", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateOptions {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateOptionsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateOptionsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateOptionsWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateOptionsWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTemplateOptionsWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTemplateOptionsWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getThumbnailEditPropData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getThumbnailEditPropData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getThumbnailEditPropDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getThumbnailEditPropDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTimelineHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTimelineHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTimelineHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTimelineHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTonerCoverageInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTonerCoverageInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTonerCoverageInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTonerCoverageInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTransferLogs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTransferLogs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTransferLogsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTransferLogsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetTrayInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetTrayInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetTrayInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetTrayInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTraySettingInitData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTraySettingInitData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTraySettingInitDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTraySettingInitDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTrcFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTrcFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTrcFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTrcFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTwoColorPressSimulationSpot", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTwoColorPressSimulationSpot {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getTwoColorPressSimulationSpotResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getTwoColorPressSimulationSpotResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUICalibLutInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUICalibLutInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUICalibLutInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUICalibLutInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUICalibScanAdjustFileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUICalibScanAdjustFileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUICalibScanAdjustFileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUICalibScanAdjustFileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUIChartType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUIChartType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUIChartTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUIChartTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUnevenLastModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUnevenLastModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UnevenLastModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UnevenLastModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUnitSearchHostList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUnitSearchHostList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUnitSearchHostListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUnitSearchHostListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserDefinitionSize", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserDefinitionSize {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserDefinitionSizeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserDefinitionSizeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetUserMemoData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetUserMemoData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UserMemoData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UserMemoData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserTrcProfileList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserTrcProfileList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getUserTrcProfileListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getUserTrcProfileListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getVersionInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getVersionInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getVersionInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getVersionInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getWasteBottleAndDrumInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getWasteBottleAndDrumInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getWasteBottleAndDrumInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getWasteBottleAndDrumInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getWorkingFolderSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getWorkingFolderSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getWorkingFolderSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getWorkingFolderSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCalibTaget", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCalibTaget {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCalibTagetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCalibTagetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCMYKInputICCProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCMYKInputICCProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCMYKInputICCProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCMYKInputICCProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCMYKInputMesProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCMYKInputMesProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importCMYKInputMesProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importCMYKInputMesProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importColorSubstProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importColorSubstProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importColorSubstProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importColorSubstProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importOutputICCProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importOutputICCProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importOutputICCProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importOutputICCProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importPrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importPrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importPrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importPrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importRGBInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importRGBInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importRGBInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importRGBInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importSpotColorFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importSpotColorFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importSpotColorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importSpotColorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTemplateWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTemplateWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTemplateWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTemplateWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTintCurveFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTintCurveFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importTintCurveResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importTintCurveResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("installFromDirectInput", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class installFromDirectInput {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("installFromDirectInputResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class installFromDirectInputResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("installFromFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class installFromFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("installFromFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class installFromFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("IpdsStatusReply", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class IpdsStatusReply {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("IpdsStatusReplyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class IpdsStatusReplyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("isAvailableRippedData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class isAvailableRippedData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("isAvailableRippedDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class isAvailableRippedDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("isReadyGetLayout", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class isReadyGetLayout {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("isReadyGetLayoutResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class isReadyGetLayoutResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobEstimationExec", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobEstimationExec {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobEstimationExecResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobEstimationExecResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListExport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListExport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListExportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListExportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListImport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListImport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListImportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListImportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListMultiCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListMultiCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListMultiCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListMultiCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListMultiDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListMultiDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceListMultiDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceListMultiDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetBackup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetBackup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetBackupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetBackupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetRestore", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetRestore {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("JobResourceSetRestoreResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class JobResourceSetRestoreResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertAbort", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertAbort {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertAbortResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertAbortResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertStart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertStart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lcdsConvertStartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lcdsConvertStartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("loadJobFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class loadJobFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("loadJobFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class loadJobFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("loadJobHistorySetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class loadJobHistorySetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("loadJobHistorySettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class loadJobHistorySettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lockJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lockJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lockJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lockJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lockMultiJobs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lockMultiJobs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lockMultiJobsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lockMultiJobsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("logoff", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class logoff {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("logoffResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class logoffResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("logon", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class logon {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("logonResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class logonResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lowerJobPriority", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lowerJobPriority {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("lowerJobPriorityResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class lowerJobPriorityResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFB", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFB {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFBResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFBResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFBDifference", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFBDifference {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFBDifferenceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFBDifferenceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFBEnd", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFBEnd {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeCMYKDeviceLinkProfileFBEndResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeCMYKDeviceLinkProfileFBEndResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeFormThumbnail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeFormThumbnail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeFormThumbnailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeFormThumbnailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeJobResourceThumbnail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeJobResourceThumbnail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makeJobResourceThumbnailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makeJobResourceThumbnailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makePSPreflight", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makePSPreflight {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("makePSPreflightResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class makePSPreflightResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("mountDestination", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class mountDestination {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("mountDestinationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class mountDestinationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("moveCompletedJobToHeldList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class moveCompletedJobToHeldList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("moveCompletedJobToHeldListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class moveCompletedJobToHeldListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("moveJointJobMember", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class moveJointJobMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("moveJointJobMemberResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class moveJointJobMemberResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("NotifyIotCommASYNC", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class NotifyIotCommASYNC {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("NotifyIotCommASYNCResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class NotifyIotCommASYNCResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("notifyJobErrorRequest", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class notifyJobErrorRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("notifyJobErrorRequestResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class notifyJobErrorRequestResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("notifyOTEXTRequest", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class notifyOTEXTRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("notifyOTEXTRequestResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class notifyOTEXTRequestResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpClnConnectStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpClnConnectStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpClnConnectStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpClnConnectStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpClnSpoolView", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpClnSpoolView {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpClnSpoolViewResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpClnSpoolViewResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpSvrConnectStatus", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpSvrConnectStatus {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("operateFtpSvrConnectStatusResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class operateFtpSvrConnectStatusResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("OperateIotComm", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class OperateIotComm {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("OperateIotCommResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class OperateIotCommResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("outputSamplePage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class outputSamplePage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("outputSamplePageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class outputSamplePageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListExport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListExport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListExportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListExportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListImport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListImport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListImportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListImportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListMultiCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListMultiCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListMultiCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListMultiCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListMultiDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListMultiDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeListMultiDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeListMultiDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeMoveFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeMoveFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PaperSizeMoveFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PaperSizeMoveFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("pausePrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class pausePrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("pausePrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class pausePrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("print", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class print {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printAndHoldJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printAndHoldJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printAndHoldJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printAndHoldJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printComLogs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printComLogs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printComLogsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printComLogsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printDeviceLinkChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printDeviceLinkChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printDeviceLinkChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printDeviceLinkChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printDiagChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printDiagChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printDiagChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printDiagChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printFontList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printFontList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printFontListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printFontListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printJobHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printJobHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printJobHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printJobHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printOutputProfileChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printOutputProfileChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printOutputProfileChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printOutputProfileChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printPSPreflight", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printPSPreflight {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printPSPreflightResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printPSPreflightResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printStartupPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printStartupPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printStartupPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printStartupPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printSystemChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printSystemChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printSystemChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printSystemChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printSystemChartCff", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printSystemChartCff {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("printSystemChartCffResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class printSystemChartCffResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("promoteJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class promoteJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("promoteJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class promoteJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("proofPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class proofPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("proofPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class proofPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PutUserMemoData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PutUserMemoData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("PutUserMemoDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class PutUserMemoDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("queueAcceptJobs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class queueAcceptJobs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("queueAcceptJobsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class queueAcceptJobsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("queueProcessJobs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class queueProcessJobs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("queueProcessJobsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class queueProcessJobsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("raiseJobPriority", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class raiseJobPriority {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("raiseJobPriorityResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class raiseJobPriorityResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readColorimetryInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readColorimetryInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readColorimetryInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readColorimetryInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readyPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readyPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readyPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readyPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readyRivPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readyRivPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("readyRivPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class readyRivPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("receiveMail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class receiveMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("receiveMailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class receiveMailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("redoDeviceLinkProfileModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class redoDeviceLinkProfileModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("redoDeviceLinkProfileModifiedResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class redoDeviceLinkProfileModifiedResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("registPreflightSpotColor", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class registPreflightSpotColor {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("registPreflightSpotColorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class registPreflightSpotColorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseNotifyIotCommASYNC", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseNotifyIotCommASYNC {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseNotifyIotCommASYNCResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseNotifyIotCommASYNCResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseSendMail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseSendMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("releaseSendMailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class releaseSendMailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ReleaseTrayInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ReleaseTrayInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ReleaseTrayInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ReleaseTrayInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("reloadDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class reloadDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("reloadDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class reloadDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeCollectJobInkEstimationImage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeCollectJobInkEstimationImage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeCollectJobInkEstimationImageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeCollectJobInkEstimationImageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeDirForce", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeDirForce {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeDirForceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeDirForceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeFiles", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeFiles {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeFilesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeFilesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeForce", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeForce {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeForceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeForceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeForceSecure", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeForceSecure {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeForceSecureResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeForceSecureResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removePatlite", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removePatlite {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removePatliteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removePatliteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeSheetBreakPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeSheetBreakPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeSheetBreakPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeSheetBreakPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeTempFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeTempFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeTempFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeTempFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUnitSearchHost", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUnitSearchHost {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUnitSearchHostResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUnitSearchHostResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUser", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUser {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUserResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUserResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUserEx", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUserEx {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUserExResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUserExResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUserGroup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUserGroup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("removeUserGroupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class removeUserGroupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameCalTarget", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameCalTarget {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameCalTargetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameCalTargetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameJobFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameJobFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameJobFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameJobFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameJobTag", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameJobTag {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("renameJobTagResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class renameJobTagResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("replyOTEXT", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class replyOTEXT {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("replyOTEXTResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class replyOTEXTResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("reprintInspectionJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class reprintInspectionJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("reprintInspectionJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class reprintInspectionJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("requestErrorList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class requestErrorList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("requestErrorListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class requestErrorListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetAllError", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetAllError {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetAllErrorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetAllErrorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetDeviceError", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetDeviceError {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetDeviceErrorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetDeviceErrorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetJobID", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetJobID {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetJobIDResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetJobIDResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetPageOrder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetPageOrder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetPageOrderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetPageOrderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetTaskError", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetTaskError {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resetTaskErrorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resetTaskErrorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ResourceSetCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ResourceSetCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ResourceSetCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ResourceSetCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ResourceSetDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ResourceSetDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ResourceSetDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ResourceSetDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartServer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartServer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartServerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartServerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartService", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartService {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restartServiceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restartServiceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreAddressBook", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreAddressBook {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreAddressBookResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreAddressBookResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreCalibLutFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreCalibLutFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreCalibLutFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreCalibLutFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreCmsSpotData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreCmsSpotData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("restoreCmsSpotDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class restoreCmsSpotDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeChartJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeChartJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeChartJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeChartJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeIotJobMaintenance", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeIotJobMaintenance {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeIotJobMaintenanceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeIotJobMaintenanceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeIotJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeIotJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeIotJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeIotJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumeJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumeJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumePrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumePrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("resumePrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class resumePrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivBeginPageInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivBeginPageInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivBeginPageInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivBeginPageInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivCancelPrintJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivCancelPrintJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivCancelPrintJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivCancelPrintJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivDeletePrintJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivDeletePrintJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivDeletePrintJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivDeletePrintJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivGetProfilePathInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivGetProfilePathInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivGetProfilePathInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivGetProfilePathInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rivPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rivPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rushPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rushPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rushPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rushPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rushPrintMulti", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rushPrintMulti {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("rushPrintMultiResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class rushPrintMultiResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SamplePrintResource", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SamplePrintResource {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SamplePrintResourceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SamplePrintResourceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveAccountLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveAccountLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveAccountLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveAccountLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveAddressBook", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveAddressBook {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveAddressBookResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveAddressBookResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveCalibScannerAdjustFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveCalibScannerAdjustFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveCalibScannerAdjustFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveCalibScannerAdjustFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveCMYKDeviceLinkProfileAsTxtFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveCMYKDeviceLinkProfileAsTxtFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveCMYKDeviceLinkProfileAsTxtFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveCMYKDeviceLinkProfileAsTxtFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveColorMeasurementUtilityFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveColorMeasurementUtilityFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveColorMeasurementUtilityFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveColorMeasurementUtilityFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveComLogs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveComLogs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveComLogsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveComLogsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveComLogsWithDelimiter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveComLogsWithDelimiter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveComLogsWithDelimiterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveComLogsWithDelimiterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveConsoleLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveConsoleLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveConsoleLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveConsoleLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfoAuto", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfoAuto {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfoAutoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfoAutoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfoManual", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfoManual {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveErrorInfoManualResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveErrorInfoManualResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveFilePreflight", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveFilePreflight {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveFilePreflightResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveFilePreflightResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveImpositionSpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveImpositionSpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveImpositionSpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveImpositionSpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveIpdsExPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveIpdsExPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveIpdsExPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveIpdsExPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveIpdsExPageHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveIpdsExPageHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveIpdsExPageHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveIpdsExPageHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobAnalysisData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobAnalysisData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobAnalysisDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobAnalysisDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistorySetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistorySetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistorySettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistorySettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistoryWithDelimiter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistoryWithDelimiter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobHistoryWithDelimiterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobHistoryWithDelimiterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobInkEstimationCoverageFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobInkEstimationCoverageFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveJobInkEstimationCoverageFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveJobInkEstimationCoverageFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveLcdsOpeInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveLcdsOpeInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveLcdsOpeInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveLcdsOpeInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveLcdsOpeInfoHistory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveLcdsOpeInfoHistory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveLcdsOpeInfoHistoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveLcdsOpeInfoHistoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("savePageTrcInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class savePageTrcInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("savePageTrcInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class savePageTrcInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveTextFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveTextFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveTextFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveTextFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveThumbnailEditPropData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveThumbnailEditPropData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveThumbnailEditPropDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveThumbnailEditPropDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveUICalibScanAdjustFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveUICalibScanAdjustFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveUICalibScanAdjustFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveUICalibScanAdjustFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveUicmProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveUicmProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("saveUicmProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class saveUicmProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfilePrintChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfilePrintChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfilePrintChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfilePrintChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfileScan", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfileScan {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfileScanResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfileScanResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfileScanUicm", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfileScanUicm {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("scannerProfileScanUicmResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class scannerProfileScanUicmResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("searchJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class searchJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("searchJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class searchJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendErrorInfoToCloud", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendErrorInfoToCloud {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendErrorInfoToCloudResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendErrorInfoToCloudResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendErrorReply", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendErrorReply {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendErrorReplyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendErrorReplyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendMailJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendMailJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendMailJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendMailJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendReplyMessage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendReplyMessage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendReplyMessageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendReplyMessageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendToServerJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendToServerJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("sendToServerJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class sendToServerJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAccountSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAccountSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAccountSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAccountSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAdjustNumOfPrtCheck", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAdjustNumOfPrtCheck {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAdjustNumOfPrtCheckResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAdjustNumOfPrtCheckResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAlignmentAdjustment", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAlignmentAdjustment {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAlignmentAdjustmentResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAlignmentAdjustmentResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAllIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAllIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAllIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAllIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAppleTalkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAppleTalkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAppleTalkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAppleTalkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAuthenticationInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAuthenticationInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setAuthenticationInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setAuthenticationInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setBonjourSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setBonjourSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setBonjourSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setBonjourSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalibConcentration", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalibConcentration {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalibConcentrationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalibConcentrationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalScanAdjustAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalScanAdjustAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalScanAdjustAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalScanAdjustAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalScannerAttribute", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalScannerAttribute {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCalScannerAttributeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCalScannerAttributeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetClusterAssign", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetClusterAssign {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetClusterAssignResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetClusterAssignResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setComLogsSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setComLogsSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setComLogsSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setComLogsSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCurrentPrinterConfTemplateNameResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCurrentPrinterConfTemplateNameResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCustomImposerData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCustomImposerData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setCustomImposerDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setCustomImposerDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDetectingDischarge", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDetectingDischarge {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDetectingDischargeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDetectingDischargeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceLinkProfileInitData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceLinkProfileInitData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceLinkProfileInitDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceLinkProfileInitDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceStructure", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceStructure {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setDeviceStructureResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setDeviceStructureResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFeatureSelection", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFeatureSelection {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFeatureSelectionResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFeatureSelectionResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFolder", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFolder {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFolderResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFolderResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFtpClientSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFtpClientSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFtpClientSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFtpClientSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFtpSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFtpSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setFtpSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setFtpSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setHaveSheetBreakPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setHaveSheetBreakPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setHaveSheetBreakPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setHaveSheetBreakPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setImpositionSpecialPageList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setImpositionSpecialPageList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setImpositionSpecialPageListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setImpositionSpecialPageListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setImpositionSpecialPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setImpositionSpecialPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setImpositionSpecialPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setImpositionSpecialPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInitialPassword", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInitialPassword {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInitialPasswordResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInitialPasswordResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInkEstimationSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInkEstimationSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInkEstimationSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInkEstimationSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInspectionSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInspectionSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInspectionSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInspectionSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInspectionTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInspectionTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setInspectionTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setInspectionTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetIotCommInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetIotCommInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetIotCommInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetIotCommInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIotTrcMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIotTrcMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIotTrcModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIotTrcModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIpdsSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIpdsSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIpdsSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIpdsSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIppSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIppSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setIppSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setIppSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJdfNetworkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJdfNetworkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJdfNetworkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJdfNetworkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobBasicInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobBasicInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobBasicInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobBasicInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobLogSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobLogSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobLogSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobLogSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPrintOptionProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPrintOptionProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPrintOptionPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPrintOptionPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPropsWithTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPropsWithTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPropsWithTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPropsWithTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPropsWithTemplateWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPropsWithTemplateWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobPropsWithTemplateWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobPropsWithTemplateWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetJobResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetJobResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetJobResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetJobResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetJobResourceSet", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetJobResourceSet {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetJobResourceSetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetJobResourceSetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobSettingInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobSettingInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setJobSettingInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setJobSettingInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setKeepPureColor", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setKeepPureColor {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setKeepPureColorResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setKeepPureColorResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLogicalPrinterIgnoreSetting", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLogicalPrinterIgnoreSetting {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLogicalPrinterIgnoreSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLogicalPrinterIgnoreSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLogonModeSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLogonModeSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLogonModeSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLogonModeSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLprSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLprSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setLprSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setLprSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMailServerInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMailServerInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMailServerInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMailServerInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMaintenanceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMaintenanceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMaintenanceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMaintenanceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMessageSettingList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMessageSettingList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setMessageSettingListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setMessageSettingListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetMultiPaperSizeList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetMultiPaperSizeList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetMultiPaperSizeListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetMultiPaperSizeListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setNotifyCalibrationMaster", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setNotifyCalibrationMaster {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setNotifyCalibrationMasterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setNotifyCalibrationMasterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setNumOfPages", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setNumOfPages {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setNumOfPagesResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setNumOfPagesResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setOneBitTiffSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setOneBitTiffSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setOneBitTiffSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setOneBitTiffSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setOutputTrayInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setOutputTrayInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setOutputTrayInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setOutputTrayInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPaperSettingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPaperSettingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPaperSettingCommitResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPaperSettingCommitResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPaperSettingRollbackResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPaperSettingRollbackResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetPaperSizeList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetPaperSizeList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetPaperSizeListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetPaperSizeListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterAddressInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterAddressInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterAddressInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterAddressInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterConfTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterConfTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterConfTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterConfTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterPreferenceInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterPreferenceInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrinterPreferenceInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrinterPreferenceInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrintServerNetworkSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrintServerNetworkSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrintServerNetworkSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrintServerNetworkSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrintServerSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrintServerSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setPrintServerSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setPrintServerSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setQueuePropsOptions", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setQueuePropsOptions {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setQueuePropsOptionsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setQueuePropsOptionsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setRawSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setRawSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setRawSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setRawSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setReceiveMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setReceiveMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setReceiveMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setReceiveMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetResourceSet", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetResourceSet {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetResourceSetResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetResourceSetResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setScanSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setScanSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setScanSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setScanSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setScreenSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setScreenSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setScreenSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setScreenSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSelectedCategory", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSelectedCategory {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSelectedCategoryResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSelectedCategoryResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSendMailInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSendMailInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSendMailInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSendMailInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setServerCommunicationSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setServerCommunicationSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setServerCommunicationSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setServerCommunicationSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setShipCheckMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setShipCheckMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setShipCheckModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setShipCheckModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSnmpSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSnmpSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSnmpSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSnmpSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSpecialPagesProps", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSpecialPagesProps {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSpecialPagesPropsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSpecialPagesPropsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSpecialPagesPropsForTemplate", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSpecialPagesPropsForTemplate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setSpecialPagesPropsForTemplateResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setSpecialPagesPropsForTemplateResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkCfResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetStkCfResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkCfResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetStkCfResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkResourceList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetStkResourceList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetStkResourceListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetStkResourceListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateForFavorite", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateForFavorite {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateForFavoriteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateForFavoriteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateOptions", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateOptions {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateOptionsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateOptionsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateOptionsWithType", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateOptionsWithType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setTemplateOptionsWithTypeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setTemplateOptionsWithTypeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetTrayAssign", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetTrayAssign {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetTrayAssignResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetTrayAssignResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetTrayInfoList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetTrayInfoList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("SetTrayInfoListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class SetTrayInfoListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUnitSearchHost", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUnitSearchHost {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUnitSearchHostResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUnitSearchHostResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUserGroup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUserGroup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUserGroupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUserGroupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUserInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUserInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setUserInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setUserInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setWorkingFolderSettingsInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setWorkingFolderSettingsInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setWorkingFolderSettingsInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setWorkingFolderSettingsInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("shutdownPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class shutdownPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("shutdownPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class shutdownPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("shutdownServer", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class shutdownServer {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("shutdownServerResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class shutdownServerResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("skipRestore", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class skipRestore {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("skipRestoreResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class skipRestoreResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataEnd", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotDataEnd {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataEndResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotDataEndResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataInit", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotDataInit {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotDataInitResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotDataInitResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotEnd", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotEnd {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotEndResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotEndResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotGetCMYKColorInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotGetCMYKColorInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotGetCMYKColorInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotGetCMYKColorInfoResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotPrintColorChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotPrintColorChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotPrintColorChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotPrintColorChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotPrintValiationChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotPrintValiationChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("spotPrintValiationChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class spotPrintValiationChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startBackup", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startBackup {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startBackupResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startBackupResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startCalibSchedule", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startCalibSchedule {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startCalibScheduleResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startCalibScheduleResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startCoverageEstimation", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startCoverageEstimation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startCoverageEstimationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startCoverageEstimationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startFontDownloadMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startFontDownloadMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startFontDownloadModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startFontDownloadModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startJobEstimation", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startJobEstimation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startJobEstimationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startJobEstimationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StartPrint", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StartPrint {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StartPrintResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StartPrintResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startRestore", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startRestore {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("startRestoreResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class startRestoreResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListCopy", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListCopy {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListCopyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListCopyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListDelete", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListDelete {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListDeleteResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListDeleteResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListExport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListExport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListExportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListExportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListImport", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListImport {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("StkCfResourceListImportResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class StkCfResourceListImportResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopCalibSchedule", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopCalibSchedule {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopCalibScheduleResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopCalibScheduleResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopChartJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopChartJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopChartJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopChartJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopFontDownloadMode", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopFontDownloadMode {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopFontDownloadModeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopFontDownloadModeResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopIotJobMaintenance", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopIotJobMaintenance {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopIotJobMaintenanceResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopIotJobMaintenanceResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopIotJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopIotJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopIotJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopIotJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopJobProcessing", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopJobProcessing {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("stopJobProcessingResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class stopJobProcessingResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("submitReceiveMail", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class submitReceiveMail {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("submitReceiveMailResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class submitReceiveMailResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("transferJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class transferJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("transferJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class transferJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("transformToJointJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class transformToJointJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("transformToJointJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class transformToJointJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("undoDeviceLinkProfileModified", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class undoDeviceLinkProfileModified {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("undoDeviceLinkProfileModifiedResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class undoDeviceLinkProfileModifiedResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uninstall", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uninstall {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uninstallResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uninstallResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unlockJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unlockJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unlockJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unlockJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unlockMultiJobs", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unlockMultiJobs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unlockMultiJobsResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unlockMultiJobsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unmountDestination", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unmountDestination {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("unmountDestinationResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class unmountDestinationResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateCmsSpotData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateCmsSpotData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateCmsSpotDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateCmsSpotDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateCMYKInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateCMYKInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateCMYKInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateCMYKInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateDensityAdjustProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateDensityAdjustProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateDensityAdjustProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateDensityAdjustProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateDeviceLinkProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateDeviceLinkProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateDeviceLinkProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateDeviceLinkProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateFontList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateFontList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateFontListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateFontListResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateFtnDetect", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UpdateFtnDetect {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("FtnDetect", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class FtnDetect {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateJobProperty", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateJobProperty {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateJobPropertyResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateJobPropertyResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateJobTag", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateJobTag {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateJobTagResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateJobTagResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateOutputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateOutputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateOutputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateOutputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updatePaletteData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updatePaletteData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updatePaletteDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updatePaletteDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updatePaletteDataSp", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updatePaletteDataSp {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updatePaletteDataSpResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updatePaletteDataSpResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UpdatePrintResourceProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UpdatePrintResourceProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UpdatePrintResourceProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UpdatePrintResourceProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateRGBInputProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateRGBInputProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateRGBInputProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateRGBInputProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateScannerProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateScannerProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateScannerProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateScannerProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateTag", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateTag {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateTagResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateTagResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateUnevenAdjustLut", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UpdateUnevenAdjustLut {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("UnevenAbjustLut", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class UnevenAbjustLut {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateUserTrcProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateUserTrcProfile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("updateUserTrcProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class updateUserTrcProfileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uploadDiagChart", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uploadDiagChart {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uploadDiagChartResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uploadDiagChartResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uploadJobFile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uploadJobFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("uploadJobFileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class uploadJobFileResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("validateCyclingSpecialPage", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class validateCyclingSpecialPage {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("validateCyclingSpecialPageResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class validateCyclingSpecialPageResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("validateRipData", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class validateRipData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("validateRipDataResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class validateRipDataResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("waitCopyJob", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class waitCopyJob {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("waitCopyJobResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class waitCopyJobResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("wakeupPrinter", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class wakeupPrinter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("wakeupPrinterResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class wakeupPrinterResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("writeClientLog", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class writeClientLog {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("writeClientLogResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class writeClientLogResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("writeCompareResultItemList", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class writeCompareResultItemList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("writeCompareResultItemListResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class writeCompareResultItemListResponse {
    }
}
