namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Pflegeperson_m1140509067_CType
    {
        
        private Ja1BaseSType pflegepersonAntragstellerField;
        
        private bool pflegepersonAntragstellerFieldSpecified;
        
        private Ja1BaseSType pflegepersonEhegatteField;
        
        private bool pflegepersonEhegatteFieldSpecified;
        
        private Ja1BaseSType pflegepersonBeideEhegattenField;
        
        private bool pflegepersonBeideEhegattenFieldSpecified;
        
        private string pflegepersonAnzahlWeitereField;
        
        public Ja1BaseSType PflegepersonAntragsteller {
            get {
                return this.pflegepersonAntragstellerField;
            }
            set {
                this.pflegepersonAntragstellerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PflegepersonAntragstellerSpecified {
            get {
                return this.pflegepersonAntragstellerFieldSpecified;
            }
            set {
                this.pflegepersonAntragstellerFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType PflegepersonEhegatte {
            get {
                return this.pflegepersonEhegatteField;
            }
            set {
                this.pflegepersonEhegatteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PflegepersonEhegatteSpecified {
            get {
                return this.pflegepersonEhegatteFieldSpecified;
            }
            set {
                this.pflegepersonEhegatteFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType PflegepersonBeideEhegatten {
            get {
                return this.pflegepersonBeideEhegattenField;
            }
            set {
                this.pflegepersonBeideEhegattenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PflegepersonBeideEhegattenSpecified {
            get {
                return this.pflegepersonBeideEhegattenFieldSpecified;
            }
            set {
                this.pflegepersonBeideEhegattenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PflegepersonAnzahlWeitere {
            get {
                return this.pflegepersonAnzahlWeitereField;
            }
            set {
                this.pflegepersonAnzahlWeitereField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class HilflosePerson_m567383950_CType
    {
        
        private string nameField;
        
        private string vornameField;
        
        private string persIdNrField;
        
        private string strField;
        
        private string plzField;
        
        private string ortField;
        
        private string staatIdField;
        
        private string verwandtschaftField;
        
        private Enum_Sonderausgaben_agB_Agb_PauschPflege_HilflosePerson_Pflegegrad_SType pflegegradField;
        
        private bool pflegegradFieldSpecified;
        
        private Ja1BaseSType merkzeichenHField;
        
        private bool merkzeichenHFieldSpecified;
        
        private Pflegeperson_m1140509067_CType pflegepersonField;
        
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
        
        public string PersIdNr {
            get {
                return this.persIdNrField;
            }
            set {
                this.persIdNrField = value;
            }
        }
        
        public string Str {
            get {
                return this.strField;
            }
            set {
                this.strField = value;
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
        
        public string Verwandtschaft {
            get {
                return this.verwandtschaftField;
            }
            set {
                this.verwandtschaftField = value;
            }
        }
        
        public Enum_Sonderausgaben_agB_Agb_PauschPflege_HilflosePerson_Pflegegrad_SType Pflegegrad {
            get {
                return this.pflegegradField;
            }
            set {
                this.pflegegradField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PflegegradSpecified {
            get {
                return this.pflegegradFieldSpecified;
            }
            set {
                this.pflegegradFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType MerkzeichenH {
            get {
                return this.merkzeichenHField;
            }
            set {
                this.merkzeichenHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerkzeichenHSpecified {
            get {
                return this.merkzeichenHFieldSpecified;
            }
            set {
                this.merkzeichenHFieldSpecified = value;
            }
        }
        
        public Pflegeperson_m1140509067_CType Pflegeperson {
            get {
                return this.pflegepersonField;
            }
            set {
                this.pflegepersonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class PauschBehinderung_790720049_CType
    {
        
        private string nameField;
        
        private string vornameField;
        
        private string gueltigVonField;
        
        private string gueltigBisField;
        
        private Ja1BaseSType gueltigUnbefristetField;
        
        private bool gueltigUnbefristetFieldSpecified;
        
        private string gradBehinderungField;
        
        private Ja1BaseSType blindField;
        
        private bool blindFieldSpecified;
        
        private Ja1BaseSType gehbehindertField;
        
        private bool gehbehindertFieldSpecified;
        
        private Ja1BaseSType aussergewoehnlichGehbehindertField;
        
        private bool aussergewoehnlichGehbehindertFieldSpecified;
        
        private Ja1BaseSType hinterbliebenField;
        
        private bool hinterbliebenFieldSpecified;
        
        private Ja1BaseSType nachweisPostField;
        
        private bool nachweisPostFieldSpecified;
        
        private Ja1BaseSType nachweisVorhandenField;
        
        private bool nachweisVorhandenFieldSpecified;
        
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
        
        public string GueltigVon {
            get {
                return this.gueltigVonField;
            }
            set {
                this.gueltigVonField = value;
            }
        }
        
        public string GueltigBis {
            get {
                return this.gueltigBisField;
            }
            set {
                this.gueltigBisField = value;
            }
        }
        
        public Ja1BaseSType GueltigUnbefristet {
            get {
                return this.gueltigUnbefristetField;
            }
            set {
                this.gueltigUnbefristetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GueltigUnbefristetSpecified {
            get {
                return this.gueltigUnbefristetFieldSpecified;
            }
            set {
                this.gueltigUnbefristetFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GradBehinderung {
            get {
                return this.gradBehinderungField;
            }
            set {
                this.gradBehinderungField = value;
            }
        }
        
        public Ja1BaseSType Blind {
            get {
                return this.blindField;
            }
            set {
                this.blindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlindSpecified {
            get {
                return this.blindFieldSpecified;
            }
            set {
                this.blindFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType Gehbehindert {
            get {
                return this.gehbehindertField;
            }
            set {
                this.gehbehindertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GehbehindertSpecified {
            get {
                return this.gehbehindertFieldSpecified;
            }
            set {
                this.gehbehindertFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType AussergewoehnlichGehbehindert {
            get {
                return this.aussergewoehnlichGehbehindertField;
            }
            set {
                this.aussergewoehnlichGehbehindertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AussergewoehnlichGehbehindertSpecified {
            get {
                return this.aussergewoehnlichGehbehindertFieldSpecified;
            }
            set {
                this.aussergewoehnlichGehbehindertFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType Hinterblieben {
            get {
                return this.hinterbliebenField;
            }
            set {
                this.hinterbliebenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HinterbliebenSpecified {
            get {
                return this.hinterbliebenFieldSpecified;
            }
            set {
                this.hinterbliebenFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType NachweisPost {
            get {
                return this.nachweisPostField;
            }
            set {
                this.nachweisPostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NachweisPostSpecified {
            get {
                return this.nachweisPostFieldSpecified;
            }
            set {
                this.nachweisPostFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType NachweisVorhanden {
            get {
                return this.nachweisVorhandenField;
            }
            set {
                this.nachweisVorhandenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NachweisVorhandenSpecified {
            get {
                return this.nachweisVorhandenFieldSpecified;
            }
            set {
                this.nachweisVorhandenFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Agb_727499703_CType
    {
        
        private PauschBehinderung_790720049_CType[] pauschBehinderungField;
        
        private HilflosePerson_m567383950_CType[] pauschPflegeField;
        
        private UnterhaltAgb_790720049_CType[] unterhaltAgbField;
        
        private Einkuenfte_agB_790720049_CType[] einkuenfte_agBField;
        
        private SonstigeAgb_790720049_CType[] sonstigeAgbField;
        
        private FahrtkostenPb_790720049_CType fahrtkostenPbField;
        
        [System.Xml.Serialization.XmlElementAttribute("PauschBehinderung")]
        public PauschBehinderung_790720049_CType[] PauschBehinderung {
            get {
                return this.pauschBehinderungField;
            }
            set {
                this.pauschBehinderungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("HilflosePerson", IsNullable=false)]
        public HilflosePerson_m567383950_CType[] PauschPflege {
            get {
                return this.pauschPflegeField;
            }
            set {
                this.pauschPflegeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnterhaltAgb")]
        public UnterhaltAgb_790720049_CType[] UnterhaltAgb {
            get {
                return this.unterhaltAgbField;
            }
            set {
                this.unterhaltAgbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einkuenfte_agB")]
        public Einkuenfte_agB_790720049_CType[] Einkuenfte_agB {
            get {
                return this.einkuenfte_agBField;
            }
            set {
                this.einkuenfte_agBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SonstigeAgb")]
        public SonstigeAgb_790720049_CType[] SonstigeAgb {
            get {
                return this.sonstigeAgbField;
            }
            set {
                this.sonstigeAgbField = value;
            }
        }
        
        public FahrtkostenPb_790720049_CType FahrtkostenPb {
            get {
                return this.fahrtkostenPbField;
            }
            set {
                this.fahrtkostenPbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Summe_m1003328378_CType
    {
        
        private string summeSonderField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SummeSonder {
            get {
                return this.summeSonderField;
            }
            set {
                this.summeSonderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class SpendeStiftung_1026186209_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class SpendeFoerderung_1026186209_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Spenden_m1003328378_CType
    {
        
        private SpendeFoerderung_1026186209_CType[] spendeFoerderungField;
        
        private SpendeStiftung_1026186209_CType[] spendeStiftungField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpendeFoerderung")]
        public SpendeFoerderung_1026186209_CType[] SpendeFoerderung {
            get {
                return this.spendeFoerderungField;
            }
            set {
                this.spendeFoerderungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpendeStiftung")]
        public SpendeStiftung_1026186209_CType[] SpendeStiftung {
            get {
                return this.spendeStiftungField;
            }
            set {
                this.spendeStiftungField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AufwendungBeruf_m1003328378_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        private string erlaeuterungField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Kirchensteuer_m1003328378_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class AusgleichsLstg_m1003328378_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class UnterhaltSonder_m1003328378_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Renten_m1003328378_CType
    {
        
        private string bezeichnungField;
        
        private string betragField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Sonderausgaben_727499703_CType
    {
        
        private Renten_m1003328378_CType[] rentenField;
        
        private UnterhaltSonder_m1003328378_CType[] unterhaltSonderField;
        
        private AusgleichsLstg_m1003328378_CType[] ausgleichsLstgField;
        
        private Kirchensteuer_m1003328378_CType[] kirchensteuerField;
        
        private AufwendungBeruf_m1003328378_CType[] aufwendungBerufField;
        
        private Spenden_m1003328378_CType spendenField;
        
        private Summe_m1003328378_CType summeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Renten")]
        public Renten_m1003328378_CType[] Renten {
            get {
                return this.rentenField;
            }
            set {
                this.rentenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnterhaltSonder")]
        public UnterhaltSonder_m1003328378_CType[] UnterhaltSonder {
            get {
                return this.unterhaltSonderField;
            }
            set {
                this.unterhaltSonderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AusgleichsLstg")]
        public AusgleichsLstg_m1003328378_CType[] AusgleichsLstg {
            get {
                return this.ausgleichsLstgField;
            }
            set {
                this.ausgleichsLstgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kirchensteuer")]
        public Kirchensteuer_m1003328378_CType[] Kirchensteuer {
            get {
                return this.kirchensteuerField;
            }
            set {
                this.kirchensteuerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AufwendungBeruf")]
        public AufwendungBeruf_m1003328378_CType[] AufwendungBeruf {
            get {
                return this.aufwendungBerufField;
            }
            set {
                this.aufwendungBerufField = value;
            }
        }
        
        public Spenden_m1003328378_CType Spenden {
            get {
                return this.spendenField;
            }
            set {
                this.spendenField = value;
            }
        }
        
        public Summe_m1003328378_CType Summe {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class SonderausgabenKVPV_727499703_CType
    {
        
        private string kVPVBeitragField;
        
        private string kVPVstfrAGZuschussField;
        
        private string kVPVFreibetragField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string KVPVBeitrag {
            get {
                return this.kVPVBeitragField;
            }
            set {
                this.kVPVBeitragField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string KVPVstfrAGZuschuss {
            get {
                return this.kVPVstfrAGZuschussField;
            }
            set {
                this.kVPVstfrAGZuschussField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string KVPVFreibetrag {
            get {
                return this.kVPVFreibetragField;
            }
            set {
                this.kVPVFreibetragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Sonderausgaben_agB_m782346653_CType
    {
        
        private SonderausgabenKVPV_727499703_CType sonderausgabenKVPVField;
        
        private Sonderausgaben_727499703_CType sonderausgabenField;
        
        private Agb_727499703_CType agbField;
        
        public SonderausgabenKVPV_727499703_CType SonderausgabenKVPV {
            get {
                return this.sonderausgabenKVPVField;
            }
            set {
                this.sonderausgabenKVPVField = value;
            }
        }
        
        public Sonderausgaben_727499703_CType Sonderausgaben {
            get {
                return this.sonderausgabenField;
            }
            set {
                this.sonderausgabenField = value;
            }
        }
        
        public Agb_727499703_CType Agb {
            get {
                return this.agbField;
            }
            set {
                this.agbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Summe_m708978604_CType
    {
        
        private string sumWkGesamtField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SumWkGesamt {
            get {
                return this.sumWkGesamtField;
            }
            set {
                this.sumWkGesamtField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class Summe_1013921236_CType
    {
        
        private string doppeltHHSummeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DoppeltHHSumme {
            get {
                return this.doppeltHHSummeField;
            }
            set {
                this.doppeltHHSummeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class DoppeltHHSonstiges_1013921236_CType
    {
        
        private string sonstAufwArtField;
        
        private string sonstAufwBetragField;
        
        public string SonstAufwArt {
            get {
                return this.sonstAufwArtField;
            }
            set {
                this.sonstAufwArtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SonstAufwBetrag {
            get {
                return this.sonstAufwBetragField;
            }
            set {
                this.sonstAufwBetragField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungAuslListe_1020177294_CType
    {
        
        private string verpflegungAuslStaatIdField;
        
        private string anAbreiseAuslTageField;
        
        private string anAbreiseAuslPBField;
        
        private string abw24AuslTageField;
        
        private string abw24AuslPBField;
        
        public string VerpflegungAuslStaatId {
            get {
                return this.verpflegungAuslStaatIdField;
            }
            set {
                this.verpflegungAuslStaatIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseAuslTage {
            get {
                return this.anAbreiseAuslTageField;
            }
            set {
                this.anAbreiseAuslTageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnAbreiseAuslPB {
            get {
                return this.anAbreiseAuslPBField;
            }
            set {
                this.anAbreiseAuslPBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24AuslTage {
            get {
                return this.abw24AuslTageField;
            }
            set {
                this.abw24AuslTageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Abw24AuslPB {
            get {
                return this.abw24AuslPBField;
            }
            set {
                this.abw24AuslPBField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public partial class VerpflegungAusland_m189594081_CType
    {
        
        private string verpflegungAuslKuerzungField;
        
        private string verpflegungAuslSummeField;
        
        private VerpflegungAuslListe_1020177294_CType[] verpflegungAuslListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungAuslKuerzung {
            get {
                return this.verpflegungAuslKuerzungField;
            }
            set {
                this.verpflegungAuslKuerzungField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VerpflegungAuslSumme {
            get {
                return this.verpflegungAuslSummeField;
            }
            set {
                this.verpflegungAuslSummeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VerpflegungAuslListe")]
        public VerpflegungAuslListe_1020177294_CType[] VerpflegungAuslListe {
            get {
                return this.verpflegungAuslListeField;
            }
            set {
                this.verpflegungAuslListeField = value;
            }
        }
    }
}
