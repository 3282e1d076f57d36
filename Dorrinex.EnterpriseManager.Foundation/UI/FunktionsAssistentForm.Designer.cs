namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class FunktionsAssistentForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewFunktionen;
        private System.Windows.Forms.ColumnHeader columnKategorie;
        private System.Windows.Forms.ColumnHeader columnPlugin;
        private System.Windows.Forms.ColumnHeader columnFunktion;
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
            this.listViewFunktionen = new System.Windows.Forms.ListView();
            this.columnKategorie = new System.Windows.Forms.ColumnHeader();
            this.columnPlugin = new System.Windows.Forms.ColumnHeader();
            this.columnFunktion = new System.Windows.Forms.ColumnHeader();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewFunktionen
            // 
            this.listViewFunktionen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnKategorie,
            this.columnPlugin,
            this.columnFunktion});
            this.listViewFunktionen.FullRowSelect = true;
            this.listViewFunktionen.HideSelection = false;
            this.listViewFunktionen.Location = new System.Drawing.Point(12, 12);
            this.listViewFunktionen.MultiSelect = false;
            this.listViewFunktionen.Name = "listViewFunktionen";
            this.listViewFunktionen.Size = new System.Drawing.Size(460, 260);
            this.listViewFunktionen.TabIndex = 0;
            this.listViewFunktionen.View = System.Windows.Forms.View.Details;
            this.listViewFunktionen.SelectedIndexChanged += new System.EventHandler(this.listViewFunktionen_SelectedIndexChanged);
            this.listViewFunktionen.DoubleClick += new System.EventHandler(this.listViewFunktionen_DoubleClick);
            // 
            // columnKategorie
            // 
            this.columnKategorie.Text = "Kategorie";
            this.columnKategorie.Width = 130;
            // 
            // columnPlugin
            // 
            this.columnPlugin.Text = "Plugin";
            this.columnPlugin.Width = 160;
            // 
            // columnFunktion
            // 
            this.columnFunktion.Text = "Funktion";
            this.columnFunktion.Width = 160;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new System.Drawing.Point(316, 282);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Öffnen";
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(397, 282);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 2;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // FunktionsAssistentForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(484, 317);
            this.Controls.Add(this.listViewFunktionen);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FunktionsAssistentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Funktionsassistent";
            this.ResumeLayout(false);
        }
    }
}
