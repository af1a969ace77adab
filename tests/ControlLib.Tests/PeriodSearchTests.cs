/*
 * Tests J_PeriodSearch and PeriodSearchForm. Host owns the two DateEdits and the button that
 * J_PeriodSearch is attached to, registers itself as ConstClass._MAIN, and counts searchProc
 * calls. A button click opens PeriodSearchForm, which is answered by a handler registered before
 * the click. Expected ranges are computed from today's date, so the tests hold on any day.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PublicLib;
using Xunit;

namespace ControlLib.Tests
{
	public class PeriodSearchTests
	{
		/// <summary>A host form as J_PeriodSearch's caller: its searchProc runs after a confirmed range.</summary>
		public class Host : Form
		{
			public DateEdit m_SDATE = new DateEdit();
			public DateEdit m_FDATE = new DateEdit();
			public SimpleButton m_Button = new SimpleButton();
			/// <summary>
			/// Incremented by searchProc; a confirmed range should raise it exactly once, a cancel
			/// not at all.
			/// </summary>
			public int m_SearchCount;

			public Host()
			{
				ConstClass._MAIN = this;
				Controls.AddRange(new Control[] { m_SDATE, m_FDATE, m_Button });
			}

			public void searchProc() { m_SearchCount++; }
		}

		[Fact]
		public void PresetConfirmedWritesBackAndSearches()
		{
			using (Host host = new Host())
			{
				// The instance is not stored; the test relies on it hooking the host's button.
				new J_PeriodSearch(host.m_SDATE, host.m_FDATE, host.m_Button, true, host);
				host.Show();
				Ui.When<PeriodSearchForm>(form =>
				{
					Ui.Click(form, "simpleButton_23");
					Ui.Click(form, "simpleButton_Yes");
				});
				host.m_Button.PerformClick();

				int year = DateTime.Today.Year;
				Assert.Equal(new DateTime(year, 2, 1), host.m_SDATE.DateTime.Date);
				// The end of February is taken as March 1 minus one day, so leap years give the
				// 29th.
				Assert.Equal(new DateTime(year, 3, 1).AddDays(-1), host.m_FDATE.DateTime.Date);
				Assert.Equal(1, host.m_SearchCount);
			}
		}

		[Fact]
		public void CancelLeavesDatesAndNoSearch()
		{
			using (Host host = new Host())
			{
				// Read before attaching, so the cancel can be checked against the untouched start
				// date.
				DateTime before = host.m_SDATE.DateTime;
				new J_PeriodSearch(host.m_SDATE, host.m_FDATE, host.m_Button, true, host);
				host.Show();
				Ui.When<PeriodSearchForm>(form =>
				{
					Ui.Click(form, "simpleButton_01");
					Ui.Click(form, "simpleButton_23");
					// Two presets are clicked and then Cancel; neither date edit nor the search
					// count may change.
					Ui.Click(form, "simpleButton_Cancel");
				});
				host.m_Button.PerformClick();

				Assert.Equal(before, host.m_SDATE.DateTime);
				Assert.Equal(0, host.m_SearchCount);
			}
		}

		[Fact]
		public void PresetButtonsSetTheirRanges()
		{
			DateTime today = DateTime.Today;
			DateTime month = new DateTime(today.Year, today.Month, 1);
			DateTime lastWeek = today.AddDays(-7);
			var expected = new[]
			{
				Tuple.Create("simpleButton_01", today, today),
				Tuple.Create("simpleButton_05", lastWeek.AddDays(-(int)lastWeek.DayOfWeek), lastWeek.AddDays(6 - (int)lastWeek.DayOfWeek)),
				Tuple.Create("simpleButton_06", month, month.AddMonths(1).AddDays(-1)),
				Tuple.Create("simpleButton_07", month.AddMonths(-1), month.AddDays(-1)),
				Tuple.Create("simpleButton_09", today.AddDays(-((int)today.DayOfWeek + 6) % 7), today),
				Tuple.Create("simpleButton_14", new DateTime(today.Year, 1, 1), new DateTime(today.Year, 3, 31)),
				Tuple.Create("simpleButton_21", new DateTime(today.Year - 1, 1, 1), new DateTime(today.Year - 1, 12, 31)),
				Tuple.Create("simpleButton_23", new DateTime(today.Year, 2, 1), new DateTime(today.Year, 3, 1).AddDays(-1)),
				Tuple.Create("simpleButton_33", new DateTime(today.Year, 12, 1), new DateTime(today.Year, 12, 31)),
			};
			// The Host is created only so ConstClass._MAIN refers to a live form while
			// PeriodSearchForm is used.
			using (new Host())
			using (PeriodSearchForm form = new PeriodSearchForm(today, today))
			{
				form.Show();
				foreach (var range in expected)
				{
					Ui.Click(form, range.Item1);
					Assert.Equal(range.Item2, form.calendarControl_SDATE.DateTime.Date);
					Assert.Equal(range.Item3, form.calendarControl_FDATE.DateTime.Date);
				}
			}
		}

		[Fact]
		public void StartAfterEndShowsMessageAndStaysOpen()
		{
			// Setting the language key makes the expected message text known to the test.
			LangClass.m_Strings["COMMON/COMMON/SDAY_OVER_FDAY"] = "start after end";
			using (new Host())
			using (PeriodSearchForm form = new PeriodSearchForm(DateTime.Today, DateTime.Today.AddDays(-1)))
			{
				form.Show();
				string message = null;
				Ui.WhenMessage(text => message = text);
				Ui.Click(form, "simpleButton_Yes");

				Assert.Equal("start after end", message);
				Assert.Equal(DialogResult.None, form.DialogResult);
			}
		}
	}
}
