/*
 * Describes a disclosure order by its definition, XBRL, metadata and extension schema and label
 * file paths. It also carries the publishing type, a deposit flag, user and password, the test
 * mode, and the warning and error texts it reports.
 */
using System;

namespace WeldeVia.Definitions.Fibu
{
    #region Offenlegung

    /// <summary>
    /// Repräsentiert eine Offenlegung
    /// </summary>
    public interface IOffenlegung : IAuftrag, IDisposable
    {
        string DefinitionFilePath { get; }
        string XBRLFilePath { get; }
        string MetadataFilePath { get; }
        string ExtensionSchemaFilePath { get; }
        string ExtensionLabelFilePath { get; }
        string PublishingType { get; }
        bool Deposit { get; }
        string User { get; }
        string Password { get; }
        int Testmode { get; }
        string Warning { get; }
        string Error { get; }
    }

    #endregion
}
