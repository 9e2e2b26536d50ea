using System.Drawing;
using System.Windows.Forms;

namespace PE.EldaZo
{
	/// <summary>
	/// The window shown while the program starts: one instance, shown by FadeIn and closed by FadeOut.
	/// </summary>
	public class SplashScreen : Form
	{
		private static SplashScreen instance;

		private SplashScreen()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			TopMost = true;
			ClientSize = new Size(360, 120);
			BackColor = SystemColors.ActiveCaption;
			Label title = new Label();
			title.Text = "EldaZo";
			title.Font = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold);
			title.ForeColor = SystemColors.ActiveCaptionText;
			title.TextAlign = ContentAlignment.MiddleCenter;
			title.Dock = DockStyle.Fill;
			Controls.Add(title);
		}

		public static SplashScreen SingleInstance()
		{
			// Close disposes a modeless form, so after FadeOut the next call builds a new window
			// instead of reusing the disposed one.
			if (instance == null || instance.IsDisposed)
				instance = new SplashScreen();
			return instance;
		}

		public void FadeIn()
		{
			Show();
			// Refresh paints the window at once, even before the message loop runs.
			Refresh();
		}

		public void FadeOut()
		{
			Close();
		}

		public void FadeOutSynchronous()
		{
			Close();
			// DoEvents processes pending messages, so the close is handled before this returns.
			Application.DoEvents();
		}
	}
}
