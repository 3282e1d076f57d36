/*
 * Builds a dialog that plans one staff member's year and works out that person's pay and cost
 * figures. Callers load the private m-fields through write properties and the activity list
 * through poTaetigkeiten. mShowMonate counts working days and months once for the period.
 * mCalculate reads only the m-fields, derives annual pay, attendance hours, loaded cost, cost per
 * hour and full-time equivalent, and overwrites every display field. The combo, checkbox and
 * edit-field handlers update a field, rerun mCalculate and mark pbDataChanged. This is how user
 * edits flow back into the properties the caller reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Dorrinex.Business.Kanzlei.Base;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Dialog for one staff member's planning sheet. The caller sets the properties, calls
	/// gSetPlanungsZeitraum and then gCalculate, shows the form, and reads the values back after it
	/// is hidden.
	/// </summary>
	public class PersonalPlanungStammblatt : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set to true by every handler that takes over a changed value, and cleared only by
		/// gCalculate. The caller can read it after the dialog is hidden.
		/// </summary>
		public bool											pbDataChanged;
		/// <summary>
		/// Starts as true, so any way of leaving the dialog other than OK counts as cancelled. Only
		/// cmdOK_Click sets it to false.
		/// </summary>
		public bool											pbCanceled			= true;
		/// <summary>
		/// Written only in the switch head of mCalculate. It therefore reflects the activity of the
		/// last calculation, not the last psTaetigkeit assignment.
		/// </summary>
		private int											mlTaetigkeitTyp		= 0;
		/// <summary>
		/// Starts empty, so the first combo selection always counts as a change in
		/// cboTaetigkeit_SelectedIndexChanged.
		/// </summary>
		private string										msTaetigkeit		= "";
		/// <summary>
		/// Salary, benefit and bonus inputs for mCalculate. The edit fields write them back through
		/// their Validated handlers.
		/// </summary>
		private decimal										mdMonatsGehalt		= 0;
		private decimal										mdVWL				= 0;
		private decimal										mdSonderZahlung		= 0;
		private decimal										mdWochenStunden		= 0;
		private decimal										mdAbwesenheitKrankheit = 0;
		private decimal										mdAbwesenheitSchulung = 0;
		private decimal										mdAbwesenheitSonstiges = 0;
		/// <summary>
		/// Pushed into chkMAComplete at the end of every mCalculate, and read back from it by
		/// chkMAComplete_CheckedChanged.
		/// </summary>
		private bool										mbMAComplete		 = false;
		/// <summary>
		/// These stay at 1900-01-01 until gSetPlanungsZeitraum is called. Working days and months
		/// are counted from them.
		/// </summary>
		private DateTime									mdtPlanungBeginn	= new DateTime(1900,1,1);
		private DateTime									mdtPlanungEnde		= new DateTime(1900,1,1);
		/// <summary>
		/// Only used for the working-day count in mShowMonate. It has to be set before
		/// gSetPlanungsZeitraum, because that count is not repeated later.
		/// </summary>
		private int											mlBundesLand		= 0;
		/// <summary>
		/// Both counts are filled by mShowMonate. Only the working days feed the hour figures; the
		/// months scale the salary.
		/// </summary>
		private int											mlAnzahlArbeitstage	= 0;
		private decimal										mdAnzahlMonate		= 0;
		/// <summary>
		/// Only the caller can set this. The vacation field is read-only and has no Validated
		/// handler, so the value stays as supplied.
		/// </summary>
		private decimal										mdAbwesenheitUrlaub	= 0;
		/// <summary>
		/// Employer percentages as whole numbers, so 21 means 21 %. mCalculate picks one of them by
		/// activity type.
		/// </summary>
		private decimal										mdSVChef			= 0;
		private decimal										mdSVMA				= 0;
		private decimal										mdLSTAushilfen		= 0;
		/// <summary>
		/// Denominator of the VbE figure. When it is zero, VbE stays 0.
		/// </summary>
		private decimal										mdStundenKanzleiGesamt	= 0;
		/// <summary>
		/// Null until poTaetigkeiten is assigned. Both the combo items and the name-to-type lookup
		/// come from this table.
		/// </summary>
		private KaMonDataSet.Taetigkeiten_ListeDataTable	moTaetigkeiten		= null;
		private DevExpress.XtraEditors.SimpleButton cmdOK;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtPlanungsZeitraumBeginn;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.TextEdit txtTeam;
		private DevExpress.XtraEditors.ComboBoxEdit cboTaetigkeit;
		private DevExpress.XtraEditors.TextEdit txtMonate;
		private DevExpress.XtraEditors.TextEdit txtWochenStunden;
		private DevExpress.XtraEditors.TextEdit txtVBE;
		private DevExpress.XtraEditors.TextEdit txtAbwesenheitKrankheit;
		private DevExpress.XtraEditors.TextEdit txtAbwesenheitUrlaub;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtAbwesenheitSchulung;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txtAbwesenheitSonstiges;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txtAnwesenheitStunden;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txtMonatsGehalt;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtVWL;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit txtSonderZahlung;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txtBruttoJahresgehalt;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txtAGNebenkostenProzent;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit txtPersonalkosten;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txtPersonalkostenJeStunde;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit txtPlanungsZeitraumEnde;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.CheckEdit chkMAComplete;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txtLEAStunden;
		private DevExpress.XtraEditors.LabelControl lblTeamHinweis;
		private DevExpress.XtraEditors.TextEdit txtArbeitstage;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txtAnwesenheitstage;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the controls. Nothing is computed until the setters, gSetPlanungsZeitraum
		/// and gCalculate have run.
		/// </summary>
		public PersonalPlanungStammblatt()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Working days and months are only counted here, not in mCalculate. The period must be set
		/// before gCalculate, or the figures are based on zero days.
		/// </summary>
		private void mShowMonate()
		{
			WorkDays oWorkDays = new WorkDays();

			// The Bundesland code goes into the working-day count but not into the month count.
			mlAnzahlArbeitstage = oWorkDays.glGetWorkDaysCount(mdtPlanungBeginn, mdtPlanungEnde, mlBundesLand, null);
			mdAnzahlMonate		= oWorkDays.gdGetAnzahlMonate(mdtPlanungBeginn, mdtPlanungEnde);
			txtMonate.Text		= mdAnzahlMonate.ToString("#,##0.0");
			txtArbeitstage.Text	= mlAnzahlArbeitstage.ToString();
		}

		/// <summary>
		/// Needs an exact text match on Bezeichnung, and the first match wins. Returns 0 when
		/// nothing matches. Throws if poTaetigkeiten was never set.
		/// </summary>
		private int mlGetTaetigkeitTyp (string sTaetigkeit)
		{
			int lReturnValue = 0;

			foreach (KaMonDataSet.Taetigkeiten_ListeRow oTaetigkeit in moTaetigkeiten)
			{
				if (sTaetigkeit == oTaetigkeit.Bezeichnung)
				{
					lReturnValue = oTaetigkeit.Typ;
					break;
				}
			}

			return lReturnValue;
		}

		private void mCalculate()
		{
			// All results start at 0, so a guarded division that is skipped shows as 0.
			decimal dSVProzent	= 0;
			decimal dGehalt		= 0;
			decimal dBrutto		= 0;
			decimal dAnwesenheit = 0;
			decimal dBruttoProStunde = 0;
			decimal dVBE = 0;

			#region Arbeitgeberanteil zu den Bruttolöhnen und -gehältern
			// An activity type outside the three cases, including the 0 returned for an unknown
			// name, falls back to the employee rate.
			switch (mlTaetigkeitTyp = mlGetTaetigkeitTyp (msTaetigkeit))
			{
				#region Kanzleinhaber
				// The assignment in the switch head stores the looked-up type on every
				// calculation, before the rate is chosen.
				case (int)eTaetigkeit.Kanzleiinhaber:
					dSVProzent = mdSVChef;
					break;
				#endregion
				#region Mitarbeiter
				case (int)eTaetigkeit.Mitarbeiter:
					dSVProzent = mdSVMA;
					break;
				#endregion
				#region Student
				case (int)eTaetigkeit.Student:
					dSVProzent = mdLSTAushilfen;
					break;
				#endregion
				#region fehlender Typ
				default:
					dSVProzent = mdSVMA;
					break;
				#endregion
			}
			#endregion

			// Example: 12 months * (3000 + 40) + 2000 = 38480.
			dGehalt = (mdAnzahlMonate * (mdMonatsGehalt + mdVWL)) + mdSonderZahlung;

			// Uses working days minus all four kinds of absence, at weekly hours / 5 per day.
			// Example: (250 - 40) * (40 / 5) = 1680 hours. If absences exceed the working days,
			// this turns negative.
			dAnwesenheit = (mlAnzahlArbeitstage - (mdAbwesenheitUrlaub + mdAbwesenheitKrankheit + mdAbwesenheitSchulung + mdAbwesenheitSonstiges)) * (mdWochenStunden / 5);

			// Adds the employer percentage on top of the gross pay. Example: 38480 * 1.21 =
			// 46560.80.
			dBrutto = dGehalt * (1 + (dSVProzent / 100));

			// Only exactly zero is guarded. In that case the cost per hour is shown as 0.
			if (dAnwesenheit != 0)
			{
				// Example: 46560.80 / 1680 = 27.7148, shown as 27.71 €.
				dBruttoProStunde = dBrutto / dAnwesenheit;
			}

			if (mdStundenKanzleiGesamt != 0)
			{
				// Uses the full working days, with no absences subtracted. Example: 250 * 8 / 2000
				// = 1.0.
				dVBE = mlAnzahlArbeitstage * (mdWochenStunden / 5) / mdStundenKanzleiGesamt;
			}

			// Inputs are written back as well as results, so each recalculation reformats the
			// editable fields too.
			txtMonatsGehalt.Text		= mdMonatsGehalt.ToString("#,##0.00 €");
			txtVWL.Text					= mdVWL.ToString("#,##0.00 €");
			txtSonderZahlung.Text		= mdSonderZahlung.ToString("#,##0.00 €");
			// Absence days use the default format, with no grouping or fixed decimals.
			txtAbwesenheitUrlaub.Text	= mdAbwesenheitUrlaub.ToString();
			txtAbwesenheitKrankheit.Text = mdAbwesenheitKrankheit.ToString();
			txtAbwesenheitSchulung.Text = mdAbwesenheitSchulung.ToString();
			txtAbwesenheitSonstiges.Text = mdAbwesenheitSonstiges.ToString();
			txtWochenStunden.Text		= mdWochenStunden.ToString("#,##0.0");
			txtAGNebenkostenProzent.Text = dSVProzent.ToString();
			// Whole amounts only: 38480 shows as 38,480 € and 46560.80 as 46,561 € (separators
			// follow the current culture).
			txtBruttoJahresgehalt.Text	= dGehalt.ToString ("#,##0 €");
			txtAnwesenheitStunden.Text  = dAnwesenheit.ToString("#,##0.00");
			txtPersonalkosten.Text		= dBrutto.ToString("#,##0 €");
			txtPersonalkostenJeStunde.Text = dBruttoProStunde.ToString ("#,##0.00 €");
			txtVBE.Text					= dVBE.ToString("#,##0.0");

			// The same full-working-day hours as the VbE numerator, not the attendance hours.
			txtLEAStunden.Text			= (System.Convert.ToDecimal(mlAnzahlArbeitstage) / 5 * mdWochenStunden).ToString();

			// The same day count as in the attendance hours, but without multiplying by the daily
			// hours. Example: 250 - 40 = 210.
			decimal dAnwesenheitstage = System.Convert.ToDecimal(mlAnzahlArbeitstage) - mdAbwesenheitUrlaub - mdAbwesenheitKrankheit - mdAbwesenheitSchulung - mdAbwesenheitSonstiges;
			txtAnwesenheitstage.Text = dAnwesenheitstage.ToString();

			// Setting Checked to a different value raises chkMAComplete_CheckedChanged, which
			// marks the data as changed.
			chkMAComplete.Checked		= this.mbMAComplete;
		}

		/// <summary>
		/// Display only. The team takes no part in any calculation.
		/// </summary>
		private void mShowTeam (string sTeam)
		{
			// An empty team shows a placeholder and the hint label. A null value throws here.
			bool bHinweisAnzeigen = sTeam.Length == 0;

			// The visibility is reset on each call, so assigning a non-empty team later hides the
			// hint again.
			lblTeamHinweis.Visible = bHinweisAnzeigen;
			if (bHinweisAnzeigen)
			{
				txtTeam.Text = "nicht zugeordnet *";
				lblTeamHinweis.Text = "*) Bitte pflegen Sie die Teamzuordnung im Mitarbeiterstammblatt.";
			}
			else
			{
				txtTeam.Text = sTeam;
			}
		}

		/// <summary>
		/// Number and name are write-only and only shown. Neither is used in the figures.
		/// </summary>
		public string psNummer
		{
			set { this.txtNummer.Text = value; }
		}

		public string psName
		{
			set { this.txtName.Text = value; }
		}

		public string psTeam
		{
			set { mShowTeam(value); }
		}

		/// <summary>
		/// The setter does not recalculate. If the value matches no list entry, the combo keeps its
		/// selection but msTaetigkeit still takes the value.
		/// </summary>
		public string psTaetigkeit
		{
			get { return msTaetigkeit; }
			set
			{
				// Compares each item's text with the value and stops at the first exact match.
				for (int i=0; i < this.cboTaetigkeit.Properties.Items.Count; i++)
				{
					if(this.cboTaetigkeit.Properties.Items[i].ToString() == value)
					{
						// This raises cboTaetigkeit_SelectedIndexChanged before msTaetigkeit is
						// assigned below. The handler therefore recalculates and sets
						// pbDataChanged.
						this.cboTaetigkeit.SelectedIndex = i;
						break;
					}
				}
				msTaetigkeit = value;
			}
		}

		/// <summary>
		/// Stays 0 until mCalculate has run at least once.
		/// </summary>
		public int plTaetigkeitTyp
		{
			get { return mlTaetigkeitTyp; }
		}

		/// <summary>
		/// The setter does not touch the checkbox. The value appears only at the next mCalculate.
		/// </summary>
		public bool pbMAComplete
		{
			get { return mbMAComplete; }
			set { mbMAComplete = value; }
		}

		/// <summary>
		/// Like the other numeric setters, this only stores the value. The fields and results
		/// change on the next gCalculate or handler-driven recalculation.
		/// </summary>
		public decimal pdMonatsGehalt
		{
			get { return mdMonatsGehalt; }
			set { mdMonatsGehalt = value; }
		}

		public decimal pdVWL
		{
			get { return mdVWL; }
			set { mdVWL = value; }
		}

		public decimal pdSonderZahlung 
		{
			get { return mdSonderZahlung; }
			set { mdSonderZahlung = value; }
		}

		/// <summary>
		/// Write-only. The caller keeps its own vacation value, since the dialog cannot change it.
		/// </summary>
		public decimal pdAbwesenheitUrlaub
		{
			set { mdAbwesenheitUrlaub = value; }
		}

		public decimal pdSVChef
		{
			set { mdSVChef = value; }
		}

		public decimal pdSVMA
		{
			set { mdSVMA = value; }
		}

		public decimal pdLSTAushilfen
		{
			set{ mdLSTAushilfen = value; }
		}

		/// <summary>
		/// Total office hours, used only as the VbE divisor.
		/// </summary>
		public decimal pdStundenKanzleiGesamt
		{
			set{ mdStundenKanzleiGesamt = value; }
		}

		/// <summary>
		/// Must be assigned before gSetPlanungsZeitraum to affect the working-day count.
		/// </summary>
		public int plBundesLand
		{
			set { mlBundesLand = value; }
		}

		public decimal pdAbwesenheitKrankheit
		{
			get { return mdAbwesenheitKrankheit; }
			set { mdAbwesenheitKrankheit = value; }
		}

		public decimal pdAbwesenheitSchulung
		{
			get { return mdAbwesenheitSchulung; }
			set { mdAbwesenheitSchulung = value; }
		}

		public decimal pdAbwesenheitSonstiges
		{
			get { return mdAbwesenheitSonstiges; }
			set { mdAbwesenheitSonstiges = value; }
		}

		public decimal pdWochenStunden
		{
			get { return mdWochenStunden; }
			set { mdWochenStunden = value; }
		}

		/// <summary>
		/// Call this after all setters. It clears pbDataChanged, which selection and checkbox
		/// events set while the values were being loaded.
		/// </summary>
		public void gCalculate ()
		{
			mCalculate();
			pbDataChanged = false;
		}

		/// <summary>
		/// Shows both dates as short dates in the current culture and counts days and months at
		/// once. No recalculation happens, so gCalculate must follow.
		/// </summary>
		public void gSetPlanungsZeitraum (DateTime dtBeginn, DateTime dtEnde)
		{
			mdtPlanungBeginn = dtBeginn;
			mdtPlanungEnde   = dtEnde;

			txtPlanungsZeitraumBeginn.Text  = mdtPlanungBeginn.ToShortDateString();
			txtPlanungsZeitraumEnde.Text	= mdtPlanungEnde.ToShortDateString();

			mShowMonate();
		}

		/// <summary>
		/// The list is stored before the items are filled. Selecting index 0 raises the selection
		/// handler, and its recalculation reads moTaetigkeiten.
		/// </summary>
		public KaMonDataSet.Taetigkeiten_ListeDataTable poTaetigkeiten
		{
			set
			{
				moTaetigkeiten = value;

				// Clearing first keeps a second assignment from duplicating the entries.
				cboTaetigkeit.Properties.Items.Clear();

				// Items follow table order, the same order mlGetTaetigkeitTyp searches. A name
				// that appears twice therefore resolves to the first row's type.
				foreach (KaMonDataSet.Taetigkeiten_ListeRow oTaetigkeit in moTaetigkeiten)
				{
					cboTaetigkeit.Properties.Items.Add(oTaetigkeit.Bezeichnung);
				}

				// This always selects the first activity. Set psTaetigkeit afterwards to select
				// the stored one.
				cboTaetigkeit.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Hide instead of Close keeps the instance, so the caller can still read the properties.
		/// </summary>
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Set again so that a dialog shown a second time after OK still reports a cancel.
			pbCanceled = true;
			this.Hide();
		}

		/// <summary>
		/// Does no checks and takes no values from the fields. The properties already hold what the
		/// handlers took over.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			pbCanceled = false;
			this.Hide();
		}

		private void cboTaetigkeit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Takes the text of the newly selected item. The type lookup later matches it against
			// Bezeichnung.
			string sTaetigkeit = this.cboTaetigkeit.Properties.Items[this.cboTaetigkeit.SelectedIndex].ToString();

			// Recalculates and marks a change only when the text really differs. This also stops
			// repeated events for the same entry.
			if (msTaetigkeit != sTaetigkeit)
			{
				msTaetigkeit = sTaetigkeit;

				mCalculate();
				pbDataChanged = true;
			}
		}

		/// <summary>
		/// Parses the field text with the current culture. Only a changed value triggers a
		/// recalculation and sets pbDataChanged. The other Validated handlers follow the same
		/// pattern.
		/// </summary>
		private void txtWochenStunden_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtWochenStunden.Text);
			if (mdWochenStunden != dWert)
			{
				mdWochenStunden = dWert;
				mCalculate();
				pbDataChanged = true;
			}
		}

		private void txtAbwesenheitKrankheit_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtAbwesenheitKrankheit.Text);
			if (mdAbwesenheitKrankheit != dWert)
			{
				mdAbwesenheitKrankheit = dWert;
				mCalculate();
				pbDataChanged = true;
			}		
		}

		private void txtAbwesenheitSchulung_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtAbwesenheitSchulung.Text);
			if (mdAbwesenheitSchulung != dWert)
			{
				mdAbwesenheitSchulung = dWert;
				mCalculate();
				pbDataChanged = true;
			}	
		}

		private void txtAbwesenheitSonstiges_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtAbwesenheitSonstiges.Text);
			if (mdAbwesenheitSonstiges != dWert)
			{
				mdAbwesenheitSonstiges = dWert;
				mCalculate();
				pbDataChanged = true;
			}	
		}

		/// <summary>
		/// Example: 3000 changed to 3200, with 12 months, 40 VWL and 2000 bonus. The gross pay
		/// becomes 12 * 3240 + 2000 = 40880.
		/// </summary>
		private void txtMonatsGehalt_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtMonatsGehalt.Text);
			if (mdMonatsGehalt != dWert)
			{
				mdMonatsGehalt = dWert;
				mCalculate();
				pbDataChanged = true;
			}			
		}

		/// <summary>
		/// The monthly benefit is added to the salary before scaling by months, so 40 adds 480 over
		/// 12 months.
		/// </summary>
		private void txtVWL_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtVWL.Text);
			if (mdVWL != dWert)
			{
				mdVWL = dWert;
				mCalculate();
				pbDataChanged = true;
			}				
		}

		/// <summary>
		/// The bonus is added once per period and is not multiplied by the months.
		/// </summary>
		private void txtSonderZahlung_Validated(object sender, System.EventArgs e)
		{
			decimal dWert = System.Convert.ToDecimal(txtSonderZahlung.Text);
			if (mdSonderZahlung != dWert)
			{
				mdSonderZahlung = dWert;
				mCalculate();
				pbDataChanged = true;
			}
		}

		/// <summary>
		/// The completion flag takes no part in the figures, so there is no recalculation. It also
		/// fires when mCalculate sets Checked, which is why gCalculate clears pbDataChanged
		/// afterwards.
		/// </summary>
		private void chkMAComplete_CheckedChanged(object sender, System.EventArgs e)
		{
			mbMAComplete = chkMAComplete.Checked;
			pbDataChanged = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose. The base call then
			// releases the form and its controls.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txtPlanungsZeitraumBeginn = new DevExpress.XtraEditors.TextEdit();
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtTeam = new DevExpress.XtraEditors.TextEdit();
			this.cboTaetigkeit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtMonate = new DevExpress.XtraEditors.TextEdit();
			this.txtWochenStunden = new DevExpress.XtraEditors.TextEdit();
			this.txtVBE = new DevExpress.XtraEditors.TextEdit();
			this.txtAbwesenheitKrankheit = new DevExpress.XtraEditors.TextEdit();
			this.txtAbwesenheitUrlaub = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txtAbwesenheitSchulung = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtAbwesenheitSonstiges = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtAnwesenheitStunden = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtMonatsGehalt = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtVWL = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.txtSonderZahlung = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txtBruttoJahresgehalt = new DevExpress.XtraEditors.TextEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txtAGNebenkostenProzent = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txtPersonalkosten = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txtPersonalkostenJeStunde = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.txtPlanungsZeitraumEnde = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.txtLEAStunden = new DevExpress.XtraEditors.TextEdit();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.txtAnwesenheitstage = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.txtArbeitstage = new DevExpress.XtraEditors.TextEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.chkMAComplete = new DevExpress.XtraEditors.CheckEdit();
			this.lblTeamHinweis = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtPlanungsZeitraumBeginn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTeam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWochenStunden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVBE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitKrankheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitUrlaub.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitSchulung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitSonstiges.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwesenheitStunden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonatsGehalt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVWL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderZahlung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoJahresgehalt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAGNebenkostenProzent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalkosten.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalkostenJeStunde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlanungsZeitraumEnde.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLEAStunden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwesenheitstage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArbeitstage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkMAComplete.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(428, 446);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 8;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(509, 446);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 9;
			this.cmdCancel.Text = "Abbrechen";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(4, 26);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(140, 13);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "Personalnummer";
			// 
			// labelControl2
			// 
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(4, 52);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(140, 13);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "Name";
			// 
			// labelControl3
			// 
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(4, 78);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(140, 13);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "Aufgabenbereich";
			// 
			// labelControl4
			// 
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(4, 104);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(140, 13);
			this.labelControl4.TabIndex = 9;
			this.labelControl4.Text = "Team/Bereich";
			// 
			// labelControl5
			// 
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(5, 26);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(140, 13);
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Text = "Planungszeitraum (Beginn)";
			// 
			// labelControl6
			// 
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(5, 78);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(140, 13);
			this.labelControl6.TabIndex = 11;
			this.labelControl6.Text = "Beschäftigungsmonate";
			// 
			// labelControl7
			// 
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.Location = new System.Drawing.Point(5, 104);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(140, 13);
			this.labelControl7.TabIndex = 12;
			this.labelControl7.Text = "Wochenstunden";
			// 
			// labelControl8
			// 
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(5, 130);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(140, 13);
			this.labelControl8.TabIndex = 13;
			this.labelControl8.Text = "VbE (Vollbeschäftigeneinheiten)";
			// 
			// txtPlanungsZeitraumBeginn
			// 
			this.txtPlanungsZeitraumBeginn.Location = new System.Drawing.Point(173, 23);
			this.txtPlanungsZeitraumBeginn.Name = "txtPlanungsZeitraumBeginn";
			this.txtPlanungsZeitraumBeginn.Properties.Appearance.Options.UseTextOptions = true;
			this.txtPlanungsZeitraumBeginn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtPlanungsZeitraumBeginn.Properties.ReadOnly = true;
			this.txtPlanungsZeitraumBeginn.Size = new System.Drawing.Size(95, 20);
			this.txtPlanungsZeitraumBeginn.TabIndex = 14;
			this.txtPlanungsZeitraumBeginn.TabStop = false;
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(172, 23);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.ReadOnly = true;
			this.txtNummer.Size = new System.Drawing.Size(95, 20);
			this.txtNummer.TabIndex = 15;
			this.txtNummer.TabStop = false;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(172, 49);
			this.txtName.Name = "txtName";
			this.txtName.Properties.ReadOnly = true;
			this.txtName.Size = new System.Drawing.Size(95, 20);
			this.txtName.TabIndex = 16;
			this.txtName.TabStop = false;
			// 
			// txtTeam
			// 
			this.txtTeam.Location = new System.Drawing.Point(172, 101);
			this.txtTeam.Name = "txtTeam";
			this.txtTeam.Properties.ReadOnly = true;
			this.txtTeam.Size = new System.Drawing.Size(95, 20);
			this.txtTeam.TabIndex = 17;
			this.txtTeam.TabStop = false;
			// 
			// cboTaetigkeit
			// 
			this.cboTaetigkeit.EditValue = "";
			this.cboTaetigkeit.Location = new System.Drawing.Point(172, 75);
			this.cboTaetigkeit.Name = "cboTaetigkeit";
			this.cboTaetigkeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTaetigkeit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboTaetigkeit.Size = new System.Drawing.Size(95, 20);
			this.cboTaetigkeit.TabIndex = 0;
			this.cboTaetigkeit.SelectedIndexChanged += new System.EventHandler(this.cboTaetigkeit_SelectedIndexChanged);
			// 
			// txtMonate
			// 
			this.txtMonate.Location = new System.Drawing.Point(173, 75);
			this.txtMonate.Name = "txtMonate";
			this.txtMonate.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMonate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtMonate.Properties.ReadOnly = true;
			this.txtMonate.Size = new System.Drawing.Size(95, 20);
			this.txtMonate.TabIndex = 19;
			this.txtMonate.TabStop = false;
			// 
			// txtWochenStunden
			// 
			this.txtWochenStunden.Location = new System.Drawing.Point(173, 101);
			this.txtWochenStunden.Name = "txtWochenStunden";
			this.txtWochenStunden.Properties.Appearance.Options.UseTextOptions = true;
			this.txtWochenStunden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtWochenStunden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtWochenStunden.Properties.ReadOnly = true;
			this.txtWochenStunden.Size = new System.Drawing.Size(95, 20);
			this.txtWochenStunden.TabIndex = 1;
			this.txtWochenStunden.Validated += new System.EventHandler(this.txtWochenStunden_Validated);
			// 
			// txtVBE
			// 
			this.txtVBE.Location = new System.Drawing.Point(173, 127);
			this.txtVBE.Name = "txtVBE";
			this.txtVBE.Properties.Appearance.Options.UseTextOptions = true;
			this.txtVBE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtVBE.Properties.ReadOnly = true;
			this.txtVBE.Size = new System.Drawing.Size(95, 20);
			this.txtVBE.TabIndex = 21;
			this.txtVBE.TabStop = false;
			// 
			// txtAbwesenheitKrankheit
			// 
			this.txtAbwesenheitKrankheit.Location = new System.Drawing.Point(173, 75);
			this.txtAbwesenheitKrankheit.Name = "txtAbwesenheitKrankheit";
			this.txtAbwesenheitKrankheit.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAbwesenheitKrankheit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAbwesenheitKrankheit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAbwesenheitKrankheit.Size = new System.Drawing.Size(95, 20);
			this.txtAbwesenheitKrankheit.TabIndex = 2;
			this.txtAbwesenheitKrankheit.Validated += new System.EventHandler(this.txtAbwesenheitKrankheit_Validated);
			// 
			// txtAbwesenheitUrlaub
			// 
			this.txtAbwesenheitUrlaub.Location = new System.Drawing.Point(173, 49);
			this.txtAbwesenheitUrlaub.Name = "txtAbwesenheitUrlaub";
			this.txtAbwesenheitUrlaub.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAbwesenheitUrlaub.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAbwesenheitUrlaub.Properties.ReadOnly = true;
			this.txtAbwesenheitUrlaub.Size = new System.Drawing.Size(95, 20);
			this.txtAbwesenheitUrlaub.TabIndex = 24;
			this.txtAbwesenheitUrlaub.TabStop = false;
			// 
			// labelControl9
			// 
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(5, 78);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(140, 13);
			this.labelControl9.TabIndex = 23;
			this.labelControl9.Text = "Krankheit";
			// 
			// labelControl10
			// 
			this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl10.Location = new System.Drawing.Point(5, 52);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(140, 13);
			this.labelControl10.TabIndex = 22;
			this.labelControl10.Text = "Urlaub";
			// 
			// txtAbwesenheitSchulung
			// 
			this.txtAbwesenheitSchulung.Location = new System.Drawing.Point(173, 101);
			this.txtAbwesenheitSchulung.Name = "txtAbwesenheitSchulung";
			this.txtAbwesenheitSchulung.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAbwesenheitSchulung.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAbwesenheitSchulung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAbwesenheitSchulung.Size = new System.Drawing.Size(95, 20);
			this.txtAbwesenheitSchulung.TabIndex = 3;
			this.txtAbwesenheitSchulung.Validated += new System.EventHandler(this.txtAbwesenheitSchulung_Validated);
			// 
			// labelControl11
			// 
			this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl11.Location = new System.Drawing.Point(5, 104);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(140, 13);
			this.labelControl11.TabIndex = 26;
			this.labelControl11.Text = "Fortbildung";
			// 
			// txtAbwesenheitSonstiges
			// 
			this.txtAbwesenheitSonstiges.Location = new System.Drawing.Point(173, 127);
			this.txtAbwesenheitSonstiges.Name = "txtAbwesenheitSonstiges";
			this.txtAbwesenheitSonstiges.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAbwesenheitSonstiges.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAbwesenheitSonstiges.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAbwesenheitSonstiges.Size = new System.Drawing.Size(95, 20);
			this.txtAbwesenheitSonstiges.TabIndex = 4;
			this.txtAbwesenheitSonstiges.Validated += new System.EventHandler(this.txtAbwesenheitSonstiges_Validated);
			// 
			// labelControl12
			// 
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.Location = new System.Drawing.Point(5, 130);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(140, 13);
			this.labelControl12.TabIndex = 28;
			this.labelControl12.Text = "sonstige Abwesenheit";
			// 
			// txtAnwesenheitStunden
			// 
			this.txtAnwesenheitStunden.Location = new System.Drawing.Point(173, 23);
			this.txtAnwesenheitStunden.Name = "txtAnwesenheitStunden";
			this.txtAnwesenheitStunden.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAnwesenheitStunden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAnwesenheitStunden.Properties.ReadOnly = true;
			this.txtAnwesenheitStunden.Size = new System.Drawing.Size(95, 20);
			this.txtAnwesenheitStunden.TabIndex = 31;
			this.txtAnwesenheitStunden.TabStop = false;
			// 
			// labelControl13
			// 
			this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl13.Location = new System.Drawing.Point(5, 26);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(140, 13);
			this.labelControl13.TabIndex = 30;
			this.labelControl13.Text = "Anwesenheitsstunden";
			// 
			// txtMonatsGehalt
			// 
			this.txtMonatsGehalt.Location = new System.Drawing.Point(173, 49);
			this.txtMonatsGehalt.Name = "txtMonatsGehalt";
			this.txtMonatsGehalt.Properties.Appearance.Options.UseTextOptions = true;
			this.txtMonatsGehalt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtMonatsGehalt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtMonatsGehalt.Size = new System.Drawing.Size(95, 20);
			this.txtMonatsGehalt.TabIndex = 5;
			this.txtMonatsGehalt.Validated += new System.EventHandler(this.txtMonatsGehalt_Validated);
			// 
			// labelControl14
			// 
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl14.Location = new System.Drawing.Point(5, 52);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(140, 13);
			this.labelControl14.TabIndex = 32;
			this.labelControl14.Text = "Monatsgehalt";
			// 
			// txtVWL
			// 
			this.txtVWL.Location = new System.Drawing.Point(173, 75);
			this.txtVWL.Name = "txtVWL";
			this.txtVWL.Properties.Appearance.Options.UseTextOptions = true;
			this.txtVWL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtVWL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtVWL.Size = new System.Drawing.Size(95, 20);
			this.txtVWL.TabIndex = 6;
			this.txtVWL.Validated += new System.EventHandler(this.txtVWL_Validated);
			// 
			// labelControl15
			// 
			this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl15.Location = new System.Drawing.Point(5, 78);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(140, 13);
			this.labelControl15.TabIndex = 34;
			this.labelControl15.Text = "VWL";
			// 
			// txtSonderZahlung
			// 
			this.txtSonderZahlung.Location = new System.Drawing.Point(173, 101);
			this.txtSonderZahlung.Name = "txtSonderZahlung";
			this.txtSonderZahlung.Properties.Appearance.Options.UseTextOptions = true;
			this.txtSonderZahlung.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtSonderZahlung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtSonderZahlung.Size = new System.Drawing.Size(95, 20);
			this.txtSonderZahlung.TabIndex = 7;
			this.txtSonderZahlung.Validated += new System.EventHandler(this.txtSonderZahlung_Validated);
			// 
			// labelControl16
			// 
			this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl16.Location = new System.Drawing.Point(5, 104);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(140, 13);
			this.labelControl16.TabIndex = 36;
			this.labelControl16.Text = "jährliche Sonderzahlung";
			// 
			// txtBruttoJahresgehalt
			// 
			this.txtBruttoJahresgehalt.Location = new System.Drawing.Point(173, 127);
			this.txtBruttoJahresgehalt.Name = "txtBruttoJahresgehalt";
			this.txtBruttoJahresgehalt.Properties.Appearance.Options.UseTextOptions = true;
			this.txtBruttoJahresgehalt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtBruttoJahresgehalt.Properties.ReadOnly = true;
			this.txtBruttoJahresgehalt.Size = new System.Drawing.Size(95, 20);
			this.txtBruttoJahresgehalt.TabIndex = 39;
			this.txtBruttoJahresgehalt.TabStop = false;
			// 
			// labelControl17
			// 
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl17.Location = new System.Drawing.Point(5, 130);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(140, 13);
			this.labelControl17.TabIndex = 38;
			this.labelControl17.Text = "Bruttogehalt p.a.";
			// 
			// txtAGNebenkostenProzent
			// 
			this.txtAGNebenkostenProzent.Location = new System.Drawing.Point(173, 153);
			this.txtAGNebenkostenProzent.Name = "txtAGNebenkostenProzent";
			this.txtAGNebenkostenProzent.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAGNebenkostenProzent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAGNebenkostenProzent.Properties.ReadOnly = true;
			this.txtAGNebenkostenProzent.Size = new System.Drawing.Size(95, 20);
			this.txtAGNebenkostenProzent.TabIndex = 41;
			this.txtAGNebenkostenProzent.TabStop = false;
			// 
			// labelControl18
			// 
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl18.Location = new System.Drawing.Point(5, 156);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(140, 13);
			this.labelControl18.TabIndex = 40;
			this.labelControl18.Text = "AG-Nebenkosten in %";
			// 
			// txtPersonalkosten
			// 
			this.txtPersonalkosten.Location = new System.Drawing.Point(173, 179);
			this.txtPersonalkosten.Name = "txtPersonalkosten";
			this.txtPersonalkosten.Properties.Appearance.Options.UseTextOptions = true;
			this.txtPersonalkosten.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtPersonalkosten.Properties.ReadOnly = true;
			this.txtPersonalkosten.Size = new System.Drawing.Size(95, 20);
			this.txtPersonalkosten.TabIndex = 43;
			this.txtPersonalkosten.TabStop = false;
			// 
			// labelControl19
			// 
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl19.Location = new System.Drawing.Point(5, 182);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(140, 13);
			this.labelControl19.TabIndex = 42;
			this.labelControl19.Text = "Personalkosten p.a.";
			// 
			// txtPersonalkostenJeStunde
			// 
			this.txtPersonalkostenJeStunde.Location = new System.Drawing.Point(173, 205);
			this.txtPersonalkostenJeStunde.Name = "txtPersonalkostenJeStunde";
			this.txtPersonalkostenJeStunde.Properties.Appearance.Options.UseTextOptions = true;
			this.txtPersonalkostenJeStunde.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtPersonalkostenJeStunde.Properties.ReadOnly = true;
			this.txtPersonalkostenJeStunde.Size = new System.Drawing.Size(95, 20);
			this.txtPersonalkostenJeStunde.TabIndex = 45;
			this.txtPersonalkostenJeStunde.TabStop = false;
			// 
			// labelControl20
			// 
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl20.Location = new System.Drawing.Point(5, 208);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(140, 13);
			this.labelControl20.TabIndex = 44;
			this.labelControl20.Text = "Personalkosten je Stunde";
			// 
			// txtPlanungsZeitraumEnde
			// 
			this.txtPlanungsZeitraumEnde.Location = new System.Drawing.Point(173, 49);
			this.txtPlanungsZeitraumEnde.Name = "txtPlanungsZeitraumEnde";
			this.txtPlanungsZeitraumEnde.Properties.Appearance.Options.UseTextOptions = true;
			this.txtPlanungsZeitraumEnde.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtPlanungsZeitraumEnde.Properties.ReadOnly = true;
			this.txtPlanungsZeitraumEnde.Size = new System.Drawing.Size(95, 20);
			this.txtPlanungsZeitraumEnde.TabIndex = 47;
			this.txtPlanungsZeitraumEnde.TabStop = false;
			// 
			// labelControl21
			// 
			this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl21.Location = new System.Drawing.Point(5, 52);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(140, 13);
			this.labelControl21.TabIndex = 46;
			this.labelControl21.Text = "Planungszeitraum (Ende)";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.txtTeam);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.txtNummer);
			this.groupControl1.Controls.Add(this.txtName);
			this.groupControl1.Controls.Add(this.cboTaetigkeit);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(283, 132);
			this.groupControl1.TabIndex = 48;
			this.groupControl1.Text = "Name und Zuordnung";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.labelControl22);
			this.groupControl2.Controls.Add(this.txtLEAStunden);
			this.groupControl2.Controls.Add(this.txtPlanungsZeitraumBeginn);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.txtPlanungsZeitraumEnde);
			this.groupControl2.Controls.Add(this.labelControl6);
			this.groupControl2.Controls.Add(this.labelControl21);
			this.groupControl2.Controls.Add(this.labelControl7);
			this.groupControl2.Controls.Add(this.labelControl8);
			this.groupControl2.Controls.Add(this.txtMonate);
			this.groupControl2.Controls.Add(this.txtWochenStunden);
			this.groupControl2.Controls.Add(this.txtVBE);
			this.groupControl2.Location = new System.Drawing.Point(12, 199);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(283, 186);
			this.groupControl2.TabIndex = 49;
			this.groupControl2.Text = "Beschäftigungszeitraum und VbE";
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl22.Location = new System.Drawing.Point(5, 156);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(152, 13);
			this.labelControl22.TabIndex = 48;
			this.labelControl22.Text = "in LEA zu erfassende Stunden";
			// 
			// txtLEAStunden
			// 
			this.txtLEAStunden.Location = new System.Drawing.Point(173, 153);
			this.txtLEAStunden.Name = "txtLEAStunden";
			this.txtLEAStunden.Properties.Appearance.Options.UseTextOptions = true;
			this.txtLEAStunden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtLEAStunden.Properties.ReadOnly = true;
			this.txtLEAStunden.Size = new System.Drawing.Size(95, 20);
			this.txtLEAStunden.TabIndex = 49;
			this.txtLEAStunden.TabStop = false;
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.txtAnwesenheitstage);
			this.groupControl3.Controls.Add(this.labelControl24);
			this.groupControl3.Controls.Add(this.txtArbeitstage);
			this.groupControl3.Controls.Add(this.labelControl23);
			this.groupControl3.Controls.Add(this.txtAbwesenheitUrlaub);
			this.groupControl3.Controls.Add(this.labelControl10);
			this.groupControl3.Controls.Add(this.labelControl9);
			this.groupControl3.Controls.Add(this.txtAbwesenheitKrankheit);
			this.groupControl3.Controls.Add(this.labelControl11);
			this.groupControl3.Controls.Add(this.txtAbwesenheitSchulung);
			this.groupControl3.Controls.Add(this.labelControl12);
			this.groupControl3.Controls.Add(this.txtAbwesenheitSonstiges);
			this.groupControl3.Location = new System.Drawing.Point(301, 12);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(283, 181);
			this.groupControl3.TabIndex = 50;
			this.groupControl3.Text = "Geplante Abwesenheitstage";
			// 
			// txtAnwesenheitstage
			// 
			this.txtAnwesenheitstage.Location = new System.Drawing.Point(173, 153);
			this.txtAnwesenheitstage.Name = "txtAnwesenheitstage";
			this.txtAnwesenheitstage.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAnwesenheitstage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtAnwesenheitstage.Properties.ReadOnly = true;
			this.txtAnwesenheitstage.Size = new System.Drawing.Size(95, 20);
			this.txtAnwesenheitstage.TabIndex = 32;
			this.txtAnwesenheitstage.TabStop = false;
			// 
			// labelControl24
			// 
			this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl24.Location = new System.Drawing.Point(5, 156);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(140, 13);
			this.labelControl24.TabIndex = 31;
			this.labelControl24.Text = "Anwesenheitstage";
			// 
			// txtArbeitstage
			// 
			this.txtArbeitstage.Location = new System.Drawing.Point(173, 23);
			this.txtArbeitstage.Name = "txtArbeitstage";
			this.txtArbeitstage.Properties.Appearance.Options.UseTextOptions = true;
			this.txtArbeitstage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtArbeitstage.Properties.ReadOnly = true;
			this.txtArbeitstage.Size = new System.Drawing.Size(95, 20);
			this.txtArbeitstage.TabIndex = 30;
			this.txtArbeitstage.TabStop = false;
			// 
			// labelControl23
			// 
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl23.Location = new System.Drawing.Point(5, 26);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(140, 13);
			this.labelControl23.TabIndex = 29;
			this.labelControl23.Text = "Arbeitstage";
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.txtAnwesenheitStunden);
			this.groupControl4.Controls.Add(this.labelControl13);
			this.groupControl4.Controls.Add(this.labelControl14);
			this.groupControl4.Controls.Add(this.txtMonatsGehalt);
			this.groupControl4.Controls.Add(this.txtPersonalkostenJeStunde);
			this.groupControl4.Controls.Add(this.labelControl15);
			this.groupControl4.Controls.Add(this.labelControl20);
			this.groupControl4.Controls.Add(this.txtVWL);
			this.groupControl4.Controls.Add(this.txtPersonalkosten);
			this.groupControl4.Controls.Add(this.labelControl16);
			this.groupControl4.Controls.Add(this.labelControl19);
			this.groupControl4.Controls.Add(this.txtSonderZahlung);
			this.groupControl4.Controls.Add(this.txtAGNebenkostenProzent);
			this.groupControl4.Controls.Add(this.labelControl17);
			this.groupControl4.Controls.Add(this.labelControl18);
			this.groupControl4.Controls.Add(this.txtBruttoJahresgehalt);
			this.groupControl4.Location = new System.Drawing.Point(301, 199);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(283, 237);
			this.groupControl4.TabIndex = 51;
			this.groupControl4.Text = "Vergütung (€) und Kosten je Stunde";
			// 
			// chkMAComplete
			// 
			this.chkMAComplete.Location = new System.Drawing.Point(10, 391);
			this.chkMAComplete.Name = "chkMAComplete";
			this.chkMAComplete.Properties.Caption = "Die Erfassung der Daten ist abgeschlossen.";
			this.chkMAComplete.Size = new System.Drawing.Size(285, 19);
			this.chkMAComplete.TabIndex = 52;
			this.chkMAComplete.CheckedChanged += new System.EventHandler(this.chkMAComplete_CheckedChanged);
			// 
			// lblTeamHinweis
			// 
			this.lblTeamHinweis.Appearance.Options.UseTextOptions = true;
			this.lblTeamHinweis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblTeamHinweis.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblTeamHinweis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblTeamHinweis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTeamHinweis.Location = new System.Drawing.Point(12, 416);
			this.lblTeamHinweis.Name = "lblTeamHinweis";
			this.lblTeamHinweis.Size = new System.Drawing.Size(283, 42);
			this.lblTeamHinweis.TabIndex = 53;
			this.lblTeamHinweis.Visible = false;
			// 
			// PersonalPlanungStammblatt
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(596, 481);
			this.Controls.Add(this.lblTeamHinweis);
			this.Controls.Add(this.chkMAComplete);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PersonalPlanungStammblatt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bearbeiten der Personalstammdaten";
			((System.ComponentModel.ISupportInitialize)(this.txtPlanungsZeitraumBeginn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTeam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWochenStunden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVBE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitKrankheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitUrlaub.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitSchulung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbwesenheitSonstiges.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwesenheitStunden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonatsGehalt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVWL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSonderZahlung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoJahresgehalt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAGNebenkostenProzent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalkosten.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPersonalkostenJeStunde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlanungsZeitraumEnde.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLEAStunden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAnwesenheitstage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArbeitstage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkMAComplete.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
