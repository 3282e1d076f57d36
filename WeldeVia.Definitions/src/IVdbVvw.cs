/*
 * Runs operations on a batch of IVdbVvwRecht records, and each returns an int. Unlike IVast, these
 * methods pass no certificate, error list or options, and only Beleganzeige takes a
 * string-to-string variable map.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IVdbVvw : IDisposable
    {
        int AbrufRechteListe(IEnumerable<IVdbVvwRecht> antraege);
        int AbholungPOZ(IEnumerable<IVdbVvwRecht> antraege);
        int Beleganzeige(IEnumerable<IVdbVvwRecht> antraege, IDictionary<string, string> variablen);
        int UebertragungVdbVvwBRM(IEnumerable<IVdbVvwRecht> antraege);
        int StornierungStKtoBRM(IEnumerable<IVdbVvwRecht> antraege);
    }
}
