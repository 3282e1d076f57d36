/*
 * Plain number and label pair with public setters and no logic.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class oldBuchungskreis
    {
        public int Nummer { get; set; }
        public string Bezeichnung { get; set; }
    }
}
