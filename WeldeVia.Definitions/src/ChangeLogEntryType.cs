/*
 * Severity of a change-log entry; None is -1 and Info is zero.
 */
namespace WeldeVia.Definitions
{
    public enum ChangeLogEntryType
    {
        None = -1,
        Info = 0,
        Warning,
        Error,
        System
    }
}
