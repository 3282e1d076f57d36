namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Aend_Fl_n_Beg_WJ_71195_CType {
        
        private Zugang_m1537060116_CType zugangField;
        
        private Abgang_m1537060116_CType abgangField;
        
        /// <remarks/>
        public Zugang_m1537060116_CType Zugang {
            get {
                return this.zugangField;
            }
            set {
                this.zugangField = value;
            }
        }
        
        /// <remarks/>
        public Abgang_m1537060116_CType Abgang {
            get {
                return this.abgangField;
            }
            set {
                this.abgangField = value;
            }
        }
    }
}
