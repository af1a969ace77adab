/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors.Controls), which no registry
 * here serves. Own code written from ControlLib's callers: the editors' buttons, radio items and
 * enums, and CalendarControl, a real month calendar whose DateTime is the selected day.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder }
	public enum ButtonPredefines { Ellipsis, Delete }
	public enum TextEditStyles { Standard, DisableTextEditor }
	public enum StyleIndeterminate { Default, Unchecked }

	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }

		public ButtonPredefines Kind { get; set; }
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }

		public EditorButton Button { get; private set; }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Value = value;
			Description = description;
		}

		public object Value { get; set; }
		public string Description { get; set; }
	}

	public class CalendarHitInfo
	{
		internal CalendarHitInfo(bool inCell) { IsInCell = inCell; }

		/// <summary>Whether the point lies on a day cell.</summary>
		public bool IsInCell { get; private set; }
	}

	public class CalendarControl : MonthCalendar
	{
		public CalendarControl()
		{
			MaxSelectionCount = 1;
			// Mono draws no day numbers at the default font size; at 11 points it does.
			Font = new Font(Font.FontFamily, 11f);
		}

		/// <summary>The selected day.</summary>
		public DateTime DateTime
		{
			get { return SelectionStart; }
			set { SetDate(value.Date); }
		}
		public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
		public DefaultBoolean HighlightTodayCell
		{
			get { return ShowTodayCircle ? DefaultBoolean.True : DefaultBoolean.False; }
			set { ShowTodayCircle = value != DefaultBoolean.False; }
		}
		public bool ShowTodayButton
		{
			get { return ShowToday; }
			set { ShowToday = value; }
		}

		/// <summary>Mono's month calendar raises no DoubleClick; its second click does here.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Clicks == 2)
				OnDoubleClick(e);
		}

		/// <param name="point">A point in the control's client coordinates.</param>
		public CalendarHitInfo GetHitInfo(Point point)
		{
			return new CalendarHitInfo(HitTest(point).HitArea == HitArea.Date);
		}
	}
}
