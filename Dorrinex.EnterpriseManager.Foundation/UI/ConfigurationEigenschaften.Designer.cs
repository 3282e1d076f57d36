namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class ConfigurationEigenschaften
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelBezeichnung;
        private System.Windows.Forms.TextBox textBoxBezeichnung;
        private System.Windows.Forms.Label labelInstallationPfad;
        private System.Windows.Forms.TextBox textBoxInstallationPfad;
        private System.Windows.Forms.Button buttonPfadWaehlen;
        private System.Windows.Forms.Label labelLogPfad;
        private System.Windows.Forms.TextBox textBoxLogPfad;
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
            this.labelBezeichnung = new System.Windows.Forms.Label();
            this.textBoxBezeichnung = new System.Windows.Forms.TextBox();
            this.labelInstallationPfad = new System.Windows.Forms.Label();
            this.textBoxInstallationPfad = new System.Windows.Forms.TextBox();
            this.buttonPfadWaehlen = new System.Windows.Forms.Button();
            this.labelLogPfad = new System.Windows.Forms.Label();
            this.textBoxLogPfad = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelBezeichnung
            // 
            this.labelBezeichnung.Location = new System.Drawing.Point(12, 15);
            this.labelBezeichnung.Name = "labelBezeichnung";
            this.labelBezeichnung.Size = new System.Drawing.Size(110, 20);
            this.labelBezeichnung.TabIndex = 0;
            this.labelBezeichnung.Text = "Bezeichnung:";
            // 
            // textBoxBezeichnung
            // 
            this.textBoxBezeichnung.Location = new System.Drawing.Point(128, 12);
            this.textBoxBezeichnung.Name = "textBoxBezeichnung";
            this.textBoxBezeichnung.Size = new System.Drawing.Size(344, 20);
            this.textBoxBezeichnung.TabIndex = 1;
            // 
            // labelInstallationPfad
            // 
            this.labelInstallationPfad.Location = new System.Drawing.Point(12, 41);
            this.labelInstallationPfad.Name = "labelInstallationPfad";
            this.labelInstallationPfad.Size = new System.Drawing.Size(110, 20);
            this.labelInstallationPfad.TabIndex = 2;
            this.labelInstallationPfad.Text = "Installationspfad:";
            // 
            // textBoxInstallationPfad
            // 
            this.textBoxInstallationPfad.Location = new System.Drawing.Point(128, 38);
            this.textBoxInstallationPfad.Name = "textBoxInstallationPfad";
            this.textBoxInstallationPfad.Size = new System.Drawing.Size(310, 20);
            this.textBoxInstallationPfad.TabIndex = 3;
            // 
            // buttonPfadWaehlen
            // 
            this.buttonPfadWaehlen.Location = new System.Drawing.Point(444, 37);
            this.buttonPfadWaehlen.Name = "buttonPfadWaehlen";
            this.buttonPfadWaehlen.Size = new System.Drawing.Size(28, 22);
            this.buttonPfadWaehlen.TabIndex = 4;
            this.buttonPfadWaehlen.Text = "...";
            this.buttonPfadWaehlen.Click += new System.EventHandler(this.buttonPfadWaehlen_Click);
            // 
            // labelLogPfad
            // 
            this.labelLogPfad.Location = new System.Drawing.Point(12, 67);
            this.labelLogPfad.Name = "labelLogPfad";
            this.labelLogPfad.Size = new System.Drawing.Size(110, 20);
            this.labelLogPfad.TabIndex = 5;
            this.labelLogPfad.Text = "Protokollpfad:";
            // 
            // textBoxLogPfad
            // 
            this.textBoxLogPfad.Location = new System.Drawing.Point(128, 64);
            this.textBoxLogPfad.Name = "textBoxLogPfad";
            this.textBoxLogPfad.Size = new System.Drawing.Size(344, 20);
            this.textBoxLogPfad.TabIndex = 6;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(316, 98);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(397, 98);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 8;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // ConfigurationEigenschaften
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(484, 133);
            this.Controls.Add(this.labelBezeichnung);
            this.Controls.Add(this.textBoxBezeichnung);
            this.Controls.Add(this.labelInstallationPfad);
            this.Controls.Add(this.textBoxInstallationPfad);
            this.Controls.Add(this.buttonPfadWaehlen);
            this.Controls.Add(this.labelLogPfad);
            this.Controls.Add(this.textBoxLogPfad);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationEigenschaften";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen der Konfiguration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
