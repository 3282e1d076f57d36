namespace Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    [System.Xml.Serialization.XmlRootAttribute("Erbschaftsteuer", Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2", IsNullable=false)]
    public partial class Erbschaftsteuer_CType {
        
        private Erbschaftsteuererklaerung_m1226000983_CType erbschaftsteuererklaerungField;
        
        private Erwerber_m1226000983_CType[] erwerberField;
        
        private SteuerbefrFamilienheim_m1226000983_CType[] steuerbefrFamilienheimField;
        
        private SteuerbefrWohn_m1226000983_CType[] steuerbefrWohnField;
        
        private SteuerentlastungUnt_m1226000983_CType[] steuerentlastungUntField;
        
        private Grundbesitz_m487051140_CType[] angabenBedarfGField;
        
        private VermAnteileSchulden_206577631_CType[] angabenBedarfBVField;
        
        private string versionField = "2";

        /// <remarks/>
        public Erbschaftsteuererklaerung_m1226000983_CType Erbschaftsteuererklaerung {
            get {
                return this.erbschaftsteuererklaerungField;
            }
            set {
                this.erbschaftsteuererklaerungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Erwerber")]
        public Erwerber_m1226000983_CType[] Erwerber {
            get {
                return this.erwerberField;
            }
            set {
                this.erwerberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SteuerbefrFamilienheim")]
        public SteuerbefrFamilienheim_m1226000983_CType[] SteuerbefrFamilienheim {
            get {
                return this.steuerbefrFamilienheimField;
            }
            set {
                this.steuerbefrFamilienheimField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SteuerbefrWohn")]
        public SteuerbefrWohn_m1226000983_CType[] SteuerbefrWohn {
            get {
                return this.steuerbefrWohnField;
            }
            set {
                this.steuerbefrWohnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SteuerentlastungUnt")]
        public SteuerentlastungUnt_m1226000983_CType[] SteuerentlastungUnt {
            get {
                return this.steuerentlastungUntField;
            }
            set {
                this.steuerentlastungUntField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Grundbesitz", IsNullable=false)]
        public Grundbesitz_m487051140_CType[] AngabenBedarfG {
            get {
                return this.angabenBedarfGField;
            }
            set {
                this.angabenBedarfGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VermAnteileSchulden", IsNullable=false)]
        public VermAnteileSchulden_206577631_CType[] AngabenBedarfBV {
            get {
                return this.angabenBedarfBVField;
            }
            set {
                this.angabenBedarfBVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Erbschaftsteuererklaerung_m1226000983_CType {
        
        private string finanzamtField;
        
        private string aktenzeichenField;
        
        private Todestag_m2067038829_CType todestagField;
        
        private Erblasser_m2067038829_CType erblasserField;
        
        private Beteiligte_m2067038829_CType[] beteiligteField;
        
        private RechtHinweise_m2067038829_CType rechtHinweiseField;
        
        private DIVA_m2067038829_CType dIVAField;
        
        private Mitwirkung_m2067038829_CType mitwirkungField;
        
        private Vermoegenswerte_m2067038829_CType vermoegenswerteField;
        
        private Verbindlichkeiten_m2067038829_CType verbindlichkeitenField;
        
        private Schenkungen_m2067038829_CType schenkungenField;
        
        private Bemerkungen_m2067038829_CType bemerkungenField;
        
        private Grenzueberschreitung_m2067038829_CType grenzueberschreitungField;
        
        private EOP_m2067038829_CType eOPField;

        /// <remarks/>
        public string Finanzamt {
            get {
                return this.finanzamtField;
            }
            set {
                this.finanzamtField = value;
            }
        }

        /// <remarks/>
        public string Aktenzeichen {
            get {
                return this.aktenzeichenField;
            }
            set {
                this.aktenzeichenField = value;
            }
        }

        /// <remarks/>
        public Todestag_m2067038829_CType Todestag {
            get {
                return this.todestagField;
            }
            set {
                this.todestagField = value;
            }
        }

        /// <remarks/>
        public Erblasser_m2067038829_CType Erblasser {
            get {
                return this.erblasserField;
            }
            set {
                this.erblasserField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Beteiligte")]
        public Beteiligte_m2067038829_CType[] Beteiligte {
            get {
                return this.beteiligteField;
            }
            set {
                this.beteiligteField = value;
            }
        }

        /// <remarks/>
        public RechtHinweise_m2067038829_CType RechtHinweise {
            get {
                return this.rechtHinweiseField;
            }
            set {
                this.rechtHinweiseField = value;
            }
        }

        /// <remarks/>
        public DIVA_m2067038829_CType DIVA {
            get {
                return this.dIVAField;
            }
            set {
                this.dIVAField = value;
            }
        }

        /// <remarks/>
        public Mitwirkung_m2067038829_CType Mitwirkung {
            get {
                return this.mitwirkungField;
            }
            set {
                this.mitwirkungField = value;
            }
        }

        /// <remarks/>
        public Vermoegenswerte_m2067038829_CType Vermoegenswerte {
            get {
                return this.vermoegenswerteField;
            }
            set {
                this.vermoegenswerteField = value;
            }
        }

        /// <remarks/>
        public Verbindlichkeiten_m2067038829_CType Verbindlichkeiten {
            get {
                return this.verbindlichkeitenField;
            }
            set {
                this.verbindlichkeitenField = value;
            }
        }

        /// <remarks/>
        public Schenkungen_m2067038829_CType Schenkungen {
            get {
                return this.schenkungenField;
            }
            set {
                this.schenkungenField = value;
            }
        }

        /// <remarks/>
        public Bemerkungen_m2067038829_CType Bemerkungen {
            get {
                return this.bemerkungenField;
            }
            set {
                this.bemerkungenField = value;
            }
        }

        /// <remarks/>
        public Grenzueberschreitung_m2067038829_CType Grenzueberschreitung {
            get {
                return this.grenzueberschreitungField;
            }
            set {
                this.grenzueberschreitungField = value;
            }
        }

        /// <remarks/>
        public EOP_m2067038829_CType EOP {
            get {
                return this.eOPField;
            }
            set {
                this.eOPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Todestag_m2067038829_CType {
        
        private string tagField;
        
        private string standesamtField;

        /// <remarks/>
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }

        /// <remarks/>
        public string Standesamt {
            get {
                return this.standesamtField;
            }
            set {
                this.standesamtField = value;
            }
        }
    }
}
