namespace WeldeVia.Definitions.Enums
{
    /// <summary>
    /// Mode in which a library is opened. UseEmbedded only selects the embedded library and is
    /// handed on as Normal.
    /// </summary>
    public enum OpenMode
    {
        Normal,
        EMBEDDED,
        NETWORK,
        UseEmbedded,
        DisabledAuthentication,
        Edit
    }

    /// <summary>
    /// Length of a filing or billing period.
    /// </summary>
    public enum CpmPeriode
    {
        Monat,
        Quartal,
        Jahr
    }

    /// <summary>
    /// How the annual accounts of a fiscal year are closed.
    /// </summary>
    public enum JahresabschlussTyp
    {
        Finanzbuchhaltung,
        IFRS
    }

    /// <summary>
    /// PortalInaktiv is 0, the status of a client without portal.
    /// </summary>
    public enum MandantenPortalStatus
    {
        PortalInaktiv = 0
    }

    public enum AuftragStatus { }

    public enum AuftragsZeitraum { }

    public enum MandantenType { }

    public enum Rechtsform { }

    public enum Zahlungsart { }

    public enum AdressTyp { }

    public enum Benutzerrechte { }

    public enum Geschlecht { }

    public enum BilMog_BilanzierungsArt { }

    public enum CpmHelpUrlTypes { }

    public enum CpmSvPeriode { }

    public enum KommunikationsTyp { }

    public enum Steuerart { }

    public enum KontaktType { }

    public enum KontaktInterfaceOptions { }

    public enum OneClickActivationStatus { }

    public enum PortalPrintservice { }

    public enum PortalNachrichtErledigungsart { }

    public enum PortalTerminOperation { }

    public enum ReceiptType { }
}
