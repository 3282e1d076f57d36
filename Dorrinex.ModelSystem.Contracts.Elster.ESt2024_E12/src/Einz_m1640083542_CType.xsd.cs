namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Einz_m1640083542_CType {
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1800301Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1800606Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800501Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800806Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800906Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800811Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800911Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800821Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800921Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1800601Field;
        
        private Oeff_Kl_m1714662596_CType oeff_KlField;
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1800301 {
            get {
                return this.e1800301Field;
            }
            set {
                this.e1800301Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1800606 {
            get {
                return this.e1800606Field;
            }
            set {
                this.e1800606Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800501 {
            get {
                return this.e1800501Field;
            }
            set {
                this.e1800501Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800806 {
            get {
                return this.e1800806Field;
            }
            set {
                this.e1800806Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800906 {
            get {
                return this.e1800906Field;
            }
            set {
                this.e1800906Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800811 {
            get {
                return this.e1800811Field;
            }
            set {
                this.e1800811Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800911 {
            get {
                return this.e1800911Field;
            }
            set {
                this.e1800911Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800821 {
            get {
                return this.e1800821Field;
            }
            set {
                this.e1800821Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800921 {
            get {
                return this.e1800921Field;
            }
            set {
                this.e1800921Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1800601 {
            get {
                return this.e1800601Field;
            }
            set {
                this.e1800601Field = value;
            }
        }
        
        /// <remarks/>
        public Oeff_Kl_m1714662596_CType Oeff_Kl {
            get {
                return this.oeff_KlField;
            }
            set {
                this.oeff_KlField = value;
            }
        }
    }
}
