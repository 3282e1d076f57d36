/*
 * Shows a modal dialog that lists the processes of one service agreement as VorgangBeenden rows,
 * lets the user tick the ones to start, and lets the user pick a start period for each. The
 * constructor asks the CPM REST endpoint for start periods, one request per process that has not
 * been started, and computes a default period for each row. It then binds the list to the grid and
 * wires the grid events. Rows keep their state in VorgangBeenden fields: Started, Starten,
 * Startperiode, StartperiodeMissingText, StartPerioden and SelectedStartPeriod. The editor,
 * drawing and tooltip handlers read these fields, and the two sentinel strings in Startperiode
 * lock a row's checkbox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Common.App.Kanzlei.CPMWizardServiceAgreements.Properties;
using System.Net;
using Newtonsoft.Json;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Dialog shown before starting the orders
    /// Shows a list of all possible orders with a checkbox
    /// Only the selected orders will be started
    /// </summary>
    public class FormProcessesStart : XtraForm
    {
        /// <summary>
        /// Grid field names of the Starten and Startperiode properties. They are resolved in the
        /// constructor with Functions.GetPropertyName, so they follow any rename of those
        /// properties.
        /// </summary>
        private string _colNameStarten = "";
        private string _colNameStartperiode = "";
        /// <summary>
        /// Button-only editor for the Startperiode cell, because the text editor is hidden.
        /// ShowingEditor attaches it to the column or detaches it, depending on the focused row,
        /// and its button opens FormStartperiode.
        /// </summary>
        private RepositoryItemButtonEdit _editButtonStartperiode = new RepositoryItemButtonEdit()
        {
            TextEditStyle = TextEditStyles.HideTextEditor
        };

        /// <summary>
        /// Sentinel values written into Startperiode instead of a real period name. The first marks
        /// a started process; the second marks a process for which no period could be offered.
        /// </summary>
        private const string _StartperiodeGestartet = "<Gestartet>";
        private const string _StartperiodsNotExist = "<nicht vorhanden>";
        /// <summary>
        /// Any row whose Startperiode is in this list gets a locked, greyed checkbox, both in
        /// ShowingEditor and in CustomDrawCell.
        /// </summary>
        private List<string> _StartperiodenDisableStart = new List<string>() { _StartperiodeGestartet, _StartperiodsNotExist };

        private FramesCheck _framesCheck;

        private ServiceAgreementFunctionsData _serviceAgreementsData;

        /// <summary>
        /// This default is replaced in the constructor, which also falls back to a fresh provider
        /// when the caller passes null.
        /// </summary>
        private AdditionalFeaturesProvider _additionalFeaturesProvider = new AdditionalFeaturesProvider();

        /// <summary>
        /// Designer container that owns the tooltip controller. It is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl labelControlDescription;
        private LabelControl labelControlName;
        private GridControl gridControlVorgaenge;
        private GridView gridViewVorgaenge;
        private SimpleButton cmdNein;
        private SimpleButton cmdJa;
        private ToolTipController toolTipController1;
        private LabelControl labelQuestion;
        private HyperlinkLabelControl hyperlinkVorgangsmanager;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        internal FormProcessesStart(ServiceAgreementFunctionsData serviceAgreementFunctionsData, string accessToken, string serviceAgreementName, string description, List<VorgangBeenden> vorgaenge, AdditionalFeaturesProvider additionalFeaturesProvider)
        {
            // Builds the controls first, because every later step touches the labels, the grid or
            // the buttons.
            InitializeComponent();

            labelControlName.Text = "Name der Servicevereinbarung: " + serviceAgreementName;
            labelControlDescription.Text = "Beschreibung: " + description;

            _serviceAgreementsData = serviceAgreementFunctionsData;
            // A null provider becomes a fresh AdditionalFeaturesProvider, so the SupportsFeature
            // check and the hyperlink click never see null.
            _additionalFeaturesProvider = additionalFeaturesProvider == null ? new AdditionalFeaturesProvider() : additionalFeaturesProvider;
            if (!_additionalFeaturesProvider.SupportsFeature(AdditionalFeaturesProvider.SupportedFeatures.OpenStableLink))
            {
                // Without stable-link support there is nothing for the link to open, so it is
                // hidden instead of being left to fail on click.
                hyperlinkVorgangsmanager.Visible = false;
            }

            // The frame check runs for the client number of this agreement, before the period
            // lookup and the default computation that follow.
            _framesCheck = new FramesCheck(serviceAgreementFunctionsData.MandantNummer, null, null);

            // Check if application frames exist for process startperiods
            _framesCheck.ProcessStartFramesExistsForStartperiode(vorgaenge, serviceAgreementFunctionsData.StartPeriode);

            // Fill column "Startperiode" with results from API call (get frames with Startperiods from API)
            GetStartperiodenAndSetDefault(vorgaenge, serviceAgreementFunctionsData.StartPeriode, serviceAgreementFunctionsData.GuidServiceVereinbarung, accessToken);

            // Initializes the grid with all available data to be imported from "Vorgangsmanager"
            Functions.InitGrid(gridViewVorgaenge, false);
            // The focused-row highlight is switched off, so focusing a row for the editor does not
            // look like a selection.
            gridViewVorgaenge.OptionsSelection.EnableAppearanceFocusedRow = false;

            // Remove all existing columns, because exceptions within the drawing process could happen
            gridViewVorgaenge.Columns.Clear();

            // Fill listview with existing processes
            gridControlVorgaenge.DataSource = vorgaenge;

            // Add checkboxs
            _colNameStartperiode = Functions.GetPropertyName(() => new VorgangBeenden().Startperiode);
            // These names must be resolved before SelectFirstNotStartedProcess and the column
            // setup below, which both index Columns by them.
            _colNameStarten = Functions.GetPropertyName(() => new VorgangBeenden().Starten);

            // The handler is attached to the shared repository item once, so it fires for
            // whichever row currently shows the button.
            _editButtonStartperiode.ButtonClick += SelectStartperiode_ButtonClick;

            // This runs before the ShowingEditor handler is attached and before AllowEdit is
            // restricted, so the editor it opens is not filtered by those rules.
            SelectFirstNotStartedProcess();

            // The checkbox column gets a fixed width of 100 pixels, so automatic column sizing
            // does not stretch or shrink it.
            gridViewVorgaenge.Columns[_colNameStarten].OptionsColumn.FixedWidth = true;
            // Setting VisibleIndex to the column count pushes the column past every other visible
            // column, so it ends up last.
            gridViewVorgaenge.Columns[_colNameStarten].Width = 100;
            // Move checkbox-column to last position
            gridViewVorgaenge.Columns[_colNameStarten].VisibleIndex = gridViewVorgaenge.Columns.Count;
            // Hide column "Beenden"
            gridViewVorgaenge.Columns[Functions.GetPropertyName(() => new VorgangBeenden().Beenden)].Visible = false;

            // All columns except the checkbox column and the Startperiode column are deactivated
            foreach (GridColumn column in gridViewVorgaenge.Columns)
            {
                // AllowEdit is true only for the checkbox and Startperiode columns. Per-row
                // locking is then done in ShowingEditor.
                column.OptionsColumn.AllowEdit = column.FieldName == _colNameStarten || column.FieldName == _colNameStartperiode;
            }
            // An empty list also takes this branch: with zero unstarted processes the dialog only
            // offers a Schließen button that returns No.
            if (vorgaenge.Where(v => !v.Started).Count() == 0)
            {
                labelQuestion.Text = "Alle Vorgänge dieser Servicevereinbarung wurden bereits gestartet.";
                cmdJa.Visible = false;
                cmdNein.Text = "Schließen";
            }
            else
            {
                // When exactly one process can still be started, the question is reworded in the
                // singular. Otherwise the designer's plural text stays.
                if (vorgaenge.Where(v => !v.Started).Count() == 1 || vorgaenge.Count == 1)
                {
                    labelQuestion.Text = "Soll der ausgewählte Vorgang wirklich gestartet werden?";
                }
                // The Ja button starts enabled only if more than zero rows kept Starten true after
                // the API step, which clears Starten on every failure.
                SetButtonState(0);
            }

            // The handlers are attached only after binding and the initial focus, so the setup
            // above does not trigger them.
            gridViewVorgaenge.CellValueChanging += GridViewVorgaenge_CellValueChanging;
            gridViewVorgaenge.CustomDrawCell += GridViewVorgaenge_CustomDrawCell;
            gridViewVorgaenge.ShowingEditor += GridViewVorgaenge_ShowingEditor;

            gridControlVorgaenge.ToolTipController = toolTipController1;
            toolTipController1.GetActiveObjectInfo += ToolTipController1_GetActiveObjectInfo;
            // A disabled button receives no mouse events, so the form's own MouseMove is what
            // detects hovering over the disabled Ja button.
            MouseMove += FormProcessStart_MouseMove;
        }

        /// <summary>
        /// Focuses the first row that is not started, is ticked and has periods from the API, then
        /// opens its Startperiode button editor. For rows 0 and 1 both started and row 2 eligible,
        /// row 2 gets focus and the loop stops.
        /// </summary>
        private void SelectFirstNotStartedProcess()
        {
            for (int i = 0; i < gridViewVorgaenge.DataRowCount; i++)
            {
                var vorgang = gridViewVorgaenge.GetRow(i) as VorgangBeenden;
                // GetRow is assumed to return a VorgangBeenden here. A row of another type would
                // make vorgang null and throw on this line.
                if (!vorgang.Started && vorgang.Starten && vorgang.StartPerioden != null)
                {
                    gridViewVorgaenge.Columns[_colNameStartperiode].ColumnEdit = _editButtonStartperiode as RepositoryItem;

                    // Select first non-started process
                    gridViewVorgaenge.FocusedRowHandle = i;
                    gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameStartperiode];
                    gridViewVorgaenge.ShowEditor();
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the period picker for the row returned by Functions.GetSelectedGridItem. On OK it
        /// stores the chosen name, the matching Period and the new grid cell value.
        /// </summary>
        private void SelectStartperiode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            VorgangBeenden vorgang;
            Functions.GetSelectedGridItem(gridViewVorgaenge, out vorgang);
            if (vorgang == null)
            {
                return;
            }

            // A started row may still have the button editor attached from an earlier row.
            // Clearing ColumnEdit removes the button, and nothing is offered.
            if (vorgang.Started)
            {
                // Startperiode is not selectable if process was started
                gridViewVorgaenge.Columns[_colNameStartperiode].ColumnEdit = null;
                return;
            }

            var dict = FillDictionaryStartperiode(vorgang);
            // With no period to offer, the row's own reason from the API step is shown if there is
            // one. Otherwise a generic hint to run a year carry-forward is shown.
            if (dict == null || dict.Count == 0)
            {
                var text = vorgang.StartperiodeMissingText;
                if (string.IsNullOrWhiteSpace(text))
                {
                    text = "Für diesen Vorgang sind keine startbaren Perioden vorhanden. Führen Sie ggf. einen Jahresvortrag durch.";
                }

                MessageBox.Show(text,
                    "Startperiode auswählen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            FormStartperiode formStartperiod = new FormStartperiode(vorgang, dict);
            if (formStartperiod.ShowDialog(this) == DialogResult.OK)
            {
                vorgang.Startperiode = formStartperiod.SelectedStartperiode;
                // SelectedStartPeriod is looked up by exact name. A name found in no period leaves
                // it null.
                vorgang.SelectedStartPeriod = PeriodFromPeriodname(vorgang, vorgang.Startperiode);
                // The value is written through the view, so the grid shows the new period at once.
                // The row written is the first selected row handle.
                gridViewVorgaenge.SetRowCellValue(gridViewVorgaenge.GetSelectedRows()[0], _colNameStartperiode, vorgang.Startperiode);
            }
        }

        /// <summary>
        /// Builds the data for FormStartperiode. For an on-demand process there is one entry, key
        /// "0", holding the earliest and latest start date as short date strings. Otherwise there
        /// is one entry per frame of the first frame type, mapping the frame name to its period
        /// names. It returns an empty dictionary when StartPerioden is null.
        /// </summary>
        private Dictionary<string, List<string>> FillDictionaryStartperiode(VorgangBeenden vorgang)
        {
            var dict = new Dictionary<string, List<string>>();

            if (vorgang.StartPerioden == null)
            {
                return dict;
            }

            // N - Kalendermonate
            // Q - Quartal
            // Q1 - Quartal Q1 (nicht verwenden)
            // Q2 - Quartal Q2 (nicht verwenden)
            // Q3 - Quartal Q3 (nicht verwenden)
            // Q4 - Quartal Q4 (nicht verwenden)
            // H - Halbjahre
            // H1 - Halbjahr H1 (nicht verwenden)
            // H2 - Halbjahr H2 (nicht verwenden)
            // J - Geschäftsjahr
            // T - Tage
            // A - Jahre (Ausfälligkeitsprüfung EÜR)
            // O* - On demand

            if (vorgang.IsOnDemand)
            {
                DateTime minStartDate;
                DateTime maxStartDate;
                // If the dates cannot be read, both stay DateTime.MinValue and the list shows that
                // minimum date twice.
                GetMinAndMaxStartDateOfAdHocProcess(vorgang, out minStartDate, out maxStartDate);

                List<string> list = new List<string>
                {
                    minStartDate.ToShortDateString(),
                    maxStartDate.ToShortDateString()
                };
                dict.Add("0", list);
            }
            else
            {
                // Only frametypes[0] is read. Two frames with the same name would make
                // Dictionary.Add throw an ArgumentException.
                foreach (var frame in vorgang.StartPerioden.data.frametypes[0].frames)
                {
                    List<string> list = new List<string>();
                    foreach (var period in frame.periods)
                    {
                        list.Add(period.periodName);
                    }

                    dict.Add(frame.name, list);
                }
            }

            return dict;
        }

        /// <summary>
        /// Retrieves the possibles startperiods from API
        /// </summary>
        /// <param name="vorgang"></param>
        /// <param name="guidServiceVereinbarung"></param>
        /// <param name="accessToken"></param>
        /// <returns></returns>
        private JsonProcessPeriod GetAvailableStartperiodsFromCpmApi(VorgangBeenden vorgang, string guidServiceVereinbarung, string accessToken)
        {
            // Fetches the start periods of one process from the CPM REST endpoint and deserializes
            // them. On any failure it returns null and leaves a reason in StartperiodeMissingText,
            // which the tooltips and GetDefaultStartperiode use later.
            var domain = SdnApiHelper.GetDomainNameSdn();

            // Braces are stripped from both GUIDs before they go into the URL path segments.
            guidServiceVereinbarung = Functions.GuidRemoveBrackets(guidServiceVereinbarung);
            var guidVorgang = Functions.GuidRemoveBrackets(vorgang.IdVorgang);

            // URL zum Abrufen der Startperioden...
            var url = $"sdn/cpm-rest/cpm/v1/startperiods/serviceagreements/{guidServiceVereinbarung}/processmasters/{guidVorgang}";

            // Request to Portal API with DomainName of "Mandant", URL, AccessToken
            if (!SdnApiHelper.GetSdnResponseAndStatusCode(domain, url, accessToken, out var statusCode, out var resultStreamString))
            {
                // Only NotFound and PreconditionFailed set a sentinel here. For any other status,
                // GetDefaultStartperiode later sees null periods and sets "<nicht vorhanden>"
                // while keeping the text written here.
                switch(statusCode)
                {
                    case HttpStatusCode.NotFound:
                        vorgang.Startperiode = _StartperiodsNotExist;
                        vorgang.StartperiodeMissingText = "Es sind keine startbaren Perioden vorhanden. Führen Sie ggf. einen Jahresvortrag durch.";
                        break;
                    case HttpStatusCode.PreconditionFailed:
                        vorgang.StartperiodeMissingText = "Der Vorgang wurde bereits gestartet.";
                        vorgang.Startperiode = _StartperiodeGestartet;
                        break;
                    case HttpStatusCode.InternalServerError:
                        vorgang.StartperiodeMissingText = "Beim Ermitteln der verfügbaren Startperioden ist ein Serverfehler aufgetreten.";
                        break;
                    default:
                        vorgang.StartperiodeMissingText = "Beim Ermitteln der verfügbaren Startperioden ist ein Problem aufgetreten.";
                        break;
                }
                // Every failed request clears the tick and marks the row as started.
                // ShowingEditor, CustomDrawCell and the tooltip then treat it like a process that
                // was already started.
                vorgang.Starten = false;
                vorgang.Started = true;
                return null;
            }

            // An empty body counts as a failure in the same way, with its own reason text.
            if (SdnApiHelper.ResponseStreamIsEmpty(resultStreamString))
            {
                vorgang.Starten = false;
                vorgang.Started = true;
                vorgang.StartperiodeMissingText = "Die verfügbaren Startperioden konnten nicht ermittelt werden.";
                return null;
            }

            try
            {
                return JsonConvert.DeserializeObject<JsonProcessPeriod>(resultStreamString);
            }
            catch (Exception e)
            {
                // A parse failure leaves Started and Starten untouched here.
                // GetDefaultStartperiode then clears Starten and stores "<nicht vorhanden>",
                // keeping this message.
                vorgang.StartperiodeMissingText = "Problem beim Abrufen der verfügbaren Startperioden aus DORRINEX Online:\r\n" + e.Message;
                var error = e.ToString();
                if (!string.IsNullOrEmpty(resultStreamString))
                {
                    // The raw response is appended to the log entry only, not to the user text, so
                    // the log shows the JSON that failed to parse.
                    error += "\r\n\r\nJSON-Rückgabewert: " + resultStreamString;
                }

                Functions.Log(error);
            }

            return null;
        }
        #endregion

        #region Events

        /// <summary>
        /// Checks if the mouse is hovering the "ja"-button
        /// If the "ja"-button is not enabled, a hint is shown which says the users has to check at least one box
        /// </summary>
        private void FormProcessStart_MouseMove(object sender, MouseEventArgs e)
        {
            // Each check below overrides the one before it: first a fixed hint, then the selected
            // row's missing-period reason, and last the all-started text when no row is ticked.
            if (GetChildAtPoint(new Point(e.X, e.Y)) as SimpleButton == cmdJa && !cmdJa.Enabled)
            {
                var hint = "Bitte wählen Sie mindestens einen zu startenden Vorgang aus (Check setzen).";
                VorgangBeenden vorgang;
                Functions.GetSelectedGridItem(gridViewVorgaenge, out vorgang);
                if (vorgang != null && !string.IsNullOrEmpty(vorgang.StartperiodeMissingText))
                {
                    hint = vorgang.StartperiodeMissingText;
                }

                var list = gridViewVorgaenge.DataSource as List<VorgangBeenden>;
                if (list != null)
                {
                    if (list.Where(v => v.Starten).Count() == 0)
                    {
                        hint = "Alle Vorgänge dieser Servicevereinbarung wurden bereits gestartet.";
                    }
                }

                toolTipController1.ShowHint(hint, MousePosition);
            }
            else
            {
                toolTipController1.HideHint();
            }
        }

        /// <summary>
        /// Check if cell is the reason for the checkbox being deactivated
        /// If that is the case a tooltip stating that reason will be shown
        /// </summary>
        private void ToolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the grid gets tooltips from this handler. Leaving e.Info unset shows nothing.
            if (e.SelectedControl != gridControlVorgaenge) return;

            // The hit test turns the mouse position into a row handle and a column. Points outside
            // any column, such as empty grid space, give a null Column and return early.
            GridHitInfo info = gridViewVorgaenge.CalcHitInfo(e.ControlMousePosition);

            if (info.Column == null) return;

            VorgangBeenden vorgang = gridViewVorgaenge.GetRow(info.RowHandle) as VorgangBeenden;
            if (vorgang == null) return;

            if (info.Column == gridViewVorgaenge.Columns[_colNameStarten])
            {
                // For a started row the API failure reason wins over the generic text, because
                // GetAvailableStartperiodsFromCpmApi marks failed rows as started.
                if (vorgang.Started)
                {
                    if (!string.IsNullOrWhiteSpace(vorgang.StartperiodeMissingText))
                    {
                        e.Info = new ToolTipControlInfo(info.Column, vorgang.StartperiodeMissingText);
                    }
                    else
                    {
                        e.Info = new ToolTipControlInfo(info.Column, "Dieser Vorgang wurde bereits gestartet.");
                    }

                    return;
                }

                if (!string.IsNullOrWhiteSpace(vorgang.StartperiodeMissingText))
                {
                    e.Info = new ToolTipControlInfo(info.Column, vorgang.StartperiodeMissingText);
                }
            }
            else if (info.Column == gridViewVorgaenge.Columns[_colNameStartperiode])
            {
                if (!string.IsNullOrWhiteSpace(vorgang.StartperiodeMissingText))
                {
                    e.Info = new ToolTipControlInfo(info.Column, vorgang.StartperiodeMissingText);
                }
            }
        }

        /// <summary>
        /// If a checkbox is set (check | unchecked) then update datagridview row values
        /// </summary>
        private void GridViewVorgaenge_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Fires while the checkbox is being toggled, before the new value reaches the row
            // object, so Starten on that row still holds the old value.
            if (e.Column.FieldName != _colNameStarten) return;

            if (!bool.TryParse(e.Value.ToString(), out bool newValue)) return;

            if (newValue)
            {
                // Activate ok button if a checkbox is checked checked
                cmdJa.Enabled = true;
                return;
            }

            // When unticking, the row being cleared still counts as ticked, so the threshold is 1.
            // With two ticked rows the count is 2 and Ja stays enabled; with one ticked row the
            // count is 1 and Ja is disabled.
            SetButtonState(1);
        }

        /// <summary>
        /// Enables Ja when more than minCount rows have Starten set. If the data source is not a
        /// List of VorgangBeenden, the button keeps its current state.
        /// </summary>
        private void SetButtonState(int minCount)
        {
            var list = gridViewVorgaenge.DataSource as List<VorgangBeenden>;
            if (list != null)
            {
                // Disable ok button if a checkbox is not checked checked
                cmdJa.Enabled = list.Where(v => v.Starten).Count() > minCount;
            }
        }

        /// <summary>
        /// Check if user is allowed to edit a cell
        /// A checkbox is only editable if the process was not yet started
        /// </summary>
        private void GridViewVorgaenge_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VorgangBeenden vorgang;
            Functions.GetSelectedGridItem(gridViewVorgaenge, out vorgang);
            if (vorgang == null)
            {
                return;
            }

            if (gridViewVorgaenge.FocusedColumn.FieldName == _colNameStarten)
            {
                // The checkbox is locked for started rows, for rows without a period and for both
                // sentinels. This is the same condition CustomDrawCell uses to grey the cell.
                if (vorgang.Started || vorgang.Startperiode == null || _StartperiodenDisableStart.Contains(vorgang.Startperiode))
                {
                    // Checkbox should only be editable if process was not yet started and a usable startperiode exists
                    e.Cancel = true;
                }
            }
            else if (gridViewVorgaenge.FocusedColumn.FieldName == _colNameStartperiode)
            {
                // The period picker is still allowed for a row whose Startperiode is an empty
                // string from GetDefaultStartperiode, because only null and "<nicht vorhanden>"
                // block it here.
                if (vorgang.Started || vorgang.Startperiode == null || vorgang.Startperiode == _StartperiodsNotExist)
                {
                    // Startperiode should only be editable if process was not yet started and we have good (not null) value for the person
                    e.Cancel = true;
                    // The shared button editor is detached or attached on each edit attempt, so a
                    // locked row never shows the button left over from an earlier row.
                    gridViewVorgaenge.Columns[_colNameStartperiode].ColumnEdit = null;
                }
                else
                {
                    gridViewVorgaenge.Columns[_colNameStartperiode].ColumnEdit = _editButtonStartperiode as RepositoryItem;
                }
            }
            else
            {
                // Every other column is read-only. This repeats the AllowEdit setup in case a
                // column was left editable.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Gets the startperiods for the processes (list of startperiods) via API and select for that startperiods the default (next) startperiod
        /// </summary>
        /// <param name="vorgaenge"></param>
        private void GetStartperiodenAndSetDefault(List<VorgangBeenden> vorgaenge, DateTime startPeriodeFromAuftrag, string guidServiceVereinbarung, string accessToken)
        {
            // This must run before the grid is bound, because the default period and the sentinels
            // decide which checkboxes are editable and drawn active.
            foreach (var vorgang in vorgaenge)
            {
                if (vorgang.Started)
                {
                    // Started rows skip the API call entirely and get the "<Gestartet>" sentinel.
                    vorgang.Startperiode = _StartperiodeGestartet;
                    continue;
                }

                vorgang.StartPerioden = GetAvailableStartperiodsFromCpmApi(vorgang, guidServiceVereinbarung, accessToken);
                // GetDefaultStartperiode reads the result of the call just above, and through
                // PeriodFromDate it sets IsOnDemand, which FillDictionaryStartperiode needs later.
                vorgang.Startperiode = GetDefaultStartperiode(vorgang, startPeriodeFromAuftrag);
            }
        }

        /// <summary>
        /// Check if the startperiode from auftrag could be used (is it set?, is it in the future?, has the process been started?)
        /// </summary>
        /// <param name="vorgang"></param>
        /// <param name="startPeriodeFromAuftrag"></param>
        /// <returns></returns>
        private bool StartperiodeFromAuftragIsValid(VorgangBeenden vorgang, DateTime startPeriodeFromAuftrag)
        {
            // Returns true only when the order date is set (not MinValue), a frame exists and the
            // date lies strictly after ValidTo. An order date one day after ValidTo passes; a date
            // equal to ValidTo does not.
            if (startPeriodeFromAuftrag != DateTime.MinValue && vorgang.FrameExists)
            {
                var validTo = vorgang.ValidTo;
                return startPeriodeFromAuftrag > validTo;
            }

            return false;
        }

        /// <summary>
        /// Gets the default start period from the list of possible startperiods
        /// The default period will be selected automatically in the frmStartperiode
        /// But can be changed by the user
        /// Logic: Prefille with the +1 value of the latest period with a frame
        ///        If no period exists: Use today as the latest period
        /// </summary>
        /// <param name="vorgang"></param>
        /// <param name="startPeriodeFromAuftrag"></param>
        /// <returns></returns>
        private string GetDefaultStartperiode(VorgangBeenden vorgang, DateTime startPeriodeFromAuftrag)
        {
            // Holds whichever period matched last. Its final value becomes SelectedStartPeriod.
            Period period;

            // A row already marked "<Gestartet>", whether it was started before or got HTTP 412
            // from the API, keeps that marker.
            if (vorgang.Startperiode == _StartperiodeGestartet)
            {
                return _StartperiodeGestartet;
            }

            if (vorgang.StartPerioden == null)
            {
                // With no periods the row gets no selection and no tick. An earlier API reason is
                // kept; otherwise the text asks for a year carry-forward.
                vorgang.SelectedStartPeriod = null;
                vorgang.Starten = false;

                if (string.IsNullOrWhiteSpace(vorgang.StartperiodeMissingText))
                {
                    vorgang.StartperiodeMissingText = "Es sind keine startbaren Perioden vorhanden. Führen Sie einen Jahresvortrag durch.";
                }
                return _StartperiodsNotExist;
            }

            // The order's date is used only where StartperiodeFromAuftragIsValid allows it; a date
            // outside every known period falls through to the computed proposal below.
            if (StartperiodeFromAuftragIsValid(vorgang, startPeriodeFromAuftrag))
            {
                // Use startperiode from auftrag table
                period = PeriodFromDate(vorgang, startPeriodeFromAuftrag);
                if (period != null)
                {
                    vorgang.SelectedStartPeriod = period;
                    if (period.periodicity == "OnDemand")
                    {
                        // On-demand processes show the date itself in the current culture's short
                        // date format ("d"), not the period name.
                        return startPeriodeFromAuftrag.ToString("d");
                    }
                    else
                    {
                        return period.periodName;
                    }
                }
            }

            // No period for the given date known by DORRINEX Online OR
            // No startperiode / startdatum from auftrag table
            DateTime selectedStartdate;
            string startPeriodPrefill = "";
            DateTime latestStartdate;

            if (vorgang.LetzteAktivePeriode == null)
            {
                // Letztes Datum bezieht sich immer auf die Periode, die das heutige Datum beinhaltet
                selectedStartdate = DateTime.Today;
                // This lookup also sets IsOnDemand, which the next condition reads.
                period = PeriodFromDate(vorgang, selectedStartdate);

                if (period == null && vorgang.IsOnDemand)
                {
                    // OnDemand might not contain today's date
                    GetMinAndMaxStartDateOfAdHocProcess(vorgang, out latestStartdate, out selectedStartdate);
                }
            }
            else
            {
                // With an active period known, the proposal is the day after ValidTo. A ValidTo on
                // the last day of a month proposes the first day of the next month.
                latestStartdate = vorgang.ValidTo;
                selectedStartdate = latestStartdate.AddDays(1);
            }

            period = PeriodFromDate(vorgang, selectedStartdate);
            if (period != null)
            {
                if (vorgang.IsOnDemand)
                {
                    startPeriodPrefill = selectedStartdate.ToString("d");
                }
                else
                {
                    // When no period contains the proposed date, the prefill stays an empty string
                    // and SelectedStartPeriod becomes null. The checkbox still stays editable,
                    // because an empty string is neither null nor a sentinel.
                    startPeriodPrefill = period.periodName;
                }
            }

            vorgang.SelectedStartPeriod = period;
            return startPeriodPrefill;
        }

        /// <summary>
        /// Reads the start and end of the first period of the first frame of the first frame type.
        /// The bare catch also absorbs null or empty collections, and a value that failed to parse
        /// stays MinValue while one parsed before the failure keeps its value.
        /// </summary>
        private void GetMinAndMaxStartDateOfAdHocProcess(VorgangBeenden vorgang, out DateTime minStartDate, out DateTime maxStartDate)
        {
            minStartDate = DateTime.MinValue;
            maxStartDate = DateTime.MinValue;

            try
            {
                minStartDate = DateTime.Parse(vorgang.StartPerioden.data.frametypes[0].frames[0].periods[0].periodStart);
                maxStartDate = DateTime.Parse(vorgang.StartPerioden.data.frametypes[0].frames[0].periods[0].periodEnd);
            }
            catch
            {
                // Invalid date (not possible so should not occur)
            }
        }

        /// <summary>
        /// Returns the first period in frame-type, frame, period order whose start and end, both
        /// inclusive, contain the date. Periods with unparseable bounds are skipped, and null is
        /// returned if none match. StartPerioden must not be null.
        /// </summary>
        private Period PeriodFromDate(VorgangBeenden vorgang, DateTime date)
        {
            foreach (var frameType in vorgang.StartPerioden.data.frametypes)
            {
                foreach (var frame in frameType.frames)
                {
                    foreach (var period in frame.periods)
                    {
                        // As a side effect, every scanned period with periodicity "OnDemand" marks
                        // the process as on-demand. Periods after the first match are never
                        // scanned.
                        if (period.periodicity == "OnDemand")
                        {
                            vorgang.IsOnDemand = true;
                        }

                        if (DateTime.TryParse(period.periodStart, out DateTime perioddStart) &&
                            DateTime.TryParse(period.periodEnd, out DateTime periodEnd) &&
                            perioddStart <= date && periodEnd >= date)
                        {
                            return period;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first period whose name equals periodName exactly (ordinal, case-sensitive),
        /// or null if none does. StartPerioden must not be null.
        /// </summary>
        private Period PeriodFromPeriodname(VorgangBeenden vorgang, string periodName)
        {
            foreach (var frameType in vorgang.StartPerioden.data.frametypes)
            {
                foreach (var frame in frameType.frames)
                {
                    foreach (var period in frame.periods)
                    {
                        if (period.periodName == periodName)
                        {
                            return period;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// If an inactive checkbox is checked show it with a lighter color
        /// </summary>
        private void GridViewVorgaenge_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the checkbox column is custom-drawn. Every other cell keeps default painting.
            if (e.Column != gridViewVorgaenge.Columns[_colNameStarten]) return;

            VorgangBeenden vorgang = gridViewVorgaenge.GetRow(e.RowHandle) as VorgangBeenden;
            if (vorgang == null) return;

            // This uses the same locking rule as ShowingEditor, so every checkbox the user cannot
            // change is drawn greyed.
            if (vorgang.Started || _StartperiodenDisableStart.Contains(vorgang.Startperiode) || vorgang.Startperiode == null)
            {
                Functions.GridDrawInactiveCheckbox(gridViewVorgaenge, e);
            }
        }

        private void hyperlinkVorgangsmanager_Click(object sender, EventArgs e)
        {
            // The link is only visible when the provider supports stable links, so this click runs
            // only in that case.
            Functions.OpenLinkVorgangsmanager(_additionalFeaturesProvider, _serviceAgreementsData.MandantPortalOrganizationGuid);
        }
        #endregion

        #region Designer

        /// <summary>
        /// The components container owns the tooltip controller, so disposing it releases the
        /// tooltip together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel maps to Nein, which returns DialogResult.No, and Ja returns Yes. With ControlBox
        /// off, these buttons and Escape are the only ways to close the dialog. The constructor
        /// overwrites the label texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProcessesStart));
            labelControlDescription = new LabelControl();
            labelControlName = new LabelControl();
            gridControlVorgaenge = new GridControl();
            gridViewVorgaenge = new GridView();
            cmdNein = new SimpleButton();
            cmdJa = new SimpleButton();
            toolTipController1 = new ToolTipController(components);
            labelQuestion = new LabelControl();
            hyperlinkVorgangsmanager = new HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)gridControlVorgaenge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorgaenge).BeginInit();
            SuspendLayout();
            // 
            // labelControlDescription
            // 
            labelControlDescription.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControlDescription.Appearance.Options.UseFont = true;
            labelControlDescription.Location = new Point(11, 33);
            labelControlDescription.Name = "labelControlDescription";
            labelControlDescription.Size = new Size(467, 16);
            labelControlDescription.TabIndex = 7;
            labelControlDescription.Text = "Beschreibung: Laufende Finanzbuchhaltung einschl. umsatzsteuerliche Meldungen";
            // 
            // labelControlName
            // 
            labelControlName.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControlName.Appearance.Options.UseFont = true;
            labelControlName.Location = new Point(11, 12);
            labelControlName.Name = "labelControlName";
            labelControlName.Size = new Size(296, 16);
            labelControlName.TabIndex = 6;
            labelControlName.Text = "Name der Servicevereinbarung:  Finanzbuchhaltung";
            // 
            // gridControlVorgaenge
            // 
            gridControlVorgaenge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControlVorgaenge.Location = new Point(0, 64);
            gridControlVorgaenge.MainView = gridViewVorgaenge;
            gridControlVorgaenge.Name = "gridControlVorgaenge";
            gridControlVorgaenge.Size = new Size(533, 143);
            gridControlVorgaenge.TabIndex = 5;
            gridControlVorgaenge.ViewCollection.AddRange(new BaseView[] { gridViewVorgaenge });
            // 
            // gridViewVorgaenge
            // 
            gridViewVorgaenge.GridControl = gridControlVorgaenge;
            gridViewVorgaenge.Name = "gridViewVorgaenge";
            // 
            // cmdNein
            // 
            cmdNein.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdNein.DialogResult = DialogResult.No;
            cmdNein.Location = new Point(446, 258);
            cmdNein.Name = "cmdNein";
            cmdNein.Size = new Size(75, 23);
            cmdNein.TabIndex = 8;
            cmdNein.Text = "Nein";
            // 
            // cmdJa
            // 
            cmdJa.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdJa.DialogResult = DialogResult.Yes;
            cmdJa.Location = new Point(365, 258);
            cmdJa.Name = "cmdJa";
            cmdJa.Size = new Size(75, 23);
            cmdJa.TabIndex = 9;
            cmdJa.Text = "Ja";
            // 
            // labelQuestion
            // 
            labelQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelQuestion.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelQuestion.Appearance.Options.UseFont = true;
            labelQuestion.Location = new Point(12, 229);
            labelQuestion.Name = "labelQuestion";
            labelQuestion.Size = new Size(353, 16);
            labelQuestion.TabIndex = 10;
            labelQuestion.Text = "Sollen die ausgewählten Vorgänge wirklich gestartet werden?";
            // 
            // hyperlinkVorgangsmanager
            // 
            hyperlinkVorgangsmanager.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            hyperlinkVorgangsmanager.ImageAlignToText = ImageAlignToText.LeftCenter;
            hyperlinkVorgangsmanager.ImageOptions.Image = (Image)resources.GetObject("hyperlinkVorgangsmanager.ImageOptions.Image");
            hyperlinkVorgangsmanager.Location = new Point(10, 258);
            hyperlinkVorgangsmanager.Name = "hyperlinkVorgangsmanager";
            hyperlinkVorgangsmanager.Size = new Size(209, 20);
            hyperlinkVorgangsmanager.TabIndex = 12;
            hyperlinkVorgangsmanager.Text = "Vorgangsmanager im Browser anzeigen";
            hyperlinkVorgangsmanager.Click += hyperlinkVorgangsmanager_Click;
            // 
            // FormProcessesStart
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdNein;
            ClientSize = new Size(533, 293);
            ControlBox = false;
            Controls.Add(hyperlinkVorgangsmanager);
            Controls.Add(labelQuestion);
            Controls.Add(cmdNein);
            Controls.Add(cmdJa);
            Controls.Add(labelControlDescription);
            Controls.Add(labelControlName);
            Controls.Add(gridControlVorgaenge);
            IconOptions.Image = Resources.Wk_Wheel_16;
            Name = "FormProcessesStart";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vorgänge starten";
            ((System.ComponentModel.ISupportInitialize)gridControlVorgaenge).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorgaenge).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
