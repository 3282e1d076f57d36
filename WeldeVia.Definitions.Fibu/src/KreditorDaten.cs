/*
 * One public string field, null until a caller sets it.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class KreditorDaten
    {
        public string KundenNrBeimLieferanten;
    }
}
