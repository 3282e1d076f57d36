namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Der Sortierschlüssel, der einem Fibu-Konto (Kreditor oder Debitor) zugewiesen werden kann.
    /// </summary>
    public class SortierSchl
    {
        /// <summary> Die Schlüsselnummer. </summary>
        public int Schluessel;
        /// <summary> Die Bezeichnung des Schlüssels. </summary>
        public string Bezeichnung;
    }
}
