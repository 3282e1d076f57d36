/*
 * Processes one or many DivaBescheid objects, checks whether a client may see Diva PDFs, and
 * supplies proxy settings.
 */
namespace WeldeVia.Definitions
{
    public interface IDivaHandler : System.IDisposable
    {
        int BescheidVerarbeiten(DivaBescheid bescheid);

        int BescheideVerarbeiten(System.Collections.Generic.IEnumerable<DivaBescheid> bescheide);

        bool DarfDivaPdfAnzeigen(IMandant mandant);

        ProxyInformation GetProxyInformation();
    }
}
