using System;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EldaZo.Tests
{
	public class MainWindowTests
	{
		internal static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Builds the main window behind the licence, with its settings in a new folder (XDG_CONFIG_HOME).
		/// </summary>
		internal static PE.EldaZo.EldaZo Open(string configHome)
		{
			TestLicence.Grant();
			TestHost.EnsureEntryAssembly();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
			PE.EldaZo.EldaZo window = null;
			// A first start asks how to treat older knowledge bases; the answers are the defaults.
			Dialogs.Answer(delegate
			{
				window = new PE.EldaZo.EldaZo(new string[0]);
				window.Show();
				Application.DoEvents();
			}, DialogResult.OK);
			return window;
		}

		[Fact]
		public void BuildsWithTheEngineAndWritesItsSettingsOnClose()
		{
			Ui.Run(delegate
			{
			string configHome = Path.Combine(Path.GetTempPath(), "eldazo-" + Guid.NewGuid().ToString("N"));
			PE.EldaZo.EldaZo window = Open(configHome);

			ComboBox knowledgebases = Field<ComboBox>(window, "cmbKnowledgebases");
			Assert.Contains("default", knowledgebases.Items.Cast<object>().Select(o => o.ToString()));
			window.Close();

			string settings = File.ReadAllText(Path.Combine(configHome, "GlobalbrainPE", "EldaZo.xml"));
			Assert.Contains("<SelectedKnowledgebase>default</SelectedKnowledgebase>", settings);
			Directory.Delete(configHome, true);
			});
		}
	}
}
