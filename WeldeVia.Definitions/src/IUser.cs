using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for a logged-in user and their rights.
    /// </summary>
    public interface IUser : IDisposable
    {
        /// <summary>
        /// Integer key of the user; UserNr is the separate user number.
        /// </summary>
        int UserId { get; }
        uint UserNr { get; }
        string Anmeldename { get; }
        /// <summary>
        /// Windows user name; null when none is linked.
        /// </summary>
        string? WinUser { get; }
        string Name { get; }
        string Vorname { get; }
        /// <summary>
        /// Leaving date; null while still employed.
        /// </summary>
        DateTime? Austrittsdatum { get; }
        int UserType { get; }
        bool IsDeactivated { get; }
        /// <summary>
        /// Network member id of the user.
        /// </summary>
        Guid NetworkMemberId { get; }
        string? EMailAddress { get; }
        string? SupportEMailAddress { get; }

        /// <summary>
        /// Setzt den Benutzer fest. Wirkt ab dem nächsten Öffnen von WeldeVia.
        /// </summary>
        /// <param name="winUserName"></param>
        /// <returns></returns>
        int SaveWinUser(string winUserName);
        /// <summary>
        /// Returns the right level for the category and subcategory.
        /// </summary>
        int GetRight(string category, string subcategory);
        /// <summary>
        /// Returns the staff record linked to this user.
        /// </summary>
        IMitarbeiter GetMitarbeiter();
    }
}
