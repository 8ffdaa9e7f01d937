namespace TalviTec.PPSP.PrintService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class PropDictEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private PropValue valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PropValue value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class PropDict : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PropDictEntry[] entryField;
        
        [System.Xml.Serialization.XmlElementAttribute("entry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public PropDictEntry[] entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
                this.RaisePropertyChanged("entry");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class PropValueLB : object, System.ComponentModel.INotifyPropertyChanged {
        
        private byte lbType1Field;
        
        private ulong lbValueField;
        
        private bool lbValueFieldSpecified;
        
        private int lbValue2Field;
        
        private bool lbValue2FieldSpecified;
        
        private int lbValue3Field;
        
        private bool lbValue3FieldSpecified;
        
        private uint lbType3Field;
        
        private bool lbType3FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public byte lbType1 {
            get {
                return this.lbType1Field;
            }
            set {
                this.lbType1Field = value;
                this.RaisePropertyChanged("lbType1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong lbValue {
            get {
                return this.lbValueField;
            }
            set {
                this.lbValueField = value;
                this.RaisePropertyChanged("lbValue");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lbValueSpecified {
            get {
                return this.lbValueFieldSpecified;
            }
            set {
                this.lbValueFieldSpecified = value;
                this.RaisePropertyChanged("lbValueSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int lbValue2 {
            get {
                return this.lbValue2Field;
            }
            set {
                this.lbValue2Field = value;
                this.RaisePropertyChanged("lbValue2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lbValue2Specified {
            get {
                return this.lbValue2FieldSpecified;
            }
            set {
                this.lbValue2FieldSpecified = value;
                this.RaisePropertyChanged("lbValue2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int lbValue3 {
            get {
                return this.lbValue3Field;
            }
            set {
                this.lbValue3Field = value;
                this.RaisePropertyChanged("lbValue3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lbValue3Specified {
            get {
                return this.lbValue3FieldSpecified;
            }
            set {
                this.lbValue3FieldSpecified = value;
                this.RaisePropertyChanged("lbValue3Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint lbType3 {
            get {
                return this.lbType3Field;
            }
            set {
                this.lbType3Field = value;
                this.RaisePropertyChanged("lbType3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lbType3Specified {
            get {
                return this.lbType3FieldSpecified;
            }
            set {
                this.lbType3FieldSpecified = value;
                this.RaisePropertyChanged("lbType3Specified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class PropArray : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PropDict[] dictField;
        
        [System.Xml.Serialization.XmlElementAttribute("dict", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public PropDict[] dict {
            get {
                return this.dictField;
            }
            set {
                this.dictField = value;
                this.RaisePropertyChanged("dict");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class ResourceResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int statusCodeField;
        
        private bool statusCodeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
                this.RaisePropertyChanged("statusCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusCodeSpecified {
            get {
                return this.statusCodeFieldSpecified;
            }
            set {
                this.statusCodeFieldSpecified = value;
                this.RaisePropertyChanged("statusCodeSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ws.auris.talvitec.co.jp:print")]
    public partial class ServiceResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int statusCodeField;
        
        private bool statusCodeFieldSpecified;
        
        private string statusMessageField;
        
        private string referFileField;
        
        private uint nextEntryIdField;
        
        private bool nextEntryIdFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int statusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
                this.RaisePropertyChanged("statusCode");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusCodeSpecified {
            get {
                return this.statusCodeFieldSpecified;
            }
            set {
                this.statusCodeFieldSpecified = value;
                this.RaisePropertyChanged("statusCodeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string statusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
                this.RaisePropertyChanged("statusMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string referFile {
            get {
                return this.referFileField;
            }
            set {
                this.referFileField = value;
                this.RaisePropertyChanged("referFile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public uint nextEntryId {
            get {
                return this.nextEntryIdField;
            }
            set {
                this.nextEntryIdField = value;
                this.RaisePropertyChanged("nextEntryId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextEntryIdSpecified {
            get {
                return this.nextEntryIdFieldSpecified;
            }
            set {
                this.nextEntryIdFieldSpecified = value;
                this.RaisePropertyChanged("nextEntryIdSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace TalviTec.PPSP.PrintService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetIotCommInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIotCommInfoRequest", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict reqCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict reqData;
        
        public SetIotCommInfoRequest() {
        }
        
        public SetIotCommInfoRequest(uint iotId, PropDict reqCode, PropDict reqData) {
            this.iotId = iotId;
            this.reqCode = reqCode;
            this.reqData = reqData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetIotCommInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetIotCommInfoResponse", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict props;
        
        public SetIotCommInfoResponse() {
        }
        
        public SetIotCommInfoResponse(PropDict props) {
            this.props = props;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NotifyIotCommASYNCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NotifyIotCommASYNCRequest", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict reqCode;
        
        public NotifyIotCommASYNCRequest() {
        }
        
        public NotifyIotCommASYNCRequest(uint iotId, PropDict reqCode) {
            this.iotId = iotId;
            this.reqCode = reqCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NotifyIotCommASYNCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NotifyIotCommASYNCResponse", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict props;
        
        public NotifyIotCommASYNCResponse() {
        }
        
        public NotifyIotCommASYNCResponse(PropDict props) {
            this.props = props;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class releaseNotifyIotCommASYNCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint iotId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict reqData;
        
        public releaseNotifyIotCommASYNCRequest() {
        }
        
        public releaseNotifyIotCommASYNCRequest(uint iotId, PropDict reqData) {
            this.iotId = iotId;
            this.reqData = reqData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class releaseNotifyIotCommASYNCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="releaseNotifyIotCommASYNCResponse", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ServiceResult result;
        
        public releaseNotifyIotCommASYNCResponse() {
        }
        
        public releaseNotifyIotCommASYNCResponse(ServiceResult result) {
            this.result = result;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePrintResourceProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropDict inData;
        
        public UpdatePrintResourceProfileRequest() {
        }
        
        public UpdatePrintResourceProfileRequest(PropDict inData) {
            this.inData = inData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePrintResourceProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdatePrintResourceProfileResponse", Namespace="urn:ws.auris.talvitec.co.jp:print", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ResourceResult result;
        
        public UpdatePrintResourceProfileResponse() {
        }
        
        public UpdatePrintResourceProfileResponse(ResourceResult result) {
            this.result = result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    public interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:SetIotCommInfo", ReplyAction="urn:ws.auris.talvitec.co.jp:print:SetIotCommInfoResponse")]
        SetIotCommInfoResponse SetIotCommInfo(SetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:SetIotCommInfo", ReplyAction="urn:ws.auris.talvitec.co.jp:print:SetIotCommInfoResponse")]
        System.IAsyncResult BeginSetIotCommInfo(SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        SetIotCommInfoResponse EndSetIotCommInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:NotifyIotCommASYNC", ReplyAction="urn:ws.auris.talvitec.co.jp:print:NotifyIotCommASYNCResponse")]
        NotifyIotCommASYNCResponse NotifyIotCommASYNC(NotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:NotifyIotCommASYNC", ReplyAction="urn:ws.auris.talvitec.co.jp:print:NotifyIotCommASYNCResponse")]
        System.IAsyncResult BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        NotifyIotCommASYNCResponse EndNotifyIotCommASYNC(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:releaseNotifyIotCommASYNC", ReplyAction="urn:ws.auris.talvitec.co.jp:print:releaseNotifyIotCommASYNCResponse")]
        releaseNotifyIotCommASYNCResponse releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:releaseNotifyIotCommASYNC", ReplyAction="urn:ws.auris.talvitec.co.jp:print:releaseNotifyIotCommASYNCResponse")]
        System.IAsyncResult BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseNotifyIotCommASYNCResponse EndreleaseNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="print:/System/StartPrint", ReplyAction="print:/System/StartPrintResponse")]
        ServiceResult StartPrint(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(Action="print:/System/StartPrint", ReplyAction="print:/System/StartPrintResponse")]
        System.IAsyncResult BeginStartPrint(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndStartPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:stopIotJobProcessing", ReplyAction="urn:ws.auris.talvitec.co.jp:print:stopIotJobProcessingResponse")]
        ServiceResult stopIotJobProcessing();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:stopIotJobProcessing", ReplyAction="urn:ws.auris.talvitec.co.jp:print:stopIotJobProcessingResponse")]
        System.IAsyncResult BeginstopIotJobProcessing(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstopIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:resumeIotJobProcessing", ReplyAction="urn:ws.auris.talvitec.co.jp:print:resumeIotJobProcessingResponse")]
        ServiceResult resumeIotJobProcessing();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:resumeIotJobProcessing", ReplyAction="urn:ws.auris.talvitec.co.jp:print:resumeIotJobProcessingResponse")]
        System.IAsyncResult BeginresumeIotJobProcessing(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresumeIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:saveTextFile", ReplyAction="urn:ws.auris.talvitec.co.jp:print:saveTextFileResponse")]
        void saveTextFile(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:saveTextFile", ReplyAction="urn:ws.auris.talvitec.co.jp:print:saveTextFileResponse")]
        System.IAsyncResult BeginsaveTextFile(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsaveTextFile(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:getConsumeExchangedHistory", ReplyAction="urn:ws.auris.talvitec.co.jp:print:getConsumeExchangedHistoryResponse")]
        PropArray getConsumeExchangedHistory(out ServiceResult status, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:getConsumeExchangedHistory", ReplyAction="urn:ws.auris.talvitec.co.jp:print:getConsumeExchangedHistoryResponse")]
        System.IAsyncResult BegingetConsumeExchangedHistory(PropDict props, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetConsumeExchangedHistory(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:editConsumeExchangedComment", ReplyAction="urn:ws.auris.talvitec.co.jp:print:editConsumeExchangedCommentResponse")]
        void editConsumeExchangedComment(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:editConsumeExchangedComment", ReplyAction="urn:ws.auris.talvitec.co.jp:print:editConsumeExchangedCommentResponse")]
        System.IAsyncResult BegineditConsumeExchangedComment(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndeditConsumeExchangedComment(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:UpdatePrintResourceProfile", ReplyAction="urn:ws.auris.talvitec.co.jp:print:UpdatePrintResourceProfileResponse")]
        UpdatePrintResourceProfileResponse UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ws.auris.talvitec.co.jp:print:UpdatePrintResourceProfile", ReplyAction="urn:ws.auris.talvitec.co.jp:print:UpdatePrintResourceProfileResponse")]
        System.IAsyncResult BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdatePrintResourceProfileResponse EndUpdatePrintResourceProfile(System.IAsyncResult result);
    }
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        public PropDict SetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData) {
            TalviTec.PPSP.PrintService.SetIotCommInfoRequest inValue = new TalviTec.PPSP.PrintService.SetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).SetIotCommInfo(inValue).props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginSetIotCommInfo(TalviTec.PPSP.PrintService.SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetIotCommInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.SetIotCommInfoRequest inValue = new TalviTec.PPSP.PrintService.SetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginSetIotCommInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.SetIotCommInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndSetIotCommInfo(System.IAsyncResult result) {
            return base.Channel.EndSetIotCommInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetIotCommInfo(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndSetIotCommInfo(result).props;
        }
        
        private System.IAsyncResult OnBeginSetIotCommInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginSetIotCommInfo(iotId, reqCode, reqData, callback, asyncState);
        }
        
        private object[] OnEndSetIotCommInfo(System.IAsyncResult result) {
            PropDict retVal = this.EndSetIotCommInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetIotCommInfoCompleted(object state) {
            if ((this.SetIotCommInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetIotCommInfoCompleted(this, new TalviTec.PPSP.PrintService.SetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.SetIotCommInfoAsync(iotId, reqCode, reqData, null);
        }
        
        public void SetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginSetIotCommInfoDelegate == null)) {
                this.onBeginSetIotCommInfoDelegate = new BeginOperationDelegate(this.OnBeginSetIotCommInfo);
            }
            if ((this.onEndSetIotCommInfoDelegate == null)) {
                this.onEndSetIotCommInfoDelegate = new EndOperationDelegate(this.OnEndSetIotCommInfo);
            }
            if ((this.onSetIotCommInfoCompletedDelegate == null)) {
                this.onSetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetIotCommInfoCompleted);
            }
            base.InvokeAsync(this.onBeginSetIotCommInfoDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndSetIotCommInfoDelegate, this.onSetIotCommInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.NotifyIotCommASYNCResponse TalviTec.PPSP.PrintService.PrintServicePortType.NotifyIotCommASYNC(TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest request) {
            return base.Channel.NotifyIotCommASYNC(request);
        }
        
        public PropDict NotifyIotCommASYNC(uint iotId, PropDict reqCode) {
            TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest inValue = new TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).NotifyIotCommASYNC(inValue).props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginNotifyIotCommASYNC(TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotifyIotCommASYNC(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNotifyIotCommASYNC(uint iotId, PropDict reqCode, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest inValue = new TalviTec.PPSP.PrintService.NotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginNotifyIotCommASYNC(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.NotifyIotCommASYNCResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndNotifyIotCommASYNC(System.IAsyncResult result) {
            return base.Channel.EndNotifyIotCommASYNC(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndNotifyIotCommASYNC(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndNotifyIotCommASYNC(result).props;
        }
        
        private System.IAsyncResult OnBeginNotifyIotCommASYNC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            return this.BeginNotifyIotCommASYNC(iotId, reqCode, callback, asyncState);
        }
        
        private object[] OnEndNotifyIotCommASYNC(System.IAsyncResult result) {
            PropDict retVal = this.EndNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNotifyIotCommASYNCCompleted(object state) {
            if ((this.NotifyIotCommASYNCCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.NotifyIotCommASYNCCompleted(this, new TalviTec.PPSP.PrintService.NotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void NotifyIotCommASYNCAsync(uint iotId, PropDict reqCode) {
            this.NotifyIotCommASYNCAsync(iotId, reqCode, null);
        }
        
        public void NotifyIotCommASYNCAsync(uint iotId, PropDict reqCode, object userState) {
            if ((this.onBeginNotifyIotCommASYNCDelegate == null)) {
                this.onBeginNotifyIotCommASYNCDelegate = new BeginOperationDelegate(this.OnBeginNotifyIotCommASYNC);
            }
            if ((this.onEndNotifyIotCommASYNCDelegate == null)) {
                this.onEndNotifyIotCommASYNCDelegate = new EndOperationDelegate(this.OnEndNotifyIotCommASYNC);
            }
            if ((this.onNotifyIotCommASYNCCompletedDelegate == null)) {
                this.onNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNotifyIotCommASYNCCompleted);
            }
            base.InvokeAsync(this.onBeginNotifyIotCommASYNCDelegate, new object[] {
                        iotId,
                        reqCode}, this.onEndNotifyIotCommASYNCDelegate, this.onNotifyIotCommASYNCCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCResponse TalviTec.PPSP.PrintService.PrintServicePortType.releaseNotifyIotCommASYNC(TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest request) {
            return base.Channel.releaseNotifyIotCommASYNC(request);
        }
        
        public ServiceResult releaseNotifyIotCommASYNC(uint iotId, PropDict reqData) {
            TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest inValue = new TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqData = reqData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).releaseNotifyIotCommASYNC(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginreleaseNotifyIotCommASYNC(TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseNotifyIotCommASYNC(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseNotifyIotCommASYNC(uint iotId, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest inValue = new TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqData = reqData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginreleaseNotifyIotCommASYNC(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            return base.Channel.EndreleaseNotifyIotCommASYNC(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndreleaseNotifyIotCommASYNC(result).result;
        }
        
        private System.IAsyncResult OnBeginreleaseNotifyIotCommASYNC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqData = ((PropDict)(inValues[1]));
            return this.BeginreleaseNotifyIotCommASYNC(iotId, reqData, callback, asyncState);
        }
        
        private object[] OnEndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreleaseNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreleaseNotifyIotCommASYNCCompleted(object state) {
            if ((this.releaseNotifyIotCommASYNCCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseNotifyIotCommASYNCCompleted(this, new TalviTec.PPSP.PrintService.releaseNotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void releaseNotifyIotCommASYNCAsync(uint iotId, PropDict reqData) {
            this.releaseNotifyIotCommASYNCAsync(iotId, reqData, null);
        }
        
        public void releaseNotifyIotCommASYNCAsync(uint iotId, PropDict reqData, object userState) {
            if ((this.onBeginreleaseNotifyIotCommASYNCDelegate == null)) {
                this.onBeginreleaseNotifyIotCommASYNCDelegate = new BeginOperationDelegate(this.OnBeginreleaseNotifyIotCommASYNC);
            }
            if ((this.onEndreleaseNotifyIotCommASYNCDelegate == null)) {
                this.onEndreleaseNotifyIotCommASYNCDelegate = new EndOperationDelegate(this.OnEndreleaseNotifyIotCommASYNC);
            }
            if ((this.onreleaseNotifyIotCommASYNCCompletedDelegate == null)) {
                this.onreleaseNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseNotifyIotCommASYNCCompleted);
            }
            base.InvokeAsync(this.onBeginreleaseNotifyIotCommASYNCDelegate, new object[] {
                        iotId,
                        reqData}, this.onEndreleaseNotifyIotCommASYNCDelegate, this.onreleaseNotifyIotCommASYNCCompletedDelegate, userState);
        }
        
        public ServiceResult StartPrint(uint iotId) {
            return base.Channel.StartPrint(iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartPrint(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartPrint(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndStartPrint(System.IAsyncResult result) {
            return base.Channel.EndStartPrint(result);
        }
        
        private System.IAsyncResult OnBeginStartPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginStartPrint(iotId, callback, asyncState);
        }
        
        private object[] OnEndStartPrint(System.IAsyncResult result) {
            ServiceResult retVal = this.EndStartPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartPrintCompleted(object state) {
            if ((this.StartPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.StartPrintCompleted(this, new TalviTec.PPSP.PrintService.StartPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartPrintAsync(uint iotId) {
            this.StartPrintAsync(iotId, null);
        }
        
        public void StartPrintAsync(uint iotId, object userState) {
            if ((this.onBeginStartPrintDelegate == null)) {
                this.onBeginStartPrintDelegate = new BeginOperationDelegate(this.OnBeginStartPrint);
            }
            if ((this.onEndStartPrintDelegate == null)) {
                this.onEndStartPrintDelegate = new EndOperationDelegate(this.OnEndStartPrint);
            }
            if ((this.onStartPrintCompletedDelegate == null)) {
                this.onStartPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartPrintCompleted);
            }
            base.InvokeAsync(this.onBeginStartPrintDelegate, new object[] {
                        iotId}, this.onEndStartPrintDelegate, this.onStartPrintCompletedDelegate, userState);
        }
        
        public ServiceResult stopIotJobProcessing() {
            return base.Channel.stopIotJobProcessing();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopIotJobProcessing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopIotJobProcessing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstopIotJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndstopIotJobProcessing(result);
        }
        
        private System.IAsyncResult OnBeginstopIotJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstopIotJobProcessing(callback, asyncState);
        }
        
        private object[] OnEndstopIotJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndstopIotJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstopIotJobProcessingCompleted(object state) {
            if ((this.stopIotJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopIotJobProcessingCompleted(this, new TalviTec.PPSP.PrintService.stopIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void stopIotJobProcessingAsync() {
            this.stopIotJobProcessingAsync(null);
        }
        
        public void stopIotJobProcessingAsync(object userState) {
            if ((this.onBeginstopIotJobProcessingDelegate == null)) {
                this.onBeginstopIotJobProcessingDelegate = new BeginOperationDelegate(this.OnBeginstopIotJobProcessing);
            }
            if ((this.onEndstopIotJobProcessingDelegate == null)) {
                this.onEndstopIotJobProcessingDelegate = new EndOperationDelegate(this.OnEndstopIotJobProcessing);
            }
            if ((this.onstopIotJobProcessingCompletedDelegate == null)) {
                this.onstopIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopIotJobProcessingCompleted);
            }
            base.InvokeAsync(this.onBeginstopIotJobProcessingDelegate, null, this.onEndstopIotJobProcessingDelegate, this.onstopIotJobProcessingCompletedDelegate, userState);
        }
        
        public ServiceResult resumeIotJobProcessing() {
            return base.Channel.resumeIotJobProcessing();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeIotJobProcessing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumeIotJobProcessing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresumeIotJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndresumeIotJobProcessing(result);
        }
        
        private System.IAsyncResult OnBeginresumeIotJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginresumeIotJobProcessing(callback, asyncState);
        }
        
        private object[] OnEndresumeIotJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresumeIotJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresumeIotJobProcessingCompleted(object state) {
            if ((this.resumeIotJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeIotJobProcessingCompleted(this, new TalviTec.PPSP.PrintService.resumeIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resumeIotJobProcessingAsync() {
            this.resumeIotJobProcessingAsync(null);
        }
        
        public void resumeIotJobProcessingAsync(object userState) {
            if ((this.onBeginresumeIotJobProcessingDelegate == null)) {
                this.onBeginresumeIotJobProcessingDelegate = new BeginOperationDelegate(this.OnBeginresumeIotJobProcessing);
            }
            if ((this.onEndresumeIotJobProcessingDelegate == null)) {
                this.onEndresumeIotJobProcessingDelegate = new EndOperationDelegate(this.OnEndresumeIotJobProcessing);
            }
            if ((this.onresumeIotJobProcessingCompletedDelegate == null)) {
                this.onresumeIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeIotJobProcessingCompleted);
            }
            base.InvokeAsync(this.onBeginresumeIotJobProcessingDelegate, null, this.onEndresumeIotJobProcessingDelegate, this.onresumeIotJobProcessingCompletedDelegate, userState);
        }
        
        public void saveTextFile(ref PropDict props, out ServiceResult status) {
            base.Channel.saveTextFile(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveTextFile(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveTextFile(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveTextFile(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveTextFile(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsaveTextFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveTextFile(ref props, callback, asyncState);
        }
        
        private object[] OnEndsaveTextFile(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsaveTextFile(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsaveTextFileCompleted(object state) {
            if ((this.saveTextFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveTextFileCompleted(this, new TalviTec.PPSP.PrintService.saveTextFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveTextFileAsync(PropDict props) {
            this.saveTextFileAsync(props, null);
        }
        
        public void saveTextFileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveTextFileDelegate == null)) {
                this.onBeginsaveTextFileDelegate = new BeginOperationDelegate(this.OnBeginsaveTextFile);
            }
            if ((this.onEndsaveTextFileDelegate == null)) {
                this.onEndsaveTextFileDelegate = new EndOperationDelegate(this.OnEndsaveTextFile);
            }
            if ((this.onsaveTextFileCompletedDelegate == null)) {
                this.onsaveTextFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveTextFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveTextFileDelegate, new object[] {
                        props}, this.onEndsaveTextFileDelegate, this.onsaveTextFileCompletedDelegate, userState);
        }
        
        public PropArray getConsumeExchangedHistory(out ServiceResult status, PropDict props) {
            return base.Channel.getConsumeExchangedHistory(out status, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetConsumeExchangedHistory(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetConsumeExchangedHistory(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetConsumeExchangedHistory(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetConsumeExchangedHistory(out status, result);
        }
        
        private System.IAsyncResult OnBegingetConsumeExchangedHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetConsumeExchangedHistory(props, callback, asyncState);
        }
        
        private object[] OnEndgetConsumeExchangedHistory(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetConsumeExchangedHistory(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetConsumeExchangedHistoryCompleted(object state) {
            if ((this.getConsumeExchangedHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getConsumeExchangedHistoryCompleted(this, new TalviTec.PPSP.PrintService.getConsumeExchangedHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getConsumeExchangedHistoryAsync(PropDict props) {
            this.getConsumeExchangedHistoryAsync(props, null);
        }
        
        public void getConsumeExchangedHistoryAsync(PropDict props, object userState) {
            if ((this.onBegingetConsumeExchangedHistoryDelegate == null)) {
                this.onBegingetConsumeExchangedHistoryDelegate = new BeginOperationDelegate(this.OnBegingetConsumeExchangedHistory);
            }
            if ((this.onEndgetConsumeExchangedHistoryDelegate == null)) {
                this.onEndgetConsumeExchangedHistoryDelegate = new EndOperationDelegate(this.OnEndgetConsumeExchangedHistory);
            }
            if ((this.ongetConsumeExchangedHistoryCompletedDelegate == null)) {
                this.ongetConsumeExchangedHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetConsumeExchangedHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetConsumeExchangedHistoryDelegate, new object[] {
                        props}, this.onEndgetConsumeExchangedHistoryDelegate, this.ongetConsumeExchangedHistoryCompletedDelegate, userState);
        }
        
        public void editConsumeExchangedComment(ref PropDict props, out ServiceResult status) {
            base.Channel.editConsumeExchangedComment(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditConsumeExchangedComment(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditConsumeExchangedComment(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndeditConsumeExchangedComment(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndeditConsumeExchangedComment(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegineditConsumeExchangedComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegineditConsumeExchangedComment(ref props, callback, asyncState);
        }
        
        private object[] OnEndeditConsumeExchangedComment(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndeditConsumeExchangedComment(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OneditConsumeExchangedCommentCompleted(object state) {
            if ((this.editConsumeExchangedCommentCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editConsumeExchangedCommentCompleted(this, new TalviTec.PPSP.PrintService.editConsumeExchangedCommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editConsumeExchangedCommentAsync(PropDict props) {
            this.editConsumeExchangedCommentAsync(props, null);
        }
        
        public void editConsumeExchangedCommentAsync(PropDict props, object userState) {
            if ((this.onBegineditConsumeExchangedCommentDelegate == null)) {
                this.onBegineditConsumeExchangedCommentDelegate = new BeginOperationDelegate(this.OnBegineditConsumeExchangedComment);
            }
            if ((this.onEndeditConsumeExchangedCommentDelegate == null)) {
                this.onEndeditConsumeExchangedCommentDelegate = new EndOperationDelegate(this.OnEndeditConsumeExchangedComment);
            }
            if ((this.oneditConsumeExchangedCommentCompletedDelegate == null)) {
                this.oneditConsumeExchangedCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditConsumeExchangedCommentCompleted);
            }
            base.InvokeAsync(this.onBegineditConsumeExchangedCommentDelegate, new object[] {
                        props}, this.onEndeditConsumeExchangedCommentDelegate, this.oneditConsumeExchangedCommentCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.UpdatePrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.UpdatePrintResourceProfile(TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest request) {
            return base.Channel.UpdatePrintResourceProfile(request);
        }
        
        public ResourceResult UpdatePrintResourceProfile(PropDict inData) {
            TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).UpdatePrintResourceProfile(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginUpdatePrintResourceProfile(TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePrintResourceProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdatePrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.UpdatePrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginUpdatePrintResourceProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.UpdatePrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndUpdatePrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndUpdatePrintResourceProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndUpdatePrintResourceProfile(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndUpdatePrintResourceProfile(result).result;
        }
    }
}
