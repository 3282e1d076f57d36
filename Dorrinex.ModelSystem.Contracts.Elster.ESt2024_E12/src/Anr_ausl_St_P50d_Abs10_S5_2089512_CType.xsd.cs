namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Anr_ausl_St_P50d_Abs10_S5_2089512_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e0602101Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE e0602201Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E0602101 {
            get {
                return this.e0602101Field;
            }
            set {
                this.e0602101Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE E0602201 {
            get {
                return this.e0602201Field;
            }
            set {
                this.e0602201Field = value;
            }
        }
    }
}
