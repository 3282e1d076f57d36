namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class AdminLoginForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelHinweis;
        private System.Windows.Forms.Label labelPasswort;
        private System.Windows.Forms.TextBox textBoxPasswort;
        private System.Windows.Forms.Label labelWiederholung;
        private System.Windows.Forms.TextBox textBoxWiederholung;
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
            this.labelHinweis = new System.Windows.Forms.Label();
            this.labelPasswort = new System.Windows.Forms.Label();
            this.textBoxPasswort = new System.Windows.Forms.TextBox();
            this.labelWiederholung = new System.Windows.Forms.Label();
            this.textBoxWiederholung = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHinweis
            // 
            this.labelHinweis.Location = new System.Drawing.Point(12, 9);
            this.labelHinweis.Name = "labelHinweis";
            this.labelHinweis.Size = new System.Drawing.Size(360, 30);
            this.labelHinweis.TabIndex = 0;
            // 
            // labelPasswort
            // 
            this.labelPasswort.Location = new System.Drawing.Point(12, 48);
            this.labelPasswort.Name = "labelPasswort";
            this.labelPasswort.Size = new System.Drawing.Size(100, 20);
            this.labelPasswort.TabIndex = 1;
            this.labelPasswort.Text = "Passwort:";
            // 
            // textBoxPasswort
            // 
            this.textBoxPasswort.Location = new System.Drawing.Point(118, 45);
            this.textBoxPasswort.Name = "textBoxPasswort";
            this.textBoxPasswort.Size = new System.Drawing.Size(254, 20);
            this.textBoxPasswort.TabIndex = 2;
            this.textBoxPasswort.UseSystemPasswordChar = true;
            // 
            // labelWiederholung
            // 
            this.labelWiederholung.Location = new System.Drawing.Point(12, 74);
            this.labelWiederholung.Name = "labelWiederholung";
            this.labelWiederholung.Size = new System.Drawing.Size(100, 20);
            this.labelWiederholung.TabIndex = 3;
            this.labelWiederholung.Text = "Wiederholung:";
            // 
            // textBoxWiederholung
            // 
            this.textBoxWiederholung.Location = new System.Drawing.Point(118, 71);
            this.textBoxWiederholung.Name = "textBoxWiederholung";
            this.textBoxWiederholung.Size = new System.Drawing.Size(254, 20);
            this.textBoxWiederholung.TabIndex = 4;
            this.textBoxWiederholung.UseSystemPasswordChar = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(216, 104);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "Anmelden";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(297, 104);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 6;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // AdminLoginForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(384, 139);
            this.Controls.Add(this.labelHinweis);
            this.Controls.Add(this.labelPasswort);
            this.Controls.Add(this.textBoxPasswort);
            this.Controls.Add(this.labelWiederholung);
            this.Controls.Add(this.textBoxWiederholung);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminLoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EMT-Expert-Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
