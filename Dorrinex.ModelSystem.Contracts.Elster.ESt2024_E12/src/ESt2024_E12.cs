namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12
{
    /// <summary>
    /// Ermöglicht die Angabe eines Alias für ein Element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_Vorsatz_Vorgang_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_INDEXFELD_PERSON_A_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_INDEXFELD_LAUFENDE_NUMMER_V_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL4_MaxL4_Musterm1643987249_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL3_MaxL3_Muster1991846654_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL2_MaxL2_Muster1569_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL50_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL45_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL30_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL29_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL2997_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL1_Muster83686_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL10_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL13_MaxL13_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL5_MaxL5_Muster2084297628_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL5_MaxL5_Muster2084297628_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL5_MaxL34_Musterm188614856_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL5_MaxL34_Musterm188614856_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL999_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL999_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL6_Musterm1643987249_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL6_Musterm1643987249_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL6_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL6_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL60_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL60_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL55_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL55_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL4_Musterm1643987249_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL4_Musterm1643987249_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL40_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL40_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL25_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL25_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL20_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL20_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL17_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL17_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL12_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL1_MaxL12_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster19518124_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster19518124_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1677848521_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1677848521_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1389002412_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1389002412_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL13_MaxL13_Musterm905865445_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MinL13_MaxL13_Musterm905865445_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MaxL999_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(String_MaxL999_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_BEWERBUNGSKOSTEN_3_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_BEWERBUNGSKOSTEN_3_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SteuernummerBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SteuernummerBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JaXBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JaXBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JaNein12BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JaNein12BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ja1BaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ja1BaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDNrBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDNrBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_Wk_EP_Erste_Taetig_E0203003_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_Wk_EP_Erste_Taetig_E0203003_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_DHH_DHHF_Fahrtk_E0206805_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_DHH_DHHF_Fahrtk_E0206805_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_Mob_Ang_Einz_E0420801_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_Mob_Ang_Einz_E0420801_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_L_Art_Gew_Erm_E0900407_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_L_Art_Gew_Erm_E0900407_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMailBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMail_MinL1_MaxL290_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNullBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlPosOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNullBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNullBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumTTpMMpJJJJBekanntBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumTTpMMpJJJJBekanntBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumTTpMMpBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumTTpMMpBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumMMBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumMMBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumJJJJBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumJJJJBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumBereichTTpMMbTTpMMBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumBereichTTpMMbTTpMMBaseCType_RABE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BICBaseCType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BICBaseCType_RABE))]
    public class StringBaseWithAliasCType {
        
        private string aliasField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Definiert die möglichen Werte für einen Ja- oder Nein-Wert.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JaNein12BaseCType_RABE))]
    public class JaNein12BaseCType : StringBaseWithAliasCType {
    }

    /// <summary>
    /// Definiert die möglichen Werte für einen Ja- oder Nein-Wert.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class JaNein12BaseCType_RABE : JaNein12BaseCType {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class String_MinL1_MaxL10_CType : StringBaseCType {
    }

    /// <summary>
    /// Informationen zur Rückübermittlung.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public class Rueckuebermittlung_m1635471110_CType {
        
        private JaNein12BaseCType bescheidField;
        
        private String_MinL1_MaxL10_CType artRueckuebermittlungField;
        
        private String_MinL1_MaxL2997_CType schluesselRueckuebermittlungField;
        
        private EMail_MinL1_MaxL290_CType adresseRueckuebermittlungField;
        
        public JaNein12BaseCType Bescheid {
            get {
                return this.bescheidField;
            }
            set {
                this.bescheidField = value;
            }
        }
        
        public String_MinL1_MaxL10_CType ArtRueckuebermittlung {
            get {
                return this.artRueckuebermittlungField;
            }
            set {
                this.artRueckuebermittlungField = value;
            }
        }
        
        public String_MinL1_MaxL2997_CType SchluesselRueckuebermittlung {
            get {
                return this.schluesselRueckuebermittlungField;
            }
            set {
                this.schluesselRueckuebermittlungField = value;
            }
        }
        
        public EMail_MinL1_MaxL290_CType AdresseRueckuebermittlung {
            get {
                return this.adresseRueckuebermittlungField;
            }
            set {
                this.adresseRueckuebermittlungField = value;
            }
        }
    }
}
