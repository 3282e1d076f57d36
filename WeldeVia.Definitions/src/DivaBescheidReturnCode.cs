/*
 * Result codes for handling a Diva Bescheid, each numbered explicitly; Unbekannt is 0, the
 * default, and Ok is 1.
 */
namespace WeldeVia.Definitions
{
    public enum DivaBescheidReturnCode
    {
        Unbekannt = 0,
        Ok = 1,
        KeinElsterauftrag = 2,
        KeinBescheidDatum = 3,
        KeinMitarbeiter = 4,
        KeinAnsprechpartner = 5,
        KeinMandant = 6,
        KeinPostbucheintrag = 7,
        KeinRecht = 8,
        OkManuell = 9,
        NichtEindeutigZuordenbar = 10,
        Fehler = 11,
        /// <summary>
        /// The Description attribute attaches a German display text to FileSaveError, readable
        /// through System.ComponentModel.
        /// </summary>
        [System.ComponentModel.Description("Fehler beim Speichern der Datei")]
        FileSaveError = 12,
        Heruntergeladen = 13,
    }
}
