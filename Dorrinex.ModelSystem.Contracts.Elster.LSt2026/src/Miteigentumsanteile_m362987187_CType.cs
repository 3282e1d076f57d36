namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Miteigentumsanteile_m362987187_CType {
        
        private MiteigentumMehrerePersonen_m954750074_CType miteigentumMehrerePersonenField;
        
        private MassnahmenVorjahre_m954750074_CType[] massnahmenVorjahreField;
        
        public MiteigentumMehrerePersonen_m954750074_CType MiteigentumMehrerePersonen {
            get {
                return this.miteigentumMehrerePersonenField;
            }
            set {
                this.miteigentumMehrerePersonenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MassnahmenVorjahre")]
        public MassnahmenVorjahre_m954750074_CType[] MassnahmenVorjahre {
            get {
                return this.massnahmenVorjahreField;
            }
            set {
                this.massnahmenVorjahreField = value;
            }
        }
    }
}
