/*
 * Manages login data addressed by a membership number and a general password: it adds entries,
 * reads and updates the personal password, deletes entries and lists all of them.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IWirtschaftsauskunftZugangsdaten
    {
        bool AddNewLoginData(string mitgliedsnummer, string allgPasswort, string persPasswort);
        string GetPersPasswort(string mitgliedsnummer, string allgPasswort);
        bool UpdatePersPasswort(string mitgliedsnummer, string allgPasswort, string persPasswort);
        bool DeleteZugangsdaten(string mitgliedsnummer, string allgPasswort);
        IList<Zugangsdaten> GetAllZugangsdaten();

    }
}
