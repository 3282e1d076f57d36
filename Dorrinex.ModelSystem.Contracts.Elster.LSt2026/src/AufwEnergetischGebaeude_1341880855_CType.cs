namespace Dorrinex.ModelSystem.Contracts.Elster.LSt2026 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026")]
    public class AufwEnergetischGebaeude_1341880855_CType {
        
        private Objekt_m362987187_CType objektField;
        
        private AufwEnergetisch_m362987187_CType aufwEnergetischField;
        
        private Miteigentumsanteile_m362987187_CType miteigentumsanteileField;
        
        public Objekt_m362987187_CType Objekt {
            get {
                return this.objektField;
            }
            set {
                this.objektField = value;
            }
        }
        
        public AufwEnergetisch_m362987187_CType AufwEnergetisch {
            get {
                return this.aufwEnergetischField;
            }
            set {
                this.aufwEnergetischField = value;
            }
        }
        
        public Miteigentumsanteile_m362987187_CType Miteigentumsanteile {
            get {
                return this.miteigentumsanteileField;
            }
            set {
                this.miteigentumsanteileField = value;
            }
        }
    }
}
