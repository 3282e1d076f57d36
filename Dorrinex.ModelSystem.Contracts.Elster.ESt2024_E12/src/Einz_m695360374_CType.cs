namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Einz_m695360374_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0701603Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0701604Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0700401Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0701603 {
            get {
                return this.e0701603Field;
            }
            set {
                this.e0701603Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0701604 {
            get {
                return this.e0701604Field;
            }
            set {
                this.e0701604Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0700401 {
            get {
                return this.e0700401Field;
            }
            set {
                this.e0700401Field = value;
            }
        }
    }
}
