namespace Dorrinex.EnterpriseManager.Host
{
    partial class HintForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUebernehmen;
        private DevExpress.XtraEditors.PanelControl panelControlButton;
        private DevExpress.XtraEditors.PanelControl panelControlGrid;
        private DevExpress.XtraGrid.GridControl gridControlHints;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHints;
        private DevExpress.XtraGrid.Columns.GridColumn gridColText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColTitle;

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
            this.simpleButtonUebernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlButton = new DevExpress.XtraEditors.PanelControl();
            this.panelControlGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlHints = new DevExpress.XtraGrid.GridControl();
            this.gridViewHints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).BeginInit();
            this.panelControlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).BeginInit();
            this.panelControlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonUebernehmen
            // 
            this.simpleButtonUebernehmen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonUebernehmen.Location = new System.Drawing.Point(478, 7);
            this.simpleButtonUebernehmen.Name = "simpleButtonUebernehmen";
            this.simpleButtonUebernehmen.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonUebernehmen.TabIndex = 5;
            this.simpleButtonUebernehmen.Text = "Schließen";
            this.simpleButtonUebernehmen.Click += new System.EventHandler(this.simpleButtonUebernehmen_Click);
            // 
            // panelControlButton
            // 
            this.panelControlButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButton.Controls.Add(this.simpleButtonUebernehmen);
            this.panelControlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButton.Location = new System.Drawing.Point(0, 349);
            this.panelControlButton.Name = "panelControlButton";
            this.panelControlButton.Size = new System.Drawing.Size(565, 42);
            this.panelControlButton.TabIndex = 6;
            // 
            // panelControlGrid
            // 
            this.panelControlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlGrid.Controls.Add(this.gridControlHints);
            this.panelControlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlGrid.Location = new System.Drawing.Point(0, 0);
            this.panelControlGrid.Name = "panelControlGrid";
            this.panelControlGrid.Size = new System.Drawing.Size(565, 349);
            this.panelControlGrid.TabIndex = 7;
            // 
            // gridControlHints
            // 
            this.gridControlHints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHints.Location = new System.Drawing.Point(0, 0);
            this.gridControlHints.MainView = this.gridViewHints;
            this.gridControlHints.Name = "gridControlHints";
            this.gridControlHints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlHints.Size = new System.Drawing.Size(565, 349);
            this.gridControlHints.TabIndex = 0;
            this.gridControlHints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHints});
            // 
            // gridViewHints
            // 
            this.gridViewHints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColTitle,
            this.gridColText});
            this.gridViewHints.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewHints.GridControl = this.gridControlHints;
            this.gridViewHints.Name = "gridViewHints";
            this.gridViewHints.OptionsBehavior.ReadOnly = true;
            this.gridViewHints.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHints.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewHints.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewHints.OptionsView.RowAutoHeight = true;
            this.gridViewHints.OptionsView.ShowColumnHeaders = false;
            this.gridViewHints.OptionsView.ShowGroupPanel = false;
            this.gridViewHints.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewHints.OptionsView.ShowIndicator = false;
            this.gridViewHints.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColTitle
            // 
            this.gridColTitle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColTitle.AppearanceCell.Options.UseFont = true;
            this.gridColTitle.Caption = "Titel";
            this.gridColTitle.FieldName = "Title";
            this.gridColTitle.Name = "gridColTitle";
            this.gridColTitle.OptionsColumn.AllowEdit = false;
            this.gridColTitle.OptionsColumn.ReadOnly = true;
            this.gridColTitle.Visible = true;
            this.gridColTitle.VisibleIndex = 0;
            this.gridColTitle.Width = 257;
            // 
            // gridColText
            // 
            this.gridColText.Caption = "Text";
            this.gridColText.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColText.FieldName = "Text";
            this.gridColText.Name = "gridColText";
            this.gridColText.OptionsColumn.AllowEdit = false;
            this.gridColText.OptionsColumn.ReadOnly = true;
            this.gridColText.Visible = true;
            this.gridColText.VisibleIndex = 1;
            this.gridColText.Width = 451;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // HintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 391);
            this.Controls.Add(this.panelControlGrid);
            this.Controls.Add(this.panelControlButton);
            this.IconOptions.ShowIcon = false;
            this.Name = "HintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipps";
            this.Shown += new System.EventHandler(this.HintForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButton)).EndInit();
            this.panelControlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).EndInit();
            this.panelControlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
