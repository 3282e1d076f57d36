namespace Dorrinex.Diagnostics
{
    /// <summary>
    /// Trace source of the framework: a <see cref="System.Diagnostics.TraceSource"/> named after the assembly that traces,
    /// so that its output can be switched in the configuration of the program.
    /// </summary>
    public class TraceSource : System.Diagnostics.TraceSource
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="TraceSource"/> Klasse
        /// </summary>
        /// <param name="name">Name der Quelle, meist der Name der Assembly</param>
        public TraceSource(string name) : base(name) { }
    }
}
