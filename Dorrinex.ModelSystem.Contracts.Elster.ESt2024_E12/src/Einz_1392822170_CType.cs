namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Einz_1392822170_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0701202Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0700302Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0700201Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0701202 {
            get {
                return this.e0701202Field;
            }
            set {
                this.e0701202Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0700302 {
            get {
                return this.e0700302Field;
            }
            set {
                this.e0700302Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0700201 {
            get {
                return this.e0700201Field;
            }
            set {
                this.e0700201Field = value;
            }
        }
    }
}
