namespace WeldeVia.Definitions
{
    /// <summary>
    /// Keine is 0 and means no legal form was chosen.
    /// </summary>
    public enum GesellschafterRechtsform
    {
        Keine,
        NatuerlichePersonPrivatVerm,			// "natürliche Person im Privatvermögen",
        NatuerlichePersonBetriebsVerm,			// "natürliche Person im Betriebsvermögen",
        Personengesellschaft,					// "Personengesellschaft",
        Koerperschaft							// "Körperschaft"
    }
    public enum GesellschafterTyp
    {
        Person,									// "Person",
        Firma,									// "Firma",
        Ehegatte,								// "Ehegatte"
    }
    /// <summary>
    /// Keine is 0 and means no company form was chosen.
    /// </summary>
    public enum Gesellschaftsform
    {
        Keine,
        Personenges,
        Kapitalges
    }
}
