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
    public partial class Beitr_g_p_KV_PV_Ausl_2709326_CType
    {

        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2002502Field;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2002602Field;

        private GanzzahlOhneFuehrNull_MaxVK4_CType_RABE e2002703Field;

        private GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE e2002801Field;

        private GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE e2002901Field;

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
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2002502
        {
            get
            {
                return this.e2002502Field;
            }
            set
            {
                this.e2002502Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2002602
        {
            get
            {
                return this.e2002602Field;
            }
            set
            {
                this.e2002602Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK4_CType_RABE E2002703
        {
            get
            {
                return this.e2002703Field;
            }
            set
            {
                this.e2002703Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE E2002801
        {
            get
            {
                return this.e2002801Field;
            }
            set
            {
                this.e2002801Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE E2002901
        {
            get
            {
                return this.e2002901Field;
            }
            set
            {
                this.e2002901Field = value;
            }
        }
    }
}
