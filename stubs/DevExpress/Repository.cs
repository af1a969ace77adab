/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors.Repository and .Mask),
 * which no registry here serves. Own code written from ControlLib's callers: the settings
 * (Properties) of each editor. A setting that shows on the editor hands itself to the editor when it
 * changes; the others are only kept.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : ISupportInitialize
	{
		internal BaseEdit m_Owner;

		public bool AutoHeight { get; set; } = true;

		/// <summary>Shows the settings on the editor that owns them.</summary>
		protected void OnChanged()
		{
			if (m_Owner != null)
				m_Owner.ApplyProperties();
		}

		public void BeginInit() { }
		public void EndInit() { OnChanged(); }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		bool m_ReadOnly;

		public bool ReadOnly
		{
			get { return m_ReadOnly; }
			set { m_ReadOnly = value; OnChanged(); }
		}
		public bool UseReadOnlyAppearance { get; set; } = true;
		public MaskProperties Mask { get; } = new MaskProperties();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public string NullValuePrompt { get; set; } = "";
		public bool NullValuePromptShowForEmptyValue { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit { }

	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
	{
		object m_DataSource;
		string m_ValueMember = "";
		string m_DisplayMember = "";
		TextEditStyles m_TextEditStyle;

		/// <summary>The rows listed; ValueMember names the column that EditValue takes, DisplayMember the one shown.</summary>
		public object DataSource
		{
			get { return m_DataSource; }
			set { m_DataSource = value; OnChanged(); }
		}
		public string ValueMember
		{
			get { return m_ValueMember; }
			set { m_ValueMember = value; OnChanged(); }
		}
		public string DisplayMember
		{
			get { return m_DisplayMember; }
			set { m_DisplayMember = value; OnChanged(); }
		}
		public TextEditStyles TextEditStyle
		{
			get { return m_TextEditStyle; }
			set { m_TextEditStyle = value; OnChanged(); }
		}
		public string NullText { get; set; } = "";
		public bool ShowHeader { get; set; } = true;
		public bool ShowFooter { get; set; } = true;
		public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		HorzAlignment m_GlyphAlignment;

		public HorzAlignment GlyphAlignment
		{
			get { return m_GlyphAlignment; }
			set { m_GlyphAlignment = value; OnChanged(); }
		}
		public StyleIndeterminate NullStyle { get; set; }
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public int Columns { get; set; }
		/// <summary>The choices; the radio group shows them when it is created or at EndInit.</summary>
		public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTimeAdvancingCaret }

	public class MaskProperties
	{
		public MaskType MaskType { get; set; }
		public string EditMask { get; set; } = "";

		public void Assign(MaskProperties mask)
		{
			MaskType = mask.MaskType;
			EditMask = mask.EditMask;
		}
	}
}
