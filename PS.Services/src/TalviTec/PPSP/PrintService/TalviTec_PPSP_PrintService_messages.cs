namespace TalviTec.PPSP.PrintService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editPatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editPatliteRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint port;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public bool enabled;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public uint iotId;
        
        /// <remarks/>
        public editPatliteRequest() {
        }
        
        /// <remarks/>
        public editPatliteRequest(string addr, uint port, bool enabled, uint iotId) {
            this.addr = addr;
            this.port = port;
            this.enabled = enabled;
            this.iotId = iotId;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editPatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editPatliteResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public editPatliteResponse() {
        }
        
        /// <remarks/>
        public editPatliteResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePatlite", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removePatliteRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string addr;
        
        /// <remarks/>
        public removePatliteRequest() {
        }
        
        /// <remarks/>
        public removePatliteRequest(string addr) {
            this.addr = addr;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="removePatliteResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class removePatliteResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;

        /// <remarks/>
        public removePatliteResponse() {
        }
        
        /// <remarks/>
        public removePatliteResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRestoreFiles", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestoreFilesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string path;
        
        /// <remarks/>
        public getRestoreFilesRequest() {
        }
        
        /// <remarks/>
        public getRestoreFilesRequest(string path) {
            this.path = path;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getRestoreFilesResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getRestoreFilesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray ary;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        public getRestoreFilesResponse() {
        }
        
        /// <remarks/>
        public getRestoreFilesResponse(TalviTec.PPSP.PrintService.PropArray ary, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="continueRestore", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class continueRestoreRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string restoreFile;
        
        /// <remarks/>
        public continueRestoreRequest() {
        }
        
        /// <remarks/>
        public continueRestoreRequest(string restoreFile) {
            this.restoreFile = restoreFile;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="continueRestoreResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class continueRestoreResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public continueRestoreResponse() {
        }
        
        /// <remarks/>
        public continueRestoreResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoDict", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoDictRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        /// <remarks/>
        public echoDictRequest() {
        }
        
        /// <remarks/>
        public echoDictRequest(TalviTec.PPSP.PrintService.PropDict props) {
            this.props = props;
        }
    }
    

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoDictResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoDictResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        public echoDictResponse() {
        }
        
        /// <remarks/>
        public echoDictResponse(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.props = props;
            this.status = status;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoArray", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoArrayRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray ary;
        
        /// <remarks/>
        public echoArrayRequest() {
        }
        
        /// <remarks/>
        public echoArrayRequest(TalviTec.PPSP.PrintService.PropArray ary) {
            this.ary = ary;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoArrayResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class echoArrayResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropArray ary;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        public echoArrayResponse() {
        }
        
        /// <remarks/>
        public echoArrayResponse(TalviTec.PPSP.PrintService.PropArray ary, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.ary = ary;
            this.status = status;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="writeClientLog", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class writeClientLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServerLoggingLevel level;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string text;
        
        /// <remarks/>
        public writeClientLogRequest() {
        }
        
        /// <remarks/>
        public writeClientLogRequest(TalviTec.PPSP.PrintService.ServerLoggingLevel level, string user, string text) {
            this.level = level;
            this.user = user;
            this.text = text;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="writeClientLogResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class writeClientLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public writeClientLogResponse() {
        }
        
        /// <remarks/>
        public writeClientLogResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addConsoleLog", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addConsoleLogRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string user;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string section;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public uint msgNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropArray param;
        
        /// <remarks/>
        public addConsoleLogRequest() {
        }
        
        /// <remarks/>
        public addConsoleLogRequest(string user, string section, uint msgNum, TalviTec.PPSP.PrintService.PropArray param) {
            this.user = user;
            this.section = section;
            this.msgNum = msgNum;
            this.param = param;
        }
    }
    

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addConsoleLogResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addConsoleLogResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public addConsoleLogResponse() {
        }
        
        /// <remarks/>
        public addConsoleLogResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteIpdsSettingsInfoResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteIpdsSettingsInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public deleteIpdsSettingsInfoResponse() {
        }
        
        /// <remarks/>
        public deleteIpdsSettingsInfoResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addLcdsHeader", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addLcdsHeaderRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict setting;
        
        /// <remarks/>
        public addLcdsHeaderRequest() {
        }
        
        /// <remarks/>
        public addLcdsHeaderRequest(TalviTec.PPSP.PrintService.PropDict setting) {
            this.setting = setting;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="addLcdsHeaderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class addLcdsHeaderResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public addLcdsHeaderResponse() {
        }
        
        /// <remarks/>
        public addLcdsHeaderResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editLcdsHeader", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editLcdsHeaderRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TalviTec.PPSP.PrintService.PropDict setting;
        
        /// <remarks/>
        public editLcdsHeaderRequest() {
        }
        
        /// <remarks/>
        public editLcdsHeaderRequest(TalviTec.PPSP.PrintService.PropDict setting) {
            this.setting = setting;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="editLcdsHeaderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class editLcdsHeaderResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;

        /// <remarks/>
        public editLcdsHeaderResponse() {
        }
        
        /// <remarks/>
        public editLcdsHeaderResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLcdsHeader", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteLcdsHeaderRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string headerString;
        
        /// <remarks/>
        public deleteLcdsHeaderRequest() {
        }
        
        /// <remarks/>
        public deleteLcdsHeaderRequest(string headerString) {
            this.headerString = headerString;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteLcdsHeaderResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class deleteLcdsHeaderResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;

        /// <remarks/>
        public deleteLcdsHeaderResponse() {
        }
        
        /// <remarks/>
        public deleteLcdsHeaderResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrinterStatus", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrinterStatusRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <remarks/>
        public getPrinterStatusRequest() {
        }
        
        /// <remarks/>
        public getPrinterStatusRequest(uint iotId) {
            this.iotId = iotId;
        }
    }
    

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrinterStatusResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrinterStatusResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PrinterStatus printerStatus;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("printerStatus-HOUX")]
        public TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        public TalviTec.PPSP.PrintService.SystemStatus systemStatus;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        public bool jobProcessStop;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        public bool fontDownload;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public bool backupRestore;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=6)]
        public bool emergency;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=7)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=8)]
        public uint printerStatusMode;
        
        /// <remarks/>
        public getPrinterStatusResponse() {
        }
        
        /// <remarks/>
        public getPrinterStatusResponse(TalviTec.PPSP.PrintService.PrinterStatus printerStatus, TalviTec.PPSP.PrintService.PrinterStatus printerStatusHOUX, TalviTec.PPSP.PrintService.SystemStatus systemStatus, bool jobProcessStop, bool fontDownload, bool backupRestore, bool emergency, TalviTec.PPSP.PrintService.ServiceResult status, uint printerStatusMode) {
            this.printerStatus = printerStatus;
            this.printerStatusHOUX = printerStatusHOUX;
            this.systemStatus = systemStatus;
            this.jobProcessStop = jobProcessStop;
            this.fontDownload = fontDownload;
            this.backupRestore = backupRestore;
            this.emergency = emergency;
            this.status = status;
            this.printerStatusMode = printerStatusMode;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrePostDeviceList", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrePostDeviceListRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint iotId;
        
        /// <remarks/>
        public getPrePostDeviceListRequest() {
        }
        
        /// <remarks/>
        public getPrePostDeviceListRequest(uint iotId) {
            this.iotId = iotId;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPrePostDeviceResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class getPrePostDeviceListResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.PropDict dict;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        public getPrePostDeviceListResponse() {
        }
        
        /// <remarks/>
        public getPrePostDeviceListResponse(TalviTec.PPSP.PrintService.PropDict dict, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.dict = dict;
            this.status = status;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyJobRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        /// <remarks/>
        public copyJobRequest() {
        }
        
        /// <remarks/>
        public copyJobRequest(uint jobId, string jobName) {
            this.jobId = jobId;
            this.jobName = jobName;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="copyJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class copyJobResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint newJobId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public TalviTec.PPSP.PrintService.ServiceResult status;
        
        /// <remarks/>
        public copyJobResponse() {
        }
        
        /// <remarks/>
        public copyJobResponse(uint newJobId, TalviTec.PPSP.PrintService.ServiceResult status) {
            this.newJobId = newJobId;
            this.status = status;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="waitCopyJob", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class waitCopyJobRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string jobName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public int timeout;
        
        /// <remarks/>
        public waitCopyJobRequest() {
        }
        
        /// <remarks/>
        public waitCopyJobRequest(string jobName, int timeout) {
            this.jobName = jobName;
            this.timeout = timeout;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="waitCopyJobResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class waitCopyJobResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public waitCopyJobResponse() {
        }
        
        /// <remarks/>
        public waitCopyJobResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibrationCheckPrint", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibrationCheckPrintRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pageRange;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string offjobName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string onJobName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=5)]
        public TalviTec.PPSP.PrintService.PropDict props;
        
        /// <remarks/>
        public calibrationCheckPrintRequest() {
        }
        
        /// <remarks/>
        public calibrationCheckPrintRequest(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, TalviTec.PPSP.PrintService.PropDict props) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.pageRange = pageRange;
            this.offjobName = offjobName;
            this.onJobName = onJobName;
            this.props = props;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calibrationCheckPrintResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class calibrationCheckPrintResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public calibrationCheckPrintResponse() {
        }
        
        /// <remarks/>
        public calibrationCheckPrintResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobPasswordRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <remarks/>
        public confirmJobPasswordRequest() {
        }
        
        /// <remarks/>
        public confirmJobPasswordRequest(uint jobId, string password) {
            this.jobId = jobId;
            this.password = password;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobPasswordResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public confirmJobPasswordResponse() {
        }
        
        /// <remarks/>
        public confirmJobPasswordResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobHistoryPassword", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobHistoryPasswordRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public uint jobHistoryId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string password;
        
        /// <remarks/>
        public confirmJobHistoryPasswordRequest() {
        }
        
        /// <remarks/>
        public confirmJobHistoryPasswordRequest(uint jobHistoryId, string password) {
            this.jobHistoryId = jobHistoryId;
            this.password = password;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="confirmJobHistoryPasswordResponse", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class confirmJobHistoryPasswordResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public TalviTec.PPSP.PrintService.ServiceResult result;
        
        /// <remarks/>
        public confirmJobHistoryPasswordResponse() {
        }
        
        /// <remarks/>
        public confirmJobHistoryPasswordResponse(TalviTec.PPSP.PrintService.ServiceResult result) {
            this.result = result;
        }
    }


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTag", WrapperNamespace="talvitec:ppsp", IsWrapped=true)]
    public class updateTagRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=0)]
        public int clientID;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=1)]
        public uint jobId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="talvitec:ppsp", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tagString;
        
        /// <remarks/>
        public updateTagRequest() {
        }
        
        /// <remarks/>
        public updateTagRequest(int clientID, uint jobId, string tagString) {
            this.clientID = clientID;
            this.jobId = jobId;
            this.tagString = tagString;
        }
    }


}
