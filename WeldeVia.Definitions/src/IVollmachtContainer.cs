/*
 * Container for IVollmacht records. It takes an IBOLibrary through Initialize, then creates and
 * deletes records and filters them by a variable map.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IVollmachtContainer : IDisposable
    {
        void Initialize(IBOLibrary boLibrary);
        IVollmacht AddNewRecht();
        int DeleteRecht(IVollmacht recht);
        IList<IVollmacht> GetRechte(IDictionary<string, string> variablen);
    }
}
