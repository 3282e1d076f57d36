namespace wk.cpm.api.proto3.frameDe
{
    /// <summary>
    /// Wirtschaftsjahr-Frame der CPM-Schnittstelle des Portals; verwendet werden die Aufzählungen
    /// seiner Einstellungen.
    /// </summary>
    public class FiscalYear
    {
        public class AnnualAccountsSettings
        {
            /// <summary>
            /// Frist zur Aufstellung der Handelsbilanz nach Ende des Wirtschaftsjahres.
            /// </summary>
            public enum AnnualAccountsDeadline
            {
                Unspecified,
                Month3,
                Month6,
                Month12
            }
        }

        public class BookkeepingSettings
        {
            public class BookkeepingPeriodEntry
            {
                /// <summary>
                /// Buchungsperiode der Finanzbuchhaltung.
                /// </summary>
                public enum BookkeepingPeriod
                {
                    Unspecified,
                    Month,
                    Quarter,
                    Year
                }
            }
        }
    }
}
