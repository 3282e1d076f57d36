namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Each value maps to a stored phase code of the same digit, so the numbers must not change.
    /// </summary>
    public enum Buchungsphase
    {
        /// <summary>
        /// Regular, usual. Mapping to a value of BBGPR.phase = '0' respectively BBG.ZNBEZ = 0 or 1.
        /// </summary>
        Regular = 0,

        /// <summary>
        /// A little bookings can be the follow-up of e.g. a SOLL-Relocation based on FIFO, an adaption of the tax code or a booking association.
        /// Mapping to a value of BBGPR.phase = '1'.
        /// </summary>
        FollowUp = 1,

        /// <summary>
        /// Bookings when making the closing of a year. Mapping to a value of BBGPR.phase = '2'.
        /// </summary>
        Closing = 2,

        /// <summary>
        /// Bookings during the auditing phase.
        /// Mapping to a value of BBGPR.phase = '3'.
        /// </summary>
        Auditing = 3
    }
}
