using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CYRANIA.Controls.ViewerControl;
using Xunit;
using ViewerLicense = CYRANIA.Controls.ViewerControl.License;

namespace EldaZo.Tests
{
	public class ViewerControlTests
	{
		static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		static ViewerControl Show(Form form)
		{
			ViewerControl viewer = new ViewerControl();
			viewer.Dock = DockStyle.Fill;
			form.Controls.Add(viewer);
			form.Show();
			Application.DoEvents();
			return viewer;
		}

		[Fact]
		public void ShowsATextFileWithTheSearchWordsMarked()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				Assert.True(ViewerLicense.SetOemKey("VIEWERCONTROL-OEM-KEY"));
				string file = Path.Combine(Path.GetTempPath(), "viewer-test.txt");
				File.WriteAllText(file, "Alpha and Beta.\nThen beta again.");
				string binary = Path.Combine(Path.GetTempPath(), "viewer-test.bin");
				File.WriteAllBytes(binary, new byte[] { 1, 0, 2 });
				using (Form form = new Form())
				{
					ViewerControl viewer = Show(form);
					viewer.TextMarks = "beta";
					viewer.FileName = file;

					Control shown = ((Control)Field(viewer, "viewerWrappedOcx")).Controls[0];
					Assert.Equal("Alpha and Beta.\nThen beta again.", shown.Text);
					((Button)Field(viewer, "xbtFirstHighlight")).PerformClick();
					Assert.Equal("Beta", viewer.SelectedText);
					((Button)Field(viewer, "xbtNextHightlight")).PerformClick();
					Assert.Equal("beta", viewer.SelectedText);

					Assert.Throws<FileNotFoundException>(() => viewer.FileName = file + ".missing");
					Assert.Equal(file, viewer.FileName);

					Panel zoom = (Panel)Field(viewer, "plZoom"); // hidden for a binary file under the PDF renderer only
					viewer.AdobeForPdf = true;
					viewer.FileName = binary;
					Assert.False(zoom.Visible);
					viewer.FileName = file;
					Assert.True(zoom.Visible);
				}
				File.Delete(file);
				File.Delete(binary);
			});
		}

		[Fact]
		public void RefusesAFileWithoutItsLicence()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				string file = Path.GetTempFileName();
				using (Form form = new Form())
				{
					ViewerControl viewer = Show(form);
					Assert.False(ViewerLicense.SetOemKey("NOT-A-KEY"));
					Assert.Throws<Exception>(() => viewer.FileName = file);
					Assert.Equal("", viewer.FileName);
				}
				File.Delete(file);
			});
		}
	}
}
