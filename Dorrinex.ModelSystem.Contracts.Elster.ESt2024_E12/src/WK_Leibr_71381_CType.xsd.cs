namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WK_Leibr_71381_CType {
        
        private Leibr_1748766536_CType leibrField;
        
        private Leibr_Nachz_1748766536_CType leibr_NachzField;
        
        /// <remarks/>
        public Leibr_1748766536_CType Leibr {
            get {
                return this.leibrField;
            }
            set {
                this.leibrField = value;
            }
        }
        
        /// <remarks/>
        public Leibr_Nachz_1748766536_CType Leibr_Nachz {
            get {
                return this.leibr_NachzField;
            }
            set {
                this.leibr_NachzField = value;
            }
        }
    }
}
