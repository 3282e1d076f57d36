using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for reading data cubes of a client at a given date.
    /// </summary>
    public interface IWuerfel
    {
        /// <summary>
        /// Liefert einen Würfel mit den gewünschten Eigenschaften zurück
        /// </summary>
        /// <param name="bereich">
        /// Err: Muss momentan einelementig sein.
        /// Normalerweise wird hier der Name des Würfels mit mehreren, durch Komma getrennten Teilbereichen
        /// übergeben, die zwischen "{" und "}" eingeschlossen werden müssen.
        /// Beispiel: "{Master_Stamm, Item_Stamm, Perslink_Stamm}"
        /// Alternativ kann der zweite Aufruf mit einem entsprechenden Enum benutzt werden.
        /// </param>
        /// <param name="date">Stichtag für den Würfel</param>
        /// <returns>Cube-Interface zum gewünschten Würfel</returns>
        ICube GetCube(string bereich, DateTime date);

        /// <summary>
        /// Liefert einen Würfel mit dem gewünschten Parametern (Auswertungskreis, AfaVariante, BilanzSchema
        /// </summary>
        /// <param name="bereich">
        /// Err: Muss momentan einelementig sein.
        /// Normalerweise wird hier der Name des Würfels mit mehreren, durch Komma getrennten Teilbereichen
        /// übergeben, die zwischen "{" und "}" eingeschlossen werden müssen.
        /// Beispiel: "{Master_Stamm, Item_Stamm, Perslink_Stamm}"
        /// Alternativ kann der zweite Aufruf mit einem entsprechenden Enum benutzt werden.
        /// </param>
        /// <param name="date">Stichtag</param>
        /// <param name="auswertungskreis">Auswertungskreis</param>
        /// <param name="afaVariante">AFA-Variante</param>
        /// <param name="bilanzSchema">Bilanzschema</param>
        /// <returns>Cube-Interface zum gewünschten Würfel</returns>
        ICube GetCube(string bereich, DateTime date, Auswertungskreis auswertungskreis, int afaVariante, int bilanzSchema);

        /// <summary>
        /// Returns a cube for the options bundled in cubeParameter.
        /// </summary>
        ICube GetCube(CubeParameter cubeParameter);

        /// <summary>
        /// Returns a view on the cube data.
        /// </summary>
        IWuerfelAnsicht GetWuerfelAnsicht();
    }
}
