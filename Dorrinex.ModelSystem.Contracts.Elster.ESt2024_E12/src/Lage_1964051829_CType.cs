namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Lage_1964051829_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0700407Field;
        
        private String_MinL1_MaxL12_CType_RABE e0700503Field;
        
        private String_MinL1_MaxL999_CType_RABE e0700504Field;
        
        private String_MinL1_MaxL17_CType_RABE e0700605Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0700102Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0700103Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e0700606Field;
        
        private String_MinL17_MaxL17_Muster19518124_CType_RABE e0700805Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0700407 {
            get {
                return this.e0700407Field;
            }
            set {
                this.e0700407Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL12_CType_RABE E0700503 {
            get {
                return this.e0700503Field;
            }
            set {
                this.e0700503Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0700504 {
            get {
                return this.e0700504Field;
            }
            set {
                this.e0700504Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL1_MaxL17_CType_RABE E0700605 {
            get {
                return this.e0700605Field;
            }
            set {
                this.e0700605Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0700102 {
            get {
                return this.e0700102Field;
            }
            set {
                this.e0700102Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0700103 {
            get {
                return this.e0700103Field;
            }
            set {
                this.e0700103Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E0700606 {
            get {
                return this.e0700606Field;
            }
            set {
                this.e0700606Field = value;
            }
        }
        
        /// <remarks/>
        public String_MinL17_MaxL17_Muster19518124_CType_RABE E0700805 {
            get {
                return this.e0700805Field;
            }
            set {
                this.e0700805Field = value;
            }
        }
    }
}
