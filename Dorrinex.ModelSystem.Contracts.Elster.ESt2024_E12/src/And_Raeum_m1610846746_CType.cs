namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class And_Raeum_m1610846746_CType {
        
        private Einz_m695360374_CType[] einzField;
        
        private Sum_m695360374_CType sumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_m695360374_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }
        
        /// <remarks/>
        public Sum_m695360374_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
}
