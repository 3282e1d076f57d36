/*
 * Selects how stored objects serialize their payload: plain XML, compressed XML or binary.
 */
using System.Xml.Serialization;

namespace WeldeVia.Definitions.Common
{
    #region Database Abstraction

    public enum EnumSerialisationType
    {
        Xml,
        XmlCompressed,
        Binary
    }

    #endregion
}
