namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class DienstleistListe_278917983_CType {
        
        private string dienstleistArtField;
        
        private string dienstleistBetragField;
        
        public string DienstleistArt {
            get {
                return this.dienstleistArtField;
            }
            set {
                this.dienstleistArtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DienstleistBetrag {
            get {
                return this.dienstleistBetragField;
            }
            set {
                this.dienstleistBetragField = value;
            }
        }
    }
}
