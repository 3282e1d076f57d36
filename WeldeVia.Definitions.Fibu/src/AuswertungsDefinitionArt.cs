/*
 * Evaluation definition kinds with fixed values: unknown 0, list 1, formula 2.
 */
namespace WeldeVia.Definitions.Fibu
{
    public enum AuswertungsDefinitionArt
    {
        Unbekannt = 0,
        Liste = 1,
        Formel = 2
    }
}
