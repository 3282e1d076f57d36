namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Beg_Ek_151051_CType {
        
        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;
        
        private P34_Abs2_P24_Nr_1_3_1543799018_CType p34_Abs2_P24_Nr_1_3Field;
        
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
        public P34_Abs2_P24_Nr_1_3_1543799018_CType P34_Abs2_P24_Nr_1_3 {
            get {
                return this.p34_Abs2_P24_Nr_1_3Field;
            }
            set {
                this.p34_Abs2_P24_Nr_1_3Field = value;
            }
        }
    }
}
