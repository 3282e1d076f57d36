/*
 * Creates, saves, repairs, deletes and queries IAuftrag objects. GetAuftraege takes filter
 * variables either as a dictionary or as a list, which also allows repeated keys.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions;

namespace WeldeVia.Definitions
{
    public interface IAuftragContainer : System.IDisposable
    {
        IAuftrag AddNewAuftrag(ProjektSachgebiet projekt, int auftragForm, int mandantNr, int jahr);
        int DeleteAuftrag(IAuftrag auftrag);
        int SaveAuftrag(IAuftrag auftrag);
        int RepairAuftrag(IAuftrag auftrag, int option);
        int GetAuftragsBeschreibung(IAuftrag auftrag, ref string beschreibung);
        IList<IAuftrag> GetAuftraege(IDictionary<string, string> variablen);
        IList<IAuftrag> GetAuftraege(IList<KeyValuePair<string, string>> variablen);
        uint GetCount();
    }
}
