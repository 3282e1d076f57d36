namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Steuerstund_Mod_71381_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1805404Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1805405Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E1805404 {
            get {
                return this.e1805404Field;
            }
            set {
                this.e1805404Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1805405 {
            get {
                return this.e1805405Field;
            }
            set {
                this.e1805405Field = value;
            }
        }
    }
}
