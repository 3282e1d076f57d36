namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Eig_Fl_BV_462291039_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0903221Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903211Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903219Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0903222Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0903221 {
            get {
                return this.e0903221Field;
            }
            set {
                this.e0903221Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903211 {
            get {
                return this.e0903211Field;
            }
            set {
                this.e0903211Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903219 {
            get {
                return this.e0903219Field;
            }
            set {
                this.e0903219Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0903222 {
            get {
                return this.e0903222Field;
            }
            set {
                this.e0903222Field = value;
            }
        }
    }
}
