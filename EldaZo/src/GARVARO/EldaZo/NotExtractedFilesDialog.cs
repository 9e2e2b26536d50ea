/*
 * A modal dialog lists the file names it is given, or a localized placeholder when there are none,
 * and copies them to the clipboard under a knowledgebase header. The caller sets Knowledgebase and
 * NotExtractedFilesList before showing it, because the copy handler reads the stored collection.
 * Both buttons return DialogResult.OK, so Copy also closes the dialog after its handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using System.Collections.Specialized;
using System.Text;
using GARVARO.EldaZo;


namespace GARVARO.EldaZo
{
	public class NotExtractedFilesDialog : System.Windows.Forms.Form
	{
		private System.Resources.ResourceManager rm;

		private System.Windows.Forms.Label stDescription;
		private System.Windows.Forms.ListBox lbNotExtractedFiles;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCopy;

		private StringCollection notExtractedFilesList;
		private string knowledgebase;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The thread culture is set before InitializeComponent so that the resource lookups there
		/// and in rm use the selected language.
		/// </summary>
		public NotExtractedFilesDialog()
		{
			CYRANIA.Shared.Globalization.SetLanguage();
			if (CYRANIA.Shared.Globalization.SelectedCultureInfo != null)
				Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CYRANIA.Shared.Globalization.SelectedCultureInfo;
			InitializeComponent();
			rm = new System.Resources.ResourceManager("GARVARO.EldaZo.Strings", GetType().Assembly);
			this.Text = rm.GetString("IDS_PRODUCT_NAME");
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NotExtractedFilesDialog));
			this.stDescription = new System.Windows.Forms.Label();
			this.lbNotExtractedFiles = new System.Windows.Forms.ListBox();
			this.btOk = new System.Windows.Forms.Button();
			this.btCopy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// stDescription
			// 
			this.stDescription.AccessibleDescription = resources.GetString("stDescription.AccessibleDescription");
			this.stDescription.AccessibleName = resources.GetString("stDescription.AccessibleName");
			this.stDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stDescription.Anchor")));
			this.stDescription.AutoSize = ((bool)(resources.GetObject("stDescription.AutoSize")));
			this.stDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stDescription.Dock")));
			this.stDescription.Enabled = ((bool)(resources.GetObject("stDescription.Enabled")));
			this.stDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stDescription.Font = ((System.Drawing.Font)(resources.GetObject("stDescription.Font")));
			this.stDescription.Image = ((System.Drawing.Image)(resources.GetObject("stDescription.Image")));
			this.stDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stDescription.ImageAlign")));
			this.stDescription.ImageIndex = ((int)(resources.GetObject("stDescription.ImageIndex")));
			this.stDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stDescription.ImeMode")));
			this.stDescription.Location = ((System.Drawing.Point)(resources.GetObject("stDescription.Location")));
			this.stDescription.Name = "stDescription";
			this.stDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stDescription.RightToLeft")));
			this.stDescription.Size = ((System.Drawing.Size)(resources.GetObject("stDescription.Size")));
			this.stDescription.TabIndex = ((int)(resources.GetObject("stDescription.TabIndex")));
			this.stDescription.Text = resources.GetString("stDescription.Text");
			this.stDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stDescription.TextAlign")));
			this.stDescription.Visible = ((bool)(resources.GetObject("stDescription.Visible")));
			// 
			// lbNotExtractedFiles
			// 
			this.lbNotExtractedFiles.AccessibleDescription = resources.GetString("lbNotExtractedFiles.AccessibleDescription");
			this.lbNotExtractedFiles.AccessibleName = resources.GetString("lbNotExtractedFiles.AccessibleName");
			this.lbNotExtractedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbNotExtractedFiles.Anchor")));
			this.lbNotExtractedFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbNotExtractedFiles.BackgroundImage")));
			this.lbNotExtractedFiles.ColumnWidth = ((int)(resources.GetObject("lbNotExtractedFiles.ColumnWidth")));
			this.lbNotExtractedFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbNotExtractedFiles.Dock")));
			this.lbNotExtractedFiles.Enabled = ((bool)(resources.GetObject("lbNotExtractedFiles.Enabled")));
			this.lbNotExtractedFiles.Font = ((System.Drawing.Font)(resources.GetObject("lbNotExtractedFiles.Font")));
			this.lbNotExtractedFiles.HorizontalExtent = ((int)(resources.GetObject("lbNotExtractedFiles.HorizontalExtent")));
			this.lbNotExtractedFiles.HorizontalScrollbar = ((bool)(resources.GetObject("lbNotExtractedFiles.HorizontalScrollbar")));
			this.lbNotExtractedFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbNotExtractedFiles.ImeMode")));
			this.lbNotExtractedFiles.IntegralHeight = ((bool)(resources.GetObject("lbNotExtractedFiles.IntegralHeight")));
			this.lbNotExtractedFiles.ItemHeight = ((int)(resources.GetObject("lbNotExtractedFiles.ItemHeight")));
			this.lbNotExtractedFiles.Location = ((System.Drawing.Point)(resources.GetObject("lbNotExtractedFiles.Location")));
			this.lbNotExtractedFiles.Name = "lbNotExtractedFiles";
			this.lbNotExtractedFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbNotExtractedFiles.RightToLeft")));
			this.lbNotExtractedFiles.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbNotExtractedFiles.ScrollAlwaysVisible")));
			this.lbNotExtractedFiles.Size = ((System.Drawing.Size)(resources.GetObject("lbNotExtractedFiles.Size")));
			this.lbNotExtractedFiles.TabIndex = ((int)(resources.GetObject("lbNotExtractedFiles.TabIndex")));
			this.lbNotExtractedFiles.Visible = ((bool)(resources.GetObject("lbNotExtractedFiles.Visible")));
			// 
			// btOk
			// 
			this.btOk.AccessibleDescription = resources.GetString("btOk.AccessibleDescription");
			this.btOk.AccessibleName = resources.GetString("btOk.AccessibleName");
			this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btOk.Anchor")));
			this.btOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btOk.BackgroundImage")));
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btOk.Dock")));
			this.btOk.Enabled = ((bool)(resources.GetObject("btOk.Enabled")));
			this.btOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btOk.FlatStyle")));
			this.btOk.Font = ((System.Drawing.Font)(resources.GetObject("btOk.Font")));
			this.btOk.Image = ((System.Drawing.Image)(resources.GetObject("btOk.Image")));
			this.btOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOk.ImageAlign")));
			this.btOk.ImageIndex = ((int)(resources.GetObject("btOk.ImageIndex")));
			this.btOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btOk.ImeMode")));
			this.btOk.Location = ((System.Drawing.Point)(resources.GetObject("btOk.Location")));
			this.btOk.Name = "btOk";
			this.btOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btOk.RightToLeft")));
			this.btOk.Size = ((System.Drawing.Size)(resources.GetObject("btOk.Size")));
			this.btOk.TabIndex = ((int)(resources.GetObject("btOk.TabIndex")));
			this.btOk.Text = resources.GetString("btOk.Text");
			this.btOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btOk.TextAlign")));
			this.btOk.Visible = ((bool)(resources.GetObject("btOk.Visible")));
			// 
			// btCopy
			// 
			this.btCopy.AccessibleDescription = resources.GetString("btCopy.AccessibleDescription");
			this.btCopy.AccessibleName = resources.GetString("btCopy.AccessibleName");
			this.btCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCopy.Anchor")));
			this.btCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCopy.BackgroundImage")));
			this.btCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btCopy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCopy.Dock")));
			this.btCopy.Enabled = ((bool)(resources.GetObject("btCopy.Enabled")));
			this.btCopy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCopy.FlatStyle")));
			this.btCopy.Font = ((System.Drawing.Font)(resources.GetObject("btCopy.Font")));
			this.btCopy.Image = ((System.Drawing.Image)(resources.GetObject("btCopy.Image")));
			this.btCopy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCopy.ImageAlign")));
			this.btCopy.ImageIndex = ((int)(resources.GetObject("btCopy.ImageIndex")));
			this.btCopy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCopy.ImeMode")));
			this.btCopy.Location = ((System.Drawing.Point)(resources.GetObject("btCopy.Location")));
			this.btCopy.Name = "btCopy";
			this.btCopy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCopy.RightToLeft")));
			this.btCopy.Size = ((System.Drawing.Size)(resources.GetObject("btCopy.Size")));
			this.btCopy.TabIndex = ((int)(resources.GetObject("btCopy.TabIndex")));
			this.btCopy.Text = resources.GetString("btCopy.Text");
			this.btCopy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCopy.TextAlign")));
			this.btCopy.Visible = ((bool)(resources.GetObject("btCopy.Visible")));
			this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
			// 
			// NotExtractedFilesDialog
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AcceptButton = this.btOk;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btOk;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.lbNotExtractedFiles);
			this.Controls.Add(this.stDescription);
			this.Controls.Add(this.btCopy);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "NotExtractedFilesDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion

		private void btCopy_Click(object sender, System.EventArgs e)
		{
			// Copy the listbox contents to the clipboard
			StringBuilder sb = new StringBuilder();

			int items = this.notExtractedFilesList.Count;
			// The header is added only when there is at least one entry, so an empty list copies
			// an empty string.
			if (items > 0)
				sb.Append("** Knowledgebase: " + knowledgebase + " ***\r\n\r\n");

			for (int i = 0; i < items; i++)
			{
				sb.Append(this.notExtractedFilesList[i]);
				if (i < items - 1)
				{
					sb.Append("\r\n");	// Copy a carriage return between each entry instead of after every entry 
										// so we don't get an extra blank line at the end

				}
			}

			// Passing true keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(sb.ToString(), true);
			string msg = rm.GetString("IDS_COPIEDTOCLIPBOARD");
			MessageBox.Show(this, msg, rm.GetString("IDS_PRODUCT_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Information);
		}		

		public StringCollection NotExtractedFilesList
		{
			set
			{
				this.notExtractedFilesList = new StringCollection();
				this.notExtractedFilesList = value;
				this.lbNotExtractedFiles.Items.Clear();

				int items = this.notExtractedFilesList.Count;
				if (items > 0)
				{
					this.btCopy.Enabled = true;
					for (int i = 0; i < items; i++)
						this.lbNotExtractedFiles.Items.Add(this.notExtractedFilesList[i]);
				}
				else
				{
					// The placeholder goes only into the list box, not into notExtractedFilesList,
					// so copying still yields empty text. btCopy keeps its designer Enabled value.
					string msg = rm.GetString("IDS_NONONEXTRACTABLEFILES");
					this.lbNotExtractedFiles.Items.Add(msg);
				}
			}
		}

		public string Knowledgebase
		{
			set { this.knowledgebase = value; }
		}

	}	// Class
}	// Namespace
