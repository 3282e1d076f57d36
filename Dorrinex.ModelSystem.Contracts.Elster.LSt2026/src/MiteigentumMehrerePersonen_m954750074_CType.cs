namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class MiteigentumMehrerePersonen_m954750074_CType {
        
        private decimal miteigentumAnteilAntragstellerField;
        
        private bool miteigentumAnteilAntragstellerFieldSpecified;
        
        private decimal miteigentumAnteilEhegatteField;
        
        private bool miteigentumAnteilEhegatteFieldSpecified;
        
        public decimal MiteigentumAnteilAntragsteller {
            get {
                return this.miteigentumAnteilAntragstellerField;
            }
            set {
                this.miteigentumAnteilAntragstellerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiteigentumAnteilAntragstellerSpecified {
            get {
                return this.miteigentumAnteilAntragstellerFieldSpecified;
            }
            set {
                this.miteigentumAnteilAntragstellerFieldSpecified = value;
            }
        }
        
        public decimal MiteigentumAnteilEhegatte {
            get {
                return this.miteigentumAnteilEhegatteField;
            }
            set {
                this.miteigentumAnteilEhegatteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiteigentumAnteilEhegatteSpecified {
            get {
                return this.miteigentumAnteilEhegatteFieldSpecified;
            }
            set {
                this.miteigentumAnteilEhegatteFieldSpecified = value;
            }
        }
    }
}
