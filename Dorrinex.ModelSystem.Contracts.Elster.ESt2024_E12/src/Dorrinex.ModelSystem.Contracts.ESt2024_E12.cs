namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class Wohns_St_608874464_CType {
        
        private NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE e7101002Field;
        
        public NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE E7101002 {
            get {
                return this.e7101002Field;
            }
            set {
                this.e7101002Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class Staatsang_608874464_CType {
        
        private String_MinL1_MaxL999_CType_RABE e7101101Field;
        
        public String_MinL1_MaxL999_CType_RABE E7101101 {
            get {
                return this.e7101101Field;
            }
            set {
                this.e7101101Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class StPfl_m275349549_CType {
        
        private IDNrBaseCType_RABE e7100401Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e7100602Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e7100603Field;
        
        private String_MinL1_MaxL25_CType_RABE e7100601Field;
        
        private String_MinL1_MaxL25_CType_RABE e7100701Field;
        
        private String_MinL1_MaxL25_CType_RABE e7100802Field;
        
        private String_MinL1_MaxL25_CType_RABE e7101301Field;
        
        private String_MinL1_MaxL25_CType_RABE e7100904Field;
        
        private String_MinL1_MaxL4_Musterm1643987249_CType_RABE e7101003Field;
        
        private String_MinL1_MaxL6_CType_RABE e7101004Field;
        
        private String_MinL1_MaxL25_CType_RABE e7101005Field;
        
        private String_MinL5_MaxL5_Muster2084297628_CType_RABE e7100901Field;
        
        private String_MinL1_MaxL12_CType_RABE e7100902Field;
        
        private String_MinL1_MaxL25_CType_RABE e7100903Field;
        
        private NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE e7101001Field;
        
        private String_MinL1_MaxL999_CType_RABE e7101201Field;
        
        private NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE e7101903Field;
        
        private Staatsang_608874464_CType[] staatsangField;
        
        private Wohns_St_608874464_CType[] wohns_StField;
        
        public IDNrBaseCType_RABE E7100401 {
            get {
                return this.e7100401Field;
            }
            set {
                this.e7100401Field = value;
            }
        }
        
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E7100602 {
            get {
                return this.e7100602Field;
            }
            set {
                this.e7100602Field = value;
            }
        }
        
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E7100603 {
            get {
                return this.e7100603Field;
            }
            set {
                this.e7100603Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7100601 {
            get {
                return this.e7100601Field;
            }
            set {
                this.e7100601Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7100701 {
            get {
                return this.e7100701Field;
            }
            set {
                this.e7100701Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7100802 {
            get {
                return this.e7100802Field;
            }
            set {
                this.e7100802Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7101301 {
            get {
                return this.e7101301Field;
            }
            set {
                this.e7101301Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7100904 {
            get {
                return this.e7100904Field;
            }
            set {
                this.e7100904Field = value;
            }
        }
        
        public String_MinL1_MaxL4_Musterm1643987249_CType_RABE E7101003 {
            get {
                return this.e7101003Field;
            }
            set {
                this.e7101003Field = value;
            }
        }
        
        public String_MinL1_MaxL6_CType_RABE E7101004 {
            get {
                return this.e7101004Field;
            }
            set {
                this.e7101004Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7101005 {
            get {
                return this.e7101005Field;
            }
            set {
                this.e7101005Field = value;
            }
        }
        
        public String_MinL5_MaxL5_Muster2084297628_CType_RABE E7100901 {
            get {
                return this.e7100901Field;
            }
            set {
                this.e7100901Field = value;
            }
        }
        
        public String_MinL1_MaxL12_CType_RABE E7100902 {
            get {
                return this.e7100902Field;
            }
            set {
                this.e7100902Field = value;
            }
        }
        
        public String_MinL1_MaxL25_CType_RABE E7100903 {
            get {
                return this.e7100903Field;
            }
            set {
                this.e7100903Field = value;
            }
        }
        
        public NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE E7101001 {
            get {
                return this.e7101001Field;
            }
            set {
                this.e7101001Field = value;
            }
        }
        
        public String_MinL1_MaxL999_CType_RABE E7101201 {
            get {
                return this.e7101201Field;
            }
            set {
                this.e7101201Field = value;
            }
        }
        
        public NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE E7101903 {
            get {
                return this.e7101903Field;
            }
            set {
                this.e7101903Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Staatsang")]
        public Staatsang_608874464_CType[] Staatsang {
            get {
                return this.staatsangField;
            }
            set {
                this.staatsangField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Wohns_St")]
        public Wohns_St_608874464_CType[] Wohns_St {
            get {
                return this.wohns_StField;
            }
            set {
                this.wohns_StField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class Allg_2055637423_CType {
        
        private StPfl_m275349549_CType stPflField;
        
        private BV_m275349549_CType bvField;
        
        public StPfl_m275349549_CType StPfl {
            get {
                return this.stPflField;
            }
            set {
                this.stPflField = value;
            }
        }
        
        public BV_m275349549_CType BV {
            get {
                return this.bvField;
            }
            set {
                this.bvField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class Belege_2055637423_CType {
        
        private JaXBaseCType_RABE e7100012Field;
        
        public JaXBaseCType_RABE E7100012 {
            get {
                return this.e7100012Field;
            }
            set {
                this.e7100012Field = value;
            }
        }
    }
}
