namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Geflueg_13911828_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907203Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907253Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907303Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907353Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907504Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907554Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907604Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907654Field;
        
        private Mastenten_1952671173_CType mastentenField;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907203 {
            get {
                return this.e0907203Field;
            }
            set {
                this.e0907203Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907253 {
            get {
                return this.e0907253Field;
            }
            set {
                this.e0907253Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907303 {
            get {
                return this.e0907303Field;
            }
            set {
                this.e0907303Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907353 {
            get {
                return this.e0907353Field;
            }
            set {
                this.e0907353Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907504 {
            get {
                return this.e0907504Field;
            }
            set {
                this.e0907504Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907554 {
            get {
                return this.e0907554Field;
            }
            set {
                this.e0907554Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907604 {
            get {
                return this.e0907604Field;
            }
            set {
                this.e0907604Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907654 {
            get {
                return this.e0907654Field;
            }
            set {
                this.e0907654Field = value;
            }
        }
        
        /// <remarks/>
        public Mastenten_1952671173_CType Mastenten {
            get {
                return this.mastentenField;
            }
            set {
                this.mastentenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Kanin_13911828_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907702Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907752Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907702 {
            get {
                return this.e0907702Field;
            }
            set {
                this.e0907702Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907752 {
            get {
                return this.e0907752Field;
            }
            set {
                this.e0907752Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zukauf_13911828_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0907502Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907503Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907553Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0907502 {
            get {
                return this.e0907502Field;
            }
            set {
                this.e0907502Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907503 {
            get {
                return this.e0907503Field;
            }
            set {
                this.e0907503Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907553 {
            get {
                return this.e0907553Field;
            }
            set {
                this.e0907553Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Schwein_13911828_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907301Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907351Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907401Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907451Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907501Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907551Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907601Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907651Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907701Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907751Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907202Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907252Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907302Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907352Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907301 {
            get {
                return this.e0907301Field;
            }
            set {
                this.e0907301Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907351 {
            get {
                return this.e0907351Field;
            }
            set {
                this.e0907351Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907401 {
            get {
                return this.e0907401Field;
            }
            set {
                this.e0907401Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907451 {
            get {
                return this.e0907451Field;
            }
            set {
                this.e0907451Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907501 {
            get {
                return this.e0907501Field;
            }
            set {
                this.e0907501Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907551 {
            get {
                return this.e0907551Field;
            }
            set {
                this.e0907551Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907601 {
            get {
                return this.e0907601Field;
            }
            set {
                this.e0907601Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907651 {
            get {
                return this.e0907651Field;
            }
            set {
                this.e0907651Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907701 {
            get {
                return this.e0907701Field;
            }
            set {
                this.e0907701Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907751 {
            get {
                return this.e0907751Field;
            }
            set {
                this.e0907751Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907202 {
            get {
                return this.e0907202Field;
            }
            set {
                this.e0907202Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907252 {
            get {
                return this.e0907252Field;
            }
            set {
                this.e0907252Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907302 {
            get {
                return this.e0907302Field;
            }
            set {
                this.e0907302Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907352 {
            get {
                return this.e0907352Field;
            }
            set {
                this.e0907352Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Rind_13911828_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907201Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907251Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907201 {
            get {
                return this.e0907201Field;
            }
            set {
                this.e0907201Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907251 {
            get {
                return this.e0907251Field;
            }
            set {
                this.e0907251Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Jahreserz_m1503984976_CType {
        
        private Rind_13911828_CType rindField;
        
        private Schwein_13911828_CType schweinField;
        
        private Zukauf_13911828_CType[] zukaufField;
        
        private Kanin_13911828_CType kaninField;
        
        private Geflueg_13911828_CType gefluegField;
        
        private VE_Ges_13911828_CType vE_GesField;
        
        private Pens_Tierh_13911828_CType[] pens_TierhField;
        
        /// <remarks/>
        public Rind_13911828_CType Rind {
            get {
                return this.rindField;
            }
            set {
                this.rindField = value;
            }
        }
        
        /// <remarks/>
        public Schwein_13911828_CType Schwein {
            get {
                return this.schweinField;
            }
            set {
                this.schweinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zukauf")]
        public Zukauf_13911828_CType[] Zukauf {
            get {
                return this.zukaufField;
            }
            set {
                this.zukaufField = value;
            }
        }
        
        /// <remarks/>
        public Kanin_13911828_CType Kanin {
            get {
                return this.kaninField;
            }
            set {
                this.kaninField = value;
            }
        }
        
        /// <remarks/>
        public Geflueg_13911828_CType Geflueg {
            get {
                return this.gefluegField;
            }
            set {
                this.gefluegField = value;
            }
        }
        
        /// <remarks/>
        public VE_Ges_13911828_CType VE_Ges {
            get {
                return this.vE_GesField;
            }
            set {
                this.vE_GesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pens_Tierh")]
        public Pens_Tierh_13911828_CType[] Pens_Tierh {
            get {
                return this.pens_TierhField;
            }
            set {
                this.pens_TierhField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Tierhalt_JE_71195_CType {
        
        private Jahreserz_m1503984976_CType jahreserzField;
        
        private P51a_m1503984976_CType[] p51aField;
        
        /// <remarks/>
        public Jahreserz_m1503984976_CType Jahreserz {
            get {
                return this.jahreserzField;
            }
            set {
                this.jahreserzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P51a")]
        public P51a_m1503984976_CType[] P51a {
            get {
                return this.p51aField;
            }
            set {
                this.p51aField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Sum_m457141727_CType {
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907053Field;
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907053 {
            get {
                return this.e0907053Field;
            }
            set {
                this.e0907053Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Einz_m457141727_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0907003Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907004Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0907003 {
            get {
                return this.e0907003Field;
            }
            set {
                this.e0907003Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907004 {
            get {
                return this.e0907004Field;
            }
            set {
                this.e0907004Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Sonst_1085928240_CType {
        
        private Einz_m457141727_CType[] einzField;
        
        private Sum_m457141727_CType sumField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Einz")]
        public Einz_m457141727_CType[] Einz {
            get {
                return this.einzField;
            }
            set {
                this.einzField = value;
            }
        }
        
        /// <remarks/>
        public Sum_m457141727_CType Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Geflueg_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906603Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906653Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906703Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906753Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906803Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906853Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906603 {
            get {
                return this.e0906603Field;
            }
            set {
                this.e0906603Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906653 {
            get {
                return this.e0906653Field;
            }
            set {
                this.e0906653Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906703 {
            get {
                return this.e0906703Field;
            }
            set {
                this.e0906703Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906753 {
            get {
                return this.e0906753Field;
            }
            set {
                this.e0906753Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906803 {
            get {
                return this.e0906803Field;
            }
            set {
                this.e0906803Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906853 {
            get {
                return this.e0906853Field;
            }
            set {
                this.e0906853Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Hase_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906503Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906553Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906503 {
            get {
                return this.e0906503Field;
            }
            set {
                this.e0906503Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906553 {
            get {
                return this.e0906553Field;
            }
            set {
                this.e0906553Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Schwein_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907002Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907052Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907002 {
            get {
                return this.e0907002Field;
            }
            set {
                this.e0907002Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907052 {
            get {
                return this.e0907052Field;
            }
            set {
                this.e0907052Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Schaf_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906802Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906852Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906902Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906952Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906802 {
            get {
                return this.e0906802Field;
            }
            set {
                this.e0906802Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906852 {
            get {
                return this.e0906852Field;
            }
            set {
                this.e0906852Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906902 {
            get {
                return this.e0906902Field;
            }
            set {
                this.e0906902Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906952 {
            get {
                return this.e0906952Field;
            }
            set {
                this.e0906952Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Pferd_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906602Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906652Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906702Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906752Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906602 {
            get {
                return this.e0906602Field;
            }
            set {
                this.e0906602Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906652 {
            get {
                return this.e0906652Field;
            }
            set {
                this.e0906652Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906702 {
            get {
                return this.e0906702Field;
            }
            set {
                this.e0906702Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906752 {
            get {
                return this.e0906752Field;
            }
            set {
                this.e0906752Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ziege_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906502Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906552Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906502 {
            get {
                return this.e0906502Field;
            }
            set {
                this.e0906502Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906552 {
            get {
                return this.e0906552Field;
            }
            set {
                this.e0906552Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Rind_1085928240_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906501Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906551Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906601Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906651Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906701Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906751Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906801Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906851Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0906901Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0906951Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0907001Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE e0907051Field;
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906501 {
            get {
                return this.e0906501Field;
            }
            set {
                this.e0906501Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906551 {
            get {
                return this.e0906551Field;
            }
            set {
                this.e0906551Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906601 {
            get {
                return this.e0906601Field;
            }
            set {
                this.e0906601Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906651 {
            get {
                return this.e0906651Field;
            }
            set {
                this.e0906651Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906701 {
            get {
                return this.e0906701Field;
            }
            set {
                this.e0906701Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906751 {
            get {
                return this.e0906751Field;
            }
            set {
                this.e0906751Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906801 {
            get {
                return this.e0906801Field;
            }
            set {
                this.e0906801Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906851 {
            get {
                return this.e0906851Field;
            }
            set {
                this.e0906851Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0906901 {
            get {
                return this.e0906901Field;
            }
            set {
                this.e0906901Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0906951 {
            get {
                return this.e0906951Field;
            }
            set {
                this.e0906951Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0907001 {
            get {
                return this.e0907001Field;
            }
            set {
                this.e0907001Field = value;
            }
        }
        
        /// <remarks/>
        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE E0907051 {
            get {
                return this.e0907051Field;
            }
            set {
                this.e0907051Field = value;
            }
        }
    }
}
