/*
 * Continues the form's designer setup, applying resource-stored settings to menu items, toolbars
 * and the side panel, and hooking up their event handlers.
 */
#region Using directives

using System;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Web;
using System.Windows.Forms;



using TD.SandBar;



#endregion

namespace PE.EldaZo
{
	public partial class EldaZo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each value is looked up by a key made of the control name plus property, so renaming a
		/// control means renaming its resource keys too.
		/// </summary>
		private void InitializeComponentPart2()
		{
		ResourceManager resources = new ResourceManager(typeof(EldaZo));
		this.mbiSaveArchiveToFolder.Text = resources.GetString("mbiSaveArchiveToFolder.Text");
		this.mbiSaveArchiveToFolder.ToolTipText = resources.GetString("mbiSaveArchiveToFolder.ToolTipText");
		this.mbiSaveArchiveToFolder.Activate += new System.EventHandler(this.saveArchiveToFolder);
		this.mbiSendArchiveViaMail.Enabled = false;
		this.mbiSendArchiveViaMail.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSendArchiveViaMail.Icon")));
		this.mbiSendArchiveViaMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSendArchiveViaMail.Shortcut")));
		this.mbiSendArchiveViaMail.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSendArchiveViaMail.Shortcut2")));
		this.mbiSendArchiveViaMail.Text = resources.GetString("mbiSendArchiveViaMail.Text");
		this.mbiSendArchiveViaMail.ToolTipText = resources.GetString("mbiSendArchiveViaMail.ToolTipText");
		this.mbiSendArchiveViaMail.Activate += new System.EventHandler(this.sendArchiveViaMail);
		this.mbiProperties.BeginGroup = true;
		this.mbiProperties.Enabled = false;
		this.mbiProperties.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiProperties.Icon")));
		this.mbiProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiProperties.Shortcut")));
		this.mbiProperties.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiProperties.Shortcut2")));
		this.mbiProperties.Text = resources.GetString("mbiProperties.Text");
		this.mbiProperties.ToolTipText = resources.GetString("mbiProperties.ToolTipText");
		this.mbiProperties.Activate += new System.EventHandler(this.showProperties);
		this.mbiTools.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
		this.mbiReport,
		this.mbiOptions});
		this.mbiTools.Text = resources.GetString("mbiTools.Text");
		this.mbiTools.ToolTipText = resources.GetString("mbiTools.ToolTipText");
		this.mbiReport.Enabled = false;
		this.mbiReport.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiReport.Icon")));
		this.mbiReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiReport.Shortcut")));
		this.mbiReport.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiReport.Shortcut2")));
		this.mbiReport.Text = resources.GetString("mbiReport.Text");
		this.mbiReport.ToolTipText = resources.GetString("mbiReport.ToolTipText");
		this.mbiReport.Activate += new System.EventHandler(this.mbiReport_Activate);
		this.mbiOptions.BeginGroup = true;
		this.mbiOptions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOptions.Shortcut")));
		this.mbiOptions.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOptions.Shortcut2")));
		this.mbiOptions.Text = resources.GetString("mbiOptions.Text");
		this.mbiOptions.ToolTipText = resources.GetString("mbiOptions.ToolTipText");
		this.mbiOptions.Activate += new System.EventHandler(this.mbiOptions_Activate);
		this.mbiQuestion.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
		this.mbiHelp,
		this.mbiLicense,
		this.mbiAbout});
		this.mbiQuestion.Text = resources.GetString("mbiQuestion.Text");
		this.mbiQuestion.ToolTipText = resources.GetString("mbiQuestion.ToolTipText");
		this.mbiHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiHelp.Shortcut")));
		this.mbiHelp.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiHelp.Shortcut2")));
		this.mbiHelp.Text = resources.GetString("mbiHelp.Text");
		this.mbiHelp.ToolTipText = resources.GetString("mbiHelp.ToolTipText");
		this.mbiHelp.Activate += new System.EventHandler(this.mbiHelp_Activate);
		this.mbiLicense.BeginGroup = true;
		this.mbiLicense.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiLicense.Shortcut")));
		this.mbiLicense.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiLicense.Shortcut2")));
		this.mbiLicense.Text = resources.GetString("mbiLicense.Text");
		this.mbiLicense.ToolTipText = resources.GetString("mbiLicense.ToolTipText");
		this.mbiLicense.Activate += new System.EventHandler(this.mbiLicense_Activate);
		this.mbiAbout.BeginGroup = true;
		this.mbiAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiAbout.Shortcut")));
		this.mbiAbout.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiAbout.Shortcut2")));
		this.mbiAbout.Text = resources.GetString("mbiAbout.Text");
		this.mbiAbout.ToolTipText = resources.GetString("mbiAbout.ToolTipText");
		this.mbiAbout.Activate += new System.EventHandler(this.mbiAbout_Activate);
		this.tobQuery.AccessibleDescription = resources.GetString("tobQuery.AccessibleDescription");
		this.tobQuery.AccessibleName = resources.GetString("tobQuery.AccessibleName");
		this.tobQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tobQuery.Anchor")));
		this.tobQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tobQuery.BackgroundImage")));
		this.tobQuery.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tobQuery.Dock")));
		this.tobQuery.DockLine = 1;
		this.tobQuery.Enabled = ((bool)(resources.GetObject("tobQuery.Enabled")));
		this.tobQuery.Font = ((System.Drawing.Font)(resources.GetObject("tobQuery.Font")));
		this.tobQuery.Guid = new System.Guid("08368d7e-baf6-4ab3-a899-b6cfede69fb0");
		this.helpProvider.SetHelpKeyword(this.tobQuery, resources.GetString("tobQuery.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.tobQuery, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tobQuery.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.tobQuery, resources.GetString("tobQuery.HelpString"));
		this.tobQuery.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tobQuery.ImeMode")));
		this.tobQuery.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
		this.biOpenQuery,
		this.biSaveQuery,
		this.biSaveQueryAs});
		this.tobQuery.Location = ((System.Drawing.Point)(resources.GetObject("tobQuery.Location")));
		this.tobQuery.Name = "tobQuery";
		this.tobQuery.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tobQuery.RightToLeft")));
		this.helpProvider.SetShowHelp(this.tobQuery, ((bool)(resources.GetObject("tobQuery.ShowHelp"))));
		this.tobQuery.Size = ((System.Drawing.Size)(resources.GetObject("tobQuery.Size")));
		this.tobQuery.TabIndex = ((int)(resources.GetObject("tobQuery.TabIndex")));
		this.tobQuery.Text = resources.GetString("tobQuery.Text");
		this.toolTip.SetToolTip(this.tobQuery, resources.GetString("tobQuery.ToolTip"));
		this.tobQuery.Visible = ((bool)(resources.GetObject("tobQuery.Visible")));
		this.tobQuery.VisibleChanged += new System.EventHandler(this.tobQuery_VisibleChanged);
		this.biOpenQuery.Icon = ((System.Drawing.Icon)(resources.GetObject("biOpenQuery.Icon")));
		this.biOpenQuery.Text = resources.GetString("biOpenQuery.Text");
		this.biOpenQuery.ToolTipText = resources.GetString("biOpenQuery.ToolTipText");
		this.biOpenQuery.Activate += new System.EventHandler(this.mbiOpenQuery_Activate);
		this.biSaveQuery.Icon = ((System.Drawing.Icon)(resources.GetObject("biSaveQuery.Icon")));
		this.biSaveQuery.Text = resources.GetString("biSaveQuery.Text");
		this.biSaveQuery.ToolTipText = resources.GetString("biSaveQuery.ToolTipText");
		this.biSaveQuery.Activate += new System.EventHandler(this.mbiSaveQuery_Activate);
		this.biSaveQueryAs.Icon = ((System.Drawing.Icon)(resources.GetObject("biSaveQueryAs.Icon")));
		this.biSaveQueryAs.Text = resources.GetString("biSaveQueryAs.Text");
		this.biSaveQueryAs.ToolTipText = resources.GetString("biSaveQueryAs.ToolTipText");
		this.biSaveQueryAs.Activate += new System.EventHandler(this.mbiSaveAsQuery_Activate);
		this.tobResults.AccessibleDescription = resources.GetString("tobResults.AccessibleDescription");
		this.tobResults.AccessibleName = resources.GetString("tobResults.AccessibleName");
		this.tobResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tobResults.Anchor")));
		this.tobResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tobResults.BackgroundImage")));
		this.tobResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tobResults.Dock")));
		this.tobResults.DockLine = 1;
		this.tobResults.DockOffset = 1;
		this.tobResults.Enabled = ((bool)(resources.GetObject("tobResults.Enabled")));
		this.tobResults.Font = ((System.Drawing.Font)(resources.GetObject("tobResults.Font")));
		this.tobResults.Guid = new System.Guid("e1b57945-595d-4b11-8a6b-25ec4c03055f");
		this.helpProvider.SetHelpKeyword(this.tobResults, resources.GetString("tobResults.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.tobResults, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tobResults.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.tobResults, resources.GetString("tobResults.HelpString"));
		this.tobResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tobResults.ImeMode")));
		this.tobResults.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
		this.biStartAssignedApplication,
		this.biSendViaMail,
		this.biPrint,
		this.biSaveToFolder,
		this.biSaveMailToFolder,
		this.biOpenMail,
		this.biOpenFolder,
		this.biOpenArchive,
		this.biSaveArchiveToFolder,
		this.biSendArchiveViaMail,
		this.biProperties});
		this.tobResults.Location = ((System.Drawing.Point)(resources.GetObject("tobResults.Location")));
		this.tobResults.Name = "tobResults";
		this.tobResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tobResults.RightToLeft")));
		this.helpProvider.SetShowHelp(this.tobResults, ((bool)(resources.GetObject("tobResults.ShowHelp"))));
		this.tobResults.Size = ((System.Drawing.Size)(resources.GetObject("tobResults.Size")));
		this.tobResults.TabIndex = ((int)(resources.GetObject("tobResults.TabIndex")));
		this.tobResults.Text = resources.GetString("tobResults.Text");
		this.toolTip.SetToolTip(this.tobResults, resources.GetString("tobResults.ToolTip"));
		this.tobResults.Visible = ((bool)(resources.GetObject("tobResults.Visible")));
		this.tobResults.VisibleChanged += new System.EventHandler(this.tobResults_VisibleChanged);
		this.biStartAssignedApplication.Enabled = false;
		this.biStartAssignedApplication.Icon = ((System.Drawing.Icon)(resources.GetObject("biStartAssignedApplication.Icon")));
		this.biStartAssignedApplication.Text = resources.GetString("biStartAssignedApplication.Text");
		this.biStartAssignedApplication.ToolTipText = resources.GetString("biStartAssignedApplication.ToolTipText");
		this.biStartAssignedApplication.Activate += new System.EventHandler(this.startAssignedApplication);
		this.biSendViaMail.BeginGroup = true;
		this.biSendViaMail.Enabled = false;
		this.biSendViaMail.Icon = ((System.Drawing.Icon)(resources.GetObject("biSendViaMail.Icon")));
		this.biSendViaMail.Image = ((System.Drawing.Image)(resources.GetObject("biSendViaMail.Image")));
		this.biSendViaMail.Text = resources.GetString("biSendViaMail.Text");
		this.biSendViaMail.ToolTipText = resources.GetString("biSendViaMail.ToolTipText");
		this.biSendViaMail.Activate += new System.EventHandler(this.sendViaMail);
		this.biPrint.Enabled = false;
		this.biPrint.Icon = ((System.Drawing.Icon)(resources.GetObject("biPrint.Icon")));
		this.biPrint.Text = resources.GetString("biPrint.Text");
		this.biPrint.ToolTipText = resources.GetString("biPrint.ToolTipText");
		this.biPrint.Activate += new System.EventHandler(this.print);
		this.biSaveToFolder.Enabled = false;
		this.biSaveToFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("biSaveToFolder.Icon")));
		this.biSaveToFolder.Text = resources.GetString("biSaveToFolder.Text");
		this.biSaveToFolder.ToolTipText = resources.GetString("biSaveToFolder.ToolTipText");
		this.biSaveToFolder.Activate += new System.EventHandler(this.saveToFolder);
		this.biSaveMailToFolder.Enabled = false;
		this.biSaveMailToFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("biSaveMailToFolder.Icon")));
		this.biSaveMailToFolder.Text = resources.GetString("biSaveMailToFolder.Text");
		this.biSaveMailToFolder.ToolTipText = resources.GetString("biSaveMailToFolder.ToolTipText");
		this.biSaveMailToFolder.Activate += new System.EventHandler(this.saveMailToFolder);
		this.biOpenMail.BeginGroup = true;
		this.biOpenMail.Enabled = false;
		this.biOpenMail.Icon = ((System.Drawing.Icon)(resources.GetObject("biOpenMail.Icon")));
		this.biOpenMail.Text = resources.GetString("biOpenMail.Text");
		this.biOpenMail.ToolTipText = resources.GetString("biOpenMail.ToolTipText");
		this.biOpenMail.Activate += new System.EventHandler(this.openMail);
		this.biOpenFolder.BeginGroup = true;
		this.biOpenFolder.Enabled = false;
		this.biOpenFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("biOpenFolder.Icon")));
		this.biOpenFolder.Text = resources.GetString("biOpenFolder.Text");
		this.biOpenFolder.ToolTipText = resources.GetString("biOpenFolder.ToolTipText");
		this.biOpenFolder.Activate += new System.EventHandler(this.openFolder);
		this.biOpenArchive.BeginGroup = true;
		this.biOpenArchive.Enabled = false;
		this.biOpenArchive.Icon = ((System.Drawing.Icon)(resources.GetObject("biOpenArchive.Icon")));
		this.biOpenArchive.Text = resources.GetString("biOpenArchive.Text");
		this.biOpenArchive.ToolTipText = resources.GetString("biOpenArchive.ToolTipText");
		this.biOpenArchive.Activate += new System.EventHandler(this.openArchive);
		this.biSaveArchiveToFolder.Enabled = false;
		this.biSaveArchiveToFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("biSaveArchiveToFolder.Icon")));
		this.biSaveArchiveToFolder.Text = resources.GetString("biSaveArchiveToFolder.Text");
		this.biSaveArchiveToFolder.ToolTipText = resources.GetString("biSaveArchiveToFolder.ToolTipText");
		this.biSaveArchiveToFolder.Activate += new System.EventHandler(this.saveArchiveToFolder);
		this.biSendArchiveViaMail.Enabled = false;
		this.biSendArchiveViaMail.Icon = ((System.Drawing.Icon)(resources.GetObject("biSendArchiveViaMail.Icon")));
		this.biSendArchiveViaMail.Text = resources.GetString("biSendArchiveViaMail.Text");
		this.biSendArchiveViaMail.ToolTipText = resources.GetString("biSendArchiveViaMail.ToolTipText");
		this.biSendArchiveViaMail.Activate += new System.EventHandler(this.sendArchiveViaMail);
		this.biProperties.BeginGroup = true;
		this.biProperties.Enabled = false;
		this.biProperties.Icon = ((System.Drawing.Icon)(resources.GetObject("biProperties.Icon")));
		this.biProperties.Text = resources.GetString("biProperties.Text");
		this.biProperties.ToolTipText = resources.GetString("biProperties.ToolTipText");
		this.biProperties.Activate += new System.EventHandler(this.showProperties);
		this.tpContextPanel.AccessibleDescription = resources.GetString("tpContextPanel.AccessibleDescription");
		this.tpContextPanel.AccessibleName = resources.GetString("tpContextPanel.AccessibleName");
		this.tpContextPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpContextPanel.Anchor")));
		this.tpContextPanel.AutoScroll = ((bool)(resources.GetObject("tpContextPanel.AutoScroll")));
		this.tpContextPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpContextPanel.AutoScrollMargin")));
		this.tpContextPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpContextPanel.AutoScrollMinSize")));
		this.tpContextPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpContextPanel.Dock")));
		this.tpContextPanel.Enabled = ((bool)(resources.GetObject("tpContextPanel.Enabled")));
		this.tpContextPanel.Expandos.AddRange(new XPExplorerBar.Expando[] {
		this.expKnowledgebases,
		this.expRelevantWords,
		this.expSearchParameter,
		this.expFilter,
		this.expContextActions,
		this.expChart});
		this.tpContextPanel.Font = ((System.Drawing.Font)(resources.GetObject("tpContextPanel.Font")));
		this.helpProvider.SetHelpKeyword(this.tpContextPanel, resources.GetString("tpContextPanel.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.tpContextPanel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tpContextPanel.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.tpContextPanel, resources.GetString("tpContextPanel.HelpString"));
		this.tpContextPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpContextPanel.ImeMode")));
		this.tpContextPanel.Location = ((System.Drawing.Point)(resources.GetObject("tpContextPanel.Location")));
		this.tpContextPanel.Name = "tpContextPanel";
		this.tpContextPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpContextPanel.RightToLeft")));
		this.helpProvider.SetShowHelp(this.tpContextPanel, ((bool)(resources.GetObject("tpContextPanel.ShowHelp"))));
		this.tpContextPanel.Size = ((System.Drawing.Size)(resources.GetObject("tpContextPanel.Size")));
		this.tpContextPanel.TabIndex = ((int)(resources.GetObject("tpContextPanel.TabIndex")));
		this.tpContextPanel.Text = resources.GetString("tpContextPanel.Text");
		this.toolTip.SetToolTip(this.tpContextPanel, resources.GetString("tpContextPanel.ToolTip"));
		this.tpContextPanel.Visible = ((bool)(resources.GetObject("tpContextPanel.Visible")));
		this.expKnowledgebases.AccessibleDescription = resources.GetString("expKnowledgebases.AccessibleDescription");
		this.expKnowledgebases.AccessibleName = resources.GetString("expKnowledgebases.AccessibleName");
		this.expKnowledgebases.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expKnowledgebases.Anchor")));
		this.expKnowledgebases.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expKnowledgebases.Dock")));
		this.expKnowledgebases.Enabled = ((bool)(resources.GetObject("expKnowledgebases.Enabled")));
		this.expKnowledgebases.ExpandedHeight = 165;
		this.expKnowledgebases.Font = ((System.Drawing.Font)(resources.GetObject("expKnowledgebases.Font")));
		this.helpProvider.SetHelpKeyword(this.expKnowledgebases, resources.GetString("expKnowledgebases.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.expKnowledgebases, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("expKnowledgebases.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.expKnowledgebases, resources.GetString("expKnowledgebases.HelpString"));
		this.expKnowledgebases.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expKnowledgebases.ImeMode")));
		this.expKnowledgebases.Items.AddRange(new System.Windows.Forms.Control[] {
		this.cmbKnowledgebases,
		this.gbMaintenance,
		this.gbUpdate});
		this.expKnowledgebases.Location = ((System.Drawing.Point)(resources.GetObject("expKnowledgebases.Location")));
		this.expKnowledgebases.Name = "expKnowledgebases";
		this.expKnowledgebases.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expKnowledgebases.RightToLeft")));
		this.helpProvider.SetShowHelp(this.expKnowledgebases, ((bool)(resources.GetObject("expKnowledgebases.ShowHelp"))));
		this.expKnowledgebases.Size = ((System.Drawing.Size)(resources.GetObject("expKnowledgebases.Size")));
		this.expKnowledgebases.TabIndex = ((int)(resources.GetObject("expKnowledgebases.TabIndex")));
		this.expKnowledgebases.Text = resources.GetString("expKnowledgebases.Text");
		this.toolTip.SetToolTip(this.expKnowledgebases, resources.GetString("expKnowledgebases.ToolTip"));
		this.expKnowledgebases.UseDefaultTabHandling = false;
		this.expKnowledgebases.Visible = ((bool)(resources.GetObject("expKnowledgebases.Visible")));
		this.cmbKnowledgebases.AccessibleDescription = resources.GetString("cmbKnowledgebases.AccessibleDescription");
		this.cmbKnowledgebases.AccessibleName = resources.GetString("cmbKnowledgebases.AccessibleName");
		this.cmbKnowledgebases.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbKnowledgebases.Anchor")));
		this.cmbKnowledgebases.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbKnowledgebases.BackgroundImage")));
		this.cmbKnowledgebases.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbKnowledgebases.Dock")));
		this.cmbKnowledgebases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbKnowledgebases.Enabled = ((bool)(resources.GetObject("cmbKnowledgebases.Enabled")));
		this.cmbKnowledgebases.Font = ((System.Drawing.Font)(resources.GetObject("cmbKnowledgebases.Font")));
		this.helpProvider.SetHelpKeyword(this.cmbKnowledgebases, resources.GetString("cmbKnowledgebases.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.cmbKnowledgebases, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbKnowledgebases.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.cmbKnowledgebases, resources.GetString("cmbKnowledgebases.HelpString"));
		this.cmbKnowledgebases.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbKnowledgebases.ImeMode")));
		this.cmbKnowledgebases.IntegralHeight = ((bool)(resources.GetObject("cmbKnowledgebases.IntegralHeight")));
		this.cmbKnowledgebases.ItemHeight = ((int)(resources.GetObject("cmbKnowledgebases.ItemHeight")));
		this.cmbKnowledgebases.Location = ((System.Drawing.Point)(resources.GetObject("cmbKnowledgebases.Location")));
		this.cmbKnowledgebases.MaxDropDownItems = ((int)(resources.GetObject("cmbKnowledgebases.MaxDropDownItems")));
		this.cmbKnowledgebases.MaxLength = ((int)(resources.GetObject("cmbKnowledgebases.MaxLength")));
		this.cmbKnowledgebases.Name = "cmbKnowledgebases";
		this.cmbKnowledgebases.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbKnowledgebases.RightToLeft")));
		this.helpProvider.SetShowHelp(this.cmbKnowledgebases, ((bool)(resources.GetObject("cmbKnowledgebases.ShowHelp"))));
		this.cmbKnowledgebases.Size = ((System.Drawing.Size)(resources.GetObject("cmbKnowledgebases.Size")));
		this.cmbKnowledgebases.TabIndex = ((int)(resources.GetObject("cmbKnowledgebases.TabIndex")));
		this.cmbKnowledgebases.Text = resources.GetString("cmbKnowledgebases.Text");
		this.toolTip.SetToolTip(this.cmbKnowledgebases, resources.GetString("cmbKnowledgebases.ToolTip"));
		this.cmbKnowledgebases.Visible = ((bool)(resources.GetObject("cmbKnowledgebases.Visible")));
		this.cmbKnowledgebases.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbKnowledgebases_KeyDown);
		this.cmbKnowledgebases.SelectionChangeCommitted += new System.EventHandler(this.cmbKnowledgebases_SelectionChangeCommitted);
		this.gbMaintenance.AccessibleDescription = resources.GetString("gbMaintenance.AccessibleDescription");
		this.gbMaintenance.AccessibleName = resources.GetString("gbMaintenance.AccessibleName");
		this.gbMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbMaintenance.Anchor")));
		this.gbMaintenance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbMaintenance.BackgroundImage")));
		this.gbMaintenance.Controls.Add(this.tiSettings);
		this.gbMaintenance.Controls.Add(this.tiScheduler);
		this.gbMaintenance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbMaintenance.Dock")));
		this.gbMaintenance.Enabled = ((bool)(resources.GetObject("gbMaintenance.Enabled")));
		this.gbMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.gbMaintenance.Font = ((System.Drawing.Font)(resources.GetObject("gbMaintenance.Font")));
		this.helpProvider.SetHelpKeyword(this.gbMaintenance, resources.GetString("gbMaintenance.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.gbMaintenance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbMaintenance.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.gbMaintenance, resources.GetString("gbMaintenance.HelpString"));
		this.gbMaintenance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbMaintenance.ImeMode")));
		this.gbMaintenance.Location = ((System.Drawing.Point)(resources.GetObject("gbMaintenance.Location")));
		this.gbMaintenance.Name = "gbMaintenance";
		this.gbMaintenance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbMaintenance.RightToLeft")));
		this.helpProvider.SetShowHelp(this.gbMaintenance, ((bool)(resources.GetObject("gbMaintenance.ShowHelp"))));
		this.gbMaintenance.Size = ((System.Drawing.Size)(resources.GetObject("gbMaintenance.Size")));
		this.gbMaintenance.TabIndex = ((int)(resources.GetObject("gbMaintenance.TabIndex")));
		this.gbMaintenance.TabStop = false;
		this.gbMaintenance.Text = resources.GetString("gbMaintenance.Text");
		this.toolTip.SetToolTip(this.gbMaintenance, resources.GetString("gbMaintenance.ToolTip"));
		this.gbMaintenance.Visible = ((bool)(resources.GetObject("gbMaintenance.Visible")));
		this.tiSettings.AccessibleDescription = resources.GetString("tiSettings.AccessibleDescription");
		this.tiSettings.AccessibleName = resources.GetString("tiSettings.AccessibleName");
		this.tiSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiSettings.Anchor")));
		this.tiSettings.BackColor = System.Drawing.Color.Transparent;
		this.tiSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiSettings.Dock")));
		this.tiSettings.Enabled = ((bool)(resources.GetObject("tiSettings.Enabled")));
		this.tiSettings.Font = ((System.Drawing.Font)(resources.GetObject("tiSettings.Font")));
		this.helpProvider.SetHelpKeyword(this.tiSettings, resources.GetString("tiSettings.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.tiSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiSettings.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.tiSettings, resources.GetString("tiSettings.HelpString"));
		this.tiSettings.Image = ((System.Drawing.Image)(resources.GetObject("tiSettings.Image")));
		this.tiSettings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSettings.ImageAlign")));
		this.tiSettings.ImageIndex = ((int)(resources.GetObject("tiSettings.ImageIndex")));
		this.tiSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiSettings.ImeMode")));
		this.tiSettings.Location = ((System.Drawing.Point)(resources.GetObject("tiSettings.Location")));
		this.tiSettings.Name = "tiSettings";
		this.tiSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiSettings.RightToLeft")));
		this.helpProvider.SetShowHelp(this.tiSettings, ((bool)(resources.GetObject("tiSettings.ShowHelp"))));
		this.tiSettings.Size = ((System.Drawing.Size)(resources.GetObject("tiSettings.Size")));
		this.tiSettings.TabIndex = ((int)(resources.GetObject("tiSettings.TabIndex")));
		this.tiSettings.Text = resources.GetString("tiSettings.Text");
		this.tiSettings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiSettings.TextAlign")));
		this.toolTip.SetToolTip(this.tiSettings, resources.GetString("tiSettings.ToolTip"));
		this.tiSettings.Visible = ((bool)(resources.GetObject("tiSettings.Visible")));
		this.tiSettings.Click += new System.EventHandler(this.tiSettings_Click);
		this.tiScheduler.AccessibleDescription = resources.GetString("tiScheduler.AccessibleDescription");
		this.tiScheduler.AccessibleName = resources.GetString("tiScheduler.AccessibleName");
		this.tiScheduler.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tiScheduler.Anchor")));
		this.tiScheduler.BackColor = System.Drawing.Color.Transparent;
		this.tiScheduler.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tiScheduler.Dock")));
		this.tiScheduler.Enabled = ((bool)(resources.GetObject("tiScheduler.Enabled")));
		this.tiScheduler.Font = ((System.Drawing.Font)(resources.GetObject("tiScheduler.Font")));
		this.helpProvider.SetHelpKeyword(this.tiScheduler, resources.GetString("tiScheduler.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.tiScheduler, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tiScheduler.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.tiScheduler, resources.GetString("tiScheduler.HelpString"));
		this.tiScheduler.Image = ((System.Drawing.Image)(resources.GetObject("tiScheduler.Image")));
		this.tiScheduler.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiScheduler.ImageAlign")));
		this.tiScheduler.ImageIndex = ((int)(resources.GetObject("tiScheduler.ImageIndex")));
		this.tiScheduler.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tiScheduler.ImeMode")));
		this.tiScheduler.Location = ((System.Drawing.Point)(resources.GetObject("tiScheduler.Location")));
		this.tiScheduler.Name = "tiScheduler";
		this.tiScheduler.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tiScheduler.RightToLeft")));
		this.helpProvider.SetShowHelp(this.tiScheduler, ((bool)(resources.GetObject("tiScheduler.ShowHelp"))));
		this.tiScheduler.Size = ((System.Drawing.Size)(resources.GetObject("tiScheduler.Size")));
		this.tiScheduler.TabIndex = ((int)(resources.GetObject("tiScheduler.TabIndex")));
		this.tiScheduler.Text = resources.GetString("tiScheduler.Text");
		this.tiScheduler.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("tiScheduler.TextAlign")));
		this.toolTip.SetToolTip(this.tiScheduler, resources.GetString("tiScheduler.ToolTip"));
		this.tiScheduler.Visible = ((bool)(resources.GetObject("tiScheduler.Visible")));
		this.tiScheduler.Click += new System.EventHandler(this.tiScheduler_Click);
		this.gbUpdate.AccessibleDescription = resources.GetString("gbUpdate.AccessibleDescription");
		this.gbUpdate.AccessibleName = resources.GetString("gbUpdate.AccessibleName");
		this.gbUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbUpdate.Anchor")));
		this.gbUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbUpdate.BackgroundImage")));
		this.gbUpdate.Controls.Add(this.btStart);
		this.gbUpdate.Controls.Add(this.cbRebuild);
		this.gbUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbUpdate.Dock")));
		this.gbUpdate.Enabled = ((bool)(resources.GetObject("gbUpdate.Enabled")));
		this.gbUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.gbUpdate.Font = ((System.Drawing.Font)(resources.GetObject("gbUpdate.Font")));
		this.helpProvider.SetHelpKeyword(this.gbUpdate, resources.GetString("gbUpdate.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.gbUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbUpdate.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.gbUpdate, resources.GetString("gbUpdate.HelpString"));
		this.gbUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbUpdate.ImeMode")));
		this.gbUpdate.Location = ((System.Drawing.Point)(resources.GetObject("gbUpdate.Location")));
		this.gbUpdate.Name = "gbUpdate";
		this.gbUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbUpdate.RightToLeft")));
		this.helpProvider.SetShowHelp(this.gbUpdate, ((bool)(resources.GetObject("gbUpdate.ShowHelp"))));
		this.gbUpdate.Size = ((System.Drawing.Size)(resources.GetObject("gbUpdate.Size")));
		this.gbUpdate.TabIndex = ((int)(resources.GetObject("gbUpdate.TabIndex")));
		this.gbUpdate.TabStop = false;
		this.gbUpdate.Text = resources.GetString("gbUpdate.Text");
		this.toolTip.SetToolTip(this.gbUpdate, resources.GetString("gbUpdate.ToolTip"));
		this.gbUpdate.Visible = ((bool)(resources.GetObject("gbUpdate.Visible")));
		this.btStart.AccessibleDescription = resources.GetString("btStart.AccessibleDescription");
		this.btStart.AccessibleName = resources.GetString("btStart.AccessibleName");
		this.btStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btStart.Anchor")));
		this.btStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btStart.BackgroundImage")));
		this.btStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btStart.Dock")));
		this.btStart.Enabled = ((bool)(resources.GetObject("btStart.Enabled")));
		this.btStart.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btStart.FlatStyle")));
		this.btStart.Font = ((System.Drawing.Font)(resources.GetObject("btStart.Font")));
		this.helpProvider.SetHelpKeyword(this.btStart, resources.GetString("btStart.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.btStart, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btStart.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.btStart, resources.GetString("btStart.HelpString"));
		this.btStart.Image = ((System.Drawing.Image)(resources.GetObject("btStart.Image")));
		this.btStart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btStart.ImageAlign")));
		this.btStart.ImageIndex = ((int)(resources.GetObject("btStart.ImageIndex")));
		this.btStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btStart.ImeMode")));
		this.btStart.Location = ((System.Drawing.Point)(resources.GetObject("btStart.Location")));
		this.btStart.Name = "btStart";
		this.btStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btStart.RightToLeft")));
		this.helpProvider.SetShowHelp(this.btStart, ((bool)(resources.GetObject("btStart.ShowHelp"))));
		this.btStart.Size = ((System.Drawing.Size)(resources.GetObject("btStart.Size")));
		this.btStart.TabIndex = ((int)(resources.GetObject("btStart.TabIndex")));
		this.btStart.Text = resources.GetString("btStart.Text");
		this.btStart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btStart.TextAlign")));
		this.toolTip.SetToolTip(this.btStart, resources.GetString("btStart.ToolTip"));
		this.btStart.Visible = ((bool)(resources.GetObject("btStart.Visible")));
		this.btStart.Click += new System.EventHandler(this.btStart_Click);
		this.cbRebuild.AccessibleDescription = resources.GetString("cbRebuild.AccessibleDescription");
		this.cbRebuild.AccessibleName = resources.GetString("cbRebuild.AccessibleName");
		this.cbRebuild.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbRebuild.Anchor")));
		this.cbRebuild.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbRebuild.Appearance")));
		this.cbRebuild.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbRebuild.BackgroundImage")));
		this.cbRebuild.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbRebuild.CheckAlign")));
		this.cbRebuild.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbRebuild.Dock")));
		this.cbRebuild.Enabled = ((bool)(resources.GetObject("cbRebuild.Enabled")));
		this.cbRebuild.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbRebuild.FlatStyle")));
		this.cbRebuild.Font = ((System.Drawing.Font)(resources.GetObject("cbRebuild.Font")));
		this.helpProvider.SetHelpKeyword(this.cbRebuild, resources.GetString("cbRebuild.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.cbRebuild, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbRebuild.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.cbRebuild, resources.GetString("cbRebuild.HelpString"));
		this.cbRebuild.Image = ((System.Drawing.Image)(resources.GetObject("cbRebuild.Image")));
		this.cbRebuild.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbRebuild.ImageAlign")));
		this.cbRebuild.ImageIndex = ((int)(resources.GetObject("cbRebuild.ImageIndex")));
		this.cbRebuild.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbRebuild.ImeMode")));
		this.cbRebuild.Location = ((System.Drawing.Point)(resources.GetObject("cbRebuild.Location")));
		this.cbRebuild.Name = "cbRebuild";
		this.cbRebuild.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbRebuild.RightToLeft")));
		this.helpProvider.SetShowHelp(this.cbRebuild, ((bool)(resources.GetObject("cbRebuild.ShowHelp"))));
		this.cbRebuild.Size = ((System.Drawing.Size)(resources.GetObject("cbRebuild.Size")));
		this.cbRebuild.TabIndex = ((int)(resources.GetObject("cbRebuild.TabIndex")));
		this.cbRebuild.Text = resources.GetString("cbRebuild.Text");
		this.cbRebuild.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbRebuild.TextAlign")));
		this.toolTip.SetToolTip(this.cbRebuild, resources.GetString("cbRebuild.ToolTip"));
		this.cbRebuild.Visible = ((bool)(resources.GetObject("cbRebuild.Visible")));
		this.cbRebuild.Validated += new System.EventHandler(this.cbRebuild_Validated);
		this.expRelevantWords.AccessibleDescription = resources.GetString("expRelevantWords.AccessibleDescription");
		this.expRelevantWords.AccessibleName = resources.GetString("expRelevantWords.AccessibleName");
		this.expRelevantWords.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expRelevantWords.Anchor")));
		this.expRelevantWords.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expRelevantWords.Dock")));
		this.expRelevantWords.Enabled = ((bool)(resources.GetObject("expRelevantWords.Enabled")));
		this.expRelevantWords.ExpandedHeight = 170;
		this.expRelevantWords.Font = ((System.Drawing.Font)(resources.GetObject("expRelevantWords.Font")));
		this.helpProvider.SetHelpKeyword(this.expRelevantWords, resources.GetString("expRelevantWords.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.expRelevantWords, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("expRelevantWords.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.expRelevantWords, resources.GetString("expRelevantWords.HelpString"));
		this.expRelevantWords.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expRelevantWords.ImeMode")));
		this.expRelevantWords.Items.AddRange(new System.Windows.Forms.Control[] {
		this.lbRelevantWords});
		this.expRelevantWords.Location = ((System.Drawing.Point)(resources.GetObject("expRelevantWords.Location")));
		this.expRelevantWords.Name = "expRelevantWords";
		this.expRelevantWords.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expRelevantWords.RightToLeft")));
		this.helpProvider.SetShowHelp(this.expRelevantWords, ((bool)(resources.GetObject("expRelevantWords.ShowHelp"))));
		this.expRelevantWords.Size = ((System.Drawing.Size)(resources.GetObject("expRelevantWords.Size")));
		this.expRelevantWords.TabIndex = ((int)(resources.GetObject("expRelevantWords.TabIndex")));
		this.expRelevantWords.Text = resources.GetString("expRelevantWords.Text");
		this.toolTip.SetToolTip(this.expRelevantWords, resources.GetString("expRelevantWords.ToolTip"));
		this.expRelevantWords.UseDefaultTabHandling = false;
		this.expRelevantWords.Visible = ((bool)(resources.GetObject("expRelevantWords.Visible")));
		this.lbRelevantWords.AccessibleDescription = resources.GetString("lbRelevantWords.AccessibleDescription");
		this.lbRelevantWords.AccessibleName = resources.GetString("lbRelevantWords.AccessibleName");
		this.lbRelevantWords.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRelevantWords.Anchor")));
		this.lbRelevantWords.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbRelevantWords.BackgroundImage")));
		this.lbRelevantWords.ColumnWidth = ((int)(resources.GetObject("lbRelevantWords.ColumnWidth")));
		this.lbRelevantWords.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRelevantWords.Dock")));
		this.lbRelevantWords.Enabled = ((bool)(resources.GetObject("lbRelevantWords.Enabled")));
		this.lbRelevantWords.Font = ((System.Drawing.Font)(resources.GetObject("lbRelevantWords.Font")));
		this.helpProvider.SetHelpKeyword(this.lbRelevantWords, resources.GetString("lbRelevantWords.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.lbRelevantWords, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lbRelevantWords.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.lbRelevantWords, resources.GetString("lbRelevantWords.HelpString"));
		this.lbRelevantWords.HorizontalExtent = ((int)(resources.GetObject("lbRelevantWords.HorizontalExtent")));
		this.lbRelevantWords.HorizontalScrollbar = ((bool)(resources.GetObject("lbRelevantWords.HorizontalScrollbar")));
		this.lbRelevantWords.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRelevantWords.ImeMode")));
		this.lbRelevantWords.IntegralHeight = ((bool)(resources.GetObject("lbRelevantWords.IntegralHeight")));
		this.lbRelevantWords.ItemHeight = ((int)(resources.GetObject("lbRelevantWords.ItemHeight")));
		this.lbRelevantWords.Location = ((System.Drawing.Point)(resources.GetObject("lbRelevantWords.Location")));
		this.lbRelevantWords.Name = "lbRelevantWords";
		this.lbRelevantWords.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRelevantWords.RightToLeft")));
		this.lbRelevantWords.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbRelevantWords.ScrollAlwaysVisible")));
		this.helpProvider.SetShowHelp(this.lbRelevantWords, ((bool)(resources.GetObject("lbRelevantWords.ShowHelp"))));
		this.lbRelevantWords.Size = ((System.Drawing.Size)(resources.GetObject("lbRelevantWords.Size")));
		this.lbRelevantWords.TabIndex = ((int)(resources.GetObject("lbRelevantWords.TabIndex")));
		this.toolTip.SetToolTip(this.lbRelevantWords, resources.GetString("lbRelevantWords.ToolTip"));
		this.lbRelevantWords.Visible = ((bool)(resources.GetObject("lbRelevantWords.Visible")));
		this.lbRelevantWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbRelevantWords_KeyDown);
		this.lbRelevantWords.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbRelevantWords_MouseDown);
		this.lbRelevantWords.DoubleClick += new System.EventHandler(this.lbRelevantWords_DoubleClick);
		this.expSearchParameter.AccessibleDescription = resources.GetString("expSearchParameter.AccessibleDescription");
		this.expSearchParameter.AccessibleName = resources.GetString("expSearchParameter.AccessibleName");
		this.expSearchParameter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("expSearchParameter.Anchor")));
		this.expSearchParameter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("expSearchParameter.Dock")));
		this.expSearchParameter.Enabled = ((bool)(resources.GetObject("expSearchParameter.Enabled")));
		this.expSearchParameter.ExpandedHeight = HORIZONTAL_SPLITTER_MIN_Y;
		this.expSearchParameter.Font = ((System.Drawing.Font)(resources.GetObject("expSearchParameter.Font")));
		this.helpProvider.SetHelpKeyword(this.expSearchParameter, resources.GetString("expSearchParameter.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.expSearchParameter, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("expSearchParameter.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.expSearchParameter, resources.GetString("expSearchParameter.HelpString"));
		this.expSearchParameter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("expSearchParameter.ImeMode")));
		this.expSearchParameter.Items.AddRange(new System.Windows.Forms.Control[] {
		this.trbMinRelevanceAdvanced,
		this.stMinRelevance,
		this.tbMinRelevanceAdvanced,
		this.vsbMinRelevanceAdvanced,
		this.stMaxResults,
		this.vsbMaxResults,
		this.tbMaxResults,
		this.cbInResults,
		this.cmbAccessMode,
		this.stMode});
		this.expSearchParameter.Location = ((System.Drawing.Point)(resources.GetObject("expSearchParameter.Location")));
		this.expSearchParameter.Name = "expSearchParameter";
		this.expSearchParameter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("expSearchParameter.RightToLeft")));
		this.helpProvider.SetShowHelp(this.expSearchParameter, ((bool)(resources.GetObject("expSearchParameter.ShowHelp"))));
		this.expSearchParameter.Size = ((System.Drawing.Size)(resources.GetObject("expSearchParameter.Size")));
		this.expSearchParameter.TabIndex = ((int)(resources.GetObject("expSearchParameter.TabIndex")));
		this.expSearchParameter.Text = resources.GetString("expSearchParameter.Text");
		this.toolTip.SetToolTip(this.expSearchParameter, resources.GetString("expSearchParameter.ToolTip"));
		this.expSearchParameter.UseDefaultTabHandling = false;
		this.expSearchParameter.Visible = ((bool)(resources.GetObject("expSearchParameter.Visible")));
		this.trbMinRelevanceAdvanced.AccessibleDescription = resources.GetString("trbMinRelevanceAdvanced.AccessibleDescription");
		this.trbMinRelevanceAdvanced.AccessibleName = resources.GetString("trbMinRelevanceAdvanced.AccessibleName");
		this.trbMinRelevanceAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("trbMinRelevanceAdvanced.Anchor")));
		this.trbMinRelevanceAdvanced.AutoSize = false;
		this.trbMinRelevanceAdvanced.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trbMinRelevanceAdvanced.BackgroundImage")));
		this.trbMinRelevanceAdvanced.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("trbMinRelevanceAdvanced.Dock")));
		this.trbMinRelevanceAdvanced.Enabled = ((bool)(resources.GetObject("trbMinRelevanceAdvanced.Enabled")));
		this.trbMinRelevanceAdvanced.Font = ((System.Drawing.Font)(resources.GetObject("trbMinRelevanceAdvanced.Font")));
		this.helpProvider.SetHelpKeyword(this.trbMinRelevanceAdvanced, resources.GetString("trbMinRelevanceAdvanced.HelpKeyword"));
		this.helpProvider.SetHelpNavigator(this.trbMinRelevanceAdvanced, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("trbMinRelevanceAdvanced.HelpNavigator"))));
		this.helpProvider.SetHelpString(this.trbMinRelevanceAdvanced, resources.GetString("trbMinRelevanceAdvanced.HelpString"));
		this.trbMinRelevanceAdvanced.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("trbMinRelevanceAdvanced.ImeMode")));
		this.trbMinRelevanceAdvanced.LargeChange = 10;
		this.trbMinRelevanceAdvanced.Location = ((System.Drawing.Point)(resources.GetObject("trbMinRelevanceAdvanced.Location")));
		this.trbMinRelevanceAdvanced.Maximum = MAX_MIN_RELEVANCE;
		this.trbMinRelevanceAdvanced.Name = "trbMinRelevanceAdvanced";
		this.trbMinRelevanceAdvanced.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trbMinRelevanceAdvanced.Orientation")));
		this.trbMinRelevanceAdvanced.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("trbMinRelevanceAdvanced.RightToLeft")));
		}
	}
}
