#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("CopyPrintResourceProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class CopyPrintResourceProfile {
        
        private string printerIDField;
        
        private string flagField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        
        /// <remarks/>
        public string flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ExportPrintResourceProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ExportPrintResourceProfile {
        
        private string printerIDField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("ExportPrintResourceProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class ExportPrintResourceProfileResponse {
        
        private System.Xml.XmlElement exportResourceProfileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement exportResourceProfile {
            get {
                return this.exportResourceProfileField;
            }
            set {
                this.exportResourceProfileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importPrintResourceProfile", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importPrintResourceProfile {
        
        private System.Xml.XmlElement importResourceProfileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement importResourceProfile {
            get {
                return this.importResourceProfileField;
            }
            set {
                this.importResourceProfileField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("importPrintResourceProfileResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class importPrintResourceProfileResponse {
        
        private System.Xml.XmlElement importResourceProfileResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement importResourceProfileResponse {
            get {
                return this.importResourceProfileResponseField;
            }
            set {
                this.importResourceProfileResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterMesTonerInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterMesTonerInfo {
        
        private string printerIDField;
        
        private string pidField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        
        /// <remarks/>
        public string pid {
            get {
                return this.pidField;
            }
            set {
                this.pidField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterMesTonerInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterMesTonerInfoResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterInfo {
        
        private string printerIDField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetPrinterInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetPrinterInfoResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getLargePreviewInfo", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getLargePreviewInfo {
        
        private string printerIDField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("GetLargePreviewInfoResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class GetLargePreviewInfoResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("discharge", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class discharge {
        
        private string printerIDField;
        
        private discharge_colorType[] dischargeColorListField;
        
        private string ownerField;
        
        private string ipAddressField;
        
        private bool dischargeText1Field;
        
        private string dischargeText1ColorField;
        
        private string dischargeText2Field;
        
        private string dischargeText2LocateField;
        
        private string dischargeLocateField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("color", IsNullable=false)]
        public discharge_colorType[] dischargeColorList {
            get {
                return this.dischargeColorListField;
            }
            set {
                this.dischargeColorListField = value;
            }
        }
        
        /// <remarks/>
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool dischargeText1 {
            get {
                return this.dischargeText1Field;
            }
            set {
                this.dischargeText1Field = value;
            }
        }
        
        /// <remarks/>
        public string dischargeText1Color {
            get {
                return this.dischargeText1ColorField;
            }
            set {
                this.dischargeText1ColorField = value;
            }
        }
        
        /// <remarks/>
        public string dischargeText2 {
            get {
                return this.dischargeText2Field;
            }
            set {
                this.dischargeText2Field = value;
            }
        }
        
        /// <remarks/>
        public string dischargeText2Locate {
            get {
                return this.dischargeText2LocateField;
            }
            set {
                this.dischargeText2LocateField = value;
            }
        }
        
        /// <remarks/>
        public string dischargeLocate {
            get {
                return this.dischargeLocateField;
            }
            set {
                this.dischargeLocateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    public partial class discharge_colorType {
        
        private string colorField;
        
        private string levelField;
        
        /// <remarks/>
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public string level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("dischargeResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class dischargeResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getClientListIPDS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getClientListIPDS {
        
        private string printerIDField;
        
        /// <remarks/>
        public string printerID {
            get {
                return this.printerIDField;
            }
            set {
                this.printerIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("getClientListIPDSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class getClientListIPDSResponse {
        
        private System.Xml.XmlElement ownerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setClientIPDS", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setClientIPDS {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://print-service.example/")]
    [System.Xml.Serialization.XmlRootAttribute("setClientIPDSResponse", Namespace="http://print-service.example/", IsNullable=false)]
    public partial class setClientIPDSResponse {
    }
}

#pragma warning restore 1591
