namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Einn_71505_CType {
        
        private Mieteinn_2075864179_CType mieteinnField;
        
        private Uml_2075864179_CType umlField;
        
        private Uml_sonst_2075864179_CType uml_sonstField;
        
        private Sum_2075864179_CType sumField;
        
        /// <remarks/>
        public Mieteinn_2075864179_CType Mieteinn {
            get {
                return this.mieteinnField;
            }
            set {
                this.mieteinnField = value;
            }
        }
        
        /// <remarks/>
        public Uml_2075864179_CType Uml {
            get {
                return this.umlField;
            }
            set {
                this.umlField = value;
            }
        }
        
        /// <remarks/>
        public Uml_sonst_2075864179_CType Uml_sonst {
            get {
                return this.uml_sonstField;
            }
            set {
                this.uml_sonstField = value;
            }
        }
        
        /// <remarks/>
        public Sum_2075864179_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
}
