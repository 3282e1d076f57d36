/*
 * Runs a wizard that creates a service agreement for a client from a template fetched from a REST
 * service. The constructor records every wizard page in _pages with a Show flag and two
 * "initialized" flags. The Next and Previous handlers walk _pages to skip hidden pages. They also
 * set up each page's controls once and rebuild its data whenever its InitializedData flag has been
 * cleared. The templates page loads the templates, the periods page lists the year frames for the
 * chosen template, and the start-period page builds one Vorgang row per template process, holding
 * start period and delivery dates. Finish validates the input and, outside batch mode, calls
 * DoSendServiceAgreementToSdn, which turns the grids' DataSource lists into a
 * CreateServiceAgreementFromTemplateAction and executes it. In batch mode that public method
 * rebuilds frames and processes itself, because the skipped pages never filled the grids.
 */
namespace Common.App.Kanzlei.CPMWizardServiceAgreements {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DateEdit = DevExpress.XtraEditors.DateEdit;
	using DefaultBoolean = DevExpress.Utils.DefaultBoolean;
	using Expression = System.Linq.Expressions.Expression;
	using Keys = System.Windows.Forms.Keys;
	using Message = System.Windows.Forms.Message;
	using RepositoryItemButtonEdit = DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
	using RepositoryItemDateEdit = DevExpress.XtraEditors.Repository.RepositoryItemDateEdit;
	using RepositoryItemCheckedComboBoxEdit = DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit;
	using RepositoryItemComboBox = DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
	

	/// <summary>
	/// Form hosting the wizard. Much of the working state lives in the grids' DataSource lists
	/// rather than in fields. Later steps read frames from gridControlFrames and processes from
	/// gridControlVorgaenge, so those lists must be set before the page or send step that consumes
	/// them.
	/// </summary>
	public class WizardForm : DevExpress.XtraEditors.XtraForm {
		#region constants

		/// <summary>
		/// Tooltip texts shown by ToolTipController1_GetActiveObjectInfo over the two header-less
		/// checkbox columns of the process grid.
		/// </summary>
		private const string TOOLTIP_TERMINREGEL_MANDANT = "Anwendung der Terminregel aus der Vorlage für Liefertermin Mandant";
		private const string TOOLTIP_TERMINREGEL_KANZLEI = "Anwendung der Terminregel aus der Vorlage für Liefertermin Kanzlei";

		#endregion

		#region fields

		/// <summary>
		/// Template list deserialized in GetServiceAgreementsFromCpm, filtered to active entries
		/// and sorted by name. Every later lookup searches its data list for the entry whose id
		/// equals SelectedTemplate.Id.
		/// </summary>
		internal ServiceAgreementTemplates SATsFromCpm;
		/// <summary>
		/// Set when leaving the templates page. Choosing a template with a different Id clears
		/// InitializedData on every page, so frames, processes and the completion text are rebuilt.
		/// </summary>
		internal Template SelectedTemplate;

		/// <summary>
		/// Source data for the current client. DoSendServiceAgreementToSdn replaces it with its
		/// argument, so in batch mode it always describes the client being sent.
		/// </summary>
		IServiceAgreementSourceData _serviceAgreementSourceData;

		/// <summary>
		/// Becomes true only after a finish that has sent successfully (or, in batch mode,
		/// validated). WizardForm_FormClosing reports Cancel for every other way of closing.
		/// </summary>
		bool _finish;

		/// <summary>
		/// Client data fetched lazily by RConnectIntializeMandant and cached for all later calls.
		/// While it is null, GetKalenderjahrPeriod returns its defaults. The batch send resets it
		/// so that the next client is loaded again.
		/// </summary>
		WeldeVia.Definitions.IMandantenDaten _mandantenDaten;

		/// <summary>
		/// Period checker built from the client number and the two year lists. It decides which
		/// start periods appear in the combo boxes and whether a deadline for the commercial
		/// balance sheet may be shown. It is rebuilt whenever one of those inputs is set.
		/// </summary>
		FramesCheck _framesCheck;

		WeldeVia.Definitions.IMandant _rconnectMandant;

		/// <summary>
		/// Null until the KalenderjahreToCreate setter runs. The FramesCheck built in the
		/// constructor receives null here.
		/// </summary>
		System.Collections.Generic.List<WeldeVia.Definitions.IKalenderjahr> _kalenderjahreToCreate;

		/// <summary>
		/// Null until the WirtschaftsjahreToCreate setter runs. It is passed to FramesCheck
		/// together with the calendar-year list.
		/// </summary>
		System.Collections.Generic.List<WeldeVia.Definitions.ICpmFiscalYear> _wirtschaftsjahreToCreate;

		/// <summary>
		/// Multi-select employee editor for the responsibilities grid. The text box is disabled, so
		/// values can only be picked from the list.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit _CheckedComboboxMitarbeiter = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit() {
			TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
		};

