namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DBA_Belgien_71381_CType {
        
        private GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1801001Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1801002Field;
        
        /// <remarks/>
        public GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1801001 {
            get {
                return this.e1801001Field;
            }
            set {
                this.e1801001Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1801002 {
            get {
                return this.e1801002Field;
            }
            set {
                this.e1801002Field = value;
            }
        }
    }
}
