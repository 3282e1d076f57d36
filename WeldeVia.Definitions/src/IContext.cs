using System;
using WeldeVia.Definitions;

namespace WeldeVia.Definitions
{
    // Einstiegspunkt für alle übergreifenden Interfaces samt Methodenaufrufe
    public interface IContext : IDisposable
    {
        /// <summary>
        /// Releases everything held by this context.
        /// </summary>
        void ReleaseAll();
    }
}
