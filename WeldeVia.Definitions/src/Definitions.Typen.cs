namespace WeldeVia.Definitions
{
    /// <summary>
    /// Tax office number and tax number of a client.
    /// </summary>
    public class SteuernummerFinanzamt
    {
        public int FinanzamtsNr { get; set; }
        public string Steuernummer { get; set; }
    }

    /// <summary>
    /// Filter of action journal entries by object and action.
    /// </summary>
    public class ActionJournalCriteria
    {
        public enum ObjectType { }

        public enum ActionType { }
    }

    /// <summary>
    /// Database to open; the default instance means the library's own database.
    /// </summary>
    public class DatabaseInformation { }

    public enum SynchronizationState { }

    public struct WA_AuftragsData { }

    public class ChangeLogEntrySearchCriteria { }

    public class ChangeLogEntryCreateParam { }

    public class ChangeLogEntryDeleteCriteria { }

    public class ConfigDataItem { }

    public class DivaBescheid { }

    public class ProxyInformation { }

    public class DategoMessageMetadaten { }

    public class DategoMessageLohnMetadaten { }

    public class MarketplaceResponseMetadaten { }

    public class LocalErrorMetadaten { }

    public class FinanzmanagerMetadaten { }

    public class PortalClientLoginData { }

    public class PortalSendFileMessageDescription { }

    public class Postkorbeintrag { }

    public class AbholungAttribute { }

    public class Bankverbindung { }

    public class SteuernummerFinanzamtDaten { }

    public class CPMBusinessUnit { }

    public class CPMBusinessUnitGroup { }

    public class Gesellschafter { }

    public class Legitimation { }

    public class MandantenGruppe { }

    public interface IDbDataContainer { }

    public interface IElsterMessageContainer { }
}
