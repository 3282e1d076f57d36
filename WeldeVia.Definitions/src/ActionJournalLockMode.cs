/*
 * Lock kind used by IActionJournalManager's lock, unlock and lock-check calls.
 */
namespace WeldeVia.Definitions
{
    public enum ActionJournalLockMode
    {
        Exclusive = 0,
        WriteShared
    }
}
