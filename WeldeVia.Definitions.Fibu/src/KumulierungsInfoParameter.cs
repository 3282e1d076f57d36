namespace WeldeVia.Definitions.Fibu
{
    /// <summary>    
    /// Diese Klasse ist der für die Businesslayerklasse KumulierungsDienst obligatorische Parameter beim Abruf der Kumulierungsinformationen und enthält alle Informationen, die der Bilanzdienst braucht, um
    /// die richtige Kumulierung zu liefern.
    /// </summary>
    public class KumulierungsInfoParameter : AuswInfoParameter
    {
        /// <summary>
        /// By default the full-year value is taken from the cube.
        /// </summary>
        public KumulierungsInfoParameter()
        {
            Wertabgriff = CubeWertabgriff.Ganzjahreswert;            
        }

        /// <summary>
        /// Angabe, welche Auswertung man im Detail haben will.
        /// </summary>
        public CubeWertabgriff Wertabgriff { get; set; }        
    }
}
