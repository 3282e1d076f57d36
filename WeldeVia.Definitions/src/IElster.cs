/*
 * Extends IAuftragHandler with PIN change and key creation; CreateKey reports problems through the
 * ref error list.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IElster : IAuftragHandler
    {
        int ChangePassword(string OldPin, string NewPin);
        int CreateKey(string Password, string Name, string PLZOrt, string Strasse, string EMail, ref IList<string> fehler);
    }
}
