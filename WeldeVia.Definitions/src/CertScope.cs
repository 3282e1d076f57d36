namespace WeldeVia.Definitions
{
    /// <summary>
    /// Values are powers of two, so scopes can be combined as bit flags. The declaration order does
    /// not follow the numeric order.
    /// </summary>
    public enum CertScope
    {
        //certificateText
        NO_SCOPE = 0,

        ANMELDESTEUERN = 1, //anmelden

        JAHRESERKLAERUNGEN = 2, //erklaeren

        STEUERKONTENABFRAGE = 4, //abfragen

        VAST = 64, //VaSt

        EBILANZ = 16, //bilanz

        LOHNSTEUERBESCHEINIGUNG = 8, //Lohnsteuerbescheinigung

        BESCHEIDABHOLUNG = 32, //Bescheidabholung
    }
}
