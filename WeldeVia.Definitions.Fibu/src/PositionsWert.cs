/*
 * One cell of a position: amount, column and an undefined flag, fixed at construction.
 * KontenInfo.GetWert reads Betrag by index, and the column may be null, as KKEWert passes.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class PositionsWert
    {
        public bool Undefiniert { get; private set; }
        public AuswertungSpaltendefinition Spaltendefinition { get; private set; }
        public decimal Betrag { get; private set; }

        public PositionsWert(AuswertungSpaltendefinition spaltendefinition, decimal betrag, bool undefiniert)
        {
            Undefiniert = undefiniert;
            Betrag = betrag;
            Spaltendefinition = spaltendefinition;
        }
    }
}
