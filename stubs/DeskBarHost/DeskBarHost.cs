// Stand-in for the Windows shell, which loads the taskbar search box (012 DeskBar) into its taskbar; the
// shell is not rebuilt. This host does its part: reads the band's attribute, creates the band, sizes and
// shows it in a window of its own, and closes it with that window. An argument, if given, is registered as
// the program the box starts (HKLM\...\App Paths\EldaZo.exe, which the program's installer writes).
using System;
using System.Windows.Forms;
using BandObjectLib;
using Microsoft.Win32;

static class DeskBarHost
{
	[STAThread]
	static void Main(string[] args)
	{
		if (args.Length > 0)
			Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\EldaZo.exe").SetValue("", args[0]);

		Type type = typeof(GARVARO.DeskBar.DeskBar);
		BandObjectAttribute attribute = (BandObjectAttribute)Attribute.GetCustomAttribute(type, typeof(BandObjectAttribute));
		BandObject band = (BandObject)Activator.CreateInstance(type);
		Form taskbar = new Form();
		taskbar.Text = attribute.Name;
		taskbar.ClientSize = band.MaxSize;
		taskbar.MinimumSize = band.MinSize;
		new ToolTip().SetToolTip(band, attribute.HelpText);
		taskbar.Controls.Add(band);
		band.ShowDW(true);
		taskbar.FormClosing += delegate { band.CloseDW(0); };
		Application.Run(taskbar);
	}
}
