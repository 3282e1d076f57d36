namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ek_689968426_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0601501Field;
        
        private String_MinL1_MaxL999_CType_RABE e0600622Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0601401Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0601510Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0600921Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0600920Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0601002Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0601501 {
            get {
                return this.e0601501Field;
            }
            set {
                this.e0601501Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0600622 {
            get {
                return this.e0600622Field;
            }
            set {
                this.e0600622Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0601401 {
            get {
                return this.e0601401Field;
            }
            set {
                this.e0601401Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0601510 {
            get {
                return this.e0601510Field;
            }
            set {
                this.e0601510Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0600921 {
            get {
                return this.e0600921Field;
            }
            set {
                this.e0600921Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0600920 {
            get {
                return this.e0600920Field;
            }
            set {
                this.e0600920Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0601002 {
            get {
                return this.e0601002Field;
            }
            set {
                this.e0601002Field = value;
            }
        }
    }
}
