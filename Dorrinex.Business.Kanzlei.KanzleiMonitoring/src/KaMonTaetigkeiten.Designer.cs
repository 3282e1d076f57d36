namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring {
    partial class KaMonTaetigkeiten {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KaMonTaetigkeiten));
            this.lstTaetigkeiten = new DevExpress.XtraTreeList.TreeList();
            this.cmdTaetigkeitDelete = new DevExpress.XtraEditors.SimpleButton();
            this.cmdTaetigkeitAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupTaetigkeiten = new DevExpress.XtraEditors.GroupControl();
            this.cmdUmsatzbereichMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.cmdUmsatzbereichMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.resourceImageCollection1 = new Dorrinex.Resources.ImageCollections.ResourceImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.lstTaetigkeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaetigkeiten)).BeginInit();
            this.groupTaetigkeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstTaetigkeiten
            // 
            this.lstTaetigkeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTaetigkeiten.Location = new System.Drawing.Point(5, 23);
            this.lstTaetigkeiten.Name = "lstTaetigkeiten";
            this.lstTaetigkeiten.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstTaetigkeiten.OptionsView.ShowRoot = false;
            this.lstTaetigkeiten.Size = new System.Drawing.Size(408, 375);
            this.lstTaetigkeiten.TabIndex = 4;
            this.lstTaetigkeiten.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.lstTaetigkeiten.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstTaetigkeiten_FocusedNodeChanged);
            this.lstTaetigkeiten.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.lstTaetigkeiten_ValidatingEditor);
            // 
            // cmdTaetigkeitDelete
            // 
            this.cmdTaetigkeitDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTaetigkeitDelete.Enabled = false;
            this.cmdTaetigkeitDelete.Location = new System.Drawing.Point(338, 404);
            this.cmdTaetigkeitDelete.Name = "cmdTaetigkeitDelete";
            this.cmdTaetigkeitDelete.Size = new System.Drawing.Size(75, 23);
            this.cmdTaetigkeitDelete.TabIndex = 3;
            this.cmdTaetigkeitDelete.Text = "Löschen";
            this.cmdTaetigkeitDelete.Click += new System.EventHandler(this.cmdTaetigkeitDelete_Click);
            // 
            // cmdTaetigkeitAdd
            // 
            this.cmdTaetigkeitAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdTaetigkeitAdd.Location = new System.Drawing.Point(257, 404);
            this.cmdTaetigkeitAdd.Name = "cmdTaetigkeitAdd";
            this.cmdTaetigkeitAdd.Size = new System.Drawing.Size(75, 23);
            this.cmdTaetigkeitAdd.TabIndex = 2;
            this.cmdTaetigkeitAdd.Text = "Hinzufügen";
            this.cmdTaetigkeitAdd.Click += new System.EventHandler(this.cmdTaetigkeitAdd_Click);
            // 
            // groupTaetigkeiten
            // 
            this.groupTaetigkeiten.Controls.Add(this.cmdUmsatzbereichMoveDown);
            this.groupTaetigkeiten.Controls.Add(this.cmdUmsatzbereichMoveUp);
            this.groupTaetigkeiten.Controls.Add(this.lstTaetigkeiten);
            this.groupTaetigkeiten.Controls.Add(this.cmdTaetigkeitDelete);
            this.groupTaetigkeiten.Controls.Add(this.cmdTaetigkeitAdd);
            this.groupTaetigkeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTaetigkeiten.Location = new System.Drawing.Point(0, 0);
            this.groupTaetigkeiten.Name = "groupTaetigkeiten";
            this.groupTaetigkeiten.Size = new System.Drawing.Size(456, 432);
            this.groupTaetigkeiten.TabIndex = 13;
            this.groupTaetigkeiten.Text = "verfügbare Aufgabenbereiche";
            this.groupTaetigkeiten.Resize += new System.EventHandler(this.groupTaetigkeiten_Resize);
            // 
            // cmdUmsatzbereichMoveDown
            // 
            this.cmdUmsatzbereichMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUmsatzbereichMoveDown.Enabled = false;
            this.cmdUmsatzbereichMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("cmdUmsatzbereichMoveDown.Image")));
            this.cmdUmsatzbereichMoveDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdUmsatzbereichMoveDown.Location = new System.Drawing.Point(419, 198);
            this.cmdUmsatzbereichMoveDown.Name = "cmdUmsatzbereichMoveDown";
            this.cmdUmsatzbereichMoveDown.Size = new System.Drawing.Size(32, 39);
            this.cmdUmsatzbereichMoveDown.TabIndex = 6;
            this.cmdUmsatzbereichMoveDown.Click += new System.EventHandler(this.cmdUmsatzbereichMoveDown_Click);
            // 
            // cmdUmsatzbereichMoveUp
            // 
            this.cmdUmsatzbereichMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUmsatzbereichMoveUp.Appearance.Options.UseTextOptions = true;
            this.cmdUmsatzbereichMoveUp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmdUmsatzbereichMoveUp.Enabled = false;
            this.cmdUmsatzbereichMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdUmsatzbereichMoveUp.Image")));
            this.cmdUmsatzbereichMoveUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdUmsatzbereichMoveUp.Location = new System.Drawing.Point(419, 153);
            this.cmdUmsatzbereichMoveUp.Name = "cmdUmsatzbereichMoveUp";
            this.cmdUmsatzbereichMoveUp.Size = new System.Drawing.Size(32, 39);
            this.cmdUmsatzbereichMoveUp.TabIndex = 5;
            this.cmdUmsatzbereichMoveUp.Click += new System.EventHandler(this.cmdUmsatzbereichMoveUp_Click);
            // 
            // resourceImageCollection1
            // 
            this.resourceImageCollection1.ImageStream = null;
            this.resourceImageCollection1.ListKey = "Images16";
            // 
            // KaMonTaetigkeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTaetigkeiten);
            this.Name = "KaMonTaetigkeiten";
            this.Size = new System.Drawing.Size(456, 432);
            this.Load += new System.EventHandler(this.KaMonTaetigkeiten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstTaetigkeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTaetigkeiten)).EndInit();
            this.groupTaetigkeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton cmdTaetigkeitDelete;
        private DevExpress.XtraEditors.SimpleButton cmdTaetigkeitAdd;
        private DevExpress.XtraTreeList.TreeList lstTaetigkeiten;
        private DevExpress.XtraEditors.GroupControl groupTaetigkeiten;
        private Dorrinex.Resources.ImageCollections.ResourceImageCollection resourceImageCollection1;
        private DevExpress.XtraEditors.SimpleButton cmdUmsatzbereichMoveDown;
        private DevExpress.XtraEditors.SimpleButton cmdUmsatzbereichMoveUp;
    }
}
