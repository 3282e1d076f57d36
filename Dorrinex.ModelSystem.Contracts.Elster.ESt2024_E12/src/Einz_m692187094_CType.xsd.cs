namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Einz_m692187094_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1804901Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1804902Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E1804901 {
            get {
                return this.e1804901Field;
            }
            set {
                this.e1804901Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1804902 {
            get {
                return this.e1804902Field;
            }
            set {
                this.e1804902Field = value;
            }
        }
    }
}
