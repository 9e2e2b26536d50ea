/*
 * Sets up the form's toolbar buttons, chart, search panel, result list and viewer from localized
 * resources, nests the panels and connects their events to the form's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Controls.ChartControl;
using CYRANIA.Controls.HelperControls;
using CYRANIA.Controls.AttributesControl;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Logging;
using XPExplorerBar;


namespace PE.EldaZo
{
	/// <summary>
	/// Main window for the AssaViewer.
	/// </summary>
	public partial class EldaZo : System.Windows.Forms.Form
	{
		#region Toolbuttons
        /// <summary>
        /// Each lookup key is the control name plus the property, so a renamed control needs
        /// matching resource entries, or unboxing a missing value-type entry throws.
        /// </summary>
        private void InitializeComponentPart4()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EldaZo));
			this.tiOpenMail.Location = ((System.Drawing.Point)(resources.GetObject("tiOpenMail.Location")));
			this.tiOpenMail.Name = "tiOpenMail";
			this.tiOpenMail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiOpenMail.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiOpenMail, ((bool)(resources.GetObject("tiOpenMail.ShowHelp"))));
			this.tiOpenMail.Size = ((System.Drawing.Size)(resources.GetObject("tiOpenMail.Size")));
			this.tiOpenMail.TabIndex = ((int)(resources.GetObject("tiOpenMail.TabIndex")));
			this.tiOpenMail.Text = resources.GetString("tiOpenMail.Text");
			this.tiOpenMail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiOpenMail.TextAlign")));
			this.toolTip.SetToolTip(this.tiOpenMail, resources.GetString("tiOpenMail.ToolTip"));
			this.tiOpenMail.Visible = ((bool)(resources.GetObject("tiOpenMail.Visible")));
			this.tiOpenMail.Click += new System.EventHandler(this.openMail);
			// 
			// tiOpenFolder
			// 
			this.tiOpenFolder.AccessibleDescription = resources.GetString("tiOpenFolder.AccessibleDescription");
			this.tiOpenFolder.AccessibleName = resources.GetString("tiOpenFolder.AccessibleName");
			this.tiOpenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiOpenFolder.Anchor")));
			this.tiOpenFolder.BackColor = System.Drawing.Color.Transparent;
			this.tiOpenFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiOpenFolder.Dock")));
			this.tiOpenFolder.Enabled = ((bool)(resources.GetObject("tiOpenFolder.Enabled")));
			this.tiOpenFolder.Font = ((System.Drawing.Font)(resources.GetObject("tiOpenFolder.Font")));
			this.helpProvider.SetHelpKeyword(this.tiOpenFolder, resources.GetString("tiOpenFolder.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tiOpenFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiOpenFolder.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tiOpenFolder, resources.GetString("tiOpenFolder.HelpString"));
			this.tiOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("tiOpenFolder.Image")));
			this.tiOpenFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiOpenFolder.ImageAlign")));
			this.tiOpenFolder.ImageIndex = ((int)(resources.GetObject("tiOpenFolder.ImageIndex")));
			this.tiOpenFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiOpenFolder.ImeMode")));
			this.tiOpenFolder.Location = ((System.Drawing.Point)(resources.GetObject("tiOpenFolder.Location")));
			this.tiOpenFolder.Name = "tiOpenFolder";
			this.tiOpenFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiOpenFolder.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiOpenFolder, ((bool)(resources.GetObject("tiOpenFolder.ShowHelp"))));
			this.tiOpenFolder.Size = ((System.Drawing.Size)(resources.GetObject("tiOpenFolder.Size")));
			this.tiOpenFolder.TabIndex = ((int)(resources.GetObject("tiOpenFolder.TabIndex")));
			this.tiOpenFolder.Text = resources.GetString("tiOpenFolder.Text");
			this.tiOpenFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiOpenFolder.TextAlign")));
			this.toolTip.SetToolTip(this.tiOpenFolder, resources.GetString("tiOpenFolder.ToolTip"));
			this.tiOpenFolder.Visible = ((bool)(resources.GetObject("tiOpenFolder.Visible")));
			this.tiOpenFolder.Click += new System.EventHandler(this.openFolder);
			// 
			// tiOpenArchive
			// 
			this.tiOpenArchive.AccessibleDescription = resources.GetString("tiOpenArchive.AccessibleDescription");
			this.tiOpenArchive.AccessibleName = resources.GetString("tiOpenArchive.AccessibleName");
			this.tiOpenArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiOpenArchive.Anchor")));
			this.tiOpenArchive.BackColor = System.Drawing.Color.Transparent;
			this.tiOpenArchive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiOpenArchive.Dock")));
			this.tiOpenArchive.Enabled = ((bool)(resources.GetObject("tiOpenArchive.Enabled")));
			this.tiOpenArchive.Font = ((System.Drawing.Font)(resources.GetObject("tiOpenArchive.Font")));
			this.helpProvider.SetHelpKeyword(this.tiOpenArchive, resources.GetString("tiOpenArchive.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tiOpenArchive, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiOpenArchive.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tiOpenArchive, resources.GetString("tiOpenArchive.HelpString"));
			this.tiOpenArchive.Image = ((System.Drawing.Image)(resources.GetObject("tiOpenArchive.Image")));
			this.tiOpenArchive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiOpenArchive.ImageAlign")));
			this.tiOpenArchive.ImageIndex = ((int)(resources.GetObject("tiOpenArchive.ImageIndex")));
			this.tiOpenArchive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiOpenArchive.ImeMode")));
			this.tiOpenArchive.Location = ((System.Drawing.Point)(resources.GetObject("tiOpenArchive.Location")));
			this.tiOpenArchive.Name = "tiOpenArchive";
			this.tiOpenArchive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiOpenArchive.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiOpenArchive, ((bool)(resources.GetObject("tiOpenArchive.ShowHelp"))));
			this.tiOpenArchive.Size = ((System.Drawing.Size)(resources.GetObject("tiOpenArchive.Size")));
			this.tiOpenArchive.TabIndex = ((int)(resources.GetObject("tiOpenArchive.TabIndex")));
			this.tiOpenArchive.Text = resources.GetString("tiOpenArchive.Text");
			this.tiOpenArchive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiOpenArchive.TextAlign")));
			this.toolTip.SetToolTip(this.tiOpenArchive, resources.GetString("tiOpenArchive.ToolTip"));
			this.tiOpenArchive.Visible = ((bool)(resources.GetObject("tiOpenArchive.Visible")));
			this.tiOpenArchive.Click += new System.EventHandler(this.openArchive);
			// 
			// tiSaveArchive
			// 
			this.tiSaveArchive.AccessibleDescription = resources.GetString("tiSaveArchive.AccessibleDescription");
			this.tiSaveArchive.AccessibleName = resources.GetString("tiSaveArchive.AccessibleName");
			this.tiSaveArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiSaveArchive.Anchor")));
			this.tiSaveArchive.BackColor = System.Drawing.Color.Transparent;
			this.tiSaveArchive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiSaveArchive.Dock")));
			this.tiSaveArchive.Enabled = ((bool)(resources.GetObject("tiSaveArchive.Enabled")));
			this.tiSaveArchive.Font = ((System.Drawing.Font)(resources.GetObject("tiSaveArchive.Font")));
			this.helpProvider.SetHelpKeyword(this.tiSaveArchive, resources.GetString("tiSaveArchive.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tiSaveArchive, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiSaveArchive.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tiSaveArchive, resources.GetString("tiSaveArchive.HelpString"));
			this.tiSaveArchive.Image = ((System.Drawing.Image)(resources.GetObject("tiSaveArchive.Image")));
			this.tiSaveArchive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSaveArchive.ImageAlign")));
			this.tiSaveArchive.ImageIndex = ((int)(resources.GetObject("tiSaveArchive.ImageIndex")));
			this.tiSaveArchive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiSaveArchive.ImeMode")));
			this.tiSaveArchive.Location = ((System.Drawing.Point)(resources.GetObject("tiSaveArchive.Location")));
			this.tiSaveArchive.Name = "tiSaveArchive";
			this.tiSaveArchive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiSaveArchive.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiSaveArchive, ((bool)(resources.GetObject("tiSaveArchive.ShowHelp"))));
			this.tiSaveArchive.Size = ((System.Drawing.Size)(resources.GetObject("tiSaveArchive.Size")));
			this.tiSaveArchive.TabIndex = ((int)(resources.GetObject("tiSaveArchive.TabIndex")));
			this.tiSaveArchive.Text = resources.GetString("tiSaveArchive.Text");
			this.tiSaveArchive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSaveArchive.TextAlign")));
			this.toolTip.SetToolTip(this.tiSaveArchive, resources.GetString("tiSaveArchive.ToolTip"));
			this.tiSaveArchive.Visible = ((bool)(resources.GetObject("tiSaveArchive.Visible")));
			this.tiSaveArchive.Click += new System.EventHandler(this.saveArchiveToFolder);
			// 
			// tiSendArchive
			// 
			this.tiSendArchive.AccessibleDescription = resources.GetString("tiSendArchive.AccessibleDescription");
			this.tiSendArchive.AccessibleName = resources.GetString("tiSendArchive.AccessibleName");
			this.tiSendArchive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiSendArchive.Anchor")));
			this.tiSendArchive.BackColor = System.Drawing.Color.Transparent;
			this.tiSendArchive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiSendArchive.Dock")));
			this.tiSendArchive.Enabled = ((bool)(resources.GetObject("tiSendArchive.Enabled")));
			this.tiSendArchive.Font = ((System.Drawing.Font)(resources.GetObject("tiSendArchive.Font")));
			this.helpProvider.SetHelpKeyword(this.tiSendArchive, resources.GetString("tiSendArchive.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tiSendArchive, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiSendArchive.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tiSendArchive, resources.GetString("tiSendArchive.HelpString"));
			this.tiSendArchive.Image = ((System.Drawing.Image)(resources.GetObject("tiSendArchive.Image")));
			this.tiSendArchive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSendArchive.ImageAlign")));
			this.tiSendArchive.ImageIndex = ((int)(resources.GetObject("tiSendArchive.ImageIndex")));
			this.tiSendArchive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiSendArchive.ImeMode")));
			this.tiSendArchive.Location = ((System.Drawing.Point)(resources.GetObject("tiSendArchive.Location")));
			this.tiSendArchive.Name = "tiSendArchive";
			this.tiSendArchive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiSendArchive.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiSendArchive, ((bool)(resources.GetObject("tiSendArchive.ShowHelp"))));
			this.tiSendArchive.Size = ((System.Drawing.Size)(resources.GetObject("tiSendArchive.Size")));
			this.tiSendArchive.TabIndex = ((int)(resources.GetObject("tiSendArchive.TabIndex")));
			this.tiSendArchive.Text = resources.GetString("tiSendArchive.Text");
			this.tiSendArchive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSendArchive.TextAlign")));
			this.toolTip.SetToolTip(this.tiSendArchive, resources.GetString("tiSendArchive.ToolTip"));
			this.tiSendArchive.Visible = ((bool)(resources.GetObject("tiSendArchive.Visible")));
			this.tiSendArchive.Click += new System.EventHandler(this.sendArchiveViaMail);
			// 
			// tiProperties
			// 
			this.tiProperties.AccessibleDescription = resources.GetString("tiProperties.AccessibleDescription");
			this.tiProperties.AccessibleName = resources.GetString("tiProperties.AccessibleName");
			this.tiProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiProperties.Anchor")));
			this.tiProperties.BackColor = System.Drawing.Color.Transparent;
			this.tiProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiProperties.Dock")));
			this.tiProperties.Enabled = ((bool)(resources.GetObject("tiProperties.Enabled")));
			this.tiProperties.Font = ((System.Drawing.Font)(resources.GetObject("tiProperties.Font")));
			this.helpProvider.SetHelpKeyword(this.tiProperties, resources.GetString("tiProperties.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tiProperties, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiProperties.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tiProperties, resources.GetString("tiProperties.HelpString"));
			this.tiProperties.Image = ((System.Drawing.Image)(resources.GetObject("tiProperties.Image")));
			this.tiProperties.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiProperties.ImageAlign")));
			this.tiProperties.ImageIndex = ((int)(resources.GetObject("tiProperties.ImageIndex")));
			this.tiProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiProperties.ImeMode")));
			this.tiProperties.Location = ((System.Drawing.Point)(resources.GetObject("tiProperties.Location")));
			this.tiProperties.Name = "tiProperties";
			this.tiProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiProperties.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tiProperties, ((bool)(resources.GetObject("tiProperties.ShowHelp"))));
			this.tiProperties.Size = ((System.Drawing.Size)(resources.GetObject("tiProperties.Size")));
			this.tiProperties.TabIndex = ((int)(resources.GetObject("tiProperties.TabIndex")));
			this.tiProperties.Text = resources.GetString("tiProperties.Text");
			this.tiProperties.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiProperties.TextAlign")));
			this.toolTip.SetToolTip(this.tiProperties, resources.GetString("tiProperties.ToolTip"));
			this.tiProperties.Visible = ((bool)(resources.GetObject("tiProperties.Visible")));
			this.tiProperties.Click += new System.EventHandler(this.showProperties);
			// 
			// expChart
			// 
			this.expChart.AccessibleDescription = resources.GetString("expChart.AccessibleDescription");
			this.expChart.AccessibleName = resources.GetString("expChart.AccessibleName");
			this.expChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expChart.Anchor")));
			this.expChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expChart.Dock")));
			this.expChart.Enabled = ((bool)(resources.GetObject("expChart.Enabled")));
			this.expChart.ExpandedHeight = 190;
			this.expChart.Font = ((System.Drawing.Font)(resources.GetObject("expChart.Font")));
			this.helpProvider.SetHelpKeyword(this.expChart, resources.GetString("expChart.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.expChart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("expChart.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.expChart, resources.GetString("expChart.HelpString"));
			this.expChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expChart.ImeMode")));
			this.expChart.Items.AddRange(new System.Windows.Forms.Control[] {
																				this.chartControl});
			this.expChart.Location = ((System.Drawing.Point)(resources.GetObject("expChart.Location")));
			this.expChart.Name = "expChart";
			this.expChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expChart.RightToLeft")));
			this.helpProvider.SetShowHelp(this.expChart, ((bool)(resources.GetObject("expChart.ShowHelp"))));
			this.expChart.Size = ((System.Drawing.Size)(resources.GetObject("expChart.Size")));
			this.expChart.TabIndex = ((int)(resources.GetObject("expChart.TabIndex")));
			this.expChart.Text = resources.GetString("expChart.Text");
			this.toolTip.SetToolTip(this.expChart, resources.GetString("expChart.ToolTip"));
			this.expChart.UseDefaultTabHandling = false;
			this.expChart.Visible = ((bool)(resources.GetObject("expChart.Visible")));
			// 
			// chartControl
			// 
			this.chartControl.AccessibleDescription = resources.GetString("chartControl.AccessibleDescription");
			this.chartControl.AccessibleName = resources.GetString("chartControl.AccessibleName");
			this.chartControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chartControl.Anchor")));
			this.chartControl.AntiAlias = true;
			this.chartControl.AutoScroll = ((bool)(resources.GetObject("chartControl.AutoScroll")));
			this.chartControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("chartControl.AutoScrollMargin")));
			this.chartControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("chartControl.AutoScrollMinSize")));
			this.chartControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chartControl.BackgroundImage")));
			this.chartControl.BeamColor = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(111)), ((System.Byte)(30)));
			this.chartControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chartControl.Dock")));
			this.chartControl.Enabled = ((bool)(resources.GetObject("chartControl.Enabled")));
			this.chartControl.Font = ((System.Drawing.Font)(resources.GetObject("chartControl.Font")));
			this.helpProvider.SetHelpKeyword(this.chartControl, resources.GetString("chartControl.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chartControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chartControl.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chartControl, resources.GetString("chartControl.HelpString"));
			this.chartControl.HorizontalGrid = false;
			this.chartControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chartControl.ImeMode")));
			this.chartControl.Location = ((System.Drawing.Point)(resources.GetObject("chartControl.Location")));
			this.chartControl.Name = "chartControl";
			this.chartControl.PenColor = System.Drawing.Color.Black;
			this.chartControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chartControl.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chartControl, ((bool)(resources.GetObject("chartControl.ShowHelp"))));
			this.chartControl.Size = ((System.Drawing.Size)(resources.GetObject("chartControl.Size")));
			this.chartControl.TabIndex = ((int)(resources.GetObject("chartControl.TabIndex")));
			this.toolTip.SetToolTip(this.chartControl, resources.GetString("chartControl.ToolTip"));
			this.chartControl.Visible = ((bool)(resources.GetObject("chartControl.Visible")));
			// 
			// plSearchResultsViewer
			// 
			this.plSearchResultsViewer.AccessibleDescription = resources.GetString("plSearchResultsViewer.AccessibleDescription");
			this.plSearchResultsViewer.AccessibleName = resources.GetString("plSearchResultsViewer.AccessibleName");
			this.plSearchResultsViewer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSearchResultsViewer.Anchor")));
			this.plSearchResultsViewer.AutoScroll = ((bool)(resources.GetObject("plSearchResultsViewer.AutoScroll")));
			this.plSearchResultsViewer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSearchResultsViewer.AutoScrollMargin")));
			this.plSearchResultsViewer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSearchResultsViewer.AutoScrollMinSize")));
			this.plSearchResultsViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSearchResultsViewer.BackgroundImage")));
			this.plSearchResultsViewer.Controls.Add(this.plViewer);
			this.plSearchResultsViewer.Controls.Add(this.spHorizontal);
			this.plSearchResultsViewer.Controls.Add(this.plResults);
			this.plSearchResultsViewer.Controls.Add(this.plSearch);
			this.plSearchResultsViewer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSearchResultsViewer.Dock")));
			this.plSearchResultsViewer.Enabled = ((bool)(resources.GetObject("plSearchResultsViewer.Enabled")));
			this.plSearchResultsViewer.Font = ((System.Drawing.Font)(resources.GetObject("plSearchResultsViewer.Font")));
			this.helpProvider.SetHelpKeyword(this.plSearchResultsViewer, resources.GetString("plSearchResultsViewer.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plSearchResultsViewer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plSearchResultsViewer.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plSearchResultsViewer, resources.GetString("plSearchResultsViewer.HelpString"));
			this.plSearchResultsViewer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSearchResultsViewer.ImeMode")));
			this.plSearchResultsViewer.Location = ((System.Drawing.Point)(resources.GetObject("plSearchResultsViewer.Location")));
			this.plSearchResultsViewer.Name = "plSearchResultsViewer";
			this.plSearchResultsViewer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSearchResultsViewer.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plSearchResultsViewer, ((bool)(resources.GetObject("plSearchResultsViewer.ShowHelp"))));
			this.plSearchResultsViewer.Size = ((System.Drawing.Size)(resources.GetObject("plSearchResultsViewer.Size")));
			this.plSearchResultsViewer.TabIndex = ((int)(resources.GetObject("plSearchResultsViewer.TabIndex")));
			this.plSearchResultsViewer.Text = resources.GetString("plSearchResultsViewer.Text");
			this.toolTip.SetToolTip(this.plSearchResultsViewer, resources.GetString("plSearchResultsViewer.ToolTip"));
			this.plSearchResultsViewer.Visible = ((bool)(resources.GetObject("plSearchResultsViewer.Visible")));
			// 
			// plViewer
			// 
			this.plViewer.AccessibleDescription = resources.GetString("plViewer.AccessibleDescription");
			this.plViewer.AccessibleName = resources.GetString("plViewer.AccessibleName");
			this.plViewer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plViewer.Anchor")));
			this.plViewer.AutoScroll = ((bool)(resources.GetObject("plViewer.AutoScroll")));
			this.plViewer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plViewer.AutoScrollMargin")));
			this.plViewer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plViewer.AutoScrollMinSize")));
			this.plViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plViewer.BackgroundImage")));
			this.plViewer.Controls.Add(this.viewerControl);
			this.plViewer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plViewer.Dock")));
			this.plViewer.Enabled = ((bool)(resources.GetObject("plViewer.Enabled")));
			this.plViewer.Font = ((System.Drawing.Font)(resources.GetObject("plViewer.Font")));
			this.helpProvider.SetHelpKeyword(this.plViewer, resources.GetString("plViewer.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plViewer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plViewer.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plViewer, resources.GetString("plViewer.HelpString"));
			this.plViewer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plViewer.ImeMode")));
			this.plViewer.Location = ((System.Drawing.Point)(resources.GetObject("plViewer.Location")));
			this.plViewer.Name = "plViewer";
			this.plViewer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plViewer.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plViewer, ((bool)(resources.GetObject("plViewer.ShowHelp"))));
			this.plViewer.Size = ((System.Drawing.Size)(resources.GetObject("plViewer.Size")));
			this.plViewer.TabIndex = ((int)(resources.GetObject("plViewer.TabIndex")));
			this.plViewer.Text = resources.GetString("plViewer.Text");
			this.toolTip.SetToolTip(this.plViewer, resources.GetString("plViewer.ToolTip"));
			this.plViewer.Visible = ((bool)(resources.GetObject("plViewer.Visible")));
			// 
			// viewerControl
			// 
			this.viewerControl.AccessibleDescription = resources.GetString("viewerControl.AccessibleDescription");
			this.viewerControl.AccessibleName = resources.GetString("viewerControl.AccessibleName");
			this.viewerControl.AdobeForPdf = false;
			this.viewerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("viewerControl.Anchor")));
			this.viewerControl.AutoScroll = ((bool)(resources.GetObject("viewerControl.AutoScroll")));
			this.viewerControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("viewerControl.AutoScrollMargin")));
			this.viewerControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("viewerControl.AutoScrollMinSize")));
			this.viewerControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("viewerControl.BackgroundImage")));
			this.viewerControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("viewerControl.Dock")));
			this.viewerControl.Enabled = ((bool)(resources.GetObject("viewerControl.Enabled")));
			this.viewerControl.FileName = "";
			this.viewerControl.Font = ((System.Drawing.Font)(resources.GetObject("viewerControl.Font")));
			this.helpProvider.SetHelpKeyword(this.viewerControl, resources.GetString("viewerControl.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.viewerControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("viewerControl.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.viewerControl, resources.GetString("viewerControl.HelpString"));
			this.viewerControl.HighlightColors = "11,0,1;10,0,1;10,0,1;10,0,0;7,0,0;";
			this.viewerControl.Highlighting = CYRANIA.Controls.ViewerControl.HighlightMode.TextMarks;
			this.viewerControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("viewerControl.ImeMode")));
			this.viewerControl.Location = ((System.Drawing.Point)(resources.GetObject("viewerControl.Location")));
			this.viewerControl.Name = "viewerControl";
			this.viewerControl.PreviewEnabled = true;
			this.viewerControl.Previewing = CYRANIA.Controls.ViewerControl.PreviewMode.InternalViewer;
			this.viewerControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("viewerControl.RightToLeft")));
			this.helpProvider.SetShowHelp(this.viewerControl, ((bool)(resources.GetObject("viewerControl.ShowHelp"))));
			this.viewerControl.Size = ((System.Drawing.Size)(resources.GetObject("viewerControl.Size")));
			this.viewerControl.TabIndex = ((int)(resources.GetObject("viewerControl.TabIndex")));
			this.toolTip.SetToolTip(this.viewerControl, resources.GetString("viewerControl.ToolTip"));
			this.viewerControl.Visible = ((bool)(resources.GetObject("viewerControl.Visible")));
			this.viewerControl.OnHighlightModeChangedEventHandler += new CYRANIA.Controls.ViewerControl.ViewerControl.HighlightModeChangedEventHandler(this.viewerControl_OnHighlightModeChangedEventHandler);
			this.viewerControl.OnHighlightColorsChangedEventHandler += new CYRANIA.Controls.ViewerControl.ViewerControl.HighlightColorsChangedEventHandler(this.viewerControl_OnHighlightColorsChangedEventHandler);
			this.viewerControl.OnStartAssignedAppHandler += new CYRANIA.Controls.ViewerControl.ViewerControl.StartAssignedAppEventHandler(this.startAssignedApplication);
			this.viewerControl.OnPreviewModeChangedHandler += new CYRANIA.Controls.ViewerControl.ViewerControl.PreviewModeChangedEventHandler(this.viewerControl_OnPreviewModeChanged);
			this.viewerControl.OnSizingButtonClicked += new CYRANIA.Controls.ViewerControl.SizingButtonClicked(this.viewerControl_OnSizingButtonClicked);
			// 
			// spHorizontal
			// 
			this.spHorizontal.AccessibleDescription = resources.GetString("spHorizontal.AccessibleDescription");
			this.spHorizontal.AccessibleName = resources.GetString("spHorizontal.AccessibleName");
			this.spHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("spHorizontal.Anchor")));
			this.spHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("spHorizontal.BackgroundImage")));
			this.spHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("spHorizontal.Dock")));
			this.spHorizontal.Enabled = ((bool)(resources.GetObject("spHorizontal.Enabled")));
			this.spHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("spHorizontal.Font")));
			this.helpProvider.SetHelpKeyword(this.spHorizontal, resources.GetString("spHorizontal.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.spHorizontal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spHorizontal.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.spHorizontal, resources.GetString("spHorizontal.HelpString"));
			this.spHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("spHorizontal.ImeMode")));
			this.spHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("spHorizontal.Location")));
			this.spHorizontal.MinExtra = ((int)(resources.GetObject("spHorizontal.MinExtra")));
			this.spHorizontal.MinSize = ((int)(resources.GetObject("spHorizontal.MinSize")));
			this.spHorizontal.Name = "spHorizontal";
			this.spHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("spHorizontal.RightToLeft")));
			this.helpProvider.SetShowHelp(this.spHorizontal, ((bool)(resources.GetObject("spHorizontal.ShowHelp"))));
			this.spHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("spHorizontal.Size")));
			this.spHorizontal.TabIndex = ((int)(resources.GetObject("spHorizontal.TabIndex")));
			this.spHorizontal.TabStop = false;
			this.toolTip.SetToolTip(this.spHorizontal, resources.GetString("spHorizontal.ToolTip"));
			this.spHorizontal.Visible = ((bool)(resources.GetObject("spHorizontal.Visible")));
			this.spHorizontal.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.spHorizontal_SplitterMoving);
			// 
			// plResults
			// 
			this.plResults.AccessibleDescription = resources.GetString("plResults.AccessibleDescription");
			this.plResults.AccessibleName = resources.GetString("plResults.AccessibleName");
			this.plResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plResults.Anchor")));
			this.plResults.AutoScroll = ((bool)(resources.GetObject("plResults.AutoScroll")));
			this.plResults.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plResults.AutoScrollMargin")));
			this.plResults.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plResults.AutoScrollMinSize")));
			this.plResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plResults.BackgroundImage")));
			this.plResults.Controls.Add(this.resultListControl);
			this.plResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plResults.Dock")));
			this.plResults.Enabled = ((bool)(resources.GetObject("plResults.Enabled")));
			this.plResults.Font = ((System.Drawing.Font)(resources.GetObject("plResults.Font")));
			this.helpProvider.SetHelpKeyword(this.plResults, resources.GetString("plResults.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plResults, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plResults.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plResults, resources.GetString("plResults.HelpString"));
			this.plResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plResults.ImeMode")));
			this.plResults.Location = ((System.Drawing.Point)(resources.GetObject("plResults.Location")));
			this.plResults.Name = "plResults";
			this.plResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plResults.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plResults, ((bool)(resources.GetObject("plResults.ShowHelp"))));
			this.plResults.Size = ((System.Drawing.Size)(resources.GetObject("plResults.Size")));
			this.plResults.TabIndex = ((int)(resources.GetObject("plResults.TabIndex")));
			this.plResults.Text = resources.GetString("plResults.Text");
			this.toolTip.SetToolTip(this.plResults, resources.GetString("plResults.ToolTip"));
			this.plResults.Visible = ((bool)(resources.GetObject("plResults.Visible")));
			// 
			// resultListControl
			// 
			this.resultListControl.AccessibleDescription = resources.GetString("resultListControl.AccessibleDescription");
			this.resultListControl.AccessibleName = resources.GetString("resultListControl.AccessibleName");
			this.resultListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("resultListControl.Anchor")));
			this.resultListControl.AutoScroll = ((bool)(resources.GetObject("resultListControl.AutoScroll")));
			this.resultListControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("resultListControl.AutoScrollMargin")));
			this.resultListControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("resultListControl.AutoScrollMinSize")));
			this.resultListControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("resultListControl.BackgroundImage")));
			this.resultListControl.ColumnDisplayFolderText = "Displayfolder";
			this.resultListControl.ColumnDisplayFolderWidth = 0;
			this.resultListControl.ColumnDisplayNameWidth = 200;
			this.resultListControl.ColumnExtensionWidth = 70;
			this.resultListControl.ColumnFileNameText = "Filename";
			this.resultListControl.ColumnFilenameVisible = true;
			this.resultListControl.ColumnFolderVisible = true;
			this.resultListControl.ColumnFolderWidth = HORIZONTAL_SPLITTER_MIN_Y;
			this.resultListControl.ColumnFullNameText = "Fullname";
			this.resultListControl.ColumnFullNameVisible = true;
			this.resultListControl.ColumnFullNameWidth = 0;
			this.resultListControl.ColumnModifiedTimeVisible = true;
			this.resultListControl.ColumnModifiedTimeWidth = 120;
			this.resultListControl.ColumnReceivedTimeText = "Received";
			this.resultListControl.ColumnReceivedTimeVisible = true;
			this.resultListControl.ColumnReceivedTimeWidth = 120;
			this.resultListControl.ColumnRelevanceVisible = true;
			this.resultListControl.ColumnRelevanceWidth = 236;
			this.resultListControl.ColumnSenderVisible = true;
			this.resultListControl.ColumnSenderWidth = 120;
			this.resultListControl.ColumnSizeVisible = true;
			this.resultListControl.ColumnSubjectVisible = true;
			this.resultListControl.ColumnSubjectWidth = 120;
			this.resultListControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("resultListControl.Dock")));
			this.resultListControl.Enabled = ((bool)(resources.GetObject("resultListControl.Enabled")));
			this.resultListControl.Font = ((System.Drawing.Font)(resources.GetObject("resultListControl.Font")));
			this.resultListControl.HeaderContextMenu = null;
			this.helpProvider.SetHelpKeyword(this.resultListControl, resources.GetString("resultListControl.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.resultListControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("resultListControl.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.resultListControl, resources.GetString("resultListControl.HelpString"));
			this.resultListControl.HotTextRows = 48;
			this.resultListControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("resultListControl.ImeMode")));
			this.resultListControl.Location = ((System.Drawing.Point)(resources.GetObject("resultListControl.Location")));
			this.resultListControl.Name = "resultListControl";
			this.resultListControl.ResultsContextMenu = null;
			this.resultListControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("resultListControl.RightToLeft")));
			this.helpProvider.SetShowHelp(this.resultListControl, ((bool)(resources.GetObject("resultListControl.ShowHelp"))));
			this.resultListControl.ShowHotText = false;
			this.resultListControl.Size = ((System.Drawing.Size)(resources.GetObject("resultListControl.Size")));
			this.resultListControl.TabIndex = ((int)(resources.GetObject("resultListControl.TabIndex")));
			this.toolTip.SetToolTip(this.resultListControl, resources.GetString("resultListControl.ToolTip"));
			this.resultListControl.Visible = ((bool)(resources.GetObject("resultListControl.Visible")));
			this.resultListControl.ResultDoubleClicked += new CYRANIA.Controls.ResultListControl.ResultListControl.ResultDoubleClickedEvent(this.resultListControl_ResultDoubleClicked);
			this.resultListControl.ResultSelectionChanged += new CYRANIA.Controls.ResultListControl.ResultListControl.ResultSelectionChangedDelegate(this.resultListControl_ResultSelectionChanged);
			this.resultListControl.Validated += new System.EventHandler(this.resultListControl_Validated);
			// 
			// plSearch
			// 
			this.plSearch.AccessibleDescription = resources.GetString("plSearch.AccessibleDescription");
			this.plSearch.AccessibleName = resources.GetString("plSearch.AccessibleName");
			this.plSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSearch.Anchor")));
			this.plSearch.AutoScroll = ((bool)(resources.GetObject("plSearch.AutoScroll")));
			this.plSearch.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSearch.AutoScrollMargin")));
			this.plSearch.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSearch.AutoScrollMinSize")));
			this.plSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSearch.BackgroundImage")));
			this.plSearch.Controls.Add(this.plSearchText);
			this.plSearch.Controls.Add(this.plRelevance);
			this.plSearch.Controls.Add(this.plLogo);
			this.plSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSearch.Dock")));
			this.plSearch.Enabled = ((bool)(resources.GetObject("plSearch.Enabled")));
			this.plSearch.Font = ((System.Drawing.Font)(resources.GetObject("plSearch.Font")));
			this.helpProvider.SetHelpKeyword(this.plSearch, resources.GetString("plSearch.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plSearch.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plSearch, resources.GetString("plSearch.HelpString"));
			this.plSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSearch.ImeMode")));
			this.plSearch.Location = ((System.Drawing.Point)(resources.GetObject("plSearch.Location")));
			this.plSearch.Name = "plSearch";
			this.plSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSearch.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plSearch, ((bool)(resources.GetObject("plSearch.ShowHelp"))));
			this.plSearch.Size = ((System.Drawing.Size)(resources.GetObject("plSearch.Size")));
			this.plSearch.TabIndex = ((int)(resources.GetObject("plSearch.TabIndex")));
			this.plSearch.Text = resources.GetString("plSearch.Text");
			this.toolTip.SetToolTip(this.plSearch, resources.GetString("plSearch.ToolTip"));
			this.plSearch.Visible = ((bool)(resources.GetObject("plSearch.Visible")));
			this.plSearch.VisibleChanged += new System.EventHandler(this.plSearch_VisibleChanged);
			// 
			// plSearchText
			// 
			this.plSearchText.AccessibleDescription = resources.GetString("plSearchText.AccessibleDescription");
			this.plSearchText.AccessibleName = resources.GetString("plSearchText.AccessibleName");
			this.plSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSearchText.Anchor")));
			this.plSearchText.AutoScroll = ((bool)(resources.GetObject("plSearchText.AutoScroll")));
			this.plSearchText.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSearchText.AutoScrollMargin")));
			this.plSearchText.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSearchText.AutoScrollMinSize")));
			this.plSearchText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSearchText.BackgroundImage")));
			this.plSearchText.Controls.Add(this.tbSearchText);
			this.plSearchText.Controls.Add(this.btSearch);
			this.plSearchText.Controls.Add(this.btClear);
			this.plSearchText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSearchText.Dock")));
			this.plSearchText.Enabled = ((bool)(resources.GetObject("plSearchText.Enabled")));
			this.plSearchText.Font = ((System.Drawing.Font)(resources.GetObject("plSearchText.Font")));
			this.helpProvider.SetHelpKeyword(this.plSearchText, resources.GetString("plSearchText.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.plSearchText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("plSearchText.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.plSearchText, resources.GetString("plSearchText.HelpString"));
			this.plSearchText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSearchText.ImeMode")));
			this.plSearchText.Location = ((System.Drawing.Point)(resources.GetObject("plSearchText.Location")));
			this.plSearchText.Name = "plSearchText";
			this.plSearchText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSearchText.RightToLeft")));
			this.helpProvider.SetShowHelp(this.plSearchText, ((bool)(resources.GetObject("plSearchText.ShowHelp"))));
			this.plSearchText.Size = ((System.Drawing.Size)(resources.GetObject("plSearchText.Size")));
			this.plSearchText.TabIndex = ((int)(resources.GetObject("plSearchText.TabIndex")));
			this.plSearchText.Text = resources.GetString("plSearchText.Text");
			this.toolTip.SetToolTip(this.plSearchText, resources.GetString("plSearchText.ToolTip"));
			this.plSearchText.Visible = ((bool)(resources.GetObject("plSearchText.Visible")));
			// 
			// tbSearchText
			// 
			this.tbSearchText.AccessibleDescription = resources.GetString("tbSearchText.AccessibleDescription");
			this.tbSearchText.AccessibleName = resources.GetString("tbSearchText.AccessibleName");
			this.tbSearchText.AllowDrop = true;
			this.tbSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSearchText.Anchor")));
			this.tbSearchText.AutoSize = ((bool)(resources.GetObject("tbSearchText.AutoSize")));
			this.tbSearchText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSearchText.BackgroundImage")));
			this.tbSearchText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSearchText.Dock")));
			this.tbSearchText.Enabled = ((bool)(resources.GetObject("tbSearchText.Enabled")));
			this.tbSearchText.Font = ((System.Drawing.Font)(resources.GetObject("tbSearchText.Font")));
			this.helpProvider.SetHelpKeyword(this.tbSearchText, resources.GetString("tbSearchText.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbSearchText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbSearchText.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbSearchText, resources.GetString("tbSearchText.HelpString"));
			this.tbSearchText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSearchText.ImeMode")));
			this.tbSearchText.Location = ((System.Drawing.Point)(resources.GetObject("tbSearchText.Location")));
			this.tbSearchText.MaxDigitValue = MAX_MIN_RELEVANCE;
			this.tbSearchText.MaxLength = ((int)(resources.GetObject("tbSearchText.MaxLength")));
			this.tbSearchText.MinDigitValue = 0;
			this.tbSearchText.Multiline = ((bool)(resources.GetObject("tbSearchText.Multiline")));
			this.tbSearchText.Name = "tbSearchText";
			this.tbSearchText.OnlyDigits = false;
			this.tbSearchText.PasswordChar = ((char)(resources.GetObject("tbSearchText.PasswordChar")));
			this.tbSearchText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSearchText.RightToLeft")));
			this.tbSearchText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSearchText.ScrollBars")));
			this.tbSearchText.SelectAllOnFocus = false;
			this.helpProvider.SetShowHelp(this.tbSearchText, ((bool)(resources.GetObject("tbSearchText.ShowHelp"))));
			this.tbSearchText.Size = ((System.Drawing.Size)(resources.GetObject("tbSearchText.Size")));
			this.tbSearchText.TabIndex = ((int)(resources.GetObject("tbSearchText.TabIndex")));
			this.tbSearchText.Text = resources.GetString("tbSearchText.Text");
			this.tbSearchText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSearchText.TextAlign")));
			this.toolTip.SetToolTip(this.tbSearchText, resources.GetString("tbSearchText.ToolTip"));
			this.tbSearchText.Visible = ((bool)(resources.GetObject("tbSearchText.Visible")));
			this.tbSearchText.WordWrap = ((bool)(resources.GetObject("tbSearchText.WordWrap")));
			this.tbSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchText_KeyDown);
			this.tbSearchText.Validated += new System.EventHandler(this.tbSearchText_Validated);
			this.tbSearchText.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragDrop);
			this.tbSearchText.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragEnter);
			// 
			// btSearch
			// 
			this.btSearch.AccessibleDescription = resources.GetString("btSearch.AccessibleDescription");
			this.btSearch.AccessibleName = resources.GetString("btSearch.AccessibleName");
			this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSearch.Anchor")));
			this.btSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSearch.BackgroundImage")));
			this.btSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSearch.Dock")));
			this.btSearch.Enabled = ((bool)(resources.GetObject("btSearch.Enabled")));
			this.btSearch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSearch.FlatStyle")));
			this.btSearch.Font = ((System.Drawing.Font)(resources.GetObject("btSearch.Font")));
			this.helpProvider.SetHelpKeyword(this.btSearch, resources.GetString("btSearch.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btSearch.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btSearch, resources.GetString("btSearch.HelpString"));
			this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
			this.btSearch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.ImageAlign")));
			this.btSearch.ImageIndex = ((int)(resources.GetObject("btSearch.ImageIndex")));
			this.btSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSearch.ImeMode")));
			this.btSearch.Location = ((System.Drawing.Point)(resources.GetObject("btSearch.Location")));
			this.btSearch.Name = "btSearch";
			this.btSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSearch.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btSearch, ((bool)(resources.GetObject("btSearch.ShowHelp"))));
			this.btSearch.Size = ((System.Drawing.Size)(resources.GetObject("btSearch.Size")));
			this.btSearch.TabIndex = ((int)(resources.GetObject("btSearch.TabIndex")));
			this.btSearch.Text = resources.GetString("btSearch.Text");
			this.btSearch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSearch.TextAlign")));
			this.toolTip.SetToolTip(this.btSearch, resources.GetString("btSearch.ToolTip"));
			this.btSearch.Visible = ((bool)(resources.GetObject("btSearch.Visible")));
			this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
			// 
			// btClear
			// 
			this.btClear.AccessibleDescription = resources.GetString("btClear.AccessibleDescription");
			this.btClear.AccessibleName = resources.GetString("btClear.AccessibleName");
			this.btClear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btClear.Anchor")));
			this.btClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btClear.BackgroundImage")));
			this.btClear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btClear.Dock")));
			this.btClear.Enabled = ((bool)(resources.GetObject("btClear.Enabled")));
			this.btClear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btClear.FlatStyle")));
			this.btClear.Font = ((System.Drawing.Font)(resources.GetObject("btClear.Font")));
			this.helpProvider.SetHelpKeyword(this.btClear, resources.GetString("btClear.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btClear, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btClear.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btClear, resources.GetString("btClear.HelpString"));
			this.btClear.Image = ((System.Drawing.Image)(resources.GetObject("btClear.Image")));
			this.btClear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btClear.ImageAlign")));
			this.btClear.ImageIndex = ((int)(resources.GetObject("btClear.ImageIndex")));
			this.btClear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btClear.ImeMode")));
			this.btClear.Location = ((System.Drawing.Point)(resources.GetObject("btClear.Location")));
			this.btClear.Name = "btClear";
		}
		#endregion
	}
}
