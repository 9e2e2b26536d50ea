// Stand-in for the search engine COM server of TelviRel.Interop: its dialog for the knowledge bases and the
// folders each of them indexes.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TelviRel.StandIn
{
	internal class SettingsDialog : Form
	{
		private readonly Engine engine;
		private readonly SortedList bases;
		private readonly Hashtable renamed = new Hashtable();
		internal readonly ListBox lbKnowledgeBases = new ListBox();
		internal readonly TextBox tbName = new TextBox();
		internal readonly Button btAdd = new Button(), btRename = new Button(), btRemove = new Button();
		internal readonly ListBox lbFolders = new ListBox();
		internal readonly TextBox tbFolder = new TextBox();
		internal readonly Button btBrowse = new Button(), btAddFolder = new Button(), btRemoveFolder = new Button();
		internal readonly Button btOk = new Button(), btCancel = new Button();

		public SettingsDialog(Engine engine, string caption)
		{
			this.engine = engine;
			bases = engine.LoadConfiguration();
			Text = caption;
			ClientSize = new Size(520, 330);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = MaximizeBox = false;
			Label knowledgeBases = new Label(), folders = new Label();
			knowledgeBases.Text = "Knowledge bases";
			knowledgeBases.SetBounds(8, 8, 200, 16);
			lbKnowledgeBases.SetBounds(8, 26, 200, 200);
			tbName.SetBounds(8, 232, 200, 20);
			place(btAdd, "Add", 8, 258, 64);
			place(btRename, "Rename", 76, 258, 64);
			place(btRemove, "Remove", 144, 258, 64);
			folders.Text = "Folders";
			folders.SetBounds(220, 8, 290, 16);
			lbFolders.SetBounds(220, 26, 292, 200);
			tbFolder.SetBounds(220, 232, 260, 20);
			place(btBrowse, "...", 484, 230, 28);
			place(btAddFolder, "Add folder", 220, 258, 100);
			place(btRemoveFolder, "Remove folder", 324, 258, 100);
			place(btOk, "OK", 356, 296, 75);
			place(btCancel, "Cancel", 437, 296, 75);
			btOk.DialogResult = DialogResult.OK;
			btCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = btOk;
			CancelButton = btCancel;
			Controls.AddRange(new Control[] { knowledgeBases, lbKnowledgeBases, tbName, btAdd, btRename, btRemove,
				folders, lbFolders, tbFolder, btBrowse, btAddFolder, btRemoveFolder, btOk, btCancel });
			lbKnowledgeBases.SelectedIndexChanged += delegate { showFolders(); };
			btAdd.Click += delegate { add(); };
			btRename.Click += delegate { rename(); };
			btRemove.Click += delegate { remove(); };
			btBrowse.Click += delegate { browse(); };
			btAddFolder.Click += delegate { addFolder(); };
			btRemoveFolder.Click += delegate { removeFolder(); };
			fill(engine.GetActiveKnowledgeBase());
		}

		private static void place(Button button, string text, int x, int y, int width)
		{
			button.Text = text;
			button.SetBounds(x, y, width, 26);
		}

		private string selected { get { return (string)lbKnowledgeBases.SelectedItem; } }

		private void fill(string select)
		{
			lbKnowledgeBases.Items.Clear();
			foreach (string name in bases.Keys)
				lbKnowledgeBases.Items.Add(name);
			int index = select == null ? -1 : bases.IndexOfKey(select);
			lbKnowledgeBases.SelectedIndex = index >= 0 ? index : 0;
			showFolders();
		}

		private void showFolders()
		{
			lbFolders.Items.Clear();
			if (selected == null)
				return;
			tbName.Text = selected;
			foreach (string folder in (ArrayList)bases[selected])
				lbFolders.Items.Add(folder);
		}

		private void add()
		{
			string name = tbName.Text.Trim();
			if (name.Length == 0 || bases.ContainsKey(name))
				return;
			bases[name] = new ArrayList();
			fill(name);
		}

		private void rename()
		{
			string name = tbName.Text.Trim(), old = selected;
			if (old == null || name.Length == 0 || bases.ContainsKey(name))
				return;
			bases[name] = bases[old];
			bases.Remove(old);
			string original = old;
			foreach (DictionaryEntry entry in new Hashtable(renamed))
				if ((string)entry.Value == old)
				{
					original = (string)entry.Key;
					renamed.Remove(original);
				}
			renamed[original] = name;
			fill(name);
		}

		private void remove()
		{
			if (selected == null)
				return;
			bases.Remove(selected);
			fill(null);
		}

		private void browse()
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = tbFolder.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					tbFolder.Text = dialog.SelectedPath;
			}
		}

		private void addFolder()
		{
			string folder = tbFolder.Text.Trim();
			if (selected == null || folder.Length == 0 || ((ArrayList)bases[selected]).Contains(folder))
				return;
			((ArrayList)bases[selected]).Add(folder);
			showFolders();
		}

		private void removeFolder()
		{
			if (selected == null || lbFolders.SelectedItem == null)
				return;
			((ArrayList)bases[selected]).Remove(lbFolders.SelectedItem);
			showFolders();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			if (DialogResult == DialogResult.OK)
				engine.SaveConfiguration(bases, renamed);
		}
	}
}
