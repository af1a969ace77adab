using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlLib.Tests
{
	/// <summary>Drives the library's forms as a user would: clicks, and answers to modal dialogs.</summary>
	static class Ui
	{
		/// <summary>Runs act on the first visible form that fits, once one shows (also inside a modal loop).</summary>
		public static void When(Func<Form, bool> fits, Action<Form> act)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && fits(f));
				if (form == null)
					return;
				timer.Dispose();
				// A form of another thread (ExcelLoadForm's sheet choice) is acted on in its own thread.
				if (form.InvokeRequired)
					form.BeginInvoke(act, form);
				else
					act(form);
			};
			timer.Start();
		}

		public static void When<T>(Action<T> act) where T : Form
		{
			When(form => form is T, form => act((T)form));
		}

		/// <summary>Closes the next message box, handing its text to read.</summary>
		public static void WhenMessage(Action<string> read)
		{
			When(form => form.GetType().Name == "MessageBoxForm", form =>
			{
				read((string)Field(form, "msgbox_text"));
				form.Close();
			});
		}

		/// <summary>Pumps messages until done holds, or fails after ten seconds.</summary>
		public static void WaitFor(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!done())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>A click, as the mouse gives it (buttons that take no focus ignore PerformClick).</summary>
		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		public static void Click(Form form, string name)
		{
			Click(form.Controls.Find(name, true).Single());
		}

		public static object Field(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
					return field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}
	}
}
