namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Gew_71040_CType {
        
        private Einz_U_68793111_CType einz_UField;
        
        private Ges_Fest_68793111_CType ges_FestField;
        
        private Beteil_2074121136_CType[] m_UntField;
        
        private M_Unt_ger_Bed_68793111_CType m_Unt_ger_BedField;
        
        private Ges_Gem_P15b_68793111_CType ges_Gem_P15bField;
        
        private TEV_stfr_T_68793111_CType tEV_stfr_TField;
        
        private P_Ek_P2_Abs_4_UmwStG_68793111_CType p_Ek_P2_Abs_4_UmwStGField;
        
        private Ek_P5a_od_verp_ruh_Bet_68793111_CType ek_P5a_od_verp_ruh_BetField;
        
        private Holzn_P34b_68793111_CType holzn_P34bField;
        
        private Beg_P34a_68793111_CType beg_P34aField;
        
        private San_3a_68793111_CType san_3aField;

        public Einz_U_68793111_CType Einz_U {
            get {
                return this.einz_UField;
            }
            set {
                this.einz_UField = value;
            }
        }
        
        public Ges_Fest_68793111_CType Ges_Fest {
            get {
                return this.ges_FestField;
            }
            set {
                this.ges_FestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Beteil", IsNullable=false)]
        public Beteil_2074121136_CType[] M_Unt {
            get {
                return this.m_UntField;
            }
            set {
                this.m_UntField = value;
            }
        }
        
        public M_Unt_ger_Bed_68793111_CType M_Unt_ger_Bed {
            get {
                return this.m_Unt_ger_BedField;
            }
            set {
                this.m_Unt_ger_BedField = value;
            }
        }
        
        public Ges_Gem_P15b_68793111_CType Ges_Gem_P15b {
            get {
                return this.ges_Gem_P15bField;
            }
            set {
                this.ges_Gem_P15bField = value;
            }
        }
        
        public TEV_stfr_T_68793111_CType TEV_stfr_T {
            get {
                return this.tEV_stfr_TField;
            }
            set {
                this.tEV_stfr_TField = value;
            }
        }
        
        public P_Ek_P2_Abs_4_UmwStG_68793111_CType P_Ek_P2_Abs_4_UmwStG {
            get {
                return this.p_Ek_P2_Abs_4_UmwStGField;
            }
            set {
                this.p_Ek_P2_Abs_4_UmwStGField = value;
            }
        }

        public Ek_P5a_od_verp_ruh_Bet_68793111_CType Ek_P5a_od_verp_ruh_Bet {
            get {
                return this.ek_P5a_od_verp_ruh_BetField;
            }
            set {
                this.ek_P5a_od_verp_ruh_BetField = value;
            }
        }
        
        public Holzn_P34b_68793111_CType Holzn_P34b {
            get {
                return this.holzn_P34bField;
            }
            set {
                this.holzn_P34bField = value;
            }
        }
        
        public Beg_P34a_68793111_CType Beg_P34a {
            get {
                return this.beg_P34aField;
            }
            set {
                this.beg_P34aField = value;
            }
        }
        
        public San_3a_68793111_CType San_3a {
            get {
                return this.san_3aField;
            }
            set {
                this.san_3aField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class G_67909_CType {
        
        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;
        
        private Gew_71040_CType gewField;
        
        private St_Erm_P35_71040_CType st_Erm_P35Field;
        
        private VAe_G_v_FB_71040_CType vAe_G_v_FBField;
        
        private Sonst_71040_CType sonstField;
        
        private Tierz_Tierh_71040_CType tierz_TierhField;
        
        private Term_Gesch_71040_CType term_GeschField;
        
        private Verl_Bet_71040_CType verl_BetField;
        
        private Zins_AW_71040_CType zins_AWField;
        
        private Kuerz_11_AStG_71040_CType kuerz_11_AStGField;

        public Enum_INDEXFELD_PERSON_A_1_BaseCType Person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }
        
        public Gew_71040_CType Gew {
            get {
                return this.gewField;
            }
            set {
                this.gewField = value;
            }
        }
        
        public St_Erm_P35_71040_CType St_Erm_P35 {
            get {
                return this.st_Erm_P35Field;
            }
            set {
                this.st_Erm_P35Field = value;
            }
        }
        
        public VAe_G_v_FB_71040_CType VAe_G_v_FB {
            get {
                return this.vAe_G_v_FBField;
            }
            set {
                this.vAe_G_v_FBField = value;
            }
        }
        
        public Sonst_71040_CType Sonst {
            get {
                return this.sonstField;
            }
            set {
                this.sonstField = value;
            }
        }
        
        public Tierz_Tierh_71040_CType Tierz_Tierh {
            get {
                return this.tierz_TierhField;
            }
            set {
                this.tierz_TierhField = value;
            }
        }
        
        public Term_Gesch_71040_CType Term_Gesch {
            get {
                return this.term_GeschField;
            }
            set {
                this.term_GeschField = value;
            }
        }
        
        public Verl_Bet_71040_CType Verl_Bet {
            get {
                return this.verl_BetField;
            }
            set {
                this.verl_BetField = value;
            }
        }
        
        public Zins_AW_71040_CType Zins_AW {
            get {
                return this.zins_AWField;
            }
            set {
                this.zins_AWField = value;
            }
        }
        
        public Kuerz_11_AStG_71040_CType Kuerz_11_AStG {
            get {
                return this.kuerz_11_AStGField;
            }
            set {
                this.kuerz_11_AStGField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ao_bes_Ereig_1735574526_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911502Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911605Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0911704Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911805Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911903Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912003Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944103Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944203Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912103Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911502 {
            get {
                return this.e0911502Field;
            }
            set {
                this.e0911502Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911605 {
            get {
                return this.e0911605Field;
            }
            set {
                this.e0911605Field = value;
            }
        }

        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0911704 {
            get {
                return this.e0911704Field;
            }
            set {
                this.e0911704Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911805 {
            get {
                return this.e0911805Field;
            }
            set {
                this.e0911805Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911903 {
            get {
                return this.e0911903Field;
            }
            set {
                this.e0911903Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912003 {
            get {
                return this.e0912003Field;
            }
            set {
                this.e0912003Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944103 {
            get {
                return this.e0944103Field;
            }
            set {
                this.e0944103Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944203 {
            get {
                return this.e0944203Field;
            }
            set {
                this.e0944203Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912103 {
            get {
                return this.e0912103Field;
            }
            set {
                this.e0912103Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ao_ue_Ntz_S_1735574526_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911403Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911604Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0911703Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911804Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911902Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912002Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944102Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944202Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912102Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911403 {
            get {
                return this.e0911403Field;
            }
            set {
                this.e0911403Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911604 {
            get {
                return this.e0911604Field;
            }
            set {
                this.e0911604Field = value;
            }
        }

        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0911703 {
            get {
                return this.e0911703Field;
            }
            set {
                this.e0911703Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911804 {
            get {
                return this.e0911804Field;
            }
            set {
                this.e0911804Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911902 {
            get {
                return this.e0911902Field;
            }
            set {
                this.e0911902Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912002 {
            get {
                return this.e0912002Field;
            }
            set {
                this.e0912002Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944102 {
            get {
                return this.e0944102Field;
            }
            set {
                this.e0944102Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944202 {
            get {
                return this.e0944202Field;
            }
            set {
                this.e0944202Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912102 {
            get {
                return this.e0912102Field;
            }
            set {
                this.e0912102Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ao_o_Ntz_S_1735574526_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911402Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911603Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0911702Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911803Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911901Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912001Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944101Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_CType_RABE e0944201Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0912101Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911402 {
            get {
                return this.e0911402Field;
            }
            set {
                this.e0911402Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911603 {
            get {
                return this.e0911603Field;
            }
            set {
                this.e0911603Field = value;
            }
        }

        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0911702 {
            get {
                return this.e0911702Field;
            }
            set {
                this.e0911702Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911803 {
            get {
                return this.e0911803Field;
            }
            set {
                this.e0911803Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911901 {
            get {
                return this.e0911901Field;
            }
            set {
                this.e0911901Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912001 {
            get {
                return this.e0912001Field;
            }
            set {
                this.e0912001Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944101 {
            get {
                return this.e0944101Field;
            }
            set {
                this.e0944101Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_CType_RABE E0944201 {
            get {
                return this.e0944201Field;
            }
            set {
                this.e0944201Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0912101 {
            get {
                return this.e0912101Field;
            }
            set {
                this.e0912101Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class HNtz_ord_1735574526_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911602Field;
        
        private DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE e0911701Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911802Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911602 {
            get {
                return this.e0911602Field;
            }
            set {
                this.e0911602Field = value;
            }
        }

        public DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE E0911701 {
            get {
                return this.e0911701Field;
            }
            set {
                this.e0911701Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911802 {
            get {
                return this.e0911802Field;
            }
            set {
                this.e0911802Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class HNtz_saemt_1735574526_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911601Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911801Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911601 {
            get {
                return this.e0911601Field;
            }
            set {
                this.e0911601Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911801 {
            get {
                return this.e0911801Field;
            }
            set {
                this.e0911801Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Grund_1735574526_CType {
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911201Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911301Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911401Field;

        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911501Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911201 {
            get {
                return this.e0911201Field;
            }
            set {
                this.e0911201Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911301 {
            get {
                return this.e0911301Field;
            }
            set {
                this.e0911301Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911401 {
            get {
                return this.e0911401Field;
            }
            set {
                this.e0911401Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911501 {
            get {
                return this.e0911501Field;
            }
            set {
                this.e0911501Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class HNtz_aord_707922671_CType {
        
        private Grund_1735574526_CType grundField;
        
        private HNtz_saemt_1735574526_CType hNtz_saemtField;
        
        private HNtz_ord_1735574526_CType hNtz_ordField;
        
        private Ao_o_Ntz_S_1735574526_CType ao_o_Ntz_SField;
        
        private Ao_ue_Ntz_S_1735574526_CType ao_ue_Ntz_SField;
        
        private Ao_bes_Ereig_1735574526_CType ao_bes_EreigField;

        public Grund_1735574526_CType Grund {
            get {
                return this.grundField;
            }
            set {
                this.grundField = value;
            }
        }
        
        public HNtz_saemt_1735574526_CType HNtz_saemt {
            get {
                return this.hNtz_saemtField;
            }
            set {
                this.hNtz_saemtField = value;
            }
        }
        
        public HNtz_ord_1735574526_CType HNtz_ord {
            get {
                return this.hNtz_ordField;
            }
            set {
                this.hNtz_ordField = value;
            }
        }
        
        public Ao_o_Ntz_S_1735574526_CType Ao_o_Ntz_S {
            get {
                return this.ao_o_Ntz_SField;
            }
            set {
                this.ao_o_Ntz_SField = value;
            }
        }
        
        public Ao_ue_Ntz_S_1735574526_CType Ao_ue_Ntz_S {
            get {
                return this.ao_ue_Ntz_SField;
            }
            set {
                this.ao_ue_Ntz_SField = value;
            }
        }
        
        public Ao_bes_Ereig_1735574526_CType Ao_bes_Ereig {
            get {
                return this.ao_bes_EreigField;
            }
            set {
                this.ao_bes_EreigField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class HNtz_ges_707922671_CType {
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911101Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911102Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0911103Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911101 {
            get {
                return this.e0911101Field;
            }
            set {
                this.e0911101Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911102 {
            get {
                return this.e0911102Field;
            }
            set {
                this.e0911102Field = value;
            }
        }
        
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0911103 {
            get {
                return this.e0911103Field;
            }
            set {
                this.e0911103Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Erm_Ek_P34b_m658964122_CType {
        
        private HNtz_ges_707922671_CType hNtz_gesField;
        
        private HNtz_aord_707922671_CType hNtz_aordField;

        public HNtz_ges_707922671_CType HNtz_ges {
            get {
                return this.hNtz_gesField;
            }
            set {
                this.hNtz_gesField = value;
            }
        }
        
        public HNtz_aord_707922671_CType HNtz_aord {
            get {
                return this.hNtz_aordField;
            }
            set {
                this.hNtz_aordField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Mgeb_HNtz_h_G_801658033_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911404Field;

        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911503Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911404 {
            get {
                return this.e0911404Field;
            }
            set {
                this.e0911404Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911503 {
            get {
                return this.e0911503Field;
            }
            set {
                this.e0911503Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class WJ_m1285742527_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0910904Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911004Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0941703Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0941803Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911107Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911205Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911305Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0910904 {
            get {
                return this.e0910904Field;
            }
            set {
                this.e0910904Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911004 {
            get {
                return this.e0911004Field;
            }
            set {
                this.e0911004Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0941703 {
            get {
                return this.e0941703Field;
            }
            set {
                this.e0941703Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0941803 {
            get {
                return this.e0941803Field;
            }
            set {
                this.e0941803Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911107 {
            get {
                return this.e0911107Field;
            }
            set {
                this.e0911107Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911205 {
            get {
                return this.e0911205Field;
            }
            set {
                this.e0911205Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911305 {
            get {
                return this.e0911305Field;
            }
            set {
                this.e0911305Field = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class WJ_M1_m1285742527_CType {
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0910903Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911003Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0941702Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0941802Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911106Field;
        
        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911204Field;

        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0911304Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0910903 {
            get {
                return this.e0910903Field;
            }
            set {
                this.e0910903Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911003 {
            get {
                return this.e0911003Field;
            }
            set {
                this.e0911003Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0941702 {
            get {
                return this.e0941702Field;
            }
            set {
                this.e0941702Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0941802 {
            get {
                return this.e0941802Field;
            }
            set {
                this.e0941802Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911106 {
            get {
                return this.e0911106Field;
            }
            set {
                this.e0911106Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911204 {
            get {
                return this.e0911204Field;
            }
            set {
                this.e0911204Field = value;
            }
        }
        
        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0911304 {
            get {
                return this.e0911304Field;
            }
            set {
                this.e0911304Field = value;
            }
        }
    }
}
