using System;
using DevExpress.XtraEditors;

namespace ControlLib
{
    /// <summary>
    /// DateEdit 두개 사용하면서 버튼에 의해 날짜 설정되도록 설정
    /// 실제 DateEdit는 컨트롤 쓰는사람이 추가해야하고, 버튼에서 컨트롤 가져와서 동일한것을 연결해준다.
    /// 준비 : DateEdit 2개, SimpleButton 1개 
    /// 객채 생성하여 사용.
    /// </summary>
    public class J_PeriodSearch
    {
        // 시작날짜 조회
        private DateEdit m_SDATE;
        // 종료날짜 조회
        private DateEdit m_FDATE;
        // 조회버튼
        private SimpleButton m_Button;

        /// <summary>
        /// 기간조회 기본 객체.
        /// </summary>
        /// <param name="sdate">시작날짜.</param>
        /// <param name="fdate">종료날짜.</param>
        /// <param name="btn">간편버튼.</param>
        /// <param name="autoSearchYN">자동조회 여부.</param>
        /// <param name="caller">호출한폼.</param>
        public J_PeriodSearch(DateEdit sdate, DateEdit fdate, SimpleButton btn, bool autoSearchYN = false, System.Windows.Forms.Form caller = null)
        {
            m_SDATE = sdate;
            m_FDATE = fdate;
            m_Button = btn;

            // 간편버튼 클릭클릭
            m_Button.Click += (sender, e) =>
            {
                // 기간 조회 날짜 세팅
                setDate(autoSearchYN, caller);
            };
        }
        /// <summary>
        /// 기간 조회 날짜 세팅
        /// </summary>
        /// <param name="autoSearchYN"></param>
        /// <param name="caller"></param>
        private void setDate(bool autoSearchYN, System.Windows.Forms.Form caller)
        {
            // 조회일자 설정 폼 생성
            using (PeriodSearchForm form = new PeriodSearchForm(m_SDATE.DateTime, m_FDATE.DateTime))
            {
                // 폼 보여주고 예
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    m_SDATE.DateTime = form.calendarControl_SDATE.DateTime;
                    m_FDATE.DateTime = form.calendarControl_FDATE.DateTime;

                    // 자동조회여부가 참이고 폼이 있다면
                    if (autoSearchYN && caller != null)
                    {
                        Type t = caller.GetType();
                        if (t != null)
                        {
                            System.Reflection.MethodInfo method = t.GetMethod("searchProc");
                            if (method != null)
                            {
                                method.Invoke(caller, null);
                            }
                        }
                    }
                }
            }
        }
    }
}
