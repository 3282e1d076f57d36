using System;

namespace Dorrinex.Business.Beratung.Base
{
    /// <summary>
    /// Fortschritt einer langen Verarbeitung: Text, Bereich und Stand der Gesamtanzeige.
    /// </summary>
    public class CustomProgressChangedEventArgs : EventArgs
    {
        public string TextTotal { get; set; }

        public int MinValueTotal { get; set; }

        public int MaxValueTotal { get; set; }

        public int ValueTotal { get; set; }
    }
}
