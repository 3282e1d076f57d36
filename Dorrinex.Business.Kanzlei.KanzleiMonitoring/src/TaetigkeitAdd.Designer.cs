namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	partial class TaetigkeitAdd
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelBezeichnung = new System.Windows.Forms.Label();
			this.textBoxBezeichnung = new System.Windows.Forms.TextBox();
			this.labelTyp = new System.Windows.Forms.Label();
			this.comboBoxTyp = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonAbbrechen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelBezeichnung
			// 
			this.labelBezeichnung.AutoSize = true;
			this.labelBezeichnung.Location = new System.Drawing.Point(12, 16);
			this.labelBezeichnung.Name = "labelBezeichnung";
			this.labelBezeichnung.Text = "Bezeichnung:";
			// 
			// textBoxBezeichnung
			// 
			this.textBoxBezeichnung.Location = new System.Drawing.Point(100, 12);
			this.textBoxBezeichnung.MaxLength = 255;
			this.textBoxBezeichnung.Name = "textBoxBezeichnung";
			this.textBoxBezeichnung.Size = new System.Drawing.Size(200, 20);
			this.textBoxBezeichnung.TabIndex = 0;
			// 
			// labelTyp
			// 
			this.labelTyp.AutoSize = true;
			this.labelTyp.Location = new System.Drawing.Point(12, 46);
			this.labelTyp.Name = "labelTyp";
			this.labelTyp.Text = "Art:";
			// 
			// comboBoxTyp
			// 
			this.comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTyp.Items.AddRange(new object[] {
			"Partner / Geschäftsführer",
			"Personal",
			"Aushilfen"});
			this.comboBoxTyp.Location = new System.Drawing.Point(100, 42);
			this.comboBoxTyp.Name = "comboBoxTyp";
			this.comboBoxTyp.Size = new System.Drawing.Size(200, 21);
			this.comboBoxTyp.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(144, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbbrechen.Location = new System.Drawing.Point(225, 80);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
			this.buttonAbbrechen.TabIndex = 3;
			this.buttonAbbrechen.Text = "Abbrechen";
			// 
			// TaetigkeitAdd
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonAbbrechen;
			this.ClientSize = new System.Drawing.Size(314, 115);
			this.Controls.Add(this.labelBezeichnung);
			this.Controls.Add(this.textBoxBezeichnung);
			this.Controls.Add(this.labelTyp);
			this.Controls.Add(this.comboBoxTyp);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TaetigkeitAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tätigkeit hinzufügen";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelBezeichnung;
		private System.Windows.Forms.TextBox textBoxBezeichnung;
		private System.Windows.Forms.Label labelTyp;
		private System.Windows.Forms.ComboBox comboBoxTyp;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonAbbrechen;
	}
}
