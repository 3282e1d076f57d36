namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Lief_R_1759840679_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0906505Field;
        
        private String_MinL1_MaxL999_CType_RABE e0906510Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0906511Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906512Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906513Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906514Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0906505 {
            get {
                return this.e0906505Field;
            }
            set {
                this.e0906505Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0906510 {
            get {
                return this.e0906510Field;
            }
            set {
                this.e0906510Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0906511 {
            get {
                return this.e0906511Field;
            }
            set {
                this.e0906511Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906512 {
            get {
                return this.e0906512Field;
            }
            set {
                this.e0906512Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906513 {
            get {
                return this.e0906513Field;
            }
            set {
                this.e0906513Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906514 {
            get {
                return this.e0906514Field;
            }
            set {
                this.e0906514Field = value;
            }
        }
    }
}
