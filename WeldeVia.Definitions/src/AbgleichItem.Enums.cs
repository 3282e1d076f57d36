/*
 * Two enums used by IBOLibrary's Abgleich calls: the area an item belongs to, and its processing
 * state.
 */
namespace WeldeVia.Definitions
{
    public enum AbgleichItemBereich
    {
        /// <summary>
        /// Numbering starts at 1000, so MITARBEITER is 1001, RECHNUNGSPOSITIONEN 1002 and
        /// UNPRODUKTIVE 1003.
        /// </summary>
        SDN_BEREICH_MANDANT = 1000, SDN_BEREICH_MITARBEITER, SDN_BEREICH_RECHNUNGSPOSITIONEN,
        SDN_BEREICH_UNPRODUKTIVE
    }

    public enum AbgleichItemStatus
    {
        inBearbeitung = 0,
        verarbeitet,
    }
}
