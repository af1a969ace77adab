/*
 * Demo host window that places one HJEditor per control type, a date range with a period button,
 * an icon picker and two Excel upload buttons, and writes what each does into a shared result
 * label. The constructor first registers the form in ConstClass._MAIN and then sets up the image
 * gallery. It then builds every control in code rather than through a designer. searchProc and
 * excelSave are public and also write to label_Result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ControlLib.Controls;
using PublicLib;

namespace ControlLib.Example
{
    /// <summary>
    /// 예제 : 호스트 프로그램의 메인폼. 라이브러리의 각 기능을 제공한다.
    /// </summary>
    public class MainForm : XtraForm
    {
        // 에디터 종류마다 하나
        public HJEditor[] m_Editors;
        // 기간 조회
        public DateEdit dateEdit_SDATE;
        public DateEdit dateEdit_FDATE;
        public SimpleButton simpleButton_Period;
        // 결과 출력
        public Label label_Result;

        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }

        public MainForm()
        {
            // Registered before anything else runs, so J_ImageGallery.initProc and every later
            // dialog can already find the host form in ConstClass._MAIN.
            ConstClass._MAIN = this;
            J_ImageGallery.initProc();

            this.Text = "ControlLib 예제";
            this.ClientSize = new Size(640, 420);
            this.StartPosition = FormStartPosition.CenterScreen;

            // 에디터 : 종류마다 하나
            m_Editors = Enum.GetValues(typeof(HJEditor.HJControlType)).Cast<HJEditor.HJControlType>().Select((type, i) =>
            {
                // Editors are stacked 40 pixels apart in enum value order: the first at y 12, the
                // second at 52, the third at 92.
                HJEditor editor = new HJEditor { Location = new Point(12, 12 + i * 40), Size = new Size(300, 34) };
                editor.HJ_ControlType = type;
                editor.HJ_LabelText = type.ToString();
                this.Controls.Add(editor);
                return editor;
            }).ToArray();
            // Indexes 1 and 3 follow the order of Enum.GetValues, which sorts by value, so
            // renumbering HJControlType moves these settings to other editors.
            m_Editors[1].HJ_ComboCateCD = "COMMON";
            m_Editors[1].HJ_ComboGrpCD = "UNIT";
            m_Editors[1].HJ_ComboUseCommonCode = true;
            m_Editors[3].HJ_ButtonClick += (sender, e) =>
            {
                label_Result.Text = "버튼텍스트 버튼 : " + e.Button.Kind;
            };
            SimpleButton simpleButton_Value = addButton("EditValue 보기", new Point(12, 215), 300);
            simpleButton_Value.Click += (sender, e) =>
            {
                // One line per editor, as label = value; a null EditValue shows as nothing after
                // the equals sign, because string concatenation treats null as empty.
                label_Result.Text = string.Join("\n", m_Editors.Select(editor => editor.HJ_LabelText + " = " + editor.EditValue));
            };

            // 기간 조회
            dateEdit_SDATE = new DateEdit { Location = new Point(330, 16), Size = new Size(110, 24) };
            dateEdit_FDATE = new DateEdit { Location = new Point(446, 16), Size = new Size(110, 24) };
            this.Controls.Add(dateEdit_SDATE);
            this.Controls.Add(dateEdit_FDATE);
            simpleButton_Period = addButton("기간", new Point(562, 12), 66);
            // The J_PeriodSearch object is not kept in a field; it receives the two date editors,
            // the button and this form.
            new J_PeriodSearch(dateEdit_SDATE, dateEdit_FDATE, simpleButton_Period, true, this);

            // 아이콘 선택
            addButton("아이콘 선택", new Point(330, 52), 298).Click += (sender, e) =>
            {
                label_Result.Text = "아이콘 : \"" + J_ImageGallery.getGalleryImage() + "\"";
            };

            // 엑셀 올리기
            addButton("엑셀 올리기", new Point(330, 92), 298).Click += (sender, e) =>
            {
                showError(J_ExcelUpload.ExcelUpload(this, "엑셀 올리기", true));
            };
            addButton("엑셀 올리기 (품목 : EXCEL/ITEM)", new Point(330, 132), 298).Click += (sender, e) =>
            {
                showError(J_ExcelUpload.ExcelUpload(this, "품목 엑셀 올리기", "EXCEL", "ITEM", true));
            };

            // Created last, yet the handlers above only read label_Result when clicked, after the
            // constructor has finished, so the field is set by then.
            label_Result = new Label { Location = new Point(12, 260), Size = new Size(616, 150), BorderStyle = BorderStyle.FixedSingle };
            this.Controls.Add(label_Result);
        }

        SimpleButton addButton(string text, Point location, int width)
        {
            SimpleButton button = new SimpleButton { Text = text, Location = location, Size = new Size(width, 34) };
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Shows ResultStr in a message box only when isError is set; a successful result shows
        /// nothing.
        /// </summary>
        void showError(ResultClass result)
        {
            if (result.isError)
            {
                MessageBox.Show(result.ResultStr);
            }
        }

        /// <summary>
        /// 기간 조회 (J_PeriodSearch가 확인 후 호출)
        /// </summary>
        public void searchProc()
        {
            label_Result.Text = string.Format("조회 : {0:yyyy-MM-dd} ~ {1:yyyy-MM-dd}", dateEdit_SDATE.DateTime, dateEdit_FDATE.DateTime);
        }

        /// <summary>
        /// 엑셀 저장 (ExcelLoadForm이 확인 후 호출)
        /// </summary>
        public ResultClass excelSave(DataTable table)
        {
            // For example, three rows with columns A and B give "엑셀 : 3행, 열 : A, B"; the returned
            // ResultClass has isError false, so the upload counts as a success.
            label_Result.Text = string.Format("엑셀 : {0}행, 열 : {1}", table.Rows.Count, string.Join(", ", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)));
            return new ResultClass();
        }
    }
}
