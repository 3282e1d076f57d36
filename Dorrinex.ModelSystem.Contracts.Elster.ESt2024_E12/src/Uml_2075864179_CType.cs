namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Uml_2075864179_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0700501Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0702106Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0700502Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0702304Field;
        
        private Ja1BaseCType_RABE e0702404Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0700501 {
            get {
                return this.e0700501Field;
            }
            set {
                this.e0700501Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0702106 {
            get {
                return this.e0702106Field;
            }
            set {
                this.e0702106Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0700502 {
            get {
                return this.e0700502Field;
            }
            set {
                this.e0700502Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0702304 {
            get {
                return this.e0702304Field;
            }
            set {
                this.e0702304Field = value;
            }
        }
        
        /// <remarks/>
        public Ja1BaseCType_RABE E0702404 {
            get {
                return this.e0702404Field;
            }
            set {
                this.e0702404Field = value;
            }
        }
    }
}
