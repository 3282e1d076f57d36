/*
 * Writes and reads MitarbeiterPlandaten lists. The write reports a bool, and the read takes a
 * ResourceConnection.ConnectionType argument.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IResourceType : IDisposable
    {
        bool SetMitarbeiterPlandaten(List<MitarbeiterPlandaten> Plandaten);
        List<MitarbeiterPlandaten> GetMitarbeiterPlandaten(ResourceConnection.ConnectionType Legacy);

    }
}
