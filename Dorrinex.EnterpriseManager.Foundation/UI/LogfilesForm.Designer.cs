namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class LogfilesForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelPfad;
        private System.Windows.Forms.ListBox listBoxDateien;
        private System.Windows.Forms.TextBox textBoxInhalt;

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
            this.listBoxDateien = new System.Windows.Forms.ListBox();
            this.textBoxInhalt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelPfad
            // 
            this.labelPfad.AutoEllipsis = true;
            this.labelPfad.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelPfad.Location = new System.Drawing.Point(0, 0);
            this.labelPfad.Name = "labelPfad";
            this.labelPfad.Padding = new System.Windows.Forms.Padding(6, 4, 6, 0);
            this.labelPfad.Size = new System.Drawing.Size(784, 24);
            this.labelPfad.TabIndex = 0;
            // 
            // listBoxDateien
            // 
            this.listBoxDateien.DisplayMember = "Name";
            this.listBoxDateien.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxDateien.Location = new System.Drawing.Point(0, 24);
            this.listBoxDateien.Name = "listBoxDateien";
            this.listBoxDateien.Size = new System.Drawing.Size(220, 437);
            this.listBoxDateien.TabIndex = 1;
            this.listBoxDateien.SelectedIndexChanged += new System.EventHandler(this.listBoxDateien_SelectedIndexChanged);
            // 
            // textBoxInhalt
            // 
            this.textBoxInhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInhalt.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxInhalt.Location = new System.Drawing.Point(220, 24);
            this.textBoxInhalt.Multiline = true;
            this.textBoxInhalt.Name = "textBoxInhalt";
            this.textBoxInhalt.ReadOnly = true;
            this.textBoxInhalt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInhalt.Size = new System.Drawing.Size(564, 437);
            this.textBoxInhalt.TabIndex = 2;
            this.textBoxInhalt.WordWrap = false;
            // 
            // LogfilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.textBoxInhalt);
            this.Controls.Add(this.listBoxDateien);
            this.Controls.Add(this.labelPfad);
            this.Name = "LogfilesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protokolle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
