namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Enthält alle Informationen um die kontenzuordnung auszuführen
    /// </summary>
    public class AssocVariante
    {
        /// <summary>
        /// Gibt an, auf welche Weise die Kontenzuordnung durchgeführt wird.
        /// </summary>
        public AssocVariantenTyp Typ { get; set; }
        /// <summary>
        /// Der Faktor mit dem die Kontowerte(Salden) multiplziert werden.                
        /// </summary>
        public ulong Factor { get; set; }
        /// <summary>
        /// Die Vorsätze des Quellkontos/Zielkontos.
        /// </summary>
        public ulong KtoExtensionFront { get; set; }
        /// <summary>
        /// Die Nachsätze des Quellkontos/Zielkontos.
        /// </summary>
        public string KtoExtensionEnd { get; set; }
    }
    /// <summary>
    /// Gibt die verschiedenen Weisen wie die Kontenzuordnungen durchgeführt werden können
    /// </summary>
    public enum AssocVariantenTyp
    {
        /// <summary>
        /// 1. Zuordnungsverfahren: keine Zuordnung
        /// </summary>
        NoAssoc,
        /// <summary>
        /// 2. Zuordnungsverfahren: Zuordnung über eine Tabelle
        /// </summary>        
        Table,
        /// <summary>
        /// 3. Zuordnungsverfahren: Man ordnet jedoch ein Kontenbereich multipliziert mit einem Faktor zu. Sowohl der Bereich als auch der Faktor lässt sich beliebig wählen.        
        /// </summary>
        Factor,
        /// <summary>
        /// 4. Zuordnungsverfahren: Man ordnet Quellkonten auf eine gegebene Zielnummernkreisnummer etc. Sowohl die Quellnummernkreisnummer als auch die Zielnummernkreisnummer lassen sich beliebig wählen.
        /// </summary>
        ExtensionFrontNEnd
    }
}
