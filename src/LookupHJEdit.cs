/*
 * Fills a LookUpEdit from the common code tables at run time, but only when the UseCommonCode flag
 * is true and both the category and group codes are set, as judged by UtilClass.isNull. The fill
 * happens once, in OnCreateControl, and is skipped in design mode, so the designer only stores the
 * three property values.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using PublicLib;
using DevExpress.XtraEditors;

namespace ControlLib
{
	/// <summary>
	/// LookUpEdit를 상속받아 속성추가해서 코딩
	/// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	[Designer(typeof(LookUpEditDesigner))]
	public class LookUpHJEdit : DevExpress.XtraEditors.LookUpEdit
	{
		public LookUpHJEdit()
		{
			// With AutoHeight off, the control keeps the height set on the form instead of a
			// height derived from its font.
			this.Properties.AutoHeight = false;
			// An empty NullText shows a blank box, not a placeholder, while no value is selected.
			this.Properties.NullText = "";
		}

		#region 개발자들에게 제공되는 컴포넌트 속성값지정
		/// <summary>
		/// 공통코드 사용여부
		/// </summary>
		[Category("JALROREX 속성")]
		[Browsable(true)]
		[DefaultValue(false)]
		[Description("공통코드 사용여부")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DisplayName("UseCommonCode")]
		public bool HJ_UseCommonCode { get; set; }

		/// <summary>
		/// 공통코드 카테고리
		/// </summary>
		[Category("JALROREX 속성")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("공통코드 카테고리")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DisplayName("CATE_CD")]
		public string HJ_CATE_CD { get; set; }

		/// <summary>
		/// 공통코드 그룹코드
		/// </summary>
		[Category("JALROREX 속성")]
		[Browsable(true)]
		[DefaultValue("")]
		[Description("공통코드 그룹코드")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DisplayName("GRP_CD")]
		public string HJ_GRP_CD { get; set; }
		#endregion

		protected override void OnLoaded()
		{
			base.OnLoaded();
		}

		/// <summary>
		/// The base call runs before the fill, so the editor is fully created before its data
		/// source is set.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (!this.DesignMode)
			{
				//공통코드 적용
				if (this.HJ_UseCommonCode && !UtilClass.isNull(HJ_CATE_CD) && !UtilClass.isNull(HJ_GRP_CD))
				{
					// The call passes both codes, the fixed strings NO_CD and NO_CD_NM, and four
					// false flags. A control with the flag off or either code empty is never
					// filled here.
					UtilClass.SetLookup(this, this.HJ_CATE_CD, this.HJ_GRP_CD, "NO_CD", "NO_CD_NM", false, false, false, false);
				}
			}
		}
	}

	// 디자이너키기!!!
	public class LookUpEditDesigner : ControlDesigner
	{
		
	}
}
