namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public partial class InfoLiefertermin
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            labelVorgang = new DevExpress.XtraEditors.LabelControl();
            labelTerminregelMandant = new DevExpress.XtraEditors.LabelControl();
            labelTerminregelKanzlei = new DevExpress.XtraEditors.LabelControl();
            cmdOk = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // labelVorgang
            // 
            labelVorgang.Location = new System.Drawing.Point(12, 12);
            labelVorgang.Name = "labelVorgang";
            labelVorgang.Size = new System.Drawing.Size(360, 13);
            labelVorgang.TabIndex = 0;
            labelVorgang.Text = "Vorgang:";
            // 
            // labelTerminregelMandant
            // 
            labelTerminregelMandant.Location = new System.Drawing.Point(12, 38);
            labelTerminregelMandant.Name = "labelTerminregelMandant";
            labelTerminregelMandant.Size = new System.Drawing.Size(360, 13);
            labelTerminregelMandant.TabIndex = 1;
            labelTerminregelMandant.Text = "Terminregel Mandant:";
            // 
            // labelTerminregelKanzlei
            // 
            labelTerminregelKanzlei.Location = new System.Drawing.Point(12, 60);
            labelTerminregelKanzlei.Name = "labelTerminregelKanzlei";
            labelTerminregelKanzlei.Size = new System.Drawing.Size(360, 13);
            labelTerminregelKanzlei.TabIndex = 2;
            labelTerminregelKanzlei.Text = "Terminregel Kanzlei:";
            // 
            // cmdOk
            // 
            cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdOk.Location = new System.Drawing.Point(297, 90);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new System.Drawing.Size(75, 23);
            cmdOk.TabIndex = 3;
            cmdOk.Text = "OK";
            // 
            // InfoLiefertermin
            // 
            AcceptButton = cmdOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdOk;
            ClientSize = new System.Drawing.Size(384, 125);
            Controls.Add(cmdOk);
            Controls.Add(labelTerminregelKanzlei);
            Controls.Add(labelTerminregelMandant);
            Controls.Add(labelVorgang);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InfoLiefertermin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Liefertermine";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelVorgang;
        private DevExpress.XtraEditors.LabelControl labelTerminregelMandant;
        private DevExpress.XtraEditors.LabelControl labelTerminregelKanzlei;
        private DevExpress.XtraEditors.SimpleButton cmdOk;
    }
}
