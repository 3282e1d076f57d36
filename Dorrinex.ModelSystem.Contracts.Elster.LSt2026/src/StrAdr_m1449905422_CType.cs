namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class StrAdr_m1449905422_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string plzField;
        
        private string ortField;
        
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
            }
        }
        
        public string HausNr {
            get {
                return this.hausNrField;
            }
            set {
                this.hausNrField = value;
            }
        }
        
        public string HausNrZu {
            get {
                return this.hausNrZuField;
            }
            set {
                this.hausNrZuField = value;
            }
        }
        
        public string Plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
            }
        }
        
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
            }
        }
    }
}
