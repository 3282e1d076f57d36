namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Mieteinn_2075864179_CType {
        
        private Whg_m1610846746_CType whgField;
        
        private And_Raeum_m1610846746_CType and_RaeumField;
        
        private Whg_Angehoe_m1610846746_CType whg_AngehoeField;
        
        /// <remarks/>
        public Whg_m1610846746_CType Whg {
            get {
                return this.whgField;
            }
            set {
                this.whgField = value;
            }
        }
        
        /// <remarks/>
        public And_Raeum_m1610846746_CType And_Raeum {
            get {
                return this.and_RaeumField;
            }
            set {
                this.and_RaeumField = value;
            }
        }
        
        /// <remarks/>
        public Whg_Angehoe_m1610846746_CType Whg_Angehoe {
            get {
                return this.whg_AngehoeField;
            }
            set {
                this.whg_AngehoeField = value;
            }
        }
    }
}
