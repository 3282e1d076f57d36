namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class StklWechsel_m1704945367_CType {
        
        private AuswahlKombiNeu_1108011596_CType auswahlKombiNeuField;
        
        public AuswahlKombiNeu_1108011596_CType AuswahlKombiNeu {
            get {
                return this.auswahlKombiNeuField;
            }
            set {
                this.auswahlKombiNeuField = value;
            }
        }
    }
}
