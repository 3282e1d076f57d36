/*
 * Holds one GUID-format string constant for each of six subject areas; these are text values,
 * separate from the EnumsWizard.Sachgebiet enum, whose members and names differ.
 */
namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal static class Sachgebiete
    {
        internal const string Fibu = "17b742a9-04d2-4159-bfcd-a1b357ee0339";
        internal const string Lohn = "39e3d9ef-9ade-482c-9d42-f29a6bd76219";
        internal const string Abschluss = "f731f5f0-64cd-4328-a340-4ddd9df1e47a";
        internal const string Steuern = "654b8f38-d455-4915-a363-3adfaa545e87";
        internal const string Steuerberatung = "12e450ef-e037-4f0d-80c3-453fa78f6a40";
        internal const string Unternehmensberatung = "2cf56494-dddd-470d-9064-9b49b9c75a59";
    }
}
