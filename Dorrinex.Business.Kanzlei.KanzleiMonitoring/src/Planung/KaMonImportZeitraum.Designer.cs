namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring.Planung
{
	partial class KaMonImportZeitraum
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
			this.labelBeginn = new System.Windows.Forms.Label();
			this.dateTimePickerBeginn = new System.Windows.Forms.DateTimePicker();
			this.labelEnde = new System.Windows.Forms.Label();
			this.dateTimePickerEnde = new System.Windows.Forms.DateTimePicker();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonAbbrechen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelBeginn
			// 
			this.labelBeginn.AutoSize = true;
			this.labelBeginn.Location = new System.Drawing.Point(12, 16);
			this.labelBeginn.Name = "labelBeginn";
			this.labelBeginn.Text = "Beginn:";
			// 
			// dateTimePickerBeginn
			// 
			this.dateTimePickerBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerBeginn.Location = new System.Drawing.Point(80, 12);
			this.dateTimePickerBeginn.Name = "dateTimePickerBeginn";
			this.dateTimePickerBeginn.Size = new System.Drawing.Size(120, 20);
			this.dateTimePickerBeginn.TabIndex = 0;
			// 
			// labelEnde
			// 
			this.labelEnde.AutoSize = true;
			this.labelEnde.Location = new System.Drawing.Point(12, 46);
			this.labelEnde.Name = "labelEnde";
			this.labelEnde.Text = "Ende:";
			// 
			// dateTimePickerEnde
			// 
			this.dateTimePickerEnde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerEnde.Location = new System.Drawing.Point(80, 42);
			this.dateTimePickerEnde.Name = "dateTimePickerEnde";
			this.dateTimePickerEnde.Size = new System.Drawing.Size(120, 20);
			this.dateTimePickerEnde.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(44, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbbrechen.Location = new System.Drawing.Point(125, 80);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
			this.buttonAbbrechen.TabIndex = 3;
			this.buttonAbbrechen.Text = "Abbrechen";
			// 
			// KaMonImportZeitraum
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonAbbrechen;
			this.ClientSize = new System.Drawing.Size(214, 115);
			this.Controls.Add(this.labelBeginn);
			this.Controls.Add(this.dateTimePickerBeginn);
			this.Controls.Add(this.labelEnde);
			this.Controls.Add(this.dateTimePickerEnde);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonAbbrechen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KaMonImportZeitraum";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auswertungszeitraum";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelBeginn;
		private System.Windows.Forms.DateTimePicker dateTimePickerBeginn;
		private System.Windows.Forms.Label labelEnde;
		private System.Windows.Forms.DateTimePicker dateTimePickerEnde;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonAbbrechen;
	}
}
