/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.Utils), which no registry here serves.
 * Own code written from ControlLib's callers: appearance settings that the controls of this
 * stand-in read back (font, horizontal alignment) and the enums and format info the callers name.
 */
using System;
using System.Drawing;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum DefaultBoolean { Default, True, False }
	public enum ImageContentAnimationType { None, Expand }

	/// <summary>Font and text alignment of a control part; the owning control applies them when they change.</summary>
	public class AppearanceObject
	{
		internal Action Changed;
		Font m_Font;

		public AppearanceObject()
		{
			Options = new AppearanceOptions();
			TextOptions = new TextOptions(this);
		}

		public Font Font
		{
			get { return m_Font; }
			set { m_Font = value; Changed?.Invoke(); }
		}
		public AppearanceOptions Options { get; private set; }
		public TextOptions TextOptions { get; private set; }
	}

	public class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		readonly AppearanceObject m_Owner;
		HorzAlignment m_HAlignment;

		internal TextOptions(AppearanceObject owner) { m_Owner = owner; }

		public HorzAlignment HAlignment
		{
			get { return m_HAlignment; }
			set { m_HAlignment = value; m_Owner.Changed?.Invoke(); }
		}

		/// <summary>The Windows Forms alignment, vertically centred, that a horizontal alignment gives.</summary>
		internal static ContentAlignment ToContentAlignment(HorzAlignment alignment)
		{
			return alignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
				: alignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
		}
	}

	/// <summary>The display format of an editor's value.</summary>
	public class FormatInfo
	{
		public string FormatString { get; set; } = "";

		public void Assign(FormatInfo info)
		{
			FormatString = info == null ? "" : info.FormatString;
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public enum ImageLayoutMode { Default, ZoomInside }
}
