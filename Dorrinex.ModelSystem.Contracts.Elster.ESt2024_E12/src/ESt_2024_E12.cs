namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12
{
    using System.Xml.Serialization;
#pragma warning disable CA1707 // Identifiers should not contain underscores

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Freiber_T_2136362402_CType
    {

        private String_MinL1_MaxL999_CType_RABE e0803101Field;

        private String_MinL17_MaxL17_Muster19518124_CType_RABE e0820501Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0803202Field;

        public String_MinL1_MaxL999_CType_RABE E0803101
        {
            get
            {
                return this.e0803101Field;
            }
            set
            {
                this.e0803101Field = value;
            }
        }

        public String_MinL17_MaxL17_Muster19518124_CType_RABE E0820501
        {
            get
            {
                return this.e0820501Field;
            }
            set
            {
                this.e0820501Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0803202
        {
            get
            {
                return this.e0803202Field;
            }
            set
            {
                this.e0803202Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Gewinn_71412_CType
    {

        private Freiber_T_2136362402_CType[] freiber_TField;

        private Ges_Fest_2136362402_CType ges_FestField;

        private Beteil_1_2136362402_CType beteil_1Field;

        private Weit_Beteil_2136362402_CType weit_BeteilField;

        private Ges_Gem_P15b_2136362402_CType ges_Gem_P15bField;

        private So_selb_A_2136362402_CType so_selb_AField;

        private Weit_Taet_2136362402_CType weit_TaetField;

        private TEV_stfr_T_2136362402_CType tEV_stfr_TField;

        private P_Ek_P2_Abs_4_UmwStG_2136362402_CType p_Ek_P2_Abs_4_UmwStGField;

        private Stpfl_LVerg_WagnKapG_bis_2008_2136362402_CType stpfl_LVerg_WagnKapG_bis_2008Field;

        private Stpfl_Lverg_WagnKapG_ab_2009_2136362402_CType stpfl_Lverg_WagnKapG_ab_2009Field;

        private Gewinn_2136362402_CType gewinnField;

        private San_3a_2136362402_CType san_3aField;

        [System.Xml.Serialization.XmlElementAttribute("Freiber_T")]
        public Freiber_T_2136362402_CType[] Freiber_T
        {
            get
            {
                return this.freiber_TField;
            }
            set
            {
                this.freiber_TField = value;
            }
        }

        public Ges_Fest_2136362402_CType Ges_Fest
        {
            get
            {
                return this.ges_FestField;
            }
            set
            {
                this.ges_FestField = value;
            }
        }

        public Beteil_1_2136362402_CType Beteil_1
        {
            get
            {
                return this.beteil_1Field;
            }
            set
            {
                this.beteil_1Field = value;
            }
        }

        public Weit_Beteil_2136362402_CType Weit_Beteil
        {
            get
            {
                return this.weit_BeteilField;
            }
            set
            {
                this.weit_BeteilField = value;
            }
        }

        public Ges_Gem_P15b_2136362402_CType Ges_Gem_P15b
        {
            get
            {
                return this.ges_Gem_P15bField;
            }
            set
            {
                this.ges_Gem_P15bField = value;
            }
        }

        public So_selb_A_2136362402_CType So_selb_A
        {
            get
            {
                return this.so_selb_AField;
            }
            set
            {
                this.so_selb_AField = value;
            }
        }

        public Weit_Taet_2136362402_CType Weit_Taet
        {
            get
            {
                return this.weit_TaetField;
            }
            set
            {
                this.weit_TaetField = value;
            }
        }

        public TEV_stfr_T_2136362402_CType TEV_stfr_T
        {
            get
            {
                return this.tEV_stfr_TField;
            }
            set
            {
                this.tEV_stfr_TField = value;
            }
        }

        public P_Ek_P2_Abs_4_UmwStG_2136362402_CType P_Ek_P2_Abs_4_UmwStG
        {
            get
            {
                return this.p_Ek_P2_Abs_4_UmwStGField;
            }
            set
            {
                this.p_Ek_P2_Abs_4_UmwStGField = value;
            }
        }

        public Stpfl_LVerg_WagnKapG_bis_2008_2136362402_CType Stpfl_LVerg_WagnKapG_bis_2008
        {
            get
            {
                return this.stpfl_LVerg_WagnKapG_bis_2008Field;
            }
            set
            {
                this.stpfl_LVerg_WagnKapG_bis_2008Field = value;
            }
        }

        public Stpfl_Lverg_WagnKapG_ab_2009_2136362402_CType Stpfl_Lverg_WagnKapG_ab_2009
        {
            get
            {
                return this.stpfl_Lverg_WagnKapG_ab_2009Field;
            }
            set
            {
                this.stpfl_Lverg_WagnKapG_ab_2009Field = value;
            }
        }

        public Gewinn_2136362402_CType Gewinn
        {
            get
            {
                return this.gewinnField;
            }
            set
            {
                this.gewinnField = value;
            }
        }

        public San_3a_2136362402_CType San_3a
        {
            get
            {
                return this.san_3aField;
            }
            set
            {
                this.san_3aField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class S_67909_CType
    {

        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;

        private Gewinn_71412_CType gewinnField;

        private VAe_Gew_71412_CType vAe_GewField;

        private Sonst_71412_CType sonstField;

        private Kuerz_11_AStG_71412_CType kuerz_11_AStGField;

        public Enum_INDEXFELD_PERSON_A_1_BaseCType Person
        {
            get
            {
                return this.personField;
            }
            set
            {
                this.personField = value;
            }
        }

        public Gewinn_71412_CType Gewinn
        {
            get
            {
                return this.gewinnField;
            }
            set
            {
                this.gewinnField = value;
            }
        }

        public VAe_Gew_71412_CType VAe_Gew
        {
            get
            {
                return this.vAe_GewField;
            }
            set
            {
                this.vAe_GewField = value;
            }
        }

        public Sonst_71412_CType Sonst
        {
            get
            {
                return this.sonstField;
            }
            set
            {
                this.sonstField = value;
            }
        }

        public Kuerz_11_AStG_71412_CType Kuerz_11_AStG
        {
            get
            {
                return this.kuerz_11_AStGField;
            }
            set
            {
                this.kuerz_11_AStGField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class EBITDA_Vortr_2072816786_CType
    {

        private String_MinL1_MaxL999_CType_RABE e2111302Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111301Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111703Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111401Field;

        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111501Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111601Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111702Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111701Field;

        public String_MinL1_MaxL999_CType_RABE E2111302
        {
            get
            {
                return this.e2111302Field;
            }
            set
            {
                this.e2111302Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111301
        {
            get
            {
                return this.e2111301Field;
            }
            set
            {
                this.e2111301Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111703
        {
            get
            {
                return this.e2111703Field;
            }
            set
            {
                this.e2111703Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111401
        {
            get
            {
                return this.e2111401Field;
            }
            set
            {
                this.e2111401Field = value;
            }
        }

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111501
        {
            get
            {
                return this.e2111501Field;
            }
            set
            {
                this.e2111501Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111601
        {
            get
            {
                return this.e2111601Field;
            }
            set
            {
                this.e2111601Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111702
        {
            get
            {
                return this.e2111702Field;
            }
            set
            {
                this.e2111702Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111701
        {
            get
            {
                return this.e2111701Field;
            }
            set
            {
                this.e2111701Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zins_Vort_ab_2024_2072816786_CType
    {

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111704Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111801Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111901Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2112001Field;

        private String_MinL1_MaxL999_CType_RABE e2112002Field;

        private JaXBaseCType_RABE e2112101Field;

        private JaXBaseCType_RABE e2112201Field;

        private JaXBaseCType_RABE e2112301Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2112401Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2112501Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2112601Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2112701Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111704
        {
            get
            {
                return this.e2111704Field;
            }
            set
            {
                this.e2111704Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111801
        {
            get
            {
                return this.e2111801Field;
            }
            set
            {
                this.e2111801Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111901
        {
            get
            {
                return this.e2111901Field;
            }
            set
            {
                this.e2111901Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2112001
        {
            get
            {
                return this.e2112001Field;
            }
            set
            {
                this.e2112001Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E2112002
        {
            get
            {
                return this.e2112002Field;
            }
            set
            {
                this.e2112002Field = value;
            }
        }

        public JaXBaseCType_RABE E2112101
        {
            get
            {
                return this.e2112101Field;
            }
            set
            {
                this.e2112101Field = value;
            }
        }

        public JaXBaseCType_RABE E2112201
        {
            get
            {
                return this.e2112201Field;
            }
            set
            {
                this.e2112201Field = value;
            }
        }

        public JaXBaseCType_RABE E2112301
        {
            get
            {
                return this.e2112301Field;
            }
            set
            {
                this.e2112301Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2112401
        {
            get
            {
                return this.e2112401Field;
            }
            set
            {
                this.e2112401Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2112501
        {
            get
            {
                return this.e2112501Field;
            }
            set
            {
                this.e2112501Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2112601
        {
            get
            {
                return this.e2112601Field;
            }
            set
            {
                this.e2112601Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2112701
        {
            get
            {
                return this.e2112701Field;
            }
            set
            {
                this.e2112701Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zins_Vort_2072816786_CType
    {

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2110501Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2110801Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2110601Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2110701Field;

        private String_MinL1_MaxL999_CType_RABE e2110802Field;

        private JaXBaseCType_RABE e2110902Field;

        private JaXBaseCType_RABE e2111002Field;

        private JaXBaseCType_RABE e2111102Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2110901Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111001Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111101Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e2111201Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2110501
        {
            get
            {
                return this.e2110501Field;
            }
            set
            {
                this.e2110501Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2110801
        {
            get
            {
                return this.e2110801Field;
            }
            set
            {
                this.e2110801Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2110601
        {
            get
            {
                return this.e2110601Field;
            }
            set
            {
                this.e2110601Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2110701
        {
            get
            {
                return this.e2110701Field;
            }
            set
            {
                this.e2110701Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E2110802
        {
            get
            {
                return this.e2110802Field;
            }
            set
            {
                this.e2110802Field = value;
            }
        }

        public JaXBaseCType_RABE E2110902
        {
            get
            {
                return this.e2110902Field;
            }
            set
            {
                this.e2110902Field = value;
            }
        }

        public JaXBaseCType_RABE E2111002
        {
            get
            {
                return this.e2111002Field;
            }
            set
            {
                this.e2111002Field = value;
            }
        }

        public JaXBaseCType_RABE E2111102
        {
            get
            {
                return this.e2111102Field;
            }
            set
            {
                this.e2111102Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2110901
        {
            get
            {
                return this.e2110901Field;
            }
            set
            {
                this.e2110901Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111001
        {
            get
            {
                return this.e2111001Field;
            }
            set
            {
                this.e2111001Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111101
        {
            get
            {
                return this.e2111101Field;
            }
            set
            {
                this.e2111101Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E2111201
        {
            get
            {
                return this.e2111201Field;
            }
            set
            {
                this.e2111201Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ang_Betr_2072816786_CType
    {

        private String_MinL1_MaxL999_CType_RABE e2110401Field;

        private String_MinL17_MaxL17_Muster19518124_CType_RABE e2110502Field;

        public String_MinL1_MaxL999_CType_RABE E2110401
        {
            get
            {
                return this.e2110401Field;
            }
            set
            {
                this.e2110401Field = value;
            }
        }

        public String_MinL17_MaxL17_Muster19518124_CType_RABE E2110502
        {
            get
            {
                return this.e2110502Field;
            }
            set
            {
                this.e2110502Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Betr_86423059_CType
    {

        private Ang_Betr_2072816786_CType ang_BetrField;

        private Zins_Vort_2072816786_CType zins_VortField;

        private Zins_Vort_ab_2024_2072816786_CType zins_Vort_ab_2024Field;

        private EBITDA_Vortr_2072816786_CType eBITDA_VortrField;

        public Ang_Betr_2072816786_CType Ang_Betr
        {
            get
            {
                return this.ang_BetrField;
            }
            set
            {
                this.ang_BetrField = value;
            }
        }

        public Zins_Vort_2072816786_CType Zins_Vort
        {
            get
            {
                return this.zins_VortField;
            }
            set
            {
                this.zins_VortField = value;
            }
        }

        public Zins_Vort_ab_2024_2072816786_CType Zins_Vort_ab_2024
        {
            get
            {
                return this.zins_Vort_ab_2024Field;
            }
            set
            {
                this.zins_Vort_ab_2024Field = value;
            }
        }

        public EBITDA_Vortr_2072816786_CType EBITDA_Vortr
        {
            get
            {
                return this.eBITDA_VortrField;
            }
            set
            {
                this.eBITDA_VortrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zins_67909_CType
    {

        private Enum_INDEXFELD_PERSON_A_1_BaseCType personField;

        private Betr_86423059_CType[] betrField;

        public Enum_INDEXFELD_PERSON_A_1_BaseCType Person
        {
            get
            {
                return this.personField;
            }
            set
            {
                this.personField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Betr")]
        public Betr_86423059_CType[] Betr
        {
            get
            {
                return this.betrField;
            }
            set
            {
                this.betrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Kuerz_11_AStG_71040_CType
    {

        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e0810701Field;

        private String_MinL1_MaxL999_CType_RABE e0810801Field;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E0810701
        {
            get
            {
                return this.e0810701Field;
            }
            set
            {
                this.e0810701Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E0810801
        {
            get
            {
                return this.e0810801Field;
            }
            set
            {
                this.e0810801Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Zins_AW_71040_CType
    {

        private GanzzahlNichtNegOhneFuehrNullCType_RABE e0805606Field;

        public GanzzahlNichtNegOhneFuehrNullCType_RABE E0805606
        {
            get
            {
                return this.e0805606Field;
            }
            set
            {
                this.e0805606Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Verl_Bet_71040_CType
    {

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0804206Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0804207Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0804208Field;

        private Ja1BaseCType_RABE e0805506Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0804206
        {
            get
            {
                return this.e0804206Field;
            }
            set
            {
                this.e0804206Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0804207
        {
            get
            {
                return this.e0804207Field;
            }
            set
            {
                this.e0804207Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0804208
        {
            get
            {
                return this.e0804208Field;
            }
            set
            {
                this.e0804208Field = value;
            }
        }

        public Ja1BaseCType_RABE E0805506
        {
            get
            {
                return this.e0805506Field;
            }
            set
            {
                this.e0805506Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Term_Gesch_71040_CType
    {

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802505Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802506Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802507Field;

        private Ja1BaseCType_RABE e0805307Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802505
        {
            get
            {
                return this.e0802505Field;
            }
            set
            {
                this.e0802505Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802506
        {
            get
            {
                return this.e0802506Field;
            }
            set
            {
                this.e0802506Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802507
        {
            get
            {
                return this.e0802507Field;
            }
            set
            {
                this.e0802507Field = value;
            }
        }

        public Ja1BaseCType_RABE E0805307
        {
            get
            {
                return this.e0805307Field;
            }
            set
            {
                this.e0805307Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Tierz_Tierh_71040_CType
    {

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802401Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802402Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802403Field;

        private Ja1BaseCType_RABE e0805103Field;

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802401
        {
            get
            {
                return this.e0802401Field;
            }
            set
            {
                this.e0802401Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802402
        {
            get
            {
                return this.e0802402Field;
            }
            set
            {
                this.e0802402Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802403
        {
            get
            {
                return this.e0802403Field;
            }
            set
            {
                this.e0802403Field = value;
            }
        }

        public Ja1BaseCType_RABE E0805103
        {
            get
            {
                return this.e0805103Field;
            }
            set
            {
                this.e0805103Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ek_Org_m363545423_CType
    {

        private String_MinL1_MaxL999_CType_RABE e0802001Field;

        private String_MinL1_MaxL999_CType_RABE e0806001Field;

        private SteuernummerBaseCType_RABE e0806101Field;

        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0802002Field;

        public String_MinL1_MaxL999_CType_RABE E0802001
        {
            get
            {
                return this.e0802001Field;
            }
            set
            {
                this.e0802001Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E0806001
        {
            get
            {
                return this.e0806001Field;
            }
            set
            {
                this.e0806001Field = value;
            }
        }

        public SteuernummerBaseCType_RABE E0806101
        {
            get
            {
                return this.e0806101Field;
            }
            set
            {
                this.e0806101Field = value;
            }
        }

        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0802002
        {
            get
            {
                return this.e0802002Field;
            }
            set
            {
                this.e0802002Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Sonst_71040_CType
    {

        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e0801701Field;

        private Ek_Org_m363545423_CType ek_OrgField;

        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E0801701
        {
            get
            {
                return this.e0801701Field;
            }
            set
            {
                this.e0801701Field = value;
            }
        }

        public Ek_Org_m363545423_CType Ek_Org
        {
            get
            {
                return this.ek_OrgField;
            }
            set
            {
                this.ek_OrgField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class VAe_Angeh_1807486275_CType
    {

        private JaXBaseCType_RABE e0809601Field;

        private String_MinL1_MaxL999_CType_RABE e0809602Field;

        public JaXBaseCType_RABE E0809601
        {
            get
            {
                return this.e0809601Field;
            }
            set
            {
                this.e0809601Field = value;
            }
        }

        public String_MinL1_MaxL999_CType_RABE E0809602
        {
            get
            {
                return this.e0809602Field;
            }
            set
            {
                this.e0809602Field = value;
            }
        }
    }


}
