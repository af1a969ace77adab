namespace ControlLib
{
    partial class ExcelLoadForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelLoadForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Yes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Open = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Main = new DevExpress.XtraGrid.GridControl();
            this.gridView_Main = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Yes);
            this.panelControl1.Controls.Add(this.simpleButton_Cancel);
            this.panelControl1.Controls.Add(this.simpleButton_Open);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1372, 47);
            this.panelControl1.TabIndex = 5;
            // 
            // simpleButton_Yes
            // 
            this.simpleButton_Yes.AllowFocus = false;
            this.simpleButton_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Yes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Yes.ImageOptions.Image")));
            this.simpleButton_Yes.Location = new System.Drawing.Point(1195, 5);
            this.simpleButton_Yes.Name = "simpleButton_Yes";
            this.simpleButton_Yes.Size = new System.Drawing.Size(80, 36);
            this.simpleButton_Yes.TabIndex = 0;
            this.simpleButton_Yes.TabStop = false;
            this.simpleButton_Yes.Text = "확인";
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.AllowFocus = false;
            this.simpleButton_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Cancel.ImageOptions.Image")));
            this.simpleButton_Cancel.Location = new System.Drawing.Point(1281, 5);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(80, 36);
            this.simpleButton_Cancel.TabIndex = 0;
            this.simpleButton_Cancel.TabStop = false;
            this.simpleButton_Cancel.Text = "취소";
            // 
            // simpleButton_Open
            // 
            this.simpleButton_Open.AllowFocus = false;
            this.simpleButton_Open.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton_Open.Location = new System.Drawing.Point(12, 5);
            this.simpleButton_Open.Name = "simpleButton_Open";
            this.simpleButton_Open.Size = new System.Drawing.Size(133, 36);
            this.simpleButton_Open.TabIndex = 0;
            this.simpleButton_Open.TabStop = false;
            this.simpleButton_Open.Text = "엑셀파일 불러오기";
            // 
            // gridControl_Main
            // 
            this.gridControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Main.Location = new System.Drawing.Point(0, 47);
            this.gridControl_Main.MainView = this.gridView_Main;
            this.gridControl_Main.Name = "gridControl_Main";
            this.gridControl_Main.Size = new System.Drawing.Size(1372, 530);
            this.gridControl_Main.TabIndex = 6;
            this.gridControl_Main.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Main});
            // 
            // gridView_Main
            // 
            this.gridView_Main.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView_Main.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_Main.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_Main.Appearance.Row.Options.UseFont = true;
            this.gridView_Main.ColumnPanelRowHeight = 23;
            this.gridView_Main.FooterPanelHeight = 23;
            this.gridView_Main.GridControl = this.gridControl_Main;
            this.gridView_Main.Name = "gridView_Main";
            this.gridView_Main.OptionsBehavior.Editable = false;
            this.gridView_Main.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Main.OptionsView.ColumnAutoWidth = false;
            this.gridView_Main.OptionsView.ShowGroupPanel = false;
            this.gridView_Main.RowHeight = 23;
            // 
            // ExcelLoadForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1372, 577);
            this.Controls.Add(this.gridControl_Main);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(778, 395);
            this.Name = "ExcelLoadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Open;
        private DevExpress.XtraGrid.GridControl gridControl_Main;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Main;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Yes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
