namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class MassnahmenVorjahre_m954750074_CType {
        
        private string massnahmeJahrField;
        
        private string massnahmeAufwendungField;
        
        public string MassnahmeJahr {
            get {
                return this.massnahmeJahrField;
            }
            set {
                this.massnahmeJahrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MassnahmeAufwendung {
            get {
                return this.massnahmeAufwendungField;
            }
            set {
                this.massnahmeAufwendungField = value;
            }
        }
    }
}
