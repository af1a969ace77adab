/*
 * Dialog that lists the sheet names handed to InitProc and returns the chosen one. The OK button
 * and a double-click both go through saveProc, which stores the selection in m_Sheet and closes
 * with DialogResult.Yes. Cancel closes with DialogResult.Cancel and leaves m_Sheet empty, so
 * callers should test for Yes rather than OK.
 */
namespace ControlLib
{
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>엑셀 시트 선택</summary>
    internal class ExcelSheetForm : XtraForm
    {
        // 선택한 시트
        public string m_Sheet = "";

        private ListBox listBox_Sheet;
        private PanelControl panelControl1;
        private SimpleButton simpleButton_Yes;
        private SimpleButton simpleButton_Cancel;

        public ExcelSheetForm()
        {
            this.InitializeComponent();

            this.simpleButton_Cancel.Click += (sender, e) =>
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };

            this.simpleButton_Yes.Click += (sender, e) =>
            {
                this.saveProc();
            };

            this.listBox_Sheet.DoubleClick += (sender, e) =>
            {
                this.saveProc();
            };
        }

        /// <summary>시트 목록 세팅</summary>
        /// <param name="table">시트 정보 (TABLE_NAME)</param>
        public void InitProc(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                this.listBox_Sheet.Items.Add(row["TABLE_NAME"].ToString());
            }
            // The first sheet is preselected so that OK works without clicking a row.
            this.listBox_Sheet.SelectedIndex = 0;
        }

        /// <summary>저장프로세스</summary>
        private void saveProc()
        {
            // 선택한 시트가 없다면
            if (this.listBox_Sheet.SelectedItem == null)
            {
                // With no row selected, the dialog stays open and m_Sheet is unchanged.
                return;
            }

            this.m_Sheet = this.listBox_Sheet.SelectedItem.ToString();
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.listBox_Sheet = new ListBox();
            this.panelControl1 = new PanelControl();
            this.simpleButton_Yes = new SimpleButton();
            this.simpleButton_Cancel = new SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Sheet
            // 
            this.listBox_Sheet.Dock = DockStyle.Fill;
            this.listBox_Sheet.Name = "listBox_Sheet";
            this.listBox_Sheet.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Yes);
            this.panelControl1.Controls.Add(this.simpleButton_Cancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(300, 47);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton_Yes
            // 
            this.simpleButton_Yes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton_Yes.Location = new System.Drawing.Point(124, 5);
            this.simpleButton_Yes.Name = "simpleButton_Yes";
            this.simpleButton_Yes.Size = new System.Drawing.Size(80, 36);
            this.simpleButton_Yes.Text = "확인";
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(210, 5);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(80, 36);
            this.simpleButton_Cancel.Text = "취소";
            // 
            // ExcelSheetForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 260);
            this.Controls.Add(this.listBox_Sheet);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelSheetForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "시트 선택";
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
