namespace VELDEVAN.PrintService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutputTrayData", Namespace="http://www.printservice.example/ppsp/services/PrintService/schemas/2008/01/01")]
    [System.SerializableAttribute()]
    public partial class OutputTrayData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinationTrayParam_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrintMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StackingModeParamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OutputModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LayersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LayerSpacingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StackingDirectionParamField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DestinationTrayParam_id {
            get {
                return this.DestinationTrayParam_idField;
            }
            set {
                this.DestinationTrayParam_idField = value;
                this.RaisePropertyChanged("DestinationTrayParam_id");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PrintMethod {
            get {
                return this.PrintMethodField;
            }
            set {
                this.PrintMethodField = value;
                this.RaisePropertyChanged("PrintMethod");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StackingModeParam {
            get {
                return this.StackingModeParamField;
            }
            set {
                this.StackingModeParamField = value;
                this.RaisePropertyChanged("StackingModeParam");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OutputMode {
            get {
                return this.OutputModeField;
            }
            set {
                this.OutputModeField = value;
                this.RaisePropertyChanged("OutputMode");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Layers {
            get {
                return this.LayersField;
            }
            set {
                this.LayersField = value;
                this.RaisePropertyChanged("Layers");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LayerSpacing {
            get {
                return this.LayerSpacingField;
            }
            set {
                this.LayerSpacingField = value;
                this.RaisePropertyChanged("LayerSpacing");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StackingDirectionParam {
            get {
                return this.StackingDirectionParamField;
            }
            set {
                this.StackingDirectionParamField = value;
                this.RaisePropertyChanged("StackingDirectionParam");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Response", Namespace="http://www.printservice.example/ppsp/types/schemas/Types/2008/01/01")]
    [System.SerializableAttribute()]
    public partial class Response : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
                this.RaisePropertyChanged("StatusCode");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StatusMessage {
            get {
                return this.StatusMessageField;
            }
            set {
                this.StatusMessageField = value;
                this.RaisePropertyChanged("StatusMessage");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultInfo", Namespace="http://www.printservice.example/ppsp/services/PrintService/schemas/2008/01/01")]
    [System.SerializableAttribute()]
    public partial class DefaultInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VELDEVAN.PrintService.OutputTrayData outputTrayField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public VELDEVAN.PrintService.OutputTrayData outputTray {
            get {
                return this.outputTrayField;
            }
            set {
                this.outputTrayField = value;
                this.RaisePropertyChanged("outputTray");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class setScanSettingsInfoResponse1 : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="setScanSettingsInfoResponse", Namespace="http://www.printservice.example/ppsp/services/PrintService/schemas/2008/01/01", Order=0)]
        public setScanSettingsInfoResponse setScanSettingsInfoResponse;
        
        public setScanSettingsInfoResponse1() {
        }
        
        public setScanSettingsInfoResponse1(setScanSettingsInfoResponse setScanSettingsInfoResponse) {
            this.setScanSettingsInfoResponse = setScanSettingsInfoResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class setScanSettingsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public setScanSettingsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public setScanSettingsInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setScanSettingsInfoResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getInkEstimationSettingsInfoResponse1 : object {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getInkEstimationSettingsInfoResponse", Namespace="http://www.printservice.example/ppsp/services/PrintService/schemas/2008/01/01", Order=0)]
        public getInkEstimationSettingsInfoResponse getInkEstimationSettingsInfoResponse;
        
        public getInkEstimationSettingsInfoResponse1() {
        }
        
        public getInkEstimationSettingsInfoResponse1(getInkEstimationSettingsInfoResponse getInkEstimationSettingsInfoResponse) {
            this.getInkEstimationSettingsInfoResponse = getInkEstimationSettingsInfoResponse;
        }
    }
}
