namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RAV_bAV_67909_CType {
        
        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;
        
        private Einz_1464258595_CType[] leist_AV_betrField;
        
        private Wk_1287618792_CType wkField;
        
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
        public Einz_1464258595_CType[] Leist_AV_betr {
            get {
                return this.leist_AV_betrField;
            }
            set {
                this.leist_AV_betrField = value;
            }
        }
        
        /// <remarks/>
        public Wk_1287618792_CType Wk {
            get {
                return this.wkField;
            }
            set {
                this.wkField = value;
            }
        }
    }
}
