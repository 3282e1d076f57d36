namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Tierhalt_71195_CType {
        
        private Durchsch_Jahr_965408572_CType durchsch_JahrField;
        
        /// <remarks/>
        public Durchsch_Jahr_965408572_CType Durchsch_Jahr {
            get {
                return this.durchsch_JahrField;
            }
            set {
                this.durchsch_JahrField = value;
            }
        }
    }
}
