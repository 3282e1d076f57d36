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
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNullBaseCType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK5_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK5_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK6_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK5_Muster1432008049_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK5_Muster1432008049_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK6_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK4_Muster1432008018_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK4_Muster1432008018_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK4_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK4_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK12_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNullOhneFuehrNullBaseCType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNullOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNullOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class IntegerBaseWithAliasCType
    {

        private string aliasField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string alias
        {
            get
            {
                return this.aliasField;
            }
            set
            {
                this.aliasField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
