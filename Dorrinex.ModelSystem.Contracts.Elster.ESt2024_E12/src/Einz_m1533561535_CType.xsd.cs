namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Einz_m1533561535_CType {
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1801601Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1801701Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1801706Field;
        
        private String_MinL1_MaxL999_CType_RABE e1801801Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1801901Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1802001Field;
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1801601 {
            get {
                return this.e1801601Field;
            }
            set {
                this.e1801601Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1801701 {
            get {
                return this.e1801701Field;
            }
            set {
                this.e1801701Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1801706 {
            get {
                return this.e1801706Field;
            }
            set {
                this.e1801706Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E1801801 {
            get {
                return this.e1801801Field;
            }
            set {
                this.e1801801Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1801901 {
            get {
                return this.e1801901Field;
            }
            set {
                this.e1801901Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1802001 {
            get {
                return this.e1802001Field;
            }
            set {
                this.e1802001Field = value;
            }
        }
    }
}
