/*
 * Validates an Elster Auftrag into the caller's error list and builds Bundessteuernummer and
 * Einheitswert-Aktenzeichen values through out parameters.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IAuftragValidator
    {
        int ValidateElsterAuftrag(IAuftrag auftrag, IList<Tuple<int, int, string>> errorList, bool showPreview);

        int BuildBundesSteuernummer(String sFinanzamtsNr, String steuernummer, out string bundessteuernummer);

        int BuildEinheitswertAktenzeichen(String sFinanzamtsNr, String sAktenzeichen, out String bundesAktenzeichen);
    }
}
