namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Objekt_m362987187_CType {
        
        private string herstellungsbeginnField;
        
        private string flaecheGesamtField;
        
        private string flaecheEigenField;
        
        private Adrkette_159572152_CType adrketteField;
        
        public string Herstellungsbeginn {
            get {
                return this.herstellungsbeginnField;
            }
            set {
                this.herstellungsbeginnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FlaecheGesamt {
            get {
                return this.flaecheGesamtField;
            }
            set {
                this.flaecheGesamtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FlaecheEigen {
            get {
                return this.flaecheEigenField;
            }
            set {
                this.flaecheEigenField = value;
            }
        }
        
        public Adrkette_159572152_CType Adrkette {
            get {
                return this.adrketteField;
            }
            set {
                this.adrketteField = value;
            }
        }
    }
}
