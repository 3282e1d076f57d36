namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public partial class FormStartperiode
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
            labelJahr = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            lblOnDemandStartEnd = new DevExpress.XtraEditors.LabelControl();
            lblOnDemandStartterminInfo = new DevExpress.XtraEditors.LabelControl();
            txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            dateEditOnDemand = new DevExpress.XtraEditors.DateEdit();
            cboStartperiode = new DevExpress.XtraEditors.ComboBoxEdit();
            cboJahr = new DevExpress.XtraEditors.ComboBoxEdit();
            labelPeriode = new DevExpress.XtraEditors.LabelControl();
            cmdAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            cmdOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBezeichnung.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditOnDemand.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditOnDemand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboStartperiode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboJahr.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelJahr
            // 
            labelJahr.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelJahr.Appearance.Options.UseFont = true;
            labelJahr.Location = new System.Drawing.Point(23, 40);
            labelJahr.Name = "labelJahr";
            labelJahr.Size = new System.Drawing.Size(24, 16);
            labelJahr.TabIndex = 7;
            labelJahr.Text = "Jahr";
            // 
            // groupControl1
            // 
            groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupControl1.Controls.Add(lblOnDemandStartEnd);
            groupControl1.Controls.Add(lblOnDemandStartterminInfo);
            groupControl1.Controls.Add(txtBezeichnung);
            groupControl1.Controls.Add(dateEditOnDemand);
            groupControl1.Controls.Add(cboStartperiode);
            groupControl1.Controls.Add(cboJahr);
            groupControl1.Controls.Add(labelPeriode);
            groupControl1.Controls.Add(labelJahr);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(261, 169);
            groupControl1.TabIndex = 8;
            groupControl1.Text = "Vorgangsperiode starten";
            // 
            // lblOnDemandStartEnd
            // 
            lblOnDemandStartEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOnDemandStartEnd.Appearance.Options.UseFont = true;
            lblOnDemandStartEnd.Location = new System.Drawing.Point(5, 148);
            lblOnDemandStartEnd.Name = "lblOnDemandStartEnd";
            lblOnDemandStartEnd.Size = new System.Drawing.Size(85, 16);
            lblOnDemandStartEnd.TabIndex = 14;
            lblOnDemandStartEnd.Text = "01.01. - 31.12.";
            lblOnDemandStartEnd.Visible = false;
            // 
            // lblOnDemandStartterminInfo
            // 
            lblOnDemandStartterminInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOnDemandStartterminInfo.Appearance.Options.UseFont = true;
            lblOnDemandStartterminInfo.Location = new System.Drawing.Point(5, 128);
            lblOnDemandStartterminInfo.Name = "lblOnDemandStartterminInfo";
            lblOnDemandStartterminInfo.Size = new System.Drawing.Size(131, 16);
            lblOnDemandStartterminInfo.TabIndex = 13;
            lblOnDemandStartterminInfo.Text = "Mögliche Startermine: ";
            lblOnDemandStartterminInfo.Visible = false;
            // 
            // txtBezeichnung
            // 
            txtBezeichnung.Location = new System.Drawing.Point(78, 101);
            txtBezeichnung.Name = "txtBezeichnung";
            txtBezeichnung.Size = new System.Drawing.Size(100, 20);
            txtBezeichnung.TabIndex = 12;
            txtBezeichnung.Visible = false;
            // 
            // dateEditOnDemand
            // 
            dateEditOnDemand.EditValue = null;
            dateEditOnDemand.Location = new System.Drawing.Point(68, 30);
            dateEditOnDemand.Name = "dateEditOnDemand";
            dateEditOnDemand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditOnDemand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditOnDemand.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditOnDemand.Size = new System.Drawing.Size(92, 20);
            dateEditOnDemand.TabIndex = 11;
            dateEditOnDemand.Visible = false;
            // 
            // cboStartperiode
            // 
            cboStartperiode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboStartperiode.Location = new System.Drawing.Point(23, 124);
            cboStartperiode.Name = "cboStartperiode";
            cboStartperiode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboStartperiode.Properties.DropDownRows = 12;
            cboStartperiode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboStartperiode.Size = new System.Drawing.Size(220, 20);
            cboStartperiode.TabIndex = 10;
            // 
            // cboJahr
            // 
            cboJahr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboJahr.Location = new System.Drawing.Point(23, 62);
            cboJahr.Name = "cboJahr";
            cboJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboJahr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboJahr.Size = new System.Drawing.Size(220, 20);
            cboJahr.TabIndex = 9;
            // 
            // labelPeriode
            // 
            labelPeriode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelPeriode.Appearance.Options.UseFont = true;
            labelPeriode.Location = new System.Drawing.Point(23, 102);
            labelPeriode.Name = "labelPeriode";
            labelPeriode.Size = new System.Drawing.Size(43, 16);
            labelPeriode.TabIndex = 8;
            labelPeriode.Text = "Periode";
            // 
            // cmdAbbrechen
            // 
            cmdAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdAbbrechen.Location = new System.Drawing.Point(198, 193);
            cmdAbbrechen.Name = "cmdAbbrechen";
            cmdAbbrechen.Size = new System.Drawing.Size(75, 23);
            cmdAbbrechen.TabIndex = 10;
            cmdAbbrechen.Text = "Abbrechen";
            // 
            // cmdOk
            // 
            cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdOk.Location = new System.Drawing.Point(117, 193);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new System.Drawing.Size(75, 23);
            cmdOk.TabIndex = 11;
            cmdOk.Text = "OK";
            // 
            // FormStartperiode
            // 
            AcceptButton = cmdOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdAbbrechen;
            ClientSize = new System.Drawing.Size(285, 228);
            ControlBox = false;
            Controls.Add(cmdAbbrechen);
            Controls.Add(cmdOk);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Name = "FormStartperiode";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Servicevereinbarung";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtBezeichnung.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditOnDemand.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditOnDemand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboStartperiode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboJahr.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelJahr;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboStartperiode;
        private DevExpress.XtraEditors.ComboBoxEdit cboJahr;
        private DevExpress.XtraEditors.LabelControl labelPeriode;
        private DevExpress.XtraEditors.SimpleButton cmdAbbrechen;
        private DevExpress.XtraEditors.SimpleButton cmdOk;
        private DevExpress.XtraEditors.TextEdit txtBezeichnung;
        private DevExpress.XtraEditors.DateEdit dateEditOnDemand;
        private DevExpress.XtraEditors.LabelControl lblOnDemandStartterminInfo;
        private DevExpress.XtraEditors.LabelControl lblOnDemandStartEnd;
    }
}
