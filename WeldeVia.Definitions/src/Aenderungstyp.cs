/*
 * Kind of change to a record: none, creation, modification or deletion.
 */
namespace WeldeVia.Definitions
{
    public enum Aenderungstyp
    {
        Kein_Anderungstyp, Neuanlage, Aenderung, Loeschen,
    }
}
