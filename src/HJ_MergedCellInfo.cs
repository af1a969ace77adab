/*
 * Holds one merged-cell record for a grid: the text to draw, the row handle it belongs to, and its
 * back color. The column list starts empty, and callers fill it through the read-only Columns
 * reference.
 */
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;

namespace ControlLib
{
	/// <summary>
	/// 셀병합하기 위한 정보를 담은 클래스
	/// </summary>
	public class HJ_MergedCellInfo
	{
		private List<GridColumn> m_Column = null;
		private string m_DisplayText = "";
		private int m_RowHandle = 0;
		/// <summary>
		/// This is a public field, unlike the others, so the color stays writable after
		/// construction.
		/// </summary>
		public System.Drawing.Color m_BackColor;

		public List<GridColumn> Columns
		{
			get { return m_Column; }
		}
		public string DisplayText
		{
			get { return m_DisplayText; }
		}
		public int RowHandle
		{
			get { return m_RowHandle; }
		}

		public HJ_MergedCellInfo(string sDisplayText, int iRowHandle, System.Drawing.Color color)
		{
			this.m_Column = new List<GridColumn>();
			this.m_DisplayText = sDisplayText;
			this.m_RowHandle = iRowHandle;
			this.m_BackColor = color;
		}
	}
}
