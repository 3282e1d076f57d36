namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Wk_71505_CType {
        
        private AfA_Geb_2794979_CType afA_GebField;
        
        private Sonderabschr_P7b_2794979_CType sonderabschr_P7bField;
        
        private Erhoe_Absetz_2794979_CType erhoe_AbsetzField;
        
        private AfA_bew_WG_2794979_CType afA_bew_WGField;
        
        private Schuldzins_2794979_CType schuldzinsField;
        
        private Geldbeschaff_2794979_CType geldbeschaffField;
        
        private Rente_dL_2794979_CType rente_dLField;
        
        private Erhalt_AW_dir_2794979_CType erhalt_AW_dirField;
        
        private Erhalt_AW_verh_2794979_CType erhalt_AW_verhField;
        
        private Erhalt_AW_5_J_2794979_CType erhalt_AW_5_JField;
        
        private Weit_2794979_CType weitField;
        
        private Verw_Ko_2794979_CType verw_KoField;
        
        private Ust_stpfl_Verm_2794979_CType ust_stpfl_VermField;
        
        private Sonst_2794979_CType sonstField;
        
        private Se_WK_2794979_CType se_WKField;
        
        private VoSt_in_WK_stpfl_Verm_2794979_CType voSt_in_WK_stpfl_VermField;
        
        /// <remarks/>
        public AfA_Geb_2794979_CType AfA_Geb {
            get {
                return this.afA_GebField;
            }
            set {
                this.afA_GebField = value;
            }
        }
        
        /// <remarks/>
        public Sonderabschr_P7b_2794979_CType Sonderabschr_P7b {
            get {
                return this.sonderabschr_P7bField;
            }
            set {
                this.sonderabschr_P7bField = value;
            }
        }
        
        /// <remarks/>
        public Erhoe_Absetz_2794979_CType Erhoe_Absetz {
            get {
                return this.erhoe_AbsetzField;
            }
            set {
                this.erhoe_AbsetzField = value;
            }
        }
        
        /// <remarks/>
        public AfA_bew_WG_2794979_CType AfA_bew_WG {
            get {
                return this.afA_bew_WGField;
            }
            set {
                this.afA_bew_WGField = value;
            }
        }
        
        /// <remarks/>
        public Schuldzins_2794979_CType Schuldzins {
            get {
                return this.schuldzinsField;
            }
            set {
                this.schuldzinsField = value;
            }
        }
        
        /// <remarks/>
        public Geldbeschaff_2794979_CType Geldbeschaff {
            get {
                return this.geldbeschaffField;
            }
            set {
                this.geldbeschaffField = value;
            }
        }
        
        /// <remarks/>
        public Rente_dL_2794979_CType Rente_dL {
            get {
                return this.rente_dLField;
            }
            set {
                this.rente_dLField = value;
            }
        }
        
        /// <remarks/>
        public Erhalt_AW_dir_2794979_CType Erhalt_AW_dir {
            get {
                return this.erhalt_AW_dirField;
            }
            set {
                this.erhalt_AW_dirField = value;
            }
        }
        
        /// <remarks/>
        public Erhalt_AW_verh_2794979_CType Erhalt_AW_verh {
            get {
                return this.erhalt_AW_verhField;
            }
            set {
                this.erhalt_AW_verhField = value;
            }
        }
        
        /// <remarks/>
        public Erhalt_AW_5_J_2794979_CType Erhalt_AW_5_J {
            get {
                return this.erhalt_AW_5_JField;
            }
            set {
                this.erhalt_AW_5_JField = value;
            }
        }
        
        /// <remarks/>
        public Weit_2794979_CType Weit {
            get {
                return this.weitField;
            }
            set {
                this.weitField = value;
            }
        }
        
        /// <remarks/>
        public Verw_Ko_2794979_CType Verw_Ko {
            get {
                return this.verw_KoField;
            }
            set {
                this.verw_KoField = value;
            }
        }
        
        /// <remarks/>
        public Ust_stpfl_Verm_2794979_CType Ust_stpfl_Verm {
            get {
                return this.ust_stpfl_VermField;
            }
            set {
                this.ust_stpfl_VermField = value;
            }
        }
        
        /// <remarks/>
        public Sonst_2794979_CType Sonst {
            get {
                return this.sonstField;
            }
            set {
                this.sonstField = value;
            }
        }
        
        /// <remarks/>
        public Se_WK_2794979_CType Se_WK {
            get {
                return this.se_WKField;
            }
            set {
                this.se_WKField = value;
            }
        }
        
        /// <remarks/>
        public VoSt_in_WK_stpfl_Verm_2794979_CType VoSt_in_WK_stpfl_Verm {
            get {
                return this.voSt_in_WK_stpfl_VermField;
            }
            set {
                this.voSt_in_WK_stpfl_VermField = value;
            }
        }
    }
}
