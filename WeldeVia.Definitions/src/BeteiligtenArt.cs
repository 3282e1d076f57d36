/*
 * Kind of participant; Keine, value zero, is the default.
 */
namespace WeldeVia.Definitions
{
    public enum BeteiligtenArt
    {
        Keine, NatuerlichePerson, PersGesMitKoerperschaft, Koerperschaft, PersGesOhneKoerperschaft
    }
}
