namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Oeff_Kl_m1714662596_CType {
        
        private DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE e1800701Field;
        
        private DatumTTpMMpJJJJBekanntBaseCType_RABE e1800801Field;
        
        private GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE e1800901Field;
        
        /// <remarks/>
        public DezimalzahlPosOhneFuehrNull_MinL4_MaxL6_MaxVKm1_MinNK2_MaxNK2_CType_RABE E1800701 {
            get {
                return this.e1800701Field;
            }
            set {
                this.e1800701Field = value;
            }
        }
        
        /// <remarks/>
        public DatumTTpMMpJJJJBekanntBaseCType_RABE E1800801 {
            get {
                return this.e1800801Field;
            }
            set {
                this.e1800801Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE E1800901 {
            get {
                return this.e1800901Field;
            }
            set {
                this.e1800901Field = value;
            }
        }
    }
}
