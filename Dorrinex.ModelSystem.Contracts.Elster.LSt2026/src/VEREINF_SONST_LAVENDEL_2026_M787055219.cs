#pragma warning disable 1591

namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AngabeElstam_938730127_CType {
        
        private Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType personTypField;
        
        private bool personTypFieldSpecified;
        
        private KindFB_m1343648653_CType kindFBField;
        
        private Jahresbetrag_m1343648653_CType jahresbetragField;
        
        private HinzuBetrag_m1343648653_CType hinzuBetragField;
        
        public Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType PersonTyp {
            get {
                return this.personTypField;
            }
            set {
                this.personTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PersonTypSpecified {
            get {
                return this.personTypFieldSpecified;
            }
            set {
                this.personTypFieldSpecified = value;
            }
        }
        
        public KindFB_m1343648653_CType KindFB {
            get {
                return this.kindFBField;
            }
            set {
                this.kindFBField = value;
            }
        }
        
        public Jahresbetrag_m1343648653_CType Jahresbetrag {
            get {
                return this.jahresbetragField;
            }
            set {
                this.jahresbetragField = value;
            }
        }
        
        public HinzuBetrag_m1343648653_CType HinzuBetrag {
            get {
                return this.hinzuBetragField;
            }
            set {
                this.hinzuBetragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Vereinfacht_Sonstiges_m782346653_CType {
        
        private AngabeElstam_938730127_CType[] antragEinfachField;
        
        private Verluste_619935928_CType verlusteField;
        
        private HinzurechnungFB_619935928_CType[] hinzurechnungFBField;
        
        private VerteilungFB_619935928_CType verteilungFBField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AngabeElstam", IsNullable=false)]
        public AngabeElstam_938730127_CType[] AntragEinfach {
            get {
                return this.antragEinfachField;
            }
            set {
                this.antragEinfachField = value;
            }
        }
        
        public Verluste_619935928_CType Verluste {
            get {
                return this.verlusteField;
            }
            set {
                this.verlusteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HinzurechnungFB")]
        public HinzurechnungFB_619935928_CType[] HinzurechnungFB {
            get {
                return this.hinzurechnungFBField;
            }
            set {
                this.hinzurechnungFBField = value;
            }
        }
        
        public VerteilungFB_619935928_CType VerteilungFB {
            get {
                return this.verteilungFBField;
            }
            set {
                this.verteilungFBField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Mitwirkung_m1296017361_CType {
        
        private Ja1BaseSType mitSteuerberaterField;
        
        private bool mitSteuerberaterFieldSpecified;
        
        private string nameField;
        
        private string vornameField;
        
        private string adresseField;

        private string wohnortField;
        
        private string telefonNrField;
        
        private string bearbeiterKzField;
        
        private string mandantenNrField;
        
        private string zusAngabenField;
        
        private string mandantNrDatenabholungField;
        
        public Ja1BaseSType MitSteuerberater {
            get {
                return this.mitSteuerberaterField;
            }
            set {
                this.mitSteuerberaterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitSteuerberaterSpecified {
            get {
                return this.mitSteuerberaterFieldSpecified;
            }
            set {
                this.mitSteuerberaterFieldSpecified = value;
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
        
        public string Adresse {
            get {
                return this.adresseField;
            }
            set {
                this.adresseField = value;
            }
        }
        
        public string Wohnort {
            get {
                return this.wohnortField;
            }
            set {
                this.wohnortField = value;
            }
        }
        
        public string TelefonNr {
            get {
                return this.telefonNrField;
            }
            set {
                this.telefonNrField = value;
            }
        }
        
        public string BearbeiterKz {
            get {
                return this.bearbeiterKzField;
            }
            set {
                this.bearbeiterKzField = value;
            }
        }
        
        public string MandantenNr {
            get {
                return this.mandantenNrField;
            }
            set {
                this.mandantenNrField = value;
            }
        }
        
        public string ZusAngaben {
            get {
                return this.zusAngabenField;
            }
            set {
                this.zusAngabenField = value;
            }
        }
        
        public string MandantNrDatenabholung {
            get {
                return this.mandantNrDatenabholungField;
            }
            set {
                this.mandantNrDatenabholungField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AntragErlaeuterung_m1296017361_CType {
        
        private string erlaeuterungField;

        public string Erlaeuterung {
            get {
                return this.erlaeuterungField;
            }
            set {
                this.erlaeuterungField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Email_1096815287_CType {
        
        private string adresseField;
        
        public string Adresse {
            get {
                return this.adresseField;
            }
            set {
                this.adresseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Telefon_1096815287_CType {
        
        private string intVorwField;
        
        private string natVorwField;
        
        private string rufNrField;
        
        public string IntVorw {
            get {
                return this.intVorwField;
            }
            set {
                this.intVorwField = value;
            }
        }
        
        public string NatVorw {
            get {
                return this.natVorwField;
            }
            set {
                this.natVorwField = value;
            }
        }
        
        public string RufNr {
            get {
                return this.rufNrField;
            }
            set {
                this.rufNrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Kommunikation_m991187957_CType {
        
        private Telefon_1096815287_CType telefonField;
        
        private Email_1096815287_CType emailField;
        
        public Telefon_1096815287_CType Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        public Email_1096815287_CType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class GKAdrInl_480914065_CType {
        
        private string plzField;
        
        private string ortField;
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PostfAdrInl_480914065_CType {
        
        private string postfachField;
        
        private string plzField;
        
        private string ortField;
        
        public string Postfach {
            get {
                return this.postfachField;
            }
            set {
                this.postfachField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class StrAdrAusl_480914065_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string anschriftZuField;
        
        private string plzField;
        
        private string ortField;
        
        private string staatIdField;
        
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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
        
        public string AnschriftZu {
            get {
                return this.anschriftZuField;
            }
            set {
                this.anschriftZuField = value;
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
        
        public string StaatId {
            get {
                return this.staatIdField;
            }
            set {
                this.staatIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class StrAdrInl_480914065_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string anschriftZuField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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
        
        public string AnschriftZu {
            get {
                return this.anschriftZuField;
            }
            set {
                this.anschriftZuField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Adrkette_m991187957_CType {
        
        private StrAdrInl_480914065_CType strAdrInlField;
        
        private StrAdrAusl_480914065_CType strAdrAuslField;
        
        private PostfAdrInl_480914065_CType postfAdrInlField;
        
        private GKAdrInl_480914065_CType gKAdrInlField;
        
        public StrAdrInl_480914065_CType StrAdrInl {
            get {
                return this.strAdrInlField;
            }
            set {
                this.strAdrInlField = value;
            }
        }
        
        public StrAdrAusl_480914065_CType StrAdrAusl {
            get {
                return this.strAdrAuslField;
            }
            set {
                this.strAdrAuslField = value;
            }
        }
        
        public PostfAdrInl_480914065_CType PostfAdrInl {
            get {
                return this.postfAdrInlField;
            }
            set {
                this.postfAdrInlField = value;
            }
        }
        
        public GKAdrInl_480914065_CType GKAdrInl {
            get {
                return this.gKAdrInlField;
            }
            set {
                this.gKAdrInlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Uebermittler_m1296017361_CType {
        
        private string bezeichnungField;
        
        private string titelField;
        
        private string vornameField;
        
        private string vorsatzField;
        
        private string nameField;
        
        private string zusatzField;
        
        private Adrkette_m991187957_CType adrketteField;
        
        private Kommunikation_m991187957_CType kommunikationField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        public string Titel {
            get {
                return this.titelField;
            }
            set {
                this.titelField = value;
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
        
        public string Vorsatz {
            get {
                return this.vorsatzField;
            }
            set {
                this.vorsatzField = value;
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
        
        public string Zusatz {
            get {
                return this.zusatzField;
            }
            set {
                this.zusatzField = value;
            }
        }
        
        public Adrkette_m991187957_CType Adrkette {
            get {
                return this.adrketteField;
            }
            set {
                this.adrketteField = value;
            }
        }
        
        public Kommunikation_m991187957_CType Kommunikation {
            get {
                return this.kommunikationField;
            }
            set {
                this.kommunikationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AuslAdr_246372636_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string adressErgField;
        
        private string plzField;
        
        private string ortField;
        
        private string staatIdField;
        
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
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
        
        public string StaatId {
            get {
                return this.staatIdField;
            }
            set {
                this.staatIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PostfAdr_246372636_CType {
        
        private string postfachField;
        
        private string plzField;
        
        private string ortField;
        
        public string Postfach {
            get {
                return this.postfachField;
            }
            set {
                this.postfachField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class StrAdr_246372636_CType {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Adrkette_m1225729386_CType {
        
        private StrAdr_246372636_CType strAdrField;
        
        private PostfAdr_246372636_CType postfAdrField;
        
        private AuslAdr_246372636_CType auslAdrField;
        
        public StrAdr_246372636_CType StrAdr {
            get {
                return this.strAdrField;
            }
            set {
                this.strAdrField = value;
            }
        }
        
        public PostfAdr_246372636_CType PostfAdr {
            get {
                return this.postfAdrField;
            }
            set {
                this.postfAdrField = value;
            }
        }
        
        public AuslAdr_246372636_CType AuslAdr {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Ehegatte_m1296017361_CType {
        
        private string persIdNrField;
        
        private Enum_Hauptvordruck_Ehegatte_AnredeId_SType anredeIdField;
        
        private bool anredeIdFieldSpecified;
        
        private string titelField;
        
        private string vornameField;
        
        private string vorsatzField;
        
        private string nameField;
        
        private string zusatzField;
        
        private string gebDatumField;
        
        private string gebNameField;
        
        private string berufsbezField;
        
        private Adrkette_m1225729386_CType adrketteField;
        
        public string PersIdNr {
            get {
                return this.persIdNrField;
            }
            set {
                this.persIdNrField = value;
            }
        }
        
        public Enum_Hauptvordruck_Ehegatte_AnredeId_SType AnredeId {
            get {
                return this.anredeIdField;
            }
            set {
                this.anredeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnredeIdSpecified {
            get {
                return this.anredeIdFieldSpecified;
            }
            set {
                this.anredeIdFieldSpecified = value;
            }
        }
        
        public string Titel {
            get {
                return this.titelField;
            }
            set {
                this.titelField = value;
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
        
        public string Vorsatz {
            get {
                return this.vorsatzField;
            }
            set {
                this.vorsatzField = value;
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
        
        public string Zusatz {
            get {
                return this.zusatzField;
            }
            set {
                this.zusatzField = value;
            }
        }
        
        public string GebDatum {
            get {
                return this.gebDatumField;
            }
            set {
                this.gebDatumField = value;
            }
        }
        
        public string GebName {
            get {
                return this.gebNameField;
            }
            set {
                this.gebNameField = value;
            }
        }
        
        public string Berufsbez {
            get {
                return this.berufsbezField;
            }
            set {
                this.berufsbezField = value;
            }
        }
        
        public Adrkette_m1225729386_CType Adrkette {
            get {
                return this.adrketteField;
            }
            set {
                this.adrketteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Familienstand_259698957_CType {
        
        private string verpartnertDatumField;
        
        private string verwitwetDatumField;
        
        private string geschiedenDatumField;
        
        private string getrenntDatumField;
        
        public string VerpartnertDatum {
            get {
                return this.verpartnertDatumField;
            }
            set {
                this.verpartnertDatumField = value;
            }
        }
        
        public string VerwitwetDatum {
            get {
                return this.verwitwetDatumField;
            }
            set {
                this.verwitwetDatumField = value;
            }
        }
        
        public string GeschiedenDatum {
            get {
                return this.geschiedenDatumField;
            }
            set {
                this.geschiedenDatumField = value;
            }
        }
        
        public string GetrenntDatum {
            get {
                return this.getrenntDatumField;
            }
            set {
                this.getrenntDatumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Telefon_259698957_CType {
        
        private string intVorwField;
        
        private string natVorwField;
        
        private string rufNrField;
        
        public string IntVorw {
            get {
                return this.intVorwField;
            }
            set {
                this.intVorwField = value;
            }
        }
        
        public string NatVorw {
            get {
                return this.natVorwField;
            }
            set {
                this.natVorwField = value;
            }
        }
        
        public string RufNr {
            get {
                return this.rufNrField;
            }
            set {
                this.rufNrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AuslAdr_1731800979_CType {
        
        private string strField;
        
        private string hausNrField;
        
        private string hausNrZuField;
        
        private string adressErgField;
        
        private string plzField;
        
        private string ortField;
        
        private string staatIdField;
        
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
        
        public string StaatId {
            get {
                return this.staatIdField;
            }
            set {
                this.staatIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PostfAdr_1731800979_CType {
        
        private string postfachField;
        
        private string plzField;
        
        private string ortField;
        
        public string Postfach {
            get {
                return this.postfachField;
            }
            set {
                this.postfachField = value;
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class StrAdr_1731800979_CType {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Adrkette_259698957_CType {
        
        private StrAdr_1731800979_CType strAdrField;
        
        private PostfAdr_1731800979_CType postfAdrField;
        
        private AuslAdr_1731800979_CType auslAdrField;
        
        public StrAdr_1731800979_CType StrAdr {
            get {
                return this.strAdrField;
            }
            set {
                this.strAdrField = value;
            }
        }
        
        public PostfAdr_1731800979_CType PostfAdr {
            get {
                return this.postfAdrField;
            }
            set {
                this.postfAdrField = value;
            }
        }
        
        public AuslAdr_1731800979_CType AuslAdr {
            get {
                return this.auslAdrField;
            }
            set {
                this.auslAdrField = value;
            }
        }
    }
}

#pragma warning restore 1591
