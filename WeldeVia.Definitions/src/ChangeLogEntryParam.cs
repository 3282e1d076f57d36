/*
 * Keys of IChangeLogEntry.Params; numbering starts at 1, so Computername is 2.
 */
namespace WeldeVia.Definitions
{
    public enum ChangeLogEntryParam
    {
        BbsAdmin = 1,
        Computername,

        /// <summary>
        /// The member keeps its slot, so ObsoleteBbsUsername stays 3 and later numbers do not
        /// shift.
        /// </summary>
        [System.Obsolete("BBS-Benutzername-Feld wird automatisch befüllt")]
        ObsoleteBbsUsername,

        BbsCategory,
        SystemEntry,
        OfficeNumber,
        Note,
        OfficeEmployee,
    }
}
