/*
 * A page navigator whose current value runs from 1 up to MaxValue. The four buttons, the two
 * property setters, the Load event and the text box all end in showValues, which writes
 * "current/max" into the box and raises OnValueChanged with the current value. While the box has
 * focus it shows only the number. On Leave or the Enter key, typed text is parsed and clamped to
 * 1..MaxValue. On Enter, text that does not parse restores the old value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYRANIA.Controls.ViewerControl
{
	public class NavigationControl : UserControl
	{
        public delegate void ValueChanged(object sender, ValueChangedEventArgs e);
        /// <summary>
        /// Raised only from showValues, after the text box is updated; showValues skips it when no
        /// handler is attached.
        /// </summary>
        public event ValueChanged OnValueChanged;

		private System.Windows.Forms.TextBox tbCurrentPage;
		private CYRANIA.Controls.HelperControls.Button xbtNextPage;
		private CYRANIA.Controls.HelperControls.Button xbtLastPage;
		private CYRANIA.Controls.HelperControls.Button xpPreviousPage;
		private CYRANIA.Controls.HelperControls.Button xbtFirstPage;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components;

		public NavigationControl()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region Custom code

		int currentValue = 1;

		public int CurrentValue 
		{
			get {return currentValue;}
			// Stores the value as given and raises OnValueChanged even when it is unchanged.
			set {currentValue = value;
				 showValues();
				}
		}

		int maxValue = 1;
		public int MaxValue 
		{
			// Write-only; a new maximum re-renders the box and raises OnValueChanged with the
			// unchanged current value.
			set {
				maxValue = value;
				showValues();
				}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Each button raises OnValueChanged even when already at its limit, e.g. First while on
		/// page 1.
		/// </summary>
		private void xbtFirstPage_Click(object sender, System.EventArgs e)
		{
			if (currentValue != 1)
			{
				currentValue = 1;
			}
			//notify the parent
			showValues();
		}

		private void xpPreviousPage_Click(object sender, System.EventArgs e)
		{
			//decrement the index
			if (currentValue > 1)
			{
				currentValue--;
			}
			//notify the parent
			showValues();
			
		}

		private void xbtNextPage_Click(object sender, System.EventArgs e)
		{
			//increment the value
			if (currentValue < maxValue)
			{
				currentValue++;
			}
			//notify the parent
			showValues();
		}

		private void xbtLastPage_Click(object sender, System.EventArgs e)
		{
			if (currentValue != maxValue)
			{
				currentValue = maxValue;
			}
			//notify the parent
			showValues();
		}
		/// <summary>
		/// E.g. current 3 and max 10 show "3/10".
		/// </summary>
		private void showValues()
		{
			//notify the parent app
			tbCurrentPage.Text = currentValue + "/" + maxValue;
			ValueChangedEventArgs newArgs = new ValueChangedEventArgs(currentValue);
			if (OnValueChanged != null)
				OnValueChanged(this, newArgs);
		}

		private bool IsNumberInRange( int Val, int Min, int Max ) 
		{
			return ((Val >= Min) && (Val <= Max));
		}


		/// <summary>
		/// Swaps "3/10" for "3" and selects it for editing; entered makes the next MouseUp select
		/// all again.
		/// </summary>
		private void tbCurrentPage_Enter(object sender, System.EventArgs e)
		{
			tbCurrentPage.Text = currentValue.ToString();
			tbCurrentPage.SelectAll();
			entered = true;
		}

		private void tbCurrentPage_Leave(object sender, System.EventArgs e)
		{
			string theValue = tbCurrentPage.Text;

			// Fractional text such as "2.5" passes IsDecimal but fails int.TryParse, so the old
			// value stays. With max 10, "42" becomes 10 and "0" becomes 1.
			bool test = IsDecimal(theValue);
			int value;
			if (test && int.TryParse(theValue, out value))
				{
				if (value > maxValue)
					value = maxValue;
				else if (value < 1)
					value = 1;
				currentValue = value;
				}
			showValues();
			entered = false;
		}
		public bool IsDecimal(string theValue)
		{
			try
				{
				System.Convert.ToDouble(theValue);
				return true;
				}
			catch 
				{
				return false;
				}  
		}
		

		bool entered = false;
		/// <summary>
		/// Only the first MouseUp after focus reselects, because entered is cleared here.
		/// </summary>
		private void tbCurrentPage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			//If the TextBox has been entered
			if (entered == true)
			{
				tbCurrentPage.SelectAll();
				entered = false;
			}
		}

		/// <summary>
		/// Every click in the box resets it to the bare number and selects it.
		/// </summary>
		private void tbCurrentPage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			tbCurrentPage.Text = currentValue.ToString();
			tbCurrentPage.SelectAll();

		}

		private void tbCurrentPage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int KeyAscii;
			KeyAscii = e.KeyChar;
			// Only digits, backspace (8) and '.' get through; the parse on Leave or Enter still
			// checks the whole text.
			if (!IsNumberInRange( KeyAscii, '0', '9' ) && KeyAscii != 8 && KeyAscii != '.') // Allow backspace and decimal point.
				e.Handled = true;
		}

		private void tbCurrentPage_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Did they hit CRTL-A?
			if (e.KeyCode == Keys.A && e.Control == true)
			{
				tbCurrentPage.SelectAll();
				return;
			}

			//Did they hit enter?
			if (e.KeyCode == Keys.Enter)
			{
				int newPageNumber;
				// Same clamping as on Leave, but empty or unparsable text falls back to
				// currentValue. Reselecting lets the next number be typed straight over it.
				if (tbCurrentPage.Text != string.Empty && isDecimal(tbCurrentPage.Text) == true && int.TryParse(tbCurrentPage.Text, out newPageNumber))
				{
					if (newPageNumber > maxValue)
						newPageNumber = maxValue;
					else if (newPageNumber < 1)
						newPageNumber = 1;
				}
				else //put the old page number back in the textbox
				{
					newPageNumber = currentValue;
				}

				currentValue = newPageNumber;
				showValues();
				tbCurrentPage.SelectAll();
			}
		}

		/// <summary>
		/// Same test as IsDecimal, used by the Enter-key path.
		/// </summary>
		private bool isDecimal(string theValue)
		{
			try
			{
				System.Convert.ToDouble(theValue);
				return true;
			}
			catch 
			{
				return false;
			} 
		}

		#endregion

		#region Element Creation

		/// <summary>
		/// Shows "1/1" unless values were set earlier, and raises OnValueChanged once.
		/// </summary>
		private void NavigationControl_Load(object sender, System.EventArgs e)
		{
			showValues();
		}
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NavigationControl));
			this.tbCurrentPage = new System.Windows.Forms.TextBox();
			this.xbtNextPage = new CYRANIA.Controls.HelperControls.Button();
			this.xbtLastPage = new CYRANIA.Controls.HelperControls.Button();
			this.xpPreviousPage = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFirstPage = new CYRANIA.Controls.HelperControls.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// tbCurrentPage
			// 
			this.tbCurrentPage.AccessibleDescription = resources.GetString("tbCurrentPage.AccessibleDescription");
			this.tbCurrentPage.AccessibleName = resources.GetString("tbCurrentPage.AccessibleName");
			this.tbCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbCurrentPage.Anchor")));
			this.tbCurrentPage.AutoSize = ((bool)(resources.GetObject("tbCurrentPage.AutoSize")));
			this.tbCurrentPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbCurrentPage.BackgroundImage")));
			this.tbCurrentPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbCurrentPage.Dock")));
			this.tbCurrentPage.Enabled = ((bool)(resources.GetObject("tbCurrentPage.Enabled")));
			this.tbCurrentPage.Font = ((System.Drawing.Font)(resources.GetObject("tbCurrentPage.Font")));
			this.tbCurrentPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbCurrentPage.ImeMode")));
			this.tbCurrentPage.Location = ((System.Drawing.Point)(resources.GetObject("tbCurrentPage.Location")));
			this.tbCurrentPage.MaxLength = ((int)(resources.GetObject("tbCurrentPage.MaxLength")));
			this.tbCurrentPage.Multiline = ((bool)(resources.GetObject("tbCurrentPage.Multiline")));
			this.tbCurrentPage.Name = "tbCurrentPage";
			this.tbCurrentPage.PasswordChar = ((char)(resources.GetObject("tbCurrentPage.PasswordChar")));
			this.tbCurrentPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbCurrentPage.RightToLeft")));
			this.tbCurrentPage.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbCurrentPage.ScrollBars")));
			this.tbCurrentPage.Size = ((System.Drawing.Size)(resources.GetObject("tbCurrentPage.Size")));
			this.tbCurrentPage.TabIndex = ((int)(resources.GetObject("tbCurrentPage.TabIndex")));
			this.tbCurrentPage.Text = resources.GetString("tbCurrentPage.Text");
			this.tbCurrentPage.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbCurrentPage.TextAlign")));
			this.toolTip.SetToolTip(this.tbCurrentPage, resources.GetString("tbCurrentPage.ToolTip"));
			this.tbCurrentPage.Visible = ((bool)(resources.GetObject("tbCurrentPage.Visible")));
			this.tbCurrentPage.WordWrap = ((bool)(resources.GetObject("tbCurrentPage.WordWrap")));
			this.tbCurrentPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbCurrentPage_MouseDown);
			this.tbCurrentPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCurrentPage_KeyPress);
			this.tbCurrentPage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbCurrentPage_MouseUp);
			this.tbCurrentPage.Leave += new System.EventHandler(this.tbCurrentPage_Leave);
			this.tbCurrentPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCurrentPage_KeyUp);
			this.tbCurrentPage.Enter += new System.EventHandler(this.tbCurrentPage_Enter);
			// 
			// xbtNextPage
			// 
			this.xbtNextPage.AccessibleDescription = resources.GetString("xbtNextPage.AccessibleDescription");
			this.xbtNextPage.AccessibleName = resources.GetString("xbtNextPage.AccessibleName");
			this.xbtNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtNextPage.Anchor")));
			this.xbtNextPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtNextPage.BackgroundImage")));
			this.xbtNextPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtNextPage.Dock")));
			this.xbtNextPage.Enabled = ((bool)(resources.GetObject("xbtNextPage.Enabled")));
			this.xbtNextPage.Font = ((System.Drawing.Font)(resources.GetObject("xbtNextPage.Font")));
			this.xbtNextPage.Image = ((System.Drawing.Image)(resources.GetObject("xbtNextPage.Image")));
			this.xbtNextPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtNextPage.ImageAlign")));
			this.xbtNextPage.ImageIndex = ((int)(resources.GetObject("xbtNextPage.ImageIndex")));
			this.xbtNextPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtNextPage.ImeMode")));
			this.xbtNextPage.Location = ((System.Drawing.Point)(resources.GetObject("xbtNextPage.Location")));
			this.xbtNextPage.Name = "xbtNextPage";
			this.xbtNextPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtNextPage.RightToLeft")));
			this.xbtNextPage.Size = ((System.Drawing.Size)(resources.GetObject("xbtNextPage.Size")));
			this.xbtNextPage.TabIndex = ((int)(resources.GetObject("xbtNextPage.TabIndex")));
			this.xbtNextPage.Text = resources.GetString("xbtNextPage.Text");
			this.xbtNextPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtNextPage.TextAlign")));
			this.toolTip.SetToolTip(this.xbtNextPage, resources.GetString("xbtNextPage.ToolTip"));
			this.xbtNextPage.Visible = ((bool)(resources.GetObject("xbtNextPage.Visible")));
			this.xbtNextPage.Click += new System.EventHandler(this.xbtNextPage_Click);
			// 
			// xbtLastPage
			// 
			this.xbtLastPage.AccessibleDescription = resources.GetString("xbtLastPage.AccessibleDescription");
			this.xbtLastPage.AccessibleName = resources.GetString("xbtLastPage.AccessibleName");
			this.xbtLastPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtLastPage.Anchor")));
			this.xbtLastPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtLastPage.BackgroundImage")));
			this.xbtLastPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtLastPage.Dock")));
			this.xbtLastPage.Enabled = ((bool)(resources.GetObject("xbtLastPage.Enabled")));
			this.xbtLastPage.Font = ((System.Drawing.Font)(resources.GetObject("xbtLastPage.Font")));
			this.xbtLastPage.Image = ((System.Drawing.Image)(resources.GetObject("xbtLastPage.Image")));
			this.xbtLastPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtLastPage.ImageAlign")));
			this.xbtLastPage.ImageIndex = ((int)(resources.GetObject("xbtLastPage.ImageIndex")));
			this.xbtLastPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtLastPage.ImeMode")));
			this.xbtLastPage.Location = ((System.Drawing.Point)(resources.GetObject("xbtLastPage.Location")));
			this.xbtLastPage.Name = "xbtLastPage";
			this.xbtLastPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtLastPage.RightToLeft")));
			this.xbtLastPage.Size = ((System.Drawing.Size)(resources.GetObject("xbtLastPage.Size")));
			this.xbtLastPage.TabIndex = ((int)(resources.GetObject("xbtLastPage.TabIndex")));
			this.xbtLastPage.Text = resources.GetString("xbtLastPage.Text");
			this.xbtLastPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtLastPage.TextAlign")));
			this.toolTip.SetToolTip(this.xbtLastPage, resources.GetString("xbtLastPage.ToolTip"));
			this.xbtLastPage.Visible = ((bool)(resources.GetObject("xbtLastPage.Visible")));
			this.xbtLastPage.Click += new System.EventHandler(this.xbtLastPage_Click);
			// 
			// xpPreviousPage
			// 
			this.xpPreviousPage.AccessibleDescription = resources.GetString("xpPreviousPage.AccessibleDescription");
			this.xpPreviousPage.AccessibleName = resources.GetString("xpPreviousPage.AccessibleName");
			this.xpPreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xpPreviousPage.Anchor")));
			this.xpPreviousPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xpPreviousPage.BackgroundImage")));
			this.xpPreviousPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xpPreviousPage.Dock")));
			this.xpPreviousPage.Enabled = ((bool)(resources.GetObject("xpPreviousPage.Enabled")));
			this.xpPreviousPage.Font = ((System.Drawing.Font)(resources.GetObject("xpPreviousPage.Font")));
			this.xpPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("xpPreviousPage.Image")));
			this.xpPreviousPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xpPreviousPage.ImageAlign")));
			this.xpPreviousPage.ImageIndex = ((int)(resources.GetObject("xpPreviousPage.ImageIndex")));
			this.xpPreviousPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xpPreviousPage.ImeMode")));
			this.xpPreviousPage.Location = ((System.Drawing.Point)(resources.GetObject("xpPreviousPage.Location")));
			this.xpPreviousPage.Name = "xpPreviousPage";
			this.xpPreviousPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xpPreviousPage.RightToLeft")));
			this.xpPreviousPage.Size = ((System.Drawing.Size)(resources.GetObject("xpPreviousPage.Size")));
			this.xpPreviousPage.TabIndex = ((int)(resources.GetObject("xpPreviousPage.TabIndex")));
			this.xpPreviousPage.Text = resources.GetString("xpPreviousPage.Text");
			this.xpPreviousPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xpPreviousPage.TextAlign")));
			this.toolTip.SetToolTip(this.xpPreviousPage, resources.GetString("xpPreviousPage.ToolTip"));
			this.xpPreviousPage.Visible = ((bool)(resources.GetObject("xpPreviousPage.Visible")));
			this.xpPreviousPage.Click += new System.EventHandler(this.xpPreviousPage_Click);
			// 
			// xbtFirstPage
			// 
			this.xbtFirstPage.AccessibleDescription = resources.GetString("xbtFirstPage.AccessibleDescription");
			this.xbtFirstPage.AccessibleName = resources.GetString("xbtFirstPage.AccessibleName");
			this.xbtFirstPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFirstPage.Anchor")));
			this.xbtFirstPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFirstPage.BackgroundImage")));
			this.xbtFirstPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFirstPage.Dock")));
			this.xbtFirstPage.Enabled = ((bool)(resources.GetObject("xbtFirstPage.Enabled")));
			this.xbtFirstPage.Font = ((System.Drawing.Font)(resources.GetObject("xbtFirstPage.Font")));
			this.xbtFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("xbtFirstPage.Image")));
			this.xbtFirstPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFirstPage.ImageAlign")));
			this.xbtFirstPage.ImageIndex = ((int)(resources.GetObject("xbtFirstPage.ImageIndex")));
			this.xbtFirstPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFirstPage.ImeMode")));
			this.xbtFirstPage.Location = ((System.Drawing.Point)(resources.GetObject("xbtFirstPage.Location")));
			this.xbtFirstPage.Name = "xbtFirstPage";
			this.xbtFirstPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFirstPage.RightToLeft")));
			this.xbtFirstPage.Size = ((System.Drawing.Size)(resources.GetObject("xbtFirstPage.Size")));
			this.xbtFirstPage.TabIndex = ((int)(resources.GetObject("xbtFirstPage.TabIndex")));
			this.xbtFirstPage.Text = resources.GetString("xbtFirstPage.Text");
			this.xbtFirstPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFirstPage.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFirstPage, resources.GetString("xbtFirstPage.ToolTip"));
			this.xbtFirstPage.Visible = ((bool)(resources.GetObject("xbtFirstPage.Visible")));
			this.xbtFirstPage.Click += new System.EventHandler(this.xbtFirstPage_Click);
			// 
			// NavigationControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.xbtNextPage);
			this.Controls.Add(this.tbCurrentPage);
			this.Controls.Add(this.xbtLastPage);
			this.Controls.Add(this.xpPreviousPage);
			this.Controls.Add(this.xbtFirstPage);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NavigationControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.NavigationControl_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
