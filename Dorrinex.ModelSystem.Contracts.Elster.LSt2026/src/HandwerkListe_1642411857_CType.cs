namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class HandwerkListe_1642411857_CType {
        
        private string handwerkArtField;
        
        private string handwerkBetragField;
        
        public string HandwerkArt {
            get {
                return this.handwerkArtField;
            }
            set {
                this.handwerkArtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string HandwerkBetrag {
            get {
                return this.handwerkBetragField;
            }
            set {
                this.handwerkBetragField = value;
            }
        }
    }
}
