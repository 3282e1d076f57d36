namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Abgang_m1537060116_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0904621Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0904611Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0904619Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0904022Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0904621 {
            get {
                return this.e0904621Field;
            }
            set {
                this.e0904621Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0904611 {
            get {
                return this.e0904611Field;
            }
            set {
                this.e0904611Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0904619 {
            get {
                return this.e0904619Field;
            }
            set {
                this.e0904619Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0904022 {
            get {
                return this.e0904022Field;
            }
            set {
                this.e0904022Field = value;
            }
        }
    }
}
