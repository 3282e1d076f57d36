namespace Dorrinex.Business.Beratung.Base
{
    partial class WaitFormProgress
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
            this.labelText = new System.Windows.Forms.Label();
            this.progressBarGesamt = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 12);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(296, 20);
            this.labelText.Text = "Bitte warten …";
            // 
            // progressBarGesamt
            // 
            this.progressBarGesamt.Location = new System.Drawing.Point(12, 40);
            this.progressBarGesamt.Name = "progressBarGesamt";
            this.progressBarGesamt.Size = new System.Drawing.Size(296, 20);
            // 
            // WaitFormProgress
            // 
            this.ClientSize = new System.Drawing.Size(320, 74);
            this.ControlBox = false;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.progressBarGesamt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WaitFormProgress";
            this.ShowInTaskbar = false;
            this.Text = "Fortschritt";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ProgressBar progressBarGesamt;
    }
}
