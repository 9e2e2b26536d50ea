using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EldaZo.Tests
{
	/// <summary>
	/// Answers the modal windows a user would answer: while an action runs, every new modal form is
	/// recorded (its caption and, for a message box, its text), shown to look if given, and closed with the given answer.
	/// A thread timer looks for them and posts the answer to their thread (a window timer ticking while
	/// Mono maps a window can leave the window waiting for ever).
	/// </summary>
	static class Dialogs
	{
		public static List<string> Answer(Action action, DialogResult answer, Action<Form> look = null)
		{
			List<string> seen = new List<string>();
			List<Form> before = OpenForms();
			List<Form> answered = new List<Form>();
			System.Threading.Timer timer = new System.Threading.Timer(delegate
			{
				foreach (Form form in OpenForms())
				{
					if (before.Contains(form) || !form.IsHandleCreated || !form.Modal)
						continue;
					form.BeginInvoke(new MethodInvoker(delegate
					{
						// A window without buttons (a progress window) closes itself.
						if (answered.Contains(form) || !form.Modal || !form.Visible || !HasButton(form))
							return;
						answered.Add(form);
						FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
						if (look != null)
							look(form);
						form.DialogResult = answer;
					}));
				}
			}, null, 100, 100);
			try
			{
				action();
				// Windows that the action opens from other threads show a little later.
				for (DateTime end = DateTime.Now.AddSeconds(2); DateTime.Now < end; )
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(20);
				}
			}
			finally
			{
				timer.Dispose();
			}
			return seen;
		}

		static bool HasButton(Control control)
		{
			foreach (Control child in control.Controls)
				if (child is ButtonBase || HasButton(child))
					return true;
			return false;
		}

		static List<Form> OpenForms()
		{
			List<Form> forms = new List<Form>();
			try
			{
				foreach (Form form in Application.OpenForms)
					forms.Add(form);
			}
			catch (InvalidOperationException)
			{
				// the list changed while it was read: the next tick reads it again
			}
			return forms;
		}
	}
}
