/*
 * Exports one client, identified by organization id, short name and number, to a file.
 */
namespace WeldeVia.Definitions
{
    public interface IWeldeViaExportBoWrapper
    {
        void ExportMandant(IBOLibrary iBoLibrary, string fileName, string organizationId, string kurzname, int mandantNr);
    }
}
