/*
 * Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors), which no registry here
 * serves. Own code written from ControlLib's callers: each control is a standard Windows Forms
 * control, or an editor around one, that shows, edits and raises its events for real; what only
 * styles is kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// An empty Form in this stub, so none of the DevExpress skinning applies.
	/// </summary>
	public class XtraForm : Form { }

	public class XtraUserControl : UserControl { }

	public enum ImageAlignToText { Default, RightCenter }
	public enum LabelAutoSizeMode { Default, None }

	public static class WindowsFormsSettings
	{
		public static Font DefaultFont = Control.DefaultFont;
	}

	public class SimpleButton : Button
	{
		public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }

		public SimpleButtonImageOptions ImageOptions { get; private set; }
		/// <summary>With false the button takes no focus, but is still clicked.</summary>
		public bool AllowFocus
		{
			get { return GetStyle(ControlStyles.Selectable); }
			set { SetStyle(ControlStyles.Selectable, value); }
		}
	}

	public class SimpleButtonImageOptions
	{
		readonly Button m_Button;

		internal SimpleButtonImageOptions(Button button) { m_Button = button; }

		public Image Image
		{
			get { return m_Button.Image; }
			set { m_Button.Image = value; }
		}
		/// <summary>
		/// Only stored in this stub; it does not move the image relative to the text, unlike
		/// DevExpress.
		/// </summary>
		public ImageAlignToText ImageToTextAlignment { get; set; }
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		BorderStyles m_BorderStyle;

		public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

		public new BorderStyles BorderStyle
		{
			get { return m_BorderStyle; }
			set
			{
				m_BorderStyle = value;
				base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			Appearance = new AppearanceObject();
			Appearance.Changed = () =>
			{
				if (Appearance.Font != null)
					Font = Appearance.Font;
				TextAlign = TextOptions.ToContentAlignment(Appearance.TextOptions.HAlignment);
			};
			TextAlign = ContentAlignment.MiddleLeft;
			AutoSize = true;
		}

		public AppearanceObject Appearance { get; private set; }
		public LabelAutoSizeMode AutoSizeMode
		{
			get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
			set { AutoSize = value != LabelAutoSizeMode.None; }
		}
	}

	/// <summary>An editor: a container around one standard control that holds its value.</summary>
	public class BaseEdit : Control
	{
		internal readonly Control m_Inner;
		internal readonly RepositoryItem m_Properties;

		protected BaseEdit(Control inner, RepositoryItem properties)
		{
			m_Inner = inner;
			m_Properties = properties;
			properties.m_Owner = this;
			inner.Dock = DockStyle.Fill;
			Controls.Add(inner);
			Size = new Size(100, 20);
			inner.KeyPress += (sender, e) => OnKeyPress(e);
			inner.KeyDown += (sender, e) =>
			{
				if (EnterMoveNextControl && e.KeyCode == Keys.Enter && FindForm() != null)
					FindForm().SelectNextControl(this, true, true, true, true);
			};
		}

		public event EventHandler EditValueChanged;

		public RepositoryItem Properties { get { return m_Properties; } }
		public virtual object EditValue
		{
			get { return m_Inner.Text; }
			set { m_Inner.Text = Convert.ToString(value); }
		}
		public bool EnterMoveNextControl { get; set; }
		public override string Text
		{
			get { return m_Inner == null ? base.Text : m_Inner.Text; }
			set { if (m_Inner == null) base.Text = value; else m_Inner.Text = value; }
		}
		/// <summary>Given to the inner control too, which does not take its container's colours.</summary>
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set { base.ForeColor = value; if (m_Inner != null) m_Inner.ForeColor = value; }
		}
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; if (m_Inner != null) m_Inner.BackColor = value; }
		}

		protected void RaiseEditValueChanged()
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Shows the settings of Properties on the inner control.</summary>
		internal virtual void ApplyProperties() { }

		protected virtual void OnLoaded() { }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			ApplyProperties();
			OnLoaded();
		}
	}

	public class TextEdit : BaseEdit
	{
		public TextEdit() : this(new TextBox(), new RepositoryItemTextEdit())
		{
			m_Inner.TextChanged += (sender, e) => RaiseEditValueChanged();
		}

		protected TextEdit(Control inner, RepositoryItemTextEdit properties) : base(inner, properties) { }

		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)m_Properties; } }

		internal override void ApplyProperties()
		{
			if (m_Inner is TextBoxBase)
				((TextBoxBase)m_Inner).ReadOnly = Properties.ReadOnly;
			else
				m_Inner.Enabled = !Properties.ReadOnly;
		}
	}

	/// <summary>A text editor with a button at its right that raises ButtonClick.</summary>
	public class ButtonEdit : TextEdit
	{
		public ButtonEdit() : base(new TextBox(), new RepositoryItemButtonEdit())
		{
			// This stub always shows exactly one button, and ButtonClick always reports
			// Properties.Buttons[0]; entries added to Buttons later get no control, unlike
			// DevExpress, which draws a button for each entry.
			Properties.Buttons.Add(new EditorButton());
			Button button = new Button { Dock = DockStyle.Right, Width = 24, Text = "...", TabStop = false };
			Controls.Add(button);
			button.Click += (sender, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons[0]));
			m_Inner.TextChanged += (sender, e) => RaiseEditValueChanged();
		}

		public event ButtonPressedEventHandler ButtonClick;

		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)m_Properties; } }
	}

	/// <summary>A date editor; its value is a DateTime.</summary>
	public class DateEdit : TextEdit
	{
		public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Short }, new RepositoryItemDateEdit())
		{
			Picker.ValueChanged += (sender, e) => RaiseEditValueChanged();
		}

		DateTimePicker Picker { get { return (DateTimePicker)m_Inner; } }

		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)m_Properties; } }
		public System.DateTime DateTime
		{
			get { return Picker.Value; }
			set { Picker.Value = value; }
		}
		public override object EditValue
		{
			get { return Picker.Value; }
			// Null or DBNull sets today's date in this stub, since a DateTimePicker cannot be
			// empty; DevExpress DateEdit keeps null and shows an empty editor.
			set { Picker.Value = value == null || value is DBNull ? System.DateTime.Today : Convert.ToDateTime(value); }
		}
	}

	/// <summary>A drop-down list of the rows of Properties.DataSource; EditValue is the chosen row's value member.</summary>
	public class LookUpEdit : TextEdit
	{
		public LookUpEdit() : base(new ComboBox(), new RepositoryItemLookUpEdit())
		{
			Combo.SelectedIndexChanged += (sender, e) => RaiseEditValueChanged();
		}

		ComboBox Combo { get { return (ComboBox)m_Inner; } }

		public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)m_Properties; } }
		public override object EditValue
		{
			get { return Combo.SelectedValue; }
			set { Combo.SelectedValue = value; }
		}

		internal override void ApplyProperties()
		{
			base.ApplyProperties();
			// This stub applies only the text edit style, data source and members; ShowHeader and
			// ShowFooter are kept but have no effect on the plain ComboBox, unlike the DevExpress
			// lookup, whose drop-down shows column headers and a footer.
			Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			if (Combo.DataSource != Properties.DataSource || Combo.DisplayMember != Properties.DisplayMember || Combo.ValueMember != Properties.ValueMember)
			{
				// Bound anew, the list starts with nothing chosen.
				Combo.DataSource = null;
				Combo.DisplayMember = Properties.DisplayMember;
				Combo.ValueMember = Properties.ValueMember;
				Combo.DataSource = Properties.DataSource;
				Combo.SelectedIndex = -1;
			}
		}
	}

	/// <summary>A check box; its value is a bool.</summary>
	public class CheckEdit : BaseEdit
	{
		public CheckEdit() : base(new CheckBox(), new RepositoryItemCheckEdit())
		{
			Box.CheckedChanged += (sender, e) => RaiseEditValueChanged();
		}

		CheckBox Box { get { return (CheckBox)m_Inner; } }

		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)m_Properties; } }
		public override object EditValue
		{
			get { return Box.Checked; }
			set { Box.Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
		}

		internal override void ApplyProperties()
		{
			Box.CheckAlign = TextOptions.ToContentAlignment(Properties.GlyphAlignment);
		}
	}

	/// <summary>A row of radio buttons, one for each item of Properties.Items, in Properties.Columns columns.</summary>
	public class RadioGroup : BaseEdit
	{
		int m_SelectedIndex;

		public RadioGroup() : base(new TableLayoutPanel(), new RepositoryItemRadioGroup()) { }

		TableLayoutPanel Table { get { return (TableLayoutPanel)m_Inner; } }

		public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)m_Properties; } }
		public event EventHandler SelectedIndexChanged;

		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set
			{
				if (m_SelectedIndex == value)
					return;
				m_SelectedIndex = value;
				for (int i = 0; i < Table.Controls.Count; i++)
					((RadioButton)Table.Controls[i]).Checked = i == value;
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
				RaiseEditValueChanged();
			}
		}
		public override object EditValue
		{
			get { return m_SelectedIndex < Properties.Items.Count ? Properties.Items[m_SelectedIndex].Value : null; }
			set { SelectedIndex = Properties.Items.FindIndex(item => Equals(item.Value, value)); }
		}

		internal override void ApplyProperties()
		{
			Table.Controls.Clear();
			Table.ColumnCount = Math.Max(1, Properties.Columns);
			for (int i = 0; i < Properties.Items.Count; i++)
			{
				int index = i;
				RadioButton radio = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == m_SelectedIndex };
				radio.CheckedChanged += (sender, e) =>
				{
					if (radio.Checked)
						SelectedIndex = index;
				};
				Table.Controls.Add(radio);
			}
		}
	}
}
