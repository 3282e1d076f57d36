namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zugep_unent_ueb_n_ber_462291039_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0903801Field;
        
        private String_MinL1_MaxL999_CType_RABE e0903802Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0903803Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903804Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903812Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903422Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0903801 {
            get {
                return this.e0903801Field;
            }
            set {
                this.e0903801Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0903802 {
            get {
                return this.e0903802Field;
            }
            set {
                this.e0903802Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0903803 {
            get {
                return this.e0903803Field;
            }
            set {
                this.e0903803Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903804 {
            get {
                return this.e0903804Field;
            }
            set {
                this.e0903804Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903812 {
            get {
                return this.e0903812Field;
            }
            set {
                this.e0903812Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903422 {
            get {
                return this.e0903422Field;
            }
            set {
                this.e0903422Field = value;
            }
        }
    }
}
