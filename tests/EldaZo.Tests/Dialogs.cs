using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EldaZo.Tests
{
	/// <summary>
	/// Answers the modal windows a user would answer: while an action runs, every new modal form is
	/// recorded (its caption and, for a message box, its text) and closed with the given answer.
	/// </summary>
	static class Dialogs
	{
		public static List<string> Answer(Action action, DialogResult answer)
		{
			List<string> seen = new List<string>();
			List<Form> before = new List<Form>();
			foreach (Form form in Application.OpenForms)
				before.Add(form);
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in new List<Form>(OpenForms()))
				{
					if (before.Contains(form) || !form.Modal || !form.Visible)
						continue;
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
					form.DialogResult = answer;
				}
			};
			timer.Start();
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
				timer.Stop();
			}
			return seen;
		}

		static IEnumerable<Form> OpenForms()
		{
			foreach (Form form in Application.OpenForms)
				yield return form;
		}
	}
}
