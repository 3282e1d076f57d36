namespace Dorrinex.Business.Beratung.Base
{
    partial class PopUpStatus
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
            this.flowLayoutPanelZeilen = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowLayoutPanelZeilen
            // 
            this.flowLayoutPanelZeilen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelZeilen.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelZeilen.Name = "flowLayoutPanelZeilen";
            this.flowLayoutPanelZeilen.Padding = new System.Windows.Forms.Padding(8);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // PopUpStatus
            // 
            this.ClientSize = new System.Drawing.Size(390, 150);
            this.Controls.Add(this.flowLayoutPanelZeilen);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.Name = "PopUpStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Status";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelZeilen;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
