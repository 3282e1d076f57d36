/*
 * Declares an evaluator that generates one-click billing for a list of client data, writes to a
 * protocol stream, returns an int code and exposes the last error text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WeldeVia.Definitions.Kanzlei
{
    public interface IKanzleiOneClickAppsAuswerter : IKanzlei, IDisposable
    {
        string GetLastErrorMessage();
        int GenerateOneClickAppsFaktura(DateTime creationDate, StreamWriter strmProtocol, List<OneClickFakturaDaten.MandantDaten> lstMdtData, int nOptions);
    }
}
