namespace Dorrinex.ModelSystem.Contracts.Elster
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// Nutzdaten einer ELSTER-Übermittlung; das Wurzelelement jeder Erklärung leitet davon ab.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.elster.de/elsterxml/schema/v11")]
    public partial class NutzdatenCType
    {
    }

    /// <summary>
    /// Vorgang im Vorsatz einer Erklärung.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum VorsatzCTypeVorgang
    {
        /// <remarks/>
        [XmlEnumAttribute("53002")]
        _53002,
    }
}
