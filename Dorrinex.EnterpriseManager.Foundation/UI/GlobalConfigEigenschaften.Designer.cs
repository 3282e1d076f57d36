namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class GlobalConfigEigenschaften
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBoxDashboard;
        private System.Windows.Forms.Label labelZuletzt;
        private System.Windows.Forms.NumericUpDown numericUpDownZuletzt;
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
            this.checkBoxDashboard = new System.Windows.Forms.CheckBox();
            this.labelZuletzt = new System.Windows.Forms.Label();
            this.numericUpDownZuletzt = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZuletzt)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxDashboard
            // 
            this.checkBoxDashboard.Location = new System.Drawing.Point(12, 12);
            this.checkBoxDashboard.Name = "checkBoxDashboard";
            this.checkBoxDashboard.Size = new System.Drawing.Size(300, 20);
            this.checkBoxDashboard.TabIndex = 0;
            this.checkBoxDashboard.Text = "Dashboard anzeigen";
            // 
            // labelZuletzt
            // 
            this.labelZuletzt.Location = new System.Drawing.Point(12, 43);
            this.labelZuletzt.Name = "labelZuletzt";
            this.labelZuletzt.Size = new System.Drawing.Size(230, 20);
            this.labelZuletzt.TabIndex = 1;
            this.labelZuletzt.Text = "Anzahl zuletzt aufgerufener Funktionen:";
            // 
            // numericUpDownZuletzt
            // 
            this.numericUpDownZuletzt.Location = new System.Drawing.Point(248, 41);
            this.numericUpDownZuletzt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownZuletzt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownZuletzt.Name = "numericUpDownZuletzt";
            this.numericUpDownZuletzt.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownZuletzt.TabIndex = 2;
            this.numericUpDownZuletzt.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(156, 76);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(237, 76);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 4;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // GlobalConfigEigenschaften
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(324, 111);
            this.Controls.Add(this.checkBoxDashboard);
            this.Controls.Add(this.labelZuletzt);
            this.Controls.Add(this.numericUpDownZuletzt);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobalConfigEigenschaften";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Globale Einstellungen";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZuletzt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
