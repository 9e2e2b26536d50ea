/*
 * Shows a fixed dialog where three radio buttons choose a ConversionMode. Each click handler
 * stores its mode in selectedMode, the Continue button closes the form, and callers read
 * SelectedMode afterwards.
 */
using System;
using System.Windows.Forms;

namespace PE.EldaZo
{
	public class ConversionSelectDialog : Form
	{
		private HelpProvider helpProvider;
		private GroupBox gbOption;
		private RadioButton rbNoConvert;
		private RadioButton rbConvertNow;
		private RadioButton rbConvertLater;
		private Label stExplanation;
		private Button btContinue;
		private ToolTip toolTip;
		private System.ComponentModel.IContainer components;

		public ConversionSelectDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConversionSelectDialog));
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.gbOption = new System.Windows.Forms.GroupBox();
			this.rbNoConvert = new System.Windows.Forms.RadioButton();
			this.rbConvertNow = new System.Windows.Forms.RadioButton();
			this.rbConvertLater = new System.Windows.Forms.RadioButton();
			this.stExplanation = new System.Windows.Forms.Label();
			this.btContinue = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbOption.SuspendLayout();
			this.SuspendLayout();
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// gbOption
			// 
			this.gbOption.AccessibleDescription = resources.GetString("gbOption.AccessibleDescription");
			this.gbOption.AccessibleName = resources.GetString("gbOption.AccessibleName");
			this.gbOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbOption.Anchor")));
			this.gbOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbOption.BackgroundImage")));
			this.gbOption.Controls.Add(this.rbNoConvert);
			this.gbOption.Controls.Add(this.rbConvertNow);
			this.gbOption.Controls.Add(this.rbConvertLater);
			this.gbOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbOption.Dock")));
			this.gbOption.Enabled = ((bool)(resources.GetObject("gbOption.Enabled")));
			this.gbOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbOption.Font = ((System.Drawing.Font)(resources.GetObject("gbOption.Font")));
			this.helpProvider.SetHelpKeyword(this.gbOption, resources.GetString("gbOption.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.gbOption, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbOption.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.gbOption, resources.GetString("gbOption.HelpString"));
			this.gbOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbOption.ImeMode")));
			this.gbOption.Location = ((System.Drawing.Point)(resources.GetObject("gbOption.Location")));
			this.gbOption.Name = "gbOption";
			this.gbOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbOption.RightToLeft")));
			this.helpProvider.SetShowHelp(this.gbOption, ((bool)(resources.GetObject("gbOption.ShowHelp"))));
			this.gbOption.Size = ((System.Drawing.Size)(resources.GetObject("gbOption.Size")));
			this.gbOption.TabIndex = ((int)(resources.GetObject("gbOption.TabIndex")));
			this.gbOption.TabStop = false;
			this.gbOption.Text = resources.GetString("gbOption.Text");
			this.toolTip.SetToolTip(this.gbOption, resources.GetString("gbOption.ToolTip"));
			this.gbOption.Visible = ((bool)(resources.GetObject("gbOption.Visible")));
			// 
			// rbNoConvert
			// 
			this.rbNoConvert.AccessibleDescription = resources.GetString("rbNoConvert.AccessibleDescription");
			this.rbNoConvert.AccessibleName = resources.GetString("rbNoConvert.AccessibleName");
			this.rbNoConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbNoConvert.Anchor")));
			this.rbNoConvert.Appearance = (System.Windows.Forms.Appearance)(resources.GetObject("rbNoConvert.Appearance"));
			this.rbNoConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbNoConvert.BackgroundImage")));
			this.rbNoConvert.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbNoConvert.CheckAlign")));
			this.rbNoConvert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbNoConvert.Dock")));
			this.rbNoConvert.Enabled = ((bool)(resources.GetObject("rbNoConvert.Enabled")));
			this.rbNoConvert.FlatStyle = (System.Windows.Forms.FlatStyle)(resources.GetObject("rbNoConvert.FlatStyle"));
			this.rbNoConvert.Font = ((System.Drawing.Font)(resources.GetObject("rbNoConvert.Font")));
			this.helpProvider.SetHelpKeyword(this.rbNoConvert, resources.GetString("rbNoConvert.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rbNoConvert, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbNoConvert.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rbNoConvert, resources.GetString("rbNoConvert.HelpString"));
			this.rbNoConvert.Image = ((System.Drawing.Image)(resources.GetObject("rbNoConvert.Image")));
			this.rbNoConvert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbNoConvert.ImageAlign")));
			this.rbNoConvert.ImageIndex = ((int)(resources.GetObject("rbNoConvert.ImageIndex")));
			this.rbNoConvert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbNoConvert.ImeMode")));
			this.rbNoConvert.Location = ((System.Drawing.Point)(resources.GetObject("rbNoConvert.Location")));
			this.rbNoConvert.Name = "rbNoConvert";
			this.rbNoConvert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbNoConvert.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rbNoConvert, ((bool)(resources.GetObject("rbNoConvert.ShowHelp"))));
			this.rbNoConvert.Size = ((System.Drawing.Size)(resources.GetObject("rbNoConvert.Size")));
			this.rbNoConvert.TabIndex = ((int)(resources.GetObject("rbNoConvert.TabIndex")));
			this.rbNoConvert.Text = resources.GetString("rbNoConvert.Text");
			this.rbNoConvert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbNoConvert.TextAlign")));
			this.toolTip.SetToolTip(this.rbNoConvert, resources.GetString("rbNoConvert.ToolTip"));
			this.rbNoConvert.Visible = ((bool)(resources.GetObject("rbNoConvert.Visible")));
			this.rbNoConvert.Click += new System.EventHandler(this.rbNoConvert_Click);
			// 
			// rbConvertNow
			// 
			this.rbConvertNow.AccessibleDescription = resources.GetString("rbConvertNow.AccessibleDescription");
			this.rbConvertNow.AccessibleName = resources.GetString("rbConvertNow.AccessibleName");
			this.rbConvertNow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbConvertNow.Anchor")));
			this.rbConvertNow.Appearance = (System.Windows.Forms.Appearance)(resources.GetObject("rbConvertNow.Appearance"));
			this.rbConvertNow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbConvertNow.BackgroundImage")));
			this.rbConvertNow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertNow.CheckAlign")));
			this.rbConvertNow.Checked = true;
			this.rbConvertNow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbConvertNow.Dock")));
			this.rbConvertNow.Enabled = ((bool)(resources.GetObject("rbConvertNow.Enabled")));
			this.rbConvertNow.FlatStyle = (System.Windows.Forms.FlatStyle)(resources.GetObject("rbConvertNow.FlatStyle"));
			this.rbConvertNow.Font = ((System.Drawing.Font)(resources.GetObject("rbConvertNow.Font")));
			this.helpProvider.SetHelpKeyword(this.rbConvertNow, resources.GetString("rbConvertNow.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rbConvertNow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbConvertNow.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rbConvertNow, resources.GetString("rbConvertNow.HelpString"));
			this.rbConvertNow.Image = ((System.Drawing.Image)(resources.GetObject("rbConvertNow.Image")));
			this.rbConvertNow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertNow.ImageAlign")));
			this.rbConvertNow.ImageIndex = ((int)(resources.GetObject("rbConvertNow.ImageIndex")));
			this.rbConvertNow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbConvertNow.ImeMode")));
			this.rbConvertNow.Location = ((System.Drawing.Point)(resources.GetObject("rbConvertNow.Location")));
			this.rbConvertNow.Name = "rbConvertNow";
			this.rbConvertNow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbConvertNow.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rbConvertNow, ((bool)(resources.GetObject("rbConvertNow.ShowHelp"))));
			this.rbConvertNow.Size = ((System.Drawing.Size)(resources.GetObject("rbConvertNow.Size")));
			this.rbConvertNow.TabIndex = ((int)(resources.GetObject("rbConvertNow.TabIndex")));
			this.rbConvertNow.TabStop = true;
			this.rbConvertNow.Text = resources.GetString("rbConvertNow.Text");
			this.rbConvertNow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertNow.TextAlign")));
			this.toolTip.SetToolTip(this.rbConvertNow, resources.GetString("rbConvertNow.ToolTip"));
			this.rbConvertNow.Visible = ((bool)(resources.GetObject("rbConvertNow.Visible")));
			this.rbConvertNow.Click += new System.EventHandler(this.rbConvertNow_Click);
			// 
			// rbConvertLater
			// 
			this.rbConvertLater.AccessibleDescription = resources.GetString("rbConvertLater.AccessibleDescription");
			this.rbConvertLater.AccessibleName = resources.GetString("rbConvertLater.AccessibleName");
			this.rbConvertLater.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbConvertLater.Anchor")));
			this.rbConvertLater.Appearance = (System.Windows.Forms.Appearance)(resources.GetObject("rbConvertLater.Appearance"));
			this.rbConvertLater.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbConvertLater.BackgroundImage")));
			this.rbConvertLater.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertLater.CheckAlign")));
			this.rbConvertLater.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbConvertLater.Dock")));
			this.rbConvertLater.Enabled = ((bool)(resources.GetObject("rbConvertLater.Enabled")));
			this.rbConvertLater.FlatStyle = (System.Windows.Forms.FlatStyle)(resources.GetObject("rbConvertLater.FlatStyle"));
			this.rbConvertLater.Font = ((System.Drawing.Font)(resources.GetObject("rbConvertLater.Font")));
			this.helpProvider.SetHelpKeyword(this.rbConvertLater, resources.GetString("rbConvertLater.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rbConvertLater, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbConvertLater.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rbConvertLater, resources.GetString("rbConvertLater.HelpString"));
			this.rbConvertLater.Image = ((System.Drawing.Image)(resources.GetObject("rbConvertLater.Image")));
			this.rbConvertLater.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertLater.ImageAlign")));
			this.rbConvertLater.ImageIndex = ((int)(resources.GetObject("rbConvertLater.ImageIndex")));
			this.rbConvertLater.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbConvertLater.ImeMode")));
			this.rbConvertLater.Location = ((System.Drawing.Point)(resources.GetObject("rbConvertLater.Location")));
			this.rbConvertLater.Name = "rbConvertLater";
			this.rbConvertLater.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbConvertLater.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rbConvertLater, ((bool)(resources.GetObject("rbConvertLater.ShowHelp"))));
			this.rbConvertLater.Size = ((System.Drawing.Size)(resources.GetObject("rbConvertLater.Size")));
			this.rbConvertLater.TabIndex = ((int)(resources.GetObject("rbConvertLater.TabIndex")));
			this.rbConvertLater.Text = resources.GetString("rbConvertLater.Text");
			this.rbConvertLater.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbConvertLater.TextAlign")));
			this.toolTip.SetToolTip(this.rbConvertLater, resources.GetString("rbConvertLater.ToolTip"));
			this.rbConvertLater.Visible = ((bool)(resources.GetObject("rbConvertLater.Visible")));
			this.rbConvertLater.Click += new System.EventHandler(this.rbConvertLater_Click);
			// 
			// stExplanation
			// 
			this.stExplanation.AccessibleDescription = resources.GetString("stExplanation.AccessibleDescription");
			this.stExplanation.AccessibleName = resources.GetString("stExplanation.AccessibleName");
			this.stExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stExplanation.Anchor")));
			this.stExplanation.AutoSize = ((bool)(resources.GetObject("stExplanation.AutoSize")));
			this.stExplanation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stExplanation.Dock")));
			this.stExplanation.Enabled = ((bool)(resources.GetObject("stExplanation.Enabled")));
			this.stExplanation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stExplanation.Font = ((System.Drawing.Font)(resources.GetObject("stExplanation.Font")));
			this.helpProvider.SetHelpKeyword(this.stExplanation, resources.GetString("stExplanation.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.stExplanation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stExplanation.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.stExplanation, resources.GetString("stExplanation.HelpString"));
			this.stExplanation.Image = ((System.Drawing.Image)(resources.GetObject("stExplanation.Image")));
			this.stExplanation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stExplanation.ImageAlign")));
			this.stExplanation.ImageIndex = ((int)(resources.GetObject("stExplanation.ImageIndex")));
			this.stExplanation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stExplanation.ImeMode")));
			this.stExplanation.Location = ((System.Drawing.Point)(resources.GetObject("stExplanation.Location")));
			this.stExplanation.Name = "stExplanation";
			this.stExplanation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stExplanation.RightToLeft")));
			this.helpProvider.SetShowHelp(this.stExplanation, ((bool)(resources.GetObject("stExplanation.ShowHelp"))));
			this.stExplanation.Size = ((System.Drawing.Size)(resources.GetObject("stExplanation.Size")));
			this.stExplanation.TabIndex = ((int)(resources.GetObject("stExplanation.TabIndex")));
			this.stExplanation.Text = resources.GetString("stExplanation.Text");
			this.stExplanation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stExplanation.TextAlign")));
			this.toolTip.SetToolTip(this.stExplanation, resources.GetString("stExplanation.ToolTip"));
			this.stExplanation.Visible = ((bool)(resources.GetObject("stExplanation.Visible")));
			// 
			// btContinue
			// 
			this.btContinue.AccessibleDescription = resources.GetString("btContinue.AccessibleDescription");
			this.btContinue.AccessibleName = resources.GetString("btContinue.AccessibleName");
			this.btContinue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btContinue.Anchor")));
			this.btContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btContinue.BackgroundImage")));
			this.btContinue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btContinue.Dock")));
			this.btContinue.Enabled = ((bool)(resources.GetObject("btContinue.Enabled")));
			this.btContinue.FlatStyle = (System.Windows.Forms.FlatStyle)(resources.GetObject("btContinue.FlatStyle"));
			this.btContinue.Font = ((System.Drawing.Font)(resources.GetObject("btContinue.Font")));
			this.helpProvider.SetHelpKeyword(this.btContinue, resources.GetString("btContinue.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btContinue, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btContinue.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btContinue, resources.GetString("btContinue.HelpString"));
			this.btContinue.Image = ((System.Drawing.Image)(resources.GetObject("btContinue.Image")));
			this.btContinue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btContinue.ImageAlign")));
			this.btContinue.ImageIndex = ((int)(resources.GetObject("btContinue.ImageIndex")));
			this.btContinue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btContinue.ImeMode")));
			this.btContinue.Location = ((System.Drawing.Point)(resources.GetObject("btContinue.Location")));
			this.btContinue.Name = "btContinue";
			this.btContinue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btContinue.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btContinue, ((bool)(resources.GetObject("btContinue.ShowHelp"))));
			this.btContinue.Size = ((System.Drawing.Size)(resources.GetObject("btContinue.Size")));
			this.btContinue.TabIndex = ((int)(resources.GetObject("btContinue.TabIndex")));
			this.btContinue.Text = resources.GetString("btContinue.Text");
			this.btContinue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btContinue.TextAlign")));
			this.toolTip.SetToolTip(this.btContinue, resources.GetString("btContinue.ToolTip"));
			this.btContinue.Visible = ((bool)(resources.GetObject("btContinue.Visible")));
			this.btContinue.Click += new System.EventHandler(this.btContinue_Click);
			// 
			// ConversionSelectDialog
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.stExplanation);
			this.Controls.Add(this.btContinue);
			this.Controls.Add(this.gbOption);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ConversionSelectDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.gbOption.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public enum ConversionMode
		{
			ConvertNow,
			ConvertLater,
			NoConvert
		}

		/// <summary>
		/// Starts as ConvertNow to match rbConvertNow.Checked = true in InitializeComponent, so
		/// closing without clicking any radio button still returns the option shown as selected.
		/// </summary>
		ConversionMode selectedMode = ConversionMode.ConvertNow;
		public ConversionMode SelectedMode
		{
			get
			{
				return selectedMode;
			}
		}

		/// <summary>
		/// Closes without setting DialogResult, so SelectedMode is the only way the choice reaches
		/// the caller.
		/// </summary>
		private void btContinue_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void rbConvertNow_Click(object sender, EventArgs e)
		{
			selectedMode = ConversionMode.ConvertNow;
		}

		private void rbConvertLater_Click(object sender, EventArgs e)
		{
			selectedMode = ConversionMode.ConvertLater;
		}

		private void rbNoConvert_Click(object sender, EventArgs e)
		{
			selectedMode = ConversionMode.NoConvert;
		}
	}
}
