namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Dienstleistungen_m919419694_CType {
        
        private DienstleistListe_278917983_CType[] dienstleistListeField;
        
        private Summe_278917983_CType summeField;
        
        [System.Xml.Serialization.XmlElementAttribute("DienstleistListe")]
        public DienstleistListe_278917983_CType[] DienstleistListe {
            get {
                return this.dienstleistListeField;
            }
            set {
                this.dienstleistListeField = value;
            }
        }
        
        public Summe_278917983_CType Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
}
