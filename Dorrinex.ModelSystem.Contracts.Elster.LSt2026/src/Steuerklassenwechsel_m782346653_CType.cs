namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Steuerklassenwechsel_m782346653_CType {
        
        private StklWechsel_m1704945367_CType stklWechselField;
        
        private Faktor_267965073_CType[] faktorverfahrenField;
        
        private ErklaerungDGL_m1704945367_CType erklaerungDGLField;
        
        private ErklaerungWiederaufnahme_m1704945367_CType erklaerungWiederaufnahmeField;
        
        private StklWechselUnguenstig_m1704945367_CType[] stklWechselUnguenstigField;
        
        private WegfallSteuerklasse2_m1704945367_CType wegfallSteuerklasse2Field;
        
        private SteuerklassenwechselSonderfaelle_m1704945367_CType steuerklassenwechselSonderfaelleField;
        
        public StklWechsel_m1704945367_CType StklWechsel {
            get {
                return this.stklWechselField;
            }
            set {
                this.stklWechselField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Faktor", IsNullable=false)]
        public Faktor_267965073_CType[] Faktorverfahren {
            get {
                return this.faktorverfahrenField;
            }
            set {
                this.faktorverfahrenField = value;
            }
        }
        
        public ErklaerungDGL_m1704945367_CType ErklaerungDGL {
            get {
                return this.erklaerungDGLField;
            }
            set {
                this.erklaerungDGLField = value;
            }
        }
        
        public ErklaerungWiederaufnahme_m1704945367_CType ErklaerungWiederaufnahme {
            get {
                return this.erklaerungWiederaufnahmeField;
            }
            set {
                this.erklaerungWiederaufnahmeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StklWechselUnguenstig")]
        public StklWechselUnguenstig_m1704945367_CType[] StklWechselUnguenstig {
            get {
                return this.stklWechselUnguenstigField;
            }
            set {
                this.stklWechselUnguenstigField = value;
            }
        }
        
        public WegfallSteuerklasse2_m1704945367_CType WegfallSteuerklasse2 {
            get {
                return this.wegfallSteuerklasse2Field;
            }
            set {
                this.wegfallSteuerklasse2Field = value;
            }
        }
        
        public SteuerklassenwechselSonderfaelle_m1704945367_CType SteuerklassenwechselSonderfaelle {
            get {
                return this.steuerklassenwechselSonderfaelleField;
            }
            set {
                this.steuerklassenwechselSonderfaelleField = value;
            }
        }
    }
}
