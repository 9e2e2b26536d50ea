using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EldaZo.Tests
{
	public class DeskBarTests
	{
		/// <summary>
		/// The band looks the program up under this key; the test writes the path as its default
		/// value.
		/// </summary>
		const string ProgramKey = @"Software\Microsoft\Windows\CurrentVersion\App Paths\EldaZo.exe";

		/// <summary>Types the text into the taskbar box and presses Enter.</summary>
		static void Enter(GARVARO.DeskBar.DeskBar band, string text)
		{
			// The box is the band's first control, and Enter goes straight to the band's private
			// KeyDown handler.
			TextBox box = (TextBox)band.Controls[0];
			box.Text = text;
			band.GetType().GetMethod("tbSearchText_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(band, new object[] { box, new KeyEventArgs(Keys.Enter) });
		}

		[Fact]
		public void EnterWritesTheQueryFileAndStartsTheRegisteredProgramWithIt()
		{
			Ui.Run(delegate
			{
				// The program registered where the installer puts it: it writes down how it was started.
				string tools = MainWindowTests.NewFolder(), started = Path.Combine(tools, "started.txt");
				string program = MainWindowTests.Recorder(Path.Combine(tools, "eldazo"), started);
				string query = Path.Combine(Path.GetTempPath(), "temp.aqf");
				try
				{
					Registry.LocalMachine.CreateSubKey(ProgramKey).SetValue("", program);
					using (GARVARO.DeskBar.DeskBar band = new GARVARO.DeskBar.DeskBar())
					{
						Enter(band, "apples pears");
						MainWindowTests.Wait(() => File.Exists(started) && File.ReadAllText(started).Length > 0);
						// The program gets the query file in the temp folder after -q, followed by
						// -d.
						Assert.Equal("-q " + query + " -d", File.ReadAllText(started).Trim());
						PE.EldaZo.Settings read = new PE.EldaZo.Settings();
						read.LoadQueryFromFile(query);
						Assert.Equal("apples pears", read.SearchText);
						Assert.True(read.ImmediateSearch);

						// A key that points nowhere, or no key, starts nothing and writes no query.
						File.Delete(started);
						Registry.LocalMachine.CreateSubKey(ProgramKey).SetValue("", program + ".missing");
						Enter(band, "plums");
						Registry.LocalMachine.DeleteSubKeyTree(ProgramKey);
						Enter(band, "plums");
						// Nothing is awaited here, because nothing should start; the fixed pause
						// gives a program that did start time to write its file.
						System.Threading.Thread.Sleep(500);
						Assert.False(File.Exists(started));
						Assert.Contains("apples pears", File.ReadAllText(query));
					}
				}
				finally
				{
					// Only an existing key is deleted, because DeleteSubKeyTree throws for a
					// missing one; finally removes it even when an assertion fails.
					if (Registry.LocalMachine.OpenSubKey(ProgramKey) != null)
						Registry.LocalMachine.DeleteSubKeyTree(ProgramKey);
				}
			});
		}
	}
}
