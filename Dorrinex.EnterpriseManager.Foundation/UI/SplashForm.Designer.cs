namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    partial class SplashForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.Label labelHintTitle;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Label labelText;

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
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.labelHintTitle = new System.Windows.Forms.Label();
            this.labelHint = new System.Windows.Forms.Label();
            this.labelText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(450, 200);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            // 
            // labelHintTitle
            // 
            this.labelHintTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHintTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelHintTitle.Location = new System.Drawing.Point(0, 200);
            this.labelHintTitle.Name = "labelHintTitle";
            this.labelHintTitle.Padding = new System.Windows.Forms.Padding(6, 4, 6, 0);
            this.labelHintTitle.Size = new System.Drawing.Size(450, 22);
            this.labelHintTitle.TabIndex = 1;
            // 
            // labelHint
            // 
            this.labelHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHint.Location = new System.Drawing.Point(0, 222);
            this.labelHint.Name = "labelHint";
            this.labelHint.Padding = new System.Windows.Forms.Padding(6, 2, 6, 0);
            this.labelHint.Size = new System.Drawing.Size(450, 56);
            this.labelHint.TabIndex = 2;
            // 
            // labelText
            // 
            this.labelText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelText.Location = new System.Drawing.Point(0, 278);
            this.labelText.Name = "labelText";
            this.labelText.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelText.Size = new System.Drawing.Size(450, 22);
            this.labelText.TabIndex = 3;
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 300);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.labelHintTitle);
            this.Controls.Add(this.pictureBoxImage);
            this.Controls.Add(this.labelText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DORRINEX Enterprise Management Tool";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
