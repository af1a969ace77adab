using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PublicLib
{
	/// <summary>
	/// 공통 유틸 함수
	/// </summary>
	public static class UtilClass
	{
		// 공통코드 테이블 (CommonCode.xml, 라이브러리에 포함)
		private static DataTable m_CommonCode;

		/// <summary>
		/// null, DBNull, 빈 문자열(공백만 있는 문자열 포함)이면 참
		/// </summary>
		public static bool isNull(object value)
		{
			return value == null || value is DBNull || value.ToString().Trim() == "";
		}

		/// <summary>
		/// 문자열 변환 (null, DBNull이면 빈 문자열)
		/// </summary>
		public static string toStr(object value)
		{
			return toStr(value, "");
		}

		/// <summary>
		/// 문자열 변환 (null, DBNull이면 기본값)
		/// </summary>
		public static string toStr(object value, string defaultStr)
		{
			return value == null || value is DBNull ? defaultStr : value.ToString();
		}

		/// <summary>
		/// 정수 변환 (변환할 수 없으면 기본값)
		/// </summary>
		public static int toInt(object value, int defaultInt)
		{
			int result;
			return int.TryParse(toStr(value).Trim(), out result) ? result : defaultInt;
		}

		/// <summary>
		/// 공통코드 조회 : 카테고리와 그룹에 속한 행 (NO_CD 코드, NO_CD_NM 이름, NO_RMK 비고)
		/// </summary>
		public static DataView getCommonCode(string cateCd, string grpCd)
		{
			if (m_CommonCode == null)
			{
				DataSet ds = new DataSet();
				using (Stream stream = typeof(UtilClass).Assembly.GetManifestResourceStream("PublicLib.CommonCode.xml"))
				{
					ds.ReadXml(stream);
				}
				m_CommonCode = ds.Tables[0];
			}

			DataTable table = m_CommonCode.Clone();
			foreach (DataRow row in m_CommonCode.Rows)
			{
				if (toStr(row["CATE_CD"]) == cateCd && toStr(row["GRP_CD"]) == grpCd)
				{
					table.ImportRow(row);
				}
			}
			return table.DefaultView;
		}

		/// <summary>
		/// 룩업에 공통코드 설정
		/// </summary>
		/// <param name="showHeader">목록 헤더 보이기</param>
		/// <param name="showFooter">목록 하단 보이기</param>
		/// <param name="readOnly">읽기전용</param>
		/// <param name="textEditable">글자 입력 허용</param>
		public static void SetLookup(LookUpEdit lookup, string cateCd, string grpCd, string valueMember, string displayMember, bool showHeader, bool showFooter, bool readOnly, bool textEditable)
		{
			lookup.Properties.ShowHeader = showHeader;
			lookup.Properties.ShowFooter = showFooter;
			lookup.Properties.ReadOnly = readOnly;
			lookup.Properties.TextEditStyle = textEditable ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
			lookup.Properties.ValueMember = valueMember;
			lookup.Properties.DisplayMember = displayMember;
			lookup.Properties.DataSource = getCommonCode(cateCd, grpCd);
		}

		/// <summary>
		/// 제목을 마우스로 끌면 컨트롤이 부모 안에서 이동 (창의 제목표시줄처럼)
		/// </summary>
		public static void setCaptionDrag(Control control, LabelControl caption)
		{
			Point start = Point.Empty;
			caption.MouseDown += (sender, e) =>
			{
				start = e.Location;
			};
			caption.MouseMove += (sender, e) =>
			{
				if (e.Button == MouseButtons.Left)
				{
					control.Location = new Point(control.Left + e.X - start.X, control.Top + e.Y - start.Y);
				}
			};
		}
	}
}
