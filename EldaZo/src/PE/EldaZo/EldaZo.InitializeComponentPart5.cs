/*
 * Continues the form's designer setup: it loads each control's localized properties from
 * resources, wires event handlers, and then finishes initialization and layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using MsOutl85Lib;
using XPExplorerBar;

namespace PE.EldaZo
{
	/// <summary>
	/// Summary description for EldaZo.
	/// </summary>
	public partial class EldaZo : System.Windows.Forms.Form
	{
		#region Methods Region

		/// <summary>
		/// EndInit and ResumeLayout close this method, so any further setup of these controls must
		/// come before those calls.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EldaZo));
			this.btClear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btClear.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btClear, ((bool)(resources.GetObject("btClear.ShowHelp"))));
			this.btClear.Size = ((System.Drawing.Size)(resources.GetObject("btClear.Size")));
			this.btClear.TabIndex = ((int)(resources.GetObject("btClear.TabIndex")));
			this.btClear.Text = resources.GetString("btClear.Text");
			this.btClear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btClear.TextAlign")));
			this.toolTip.SetToolTip(this.btClear, resources.GetString("btClear.ToolTip"));
			this.btClear.Visible = ((bool)(resources.GetObject("btClear.Visible")));
			this.btClear.Click += new System.EventHandler(this.btClear_Click);
			// 
			// plRelevance
			// 
			this.plRelevance.AccessibleDescription = resources.GetString("plRelevance.AccessibleDescription");
			this.plRelevance.AccessibleName = resources.GetString("plRelevance.AccessibleName");
			this.plRelevance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plRelevance.Anchor")));
			this.plRelevance.AutoScroll = ((bool)(resources.GetObject("plRelevance.AutoScroll")));
			this.plRelevance.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plRelevance.AutoScrollMargin")));
			this.plRelevance.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plRelevance.AutoScrollMinSize")));
			this.plRelevance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plRelevance.BackgroundImage")));
			this.plRelevance.Controls.Add(this.gbMinRelevance);
			this.plRelevance.Controls.Add(this.gbKnowledgebases);
			this.plRelevance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plRelevance.Dock")));
			this.plRelevance.Enabled = ((bool)(resources.GetObject("plRelevance.Enabled")));
			this.plRelevance.Font = ((System.Drawing.Font)(resources.GetObject("plRelevance.Font")));
			this.helpProvider.SetHelpKeyword(this.plRelevance, resources.GetString("plRelevance.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plRelevance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plRelevance.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plRelevance, resources.GetString("plRelevance.HelpString"));
			this.plRelevance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plRelevance.ImeMode")));
			this.plRelevance.Location = ((System.Drawing.Point)(resources.GetObject("plRelevance.Location")));
			this.plRelevance.Name = "plRelevance";
			this.plRelevance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plRelevance.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plRelevance, ((bool)(resources.GetObject("plRelevance.ShowHelp"))));
			this.plRelevance.Size = ((System.Drawing.Size)(resources.GetObject("plRelevance.Size")));
			this.plRelevance.TabIndex = ((int)(resources.GetObject("plRelevance.TabIndex")));
			this.plRelevance.Text = resources.GetString("plRelevance.Text");
			this.toolTip.SetToolTip(this.plRelevance, resources.GetString("plRelevance.ToolTip"));
			this.plRelevance.Visible = ((bool)(resources.GetObject("plRelevance.Visible")));
			// 
			// gbMinRelevance
			// 
			this.gbMinRelevance.AccessibleDescription = resources.GetString("gbMinRelevance.AccessibleDescription");
			this.gbMinRelevance.AccessibleName = resources.GetString("gbMinRelevance.AccessibleName");
			this.gbMinRelevance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbMinRelevance.Anchor")));
			this.gbMinRelevance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbMinRelevance.BackgroundImage")));
			this.gbMinRelevance.Controls.Add(this.trbMinRelevanceSimple);
			this.gbMinRelevance.Controls.Add(this.tbMinRelevanceSimple);
			this.gbMinRelevance.Controls.Add(this.vsbMinRelevanceSimple);
			this.gbMinRelevance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbMinRelevance.Dock")));
			this.gbMinRelevance.Enabled = ((bool)(resources.GetObject("gbMinRelevance.Enabled")));
			this.gbMinRelevance.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbMinRelevance.Font = ((System.Drawing.Font)(resources.GetObject("gbMinRelevance.Font")));
			this.helpProvider.SetHelpKeyword(this.gbMinRelevance, resources.GetString("gbMinRelevance.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.gbMinRelevance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbMinRelevance.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.gbMinRelevance, resources.GetString("gbMinRelevance.HelpString"));
			this.gbMinRelevance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbMinRelevance.ImeMode")));
			this.gbMinRelevance.Location = ((System.Drawing.Point)(resources.GetObject("gbMinRelevance.Location")));
			this.gbMinRelevance.Name = "gbMinRelevance";
			this.gbMinRelevance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbMinRelevance.RightToLeft")));
			this.helpProvider.SetShowHelp(this.gbMinRelevance, ((bool)(resources.GetObject("gbMinRelevance.ShowHelp"))));
			this.gbMinRelevance.Size = ((System.Drawing.Size)(resources.GetObject("gbMinRelevance.Size")));
			this.gbMinRelevance.TabIndex = ((int)(resources.GetObject("gbMinRelevance.TabIndex")));
			this.gbMinRelevance.TabStop = false;
			this.gbMinRelevance.Text = resources.GetString("gbMinRelevance.Text");
			this.toolTip.SetToolTip(this.gbMinRelevance, resources.GetString("gbMinRelevance.ToolTip"));
			this.gbMinRelevance.Visible = ((bool)(resources.GetObject("gbMinRelevance.Visible")));
			// 
			// trbMinRelevanceSimple
			// 
			this.trbMinRelevanceSimple.AccessibleDescription = resources.GetString("trbMinRelevanceSimple.AccessibleDescription");
			this.trbMinRelevanceSimple.AccessibleName = resources.GetString("trbMinRelevanceSimple.AccessibleName");
			this.trbMinRelevanceSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trbMinRelevanceSimple.Anchor")));
			this.trbMinRelevanceSimple.AutoSize = false;
			this.trbMinRelevanceSimple.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trbMinRelevanceSimple.BackgroundImage")));
			this.trbMinRelevanceSimple.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trbMinRelevanceSimple.Dock")));
			this.trbMinRelevanceSimple.Enabled = ((bool)(resources.GetObject("trbMinRelevanceSimple.Enabled")));
			this.trbMinRelevanceSimple.Font = ((System.Drawing.Font)(resources.GetObject("trbMinRelevanceSimple.Font")));
			this.helpProvider.SetHelpKeyword(this.trbMinRelevanceSimple, resources.GetString("trbMinRelevanceSimple.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.trbMinRelevanceSimple, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trbMinRelevanceSimple.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.trbMinRelevanceSimple, resources.GetString("trbMinRelevanceSimple.HelpString"));
			this.trbMinRelevanceSimple.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trbMinRelevanceSimple.ImeMode")));
			this.trbMinRelevanceSimple.LargeChange = 10;
			this.trbMinRelevanceSimple.Location = ((System.Drawing.Point)(resources.GetObject("trbMinRelevanceSimple.Location")));
			this.trbMinRelevanceSimple.Maximum = MAX_MIN_RELEVANCE;
			this.trbMinRelevanceSimple.Name = "trbMinRelevanceSimple";
			this.trbMinRelevanceSimple.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trbMinRelevanceSimple.Orientation")));
			this.trbMinRelevanceSimple.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trbMinRelevanceSimple.RightToLeft")));
			this.helpProvider.SetShowHelp(this.trbMinRelevanceSimple, ((bool)(resources.GetObject("trbMinRelevanceSimple.ShowHelp"))));
			this.trbMinRelevanceSimple.Size = ((System.Drawing.Size)(resources.GetObject("trbMinRelevanceSimple.Size")));
			this.trbMinRelevanceSimple.SmallChange = 10;
			this.trbMinRelevanceSimple.TabIndex = ((int)(resources.GetObject("trbMinRelevanceSimple.TabIndex")));
			this.trbMinRelevanceSimple.Text = resources.GetString("trbMinRelevanceSimple.Text");
			this.trbMinRelevanceSimple.TickFrequency = 10;
			this.toolTip.SetToolTip(this.trbMinRelevanceSimple, resources.GetString("trbMinRelevanceSimple.ToolTip"));
			this.trbMinRelevanceSimple.Value = 87;
			this.trbMinRelevanceSimple.Visible = ((bool)(resources.GetObject("trbMinRelevanceSimple.Visible")));
			this.trbMinRelevanceSimple.Validated += new System.EventHandler(this.trbMinRelevanceSimple_Validated);
			this.trbMinRelevanceSimple.ValueChanged += new System.EventHandler(this.trbMinRelevanceSimple_ValueChanged);
			// 
			// tbMinRelevanceSimple
			// 
			this.tbMinRelevanceSimple.AccessibleDescription = resources.GetString("tbMinRelevanceSimple.AccessibleDescription");
			this.tbMinRelevanceSimple.AccessibleName = resources.GetString("tbMinRelevanceSimple.AccessibleName");
			this.tbMinRelevanceSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbMinRelevanceSimple.Anchor")));
			this.tbMinRelevanceSimple.AutoSize = ((bool)(resources.GetObject("tbMinRelevanceSimple.AutoSize")));
			this.tbMinRelevanceSimple.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbMinRelevanceSimple.BackgroundImage")));
			this.tbMinRelevanceSimple.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbMinRelevanceSimple.Dock")));
			this.tbMinRelevanceSimple.Enabled = ((bool)(resources.GetObject("tbMinRelevanceSimple.Enabled")));
			this.tbMinRelevanceSimple.Font = ((System.Drawing.Font)(resources.GetObject("tbMinRelevanceSimple.Font")));
			this.helpProvider.SetHelpKeyword(this.tbMinRelevanceSimple, resources.GetString("tbMinRelevanceSimple.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbMinRelevanceSimple, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbMinRelevanceSimple.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbMinRelevanceSimple, resources.GetString("tbMinRelevanceSimple.HelpString"));
			this.tbMinRelevanceSimple.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbMinRelevanceSimple.ImeMode")));
			this.tbMinRelevanceSimple.Location = ((System.Drawing.Point)(resources.GetObject("tbMinRelevanceSimple.Location")));
			this.tbMinRelevanceSimple.MaxLength = ((int)(resources.GetObject("tbMinRelevanceSimple.MaxLength")));
			this.tbMinRelevanceSimple.Multiline = ((bool)(resources.GetObject("tbMinRelevanceSimple.Multiline")));
			this.tbMinRelevanceSimple.Name = "tbMinRelevanceSimple";
			this.tbMinRelevanceSimple.PasswordChar = ((char)(resources.GetObject("tbMinRelevanceSimple.PasswordChar")));
			this.tbMinRelevanceSimple.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbMinRelevanceSimple.RightToLeft")));
			this.tbMinRelevanceSimple.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbMinRelevanceSimple.ScrollBars")));
			this.helpProvider.SetShowHelp(this.tbMinRelevanceSimple, ((bool)(resources.GetObject("tbMinRelevanceSimple.ShowHelp"))));
			this.tbMinRelevanceSimple.Size = ((System.Drawing.Size)(resources.GetObject("tbMinRelevanceSimple.Size")));
			this.tbMinRelevanceSimple.TabIndex = ((int)(resources.GetObject("tbMinRelevanceSimple.TabIndex")));
			this.tbMinRelevanceSimple.Text = resources.GetString("tbMinRelevanceSimple.Text");
			this.tbMinRelevanceSimple.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbMinRelevanceSimple.TextAlign")));
			this.toolTip.SetToolTip(this.tbMinRelevanceSimple, resources.GetString("tbMinRelevanceSimple.ToolTip"));
			this.tbMinRelevanceSimple.Visible = ((bool)(resources.GetObject("tbMinRelevanceSimple.Visible")));
			this.tbMinRelevanceSimple.WordWrap = ((bool)(resources.GetObject("tbMinRelevanceSimple.WordWrap")));
			this.tbMinRelevanceSimple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMinRelevanceSimple_KeyDown);
			this.tbMinRelevanceSimple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMinRelevanceSimple_KeyPress);
			this.tbMinRelevanceSimple.Validated += new System.EventHandler(this.tbMinRelevanceSimple_Validated);
			this.tbMinRelevanceSimple.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbMinRelevanceSimple_KeyUp);
			// 
			// vsbMinRelevanceSimple
			// 
			this.vsbMinRelevanceSimple.AccessibleDescription = resources.GetString("vsbMinRelevanceSimple.AccessibleDescription");
			this.vsbMinRelevanceSimple.AccessibleName = resources.GetString("vsbMinRelevanceSimple.AccessibleName");
			this.vsbMinRelevanceSimple.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("vsbMinRelevanceSimple.Anchor")));
			this.vsbMinRelevanceSimple.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vsbMinRelevanceSimple.BackgroundImage")));
			this.vsbMinRelevanceSimple.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("vsbMinRelevanceSimple.Dock")));
			this.vsbMinRelevanceSimple.Enabled = ((bool)(resources.GetObject("vsbMinRelevanceSimple.Enabled")));
			this.vsbMinRelevanceSimple.Font = ((System.Drawing.Font)(resources.GetObject("vsbMinRelevanceSimple.Font")));
			this.helpProvider.SetHelpKeyword(this.vsbMinRelevanceSimple, resources.GetString("vsbMinRelevanceSimple.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.vsbMinRelevanceSimple, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vsbMinRelevanceSimple.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.vsbMinRelevanceSimple, resources.GetString("vsbMinRelevanceSimple.HelpString"));
			this.vsbMinRelevanceSimple.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("vsbMinRelevanceSimple.ImeMode")));
			this.vsbMinRelevanceSimple.Location = ((System.Drawing.Point)(resources.GetObject("vsbMinRelevanceSimple.Location")));
			this.vsbMinRelevanceSimple.Name = "vsbMinRelevanceSimple";
			this.vsbMinRelevanceSimple.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("vsbMinRelevanceSimple.RightToLeft")));
			this.helpProvider.SetShowHelp(this.vsbMinRelevanceSimple, ((bool)(resources.GetObject("vsbMinRelevanceSimple.ShowHelp"))));
			this.vsbMinRelevanceSimple.Size = ((System.Drawing.Size)(resources.GetObject("vsbMinRelevanceSimple.Size")));
			this.vsbMinRelevanceSimple.TabIndex = ((int)(resources.GetObject("vsbMinRelevanceSimple.TabIndex")));
			this.toolTip.SetToolTip(this.vsbMinRelevanceSimple, resources.GetString("vsbMinRelevanceSimple.ToolTip"));
			this.vsbMinRelevanceSimple.Visible = ((bool)(resources.GetObject("vsbMinRelevanceSimple.Visible")));
			this.vsbMinRelevanceSimple.Validated += new System.EventHandler(this.vsbMinRelevanceSimple_Validated);
			this.vsbMinRelevanceSimple.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbMinRelevanceSimple_Scroll);
			// 
			// gbKnowledgebases
			// 
			this.gbKnowledgebases.AccessibleDescription = resources.GetString("gbKnowledgebases.AccessibleDescription");
			this.gbKnowledgebases.AccessibleName = resources.GetString("gbKnowledgebases.AccessibleName");
			this.gbKnowledgebases.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbKnowledgebases.Anchor")));
			this.gbKnowledgebases.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbKnowledgebases.BackgroundImage")));
			this.gbKnowledgebases.Controls.Add(this.cmbKnowledgebasesSimpleMode);
			this.gbKnowledgebases.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbKnowledgebases.Dock")));
			this.gbKnowledgebases.Enabled = ((bool)(resources.GetObject("gbKnowledgebases.Enabled")));
			this.gbKnowledgebases.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbKnowledgebases.Font = ((System.Drawing.Font)(resources.GetObject("gbKnowledgebases.Font")));
			this.helpProvider.SetHelpKeyword(this.gbKnowledgebases, resources.GetString("gbKnowledgebases.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.gbKnowledgebases, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbKnowledgebases.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.gbKnowledgebases, resources.GetString("gbKnowledgebases.HelpString"));
			this.gbKnowledgebases.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbKnowledgebases.ImeMode")));
			this.gbKnowledgebases.Location = ((System.Drawing.Point)(resources.GetObject("gbKnowledgebases.Location")));
			this.gbKnowledgebases.Name = "gbKnowledgebases";
			this.gbKnowledgebases.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbKnowledgebases.RightToLeft")));
			this.helpProvider.SetShowHelp(this.gbKnowledgebases, ((bool)(resources.GetObject("gbKnowledgebases.ShowHelp"))));
			this.gbKnowledgebases.Size = ((System.Drawing.Size)(resources.GetObject("gbKnowledgebases.Size")));
			this.gbKnowledgebases.TabIndex = ((int)(resources.GetObject("gbKnowledgebases.TabIndex")));
			this.gbKnowledgebases.TabStop = false;
			this.gbKnowledgebases.Text = resources.GetString("gbKnowledgebases.Text");
			this.toolTip.SetToolTip(this.gbKnowledgebases, resources.GetString("gbKnowledgebases.ToolTip"));
			this.gbKnowledgebases.Visible = ((bool)(resources.GetObject("gbKnowledgebases.Visible")));
			// 
			// cmbKnowledgebasesSimpleMode
			// 
			this.cmbKnowledgebasesSimpleMode.AccessibleDescription = resources.GetString("cmbKnowledgebasesSimpleMode.AccessibleDescription");
			this.cmbKnowledgebasesSimpleMode.AccessibleName = resources.GetString("cmbKnowledgebasesSimpleMode.AccessibleName");
			this.cmbKnowledgebasesSimpleMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbKnowledgebasesSimpleMode.Anchor")));
			this.cmbKnowledgebasesSimpleMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbKnowledgebasesSimpleMode.BackgroundImage")));
			this.cmbKnowledgebasesSimpleMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbKnowledgebasesSimpleMode.Dock")));
			this.cmbKnowledgebasesSimpleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbKnowledgebasesSimpleMode.Enabled = ((bool)(resources.GetObject("cmbKnowledgebasesSimpleMode.Enabled")));
			this.cmbKnowledgebasesSimpleMode.Font = ((System.Drawing.Font)(resources.GetObject("cmbKnowledgebasesSimpleMode.Font")));
			this.helpProvider.SetHelpKeyword(this.cmbKnowledgebasesSimpleMode, resources.GetString("cmbKnowledgebasesSimpleMode.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.cmbKnowledgebasesSimpleMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbKnowledgebasesSimpleMode.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.cmbKnowledgebasesSimpleMode, resources.GetString("cmbKnowledgebasesSimpleMode.HelpString"));
			this.cmbKnowledgebasesSimpleMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbKnowledgebasesSimpleMode.ImeMode")));
			this.cmbKnowledgebasesSimpleMode.IntegralHeight = ((bool)(resources.GetObject("cmbKnowledgebasesSimpleMode.IntegralHeight")));
			this.cmbKnowledgebasesSimpleMode.ItemHeight = ((int)(resources.GetObject("cmbKnowledgebasesSimpleMode.ItemHeight")));
			this.cmbKnowledgebasesSimpleMode.Location = ((System.Drawing.Point)(resources.GetObject("cmbKnowledgebasesSimpleMode.Location")));
			this.cmbKnowledgebasesSimpleMode.MaxDropDownItems = ((int)(resources.GetObject("cmbKnowledgebasesSimpleMode.MaxDropDownItems")));
			this.cmbKnowledgebasesSimpleMode.MaxLength = ((int)(resources.GetObject("cmbKnowledgebasesSimpleMode.MaxLength")));
			this.cmbKnowledgebasesSimpleMode.Name = "cmbKnowledgebasesSimpleMode";
			this.cmbKnowledgebasesSimpleMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbKnowledgebasesSimpleMode.RightToLeft")));
			this.helpProvider.SetShowHelp(this.cmbKnowledgebasesSimpleMode, ((bool)(resources.GetObject("cmbKnowledgebasesSimpleMode.ShowHelp"))));
			this.cmbKnowledgebasesSimpleMode.Size = ((System.Drawing.Size)(resources.GetObject("cmbKnowledgebasesSimpleMode.Size")));
			this.cmbKnowledgebasesSimpleMode.TabIndex = ((int)(resources.GetObject("cmbKnowledgebasesSimpleMode.TabIndex")));
			this.cmbKnowledgebasesSimpleMode.Text = resources.GetString("cmbKnowledgebasesSimpleMode.Text");
			this.toolTip.SetToolTip(this.cmbKnowledgebasesSimpleMode, resources.GetString("cmbKnowledgebasesSimpleMode.ToolTip"));
			this.cmbKnowledgebasesSimpleMode.Visible = ((bool)(resources.GetObject("cmbKnowledgebasesSimpleMode.Visible")));
			this.cmbKnowledgebasesSimpleMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKnowledgebasesSimpleMode_KeyDown);
			this.cmbKnowledgebasesSimpleMode.SelectionChangeCommitted += new System.EventHandler(this.cmbKnowledgebases_SelectionChangeCommitted);
			// 
			// plLogo
			// 
			this.plLogo.AccessibleDescription = resources.GetString("plLogo.AccessibleDescription");
			this.plLogo.AccessibleName = resources.GetString("plLogo.AccessibleName");
			this.plLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plLogo.Anchor")));
			this.plLogo.AutoScroll = ((bool)(resources.GetObject("plLogo.AutoScroll")));
			this.plLogo.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plLogo.AutoScrollMargin")));
			this.plLogo.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plLogo.AutoScrollMinSize")));
			this.plLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plLogo.BackgroundImage")));
			this.plLogo.Controls.Add(this.pbLogo);
			this.plLogo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plLogo.Dock")));
			this.plLogo.Enabled = ((bool)(resources.GetObject("plLogo.Enabled")));
			this.plLogo.Font = ((System.Drawing.Font)(resources.GetObject("plLogo.Font")));
			this.helpProvider.SetHelpKeyword(this.plLogo, resources.GetString("plLogo.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plLogo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plLogo.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plLogo, resources.GetString("plLogo.HelpString"));
			this.plLogo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plLogo.ImeMode")));
			this.plLogo.Location = ((System.Drawing.Point)(resources.GetObject("plLogo.Location")));
			this.plLogo.Name = "plLogo";
			this.plLogo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plLogo.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plLogo, ((bool)(resources.GetObject("plLogo.ShowHelp"))));
			this.plLogo.Size = ((System.Drawing.Size)(resources.GetObject("plLogo.Size")));
			this.plLogo.TabIndex = ((int)(resources.GetObject("plLogo.TabIndex")));
			this.plLogo.Text = resources.GetString("plLogo.Text");
			this.toolTip.SetToolTip(this.plLogo, resources.GetString("plLogo.ToolTip"));
			this.plLogo.Visible = ((bool)(resources.GetObject("plLogo.Visible")));
			// 
			// pbLogo
			// 
			this.pbLogo.AccessibleDescription = resources.GetString("pbLogo.AccessibleDescription");
			this.pbLogo.AccessibleName = resources.GetString("pbLogo.AccessibleName");
			this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbLogo.Anchor")));
			this.pbLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbLogo.BackgroundImage")));
			this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbLogo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbLogo.Dock")));
			this.pbLogo.Enabled = ((bool)(resources.GetObject("pbLogo.Enabled")));
			this.pbLogo.Font = ((System.Drawing.Font)(resources.GetObject("pbLogo.Font")));
			this.helpProvider.SetHelpKeyword(this.pbLogo, resources.GetString("pbLogo.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pbLogo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pbLogo.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pbLogo, resources.GetString("pbLogo.HelpString"));
			this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbLogo.ImeMode")));
			this.pbLogo.Location = ((System.Drawing.Point)(resources.GetObject("pbLogo.Location")));
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbLogo.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pbLogo, ((bool)(resources.GetObject("pbLogo.ShowHelp"))));
			this.pbLogo.Size = ((System.Drawing.Size)(resources.GetObject("pbLogo.Size")));
			this.pbLogo.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pbLogo.SizeMode")));
			this.pbLogo.TabIndex = ((int)(resources.GetObject("pbLogo.TabIndex")));
			this.pbLogo.TabStop = false;
			this.pbLogo.Text = resources.GetString("pbLogo.Text");
			this.toolTip.SetToolTip(this.pbLogo, resources.GetString("pbLogo.ToolTip"));
			this.pbLogo.Visible = ((bool)(resources.GetObject("pbLogo.Visible")));
			// 
			// spVertical
			// 
			this.spVertical.AccessibleDescription = resources.GetString("spVertical.AccessibleDescription");
			this.spVertical.AccessibleName = resources.GetString("spVertical.AccessibleName");
			this.spVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("spVertical.Anchor")));
			this.spVertical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("spVertical.BackgroundImage")));
			this.spVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("spVertical.Dock")));
			this.spVertical.Enabled = ((bool)(resources.GetObject("spVertical.Enabled")));
			this.spVertical.Font = ((System.Drawing.Font)(resources.GetObject("spVertical.Font")));
			this.helpProvider.SetHelpKeyword(this.spVertical, resources.GetString("spVertical.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.spVertical, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spVertical.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.spVertical, resources.GetString("spVertical.HelpString"));
			this.spVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("spVertical.ImeMode")));
			this.spVertical.Location = ((System.Drawing.Point)(resources.GetObject("spVertical.Location")));
			this.spVertical.MinExtra = ((int)(resources.GetObject("spVertical.MinExtra")));
			this.spVertical.MinSize = ((int)(resources.GetObject("spVertical.MinSize")));
			this.spVertical.Name = "spVertical";
			this.spVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("spVertical.RightToLeft")));
			this.helpProvider.SetShowHelp(this.spVertical, ((bool)(resources.GetObject("spVertical.ShowHelp"))));
			this.spVertical.Size = ((System.Drawing.Size)(resources.GetObject("spVertical.Size")));
			this.spVertical.TabIndex = ((int)(resources.GetObject("spVertical.TabIndex")));
			this.spVertical.TabStop = false;
			this.toolTip.SetToolTip(this.spVertical, resources.GetString("spVertical.ToolTip"));
			this.spVertical.Visible = ((bool)(resources.GetObject("spVertical.Visible")));
			this.spVertical.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spVertical_SplitterMoved);
			this.spVertical.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.spVertical_SplitterMoving);
			// 
			// cmResultlistResultActions
			// 
			this.cmResultlistResultActions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miStartAssignedApplication,
            this.miSeparator1,
            this.miSendViaMail,
            this.miPrint,
            this.miSaveToFolder,
            this.miSaveMailToFolder,
            this.miSeparator5,
            this.miOpenMail,
            this.miSeparator2,
            this.miOpenFolder,
            this.miSeparator3,
            this.miOpenArchive,
            this.miSaveArchiveToFolder,
            this.miSendArchiveViaMail,
            this.miSeparator4,
            this.miProperties});
			this.cmResultlistResultActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmResultlistResultActions.RightToLeft")));
			// 
			// miStartAssignedApplication
			// 
			this.miStartAssignedApplication.Enabled = ((bool)(resources.GetObject("miStartAssignedApplication.Enabled")));
			this.miStartAssignedApplication.Index = 0;
			this.miStartAssignedApplication.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miStartAssignedApplication.Shortcut")));
			this.miStartAssignedApplication.ShowShortcut = ((bool)(resources.GetObject("miStartAssignedApplication.ShowShortcut")));
			this.miStartAssignedApplication.Text = resources.GetString("miStartAssignedApplication.Text");
			this.miStartAssignedApplication.Visible = ((bool)(resources.GetObject("miStartAssignedApplication.Visible")));
			this.miStartAssignedApplication.Click += new System.EventHandler(this.startAssignedApplication);
			// 
			// miSeparator1
			// 
			this.miSeparator1.Enabled = ((bool)(resources.GetObject("miSeparator1.Enabled")));
			this.miSeparator1.Index = 1;
			this.miSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator1.Shortcut")));
			this.miSeparator1.ShowShortcut = ((bool)(resources.GetObject("miSeparator1.ShowShortcut")));
			this.miSeparator1.Text = resources.GetString("miSeparator1.Text");
			this.miSeparator1.Visible = ((bool)(resources.GetObject("miSeparator1.Visible")));
			// 
			// miSendViaMail
			// 
			this.miSendViaMail.Enabled = ((bool)(resources.GetObject("miSendViaMail.Enabled")));
			this.miSendViaMail.Index = 2;
			this.miSendViaMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSendViaMail.Shortcut")));
			this.miSendViaMail.ShowShortcut = ((bool)(resources.GetObject("miSendViaMail.ShowShortcut")));
			this.miSendViaMail.Text = resources.GetString("miSendViaMail.Text");
			this.miSendViaMail.Visible = ((bool)(resources.GetObject("miSendViaMail.Visible")));
			this.miSendViaMail.Click += new System.EventHandler(this.sendViaMail);
			// 
			// miPrint
			// 
			this.miPrint.Enabled = ((bool)(resources.GetObject("miPrint.Enabled")));
			this.miPrint.Index = 3;
			this.miPrint.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miPrint.Shortcut")));
			this.miPrint.ShowShortcut = ((bool)(resources.GetObject("miPrint.ShowShortcut")));
			this.miPrint.Text = resources.GetString("miPrint.Text");
			this.miPrint.Visible = ((bool)(resources.GetObject("miPrint.Visible")));
			this.miPrint.Click += new System.EventHandler(this.print);
			// 
			// miSaveToFolder
			// 
			this.miSaveToFolder.Enabled = ((bool)(resources.GetObject("miSaveToFolder.Enabled")));
			this.miSaveToFolder.Index = 4;
			this.miSaveToFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSaveToFolder.Shortcut")));
			this.miSaveToFolder.ShowShortcut = ((bool)(resources.GetObject("miSaveToFolder.ShowShortcut")));
			this.miSaveToFolder.Text = resources.GetString("miSaveToFolder.Text");
			this.miSaveToFolder.Visible = ((bool)(resources.GetObject("miSaveToFolder.Visible")));
			this.miSaveToFolder.Click += new System.EventHandler(this.saveToFolder);
			// 
			// miSaveMailToFolder
			// 
			this.miSaveMailToFolder.Enabled = ((bool)(resources.GetObject("miSaveMailToFolder.Enabled")));
			this.miSaveMailToFolder.Index = 5;
			this.miSaveMailToFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSaveMailToFolder.Shortcut")));
			this.miSaveMailToFolder.ShowShortcut = ((bool)(resources.GetObject("miSaveMailToFolder.ShowShortcut")));
			this.miSaveMailToFolder.Text = resources.GetString("miSaveMailToFolder.Text");
			this.miSaveMailToFolder.Visible = ((bool)(resources.GetObject("miSaveMailToFolder.Visible")));
			this.miSaveMailToFolder.Click += new System.EventHandler(this.saveMailToFolder);
			// 
			// miSeparator5
			// 
			this.miSeparator5.Enabled = ((bool)(resources.GetObject("miSeparator5.Enabled")));
			this.miSeparator5.Index = 6;
			this.miSeparator5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator5.Shortcut")));
			this.miSeparator5.ShowShortcut = ((bool)(resources.GetObject("miSeparator5.ShowShortcut")));
			this.miSeparator5.Text = resources.GetString("miSeparator5.Text");
			this.miSeparator5.Visible = ((bool)(resources.GetObject("miSeparator5.Visible")));
			// 
			// miOpenMail
			// 
			this.miOpenMail.Enabled = ((bool)(resources.GetObject("miOpenMail.Enabled")));
			this.miOpenMail.Index = 7;
			this.miOpenMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miOpenMail.Shortcut")));
			this.miOpenMail.ShowShortcut = ((bool)(resources.GetObject("miOpenMail.ShowShortcut")));
			this.miOpenMail.Text = resources.GetString("miOpenMail.Text");
			this.miOpenMail.Visible = ((bool)(resources.GetObject("miOpenMail.Visible")));
			this.miOpenMail.Click += new System.EventHandler(this.openMail);
			// 
			// miSeparator2
			// 
			this.miSeparator2.Enabled = ((bool)(resources.GetObject("miSeparator2.Enabled")));
			this.miSeparator2.Index = 8;
			this.miSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator2.Shortcut")));
			this.miSeparator2.ShowShortcut = ((bool)(resources.GetObject("miSeparator2.ShowShortcut")));
			this.miSeparator2.Text = resources.GetString("miSeparator2.Text");
			this.miSeparator2.Visible = ((bool)(resources.GetObject("miSeparator2.Visible")));
			// 
			// miOpenFolder
			// 
			this.miOpenFolder.Enabled = ((bool)(resources.GetObject("miOpenFolder.Enabled")));
			this.miOpenFolder.Index = 9;
			this.miOpenFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miOpenFolder.Shortcut")));
			this.miOpenFolder.ShowShortcut = ((bool)(resources.GetObject("miOpenFolder.ShowShortcut")));
			this.miOpenFolder.Text = resources.GetString("miOpenFolder.Text");
			this.miOpenFolder.Visible = ((bool)(resources.GetObject("miOpenFolder.Visible")));
			this.miOpenFolder.Click += new System.EventHandler(this.openFolder);
			// 
			// miSeparator3
			// 
			this.miSeparator3.Enabled = ((bool)(resources.GetObject("miSeparator3.Enabled")));
			this.miSeparator3.Index = 10;
			this.miSeparator3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator3.Shortcut")));
			this.miSeparator3.ShowShortcut = ((bool)(resources.GetObject("miSeparator3.ShowShortcut")));
			this.miSeparator3.Text = resources.GetString("miSeparator3.Text");
			this.miSeparator3.Visible = ((bool)(resources.GetObject("miSeparator3.Visible")));
			// 
			// miOpenArchive
			// 
			this.miOpenArchive.Enabled = ((bool)(resources.GetObject("miOpenArchive.Enabled")));
			this.miOpenArchive.Index = 11;
			this.miOpenArchive.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miOpenArchive.Shortcut")));
			this.miOpenArchive.ShowShortcut = ((bool)(resources.GetObject("miOpenArchive.ShowShortcut")));
			this.miOpenArchive.Text = resources.GetString("miOpenArchive.Text");
			this.miOpenArchive.Visible = ((bool)(resources.GetObject("miOpenArchive.Visible")));
			this.miOpenArchive.Click += new System.EventHandler(this.openArchive);
			// 
			// miSaveArchiveToFolder
			// 
			this.miSaveArchiveToFolder.Enabled = ((bool)(resources.GetObject("miSaveArchiveToFolder.Enabled")));
			this.miSaveArchiveToFolder.Index = 12;
			this.miSaveArchiveToFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSaveArchiveToFolder.Shortcut")));
			this.miSaveArchiveToFolder.ShowShortcut = ((bool)(resources.GetObject("miSaveArchiveToFolder.ShowShortcut")));
			this.miSaveArchiveToFolder.Text = resources.GetString("miSaveArchiveToFolder.Text");
			this.miSaveArchiveToFolder.Visible = ((bool)(resources.GetObject("miSaveArchiveToFolder.Visible")));
			this.miSaveArchiveToFolder.Click += new System.EventHandler(this.saveArchiveToFolder);
			// 
			// miSendArchiveViaMail
			// 
			this.miSendArchiveViaMail.Enabled = ((bool)(resources.GetObject("miSendArchiveViaMail.Enabled")));
			this.miSendArchiveViaMail.Index = 13;
			this.miSendArchiveViaMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSendArchiveViaMail.Shortcut")));
			this.miSendArchiveViaMail.ShowShortcut = ((bool)(resources.GetObject("miSendArchiveViaMail.ShowShortcut")));
			this.miSendArchiveViaMail.Text = resources.GetString("miSendArchiveViaMail.Text");
			this.miSendArchiveViaMail.Visible = ((bool)(resources.GetObject("miSendArchiveViaMail.Visible")));
			this.miSendArchiveViaMail.Click += new System.EventHandler(this.sendArchiveViaMail);
			// 
			// miSeparator4
			// 
			this.miSeparator4.Enabled = ((bool)(resources.GetObject("miSeparator4.Enabled")));
			this.miSeparator4.Index = 14;
			this.miSeparator4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator4.Shortcut")));
			this.miSeparator4.ShowShortcut = ((bool)(resources.GetObject("miSeparator4.ShowShortcut")));
			this.miSeparator4.Text = resources.GetString("miSeparator4.Text");
			this.miSeparator4.Visible = ((bool)(resources.GetObject("miSeparator4.Visible")));
			// 
			// miProperties
			// 
			this.miProperties.Enabled = ((bool)(resources.GetObject("miProperties.Enabled")));
			this.miProperties.Index = 15;
			this.miProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miProperties.Shortcut")));
			this.miProperties.ShowShortcut = ((bool)(resources.GetObject("miProperties.ShowShortcut")));
			this.miProperties.Text = resources.GetString("miProperties.Text");
			this.miProperties.Visible = ((bool)(resources.GetObject("miProperties.Visible")));
			this.miProperties.Click += new System.EventHandler(this.showProperties);
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// cmResultlistHeaderActions
			// 
			this.cmResultlistHeaderActions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miDocumentColumn,
            this.miTypeColumn,
            this.miFilenameColumn,
            this.miFoldernameColumn,
            this.miReceivedColumn,
            this.miModifiedColumn,
            this.miSizeColumn,
            this.miSubjectColumn,
            this.miSenderColumn,
            this.miRelevanceColumn});
			this.cmResultlistHeaderActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmResultlistHeaderActions.RightToLeft")));
			// 
			// miDocumentColumn
			// 
			this.miDocumentColumn.Enabled = ((bool)(resources.GetObject("miDocumentColumn.Enabled")));
			this.miDocumentColumn.Index = 0;
			this.miDocumentColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDocumentColumn.Shortcut")));
			this.miDocumentColumn.ShowShortcut = ((bool)(resources.GetObject("miDocumentColumn.ShowShortcut")));
			this.miDocumentColumn.Text = resources.GetString("miDocumentColumn.Text");
			this.miDocumentColumn.Visible = ((bool)(resources.GetObject("miDocumentColumn.Visible")));
			this.miDocumentColumn.Click += new System.EventHandler(this.mbiColumnDocument_Activate);
			// 
			// miTypeColumn
			// 
			this.miTypeColumn.Enabled = ((bool)(resources.GetObject("miTypeColumn.Enabled")));
			this.miTypeColumn.Index = 1;
			this.miTypeColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTypeColumn.Shortcut")));
			this.miTypeColumn.ShowShortcut = ((bool)(resources.GetObject("miTypeColumn.ShowShortcut")));
			this.miTypeColumn.Text = resources.GetString("miTypeColumn.Text");
			this.miTypeColumn.Visible = ((bool)(resources.GetObject("miTypeColumn.Visible")));
			this.miTypeColumn.Click += new System.EventHandler(this.mbiColumnType_Activate);
			// 
			// miFilenameColumn
			// 
			this.miFilenameColumn.Enabled = ((bool)(resources.GetObject("miFilenameColumn.Enabled")));
			this.miFilenameColumn.Index = 2;
			this.miFilenameColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFilenameColumn.Shortcut")));
			this.miFilenameColumn.ShowShortcut = ((bool)(resources.GetObject("miFilenameColumn.ShowShortcut")));
			this.miFilenameColumn.Text = resources.GetString("miFilenameColumn.Text");
			this.miFilenameColumn.Visible = ((bool)(resources.GetObject("miFilenameColumn.Visible")));
			this.miFilenameColumn.Click += new System.EventHandler(this.mbiColumnFilename_Activate);
			// 
			// miFoldernameColumn
			// 
			this.miFoldernameColumn.Enabled = ((bool)(resources.GetObject("miFoldernameColumn.Enabled")));
			this.miFoldernameColumn.Index = 3;
			this.miFoldernameColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFoldernameColumn.Shortcut")));
			this.miFoldernameColumn.ShowShortcut = ((bool)(resources.GetObject("miFoldernameColumn.ShowShortcut")));
			this.miFoldernameColumn.Text = resources.GetString("miFoldernameColumn.Text");
			this.miFoldernameColumn.Visible = ((bool)(resources.GetObject("miFoldernameColumn.Visible")));
			this.miFoldernameColumn.Click += new System.EventHandler(this.mbiColumnFoldername_Activate);
			// 
			// miReceivedColumn
			// 
			this.miReceivedColumn.Enabled = ((bool)(resources.GetObject("miReceivedColumn.Enabled")));
			this.miReceivedColumn.Index = 4;
			this.miReceivedColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miReceivedColumn.Shortcut")));
			this.miReceivedColumn.ShowShortcut = ((bool)(resources.GetObject("miReceivedColumn.ShowShortcut")));
			this.miReceivedColumn.Text = resources.GetString("miReceivedColumn.Text");
			this.miReceivedColumn.Visible = ((bool)(resources.GetObject("miReceivedColumn.Visible")));
			this.miReceivedColumn.Click += new System.EventHandler(this.mbiColumnReceived_Activate);
			// 
			// miModifiedColumn
			// 
			this.miModifiedColumn.Enabled = ((bool)(resources.GetObject("miModifiedColumn.Enabled")));
			this.miModifiedColumn.Index = 5;
			this.miModifiedColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miModifiedColumn.Shortcut")));
			this.miModifiedColumn.ShowShortcut = ((bool)(resources.GetObject("miModifiedColumn.ShowShortcut")));
			this.miModifiedColumn.Text = resources.GetString("miModifiedColumn.Text");
			this.miModifiedColumn.Visible = ((bool)(resources.GetObject("miModifiedColumn.Visible")));
			this.miModifiedColumn.Click += new System.EventHandler(this.mbiColumnModified_Activate);
			// 
			// miSizeColumn
			// 
			this.miSizeColumn.Enabled = ((bool)(resources.GetObject("miSizeColumn.Enabled")));
			this.miSizeColumn.Index = 6;
			this.miSizeColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSizeColumn.Shortcut")));
			this.miSizeColumn.ShowShortcut = ((bool)(resources.GetObject("miSizeColumn.ShowShortcut")));
			this.miSizeColumn.Text = resources.GetString("miSizeColumn.Text");
			this.miSizeColumn.Visible = ((bool)(resources.GetObject("miSizeColumn.Visible")));
			this.miSizeColumn.Click += new System.EventHandler(this.mbiColumnSize_Activate);
			// 
			// miSubjectColumn
			// 
			this.miSubjectColumn.Enabled = ((bool)(resources.GetObject("miSubjectColumn.Enabled")));
			this.miSubjectColumn.Index = 7;
			this.miSubjectColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSubjectColumn.Shortcut")));
			this.miSubjectColumn.ShowShortcut = ((bool)(resources.GetObject("miSubjectColumn.ShowShortcut")));
			this.miSubjectColumn.Text = resources.GetString("miSubjectColumn.Text");
			this.miSubjectColumn.Visible = ((bool)(resources.GetObject("miSubjectColumn.Visible")));
			this.miSubjectColumn.Click += new System.EventHandler(this.mbiColumnSubject_Activate);
			// 
			// miSenderColumn
			// 
			this.miSenderColumn.Enabled = ((bool)(resources.GetObject("miSenderColumn.Enabled")));
			this.miSenderColumn.Index = 8;
			this.miSenderColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSenderColumn.Shortcut")));
			this.miSenderColumn.ShowShortcut = ((bool)(resources.GetObject("miSenderColumn.ShowShortcut")));
			this.miSenderColumn.Text = resources.GetString("miSenderColumn.Text");
			this.miSenderColumn.Visible = ((bool)(resources.GetObject("miSenderColumn.Visible")));
			this.miSenderColumn.Click += new System.EventHandler(this.mbiColumnSender_Activate);
			// 
			// miRelevanceColumn
			// 
			this.miRelevanceColumn.Enabled = ((bool)(resources.GetObject("miRelevanceColumn.Enabled")));
			this.miRelevanceColumn.Index = 9;
			this.miRelevanceColumn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRelevanceColumn.Shortcut")));
			this.miRelevanceColumn.ShowShortcut = ((bool)(resources.GetObject("miRelevanceColumn.ShowShortcut")));
			this.miRelevanceColumn.Text = resources.GetString("miRelevanceColumn.Text");
			this.miRelevanceColumn.Visible = ((bool)(resources.GetObject("miRelevanceColumn.Visible")));
			this.miRelevanceColumn.Click += new System.EventHandler(this.mbiColumnRelevance_Activate);
			// 
			// trayIcon
			// 
			this.trayIcon.ContextMenu = this.cmTrayIcon;
			this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
			this.trayIcon.Text = resources.GetString("trayIcon.Text");
			this.trayIcon.Visible = ((bool)(resources.GetObject("trayIcon.Visible")));
			this.trayIcon.Click += new System.EventHandler(this.trayIcon_Click);
			// 
			// cmTrayIcon
			// 
			this.cmTrayIcon.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miTrayIconExit});
			this.cmTrayIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmTrayIcon.RightToLeft")));
			// 
			// miTrayIconExit
			// 
			this.miTrayIconExit.Enabled = ((bool)(resources.GetObject("miTrayIconExit.Enabled")));
			this.miTrayIconExit.Index = 0;
			this.miTrayIconExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTrayIconExit.Shortcut")));
			this.miTrayIconExit.ShowShortcut = ((bool)(resources.GetObject("miTrayIconExit.ShowShortcut")));
			this.miTrayIconExit.Text = resources.GetString("miTrayIconExit.Text");
			this.miTrayIconExit.Visible = ((bool)(resources.GetObject("miTrayIconExit.Visible")));
			this.miTrayIconExit.Click += new System.EventHandler(this.miTrayIconExit_Click);
			// 
			// EldaZo
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScale = false;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.spVertical);
			this.Controls.Add(this.plSearchResultsViewer);
			this.Controls.Add(this.tpContextPanel);
			this.Controls.Add(this.leftSandBarDock);
			this.Controls.Add(this.rightSandBarDock);
			this.Controls.Add(this.bottomSandBarDock);
			this.Controls.Add(this.topSandBarDock);
			this.Controls.Add(this.stbStatus);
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
			this.Name = "EldaZo";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Resize += new System.EventHandler(this.EldaZo_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.EldaZo_Closing);
			this.Load += new System.EventHandler(this.EldaZo_Load);
			this.LocationChanged += new System.EventHandler(this.EldaZo_LocationChanged);
			((System.ComponentModel.ISupportInitialize)(this.stbpStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpDocumentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpNumberOfResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpSpace)).EndInit();
			this.topSandBarDock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tpContextPanel)).EndInit();
			this.tpContextPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expKnowledgebases)).EndInit();
			this.expKnowledgebases.ResumeLayout(false);
			this.gbMaintenance.ResumeLayout(false);
			this.gbUpdate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expRelevantWords)).EndInit();
			this.expRelevantWords.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expSearchParameter)).EndInit();
			this.expSearchParameter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trbMinRelevanceAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.expFilter)).EndInit();
			this.expFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expContextActions)).EndInit();
			this.expContextActions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expChart)).EndInit();
			this.expChart.ResumeLayout(false);
			this.plSearchResultsViewer.ResumeLayout(false);
			this.plViewer.ResumeLayout(false);
			this.plSearch.ResumeLayout(false);
			this.plSearchText.ResumeLayout(false);
			this.plRelevance.ResumeLayout(false);
			this.gbMinRelevance.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trbMinRelevanceSimple)).EndInit();
			this.gbKnowledgebases.ResumeLayout(false);
			this.plLogo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
