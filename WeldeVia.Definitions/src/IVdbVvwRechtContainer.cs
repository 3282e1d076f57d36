/*
 * Container counterpart for IVdbVvwRecht records: it creates and deletes them, filters them by a
 * string-to-string variable map and counts them.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IVdbVvwRechtContainer : IDisposable
    {
        IVdbVvwRecht AddNewVdbVvwRecht();
        int DeleteVdbVvwRecht(IVdbVvwRecht VdbVvwRecht);
        IList<IVdbVvwRecht> GetVdbVvwRechte(IDictionary<string, string> variablen);
        uint GetCount();
    }
}
