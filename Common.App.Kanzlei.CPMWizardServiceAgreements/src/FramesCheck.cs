/*
 * Decides, for one client, whether a period frame (a calendar year or a fiscal year) already
 * exists for a base process, so the wizard knows which frames it must still create. The
 * constructor loads the client's existing calendar and fiscal years once. It also appends the
 * years the caller is about to create, so later checks treat those planned frames as present. Each
 * check first picks the kind of year by whether the process id is in
 * Functions.BasisVorgaengeWirtschaftsjahr. It then takes the first matching year and counts it
 * only if it is not a pseudo year. All checks read the lists filled at construction, and none
 * reload them.
 */
using static Common.App.Kanzlei.CPMWizardServiceAgreements.EnumsWizard;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    class FramesCheck
    {
        /// <summary>
        /// Existing calendar years of the client plus those passed in for creation. This stays null
        /// when the client cannot be loaded, which makes every calendar-year check answer false.
        /// </summary>
        List<IKalenderjahr> _kalenderjahre;
        /// <summary>
        /// Existing fiscal years plus the planned ones. A null list likewise makes every
        /// fiscal-year check answer false.
        /// </summary>
        List<ICpmFiscalYear> _wirtschaftsjahre;

        /// <summary>
        /// Read only during construction and appended to _kalenderjahre then. Items added to this
        /// list afterwards are not seen by the checks.
        /// </summary>
        List<IKalenderjahr> _kalenderjahreToCreate;
        List<ICpmFiscalYear> _wirtschaftsjahreToCreate;

        // akzeptiere Frames erst ab 2020
        const int FRAMES_MIN_YEAR = 2020;

        /// <summary>
        /// Client number used to load the existing frames.
        /// </summary>
        int _mandantNr;

        internal FramesCheck(int mandantNr, List<IKalenderjahr> kalenderjahreToCreate, List<ICpmFiscalYear> wirtschaftsjahreToCreate)
        {
            _mandantNr = mandantNr;
            _kalenderjahreToCreate = kalenderjahreToCreate;
            _wirtschaftsjahreToCreate = wirtschaftsjahreToCreate;
            // Loading happens here, so the object can answer checks as soon as it is constructed.
            GetExistingFrames();
        }

        private void GetExistingFrames()
        {
            using (var boLibraryConnection = new BoLibraryConnection())
            {
                var mandant = boLibraryConnection.BoLibrary.GetMandant((uint)_mandantNr, false);
                var mandantInterface = mandant?.GetMandantenInterface();
                // If the client or its interface is missing, both lists stay null and all later
                // checks answer false.
                if (mandantInterface == null)
                {
                    return; // kein Mandant - keine Frames zu kontrollieren
                }
                _kalenderjahre = mandantInterface.Kalenderjahre;
                // A null or empty planned list is skipped. Otherwise the planned years are
                // appended to the list obtained from the client interface.
                if (_kalenderjahreToCreate?.Count > 0)
                {
                    _kalenderjahre.AddRange(_kalenderjahreToCreate);
                }
                _wirtschaftsjahre = mandantInterface.CpmFiscalYears;
                if (_wirtschaftsjahreToCreate?.Count > 0)
                {
                    _wirtschaftsjahre.AddRange(_wirtschaftsjahreToCreate);
                }
            }
        }

        /// <summary>
        /// Prüft für alle Vorgänge, ob für die Startperiode ein Frame existiert,
        /// und setzt FrameExists für jeden Vorgang.
        /// </summary>
        /// <returns>TRUE - für alle Vorgänge existiert Frame bzw soll angelegt werden</returns>
        internal bool ProcessStartFramesExistsForStartperiode(List<VorgangBeenden> vorgaenge, DateTime startPeriode)
        {
            // Starts true and turns false at the first process without a frame. The loop still
            // runs to the end so that FrameExists is set on every process.
            var frameExistsForAllProcesses = true;

            foreach (var vorgang in vorgaenge)
            {
                if (Functions.BasisVorgaengeWirtschaftsjahr.Contains(vorgang.IdBasisvorgang))
                {
                    if (_wirtschaftsjahre == null)
                    {
                        vorgang.FrameExists = false;
                    }
                    // The fiscal year must contain the start date itself. For example, a fiscal
                    // year running from 1 July to 30 June matches a start period in March of its
                    // second calendar year.
                    var wj = _wirtschaftsjahre?.FirstOrDefault(w =>
                                w.Beginn <= startPeriode &&
                                w.Ende >= startPeriode);
                    vorgang.FrameExists = wj != null && !wj.IsPseudojahr;
                }
                else
                {
                    if (_kalenderjahre == null)
                    {
                        vorgang.FrameExists = false;
                    }
                    // Calendar years are matched only by the year of their begin date. Unlike the
                    // other checks, no minimum-year cutoff is applied in this method.
                    var jahr = _kalenderjahre?.FirstOrDefault(k => k.Beginn.Year == startPeriode.Year);
                    // Pseudo-Kalenderjahre kommen grundsätzlich nicht in Frage
                    vorgang.FrameExists = jahr != null && !jahr.IsPseudojahr;
                }
                if (!vorgang.FrameExists) frameExistsForAllProcesses = false;
            }

            return frameExistsForAllProcesses;
        }

        /// <summary>
        /// Year-level check. It returns true only for a year of at least FRAMES_MIN_YEAR for which
        /// a non-pseudo year of the right kind is found.
        /// </summary>
        internal bool FrameExists(string idBasisvorgang, int jahr)
        {
            if (jahr < FRAMES_MIN_YEAR)
            {
                return false; // kein Frame anlegen/prüfen in der Vergangenheit
            }

            if (Functions.BasisVorgaengeWirtschaftsjahr.Contains(idBasisvorgang))
            {
                if (_wirtschaftsjahre == null)
                {
                    return false;
                }

                // A fiscal year matches if it begins or ends in the given year, so a July-to-June
                // fiscal year matches both calendar years it touches. The first match in list
                // order decides, even when it is a pseudo year and a later match is not.
                var wj = _wirtschaftsjahre.FirstOrDefault(w => w.Beginn.Year == jahr || w.Ende.Year == jahr);
                if (wj == null)
                {
                    // kein Frame -> anlegen
                    return false;
                }
                else
                {
                    // Pseudojahr muss neu angelegt werden
                    return !wj.IsPseudojahr;
                }
            }
            else
            {
                if (_kalenderjahre == null)
                {
                    return false;
                }

                // Calendar years match by the year of their begin date only.
                var kj = _kalenderjahre.FirstOrDefault(k => k.Beginn.Year == jahr);
                if (kj == null)
                {
                    // kein Frame -> anlegen
                    return false;
                }
                else
                {
                    // Pseudojahr muss neu angelegt werden
                    return !kj.IsPseudojahr;
                }
            }
        }

        /// <summary>
        /// Month-level check. It works like FrameExists, except that a fiscal year must contain the
        /// exact date rather than merely begin or end in its year; calendar years still match by
        /// year.
        /// </summary>
        internal bool FrameMonthExists(string idBasisvorgang, DateTime dateToCheck)
        {
            if (dateToCheck.Year < FRAMES_MIN_YEAR)
            {
                return false; // kein Frame anlegen/prüfen in der Vergangenheit
            }

            if (Functions.BasisVorgaengeWirtschaftsjahr.Contains(idBasisvorgang))
            {
                if (_wirtschaftsjahre == null)
                {
                    return false;
                }

                var wj = _wirtschaftsjahre.FirstOrDefault(w => w.Beginn <= dateToCheck && w.Ende >= dateToCheck);
                if (wj == null)
                {
                    // kein Frame -> anlegen
                    return false;
                }
                else
                {
                    // Pseudojahr muss neu angelegt werden
                    return !wj.IsPseudojahr;
                }
            }
            else
            {
                if (_kalenderjahre == null)
                {
                    return false;
                }

                var kj = _kalenderjahre.FirstOrDefault(k => k.Beginn.Year == dateToCheck.Year);
                if (kj == null)
                {
                    // kein Frame -> anlegen
                    return false;
                }
                else
                {
                    // Pseudojahr muss neu angelegt werden
                    return !kj.IsPseudojahr;
                }
            }
        }

        /// <summary>
        /// Quarter-level check for quartal 1 to 4. The fiscal-year branch builds the quarter's
        /// first day, so a quartal outside that range makes the DateTime constructor throw there.
        /// </summary>
        internal bool FrameQuartalExists(string idBasisvorgang, int quartal, int jahr)
        {
            if (jahr < FRAMES_MIN_YEAR)
            {
                return false; // kein Frame anlegen/prüfen in der Vergangenheit
            }

            if (Functions.BasisVorgaengeWirtschaftsjahr.Contains(idBasisvorgang))
            {
                // For example, quartal 3 gives month 3*3-2 = 7, so the quarter runs from 1 July to
                // 30 September (first day plus three months, minus one day).
                var beginQuarter = new DateTime(jahr, quartal * 3 - 2, 1);
                var endQuarter = beginQuarter.AddMonths(3).AddDays(-1);

                if (_wirtschaftsjahre == null)
                {
                    return false;
                }

                // angesprochene Monate können zu 2 Jahren zugeordnet sein
                var wj = _wirtschaftsjahre.FirstOrDefault(w => w.Beginn <= beginQuarter && w.Ende >= beginQuarter);
                if (wj == null)
                {
                    // Used only when no fiscal year contains the quarter's first day. A fiscal
                    // year that contains the quarter's last day is then accepted.
                    wj = _wirtschaftsjahre.FirstOrDefault(w => w.Beginn <= endQuarter && w.Ende >= endQuarter);
                }
                return wj != null && !wj.IsPseudojahr;
            }
            else
            {
                if (_kalenderjahre == null)
                {
                    return false;
                }

                // Calendar years need no quarter dates here; the year of the begin date is enough.
                var kj = _kalenderjahre.FirstOrDefault(k => k.Beginn.Year == jahr);
                return kj != null && !kj.IsPseudojahr;
            }
        }

        /// <summary>
        /// Splits the date into year and quarter (a November date gives quarter 4) and delegates to
        /// the overload above.
        /// </summary>
        internal bool FrameQuartalExists(string idBasisvorgang, DateTime date)
        {
            Functions.ConvertDateIntoQuartal(date, out int jahr, out int quartal);
            return FrameQuartalExists(idBasisvorgang, quartal, jahr);
        }

        /// <summary>
        /// Returns true only when the given fiscal year is found in the loaded list and its closing
        /// type is Finanzbuchhaltung or IFRS. Null input, an unloaded list or no match all give
        /// false.
        /// </summary>
        internal bool FristHandelsbilanzAllowed(Frame wirtschaftsjahr)
        {
            if (wirtschaftsjahr == null) return false;
            // kombinierte Suche nach GUID und Beginn + Ende,
            // weil der Guid des Frames defaultmäßig auf 00.. gesetzt ist!
            var wjFound = _wirtschaftsjahre?.FirstOrDefault(wj => wj.GUID == wirtschaftsjahr.GUID);
            if (wjFound == null)
            {
                // Fallback match on identical begin and end dates, used when no GUID matches.
                wjFound = _wirtschaftsjahre?.FirstOrDefault(wj => wj.Beginn == wirtschaftsjahr.Beginn && wj.Ende == wirtschaftsjahr.Ende);
            }
            if (wjFound == null) return false;
            // wenn IAS, dann auch handelsrechtlicher Jahresabschluss möglich
            if (wjFound.JahresAbschluss == JahresabschlussTyp.Finanzbuchhaltung || wjFound.JahresAbschluss == JahresabschlussTyp.IFRS)
            {
                return true;
            }

            return false;
        }
    }
}
