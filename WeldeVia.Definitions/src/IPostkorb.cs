/*
 * Contract for creating a Postkorb entry from a Postkorbeintrag; the call returns a string.
 */
using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Postkorb-Interface
    /// </summary>
    public interface IPostkorb : IDisposable
    {
        string CreateEntry(Postkorbeintrag postkorbeintrag);
    }
}
