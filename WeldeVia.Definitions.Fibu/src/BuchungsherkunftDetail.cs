/*
 * Finer origin of a booking, listing external sources by explicit numbers 1 to 13, with 0 meaning
 * none.
 */
namespace WeldeVia.Definitions.Fibu
{
    public enum BuchungsherkunftDetail
    {
        KeinBuchungsherkunftDetail = 0,
        DatevPro = 1,
        Twinfield = 2,
        OnPremise = 3,
        Fastbill = 4,
        Billomat = 5,
        Scopevisio = 6,
        SevDesk = 7,
        GetMyInvoices = 8,
        LexOffice = 9,
        FibuScan = 10,
        Circula = 11,
        DiverseCloud = 12,
        MlCoraixx = 13
    }
}
