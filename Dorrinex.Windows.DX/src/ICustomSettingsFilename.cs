/*
 * Declares an interface whose implementers supply one read-only string property.
 */
namespace Dorrinex.Windows.DX
{
    public interface ICustomSettingsFilename
    {
        string CustomSettingsFilename { get; }
    }
}
