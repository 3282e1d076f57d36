namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Allg_71505_CType {
        
        private Lage_1964051829_CType lageField;
        
        private Nutzung_1964051829_CType nutzungField;
        
        private Flaechen_1964051829_CType flaechenField;
        
        /// <remarks/>
        public Lage_1964051829_CType Lage {
            get {
                return this.lageField;
            }
            set {
                this.lageField = value;
            }
        }
        
        /// <remarks/>
        public Nutzung_1964051829_CType Nutzung {
            get {
                return this.nutzungField;
            }
            set {
                this.nutzungField = value;
            }
        }
        
        /// <remarks/>
        public Flaechen_1964051829_CType Flaechen {
            get {
                return this.flaechenField;
            }
            set {
                this.flaechenField = value;
            }
        }
    }
}
