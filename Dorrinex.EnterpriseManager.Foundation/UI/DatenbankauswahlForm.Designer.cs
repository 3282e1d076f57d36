namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class DatenbankauswahlForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelPfad;
        private System.Windows.Forms.ListView listViewDatenbanken;
        private System.Windows.Forms.ColumnHeader columnDatenbank;
        private System.Windows.Forms.ColumnHeader columnOrdner;
        private System.Windows.Forms.ColumnHeader columnGeaendert;
        private System.Windows.Forms.Button buttonSchliessen;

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
            this.listViewDatenbanken = new System.Windows.Forms.ListView();
            this.columnDatenbank = new System.Windows.Forms.ColumnHeader();
            this.columnOrdner = new System.Windows.Forms.ColumnHeader();
            this.columnGeaendert = new System.Windows.Forms.ColumnHeader();
            this.buttonSchliessen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPfad
            // 
            this.labelPfad.AutoEllipsis = true;
            this.labelPfad.Location = new System.Drawing.Point(12, 9);
            this.labelPfad.Name = "labelPfad";
            this.labelPfad.Size = new System.Drawing.Size(560, 20);
            this.labelPfad.TabIndex = 0;
            // 
            // listViewDatenbanken
            // 
            this.listViewDatenbanken.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDatenbank,
            this.columnOrdner,
            this.columnGeaendert});
            this.listViewDatenbanken.FullRowSelect = true;
            this.listViewDatenbanken.Location = new System.Drawing.Point(12, 32);
            this.listViewDatenbanken.Name = "listViewDatenbanken";
            this.listViewDatenbanken.Size = new System.Drawing.Size(560, 260);
            this.listViewDatenbanken.TabIndex = 1;
            this.listViewDatenbanken.View = System.Windows.Forms.View.Details;
            // 
            // columnDatenbank
            // 
            this.columnDatenbank.Text = "Datenbank";
            this.columnDatenbank.Width = 180;
            // 
            // columnOrdner
            // 
            this.columnOrdner.Text = "Ordner";
            this.columnOrdner.Width = 250;
            // 
            // columnGeaendert
            // 
            this.columnGeaendert.Text = "Geändert";
            this.columnGeaendert.Width = 120;
            // 
            // buttonSchliessen
            // 
            this.buttonSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonSchliessen.Location = new System.Drawing.Point(497, 302);
            this.buttonSchliessen.Name = "buttonSchliessen";
            this.buttonSchliessen.Size = new System.Drawing.Size(75, 23);
            this.buttonSchliessen.TabIndex = 2;
            this.buttonSchliessen.Text = "Schließen";
            // 
            // DatenbankauswahlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonSchliessen;
            this.ClientSize = new System.Drawing.Size(584, 337);
            this.Controls.Add(this.labelPfad);
            this.Controls.Add(this.listViewDatenbanken);
            this.Controls.Add(this.buttonSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatenbankauswahlForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datenbankauswahl";
            this.ResumeLayout(false);
        }
    }
}
