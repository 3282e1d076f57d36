namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class MinijobListe_m1086036089_CType {
        
        private string minijobArtField;
        
        private string minijobBetragField;
        
        public string MinijobArt {
            get {
                return this.minijobArtField;
            }
            set {
                this.minijobArtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MinijobBetrag {
            get {
                return this.minijobBetragField;
            }
            set {
                this.minijobBetragField = value;
            }
        }
    }
}
