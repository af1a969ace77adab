/*
 * Tests of the Excel upload: Caller stands in for the form that receives the upload, taking the
 * table in excelSave and answering with a preset ResultClass. Load opens ExcelLoadForm on a file
 * from the test output's data folder, with EXCEL/ITEM captions if asked, and pumps messages until
 * the form has shown and its m_RUN_YN field is false. Each test then clicks the form's buttons and
 * checks what reached the caller, the dialog result or the message text. Sheet choices and message
 * boxes are answered by Ui handlers registered before the step that opens them, because they
 * appear while that step is still running.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using PublicLib;
using Xunit;

namespace ControlLib.Tests
{
	public class ExcelUploadTests
	{
		/// <summary>A host form as the upload's caller: excelSave keeps the table and answers m_Result.</summary>
		public class Caller : Form
		{
			/// <summary>
			/// Stays null until excelSave runs, so a null here means the form never handed over
			/// data.
			/// </summary>
			public DataTable m_Table;
			/// <summary>
			/// Returned from every excelSave call; a test sets isError on it to make the save fail.
			/// </summary>
			public ResultClass m_Result = new ResultClass();

			/// <summary>
			/// Each new Caller replaces ConstClass._MAIN, so the one built last is the one
			/// registered there.
			/// </summary>
			public Caller() { ConstClass._MAIN = this; }

			public ResultClass excelSave(DataTable table)
			{
				m_Table = table;
				return m_Result;
			}
		}

		static string Data(string name)
		{
			// For example, items.xlsx resolves to data/items.xlsx under the test assembly's base
			// directory.
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
		}

		/// <summary>Shows the load form as J_ExcelUpload does, and waits until its worker has read the file.</summary>
		static ExcelLoadForm Load(Caller caller, string file, bool headYN, bool withCodes)
		{
			ExcelLoadForm form = new ExcelLoadForm(caller, Data(file), headYN);
			if (withCodes)
				form.setCaption(UtilClass.getCommonCode("EXCEL", "ITEM"));
			// Shown and m_RUN_YN are both required: the form must be up and the read finished.
			// WaitFor fails the test after ten seconds otherwise.
			bool shown = false;
			form.Shown += (sender, e) => shown = true;
			form.Show();
			Ui.WaitFor(() => shown && !(bool)Ui.Field(form, "m_RUN_YN"));
			return form;
		}

		static string[] Columns(DataTable table)
		{
			return table.Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray();
		}

		[Fact]
		public void CodedUploadKeepsListedColumnsAndRenamesThemForExcelSave()
		{
			using (Caller caller = new Caller())
			using (ExcelLoadForm form = Load(caller, "items.xlsx", true, true))
			{
				// The grid shows the caption names, while excelSave receives the code names below,
				// still three columns in the same order.
				DataTable shown = (DataTable)((GridControl)Ui.Field(form, "gridControl_Main")).DataSource;
				Assert.Equal(new[] { "품목코드", "품목명", "수량" }, Columns(shown));

				Ui.Click(form, "simpleButton_Yes");

				Assert.Equal(DialogResult.Yes, form.DialogResult);
				Assert.Equal(new[] { "ITEM_CD", "ITEM_NM", "QTY" }, Columns(caller.m_Table));
				Assert.Equal(3, caller.m_Table.Rows.Count);
				// The quantity cell comes back as the double 10.0, not as an int.
				Assert.Equal(new object[] { "A001", "볼트", 10.0 }, caller.m_Table.Rows[0].ItemArray);
			}
		}

		[Fact]
		public void HeaderlessUploadNamesColumnsAndKeepsFirstRow()
		{
			using (Caller caller = new Caller())
			using (ExcelLoadForm form = Load(caller, "noheader.xlsx", false, false))
			{
				Ui.Click(form, "simpleButton_Yes");

				// With headYN false, the columns are named F1, F2, ... and the first sheet row is
				// kept as data, so two rows reach the caller.
				Assert.Equal(new[] { "F1", "F2", "F3" }, Columns(caller.m_Table));
				Assert.Equal(2, caller.m_Table.Rows.Count);
				Assert.Equal("A001", caller.m_Table.Rows[0]["F1"]);
			}
		}

		[Fact]
		public void SeveralSheetsAskForTheSheet()
		{
			using (Caller caller = new Caller())
			{
				// Registered before Load, because the sheet choice appears while the file is being
				// read; index 1 picks the second sheet.
				Ui.When<ExcelSheetForm>(sheets =>
				{
					sheets.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
					Ui.Click(sheets, "simpleButton_Yes");
				});
				using (ExcelLoadForm form = Load(caller, "sheets.xlsx", true, false))
				{
					Ui.Click(form, "simpleButton_Yes");
					Assert.Equal(new[] { "품목코드", "품목명", "수량" }, Columns(caller.m_Table));
					Assert.Equal(2, caller.m_Table.Rows.Count);
				}

				// Cancelling the sheet choice is expected to close the load form with
				// DialogResult.Cancel, without any Yes click.
				Ui.When<ExcelSheetForm>(sheets => Ui.Click(sheets, "simpleButton_Cancel"));
				using (ExcelLoadForm form = Load(caller, "sheets.xlsx", true, false))
				{
					Ui.WaitFor(() => !form.Visible);
					Assert.Equal(DialogResult.Cancel, form.DialogResult);
				}
			}
		}

		[Fact]
		public void CategoryWithoutCodesFailsBeforeAnyFileDialog()
		{
			// The NO_SUCH category has no codes, so the call must return an error straight away
			// instead of opening a file dialog.
			ResultClass result = J_ExcelUpload.ExcelUpload(new Caller(), "Excel", "NO_SUCH", "GROUP", true);

			Assert.True(result.isError);
			Assert.Equal("해당 작업이 설정되지 않았습니다.", result.ResultStr);
		}

		[Fact]
		public void ErrorsAreShownAndTheDialogStaysOpen()
		{
			using (Caller caller = new Caller())
			{
				string message = null;
				// Makes excelSave fail, so the form should show ResultStr and stay open with
				// DialogResult.None.
				caller.m_Result = new ResultClass { isError = true, ResultStr = "저장 실패" };
				using (ExcelLoadForm form = Load(caller, "items.xlsx", true, false))
				{
					Ui.WhenMessage(text => message = text);
					Ui.Click(form, "simpleButton_Yes");
					Assert.Equal("저장 실패", message);
					Assert.Equal(DialogResult.None, form.DialogResult);
				}

				Ui.WhenMessage(text => message = text);
				// Registered before Load, since the missing-file message shows while the form
				// loads; the later Yes then finds no data and shows a second message.
				using (ExcelLoadForm form = Load(caller, "missing.xlsx", true, false))
				{
					Assert.Contains("missing.xlsx", message);
					Ui.WhenMessage(text => message = text);
					Ui.Click(form, "simpleButton_Yes");
					Assert.Equal("저장할 데이터가 없습니다.", message);
					Assert.Equal(DialogResult.None, form.DialogResult);
				}
			}
		}
	}
}
