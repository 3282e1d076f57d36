namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Erg_Ang_2709326_CType
    {

        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;

        private Keine_RV_Pfl_661087201_CType keine_RV_PflField;

        /// <remarks/>
        public Enum_INDEXFELD_PERSON_A_1_BaseCType Person
        {
            get
            {
                return this.personField;
            }
            set
            {
                this.personField = value;
            }
        }

        /// <remarks/>
        public Keine_RV_Pfl_661087201_CType Keine_RV_Pfl
        {
            get
            {
                return this.keine_RV_PflField;
            }
            set
            {
                this.keine_RV_PflField = value;
            }
        }
    }
}
