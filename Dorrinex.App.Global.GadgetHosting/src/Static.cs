/*
 * Holds one shared trace source, named after the executing assembly, for diagnostic messages.
 */
using System.Diagnostics;
using System.Reflection;

namespace Dorrinex.App.Global.GadgetHosting
{
    internal static class Static
    {
        #region Methods

        internal static TraceSource Trace = new TraceSource(Assembly.GetExecutingAssembly().GetName().Name);
        #endregion


    }
}
