namespace WeldeVia.Definitions
{
    public enum BeteiligungsArt
    {
        /// <summary>
        /// Keine is 0, the default. The values of the other members follow from their order, so
        /// members must not be reordered or inserted in between.
        /// </summary>
        Keine,

        /// <summary>
        /// OHG-Gesellschafter
        /// </summary>
        OHGGesellschafter,

        /// <summary>
        /// Komplementär
        /// </summary>
        Komplementaer,

        /// <summary>
        /// Kommanditist
        /// </summary>
        Kommanditist,

        /// <summary>
        /// Mitunternehmer
        /// </summary>
        Mitunternehmer,

        /// <summary>
        /// Mitunternehmer mit beschränkter Haftung
        /// </summary>
        MitunternehmerHaftungBeschraenkt,

        /// <summary>
        /// Gesellgemeinschafter
        /// </summary>
        GesellGemeinschafter,

        /// <summary>
        /// Gesellschafter mit beschränkter Haftung
        /// </summary>
        GesellschafterHaftungBeschraenkt,

        /// <summary>
        /// Treuhänder
        /// </summary>
        Treuhaender,

        /// <summary>
        /// Treuhänder mit beschränkter Haftung
        /// </summary>
        TreuhaenderHaftungBeschraenkt
    }
}
