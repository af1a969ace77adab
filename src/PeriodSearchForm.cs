/*
 * Implements a modal period-picker dialog where the user chooses a start and an end date, either
 * directly on two calendars or through 33 preset buttons. buttonClick handles every preset button:
 * it reads the last two characters of the clicked button's Name and uses that number to pick which
 * range to compute and write into both calendars. Confirming, by the Yes button or a double-click
 * on a day cell of either calendar, goes through saveProc, which rejects a start later than the
 * end and otherwise closes with DialogResult.Yes. Cancel closes with DialogResult.Cancel, and both
 * calendars are public fields, so the caller reads the chosen dates from them.
 */
namespace ControlLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using PublicLib;
    using DevExpress.Utils;

    /// <summary>기간설정</summary>
    public class PeriodSearchForm : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// Preset buttons. The two digits at the end of each Name are the number buttonClick
        /// switches on, so renaming one changes which range it sets. The order of these
        /// declarations does not matter.
        /// </summary>
        private SimpleButton simpleButton_01;
        private SimpleButton simpleButton_02;
        private SimpleButton simpleButton_04;
        private SimpleButton simpleButton_05;
        private SimpleButton simpleButton_06;
        private SimpleButton simpleButton_07;
        private SimpleButton simpleButton_03;
        private SimpleButton simpleButton_09;
        private SimpleButton simpleButton_11;
        private SimpleButton simpleButton_10;
        private SimpleButton simpleButton_08;
        private SimpleButton simpleButton_12;
        private SimpleButton simpleButton_13;
        private SimpleButton simpleButton_14;
        private SimpleButton simpleButton_15;
        private SimpleButton simpleButton_16;
        private SimpleButton simpleButton_17;
        private SimpleButton simpleButton_18;
        private SimpleButton simpleButton_19;
        private SimpleButton simpleButton_20;
        private SimpleButton simpleButton_21;
        private SimpleButton simpleButton_22;
        private SimpleButton simpleButton_23;
        private SimpleButton simpleButton_24;
        private SimpleButton simpleButton_25;
        private SimpleButton simpleButton_26;
        private SimpleButton simpleButton_28;
        private SimpleButton simpleButton_27;
        private SimpleButton simpleButton_29;
        private SimpleButton simpleButton_30;
        private SimpleButton simpleButton_32;
        private SimpleButton simpleButton_31;
        private SimpleButton simpleButton_33;
        /// <summary>
        /// Public, so the code that opened the dialog can read the selected start date here and the
        /// end date from calendarControl_FDATE after the dialog closes.
        /// </summary>
        public CalendarControl calendarControl_SDATE;
        public CalendarControl calendarControl_FDATE;
        private SimpleButton simpleButton_Yes;
        private SimpleButton simpleButton_Cancel;
        private LabelControl labelControl1;

        /// <summary>기간설정</summary>
        /// <param name="sdate">시작일자</param>
        /// <param name="fdate">종료일자</param>
        public PeriodSearchForm(DateTime sdate, DateTime fdate)
        {
            // Must run first, because it creates every control that the statements below assign to
            // or subscribe to.
            this.InitializeComponent();
            this.Icon = ConstClass._MAIN.Icon;
            // The incoming dates are shown as given, without any ordering check. A reversed pair
            // is only caught later, in saveProc.
            this.calendarControl_SDATE.DateTime = sdate;
            this.calendarControl_FDATE.DateTime = fdate;

            // A double-click on a calendar is treated as a shortcut for the Yes button.
            this.calendarControl_SDATE.DoubleClick += (sender, e) =>
            {
                // The current mouse position is converted to calendar coordinates and hit-tested.
                // Only a double-click that lands on a day cell confirms, so double-clicks on the
                // header or navigation arrows do nothing.
                if (this.calendarControl_SDATE.GetHitInfo(this.calendarControl_SDATE.PointToClient(Control.MousePosition)).IsInCell)
                {
                    this.saveProc();
                }
            };

            this.calendarControl_FDATE.DoubleClick += (sender, e) =>
            {
                if (this.calendarControl_FDATE.GetHitInfo(this.calendarControl_FDATE.PointToClient(Control.MousePosition)).IsInCell)
                {
                    this.saveProc();
                }
            };

            // Cancel skips validation and closes immediately with DialogResult.Cancel, leaving
            // whatever dates the calendars currently hold.
            this.simpleButton_Cancel.Click += (sender, e) =>
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };

            // Yes uses the same validated path as the calendar double-clicks.
            this.simpleButton_Yes.Click += (sender, e) =>
            {
                this.saveProc();
            };

            // All 33 preset buttons share one handler. Adding a preset means giving the button a
            // Name that ends in a new two-digit number, subscribing it here, and adding a matching
            // case in buttonClick.
            this.simpleButton_01.Click += new EventHandler(this.buttonClick);
            this.simpleButton_02.Click += new EventHandler(this.buttonClick);
            this.simpleButton_03.Click += new EventHandler(this.buttonClick);
            this.simpleButton_04.Click += new EventHandler(this.buttonClick);
            this.simpleButton_05.Click += new EventHandler(this.buttonClick);
            this.simpleButton_06.Click += new EventHandler(this.buttonClick);
            this.simpleButton_07.Click += new EventHandler(this.buttonClick);
            this.simpleButton_08.Click += new EventHandler(this.buttonClick);
            this.simpleButton_09.Click += new EventHandler(this.buttonClick);
            this.simpleButton_10.Click += new EventHandler(this.buttonClick);
            this.simpleButton_11.Click += new EventHandler(this.buttonClick);
            this.simpleButton_12.Click += new EventHandler(this.buttonClick);
            this.simpleButton_13.Click += new EventHandler(this.buttonClick);
            this.simpleButton_14.Click += new EventHandler(this.buttonClick);
            this.simpleButton_15.Click += new EventHandler(this.buttonClick);
            this.simpleButton_16.Click += new EventHandler(this.buttonClick);
            this.simpleButton_17.Click += new EventHandler(this.buttonClick);
            this.simpleButton_18.Click += new EventHandler(this.buttonClick);
            this.simpleButton_19.Click += new EventHandler(this.buttonClick);
            this.simpleButton_20.Click += new EventHandler(this.buttonClick);
            this.simpleButton_21.Click += new EventHandler(this.buttonClick);
            this.simpleButton_22.Click += new EventHandler(this.buttonClick);
            this.simpleButton_23.Click += new EventHandler(this.buttonClick);
            this.simpleButton_24.Click += new EventHandler(this.buttonClick);
            this.simpleButton_25.Click += new EventHandler(this.buttonClick);
            this.simpleButton_26.Click += new EventHandler(this.buttonClick);
            this.simpleButton_27.Click += new EventHandler(this.buttonClick);
            this.simpleButton_28.Click += new EventHandler(this.buttonClick);
            this.simpleButton_29.Click += new EventHandler(this.buttonClick);
            this.simpleButton_30.Click += new EventHandler(this.buttonClick);
            this.simpleButton_31.Click += new EventHandler(this.buttonClick);
            this.simpleButton_32.Click += new EventHandler(this.buttonClick);
            this.simpleButton_33.Click += new EventHandler(this.buttonClick);
        }

        /// <summary>저장프로세스</summary>
        private void saveProc()
        {
            // Only a start strictly after the end is rejected, so a single-day range with equal
            // dates is accepted.
            if (this.calendarControl_SDATE.DateTime > this.calendarControl_FDATE.DateTime)
            {
                // The method returns without setting DialogResult, so the form stays open and the
                // user can correct the dates.
                MessageBox.Show(LangClass.GetString("COMMON", "COMMON", "SDAY_OVER_FDAY", "시작일자가 종료일자보다 뒤에 있습니다."));

                return;
            }

            // The result is Yes, not OK, so a caller has to compare the dialog result against
            // DialogResult.Yes to detect confirmation.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>버튼클릭</summary>
        /// <param name="sender">송신자</param>
        /// <param name="e">이벤트</param>
        private void buttonClick(object sender, EventArgs e)
        {
            // Takes the last two characters of the button name. For example, "simpleButton_07"
            // gives "07", which converts to 7 and selects the previous-month case.
            string buttonNo = (sender as SimpleButton).Name;
            buttonNo = buttonNo.Substring(buttonNo.Length - 2, 2);
            // Both ends start from the current moment, and each case moves them from there. Ranges
            // built only from DateTime.Now keep the current time of day, while those built with
            // Convert.ToDateTime start at midnight.
            DateTime sdate = DateTime.Now;
            DateTime fdate = DateTime.Now;

            // A number that matches no case falls through the switch and leaves both calendars
            // unchanged.
            switch (UtilClass.toInt(buttonNo, 0))
            {
                //오늘
                case 1:
                    // Today only: start and end are both set to the current date.
                    this.calendarControl_SDATE.DateTime = DateTime.Now;
                    this.calendarControl_FDATE.DateTime = DateTime.Now;
                    break;
                //전일
                case 2:
                    this.calendarControl_SDATE.DateTime = DateTime.Now.AddDays(-1);
                    this.calendarControl_FDATE.DateTime = DateTime.Now.AddDays(-1);
                    break;
                //내일
                case 3:
                    this.calendarControl_SDATE.DateTime = DateTime.Now.AddDays(1);
                    this.calendarControl_FDATE.DateTime = DateTime.Now.AddDays(1);
                    break;

                //이번주
                case 4:
                    // The week runs Sunday to Saturday. From a Wednesday, the first loop steps
                    // back three days to Sunday and the second steps forward three days to
                    // Saturday. On a Sunday or a Saturday, the corresponding loop does not run at
                    // all.
                    while (sdate.DayOfWeek != DayOfWeek.Sunday)
                    {
                        sdate = sdate.AddDays(-1);
                    }
                    while (fdate.DayOfWeek != DayOfWeek.Saturday)
                    {
                        fdate = fdate.AddDays(1);
                    }
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //전주
                case 5:
                    // Moving both dates back seven days first lands them in last week, and the two
                    // loops then widen that to last week's Sunday through Saturday.
                    sdate = sdate.AddDays(-7);
                    fdate = fdate.AddDays(-7);
                    while (sdate.DayOfWeek != DayOfWeek.Sunday)
                    {
                        sdate = sdate.AddDays(-1);
                    }
                    while (fdate.DayOfWeek != DayOfWeek.Saturday)
                    {
                        fdate = fdate.AddDays(1);
                    }
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //당월
                case 6:
                    // The start is rebuilt as the first day of the current month. The end is found
                    // as the first day of next month minus one day, which yields 28, 29, 30 or 31
                    // without a table of month lengths.
                    sdate = Convert.ToDateTime(sdate.ToString("yyyy-MM") + "-01");
                    fdate = Convert.ToDateTime(fdate.AddMonths(1).ToString("yyyy-MM") + "-01");
                    fdate = fdate.AddDays(-1);
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //전월
                case 7:
                    // The start moves back one month before being truncated to the 1st.
                    sdate = sdate.AddMonths(-1);

                    sdate = Convert.ToDateTime(sdate.ToString("yyyy-MM") + "-01");
                    // The first day of the current month minus one day is the last day of the
                    // previous month. The month in which AddMonths landed the start has the same
                    // year and month, so the range covers that whole month.
                    fdate = Convert.ToDateTime(fdate.ToString("yyyy-MM") + "-01");
                    fdate = fdate.AddDays(-1);
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //올해
                case 8:
                    // The whole current year, 1 January through 31 December.
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-12-31");
                    break;

                //월요일 ~ 오늘
                case 9:
                    // Steps back to the most recent Monday. On a Monday the loop does not run, and
                    // on a Sunday it steps back six days.
                    while (sdate.DayOfWeek != DayOfWeek.Monday)
                    {
                        sdate = sdate.AddDays(-1);
                    }
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //1일 ~ 오늘
                case 10:
                    // From the 1st of the current month up to now.
                    sdate = Convert.ToDateTime(sdate.ToString("yyyy-MM") + "-01");
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //1월 1일 ~ 오늘
                case 11:
                    sdate = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //전일/오늘
                case 12:
                    // Yesterday through now. Case 13 mirrors this with today through tomorrow.
                    sdate = sdate.AddDays(-1);
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //오늘/내일
                case 13:
                    fdate = fdate.AddDays(1);
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //1/4 분기
                case 14:
                    // Quarters and half-years all take their year from sdate, so they refer to the
                    // current year. The end days are fixed, because these months always have the
                    // same length.
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-03-31");
                    break;
                //2/4 분기
                case 15:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-04-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-06-30");
                    break;
                //3/4 분기
                case 16:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-07-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-09-30");
                    break;
                //4/4 분기
                case 17:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-10-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-12-31");
                    break;
                //상반기
                case 18:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-06-30");
                    break;
                //하반기
                case 19:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-07-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-12-31");
                    break;
                //전일/내일
                case 20:
                    sdate = sdate.AddDays(-1);
                    fdate = fdate.AddDays(1);
                    this.calendarControl_SDATE.DateTime = sdate;
                    this.calendarControl_FDATE.DateTime = fdate;
                    break;
                //이전연도
                case 21:
                    // Both dates are moved back a year first, so the formatted year strings give 1
                    // January through 31 December of last year.
                    sdate = sdate.AddYears(-1);
                    fdate = fdate.AddYears(-1);
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-12-31");
                    break;
                //1월
                case 22:
                    // Month presets combine the current year with fixed first and last days,
                    // because these months have a constant length.
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-01-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-01-31");
                    break;
                //2월
                case 23:
                    // February's end is computed as 1 March minus one day, giving the 28th or, in
                    // a leap year, the 29th, rather than a fixed day that would fail to parse or
                    // be wrong.
                    fdate = Convert.ToDateTime(fdate.ToString("yyyy") + "-03-01");
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-02-01");
                    this.calendarControl_FDATE.DateTime = fdate.AddDays(-1);
                    break;
                //3월
                case 24:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-03-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-03-31");
                    break;
                //4월
                case 25:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-04-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-04-30");
                    break;
                //5월
                case 26:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-05-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-05-31");
                    break;
                //6월
                case 27:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-06-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-06-30");
                    break;
                //7월
                case 28:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-07-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-07-31");
                    break;
                //8월
                case 29:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-08-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-08-31");
                    break;
                //9월
                case 30:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-09-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-09-30");
                    break;
                //10월
                case 31:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-10-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-10-31");
                    break;
                //11월
                case 32:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-11-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-11-30");
                    break;
                //12월
                case 33:
                    this.calendarControl_SDATE.DateTime = Convert.ToDateTime(sdate.ToString("yyyy") + "-12-01");
                    this.calendarControl_FDATE.DateTime = Convert.ToDateTime(fdate.ToString("yyyy") + "-12-31");
                    break;
            }
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if one exists, only on an explicit
            // Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call still has to run so that XtraForm releases the form's controls and
            // handle.
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodSearchForm));
            this.simpleButton_01 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_02 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_04 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_05 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_06 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_07 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_03 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_09 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_08 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_33 = new DevExpress.XtraEditors.SimpleButton();
            this.calendarControl_SDATE = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.calendarControl_FDATE = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.simpleButton_Yes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl_SDATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl_FDATE.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_01
            // 
            this.simpleButton_01.AllowFocus = false;
            this.simpleButton_01.Location = new System.Drawing.Point(12, 11);
            this.simpleButton_01.Name = "simpleButton_01";
            this.simpleButton_01.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_01.TabIndex = 0;
            this.simpleButton_01.TabStop = false;
            this.simpleButton_01.Tag = "";
            this.simpleButton_01.Text = "오늘";
            // 
            // simpleButton_02
            // 
            this.simpleButton_02.AllowFocus = false;
            this.simpleButton_02.Location = new System.Drawing.Point(82, 11);
            this.simpleButton_02.Name = "simpleButton_02";
            this.simpleButton_02.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_02.TabIndex = 1;
            this.simpleButton_02.TabStop = false;
            this.simpleButton_02.Text = "전일";
            // 
            // simpleButton_04
            // 
            this.simpleButton_04.AllowFocus = false;
            this.simpleButton_04.Location = new System.Drawing.Point(222, 11);
            this.simpleButton_04.Name = "simpleButton_04";
            this.simpleButton_04.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_04.TabIndex = 3;
            this.simpleButton_04.TabStop = false;
            this.simpleButton_04.Text = "주간";
            // 
            // simpleButton_05
            // 
            this.simpleButton_05.AllowFocus = false;
            this.simpleButton_05.Location = new System.Drawing.Point(292, 11);
            this.simpleButton_05.Name = "simpleButton_05";
            this.simpleButton_05.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_05.TabIndex = 4;
            this.simpleButton_05.TabStop = false;
            this.simpleButton_05.Text = "전주";
            // 
            // simpleButton_06
            // 
            this.simpleButton_06.AllowFocus = false;
            this.simpleButton_06.Location = new System.Drawing.Point(362, 11);
            this.simpleButton_06.Name = "simpleButton_06";
            this.simpleButton_06.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_06.TabIndex = 5;
            this.simpleButton_06.TabStop = false;
            this.simpleButton_06.Text = "당월";
            // 
            // simpleButton_07
            // 
            this.simpleButton_07.AllowFocus = false;
            this.simpleButton_07.Location = new System.Drawing.Point(432, 11);
            this.simpleButton_07.Name = "simpleButton_07";
            this.simpleButton_07.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_07.TabIndex = 6;
            this.simpleButton_07.TabStop = false;
            this.simpleButton_07.Text = "전월";
            // 
            // simpleButton_03
            // 
            this.simpleButton_03.AllowFocus = false;
            this.simpleButton_03.Location = new System.Drawing.Point(152, 11);
            this.simpleButton_03.Name = "simpleButton_03";
            this.simpleButton_03.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_03.TabIndex = 2;
            this.simpleButton_03.TabStop = false;
            this.simpleButton_03.Text = "내일";
            // 
            // simpleButton_09
            // 
            this.simpleButton_09.AllowFocus = false;
            this.simpleButton_09.Location = new System.Drawing.Point(12, 41);
            this.simpleButton_09.Name = "simpleButton_09";
            this.simpleButton_09.Size = new System.Drawing.Size(134, 24);
            this.simpleButton_09.TabIndex = 8;
            this.simpleButton_09.TabStop = false;
            this.simpleButton_09.Text = "월요일 ~ 오늘까지";
            // 
            // simpleButton_11
            // 
            this.simpleButton_11.AllowFocus = false;
            this.simpleButton_11.Location = new System.Drawing.Point(292, 41);
            this.simpleButton_11.Name = "simpleButton_11";
            this.simpleButton_11.Size = new System.Drawing.Size(134, 24);
            this.simpleButton_11.TabIndex = 10;
            this.simpleButton_11.TabStop = false;
            this.simpleButton_11.Text = "1월 1일 ~ 오늘까지";
            // 
            // simpleButton_10
            // 
            this.simpleButton_10.AllowFocus = false;
            this.simpleButton_10.Location = new System.Drawing.Point(152, 41);
            this.simpleButton_10.Name = "simpleButton_10";
            this.simpleButton_10.Size = new System.Drawing.Size(134, 24);
            this.simpleButton_10.TabIndex = 9;
            this.simpleButton_10.TabStop = false;
            this.simpleButton_10.Text = "1일 ~ 오늘까지";
            // 
            // simpleButton_08
            // 
            this.simpleButton_08.AllowFocus = false;
            this.simpleButton_08.Location = new System.Drawing.Point(502, 11);
            this.simpleButton_08.Name = "simpleButton_08";
            this.simpleButton_08.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_08.TabIndex = 7;
            this.simpleButton_08.TabStop = false;
            this.simpleButton_08.Text = "올해";
            // 
            // simpleButton_12
            // 
            this.simpleButton_12.AllowFocus = false;
            this.simpleButton_12.Location = new System.Drawing.Point(432, 41);
            this.simpleButton_12.Name = "simpleButton_12";
            this.simpleButton_12.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_12.TabIndex = 11;
            this.simpleButton_12.TabStop = false;
            this.simpleButton_12.Text = "전일/오늘";
            // 
            // simpleButton_13
            // 
            this.simpleButton_13.AllowFocus = false;
            this.simpleButton_13.Location = new System.Drawing.Point(502, 41);
            this.simpleButton_13.Name = "simpleButton_13";
            this.simpleButton_13.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_13.TabIndex = 12;
            this.simpleButton_13.TabStop = false;
            this.simpleButton_13.Text = "오늘/내일";
            // 
            // simpleButton_14
            // 
            this.simpleButton_14.AllowFocus = false;
            this.simpleButton_14.Location = new System.Drawing.Point(12, 71);
            this.simpleButton_14.Name = "simpleButton_14";
            this.simpleButton_14.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_14.TabIndex = 13;
            this.simpleButton_14.TabStop = false;
            this.simpleButton_14.Text = "1/4 분기";
            // 
            // simpleButton_15
            // 
            this.simpleButton_15.AllowFocus = false;
            this.simpleButton_15.Location = new System.Drawing.Point(82, 71);
            this.simpleButton_15.Name = "simpleButton_15";
            this.simpleButton_15.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_15.TabIndex = 14;
            this.simpleButton_15.TabStop = false;
            this.simpleButton_15.Text = "2/4 분기";
            // 
            // simpleButton_16
            // 
            this.simpleButton_16.AllowFocus = false;
            this.simpleButton_16.Location = new System.Drawing.Point(152, 71);
            this.simpleButton_16.Name = "simpleButton_16";
            this.simpleButton_16.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_16.TabIndex = 15;
            this.simpleButton_16.TabStop = false;
            this.simpleButton_16.Text = "3/4 분기";
            // 
            // simpleButton_17
            // 
            this.simpleButton_17.AllowFocus = false;
            this.simpleButton_17.Location = new System.Drawing.Point(222, 71);
            this.simpleButton_17.Name = "simpleButton_17";
            this.simpleButton_17.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_17.TabIndex = 16;
            this.simpleButton_17.TabStop = false;
            this.simpleButton_17.Text = "4/4 분기";
            // 
            // simpleButton_18
            // 
            this.simpleButton_18.AllowFocus = false;
            this.simpleButton_18.Location = new System.Drawing.Point(292, 71);
            this.simpleButton_18.Name = "simpleButton_18";
            this.simpleButton_18.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_18.TabIndex = 17;
            this.simpleButton_18.TabStop = false;
            this.simpleButton_18.Text = "상반기";
            // 
            // simpleButton_19
            // 
            this.simpleButton_19.AllowFocus = false;
            this.simpleButton_19.Location = new System.Drawing.Point(362, 71);
            this.simpleButton_19.Name = "simpleButton_19";
            this.simpleButton_19.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_19.TabIndex = 18;
            this.simpleButton_19.TabStop = false;
            this.simpleButton_19.Text = "하반기";
            // 
            // simpleButton_20
            // 
            this.simpleButton_20.AllowFocus = false;
            this.simpleButton_20.Location = new System.Drawing.Point(432, 71);
            this.simpleButton_20.Name = "simpleButton_20";
            this.simpleButton_20.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_20.TabIndex = 19;
            this.simpleButton_20.TabStop = false;
            this.simpleButton_20.Text = "전일/내일";
            // 
            // simpleButton_21
            // 
            this.simpleButton_21.AllowFocus = false;
            this.simpleButton_21.Location = new System.Drawing.Point(502, 71);
            this.simpleButton_21.Name = "simpleButton_21";
            this.simpleButton_21.Size = new System.Drawing.Size(64, 24);
            this.simpleButton_21.TabIndex = 20;
            this.simpleButton_21.TabStop = false;
            this.simpleButton_21.Text = "이전연도";
            // 
            // simpleButton_22
            // 
            this.simpleButton_22.AllowFocus = false;
            this.simpleButton_22.Location = new System.Drawing.Point(12, 101);
            this.simpleButton_22.Name = "simpleButton_22";
            this.simpleButton_22.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_22.TabIndex = 21;
            this.simpleButton_22.TabStop = false;
            this.simpleButton_22.Text = "1월";
            // 
            // simpleButton_23
            // 
            this.simpleButton_23.AllowFocus = false;
            this.simpleButton_23.Location = new System.Drawing.Point(59, 101);
            this.simpleButton_23.Name = "simpleButton_23";
            this.simpleButton_23.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_23.TabIndex = 22;
            this.simpleButton_23.TabStop = false;
            this.simpleButton_23.Text = "2월";
            // 
            // simpleButton_24
            // 
            this.simpleButton_24.AllowFocus = false;
            this.simpleButton_24.Location = new System.Drawing.Point(106, 101);
            this.simpleButton_24.Name = "simpleButton_24";
            this.simpleButton_24.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_24.TabIndex = 23;
            this.simpleButton_24.TabStop = false;
            this.simpleButton_24.Text = "3월";
            // 
            // simpleButton_25
            // 
            this.simpleButton_25.AllowFocus = false;
            this.simpleButton_25.Location = new System.Drawing.Point(153, 101);
            this.simpleButton_25.Name = "simpleButton_25";
            this.simpleButton_25.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_25.TabIndex = 24;
            this.simpleButton_25.TabStop = false;
            this.simpleButton_25.Text = "4월";
            // 
            // simpleButton_26
            // 
            this.simpleButton_26.AllowFocus = false;
            this.simpleButton_26.Location = new System.Drawing.Point(200, 101);
            this.simpleButton_26.Name = "simpleButton_26";
            this.simpleButton_26.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_26.TabIndex = 25;
            this.simpleButton_26.TabStop = false;
            this.simpleButton_26.Text = "5월";
            // 
            // simpleButton_28
            // 
            this.simpleButton_28.AllowFocus = false;
            this.simpleButton_28.Location = new System.Drawing.Point(294, 101);
            this.simpleButton_28.Name = "simpleButton_28";
            this.simpleButton_28.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_28.TabIndex = 27;
            this.simpleButton_28.TabStop = false;
            this.simpleButton_28.Text = "7월";
            // 
            // simpleButton_27
            // 
            this.simpleButton_27.AllowFocus = false;
            this.simpleButton_27.Location = new System.Drawing.Point(247, 101);
            this.simpleButton_27.Name = "simpleButton_27";
            this.simpleButton_27.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_27.TabIndex = 26;
            this.simpleButton_27.TabStop = false;
            this.simpleButton_27.Text = "6월";
            // 
            // simpleButton_29
            // 
            this.simpleButton_29.AllowFocus = false;
            this.simpleButton_29.Location = new System.Drawing.Point(341, 101);
            this.simpleButton_29.Name = "simpleButton_29";
            this.simpleButton_29.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_29.TabIndex = 28;
            this.simpleButton_29.TabStop = false;
            this.simpleButton_29.Text = "8월";
            // 
            // simpleButton_30
            // 
            this.simpleButton_30.AllowFocus = false;
            this.simpleButton_30.Location = new System.Drawing.Point(387, 101);
            this.simpleButton_30.Name = "simpleButton_30";
            this.simpleButton_30.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_30.TabIndex = 29;
            this.simpleButton_30.TabStop = false;
            this.simpleButton_30.Text = "9월";
            // 
            // simpleButton_32
            // 
            this.simpleButton_32.AllowFocus = false;
            this.simpleButton_32.Location = new System.Drawing.Point(479, 101);
            this.simpleButton_32.Name = "simpleButton_32";
            this.simpleButton_32.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_32.TabIndex = 31;
            this.simpleButton_32.TabStop = false;
            this.simpleButton_32.Text = "11월";
            // 
            // simpleButton_31
            // 
            this.simpleButton_31.AllowFocus = false;
            this.simpleButton_31.Location = new System.Drawing.Point(433, 101);
            this.simpleButton_31.Name = "simpleButton_31";
            this.simpleButton_31.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_31.TabIndex = 30;
            this.simpleButton_31.TabStop = false;
            this.simpleButton_31.Text = "10월";
            // 
            // simpleButton_33
            // 
            this.simpleButton_33.AllowFocus = false;
            this.simpleButton_33.Location = new System.Drawing.Point(526, 101);
            this.simpleButton_33.Name = "simpleButton_33";
            this.simpleButton_33.Size = new System.Drawing.Size(40, 24);
            this.simpleButton_33.TabIndex = 32;
            this.simpleButton_33.TabStop = false;
            this.simpleButton_33.Text = "12월";
            // 
            // calendarControl_SDATE
            // 
            this.calendarControl_SDATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.calendarControl_SDATE.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.calendarControl_SDATE.Location = new System.Drawing.Point(12, 141);
            this.calendarControl_SDATE.Name = "calendarControl_SDATE";
            this.calendarControl_SDATE.ShowTodayButton = false;
            this.calendarControl_SDATE.Size = new System.Drawing.Size(225, 193);
            this.calendarControl_SDATE.TabIndex = 33;
            // 
            // calendarControl_FDATE
            // 
            this.calendarControl_FDATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.calendarControl_FDATE.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
            this.calendarControl_FDATE.Location = new System.Drawing.Point(341, 141);
            this.calendarControl_FDATE.Name = "calendarControl_FDATE";
            this.calendarControl_FDATE.ShowTodayButton = false;
            this.calendarControl_FDATE.Size = new System.Drawing.Size(225, 193);
            this.calendarControl_FDATE.TabIndex = 33;
            // 
            // simpleButton_Yes
            // 
            this.simpleButton_Yes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Yes.ImageOptions.Image")));
            this.simpleButton_Yes.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButton_Yes.Location = new System.Drawing.Point(12, 353);
            this.simpleButton_Yes.Name = "simpleButton_Yes";
            this.simpleButton_Yes.Size = new System.Drawing.Size(225, 53);
            this.simpleButton_Yes.TabIndex = 34;
            this.simpleButton_Yes.Text = "확인";
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Cancel.ImageOptions.Image")));
            this.simpleButton_Cancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(341, 353);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(225, 53);
            this.simpleButton_Cancel.TabIndex = 34;
            this.simpleButton_Cancel.Text = "취소";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 48F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(253, 221);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 43);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "~";
            // 
            // PeriodSearchForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(578, 419);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_Cancel);
            this.Controls.Add(this.simpleButton_Yes);
            this.Controls.Add(this.calendarControl_FDATE);
            this.Controls.Add(this.calendarControl_SDATE);
            this.Controls.Add(this.simpleButton_08);
            this.Controls.Add(this.simpleButton_13);
            this.Controls.Add(this.simpleButton_21);
            this.Controls.Add(this.simpleButton_20);
            this.Controls.Add(this.simpleButton_12);
            this.Controls.Add(this.simpleButton_07);
            this.Controls.Add(this.simpleButton_06);
            this.Controls.Add(this.simpleButton_05);
            this.Controls.Add(this.simpleButton_04);
            this.Controls.Add(this.simpleButton_11);
            this.Controls.Add(this.simpleButton_09);
            this.Controls.Add(this.simpleButton_03);
            this.Controls.Add(this.simpleButton_02);
            this.Controls.Add(this.simpleButton_10);
            this.Controls.Add(this.simpleButton_19);
            this.Controls.Add(this.simpleButton_18);
            this.Controls.Add(this.simpleButton_17);
            this.Controls.Add(this.simpleButton_15);
            this.Controls.Add(this.simpleButton_16);
            this.Controls.Add(this.simpleButton_33);
            this.Controls.Add(this.simpleButton_29);
            this.Controls.Add(this.simpleButton_25);
            this.Controls.Add(this.simpleButton_31);
            this.Controls.Add(this.simpleButton_27);
            this.Controls.Add(this.simpleButton_23);
            this.Controls.Add(this.simpleButton_32);
            this.Controls.Add(this.simpleButton_28);
            this.Controls.Add(this.simpleButton_24);
            this.Controls.Add(this.simpleButton_30);
            this.Controls.Add(this.simpleButton_26);
            this.Controls.Add(this.simpleButton_22);
            this.Controls.Add(this.simpleButton_14);
            this.Controls.Add(this.simpleButton_01);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodSearchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기간설정";
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl_SDATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl_FDATE.CalendarTimeProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
