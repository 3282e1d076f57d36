/*
 * Extends the portal message data contract with an optional SofortmeldungID and an extra user-data
 * XML string.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IPortalNachrichtDatenV2 : IPortalNachrichtDaten
    {
        // Organisation:SofortmeldungID
        Guid? SofortmeldungID { get; }

        // Daten-Nachrichten können Extra-Daten mitliefern
        string UserDataXmlString { get; }
    }
}
