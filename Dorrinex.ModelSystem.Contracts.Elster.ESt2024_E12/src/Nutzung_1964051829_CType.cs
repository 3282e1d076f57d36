namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Nutzung_1964051829_CType {
        
        private JaNein12BaseCType_RABE e0700703Field;
        
        private JaNein12BaseCType_RABE e0700705Field;
        
        private JaNein12BaseCType_RABE e0700704Field;
        
        /// <remarks/>
        public JaNein12BaseCType_RABE E0700703 {
            get {
                return this.e0700703Field;
            }
            set {
                this.e0700703Field = value;
            }
        }
        
        /// <remarks/>
        public JaNein12BaseCType_RABE E0700705 {
            get {
                return this.e0700705Field;
            }
            set {
                this.e0700705Field = value;
            }
        }
        
        /// <remarks/>
        public JaNein12BaseCType_RABE E0700704 {
            get {
                return this.e0700704Field;
            }
            set {
                this.e0700704Field = value;
            }
        }
    }
}
