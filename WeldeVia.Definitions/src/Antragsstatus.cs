namespace WeldeVia.Definitions
{
    public enum AntragsStatus
    {
        /// <summary>
        /// Noch nicht beantragt.
        /// </summary>
        Nicht_Beantragt,

        /// <summary>
        /// Antrag mit Status "Offen" versehen.
        /// </summary>
        Offen,

        /// <summary>
        /// Antrag mit Status "Genehmigt" versehen.
        /// </summary>
        Genehmigt,

        /// <summary>
        /// Antrag mit Status "Abgelehnt" versehen.
        /// </summary>
        Abgelehnt,

        /// <summary>
        /// Antrag mit Status "Storniert" versehen.
        /// </summary>
        Storniert,

        /// <summary>
        /// Antrag ist für den Parameterzeitraum nicht relevant.
        /// </summary>
        Ignoriert,

        /// <summary>
        /// Antrag ist nach Ablauf seines Parameterzeitraums abgelaufen.
        /// </summary>
        Abgelaufen,

        /// <summary>
        /// Sits between Abgelaufen and Veraltet; moving it renumbers every member that follows.
        /// </summary>
        Widerrufen,

        /// <summary>
        /// Antrag ist veraltet (Pers.AntrVerlust.mit Bez., Wichtige Erkrankung
        /// </summary>
        Veraltet,

        Nicht_Möglich,

        Begrenzt,

        /// <summary>
        /// Members carry implicit values, so new states must be appended here at the end to keep
        /// stored numbers stable.
        /// </summary>
        In_Prüfung, //vom 16.11.2012
    }
}
