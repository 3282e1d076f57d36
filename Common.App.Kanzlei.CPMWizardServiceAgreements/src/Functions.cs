/*
 * Static helpers shared by the wizard. Two lists sort base process ids into calendar-year and
 * fiscal-year kinds; FramesCheck treats any id not in BasisVorgaengeWirtschaftsjahr as
 * calendar-year. A map from service-area GUIDs to Sachgebiet values drives the template methods,
 * which filter active templates, select those whose processes fall into the requested service
 * areas, and find a default template per area. The rest covers DevExpress grid setup and drawing,
 * quarter and month date arithmetic, start-period text, and logging that prefixes each message
 * with the calling method.
 */
using static Common.App.Kanzlei.CPMWizardServiceAgreements.EnumsWizard;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq.Expressions;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal static class Functions
    {
        /// <summary>
        /// The getter is private and the setter reachable from outside. It defaults to the null
        /// logger, so Log produces no visible output until a real logger is assigned.
        /// </summary>
        internal static ILogger Logger { private get; set; } = Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance;

        #region Basisvorgänge klassifizieren

        // SDN-Codes: BasisId -> C0311007.V2
        internal static List<string> BasisVorgaengeKalenderjahr = new List<string>
        {
            "0bd4305a-30f3-46d0-b83c-972162809638",     // Lohn
            "8f436a89-8c7b-4bdd-9658-fbf858360116",     // Fibu
            "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109",     // Fibu   -> C0311040.V1
            "9f68f308-3cce-4e45-a8bb-3b429b1aa69b",     // Fibu   -> C0311041.V1
            "a55ff26a-9035-4523-9e55-7f77a3e41114",     // Fibu   -> C0311007.V5
            "aa8ec343-e791-4793-a246-f186f1f0f55c",     // Fibu   -> C0311007.V6
            "f88ac6ec-ba08-11eb-8529-0242ac130003",     // Fibu   -> C0311007.V7 (erlaubt nur QUARTALS_PERIODEN)
            // Steuern 2023
            "f22978be-3aba-4a1b-9ecb-a3c0927f72cb",     // Fibu   -> C0311039.V2 (ZM erlaubt nur QUARTALS_PERIODEN)
            // Unternehmensberatung 2023
            "4fb90e02-cd21-4ed5-88ff-c35defd95e7c",     // UB     -> C0311042.v1
            "ccb2eeb9-9f5e-4e73-b533-96403d1562d5",     // UB     -> C0311043.v2

            // Banksammlung 2023
            "59abf0b4-9542-404a-ace5-2dafa5062a92",     // Fibu -> C0311036.V4

            // Vorauszahlung KSt/GewSt
            "49b23c4b-af2f-4316-a9bc-c434d93c4a20",     // -> C0311048.V1
            "7e751cd9-217d-4d3b-b44f-5a7ff5aae6fb",     // -> C0311049.V1
            // Erhebung der Einkommensteuer ab 2023
            "827b80e8-b8d8-4052-be81-1bc64854e6a1",     // Fibu -> C0311051.V1
            // QuNu
            "ef37ab6b-1279-4e0b-bdca-7f67a5afdafe",     // 2023 - Fibu  -> C0302300.V3
            // Hinzurechnungswerte
            "be6cf698-c565-44f0-aea6-4ce1c99563bf",     // Servicevorlage 2023 - Steuern -> C0311053.V3
            // Besch+VerbrauchSt
            "468431c5-2af6-4e16-9cca-6215c3846171"      // 2023 - Fibu  -> C0311054.V1
        };

        // Vorgänge nach Finanzjahren
        internal static List<string> BasisVorgaengeWirtschaftsjahr = new List<string>
        {
            "0d3c94ab-1296-44c9-bd4c-2dacdf346b1c",      // Jahresabschluss
			"372ae9d3-64d4-4342-86df-4dc31c3d2e25",      // Handelsbilanz -> C0311001.V6
            "67c055f0-21d6-4b9d-b207-022537744e4a",     // Steuern -> C0311031.V6
            "24735c28-ef2f-4898-8369-8a026fd3ab80"      // Steuererklärungen
        };

        // SDN-Code C0308100.V1
        private static Dictionary<string, Sachgebiet> _sachgebieteGuids = new Dictionary<string, Sachgebiet>
        {
            { "17b742a9-04d2-4159-bfcd-a1b357ee0339" , Sachgebiet.Fibu },
            { "39e3d9ef-9ade-482c-9d42-f29a6bd76219" , Sachgebiet.Lohn },
            { "f731f5f0-64cd-4328-a340-4ddd9df1e47a" , Sachgebiet.Jahresabschluss },
            { "654b8f38-d455-4915-a363-3adfaa545e87" , Sachgebiet.Steuern },
            { "12e450ef-e037-4f0d-80c3-453fa78f6a40" , Sachgebiet.Steuerberatung },
            { "2cf56494-dddd-470d-9064-9b49b9c75a59" , Sachgebiet.Unternehmensberatung }
        };

        #endregion

        internal static void Log(string text)
        {
            // Guards against the property having been set to null.
            if (Logger == null) return; // used as dependent assembly

            // Frame 2 is the caller of Log: frame 0 is GetCallingFunction and frame 1 is Log
            // itself.
            text = GetCallingFunction(2) + " - " + text;
            Logger.LogInformation(text);
        }

        /// <summary>
        /// Returns "Type::Method" for the stack frame at the given offset. Any failure, such as a
        /// missing frame or a method without a declaring type, is swallowed and yields "unknown
        /// function".
        /// </summary>
        private static string GetCallingFunction(int frameOffset)
        {
            try
            {
                StackTrace stackTrace = new StackTrace();
                System.Reflection.MethodBase methodBase = stackTrace.GetFrame(frameOffset).GetMethod();
                return methodBase.DeclaringType.FullName + "::" + methodBase.Name;
            }
            catch
            {
            }
            return "unknown function";
        }

        /// <summary>
        /// Locks the grid layout so the user cannot move, filter, sort or quick-hide columns, and
        /// lets Tab move focus out of the grid. With gridIsReadonly it also blocks editing and
        /// hides the focus rectangle and the focused-cell highlight.
        /// </summary>
        internal static void InitGrid(GridView gridView, bool gridIsReadonly)
        {
            gridView.OptionsBehavior.FocusLeaveOnTab = true;
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            // Grid in Navigationsframes zu ReadOnly machen
            if (gridIsReadonly)
            {
                gridView.OptionsBehavior.Editable = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
        }

        /// <summary>
        /// Returns the first selected row cast to T. With no selection the index access throws, as
        /// does a failed cast, and both cases leave selectedItem at default(T).
        /// </summary>
        internal static void GetSelectedGridItem<T>(GridView gridView, out T selectedItem)
        {
            selectedItem = default(T);
            try
            {
                selectedItem = (T)gridView.GetRow(gridView.GetSelectedRows()[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a flat grey box in place of the checkbox, for cells that should look inactive.
        /// </summary>
        internal static void GridDrawInactiveCheckbox(GridView grid, RowCellCustomDrawEventArgs e)
        {
            var checkboxSize = 13;

            // A 13-pixel square centred in the cell and shifted one pixel right. For example, a
            // cell at left 100 with width 40 puts the box at x = 100 + 27/2 + 1 = 114 (integer
            // division).
            var checkboxRect = new System.Drawing.Rectangle(
                e.Bounds.Left + (e.Bounds.Width - checkboxSize) / 2 + 1,
                e.Bounds.Top + (e.Bounds.Height - checkboxSize) / 2,
                checkboxSize,
                checkboxSize);
            e.Cache.FillRectangle(Color.FromArgb(236, 236, 236), checkboxRect);
            using (var pen = new Pen(Color.DarkGray))
            {
                e.Cache.DrawRectangle(pen, checkboxRect);
            }
            // Prevent default checkbox drawing.
            e.Handled = true;
        }

        #region ServiceAgreement & Wizard Navigation

        /// <summary>
        /// Sachgebietsdaten werden von der Servicevorlage abgefragt 
        /// und mit sourceData (aus Navigation) abgeglichen,
        /// nur übereinstimmende ServiceAgreements werden mit Sachgebieten an NavigationWizard übergeben
        /// </summary>
        internal static List<Template> GetServiceAgreementsForSachgebiete(
            IServiceAgreementSourceData sourceData,
            ServiceAgreementTemplates serviceAgreementsTemplates,
            bool anzeigeFristHandelsbilanz)
        {
            // With no requested service areas, every template that passes ShowTemplate is
            // returned.
            bool showAllSachgebiete = sourceData.Sachgebiete == null || sourceData.Sachgebiete.Count == 0;
            var serviceAgreements = new List<Template>();
            foreach (var serviceAgreement in serviceAgreementsTemplates.data)
            {
                // ShowTemplate runs first, so a hidden template is excluded even when its areas
                // match.
                if (!ShowTemplate(serviceAgreement, anzeigeFristHandelsbilanz)) continue;

                if (serviceAgreement.processes != null)
                {
                    foreach (var process in serviceAgreement.processes)
                    {
                        if (process.serviceAreaId == null) continue; // wenn kein Sachgebiet dann keine Auswahl möglich

                        // A serviceAreaId that is not in _sachgebieteGuids matches only when every
                        // template passes.
                        if (showAllSachgebiete || (_sachgebieteGuids.TryGetValue(process.serviceAreaId, out Sachgebiet processSachgebiet) && sourceData.Sachgebiete.Contains(processSachgebiet)))
                        {
                            // The area text and enum values are collected from all processes of
                            // the template, not only from the matching one.
                            GetSachgebieteAusVorgaengen(serviceAgreement, out string sachgebiete, out List<Sachgebiet> sachgebieteEnums);

                            var sa = new Template
                            {
                                Id = serviceAgreement.id,
                                Servicevorlage = serviceAgreement.name,
                                Beschreibung = serviceAgreement.description,
                                Sachgebiet = sachgebiete,
                                Sachgebiete = sachgebieteEnums
                            };
                            serviceAgreements.Add(sa);
                            // One matching process is enough; the break keeps the template from
                            // being added once per matching process.
                            break;
                        }
                    }
                }
            }
            return serviceAgreements;
        }

        /// <summary>
        /// Picks one template for a service area. The first process flagged serviceAreaDefault wins
        /// at once; otherwise the first template having any process in that area is returned as a
        /// fallback. defaultSat carries that same template wrapped in a new
        /// ServiceAgreementTemplates, or null when nothing matches or the area has no GUID.
        /// </summary>
        internal static Template GetDefaultServiceAgreementForSachgebiet(
            Sachgebiet sachgebiet,
            ServiceAgreementTemplates serviceAgreementsTemplates,
            out ServiceAgreementTemplates defaultSat)
        {
            defaultSat = null;
            // An area with no GUID in the map returns null, and defaultSat stays null.
            if (!GetServiceAreaGuidFromSachgebietKey(sachgebiet, out string guidServiceArea))
            {   // unbekanntes Sachgebiet
                return null;
            }

            Template saUnknownDefault = null;

            foreach (var serviceAgreement in serviceAgreementsTemplates.data)
            {
                if (serviceAgreement.processes != null)
                {
                    foreach (var process in serviceAgreement.processes)
                    {
                        // An unknown serviceAreaId is skipped, as with the TryGetValue in
                        // GetSachgebieteAusVorgaengen.
                        if (process.serviceAreaId != null && _sachgebieteGuids.TryGetValue(process.serviceAreaId, out Sachgebiet processSachgebiet) && sachgebiet == processSachgebiet)
                        {
                            if (process.serviceAreaDefault)
                            {
                                GetSachgebieteAusVorgaengen(serviceAgreement, out string sachgebiete, out List<Sachgebiet> sachgebieteEnums);
                                var saDefault = new Template
                                {
                                    Id = serviceAgreement.id,
                                    Servicevorlage = serviceAgreement.name,
                                    Beschreibung = serviceAgreement.description,
                                    Sachgebiet = sachgebiete,
                                    Sachgebiete = sachgebieteEnums
                                };
                                // Overwrites any fallback stored in defaultSat by an earlier
                                // non-default match.
                                defaultSat = new ServiceAgreementTemplates { data = new List<ServiceAgreementTemplate> { serviceAgreement } };
                                Log($"Standardvorlage für das Sachgebiet {sachgebiet} gefunden: {saDefault.Beschreibung} ({saDefault.Id})");
                                return saDefault;
                            }
                            else if (saUnknownDefault == null)
                            {   // SA für Standardauswahl merken
                                // Only the first non-default match is kept; later ones are
                                // ignored.
                                GetSachgebieteAusVorgaengen(serviceAgreement, out string sachgebiete, out List<Sachgebiet> sachgebieteEnums);
                                saUnknownDefault = new Template
                                {
                                    Id = serviceAgreement.id,
                                    Servicevorlage = serviceAgreement.name,
                                    Beschreibung = serviceAgreement.description,
                                    Sachgebiet = sachgebiete,
                                    Sachgebiete = sachgebieteEnums
                                };
                                defaultSat = new ServiceAgreementTemplates { data = new List<ServiceAgreementTemplate> { serviceAgreement } };
                            }
                        }
                    }
                }
            }

            if (saUnknownDefault != null)
            {
                Log($"Keine Standardvorlage für das Sachgebiet {sachgebiet} gefunden. Es wird die erste Servicevorlage verwendet, die das Sachgebiet enthält: {saUnknownDefault.Beschreibung} ({saUnknownDefault.Id})");
                return saUnknownDefault; // vorgefundene Standardvorlage zurückgeben
            }

            // Reaching this point means nothing matched, so both the result and defaultSat are
            // null.
            Log($"Keine Standardvorlage für das Sachgebiet {sachgebiet} gefunden.");
            return saUnknownDefault; // null
        }

        /// <summary>
        /// Reverse lookup by linear search over the map. It yields the first GUID mapped to the
        /// value, or an empty string together with false.
        /// </summary>
        internal static bool GetServiceAreaGuidFromSachgebietKey(Sachgebiet sachgebiet, out string guidServiceArea)
        {
            foreach (var kvp in _sachgebieteGuids)
            {
                if (kvp.Value == sachgebiet)
                {
                    guidServiceArea = kvp.Key;
                    return true;
                }
            }
            guidServiceArea = "";
            return false;
        }

        /// <summary>
        /// Returns false when anzeigeFristHandelsbilanz is off and any process has this work-type
        /// id, which is the same string as an entry in BasisVorgaengeWirtschaftsjahr. With the flag
        /// on, every template is shown.
        /// </summary>
        private static bool ShowTemplate(ServiceAgreementTemplate sa, bool anzeigeFristHandelsbilanz)
        {
            bool showSA = true;

            if (!anzeigeFristHandelsbilanz && sa.processes != null)
            {   // wenn kein LF möglich, auch keine SA auswählen, die nur 2mal im Jahr bebucht werden kann
                foreach (var process in sa.processes)
                {
                    if (process.typeOfWorkId == "67c055f0-21d6-4b9d-b207-022537744e4a")
                    {
                        showSA = false;
                        break;
                    }
                }
            }
            return showSA;
        }

        /// <summary>
        /// Unabhängig von der ServiceAgreement-ProcessArea werden die Enum-Werte
        /// für die im Prozess hinterlegten <see cref="Sachgebiet"/> ermittelt
        /// und als string kommasepariert zurückgegeben.
        /// </summary>
        internal static void GetSachgebieteAusVorgaengen(ServiceAgreementTemplate sa, out string sachgebieteImGrid, out List<Sachgebiet> sachgebieteEnums)
        {
            // Callers in this file pass only templates whose processes list is non-null; a null
            // list would throw in the loop.
            sachgebieteEnums = new List<Sachgebiet>();
            var sachgebiete = new List<string>();
            foreach (var process in sa.processes)
            {
                // Names are deduplicated but enum values are not, so two processes in the same
                // area add that Sachgebiet twice.
                if (!sachgebiete.Contains(process.serviceAreaName))
                {   // nur Unikate in Liste
                    sachgebiete.Add(process.serviceAreaName);
                }

                // A process without an id, or with an id absent from the map, adds its name but no
                // enum value.
                if (process.serviceAreaId != null && _sachgebieteGuids.TryGetValue(process.serviceAreaId, out Sachgebiet sachgebiet))
                {
                    sachgebieteEnums.Add(sachgebiet);
                }
            }

            // For example, processes in areas named Fibu, Lohn and Fibu give "Fibu, Lohn".
            sachgebieteImGrid = string.Join(", ", sachgebiete);
        }

        internal static List<ServiceAgreementTemplate> GetActiveTemplates(List<ServiceAgreementTemplate> serviceAgreementTemplates)
        {
            // Keeps active templates whose clientType is exactly "Mandant" or "Alle"; the
            // comparison is case-sensitive.
            return serviceAgreementTemplates.FindAll(a => a.isActive && (a.clientType == "Mandant" || a.clientType == "Alle"));
        }

        #endregion

        #region DateTime/Buchungsperiode

        /// <summary>
        /// Builds the display text of a start period: month name and year for monthly periods, "Qn
        /// - " and the year for quarterly ones, and the year alone otherwise.
        /// </summary>
        internal static string BuildStartperiode(int monat, int jahr, Buchungsperiode? buchungsperiode)
        {
            var txtMonat = "";

            // A jahr of 0 stands for the current year.
            if (jahr == 0)
            {
                jahr = DateTime.Today.Year;
            }

            switch (buchungsperiode)
            {
                case Buchungsperiode.Monat:
                    // Out-of-range months fall back to January; the month name follows the current
                    // culture.
                    if (monat < 1 || monat > 12)
                    {
                        monat = 1;
                    }
                    txtMonat = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(monat);

                    break;
                case Buchungsperiode.Quartal:
                    int currentQuartal = 1;
                    // For example, monat 8 gives (8+2)/3 = 3, producing "Q3 - " followed by the
                    // year. Invalid months give Q1.
                    if (monat > 0 && monat <= 12)
                    {
                        currentQuartal = (monat + 2) / 3;
                    }
                    txtMonat = $"Q{currentQuartal} -";

                    break;
                default:
                    break;
            }
            // The separator is added only when a prefix exists, so a null or other buchungsperiode
            // yields the bare year.
            if (!string.IsNullOrEmpty(txtMonat))
            {
                txtMonat += " ";
            }
            return $"{txtMonat}{jahr}";
        }

        /// <summary>
        /// Gibt den ersten Tag des Quartals zurück
        /// </summary>
        internal static DateTime ConvertQuartalIntoDate(int jahr, int quartal)
        {
            // Quartal 1 to 4 maps to month 1, 4, 7 or 10; any other value makes the DateTime
            // constructor throw.
            return new DateTime(jahr, quartal * 3 - 2, 1);
        }

        /// <summary>
        /// Gibt Jahr/Quartal für ein bestimmtes Datum zurück
        /// </summary>
        internal static void ConvertDateIntoQuartal(DateTime date, out int jahr, out int quartal)
        {
            jahr = date.Year;
            // For example, month 11 gives (11+2)/3 = 4, and months 1 to 3 give 1.
            quartal = (date.Month + 2) / 3;
        }

        /// <summary>
        /// Returns the first day of the following quarter, dropping the day within the quarter. For
        /// example, any date in quarter 4 gives 1 January of the next year.
        /// </summary>
        internal static DateTime DateAddQuartal(DateTime defaultStartDate)
        {
            ConvertDateIntoQuartal(defaultStartDate, out int jahr, out int quartal);
            quartal++;
            if (quartal > 4)
            {
                quartal = 1;
                jahr++;
            }
            return ConvertQuartalIntoDate(jahr, quartal);
        }

        internal static DateTime GetLastDayOfMonth(DateTime dateTime)
        {
            // DaysInMonth accounts for leap years, so February of a leap year gives the 29th. The
            // time of day is dropped.
            return new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
        }

        #endregion


        /// <summary>
        /// Returns the member name of a lambda such as () =&gt; obj.Name, which gives "Name". Any
        /// other body is logged and gives an empty string.
        /// </summary>
        internal static string GetPropertyName<T>(Expression<Func<T>> propertyLambda)
        {
            if (!(propertyLambda.Body is MemberExpression me))
            {
                Log("You must pass a lambda of the form: '() => Class.Property' or '() => object.Property'");
                return "";
            }

            return me.Member.Name;
        }

        internal static string GuidRemoveBrackets(string guid)
        {
            // Removes every brace anywhere in the string, not only at the ends.
            return guid.Replace("{", "").Replace("}", "");
        }

        /// <summary>
        /// Gives the German month abbreviation with a dot, directly followed by the year without a
        /// space, for example "Mrz." and then the year.
        /// </summary>
        internal static string GetMonthShortname(DateTime date)
        {
            string jahr = date.Year.ToString();
            switch (date.Month)
            {
                case 1:
                    return "Jan." + jahr;
                case 2:
                    return "Feb." + jahr;
                case 3:
                    return "Mrz." + jahr;
                case 4:
                    return "Apr." + jahr;
                case 5:
                    return "Mai." + jahr;
                case 6:
                    return "Jun." + jahr;
                case 7:
                    return "Jul." + jahr;
                case 8:
                    return "Aug." + jahr;
                case 9:
                    return "Sep." + jahr;
                case 10:
                    return "Okt." + jahr;
                case 11:
                    return "Nov." + jahr;
                case 12:
                    return "Dez." + jahr;
            }
            return jahr;
        }

        internal static void OpenLinkVorgangsmanager(AdditionalFeaturesProvider provider, string mandantOrgId)
        {
            // Nothing is opened without a provider or an org id.
            if (provider == null || string.IsNullOrWhiteSpace(mandantOrgId)) return;

            // The org id is passed without braces as the client query parameter of a relative
            // route, which is logged before being opened.
            var url = $"#/links/cpm/process-control?client={Functions.GuidRemoveBrackets(mandantOrgId)}";
            Functions.Log(url);
            provider.OpenStableLink(url);
        }
    }
}
