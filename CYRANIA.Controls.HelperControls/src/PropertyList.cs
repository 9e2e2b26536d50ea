/*
 * Shows key/value pairs as rows in a two-column list view with no header, and builds its layout
 * and texts from resources. The constructor first applies the shared selected culture to the
 * thread, so that resource lookups use that language. AddRow appends rows and Clear removes them.
 * ColumnDivider sets the key column's width and stretches the value column, and the resize handler
 * repeats that stretch. The context menu copies the selected row's value to the clipboard, or
 * shows a localized prompt when no usable row is selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace CYRANIA.Controls.HelperControls
{
	public class PropertyList : System.Windows.Forms.UserControl
	{
		private ResourceManager rm;

        private System.Windows.Forms.ListView lvProperties;
        private System.Windows.Forms.ColumnHeader chKey;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.ContextMenu contextMenu;
        private System.Windows.Forms.MenuItem miCopyToClipboard;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PropertyList()
		{
            // Gør mulig at sprogskifte
            CYRANIA.Shared.Globalization.SetLanguage();
            if (CYRANIA.Shared.Globalization.SelectedCultureInfo != null)
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = CYRANIA.Shared.Globalization.SelectedCultureInfo;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
            rm = new ResourceManager("CYRANIA.Controls.HelperControls.Strings", 
				this.GetType().Assembly);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{        
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PropertyList));
            this.lvProperties = new System.Windows.Forms.ListView();
            this.chKey = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.miCopyToClipboard = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // lvProperties
            // 
            this.lvProperties.AccessibleDescription = resources.GetString("lvProperties.AccessibleDescription");
            this.lvProperties.AccessibleName = resources.GetString("lvProperties.AccessibleName");
            this.lvProperties.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lvProperties.Alignment")));
            this.lvProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lvProperties.Anchor")));
            this.lvProperties.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lvProperties.BackgroundImage")));
            this.lvProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chKey,
            this.chValue});
            this.lvProperties.ContextMenu = this.contextMenu;
            this.lvProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lvProperties.Dock")));
            this.lvProperties.Enabled = ((bool)(resources.GetObject("lvProperties.Enabled")));
            this.lvProperties.Font = ((System.Drawing.Font)(resources.GetObject("lvProperties.Font")));
            this.lvProperties.FullRowSelect = true;
            this.lvProperties.GridLines = true;
            this.lvProperties.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lvProperties.ImeMode")));
            this.lvProperties.LabelEdit = true;
            this.lvProperties.LabelWrap = ((bool)(resources.GetObject("lvProperties.LabelWrap")));
            this.lvProperties.Location = ((System.Drawing.Point)(resources.GetObject("lvProperties.Location")));
            this.lvProperties.MultiSelect = false;
            this.lvProperties.Name = "lvProperties";
            this.lvProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lvProperties.RightToLeft")));
            this.lvProperties.Size = ((System.Drawing.Size)(resources.GetObject("lvProperties.Size")));
            this.lvProperties.TabIndex = ((int)(resources.GetObject("lvProperties.TabIndex")));
            this.lvProperties.Text = resources.GetString("lvProperties.Text");
            this.lvProperties.View = System.Windows.Forms.View.Details;
            this.lvProperties.Visible = ((bool)(resources.GetObject("lvProperties.Visible")));
            this.lvProperties.SizeChanged += new System.EventHandler(this.lvProperties_SizeChanged);
            // 
            // chKey
            // 
            this.chKey.Text = resources.GetString("chKey.Text");
            this.chKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("chKey.TextAlign")));
            this.chKey.Width = ((int)(resources.GetObject("chKey.Width")));
            // 
            // chValue
            // 
            this.chValue.Text = resources.GetString("chValue.Text");
            this.chValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("chValue.TextAlign")));
            this.chValue.Width = ((int)(resources.GetObject("chValue.Width")));
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miCopyToClipboard});
            this.contextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenu.RightToLeft")));
            // 
            // miCopyToClipboard
            // 
            this.miCopyToClipboard.Enabled = ((bool)(resources.GetObject("miCopyToClipboard.Enabled")));
            this.miCopyToClipboard.Index = 0;
            this.miCopyToClipboard.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miCopyToClipboard.Shortcut")));
            this.miCopyToClipboard.ShowShortcut = ((bool) (resources.GetObject("miCopyToClipboard.ShowShortcut")));
            this.miCopyToClipboard.Text = resources.GetString("miCopyToClipboard.Text");
            this.miCopyToClipboard.Visible = ((bool) (resources.GetObject("miCopyToClipboard.Visible")));
            this.miCopyToClipboard.Click += new System.EventHandler(this.miCopyToClipboard_Click);
            // 
            // PropertyList
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lvProperties);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PropertyList";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
		#endregion

		public void AddRow(string keyString, string valueString) 
		{
			// The key becomes SubItems[0] and the value becomes SubItems[1], which are the indexes
			// the copy handler reads.
			ListViewItem item = new ListViewItem(keyString);
			
			item.SubItems.Add(valueString);
		
			lvProperties.Items.Add(item);
		}

		public void Clear() 
		{
			lvProperties.Items.Clear();
		}

		// Kolonnebredden
		public int ColumnDivider
		{
			get 
			{
				return lvProperties.Columns[0].Width;
			}
			set 
			{
				lvProperties.Columns[0].Width = value;
				// A width of -2 makes the last column fill the width that is left in the list
				// view.
				lvProperties.Columns[1].Width = -2;
				lvProperties.Update();
			}
		}


		private void lvProperties_SizeChanged(object sender, EventArgs e)
		{
			lvProperties.Columns[1].Width = -2;
			lvProperties.Update();
		}

		private void miCopyToClipboard_Click(object sender, EventArgs e)
		{
			string msg;
			// MultiSelect is off, so only the first selected item matters, and a row with an empty
			// key counts as no selection.
			if (lvProperties.SelectedItems.Count == 0 || lvProperties.SelectedItems[0].SubItems[0].Text == string.Empty) 
			{
				msg = rm.GetString("IDS_SELECTITEM");
				MessageBox.Show(this, msg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string copyString = lvProperties.SelectedItems[0].SubItems[1].Text;
			// Passing true keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(copyString, true);
		}


	}
}
