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
    public partial class Uebern_KV_PV_Beitr_2709326_CType
    {

        private IDNrBaseCType_RABE e2003804Field;

        private String_MinL1_MaxL999_CType_RABE e2003904Field;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2004003Field;

        private GanzzahlOhneFuehrNull_MaxVK4_CType_RABE e2004103Field;

        private GanzzahlOhneFuehrNull_MaxVK5_CType_RABE e2004203Field;

        /// <remarks/>
        public IDNrBaseCType_RABE E2003804
        {
            get
            {
                return this.e2003804Field;
            }
            set
            {
                this.e2003804Field = value;
            }
        }

        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E2003904
        {
            get
            {
                return this.e2003904Field;
            }
            set
            {
                this.e2003904Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2004003
        {
            get
            {
                return this.e2004003Field;
            }
            set
            {
                this.e2004003Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK4_CType_RABE E2004103
        {
            get
            {
                return this.e2004103Field;
            }
            set
            {
                this.e2004103Field = value;
            }
        }

        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK5_CType_RABE E2004203
        {
            get
            {
                return this.e2004203Field;
            }
            set
            {
                this.e2004203Field = value;
            }
        }
    }
}
