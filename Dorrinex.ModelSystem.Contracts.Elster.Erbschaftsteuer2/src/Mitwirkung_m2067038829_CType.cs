namespace Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class GewinnVerlust_m1473984395_CType {
        
        private string gvField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GV {
            get {
                return this.gvField;
            }
            set {
                this.gvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class BeteilAnteil_1086263243_CType {
        
        private string bezeichnungField;
        
        private string wertField;

        /// <remarks/>
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class BetriebGB_1086263243_CType {
        
        private string lageField;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;

        /// <remarks/>
        public string Lage {
            get {
                return this.lageField;
            }
            set {
                this.lageField = value;
            }
        }

        /// <remarks/>
        public decimal Anteil {
            get {
                return this.anteilField;
            }
            set {
                this.anteilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnteilSpecified {
            get {
                return this.anteilFieldSpecified;
            }
            set {
                this.anteilFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class SonderBV_1086263243_CType {
        
        private string wertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class GW_1086263243_CType {
        
        private string wertField;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }

        /// <remarks/>
        public decimal Anteil {
            get {
                return this.anteilField;
            }
            set {
                this.anteilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnteilSpecified {
            get {
                return this.anteilFieldSpecified;
            }
            set {
                this.anteilFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class WertUebVerm_m1473984395_CType {
        
        private GW_1086263243_CType gwField;
        
        private SonderBV_1086263243_CType sonderBVField;
        
        private BetriebGB_1086263243_CType betriebGBField;
        
        private BeteilAnteil_1086263243_CType beteilAnteilField;

        /// <remarks/>
        public GW_1086263243_CType GW {
            get {
                return this.gwField;
            }
            set {
                this.gwField = value;
            }
        }

        /// <remarks/>
        public SonderBV_1086263243_CType SonderBV {
            get {
                return this.sonderBVField;
            }
            set {
                this.sonderBVField = value;
            }
        }

        /// <remarks/>
        public BetriebGB_1086263243_CType BetriebGB {
            get {
                return this.betriebGBField;
            }
            set {
                this.betriebGBField = value;
            }
        }

        /// <remarks/>
        public BeteilAnteil_1086263243_CType BeteilAnteil {
            get {
                return this.beteilAnteilField;
            }
            set {
                this.beteilAnteilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class ZustFinanzamt_m1473984395_CType {
        
        private string finanzamtField;
        
        private string steuernummerField;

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
        public string Steuernummer {
            get {
                return this.steuernummerField;
            }
            set {
                this.steuernummerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class ArtVermoegen_m1473984395_CType {
        
        private Enum_AngabenBedarfBV_VermAnteileSchulden_ArtVermoegen_Art_SType artField;
        
        private bool artFieldSpecified;
        
        private string nameField;
        
        private string anschriftField;

        /// <remarks/>
        public Enum_AngabenBedarfBV_VermAnteileSchulden_ArtVermoegen_Art_SType Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtSpecified {
            get {
                return this.artFieldSpecified;
            }
            set {
                this.artFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class VermAnteileSchulden_206577631_CType {
        
        private ArtVermoegen_m1473984395_CType artVermoegenField;
        
        private ZustFinanzamt_m1473984395_CType zustFinanzamtField;
        
        private WertUebVerm_m1473984395_CType wertUebVermField;
        
        private GewinnVerlust_m1473984395_CType gewinnVerlustField;

        /// <remarks/>
        public ArtVermoegen_m1473984395_CType ArtVermoegen {
            get {
                return this.artVermoegenField;
            }
            set {
                this.artVermoegenField = value;
            }
        }

        /// <remarks/>
        public ZustFinanzamt_m1473984395_CType ZustFinanzamt {
            get {
                return this.zustFinanzamtField;
            }
            set {
                this.zustFinanzamtField = value;
            }
        }

        /// <remarks/>
        public WertUebVerm_m1473984395_CType WertUebVerm {
            get {
                return this.wertUebVermField;
            }
            set {
                this.wertUebVermField = value;
            }
        }

        /// <remarks/>
        public GewinnVerlust_m1473984395_CType GewinnVerlust {
            get {
                return this.gewinnVerlustField;
            }
            set {
                this.gewinnVerlustField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class AnteilGrund_m763444359_CType {
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;

        /// <remarks/>
        public decimal Anteil {
            get {
                return this.anteilField;
            }
            set {
                this.anteilField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnteilSpecified {
            get {
                return this.anteilFieldSpecified;
            }
            set {
                this.anteilFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class GemeinerWertVerkehrswert_m763444359_CType {
        
        private string wertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Bodenrichtwert_m763444359_CType {
        
        private string bRWField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string BRW {
            get {
                return this.bRWField;
            }
            set {
                this.bRWField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class EWGrund_m763444359_CType {
        
        private string eWGrundstueckField;
        
        private Enum_AngabenBedarfG_Grundbesitz_EWGrund_DMEUR_SType dMEURField;
        
        private bool dMEURFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string EWGrundstueck {
            get {
                return this.eWGrundstueckField;
            }
            set {
                this.eWGrundstueckField = value;
            }
        }

        /// <remarks/>
        public Enum_AngabenBedarfG_Grundbesitz_EWGrund_DMEUR_SType DMEUR {
            get {
                return this.dMEURField;
            }
            set {
                this.dMEURField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DMEURSpecified {
            get {
                return this.dMEURFieldSpecified;
            }
            set {
                this.dMEURFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class FAEwAz_m763444359_CType {
        
        private string finanzamtField;
        
        private string aktenzeichenField;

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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class GrundstArt_m763444359_CType {
        
        private Enum_AngabenBedarfG_Grundbesitz_GrundstArt_Art_SType artField;
        
        private bool artFieldSpecified;
        
        private string bvField;

        /// <remarks/>
        public Enum_AngabenBedarfG_Grundbesitz_GrundstArt_Art_SType Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtSpecified {
            get {
                return this.artFieldSpecified;
            }
            set {
                this.artFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string BV {
            get {
                return this.bvField;
            }
            set {
                this.bvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class LageGroesse_m763444359_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string plzField;
        
        private string ortField;
        
        private string gemarkungField;
        
        private string flurField;
        
        private string flurstField;
        
        private string grundstGrField;

        /// <remarks/>
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
            }
        }

        /// <remarks/>
        public string HausNr {
            get {
                return this.hausNrField;
            }
            set {
                this.hausNrField = value;
            }
        }

        /// <remarks/>
        public string HausNrZu {
            get {
                return this.hausNrZuField;
            }
            set {
                this.hausNrZuField = value;
            }
        }

        /// <remarks/>
        public string Plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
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
        public string Gemarkung {
            get {
                return this.gemarkungField;
            }
            set {
                this.gemarkungField = value;
            }
        }

        /// <remarks/>
        public string Flur {
            get {
                return this.flurField;
            }
            set {
                this.flurField = value;
            }
        }

        /// <remarks/>
        public string Flurst {
            get {
                return this.flurstField;
            }
            set {
                this.flurstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GrundstGr {
            get {
                return this.grundstGrField;
            }
            set {
                this.grundstGrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Grundbesitz_m487051140_CType {
        
        private LageGroesse_m763444359_CType lageGroesseField;
        
        private GrundstArt_m763444359_CType grundstArtField;
        
        private FAEwAz_m763444359_CType fAEwAzField;
        
        private EWGrund_m763444359_CType eWGrundField;
        
        private Bodenrichtwert_m763444359_CType bodenrichtwertField;
        
        private GemeinerWertVerkehrswert_m763444359_CType gemeinerWertVerkehrswertField;
        
        private AnteilGrund_m763444359_CType anteilGrundField;

        /// <remarks/>
        public LageGroesse_m763444359_CType LageGroesse {
            get {
                return this.lageGroesseField;
            }
            set {
                this.lageGroesseField = value;
            }
        }

        /// <remarks/>
        public GrundstArt_m763444359_CType GrundstArt {
            get {
                return this.grundstArtField;
            }
            set {
                this.grundstArtField = value;
            }
        }

        /// <remarks/>
        public FAEwAz_m763444359_CType FAEwAz {
            get {
                return this.fAEwAzField;
            }
            set {
                this.fAEwAzField = value;
            }
        }

        /// <remarks/>
        public EWGrund_m763444359_CType EWGrund {
            get {
                return this.eWGrundField;
            }
            set {
                this.eWGrundField = value;
            }
        }

        /// <remarks/>
        public Bodenrichtwert_m763444359_CType Bodenrichtwert {
            get {
                return this.bodenrichtwertField;
            }
            set {
                this.bodenrichtwertField = value;
            }
        }

        /// <remarks/>
        public GemeinerWertVerkehrswert_m763444359_CType GemeinerWertVerkehrswert {
            get {
                return this.gemeinerWertVerkehrswertField;
            }
            set {
                this.gemeinerWertVerkehrswertField = value;
            }
        }

        /// <remarks/>
        public AnteilGrund_m763444359_CType AnteilGrund {
            get {
                return this.anteilGrundField;
            }
            set {
                this.anteilGrundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Ausgangslohnsumme_1709829353_CType {
        
        private string anzahlField;
        
        private string lohnsummeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Lohnsumme {
            get {
                return this.lohnsummeField;
            }
            set {
                this.lohnsummeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class WeitereAngaben_1709829353_CType {
        
        private Ja1BaseSType abzugsbetragField;
        
        private bool abzugsbetragFieldSpecified;
        
        private string abzugZeitpunktField;
        
        private Ja1BaseSType stundungField;
        
        private bool stundungFieldSpecified;
        
        private string stundungDauerField;
        
        private JaNein12BaseSType veraeusserungField;
        
        private bool veraeusserungFieldSpecified;
        
        private string veraeusserungErlaeuterungField;
        
        private string veraeusserungZeitpunktField;
        
        private JaNein12BaseSType reinvestField;
        
        private bool reinvestFieldSpecified;
        
        private string reinvestErlaeuterungField;
        
        private string reinvestZeitpunktField;

        /// <remarks/>
        public Ja1BaseSType Abzugsbetrag {
            get {
                return this.abzugsbetragField;
            }
            set {
                this.abzugsbetragField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbzugsbetragSpecified {
            get {
                return this.abzugsbetragFieldSpecified;
            }
            set {
                this.abzugsbetragFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string AbzugZeitpunkt {
            get {
                return this.abzugZeitpunktField;
            }
            set {
                this.abzugZeitpunktField = value;
            }
        }

        /// <remarks/>
        public Ja1BaseSType Stundung {
            get {
                return this.stundungField;
            }
            set {
                this.stundungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StundungSpecified {
            get {
                return this.stundungFieldSpecified;
            }
            set {
                this.stundungFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string StundungDauer {
            get {
                return this.stundungDauerField;
            }
            set {
                this.stundungDauerField = value;
            }
        }

        /// <remarks/>
        public JaNein12BaseSType Veraeusserung {
            get {
                return this.veraeusserungField;
            }
            set {
                this.veraeusserungField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VeraeusserungSpecified {
            get {
                return this.veraeusserungFieldSpecified;
            }
            set {
                this.veraeusserungFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string VeraeusserungErlaeuterung {
            get {
                return this.veraeusserungErlaeuterungField;
            }
            set {
                this.veraeusserungErlaeuterungField = value;
            }
        }

        /// <remarks/>
        public string VeraeusserungZeitpunkt {
            get {
                return this.veraeusserungZeitpunktField;
            }
            set {
                this.veraeusserungZeitpunktField = value;
            }
        }

        /// <remarks/>
        public JaNein12BaseSType Reinvest {
            get {
                return this.reinvestField;
            }
            set {
                this.reinvestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinvestSpecified {
            get {
                return this.reinvestFieldSpecified;
            }
            set {
                this.reinvestFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ReinvestErlaeuterung {
            get {
                return this.reinvestErlaeuterungField;
            }
            set {
                this.reinvestErlaeuterungField = value;
            }
        }

        /// <remarks/>
        public string ReinvestZeitpunkt {
            get {
                return this.reinvestZeitpunktField;
            }
            set {
                this.reinvestZeitpunktField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Vorerwerbe_1028074924_CType {
        
        private string zeitpunktField;
        
        private string wertField;

        /// <remarks/>
        public string Zeitpunkt {
            get {
                return this.zeitpunktField;
            }
            set {
                this.zeitpunktField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }
    }
}
