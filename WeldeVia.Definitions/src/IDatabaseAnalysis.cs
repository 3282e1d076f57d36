using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Datenbankanalyse-Funktionen
    /// </summary>
    public interface IDatabaseAnalysis : System.IDisposable
    {
        /// <summary>
        /// Erstellt in der Datenbank 1000 TestClass-Objekte mit 5 Properties / Columns, einem String mit 1000 Zeichen, 1,2,3,4,5 Integer zufällig gewählt aus 0-100 und einem String 2 mit gleichem Zufallswert
        /// </summary>
        /// <seealso cref="TimeSpan"/>
        /// <returns>TimeSpan Time Consumed </returns>
        TimeSpan CreateDbTestClassObjects();

        /// <summary>
        ///  Liest aus der Datenbank die TestClass-Objekte und greift auf die Properties / Columns die 5 Integers und den String1 und String2 zu, wobei von den Integers der Mittelwert errechnet wird. 
        ///  Dabei wird in einer Collection mit den Datenfeldern bis zu 10 tausend gleichzeitig gearbeitet
        /// </summary>
        /// <seealso cref="TimeSpan"/>
        /// <returns>TimeSpan Time Consumed </returns>
        TimeSpan QueryDbTestClassObjects();

        /// <summary>
        /// Löscht in der Datenbank die TestClass-Objekte
        /// </summary>
        /// <returns>TimeSpan Time Consumed </returns>
        TimeSpan DeleteDbTestClassObjects();
    }
}
