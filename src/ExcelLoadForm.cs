/*
 * Loads one sheet of an Excel workbook into a read-only grid and passes the result to the calling
 * form. When the form is first shown, readExcel runs on a background thread. It reports back
 * through restoreCursor, setDataSource and showErrMessage, and each of these re-invokes itself on
 * the UI thread when needed. The open button runs readExcel again for a newly chosen file. While
 * the m_RUN_YN flag is set, the buttons refuse to act. If setCaption was called, unknown columns
 * are dropped on load, and on confirm the captions are renamed to field names before the table
 * goes to the caller's excelSave method.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PublicLib;

namespace ControlLib
{
    internal partial class ExcelLoadForm : XtraForm
    {
        // 컬럼뷰
        DataView m_View;
        // 호출자
        object m_Caller;
        // 파일명
        string m_Filename;
        // 실행여부
        bool m_RUN_YN;
        // 취소여부
        bool m_CANCEL_YN;
        // 헤더여부
        bool m_HEAD_YN;

        /// <summary>
        /// fileName and headYN are only stored here, and nothing is read until the form is shown.
        /// headYN decides whether the first sheet row supplies the column names.
        /// </summary>
        public ExcelLoadForm(object caller, string fileName, bool headYN)
        {
            InitializeComponent();
            // 폼 아이콘 설정
            this.Icon = ConstClass._MAIN.Icon;
            m_Filename = fileName;
            m_Caller = caller;
            m_RUN_YN = false;
            m_CANCEL_YN = false;
            m_HEAD_YN = headYN;
            // A null m_View means there is no caption mapping, so all columns are kept and the
            // table is passed on unchanged.
            m_View = null;

            // 취소버튼 클릭
            simpleButton_Cancel.Click += (sender, e) =>
            {
                // The flag is checked first so the form cannot be closed while the worker thread
                // may still call back into it.
                if (m_RUN_YN)
                {
                    MessageBox.Show("엑셀을 읽고 있습니다.\n\n잠시만 기다려주십시오.");
                    return;
                }
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };

            // 확인버튼 클릭
            simpleButton_Yes.Click += (sender, e) =>
            {
                try
                {
                    if (m_RUN_YN)
                    {
                        // This is thrown rather than returned so the shared catch below restores
                        // the cursor and shows the text.
                        throw new Exception("엑셀을 읽고 있습니다.\n\n잠시만 기다려주십시오.");
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // DataSource stays null until a read reaches setDataSource, for example when
                    // the sheet query failed.
                    if (gridControl_Main.DataSource == null)
                    {
                        throw new Exception("저장할 데이터가 없습니다.");
                    }
                    System.Data.DataTable table;
                    // 그리드 정보가 없다면(컬럼 조작 등을 하지 않았다면)
                    if (m_View == null)
                    {
                        // 그대로 넣어준다.
                        table = (gridControl_Main.DataSource as DataTable);
                    }
                    // 그리드 정보가 있다면
                    else
                    {
                        // 캡션을 필드명으로 변경한다.
                        table = changeCaptionToField();
                    }
                    // The save target is found by name through reflection: a public method
                    // excelSave that takes the table and returns ResultClass. If the caller has no
                    // such method, nothing is saved and the form still closes with Yes. An
                    // overloaded excelSave makes GetMethod throw, and the catch below handles it.
                    Type t = caller.GetType();
                    if (t != null)
                    {
                        System.Reflection.MethodInfo method = t.GetMethod("excelSave");
                        if (method != null)
                        {
                            ResultClass result = (ResultClass)method.Invoke(m_Caller, new object[] { table });
                            // 오류면
                            if (result.isError)
                            {
                                // 오류 발생!
                                throw new Exception(result.ResultStr);
                            }
                        }
                    }
                    this.Cursor = Cursors.Arrow;
                    // Callers see DialogResult.Yes, not OK, after a successful save.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                catch (Exception err)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(err.Message);
                }
            };

            // 엑셀불러오기 버튼 클릭
            simpleButton_Open.Click += (sender, e) =>
            {
                if (m_RUN_YN)
                {
                    MessageBox.Show("엑셀을 읽고 있습니다.\n\n잠시만 기다려주십시오.");
                    return;
                }
                // A newly picked file replaces m_Filename, and the header setting from the
                // constructor is reused.
                using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
                {
                    dialog.Title = "엑셀 파일 불러오기";
                    dialog.Filter = "엑셀 파일(*.xls,*.xlsx)|*.xls;*.xlsx";

                    // 창이 확인버튼을 누르며 종료되었다면
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // 파일명을 덮어씀.
                        m_Filename = dialog.FileName;
                        this.Cursor = Cursors.WaitCursor;
                        // Here readExcel runs on the UI thread itself, so its helpers skip Invoke
                        // and the form waits until reading finishes.
                        readExcel();
                    }
                }
            };

            // 폼 보여지자마자
            this.Shown += (sender, e) =>
            {
                try
                {
                    // The busy flag is raised before the thread starts, so a click during start-up
                    // is already refused.
                    m_RUN_YN = true;
                    this.Cursor = Cursors.WaitCursor;
                    // 쓰레드 준비
                    System.Threading.Thread work = new System.Threading.Thread(readExcel);
                    // 쓰레드 실행
                    work.Start();
                }
                catch (Exception err)
                {
                    // Only a failure to create or start the thread lands here, because errors
                    // inside readExcel are reported by readExcel itself.
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(err.Message);
                    this.Close();
                }
            };
        }
        /// <summary>
        /// 캡션을 필드명으로 변경.
        /// </summary>
        DataTable changeCaptionToField()
        {
            // 원래 테이블 복사본 준비
            DataTable newTable = (gridControl_Main.DataSource as DataTable).Copy();
            // 복사본을 기준으로 컬럼 반복
            for (int i = 0; i < newTable.Columns.Count; i++)
            {
                // Each column name, trimmed, is matched against NO_CD_NM, with single quotes
                // doubled for the filter syntax, so a column O'Brien becomes NO_CD_NM =
                // 'O''Brien'. When the first match has a non-null NO_RMK, the copied column takes
                // that name and the grid's own table is left untouched. Renaming to a name already
                // in the table throws, and the confirm handler catches and shows that error.
                m_View.RowFilter = "NO_CD_NM = '" + newTable.Columns[i].ColumnName.Trim().Replace("'", "''") + "'";
                
                // 검색되었다면
                if (m_View.Count > 0 && !UtilClass.isNull(m_View[0]["NO_RMK"]))
                {
                    // 칼럼명 변경 준비
                    newTable.Columns[i].ColumnName = UtilClass.toStr(m_View[0]["NO_RMK"], "");
                }
            }
            // 정리된 테이블 넘김
            return newTable;
        }
        /// <summary>
        /// 컬럼뷰 원본 정보 세팅.
        /// </summary>
        /// <param name="view">컬럼뷰 정보.</param>
        public void setCaption(System.Data.DataView view)
        {
            // 데이터뷰로 만들어서 엑셀에 맞춰서 사용할 수 있도록.
            m_View = new DataView(view.ToTable());
        }
        /// <summary>
        /// 엑셀을 읽음.
        /// </summary>
        void readExcel()
        {
            // Every exit of the reader (success, declined sheet choice or error) passes through
            // restoreCursor, so the cursor is reset from whichever thread runs this.
            try
            {
                // 쿼리문
                string query;

                // DB양식 준비
                using (OleDbConnection conn = new OleDbConnection(String.Format(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR={1};""", m_Filename, m_HEAD_YN ? "YES" : "NO")))
                {
                    // 연결상태
                    conn.Open();

                    // sheet 정보 읽어옴
                    DataTable dt = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // The first schema row is the default sheet. A workbook with no sheets makes
                    // this index throw, and the read ends in the error message.
                    string sheetName = dt.Rows[0]["TABLE_NAME"].ToString();

                    // 시트가 여러개라면 처리방법
                    if (dt.Rows.Count > 1)
                    { 
                        // 시트 선택 폼 준비
                        using (ExcelSheetForm form = new ExcelSheetForm())
                        {
                            // The sheet form receives the whole schema table and returns the
                            // chosen TABLE_NAME in m_Sheet.
                            form.InitProc(dt);
                            // 확인을 누르지 않았다면
                            if (form.ShowDialog() != DialogResult.Yes)
                            {
                                // 취소
                                m_CANCEL_YN = true;
                                // m_CANCEL_YN is set before restoreCursor, which then closes this
                                // form with Cancel, so declining the sheet choice also dismisses
                                // the load form.
                                m_RUN_YN = false;
                                conn.Close();
                                restoreCursor();
                                return;
                            }
                            sheetName = form.m_Sheet;
                        }
                    }
                   
                    // 쿼리문
                    query = string.Format("SELECT * FROM [{0}]", sheetName);

                    // The sheet name is bracketed because sheet names can contain spaces and the $
                    // suffix.
                    OleDbCommand cmd = new OleDbCommand()
                    {
                        Connection = conn,
                        CommandText = query
                    };

                    // 데이터셋 테이블 어댑터 준비
                    OleDbDataAdapter adpt = new OleDbDataAdapter(cmd);
                    // Fill puts the sheet into the first table of the DataSet, which is read just
                    // below.
                    DataSet ds = new DataSet();
                    // 쿼리실행
                    adpt.Fill(ds);
                    // 커맨드 해제
                    cmd.Dispose();

                    // 결과 받아옴
                    DataTable table = ds.Tables[0];

                    // 캡션정보가 있다면
                    if (m_View != null)
                    {
                        string captionStr;
                        // i advances only when a column is kept, because RemoveAt shifts the later
                        // columns down. With columns A, B and C where B is unknown, i is 1 when B
                        // is removed and stays 1 to test C.
                        for (int i = 0; i < table.Columns.Count;)
                        {
                            // Names are trimmed before lookup, so a header with surrounding spaces
                            // still matches its NO_CD_NM entry.
                            captionStr = table.Columns[i].ColumnName.Trim();
                            m_View.RowFilter = "NO_CD_NM = '" + captionStr.Replace("'", "''") + "'";
                            // 다른컬럼이라면
                            if (m_View.Count < 1)
                            {
                                table.Columns.RemoveAt(i);
                            }
                            else
                            {
                                i++;
                            }
                        }
                    }

                    // 테이블 정보 세팅.
                    setDataSource(table);
                }
                // 커서 복구
                restoreCursor();
            }
            catch (Exception err)
            {
                // 커서 복구
                restoreCursor();
                // 오류메세지 출력
                showErrMessage(err.Message);
            }

            // 읽기 해제
            m_RUN_YN = false;
        }
        /// <summary>
        /// 대리자 전처리
        /// </summary>
        internal delegate void CursorRestoreDelegate();
        /// <summary>
        /// 커서를 복구함.
        /// </summary>
        void restoreCursor()
        {
            // When called from the worker thread, it re-enters itself on the UI thread through a
            // synchronous Invoke, so the worker waits until the cursor is reset.
            if (this.InvokeRequired)
            {
                this.Invoke(new CursorRestoreDelegate(restoreCursor));
                return;
            }
            this.Cursor = Cursors.Arrow;
            // 취소처리(시트를 선택하지 않고 취소를 눌렀다면)
            if (m_CANCEL_YN)
            {
                // Only the declined sheet choice sets this flag.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        /// <summary>
        /// 대리자 전처리
        /// </summary>
        internal delegate void ShowMessageDelegate(string str);
        /// <summary>
        /// 메세지 출력
        /// </summary>
        /// <param name="str"></param>
        void showErrMessage(string str)
        {
            // This uses the same marshalling as restoreCursor and passes the text as the single
            // argument.
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowMessageDelegate(showErrMessage), new object[] { str });
                return;
            }
            MessageBox.Show(str);
        }
        /// <summary>
        /// 대리자 전처리
        /// </summary>
        internal delegate void setDataSourceDelegate(DataTable data);
        /// <summary>
        /// 그리드에 데이터 넣음.
        /// </summary>
        void setDataSource(DataTable data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new setDataSourceDelegate(setDataSource), new object[] { data });
                return;
            }
            // BestFitColumns sizes each column to its content, because the designer turns
            // ColumnAutoWidth off.
            gridControl_Main.DataSource = data;
            gridView_Main.BestFitColumns();
        }
    }
}
