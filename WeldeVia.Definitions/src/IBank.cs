/*
 * Read-only bank record: sort code as ulong, name, SWIFT BIC and contact.
 */
namespace WeldeVia.Definitions
{
    public interface IBank
    {
        ulong Bankleitzahl { get; }
        string Bezeichnung { get; }
        string SwiftBic { get; }
        IKontakt Kontakt { get; }
    }
}
