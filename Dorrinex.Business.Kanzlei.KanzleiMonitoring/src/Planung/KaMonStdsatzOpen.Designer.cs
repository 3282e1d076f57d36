namespace Dorrinex.App.Kanzlei.Planung
{
	partial class KaMonStdsatzOpen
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
			this.listViewPlanungen = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPlanjahr = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderZustand = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderKanzlei = new System.Windows.Forms.ColumnHeader();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonLoeschen = new System.Windows.Forms.Button();
			this.buttonAbbrechen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listViewPlanungen
			// 
			this.listViewPlanungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewPlanungen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderName,
			this.columnHeaderPlanjahr,
			this.columnHeaderZustand,
			this.columnHeaderKanzlei});
			this.listViewPlanungen.FullRowSelect = true;
			this.listViewPlanungen.HideSelection = false;
			this.listViewPlanungen.Location = new System.Drawing.Point(12, 12);
			this.listViewPlanungen.MultiSelect = false;
			this.listViewPlanungen.Name = "listViewPlanungen";
			this.listViewPlanungen.Size = new System.Drawing.Size(460, 250);
			this.listViewPlanungen.TabIndex = 0;
			this.listViewPlanungen.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Planung";
			this.columnHeaderName.Width = 200;
			// 
			// columnHeaderPlanjahr
			// 
			this.columnHeaderPlanjahr.Text = "Planjahr";
			// 
			// columnHeaderZustand
			// 
			this.columnHeaderZustand.Text = "Zustand";
			this.columnHeaderZustand.Width = 100;
			// 
			// columnHeaderKanzlei
			// 
			this.columnHeaderKanzlei.Text = "Kanzlei";
			this.columnHeaderKanzlei.Width = 80;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(316, 272);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "Öffnen";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonLoeschen
			// 
			this.buttonLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonLoeschen.Location = new System.Drawing.Point(12, 272);
			this.buttonLoeschen.Name = "buttonLoeschen";
			this.buttonLoeschen.Size = new System.Drawing.Size(75, 23);
			this.buttonLoeschen.TabIndex = 3;
			this.buttonLoeschen.Text = "Löschen";
			this.buttonLoeschen.Click += new System.EventHandler(this.buttonLoeschen_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbbrechen.Location = new System.Drawing.Point(397, 272);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
			this.buttonAbbrechen.TabIndex = 2;
			this.buttonAbbrechen.Text = "Abbrechen";
			this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
			// 
			// KaMonStdsatzOpen
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonAbbrechen;
			this.ClientSize = new System.Drawing.Size(484, 307);
			this.Controls.Add(this.listViewPlanungen);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonLoeschen);
			this.Controls.Add(this.buttonAbbrechen);
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "KaMonStdsatzOpen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Planung öffnen";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ListView listViewPlanungen;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderPlanjahr;
		private System.Windows.Forms.ColumnHeader columnHeaderZustand;
		private System.Windows.Forms.ColumnHeader columnHeaderKanzlei;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonLoeschen;
		private System.Windows.Forms.Button buttonAbbrechen;
	}
}
