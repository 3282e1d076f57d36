namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Adrkette_159572152_CType {
        
        private StrAdr_m1449905422_CType strAdrField;
        
        private AuslAdr_m1449905422_CType auslAdrField;
        
        public StrAdr_m1449905422_CType StrAdr {
            get {
                return this.strAdrField;
            }
            set {
                this.strAdrField = value;
            }
        }
        
        public AuslAdr_m1449905422_CType AuslAdr {
            get {
                return this.auslAdrField;
            }
            set {
                this.auslAdrField = value;
            }
        }
    }
}
