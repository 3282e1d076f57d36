namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Alleinstehend_m919419694_CType {
        
        private string gemHHPersonField;
        
        public string GemHHPerson {
            get {
                return this.gemHHPersonField;
            }
            set {
                this.gemHHPersonField = value;
            }
        }
    }
}
