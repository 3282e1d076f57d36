/*
 * Manages IVastRecht records: it creates new ones, deletes a given one, queries them by a
 * string-to-string variable map and reports a count.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IVastRechtContainer : IDisposable
    {
        IVastRecht AddNewVastRecht();
        int DeleteVastRecht(IVastRecht vastRecht);
        IList<IVastRecht> GetVastRechte(IDictionary<string, string> variablen);
        uint GetCount();
    }
}
