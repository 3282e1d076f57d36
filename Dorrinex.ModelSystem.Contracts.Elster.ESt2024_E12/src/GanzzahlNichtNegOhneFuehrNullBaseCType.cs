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
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullCType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullCType_RABE))]
    [XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNullBaseCType : NonNegativeIntegerBaseWithAliasCType
    {
    }
}
