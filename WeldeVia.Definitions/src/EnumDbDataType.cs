/*
 * Data kinds with fixed explicit numbers from 0 to 5.
 */
namespace WeldeVia.Definitions
{
    public enum EnumDbDataType
    {
        ProtokollBilanzAnHausbank = 0,
        Firmenwagendaten = 1,
        Tile = 2,
        MobileReport = 3,
        Advisory = 4,
        MigrationDashboard = 5
    }
}
