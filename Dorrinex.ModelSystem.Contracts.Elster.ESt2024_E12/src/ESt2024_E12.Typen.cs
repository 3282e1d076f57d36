namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(BICBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class BICBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class BICBaseCType_RABE : BICBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumBereichTTpMMbTTpMMBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumBereichTTpMMbTTpMMBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumBereichTTpMMbTTpMMBaseCType_RABE : DatumBereichTTpMMbTTpMMBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType_RABE : DatumBereichTTpMMpJJJJbTTpMMpJJJJBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumJJJJBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumJJJJBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumJJJJBaseCType_RABE : DatumJJJJBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumMMBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumMMBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumMMBaseCType_RABE : DatumMMBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumTTpMMpBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumTTpMMpBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumTTpMMpBaseCType_RABE : DatumTTpMMpBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DatumTTpMMpJJJJBekanntBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumTTpMMpJJJJBekanntBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DatumTTpMMpJJJJBekanntBaseCType_RABE : DatumTTpMMpJJJJBekanntBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNullBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType : DezimalzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE : DezimalzahlNichtNegOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType : DezimalzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE : DezimalzahlNichtNegOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType : DezimalzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType_RABE : DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK0_MaxNK4_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType : DezimalzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType_RABE : DezimalzahlNichtNegOhneFuehrNull_MaxVKm1_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType))]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlOhneFuehrNullBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType : DezimalzahlOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType_RABE : DezimalzahlOhneFuehrNull_MaxL15_MaxVK12_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType : DezimalzahlOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType_RABE : DezimalzahlOhneFuehrNull_MaxVK12_MinNK2_MaxNK2_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(EMail_MinL1_MaxL290_CType))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class EMailBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class EMail_MinL1_MaxL290_CType : EMailBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType_RABE : Enum_G_VAe_G_v_FB_Betr_TBetr_MUAnt_VAe_G_kein_FB_E0803806_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType_RABE : Enum_G_VAe_G_v_FB_VAe_G_Verl_17_Einz_E0808301_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_INDEXFELD_LAUFENDE_NUMMER_V_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_INDEXFELD_PERSON_A_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_L_Art_Gew_Erm_E0900407_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_L_Art_Gew_Erm_E0900407_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_L_Art_Gew_Erm_E0900407_CType_RABE : Enum_L_Art_Gew_Erm_E0900407_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType_RABE : Enum_L_VAe_G_v_FB_VAe_G_kein_FB_E0903713_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_Mob_Ang_Einz_E0420801_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_Mob_Ang_Einz_E0420801_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_Mob_Ang_Einz_E0420801_CType_RABE : Enum_Mob_Ang_Einz_E0420801_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType_RABE : Enum_N_ArbL_LStB_1_5_Sum_E0200002_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_N_DHH_DHHF_Fahrtk_E0206805_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_DHH_DHHF_Fahrtk_E0206805_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_DHH_DHHF_Fahrtk_E0206805_CType_RABE : Enum_N_DHH_DHHF_Fahrtk_E0206805_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_N_Wk_EP_Erste_Taetig_E0203003_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_Wk_EP_Erste_Taetig_E0203003_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_N_Wk_EP_Erste_Taetig_E0203003_CType_RABE : Enum_N_Wk_EP_Erste_Taetig_E0203003_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType_RABE : Enum_S_VAe_Gew_VAe_G_kein_FB_E0823701_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType_RABE : Enum_V_Wk_AfA_Geb_Direkt_E0703302_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType_RABE : Enum_V_Wk_AfA_Geb_Direkt_E0703304_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType_RABE : Enum_V_Wk_AfA_Geb_Verhaelt_E0703417_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType_RABE : Enum_V_Wk_AfA_Geb_Verhaelt_E0703419_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType_RABE : Enum_V_Wk_AfA_bew_WG_Direkt_E0704205_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType_RABE : Enum_V_Wk_AfA_bew_WG_Verhaelt_E0704303_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType_RABE : Enum_V_Wk_Erhoe_Absetz_Direkt_E0703912_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType_RABE : Enum_V_Wk_Erhoe_Absetz_Verhaelt_E0704009_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType_RABE : Enum_V_Wk_Sonderabschr_P7b_Direkt_E0703601_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType_RABE : Enum_V_Wk_Sonderabschr_P7b_Verhaelt_E0703710_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Enum_Vorsatz_Vorgang_CType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNullCType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNullCType_RABE : GanzzahlNichtNegOhneFuehrNullCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType_RABE : GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType : GanzzahlNichtNegOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType_RABE : GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlPosOhneFuehrNullBaseCType : PositiveIntegerBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlPosOhneFuehrNull_MaxVK12_CType : GanzzahlPosOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlPosOhneFuehrNull_MaxVK12_CType_RABE : GanzzahlPosOhneFuehrNull_MaxVK12_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType : GanzzahlPosOhneFuehrNullBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE : GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(IDNrBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class IDNrBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class IDNrBaseCType_RABE : IDNrBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(Ja1BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ja1BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class Ja1BaseCType_RABE : Ja1BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(JaXBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class JaXBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class JaXBaseCType_RABE : JaXBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType_RABE : NAEnum_AUFWENDUNGEN_FUER_ARBEITSMITTEL_3_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType_RABE : NAEnum_AUFWENDUNGEN_FUER_HAEUSLICHES_ARBEITSZIMMER_ab2023_1_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_BEWERBUNGSKOSTEN_3_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_BEWERBUNGSKOSTEN_3_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_BEWERBUNGSKOSTEN_3_BaseCType_RABE : NAEnum_BEWERBUNGSKOSTEN_3_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType_RABE : NAEnum_FORTBILDUNGSKOSTEN_3_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_LAND_OF_WORLD_2020_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE : NAEnum_LAND_OF_WORLD_2020_1_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType_RABE : NAEnum_LAND_OF_WORLD_2020_ohne_DE_1_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType_RABE : NAEnum_REISEKOSTEN_AB_VZ_2024_1_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType_RABE : NAEnum_TAETIGKEITEN_RENTENVERSICHERUNG_3_BaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullBaseCType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullCType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNullCType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK5_Muster1432008049_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxVK6_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW366_Muster1432037778_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_MaxW50_Muster1432037747_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlNichtNegOhneFuehrNull_Muster1432008018_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class NonNegativeIntegerBaseWithAliasCType {
        
        private string aliasField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNullBaseCType))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_CType_RABE))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType))]
    [XmlIncludeAttribute(typeof(GanzzahlPosOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class PositiveIntegerBaseWithAliasCType {
        
        private string aliasField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
        
        [XmlTextAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(SteuernummerBaseCType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class SteuernummerBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class SteuernummerBaseCType_RABE : SteuernummerBaseCType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MaxL999_CType))]
    [XmlIncludeAttribute(typeof(String_MaxL999_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL13_MaxL13_CType))]
    [XmlIncludeAttribute(typeof(String_MinL13_MaxL13_Musterm905865445_CType))]
    [XmlIncludeAttribute(typeof(String_MinL13_MaxL13_Musterm905865445_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1389002412_CType))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1389002412_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1677848521_CType))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1677848521_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster19518124_CType))]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster19518124_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL10_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL12_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL12_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL17_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL17_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL1_Muster83686_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL20_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL20_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL25_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL25_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL2997_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL29_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL30_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL40_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL40_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL45_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL4_Musterm1643987249_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL4_Musterm1643987249_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL50_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL55_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL55_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL60_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL60_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_Musterm1643987249_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_Musterm1643987249_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL999_CType))]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL999_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL2_MaxL2_Muster1569_CType))]
    [XmlIncludeAttribute(typeof(String_MinL3_MaxL3_Muster1991846654_CType))]
    [XmlIncludeAttribute(typeof(String_MinL4_MaxL4_Musterm1643987249_CType))]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL34_Musterm188614856_CType))]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL34_Musterm188614856_CType_RABE))]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL5_Muster2084297628_CType))]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL5_Muster2084297628_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class StringBaseCType : StringBaseWithAliasCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MaxL999_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MaxL999_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MaxL999_CType_RABE : String_MaxL999_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL13_MaxL13_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL13_MaxL13_Musterm905865445_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL13_MaxL13_Musterm905865445_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL13_MaxL13_Musterm905865445_CType_RABE : String_MinL13_MaxL13_Musterm905865445_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1389002412_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster1389002412_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster1389002412_CType_RABE : String_MinL17_MaxL17_Muster1389002412_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster1677848521_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster1677848521_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster1677848521_CType_RABE : String_MinL17_MaxL17_Muster1677848521_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL17_MaxL17_Muster19518124_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster19518124_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL17_MaxL17_Muster19518124_CType_RABE : String_MinL17_MaxL17_Muster19518124_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL12_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL12_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL12_CType_RABE : String_MinL1_MaxL12_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL17_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL17_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL17_CType_RABE : String_MinL1_MaxL17_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL1_Muster83686_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL20_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL20_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL20_CType_RABE : String_MinL1_MaxL20_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL25_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL25_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL25_CType_RABE : String_MinL1_MaxL25_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL2997_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL29_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL30_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL40_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL40_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL40_CType_RABE : String_MinL1_MaxL40_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL45_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL4_Musterm1643987249_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL4_Musterm1643987249_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL4_Musterm1643987249_CType_RABE : String_MinL1_MaxL4_Musterm1643987249_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL50_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL55_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL55_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL55_CType_RABE : String_MinL1_MaxL55_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL60_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL60_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL60_CType_RABE : String_MinL1_MaxL60_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL6_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL6_CType_RABE : String_MinL1_MaxL6_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL6_Musterm1643987249_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL6_Musterm1643987249_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL6_Musterm1643987249_CType_RABE : String_MinL1_MaxL6_Musterm1643987249_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL1_MaxL999_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL999_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL1_MaxL999_CType_RABE : String_MinL1_MaxL999_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL2_MaxL2_Muster1569_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL3_MaxL3_Muster1991846654_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL4_MaxL4_Musterm1643987249_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL34_Musterm188614856_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL5_MaxL34_Musterm188614856_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL5_MaxL34_Musterm188614856_CType_RABE : String_MinL5_MaxL34_Musterm188614856_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(String_MinL5_MaxL5_Muster2084297628_CType_RABE))]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL5_MaxL5_Muster2084297628_CType : StringBaseCType {
    }
    
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    public partial class String_MinL5_MaxL5_Muster2084297628_CType_RABE : String_MinL5_MaxL5_Muster2084297628_CType {
        
        private string referenzIdField;
        
        [XmlAttributeAttribute()]
        public string referenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
            }
        }
    }
}
