/*
 * Action of a change-log entry; None is -1, so Create is zero.
 */
namespace WeldeVia.Definitions
{
    public enum ChangeLogEntryAction
    {
        None = -1,
        Create = 0,
        Delete,
        Change,
        Info,
        Query,
        Disclosure,
        Combination
    }
}