		/// <summary>
		/// Single-select employee editor. GridViewZustaendigkeiten_ShowingEditor swaps it in for
		/// the "Hauptansprechpartner" row.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemComboBox _ComboboxMitarbeiter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox() {
			TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
		};

		/// <summary>
		/// Start-period editor shared by all rows of the process grid. Its Items are cleared and
		/// refilled for the focused row each time an editor opens.
		/// </summary>
		DevExpress.XtraEditors.Repository.RepositoryItemComboBox _ComboboxStartperiode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox() {
			TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
		};

		/// <summary>
		/// One Page entry per wizard page, in the order of wizardControl1.Pages. NextClick and
		/// PrevClick rely on this order to find the neighbouring visible page.
		/// </summary>
		System.Collections.Generic.List<Page> _pages = new System.Collections.Generic.List<Page>();

		/// <summary>
		/// Display form "short name (number)". For example, short name "ABC" and number 42 give
		/// "ABC (42)".
		/// </summary>
		string _mandant = "";

		string _descriptionTextMandant = "";

		/// <summary>
		/// Client text plus "Servicevorlage: " and the template name. It is rebuilt on every Next
		/// from the templates page and used as the description of the later pages.
		/// </summary>
		string _descriptionTextMandantUndVorlage = "";

		/// <summary>
		/// The six column names below are filled in InitPageVorgaenge from Vorgang property names.
		/// The process-grid handlers compare column FieldNames against them.
		/// </summary>
		string _colNameVorgang = "";

		string _colNameStartperiode = "";

		string _colNameTerminMandant = "";

		string _colNameTerminregelMandant = "";

		string _colNameTerminKanzlei = "";

		string _colNameTerminregelKanzlei = "";

		/// <summary>
		/// Computed when the templates load, from the first fiscal-year frame. It also filters the
		/// template list and is the starting value of _cboFristHandelsbilanzVisible.
		/// </summary>
		bool _AnzeigeFristHandelsbilanzMoeglich;

		/// <summary>
		/// True only when the deadline combo is shown on the periods page.
		/// GetFristAufstellungHandelsbilanz then reads the combo; otherwise it asks the REST
		/// service.
		/// </summary>
		bool _cboFristHandelsbilanzVisible;

		#endregion

		#region designer fields

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPageTemplates;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraGrid.GridControl gridControlTemplates;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewTemplates;
		private DevExpress.XtraWizard.WizardPage wizardPageStartperiode;
		private DevExpress.XtraGrid.GridControl gridControlVorgaenge;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewVorgaenge;
		private DevExpress.XtraWizard.WizardPage wizardPageZustaendigkeiten;
		private DevExpress.XtraEditors.LabelControl labelZustaendigkeiten;
		private DevExpress.XtraGrid.GridControl gridControlZustaendigkeiten;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewZustaendigkeiten;
		private DevExpress.XtraWizard.WizardPage wizardPageZeitraeume;
		private DevExpress.XtraEditors.LabelControl labelQuelleAnlageAus;
		private DevExpress.XtraEditors.TextEdit txtBearbeitungsmerkmaleAnlageAus;
		private DevExpress.XtraEditors.LabelControl labelQuelleStartPeriode;
		private DevExpress.XtraEditors.LabelControl labelQuelleJahreseinstellungen;
		private DevExpress.XtraGrid.GridControl gridControlFrames;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewFrames;
		private DevExpress.XtraEditors.TextEdit txtStartperiode;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperLinkServicevorlagen;
		private DevExpress.XtraEditors.ComboBoxEdit cboFristHandelsbilanz;
		private DevExpress.XtraEditors.LabelControl labelQuelleFristHandelsbilanz;

		#endregion

		#region properties

		/// <summary>
		/// This accessor and the three that follow return an empty string until a template has been
		/// selected.
		/// </summary>
		internal string VorlagenName {
			get {
				if (this.SelectedTemplate != null) {
					return this.SelectedTemplate.Servicevorlage;
				} else {
					return "";
				}
			}
		}

		internal string VorlagenBeschreibung {
			get {
				if (this.SelectedTemplate != null) {
					return this.SelectedTemplate.Beschreibung;
				} else {
					return "";
				}
			}
		}

		internal string Sachgebiet {
			get {
				if (this.SelectedTemplate != null) {
					return this.SelectedTemplate.Sachgebiet;
				} else {
					return "";
				}
			}
		}

		internal string VorlagenId {
			get {
				if (this.SelectedTemplate != null) {
					return this.SelectedTemplate.Id;
				} else {
					return "";
				}
			}
		}

		/// <summary>
		/// Given a new Guid string on every GetServiceAgreement call, so it always holds the id of
		/// the last agreement built.
		/// </summary>
		internal string ServiceAgreementId {
			get; private set;
		}

		/// <summary>
		/// Snapshot of the process grid, taken in DoSendServiceAgreementToSdn right before the
		/// action executes.
		/// </summary>
		internal System.Collections.Generic.List<Liefertermin> Liefertermine {
			get; private set;
		}

		/// <summary>
		/// Write-only from outside. It is copied unchanged into ServiceAgreement.BusinessUnitId.
		/// </summary>
		public System.Nullable<System.Guid> BusinessUnitId {
			private get; set;
		}

		/// <summary>
		/// Appended as the OperationTags entry of the invoke string in DoSendServiceAgreementToSdn.
		/// </summary>
		public string OperationTagsValue {
			get;
			set;
		}

		/// <summary>
		/// Rebuilds _framesCheck, so _serviceAgreementSourceData must already be set, which the
		/// constructor guarantees. The other year setter also rebuilds it, so setting both in
		/// either order yields a checker that holds both lists.
		/// </summary>
		public System.Collections.Generic.List<WeldeVia.Definitions.IKalenderjahr> KalenderjahreToCreate {
			set {
				_kalenderjahreToCreate = value;
				_framesCheck = new FramesCheck(_serviceAgreementSourceData.MandantNummer, _kalenderjahreToCreate, _wirtschaftsjahreToCreate);
			}
		}

		public System.Collections.Generic.List<WeldeVia.Definitions.ICpmFiscalYear> WirtschaftsjahreToCreate
		{
			set
			{
				_wirtschaftsjahreToCreate = value;
				_framesCheck = new FramesCheck(_serviceAgreementSourceData.MandantNummer, _kalenderjahreToCreate, _wirtschaftsjahreToCreate);
			}
		}
		#endregion

		/// <summary>
		/// Wires the form to its source data and installs the logger in the static
		/// Functions.Logger, which WizardForm_FormClosing clears again. It builds _pages before
		/// InitWelcomePage, because every Init method looks up its page there. It hooks the grid
		/// and wizard events that the pages rely on.
		/// </summary>
		public WizardForm(IServiceAgreementSourceData serviceAgreementSourceData, Microsoft.Extensions.Logging.ILogger logger) {
			InitializeComponent();

			this.Text = "Neue Servicevereinbarung aus Vorlage hinzufügen";

			_serviceAgreementSourceData = serviceAgreementSourceData;

			// Logger dem Functions-Objekt zuweisen
			Functions.Logger = logger;

			_mandant = string.Format("{0} ({1})", _serviceAgreementSourceData.MandantKurzname, _serviceAgreementSourceData.MandantNummer);
			_descriptionTextMandant = GetDescriptionTextMandant();

			//alle Pages kommen zu _pages; die Page der Zuständigkeiten ist vorerst ausgeblendet
			foreach (object wpg in wizardControl1.Pages) {
				_pages.Add(new Page() {
					WizardPage = wpg as DevExpress.XtraWizard.BaseWizardPage,
					InitializedGui = false,
					Show = !(_serviceAgreementSourceData.IsBatchProcess && CheckIsNotPageForBatch(wpg)) && wpg != wizardPageZustaendigkeiten
				});
			}

			InitWelcomePage();
			// Built here with whatever year lists have been assigned so far; without the setters
			// both are null.
			_framesCheck = new FramesCheck(_serviceAgreementSourceData.MandantNummer, _kalenderjahreToCreate, _wirtschaftsjahreToCreate);
			hyperLinkServicevorlagen.Visible = false;

			wizardControl1.SelectedPageChanged += this.WizardControl1_SelectedPageChanged;
			this.FormClosing += this.WizardForm_FormClosing;
			// The wizard's own cancel button is switched off. ProcessCmdKey asks for confirmation
			// when Escape is pressed.
			this.wizardControl1.UseCancelButton = false;
			this.wizardControl1.FinishClick += this.WizardControl1_FinishClick;
			this.gridViewZustaendigkeiten.ShowingEditor += this.GridViewZustaendigkeiten_ShowingEditor;
			this.gridViewFrames.ShowingEditor += this.GridViewFrames_ShowingEditor;
			// A changed booking period in the frames grid must invalidate the start-period page,
			// because that page's rows derive their periods from it.
			this.gridViewFrames.CellValueChanged += this.GridView_CellValueChanged;
			this.gridViewVorgaenge.ShowingEditor += this.GridViewVorgaenge_ShowingEditor;
			this.gridViewVorgaenge.CustomDrawCell += this.GridViewVorgaenge_CustomDrawCell;
		}

		/// <summary>
		/// Paints the client delivery-date and client rule cells flat grey when the process has no
		/// client date rule. Setting Handled suppresses the normal drawing, so the cell shows
		/// neither value nor checkbox. GridViewVorgaenge_ShowingEditor blocks editing of the same
		/// cells.
		/// </summary>
		void GridViewVorgaenge_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			if (((e.Column != gridViewVorgaenge.Columns[_colNameTerminMandant]) && (e.Column != gridViewVorgaenge.Columns[_colNameTerminregelMandant]))) {
				return;
			}
			Vorgang vorgang = gridViewVorgaenge.GetRow(e.RowHandle) as Vorgang;
			if (vorgang == null) {
				return;
			}
			if (string.IsNullOrWhiteSpace(vorgang.TerminregelMandant)) {
				e.Cache.FillRectangle(System.Drawing.Color.FromArgb(236, 236, 236), e.Bounds);
				e.Handled = true;
			}
		}

		string GetDescriptionTextMandant() {
			if (!_serviceAgreementSourceData.IsBatchProcess) {
				return "Mandant: " + _mandant;
			} else {
				return "Mandant: Stapelverarbeitung der ausgewählten Mandanten";
			}
		}

		/// <summary>
		/// True for the two pages that batch mode skips. The periods and start periods differ per
		/// client and are filled in DoSendServiceAgreementToSdn instead.
		/// </summary>
		bool CheckIsNotPageForBatch(object item) {
			//Entfällt die wizardPageZeitraeume Frames Buchungsperiode muss ausgeblendet werden
			//Entfällt die wizardPageStartperiode da der Monat pro Mandant anders lautet.
			//befüllt werden die Daten in DoSendServiceAgreementToSdn
			return (item as DevExpress.XtraWizard.BaseWizardPage == wizardPageZeitraeume)
				|| (item as DevExpress.XtraWizard.BaseWizardPage == wizardPageStartperiode);
		}

		/// <summary>
		/// Every close that is not a successful finish is reported as Cancel, including Escape and
		/// the window close button.
		/// </summary>
		void WizardForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (!_finish) {
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}

			// beim Schließen den Logger wieder zurücksetzen
			Functions.Logger = null;
		}

		/// <summary>
		/// Runs only once. The optional source text is joined to the introduction with " und ", and
		/// an empty source adds nothing.
		/// </summary>
		void InitWelcomePage() {
			if (PageIsInitializedGui(this.welcomeWizardPage1)) {
				return;
			}

			string source = _serviceAgreementSourceData.QuelleWelcomePage;
			if (!string.IsNullOrEmpty(source)) {
				source = " und " + source;
			}
			this.welcomeWizardPage1.Text = "Willkommen beim Assistenten zur Neuanlage einer Servicevereinbarung";

			this.welcomeWizardPage1.IntroductionText = GetIntroductionText(source);
		}

		string GetIntroductionText(string source) {
			if (!_serviceAgreementSourceData.IsBatchProcess) {
				return "Dieser Assistent führt Sie durch die Schritte, die nötig sind, um aus einer Servicevereinbarung-Vorlage" + source + " für den Mandanten" + "\r\n" +
					"\"" + _mandant + "\" eine neue Servicevereinbarung anzulegen.";
			} else {
				return "Dieser Assistent führt Sie durch die Schritte, die nötig sind, um aus einer Servicevereinbarung-Vorlage" + source + " für die ausgewählten Mandanten eine neue Servicevereinbarung anzulegen.";
			}
		}

		/// <summary>
		/// Returns false only when the login failed, which makes NextClick stay on the welcome
		/// page. Other load failures return true, so the templates page opens with the error as its
		/// description and Next disabled.
		/// </summary>
		bool InitPageTemplates() {
			if (!PageIsInitializedGui(this.wizardPageTemplates)) {
				this.wizardPageTemplates.Text = "Vorlage auswählen";
				this.wizardPageTemplates.DescriptionText = _descriptionTextMandant;
				if (string.IsNullOrEmpty(_descriptionTextMandant)) {
					this.wizardPageTemplates.DescriptionText = "Bitte wählen Sie aus der Liste eine Vorlage für die neue Servicevereinbarung aus.";
				}
				Functions.InitGrid(this.gridViewTemplates, true);
			}

			// Queried with setInitialized false. The data flag is set only after templates were
			// found, so a failed or empty load is retried the next time this page is reached.
			if (!PageIsInitializedData(this.wizardPageTemplates, false)) {
				bool loginFailed;
				string msg;
				if (!GetServiceAgreementsFromCpm(out loginFailed, out msg)) {
					this.wizardPageTemplates.DescriptionText = msg;
					this.wizardPageTemplates.AllowNext = false;
					return !loginFailed;
				}
				// False when the source has no frames. Otherwise FramesCheck decides from the
				// first fiscal-year frame, or from null when none exists.
				_AnzeigeFristHandelsbilanzMoeglich = _serviceAgreementSourceData.Frames != null && _framesCheck.FristHandelsbilanzAllowed(_serviceAgreementSourceData.Frames.FirstOrDefault(wj => wj.Frametype == EnumsWizard.FrameType.Wirtschaftsjahr));
				System.Collections.Generic.List<Template> templates = Functions.GetServiceAgreementsForSachgebiete(_serviceAgreementSourceData, this.SATsFromCpm, _AnzeigeFristHandelsbilanzMoeglich);
				if (templates.Count == 0) {
					string templ = "";
					// Builds a comma-separated list of the requested subject areas for the
					// message. Two areas A and B give "A, B".
					foreach (EnumsWizard.Sachgebiet sg in _serviceAgreementSourceData.Sachgebiete) {
						if (!string.IsNullOrEmpty(templ)) {
							templ += ", ";
						}
						templ += sg.ToString();
					}

					// More than one subject area selects the plural wording; one area or a null
					// list selects the singular.
					if (_serviceAgreementSourceData.Sachgebiete?.Count > 1) {
						this.wizardPageTemplates.DescriptionText = "Es wurden keine Servicevorlagen für die gewünschten Sachgebiete (" + templ + ") gefunden.";
					} else {
						this.wizardPageTemplates.DescriptionText = "Es wurden keine Servicevorlagen für das gewünschte Sachgebiet (" + templ + ") gefunden.";
					}
					this.wizardPageTemplates.AllowNext = false;
				} else {
					PageIsInitializedData(this.wizardPageTemplates, true);
					this.wizardPageTemplates.AllowNext = true;
					this.gridControlTemplates.DataSource = templates;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Sets up the periods page. The controls are configured once; the data part runs again
		/// whenever the page's data flag was cleared, for example after a template change.
		/// </summary>
		void InitPageFrames() {
			if (!PageIsInitializedGui(this.wizardPageZeitraeume)) {
				this.txtBearbeitungsmerkmaleAnlageAus.ReadOnly = true;
				this.txtStartperiode.ReadOnly = true;

				// The order of these four items matters. GetFristAufstellungHandelsbilanz maps
				// index 0 to 3 months, 1 to 6, 2 to 12 and 3 to unspecified.
				this.cboFristHandelsbilanz.Properties.Items.Clear();
				this.cboFristHandelsbilanz.Properties.Items.Add("3 Monate nach Ende Wirtschaftsjahr");
				this.cboFristHandelsbilanz.Properties.Items.Add("6 Monate nach Ende Wirtschaftsjahr");
				this.cboFristHandelsbilanz.Properties.Items.Add("12 Monate nach Ende Wirtschaftsjahr");
				this.cboFristHandelsbilanz.Properties.Items.Add("entfällt");

				this.cboFristHandelsbilanz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

				Functions.InitGrid(this.gridViewFrames, false);
			}

			if (!PageIsInitializedData(this.wizardPageZeitraeume)) {

				this.wizardPageZeitraeume.DescriptionText = _descriptionTextMandantUndVorlage;
				this.wizardPageZeitraeume.Text = "Quelle und Zeiträume prüfen";

				this.txtBearbeitungsmerkmaleAnlageAus.Text = _serviceAgreementSourceData.Quelle;
				this.txtStartperiode.Text = Functions.BuildStartperiode(_serviceAgreementSourceData.StartperiodeMonat, _serviceAgreementSourceData.StartperiodeJahr, EnumsWizard.Buchungsperiode.Monat);

				_cboFristHandelsbilanzVisible = _AnzeigeFristHandelsbilanzMoeglich;

				// Even when allowed, the combo is shown only if the selected template has a
				// process whose type id is one of the two fixed ids below. The loop overwrites the
				// flag per process but stops at the first match, so the result is true only if any
				// process matches.
				if (_cboFristHandelsbilanzVisible) {
					ServiceAgreementTemplate sat = this.SATsFromCpm.data.FirstOrDefault(sa => sa.id == this.SelectedTemplate.Id);
					if (sat != null) {
						foreach (Process vorgang in sat.processes) {
							_cboFristHandelsbilanzVisible = vorgang.typeOfWorkId == "67c055f0-21d6-4b9d-b207-022537744e4a" || vorgang.typeOfWorkId == "372ae9d3-64d4-4342-86df-4dc31c3d2e25";
							if (_cboFristHandelsbilanzVisible) {
								break;
							}
						}
					}
				}

				// Stacks the controls in 29-pixel steps. With the designer positions, start-period
				// label Top 39 gives the deadline label 68 and the year-settings label 97. The
				// grid then starts 23 lower at 120 and, on the 258-pixel page, is 258 - 120 = 138
				// high. Without the combo, the label sits at 68 and the grid at 91.
				if (_cboFristHandelsbilanzVisible) {
					this.labelQuelleFristHandelsbilanz.Top = this.labelQuelleStartPeriode.Top + 29;
					this.cboFristHandelsbilanz.Top = this.txtStartperiode.Top + 29;
					this.labelQuelleJahreseinstellungen.Top = this.labelQuelleFristHandelsbilanz.Top + 29;
					// Preselects index 2, the 12-month deadline.
					this.cboFristHandelsbilanz.SelectedIndex = 2;
				} else {
					this.labelQuelleJahreseinstellungen.Top = this.labelQuelleStartPeriode.Top + 29; ;
				}

				this.gridControlFrames.Top = this.labelQuelleJahreseinstellungen.Top + 23;
				this.gridControlFrames.Height = this.wizardPageZeitraeume.Height - this.gridControlFrames.Top;

				this.labelQuelleFristHandelsbilanz.Visible = _cboFristHandelsbilanzVisible;
				this.cboFristHandelsbilanz.Visible = _cboFristHandelsbilanzVisible;

				bool buchungsperiodeExists;
				bool wirtschaftsjahrExists;
				var framesForSachgebiet = GetFramesForSachgebiet(out buchungsperiodeExists, out wirtschaftsjahrExists);
				if (buchungsperiodeExists) {
					this.wizardPageZeitraeume.Text = this.wizardPageZeitraeume.Text + ". Die Buchungsperiode ggf. einstellen.";
				}

				this.gridControlFrames.DataSource = framesForSachgebiet;

				// Fixes the widths of the four descriptive columns and makes Buchungsperiode the
				// only editable column. The last-booking-period column is shown only when a
				// fiscal-year frame is listed, and the period column only for Fibu templates.
				if (framesForSachgebiet != null) {
					this.gridViewFrames.Columns["Bezeichnung"].OptionsColumn.FixedWidth = true;
					this.gridViewFrames.Columns["Beginn"].OptionsColumn.FixedWidth = true;
					this.gridViewFrames.Columns["Ende"].OptionsColumn.FixedWidth = true;
					this.gridViewFrames.Columns["LetzterBuchungszeitraum"].OptionsColumn.FixedWidth = true;

					this.gridViewFrames.Columns["Bezeichnung"].Width = 190;
					this.gridViewFrames.Columns["Beginn"].Width = 80;
					this.gridViewFrames.Columns["Ende"].Width = 80;
					this.gridViewFrames.Columns["LetzterBuchungszeitraum"].Width = 130;

					foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewFrames.Columns) {
						col.OptionsColumn.AllowEdit = col.FieldName == "Buchungsperiode";
					}

					this.gridViewFrames.Columns["LetzterBuchungszeitraum"].Visible = wirtschaftsjahrExists;
					this.gridViewFrames.Columns["Buchungsperiode"].Visible = buchungsperiodeExists;
				}
			}
		}

		/// <summary>
		/// Returns the source frames relevant to the selected template, or null when the source has
		/// no frames. Fiscal-year frames are kept only if some template process has a type id in
		/// BasisVorgaengeWirtschaftsjahr, and calendar-year frames only if one is in
		/// BasisVorgaengeKalenderjahr. The grid receives the Clone() of each kept frame.
		/// </summary>
		System.Collections.Generic.List<Frame> GetFramesForSachgebiet(out bool buchungsperiodeExists, out bool wirtschaftsjahrExists) {
			buchungsperiodeExists = false;
			wirtschaftsjahrExists = false;
			if (_serviceAgreementSourceData.Frames == null) {
				return null;
			}
			bool wjVorgaengeExist = false;
			bool kjVorgaengeExist = false;
			var templ = this.SATsFromCpm.data.FirstOrDefault(sa => sa.id == this.SelectedTemplate.Id);
			if (templ != null) {
				foreach (Process vorgang in templ.processes) {
					// Each flag only ever switches from false to true. After the loop it tells
					// whether any process of the template matched its list.
					wjVorgaengeExist = wjVorgaengeExist == false ? Functions.BasisVorgaengeWirtschaftsjahr.Contains(vorgang.typeOfWorkId) : wjVorgaengeExist;
					kjVorgaengeExist = kjVorgaengeExist == false ? Functions.BasisVorgaengeKalenderjahr.Contains(vorgang.typeOfWorkId) : kjVorgaengeExist;
				}
			}
			var framesForSachgebiet = new System.Collections.Generic.List<Frame>();
			foreach (Frame frame in _serviceAgreementSourceData.Frames) {
				if (frame.Frametype == EnumsWizard.FrameType.Wirtschaftsjahr & wjVorgaengeExist) {
					wirtschaftsjahrExists = true;
					framesForSachgebiet.Add(frame.Clone());
				}
				if (frame.Frametype == EnumsWizard.FrameType.Kalenderjahr & kjVorgaengeExist) {
					framesForSachgebiet.Add(frame.Clone());
				}
			}
			// Depends only on the template covering Fibu, not on which frames were kept.
			buchungsperiodeExists = BuchungsperiodeExists();
			return framesForSachgebiet;
		}

		/// <summary>
		/// Needs SelectedTemplate to be set. Both callers run after a template has been chosen.
		/// </summary>
		bool BuchungsperiodeExists() {
			return SelectedTemplate.Sachgebiete.Contains(EnumsWizard.Sachgebiet.Fibu);
		}

		/// <summary>
		/// Sets up the start-period page. The grid look is configured once; the rows are rebuilt
		/// whenever the data flag is cleared, either by a new template or by a changed booking
		/// period on the frames grid.
		/// </summary>
		void InitPageVorgaenge() {
			if (!PageIsInitializedGui(wizardPageStartperiode)) {
				wizardPageStartperiode.Text = "Startperiode(n) und Fälligkeitstermin(e) je Vorgang einstellen";

				Functions.InitGrid(gridViewVorgaenge, false);
				gridControlVorgaenge.RepositoryItems.Clear();
				gridControlVorgaenge.RepositoryItems.Add(_ComboboxStartperiode);
				gridViewVorgaenge.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
				gridViewVorgaenge.OptionsView.RowAutoHeight = false;
				gridViewVorgaenge.OptionsSelection.EnableAppearanceFocusedRow = false;
				gridViewVorgaenge.RowHeight = 24;

				_ComboboxStartperiode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
				_ComboboxStartperiode.DropDownRows = 13;
			}

			if (!PageIsInitializedData(wizardPageStartperiode)) {
				wizardPageStartperiode.DescriptionText = _descriptionTextMandantUndVorlage;

				// The default period for all processes comes from the first frame in the frames
				// grid that has a booking period. GetVorgaenge then overrides it per process where
				// PeriodeFromVorgang decides so.
				EnumsWizard.Buchungsperiode? bp = null;
				var frames = gridControlFrames.DataSource as System.Collections.Generic.List<Frame>;
				if (frames != null) {
					var fr1 = frames.FirstOrDefault(f => f.Buchungsperiode != null);
					if (fr1 != null) {
						bp = fr1.Buchungsperiode;
					}
				}
				System.Collections.Generic.List<Vorgang> vorgaenge = GetVorgaenge(bp);
				// Columns are cleared before assigning the data source so that the grid recreates
				// them from the Vorgang properties. The name lookups after it must run before any
				// column is addressed by those names.
				gridViewVorgaenge.Columns.Clear();
				gridControlVorgaenge.DataSource = vorgaenge;
				_colNameVorgang = Functions.GetPropertyName(() => new Vorgang().Name);
				_colNameStartperiode = Functions.GetPropertyName(() => new Vorgang().Startperiode);
				_colNameTerminMandant = Functions.GetPropertyName(() => new Vorgang().LieferterminMandant);
				_colNameTerminregelMandant = Functions.GetPropertyName(() => new Vorgang().UseTerminregelMandant);
				_colNameTerminKanzlei = Functions.GetPropertyName(() => new Vorgang().LieferterminKanzlei);
				_colNameTerminregelKanzlei = Functions.GetPropertyName(() => new Vorgang().UseTerminregelKanzlei);

				gridViewVorgaenge.Columns[_colNameStartperiode].ColumnEdit = _ComboboxStartperiode;

				// Gives both delivery-date editors the calendar glyph (image 0), a Vista calendar
				// and Today and Clear buttons. Clear is what sends the null value that
				// CellValueChanging turns back into "use the date rule".
				foreach (string colName in new string[] { _colNameTerminMandant, _colNameTerminKanzlei }) {
					RepositoryItemDateEdit repositoryItem = gridViewVorgaenge.Columns[colName].RealColumnEdit as RepositoryItemDateEdit;
					repositoryItem.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
					repositoryItem.Buttons[0].Image = imageCollection1.Images[0];
					repositoryItem.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
					repositoryItem.ShowToday = true;
					repositoryItem.ShowClear = true;
				}

				gridControlVorgaenge.ToolTipController = toolTipController1;
				// Removing the handler before adding it keeps exactly one subscription, although
				// this block runs each time the data is rebuilt.
				toolTipController1.GetActiveObjectInfo -= ToolTipController1_GetActiveObjectInfo;
				toolTipController1.GetActiveObjectInfo += ToolTipController1_GetActiveObjectInfo;

				if (!string.IsNullOrEmpty(_serviceAgreementSourceData.CaptionZusatzLieferterminKanzlei)) {
					gridViewVorgaenge.Columns[_colNameTerminKanzlei].Caption = "Liefertermin Kanzlei" + "\r\n" + "(" + _serviceAgreementSourceData.CaptionZusatzLieferterminKanzlei + ")";
				}
				if (!string.IsNullOrEmpty(_serviceAgreementSourceData.CaptionZusatzLieferterminMandant)) {
					gridViewVorgaenge.Columns[_colNameTerminMandant].Caption = "Liefertermin Mandant" + "\r\n" + "(" + _serviceAgreementSourceData.CaptionZusatzLieferterminMandant + ")";
				}

				gridViewVorgaenge.Columns[_colNameTerminregelMandant].OptionsColumn.ShowCaption = false;
				gridViewVorgaenge.Columns[_colNameTerminregelKanzlei].OptionsColumn.ShowCaption = false;

				// Unbound extra column holding only the info button. Its click opens
				// InfoLiefertermin for the focused process.
				DevExpress.XtraGrid.Columns.GridColumn columnInfo = gridViewVorgaenge.Columns.AddField("Info");
				columnInfo.VisibleIndex = gridViewVorgaenge.Columns.Count;
				columnInfo.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
				columnInfo.OptionsColumn.ShowCaption = false;

				RepositoryItemButtonEdit reposButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
				reposButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
				reposButton.ButtonClick += this.GridViewVorgaenge_InfoButtonClick;
				reposButton.Buttons[0].Caption = "";
				reposButton.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
				reposButton.Buttons[0].ImageOptions.Image = imageCollection1.Images["info"];
				columnInfo.ColumnEdit = reposButton;

				gridViewVorgaenge.Columns[_colNameStartperiode].MaxWidth = 120;
				gridViewVorgaenge.Columns[_colNameTerminregelMandant].MaxWidth = 30;
				gridViewVorgaenge.Columns[_colNameTerminregelKanzlei].MaxWidth = 30;
				columnInfo.MaxWidth = 30;
				// The four narrow columns take up to 210 pixels, and the two date columns share
				// the remaining width evenly. A 603-pixel grid gives (603 - 210) / 2 = 196 pixels
				// each.
				int maxWidth = (gridControlVorgaenge.Width - 210) / 2;
				gridViewVorgaenge.Columns[_colNameTerminMandant].MaxWidth = maxWidth;
				gridViewVorgaenge.Columns[_colNameTerminKanzlei].MaxWidth = maxWidth;

				gridViewVorgaenge.ClearGrouping();
				// Groups the rows by process name and expands all groups.
				// GridViewVorgaenge_ShowingEditor keeps the name column read-only.
				gridViewVorgaenge.Columns[_colNameVorgang].GroupIndex = 1;
				gridViewVorgaenge.ExpandAllGroups();

				gridViewVorgaenge.CellValueChanging -= this.GridViewVorgaenge_CellValueChanging;
				gridViewVorgaenge.CellValueChanging += this.GridViewVorgaenge_CellValueChanging;
				gridViewVorgaenge.KeyDown -= this.GridViewVorgaenge_KeyDown;
				gridViewVorgaenge.KeyDown += this.GridViewVorgaenge_KeyDown;
			}
		}


		/// <summary>
		/// Keeps each row's delivery dates and "use date rule" flags consistent while the user
		/// edits. It writes the edited cell itself through SetRowCellValue, together with the
		/// dependent cells. A date and its rule flag are never both active, and when the client
		/// side follows the rule, the firm side follows it too.
		/// </summary>
		private void GridViewVorgaenge_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			if (e.Column.FieldName == _colNameTerminMandant) {
				// Clearing the client date switches both sides back to the template rule and
				// clears both dates. Entering a date turns only the client rule off.
				if (e.Value == null) {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelMandant], true);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], true);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], null);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminMandant], null);
				} else {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelMandant], false);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminMandant], e.Value);
				}

			} else if (e.Column.FieldName == _colNameTerminKanzlei) {
				if (e.Value == null) {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], true);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], null);
				} else {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], false);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], e.Value);
				}

			} else if (e.Column.FieldName == _colNameTerminregelMandant) {
				// Turning the client rule on clears both dates and forces the firm rule on as
				// well. Turning it off pre-fills the source's client date, or opens the date
				// editor when the source has none.
				if ((bool)e.Value) {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminMandant], null);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], null);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], true);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelMandant], true);
				} else {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelMandant], false);
					if (_serviceAgreementSourceData.LieferterminMandant == null) {
						gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameTerminMandant];
						gridViewVorgaenge.ShowEditor();
					} else {
						gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminMandant], _serviceAgreementSourceData.LieferterminMandant);
					}
				}

			} else if (e.Column.FieldName == _colNameTerminregelKanzlei) {
				// Same pattern for the firm side, which leaves the client side untouched.
				if ((bool)e.Value) {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], null);
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], true);
				} else {
					gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminregelKanzlei], false);
					if (_serviceAgreementSourceData.LieferterminKanzlei == null) {
						gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameTerminKanzlei];
						gridViewVorgaenge.ShowEditor();
					} else {
						gridViewVorgaenge.SetRowCellValue(e.RowHandle, gridViewVorgaenge.Columns[_colNameTerminKanzlei], _serviceAgreementSourceData.LieferterminKanzlei);
					}
				}
			}
		}

		/// <summary>
		/// Supplies tooltips only for the process grid, and only over the two header-less
		/// rule-checkbox columns.
		/// </summary>
		void ToolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e) {
			if (e.SelectedControl != this.gridControlVorgaenge) {
				return;
			}
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewVorgaenge.CalcHitInfo(e.ControlMousePosition);
			if (hitInfo.Column != null) {
				if (hitInfo.Column.FieldName == _colNameTerminregelMandant) {
					e.Info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, TOOLTIP_TERMINREGEL_MANDANT);
				} else if (hitInfo.Column.FieldName == _colNameTerminregelKanzlei) {
					e.Info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.Column, TOOLTIP_TERMINREGEL_KANZLEI);
				}
			}
		}

		/// <summary>
		/// While a date editor is active, Up and Down spin the date part under the caret. Left and
		/// Right are marked handled so that the grid does not treat them as cell navigation.
		/// </summary>
		private void GridViewVorgaenge_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			var de = this.gridViewVorgaenge.ActiveEditor as DevExpress.XtraEditors.DateEdit;
			if (de != null) {
				if (e.KeyCode == System.Windows.Forms.Keys.Up || e.KeyCode == System.Windows.Forms.Keys.Down) {
					de.MaskBox.MaskBoxSpin(e.KeyCode == System.Windows.Forms.Keys.Up);
					e.Handled = true;
				} else if (e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Right) {
					e.Handled = true;
				}
			}
		}
		
		private void GridViewVorgaenge_InfoButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			Vorgang vorgang = this.gridViewVorgaenge.GetRow(this.gridViewVorgaenge.FocusedRowHandle) as Vorgang;
			if (vorgang != null) {
				InfoLiefertermin formInfo = new InfoLiefertermin(vorgang);
				formInfo.ShowDialog(this);
			}
		}

		/// <summary>
		/// Converts a row's start-period text into the start date sent to the portal. "Gesondert
		/// starten" gives DateTime.MinValue. For a monthly period, the month name is parsed with
		/// the current culture, matching FillCboStartperiodeMonat. "Q3 - &lt;year&gt;" splits at
		/// '-', and the quarter gives month 3 * 3 - 2 = 7, day 1. A yearly period is parsed as the
		/// year itself. Any other period, including NichtVorhanden and null, falls back to January
		/// 1 of the current year.
		/// </summary>
		DateTime GetStartTermin(Vorgang vorgang) {
			if (vorgang.Startperiode == "Gesondert starten") {
				return DateTime.MinValue;
			}
			switch (vorgang.Buchungsperiode) {
				case EnumsWizard.Buchungsperiode.Monat:
					//Startperiode - Beispiel: "Februar 2012"
					string[] monatJahr = vorgang.Startperiode.Split(' ');
					string monat = monatJahr[0];
					int imonth = DateTime.ParseExact(monat, "MMMM", System.Globalization.CultureInfo.CurrentCulture).Month;
					return new DateTime(int.Parse(monatJahr[1]), imonth, 1);

				case EnumsWizard.Buchungsperiode.Quartal:
					//Startperiode - Beispiel: "Q1 - 2012"
					string startperiode = vorgang.Startperiode.Split('-')[1];
					int? iQuartal = GetQuartalIndex(vorgang);
					if (iQuartal == null) {
						throw new System.ApplicationException("Es konnte kein Quartal ermittelt werden.");
					}
					return new DateTime(int.Parse(startperiode), (int)iQuartal * 3 - 2, 1);

				case EnumsWizard.Buchungsperiode.Jahr:
					return new DateTime(int.Parse(vorgang.Startperiode), 1, 1);
				
				default:
					return new DateTime(DateTime.Today.Year, 1, 1);
			}
		}

		/// <summary>
		/// Reads the single character after "Q". "Q3 - &lt;year&gt;" gives 3. For non-quarter
		/// periods it logs the text and returns null, which makes GetStartTermin throw.
		/// </summary>
		int? GetQuartalIndex(Vorgang vorgang) {
			if (vorgang.Buchungsperiode == EnumsWizard.Buchungsperiode.Quartal) {
				return int.Parse(vorgang.Startperiode.Substring(1, 1));
			} else {
				Functions.Log("Der Index des Quartals konnte nicht ermittelt werden. Wert von vorgang.Startperiode ist " + vorgang.Startperiode + ".");
		 		return null;
			}
		}

		/// <summary>
		/// Chooses the booking period of one template process. The given default is kept unless it
		/// is null or NichtVorhanden, or the process type is a calendar-year base process. In those
		/// cases fixed id lists pick month or quarter. Two ids take the period from the client's
		/// first LStA or UStVA interval of the start year and fall back to month when none is set.
		/// Every other id gets year.
		/// </summary>
		EnumsWizard.Buchungsperiode? PeriodeFromVorgang(Process vorgang, EnumsWizard.Buchungsperiode? buchungsperiode) {
			EnumsWizard.Buchungsperiode? ret = buchungsperiode;
			if (buchungsperiode == null || buchungsperiode == EnumsWizard.Buchungsperiode.NichtVorhanden || Functions.BasisVorgaengeKalenderjahr.Contains(vorgang.typeOfWorkId)) {
				WeldeVia.Definitions.Enums.CpmPeriode periode;
				DateTime beginn;
				switch (vorgang.typeOfWorkId) {
					case "0bd4305a-30f3-46d0-b83c-972162809638":
					case "8f436a89-8c7b-4bdd-9658-fbf858360116":
					case "4fb90e02-cd21-4ed5-88ff-c35defd95e7c":
					case "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109":
					case "a55ff26a-9035-4523-9e55-7f77a3e41114":
					case "49b23c4b-af2f-4316-a9bc-c434d93c4a20":
					case "0d3c94ab-1296-44c9-bd4c-2dacdf346b1c":

						ret = EnumsWizard.Buchungsperiode.Monat;
						break;
					case "7e751cd9-217d-4d3b-b44f-5a7ff5aae6fb":
					case "be6cf698-c565-44f0-aea6-4ce1c99563bf":
					case "468431c5-2af6-4e16-9cca-6215c3846171":
						ret = EnumsWizard.Buchungsperiode.Quartal;
						break;
					case "9f68f308-3cce-4e45-a8bb-3b429b1aa69b":
						// Loads the client data once. The client number is cast to uint, and later
						// calls reuse the cached data.
						RConnectIntializeMandant((uint)_serviceAgreementSourceData.MandantNummer, false);
						GetKalenderjahrPeriod(_serviceAgreementSourceData.StartperiodeJahr, EnumsWizard.PeriodType.LstAnmeldung, out periode, out beginn);
						ret = GetEnumsWizardBuchungsPeriode(periode);
						if (ret == EnumsWizard.Buchungsperiode.NichtVorhanden) {
							ret = EnumsWizard.Buchungsperiode.Monat;
						}
						break;
					case "ccb2eeb9-9f5e-4e73-b533-96403d1562d5":
						RConnectIntializeMandant((uint)_serviceAgreementSourceData.MandantNummer, false);
						GetKalenderjahrPeriod(_serviceAgreementSourceData.StartperiodeJahr, EnumsWizard.PeriodType.UStVA, out periode, out beginn);
						ret = GetEnumsWizardBuchungsPeriode(periode);
						if (ret == EnumsWizard.Buchungsperiode.NichtVorhanden) {
							ret = EnumsWizard.Buchungsperiode.Monat;
						}
						break;
					default:
						ret = EnumsWizard.Buchungsperiode.Jahr;
						break;
				}

			}
			return ret;
		}

		/// <summary>
		/// Returns a start-period text that replaces the one GetVorgaenge built, or an empty string
		/// to keep it. Five ids start separately. The UStVA id uses the client's first UStVA
		/// interval of the start year. A monthly interval gives the month name and year. A
		/// quarterly one beginning in month 5 gives (5 + 2) / 3 = 2, so "Q2 - " followed by the
		/// year. A yearly interval leaves the text empty.
		/// </summary>
		string SetDefaultStartPeriod(Process vorgang) {
			string ret = string.Empty;
			WeldeVia.Definitions.Enums.CpmPeriode periode;
			DateTime beginn;
			switch (vorgang.typeOfWorkId) {
				case "8f436a89-8c7b-4bdd-9658-fbf858360116":
				case "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109":
				case "f22978be-3aba-4a1b-9ecb-a3c0927f72cb":
				case "4fb90e02-cd21-4ed5-88ff-c35defd95e7c":
				case "7e751cd9-217d-4d3b-b44f-5a7ff5aae6fb":
					ret = "Gesondert starten";
					break;
				case "ccb2eeb9-9f5e-4e73-b533-96403d1562d5":
					RConnectIntializeMandant((uint)_serviceAgreementSourceData.MandantNummer, false);
					GetKalenderjahrPeriod(_serviceAgreementSourceData.StartperiodeJahr, EnumsWizard.PeriodType.UStVA, out periode, out beginn);
					//mit RConnect bekommen wir den Startmonat/jahr für die gefragte USTVA-Periode (Monat bzw. Quartal).
					//im Formular wird die Startperiode vorausgewählt. 
					switch (periode) {
						case WeldeVia.Definitions.Enums.CpmPeriode.Monat:
							ret = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(beginn.Month) + " " + beginn.Year;
							break;
						case WeldeVia.Definitions.Enums.CpmPeriode.Quartal:
							int q = 1;
							int m = beginn.Month;
							if (m > 0 && m <= 12) {
								q = (m + 2) / 3;
							}
							ret = "Q" + q + " - " + beginn.Year;
							break;
					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// Connects only while no client data is cached. A second call with another client number
		/// therefore returns the first client's data, unless _mandantenDaten was reset first, as
		/// the batch send does. Without a library or client, the field stays null and the next call
		/// tries again.
		/// </summary>
		void RConnectIntializeMandant(uint mandNr, bool isKanzlei) {
			if (_mandantenDaten == null) {
				WeldeVia.Definitions.ResourceConnection.CurrentConnectionType = WeldeVia.Definitions.ResourceConnection.DetectConnectionType();
				WeldeVia.Definitions.IBOLibrary BoL = WeldeVia.Definitions.ResourceConnection.ConnectToLibrary();
				if (BoL != null) {
					_rconnectMandant = BoL.GetMandant(mandNr, isKanzlei);
					if (_rconnectMandant != null) {
						_mandantenDaten = _rconnectMandant.GetMandantenInterface();
					}
				}
			}
		}

		/// <summary>
		/// Defaults to a monthly period starting January 1 of the given year. It returns those
		/// defaults when no client data is loaded or no calendar year begins in that year.
		/// Otherwise the begin date comes from that calendar year, and period and begin date come
		/// from its first LStA or UStVA interval when one exists.
		/// </summary>
		void GetKalenderjahrPeriod(int jahr, EnumsWizard.PeriodType periodType, out WeldeVia.Definitions.Enums.CpmPeriode periode, out DateTime beginn) {
			WeldeVia.Definitions.ICpmPeriode kjPeriode = null;
			periode = WeldeVia.Definitions.Enums.CpmPeriode.Monat;
			beginn = new DateTime(jahr, 1, 1);
			if (this._mandantenDaten == null) {
				return;
			}
			List<WeldeVia.Definitions.IKalenderjahr> kalenderjahre = this._mandantenDaten.KalenderjahreAbJahr(jahr);
			WeldeVia.Definitions.IKalenderjahr kalenderjahr = kalenderjahre?.Find(k => k.Beginn.Year == jahr);
			if (kalenderjahr == null) {
				return;
			}
			beginn = kalenderjahr.Beginn;
			switch (periodType) {
				case EnumsWizard.PeriodType.LstAnmeldung:
					kjPeriode = kalenderjahr.LstAZeitraeume?.FirstOrDefault();
					break;
				case EnumsWizard.PeriodType.UStVA:
					kjPeriode = kalenderjahr.UStVAZeitraeume?.FirstOrDefault();
					break;
			}
			if (kjPeriode != null) {
				periode = kjPeriode.Periode;
				beginn = kjPeriode.From;
			}
		}		

		/// <summary>
		/// Any value other than month, quarter or year maps to NichtVorhanden. PeriodeFromVorgang
		/// then falls back to month.
		/// </summary>
		EnumsWizard.Buchungsperiode GetEnumsWizardBuchungsPeriode(WeldeVia.Definitions.Enums.CpmPeriode periode) {
			switch (periode) {
				case WeldeVia.Definitions.Enums.CpmPeriode.Monat:
					return EnumsWizard.Buchungsperiode.Monat;
				case WeldeVia.Definitions.Enums.CpmPeriode.Quartal:
					return EnumsWizard.Buchungsperiode.Quartal;
				case WeldeVia.Definitions.Enums.CpmPeriode.Jahr:
					return EnumsWizard.Buchungsperiode.Jahr;
				default:
					return EnumsWizard.Buchungsperiode.NichtVorhanden; 
			}
		}

		/// <summary>
		/// Offers "Gesondert starten" plus up to nine quarters, walking backwards from the quarter
		/// of the start month one year after the start year. Start month 5 in year Y begins at Q2
		/// Y+1 and ends at Q2 Y-1. Only quarters that FramesCheck accepts for this base process are
		/// listed. An out-of-range month starts at Q1.
		/// </summary>
		void FillCboStartperiodeQuartal(string idBasisvorgang) {
			_ComboboxStartperiode.Items.Clear();
			_ComboboxStartperiode.Items.Add("Gesondert starten");

			int monat = _serviceAgreementSourceData.StartperiodeMonat;
			int iQuartal = 1;  //default
			if (monat > 0 && monat <= 12) {
				iQuartal = (monat + 2) / 3;
			}
			int iJahr = _serviceAgreementSourceData.StartperiodeJahr + 1;
			//Bis zu neun Einträge werden erzeugt.
			//Es ist nicht gewünscht, dass der gleiche Vorgang in dem gleichen Zeitraum aufgrund der Einstellung in mehreren Mandanten angewendet wird. Es muss also vor dem Erstellen der Liste geprüft werden, ob es einen solchen Vorgang in dem angezeigten Zeitraum aus der Auswahlliste bereits im Datenbestand gibt. Da der aktuelle Mandant noch nicht angelegt ist, muss diese Aufgabe im Client gelöst werden.
			for (int i = 9; i > 0; i--) {
				if (_framesCheck.FrameQuartalExists(idBasisvorgang, iQuartal, iJahr)) {
					_ComboboxStartperiode.Items.Add("Q" + iQuartal + " - " + iJahr);
				}
				iQuartal--;
				if (iQuartal < 1) {
					iQuartal = 4;
					iJahr--;
				}
			}
		}


		/// <summary>
		/// Offers "Gesondert starten" plus up to five years, from the start year plus one down to
		/// the start year minus three. Each is listed only if FramesCheck accepts it.
		/// </summary>
		void FillCboStartperiodeJahr(string idBasisvorgang) {
			_ComboboxStartperiode.Items.Clear();
			_ComboboxStartperiode.Items.Add("Gesondert starten");
			int jahr = _serviceAgreementSourceData.StartperiodeJahr + 1;
			for (int i = 5; i > 0; i--) {
				if (_framesCheck.FrameExists(idBasisvorgang, jahr)) {
					_ComboboxStartperiode.Items.Add(jahr.ToString());
				}
				jahr--;
			}
		}

		/// <summary>
		/// Offers "Gesondert starten" plus up to 25 months, from the start month one year later
		/// back to the same month one year earlier. Start month 3 in year Y runs from March Y+1
		/// down to March Y-1. An invalid month becomes January, and year 0 becomes the current
		/// year. The month names use the current culture so that GetStartTermin can parse them
		/// back.
		/// </summary>
		void FillCboStartperiodeMonat(string idBasisvorgang) {
			_ComboboxStartperiode.Items.Clear();
			_ComboboxStartperiode.Items.Add("Gesondert starten");

			int m = _serviceAgreementSourceData.StartperiodeMonat;
			if (m < 1 || m > 12) {
				m = 1;
			}
			int jahr = _serviceAgreementSourceData.StartperiodeJahr;
			if (jahr == 0) {
				jahr = DateTime.Today.Year;
			}
			DateTime dt = new DateTime(jahr, m, 1);
			dt = dt.AddYears(1);
			for (int i = 25; i > 0; i--) {
				string displayValue = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dt.Month) + " " + dt.Year;
				if (_framesCheck.FrameMonthExists(idBasisvorgang, dt)) {
					_ComboboxStartperiode.Items.Add(displayValue);
				}
				dt = dt.AddMonths(-1);
			}
		}

		/// <summary>
		/// Sets up the responsibilities page once. Its grid gets three fixed responsibility rows,
		/// and both employee editors get the same fixed name list. This page is created with Show
		/// false, so navigation skips it.
		/// </summary>
		void InitPageZustaendigkeiten() {
			if (PageIsInitializedGui(wizardPageZustaendigkeiten)) {
				return;
			}

			wizardPageZustaendigkeiten.Text = "Zuständigkeit(en) und Mitarbeiter zuordnen";
			wizardPageZustaendigkeiten.DescriptionText = "";
			labelZustaendigkeiten.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			labelZustaendigkeiten.Text = "Wählen Sie bitte aus, wer zukünftig der zuständige Mitarbeiter für diesen Mandanten sein soll.";

			var result = new System.Collections.Generic.List<Zustaendigkeiten>() {
				new Zustaendigkeiten() { Zustaendigkeit = "Hauptansprechpartner", Mitarbeiter = "Lena Probe" }, 
				new Zustaendigkeiten() { Zustaendigkeit = "Beratung", Mitarbeiter = "Paul Beispiel, Erika Muster" },
				new Zustaendigkeiten() { Zustaendigkeit = "Steuern", Mitarbeiter = "Sophie Test" }
			};
			this.gridControlZustaendigkeiten.DataSource = result;
			

			this.gridViewZustaendigkeiten.OptionsView.ShowGroupPanel = false;
			this.gridViewZustaendigkeiten.OptionsView.ShowIndicator = false;

			_CheckedComboboxMitarbeiter.Items.Add("Erika Muster");
			_CheckedComboboxMitarbeiter.Items.Add("Lena Probe");
			_CheckedComboboxMitarbeiter.Items.Add("Paul Beispiel");
			_CheckedComboboxMitarbeiter.Items.Add("Sophie Test");
			_CheckedComboboxMitarbeiter.Items.Add("Felix Demo");
			_CheckedComboboxMitarbeiter.Items.Add("Tim Vorlage");
			_CheckedComboboxMitarbeiter.Items.Add("Max Platzhalter");
			this.gridControlZustaendigkeiten.RepositoryItems.Add(_CheckedComboboxMitarbeiter);

			_ComboboxMitarbeiter.Items.Add("Erika Muster");
			_ComboboxMitarbeiter.Items.Add("Lena Probe");
			_ComboboxMitarbeiter.Items.Add("Paul Beispiel");
			_ComboboxMitarbeiter.Items.Add("Sophie Test");
			_ComboboxMitarbeiter.Items.Add("Felix Demo");
			_ComboboxMitarbeiter.Items.Add("Tim Vorlage");
			_ComboboxMitarbeiter.Items.Add("Max Platzhalter");
			this.gridControlZustaendigkeiten.RepositoryItems.Add(_ComboboxMitarbeiter);
			gridViewZustaendigkeiten.Columns["Mitarbeiter"].ColumnEdit = _CheckedComboboxMitarbeiter;
		}

		/// <summary>
		/// Returns the page's previous GUI flag and, by default, marks the flag set. The pattern
		/// "if (PageIsInitializedGui(p)) return;" therefore runs the setup exactly once. A page not
		/// found in _pages counts as initialized.
		/// </summary>
		bool PageIsInitializedGui(DevExpress.XtraWizard.BaseWizardPage wizardPage, bool setInitialized = true) {
			Page page = _pages.FirstOrDefault(p => p.WizardPage == wizardPage);
			bool ret = page == null || page.InitializedGui;
			if (setInitialized) {
				page.InitializedGui = true;
			}
			return ret;
		}

		/// <summary>
		/// Same contract for the data flag. Passing false only queries it, which InitPageTemplates
		/// uses so that only a successful load sets the flag.
		/// </summary>
		bool PageIsInitializedData(DevExpress.XtraWizard.BaseWizardPage wizardPage, bool setInitialized = true) {
			Page page = _pages.FirstOrDefault(p => p.WizardPage == wizardPage);
			bool ret = page == null || page.InitializedData;
			if (setInitialized) {
				page.InitializedData = true;
			}
			return ret;
		}

		/// <summary>
		/// The employee column normally uses the multi-select editor. The "Hauptansprechpartner"
		/// row switches it to the single-select editor, so that row can hold only one name.
		/// </summary>
		void GridViewZustaendigkeiten_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
			if (gridViewZustaendigkeiten.FocusedColumn.FieldName != "Mitarbeiter") {
				return;
			}
			gridViewZustaendigkeiten.Columns["Mitarbeiter"].ColumnEdit = _CheckedComboboxMitarbeiter;
			Zustaendigkeiten item;
			Functions.GetSelectedGridItem(gridViewZustaendigkeiten, out item);
			if (item == null) {
				return;
			}
			if (item.Zustaendigkeit == "Hauptansprechpartner") {
				gridViewZustaendigkeiten.Columns["Mitarbeiter"].ColumnEdit = _ComboboxMitarbeiter;
			}
		}

		/// <summary>
		/// Only the fiscal-year frame's booking period can be edited. Editing is cancelled on every
		/// other frame type.
		/// </summary>
		void GridViewFrames_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
			if (gridViewFrames.FocusedColumn.FieldName != (Functions.GetPropertyName(() => new Frame().Buchungsperiode))) {
				return;
			}

			Frame item;
			Functions.GetSelectedGridItem(gridViewFrames, out item);
			if (item == null) {
				return;
			}
			if (item.Frametype != EnumsWizard.FrameType.Wirtschaftsjahr) {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The group column (process name) is never editable. The client date and client rule cells
		/// are locked when the process has no client date rule. Opening the start-period editor
		/// refills the shared combo for this row's period: month and NichtVorhanden use the monthly
		/// list, quarter the quarterly list, and year and null the yearly list.
		/// </summary>
		void GridViewVorgaenge_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
			if (gridViewVorgaenge.FocusedColumn.FieldName == _colNameVorgang) {
				e.Cancel = true;
				return;
			}
			Vorgang item;
			Functions.GetSelectedGridItem(gridViewVorgaenge, out item);
			if (item == null) {
				return;
			}
			if (gridViewVorgaenge.FocusedColumn.FieldName == _colNameTerminMandant || gridViewVorgaenge.FocusedColumn.FieldName == _colNameTerminregelMandant) {
				if (string.IsNullOrWhiteSpace(item.TerminregelMandant)) {
					e.Cancel = true;
					return;
				}
			} else if (gridViewVorgaenge.FocusedColumn.FieldName == _colNameStartperiode) {
				string IdBasisvorgang = item.IdBasisvorgang;
				switch (item.Buchungsperiode) {
					case EnumsWizard.Buchungsperiode.Monat:
					case EnumsWizard.Buchungsperiode.NichtVorhanden:
						FillCboStartperiodeMonat(IdBasisvorgang);
						break;

					case EnumsWizard.Buchungsperiode.Quartal:
						FillCboStartperiodeQuartal(IdBasisvorgang);
						break;

					case EnumsWizard.Buchungsperiode.Jahr:
					case null:
						FillCboStartperiodeJahr(IdBasisvorgang);
						break;
				}
			}
		}

		/// <summary>
		/// When the booking period of a frame changes, the start-period page's data flag is
		/// cleared. InitPageVorgaenge then rebuilds the process rows with the new period on the
		/// next Next.
		/// </summary>
		void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			if (e.Column.FieldName == "Buchungsperiode" && gridViewFrames.ActiveEditor.OldEditValue != e.Value) {
				Page page = _pages.FirstOrDefault(p => p.WizardPage == this.wizardPageStartperiode);
				if (page != null) {
					page.InitializedData = false;
				}
			}
		}

		/// <summary>
		/// Sets the completion texts; the data flag is cleared again on a template change. It needs
		/// SelectedTemplate, so it is called only after a template was chosen.
		/// </summary>
		void InitPageCompleteWizard() {
			if (PageIsInitializedData(completionWizardPage1)) {
				return;
			}

			completionWizardPage1.Text = "Die Servicevereinbarung anlegen.";
			completionWizardPage1.FinishText = GetFinishText();
			completionWizardPage1.ProceedText = "Betätigen Sie \"Fertigstellen\", um die Servicevereinbarung anzulegen und den Assistenten zu schließen.";
		}

		string GetFinishText() {
			if (!_serviceAgreementSourceData.IsBatchProcess) {
				return "Die Angaben für die neue Servicevereinbarung \"" + SelectedTemplate.Servicevorlage +
					"\" für den Mandanten \"" + _mandant + "\" wurden vollständig erfasst.";
			} else {
				return "Die Angaben für die neue Servicevereinbarung \"" + SelectedTemplate.Servicevorlage + "\" wurden für die Stapelverarbeitung vollständig erfasst.";
			}
		}

		/// <summary>
		/// Asks for confirmation. It returns true when the user answers No, meaning the wizard
		/// should stay open.
		/// </summary>
		bool CancelWizard() {
			var result = System.Windows.Forms.MessageBox.Show("Soll der Assistent wirklich beendet werden ohne die Daten in das Portal zu senden?", "Abbrechen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
			return result == System.Windows.Forms.DialogResult.No;
		}

		/// <summary>
		/// Escape asks first. Answering No returns false and keeps the form open. Yes closes the
		/// form, and WizardForm_FormClosing then reports Cancel because _finish is false.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (keyData == Keys.Escape) {
				if (CancelWizard()) {
					return false;
				}
				this.Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e) {
			if (CancelWizard()) {
				e.Cancel = true;
			} else {
				this.Close();
			}
		}

		/// <summary>
		/// Resets _finish first, so a validation failure or an exception from the send leaves the
		/// form reporting Cancel. In batch mode nothing is sent here. The form closes with _finish
		/// true, and DoSendServiceAgreementToSdn is called separately for each client.
		/// </summary>
		void WizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e) {
			_finish = false;
			if (!ValidateInputs()) {
				return;
			}
			if (!_serviceAgreementSourceData.IsBatchProcess) {
				//Die Serviceagreement am Portal anlegen
				DoSendServiceAgreementToSdn(_serviceAgreementSourceData);
			}
			_finish = true;
			this.Close();
		}

		/// <summary>
		/// The tenant Guid is always required. A positive client number is required only outside
		/// batch mode, where a single client is sent from this form.
		/// </summary>
		bool ValidateInputs() {
			if (string.IsNullOrEmpty(_serviceAgreementSourceData.TenantOrganizationGuid)) {
				System.Windows.Forms.MessageBox.Show("Die TenantId ist nicht gefüllt.", "Vorgang nicht möglich", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			if (!_serviceAgreementSourceData.IsBatchProcess && _serviceAgreementSourceData.MandantNummer <= 0) {
				System.Windows.Forms.MessageBox.Show($"Die MandantNummer ist nicht richtig gefüllt. Aktueller Wert = {_serviceAgreementSourceData.MandantNummer}", "Vorgang nicht möglich", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends one service agreement to the portal for the given source data. The invoke string
		/// has the form "TenantId=T;MandantId=42;OperationId=&lt;new Guid&gt;;OperationTags=X;".
		/// Execute fills ret with the error count, plus warnings, the error log and a log file
		/// name. Any ret other than "0" is logged and thrown as an ApplicationException. On
		/// success, the fiscal-year frame's booking period is saved back when the template covers
		/// Fibu.
		/// </summary>
		public void DoSendServiceAgreementToSdn(IServiceAgreementSourceData serviceAgreementSourceData) {
			_serviceAgreementSourceData = serviceAgreementSourceData;
			string invokeValue = "TenantId=" + serviceAgreementSourceData.TenantOrganizationGuid + ";" +
				$"MandantId={serviceAgreementSourceData.MandantNummer};" +
				$"OperationId={Guid.NewGuid()};" +
				"OperationTags=" + OperationTagsValue + ";";

			string errorlog = string.Empty;
			string ret = string.Empty;
			string warnings = string.Empty;
			string logfileResultParameter = string.Empty;

			//alle benötigten (erweiterten) Daten aus dem GUI holen
			if (_serviceAgreementSourceData.IsBatchProcess) {
				//Bei der Stapelverarbeitung wurden die im ersten Wizardschritt ermittelten 
				//Daten nicht befüllt. Frames und Vorgänge werden daher hier ermittelt.
				_framesCheck = new FramesCheck(_serviceAgreementSourceData.MandantNummer, _kalenderjahreToCreate, _wirtschaftsjahreToCreate);
				_mandantenDaten = null;
				EnumsWizard.Buchungsperiode? bp = null;
				bool buchungsperiodeExists;
				bool wirtschaftsjahrExists;
				var framesForSachgebiet = GetFramesForSachgebiet(out buchungsperiodeExists, out wirtschaftsjahrExists);
				var fr1 = framesForSachgebiet?.FirstOrDefault(f => f.Buchungsperiode != null);
				if (fr1 != null) {
					bp = fr1.Buchungsperiode;
				}
				gridControlFrames.DataSource = framesForSachgebiet;

				var vorgaenge = GetVorgaenge(bp);
				gridControlVorgaenge.DataSource = vorgaenge;
			}

			// Liefertermine must be read from the grid before the send, because callers use it
			// afterwards.
			Liefertermine = GetLiefertermine();
			Common.Business.Global.CPM2.Messages.CreateServiceAgreementFromTemplateAction csafta = GetInstanceCreateServiceAgreementFromTemplateAction();
			csafta.ServiceAgreement = GetServiceAgreement();
			Frame WirtschaftsjahrFrame;
			csafta.Wirtschaftsjahr = GetWirtschaftsjahr(out WirtschaftsjahrFrame);
			// The library connection lives only for the Execute call and is disposed right after
			// it.
			using (BoLibraryConnection boConnect = new BoLibraryConnection()) {
				csafta.MarkPostkorbEintragAsErledigt = true;
				
 				csafta.Execute(boConnect.BoLibrary, invokeValue, ref ret, ref warnings, ref errorlog, ref logfileResultParameter);
			}

			// Turns each ";" into a line break so that the error message lists one key=value pair
			// per line.
			string invokeValueForLogging = invokeValue.Replace(";", "\r\n");

			// The exception text of the action, when present, is appended to the error log before
			// the message is built.
			if (ret != "0") {
				var exmsg = csafta.Exception;
				if (exmsg != null) {
					errorlog += string.Format("\r\n{0}", exmsg);
				}
				string msg = "schedulerAction.Execute: Fehleranzahl: " + ret + " - Warnungen-Anzahl: " + warnings + "\r\n" + invokeValueForLogging + "Logdatei: " + logfileResultParameter + "\r\nFehlernachricht: " + errorlog;
				Functions.Log(msg);
				throw new System.ApplicationException(msg);
			} else {
				Functions.Log(string.Format("Die Nachricht zum Anlegen der Servicevereinbarung wurde erfolgreich gesendet.\r\nMandant-Nr: {0}", serviceAgreementSourceData.MandantNummer));
				if (!string.IsNullOrWhiteSpace(logfileResultParameter)) {
					Functions.Log("schedulerAction.Execute: Logdatei " + logfileResultParameter);
				}

				// The frame is saved even when GetWirtschaftsjahr returned null because the frame
				// had no booking period. In that case the frame is still assigned to the out
				// parameter.
				if (WirtschaftsjahrFrame != null && BuchungsperiodeExists()) {
					_serviceAgreementSourceData.SaveBuchungsperiode(WirtschaftsjahrFrame);
				}
			}
		}

		/// <summary>
		/// Copies name, id, both delivery dates and the start period of every row in the process
		/// grid. It returns an empty list when the grid has no process list.
		/// </summary>
		System.Collections.Generic.List<Liefertermin> GetLiefertermine() {
			System.Collections.Generic.List<Liefertermin> ret = new System.Collections.Generic.List<Liefertermin>();
			System.Collections.Generic.List<Vorgang> vorgaenge = gridControlVorgaenge.DataSource as System.Collections.Generic.List<Vorgang>;
			if (vorgaenge != null) {
				foreach (Vorgang vorg in vorgaenge) {
					Liefertermin li = new Liefertermin() {
						VorgangsName = vorg.Name,
						VorgangsGuid = vorg.Id,
						LieferterminMandant = vorg.LieferterminMandant,
						LieferterminKanzlei = vorg.LieferterminKanzlei,
						Startperiode = vorg.Startperiode
					};
					ret.Add(li);
				}
			}
			return ret;
		}


		/// <summary>
		/// Builds one row per process of the selected template. The booking period is chosen per
		/// process, and the start period is built from the source's start month and year, unless
		/// SetDefaultStartPeriod supplies another text. Both delivery dates start from the source
		/// and are then normalized against the template's date rules, so that
		/// ValidatePageStartperiode passes for the initial rows.
		/// </summary>
		System.Collections.Generic.List<Vorgang> GetVorgaenge(EnumsWizard.Buchungsperiode? buchungsperiode) {
			// Holds the period chosen for the current process. The loop always passes the original
			// argument, so one process's choice never carries over to the next.
			EnumsWizard.Buchungsperiode? buchungsperiode1 = buchungsperiode;
			System.Collections.Generic.List<Vorgang> vorgaenge = new System.Collections.Generic.List<Vorgang>();
			ServiceAgreementTemplate templ = this.SATsFromCpm.data.FirstOrDefault(sa => sa.id == this.SelectedTemplate.Id);
			if (templ != null) {
				foreach (Process vorgang in templ.processes) {
					buchungsperiode1 = PeriodeFromVorgang(vorgang, buchungsperiode);
					Vorgang vor = new Vorgang() {
						Buchungsperiode = buchungsperiode1,
						Name = vorgang.name,
						Id = vorgang.id,
						IdBasisvorgang = vorgang.typeOfWorkId,
						Startperiode = Functions.BuildStartperiode(_serviceAgreementSourceData.StartperiodeMonat, _serviceAgreementSourceData.StartperiodeJahr, buchungsperiode1),
						LieferterminMandant = _serviceAgreementSourceData.LieferterminMandant,
						TerminregelMandant = vorgang.clientDeliveryDate,
						LieferterminKanzlei = _serviceAgreementSourceData.LieferterminKanzlei,
						TerminregelKanzlei = vorgang.firmDeliveryDate,
						Sachgebiet = vorgang.serviceAreaName
					};
					// Without a client date rule, the client date is dropped and the client
					// checkbox stays off. The firm side follows the rule only when no firm date is
					// given.
					if (string.IsNullOrWhiteSpace(vor.TerminregelMandant)) {
						vor.LieferterminMandant = null;
						vor.UseTerminregelMandant = false;
						if (vor.LieferterminKanzlei == null) {
							vor.UseTerminregelKanzlei = true;
						}
					} else {
						// With a client rule but no client date, both sides follow the rule and
						// the firm date is dropped. ValidatePageStartperiode rejects a firm date
						// without a client date in this case.
						if (vor.LieferterminMandant == null) {
							vor.UseTerminregelMandant = true;
							vor.UseTerminregelKanzlei = true;
							vor.LieferterminKanzlei = null;
						} else if (vor.LieferterminKanzlei == null) {
							vor.UseTerminregelKanzlei = true;
						}
					}

					string startperiode = SetDefaultStartPeriod(vorgang);
					if (!string.IsNullOrEmpty(startperiode)) {
						vor.Startperiode = startperiode;
					}
					vorgaenge.Add(vor);
				}
			}
			return vorgaenge;
		}

		Common.Business.Global.CPM2.Messages.CreateServiceAgreementFromTemplateAction GetInstanceCreateServiceAgreementFromTemplateAction() {
			return new Common.Business.Global.CPM2.Messages.CreateServiceAgreementFromTemplateAction();
		}

		/// <summary>
		/// Creates the agreement with a new Id, which is also stored in ServiceAgreementId. It adds
		/// one process per grid row. Missing delivery dates are sent as DateTime.MinValue, and
		/// "Gesondert starten" also gives a MinValue start date through GetStartTermin.
		/// </summary>
		Common.Business.Global.CPM2.Messages.ServiceAgreement GetServiceAgreement() {
			this.ServiceAgreementId = System.Guid.NewGuid().ToString();
			Common.Business.Global.CPM2.Messages.ServiceAgreement sa = new Common.Business.Global.CPM2.Messages.ServiceAgreement() {
				Id = ServiceAgreementId,
				ClientId = _serviceAgreementSourceData.MandantPortalOrganizationGuid,
				TemplateId = this.SelectedTemplate.Id,
				BusinessUnitId = this.BusinessUnitId
			};
			System.Collections.Generic.List<Vorgang> vorgaenge = gridControlVorgaenge.DataSource as System.Collections.Generic.List<Vorgang>;
			if (vorgaenge != null) {
				foreach (Vorgang vorgang in vorgaenge) {
					System.DateTime termin1 = DateTime.MinValue;
					if (vorgang.LieferterminKanzlei != null) {
						termin1 = (System.DateTime)vorgang.LieferterminKanzlei;
					}
					System.DateTime termin2 = DateTime.MinValue;
					if (vorgang.LieferterminMandant != null) {
						termin2 = (System.DateTime)vorgang.LieferterminMandant;
					}

					Common.Business.Global.CPM2.Messages.Process proc = new Common.Business.Global.CPM2.Messages.Process {
						Id = vorgang.Id,
						StartDate = GetStartTermin(vorgang),
						FirmDeliveryDate = termin1,
						ClientDeliveryDate = termin2
					};
					sa.Processes.Add(proc);
				}
			}
			return sa;
		}

		/// <summary>
		/// Returns null when the frames grid has no list, when there is no fiscal-year frame or
		/// when that frame has no booking period. Otherwise start, end, Guid and booking period
		/// come from the frame, and the balance-sheet deadline comes from
		/// GetFristAufstellungHandelsbilanz.
		/// </summary>
		Common.Business.Global.CPM2.Messages.Wirtschaftsjahr GetWirtschaftsjahr(out Frame frameWj) {
			frameWj = null;
			System.Collections.Generic.List<Frame> frames = gridControlFrames.DataSource as System.Collections.Generic.List<Frame>;
			if (frames == null) {
				return null;
			}
			frameWj = frames.FirstOrDefault(f => f.Frametype == EnumsWizard.FrameType.Wirtschaftsjahr);
			if (frameWj == null) {
				return null;
			}			
			EnumsWizard.Buchungsperiode? buchungsperiode = frameWj.Buchungsperiode;
			if (buchungsperiode == null) {
				return null;
			}

			Common.Business.Global.CPM2.Messages.Wirtschaftsjahr frameWirtschaftsjahrPortal = new Common.Business.Global.CPM2.Messages.Wirtschaftsjahr() {
				Start = frameWj.Beginn,
				End = frameWj.Ende,
				GUID = frameWj.GUID,
				FibuPeriodeStart = frameWj.Beginn,
				FibuPeriode = MapCpmBuchungsperiode(buchungsperiode)
			};

			wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline annualAccountsDeadline;
			frameWirtschaftsjahrPortal.SetFristAufstellungHandelsbilanz = GetFristAufstellungHandelsbilanz(frameWj, out annualAccountsDeadline);
			frameWirtschaftsjahrPortal.FristAufstellungHandelsbilanz = annualAccountsDeadline;
			return frameWirtschaftsjahrPortal;
		}

		/// <summary>
		/// When the combo was shown, its index maps to 3, 6 or 12 months or to unspecified, and the
		/// result is true. With no selection (index -1) the deadline stays unspecified. When the
		/// combo was hidden, the REST service is asked instead.
		/// </summary>
		bool GetFristAufstellungHandelsbilanz(Frame wirtschaftsjahrFrame, out wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline annualAccountsDeadline) {
			annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Unspecified;

			bool frameWilldhajasResult;
			if (_cboFristHandelsbilanzVisible) {
				switch (cboFristHandelsbilanz.SelectedIndex) {
					case 0:
						annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month3;
						break;
					case 1:
						annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month6;
						break;
					case 2:
						annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month12;
						break;
					case 3:
						annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Unspecified;
						break;
				}
				frameWilldhajasResult = true;
			} else {
				frameWilldhajasResult = GetFristAufstellungHandelsbilanzFromCpmWjPerAPI(wirtschaftsjahrFrame, out annualAccountsDeadline);
			}

			return frameWilldhajasResult;
		}

		/// <summary>
		/// Returns true with an unspecified deadline when FramesCheck does not allow a deadline for
		/// the frame. A failed request yields 12 months. An empty response returns false. Otherwise
		/// quotes are stripped and, when both marker texts are present, the text from the deadline
		/// marker up to the next ',' (or '}') is searched for "12", then "6", then "3". A response
		/// lacking the markers yields 12 months. Exceptions are logged and return false.
		/// </summary>
		bool GetFristAufstellungHandelsbilanzFromCpmWjPerAPI(Frame wirtschaftsjahrFrame, out wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline annualAccountsDeadline) {
			bool ret = false;
			annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Unspecified;

			try {
				if (_framesCheck.FristHandelsbilanzAllowed(wirtschaftsjahrFrame)) {
					string domainName = SdnApiHelper.GetDomainNameSdn();
					string relativeUri = $"sdn/cpm-rest/cpm/v1/frames/{wirtschaftsjahrFrame.GUID}";
					System.Net.HttpStatusCode statusCode;
					string response;
					if (!SdnApiHelper.GetSdnResponseAndStatusCode(domainName, relativeUri, _serviceAgreementSourceData.AccessToken(), out statusCode, out response)) {
						annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month12;
						ret = true;
					} else {
						if (!SdnApiHelper.ResponseStreamIsEmpty(response)) {
							response = response.Replace("\"", "");
							if (response.Contains("Art des Jahresabschlusses : Bilanz") && response.Contains("Frist zur Aufstellung der Handelsbilanz")) {
								string anchor = "Frist zur Aufstellung der Handelsbilanz";
								int pos = response.IndexOf(anchor);
								if (pos >= 0) {
									string s = response.Substring(pos);
									pos = s.IndexOf(',');
									if (pos < 0) {
										pos = s.IndexOf('}');
									}
									if (pos >= 0) {
										s = s.Substring(0, pos);
										if (s.Contains("12")) {
											annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month12;
										} else if (s.Contains("6")) {
											annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month6;
										} else if (s.Contains("3")) {
											annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month3;
										} else {
											annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Unspecified;
										}
										ret = true;
									}
								}
							} else {
								annualAccountsDeadline = wk.cpm.api.proto3.frameDe.FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline.Month12;
								ret = true;
							}
						}
					}
				} else {
					ret = true; //Die Anzeige für die FristAufstellung ist ausnahmsweise in Ordnung - wird jedoch nicht abgefragt
				}
			} catch (Exception ex) {
				Functions.Log(ex.ToString());
			}

			return ret;
		}

		/// <summary>
		/// A null period and NichtVorhanden both map to Unspecified.
		/// </summary>
		wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod MapCpmBuchungsperiode(EnumsWizard.Buchungsperiode? buchungsperiode) {
			if (buchungsperiode != null) {
				switch ((EnumsWizard.Buchungsperiode)buchungsperiode) {
					case EnumsWizard.Buchungsperiode.Monat:
						return wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod.Month;
					case EnumsWizard.Buchungsperiode.Quartal:
						return wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod.Quarter;
					case EnumsWizard.Buchungsperiode.Jahr:
						return wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod.Year;
					case EnumsWizard.Buchungsperiode.NichtVorhanden:
						return wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod.Unspecified;
				}
			}
			return wk.cpm.api.proto3.frameDe.FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod.Unspecified;
		}

		/// <summary>
		/// Handles Next: sets up the page being left or the one that follows it, and blocks the
		/// step when needed. It then moves to the next page in _pages whose Show flag is set and
		/// marks the event handled, so the hidden pages are skipped. When no later visible page
		/// exists, the wizard's default step applies.
		/// </summary>
		void wizardControl1_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e) {
			hyperLinkServicevorlagen.Visible = false;
			if (e.Page == welcomeWizardPage1) {
				if (!InitPageTemplates()) {
					e.Handled = true;
					return;
				}

			} else if (e.Page == this.wizardPageTemplates) {

				Template selTemplate;
				Functions.GetSelectedGridItem(gridViewTemplates, out selTemplate);
				if (selTemplate == null) {
					System.Windows.Forms.MessageBox.Show("Bitte wählen Sie eine Vorlage aus.", "Vorlage auswählen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					e.Handled = true;
					return;
				}

				// A different template invalidates the data of every page. This includes the
				// templates page itself, whose list InitPageTemplates reloads the next time it is
				// reached from the welcome page.
				if (SelectedTemplate != null && selTemplate.Id != this.SelectedTemplate.Id) {
					foreach (Page page in _pages) {
						page.InitializedData = false;
					}
				}
				this.SelectedTemplate = selTemplate;

				if (SelectedTemplate != null) {
					_descriptionTextMandantUndVorlage = "Servicevorlage: " + SelectedTemplate.Servicevorlage;
					if (!string.IsNullOrEmpty(_descriptionTextMandant)) {
						_descriptionTextMandantUndVorlage = _descriptionTextMandant + " - " + _descriptionTextMandantUndVorlage;
					}
					// Both later pages are prepared here because they need the selected template.
					// In batch mode the periods page is hidden, but its grid is still filled here.
					InitPageFrames();
					InitPageCompleteWizard();
				}

			} else if (e.Page == wizardPageZeitraeume) {

				InitPageVorgaenge();

			} else if (e.Page == wizardPageStartperiode) {
				// The start page's rows are checked before leaving it. On failure the offending
				// row is focused and the step is blocked.
				if (!ValidatePageStartperiode()) {
					e.Handled = true;
					return;
				}
			}

			// Finds the page after e.Page in _pages, skipping every entry whose Show flag is
			// false.
			DevExpress.XtraWizard.BaseWizardPage nextPage = null;
			bool found = false;
			foreach (Page page in _pages) {
				if (!found) {
					found = page.WizardPage == e.Page;
				} else if (page.Show) {
					nextPage = page.WizardPage;
					break;
				}
			}
			if (nextPage != null) {
				wizardControl1.SelectedPage = nextPage;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Checks the rows in list order and stops at the first failure, focusing that row. A
		/// client date is needed when a client rule exists but is switched off, and a firm date is
		/// needed when the firm rule is off. A firm date is not allowed without a client date when
		/// a client rule exists. When both dates are set, the client date must lie strictly before
		/// the firm date. Returns true when the grid holds no process list.
		/// </summary>
		bool ValidatePageStartperiode() {
			bool ret = true;
			System.Collections.Generic.List<Vorgang> vorgaenge = gridControlVorgaenge.DataSource as System.Collections.Generic.List<Vorgang>;
			if (vorgaenge == null) {
				return true;
			}
			int rowHandle = 0;
			foreach (Vorgang vorg in vorgaenge) {
				if (!string.IsNullOrWhiteSpace(vorg.TerminregelMandant) && !vorg.UseTerminregelMandant && vorg.LieferterminMandant == null) {
					gridViewVorgaenge.FocusedRowHandle = rowHandle;
					gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameTerminMandant];
					System.Windows.Forms.MessageBox.Show("Bitte aktivieren Sie entweder die Terminregel Mandant (Checkbox) oder erfassen Sie ein Datum für den Liefertermin Mandant.", "Servicevereinbarung anlegen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					ret = false;
					break;
				}
				if (!vorg.UseTerminregelKanzlei && vorg.LieferterminKanzlei == null) {
					gridViewVorgaenge.FocusedRowHandle = rowHandle;
					gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameTerminKanzlei];
					System.Windows.Forms.MessageBox.Show("Bitte aktivieren Sie entweder die Terminregel Kanzlei (Checkbox) oder erfassen Sie ein Datum für den Liefertermin Kanzlei.", "Servicevereinbarung anlegen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					ret = false;
					break;
				}
				if (vorg.LieferterminMandant == null && !string.IsNullOrWhiteSpace(vorg.TerminregelMandant) && vorg.LieferterminKanzlei != null) {
					gridViewVorgaenge.FocusedRowHandle = rowHandle;
					gridViewVorgaenge.FocusedColumn = gridViewVorgaenge.Columns[_colNameTerminregelKanzlei];
					System.Windows.Forms.MessageBox.Show("Wenn kein Liefertermin Mandant erfasst wurde, muss die Terminregel auch auf den Liefertermin Kanzlei angewandt werden. Bitte aktivieren Sie den Check \"Anwendung der Terminregel aus der Vorlage für Liefertermin Kanzlei\"", "Servicevereinbarung anlegen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					ret = false;
					break;
				}
				if (vorg.LieferterminMandant != null && vorg.LieferterminKanzlei != null && vorg.LieferterminMandant >= vorg.LieferterminKanzlei) {
					gridViewVorgaenge.FocusedRowHandle = rowHandle;
					System.Windows.Forms.MessageBox.Show("Der Liefertermin Mandant muss immer vor dem Liefertermin Kanzlei liegen. Bitte korrigieren Sie entsprechend. Sie können auch die Terminregel aus der Servicevereinbarung anwenden.", "Servicevereinbarung anlegen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					ret = false;
					break;
				}
				rowHandle += 1;
			}
			return ret;
		}

		/// <summary>
		/// Mirror of the Next navigation. It walks _pages backwards from e.Page to the nearest page
		/// whose Show flag is set.
		/// </summary>
		void wizardControl1_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e) {
			DevExpress.XtraWizard.BaseWizardPage nextPage = null;
			bool found = false;
			for (int i = _pages.Count - 1; i >= 0; i--) {
				Page page = _pages[i];
				if (!found) {
					found = page.WizardPage == e.Page;
				} else if (page.Show) {
					nextPage = page.WizardPage;
					break;
				}
			}
			if (nextPage != null) {
				wizardControl1.SelectedPage = nextPage;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Loads all templates from the REST service under a wait cursor, which is reset on each
		/// return path. An empty access token sets loginFailed and returns false after a message
		/// box. An empty response returns false with "no templates found". Otherwise the JSON is
		/// deserialized, reduced to active templates and sorted by name with string.CompareTo.
		/// </summary>
		bool GetServiceAgreementsFromCpm(out bool loginFailed, out string errorText) {
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			errorText = "";
			loginFailed = false;
			string domainName = SdnApiHelper.GetDomainNameSdn();
			string relativeUri = "sdn/cpm-rest/cpm/v1/serviceagreementtemplates";
			string accessToken = _serviceAgreementSourceData.AccessToken();
			if (string.IsNullOrEmpty(accessToken)) {
				loginFailed = true;
				System.Windows.Forms.MessageBox.Show("Um die Servicevorlagen abzurufen, müssen Sie sich mit Ihrem Benutzernamen und Passwort in DORRINEX OneClick anmelden.", "Servicevorlagen ermitteln", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				errorText = "Die Servicevorlagen konnten nicht abgerufen werden, weil der Logindialog abgebrochen wurde.";
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return false;
			}
			string response = SdnApiHelper.GetSdnResponse(domainName, relativeUri, accessToken);
			if (SdnApiHelper.ResponseStreamIsEmpty(response)) {
				errorText = "Es wurden keine Servicevorlagen gefunden.";
				Functions.Log("Die Servicevorlagen konnten nicht ermittelt werden. Der response-string war leer: " + response);
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return false;
			}
			this.SATsFromCpm = Newtonsoft.Json.JsonConvert.DeserializeObject<ServiceAgreementTemplates>(response);
			this.SATsFromCpm.data = Functions.GetActiveTemplates(this.SATsFromCpm.data);
			//alphabetisch nach Name der Vorlage
			if (this.SATsFromCpm != null && this.SATsFromCpm.data != null) {
				this.SATsFromCpm.data.Sort(delegate (ServiceAgreementTemplate sa1, ServiceAgreementTemplate sa2) { return sa1.name.CompareTo(sa2.name); });
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
			return true;
		}

		void hyperLinkServicevorlagen_Click(object sender, EventArgs e) {
			_serviceAgreementSourceData.OpenStableLink("#/links/cpm/service-agreement-template-list");
		}

		/// <summary>
		/// The link to the template list in the browser is visible only while the templates page is
		/// shown.
		/// </summary>
		void WizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e) {
			this.hyperLinkServicevorlagen.Visible = e.Page == wizardPageTemplates;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls. The order in Pages.AddRange defines the order of
		/// _pages and thus the navigation. The image keys "calendar" (index 0) and "info" (index 1)
		/// are what InitPageVorgaenge uses for the date buttons and the info button.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
			this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			this.hyperLinkServicevorlagen = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.wizardPageTemplates = new DevExpress.XtraWizard.WizardPage();
			this.gridControlTemplates = new DevExpress.XtraGrid.GridControl();
			this.gridViewTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
			this.wizardPageStartperiode = new DevExpress.XtraWizard.WizardPage();
			this.gridControlVorgaenge = new DevExpress.XtraGrid.GridControl();
			this.gridViewVorgaenge = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.wizardPageZustaendigkeiten = new DevExpress.XtraWizard.WizardPage();
			this.gridControlZustaendigkeiten = new DevExpress.XtraGrid.GridControl();
			this.gridViewZustaendigkeiten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelZustaendigkeiten = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageZeitraeume = new DevExpress.XtraWizard.WizardPage();
			this.cboFristHandelsbilanz = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelQuelleFristHandelsbilanz = new DevExpress.XtraEditors.LabelControl();
			this.txtStartperiode = new DevExpress.XtraEditors.TextEdit();
			this.labelQuelleJahreseinstellungen = new DevExpress.XtraEditors.LabelControl();
			this.gridControlFrames = new DevExpress.XtraGrid.GridControl();
			this.gridViewFrames = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelQuelleStartPeriode = new DevExpress.XtraEditors.LabelControl();
			this.txtBearbeitungsmerkmaleAnlageAus = new DevExpress.XtraEditors.TextEdit();
			this.labelQuelleAnlageAus = new DevExpress.XtraEditors.LabelControl();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
			this.wizardControl1.SuspendLayout();
			this.wizardPageTemplates.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlTemplates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).BeginInit();
			this.wizardPageStartperiode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlVorgaenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVorgaenge)).BeginInit();
			this.wizardPageZustaendigkeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlZustaendigkeiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewZustaendigkeiten)).BeginInit();
			this.wizardPageZeitraeume.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboFristHandelsbilanz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartperiode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlFrames)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFrames)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBearbeitungsmerkmaleAnlageAus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl1
			// 
			this.wizardControl1.CancelText = "Abbrechen";
			this.wizardControl1.Controls.Add(this.hyperLinkServicevorlagen);
			this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPageTemplates);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.wizardPageStartperiode);
			this.wizardControl1.Controls.Add(this.wizardPageZustaendigkeiten);
			this.wizardControl1.Controls.Add(this.wizardPageZeitraeume);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.FinishText = "&Fertigstellen";
			this.wizardControl1.HelpText = "&Hilfe";
			this.wizardControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.ImageOptions.Image")));
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.NextText = "&Weiter >";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
				this.welcomeWizardPage1,
				this.wizardPageTemplates,
				this.wizardPageZeitraeume,
				this.wizardPageStartperiode,
				this.wizardPageZustaendigkeiten,
				this.completionWizardPage1});
			this.wizardControl1.PreviousText = "< &Zurück";
			this.wizardControl1.Size = new System.Drawing.Size(635, 401);
			this.wizardControl1.TitleImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.TitleImageOptions.Image")));
			this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
			this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
			this.wizardControl1.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_PrevClick);
			// 
			// hyperLinkServicevorlagen
			// 
			this.hyperLinkServicevorlagen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.hyperLinkServicevorlagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("hyperLinkServicevorlagen.ImageOptions.Image")));
			this.hyperLinkServicevorlagen.Location = new System.Drawing.Point(14, 369);
			this.hyperLinkServicevorlagen.Name = "hyperLinkServicevorlagen";
			this.hyperLinkServicevorlagen.Size = new System.Drawing.Size(199, 20);
			this.hyperLinkServicevorlagen.TabIndex = 12;
			this.hyperLinkServicevorlagen.Text = "Servicevorlagen im Browser anzeigen";
			this.hyperLinkServicevorlagen.Click += new System.EventHandler(this.hyperLinkServicevorlagen_Click);
			// 
			// welcomeWizardPage1
			// 
			this.welcomeWizardPage1.Name = "welcomeWizardPage1";
			this.welcomeWizardPage1.ProceedText = "";
			this.welcomeWizardPage1.Size = new System.Drawing.Size(418, 269);
			// 
			// wizardPageTemplates
			// 
			this.wizardPageTemplates.Controls.Add(this.gridControlTemplates);
			this.wizardPageTemplates.Name = "wizardPageTemplates";
			this.wizardPageTemplates.Size = new System.Drawing.Size(603, 258);
			this.wizardPageTemplates.Text = "Vorlagen";
			// 
			// gridControlTemplates
			// 
			this.gridControlTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlTemplates.Location = new System.Drawing.Point(0, 0);
			this.gridControlTemplates.MainView = this.gridViewTemplates;
			this.gridControlTemplates.Name = "gridControlTemplates";
			this.gridControlTemplates.Size = new System.Drawing.Size(603, 258);
			this.gridControlTemplates.TabIndex = 1;
			this.gridControlTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewTemplates});
			// 
			// gridViewTemplates
			// 
			this.gridViewTemplates.GridControl = this.gridControlTemplates;
			this.gridViewTemplates.Name = "gridViewTemplates";
			// 
			// completionWizardPage1
			// 
			this.completionWizardPage1.Name = "completionWizardPage1";
			this.completionWizardPage1.Size = new System.Drawing.Size(418, 269);
			// 
			// wizardPageStartperiode
			// 
			this.wizardPageStartperiode.Controls.Add(this.gridControlVorgaenge);
			this.wizardPageStartperiode.DescriptionText = "";
			this.wizardPageStartperiode.Name = "wizardPageStartperiode";
			this.wizardPageStartperiode.Size = new System.Drawing.Size(603, 258);
			this.wizardPageStartperiode.Text = "Startperiode(n) setzen";
			// 
			// gridControlVorgaenge
			// 
			this.gridControlVorgaenge.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlVorgaenge.Location = new System.Drawing.Point(0, 0);
			this.gridControlVorgaenge.MainView = this.gridViewVorgaenge;
			this.gridControlVorgaenge.Name = "gridControlVorgaenge";
			this.gridControlVorgaenge.Size = new System.Drawing.Size(603, 258);
			this.gridControlVorgaenge.TabIndex = 1;
			this.gridControlVorgaenge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewVorgaenge});
			// 
			// gridViewVorgaenge
			// 
			this.gridViewVorgaenge.GridControl = this.gridControlVorgaenge;
			this.gridViewVorgaenge.Name = "gridViewVorgaenge";
			// 
			// wizardPageZustaendigkeiten
			// 
			this.wizardPageZustaendigkeiten.Controls.Add(this.gridControlZustaendigkeiten);
			this.wizardPageZustaendigkeiten.Controls.Add(this.labelZustaendigkeiten);
			this.wizardPageZustaendigkeiten.DescriptionText = "";
			this.wizardPageZustaendigkeiten.Name = "wizardPageZustaendigkeiten";
			this.wizardPageZustaendigkeiten.Size = new System.Drawing.Size(603, 258);
			this.wizardPageZustaendigkeiten.Text = "Zuständigkeit(en) und Mitarbeiter zuordnen";
			// 
			// gridControlZustaendigkeiten
			// 
			this.gridControlZustaendigkeiten.Location = new System.Drawing.Point(31, 65);
			this.gridControlZustaendigkeiten.MainView = this.gridViewZustaendigkeiten;
			this.gridControlZustaendigkeiten.Name = "gridControlZustaendigkeiten";
			this.gridControlZustaendigkeiten.Size = new System.Drawing.Size(552, 180);
			this.gridControlZustaendigkeiten.TabIndex = 2;
			this.gridControlZustaendigkeiten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewZustaendigkeiten});
			// 
			// gridViewZustaendigkeiten
			// 
			this.gridViewZustaendigkeiten.GridControl = this.gridControlZustaendigkeiten;
			this.gridViewZustaendigkeiten.Name = "gridViewZustaendigkeiten";
			// 
			// labelZustaendigkeiten
			// 
			this.labelZustaendigkeiten.Location = new System.Drawing.Point(31, 20);
			this.labelZustaendigkeiten.Name = "labelZustaendigkeiten";
			this.labelZustaendigkeiten.Size = new System.Drawing.Size(76, 13);
			this.labelZustaendigkeiten.TabIndex = 0;
			this.labelZustaendigkeiten.Text = "Zuständigkeiten";
			// 
			// wizardPageZeitraeume
			// 
			this.wizardPageZeitraeume.Controls.Add(this.cboFristHandelsbilanz);
			this.wizardPageZeitraeume.Controls.Add(this.labelQuelleFristHandelsbilanz);
			this.wizardPageZeitraeume.Controls.Add(this.txtStartperiode);
			this.wizardPageZeitraeume.Controls.Add(this.labelQuelleJahreseinstellungen);
			this.wizardPageZeitraeume.Controls.Add(this.gridControlFrames);
			this.wizardPageZeitraeume.Controls.Add(this.labelQuelleStartPeriode);
			this.wizardPageZeitraeume.Controls.Add(this.txtBearbeitungsmerkmaleAnlageAus);
			this.wizardPageZeitraeume.Controls.Add(this.labelQuelleAnlageAus);
			this.wizardPageZeitraeume.Name = "wizardPageZeitraeume";
			this.wizardPageZeitraeume.Size = new System.Drawing.Size(603, 258);
			this.wizardPageZeitraeume.Text = "Quelle und Zeiträume";
			// 
			// cboFristHandelsbilanz
			// 
			this.cboFristHandelsbilanz.Location = new System.Drawing.Point(198, 58);
			this.cboFristHandelsbilanz.Name = "cboFristHandelsbilanz";
			this.cboFristHandelsbilanz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboFristHandelsbilanz.Size = new System.Drawing.Size(396, 20);
			this.cboFristHandelsbilanz.TabIndex = 22;
			this.cboFristHandelsbilanz.Visible = false;
			// 
			// labelQuelleFristHandelsbilanz
			// 
			this.labelQuelleFristHandelsbilanz.Location = new System.Drawing.Point(3, 61);
			this.labelQuelleFristHandelsbilanz.Name = "labelQuelleFristHandelsbilanz";
			this.labelQuelleFristHandelsbilanz.Size = new System.Drawing.Size(187, 13);
			this.labelQuelleFristHandelsbilanz.TabIndex = 21;
			this.labelQuelleFristHandelsbilanz.Text = "Frist zur Aufstellung der Handelsbilanz:";
			this.labelQuelleFristHandelsbilanz.Visible = false;
			// 
			// txtStartperiode
			// 
			this.txtStartperiode.Location = new System.Drawing.Point(198, 36);
			this.txtStartperiode.Name = "txtStartperiode";
			this.txtStartperiode.Size = new System.Drawing.Size(396, 20);
			this.txtStartperiode.TabIndex = 20;
			// 
			// labelQuelleJahreseinstellungen
			// 
			this.labelQuelleJahreseinstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelQuelleJahreseinstellungen.Appearance.Options.UseTextOptions = true;
			this.labelQuelleJahreseinstellungen.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelQuelleJahreseinstellungen.Location = new System.Drawing.Point(3, 73);
			this.labelQuelleJahreseinstellungen.Name = "labelQuelleJahreseinstellungen";
			this.labelQuelleJahreseinstellungen.Size = new System.Drawing.Size(99, 13);
			this.labelQuelleJahreseinstellungen.TabIndex = 19;
			this.labelQuelleJahreseinstellungen.Text = "Jahreseinstellungen:";
			// 
			// gridControlFrames
			// 
			this.gridControlFrames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gridControlFrames.Location = new System.Drawing.Point(3, 92);
			this.gridControlFrames.MainView = this.gridViewFrames;
			this.gridControlFrames.Name = "gridControlFrames";
			this.gridControlFrames.Size = new System.Drawing.Size(597, 166);
			this.gridControlFrames.TabIndex = 18;
			this.gridControlFrames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridViewFrames});
			// 
			// gridViewFrames
			// 
			this.gridViewFrames.GridControl = this.gridControlFrames;
			this.gridViewFrames.Name = "gridViewFrames";
			// 
			// labelQuelleStartPeriode
			// 
			this.labelQuelleStartPeriode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelQuelleStartPeriode.Appearance.Options.UseTextOptions = true;
			this.labelQuelleStartPeriode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelQuelleStartPeriode.Location = new System.Drawing.Point(3, 39);
			this.labelQuelleStartPeriode.Name = "labelQuelleStartPeriode";
			this.labelQuelleStartPeriode.Size = new System.Drawing.Size(143, 13);
			this.labelQuelleStartPeriode.TabIndex = 16;
			this.labelQuelleStartPeriode.Text = "Vorgeschlagene Startperiode:";
			// 
			// txtBearbeitungsmerkmaleAnlageAus
			// 
			this.txtBearbeitungsmerkmaleAnlageAus.Location = new System.Drawing.Point(198, 7);
			this.txtBearbeitungsmerkmaleAnlageAus.Name = "txtBearbeitungsmerkmaleAnlageAus";
			this.txtBearbeitungsmerkmaleAnlageAus.Size = new System.Drawing.Size(396, 20);
			this.txtBearbeitungsmerkmaleAnlageAus.TabIndex = 15;
			// 
			// labelQuelleAnlageAus
			// 
			this.labelQuelleAnlageAus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelQuelleAnlageAus.Appearance.Options.UseTextOptions = true;
			this.labelQuelleAnlageAus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelQuelleAnlageAus.Location = new System.Drawing.Point(3, 10);
			this.labelQuelleAnlageAus.Name = "labelQuelleAnlageAus";
			this.labelQuelleAnlageAus.Size = new System.Drawing.Size(57, 13);
			this.labelQuelleAnlageAus.TabIndex = 11;
			this.labelQuelleAnlageAus.Text = "Anlage aus:";
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "calendar");
			this.imageCollection1.Images.SetKeyName(1, "info");
			// 
			// WizardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(635, 401);
			this.Controls.Add(this.wizardControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("WizardForm.IconOptions.Image")));
			this.Name = "WizardForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
			this.wizardControl1.ResumeLayout(false);
			this.wizardControl1.PerformLayout();
			this.wizardPageTemplates.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlTemplates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewTemplates)).EndInit();
			this.wizardPageStartperiode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlVorgaenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVorgaenge)).EndInit();
			this.wizardPageZustaendigkeiten.ResumeLayout(false);
			this.wizardPageZustaendigkeiten.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlZustaendigkeiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewZustaendigkeiten)).EndInit();
			this.wizardPageZeitraeume.ResumeLayout(false);
			this.wizardPageZeitraeume.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboFristHandelsbilanz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartperiode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlFrames)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFrames)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBearbeitungsmerkmaleAnlageAus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
