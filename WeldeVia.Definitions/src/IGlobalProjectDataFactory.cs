using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Instanz, die die für das Projekt projektabhängig zur Verfügung gestellt wird.
    /// </summary>
    public interface IGlobalProjectDataFactory : IDisposable
    {
        /// <summary>
        /// True when the factory is not tied to a concrete project.
        /// </summary>
        bool IsAbstract { get; }
    }
}
