/*
 * Holds one assembly-wide TraceSource named after the executing assembly.
 */
using Dorrinex.Diagnostics;
using System.Reflection;

namespace Dorrinex.Windows.DX
{
    internal static class Static
    {
        internal static TraceSource Trace = new TraceSource(Assembly.GetExecutingAssembly().GetName().Name);
    }
}
