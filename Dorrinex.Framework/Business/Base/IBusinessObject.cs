namespace Dorrinex.Business.Base
{
    /// <summary>
    /// Kennzeichnet ein Geschäftsobjekt, das Daten liest, hält und speichert.
    /// </summary>
    public interface IBusinessObject
    {
    }
}
