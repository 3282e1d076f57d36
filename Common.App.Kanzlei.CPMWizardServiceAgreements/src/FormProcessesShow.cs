/*
 * Shows one service agreement's processes in a grid, with its name and description above and a
 * link that opens the process manager in a browser. The constructor builds the controls and hides
 * the link unless the features provider supports stable links. It then fills the labels, converts
 * the agreement's processes into display rows and binds them to the grid. The provider and the
 * agreement data stay in fields for the link's click handler. The dialog is closed through its
 * cancel button.
 */
using Common.App.Kanzlei.CPMWizardServiceAgreements.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements 
{
  public class FormProcessesShow : XtraForm
  {
    /// <summary>
    /// Read only by the link click, for its MandantPortalOrganizationGuid. The constructor stores
    /// it without a check, so it must be non-null whenever the link can be clicked.
    /// </summary>
    private ServiceAgreementFunctionsData _serviceAgreementsData;
    private AdditionalFeaturesProvider _additionalFeaturesProvider = new AdditionalFeaturesProvider();

    private IContainer components = null;
    private LabelControl labelControlDescription;
    private LabelControl labelControlName;
    private DevExpress.XtraGrid.GridControl gridControlVorgaenge;
    private GridView gridViewVorgaenge;
    private SimpleButton cmdClose;
    private HyperlinkLabelControl hyperLinkVorgangsmanager;

    internal FormProcessesShow(string serviceAgreementName, string description,
      ServiceAgreement serviceAgreement,
      ServiceAgreementFunctionsData serviceAgreementsData, AdditionalFeaturesProvider additionalFeaturesProvider)
      
    {
      // Must run first, because every later step works on controls created there.
      InitializeComponent();
      _serviceAgreementsData = serviceAgreementsData;
      // A null provider is replaced so the feature check and the link click never see null.
      _additionalFeaturesProvider = additionalFeaturesProvider == null ? new AdditionalFeaturesProvider() : additionalFeaturesProvider;

      if (!_additionalFeaturesProvider.SupportsFeature(AdditionalFeaturesProvider.SupportedFeatures.OpenStableLink))
      {
        hyperLinkVorgangsmanager.Visible = false;
      }

      #region Vorgaenge
      this.Text = "Servicevereinbarung Vorgänge";
      this.labelControlName.Text = "Name der Servicevereinbarung: " + serviceAgreementName;
      this.labelControlDescription.Text = "Beschreibung: " + description;

      Functions.InitGrid(gridViewVorgaenge, true);
      gridViewVorgaenge.OptionsSelection.EnableAppearanceFocusedRow = false;
      //evt. vorhandene Spalten leeren
      gridViewVorgaenge.Columns.Clear();
      List<VorgangShow> vorgaenge = this.GetVorgaengeFromServiceAgreement(serviceAgreement);
      // Binding after the columns were cleared lets the view build its columns from VorgangShow's
      // properties. The next statement relies on this when it looks a column up by name.
      this.gridControlVorgaenge.DataSource = vorgaenge;

      // The column is found by the property's name, so a rename of Gestartet carries over here.
      this.gridViewVorgaenge.Columns[Functions.GetPropertyName(() => new VorgangShow().Gestartet)].MaxWidth = 60;

      #endregion  
    }

    #region Vorgaenge
    /// <summary>
    /// Returns one row per distinct process id, in the order the processes appear. For example,
    /// processes A, B, A give rows A and B, and A's row is built from its first entry. Every row
    /// starts with both delivery dates set to "&lt;ohne&gt;".
    /// </summary>
    private List<VorgangShow> GetVorgaengeFromServiceAgreement(ServiceAgreement serviceAgreement)
    {
      List<VorgangShow> processesShow = new List<VorgangShow>();

      // A missing agreement or missing data gives an empty grid, not an error.
      if (serviceAgreement == null || serviceAgreement.data == null)
      {
        return processesShow;
      }

      foreach (ProcessOfServiceAgreement p in serviceAgreement.data.processes)
      {
        // A process id that appears more than once keeps only its first occurrence; later entries
        // with the same id are skipped.
        VorgangShow vorgangFromList = processesShow.Where(p1 => p1.Id == p.id).FirstOrDefault();

        if (vorgangFromList == null)
        {
          // A process counts as started only when state is exactly "OPEN", case included.
          VorgangShow newVorgangShow = new VorgangShow() { Id = p.id, Name = p.name, Gestartet = p.state == "OPEN", LieferterminMandant = "<ohne>", LieferterminKanzlei = "<ohne>" };

          // A null or empty instance list leaves Startperiode and LastActivePeriod unset and both
          // delivery dates at "<ohne>".
          if (p.processInstances != null && p.processInstances.Count > 0)
          {
            // This sorts the agreement's own list in place, so index 0 below is the instance with
            // the earliest validFrom.
            p.processInstances.Sort((p1,p2) => p1.validFrom.CompareTo(p2.validFrom));

            ProcessInstance pi = p.processInstances[0];
            // The latest period prefers the instance flagged lastChangedPeriod and falls back to
            // the one flagged activePeriod. With neither, it stays empty and the delivery dates
            // keep "<ohne>".
            ProcessInstance piActive = p.processInstances.FirstOrDefault(p1 => p1.lastChangedPeriod == true);

            if (piActive == null)
            { 
               piActive = p.processInstances.FirstOrDefault(p1 => p1.activePeriod == true);
            }

            // For this work type the periods are shown as dates built from validFrom and validTo.
            // All other types show the instances' period names.
            if (p.typeOfWorkId == "f88ac6ec-ba08-11eb-8529-0242ac130003") //"Monatsabschluss HQ" hat kein "technisches Datum" pro BPT, deswegen wird das Mandanten-Berichtsmonat verwendet.
            {
              DateTime temp;

              // The date is round-tripped through its string form and shown as a short date in the
              // current culture.
              if (DateTime.TryParse(pi.validFrom.ToString(), out temp))
              {
                newVorgangShow.Startperiode = temp.ToShortDateString();
              }

              // Without a flagged instance or without a validTo, TryParse gets null and returns
              // false, so LastActivePeriod stays unset.
              if (DateTime.TryParse(piActive?.validTo?.ToString(), out temp))
              {
                newVorgangShow.LastActivePeriod = temp.ToShortDateString();
              }
            }
            else //Alle anderen Vorgänge können weiterhin pi.periodName verwenden, da sie nur ein technisches Datum pro BPT haben 
            {
              newVorgangShow.Startperiode = pi.periodName;
              // This is null when no instance carries either flag.
              newVorgangShow.LastActivePeriod = piActive?.periodName;
            }

            DateTime dtDate;

            // Delivery dates that don't parse keep "<ohne>"; parsed ones always use dd.MM.yyyy,
            // whatever the culture.
            if(DateTime.TryParse(piActive?.clientDeliveryDate, out dtDate))
            {
              newVorgangShow.LieferterminMandant = dtDate.ToString("dd.MM.yyyy");
            }

            if (DateTime.TryParse(piActive?.firmDeliveryDate, out dtDate))
            {
              newVorgangShow.LieferterminKanzlei = dtDate.ToString("dd.MM.yyyy");
            }
          }
          processesShow.Add(newVorgangShow);
        }
      }

      return processesShow;
    }
    #endregion  
    /// <summary>
    /// The link is hidden when the provider lacks the stable-link feature, so this runs only when
    /// the feature is supported.
    /// </summary>
    private void hyperLinkVorgangsmanager_Click(object sender, EventArgs e)
    {
      Functions.OpenLinkVorgangsmanager(this._additionalFeaturesProvider, this._serviceAgreementsData.MandantPortalOrganizationGuid);
    }

    /// <summary>
    /// Disposes the designer's component container, if one was created, before the base form
    /// releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The label texts and the form title set here are replaced by the constructor. cmdClose is the
    /// form's CancelButton, so Escape closes the dialog with DialogResult.Cancel. With ControlBox
    /// off, the title bar has no close box.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FormProcessesShow));
      this.labelControlDescription = new LabelControl();
      this.labelControlName = new LabelControl();
      this.gridControlVorgaenge = new DevExpress.XtraGrid.GridControl();
      this.gridViewVorgaenge = new GridView();
      this.cmdClose = new SimpleButton();
      this.hyperLinkVorgangsmanager = new HyperlinkLabelControl();
      ((ISupportInitialize)(this.gridControlVorgaenge)).BeginInit();
      ((ISupportInitialize)(this.gridViewVorgaenge)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlDescription
      // 
      this.labelControlDescription.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.labelControlDescription.Appearance.Options.UseFont = true;
      this.labelControlDescription.Location = new Point(11, 33);
      this.labelControlDescription.Name = "labelControlDescription";
      this.labelControlDescription.Size = new Size(467, 16);
      this.labelControlDescription.TabIndex = 1;
      this.labelControlDescription.Text = "Beschreibung: Laufende Finanzbuchhaltung einschl. umsatzsteuerliche Meldungen";
      // 
      // labelControlName
      // 
      this.labelControlName.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.labelControlName.Appearance.Options.UseFont = true;
      this.labelControlName.Location = new Point(11, 12);
      this.labelControlName.Name = "labelControlName";
      this.labelControlName.Size = new Size(296, 16);
      this.labelControlName.TabIndex = 0;
      this.labelControlName.Text = "Name der Servicevereinbarung:  Finanzbuchhaltung";
      // 
      // gridControlVorgaenge
      // 
      this.gridControlVorgaenge.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
        | AnchorStyles.Left) 
        | AnchorStyles.Right)));
      this.gridControlVorgaenge.Location = new Point(0, 64);
      this.gridControlVorgaenge.MainView = this.gridViewVorgaenge;
      this.gridControlVorgaenge.Name = "gridControlVorgaenge";
      this.gridControlVorgaenge.Size = new Size(738, 181);
      this.gridControlVorgaenge.TabIndex = 2;
      this.gridControlVorgaenge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridViewVorgaenge});
      // 
      // gridViewVorgaenge
      // 
      this.gridViewVorgaenge.GridControl = this.gridControlVorgaenge;
      this.gridViewVorgaenge.Name = "gridViewVorgaenge";
      // 
      // cmdClose
      // 
      this.cmdClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.cmdClose.DialogResult = DialogResult.Cancel;
      this.cmdClose.Location = new Point(651, 258);
      this.cmdClose.Name = "cmdClose";
      this.cmdClose.Size = new Size(75, 23);
      this.cmdClose.TabIndex = 4;
      this.cmdClose.Text = "Schließen";
      // 
      // hyperLinkVorgangsmanager
      // 
      this.hyperLinkVorgangsmanager.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.hyperLinkVorgangsmanager.ImageAlignToText = ImageAlignToText.LeftCenter;
      this.hyperLinkVorgangsmanager.ImageOptions.Image = ((Image)(resources.GetObject("hyperLinkVorgangsmanager.ImageOptions.Image")));
      this.hyperLinkVorgangsmanager.Location = new Point(12, 261);
      this.hyperLinkVorgangsmanager.Name = "hyperLinkVorgangsmanager";
      this.hyperLinkVorgangsmanager.Size = new Size(209, 20);
      this.hyperLinkVorgangsmanager.TabIndex = 3;
      this.hyperLinkVorgangsmanager.Text = "Vorgangsmanager im Browser anzeigen";
      this.hyperLinkVorgangsmanager.Click += new EventHandler(this.hyperLinkVorgangsmanager_Click);
      // 
      // FormProcessesShow
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cmdClose;
      this.ClientSize = new Size(738, 293);
      this.ControlBox = false;
      this.Controls.Add(this.hyperLinkVorgangsmanager);
      this.Controls.Add(this.cmdClose);
      this.Controls.Add(this.labelControlDescription);
      this.Controls.Add(this.labelControlName);
      this.Controls.Add(this.gridControlVorgaenge);
      this.IconOptions.Image = Resources.Wk_Wheel_16;
      this.Name = "FormProcessesShow";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "FormProcessesShow";
      ((ISupportInitialize)(this.gridControlVorgaenge)).EndInit();
      ((ISupportInitialize)(this.gridViewVorgaenge)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
