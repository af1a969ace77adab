/*
 * Tests HJEditor with one editor for each HJControlType, added to a host form by Add and stacked
 * 40 pixels apart. They write and read back EditValue for every kind, check which inner control
 * m_Editor holds, raise the button kind's event, list common codes in combos, keep the combo
 * alignment, and drag the editor by its caption label. The host is shown before any check that
 * needs the editors' controls to exist.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlLib.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace ControlLib.Tests
{
	public class HJEditorTests
	{
		static HJEditor Add(Form host, HJEditor.HJControlType type)
		{
			// Top comes from the host's current control count, so the third editor added gets Top
			// 80.
			HJEditor editor = new HJEditor { Top = host.Controls.Count * 40 };
			editor.HJ_ControlType = type;
			host.Controls.Add(editor);
			return editor;
		}

		static HJEditor AddCombo(Form host, bool useCommonCode, string grpCd)
		{
			// Combos read common codes from category COMMON and the given group; the flag decides
			// whether that list is loaded at all.
			HJEditor editor = Add(host, HJEditor.HJControlType.콤보);
			editor.HJ_ComboCateCD = "COMMON";
			editor.HJ_ComboGrpCD = grpCd;
			editor.HJ_ComboUseCommonCode = useCommonCode;
			return editor;
		}

		[Fact]
		public void EachKindReadsBackItsEditValue()
		{
			using (Form host = new Form())
			{
				var values = new[]
				{
					Tuple.Create(Add(host, HJEditor.HJControlType.텍스트), (object)"text"),
					Tuple.Create(AddCombo(host, true, "UNIT"), (object)"BOX"),
					Tuple.Create(Add(host, HJEditor.HJControlType.날짜), (object)new DateTime(2026, 2, 3)),
					Tuple.Create(Add(host, HJEditor.HJControlType.버튼텍스트), (object)"button"),
					Tuple.Create(Add(host, HJEditor.HJControlType.체크), (object)true),
				};
				host.Show();
				// Before any value is set, a shown date editor starts at today's date.
				Assert.Equal(DateTime.Today, ((DateEdit)values[2].Item1.m_Editor).DateTime.Date);

				foreach (var pair in values)
				{
					pair.Item1.EditValue = pair.Item2;
					Assert.Equal(pair.Item2, pair.Item1.EditValue);
					// Every kind except 체크 holds a TextEdit as m_Editor.
					Assert.Equal(pair.Item1.HJ_ControlType != HJEditor.HJControlType.체크, pair.Item1.m_Editor is TextEdit);
				}
			}
		}

		[Fact]
		public void ButtonKindRaisesHJButtonClick()
		{
			using (Form host = new Form())
			{
				HJEditor editor = Add(host, HJEditor.HJControlType.버튼텍스트);
				ButtonPressedEventArgs pressed = null;
				editor.HJ_ButtonClick += (sender, e) => pressed = e;
				host.Show();

				// The button kind's m_Editor contains exactly one Button, and clicking it must
				// raise HJ_ButtonClick.
				editor.m_Editor.Controls.OfType<Button>().Single().PerformClick();

				Assert.NotNull(pressed);
			}
		}

		[Fact]
		public void ComboListsCommonCodesOnlyWhenOnAndBothCodesSet()
		{
			using (Form host = new Form())
			{
				HJEditor on = AddCombo(host, true, "UNIT");
				HJEditor off = AddCombo(host, false, "UNIT");
				HJEditor noGroup = AddCombo(host, true, "");
				host.Show();

				// Only the editor with the flag on and a group code gets a DataView, listing EA,
				// BOX and KG in that order.
				DataView codes = (DataView)on.ComboDataSource;
				Assert.Equal(new[] { "EA", "BOX", "KG" }, codes.Cast<DataRowView>().Select(row => row["NO_CD"]));
				// No row is picked on show, so EditValue starts null; picking index 2 gives KG.
				Assert.Null(on.EditValue);
				on.m_Editor.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
				Assert.Equal("KG", on.EditValue);
				Assert.Null(off.ComboDataSource);
				Assert.Null(noGroup.ComboDataSource);
			}
		}

		[Fact]
		public void ComboHAlignmentReadsBackWhatItSets()
		{
			using (Form host = new Form())
			{
				HJEditor editor = Add(host, HJEditor.HJControlType.콤보);

				editor.HJ_ComboHAlignment = HorzAlignment.Center;

				Assert.Equal(HorzAlignment.Center, editor.HJ_ComboHAlignment);
			}
		}

		[Fact]
		public void DraggingTheCaptionMovesTheEditor()
		{
			using (Form host = new Form())
			{
				HJEditor editor = Add(host, HJEditor.HJControlType.텍스트);
				editor.Location = new Point(10, 10);
				host.Show();
				// OnMouseDown and OnMouseMove are protected, so they are called through reflection
				// on the caption label itself.
				MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);

				down.Invoke(editor.labelControl_Title, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
				move.Invoke(editor.labelControl_Title, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0) });

				// The press is at (5,5) and the move at (25,15), an offset of (20,10); added to
				// (10,10), that gives (30,20).
				Assert.Equal(new Point(30, 20), editor.Location);
			}
		}
	}
}
