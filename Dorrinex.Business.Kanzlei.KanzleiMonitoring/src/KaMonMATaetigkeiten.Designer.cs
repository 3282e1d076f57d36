namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    partial class KaMonMATaetigkeiten
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstProperties = new DevExpress.XtraTreeList.TreeList();
            this.groupMATaetigkeiten = new DevExpress.XtraEditors.GroupControl();
            this.lblTeamHinweis = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.cboSort = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboCalcArtGMK = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cboCalcArtGewinnZuschl = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.resourceImageCollection1 = new Dorrinex.Resources.ImageCollections.ResourceImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.lstProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMATaetigkeiten)).BeginInit();
            this.groupMATaetigkeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstProperties
            // 
            this.lstProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstProperties.Location = new System.Drawing.Point(5, 23);
            this.lstProperties.Name = "lstProperties";
            this.lstProperties.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstProperties.OptionsView.AutoWidth = false;
            this.lstProperties.OptionsView.ShowRoot = false;
            this.lstProperties.Size = new System.Drawing.Size(913, 352);
            this.lstProperties.TabIndex = 4;
            this.lstProperties.TreeLevelWidth = 12;
            this.lstProperties.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.lstProperties.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.lstProperties_NodeCellStyle);
            this.lstProperties.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstProperties_FocusedNodeChanged);
            this.lstProperties.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.lstProperties_CellValueChanged);
            this.lstProperties.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.lstProperties_ShowingEditor);
            this.lstProperties.DoubleClick += new System.EventHandler(this.lstProperties_DoubleClick);
            // 
            // groupMATaetigkeiten
            // 
            this.groupMATaetigkeiten.Controls.Add(this.lblTeamHinweis);
            this.groupMATaetigkeiten.Controls.Add(this.lstProperties);
            this.groupMATaetigkeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMATaetigkeiten.Location = new System.Drawing.Point(0, 24);
            this.groupMATaetigkeiten.Name = "groupMATaetigkeiten";
            this.groupMATaetigkeiten.Size = new System.Drawing.Size(923, 373);
            this.groupMATaetigkeiten.TabIndex = 13;
            this.groupMATaetigkeiten.Text = "Tätigkeiten der Mitarbeiter";
            // 
            // lblTeamHinweis
            // 
            this.lblTeamHinweis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTeamHinweis.Location = new System.Drawing.Point(5, 381);
            this.lblTeamHinweis.Name = "lblTeamHinweis";
            this.lblTeamHinweis.Size = new System.Drawing.Size(0, 13);
            this.lblTeamHinweis.TabIndex = 8;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.resourceImageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cboSort,
            this.cboCalcArtGMK,
            this.cboCalcArtGewinnZuschl});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox3});
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cboSort),
            new DevExpress.XtraBars.LinkPersistInfo(this.cboCalcArtGMK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cboCalcArtGewinnZuschl)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // cboSort
            // 
            this.cboSort.Caption = "Sortierung";
            this.cboSort.Edit = this.repositoryItemComboBox2;
            this.cboSort.Id = 3;
            this.cboSort.Name = "cboSort";
            this.cboSort.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.cboSort.Width = 139;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBox2_SelectedValueChanged);
            // 
            // cboCalcArtGMK
            // 
            this.cboCalcArtGMK.Caption = "Art der Kalkulation (GMK)";
            this.cboCalcArtGMK.Edit = this.repositoryItemComboBox1;
            this.cboCalcArtGMK.Id = 5;
            this.cboCalcArtGMK.Name = "cboCalcArtGMK";
            this.cboCalcArtGMK.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.cboCalcArtGMK.Width = 150;
            this.cboCalcArtGMK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cboCalcArtGMK_ItemClick);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedValueChanged);
            // 
            // cboCalcArtGewinnZuschl
            // 
            this.cboCalcArtGewinnZuschl.Caption = "Art der Kalkulation (Gewinnzuschlag)";
            this.cboCalcArtGewinnZuschl.Edit = this.repositoryItemComboBox3;
            this.cboCalcArtGewinnZuschl.Id = 6;
            this.cboCalcArtGewinnZuschl.Name = "cboCalcArtGewinnZuschl";
            this.cboCalcArtGewinnZuschl.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.cboCalcArtGewinnZuschl.Width = 150;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox3.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBox3_SelectedValueChanged);
            // 
            // resourceImageCollection1
            // 
            this.resourceImageCollection1.ImageStream = null;
            this.resourceImageCollection1.ListKey = "Images16";
            // 
            // KaMonMATaetigkeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupMATaetigkeiten);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControl1);
            this.Name = "KaMonMATaetigkeiten";
            this.Size = new System.Drawing.Size(923, 397);
            this.Load += new System.EventHandler(this.KaMonMATaetigkeiten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMATaetigkeiten)).EndInit();
            this.groupMATaetigkeiten.ResumeLayout(false);
            this.groupMATaetigkeiten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTreeList.TreeList lstProperties;
        private DevExpress.XtraEditors.GroupControl groupMATaetigkeiten;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Dorrinex.Resources.ImageCollections.ResourceImageCollection resourceImageCollection1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem cboSort;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.LabelControl lblTeamHinweis;
        private DevExpress.XtraBars.BarEditItem cboCalcArtGMK;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem cboCalcArtGewinnZuschl;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
    }
}
