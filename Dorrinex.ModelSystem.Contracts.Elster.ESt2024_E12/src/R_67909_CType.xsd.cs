namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class R_67909_CType {
        
        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;
        
        private Einz_m1640083542_CType[] leibr_gesetzlField;
        
        private Einz_m1533561535_CType[] leibr_privField;
        
        private Einz_m2012477657_CType[] leibr_sonstField;
        
        private WK_Leibr_71381_CType wK_LeibrField;
        
        private DBA_Belgien_71381_CType dBA_BelgienField;
        
        private Steuerstund_Mod_71381_CType steuerstund_ModField;
        
        /// <remarks/>
        public Enum_INDEXFELD_PERSON_A_1_BaseCType Person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Einz", IsNullable=false)]
        public Einz_m1640083542_CType[] Leibr_gesetzl {
            get {
                return this.leibr_gesetzlField;
            }
            set {
                this.leibr_gesetzlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Einz", IsNullable=false)]
        public Einz_m1533561535_CType[] Leibr_priv {
            get {
                return this.leibr_privField;
            }
            set {
                this.leibr_privField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Einz", IsNullable=false)]
        public Einz_m2012477657_CType[] Leibr_sonst {
            get {
                return this.leibr_sonstField;
            }
            set {
                this.leibr_sonstField = value;
            }
        }
        
        /// <remarks/>
        public WK_Leibr_71381_CType WK_Leibr {
            get {
                return this.wK_LeibrField;
            }
            set {
                this.wK_LeibrField = value;
            }
        }
        
        /// <remarks/>
        public DBA_Belgien_71381_CType DBA_Belgien {
            get {
                return this.dBA_BelgienField;
            }
            set {
                this.dBA_BelgienField = value;
            }
        }
        
        /// <remarks/>
        public Steuerstund_Mod_71381_CType Steuerstund_Mod {
            get {
                return this.steuerstund_ModField;
            }
            set {
                this.steuerstund_ModField = value;
            }
        }
    }
}
