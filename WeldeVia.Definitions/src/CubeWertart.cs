/*
 * Value kind for cube reads: actual, plan or one of three forecasts.
 */
namespace WeldeVia.Definitions
{
    public enum CubeWertart
    {
        Ist,
        Plan,
        PrognoseNeg,
        PrognosePos,
        PrognoseTrend
    }
}
