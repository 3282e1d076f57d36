/*
 * Asks the user to confirm ending a service agreement's processes, which are listed as
 * VorgangBeenden rows in a DevExpress grid. The constructor fills the labels, binds the caller's
 * list and hides internal columns. Only when single processes may be stopped does it wire the grid
 * and tooltip handlers. Those handlers share one rule: a row whose Started is false cannot be
 * ticked, so its checkbox is drawn inactive, its editor is refused, a tooltip explains why and its
 * period text gets " (Beendet)". Ja is enabled only while a Beenden box is ticked. Because the
 * grid is bound to the caller's list, ticks are written into those objects for the caller to read
 * after DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Common.App.Kanzlei.CPMWizardServiceAgreements.Properties;

// ReSharper disable LocalizableElement

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
	/// <summary>
	/// Confirmation dialog listing the processes to end. Only when stopSingleProcesses is true can
	/// the user tick processes. Ended processes stay visible but cannot be ticked.
	/// </summary>
	public class FormProcessesStop : XtraForm
	{
		#region Private Fields
		/// <summary>
		/// Read only by the hyperlink handler, which takes MandantPortalOrganizationGuid from it.
		/// </summary>
		ServiceAgreementFunctionsData _serviceAgreementsData;

		/// <summary>
		/// Replaced in the constructor, where a null argument falls back to a new provider, so the
		/// feature check and link opening never receive null.
		/// </summary>
		AdditionalFeaturesProvider _additionalFeaturesProvider = new AdditionalFeaturesProvider();

		/// <summary>
		/// Holds the field name of the Beenden property. The handlers compare field names and look
		/// up the column with it, so it is set before any of them is wired.
		/// </summary>
		string _colNameBeenden = "";

		IContainer components;
		DevExpress.XtraGrid.GridControl gridControlVorgaenge;
		GridView gridViewVorgaenge;
		LabelControl labelControlName;
		LabelControl labelControlDescription;
		LabelControl labelQuestion;
		SimpleButton cmdJa;
		SimpleButton cmdNein;
		ToolTipController toolTipController1;
		HyperlinkLabelControl hyperlinkVorgangsmanager;

		#endregion


		#region Constructor
		/// <summary>
		/// vorgaenge is enumerated directly for the counts, so it must not be null;
		/// stopSingleProcesses selects between the tickable layout and a plain confirmation of the
		/// whole agreement.
		/// </summary>
		internal FormProcessesStop(string serviceAgreementName, string description, List<VorgangBeenden> vorgaenge, bool stopSingleProcesses, ServiceAgreementFunctionsData serviceAgreementFunctionsData, AdditionalFeaturesProvider additionalFeaturesProvider)
		{
			InitializeComponent();
			_serviceAgreementsData = serviceAgreementFunctionsData;
			_additionalFeaturesProvider = additionalFeaturesProvider == null ? new AdditionalFeaturesProvider() : additionalFeaturesProvider;

			// Hiding the link when OpenStableLink is unsupported means its click handler runs only
			// when the feature is available.
			if (!_additionalFeaturesProvider.SupportsFeature(AdditionalFeaturesProvider.SupportedFeatures.OpenStableLink))
			{
				hyperlinkVorgangsmanager.Visible = false;
			}

			labelControlName.Text = "Name der Servicevereinbarung: " + serviceAgreementName;
			labelControlDescription.Text = "Beschreibung: " + description;
			Functions.InitGrid(gridViewVorgaenge, !stopSingleProcesses);
			gridViewVorgaenge.OptionsSelection.EnableAppearanceFocusedRow = false;

			// Clearing first lets the grid build its columns from the VorgangBeenden properties.
			// The name lookups below rely on those generated columns.
			gridViewVorgaenge.Columns.Clear();
			gridControlVorgaenge.DataSource = vorgaenge;

			// Taken from the property itself, so a rename keeps the column lookups in step.
			_colNameBeenden = Functions.GetPropertyName<bool>(() => new VorgangBeenden().Beenden);
			gridViewVorgaenge.Columns[_colNameBeenden].OptionsColumn.FixedWidth = true;
			gridViewVorgaenge.Columns[_colNameBeenden].Width = 100;
			gridViewVorgaenge.Columns[Functions.GetPropertyName<bool>(() => new VorgangBeenden().Starten)].Visible = false;
			gridViewVorgaenge.Columns[Functions.GetPropertyName<string>(() => new VorgangBeenden().Startperiode)].Visible = false;

			foreach (GridColumn column in gridViewVorgaenge.Columns)
			{
				// Only the Beenden checkbox is editable; every other column is read-only.
				column.OptionsColumn.AllowEdit = column.FieldName == _colNameBeenden;
			}

			if (stopSingleProcesses)
			{
				// Zero running rows selects the close-only layout; for example, three rows that
				// all have Started false give 0.
				var countStartedProcesses = vorgaenge.Where(v => v.Started).Count();
				// With nothing left running there is nothing to confirm, so only a close button
				// remains.
				if (countStartedProcesses == 0)
				{
					labelQuestion.Text = "Alle Vorgänge dieser Servicevereinbarung wurden bereits beendet.";
					cmdJa.Visible = false;
					cmdNein.Text = "Schließen";
				}
				else
				{
					// Ticks already set in the passed list decide the first state: with 2 of 3
					// rows ticked the plural question shows and Ja stays enabled, while a single
					// unticked row gets the singular text and a disabled Ja.
					var numberChecked = vorgaenge.Where(v => v.Beenden).Count();
					// The singular wording is used when exactly one process is ticked or the list
					// has a single row.
					if (numberChecked == 1 || vorgaenge.Count == 1)
					{
						labelQuestion.Text = "Soll der ausgewählte Vorgang wirklich beendet werden?";
					}
					else
					{
						labelQuestion.Text = "Sollen die ausgewählten Vorgänge wirklich beendet werden?";
					}

					// Ja stays disabled until a process is ticked; CellValueChanging enables it
					// again.
					if (numberChecked == 0)
					{
						cmdJa.Enabled = false;
					}
				}

				// These handlers are wired only in this mode; otherwise the Beenden column is
				// hidden and needs no handling.
				gridViewVorgaenge.CellValueChanging += GridViewVorgaenge_CellValueChanging;
				gridViewVorgaenge.CustomDrawCell += GridViewVorgaenge_CustomDrawCell;
				gridViewVorgaenge.ShowingEditor += GridViewVorgaenge_ShowingEditor;
				gridViewVorgaenge.CustomColumnDisplayText += GridViewVorgaenge_CustomColumnDisplayText;
				gridControlVorgaenge.ToolTipController = toolTipController1;
				toolTipController1.GetActiveObjectInfo += ToolTipController1_GetActiveObjectInfo;
				// A disabled button raises no mouse events, so the hint for a disabled Ja is
				// driven from the form's own MouseMove.
				MouseMove += FormSvBeenden_MouseMove;
			}
			else
			{
				// In this mode nothing can be ticked, and the default question asks about the
				// whole service agreement.
				gridViewVorgaenge.Columns[_colNameBeenden].Visible = false;
			}
		}

		/// <summary>
		/// Supplies the grid tooltip, which stays empty except over the Beenden cell of an ended
		/// row.
		/// </summary>
		void ToolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl != gridControlVorgaenge)
			{
				return;
			}

			GridHitInfo h = gridViewVorgaenge.CalcHitInfo(e.ControlMousePosition);
			if (h.Column == null)
			{
				return;
			}

			if (h.Column != gridViewVorgaenge.Columns[_colNameBeenden])
			{
				return;
			}

			// Over a header or another non-row area the cast yields no VorgangBeenden and no
			// tooltip is set.
			VorgangBeenden vorgang = gridViewVorgaenge.GetRow(h.RowHandle) as VorgangBeenden;
			if (vorgang == null)
			{
				return;
			}

			if (!vorgang.Started)
			{
				// Explains why the checkbox of an ended process cannot be ticked.
				e.Info = new ToolTipControlInfo(h.Column, "Dieser Vorgang wurde bereits beendet.");
			}
		}

		/// <summary>
		/// Changes only the displayed text, not the bound value: a period text P on an ended row
		/// shows as "P (Beendet)".
		/// </summary>
		void GridViewVorgaenge_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// The column name is recomputed on every call instead of being cached like
			// _colNameBeenden.
			var colLetzteAktivePeriode = Functions.GetPropertyName<string>(() => new VorgangBeenden().LetzteAktivePeriode);
			if (e.Column != gridViewVorgaenge.Columns[colLetzteAktivePeriode])
			{
				return;
			}

			// ListSourceRowIndex indexes the data source, so it is converted to a row handle
			// first.
			VorgangBeenden vorgang = gridViewVorgaenge.GetRow(gridViewVorgaenge.GetRowHandle(e.ListSourceRowIndex)) as VorgangBeenden;
			if (vorgang == null)
			{
				return;
			}

			if (!vorgang.Started)
			{
				e.DisplayText = vorgang.LetzteAktivePeriode + " (Beendet)";
			}
		}

		/// <summary>
		/// Cancelling keeps the editor closed, so clicks on any other column, or on an ended row's
		/// checkbox, change nothing.
		/// </summary>
		void GridViewVorgaenge_ShowingEditor(object sender, CancelEventArgs e)
		{
			if (gridViewVorgaenge.FocusedColumn.FieldName != _colNameBeenden)
			{
				e.Cancel = true;
				return;
			}

			VorgangBeenden rowView;
			Functions.GetSelectedGridItem(gridViewVorgaenge, out rowView);
			// With no selected row the editor is allowed to open.
			if (rowView == null)
			{
				return;
			}

			// Ended processes cannot be ticked.
			if (!rowView.Started)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only ended rows are painted by GridDrawInactiveCheckbox; running rows and other columns
		/// keep the default drawing.
		/// </summary>
		void GridViewVorgaenge_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column != gridViewVorgaenge.Columns[_colNameBeenden])
			{
				return;
			}

			VorgangBeenden vorgang = gridViewVorgaenge.GetRow(e.RowHandle) as VorgangBeenden;
			if (vorgang == null)
			{
				return;
			}

			if (!vorgang.Started)
			{
				Functions.GridDrawInactiveCheckbox(gridViewVorgaenge, e);
			}
		}

		/// <summary>
		/// Keeps Ja enabled exactly while at least one box would remain ticked after this edit. For
		/// example, unticking one of two ticked rows counts 2 and keeps Ja on, while unticking the
		/// only tick counts 1 and disables it.
		/// </summary>
		void GridViewVorgaenge_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName != _colNameBeenden)
			{
				return;
			}

			bool value;
			// Values that are not booleans are ignored.
			if (!bool.TryParse(e.Value.ToString(), out value))
			{
				return;
			}

			if (value)
			{
				// A single ticked box is enough to allow confirmation.
				cmdJa.Enabled = true;
			}
			else
			{
				var vorgaenge = gridViewVorgaenge.DataSource as List<VorgangBeenden>;
				if (vorgaenge != null)
				{
					// This runs before the new value is stored, so the box being unticked still
					// counts. "> 1" therefore means at least one other tick remains.
					cmdJa.Enabled = vorgaenge.Where(v => v.Beenden).Count() > 1;
				}
			}
		}

		/// <summary>
		/// GetChildAtPoint takes client coordinates, which e.X and e.Y are, while ShowHint is
		/// placed at the screen position Control.MousePosition. Moving off the disabled Ja hides
		/// the hint again.
		/// </summary>
		void FormSvBeenden_MouseMove(object sender, MouseEventArgs e)
		{
			if (GetChildAtPoint(new Point(e.X, e.Y)) is SimpleButton && (SimpleButton)GetChildAtPoint(new Point(e.X, e.Y)) == cmdJa && !cmdJa.Enabled)
			{
				toolTipController1.ShowHint("Bitte wählen Sie mindestens einen zu beendenden Vorgang aus (Check setzen).", Control.MousePosition);
			}
			else
			{
				toolTipController1.HideHint();
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Sets Yes explicitly before closing, matching the DialogResult already given to cmdJa.
		/// </summary>
		void cmdJa_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Yes;
			Close();
		}

		void hyperlinkVorgangsmanager_Click(object sender, EventArgs e)
		{
			// Opens the process manager for the organization of the service agreement data passed
			// to the constructor.
			Functions.OpenLinkVorgangsmanager(_additionalFeaturesProvider, _serviceAgreementsData.MandantPortalOrganizationGuid);
		}
		#endregion

		#region Designer
		/// <summary>
		/// components owns toolTipController1, so disposing it also releases the tooltip
		/// controller.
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
		/// Builds the layout; the name, description and question texts set here are replaced in the
		/// constructor. cmdNein as CancelButton makes Escape return No, and ControlBox false
		/// removes the title bar close box.
		/// </summary>
		void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormProcessesStop));
			gridControlVorgaenge = new DevExpress.XtraGrid.GridControl();
			gridViewVorgaenge = new GridView();
			labelControlName = new LabelControl();
			labelControlDescription = new LabelControl();
			labelQuestion = new LabelControl();
			cmdJa = new SimpleButton();
			cmdNein = new SimpleButton();
			toolTipController1 = new ToolTipController(components);
			hyperlinkVorgangsmanager = new HyperlinkLabelControl();
			((ISupportInitialize)gridControlVorgaenge).BeginInit();
			((ISupportInitialize)gridViewVorgaenge).BeginInit();
			SuspendLayout();
			//
			// gridControlVorgaenge
			//
			gridControlVorgaenge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridControlVorgaenge.Location = new Point(0, 64);
			gridControlVorgaenge.MainView = gridViewVorgaenge;
			gridControlVorgaenge.Name = "gridControlVorgaenge";
			gridControlVorgaenge.Size = new Size(533, 143);
			gridControlVorgaenge.TabIndex = 1;
			gridControlVorgaenge.ViewCollection.AddRange(new BaseView[] { gridViewVorgaenge });
			//
			// gridViewVorgaenge
			//
			gridViewVorgaenge.GridControl = gridControlVorgaenge;
			gridViewVorgaenge.Name = "gridViewVorgaenge";
			//
			// labelControlName
			//
			labelControlName.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControlName.Appearance.Options.UseFont = true;
			labelControlName.Location = new Point(12, 12);
			labelControlName.Name = "labelControlName";
			labelControlName.Size = new Size(296, 16);
			labelControlName.TabIndex = 3;
			labelControlName.Text = "Name der Servicevereinbarung:  Finanzbuchhaltung";
			//
			// labelControlDescription
			//
			labelControlDescription.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControlDescription.Appearance.Options.UseFont = true;
			labelControlDescription.Location = new Point(12, 33);
			labelControlDescription.Name = "labelControlDescription";
			labelControlDescription.Size = new Size(467, 16);
			labelControlDescription.TabIndex = 4;
			labelControlDescription.Text = "Beschreibung: Laufende Finanzbuchhaltung einschl. umsatzsteuerliche Meldungen";
			//
			// labelQuestion
			//
			labelQuestion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			labelQuestion.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelQuestion.Appearance.Options.UseFont = true;
			labelQuestion.Location = new Point(12, 229);
			labelQuestion.Name = "labelQuestion";
			labelQuestion.Size = new Size(326, 16);
			labelQuestion.TabIndex = 5;
			labelQuestion.Text = "Soll diese Servicevereinbarung wirklich beendet werden?";
			//
			// cmdJa
			//
			cmdJa.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmdJa.DialogResult = DialogResult.Yes;
			cmdJa.Location = new Point(365, 258);
			cmdJa.Name = "cmdJa";
			cmdJa.Size = new Size(75, 23);
			cmdJa.TabIndex = 2;
			cmdJa.Text = "Ja";
			cmdJa.Click += cmdJa_Click;
			//
			// cmdNein
			//
			cmdNein.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmdNein.DialogResult = DialogResult.No;
			cmdNein.Location = new Point(446, 258);
			cmdNein.Name = "cmdNein";
			cmdNein.Size = new Size(75, 23);
			cmdNein.TabIndex = 0;
			cmdNein.Text = "Nein";
			//
			// hyperlinkVorgangsmanager
			//
			hyperlinkVorgangsmanager.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			hyperlinkVorgangsmanager.ImageAlignToText = ImageAlignToText.LeftCenter;
			hyperlinkVorgangsmanager.ImageOptions.Image = (Image)resources.GetObject("hyperlinkVorgangsmanager.ImageOptions.Image");
			hyperlinkVorgangsmanager.Location = new Point(12, 258);
			hyperlinkVorgangsmanager.Name = "hyperlinkVorgangsmanager";
			hyperlinkVorgangsmanager.Size = new Size(209, 20);
			hyperlinkVorgangsmanager.TabIndex = 13;
			hyperlinkVorgangsmanager.Text = "Vorgangsmanager im Browser anzeigen";
			hyperlinkVorgangsmanager.Click += hyperlinkVorgangsmanager_Click;
			//
			// FormProcessesStop
			//
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cmdNein;
			ClientSize = new Size(533, 293);
			ControlBox = false;
			Controls.Add(hyperlinkVorgangsmanager);
			Controls.Add(cmdNein);
			Controls.Add(cmdJa);
			Controls.Add(labelQuestion);
			Controls.Add(labelControlDescription);
			Controls.Add(labelControlName);
			Controls.Add(gridControlVorgaenge);
			IconOptions.Image = Resources.Wk_Wheel_16;
			Name = "FormProcessesStop";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Servicevereinbarung beenden";
			((ISupportInitialize)gridControlVorgaenge).EndInit();
			((ISupportInitialize)gridViewVorgaenge).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
