namespace WeldeVia.Definitions
{
    public enum BeteiligungsZuordnung
    {
        /// <summary>
        /// Keine is 0, the default. The other members take their value from their position, so
        /// members must only be appended at the end.
        /// </summary>
        Keine,

        /// <summary>
        /// Beteiligung im Privatvermögen (§ 23 Einkommensteuergesetz)
        /// </summary>
        Privatvermoegen,

        /// <summary>
        ///  Beteiligung im Betriebsvermögen (der Gesellschaft) (§§ 4,5 Einkommensteuergesetz)
        /// </summary>
        Betriebsvermogen,

        /// <summary>
        /// Land- und Forstwirtschaft (§ 15 Absatz 1 Nummer 1 Einkommensteuergesetz)
        /// </summary>
        LandForstWirtschaft,

        /// <summary>
        /// Gewerbebetrieb (§ 15 Absatz 1 Nummer 2 Einkommensteuergesetz)
        /// </summary>
        Gewerbebetrieb,

        /// <summary>
        /// selbstständige Arbeit (§ 18 Einkommensteuergesetz)
        /// </summary>
        SelbstaendigeArbeit
    }
}
