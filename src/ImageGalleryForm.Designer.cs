namespace ControlLib
{
	partial class ImageGalleryForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageGalleryForm));
			this.galleryControl_Main = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.simpleButton_CANCEL = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_YES = new DevExpress.XtraEditors.SimpleButton();
			this.radioGroup_Size = new DevExpress.XtraEditors.RadioGroup();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.textEdit_Search = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.galleryControl_Main)).BeginInit();
			this.galleryControl_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_Size.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// galleryControl_Main
			// 
			this.galleryControl_Main.Controls.Add(this.galleryControlClient1);
			this.galleryControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.galleryControl_Main.Gallery.AllowAllUp = false;
			this.galleryControl_Main.Gallery.ClearSelectionOnClickEmptySpace = true;
			this.galleryControl_Main.Gallery.ImageSize = new System.Drawing.Size(32, 32);
			this.galleryControl_Main.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
			this.galleryControl_Main.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
			this.galleryControl_Main.Gallery.ItemSize = new System.Drawing.Size(32, 32);
			this.galleryControl_Main.Gallery.OptionsImageLoad.AnimationType = DevExpress.Utils.ImageContentAnimationType.Expand;
			this.galleryControl_Main.Gallery.ShowGroupCaption = false;
			this.galleryControl_Main.Location = new System.Drawing.Point(0, 48);
			this.galleryControl_Main.Name = "galleryControl_Main";
			this.galleryControl_Main.Size = new System.Drawing.Size(1012, 564);
			this.galleryControl_Main.TabIndex = 0;
			this.galleryControl_Main.Text = "galleryControl1";
			// 
			// galleryControlClient1
			// 
			this.galleryControlClient1.GalleryControl = this.galleryControl_Main;
			this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
			this.galleryControlClient1.Size = new System.Drawing.Size(991, 560);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.simpleButton_CANCEL);
			this.panelControl1.Controls.Add(this.simpleButton_Remove);
			this.panelControl1.Controls.Add(this.simpleButton_YES);
			this.panelControl1.Controls.Add(this.radioGroup_Size);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 612);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1012, 68);
			this.panelControl1.TabIndex = 1;
			// 
			// simpleButton_CANCEL
			// 
			this.simpleButton_CANCEL.AllowFocus = false;
			this.simpleButton_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_CANCEL.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_CANCEL.ImageOptions.Image")));
			this.simpleButton_CANCEL.Location = new System.Drawing.Point(900, 9);
			this.simpleButton_CANCEL.Name = "simpleButton_CANCEL";
			this.simpleButton_CANCEL.Size = new System.Drawing.Size(98, 48);
			this.simpleButton_CANCEL.TabIndex = 1;
			this.simpleButton_CANCEL.Text = "취소";
			// 
			// simpleButton_Remove
			// 
			this.simpleButton_Remove.AllowFocus = false;
			this.simpleButton_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_Remove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Remove.ImageOptions.Image")));
			this.simpleButton_Remove.Location = new System.Drawing.Point(275, 9);
			this.simpleButton_Remove.Name = "simpleButton_Remove";
			this.simpleButton_Remove.Size = new System.Drawing.Size(153, 48);
			this.simpleButton_Remove.TabIndex = 1;
			this.simpleButton_Remove.Text = "이미지 지우기";
			// 
			// simpleButton_YES
			// 
			this.simpleButton_YES.AllowFocus = false;
			this.simpleButton_YES.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButton_YES.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_YES.ImageOptions.Image")));
			this.simpleButton_YES.Location = new System.Drawing.Point(780, 9);
			this.simpleButton_YES.Name = "simpleButton_YES";
			this.simpleButton_YES.Size = new System.Drawing.Size(98, 48);
			this.simpleButton_YES.TabIndex = 1;
			this.simpleButton_YES.Text = "확인";
			// 
			// radioGroup_Size
			// 
			this.radioGroup_Size.Location = new System.Drawing.Point(9, 9);
			this.radioGroup_Size.Name = "radioGroup_Size";
			this.radioGroup_Size.Properties.Columns = 2;
			this.radioGroup_Size.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "16 X 16"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "32 X 32")});
			this.radioGroup_Size.Size = new System.Drawing.Size(178, 48);
			this.radioGroup_Size.TabIndex = 0;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.textEdit_Search);
			this.panelControl2.Controls.Add(this.labelControl1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(1012, 48);
			this.panelControl2.TabIndex = 2;
			// 
			// textEdit_Search
			// 
			this.textEdit_Search.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEdit_Search.Location = new System.Drawing.Point(49, 2);
			this.textEdit_Search.Name = "textEdit_Search";
			this.textEdit_Search.Properties.AutoHeight = false;
			this.textEdit_Search.Size = new System.Drawing.Size(961, 44);
			this.textEdit_Search.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelControl1.Location = new System.Drawing.Point(2, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.labelControl1.Size = new System.Drawing.Size(47, 44);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "찾기";
			// 
			// ImageGalleryForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1012, 680);
			this.Controls.Add(this.galleryControl_Main);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImageGalleryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Image";
			((System.ComponentModel.ISupportInitialize)(this.galleryControl_Main)).EndInit();
			this.galleryControl_Main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup_Size.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Search.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton_CANCEL;
		private DevExpress.XtraEditors.SimpleButton simpleButton_YES;
		private DevExpress.XtraEditors.RadioGroup radioGroup_Size;
		private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl_Main;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit_Search;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
