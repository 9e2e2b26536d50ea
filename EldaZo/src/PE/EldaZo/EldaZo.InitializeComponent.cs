namespace PE.EldaZo
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using CYRANIA.Logging;

	using TD.SandBar;
	using XPExplorerBar;
	using CYRANIA.Controls.ViewerControl;
	using CYRANIA.Controls.AttributesControl;

	public partial class EldaZo : System.Windows.Forms.Form
	{
		//-----------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		//-----------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EldaZo));
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.stbpStatus = new System.Windows.Forms.StatusBarPanel();
			this.stbpDocumentName = new System.Windows.Forms.StatusBarPanel();
			this.stbpNumberOfResults = new System.Windows.Forms.StatusBarPanel();
			this.stbpSpace = new System.Windows.Forms.StatusBarPanel();
			this.sandBarManager = new TD.SandBar.SandBarManager();
			this.leftSandBarDock = new TD.SandBar.ToolBarContainer();
			this.rightSandBarDock = new TD.SandBar.ToolBarContainer();
			this.bottomSandBarDock = new TD.SandBar.ToolBarContainer();
			this.topSandBarDock = new TD.SandBar.ToolBarContainer();
			this.mbMain = new TD.SandBar.MenuBar();
			this.mbiFile = new TD.SandBar.MenuBarItem();
			this.mbiOpenQuery = new TD.SandBar.MenuButtonItem();
			this.mbiSaveQuery = new TD.SandBar.MenuButtonItem();
			this.mbiSaveAsQuery = new TD.SandBar.MenuButtonItem();
			this.mbiRecentQuery1 = new TD.SandBar.MenuButtonItem();
			this.mbiRecentQuery2 = new TD.SandBar.MenuButtonItem();
			this.mbiRecentQuery3 = new TD.SandBar.MenuButtonItem();
			this.mbiExit = new TD.SandBar.MenuButtonItem();
			this.mbiKnowledgebases = new TD.SandBar.MenuBarItem();
			this.mbiSettings = new TD.SandBar.MenuButtonItem();
			this.mbiScheduler = new TD.SandBar.MenuButtonItem();
			this.mbiView = new TD.SandBar.MenuBarItem();
			this.mbiAdvancedMode = new TD.SandBar.MenuButtonItem();
			this.mbiToolbars = new TD.SandBar.MenuButtonItem();
			this.mbiQueryActions = new TD.SandBar.MenuButtonItem();
			this.mbiResultActions = new TD.SandBar.MenuButtonItem();
			this.mbiResultListColumns = new TD.SandBar.MenuButtonItem();
			this.mbiColumnDocument = new TD.SandBar.MenuButtonItem();
			this.mbiColumnType = new TD.SandBar.MenuButtonItem();
			this.mbiColumnFilename = new TD.SandBar.MenuButtonItem();
			this.mbiColumnFoldername = new TD.SandBar.MenuButtonItem();
			this.mbiColumnReceived = new TD.SandBar.MenuButtonItem();
			this.mbiColumnModified = new TD.SandBar.MenuButtonItem();
			this.mbiColumnSize = new TD.SandBar.MenuButtonItem();
			this.mbiColumnSubject = new TD.SandBar.MenuButtonItem();
			this.mbiColumnSender = new TD.SandBar.MenuButtonItem();
			this.mbiColumnRelevance = new TD.SandBar.MenuButtonItem();
			this.mbiResults = new TD.SandBar.MenuBarItem();
			this.mbiStartAssignedApplication = new TD.SandBar.MenuButtonItem();
			this.mbiSendViaMail = new TD.SandBar.MenuButtonItem();
			this.mbiPrint = new TD.SandBar.MenuButtonItem();
			this.mbiSaveToFolder = new TD.SandBar.MenuButtonItem();
			this.mbiSaveMail = new TD.SandBar.MenuButtonItem();
			this.mbiOpenMail = new TD.SandBar.MenuButtonItem();
			this.mbiOpenFolder = new TD.SandBar.MenuButtonItem();
			this.mbiOpenArchive = new TD.SandBar.MenuButtonItem();
			this.mbiSaveArchiveToFolder = new TD.SandBar.MenuButtonItem();
			this.mbiSendArchiveViaMail = new TD.SandBar.MenuButtonItem();
			this.mbiProperties = new TD.SandBar.MenuButtonItem();
			this.mbiTools = new TD.SandBar.MenuBarItem();
			this.mbiReport = new TD.SandBar.MenuButtonItem();
			this.mbiOptions = new TD.SandBar.MenuButtonItem();
			this.mbiQuestion = new TD.SandBar.MenuBarItem();
			this.mbiHelp = new TD.SandBar.MenuButtonItem();
			this.mbiLicense = new TD.SandBar.MenuButtonItem();
			this.mbiAbout = new TD.SandBar.MenuButtonItem();
			this.tobQuery = new TD.SandBar.ToolBar();
			this.biOpenQuery = new TD.SandBar.ButtonItem();
			this.biSaveQuery = new TD.SandBar.ButtonItem();
			this.biSaveQueryAs = new TD.SandBar.ButtonItem();
			this.tobResults = new TD.SandBar.ToolBar();
			this.biStartAssignedApplication = new TD.SandBar.ButtonItem();
			this.biSendViaMail = new TD.SandBar.ButtonItem();
			this.biPrint = new TD.SandBar.ButtonItem();
			this.biSaveToFolder = new TD.SandBar.ButtonItem();
			this.biSaveMailToFolder = new TD.SandBar.ButtonItem();
			this.biOpenMail = new TD.SandBar.ButtonItem();
			this.biOpenFolder = new TD.SandBar.ButtonItem();
			this.biOpenArchive = new TD.SandBar.ButtonItem();
			this.biSaveArchiveToFolder = new TD.SandBar.ButtonItem();
			this.biSendArchiveViaMail = new TD.SandBar.ButtonItem();
			this.biProperties = new TD.SandBar.ButtonItem();
			this.tpContextPanel = new XPExplorerBar.TaskPane();
			this.expKnowledgebases = new XPExplorerBar.Expando();
			this.cmbKnowledgebases = new System.Windows.Forms.ComboBox();
			this.gbMaintenance = new System.Windows.Forms.GroupBox();
			this.tiSettings = new XPExplorerBar.TaskItem();
			this.tiScheduler = new XPExplorerBar.TaskItem();
			this.gbUpdate = new System.Windows.Forms.GroupBox();
			this.btStart = new System.Windows.Forms.Button();
			this.cbRebuild = new System.Windows.Forms.CheckBox();
			this.expRelevantWords = new XPExplorerBar.Expando();
			this.lbRelevantWords = new System.Windows.Forms.ListBox();
			this.expSearchParameter = new XPExplorerBar.Expando();
			this.trbMinRelevanceAdvanced = new System.Windows.Forms.TrackBar();
			this.stMinRelevance = new System.Windows.Forms.Label();
			this.tbMinRelevanceAdvanced = new System.Windows.Forms.TextBox();
			this.vsbMinRelevanceAdvanced = new System.Windows.Forms.VScrollBar();
			this.stMaxResults = new System.Windows.Forms.Label();
			this.vsbMaxResults = new System.Windows.Forms.VScrollBar();
			this.tbMaxResults = new System.Windows.Forms.TextBox();
			this.cbInResults = new System.Windows.Forms.CheckBox();
			this.cmbAccessMode = new System.Windows.Forms.ComboBox();
			this.stMode = new System.Windows.Forms.Label();
			this.expFilter = new XPExplorerBar.Expando();
			this.attributesControl = new CYRANIA.Controls.AttributesControl.AttributesControl();
			this.expContextActions = new XPExplorerBar.Expando();
			this.tiStartAssignedApplication = new XPExplorerBar.TaskItem();
			this.tiSendViaMail = new XPExplorerBar.TaskItem();
			this.tiPrint = new XPExplorerBar.TaskItem();
			this.tiSaveToFolder = new XPExplorerBar.TaskItem();
			this.tiSaveMailToFolder = new XPExplorerBar.TaskItem();
			this.tiOpenMail = new XPExplorerBar.TaskItem();
			this.tiOpenFolder = new XPExplorerBar.TaskItem();
			this.tiOpenArchive = new XPExplorerBar.TaskItem();
			this.tiSaveArchive = new XPExplorerBar.TaskItem();
			this.tiSendArchive = new XPExplorerBar.TaskItem();
			this.tiProperties = new XPExplorerBar.TaskItem();
			this.expChart = new XPExplorerBar.Expando();
			this.chartControl = new CYRANIA.Controls.ChartControl.ChartControl();
			this.plSearchResultsViewer = new System.Windows.Forms.Panel();
			this.plViewer = new System.Windows.Forms.Panel();
			this.viewerControl = new CYRANIA.Controls.ViewerControl.ViewerControl();
			this.spHorizontal = new System.Windows.Forms.Splitter();
			this.plResults = new System.Windows.Forms.Panel();
			this.resultListControl = new CYRANIA.Controls.ResultListControl.ResultListControl();
			this.plSearch = new System.Windows.Forms.Panel();
			this.plSearchText = new System.Windows.Forms.Panel();
			this.tbSearchText = new CYRANIA.Controls.HelperControls.TextBox();
			this.btSearch = new System.Windows.Forms.Button();
			this.btClear = new System.Windows.Forms.Button();
			this.plRelevance = new System.Windows.Forms.Panel();
			this.gbMinRelevance = new System.Windows.Forms.GroupBox();
			this.trbMinRelevanceSimple = new System.Windows.Forms.TrackBar();
			this.tbMinRelevanceSimple = new System.Windows.Forms.TextBox();
			this.vsbMinRelevanceSimple = new System.Windows.Forms.VScrollBar();
			this.gbKnowledgebases = new System.Windows.Forms.GroupBox();
			this.cmbKnowledgebasesSimpleMode = new System.Windows.Forms.ComboBox();
			this.plLogo = new System.Windows.Forms.Panel();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.spVertical = new System.Windows.Forms.Splitter();
			this.cmResultlistResultActions = new System.Windows.Forms.ContextMenu();
			this.miStartAssignedApplication = new System.Windows.Forms.MenuItem();
			this.miSeparator1 = new System.Windows.Forms.MenuItem();
			this.miSendViaMail = new System.Windows.Forms.MenuItem();
			this.miPrint = new System.Windows.Forms.MenuItem();
			this.miSaveToFolder = new System.Windows.Forms.MenuItem();
			this.miSaveMailToFolder = new System.Windows.Forms.MenuItem();
			this.miSeparator5 = new System.Windows.Forms.MenuItem();
			this.miOpenMail = new System.Windows.Forms.MenuItem();
			this.miSeparator2 = new System.Windows.Forms.MenuItem();
			this.miOpenFolder = new System.Windows.Forms.MenuItem();
			this.miSeparator3 = new System.Windows.Forms.MenuItem();
			this.miOpenArchive = new System.Windows.Forms.MenuItem();
			this.miSaveArchiveToFolder = new System.Windows.Forms.MenuItem();
			this.miSendArchiveViaMail = new System.Windows.Forms.MenuItem();
			this.miSeparator4 = new System.Windows.Forms.MenuItem();
			this.miProperties = new System.Windows.Forms.MenuItem();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmResultlistHeaderActions = new System.Windows.Forms.ContextMenu();
			this.miDocumentColumn = new System.Windows.Forms.MenuItem();
			this.miTypeColumn = new System.Windows.Forms.MenuItem();
			this.miFilenameColumn = new System.Windows.Forms.MenuItem();
			this.miFoldernameColumn = new System.Windows.Forms.MenuItem();
			this.miReceivedColumn = new System.Windows.Forms.MenuItem();
			this.miModifiedColumn = new System.Windows.Forms.MenuItem();
			this.miSizeColumn = new System.Windows.Forms.MenuItem();
			this.miSubjectColumn = new System.Windows.Forms.MenuItem();
			this.miSenderColumn = new System.Windows.Forms.MenuItem();
			this.miRelevanceColumn = new System.Windows.Forms.MenuItem();
			this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.cmTrayIcon = new System.Windows.Forms.ContextMenu();
			this.miTrayIconExit = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.stbpStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpDocumentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpNumberOfResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbpSpace)).BeginInit();
			this.topSandBarDock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpContextPanel)).BeginInit();
			this.tpContextPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expKnowledgebases)).BeginInit();
			this.expKnowledgebases.SuspendLayout();
			this.gbMaintenance.SuspendLayout();
			this.gbUpdate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expRelevantWords)).BeginInit();
			this.expRelevantWords.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expSearchParameter)).BeginInit();
			this.expSearchParameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbMinRelevanceAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.expFilter)).BeginInit();
			this.expFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expContextActions)).BeginInit();
			this.expContextActions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expChart)).BeginInit();
			this.expChart.SuspendLayout();
			this.plSearchResultsViewer.SuspendLayout();
			this.plViewer.SuspendLayout();
			this.plSearch.SuspendLayout();
			this.plSearchText.SuspendLayout();
			this.plRelevance.SuspendLayout();
			this.gbMinRelevance.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbMinRelevanceSimple)).BeginInit();
			this.gbKnowledgebases.SuspendLayout();
			this.plLogo.SuspendLayout();
			this.SuspendLayout();
			// stbStatus
			//
			this.stbStatus.AccessibleDescription = resources.GetString("stbStatus.AccessibleDescription");
			this.stbStatus.AccessibleName = resources.GetString("stbStatus.AccessibleName");
			this.stbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stbStatus.Anchor")));
			this.stbStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbStatus.BackgroundImage")));
			this.stbStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stbStatus.Dock")));
			this.stbStatus.Enabled = ((bool)(resources.GetObject("stbStatus.Enabled")));
			this.stbStatus.Font = ((System.Drawing.Font)(resources.GetObject("stbStatus.Font")));
			this.helpProvider.SetHelpKeyword(this.stbStatus, resources.GetString("stbStatus.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.stbStatus, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stbStatus.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.stbStatus, resources.GetString("stbStatus.HelpString"));
			this.stbStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stbStatus.ImeMode")));
			this.stbStatus.Location = ((System.Drawing.Point)(resources.GetObject("stbStatus.Location")));
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.stbpStatus,
																						  this.stbpDocumentName,
																						  this.stbpNumberOfResults,
																						  this.stbpSpace});
			this.stbStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stbStatus.RightToLeft")));
			this.helpProvider.SetShowHelp(this.stbStatus, ((bool)(resources.GetObject("stbStatus.ShowHelp"))));
			this.stbStatus.ShowPanels = true;
			this.stbStatus.Size = ((System.Drawing.Size)(resources.GetObject("stbStatus.Size")));
			this.stbStatus.TabIndex = ((int)(resources.GetObject("stbStatus.TabIndex")));
			this.stbStatus.Text = resources.GetString("stbStatus.Text");
			this.toolTip.SetToolTip(this.stbStatus, resources.GetString("stbStatus.ToolTip"));
			this.stbStatus.Visible = ((bool)(resources.GetObject("stbStatus.Visible")));
			// stbpStatus
			//
			this.stbpStatus.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbpStatus.Alignment")));
			this.stbpStatus.Icon = ((System.Drawing.Icon)(resources.GetObject("stbpStatus.Icon")));
			this.stbpStatus.MinWidth = ((int)(resources.GetObject("stbpStatus.MinWidth")));
			this.stbpStatus.Text = resources.GetString("stbpStatus.Text");
			this.stbpStatus.ToolTipText = resources.GetString("stbpStatus.ToolTipText");
			this.stbpStatus.Width = ((int)(resources.GetObject("stbpStatus.Width")));
			// stbpDocumentName
			//
			this.stbpDocumentName.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbpDocumentName.Alignment")));
			this.stbpDocumentName.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stbpDocumentName.Icon = ((System.Drawing.Icon)(resources.GetObject("stbpDocumentName.Icon")));
			this.stbpDocumentName.MinWidth = ((int)(resources.GetObject("stbpDocumentName.MinWidth")));
			this.stbpDocumentName.Text = resources.GetString("stbpDocumentName.Text");
			this.stbpDocumentName.ToolTipText = resources.GetString("stbpDocumentName.ToolTipText");
			this.stbpDocumentName.Width = ((int)(resources.GetObject("stbpDocumentName.Width")));
			// stbpNumberOfResults
			//
			this.stbpNumberOfResults.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbpNumberOfResults.Alignment")));
			this.stbpNumberOfResults.Icon = ((System.Drawing.Icon)(resources.GetObject("stbpNumberOfResults.Icon")));
			this.stbpNumberOfResults.MinWidth = ((int)(resources.GetObject("stbpNumberOfResults.MinWidth")));
			this.stbpNumberOfResults.Text = resources.GetString("stbpNumberOfResults.Text");
			this.stbpNumberOfResults.ToolTipText = resources.GetString("stbpNumberOfResults.ToolTipText");
			this.stbpNumberOfResults.Width = ((int)(resources.GetObject("stbpNumberOfResults.Width")));
			// stbpSpace
			//
			this.stbpSpace.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("stbpSpace.Alignment")));
			this.stbpSpace.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
			this.stbpSpace.Icon = ((System.Drawing.Icon)(resources.GetObject("stbpSpace.Icon")));
			this.stbpSpace.MinWidth = ((int)(resources.GetObject("stbpSpace.MinWidth")));
			this.stbpSpace.Text = resources.GetString("stbpSpace.Text");
			this.stbpSpace.ToolTipText = resources.GetString("stbpSpace.ToolTipText");
			this.stbpSpace.Width = ((int)(resources.GetObject("stbpSpace.Width")));
			// sandBarManager
			//
			this.sandBarManager.OwnerForm = this;
			// leftSandBarDock
			//
			this.leftSandBarDock.AccessibleDescription = resources.GetString("leftSandBarDock.AccessibleDescription");
			this.leftSandBarDock.AccessibleName = resources.GetString("leftSandBarDock.AccessibleName");
			this.leftSandBarDock.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("leftSandBarDock.Anchor")));
			this.leftSandBarDock.AutoScroll = ((bool)(resources.GetObject("leftSandBarDock.AutoScroll")));
			this.leftSandBarDock.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("leftSandBarDock.AutoScrollMargin")));
			this.leftSandBarDock.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("leftSandBarDock.AutoScrollMinSize")));
			this.leftSandBarDock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftSandBarDock.BackgroundImage")));
			this.leftSandBarDock.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("leftSandBarDock.Dock")));
			this.leftSandBarDock.Enabled = ((bool)(resources.GetObject("leftSandBarDock.Enabled")));
			this.leftSandBarDock.Font = ((System.Drawing.Font)(resources.GetObject("leftSandBarDock.Font")));
			this.leftSandBarDock.Guid = new System.Guid("585fc11b-947d-4267-8b05-1e002e554388");
			this.helpProvider.SetHelpKeyword(this.leftSandBarDock, resources.GetString("leftSandBarDock.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.leftSandBarDock, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leftSandBarDock.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.leftSandBarDock, resources.GetString("leftSandBarDock.HelpString"));
			this.leftSandBarDock.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("leftSandBarDock.ImeMode")));
			this.leftSandBarDock.Location = ((System.Drawing.Point)(resources.GetObject("leftSandBarDock.Location")));
			this.leftSandBarDock.Manager = this.sandBarManager;
			this.leftSandBarDock.Name = "leftSandBarDock";
			this.leftSandBarDock.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("leftSandBarDock.RightToLeft")));
			this.helpProvider.SetShowHelp(this.leftSandBarDock, ((bool)(resources.GetObject("leftSandBarDock.ShowHelp"))));
			this.leftSandBarDock.Size = ((System.Drawing.Size)(resources.GetObject("leftSandBarDock.Size")));
			this.leftSandBarDock.TabIndex = ((int)(resources.GetObject("leftSandBarDock.TabIndex")));
			this.leftSandBarDock.Text = resources.GetString("leftSandBarDock.Text");
			this.toolTip.SetToolTip(this.leftSandBarDock, resources.GetString("leftSandBarDock.ToolTip"));
			this.leftSandBarDock.Visible = ((bool)(resources.GetObject("leftSandBarDock.Visible")));
			// rightSandBarDock
			//
			this.rightSandBarDock.AccessibleDescription = resources.GetString("rightSandBarDock.AccessibleDescription");
			this.rightSandBarDock.AccessibleName = resources.GetString("rightSandBarDock.AccessibleName");
			this.rightSandBarDock.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rightSandBarDock.Anchor")));
			this.rightSandBarDock.AutoScroll = ((bool)(resources.GetObject("rightSandBarDock.AutoScroll")));
			this.rightSandBarDock.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("rightSandBarDock.AutoScrollMargin")));
			this.rightSandBarDock.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("rightSandBarDock.AutoScrollMinSize")));
			this.rightSandBarDock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightSandBarDock.BackgroundImage")));
			this.rightSandBarDock.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rightSandBarDock.Dock")));
			this.rightSandBarDock.Enabled = ((bool)(resources.GetObject("rightSandBarDock.Enabled")));
			this.rightSandBarDock.Font = ((System.Drawing.Font)(resources.GetObject("rightSandBarDock.Font")));
			this.rightSandBarDock.Guid = new System.Guid("24c9d97a-923b-4b28-ba3b-4f2828e21bf1");
			this.helpProvider.SetHelpKeyword(this.rightSandBarDock, resources.GetString("rightSandBarDock.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rightSandBarDock, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rightSandBarDock.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rightSandBarDock, resources.GetString("rightSandBarDock.HelpString"));
			this.rightSandBarDock.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rightSandBarDock.ImeMode")));
			this.rightSandBarDock.Location = ((System.Drawing.Point)(resources.GetObject("rightSandBarDock.Location")));
			this.rightSandBarDock.Manager = this.sandBarManager;
			this.rightSandBarDock.Name = "rightSandBarDock";
			this.rightSandBarDock.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rightSandBarDock.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rightSandBarDock, ((bool)(resources.GetObject("rightSandBarDock.ShowHelp"))));
			this.rightSandBarDock.Size = ((System.Drawing.Size)(resources.GetObject("rightSandBarDock.Size")));
			this.rightSandBarDock.TabIndex = ((int)(resources.GetObject("rightSandBarDock.TabIndex")));
			this.rightSandBarDock.Text = resources.GetString("rightSandBarDock.Text");
			this.toolTip.SetToolTip(this.rightSandBarDock, resources.GetString("rightSandBarDock.ToolTip"));
			this.rightSandBarDock.Visible = ((bool)(resources.GetObject("rightSandBarDock.Visible")));
			// bottomSandBarDock
			//
			this.bottomSandBarDock.AccessibleDescription = resources.GetString("bottomSandBarDock.AccessibleDescription");
			this.bottomSandBarDock.AccessibleName = resources.GetString("bottomSandBarDock.AccessibleName");
			this.bottomSandBarDock.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bottomSandBarDock.Anchor")));
			this.bottomSandBarDock.AutoScroll = ((bool)(resources.GetObject("bottomSandBarDock.AutoScroll")));
			this.bottomSandBarDock.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("bottomSandBarDock.AutoScrollMargin")));
			this.bottomSandBarDock.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("bottomSandBarDock.AutoScrollMinSize")));
			this.bottomSandBarDock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomSandBarDock.BackgroundImage")));
			this.bottomSandBarDock.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bottomSandBarDock.Dock")));
			this.bottomSandBarDock.Enabled = ((bool)(resources.GetObject("bottomSandBarDock.Enabled")));
			this.bottomSandBarDock.Font = ((System.Drawing.Font)(resources.GetObject("bottomSandBarDock.Font")));
			this.bottomSandBarDock.Guid = new System.Guid("a8b4fcfd-5a01-44d5-91e5-8743a160b290");
			this.helpProvider.SetHelpKeyword(this.bottomSandBarDock, resources.GetString("bottomSandBarDock.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.bottomSandBarDock, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("bottomSandBarDock.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.bottomSandBarDock, resources.GetString("bottomSandBarDock.HelpString"));
			this.bottomSandBarDock.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bottomSandBarDock.ImeMode")));
			this.bottomSandBarDock.Location = ((System.Drawing.Point)(resources.GetObject("bottomSandBarDock.Location")));
			this.bottomSandBarDock.Manager = this.sandBarManager;
			this.bottomSandBarDock.Name = "bottomSandBarDock";
			this.bottomSandBarDock.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bottomSandBarDock.RightToLeft")));
			this.helpProvider.SetShowHelp(this.bottomSandBarDock, ((bool)(resources.GetObject("bottomSandBarDock.ShowHelp"))));
			this.bottomSandBarDock.Size = ((System.Drawing.Size)(resources.GetObject("bottomSandBarDock.Size")));
			this.bottomSandBarDock.TabIndex = ((int)(resources.GetObject("bottomSandBarDock.TabIndex")));
			this.bottomSandBarDock.Text = resources.GetString("bottomSandBarDock.Text");
			this.toolTip.SetToolTip(this.bottomSandBarDock, resources.GetString("bottomSandBarDock.ToolTip"));
			this.bottomSandBarDock.Visible = ((bool)(resources.GetObject("bottomSandBarDock.Visible")));
			// topSandBarDock
			//
			this.topSandBarDock.AccessibleDescription = resources.GetString("topSandBarDock.AccessibleDescription");
			this.topSandBarDock.AccessibleName = resources.GetString("topSandBarDock.AccessibleName");
			this.topSandBarDock.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("topSandBarDock.Anchor")));
			this.topSandBarDock.AutoScroll = ((bool)(resources.GetObject("topSandBarDock.AutoScroll")));
			this.topSandBarDock.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("topSandBarDock.AutoScrollMargin")));
			this.topSandBarDock.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("topSandBarDock.AutoScrollMinSize")));
			this.topSandBarDock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topSandBarDock.BackgroundImage")));
			this.topSandBarDock.Controls.Add(this.mbMain);
			this.topSandBarDock.Controls.Add(this.tobQuery);
			this.topSandBarDock.Controls.Add(this.tobResults);
			this.topSandBarDock.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("topSandBarDock.Dock")));
			this.topSandBarDock.Enabled = ((bool)(resources.GetObject("topSandBarDock.Enabled")));
			this.topSandBarDock.Font = ((System.Drawing.Font)(resources.GetObject("topSandBarDock.Font")));
			this.topSandBarDock.Guid = new System.Guid("3f2c0928-78d3-4761-8eae-cf26791137a7");
			this.helpProvider.SetHelpKeyword(this.topSandBarDock, resources.GetString("topSandBarDock.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.topSandBarDock, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("topSandBarDock.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.topSandBarDock, resources.GetString("topSandBarDock.HelpString"));
			this.topSandBarDock.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("topSandBarDock.ImeMode")));
			this.topSandBarDock.Location = ((System.Drawing.Point)(resources.GetObject("topSandBarDock.Location")));
			this.topSandBarDock.Manager = this.sandBarManager;
			this.topSandBarDock.Name = "topSandBarDock";
			this.topSandBarDock.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("topSandBarDock.RightToLeft")));
			this.helpProvider.SetShowHelp(this.topSandBarDock, ((bool)(resources.GetObject("topSandBarDock.ShowHelp"))));
			this.topSandBarDock.Size = ((System.Drawing.Size)(resources.GetObject("topSandBarDock.Size")));
			this.topSandBarDock.TabIndex = ((int)(resources.GetObject("topSandBarDock.TabIndex")));
			this.topSandBarDock.Text = resources.GetString("topSandBarDock.Text");
			this.toolTip.SetToolTip(this.topSandBarDock, resources.GetString("topSandBarDock.ToolTip"));
			this.topSandBarDock.Visible = ((bool)(resources.GetObject("topSandBarDock.Visible")));
			// mbMain
			//
			this.mbMain.AccessibleDescription = resources.GetString("mbMain.AccessibleDescription");
			this.mbMain.AccessibleName = resources.GetString("mbMain.AccessibleName");
			this.mbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mbMain.Anchor")));
			this.mbMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mbMain.BackgroundImage")));
			this.mbMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mbMain.Dock")));
			this.mbMain.Enabled = ((bool)(resources.GetObject("mbMain.Enabled")));
			this.mbMain.Font = ((System.Drawing.Font)(resources.GetObject("mbMain.Font")));
			this.mbMain.Guid = new System.Guid("1d7d02db-3ced-4abb-b663-84eca062bca7");
			this.helpProvider.SetHelpKeyword(this.mbMain, resources.GetString("mbMain.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.mbMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mbMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.mbMain, resources.GetString("mbMain.HelpString"));
			this.mbMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mbMain.ImeMode")));
			this.mbMain.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																			 this.mbiFile,
																			 this.mbiKnowledgebases,
																			 this.mbiView,
																			 this.mbiResults,
																			 this.mbiTools,
																			 this.mbiQuestion});
			this.mbMain.Location = ((System.Drawing.Point)(resources.GetObject("mbMain.Location")));
			this.mbMain.Name = "mbMain";
			this.mbMain.OwnerForm = this;
			this.mbMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mbMain.RightToLeft")));
			this.helpProvider.SetShowHelp(this.mbMain, ((bool)(resources.GetObject("mbMain.ShowHelp"))));
			this.mbMain.Size = ((System.Drawing.Size)(resources.GetObject("mbMain.Size")));
			this.mbMain.TabIndex = ((int)(resources.GetObject("mbMain.TabIndex")));
			this.mbMain.Text = resources.GetString("mbMain.Text");
			this.toolTip.SetToolTip(this.mbMain, resources.GetString("mbMain.ToolTip"));
			this.mbMain.Visible = ((bool)(resources.GetObject("mbMain.Visible")));
			this.mbMain.Validated += new System.EventHandler(this.mbMain_Validated);
			// mbiFile
			//
			this.mbiFile.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																			  this.mbiOpenQuery,
																			  this.mbiSaveQuery,
																			  this.mbiSaveAsQuery,
																			  this.mbiRecentQuery1,
																			  this.mbiRecentQuery2,
																			  this.mbiRecentQuery3,
																			  this.mbiExit});
			this.mbiFile.Text = resources.GetString("mbiFile.Text");
			this.mbiFile.ToolTipText = resources.GetString("mbiFile.ToolTipText");
			// mbiOpenQuery
			//
			this.mbiOpenQuery.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiOpenQuery.Icon")));
			this.mbiOpenQuery.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenQuery.Shortcut")));
			this.mbiOpenQuery.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenQuery.Shortcut2")));
			this.mbiOpenQuery.Text = resources.GetString("mbiOpenQuery.Text");
			this.mbiOpenQuery.ToolTipText = resources.GetString("mbiOpenQuery.ToolTipText");
			this.mbiOpenQuery.Activate += new System.EventHandler(this.mbiOpenQuery_Activate);
			// mbiSaveQuery
			//
			this.mbiSaveQuery.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSaveQuery.Icon")));
			this.mbiSaveQuery.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveQuery.Shortcut")));
			this.mbiSaveQuery.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveQuery.Shortcut2")));
			this.mbiSaveQuery.Text = resources.GetString("mbiSaveQuery.Text");
			this.mbiSaveQuery.ToolTipText = resources.GetString("mbiSaveQuery.ToolTipText");
			this.mbiSaveQuery.Activate += new System.EventHandler(this.mbiSaveQuery_Activate);
			// mbiSaveAsQuery
			//
			this.mbiSaveAsQuery.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveAsQuery.Shortcut")));
			this.mbiSaveAsQuery.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveAsQuery.Shortcut2")));
			this.mbiSaveAsQuery.Text = resources.GetString("mbiSaveAsQuery.Text");
			this.mbiSaveAsQuery.ToolTipText = resources.GetString("mbiSaveAsQuery.ToolTipText");
			this.mbiSaveAsQuery.Activate += new System.EventHandler(this.mbiSaveAsQuery_Activate);
			// mbiRecentQuery1
			//
			this.mbiRecentQuery1.BeginGroup = true;
			this.mbiRecentQuery1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery1.Shortcut")));
			this.mbiRecentQuery1.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery1.Shortcut2")));
			this.mbiRecentQuery1.Text = resources.GetString("mbiRecentQuery1.Text");
			this.mbiRecentQuery1.ToolTipText = resources.GetString("mbiRecentQuery1.ToolTipText");
			this.mbiRecentQuery1.Visible = false;
			this.mbiRecentQuery1.Activate += new System.EventHandler(this.mbiRecentQuery1_Activate);
			// mbiRecentQuery2
			//
			this.mbiRecentQuery2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery2.Shortcut")));
			this.mbiRecentQuery2.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery2.Shortcut2")));
			this.mbiRecentQuery2.Text = resources.GetString("mbiRecentQuery2.Text");
			this.mbiRecentQuery2.ToolTipText = resources.GetString("mbiRecentQuery2.ToolTipText");
			this.mbiRecentQuery2.Visible = false;
			this.mbiRecentQuery2.Activate += new System.EventHandler(this.mbiRecentQuery2_Activate);
			// mbiRecentQuery3
			//
			this.mbiRecentQuery3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery3.Shortcut")));
			this.mbiRecentQuery3.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiRecentQuery3.Shortcut2")));
			this.mbiRecentQuery3.Text = resources.GetString("mbiRecentQuery3.Text");
			this.mbiRecentQuery3.ToolTipText = resources.GetString("mbiRecentQuery3.ToolTipText");
			this.mbiRecentQuery3.Visible = false;
			this.mbiRecentQuery3.Activate += new System.EventHandler(this.mbiRecentQuery3_Activate);
			// mbiExit
			//
			this.mbiExit.BeginGroup = true;
			this.mbiExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiExit.Shortcut")));
			this.mbiExit.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiExit.Shortcut2")));
			this.mbiExit.Text = resources.GetString("mbiExit.Text");
			this.mbiExit.ToolTipText = resources.GetString("mbiExit.ToolTipText");
			this.mbiExit.Activate += new System.EventHandler(this.mbiExit_Activate);
			// mbiKnowledgebases
			//
			this.mbiKnowledgebases.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																						this.mbiSettings,
																						this.mbiScheduler});
			this.mbiKnowledgebases.Text = resources.GetString("mbiKnowledgebases.Text");
			this.mbiKnowledgebases.ToolTipText = resources.GetString("mbiKnowledgebases.ToolTipText");
			// mbiSettings
			//
			this.mbiSettings.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSettings.Icon")));
			this.mbiSettings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSettings.Shortcut")));
			this.mbiSettings.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSettings.Shortcut2")));
			this.mbiSettings.Text = resources.GetString("mbiSettings.Text");
			this.mbiSettings.ToolTipText = resources.GetString("mbiSettings.ToolTipText");
			this.mbiSettings.Activate += new System.EventHandler(this.tiSettings_Click);
			// mbiScheduler
			//
			this.mbiScheduler.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiScheduler.Icon")));
			this.mbiScheduler.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiScheduler.Shortcut")));
			this.mbiScheduler.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiScheduler.Shortcut2")));
			this.mbiScheduler.Text = resources.GetString("mbiScheduler.Text");
			this.mbiScheduler.ToolTipText = resources.GetString("mbiScheduler.ToolTipText");
			this.mbiScheduler.Activate += new System.EventHandler(this.tiScheduler_Click);
			// mbiView
			//
			this.mbiView.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																			  this.mbiAdvancedMode,
																			  this.mbiToolbars,
																			  this.mbiResultListColumns});
			this.mbiView.Text = resources.GetString("mbiView.Text");
			this.mbiView.ToolTipText = resources.GetString("mbiView.ToolTipText");
			// mbiAdvancedMode
			//
			this.mbiAdvancedMode.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiAdvancedMode.Shortcut")));
			this.mbiAdvancedMode.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiAdvancedMode.Shortcut2")));
			this.mbiAdvancedMode.Text = resources.GetString("mbiAdvancedMode.Text");
			this.mbiAdvancedMode.ToolTipText = resources.GetString("mbiAdvancedMode.ToolTipText");
			this.mbiAdvancedMode.Activate += new System.EventHandler(this.mbiAdvancedMode_Activate);
			// mbiToolbars
			//
			this.mbiToolbars.BeginGroup = true;
			this.mbiToolbars.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																				  this.mbiQueryActions,
																				  this.mbiResultActions});
			this.mbiToolbars.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiToolbars.Shortcut")));
			this.mbiToolbars.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiToolbars.Shortcut2")));
			this.mbiToolbars.Text = resources.GetString("mbiToolbars.Text");
			this.mbiToolbars.ToolTipText = resources.GetString("mbiToolbars.ToolTipText");
			// mbiQueryActions
			//
			this.mbiQueryActions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiQueryActions.Shortcut")));
			this.mbiQueryActions.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiQueryActions.Shortcut2")));
			this.mbiQueryActions.Text = resources.GetString("mbiQueryActions.Text");
			this.mbiQueryActions.ToolTipText = resources.GetString("mbiQueryActions.ToolTipText");
			this.mbiQueryActions.Activate += new System.EventHandler(this.mbiQueryActions_Activate);
			// mbiResultActions
			//
			this.mbiResultActions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiResultActions.Shortcut")));
			this.mbiResultActions.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiResultActions.Shortcut2")));
			this.mbiResultActions.Text = resources.GetString("mbiResultActions.Text");
			this.mbiResultActions.ToolTipText = resources.GetString("mbiResultActions.ToolTipText");
			this.mbiResultActions.Activate += new System.EventHandler(this.mbiResultActions_Activate);
			// mbiResultListColumns
			//
			this.mbiResultListColumns.BeginGroup = true;
			this.mbiResultListColumns.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																						  this.mbiColumnDocument,
																						  this.mbiColumnType,
																						  this.mbiColumnFilename,
																						  this.mbiColumnFoldername,
																						  this.mbiColumnReceived,
																						  this.mbiColumnModified,
																						  this.mbiColumnSize,
																						  this.mbiColumnSubject,
																						  this.mbiColumnSender,
																						  this.mbiColumnRelevance});
			this.mbiResultListColumns.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiResultListColumns.Shortcut")));
			this.mbiResultListColumns.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiResultListColumns.Shortcut2")));
			this.mbiResultListColumns.Text = resources.GetString("mbiResultListColumns.Text");
			this.mbiResultListColumns.ToolTipText = resources.GetString("mbiResultListColumns.ToolTipText");
			// mbiColumnDocument
			//
			this.mbiColumnDocument.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnDocument.Shortcut")));
			this.mbiColumnDocument.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnDocument.Shortcut2")));
			this.mbiColumnDocument.Text = resources.GetString("mbiColumnDocument.Text");
			this.mbiColumnDocument.ToolTipText = resources.GetString("mbiColumnDocument.ToolTipText");
			this.mbiColumnDocument.Activate += new System.EventHandler(this.mbiColumnDocument_Activate);
			// mbiColumnType
			//
			this.mbiColumnType.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnType.Shortcut")));
			this.mbiColumnType.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnType.Shortcut2")));
			this.mbiColumnType.Text = resources.GetString("mbiColumnType.Text");
			this.mbiColumnType.ToolTipText = resources.GetString("mbiColumnType.ToolTipText");
			this.mbiColumnType.Activate += new System.EventHandler(this.mbiColumnType_Activate);
			// mbiColumnFilename
			//
			this.mbiColumnFilename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnFilename.Shortcut")));
			this.mbiColumnFilename.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnFilename.Shortcut2")));
			this.mbiColumnFilename.Text = resources.GetString("mbiColumnFilename.Text");
			this.mbiColumnFilename.ToolTipText = resources.GetString("mbiColumnFilename.ToolTipText");
			this.mbiColumnFilename.Activate += new System.EventHandler(this.mbiColumnFilename_Activate);
			// mbiColumnFoldername
			//
			this.mbiColumnFoldername.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnFoldername.Shortcut")));
			this.mbiColumnFoldername.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnFoldername.Shortcut2")));
			this.mbiColumnFoldername.Text = resources.GetString("mbiColumnFoldername.Text");
			this.mbiColumnFoldername.ToolTipText = resources.GetString("mbiColumnFoldername.ToolTipText");
			this.mbiColumnFoldername.Activate += new System.EventHandler(this.mbiColumnFoldername_Activate);
			// mbiColumnReceived
			//
			this.mbiColumnReceived.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnReceived.Shortcut")));
			this.mbiColumnReceived.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnReceived.Shortcut2")));
			this.mbiColumnReceived.Text = resources.GetString("mbiColumnReceived.Text");
			this.mbiColumnReceived.ToolTipText = resources.GetString("mbiColumnReceived.ToolTipText");
			this.mbiColumnReceived.Activate += new System.EventHandler(this.mbiColumnReceived_Activate);
			// mbiColumnModified
			//
			this.mbiColumnModified.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnModified.Shortcut")));
			this.mbiColumnModified.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnModified.Shortcut2")));
			this.mbiColumnModified.Text = resources.GetString("mbiColumnModified.Text");
			this.mbiColumnModified.ToolTipText = resources.GetString("mbiColumnModified.ToolTipText");
			this.mbiColumnModified.Activate += new System.EventHandler(this.mbiColumnModified_Activate);
			// mbiColumnSize
			//
			this.mbiColumnSize.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSize.Shortcut")));
			this.mbiColumnSize.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSize.Shortcut2")));
			this.mbiColumnSize.Text = resources.GetString("mbiColumnSize.Text");
			this.mbiColumnSize.ToolTipText = resources.GetString("mbiColumnSize.ToolTipText");
			this.mbiColumnSize.Activate += new System.EventHandler(this.mbiColumnSize_Activate);
			// mbiColumnSubject
			//
			this.mbiColumnSubject.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSubject.Shortcut")));
			this.mbiColumnSubject.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSubject.Shortcut2")));
			this.mbiColumnSubject.Text = resources.GetString("mbiColumnSubject.Text");
			this.mbiColumnSubject.ToolTipText = resources.GetString("mbiColumnSubject.ToolTipText");
			this.mbiColumnSubject.Activate += new System.EventHandler(this.mbiColumnSubject_Activate);
			// mbiColumnSender
			//
			this.mbiColumnSender.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSender.Shortcut")));
			this.mbiColumnSender.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnSender.Shortcut2")));
			this.mbiColumnSender.Text = resources.GetString("mbiColumnSender.Text");
			this.mbiColumnSender.ToolTipText = resources.GetString("mbiColumnSender.ToolTipText");
			this.mbiColumnSender.Activate += new System.EventHandler(this.mbiColumnSender_Activate);
			// mbiColumnRelevance
			//
			this.mbiColumnRelevance.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnRelevance.Shortcut")));
			this.mbiColumnRelevance.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiColumnRelevance.Shortcut2")));
			this.mbiColumnRelevance.Text = resources.GetString("mbiColumnRelevance.Text");
			this.mbiColumnRelevance.ToolTipText = resources.GetString("mbiColumnRelevance.ToolTipText");
			this.mbiColumnRelevance.Activate += new System.EventHandler(this.mbiColumnRelevance_Activate);
			// mbiResults
			//
			this.mbiResults.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
																				this.mbiStartAssignedApplication,
																				this.mbiSendViaMail,
																				this.mbiPrint,
																				this.mbiSaveToFolder,
																				this.mbiSaveMail,
																				this.mbiOpenMail,
																				this.mbiOpenFolder,
																				this.mbiOpenArchive,
																				this.mbiSaveArchiveToFolder,
																				this.mbiSendArchiveViaMail,
																				this.mbiProperties});
			this.mbiResults.Text = resources.GetString("mbiResults.Text");
			this.mbiResults.ToolTipText = resources.GetString("mbiResults.ToolTipText");
			// mbiStartAssignedApplication
			//
			this.mbiStartAssignedApplication.Enabled = false;
			this.mbiStartAssignedApplication.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiStartAssignedApplication.Icon")));
			this.mbiStartAssignedApplication.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiStartAssignedApplication.Shortcut")));
			this.mbiStartAssignedApplication.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiStartAssignedApplication.Shortcut2")));
			this.mbiStartAssignedApplication.Text = resources.GetString("mbiStartAssignedApplication.Text");
			this.mbiStartAssignedApplication.ToolTipText = resources.GetString("mbiStartAssignedApplication.ToolTipText");
			this.mbiStartAssignedApplication.Activate += new System.EventHandler(this.startAssignedApplication);
			// mbiSendViaMail
			//
			this.mbiSendViaMail.BeginGroup = true;
			this.mbiSendViaMail.Enabled = false;
			this.mbiSendViaMail.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSendViaMail.Icon")));
			this.mbiSendViaMail.Image = ((System.Drawing.Image)(resources.GetObject("mbiSendViaMail.Image")));
			this.mbiSendViaMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSendViaMail.Shortcut")));
			this.mbiSendViaMail.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSendViaMail.Shortcut2")));
			this.mbiSendViaMail.Text = resources.GetString("mbiSendViaMail.Text");
			this.mbiSendViaMail.ToolTipText = resources.GetString("mbiSendViaMail.ToolTipText");
			this.mbiSendViaMail.Activate += new System.EventHandler(this.sendViaMail);
			// mbiPrint
			//
			this.mbiPrint.Enabled = false;
			this.mbiPrint.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiPrint.Icon")));
			this.mbiPrint.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiPrint.Shortcut")));
			this.mbiPrint.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiPrint.Shortcut2")));
			this.mbiPrint.Text = resources.GetString("mbiPrint.Text");
			this.mbiPrint.ToolTipText = resources.GetString("mbiPrint.ToolTipText");
			this.mbiPrint.Activate += new System.EventHandler(this.print);
			// mbiSaveToFolder
			//
			this.mbiSaveToFolder.Enabled = false;
			this.mbiSaveToFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSaveToFolder.Icon")));
			this.mbiSaveToFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveToFolder.Shortcut")));
			this.mbiSaveToFolder.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveToFolder.Shortcut2")));
			this.mbiSaveToFolder.Text = resources.GetString("mbiSaveToFolder.Text");
			this.mbiSaveToFolder.ToolTipText = resources.GetString("mbiSaveToFolder.ToolTipText");
			this.mbiSaveToFolder.Activate += new System.EventHandler(this.saveToFolder);
			// mbiSaveMail
			//
			this.mbiSaveMail.Enabled = false;
			this.mbiSaveMail.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSaveMail.Icon")));
			this.mbiSaveMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveMail.Shortcut")));
			this.mbiSaveMail.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveMail.Shortcut2")));
			this.mbiSaveMail.Text = resources.GetString("mbiSaveMail.Text");
			this.mbiSaveMail.ToolTipText = resources.GetString("mbiSaveMail.ToolTipText");
			this.mbiSaveMail.Activate += new System.EventHandler(this.saveMailToFolder);
			// mbiOpenMail
			//
			this.mbiOpenMail.BeginGroup = true;
			this.mbiOpenMail.Enabled = false;
			this.mbiOpenMail.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiOpenMail.Icon")));
			this.mbiOpenMail.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenMail.Shortcut")));
			this.mbiOpenMail.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenMail.Shortcut2")));
			this.mbiOpenMail.Text = resources.GetString("mbiOpenMail.Text");
			this.mbiOpenMail.ToolTipText = resources.GetString("mbiOpenMail.ToolTipText");
			this.mbiOpenMail.Activate += new System.EventHandler(this.openMail);
			// mbiOpenFolder
			//
			this.mbiOpenFolder.BeginGroup = true;
			this.mbiOpenFolder.Enabled = false;
			this.mbiOpenFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiOpenFolder.Icon")));
			this.mbiOpenFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenFolder.Shortcut")));
			this.mbiOpenFolder.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenFolder.Shortcut2")));
			this.mbiOpenFolder.Text = resources.GetString("mbiOpenFolder.Text");
			this.mbiOpenFolder.ToolTipText = resources.GetString("mbiOpenFolder.ToolTipText");
			this.mbiOpenFolder.Activate += new System.EventHandler(this.openFolder);
			// mbiOpenArchive
			//
			this.mbiOpenArchive.BeginGroup = true;
			this.mbiOpenArchive.Enabled = false;
			this.mbiOpenArchive.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiOpenArchive.Icon")));
			this.mbiOpenArchive.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenArchive.Shortcut")));
			this.mbiOpenArchive.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiOpenArchive.Shortcut2")));
			this.mbiOpenArchive.Text = resources.GetString("mbiOpenArchive.Text");
			this.mbiOpenArchive.ToolTipText = resources.GetString("mbiOpenArchive.ToolTipText");
			this.mbiOpenArchive.Activate += new System.EventHandler(this.openArchive);
			// mbiSaveArchiveToFolder
			//
			this.mbiSaveArchiveToFolder.Enabled = false;
			this.mbiSaveArchiveToFolder.Icon = ((System.Drawing.Icon)(resources.GetObject("mbiSaveArchiveToFolder.Icon")));
			this.mbiSaveArchiveToFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveArchiveToFolder.Shortcut")));
			this.mbiSaveArchiveToFolder.Shortcut2 = ((System.Windows.Forms.Shortcut)(resources.GetObject("mbiSaveArchiveToFolder.Shortcut2")));
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
	}
}
