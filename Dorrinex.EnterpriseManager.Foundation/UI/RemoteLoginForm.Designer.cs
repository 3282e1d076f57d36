namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class RemoteLoginForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelPfad;
        private System.Windows.Forms.Label labelBenutzer;
        private System.Windows.Forms.TextBox textBoxBenutzer;
        private System.Windows.Forms.Label labelPasswort;
        private System.Windows.Forms.TextBox textBoxPasswort;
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
            this.labelPfad = new System.Windows.Forms.Label();
            this.labelBenutzer = new System.Windows.Forms.Label();
            this.textBoxBenutzer = new System.Windows.Forms.TextBox();
            this.labelPasswort = new System.Windows.Forms.Label();
            this.textBoxPasswort = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPfad
            // 
            this.labelPfad.AutoEllipsis = true;
            this.labelPfad.Location = new System.Drawing.Point(12, 12);
            this.labelPfad.Name = "labelPfad";
            this.labelPfad.Size = new System.Drawing.Size(360, 20);
            this.labelPfad.TabIndex = 0;
            // 
            // labelBenutzer
            // 
            this.labelBenutzer.Location = new System.Drawing.Point(12, 43);
            this.labelBenutzer.Name = "labelBenutzer";
            this.labelBenutzer.Size = new System.Drawing.Size(100, 20);
            this.labelBenutzer.TabIndex = 1;
            this.labelBenutzer.Text = "Benutzer:";
            // 
            // textBoxBenutzer
            // 
            this.textBoxBenutzer.Location = new System.Drawing.Point(118, 40);
            this.textBoxBenutzer.Name = "textBoxBenutzer";
            this.textBoxBenutzer.Size = new System.Drawing.Size(254, 20);
            this.textBoxBenutzer.TabIndex = 2;
            // 
            // labelPasswort
            // 
            this.labelPasswort.Location = new System.Drawing.Point(12, 69);
            this.labelPasswort.Name = "labelPasswort";
            this.labelPasswort.Size = new System.Drawing.Size(100, 20);
            this.labelPasswort.TabIndex = 3;
            this.labelPasswort.Text = "Passwort:";
            // 
            // textBoxPasswort
            // 
            this.textBoxPasswort.Location = new System.Drawing.Point(118, 66);
            this.textBoxPasswort.Name = "textBoxPasswort";
            this.textBoxPasswort.Size = new System.Drawing.Size(254, 20);
            this.textBoxPasswort.TabIndex = 4;
            this.textBoxPasswort.UseSystemPasswordChar = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(216, 100);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "Anmelden";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(297, 100);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 6;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // RemoteLoginForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(384, 135);
            this.Controls.Add(this.labelPfad);
            this.Controls.Add(this.labelBenutzer);
            this.Controls.Add(this.textBoxBenutzer);
            this.Controls.Add(this.labelPasswort);
            this.Controls.Add(this.textBoxPasswort);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoteLoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EMT: Netzwerkanmeldung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
