namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Leibr_Nachz_gef_m1854829433_CType {
        
        private Einz_289728477_CType[] einzField;
        
        private Sum_289728477_CType sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_289728477_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }

        public Sum_289728477_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Sum_460629777_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e1824403Field;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E1824403 {
            get {
                return this.e1824403Field;
            }
            set {
                this.e1824403Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_460629777_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1824401Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e1824402Field;
        
        public String_MinL1_MaxL999_CType_RABE E1824401 {
            get {
                return this.e1824401Field;
            }
            set {
                this.e1824401Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E1824402 {
            get {
                return this.e1824402Field;
            }
            set {
                this.e1824402Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Leibr_bAV_m1854829433_CType {
        
        private Einz_460629777_CType[] einzField;
        
        private Sum_460629777_CType sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_460629777_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }

        public Sum_460629777_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Sum_m1010671648_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e1824303Field;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E1824303 {
            get {
                return this.e1824303Field;
            }
            set {
                this.e1824303Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_m1010671648_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1824301Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e1824302Field;
        
        public String_MinL1_MaxL999_CType_RABE E1824301 {
            get {
                return this.e1824301Field;
            }
            set {
                this.e1824301Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E1824302 {
            get {
                return this.e1824302Field;
            }
            set {
                this.e1824302Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Leist_bAV_m1854829433_CType {
        
        private Einz_m1010671648_CType[] einzField;
        
        private Sum_m1010671648_CType sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_m1010671648_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }

        public Sum_m1010671648_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Sum_256136582_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1822003Field;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1822003 {
            get {
                return this.e1822003Field;
            }
            set {
                this.e1822003Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_256136582_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1822001Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1822002Field;
        
        public String_MinL1_MaxL999_CType_RABE E1822001 {
            get {
                return this.e1822001Field;
            }
            set {
                this.e1822001Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1822002 {
            get {
                return this.e1822002Field;
            }
            set {
                this.e1822002Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Leibr_Nachz_m1854829433_CType {
        
        private Einz_256136582_CType[] einzField;
        
        private Sum_256136582_CType sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_256136582_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }

        public Sum_256136582_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Sum_m815767_CType {
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1821903Field;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1821903 {
            get {
                return this.e1821903Field;
            }
            set {
                this.e1821903Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_m815767_CType {
        
        private String_MinL1_MaxL999_CType_RABE e1821901Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1821902Field;
        
        public String_MinL1_MaxL999_CType_RABE E1821901 {
            get {
                return this.e1821901Field;
            }
            set {
                this.e1821901Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1821902 {
            get {
                return this.e1821902Field;
            }
            set {
                this.e1821902Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Leibr_m1854829433_CType {
        
        private Einz_m815767_CType[] einzField;
        
        private Sum_m815767_CType sumField;
        
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_m815767_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }

        public Sum_m815767_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Wk_m1857552907_CType {
        
        private Leibr_m1854829433_CType leibrField;
        
        private Leibr_Nachz_m1854829433_CType leibr_NachzField;
        
        private Leist_bAV_m1854829433_CType leist_bAVField;
        
        private Leibr_bAV_m1854829433_CType leibr_bAVField;
        
        private Leibr_Nachz_gef_m1854829433_CType leibr_Nachz_gefField;
        
        public Leibr_m1854829433_CType Leibr {
            get {
                return this.leibrField;
            }
            set {
                this.leibrField = value;
            }
        }

        public Leibr_Nachz_m1854829433_CType Leibr_Nachz {
            get {
                return this.leibr_NachzField;
            }
            set {
                this.leibr_NachzField = value;
            }
        }

        public Leist_bAV_m1854829433_CType Leist_bAV {
            get {
                return this.leist_bAVField;
            }
            set {
                this.leist_bAVField = value;
            }
        }

        public Leibr_bAV_m1854829433_CType Leibr_bAV {
            get {
                return this.leibr_bAVField;
            }
            set {
                this.leibr_bAVField = value;
            }
        }

        public Leibr_Nachz_gef_m1854829433_CType Leibr_Nachz_gef {
            get {
                return this.leibr_Nachz_gefField;
            }
            set {
                this.leibr_Nachz_gefField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_1079171964_CType {
        
        private NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE e1823101Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e1823201Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e1823301Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1823401Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1823501Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e1823601Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1823701Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1823801Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e1823901Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1824001Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e1824101Field;
        
        public NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE E1823101 {
            get {
                return this.e1823101Field;
            }
            set {
                this.e1823101Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E1823201 {
            get {
                return this.e1823201Field;
            }
            set {
                this.e1823201Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E1823301 {
            get {
                return this.e1823301Field;
            }
            set {
                this.e1823301Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1823401 {
            get {
                return this.e1823401Field;
            }
            set {
                this.e1823401Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1823501 {
            get {
                return this.e1823501Field;
            }
            set {
                this.e1823501Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E1823601 {
            get {
                return this.e1823601Field;
            }
            set {
                this.e1823601Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1823701 {
            get {
                return this.e1823701Field;
            }
            set {
                this.e1823701Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1823801 {
            get {
                return this.e1823801Field;
            }
            set {
                this.e1823801Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E1823901 {
            get {
                return this.e1823901Field;
            }
            set {
                this.e1823901Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1824001 {
            get {
                return this.e1824001Field;
            }
            set {
                this.e1824001Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E1824101 {
            get {
                return this.e1824101Field;
            }
            set {
                this.e1824101Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_903781473_CType {
        
        private NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE e1821402Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1821301Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1821401Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1821501Field;
        
        private String_MinL1_MaxL999_CType_RABE e1821601Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1821701Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1821801Field;
        
        public NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE E1821402 {
            get {
                return this.e1821402Field;
            }
            set {
                this.e1821402Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1821301 {
            get {
                return this.e1821301Field;
            }
            set {
                this.e1821301Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1821401 {
            get {
                return this.e1821401Field;
            }
            set {
                this.e1821401Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1821501 {
            get {
                return this.e1821501Field;
            }
            set {
                this.e1821501Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E1821601 {
            get {
                return this.e1821601Field;
            }
            set {
                this.e1821601Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1821701 {
            get {
                return this.e1821701Field;
            }
            set {
                this.e1821701Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1821801 {
            get {
                return this.e1821801Field;
            }
            set {
                this.e1821801Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Oeff_Kl_722680412_CType {
        
        private DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE e1821001Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1821101Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1821201Field;
        
        public DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE E1821001 {
            get {
                return this.e1821001Field;
            }
            set {
                this.e1821001Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1821101 {
            get {
                return this.e1821101Field;
            }
            set {
                this.e1821101Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1821201 {
            get {
                return this.e1821201Field;
            }
            set {
                this.e1821201Field = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE : DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType : DezimalzahlPosOhneFuehrNullBaseCType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNullBaseCType : StringBaseWithAliasCType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType : DezimalzahlPosOhneFuehrNullBaseCType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE : DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType : DezimalzahlPosOhneFuehrNullBaseCType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE : DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class Einz_797259466_CType {
        
        private NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE e1820402Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1820401Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1820501Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820601Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820701Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820801Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820702Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820802Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820703Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1820803Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1820901Field;
        
        private Oeff_Kl_722680412_CType oeff_KlField;
        
        public NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE E1820402 {
            get {
                return this.e1820402Field;
            }
            set {
                this.e1820402Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1820401 {
            get {
                return this.e1820401Field;
            }
            set {
                this.e1820401Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1820501 {
            get {
                return this.e1820501Field;
            }
            set {
                this.e1820501Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820601 {
            get {
                return this.e1820601Field;
            }
            set {
                this.e1820601Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820701 {
            get {
                return this.e1820701Field;
            }
            set {
                this.e1820701Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820801 {
            get {
                return this.e1820801Field;
            }
            set {
                this.e1820801Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820702 {
            get {
                return this.e1820702Field;
            }
            set {
                this.e1820702Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820802 {
            get {
                return this.e1820802Field;
            }
            set {
                this.e1820802Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820703 {
            get {
                return this.e1820703Field;
            }
            set {
                this.e1820703Field = value;
            }
        }

        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1820803 {
            get {
                return this.e1820803Field;
            }
            set {
                this.e1820803Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1820901 {
            get {
                return this.e1820901Field;
            }
            set {
                this.e1820901Field = value;
            }
        }

        public Oeff_Kl_722680412_CType Oeff_Kl {
            get {
                return this.oeff_KlField;
            }
            set {
                this.oeff_KlField = value;
            }
        }
    }
}
