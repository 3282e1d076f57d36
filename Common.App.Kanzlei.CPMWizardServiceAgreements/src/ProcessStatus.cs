/*
 * Holds the three status strings a process can carry, as compile-time constants.
 */
namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal static class ProcessStatus
    {
        internal const string NeverStarted = "NOT_STARTED";
        internal const string Started = "OPEN";
        internal const string Stopped = "CLOSED";
    }
}
