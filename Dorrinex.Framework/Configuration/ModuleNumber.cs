namespace Dorrinex.Configuration
{
    /// <summary>
    /// Nummer des Moduls, unter dem ein Profil abgelegt wird.
    /// </summary>
    public enum ModuleNumber
    {
        /// <summary>Gemeinsame Einstellungen aller Module</summary>
        Common,
        /// <summary>Kanzleimonitoring</summary>
        KanzleiMonitoring,
        /// <summary>Programmweite Daten, die kein Modul allein hat</summary>
        Global
    }
}
