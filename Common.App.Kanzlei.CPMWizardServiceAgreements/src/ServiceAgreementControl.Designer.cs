namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    partial class ServiceAgreementControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlMandanten = new DevExpress.XtraGrid.GridControl();
            this.gridViewMandanten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButtonAnlegen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonStarten = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBeenden = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVorgaengeBeenden = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAnzeigen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMandanten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMandanten)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlMandanten
            // 
            this.gridControlMandanten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMandanten.MainView = this.gridViewMandanten;
            this.gridControlMandanten.Name = "gridControlMandanten";
            this.gridControlMandanten.TabIndex = 1;
            this.gridControlMandanten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMandanten});
            // 
            // gridViewMandanten
            // 
            this.gridViewMandanten.GridControl = this.gridControlMandanten;
            this.gridViewMandanten.Name = "gridViewMandanten";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.simpleButtonAnlegen);
            this.panelButtons.Controls.Add(this.simpleButtonStarten);
            this.panelButtons.Controls.Add(this.simpleButtonBeenden);
            this.panelButtons.Controls.Add(this.simpleButtonVorgaengeBeenden);
            this.panelButtons.Controls.Add(this.simpleButtonAnzeigen);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Height = 34;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.TabIndex = 0;
            // 
            // simpleButtonAnlegen
            // 
            this.simpleButtonAnlegen.Name = "simpleButtonAnlegen";
            this.simpleButtonAnlegen.Size = new System.Drawing.Size(200, 24);
            this.simpleButtonAnlegen.Text = "Servicevereinbarung anlegen";
            this.simpleButtonAnlegen.Click += new System.EventHandler(this.simpleButtonAnlegen_Click);
            // 
            // simpleButtonStarten
            // 
            this.simpleButtonStarten.Name = "simpleButtonStarten";
            this.simpleButtonStarten.Size = new System.Drawing.Size(130, 24);
            this.simpleButtonStarten.Text = "Vorgänge starten";
            this.simpleButtonStarten.Click += new System.EventHandler(this.simpleButtonStarten_Click);
            // 
            // simpleButtonBeenden
            // 
            this.simpleButtonBeenden.Name = "simpleButtonBeenden";
            this.simpleButtonBeenden.Size = new System.Drawing.Size(200, 24);
            this.simpleButtonBeenden.Text = "Servicevereinbarung beenden";
            this.simpleButtonBeenden.Click += new System.EventHandler(this.simpleButtonBeenden_Click);
            // 
            // simpleButtonVorgaengeBeenden
            // 
            this.simpleButtonVorgaengeBeenden.Name = "simpleButtonVorgaengeBeenden";
            this.simpleButtonVorgaengeBeenden.Size = new System.Drawing.Size(130, 24);
            this.simpleButtonVorgaengeBeenden.Text = "Vorgänge beenden";
            this.simpleButtonVorgaengeBeenden.Click += new System.EventHandler(this.simpleButtonVorgaengeBeenden_Click);
            // 
            // simpleButtonAnzeigen
            // 
            this.simpleButtonAnzeigen.Name = "simpleButtonAnzeigen";
            this.simpleButtonAnzeigen.Size = new System.Drawing.Size(130, 24);
            this.simpleButtonAnzeigen.Text = "Vorgänge anzeigen";
            this.simpleButtonAnzeigen.Click += new System.EventHandler(this.simpleButtonAnzeigen_Click);
            // 
            // ServiceAgreementControl
            // 
            this.Controls.Add(this.gridControlMandanten);
            this.Controls.Add(this.panelButtons);
            this.Name = "ServiceAgreementControl";
            this.Size = new System.Drawing.Size(760, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMandanten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMandanten)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlMandanten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMandanten;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnlegen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStarten;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBeenden;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVorgaengeBeenden;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnzeigen;
    }
}
