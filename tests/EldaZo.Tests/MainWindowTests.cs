using System;
using System.Collections.Generic;
using System.Collections.Specialized;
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

		/// <summary>Runs a handler of the window as its control's event would.</summary>
		internal static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
		}

		/// <summary>Lets the window work until the condition holds (at most 20 s).</summary>
		internal static void Wait(Func<bool> condition)
		{
			for (DateTime end = DateTime.Now.AddSeconds(20); !condition() && DateTime.Now < end; )
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			Assert.True(condition(), "the window did not get there in time");
		}

		/// <summary>A program at the path that writes the arguments of each start as a line of the file calls.</summary>
		internal static string Recorder(string path, string calls)
		{
			File.WriteAllText(path, "#!/bin/sh\necho \"$@\" >> " + calls + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
			return path;
		}

		internal static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "eldazo-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>
		/// Opens the window with a knowledge base "docs" over the folder (the engine's own list of knowledge
		/// bases) and picks it in the combo box as a user would.
		/// </summary>
		internal static PE.EldaZo.EldaZo OpenWithKnowledgebase(string configHome, string folder)
		{
			Directory.CreateDirectory(Path.Combine(configHome, "GlobalbrainPE"));
			File.WriteAllText(Path.Combine(configHome, "GlobalbrainPE", "KnowledgeBases.txt"), "docs\t" + folder + "\n");
			PE.EldaZo.EldaZo window = Open(configHome);
			Wait(() => !Field<System.Threading.Thread>(window, "tdSetActiveKnowledgeBase").IsAlive); // the knowledge base of the settings
			// The task pane with the Start button shows in the advanced view (View menu).
			Call(window, "mbiAdvancedMode_Activate", null, EventArgs.Empty);
			ComboBox knowledgebases = Field<ComboBox>(window, "cmbKnowledgebases");
			knowledgebases.SelectedItem = "docs";
			Call(window, "cmbKnowledgebases_SelectionChangeCommitted", knowledgebases, EventArgs.Empty);
			Wait(() => !Field<System.Threading.Thread>(window, "tdSetActiveKnowledgeBase").IsAlive);
			return window;
		}

		/// <summary>Start (or Cancel) as the user clicks it; the finish dialogs get the answer.</summary>
		internal static List<string> Build(PE.EldaZo.EldaZo window, DialogResult answer)
		{
			return Dialogs.Answer(delegate
			{
				Button start = Field<Button>(window, "btStart");
				Assert.True(start.Enabled && start.Visible, "Start enabled " + start.Enabled + ", visible " + start.Visible);
				start.PerformClick();
				Wait(() => !Field<System.Threading.Thread>(window, "tdRebuildKnowledgebase").IsAlive);
			}, answer);
		}

		/// <summary>
		/// Builds the main window behind the licence, with its settings in a new folder (XDG_CONFIG_HOME).
		/// </summary>
		internal static PE.EldaZo.EldaZo Open(string configHome, params string[] args)
		{
			TestLicence.Grant();
			TestHost.EnsureEntryAssembly();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
			PE.EldaZo.EldaZo window = null;
			// A first start asks how to treat older knowledge bases; the answers are the defaults.
			Dialogs.Answer(delegate
			{
				window = new PE.EldaZo.EldaZo(args);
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
	
		[Fact]
		public void BuildsAndUpdatesAKnowledgebaseAndNamesTheFilesItCouldNotRead()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), configHome = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples and pears");
				File.WriteAllText(Path.Combine(folder, "b.txt"), "pears only");
				File.WriteAllBytes(Path.Combine(folder, "c.bin"), new byte[] { 1, 0, 2, 0 });
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, folder);

				List<string> seen = Build(window, DialogResult.No);
				Assert.Contains("EldaZo", seen); // the finish dialog, answered "files not read"
				Assert.Equal(new[] { Path.Combine(folder, "c.bin") }, Field<StringCollection>(window, "notExtractedFiles").Cast<string>());
				CYRANIA.Controls.AttributesControl.AttributesControl filters = Field<CYRANIA.Controls.AttributesControl.AttributesControl>(window, "attributesControl");
				Assert.Contains(folder, filters.FetchFolders().Cast<string>());
				Assert.Contains("txt", filters.FetchFiletypes().Cast<string>());

				File.WriteAllText(Path.Combine(folder, "d.txt"), "plums");
				Build(window, DialogResult.Yes);
				Assert.Contains(Path.Combine(folder, "d.txt"), File.ReadAllText(Path.Combine(configHome, "GlobalbrainPE", "Indexes", "docs.idx")));
				window.Close();
			});
		}

		[Fact]
		public void CancelStopsABuild()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), configHome = NewFolder();
				for (int i = 0; i < 20; i++)
					File.WriteAllText(Path.Combine(folder, i + ".txt"), "word" + i);
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, folder);
				Button start = Field<Button>(window, "btStart");
				// Cancel is clicked while the engine reports its first file, so the build cannot end before.
				bool clicked = false;
				Field<TelviRel.Interop.Application>(window, "telviReler").OnDocumentInfo += delegate(string info, int current, int total, int isFolder, ref int goOn)
				{
					if (!clicked)
						window.Invoke(new MethodInvoker(start.PerformClick));
					clicked = true;
				};
				List<string> seen = Dialogs.Answer(delegate
				{
					start.PerformClick();
					Wait(() => !Field<System.Threading.Thread>(window, "tdRebuildKnowledgebase").IsAlive);
				}, DialogResult.OK);
				Assert.Contains("Updating the knowledge base docs was cancelled.", seen);
				Assert.False(File.Exists(Path.Combine(configHome, "GlobalbrainPE", "Indexes", "docs.idx")));
				window.Close();
			});
		}
	
		/// <summary>Picks the mode, types the text and presses Enter in the box as a user does; returns the status bar's count.</summary>
		static string Search(PE.EldaZo.EldaZo window, string text, int mode)
		{
			ComboBox modes = Field<ComboBox>(window, "cmbAccessMode");
			modes.SelectedIndex = mode;
			Call(window, "cmbAccessMode_Validated", modes, EventArgs.Empty);
			TextBox box = Field<TextBox>(window, "tbSearchText");
			box.Text = text;
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
			Wait(() => !Field<System.Threading.Thread>(window, "tdSearch").IsAlive);
			Application.DoEvents();
			return Field<StatusBarPanel>(window, "stbpNumberOfResults").Text;
		}

		static string[] Hits(PE.EldaZo.EldaZo window)
		{
			TelviRel.Interop.PEResultSet results = Field<TelviRel.Interop.PEResultSet>(window, "peResults");
			return Enumerable.Range(0, results.Count).Select(i => results.get(i).Filename).ToArray();
		}

		[Fact]
		public void SearchFindsTheFilesWithTheWordsBestFirstWithinTheOptions()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), configHome = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples apples apples and pears");
				File.WriteAllText(Path.Combine(folder, "b.txt"), "green apples and plums");
				File.WriteAllText(Path.Combine(folder, "c.log"), "pears only");
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, folder);
				Build(window, DialogResult.Yes);

				Search(window, "apples", 0);
				Assert.Equal(new[] { "a.txt", "b.txt" }, Hits(window));
				Assert.NotEmpty(Field<ListBox>(window, "lbRelevantWords").Items);
				Assert.True(Field<TD.SandBar.MenuButtonItem>(window, "mbiReport").Enabled);

				TextBox maxResults = Field<TextBox>(window, "tbMaxResults");
				maxResults.Text = "1";
				Call(window, "tbMaxResults_Validated", maxResults, EventArgs.Empty);
				Search(window, "apples", 0);
				Assert.Equal(new[] { "a.txt" }, Hits(window));
				maxResults.Text = "100";
				Call(window, "tbMaxResults_Validated", maxResults, EventArgs.Empty);
				maxResults.Text = "1x"; // pasted: neither the key's release nor leaving the box takes it
				Call(window, "tbMaxResults_KeyUp", maxResults, new KeyEventArgs(Keys.Control | Keys.V));
				Call(window, "tbMaxResults_Validated", maxResults, EventArgs.Empty);
				Assert.Equal(100, Field<PE.EldaZo.Settings>(window, "settings").MaxResults);

				Search(window, "apples and plums", 2); // exact phrase
				Assert.Equal(new[] { "b.txt" }, Hits(window));

				Field<CheckBox>(window, "cbInResults").Checked = true; // within the hit above
				Search(window, "pears", 0);
				Assert.Empty(Hits(window));
				Field<CheckBox>(window, "cbInResults").Checked = false;

				Assert.StartsWith("0 hits found in", Search(window, "cherries", 0));
				Assert.Empty(Hits(window));
				window.Close();
			});
		}
	

		/// <summary>A window that has built the folder, searched it for the word and selected the first hit, as its list does.</summary>
		static PE.EldaZo.EldaZo SearchedWindow(string folder, string word, int count)
		{
			PE.EldaZo.EldaZo window = OpenWithKnowledgebase(NewFolder(), folder);
			Build(window, DialogResult.Yes);
			Search(window, word, 0);
			Wait(() => Field<StatusBarPanel>(window, "stbpNumberOfResults").Text.Contains("1 of " + count));
			return window;
		}

		[Fact]
		public void SelectingAHitShowsItInTheViewerWithTheWordsMarked()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples apples apples and pears");
				File.WriteAllText(Path.Combine(folder, "b.txt"), "green apples and plums");
				using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(60, 40))
					picture.Save(Path.Combine(folder, "pic.png"), System.Drawing.Imaging.ImageFormat.Png);
				PE.EldaZo.EldaZo window = SearchedWindow(folder, "apples", 2);

				DataGrid grid = Field<DataGrid>(Field<object>(Field<object>(window, "resultListControl"), "lvResults"), "dgResults");
				System.Drawing.Rectangle row = grid.GetCellBounds(1, 0);
				typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.X + 2, row.Y + 2, 0) });
				Wait(() => Field<StatusBarPanel>(window, "stbpNumberOfResults").Text.Contains("2 of 2"));
				CYRANIA.Controls.ViewerControl.ViewerControl viewer = Field<CYRANIA.Controls.ViewerControl.ViewerControl>(window, "viewerControl");
				Assert.Contains("green apples and plums", Field<Control>(viewer, "viewerWrappedOcx").Controls[0].Text);
				Field<Button>(viewer, "xbtFirstHighlight").PerformClick();
				Assert.Equal("apples", viewer.SelectedText);
				Assert.Equal(Path.Combine(folder, "b.txt"), viewer.FileName); // the original
				TextBox find = Field<TextBox>(viewer, "tbSearchText"); // typed letter by letter, each one searches
				foreach (char letter in "plums")
					find.AppendText(letter.ToString());
				Assert.Equal("plums", viewer.SelectedText);

				Field<Button>(viewer, Field<Panel>(viewer, "plTextualView").Visible ? "xbtTextualView" : "xbtDocumentView").PerformClick();
				Assert.NotEqual(Path.Combine(folder, "b.txt"), viewer.FileName); // the engine's extract
				Assert.Contains("green apples and plums", Field<Control>(viewer, "viewerWrappedOcx").Controls[0].Text);

				Field<Button>(viewer, "xbtHotspots").PerformClick();
				Assert.Equal(CYRANIA.Controls.ViewerControl.HighlightMode.HotSpots, Field<PE.EldaZo.Settings>(window, "settings").HighlightsMode);

				// An image hit, shown in the text view (chosen above) and back in the original, shows its picture.
				CYRANIA.Controls.AttributesControl.AttributesControl filters = Field<CYRANIA.Controls.AttributesControl.AttributesControl>(window, "attributesControl");
				filters.FilenamePanelVisible = true;
				filters.Filename = "pic";
				Call(window, "attributesControl_Validated", filters, EventArgs.Empty);
				Search(window, "", 0);
				Wait(() => Field<StatusBarPanel>(window, "stbpNumberOfResults").Text.Contains("1 of 1"));
				Field<Button>(viewer, "xbtDocumentView").PerformClick();
				Assert.Equal(Path.Combine(folder, "pic.png"), viewer.FileName);
				Assert.True(Field<PictureBox>(Field<Control>(viewer, "viewerWrappedOcx"), "picture").Visible);
				Assert.False(Field<RichTextBox>(Field<Control>(viewer, "viewerWrappedOcx"), "text").Visible);

				Field<Button>(viewer, "xbtFullScreen").PerformClick();
				Assert.False(Field<Panel>(window, "plResults").Visible);
				window.Close();
			});
		}
	

		/// <summary>The text of the one file that the action writes into the temp folder under the pattern.</summary>
		static string Written(string pattern, Action action)
		{
			string[] before = Directory.GetFiles(Path.GetTempPath(), pattern);
			action();
			return File.ReadAllText(Directory.GetFiles(Path.GetTempPath(), pattern).Except(before).Single());
		}

		[Fact]
		public void SavesMailsAndReportsTheSelectedHits()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), target = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples apples and pears");
				File.WriteAllText(Path.Combine(folder, "b.txt"), "green apples");
				PE.EldaZo.EldaZo window = SearchedWindow(folder, "apples", 2);
				Field<CYRANIA.Controls.ListControlEx.ListControlEx>(Field<object>(window, "resultListControl"), "lvResults").SetSelected(1, true);

				// The folder dialog opens on the folder used last; a file already there is kept and the copy numbered.
				Field<PE.EldaZo.Settings>(window, "settings").RecentSaveFolder = target;
				for (int i = 0; i < 2; i++)
					Dialogs.Answer(Field<MenuItem>(window, "miSaveToFolder").PerformClick, DialogResult.OK);
				Assert.Equal(new[] { "a (2).txt", "a.txt", "b (2).txt", "b.txt" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n).ToArray());

				string mail = Written("OutlookMail-*.txt", Field<MenuItem>(window, "miSendViaMail").PerformClick);
				Assert.Contains(Path.Combine(folder, "a.txt"), mail);
				Assert.Contains(Path.Combine(folder, "b.txt"), mail);

				string report = Written("report-*.html", delegate { Dialogs.Answer(() => Call(window, "mbiReport_Activate", null, EventArgs.Empty), DialogResult.OK); });
				Assert.Matches("a\\.txt(.|\\n)*b\\.txt", report);
				window.Close();
			});
		}

		[Fact]
		public void PrintsOpensAndShowsThePropertiesOfAHitAsItsTypeAllows()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), tools = NewFolder();
				string file = Path.Combine(folder, "doc.pdf");
				File.WriteAllText(file, "plums");
				// A PDF reader registered where Acrobat Reader's path is looked up; it writes down how it was called.
				string calls = Path.Combine(tools, "calls.txt"), reader = Recorder(Path.Combine(tools, "reader"), calls);
				const string acrobat = @"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
				Microsoft.Win32.Registry.LocalMachine.CreateSubKey(acrobat).SetValue("", reader);
				try
				{
					PE.EldaZo.EldaZo window = SearchedWindow(folder, "plums", 1);
					System.Resources.ResourceManager strings = Field<System.Resources.ResourceManager>(window, "rm");
					Assert.True(Field<TD.SandBar.MenuButtonItem>(window, "mbiOpenFolder").Enabled);
					Assert.False(Field<TD.SandBar.MenuButtonItem>(window, "mbiOpenArchive").Enabled || Field<TD.SandBar.MenuButtonItem>(window, "mbiOpenMail").Enabled || Field<TD.SandBar.MenuButtonItem>(window, "mbiSaveArchiveToFolder").Enabled);

					Assert.Equal(new[] { strings.GetString("IDS_SURE_TOPRINT") }, Dialogs.Answer(Field<MenuItem>(window, "miPrint").PerformClick, DialogResult.Yes));
					Assert.Equal("/t " + file, File.ReadAllText(calls).Trim());

					List<string> rows = new List<string>();
					Dialogs.Answer(Field<MenuItem>(window, "miProperties").PerformClick, DialogResult.OK, delegate(Form dialog)
					{
						foreach (ListViewItem row in Field<ListView>(dialog.Controls.OfType<CYRANIA.Controls.HelperControls.PropertyList>().Single(), "lvProperties").Items)
							rows.Add(row.SubItems[1].Text);
					});
					Assert.Contains("doc.pdf", rows);
					Assert.Contains(folder, rows);
					Assert.Contains("1 KB (5 Bytes)", rows);
					Assert.Contains(File.GetLastWriteTime(file).ToString(), rows);

					// Mono starts no program through the shell here: the window reports it as the code says.
					Assert.Contains(strings.GetString("IDS_OPENINGAPP_NOK"), Dialogs.Answer(Field<MenuItem>(window, "miStartAssignedApplication").PerformClick, DialogResult.OK));
					Assert.Contains(strings.GetString("IDS_OPENFOLDER_NOK"), Dialogs.Answer(Field<MenuItem>(window, "miOpenFolder").PerformClick, DialogResult.OK));
					window.Close();
				}
				finally
				{
					Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(acrobat);
				}
			});
		}
	

		/// <summary>A query file as the taskbar box writes it: the search text, to be searched at once.</summary>
		static string TaskbarQuery(string folder, string text)
		{
			string query = Path.Combine(folder, "temp.aqf");
			File.WriteAllText(query, "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\n<Query>\n  <Search>\n    <SearchText>" + text + "</SearchText>\n  </Search>\n  <Misc>\n    <ImmediateSearch>True</ImmediateSearch>\n  </Misc>\n</Query>");
			return query;
		}

		static void OpenQuery(PE.EldaZo.EldaZo window, string file)
		{
			window.GetType().GetMethod("openQuery", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null).Invoke(window, new object[] { file });
		}

		[Fact]
		public void AQueryFileBringsBackTheTextOptionsAndFilterItWasSavedWith()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), queries = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples");
				File.WriteAllText(Path.Combine(folder, "b.log"), "apples");
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(NewFolder(), folder);
				Build(window, DialogResult.Yes);
				CYRANIA.Controls.AttributesControl.AttributesControl filters = Field<CYRANIA.Controls.AttributesControl.AttributesControl>(window, "attributesControl");
				TextBox relevance = Field<TextBox>(window, "tbMinRelevanceAdvanced");
				Action<string, string> filter = delegate(string type, string minimum)
				{
					// The file type panel is opened, which lists the types of the knowledge base.
					filters.FiletypePanelVisible = false;
					filters.FiletypePanelVisible = true;
					Wait(() => Field<ListBox>(filters, "lbFiletype").Items.Count > 0);
					filters.SelectedFileTypes = new StringCollection { type };
					Call(window, "attributesControl_Validated", filters, EventArgs.Empty);
					relevance.Text = minimum;
					Call(window, "tbMinRelevanceAdvanced_Validated", relevance, EventArgs.Empty);
				};
				filter("txt", "30");
				Search(window, "apples", 1);
				Assert.Equal(new[] { "a.txt" }, Hits(window));

				// Save as: the last three files saved are offered in the File menu, newest first.
				string[] files = Enumerable.Range(1, 4).Select(i => Path.Combine(queries, "q" + i + ".aqf")).ToArray();
				foreach (string file in files)
					Call(window, "saveQuery", file);
				Assert.Equal(new[] { files[3], files[2], files[1] }, new[] { "mbiRecentQuery1", "mbiRecentQuery2", "mbiRecentQuery3" }.Select(item => Field<TD.SandBar.MenuButtonItem>(window, item).Tag));

				filter("log", "0");
				Search(window, "pears", 0);
				OpenQuery(window, files[0]);
				Wait(() => !Field<System.Threading.Thread>(window, "tdSetActiveKnowledgeBase").IsAlive);
				Assert.Equal("apples", Field<TextBox>(window, "tbSearchText").Text);
				Assert.Equal(1, Field<ComboBox>(window, "cmbAccessMode").SelectedIndex);
				Assert.Equal("30", relevance.Text);
				Assert.Equal(new[] { "TXT" }, filters.SelectedFileTypes.Cast<string>());

				// A file without a filter, as the taskbar box writes it, leaves no file type chosen.
				OpenQuery(window, TaskbarQuery(queries, "plums"));
				Assert.Empty(Field<PE.EldaZo.Settings>(window, "settings").SelectedFileTypes);
				window.Close();
			});
		}

		[Fact]
		public void StartsWithTheTaskbarsQueryFileAndSearchesAndRefusesOtherFiles()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), configHome = NewFolder(), queries = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), "apples");
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, folder);
				Build(window, DialogResult.Yes);
				window.Close();

				string query = TaskbarQuery(queries, "apples");
				window = Open(configHome, "-q", query, "-d");
				Wait(() => Hits(window).Length == 1);
				Assert.Equal("apples", Field<TextBox>(window, "tbSearchText").Text);

				System.Resources.ResourceManager strings = Field<System.Resources.ResourceManager>(window, "rm");
				// Help, and the files it refuses: the answer is the last word.
				foreach (string[] line in new[] { new[] { "-?", "IDS_COMMANDLINE_HELP" }, new[] { "-q", Path.Combine(queries, "temp.txt"), "IDS_NO_QUERYFILE" }, new[] { "-q", Path.Combine(queries, "none.aqf"), "IDS_QUERYFILE_NOT_EXISTS" } })
				{
					window.GetType().GetField("commandLineParameter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, line.Take(line.Length - 1).ToArray());
					Assert.Contains(strings.GetString(line.Last()), Dialogs.Answer(() => Call(window, "processCommandLineArguments"), DialogResult.OK));
				}
				window.Close();
			});
		}
	

		static string SettingsFile(PE.EldaZo.EldaZo window)
		{
			return Field<string>(window, "settingsFilename");
		}

		[Fact]
		public void OptionsChangeTheHotTextOnOkOnlyAndAreSaved()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder();
				File.WriteAllText(Path.Combine(folder, "a.txt"), string.Join(" ", Enumerable.Repeat("apples and pears", 40)));
				PE.EldaZo.EldaZo window = SearchedWindow(folder, "apples", 1);
				Func<string> hotText = delegate
				{
					object hit = Field<System.Collections.ArrayList>(Field<object>(window, "resultListControl"), "results")[0];
					return (string)hit.GetType().GetProperty("HotText", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hit);
				};
				string before = hotText();
				Action<PE.EldaZo.OptionsDialog> smallerShown = delegate(PE.EldaZo.OptionsDialog dialog)
				{
					dialog.HotTextSize = 20;
					dialog.HotTextLines = 1;
					Field<CheckBox>(dialog, "cbShowHotText").Checked = true;
				};
				Dialogs.Answer(() => Call(window, "mbiOptions_Activate", null, EventArgs.Empty), DialogResult.Cancel, form => smallerShown((PE.EldaZo.OptionsDialog)form));
				Assert.Equal(before, hotText());
				Dialogs.Answer(() => Call(window, "mbiOptions_Activate", null, EventArgs.Empty), DialogResult.OK, form => smallerShown((PE.EldaZo.OptionsDialog)form));
				Wait(() => Field<System.Collections.ArrayList>(Field<object>(window, "resultListControl"), "results").Count == 1 && hotText().Length < before.Length);

				// The hot text is drawn in the row's second line, below the file name.
				DataGrid grid = Field<DataGrid>(Field<object>(Field<object>(window, "resultListControl"), "lvResults"), "dgResults");
				System.Drawing.Rectangle name = grid.GetCellBounds(0, 0);
				using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(grid.Width, grid.Height))
				{
					grid.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
					// Not only the row's colour there (the focus frame at its edges left out).
					Assert.True(Enumerable.Range(name.Y + name.Height / 2 + 4, name.Height / 2 - 8).SelectMany(y => Enumerable.Range(name.X + 20, name.Width - 40).Select(x => shot.GetPixel(x, y))).Distinct().Count() > 1);
				}
				// The row count reads back as it was set, as the designer reads it to save it.
				Assert.Equal(1, Field<CYRANIA.Controls.ResultListControl.ResultListControl>(window, "resultListControl").HotTextRows);
				string settings = SettingsFile(window);
				window.Close();
				Assert.Contains("<HottextSize>20</HottextSize>", File.ReadAllText(settings));
			});
		}

		[Fact]
		public void TheViewAndTheColumnsComeBackOnTheNextStart()
		{
			Ui.Run(delegate
			{
				string configHome = NewFolder();
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, NewFolder()); // in the advanced view
				Call(window, "mbiColumnSize_Activate", null, EventArgs.Empty);
				Assert.False(Field<CYRANIA.Controls.ResultListControl.ResultListControl>(window, "resultListControl").ColumnSizeVisible);
				window.Close();

				window = Open(configHome);
				Assert.True(Field<PE.EldaZo.Settings>(window, "settings").AdvancedMode);
				Assert.True(Field<Control>(window, "tpContextPanel").Visible);
				Assert.False(Field<CYRANIA.Controls.ResultListControl.ResultListControl>(window, "resultListControl").ColumnSizeVisible);
				Assert.False(Field<TD.SandBar.MenuButtonItem>(window, "mbiColumnSize").Checked);
				window.Close();
			});
		}

		[Fact]
		public void AnOlderKnowledgeBaseIsConvertedAtTheFirstStartAndSearchable()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder(), configHome = NewFolder(), file = Path.Combine(folder, "a.txt");
				File.WriteAllText(file, "apples");
				string index = Path.Combine(configHome, "GlobalbrainPE", "Indexes", "docs.idx");
				Directory.CreateDirectory(Path.GetDirectoryName(index));
				File.WriteAllText(index, "EldaZoIndex 1\n" + file + "\t6\t" + File.GetLastWriteTime(file).Ticks + "\tapples\n");
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(configHome, folder); // "convert now" is the answer

				Assert.StartsWith("EldaZoIndex 2", File.ReadAllText(index));
				Search(window, "apples", 0);
				Assert.Equal(new[] { "a.txt" }, Hits(window));
				window.Close();
			});
		}

		[Fact]
		public void TheWindowStaysOpenWhileABuildRuns()
		{
			Ui.Run(delegate
			{
				string folder = NewFolder();
				for (int i = 0; i < 20; i++)
					File.WriteAllText(Path.Combine(folder, i + ".txt"), "word" + i);
				PE.EldaZo.EldaZo window = OpenWithKnowledgebase(NewFolder(), folder);
				bool tried = false;
				Field<TelviRel.Interop.Application>(window, "telviReler").OnDocumentInfo += delegate(string info, int current, int total, int isFolder, ref int goOn)
				{
					if (!tried)
						window.Invoke(new MethodInvoker(window.Close));
					tried = true;
				};
				List<string> seen = Build(window, DialogResult.Yes);
				Assert.Contains(Field<System.Resources.ResourceManager>(window, "rm").GetString("IDS_REFRESHING_IN_PROGRESS"), seen);
				Assert.True(window.Visible);
				window.Close();
				Assert.False(window.Visible);
			});
		}
	}
}
