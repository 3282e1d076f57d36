namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungInland_m189594081_CType {
        
        private string anAbreiseInlTageField;
        
        private string abwesend24InlTageField;
        
        private string verpflegungInlKuerzungField;
        
        private string verpflegungInlSummeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseInlTage {
            get {
                return this.anAbreiseInlTageField;
            }
            set {
                this.anAbreiseInlTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abwesend24InlTage {
            get {
                return this.abwesend24InlTageField;
            }
            set {
                this.abwesend24InlTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungInlKuerzung {
            get {
                return this.verpflegungInlKuerzungField;
            }
            set {
                this.verpflegungInlKuerzungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungInlSumme {
            get {
                return this.verpflegungInlSummeField;
            }
            set {
                this.verpflegungInlSummeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class DoppeltHHVerpflegung_1013921236_CType {
        
        private VerpflegungInland_m189594081_CType verpflegungInlandField;
        
        private VerpflegungAusland_m189594081_CType verpflegungAuslandField;
        
        /// <remarks/>
        public VerpflegungInland_m189594081_CType VerpflegungInland {
            get {
                return this.verpflegungInlandField;
            }
            set {
                this.verpflegungInlandField = value;
            }
        }
        
        /// <remarks/>
        public VerpflegungAusland_m189594081_CType VerpflegungAusland {
            get {
                return this.verpflegungAuslandField;
            }
            set {
                this.verpflegungAuslandField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Unterkunft_1013921236_CType {
        
        private string unterkunftBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string UnterkunftBetrag {
            get {
                return this.unterkunftBetragField;
            }
            set {
                this.unterkunftBetragField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class FahrtHeim_1221135579_CType {
        
        private string fahrtHeimKmField;
        
        private string fahrtHeimAnzahlField;
        
        private string fahrtHeimOeffVMBetragField;
        
        private string sumFahrtHeimField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtHeimKm {
            get {
                return this.fahrtHeimKmField;
            }
            set {
                this.fahrtHeimKmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtHeimAnzahl {
            get {
                return this.fahrtHeimAnzahlField;
            }
            set {
                this.fahrtHeimAnzahlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtHeimOeffVMBetrag {
            get {
                return this.fahrtHeimOeffVMBetragField;
            }
            set {
                this.fahrtHeimOeffVMBetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SumFahrtHeim {
            get {
                return this.sumFahrtHeimField;
            }
            set {
                this.sumFahrtHeimField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PrivMotorrad_m808655311_CType {
        
        private string privMotorradKmField;
        
        private decimal privMotorradBetragField;
        
        private bool privMotorradBetragFieldSpecified;
        
        private string sumPrivMotorradField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PrivMotorradKm {
            get {
                return this.privMotorradKmField;
            }
            set {
                this.privMotorradKmField = value;
            }
        }

        /// <remarks/>
        public decimal PrivMotorradBetrag {
            get {
                return this.privMotorradBetragField;
            }
            set {
                this.privMotorradBetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivMotorradBetragSpecified {
            get {
                return this.privMotorradBetragFieldSpecified;
            }
            set {
                this.privMotorradBetragFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SumPrivMotorrad {
            get {
                return this.sumPrivMotorradField;
            }
            set {
                this.sumPrivMotorradField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PrivKfz_m808655311_CType {
        
        private string privKfzKmField;
        
        private decimal privKfzBetragField;
        
        private bool privKfzBetragFieldSpecified;
        
        private string sumPrivKfzKmField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PrivKfzKm {
            get {
                return this.privKfzKmField;
            }
            set {
                this.privKfzKmField = value;
            }
        }

        /// <remarks/>
        public decimal PrivKfzBetrag {
            get {
                return this.privKfzBetragField;
            }
            set {
                this.privKfzBetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivKfzBetragSpecified {
            get {
                return this.privKfzBetragFieldSpecified;
            }
            set {
                this.privKfzBetragFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SumPrivKfzKm {
            get {
                return this.sumPrivKfzKmField;
            }
            set {
                this.sumPrivKfzKmField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class FahrtErsteLetzte_1221135579_CType {
        
        private string oeffVMBetragField;
        
        private PrivKfz_m808655311_CType privKfzField;
        
        private PrivMotorrad_m808655311_CType privMotorradField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string OeffVMBetrag {
            get {
                return this.oeffVMBetragField;
            }
            set {
                this.oeffVMBetragField = value;
            }
        }

        /// <remarks/>
        public PrivKfz_m808655311_CType PrivKfz {
            get {
                return this.privKfzField;
            }
            set {
                this.privKfzField = value;
            }
        }

        /// <remarks/>
        public PrivMotorrad_m808655311_CType PrivMotorrad {
            get {
                return this.privMotorradField;
            }
            set {
                this.privMotorradField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class DoppeltHHFahrtkosten_1013921236_CType {
        
        private FahrtErsteLetzte_1221135579_CType fahrtErsteLetzteField;
        
        private FahrtHeim_1221135579_CType fahrtHeimField;

        /// <remarks/>
        public FahrtErsteLetzte_1221135579_CType FahrtErsteLetzte {
            get {
                return this.fahrtErsteLetzteField;
            }
            set {
                this.fahrtErsteLetzteField = value;
            }
        }

        /// <remarks/>
        public FahrtHeim_1221135579_CType FahrtHeim {
            get {
                return this.fahrtHeimField;
            }
            set {
                this.fahrtHeimField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class DoppeltHH_m708978604_CType {
        
        private string beginnField;
        
        private string endeField;
        
        private string grundField;
        
        private string ortField;
        
        private JaNein12BaseSType eigenerHausstandField;
        
        private bool eigenerHausstandFieldSpecified;
        
        private string eigenerHausstandSeitField;
        
        private string eigenerHausstandAdrField;
        
        private JaNein12BaseSType fahrtErsatzAGField;
        
        private bool fahrtErsatzAGFieldSpecified;
        
        private string sonstAufwKuerzungField;
        
        private DoppeltHHFahrtkosten_1013921236_CType doppeltHHFahrtkostenField;
        
        private Unterkunft_1013921236_CType unterkunftField;
        
        private DoppeltHHVerpflegung_1013921236_CType doppeltHHVerpflegungField;
        
        private DoppeltHHSonstiges_1013921236_CType[] doppeltHHSonstigesField;
        
        private Summe_1013921236_CType summeField;

        /// <remarks/>
        public string Beginn {
            get {
                return this.beginnField;
            }
            set {
                this.beginnField = value;
            }
        }

        /// <remarks/>
        public string Ende {
            get {
                return this.endeField;
            }
            set {
                this.endeField = value;
            }
        }

        /// <remarks/>
        public string Grund {
            get {
                return this.grundField;
            }
            set {
                this.grundField = value;
            }
        }

        /// <remarks/>
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
            }
        }

        /// <remarks/>
        public JaNein12BaseSType EigenerHausstand {
            get {
                return this.eigenerHausstandField;
            }
            set {
                this.eigenerHausstandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EigenerHausstandSpecified {
            get {
                return this.eigenerHausstandFieldSpecified;
            }
            set {
                this.eigenerHausstandFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string EigenerHausstandSeit {
            get {
                return this.eigenerHausstandSeitField;
            }
            set {
                this.eigenerHausstandSeitField = value;
            }
        }

        /// <remarks/>
        public string EigenerHausstandAdr {
            get {
                return this.eigenerHausstandAdrField;
            }
            set {
                this.eigenerHausstandAdrField = value;
            }
        }

        /// <remarks/>
        public JaNein12BaseSType FahrtErsatzAG {
            get {
                return this.fahrtErsatzAGField;
            }
            set {
                this.fahrtErsatzAGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FahrtErsatzAGSpecified {
            get {
                return this.fahrtErsatzAGFieldSpecified;
            }
            set {
                this.fahrtErsatzAGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SonstAufwKuerzung {
            get {
                return this.sonstAufwKuerzungField;
            }
            set {
                this.sonstAufwKuerzungField = value;
            }
        }

        /// <remarks/>
        public DoppeltHHFahrtkosten_1013921236_CType DoppeltHHFahrtkosten {
            get {
                return this.doppeltHHFahrtkostenField;
            }
            set {
                this.doppeltHHFahrtkostenField = value;
            }
        }

        /// <remarks/>
        public Unterkunft_1013921236_CType Unterkunft {
            get {
                return this.unterkunftField;
            }
            set {
                this.unterkunftField = value;
            }
        }

        /// <remarks/>
        public DoppeltHHVerpflegung_1013921236_CType DoppeltHHVerpflegung {
            get {
                return this.doppeltHHVerpflegungField;
            }
            set {
                this.doppeltHHVerpflegungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DoppeltHHSonstiges")]
        public DoppeltHHSonstiges_1013921236_CType[] DoppeltHHSonstiges {
            get {
                return this.doppeltHHSonstigesField;
            }
            set {
                this.doppeltHHSonstigesField = value;
            }
        }

        /// <remarks/>
        public Summe_1013921236_CType Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Abwesend24Ausl_m1679453151_CType {
        
        private string abw24AuslTageField;
        
        private string abw24AuslPBField;
        
        private string abw24AuslBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24AuslTage {
            get {
                return this.abw24AuslTageField;
            }
            set {
                this.abw24AuslTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24AuslPB {
            get {
                return this.abw24AuslPBField;
            }
            set {
                this.abw24AuslPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24AuslBetrag {
            get {
                return this.abw24AuslBetragField;
            }
            set {
                this.abw24AuslBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AnAbreiseAusl_m1679453151_CType {
        
        private string anAbreiseAuslTageField;
        
        private string anAbreiseAuslPBField;
        
        private string anAbreiseAuslBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseAuslTage {
            get {
                return this.anAbreiseAuslTageField;
            }
            set {
                this.anAbreiseAuslTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseAuslPB {
            get {
                return this.anAbreiseAuslPBField;
            }
            set {
                this.anAbreiseAuslPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseAuslBetrag {
            get {
                return this.anAbreiseAuslBetragField;
            }
            set {
                this.anAbreiseAuslBetragField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Abwesend8Ausl_m1679453151_CType {
        
        private string abw8AuslTageField;
        
        private string abw8AuslPBField;
        
        private string abw8AuslBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw8AuslTage {
            get {
                return this.abw8AuslTageField;
            }
            set {
                this.abw8AuslTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw8AuslPB {
            get {
                return this.abw8AuslPBField;
            }
            set {
                this.abw8AuslPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw8AuslBetrag {
            get {
                return this.abw8AuslBetragField;
            }
            set {
                this.abw8AuslBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungAuslListe_m2141371200_CType {
        
        private string verpflegungAuslStaatIdField;
        
        private Abwesend8Ausl_m1679453151_CType abwesend8AuslField;
        
        private AnAbreiseAusl_m1679453151_CType anAbreiseAuslField;
        
        private Abwesend24Ausl_m1679453151_CType abwesend24AuslField;

        /// <remarks/>
        public string VerpflegungAuslStaatId {
            get {
                return this.verpflegungAuslStaatIdField;
            }
            set {
                this.verpflegungAuslStaatIdField = value;
            }
        }

        /// <remarks/>
        public Abwesend8Ausl_m1679453151_CType Abwesend8Ausl {
            get {
                return this.abwesend8AuslField;
            }
            set {
                this.abwesend8AuslField = value;
            }
        }

        /// <remarks/>
        public AnAbreiseAusl_m1679453151_CType AnAbreiseAusl {
            get {
                return this.anAbreiseAuslField;
            }
            set {
                this.anAbreiseAuslField = value;
            }
        }

        /// <remarks/>
        public Abwesend24Ausl_m1679453151_CType Abwesend24Ausl {
            get {
                return this.abwesend24AuslField;
            }
            set {
                this.abwesend24AuslField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungAusland_943824721_CType {
        
        private string verpflegungAuslKuerzungField;
        
        private string verpflegungAuslSummeField;
        
        private VerpflegungAuslListe_m2141371200_CType[] verpflegungAuslListeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungAuslKuerzung {
            get {
                return this.verpflegungAuslKuerzungField;
            }
            set {
                this.verpflegungAuslKuerzungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungAuslSumme {
            get {
                return this.verpflegungAuslSummeField;
            }
            set {
                this.verpflegungAuslSummeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VerpflegungAuslListe")]
        public VerpflegungAuslListe_m2141371200_CType[] VerpflegungAuslListe {
            get {
                return this.verpflegungAuslListeField;
            }
            set {
                this.verpflegungAuslListeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Abwesend24Inl_1155631096_CType {
        
        private string abw24InlTageField;
        
        private string abw24InlBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24InlTage {
            get {
                return this.abw24InlTageField;
            }
            set {
                this.abw24InlTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24InlBetrag {
            get {
                return this.abw24InlBetragField;
            }
            set {
                this.abw24InlBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AnAbreiseInl_1155631096_CType {
        
        private string anAbreiseInlTageField;
        
        private string anAbreiseInlBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseInlTage {
            get {
                return this.anAbreiseInlTageField;
            }
            set {
                this.anAbreiseInlTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseInlBetrag {
            get {
                return this.anAbreiseInlBetragField;
            }
            set {
                this.anAbreiseInlBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Abwesend8Inl_1155631096_CType {
        
        private string abw8InlTageField;
        
        private string abw8InlBetragField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw8InlTage {
            get {
                return this.abw8InlTageField;
            }
            set {
                this.abw8InlTageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw8InlBetrag {
            get {
                return this.abw8InlBetragField;
            }
            set {
                this.abw8InlBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungInland_943824721_CType {
        
        private string verpflegungInlKuerzungField;
        
        private string verpflegungInlSummeField;
        
        private Abwesend8Inl_1155631096_CType abwesend8InlField;
        
        private AnAbreiseInl_1155631096_CType anAbreiseInlField;
        
        private Abwesend24Inl_1155631096_CType abwesend24InlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungInlKuerzung {
            get {
                return this.verpflegungInlKuerzungField;
            }
            set {
                this.verpflegungInlKuerzungField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungInlSumme {
            get {
                return this.verpflegungInlSummeField;
            }
            set {
                this.verpflegungInlSummeField = value;
            }
        }

        /// <remarks/>
        public Abwesend8Inl_1155631096_CType Abwesend8Inl {
            get {
                return this.abwesend8InlField;
            }
            set {
                this.abwesend8InlField = value;
            }
        }

        /// <remarks/>
        public AnAbreiseInl_1155631096_CType AnAbreiseInl {
            get {
                return this.anAbreiseInlField;
            }
            set {
                this.anAbreiseInlField = value;
            }
        }

        /// <remarks/>
        public Abwesend24Inl_1155631096_CType Abwesend24Inl {
            get {
                return this.abwesend24InlField;
            }
            set {
                this.abwesend24InlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Verpflegung_m1202161432_CType {
        
        private string verpflegungErsatzAGField;
        
        private VerpflegungInland_943824721_CType verpflegungInlandField;
        
        private VerpflegungAusland_943824721_CType verpflegungAuslandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungErsatzAG {
            get {
                return this.verpflegungErsatzAGField;
            }
            set {
                this.verpflegungErsatzAGField = value;
            }
        }

        /// <remarks/>
        public VerpflegungInland_943824721_CType VerpflegungInland {
            get {
                return this.verpflegungInlandField;
            }
            set {
                this.verpflegungInlandField = value;
            }
        }

        /// <remarks/>
        public VerpflegungAusland_943824721_CType VerpflegungAusland {
            get {
                return this.verpflegungAuslandField;
            }
            set {
                this.verpflegungAuslandField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class FahrtAufwand_m1940412915_CType {
        
        private string fahrtAufwandArtField;
        
        private string fahrtAufwandBetragField;

        /// <remarks/>
        public string FahrtAufwandArt {
            get {
                return this.fahrtAufwandArtField;
            }
            set {
                this.fahrtAufwandArtField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtAufwandBetrag {
            get {
                return this.fahrtAufwandBetragField;
            }
            set {
                this.fahrtAufwandBetragField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Fahrtkosten_m1202161432_CType {
        
        private JaNein12BaseSType fahrtUnentgeltlichField;
        
        private bool fahrtUnentgeltlichFieldSpecified;
        
        private string pBUebernachtungKfzTageField;
        
        private string pBUebernachtungKfzBetragField;
        
        private string fahrtErsatzAGField;
        
        private string fahrtSummeField;
        
        private FahrtAufwand_m1940412915_CType[] fahrtAufwandField;

        /// <remarks/>
        public JaNein12BaseSType FahrtUnentgeltlich {
            get {
                return this.fahrtUnentgeltlichField;
            }
            set {
                this.fahrtUnentgeltlichField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FahrtUnentgeltlichSpecified {
            get {
                return this.fahrtUnentgeltlichFieldSpecified;
            }
            set {
                this.fahrtUnentgeltlichFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PBUebernachtungKfzTage {
            get {
                return this.pBUebernachtungKfzTageField;
            }
            set {
                this.pBUebernachtungKfzTageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PBUebernachtungKfzBetrag {
            get {
                return this.pBUebernachtungKfzBetragField;
            }
            set {
                this.pBUebernachtungKfzBetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtErsatzAG {
            get {
                return this.fahrtErsatzAGField;
            }
            set {
                this.fahrtErsatzAGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string FahrtSumme {
            get {
                return this.fahrtSummeField;
            }
            set {
                this.fahrtSummeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FahrtAufwand")]
        public FahrtAufwand_m1940412915_CType[] FahrtAufwand {
            get {
                return this.fahrtAufwandField;
            }
            set {
                this.fahrtAufwandField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Reisekosten_m708978604_CType {
        
        private Fahrtkosten_m1202161432_CType fahrtkostenField;
        
        private Verpflegung_m1202161432_CType verpflegungField;

        /// <remarks/>
        public Fahrtkosten_m1202161432_CType Fahrtkosten {
            get {
                return this.fahrtkostenField;
            }
            set {
                this.fahrtkostenField = value;
            }
        }

        /// <remarks/>
        public Verpflegung_m1202161432_CType Verpflegung {
            get {
                return this.verpflegungField;
            }
            set {
                this.verpflegungField = value;
            }
        }
    }
}
