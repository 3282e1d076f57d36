/*
 * Transfer state of an authorisation; the first member, value zero, is the default.
 */
namespace WeldeVia.Definitions
{
    public enum AuthorisationTransferStatus
    {
        kein_Transferstatus,
        transferred,
        marked,
        not_transferable,
        cancelled,
        corrupt
    }
}
