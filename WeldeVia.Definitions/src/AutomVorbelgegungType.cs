namespace WeldeVia.Definitions
{
    /// <summary>
    /// Art der automatischen Vorbelegung des Projektstempels
    /// </summary>
    public enum AutomVorbelgegungType
    {
        /// <summary>
        /// Stempelziehung abhängig vom Mandanten in für den Zeitpunkt gültigen Intervall definiert ist: Intervallautomatik
        /// </summary>
        Intervall,

        /// <summary>
        /// Projektstempel wird zum Zeitpunkt der Projektanlage gesetzt, danach nicht mehr: Projektautomatik
        /// </summary>
        Projektautomatik
    }
}
