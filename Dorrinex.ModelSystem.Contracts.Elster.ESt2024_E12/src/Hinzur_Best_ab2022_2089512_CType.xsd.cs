namespace Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Hinzur_Best_ab2022_2089512_CType {
        
        private String_MinL1_MaxL999_CType_RABE e0603509Field;
        
        private SteuernummerBaseCType_RABE e0601802Field;
        
        private NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE e0603510Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e0603610Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e0603802Field;
        
        private GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE e0603906Field;
        
        /// <remarks/>
        public String_MinL1_MaxL999_CType_RABE E0603509 {
            get {
                return this.e0603509Field;
            }
            set {
                this.e0603509Field = value;
            }
        }
        
        /// <remarks/>
        public SteuernummerBaseCType_RABE E0601802 {
            get {
                return this.e0601802Field;
            }
            set {
                this.e0601802Field = value;
            }
        }
        
        /// <remarks/>
        public NAEnum_LAND_OF_WORLD_2020_1_BaseCType_RABE E0603510 {
            get {
                return this.e0603510Field;
            }
            set {
                this.e0603510Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E0603610 {
            get {
                return this.e0603610Field;
            }
            set {
                this.e0603610Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E0603802 {
            get {
                return this.e0603802Field;
            }
            set {
                this.e0603802Field = value;
            }
        }
        
        /// <remarks/>
        public GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE E0603906 {
            get {
                return this.e0603906Field;
            }
            set {
                this.e0603906Field = value;
            }
        }
    }
}
