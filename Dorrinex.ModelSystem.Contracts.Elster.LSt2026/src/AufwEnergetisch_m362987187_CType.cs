namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class AufwEnergetisch_m362987187_CType {
        
        private string aufwBeginnField;
        
        private string aufwAbschlussField;
        
        private string aufwDaemmungWandField;
        
        private string aufwDaemmungDachField;
        
        private string aufwDaemmungDeckeField;
        
        private string aufwNeuFensterField;
        
        private string aufwWaermeschutzField;
        
        private string aufwNeuLueftungField;
        
        private string aufwNeuHeizungField;
        
        private string aufwEinbauDigitalField;
        
        private string aufwOptiHeizungField;
        
        private string aufwErteilungBescheinigungField;
        
        private string sumAufwEnergetischField;
        
        private string aufwPlanungBeratungField;
        
        public string AufwBeginn {
            get {
                return this.aufwBeginnField;
            }
            set {
                this.aufwBeginnField = value;
            }
        }
        
        public string AufwAbschluss {
            get {
                return this.aufwAbschlussField;
            }
            set {
                this.aufwAbschlussField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwDaemmungWand {
            get {
                return this.aufwDaemmungWandField;
            }
            set {
                this.aufwDaemmungWandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwDaemmungDach {
            get {
                return this.aufwDaemmungDachField;
            }
            set {
                this.aufwDaemmungDachField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwDaemmungDecke {
            get {
                return this.aufwDaemmungDeckeField;
            }
            set {
                this.aufwDaemmungDeckeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwNeuFenster {
            get {
                return this.aufwNeuFensterField;
            }
            set {
                this.aufwNeuFensterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwWaermeschutz {
            get {
                return this.aufwWaermeschutzField;
            }
            set {
                this.aufwWaermeschutzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwNeuLueftung {
            get {
                return this.aufwNeuLueftungField;
            }
            set {
                this.aufwNeuLueftungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwNeuHeizung {
            get {
                return this.aufwNeuHeizungField;
            }
            set {
                this.aufwNeuHeizungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwEinbauDigital {
            get {
                return this.aufwEinbauDigitalField;
            }
            set {
                this.aufwEinbauDigitalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwOptiHeizung {
            get {
                return this.aufwOptiHeizungField;
            }
            set {
                this.aufwOptiHeizungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwErteilungBescheinigung {
            get {
                return this.aufwErteilungBescheinigungField;
            }
            set {
                this.aufwErteilungBescheinigungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SumAufwEnergetisch {
            get {
                return this.sumAufwEnergetischField;
            }
            set {
                this.sumAufwEnergetischField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AufwPlanungBeratung {
            get {
                return this.aufwPlanungBeratungField;
            }
            set {
                this.aufwPlanungBeratungField = value;
            }
        }
    }
}
