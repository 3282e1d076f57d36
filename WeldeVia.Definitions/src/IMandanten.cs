using System;
using System.Collections;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Container für Mandantendaten.
    /// </summary>
    public interface IMandanten : IEnumerable, IDisposable
    {
        /// <summary>
        /// Gibt zurück, ob es sich um einen Kanzlei-Kontainer handelt.
        /// </summary>
        bool Kanzlei { get; }

        /// <summary>
        /// Anzahl der enthaltenen Mandanten
        /// </summary>
        uint Count { get; }
    }
}
