/*
 * Transmits IAuftrag lists and returns error texts through the ref list, using a certificate or,
 * for Ads, an immediate flag.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions;

namespace WeldeVia.Definitions
{
    public interface IAuftragHandler : System.IDisposable
    {
        int Uebertragung(IList<IAuftrag> auftraege, ref IList<string> fehler, int options, CertInfo certificate);
        int UebertragungAds(IList<IAuftrag> auftraege, ref IList<string> fehler, int options, bool bImmediate);
    }
}
