namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Entn_1759840679_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0905601Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0905602Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0905603Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0905604Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0905605Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0905606Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0905601 {
            get {
                return this.e0905601Field;
            }
            set {
                this.e0905601Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0905602 {
            get {
                return this.e0905602Field;
            }
            set {
                this.e0905602Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0905603 {
            get {
                return this.e0905603Field;
            }
            set {
                this.e0905603Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0905604 {
            get {
                return this.e0905604Field;
            }
            set {
                this.e0905604Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0905605 {
            get {
                return this.e0905605Field;
            }
            set {
                this.e0905605Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0905606 {
            get {
                return this.e0905606Field;
            }
            set {
                this.e0905606Field = value;
            }
        }
    }
}
