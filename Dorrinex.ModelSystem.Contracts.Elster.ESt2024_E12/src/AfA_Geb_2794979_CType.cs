namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class AfA_Geb_2794979_CType {
        
        private Direkt_m1700625308_CType[] direktField;
        
        private Verhaelt_m1700625308_CType[] verhaeltField;
        
        private Sum_m1700625308_CType sumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Direkt")]
        public Direkt_m1700625308_CType[] Direkt {
            get {
                return this.direktField;
            }
            set {
                this.direktField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Verhaelt")]
        public Verhaelt_m1700625308_CType[] Verhaelt {
            get {
                return this.verhaeltField;
            }
            set {
                this.verhaeltField = value;
            }
        }
        
        /// <remarks/>
        public Sum_m1700625308_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
}
