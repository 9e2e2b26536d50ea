using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CYRANIA.Controls.ChartControl;
using CYRANIA.Controls.HelperControls;
using CYRANIA.Controls.ListControlEx;
using CYRANIA.Controls.ResultListControl;
using Xunit;
using ListLicense = CYRANIA.Controls.ListControlEx.License;

namespace EldaZo.Tests
{
	public class ControlsTests
	{
		static ResultRowItem Row(string name, string hottext)
		{
			ResultRowItem row = new ResultRowItem();
			row.ColumnItems.Add(new ResultColumnItem("colName", name));
			row.Hottext = hottext;
			return row;
		}

		[Fact]
		public void ListControlExShowsTheRowsGivenToItAndRefusesThemWithoutItsLicence()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				using (Form form = new Form())
				{
					ListControlEx list = new ListControlEx();
					list.Dock = DockStyle.Fill;
					Panel panel = new Panel(); // the list is its panel's last tab stop
					panel.Controls.Add(list);
					form.Controls.Add(panel);
					System.Windows.Forms.Button next = new System.Windows.Forms.Button();
					form.Controls.Add(next);
					form.Show();
					list.Columns.Add(new ResultStringColumn("colName", "Name"));

					Assert.False(ListLicense.SetOemKey("NOT-A-KEY"));
					Assert.Throws<Exception>(() => list.AddRange(new ResultRowItem[] { Row("a.txt", "alpha") }));
					Assert.Throws<Exception>(() => list.Clear());

					Assert.True(ListLicense.SetOemKey("YOUR-OEM-KEY"));
					list.AddRange(new ResultRowItem[] { Row("a.txt", "alpha"), Row("b.txt", "beta") });
					Application.DoEvents();
					Assert.Equal(2, list.Count);
					// The first row becomes the current row when rows are added to an empty list.
					Assert.Equal(0, list.CurrentRowIndex);
					Assert.Equal("b.txt", list[1].ColumnItems[0].Value);

					int changes = 0; // Shift+End selects down to the last row and tells so once
					list.SelectionChanged += delegate { changes++; };
					Control grid = (Control)typeof(ListControlEx).GetField("dgResults", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					// ProcessCmdKey is private to the grid, so keys are fed to it by reflection,
					// as a key press would reach it.
					MethodInfo processCmdKey = grid.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
					processCmdKey.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), Keys.Shift | Keys.End });
					Assert.Equal(1, changes);
					// Both rows are selected, from current row 0 through last row 1.
					Assert.Equal(2, list.SelectedRows.Count);

					grid.Focus(); // Tab leaves the panel for the form's next control
					processCmdKey.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), Keys.Tab });
					Assert.True(next.Focused);
					list.Clear();
					Assert.Equal(0, list.Count);
				}
			});
		}

		[Fact]
		public void ResultListControlIsBuiltOnlyBehindTheLicence()
		{
			Ui.Run(delegate
			{
				TestLicence.Grant();
				// The control is built while the key is valid; the wrong key set afterwards makes
				// the next property set throw, so the check runs on use and not only in the
				// constructor.
				Assert.True(CYRANIA.Controls.ResultListControl.License.SetOemKey("RESULTLISTCONTROL-OEM-KEY"));
				ResultListControl results = new ResultListControl();
				Assert.Empty(results.SelectedResults);

				Assert.False(CYRANIA.Controls.ResultListControl.License.SetOemKey("NOT-A-KEY"));
				Assert.Throws<Exception>(() => results.ResultsPE = null);
			});
		}

		[Fact]
		public void ChartControlPaintsItsGridInThePenColour()
		{
			Ui.Run(delegate
			{
				ChartControl chart = new ChartControl();
				chart.Size = new Size(300, 150);
				chart.PenColor = Color.Red;
				chart.BackColor = Color.White;
				using (Bitmap bitmap = new Bitmap(300, 150))
				{
					chart.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 150));
					int red = 0;
					for (int x = 0; x < 300; x++)
						for (int y = 0; y < 150; y++)
							if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
								red++;
					// More than 300 pixels is more than one full line across the 300-pixel bitmap,
					// so a single border line does not pass.
					Assert.True(red > 300, "grid pixels: " + red);
				}
			});
		}

		[Fact]
		public void PropertyListTakesTheCultureOfLangDat()
		{
			Ui.Run(delegate
			{
				TestHost.EnsureEntryAssembly();
				// lang.dat lies beside the entry assembly; its text is saved here and written back
				// in finally, so other tests read the shipped file.
				string langDat = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "lang.dat");
				string shipped = File.ReadAllText(langDat);
				File.WriteAllText(langDat, "de-DE\r\n");
				System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
				try
				{
					PropertyList list = new PropertyList();
					list.AddRow("Name", "a.txt");
					Assert.Equal("de-DE", System.Threading.Thread.CurrentThread.CurrentCulture.Name);
				}
				finally
				{
					File.WriteAllText(langDat, shipped);
					// Both cultures are put back because building the list changes the current
					// thread's culture, as the assertion shows.
					System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
				}
			});
		}
	}
}
