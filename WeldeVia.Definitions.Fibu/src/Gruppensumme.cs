/*
 * Immutable group-sum entry: a label and three account numbers, all fixed in the constructor and
 * exposed through private setters.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class Gruppensumme
    {
        public string Bezeichnung { get; private set; }
        /// <summary>Die nächste Summenzeile nach dieser Summenzeile.</summary>
        public ulong NachKonto { get; private set; }
        /// <summary>Die erste davorliegende Summenzeile.</summary>
        public ulong VonKonto { get; private set; }
        /// <summary>Die nächstdavorliegende Summenzeile.</summary>
        public ulong BisKonto { get; private set; }

        /// <summary>
        /// Stores the values as given; no order between VonKonto, BisKonto and NachKonto is
        /// enforced here.
        /// </summary>
        public Gruppensumme(string bezeichnung, ulong nachKonto, ulong vonKonto, ulong bisKonto)
        {
            Bezeichnung = bezeichnung;
            NachKonto = nachKonto;
            VonKonto = vonKonto;
            BisKonto = bisKonto;
        }
    }
}
