namespace Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class StrAdr_1472633705_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string adressErgField;
        
        private string plzField;
        
        private string ortField;
        
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
            }
        }
        
        public string HausNr {
            get {
                return this.hausNrField;
            }
            set {
                this.hausNrField = value;
            }
        }
        
        public string HausNrZu {
            get {
                return this.hausNrZuField;
            }
            set {
                this.hausNrZuField = value;
            }
        }
        
        public string AdressErg {
            get {
                return this.adressErgField;
            }
            set {
                this.adressErgField = value;
            }
        }
        
        public string Plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
            }
        }
        
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Adrkette_m1212856017_CType {
        
        private StrAdr_1472633705_CType strAdrField;
        
        private PostfAdr_1472633705_CType postfAdrField;
        
        private AuslAdr_1472633705_CType auslAdrField;
        
        public StrAdr_1472633705_CType StrAdr {
            get {
                return this.strAdrField;
            }
            set {
                this.strAdrField = value;
            }
        }
        
        public PostfAdr_1472633705_CType PostfAdr {
            get {
                return this.postfAdrField;
            }
            set {
                this.postfAdrField = value;
            }
        }
        
        public AuslAdr_1472633705_CType AuslAdr {
            get {
                return this.auslAdrField;
            }
            set {
                this.auslAdrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Allgemein_140235497_CType {
        
        private string iDNrField;
        
        private string nameField;
        
        private string vornameField;
        
        private string staatsangehoerigkeitField;
        
        private string geburtsdatumField;
        
        private Adrkette_m1212856017_CType adrketteField;
        
        private Telefon1_m1212856017_CType telefon1Field;
        
        private Ordnungsbegriff_m1212856017_CType ordnungsbegriffField;
        
        private Bankverbindung_m1212856017_CType bankverbindungField;
        
        private Verwandschaft_m1212856017_CType verwandschaftField;
        
        private AuslaendischeErbSt_m1212856017_CType auslaendischeErbStField;
        
        public string IDNr {
            get {
                return this.iDNrField;
            }
            set {
                this.iDNrField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Vorname {
            get {
                return this.vornameField;
            }
            set {
                this.vornameField = value;
            }
        }
        
        public string Staatsangehoerigkeit {
            get {
                return this.staatsangehoerigkeitField;
            }
            set {
                this.staatsangehoerigkeitField = value;
            }
        }
        
        public string Geburtsdatum {
            get {
                return this.geburtsdatumField;
            }
            set {
                this.geburtsdatumField = value;
            }
        }
        
        public Adrkette_m1212856017_CType Adrkette {
            get {
                return this.adrketteField;
            }
            set {
                this.adrketteField = value;
            }
        }
        
        public Telefon1_m1212856017_CType Telefon1 {
            get {
                return this.telefon1Field;
            }
            set {
                this.telefon1Field = value;
            }
        }
        
        public Ordnungsbegriff_m1212856017_CType Ordnungsbegriff {
            get {
                return this.ordnungsbegriffField;
            }
            set {
                this.ordnungsbegriffField = value;
            }
        }
        
        public Bankverbindung_m1212856017_CType Bankverbindung {
            get {
                return this.bankverbindungField;
            }
            set {
                this.bankverbindungField = value;
            }
        }
        
        public Verwandschaft_m1212856017_CType Verwandschaft {
            get {
                return this.verwandschaftField;
            }
            set {
                this.verwandschaftField = value;
            }
        }
        
        public AuslaendischeErbSt_m1212856017_CType AuslaendischeErbSt {
            get {
                return this.auslaendischeErbStField;
            }
            set {
                this.auslaendischeErbStField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Erwerber_964177555_CType {
        
        private Allgemein_140235497_CType allgemeinField;
        
        public Allgemein_140235497_CType Allgemein {
            get {
                return this.allgemeinField;
            }
            set {
                this.allgemeinField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Erwerber_m1226000983_CType {
        
        private string beteiligterField;
        
        private Erwerber_964177555_CType erwerberField;
        
        private ErwerbErbanfall_964177555_CType erwerbErbanfallField;
        
        private SonstigeErwerbe_964177555_CType sonstigeErwerbeField;
        
        private Nacherbschaft_964177555_CType nacherbschaftField;
        
        private Schenkungen_964177555_CType schenkungenField;
        
        private Bekanntgabe_964177555_CType bekanntgabeField;
        
        private Bemerkungen_964177555_CType bemerkungenField;
        
        private Unbedenklichkeit_964177555_CType unbedenklichkeitField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Beteiligter {
            get {
                return this.beteiligterField;
            }
            set {
                this.beteiligterField = value;
            }
        }
        
        public Erwerber_964177555_CType Erwerber {
            get {
                return this.erwerberField;
            }
            set {
                this.erwerberField = value;
            }
        }
        
        public ErwerbErbanfall_964177555_CType ErwerbErbanfall {
            get {
                return this.erwerbErbanfallField;
            }
            set {
                this.erwerbErbanfallField = value;
            }
        }
        
        public SonstigeErwerbe_964177555_CType SonstigeErwerbe {
            get {
                return this.sonstigeErwerbeField;
            }
            set {
                this.sonstigeErwerbeField = value;
            }
        }
        
        public Nacherbschaft_964177555_CType Nacherbschaft {
            get {
                return this.nacherbschaftField;
            }
            set {
                this.nacherbschaftField = value;
            }
        }
        
        public Schenkungen_964177555_CType Schenkungen {
            get {
                return this.schenkungenField;
            }
            set {
                this.schenkungenField = value;
            }
        }
        
        public Bekanntgabe_964177555_CType Bekanntgabe {
            get {
                return this.bekanntgabeField;
            }
            set {
                this.bekanntgabeField = value;
            }
        }
        
        public Bemerkungen_964177555_CType Bemerkungen {
            get {
                return this.bemerkungenField;
            }
            set {
                this.bemerkungenField = value;
            }
        }
        
        public Unbedenklichkeit_964177555_CType Unbedenklichkeit {
            get {
                return this.unbedenklichkeitField;
            }
            set {
                this.unbedenklichkeitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class EOP_m2067038829_CType {
        
        private string transferaufgabeField;
        
        public string Transferaufgabe {
            get {
                return this.transferaufgabeField;
            }
            set {
                this.transferaufgabeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Grenzueberschreitung_m2067038829_CType {
        
        private JaXBaseSType genutztField;
        
        private bool genutztFieldSpecified;
        
        private string registriernummerField;
        
        private string offenlegungsnummerField;
        
        public JaXBaseSType Genutzt {
            get {
                return this.genutztField;
            }
            set {
                this.genutztField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenutztSpecified {
            get {
                return this.genutztFieldSpecified;
            }
            set {
                this.genutztFieldSpecified = value;
            }
        }
        
        public string Registriernummer {
            get {
                return this.registriernummerField;
            }
            set {
                this.registriernummerField = value;
            }
        }
        
        public string Offenlegungsnummer {
            get {
                return this.offenlegungsnummerField;
            }
            set {
                this.offenlegungsnummerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Bemerkungen_m2067038829_CType {
        
        private Ja1BaseSType mitErgAngabenField;
        
        private bool mitErgAngabenFieldSpecified;
        
        private string ergAngabenField;
        
        public Ja1BaseSType MitErgAngaben {
            get {
                return this.mitErgAngabenField;
            }
            set {
                this.mitErgAngabenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitErgAngabenSpecified {
            get {
                return this.mitErgAngabenFieldSpecified;
            }
            set {
                this.mitErgAngabenFieldSpecified = value;
            }
        }
        
        public string ErgAngaben {
            get {
                return this.ergAngabenField;
            }
            set {
                this.ergAngabenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einzelangaben_m1070934690_CType {
        
        private string nameField;
        
        private string anschriftField;
        
        private string artField;
        
        private string wertField;
        
        private string zeitpunktField;
        
        private string finanzamtField;
        
        private string steuernummerField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
        
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Wert {
            get {
                return this.wertField;
            }
            set {
                this.wertField = value;
            }
        }
        
        public string Zeitpunkt {
            get {
                return this.zeitpunktField;
            }
            set {
                this.zeitpunktField = value;
            }
        }
        
        public string Finanzamt {
            get {
                return this.finanzamtField;
            }
            set {
                this.finanzamtField = value;
            }
        }
        
        public string Steuernummer {
            get {
                return this.steuernummerField;
            }
            set {
                this.steuernummerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Schenkungen_m2067038829_CType {
        
        private JaNein12BaseSType schenkungenErblasserField;
        
        private bool schenkungenErblasserFieldSpecified;
        
        private Einzelangaben_m1070934690_CType[] einzelangabenField;
        
        public JaNein12BaseSType SchenkungenErblasser {
            get {
                return this.schenkungenErblasserField;
            }
            set {
                this.schenkungenErblasserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchenkungenErblasserSpecified {
            get {
                return this.schenkungenErblasserFieldSpecified;
            }
            set {
                this.schenkungenErblasserFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_m1070934690_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class WirtschaftlZus_m1959682815_CType {
        
        private Ja1BaseSType bestehtField;
        
        private bool bestehtFieldSpecified;
        
        public Ja1BaseSType Besteht {
            get {
                return this.bestehtField;
            }
            set {
                this.bestehtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestehtSpecified {
            get {
                return this.bestehtFieldSpecified;
            }
            set {
                this.bestehtFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Sum_m921873510_CType {
        
        private string summeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einzelangaben_m921873510_CType {
        
        private string nameField;
        
        private string anschriftField;
        
        private string amField;
        
        private string wertField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
        
        public string Am {
            get {
                return this.amField;
            }
            set {
                this.amField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Pflichtteilsansprueche_m160355919_CType {
        
        private JaNein12BaseSType geltendGemachtField;
        
        private bool geltendGemachtFieldSpecified;
        
        private Einzelangaben_m921873510_CType[] einzelangabenField;
        
        private Sum_m921873510_CType sumField;
        
        public JaNein12BaseSType GeltendGemacht {
            get {
                return this.geltendGemachtField;
            }
            set {
                this.geltendGemachtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeltendGemachtSpecified {
            get {
                return this.geltendGemachtFieldSpecified;
            }
            set {
                this.geltendGemachtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_m921873510_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_m921873510_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Sum_1041865304_CType {
        
        private string summeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einzelangaben_1041865304_CType {
        
        private string nameField;
        
        private string anschriftField;
        
        private string artField;
        
        private string wertField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
        
        public string Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Vermaechtnisse_m160355919_CType {
        
        private JaNein12BaseSType erblasserVermField;
        
        private bool erblasserVermFieldSpecified;
        
        private Einzelangaben_1041865304_CType[] einzelangabenField;
        
        private Sum_1041865304_CType sumField;
        
        public JaNein12BaseSType ErblasserVerm {
            get {
                return this.erblasserVermField;
            }
            set {
                this.erblasserVermField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErblasserVermSpecified {
            get {
                return this.erblasserVermFieldSpecified;
            }
            set {
                this.erblasserVermFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_1041865304_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_1041865304_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class VermPflicht_m1959682815_CType {
        
        private Vermaechtnisse_m160355919_CType vermaechtnisseField;
        
        private Pflichtteilsansprueche_m160355919_CType pflichtteilsanspruecheField;
        
        public Vermaechtnisse_m160355919_CType Vermaechtnisse {
            get {
                return this.vermaechtnisseField;
            }
            set {
                this.vermaechtnisseField = value;
            }
        }
        
        public Pflichtteilsansprueche_m160355919_CType Pflichtteilsansprueche {
            get {
                return this.pflichtteilsanspruecheField;
            }
            set {
                this.pflichtteilsanspruecheField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Erbfallkosten_m1959682815_CType {
        
        private string bestattungskostenField;
        
        private string grabdenkmalkostenField;
        
        private string grabpflegekostenField;
        
        private string nachlasskostenField;
        
        private string kostenersatzField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Bestattungskosten {
            get {
                return this.bestattungskostenField;
            }
            set {
                this.bestattungskostenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Grabdenkmalkosten {
            get {
                return this.grabdenkmalkostenField;
            }
            set {
                this.grabdenkmalkostenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Grabpflegekosten {
            get {
                return this.grabpflegekostenField;
            }
            set {
                this.grabpflegekostenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Nachlasskosten {
            get {
                return this.nachlasskostenField;
            }
            set {
                this.nachlasskostenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Kostenersatz {
            get {
                return this.kostenersatzField;
            }
            set {
                this.kostenersatzField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Sum_2057439199_CType {
        
        private string summeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einzelangaben_2057439199_CType {
        
        private string bezeichnungField;
        
        private string nameField;
        
        private string anschriftField;
        
        private string nennbetragField;
        
        private decimal zinssatzField;
        
        private bool zinssatzFieldSpecified;
        
        private string wertField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Nennbetrag {
            get {
                return this.nennbetragField;
            }
            set {
                this.nennbetragField = value;
            }
        }
        
        public decimal Zinssatz {
            get {
                return this.zinssatzField;
            }
            set {
                this.zinssatzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZinssatzSpecified {
            get {
                return this.zinssatzFieldSpecified;
            }
            set {
                this.zinssatzFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class SonstigeVerbindlichkeiten_17396293_CType {
        
        private JaNein12BaseSType sonstVerbindlichkeitenField;
        
        private bool sonstVerbindlichkeitenFieldSpecified;
        
        private Einzelangaben_2057439199_CType[] einzelangabenField;
        
        private Sum_2057439199_CType sumField;
        
        public JaNein12BaseSType SonstVerbindlichkeiten {
            get {
                return this.sonstVerbindlichkeitenField;
            }
            set {
                this.sonstVerbindlichkeitenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SonstVerbindlichkeitenSpecified {
            get {
                return this.sonstVerbindlichkeitenFieldSpecified;
            }
            set {
                this.sonstVerbindlichkeitenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_2057439199_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_2057439199_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Steuerschulden_17396293_CType {
        
        private JaNein12BaseSType schuldenErblasserField;
        
        private bool schuldenErblasserFieldSpecified;
        
        private string finanzamtField;
        
        private string steuernummerField;
        
        private string wertField;
        
        public JaNein12BaseSType SchuldenErblasser {
            get {
                return this.schuldenErblasserField;
            }
            set {
                this.schuldenErblasserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchuldenErblasserSpecified {
            get {
                return this.schuldenErblasserFieldSpecified;
            }
            set {
                this.schuldenErblasserFieldSpecified = value;
            }
        }
        
        public string Finanzamt {
            get {
                return this.finanzamtField;
            }
            set {
                this.finanzamtField = value;
            }
        }
        
        public string Steuernummer {
            get {
                return this.steuernummerField;
            }
            set {
                this.steuernummerField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Sum_m102668666_CType {
        
        private string summeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Summe {
            get {
                return this.summeField;
            }
            set {
                this.summeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einzelangaben_m102668666_CType {
        
        private string nameField;
        
        private string anschriftField;
        
        private string nennbetragField;
        
        private decimal zinssatzField;
        
        private bool zinssatzFieldSpecified;
        
        private string wertField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Anschrift {
            get {
                return this.anschriftField;
            }
            set {
                this.anschriftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Nennbetrag {
            get {
                return this.nennbetragField;
            }
            set {
                this.nennbetragField = value;
            }
        }
        
        public decimal Zinssatz {
            get {
                return this.zinssatzField;
            }
            set {
                this.zinssatzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZinssatzSpecified {
            get {
                return this.zinssatzFieldSpecified;
            }
            set {
                this.zinssatzFieldSpecified = value;
            }
        }
        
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
