namespace ControlLib.Controls
{
    partial class HJEditor
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl_Editor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Title = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Editor)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl_Editor);
            this.panelControl1.Controls.Add(this.labelControl_Title);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(295, 37);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl_Editor
            // 
            this.panelControl_Editor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_Editor.Location = new System.Drawing.Point(93, 2);
            this.panelControl_Editor.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl_Editor.Name = "panelControl_Editor";
            this.panelControl_Editor.Size = new System.Drawing.Size(200, 33);
            this.panelControl_Editor.TabIndex = 7;
            // 
            // labelControl_Title
            // 
            this.labelControl_Title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_Title.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl_Title.Location = new System.Drawing.Point(2, 2);
            this.labelControl_Title.Name = "labelControl_Title";
            this.labelControl_Title.Size = new System.Drawing.Size(91, 33);
            this.labelControl_Title.TabIndex = 6;
            this.labelControl_Title.Text = "labelControl1";
            // 
            // HJEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "HJEditor";
            this.Size = new System.Drawing.Size(295, 37);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Editor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.PanelControl panelControl_Editor;
        public DevExpress.XtraEditors.LabelControl labelControl_Title;

    }
}
