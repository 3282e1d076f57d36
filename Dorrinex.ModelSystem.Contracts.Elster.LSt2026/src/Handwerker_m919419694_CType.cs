namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Handwerker_m919419694_CType {
        
        private HandwerkListe_1642411857_CType[] handwerkListeField;
        
        private Summe_1642411857_CType summeField;
        
        [System.Xml.Serialization.XmlElementAttribute("HandwerkListe")]
        public HandwerkListe_1642411857_CType[] HandwerkListe {
            get {
                return this.handwerkListeField;
            }
            set {
                this.handwerkListeField = value;
            }
        }
        
        public Summe_1642411857_CType Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
}
