namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Betr_Verp_71195_CType {
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0905001Field;
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0905001 {
            get {
                return this.e0905001Field;
            }
            set {
                this.e0905001Field = value;
            }
        }
    }
}
