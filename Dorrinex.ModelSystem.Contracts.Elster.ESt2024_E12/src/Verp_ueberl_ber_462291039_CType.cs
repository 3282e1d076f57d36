namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Verp_ueberl_ber_462291039_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0904301Field;
        
        private String_MinL1_MaxL999_CType_RABE e0904302Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0904303Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0904304Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0904312Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903622Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0904301 {
            get {
                return this.e0904301Field;
            }
            set {
                this.e0904301Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0904302 {
            get {
                return this.e0904302Field;
            }
            set {
                this.e0904302Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0904303 {
            get {
                return this.e0904303Field;
            }
            set {
                this.e0904303Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0904304 {
            get {
                return this.e0904304Field;
            }
            set {
                this.e0904304Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0904312 {
            get {
                return this.e0904312Field;
            }
            set {
                this.e0904312Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903622 {
            get {
                return this.e0903622Field;
            }
            set {
                this.e0903622Field = value;
            }
        }
    }
}
