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
    public partial class Stfr_AG_Zusch_2709326_CType
    {

        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2003705Field;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2003807Field;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2003907Field;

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
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2003705
        {
            get
            {
                return this.e2003705Field;
            }
            set
            {
                this.e2003705Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2003807
        {
            get
            {
                return this.e2003807Field;
            }
            set
            {
                this.e2003807Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2003907
        {
            get
            {
                return this.e2003907Field;
            }
            set
            {
                this.e2003907Field = value;
            }
        }
    }
}
