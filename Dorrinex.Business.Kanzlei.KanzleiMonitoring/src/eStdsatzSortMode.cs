/*
 * Enumerates eight sort modes, each taking its default value from zero upward.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{

    public enum eStdsatzSortMode
    {

        eNumber,
        eName,
        eErfasst,
        eVerrechenbar,
        eProzent,
        eZiel,
        eZielabweichung,
        eZielabweichung_Prozent

    }


}    // namespace
