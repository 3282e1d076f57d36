namespace Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Bausparguthaben_881811041_CType {
        
        private JaNein12BaseSType mitBausparguthabenField;
        
        private bool mitBausparguthabenFieldSpecified;
        
        private Einzelangaben_1709424431_CType[] einzelangabenField;
        
        private Sum_1709424431_CType sumField;
        
        public JaNein12BaseSType MitBausparguthaben {
            get {
                return this.mitBausparguthabenField;
            }
            set {
                this.mitBausparguthabenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitBausparguthabenSpecified {
            get {
                return this.mitBausparguthabenFieldSpecified;
            }
            set {
                this.mitBausparguthabenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_1709424431_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_1709424431_CType Sum {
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
    public partial class Sum_m1594799861_CType {
        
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
    public partial class Einzelangaben_m1594799861_CType {
        
        private string iBANField;
        
        private string geldinstitutField;
        
        private string bICField;
        
        private string wertField;
        
        public string IBAN {
            get {
                return this.iBANField;
            }
            set {
                this.iBANField = value;
            }
        }
        
        public string Geldinstitut {
            get {
                return this.geldinstitutField;
            }
            set {
                this.geldinstitutField = value;
            }
        }
        
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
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
    public partial class Guthaben_881811041_CType {
        
        private JaNein12BaseSType mitGuthabenField;
        
        private bool mitGuthabenFieldSpecified;
        
        private Einzelangaben_m1594799861_CType[] einzelangabenField;
        
        private Sum_m1594799861_CType sumField;
        
        public JaNein12BaseSType MitGuthaben {
            get {
                return this.mitGuthabenField;
            }
            set {
                this.mitGuthabenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitGuthabenSpecified {
            get {
                return this.mitGuthabenFieldSpecified;
            }
            set {
                this.mitGuthabenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_m1594799861_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_m1594799861_CType Sum {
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
    public partial class Sum_1953233410_CType {
        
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
    public partial class Einzelangaben_1953233410_CType {
        
        private string bezeichnungField;
        
        private string geldinstitutField;
        
        private string bICField;
        
        private string depotNrField;
        
        private string wertField;
        
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
            }
        }
        
        public string Geldinstitut {
            get {
                return this.geldinstitutField;
            }
            set {
                this.geldinstitutField = value;
            }
        }
        
        public string BIC {
            get {
                return this.bICField;
            }
            set {
                this.bICField = value;
            }
        }
        
        public string DepotNr {
            get {
                return this.depotNrField;
            }
            set {
                this.depotNrField = value;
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
    public partial class AndereAnteile_881811041_CType {
        
        private JaNein12BaseSType mitAnteileField;
        
        private bool mitAnteileFieldSpecified;
        
        private Einzelangaben_1953233410_CType[] einzelangabenField;
        
        private Sum_1953233410_CType sumField;
        
        public JaNein12BaseSType MitAnteile {
            get {
                return this.mitAnteileField;
            }
            set {
                this.mitAnteileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitAnteileSpecified {
            get {
                return this.mitAnteileFieldSpecified;
            }
            set {
                this.mitAnteileFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Einzelangaben")]
        public Einzelangaben_1953233410_CType[] Einzelangaben {
            get {
                return this.einzelangabenField;
            }
            set {
                this.einzelangabenField = value;
            }
        }
        
        public Sum_1953233410_CType Sum {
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
    public partial class NichtNotierteAnteileKG_881811041_CType {
        
        private JaNein12BaseSType mitVermInlEUField;
        
        private bool mitVermInlEUFieldSpecified;
        
        private string anzahlField;
        
        private string gesamtwertField;
        
        private JaNein12BaseSType drittstaatenField;
        
        private bool drittstaatenFieldSpecified;
        
        private string anzahlDrittstaatenField;
        
        private string gesamtwertDrittstaatenField;
        
        public JaNein12BaseSType MitVermInlEU {
            get {
                return this.mitVermInlEUField;
            }
            set {
                this.mitVermInlEUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitVermInlEUSpecified {
            get {
                return this.mitVermInlEUFieldSpecified;
            }
            set {
                this.mitVermInlEUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Gesamtwert {
            get {
                return this.gesamtwertField;
            }
            set {
                this.gesamtwertField = value;
            }
        }
        
        public JaNein12BaseSType Drittstaaten {
            get {
                return this.drittstaatenField;
            }
            set {
                this.drittstaatenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrittstaatenSpecified {
            get {
                return this.drittstaatenFieldSpecified;
            }
            set {
                this.drittstaatenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnzahlDrittstaaten {
            get {
                return this.anzahlDrittstaatenField;
            }
            set {
                this.anzahlDrittstaatenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GesamtwertDrittstaaten {
            get {
                return this.gesamtwertDrittstaatenField;
            }
            set {
                this.gesamtwertDrittstaatenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class UebrigesVermoegen_836459683_CType {
        
        private NichtNotierteAnteileKG_881811041_CType nichtNotierteAnteileKGField;
        
        private AndereAnteile_881811041_CType andereAnteileField;
        
        private Guthaben_881811041_CType guthabenField;
        
        private Bausparguthaben_881811041_CType bausparguthabenField;
        
        private Steuererstattung_881811041_CType steuererstattungField;
        
        private Kapitalforderungen_881811041_CType kapitalforderungenField;
        
        private Sonstige_881811041_CType sonstigeField;
        
        private Zins_881811041_CType zinsField;
        
        private Versicherungen_881811041_CType versicherungenField;
        
        private Renten_881811041_CType rentenField;
        
        private Mittel_881811041_CType mittelField;
        
        private Muenzen_881811041_CType muenzenField;
        
        private Hausrat_881811041_CType hausratField;
        
        private Bewegliches_881811041_CType beweglichesField;
        
        private Rechte_881811041_CType rechteField;
        
        public NichtNotierteAnteileKG_881811041_CType NichtNotierteAnteileKG {
            get {
                return this.nichtNotierteAnteileKGField;
            }
            set {
                this.nichtNotierteAnteileKGField = value;
            }
        }
        
        public AndereAnteile_881811041_CType AndereAnteile {
            get {
                return this.andereAnteileField;
            }
            set {
                this.andereAnteileField = value;
            }
        }
        
        public Guthaben_881811041_CType Guthaben {
            get {
                return this.guthabenField;
            }
            set {
                this.guthabenField = value;
            }
        }
        
        public Bausparguthaben_881811041_CType Bausparguthaben {
            get {
                return this.bausparguthabenField;
            }
            set {
                this.bausparguthabenField = value;
            }
        }
        
        public Steuererstattung_881811041_CType Steuererstattung {
            get {
                return this.steuererstattungField;
            }
            set {
                this.steuererstattungField = value;
            }
        }
        
        public Kapitalforderungen_881811041_CType Kapitalforderungen {
            get {
                return this.kapitalforderungenField;
            }
            set {
                this.kapitalforderungenField = value;
            }
        }
        
        public Sonstige_881811041_CType Sonstige {
            get {
                return this.sonstigeField;
            }
            set {
                this.sonstigeField = value;
            }
        }
        
        public Zins_881811041_CType Zins {
            get {
                return this.zinsField;
            }
            set {
                this.zinsField = value;
            }
        }
        
        public Versicherungen_881811041_CType Versicherungen {
            get {
                return this.versicherungenField;
            }
            set {
                this.versicherungenField = value;
            }
        }
        
        public Renten_881811041_CType Renten {
            get {
                return this.rentenField;
            }
            set {
                this.rentenField = value;
            }
        }
        
        public Mittel_881811041_CType Mittel {
            get {
                return this.mittelField;
            }
            set {
                this.mittelField = value;
            }
        }
        
        public Muenzen_881811041_CType Muenzen {
            get {
                return this.muenzenField;
            }
            set {
                this.muenzenField = value;
            }
        }
        
        public Hausrat_881811041_CType Hausrat {
            get {
                return this.hausratField;
            }
            set {
                this.hausratField = value;
            }
        }
        
        public Bewegliches_881811041_CType Bewegliches {
            get {
                return this.beweglichesField;
            }
            set {
                this.beweglichesField = value;
            }
        }
        
        public Rechte_881811041_CType Rechte {
            get {
                return this.rechteField;
            }
            set {
                this.rechteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Betriebsvermoegen_836459683_CType {
        
        private JaNein12BaseSType mitVermInlEUField;
        
        private bool mitVermInlEUFieldSpecified;
        
        private string anzahlField;
        
        private string gesamtwertField;
        
        private JaNein12BaseSType drittstaatenField;
        
        private bool drittstaatenFieldSpecified;
        
        private string firmaField;
        
        private string gesamtwertDrittstaatenField;
        
        public JaNein12BaseSType MitVermInlEU {
            get {
                return this.mitVermInlEUField;
            }
            set {
                this.mitVermInlEUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitVermInlEUSpecified {
            get {
                return this.mitVermInlEUFieldSpecified;
            }
            set {
                this.mitVermInlEUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Gesamtwert {
            get {
                return this.gesamtwertField;
            }
            set {
                this.gesamtwertField = value;
            }
        }
        
        public JaNein12BaseSType Drittstaaten {
            get {
                return this.drittstaatenField;
            }
            set {
                this.drittstaatenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrittstaatenSpecified {
            get {
                return this.drittstaatenFieldSpecified;
            }
            set {
                this.drittstaatenFieldSpecified = value;
            }
        }
        
        public string Firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GesamtwertDrittstaaten {
            get {
                return this.gesamtwertDrittstaatenField;
            }
            set {
                this.gesamtwertDrittstaatenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Grundvermoegen_836459683_CType {
        
        private JaNein12BaseSType mitVermInlEUField;
        
        private bool mitVermInlEUFieldSpecified;
        
        private string anzahlField;
        
        private string gesamtwertField;
        
        private JaNein12BaseSType drittstaatenField;
        
        private bool drittstaatenFieldSpecified;
        
        private string lageField;
        
        private string gesamtwertDrittstaatenField;
        
        public JaNein12BaseSType MitVermInlEU {
            get {
                return this.mitVermInlEUField;
            }
            set {
                this.mitVermInlEUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitVermInlEUSpecified {
            get {
                return this.mitVermInlEUFieldSpecified;
            }
            set {
                this.mitVermInlEUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Gesamtwert {
            get {
                return this.gesamtwertField;
            }
            set {
                this.gesamtwertField = value;
            }
        }
        
        public JaNein12BaseSType Drittstaaten {
            get {
                return this.drittstaatenField;
            }
            set {
                this.drittstaatenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrittstaatenSpecified {
            get {
                return this.drittstaatenFieldSpecified;
            }
            set {
                this.drittstaatenFieldSpecified = value;
            }
        }
        
        public string Lage {
            get {
                return this.lageField;
            }
            set {
                this.lageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GesamtwertDrittstaaten {
            get {
                return this.gesamtwertDrittstaatenField;
            }
            set {
                this.gesamtwertDrittstaatenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class LuFVermoegen_836459683_CType {
        
        private JaNein12BaseSType mitVermInlEUField;
        
        private bool mitVermInlEUFieldSpecified;
        
        private string anzahlField;
        
        private string gesamtwertField;
        
        private JaNein12BaseSType drittstaatenField;
        
        private bool drittstaatenFieldSpecified;
        
        private string lageField;
        
        private string gesamtwertDrittstaatenField;
        
        public JaNein12BaseSType MitVermInlEU {
            get {
                return this.mitVermInlEUField;
            }
            set {
                this.mitVermInlEUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MitVermInlEUSpecified {
            get {
                return this.mitVermInlEUFieldSpecified;
            }
            set {
                this.mitVermInlEUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Anzahl {
            get {
                return this.anzahlField;
            }
            set {
                this.anzahlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Gesamtwert {
            get {
                return this.gesamtwertField;
            }
            set {
                this.gesamtwertField = value;
            }
        }
        
        public JaNein12BaseSType Drittstaaten {
            get {
                return this.drittstaatenField;
            }
            set {
                this.drittstaatenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrittstaatenSpecified {
            get {
                return this.drittstaatenFieldSpecified;
            }
            set {
                this.drittstaatenFieldSpecified = value;
            }
        }
        
        public string Lage {
            get {
                return this.lageField;
            }
            set {
                this.lageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string GesamtwertDrittstaaten {
            get {
                return this.gesamtwertDrittstaatenField;
            }
            set {
                this.gesamtwertDrittstaatenField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Vermoegenswerte_m2067038829_CType {
        
        private LuFVermoegen_836459683_CType luFVermoegenField;
        
        private Grundvermoegen_836459683_CType grundvermoegenField;
        
        private Betriebsvermoegen_836459683_CType betriebsvermoegenField;
        
        private UebrigesVermoegen_836459683_CType uebrigesVermoegenField;
        
        private Dritte_836459683_CType[] dritteField;
        
        public LuFVermoegen_836459683_CType LuFVermoegen {
            get {
                return this.luFVermoegenField;
            }
            set {
                this.luFVermoegenField = value;
            }
        }
        
        public Grundvermoegen_836459683_CType Grundvermoegen {
            get {
                return this.grundvermoegenField;
            }
            set {
                this.grundvermoegenField = value;
            }
        }
        
        public Betriebsvermoegen_836459683_CType Betriebsvermoegen {
            get {
                return this.betriebsvermoegenField;
            }
            set {
                this.betriebsvermoegenField = value;
            }
        }
        
        public UebrigesVermoegen_836459683_CType UebrigesVermoegen {
            get {
                return this.uebrigesVermoegenField;
            }
            set {
                this.uebrigesVermoegenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dritte")]
        public Dritte_836459683_CType[] Dritte {
            get {
                return this.dritteField;
            }
            set {
                this.dritteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Mitwirkung_m2067038829_CType {
        
        private Ja1BaseSType mitSteuerberaterField;
        
        private bool mitSteuerberaterFieldSpecified;
        
        private string nameField;
        
        private string vornameField;
        
        private string adresseField;
        
        private string ortField;
        
        private string telefonNrField;
        
        private string bearbeiterkennzeichenField;
        
        private string mandantenNrField;
        
        private string zusAngabenField;
        
        private string mandantenNrDatenabholungField;
        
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
        
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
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
        
        public string Bearbeiterkennzeichen {
            get {
                return this.bearbeiterkennzeichenField;
            }
            set {
                this.bearbeiterkennzeichenField = value;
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
        
        public string MandantenNrDatenabholung {
            get {
                return this.mandantenNrDatenabholungField;
            }
            set {
                this.mandantenNrDatenabholungField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Benachrichtigung_1241559728_CType {
        
        private string emailAdresseField;
        
        private string emailAdresseWiederholungField;
        
        public string EmailAdresse {
            get {
                return this.emailAdresseField;
            }
            set {
                this.emailAdresseField = value;
            }
        }
        
        public string EmailAdresseWiederholung {
            get {
                return this.emailAdresseWiederholungField;
            }
            set {
                this.emailAdresseWiederholungField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Einwilligung_1241559728_CType {
        
        private JaXBaseSType hinweisEBekanntgabeField;
        
        private bool hinweisEBekanntgabeFieldSpecified;
        
        private JaXBaseSType einwilligungEBekanntgabeField;
        
        private bool einwilligungEBekanntgabeFieldSpecified;
        
        public JaXBaseSType HinweisEBekanntgabe {
            get {
                return this.hinweisEBekanntgabeField;
            }
            set {
                this.hinweisEBekanntgabeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HinweisEBekanntgabeSpecified {
            get {
                return this.hinweisEBekanntgabeFieldSpecified;
            }
            set {
                this.hinweisEBekanntgabeFieldSpecified = value;
            }
        }
        
        public JaXBaseSType EinwilligungEBekanntgabe {
            get {
                return this.einwilligungEBekanntgabeField;
            }
            set {
                this.einwilligungEBekanntgabeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EinwilligungEBekanntgabeSpecified {
            get {
                return this.einwilligungEBekanntgabeFieldSpecified;
            }
            set {
                this.einwilligungEBekanntgabeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class DIVA_Verwalter_m50186207_CType {
        
        private Einwilligung_1241559728_CType einwilligungField;
        
        private Benachrichtigung_1241559728_CType benachrichtigungField;
        
        public Einwilligung_1241559728_CType Einwilligung {
            get {
                return this.einwilligungField;
            }
            set {
                this.einwilligungField = value;
            }
        }
        
        public Benachrichtigung_1241559728_CType Benachrichtigung {
            get {
                return this.benachrichtigungField;
            }
            set {
                this.benachrichtigungField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class AdresseSteuerberater_m1115418623_CType {
        
        private string nameField;
        
        private string vornameField;
        
        private string strasseField;
        
        private string hausnummerField;
        
        private string hausnummerzusatzField;
        
        private string postfachField;
        
        private string plzField;
        
        private string ortField;
        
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
        
        public string Strasse {
            get {
                return this.strasseField;
            }
            set {
                this.strasseField = value;
            }
        }
        
        public string Hausnummer {
            get {
                return this.hausnummerField;
            }
            set {
                this.hausnummerField = value;
            }
        }
        
        public string Hausnummerzusatz {
            get {
                return this.hausnummerzusatzField;
            }
            set {
                this.hausnummerzusatzField = value;
            }
        }
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2")]
    public partial class Benachrichtigung_m1115418623_CType {
        
        private string emailAdresseField;
        
        private string emailAdresseWiederholungField;
        
        public string EmailAdresse {
            get {
                return this.emailAdresseField;
            }
            set {
                this.emailAdresseField = value;
            }
        }
        
        public string EmailAdresseWiederholung {
            get {
                return this.emailAdresseWiederholungField;
            }
            set {
                this.emailAdresseWiederholungField = value;
            }
        }
    }
}
