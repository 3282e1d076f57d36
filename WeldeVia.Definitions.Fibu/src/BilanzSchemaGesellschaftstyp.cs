/*
 * Company types a schema filter can select; Undefiniert is value 0, so an unset filter field holds
 * it.
 */
namespace WeldeVia.Definitions.Fibu
{
    public enum BilanzSchemaGesellschaftstyp
    {
        Undefiniert,
        Kapitalgesellschaft,
        Personengesellschaft,
        Einzelunternehmen,
        KapCoRiLiG_EK,  // Konformitätprinzip, Eigenkapital
        KapCoRiLiG_FK,  // Konformitätprinzip, Fremdkapital
        EUR
    }
}
