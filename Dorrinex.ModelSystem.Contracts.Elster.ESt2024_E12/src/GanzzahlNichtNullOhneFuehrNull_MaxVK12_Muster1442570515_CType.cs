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
    [XmlIncludeAttribute(typeof(GanzzahlNichtNullOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNullOhneFuehrNull_MaxVK12_Muster1442570515_CType : GanzzahlNichtNullOhneFuehrNullBaseCType
    {
    }
}
