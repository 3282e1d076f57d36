namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class AuswahlKombiNeu_1108011596_CType {
        
        private Enum_Steuerklassenwechsel_StklWechsel_AuswahlKombiNeu_StKlKombiNeu_SType stKlKombiNeuField;
        
        private bool stKlKombiNeuFieldSpecified;
        
        private Ja1BaseSType heiratRueckwirkendField;
        
        private bool heiratRueckwirkendFieldSpecified;
        
        public Enum_Steuerklassenwechsel_StklWechsel_AuswahlKombiNeu_StKlKombiNeu_SType StKlKombiNeu {
            get {
                return this.stKlKombiNeuField;
            }
            set {
                this.stKlKombiNeuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StKlKombiNeuSpecified {
            get {
                return this.stKlKombiNeuFieldSpecified;
            }
            set {
                this.stKlKombiNeuFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType HeiratRueckwirkend {
            get {
                return this.heiratRueckwirkendField;
            }
            set {
                this.heiratRueckwirkendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeiratRueckwirkendSpecified {
            get {
                return this.heiratRueckwirkendFieldSpecified;
            }
            set {
                this.heiratRueckwirkendFieldSpecified = value;
            }
        }
    }
}
