namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:PrintService/wsdl1", ConfigurationName="PrintService.PrintServicePortType")]
    public interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#updateFontList", ReplyAction="urn:PrintService/wsdl1#updateFontListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        updateFontListResponse updateFontList(updateFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#updateFontList", ReplyAction="urn:PrintService/wsdl1#updateFontListResponse")]
        System.IAsyncResult BeginupdateFontList(updateFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        updateFontListResponse EndupdateFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getHostID", ReplyAction="urn:PrintService/wsdl1#getHostIDResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.PropDict getHostID(out TalviTec.PPSP.PrintService.ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getHostID", ReplyAction="urn:PrintService/wsdl1#getHostIDResponse")]
        System.IAsyncResult BegingetHostID(System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.PropDict EndgetHostID(out TalviTec.PPSP.PrintService.ServiceResult result, System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getPackageList", ReplyAction="urn:PrintService/wsdl1#getPackageListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.PropArray getPackageList(out TalviTec.PPSP.PrintService.ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getPackageList", ReplyAction="urn:PrintService/wsdl1#getPackageListResponse")]
        System.IAsyncResult BegingetPackageList(System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.PropArray EndgetPackageList(out TalviTec.PPSP.PrintService.ServiceResult result, System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getOptionList", ReplyAction="urn:PrintService/wsdl1#getOptionListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.PropArray getOptionList(out TalviTec.PPSP.PrintService.ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getOptionList", ReplyAction="urn:PrintService/wsdl1#getOptionListResponse")]
        System.IAsyncResult BegingetOptionList(System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.PropArray EndgetOptionList(out TalviTec.PPSP.PrintService.ServiceResult result, System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getLicenseFileList", ReplyAction="urn:PrintService/wsdl1#getLicenseFileListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.PropArray getLicenseFileList(out TalviTec.PPSP.PrintService.ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getLicenseFileList", ReplyAction="urn:PrintService/wsdl1#getLicenseFileListResponse")]
        System.IAsyncResult BegingetLicenseFileList(System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.PropArray EndgetLicenseFileList(out TalviTec.PPSP.PrintService.ServiceResult result, System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#installFromFile", ReplyAction="urn:PrintService/wsdl1#installFromFileResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.installFromFileResponse installFromFile(TalviTec.PPSP.PrintService.installFromFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#installFromFile", ReplyAction="urn:PrintService/wsdl1#installFromFileResponse")]
        System.IAsyncResult BegininstallFromFile(TalviTec.PPSP.PrintService.installFromFileRequest request, System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.installFromFileResponse EndinstallFromFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#installFromDirectInput", ReplyAction="urn:PrintService/wsdl1#installFromDirectInputResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.installFromDirectInputResponse installFromDirectInput(TalviTec.PPSP.PrintService.installFromDirectInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#installFromDirectInput", ReplyAction="urn:PrintService/wsdl1#installFromDirectInputResponse")]
        System.IAsyncResult BegininstallFromDirectInput(TalviTec.PPSP.PrintService.installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.installFromDirectInputResponse EndinstallFromDirectInput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#uninstall", ReplyAction="urn:PrintService/wsdl1#uninstallResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.uninstallResponse uninstall(TalviTec.PPSP.PrintService.uninstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#uninstall", ReplyAction="urn:PrintService/wsdl1#uninstallResponse")]
        System.IAsyncResult Beginuninstall(TalviTec.PPSP.PrintService.uninstallRequest request, System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.uninstallResponse Enduninstall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getDestinationList", ReplyAction="urn:PrintService/wsdl1#getDestinationListResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.PropArray getDestinationList(out TalviTec.PPSP.PrintService.ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#getDestinationList", ReplyAction="urn:PrintService/wsdl1#getDestinationListResponse")]
        System.IAsyncResult BegingetDestinationList(System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.PropArray EndgetDestinationList(out TalviTec.PPSP.PrintService.ServiceResult result, System.IAsyncResult asyncResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#addFtpServer", ReplyAction="urn:PrintService/wsdl1#addFtpServerResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.addFtpServerResponse addFtpServer(TalviTec.PPSP.PrintService.addFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#addFtpServer", ReplyAction="urn:PrintService/wsdl1#addFtpServerResponse")]
        System.IAsyncResult BeginaddFtpServer(TalviTec.PPSP.PrintService.addFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.addFtpServerResponse EndaddFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#addWinShareFolder", ReplyAction="urn:PrintService/wsdl1#addWinShareFolderResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        TalviTec.PPSP.PrintService.addWinShareFolderResponse addWinShareFolder(TalviTec.PPSP.PrintService.addWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:PrintService/wsdl1#addWinShareFolder", ReplyAction="urn:PrintService/wsdl1#addWinShareFolderResponse")]
        System.IAsyncResult BeginaddWinShareFolder(TalviTec.PPSP.PrintService.addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        TalviTec.PPSP.PrintService.addWinShareFolderResponse EndaddWinShareFolder(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:xdp-setting-rev1")]
    public partial class PropDict {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Prop")]
        public TalviTec.PPSP.PrintService.PropDictProp[] Prop;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:xdp-setting-rev1")]
    public partial class PropDictProp {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:xdp-setting-rev1")]
    public partial class PropArray {
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict[] PropDict;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class ServiceResult {
        
        /// <remarks/>
        public int code;
        
        /// <remarks/>
        public string displayMessage;
        
        /// <remarks/>
        public string displayMessageDetail;
        
        /// <remarks/>
        public string debugMessage;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:xrx.pwg.ppsp:v2")]
    public partial class ServiceResult2 {
        
        /// <remarks/>
        public int returncode;
        
        /// <remarks/>
        public string caption;
        
        /// <remarks/>
        public string computerMessage;
        
        /// <remarks/>
        public string userMessage;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class updateFontListRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class updateFontListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xrx.pwg.ppsp:v2")]
        public TalviTec.PPSP.PrintService.ServiceResult2 result;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class installFromFileRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public string path;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public bool isLocal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public string filename;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class installFromFileResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:PrintService/wsdl1")]
        public TalviTec.PPSP.PrintService.ServiceResult result;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class installFromDirectInputRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public string package;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public string key;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public bool isDefinite;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public int year;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public int month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public int day;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class installFromDirectInputResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:PrintService/wsdl1")]
        public TalviTec.PPSP.PrintService.ServiceResult result;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class uninstallRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public string package;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class uninstallResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:PrintService/wsdl1")]
        public TalviTec.PPSP.PrintService.ServiceResult result;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class addFtpServerRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public TalviTec.PPSP.PrintService.PropDict setting;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class addFtpServerResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:PrintService/wsdl1")]
        public TalviTec.PPSP.PrintService.ServiceResult result;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PrintService/wsdl1")]
    public partial class addWinShareFolderRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:xdp-setting-rev1")]
        public TalviTec.PPSP.PrintService.PropDict setting;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:PrintService/wsdl1")]
    public partial class addWinShareFolderResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:PrintService/wsdl1")]
        public TalviTec.PPSP.PrintService.ServiceResult result;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface PrintServicePortTypeChannel : TalviTec.PPSP.PrintService.PrintServicePortType, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        public void updateFontListAsync(object userState) {
            if ((this.onBeginupdateFontListDelegate == null)) {
                this.onBeginupdateFontListDelegate = new BeginOperationDelegate(this.OnBeginupdateFontList);
            }
            if ((this.onEndupdateFontListDelegate == null)) {
                this.onEndupdateFontListDelegate = new EndOperationDelegate(this.OnEndupdateFontList);
            }
            if ((this.onupdateFontListCompletedDelegate == null)) {
                this.onupdateFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateFontListCompleted);
            }
            base.InvokeAsync(this.onBeginupdateFontListDelegate, null, this.onEndupdateFontListDelegate, this.onupdateFontListCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getHostID(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getHostID(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHostID(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHostID(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetHostID(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetHostID(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetHostID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetHostID(callback, asyncState);
        }
        
        private object[] OnEndgetHostID(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetHostID(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetHostIDCompleted(object state) {
            if ((this.getHostIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getHostIDCompleted(this, new getHostIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHostIDAsync() {
            this.getHostIDAsync(null);
        }
        
        public void getHostIDAsync(object userState) {
            if ((this.onBegingetHostIDDelegate == null)) {
                this.onBegingetHostIDDelegate = new BeginOperationDelegate(this.OnBegingetHostID);
            }
            if ((this.onEndgetHostIDDelegate == null)) {
                this.onEndgetHostIDDelegate = new EndOperationDelegate(this.OnEndgetHostID);
            }
            if ((this.ongetHostIDCompletedDelegate == null)) {
                this.ongetHostIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHostIDCompleted);
            }
            base.InvokeAsync(this.onBegingetHostIDDelegate, null, this.onEndgetHostIDDelegate, this.ongetHostIDCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getPackageList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getPackageList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPackageList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPackageList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetPackageList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetPackageList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetPackageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetPackageList(callback, asyncState);
        }
        
        private object[] OnEndgetPackageList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetPackageList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetPackageListCompleted(object state) {
            if ((this.getPackageListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPackageListCompleted(this, new getPackageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPackageListAsync() {
            this.getPackageListAsync(null);
        }
        
        public void getPackageListAsync(object userState) {
            if ((this.onBegingetPackageListDelegate == null)) {
                this.onBegingetPackageListDelegate = new BeginOperationDelegate(this.OnBegingetPackageList);
            }
            if ((this.onEndgetPackageListDelegate == null)) {
                this.onEndgetPackageListDelegate = new EndOperationDelegate(this.OnEndgetPackageList);
            }
            if ((this.ongetPackageListCompletedDelegate == null)) {
                this.ongetPackageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPackageListCompleted);
            }
            base.InvokeAsync(this.onBegingetPackageListDelegate, null, this.onEndgetPackageListDelegate, this.ongetPackageListCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getOptionList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getOptionList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOptionList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOptionList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetOptionList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetOptionList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetOptionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetOptionList(callback, asyncState);
        }
        
        private object[] OnEndgetOptionList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetOptionList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetOptionListCompleted(object state) {
            if ((this.getOptionListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getOptionListCompleted(this, new getOptionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOptionListAsync() {
            this.getOptionListAsync(null);
        }
        
        public void getOptionListAsync(object userState) {
            if ((this.onBegingetOptionListDelegate == null)) {
                this.onBegingetOptionListDelegate = new BeginOperationDelegate(this.OnBegingetOptionList);
            }
            if ((this.onEndgetOptionListDelegate == null)) {
                this.onEndgetOptionListDelegate = new EndOperationDelegate(this.OnEndgetOptionList);
            }
            if ((this.ongetOptionListCompletedDelegate == null)) {
                this.ongetOptionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOptionListCompleted);
            }
            base.InvokeAsync(this.onBegingetOptionListDelegate, null, this.onEndgetOptionListDelegate, this.ongetOptionListCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getLicenseFileList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getLicenseFileList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLicenseFileList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLicenseFileList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetLicenseFileList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetLicenseFileList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetLicenseFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLicenseFileList(callback, asyncState);
        }
        
        private object[] OnEndgetLicenseFileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetLicenseFileList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetLicenseFileListCompleted(object state) {
            if ((this.getLicenseFileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLicenseFileListCompleted(this, new getLicenseFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLicenseFileListAsync() {
            this.getLicenseFileListAsync(null);
        }
        
        public void getLicenseFileListAsync(object userState) {
            if ((this.onBegingetLicenseFileListDelegate == null)) {
                this.onBegingetLicenseFileListDelegate = new BeginOperationDelegate(this.OnBegingetLicenseFileList);
            }
            if ((this.onEndgetLicenseFileListDelegate == null)) {
                this.onEndgetLicenseFileListDelegate = new EndOperationDelegate(this.OnEndgetLicenseFileList);
            }
            if ((this.ongetLicenseFileListCompletedDelegate == null)) {
                this.ongetLicenseFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLicenseFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetLicenseFileListDelegate, null, this.onEndgetLicenseFileListDelegate, this.ongetLicenseFileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.installFromFile(TalviTec.PPSP.PrintService.installFromFileRequest request) {
            return base.Channel.installFromFile(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult installFromFile(string path, bool isLocal, string filename) {
            TalviTec.PPSP.PrintService.installFromFileRequest inValue = new TalviTec.PPSP.PrintService.installFromFileRequest();
            inValue.path = path;
            inValue.isLocal = isLocal;
            inValue.filename = filename;
            TalviTec.PPSP.PrintService.installFromFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).installFromFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegininstallFromFile(TalviTec.PPSP.PrintService.installFromFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininstallFromFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromFile(string path, bool isLocal, string filename, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.installFromFileRequest inValue = new TalviTec.PPSP.PrintService.installFromFileRequest();
            inValue.path = path;
            inValue.isLocal = isLocal;
            inValue.filename = filename;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegininstallFromFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndinstallFromFile(System.IAsyncResult result) {
            return base.Channel.EndinstallFromFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndinstallFromFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.installFromFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndinstallFromFile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegininstallFromFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            bool isLocal = ((bool)(inValues[1]));
            string filename = ((string)(inValues[2]));
            return this.BegininstallFromFile(path, isLocal, filename, callback, asyncState);
        }
        
        private object[] OnEndinstallFromFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndinstallFromFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OninstallFromFileCompleted(object state) {
            if ((this.installFromFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.installFromFileCompleted(this, new installFromFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void installFromFileAsync(string path, bool isLocal, string filename) {
            this.installFromFileAsync(path, isLocal, filename, null);
        }
        
        public void installFromFileAsync(string path, bool isLocal, string filename, object userState) {
            if ((this.onBegininstallFromFileDelegate == null)) {
                this.onBegininstallFromFileDelegate = new BeginOperationDelegate(this.OnBegininstallFromFile);
            }
            if ((this.onEndinstallFromFileDelegate == null)) {
                this.onEndinstallFromFileDelegate = new EndOperationDelegate(this.OnEndinstallFromFile);
            }
            if ((this.oninstallFromFileCompletedDelegate == null)) {
                this.oninstallFromFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromFileCompleted);
            }
            base.InvokeAsync(this.onBegininstallFromFileDelegate, new object[] {
                        path,
                        isLocal,
                        filename}, this.onEndinstallFromFileDelegate, this.oninstallFromFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromDirectInputResponse TalviTec.PPSP.PrintService.PrintServicePortType.installFromDirectInput(TalviTec.PPSP.PrintService.installFromDirectInputRequest request) {
            return base.Channel.installFromDirectInput(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult installFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day) {
            TalviTec.PPSP.PrintService.installFromDirectInputRequest inValue = new TalviTec.PPSP.PrintService.installFromDirectInputRequest();
            inValue.package = package;
            inValue.key = key;
            inValue.isDefinite = isDefinite;
            inValue.year = year;
            inValue.month = month;
            inValue.day = day;
            TalviTec.PPSP.PrintService.installFromDirectInputResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).installFromDirectInput(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegininstallFromDirectInput(TalviTec.PPSP.PrintService.installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininstallFromDirectInput(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.installFromDirectInputRequest inValue = new TalviTec.PPSP.PrintService.installFromDirectInputRequest();
            inValue.package = package;
            inValue.key = key;
            inValue.isDefinite = isDefinite;
            inValue.year = year;
            inValue.month = month;
            inValue.day = day;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegininstallFromDirectInput(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromDirectInputResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndinstallFromDirectInput(System.IAsyncResult result) {
            return base.Channel.EndinstallFromDirectInput(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndinstallFromDirectInput(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.installFromDirectInputResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndinstallFromDirectInput(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegininstallFromDirectInput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string package = ((string)(inValues[0]));
            string key = ((string)(inValues[1]));
            bool isDefinite = ((bool)(inValues[2]));
            int year = ((int)(inValues[3]));
            int month = ((int)(inValues[4]));
            int day = ((int)(inValues[5]));
            return this.BegininstallFromDirectInput(package, key, isDefinite, year, month, day, callback, asyncState);
        }
        
        private object[] OnEndinstallFromDirectInput(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndinstallFromDirectInput(result);
            return new object[] {
                    retVal};
        }
        
        private void OninstallFromDirectInputCompleted(object state) {
            if ((this.installFromDirectInputCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.installFromDirectInputCompleted(this, new installFromDirectInputCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void installFromDirectInputAsync(string package, string key, bool isDefinite, int year, int month, int day) {
            this.installFromDirectInputAsync(package, key, isDefinite, year, month, day, null);
        }
        
        public void installFromDirectInputAsync(string package, string key, bool isDefinite, int year, int month, int day, object userState) {
            if ((this.onBegininstallFromDirectInputDelegate == null)) {
                this.onBegininstallFromDirectInputDelegate = new BeginOperationDelegate(this.OnBegininstallFromDirectInput);
            }
            if ((this.onEndinstallFromDirectInputDelegate == null)) {
                this.onEndinstallFromDirectInputDelegate = new EndOperationDelegate(this.OnEndinstallFromDirectInput);
            }
            if ((this.oninstallFromDirectInputCompletedDelegate == null)) {
                this.oninstallFromDirectInputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromDirectInputCompleted);
            }
            base.InvokeAsync(this.onBegininstallFromDirectInputDelegate, new object[] {
                        package,
                        key,
                        isDefinite,
                        year,
                        month,
                        day}, this.onEndinstallFromDirectInputDelegate, this.oninstallFromDirectInputCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.uninstallResponse TalviTec.PPSP.PrintService.PrintServicePortType.uninstall(TalviTec.PPSP.PrintService.uninstallRequest request) {
            return base.Channel.uninstall(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult uninstall(string package) {
            TalviTec.PPSP.PrintService.uninstallRequest inValue = new TalviTec.PPSP.PrintService.uninstallRequest();
            inValue.package = package;
            TalviTec.PPSP.PrintService.uninstallResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).uninstall(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.Beginuninstall(TalviTec.PPSP.PrintService.uninstallRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginuninstall(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuninstall(string package, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.uninstallRequest inValue = new TalviTec.PPSP.PrintService.uninstallRequest();
            inValue.package = package;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Beginuninstall(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.uninstallResponse TalviTec.PPSP.PrintService.PrintServicePortType.Enduninstall(System.IAsyncResult result) {
            return base.Channel.Enduninstall(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Enduninstall(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.uninstallResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Enduninstall(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginuninstall(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string package = ((string)(inValues[0]));
            return this.Beginuninstall(package, callback, asyncState);
        }
        
        private object[] OnEnduninstall(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Enduninstall(result);
            return new object[] {
                    retVal};
        }
        
        private void OnuninstallCompleted(object state) {
            if ((this.uninstallCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.uninstallCompleted(this, new uninstallCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void uninstallAsync(string package) {
            this.uninstallAsync(package, null);
        }
        
        public void uninstallAsync(string package, object userState) {
            if ((this.onBeginuninstallDelegate == null)) {
                this.onBeginuninstallDelegate = new BeginOperationDelegate(this.OnBeginuninstall);
            }
            if ((this.onEnduninstallDelegate == null)) {
                this.onEnduninstallDelegate = new EndOperationDelegate(this.OnEnduninstall);
            }
            if ((this.onuninstallCompletedDelegate == null)) {
                this.onuninstallCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuninstallCompleted);
            }
            base.InvokeAsync(this.onBeginuninstallDelegate, new object[] {
                        package}, this.onEnduninstallDelegate, this.onuninstallCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getDestinationList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getDestinationList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDestinationList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDestinationList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetDestinationList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetDestinationList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetDestinationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDestinationList(callback, asyncState);
        }
        
        private object[] OnEndgetDestinationList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetDestinationList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetDestinationListCompleted(object state) {
            if ((this.getDestinationListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDestinationListCompleted(this, new getDestinationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDestinationListAsync() {
            this.getDestinationListAsync(null);
        }
        
        public void getDestinationListAsync(object userState) {
            if ((this.onBegingetDestinationListDelegate == null)) {
                this.onBegingetDestinationListDelegate = new BeginOperationDelegate(this.OnBegingetDestinationList);
            }
            if ((this.onEndgetDestinationListDelegate == null)) {
                this.onEndgetDestinationListDelegate = new EndOperationDelegate(this.OnEndgetDestinationList);
            }
            if ((this.ongetDestinationListCompletedDelegate == null)) {
                this.ongetDestinationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDestinationListCompleted);
            }
            base.InvokeAsync(this.onBegingetDestinationListDelegate, null, this.onEndgetDestinationListDelegate, this.ongetDestinationListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.addFtpServer(TalviTec.PPSP.PrintService.addFtpServerRequest request) {
            return base.Channel.addFtpServer(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult addFtpServer(TalviTec.PPSP.PrintService.PropDict setting) {
            TalviTec.PPSP.PrintService.addFtpServerRequest inValue = new TalviTec.PPSP.PrintService.addFtpServerRequest();
            inValue.setting = setting;
            TalviTec.PPSP.PrintService.addFtpServerResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addFtpServer(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddFtpServer(TalviTec.PPSP.PrintService.addFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFtpServer(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFtpServer(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addFtpServerRequest inValue = new TalviTec.PPSP.PrintService.addFtpServerRequest();
            inValue.setting = setting;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddFtpServer(System.IAsyncResult result) {
            return base.Channel.EndaddFtpServer(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddFtpServer(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.addFtpServerResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddFtpServer(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginaddFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginaddFtpServer(setting, callback, asyncState);
        }
        
        private object[] OnEndaddFtpServer(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddFtpServerCompleted(object state) {
            if ((this.addFtpServerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addFtpServerCompleted(this, new addFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addFtpServerAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            this.addFtpServerAsync(setting, null);
        }
        
        public void addFtpServerAsync(TalviTec.PPSP.PrintService.PropDict setting, object userState) {
            if ((this.onBeginaddFtpServerDelegate == null)) {
                this.onBeginaddFtpServerDelegate = new BeginOperationDelegate(this.OnBeginaddFtpServer);
            }
            if ((this.onEndaddFtpServerDelegate == null)) {
                this.onEndaddFtpServerDelegate = new EndOperationDelegate(this.OnEndaddFtpServer);
            }
            if ((this.onaddFtpServerCompletedDelegate == null)) {
                this.onaddFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFtpServerCompleted);
            }
            base.InvokeAsync(this.onBeginaddFtpServerDelegate, new object[] {
                        setting}, this.onEndaddFtpServerDelegate, this.onaddFtpServerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addWinShareFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.addWinShareFolder(TalviTec.PPSP.PrintService.addWinShareFolderRequest request) {
            return base.Channel.addWinShareFolder(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult addWinShareFolder(TalviTec.PPSP.PrintService.PropDict setting) {
            TalviTec.PPSP.PrintService.addWinShareFolderRequest inValue = new TalviTec.PPSP.PrintService.addWinShareFolderRequest();
            inValue.setting = setting;
            TalviTec.PPSP.PrintService.addWinShareFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addWinShareFolder(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddWinShareFolder(TalviTec.PPSP.PrintService.addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddWinShareFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddWinShareFolder(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addWinShareFolderRequest inValue = new TalviTec.PPSP.PrintService.addWinShareFolderRequest();
            inValue.setting = setting;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddWinShareFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addWinShareFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddWinShareFolder(System.IAsyncResult result) {
            return base.Channel.EndaddWinShareFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddWinShareFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.addWinShareFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddWinShareFolder(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginaddWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginaddWinShareFolder(setting, callback, asyncState);
        }
        
        private object[] OnEndaddWinShareFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddWinShareFolderCompleted(object state) {
            if ((this.addWinShareFolderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addWinShareFolderCompleted(this, new addWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addWinShareFolderAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            this.addWinShareFolderAsync(setting, null);
        }
    }
}
