namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Veraeuss_1759840679_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0906101Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906102Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0906103Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906104Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906105Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0906106Field;
        
        private String_MinL1_MaxL999_CType_RABE e0906116Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0906101 {
            get {
                return this.e0906101Field;
            }
            set {
                this.e0906101Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906102 {
            get {
                return this.e0906102Field;
            }
            set {
                this.e0906102Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0906103 {
            get {
                return this.e0906103Field;
            }
            set {
                this.e0906103Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906104 {
            get {
                return this.e0906104Field;
            }
            set {
                this.e0906104Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906105 {
            get {
                return this.e0906105Field;
            }
            set {
                this.e0906105Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0906106 {
            get {
                return this.e0906106Field;
            }
            set {
                this.e0906106Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0906116 {
            get {
                return this.e0906116Field;
            }
            set {
                this.e0906116Field = value;
            }
        }
    }
}
