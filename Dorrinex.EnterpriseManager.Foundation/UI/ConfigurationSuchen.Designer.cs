namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class ConfigurationSuchen
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxSuche;
        private System.Windows.Forms.ListView listViewConfigurations;
        private System.Windows.Forms.ColumnHeader columnBezeichnung;
        private System.Windows.Forms.ColumnHeader columnInstallationPfad;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;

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
            this.textBoxSuche = new System.Windows.Forms.TextBox();
            this.listViewConfigurations = new System.Windows.Forms.ListView();
            this.columnBezeichnung = new System.Windows.Forms.ColumnHeader();
            this.columnInstallationPfad = new System.Windows.Forms.ColumnHeader();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSuche
            // 
            this.textBoxSuche.Location = new System.Drawing.Point(12, 12);
            this.textBoxSuche.Name = "textBoxSuche";
            this.textBoxSuche.Size = new System.Drawing.Size(460, 20);
            this.textBoxSuche.TabIndex = 0;
            this.textBoxSuche.TextChanged += new System.EventHandler(this.textBoxSuche_TextChanged);
            // 
            // listViewConfigurations
            // 
            this.listViewConfigurations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnBezeichnung,
            this.columnInstallationPfad});
            this.listViewConfigurations.FullRowSelect = true;
            this.listViewConfigurations.HideSelection = false;
            this.listViewConfigurations.Location = new System.Drawing.Point(12, 38);
            this.listViewConfigurations.MultiSelect = false;
            this.listViewConfigurations.Name = "listViewConfigurations";
            this.listViewConfigurations.Size = new System.Drawing.Size(460, 200);
            this.listViewConfigurations.TabIndex = 1;
            this.listViewConfigurations.View = System.Windows.Forms.View.Details;
            this.listViewConfigurations.SelectedIndexChanged += new System.EventHandler(this.listViewConfigurations_SelectedIndexChanged);
            this.listViewConfigurations.DoubleClick += new System.EventHandler(this.listViewConfigurations_DoubleClick);
            // 
            // columnBezeichnung
            // 
            this.columnBezeichnung.Text = "Bezeichnung";
            this.columnBezeichnung.Width = 150;
            // 
            // columnInstallationPfad
            // 
            this.columnInstallationPfad.Text = "Installationspfad";
            this.columnInstallationPfad.Width = 300;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(316, 248);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Auswählen";
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(397, 248);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // ConfigurationSuchen
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(484, 283);
            this.Controls.Add(this.textBoxSuche);
            this.Controls.Add(this.listViewConfigurations);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationSuchen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguration suchen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
