using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace CYRANIA.Controls.AttributesControl {
	/// <summary>
	/// Picks the folder the folder filter searches: the indexed folders are offered in a list, and
	/// the chosen or typed folder comes back in Foldername.
	/// </summary>
	internal class BrowseForFoldername : Form {
		private TextBox tbFoldername = new TextBox();
		private ListBox lbFoldernames = new ListBox();
		private Button btOk = new Button();
		private Button btCancel = new Button();

		public BrowseForFoldername() {
			Text = "Folder";
			ClientSize = new Size(400, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			lbFoldernames.SetBounds(8, 8, 384, 220);
			lbFoldernames.SelectedIndexChanged += new EventHandler(lbFoldernames_SelectedIndexChanged);
			lbFoldernames.DoubleClick += new EventHandler(lbFoldernames_DoubleClick);
			tbFoldername.SetBounds(8, 236, 384, 20);
			btOk.SetBounds(236, 266, 75, 26);
			btOk.Text = "OK";
			btOk.DialogResult = DialogResult.OK;
			btCancel.SetBounds(317, 266, 75, 26);
			btCancel.Text = "Cancel";
			btCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lbFoldernames, tbFoldername, btOk, btCancel });
			AcceptButton = btOk;
			CancelButton = btCancel;
		}

		public string Foldername {
			// Leading and trailing spaces typed by the user are dropped.
			get { return tbFoldername.Text.Trim(); }
			set { tbFoldername.Text = value; }
		}

		public StringCollection Foldernames {
			set {
				// The list is replaced, not appended to. Null leaves it empty.
				lbFoldernames.Items.Clear();
				if (value != null)
					foreach (string foldername in value)
						lbFoldernames.Items.Add(foldername);
			}
		}

		private void lbFoldernames_SelectedIndexChanged(object sender, EventArgs e) {
			if (lbFoldernames.SelectedItem != null)
				tbFoldername.Text = (string)lbFoldernames.SelectedItem;
		}

		/// <summary>
		/// The first click has already copied the item into the text box.
		/// </summary>
		private void lbFoldernames_DoubleClick(object sender, EventArgs e) {
			if (lbFoldernames.SelectedItem != null) {
				// Setting DialogResult closes the modal dialog, and it returns OK with that
				// folder.
				DialogResult = DialogResult.OK;
			}
		}
	}
}
