namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Flaechen_1964051829_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0700702Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0700104Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0700106Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0700702 {
            get {
                return this.e0700702Field;
            }
            set {
                this.e0700702Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0700104 {
            get {
                return this.e0700104Field;
            }
            set {
                this.e0700104Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0700106 {
            get {
                return this.e0700106Field;
            }
            set {
                this.e0700106Field = value;
            }
        }
    }
}
