namespace VELDEVAN.PrintService {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ExtValue {
        
        private string nameField;
        
        private ulong typeField;

        private ulong lOrRField;
        
        private bool validField;
        
        private string itemField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ulong type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public ulong LOrR {
            get {
                return this.lOrRField;
            }
            set {
                this.lOrRField = value;
            }
        }

        public bool valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
            }
        }
        
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
