namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class Faktor_267965073_CType {
        
        private Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType personTypField;
        
        private bool personTypFieldSpecified;
        
        private string bruttolohnField;
        
        private string versorgungsbezuegeField;
        
        private string monateBezuegeField;
        
        private string jahrBezuegeField;
        
        private string bezuege2005Field;
        
        private string sonderzahlungField;
        
        private JaNein12BaseSType rentenversichertField;
        
        private bool rentenversichertFieldSpecified;
        
        private Ja1BaseSType pflegeversichertField;
        
        private bool pflegeversichertFieldSpecified;
        
        private decimal pVBeitragProzentField;
        
        private bool pVBeitragProzentFieldSpecified;
        
        private string beitragPKVField;
        
        private JaNein12BaseSType zuschussPKVField;
        
        private bool zuschussPKVFieldSpecified;
        
        private string zuschlagPVKinderlosField;
        
        private string anzahlAbschlagKinderPVField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Bruttolohn {
            get {
                return this.bruttolohnField;
            }
            set {
                this.bruttolohnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Versorgungsbezuege {
            get {
                return this.versorgungsbezuegeField;
            }
            set {
                this.versorgungsbezuegeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MonateBezuege {
            get {
                return this.monateBezuegeField;
            }
            set {
                this.monateBezuegeField = value;
            }
        }
        
        public string JahrBezuege {
            get {
                return this.jahrBezuegeField;
            }
            set {
                this.jahrBezuegeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Bezuege2005 {
            get {
                return this.bezuege2005Field;
            }
            set {
                this.bezuege2005Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Sonderzahlung {
            get {
                return this.sonderzahlungField;
            }
            set {
                this.sonderzahlungField = value;
            }
        }
        
        public JaNein12BaseSType Rentenversichert {
            get {
                return this.rentenversichertField;
            }
            set {
                this.rentenversichertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RentenversichertSpecified {
            get {
                return this.rentenversichertFieldSpecified;
            }
            set {
                this.rentenversichertFieldSpecified = value;
            }
        }
        
        public Ja1BaseSType Pflegeversichert {
            get {
                return this.pflegeversichertField;
            }
            set {
                this.pflegeversichertField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PflegeversichertSpecified {
            get {
                return this.pflegeversichertFieldSpecified;
            }
            set {
                this.pflegeversichertFieldSpecified = value;
            }
        }
        
        public decimal PVBeitragProzent {
            get {
                return this.pVBeitragProzentField;
            }
            set {
                this.pVBeitragProzentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PVBeitragProzentSpecified {
            get {
                return this.pVBeitragProzentFieldSpecified;
            }
            set {
                this.pVBeitragProzentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string BeitragPKV {
            get {
                return this.beitragPKVField;
            }
            set {
                this.beitragPKVField = value;
            }
        }
        
        public JaNein12BaseSType ZuschussPKV {
            get {
                return this.zuschussPKVField;
            }
            set {
                this.zuschussPKVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZuschussPKVSpecified {
            get {
                return this.zuschussPKVFieldSpecified;
            }
            set {
                this.zuschussPKVFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ZuschlagPVKinderlos {
            get {
                return this.zuschlagPVKinderlosField;
            }
            set {
                this.zuschlagPVKinderlosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AnzahlAbschlagKinderPV {
            get {
                return this.anzahlAbschlagKinderPVField;
            }
            set {
                this.anzahlAbschlagKinderPVField = value;
            }
        }
    }
}
