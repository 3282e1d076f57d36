/*
 * Reads cube values into a ref decimal with an int result, resolves names and identifier lists for
 * an identifier, and clears a cache per client and year.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface ICube
    {
        int GetWert(ref decimal wert, CubeIdent ident, CubeDimensions dimensions, uint periode);
        String GetBezeichnung(CubeIdent ident);
        List<CubeIdent> GetIdentList(CubeIdent ident);
        void ClearCache(uint mandant, int jahr);
    }
}
