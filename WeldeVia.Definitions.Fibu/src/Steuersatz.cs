/*
 * Value type for a tax rate with its kind and a number; SteuerSlIdentifikation separately pairs a
 * kind with a number.
 */
namespace WeldeVia.Definitions.Fibu
{
    public struct Steuersatz
    {
        public decimal SteuerProzentsatz { get; private set; }
        public Steuerart SteuerArt { get; private set; }
        public int OriginalNummer { get; private set; }

        /// <summary>
        /// Calling this() zero-initialises the struct first, which lets the constructor assign the
        /// auto-properties.
        /// </summary>
        public Steuersatz(decimal steuerProzentsatz, Steuersatz.Steuerart art, int orgNummer)
        : this()
        {
            SteuerProzentsatz = steuerProzentsatz;
            SteuerArt = art;
            OriginalNummer = orgNummer;
        }

        /// <summary>
        /// Undefiniert is 0, so default(Steuersatz) has kind Undefiniert and rate 0.
        /// </summary>
        public enum Steuerart
        {
            Undefiniert = 0,
            Vorsteuer = 1,
            Umsatzsteuer = 2
        };
    }


    public struct SteuerSlIdentifikation
    {
        public Steuersatz.Steuerart Steuerart { get; set; }
        public int OnPremiseSteuerSlNr { get; set; }
    }
}
