/*
 * One public field, false until a caller sets it.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class DebitorDaten
    {
        public bool KannGemahntWerden;
    }
}
