/*
 * A modal options form whose public properties read and write its checkboxes and text boxes
 * directly, so a caller sets them before showing it and reads them back after OK, which is both
 * the DialogResult.OK button and the AcceptButton. The hot-text line count lives in a scrollbar
 * limited to 1..3 and is mirrored in a digit-only text box. Load binds the box to the scrollbar,
 * the scroll handler clamps arrow steps, and KeyUp clamps typed values and pushes them back into
 * the scrollbar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using System.Diagnostics;
using CYRANIA.Shared;


namespace PE.EldaZo
{
  public class OptionsDialog : System.Windows.Forms.Form
  {
    /// <summary>
    /// These bounds match the scrollbar Minimum/Maximum and the MinDigitValue/MaxDigitValue of
    /// tbHottextLines set in InitializeComponent, so all of them must change together.
    /// </summary>
    private const int MIN_HOTTEXT_LINES = 1;
    private const int MAX_HOTTEXT_LINES = 3;
    private CYRANIA.Controls.HelperControls.TextBox tbHotSpotSize;
    private System.Windows.Forms.Button btOk;
    private System.Windows.Forms.Button btCancel;
    private System.Windows.Forms.GroupBox gbReport;
    private System.Windows.Forms.CheckBox cbAllHotSpots;
    private System.Windows.Forms.CheckBox cbHotSpotRelevance;
    private System.Windows.Forms.Label stHotSpotSize;
    private System.Windows.Forms.CheckBox cbShowHotText;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.GroupBox gbResultlist;
    private System.Windows.Forms.GroupBox gbViewer;
    private System.Windows.Forms.CheckBox cbFoldernames;
    private System.Windows.Forms.CheckBox cbUseAdobe;
    private System.Windows.Forms.Label stHottextSize;
    private CYRANIA.Controls.HelperControls.TextBox tbHottextSize;
    private System.Windows.Forms.Label stHotSpotSizeCharacters;
    private System.Windows.Forms.Label stHottextSizeCharacters;
    private System.Windows.Forms.Label stHottextLines;
    private CYRANIA.Controls.HelperControls.TextBox tbHottextLines;
    private System.Windows.Forms.VScrollBar vsbHottextLines;
    private System.Windows.Forms.GroupBox gbMisc;
    private System.Windows.Forms.CheckBox cbShowSplashScreen;
    private System.Windows.Forms.CheckBox cbLogging;
    private System.Windows.Forms.Button btBrowseLogfile;
    private System.ComponentModel.IContainer components;
    private string logfile;


    public OptionsDialog()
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsDialog));
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.gbReport = new System.Windows.Forms.GroupBox();
			this.tbHotSpotSize = new CYRANIA.Controls.HelperControls.TextBox();
			this.cbAllHotSpots = new System.Windows.Forms.CheckBox();
			this.cbHotSpotRelevance = new System.Windows.Forms.CheckBox();
			this.stHotSpotSize = new System.Windows.Forms.Label();
			this.stHotSpotSizeCharacters = new System.Windows.Forms.Label();
			this.cbFoldernames = new System.Windows.Forms.CheckBox();
			this.gbResultlist = new System.Windows.Forms.GroupBox();
			this.vsbHottextLines = new System.Windows.Forms.VScrollBar();
			this.tbHottextSize = new CYRANIA.Controls.HelperControls.TextBox();
			this.stHottextSize = new System.Windows.Forms.Label();
			this.stHottextSizeCharacters = new System.Windows.Forms.Label();
			this.cbShowHotText = new System.Windows.Forms.CheckBox();
			this.stHottextLines = new System.Windows.Forms.Label();
			this.tbHottextLines = new CYRANIA.Controls.HelperControls.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.gbViewer = new System.Windows.Forms.GroupBox();
			this.cbUseAdobe = new System.Windows.Forms.CheckBox();
			this.gbMisc = new System.Windows.Forms.GroupBox();
			this.btBrowseLogfile = new System.Windows.Forms.Button();
			this.cbShowSplashScreen = new System.Windows.Forms.CheckBox();
			this.cbLogging = new System.Windows.Forms.CheckBox();
			this.gbReport.SuspendLayout();
			this.gbResultlist.SuspendLayout();
			this.gbViewer.SuspendLayout();
			this.gbMisc.SuspendLayout();
			this.SuspendLayout();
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
			this.toolTip.SetToolTip(this.btOk, resources.GetString("btOk.ToolTip"));
			this.btOk.Visible = ((bool)(resources.GetObject("btOk.Visible")));
			// 
			// btCancel
			// 
			this.btCancel.AccessibleDescription = resources.GetString("btCancel.AccessibleDescription");
			this.btCancel.AccessibleName = resources.GetString("btCancel.AccessibleName");
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btCancel.Anchor")));
			this.btCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancel.BackgroundImage")));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btCancel.Dock")));
			this.btCancel.Enabled = ((bool)(resources.GetObject("btCancel.Enabled")));
			this.btCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btCancel.FlatStyle")));
			this.btCancel.Font = ((System.Drawing.Font)(resources.GetObject("btCancel.Font")));
			this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
			this.btCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.ImageAlign")));
			this.btCancel.ImageIndex = ((int)(resources.GetObject("btCancel.ImageIndex")));
			this.btCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btCancel.ImeMode")));
			this.btCancel.Location = ((System.Drawing.Point)(resources.GetObject("btCancel.Location")));
			this.btCancel.Name = "btCancel";
			this.btCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btCancel.RightToLeft")));
			this.btCancel.Size = ((System.Drawing.Size)(resources.GetObject("btCancel.Size")));
			this.btCancel.TabIndex = ((int)(resources.GetObject("btCancel.TabIndex")));
			this.btCancel.Text = resources.GetString("btCancel.Text");
			this.btCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btCancel.TextAlign")));
			this.toolTip.SetToolTip(this.btCancel, resources.GetString("btCancel.ToolTip"));
			this.btCancel.Visible = ((bool)(resources.GetObject("btCancel.Visible")));
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// gbReport
			// 
			this.gbReport.AccessibleDescription = resources.GetString("gbReport.AccessibleDescription");
			this.gbReport.AccessibleName = resources.GetString("gbReport.AccessibleName");
			this.gbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbReport.Anchor")));
			this.gbReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbReport.BackgroundImage")));
			this.gbReport.Controls.Add(this.tbHotSpotSize);
			this.gbReport.Controls.Add(this.cbAllHotSpots);
			this.gbReport.Controls.Add(this.cbHotSpotRelevance);
			this.gbReport.Controls.Add(this.stHotSpotSize);
			this.gbReport.Controls.Add(this.stHotSpotSizeCharacters);
			this.gbReport.Controls.Add(this.cbFoldernames);
			this.gbReport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbReport.Dock")));
			this.gbReport.Enabled = ((bool)(resources.GetObject("gbReport.Enabled")));
			this.gbReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbReport.Font = ((System.Drawing.Font)(resources.GetObject("gbReport.Font")));
			this.gbReport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbReport.ImeMode")));
			this.gbReport.Location = ((System.Drawing.Point)(resources.GetObject("gbReport.Location")));
			this.gbReport.Name = "gbReport";
			this.gbReport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbReport.RightToLeft")));
			this.gbReport.Size = ((System.Drawing.Size)(resources.GetObject("gbReport.Size")));
			this.gbReport.TabIndex = ((int)(resources.GetObject("gbReport.TabIndex")));
			this.gbReport.TabStop = false;
			this.gbReport.Text = resources.GetString("gbReport.Text");
			this.toolTip.SetToolTip(this.gbReport, resources.GetString("gbReport.ToolTip"));
			this.gbReport.Visible = ((bool)(resources.GetObject("gbReport.Visible")));
			// 
			// tbHotSpotSize
			// 
			this.tbHotSpotSize.AccessibleDescription = resources.GetString("tbHotSpotSize.AccessibleDescription");
			this.tbHotSpotSize.AccessibleName = resources.GetString("tbHotSpotSize.AccessibleName");
			this.tbHotSpotSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHotSpotSize.Anchor")));
			this.tbHotSpotSize.AutoSize = ((bool)(resources.GetObject("tbHotSpotSize.AutoSize")));
			this.tbHotSpotSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHotSpotSize.BackgroundImage")));
			this.tbHotSpotSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHotSpotSize.Dock")));
			this.tbHotSpotSize.Enabled = ((bool)(resources.GetObject("tbHotSpotSize.Enabled")));
			this.tbHotSpotSize.Font = ((System.Drawing.Font)(resources.GetObject("tbHotSpotSize.Font")));
			this.tbHotSpotSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHotSpotSize.ImeMode")));
			this.tbHotSpotSize.Location = ((System.Drawing.Point)(resources.GetObject("tbHotSpotSize.Location")));
			this.tbHotSpotSize.MaxDigitValue = 1000;
			this.tbHotSpotSize.MaxLength = ((int)(resources.GetObject("tbHotSpotSize.MaxLength")));
			this.tbHotSpotSize.MinDigitValue = 10;
			this.tbHotSpotSize.Multiline = ((bool)(resources.GetObject("tbHotSpotSize.Multiline")));
			this.tbHotSpotSize.Name = "tbHotSpotSize";
			this.tbHotSpotSize.OnlyDigits = true;
			this.tbHotSpotSize.PasswordChar = ((char)(resources.GetObject("tbHotSpotSize.PasswordChar")));
			this.tbHotSpotSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHotSpotSize.RightToLeft")));
			this.tbHotSpotSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHotSpotSize.ScrollBars")));
			this.tbHotSpotSize.SelectAllOnFocus = false;
			this.tbHotSpotSize.Size = ((System.Drawing.Size)(resources.GetObject("tbHotSpotSize.Size")));
			this.tbHotSpotSize.TabIndex = ((int)(resources.GetObject("tbHotSpotSize.TabIndex")));
			this.tbHotSpotSize.Text = resources.GetString("tbHotSpotSize.Text");
			this.tbHotSpotSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbHotSpotSize.TextAlign")));
			this.toolTip.SetToolTip(this.tbHotSpotSize, resources.GetString("tbHotSpotSize.ToolTip"));
			this.tbHotSpotSize.Visible = ((bool)(resources.GetObject("tbHotSpotSize.Visible")));
			this.tbHotSpotSize.WordWrap = ((bool)(resources.GetObject("tbHotSpotSize.WordWrap")));
			// 
			// cbAllHotSpots
			// 
			this.cbAllHotSpots.AccessibleDescription = resources.GetString("cbAllHotSpots.AccessibleDescription");
			this.cbAllHotSpots.AccessibleName = resources.GetString("cbAllHotSpots.AccessibleName");
			this.cbAllHotSpots.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbAllHotSpots.Anchor")));
			this.cbAllHotSpots.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbAllHotSpots.Appearance")));
			this.cbAllHotSpots.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbAllHotSpots.BackgroundImage")));
			this.cbAllHotSpots.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbAllHotSpots.CheckAlign")));
			this.cbAllHotSpots.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbAllHotSpots.Dock")));
			this.cbAllHotSpots.Enabled = ((bool)(resources.GetObject("cbAllHotSpots.Enabled")));
			this.cbAllHotSpots.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbAllHotSpots.FlatStyle")));
			this.cbAllHotSpots.Font = ((System.Drawing.Font)(resources.GetObject("cbAllHotSpots.Font")));
			this.cbAllHotSpots.Image = ((System.Drawing.Image)(resources.GetObject("cbAllHotSpots.Image")));
			this.cbAllHotSpots.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbAllHotSpots.ImageAlign")));
			this.cbAllHotSpots.ImageIndex = ((int)(resources.GetObject("cbAllHotSpots.ImageIndex")));
			this.cbAllHotSpots.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbAllHotSpots.ImeMode")));
			this.cbAllHotSpots.Location = ((System.Drawing.Point)(resources.GetObject("cbAllHotSpots.Location")));
			this.cbAllHotSpots.Name = "cbAllHotSpots";
			this.cbAllHotSpots.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbAllHotSpots.RightToLeft")));
			this.cbAllHotSpots.Size = ((System.Drawing.Size)(resources.GetObject("cbAllHotSpots.Size")));
			this.cbAllHotSpots.TabIndex = ((int)(resources.GetObject("cbAllHotSpots.TabIndex")));
			this.cbAllHotSpots.Text = resources.GetString("cbAllHotSpots.Text");
			this.cbAllHotSpots.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbAllHotSpots.TextAlign")));
			this.toolTip.SetToolTip(this.cbAllHotSpots, resources.GetString("cbAllHotSpots.ToolTip"));
			this.cbAllHotSpots.Visible = ((bool)(resources.GetObject("cbAllHotSpots.Visible")));
			// 
			// cbHotSpotRelevance
			// 
			this.cbHotSpotRelevance.AccessibleDescription = resources.GetString("cbHotSpotRelevance.AccessibleDescription");
			this.cbHotSpotRelevance.AccessibleName = resources.GetString("cbHotSpotRelevance.AccessibleName");
			this.cbHotSpotRelevance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbHotSpotRelevance.Anchor")));
			this.cbHotSpotRelevance.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbHotSpotRelevance.Appearance")));
			this.cbHotSpotRelevance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbHotSpotRelevance.BackgroundImage")));
			this.cbHotSpotRelevance.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbHotSpotRelevance.CheckAlign")));
			this.cbHotSpotRelevance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbHotSpotRelevance.Dock")));
			this.cbHotSpotRelevance.Enabled = ((bool)(resources.GetObject("cbHotSpotRelevance.Enabled")));
			this.cbHotSpotRelevance.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbHotSpotRelevance.FlatStyle")));
			this.cbHotSpotRelevance.Font = ((System.Drawing.Font)(resources.GetObject("cbHotSpotRelevance.Font")));
			this.cbHotSpotRelevance.Image = ((System.Drawing.Image)(resources.GetObject("cbHotSpotRelevance.Image")));
			this.cbHotSpotRelevance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbHotSpotRelevance.ImageAlign")));
			this.cbHotSpotRelevance.ImageIndex = ((int)(resources.GetObject("cbHotSpotRelevance.ImageIndex")));
			this.cbHotSpotRelevance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbHotSpotRelevance.ImeMode")));
			this.cbHotSpotRelevance.Location = ((System.Drawing.Point)(resources.GetObject("cbHotSpotRelevance.Location")));
			this.cbHotSpotRelevance.Name = "cbHotSpotRelevance";
			this.cbHotSpotRelevance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbHotSpotRelevance.RightToLeft")));
			this.cbHotSpotRelevance.Size = ((System.Drawing.Size)(resources.GetObject("cbHotSpotRelevance.Size")));
			this.cbHotSpotRelevance.TabIndex = ((int)(resources.GetObject("cbHotSpotRelevance.TabIndex")));
			this.cbHotSpotRelevance.Text = resources.GetString("cbHotSpotRelevance.Text");
			this.cbHotSpotRelevance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbHotSpotRelevance.TextAlign")));
			this.toolTip.SetToolTip(this.cbHotSpotRelevance, resources.GetString("cbHotSpotRelevance.ToolTip"));
			this.cbHotSpotRelevance.Visible = ((bool)(resources.GetObject("cbHotSpotRelevance.Visible")));
			// 
			// stHotSpotSize
			// 
			this.stHotSpotSize.AccessibleDescription = resources.GetString("stHotSpotSize.AccessibleDescription");
			this.stHotSpotSize.AccessibleName = resources.GetString("stHotSpotSize.AccessibleName");
			this.stHotSpotSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stHotSpotSize.Anchor")));
			this.stHotSpotSize.AutoSize = ((bool)(resources.GetObject("stHotSpotSize.AutoSize")));
			this.stHotSpotSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stHotSpotSize.Dock")));
			this.stHotSpotSize.Enabled = ((bool)(resources.GetObject("stHotSpotSize.Enabled")));
			this.stHotSpotSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stHotSpotSize.Font = ((System.Drawing.Font)(resources.GetObject("stHotSpotSize.Font")));
			this.stHotSpotSize.Image = ((System.Drawing.Image)(resources.GetObject("stHotSpotSize.Image")));
			this.stHotSpotSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHotSpotSize.ImageAlign")));
			this.stHotSpotSize.ImageIndex = ((int)(resources.GetObject("stHotSpotSize.ImageIndex")));
			this.stHotSpotSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stHotSpotSize.ImeMode")));
			this.stHotSpotSize.Location = ((System.Drawing.Point)(resources.GetObject("stHotSpotSize.Location")));
			this.stHotSpotSize.Name = "stHotSpotSize";
			this.stHotSpotSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stHotSpotSize.RightToLeft")));
			this.stHotSpotSize.Size = ((System.Drawing.Size)(resources.GetObject("stHotSpotSize.Size")));
			this.stHotSpotSize.TabIndex = ((int)(resources.GetObject("stHotSpotSize.TabIndex")));
			this.stHotSpotSize.Text = resources.GetString("stHotSpotSize.Text");
			this.stHotSpotSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHotSpotSize.TextAlign")));
			this.toolTip.SetToolTip(this.stHotSpotSize, resources.GetString("stHotSpotSize.ToolTip"));
			this.stHotSpotSize.Visible = ((bool)(resources.GetObject("stHotSpotSize.Visible")));
			// 
			// stHotSpotSizeCharacters
			// 
			this.stHotSpotSizeCharacters.AccessibleDescription = resources.GetString("stHotSpotSizeCharacters.AccessibleDescription");
			this.stHotSpotSizeCharacters.AccessibleName = resources.GetString("stHotSpotSizeCharacters.AccessibleName");
			this.stHotSpotSizeCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stHotSpotSizeCharacters.Anchor")));
			this.stHotSpotSizeCharacters.AutoSize = ((bool)(resources.GetObject("stHotSpotSizeCharacters.AutoSize")));
			this.stHotSpotSizeCharacters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stHotSpotSizeCharacters.Dock")));
			this.stHotSpotSizeCharacters.Enabled = ((bool)(resources.GetObject("stHotSpotSizeCharacters.Enabled")));
			this.stHotSpotSizeCharacters.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stHotSpotSizeCharacters.Font = ((System.Drawing.Font)(resources.GetObject("stHotSpotSizeCharacters.Font")));
			this.stHotSpotSizeCharacters.Image = ((System.Drawing.Image)(resources.GetObject("stHotSpotSizeCharacters.Image")));
			this.stHotSpotSizeCharacters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHotSpotSizeCharacters.ImageAlign")));
			this.stHotSpotSizeCharacters.ImageIndex = ((int)(resources.GetObject("stHotSpotSizeCharacters.ImageIndex")));
			this.stHotSpotSizeCharacters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stHotSpotSizeCharacters.ImeMode")));
			this.stHotSpotSizeCharacters.Location = ((System.Drawing.Point)(resources.GetObject("stHotSpotSizeCharacters.Location")));
			this.stHotSpotSizeCharacters.Name = "stHotSpotSizeCharacters";
			this.stHotSpotSizeCharacters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stHotSpotSizeCharacters.RightToLeft")));
			this.stHotSpotSizeCharacters.Size = ((System.Drawing.Size)(resources.GetObject("stHotSpotSizeCharacters.Size")));
			this.stHotSpotSizeCharacters.TabIndex = ((int)(resources.GetObject("stHotSpotSizeCharacters.TabIndex")));
			this.stHotSpotSizeCharacters.Text = resources.GetString("stHotSpotSizeCharacters.Text");
			this.stHotSpotSizeCharacters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHotSpotSizeCharacters.TextAlign")));
			this.toolTip.SetToolTip(this.stHotSpotSizeCharacters, resources.GetString("stHotSpotSizeCharacters.ToolTip"));
			this.stHotSpotSizeCharacters.Visible = ((bool)(resources.GetObject("stHotSpotSizeCharacters.Visible")));
			// 
			// cbFoldernames
			// 
			this.cbFoldernames.AccessibleDescription = resources.GetString("cbFoldernames.AccessibleDescription");
			this.cbFoldernames.AccessibleName = resources.GetString("cbFoldernames.AccessibleName");
			this.cbFoldernames.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbFoldernames.Anchor")));
			this.cbFoldernames.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbFoldernames.Appearance")));
			this.cbFoldernames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbFoldernames.BackgroundImage")));
			this.cbFoldernames.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbFoldernames.CheckAlign")));
			this.cbFoldernames.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbFoldernames.Dock")));
			this.cbFoldernames.Enabled = ((bool)(resources.GetObject("cbFoldernames.Enabled")));
			this.cbFoldernames.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbFoldernames.FlatStyle")));
			this.cbFoldernames.Font = ((System.Drawing.Font)(resources.GetObject("cbFoldernames.Font")));
			this.cbFoldernames.Image = ((System.Drawing.Image)(resources.GetObject("cbFoldernames.Image")));
			this.cbFoldernames.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbFoldernames.ImageAlign")));
			this.cbFoldernames.ImageIndex = ((int)(resources.GetObject("cbFoldernames.ImageIndex")));
			this.cbFoldernames.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbFoldernames.ImeMode")));
			this.cbFoldernames.Location = ((System.Drawing.Point)(resources.GetObject("cbFoldernames.Location")));
			this.cbFoldernames.Name = "cbFoldernames";
			this.cbFoldernames.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbFoldernames.RightToLeft")));
			this.cbFoldernames.Size = ((System.Drawing.Size)(resources.GetObject("cbFoldernames.Size")));
			this.cbFoldernames.TabIndex = ((int)(resources.GetObject("cbFoldernames.TabIndex")));
			this.cbFoldernames.Text = resources.GetString("cbFoldernames.Text");
			this.cbFoldernames.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbFoldernames.TextAlign")));
			this.toolTip.SetToolTip(this.cbFoldernames, resources.GetString("cbFoldernames.ToolTip"));
			this.cbFoldernames.Visible = ((bool)(resources.GetObject("cbFoldernames.Visible")));
			// 
			// gbResultlist
			// 
			this.gbResultlist.AccessibleDescription = resources.GetString("gbResultlist.AccessibleDescription");
			this.gbResultlist.AccessibleName = resources.GetString("gbResultlist.AccessibleName");
			this.gbResultlist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbResultlist.Anchor")));
			this.gbResultlist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbResultlist.BackgroundImage")));
			this.gbResultlist.Controls.Add(this.vsbHottextLines);
			this.gbResultlist.Controls.Add(this.tbHottextSize);
			this.gbResultlist.Controls.Add(this.stHottextSize);
			this.gbResultlist.Controls.Add(this.stHottextSizeCharacters);
			this.gbResultlist.Controls.Add(this.cbShowHotText);
			this.gbResultlist.Controls.Add(this.stHottextLines);
			this.gbResultlist.Controls.Add(this.tbHottextLines);
			this.gbResultlist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbResultlist.Dock")));
			this.gbResultlist.Enabled = ((bool)(resources.GetObject("gbResultlist.Enabled")));
			this.gbResultlist.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbResultlist.Font = ((System.Drawing.Font)(resources.GetObject("gbResultlist.Font")));
			this.gbResultlist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbResultlist.ImeMode")));
			this.gbResultlist.Location = ((System.Drawing.Point)(resources.GetObject("gbResultlist.Location")));
			this.gbResultlist.Name = "gbResultlist";
			this.gbResultlist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbResultlist.RightToLeft")));
			this.gbResultlist.Size = ((System.Drawing.Size)(resources.GetObject("gbResultlist.Size")));
			this.gbResultlist.TabIndex = ((int)(resources.GetObject("gbResultlist.TabIndex")));
			this.gbResultlist.TabStop = false;
			this.gbResultlist.Text = resources.GetString("gbResultlist.Text");
			this.toolTip.SetToolTip(this.gbResultlist, resources.GetString("gbResultlist.ToolTip"));
			this.gbResultlist.Visible = ((bool)(resources.GetObject("gbResultlist.Visible")));
			// 
			// vsbHottextLines
			// 
			this.vsbHottextLines.AccessibleDescription = resources.GetString("vsbHottextLines.AccessibleDescription");
			this.vsbHottextLines.AccessibleName = resources.GetString("vsbHottextLines.AccessibleName");
			this.vsbHottextLines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("vsbHottextLines.Anchor")));
			this.vsbHottextLines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vsbHottextLines.BackgroundImage")));
			this.vsbHottextLines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("vsbHottextLines.Dock")));
			this.vsbHottextLines.Enabled = ((bool)(resources.GetObject("vsbHottextLines.Enabled")));
			this.vsbHottextLines.Font = ((System.Drawing.Font)(resources.GetObject("vsbHottextLines.Font")));
			this.vsbHottextLines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("vsbHottextLines.ImeMode")));
			this.vsbHottextLines.LargeChange = 1;
			this.vsbHottextLines.Location = ((System.Drawing.Point)(resources.GetObject("vsbHottextLines.Location")));
			this.vsbHottextLines.Maximum = 3;
			this.vsbHottextLines.Minimum = 1;
			this.vsbHottextLines.Name = "vsbHottextLines";
			this.vsbHottextLines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("vsbHottextLines.RightToLeft")));
			this.vsbHottextLines.Size = ((System.Drawing.Size)(resources.GetObject("vsbHottextLines.Size")));
			this.vsbHottextLines.TabIndex = ((int)(resources.GetObject("vsbHottextLines.TabIndex")));
			this.toolTip.SetToolTip(this.vsbHottextLines, resources.GetString("vsbHottextLines.ToolTip"));
			this.vsbHottextLines.Value = 1;
			this.vsbHottextLines.Visible = ((bool)(resources.GetObject("vsbHottextLines.Visible")));
			this.vsbHottextLines.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsbHottextLines_Scroll);
			// 
			// tbHottextSize
			// 
			this.tbHottextSize.AccessibleDescription = resources.GetString("tbHottextSize.AccessibleDescription");
			this.tbHottextSize.AccessibleName = resources.GetString("tbHottextSize.AccessibleName");
			this.tbHottextSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHottextSize.Anchor")));
			this.tbHottextSize.AutoSize = ((bool)(resources.GetObject("tbHottextSize.AutoSize")));
			this.tbHottextSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHottextSize.BackgroundImage")));
			this.tbHottextSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHottextSize.Dock")));
			this.tbHottextSize.Enabled = ((bool)(resources.GetObject("tbHottextSize.Enabled")));
			this.tbHottextSize.Font = ((System.Drawing.Font)(resources.GetObject("tbHottextSize.Font")));
			this.tbHottextSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHottextSize.ImeMode")));
			this.tbHottextSize.Location = ((System.Drawing.Point)(resources.GetObject("tbHottextSize.Location")));
			this.tbHottextSize.MaxDigitValue = 1000;
			this.tbHottextSize.MaxLength = ((int)(resources.GetObject("tbHottextSize.MaxLength")));
			this.tbHottextSize.MinDigitValue = 10;
			this.tbHottextSize.Multiline = ((bool)(resources.GetObject("tbHottextSize.Multiline")));
			this.tbHottextSize.Name = "tbHottextSize";
			this.tbHottextSize.OnlyDigits = true;
			this.tbHottextSize.PasswordChar = ((char)(resources.GetObject("tbHottextSize.PasswordChar")));
			this.tbHottextSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHottextSize.RightToLeft")));
			this.tbHottextSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHottextSize.ScrollBars")));
			this.tbHottextSize.SelectAllOnFocus = false;
			this.tbHottextSize.Size = ((System.Drawing.Size)(resources.GetObject("tbHottextSize.Size")));
			this.tbHottextSize.TabIndex = ((int)(resources.GetObject("tbHottextSize.TabIndex")));
			this.tbHottextSize.Text = resources.GetString("tbHottextSize.Text");
			this.tbHottextSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbHottextSize.TextAlign")));
			this.toolTip.SetToolTip(this.tbHottextSize, resources.GetString("tbHottextSize.ToolTip"));
			this.tbHottextSize.Visible = ((bool)(resources.GetObject("tbHottextSize.Visible")));
			this.tbHottextSize.WordWrap = ((bool)(resources.GetObject("tbHottextSize.WordWrap")));
			// 
			// stHottextSize
			// 
			this.stHottextSize.AccessibleDescription = resources.GetString("stHottextSize.AccessibleDescription");
			this.stHottextSize.AccessibleName = resources.GetString("stHottextSize.AccessibleName");
			this.stHottextSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stHottextSize.Anchor")));
			this.stHottextSize.AutoSize = ((bool)(resources.GetObject("stHottextSize.AutoSize")));
			this.stHottextSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stHottextSize.Dock")));
			this.stHottextSize.Enabled = ((bool)(resources.GetObject("stHottextSize.Enabled")));
			this.stHottextSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stHottextSize.Font = ((System.Drawing.Font)(resources.GetObject("stHottextSize.Font")));
			this.stHottextSize.Image = ((System.Drawing.Image)(resources.GetObject("stHottextSize.Image")));
			this.stHottextSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextSize.ImageAlign")));
			this.stHottextSize.ImageIndex = ((int)(resources.GetObject("stHottextSize.ImageIndex")));
			this.stHottextSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stHottextSize.ImeMode")));
			this.stHottextSize.Location = ((System.Drawing.Point)(resources.GetObject("stHottextSize.Location")));
			this.stHottextSize.Name = "stHottextSize";
			this.stHottextSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stHottextSize.RightToLeft")));
			this.stHottextSize.Size = ((System.Drawing.Size)(resources.GetObject("stHottextSize.Size")));
			this.stHottextSize.TabIndex = ((int)(resources.GetObject("stHottextSize.TabIndex")));
			this.stHottextSize.Text = resources.GetString("stHottextSize.Text");
			this.stHottextSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextSize.TextAlign")));
			this.toolTip.SetToolTip(this.stHottextSize, resources.GetString("stHottextSize.ToolTip"));
			this.stHottextSize.Visible = ((bool)(resources.GetObject("stHottextSize.Visible")));
			// 
			// stHottextSizeCharacters
			// 
			this.stHottextSizeCharacters.AccessibleDescription = resources.GetString("stHottextSizeCharacters.AccessibleDescription");
			this.stHottextSizeCharacters.AccessibleName = resources.GetString("stHottextSizeCharacters.AccessibleName");
			this.stHottextSizeCharacters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stHottextSizeCharacters.Anchor")));
			this.stHottextSizeCharacters.AutoSize = ((bool)(resources.GetObject("stHottextSizeCharacters.AutoSize")));
			this.stHottextSizeCharacters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stHottextSizeCharacters.Dock")));
			this.stHottextSizeCharacters.Enabled = ((bool)(resources.GetObject("stHottextSizeCharacters.Enabled")));
			this.stHottextSizeCharacters.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stHottextSizeCharacters.Font = ((System.Drawing.Font)(resources.GetObject("stHottextSizeCharacters.Font")));
			this.stHottextSizeCharacters.Image = ((System.Drawing.Image)(resources.GetObject("stHottextSizeCharacters.Image")));
			this.stHottextSizeCharacters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextSizeCharacters.ImageAlign")));
			this.stHottextSizeCharacters.ImageIndex = ((int)(resources.GetObject("stHottextSizeCharacters.ImageIndex")));
			this.stHottextSizeCharacters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stHottextSizeCharacters.ImeMode")));
			this.stHottextSizeCharacters.Location = ((System.Drawing.Point)(resources.GetObject("stHottextSizeCharacters.Location")));
			this.stHottextSizeCharacters.Name = "stHottextSizeCharacters";
			this.stHottextSizeCharacters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stHottextSizeCharacters.RightToLeft")));
			this.stHottextSizeCharacters.Size = ((System.Drawing.Size)(resources.GetObject("stHottextSizeCharacters.Size")));
			this.stHottextSizeCharacters.TabIndex = ((int)(resources.GetObject("stHottextSizeCharacters.TabIndex")));
			this.stHottextSizeCharacters.Text = resources.GetString("stHottextSizeCharacters.Text");
			this.stHottextSizeCharacters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextSizeCharacters.TextAlign")));
			this.toolTip.SetToolTip(this.stHottextSizeCharacters, resources.GetString("stHottextSizeCharacters.ToolTip"));
			this.stHottextSizeCharacters.Visible = ((bool)(resources.GetObject("stHottextSizeCharacters.Visible")));
			// 
			// cbShowHotText
			// 
			this.cbShowHotText.AccessibleDescription = resources.GetString("cbShowHotText.AccessibleDescription");
			this.cbShowHotText.AccessibleName = resources.GetString("cbShowHotText.AccessibleName");
			this.cbShowHotText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbShowHotText.Anchor")));
			this.cbShowHotText.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbShowHotText.Appearance")));
			this.cbShowHotText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbShowHotText.BackgroundImage")));
			this.cbShowHotText.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowHotText.CheckAlign")));
			this.cbShowHotText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbShowHotText.Dock")));
			this.cbShowHotText.Enabled = ((bool)(resources.GetObject("cbShowHotText.Enabled")));
			this.cbShowHotText.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbShowHotText.FlatStyle")));
			this.cbShowHotText.Font = ((System.Drawing.Font)(resources.GetObject("cbShowHotText.Font")));
			this.cbShowHotText.Image = ((System.Drawing.Image)(resources.GetObject("cbShowHotText.Image")));
			this.cbShowHotText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowHotText.ImageAlign")));
			this.cbShowHotText.ImageIndex = ((int)(resources.GetObject("cbShowHotText.ImageIndex")));
			this.cbShowHotText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbShowHotText.ImeMode")));
			this.cbShowHotText.Location = ((System.Drawing.Point)(resources.GetObject("cbShowHotText.Location")));
			this.cbShowHotText.Name = "cbShowHotText";
			this.cbShowHotText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbShowHotText.RightToLeft")));
			this.cbShowHotText.Size = ((System.Drawing.Size)(resources.GetObject("cbShowHotText.Size")));
			this.cbShowHotText.TabIndex = ((int)(resources.GetObject("cbShowHotText.TabIndex")));
			this.cbShowHotText.Text = resources.GetString("cbShowHotText.Text");
			this.cbShowHotText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowHotText.TextAlign")));
			this.toolTip.SetToolTip(this.cbShowHotText, resources.GetString("cbShowHotText.ToolTip"));
			this.cbShowHotText.Visible = ((bool)(resources.GetObject("cbShowHotText.Visible")));
			// 
			// stHottextLines
			// 
			this.stHottextLines.AccessibleDescription = resources.GetString("stHottextLines.AccessibleDescription");
			this.stHottextLines.AccessibleName = resources.GetString("stHottextLines.AccessibleName");
			this.stHottextLines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stHottextLines.Anchor")));
			this.stHottextLines.AutoSize = ((bool)(resources.GetObject("stHottextLines.AutoSize")));
			this.stHottextLines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stHottextLines.Dock")));
			this.stHottextLines.Enabled = ((bool)(resources.GetObject("stHottextLines.Enabled")));
			this.stHottextLines.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stHottextLines.Font = ((System.Drawing.Font)(resources.GetObject("stHottextLines.Font")));
			this.stHottextLines.Image = ((System.Drawing.Image)(resources.GetObject("stHottextLines.Image")));
			this.stHottextLines.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextLines.ImageAlign")));
			this.stHottextLines.ImageIndex = ((int)(resources.GetObject("stHottextLines.ImageIndex")));
			this.stHottextLines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stHottextLines.ImeMode")));
			this.stHottextLines.Location = ((System.Drawing.Point)(resources.GetObject("stHottextLines.Location")));
			this.stHottextLines.Name = "stHottextLines";
			this.stHottextLines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stHottextLines.RightToLeft")));
			this.stHottextLines.Size = ((System.Drawing.Size)(resources.GetObject("stHottextLines.Size")));
			this.stHottextLines.TabIndex = ((int)(resources.GetObject("stHottextLines.TabIndex")));
			this.stHottextLines.Text = resources.GetString("stHottextLines.Text");
			this.stHottextLines.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stHottextLines.TextAlign")));
			this.toolTip.SetToolTip(this.stHottextLines, resources.GetString("stHottextLines.ToolTip"));
			this.stHottextLines.Visible = ((bool)(resources.GetObject("stHottextLines.Visible")));
			// 
			// tbHottextLines
			// 
			this.tbHottextLines.AccessibleDescription = resources.GetString("tbHottextLines.AccessibleDescription");
			this.tbHottextLines.AccessibleName = resources.GetString("tbHottextLines.AccessibleName");
			this.tbHottextLines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHottextLines.Anchor")));
			this.tbHottextLines.AutoSize = ((bool)(resources.GetObject("tbHottextLines.AutoSize")));
			this.tbHottextLines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHottextLines.BackgroundImage")));
			this.tbHottextLines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHottextLines.Dock")));
			this.tbHottextLines.Enabled = ((bool)(resources.GetObject("tbHottextLines.Enabled")));
			this.tbHottextLines.Font = ((System.Drawing.Font)(resources.GetObject("tbHottextLines.Font")));
			this.tbHottextLines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHottextLines.ImeMode")));
			this.tbHottextLines.Location = ((System.Drawing.Point)(resources.GetObject("tbHottextLines.Location")));
			this.tbHottextLines.MaxDigitValue = 3;
			this.tbHottextLines.MaxLength = ((int)(resources.GetObject("tbHottextLines.MaxLength")));
			this.tbHottextLines.MinDigitValue = 1;
			this.tbHottextLines.Multiline = ((bool)(resources.GetObject("tbHottextLines.Multiline")));
			this.tbHottextLines.Name = "tbHottextLines";
			this.tbHottextLines.OnlyDigits = true;
			this.tbHottextLines.PasswordChar = ((char)(resources.GetObject("tbHottextLines.PasswordChar")));
			this.tbHottextLines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHottextLines.RightToLeft")));
			this.tbHottextLines.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHottextLines.ScrollBars")));
			this.tbHottextLines.SelectAllOnFocus = false;
			this.tbHottextLines.Size = ((System.Drawing.Size)(resources.GetObject("tbHottextLines.Size")));
			this.tbHottextLines.TabIndex = ((int)(resources.GetObject("tbHottextLines.TabIndex")));
			this.tbHottextLines.Text = resources.GetString("tbHottextLines.Text");
			this.tbHottextLines.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbHottextLines.TextAlign")));
			this.toolTip.SetToolTip(this.tbHottextLines, resources.GetString("tbHottextLines.ToolTip"));
			this.tbHottextLines.Visible = ((bool)(resources.GetObject("tbHottextLines.Visible")));
			this.tbHottextLines.WordWrap = ((bool)(resources.GetObject("tbHottextLines.WordWrap")));
			this.tbHottextLines.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbHottextLines_KeyUp);
			// 
			// gbViewer
			// 
			this.gbViewer.AccessibleDescription = resources.GetString("gbViewer.AccessibleDescription");
			this.gbViewer.AccessibleName = resources.GetString("gbViewer.AccessibleName");
			this.gbViewer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbViewer.Anchor")));
			this.gbViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbViewer.BackgroundImage")));
			this.gbViewer.Controls.Add(this.cbUseAdobe);
			this.gbViewer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbViewer.Dock")));
			this.gbViewer.Enabled = ((bool)(resources.GetObject("gbViewer.Enabled")));
			this.gbViewer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbViewer.Font = ((System.Drawing.Font)(resources.GetObject("gbViewer.Font")));
			this.gbViewer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbViewer.ImeMode")));
			this.gbViewer.Location = ((System.Drawing.Point)(resources.GetObject("gbViewer.Location")));
			this.gbViewer.Name = "gbViewer";
			this.gbViewer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbViewer.RightToLeft")));
			this.gbViewer.Size = ((System.Drawing.Size)(resources.GetObject("gbViewer.Size")));
			this.gbViewer.TabIndex = ((int)(resources.GetObject("gbViewer.TabIndex")));
			this.gbViewer.TabStop = false;
			this.gbViewer.Text = resources.GetString("gbViewer.Text");
			this.toolTip.SetToolTip(this.gbViewer, resources.GetString("gbViewer.ToolTip"));
			this.gbViewer.Visible = ((bool)(resources.GetObject("gbViewer.Visible")));
			// 
			// cbUseAdobe
			// 
			this.cbUseAdobe.AccessibleDescription = resources.GetString("cbUseAdobe.AccessibleDescription");
			this.cbUseAdobe.AccessibleName = resources.GetString("cbUseAdobe.AccessibleName");
			this.cbUseAdobe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbUseAdobe.Anchor")));
			this.cbUseAdobe.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbUseAdobe.Appearance")));
			this.cbUseAdobe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbUseAdobe.BackgroundImage")));
			this.cbUseAdobe.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbUseAdobe.CheckAlign")));
			this.cbUseAdobe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbUseAdobe.Dock")));
			this.cbUseAdobe.Enabled = ((bool)(resources.GetObject("cbUseAdobe.Enabled")));
			this.cbUseAdobe.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbUseAdobe.FlatStyle")));
			this.cbUseAdobe.Font = ((System.Drawing.Font)(resources.GetObject("cbUseAdobe.Font")));
			this.cbUseAdobe.Image = ((System.Drawing.Image)(resources.GetObject("cbUseAdobe.Image")));
			this.cbUseAdobe.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbUseAdobe.ImageAlign")));
			this.cbUseAdobe.ImageIndex = ((int)(resources.GetObject("cbUseAdobe.ImageIndex")));
			this.cbUseAdobe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbUseAdobe.ImeMode")));
			this.cbUseAdobe.Location = ((System.Drawing.Point)(resources.GetObject("cbUseAdobe.Location")));
			this.cbUseAdobe.Name = "cbUseAdobe";
			this.cbUseAdobe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbUseAdobe.RightToLeft")));
			this.cbUseAdobe.Size = ((System.Drawing.Size)(resources.GetObject("cbUseAdobe.Size")));
			this.cbUseAdobe.TabIndex = ((int)(resources.GetObject("cbUseAdobe.TabIndex")));
			this.cbUseAdobe.Text = resources.GetString("cbUseAdobe.Text");
			this.cbUseAdobe.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbUseAdobe.TextAlign")));
			this.toolTip.SetToolTip(this.cbUseAdobe, resources.GetString("cbUseAdobe.ToolTip"));
			this.cbUseAdobe.Visible = ((bool)(resources.GetObject("cbUseAdobe.Visible")));
			// 
			// gbMisc
			// 
			this.gbMisc.AccessibleDescription = resources.GetString("gbMisc.AccessibleDescription");
			this.gbMisc.AccessibleName = resources.GetString("gbMisc.AccessibleName");
			this.gbMisc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gbMisc.Anchor")));
			this.gbMisc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbMisc.BackgroundImage")));
			this.gbMisc.Controls.Add(this.btBrowseLogfile);
			this.gbMisc.Controls.Add(this.cbShowSplashScreen);
			this.gbMisc.Controls.Add(this.cbLogging);
			this.gbMisc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gbMisc.Dock")));
			this.gbMisc.Enabled = ((bool)(resources.GetObject("gbMisc.Enabled")));
			this.gbMisc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbMisc.Font = ((System.Drawing.Font)(resources.GetObject("gbMisc.Font")));
			this.gbMisc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gbMisc.ImeMode")));
			this.gbMisc.Location = ((System.Drawing.Point)(resources.GetObject("gbMisc.Location")));
			this.gbMisc.Name = "gbMisc";
			this.gbMisc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gbMisc.RightToLeft")));
			this.gbMisc.Size = ((System.Drawing.Size)(resources.GetObject("gbMisc.Size")));
			this.gbMisc.TabIndex = ((int)(resources.GetObject("gbMisc.TabIndex")));
			this.gbMisc.TabStop = false;
			this.gbMisc.Text = resources.GetString("gbMisc.Text");
			this.toolTip.SetToolTip(this.gbMisc, resources.GetString("gbMisc.ToolTip"));
			this.gbMisc.Visible = ((bool)(resources.GetObject("gbMisc.Visible")));
			// 
			// btBrowseLogfile
			// 
			this.btBrowseLogfile.AccessibleDescription = resources.GetString("btBrowseLogfile.AccessibleDescription");
			this.btBrowseLogfile.AccessibleName = resources.GetString("btBrowseLogfile.AccessibleName");
			this.btBrowseLogfile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btBrowseLogfile.Anchor")));
			this.btBrowseLogfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btBrowseLogfile.BackgroundImage")));
			this.btBrowseLogfile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btBrowseLogfile.Dock")));
			this.btBrowseLogfile.Enabled = ((bool)(resources.GetObject("btBrowseLogfile.Enabled")));
			this.btBrowseLogfile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btBrowseLogfile.FlatStyle")));
			this.btBrowseLogfile.Font = ((System.Drawing.Font)(resources.GetObject("btBrowseLogfile.Font")));
			this.btBrowseLogfile.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseLogfile.Image")));
			this.btBrowseLogfile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btBrowseLogfile.ImageAlign")));
			this.btBrowseLogfile.ImageIndex = ((int)(resources.GetObject("btBrowseLogfile.ImageIndex")));
			this.btBrowseLogfile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btBrowseLogfile.ImeMode")));
			this.btBrowseLogfile.Location = ((System.Drawing.Point)(resources.GetObject("btBrowseLogfile.Location")));
			this.btBrowseLogfile.Name = "btBrowseLogfile";
			this.btBrowseLogfile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btBrowseLogfile.RightToLeft")));
			this.btBrowseLogfile.Size = ((System.Drawing.Size)(resources.GetObject("btBrowseLogfile.Size")));
			this.btBrowseLogfile.TabIndex = ((int)(resources.GetObject("btBrowseLogfile.TabIndex")));
			this.btBrowseLogfile.Text = resources.GetString("btBrowseLogfile.Text");
			this.btBrowseLogfile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btBrowseLogfile.TextAlign")));
			this.toolTip.SetToolTip(this.btBrowseLogfile, resources.GetString("btBrowseLogfile.ToolTip"));
			this.btBrowseLogfile.Visible = ((bool)(resources.GetObject("btBrowseLogfile.Visible")));
			this.btBrowseLogfile.Click += new System.EventHandler(this.btBrowseLogfile_Click);
			// 
			// cbShowSplashScreen
			// 
			this.cbShowSplashScreen.AccessibleDescription = resources.GetString("cbShowSplashScreen.AccessibleDescription");
			this.cbShowSplashScreen.AccessibleName = resources.GetString("cbShowSplashScreen.AccessibleName");
			this.cbShowSplashScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbShowSplashScreen.Anchor")));
			this.cbShowSplashScreen.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbShowSplashScreen.Appearance")));
			this.cbShowSplashScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbShowSplashScreen.BackgroundImage")));
			this.cbShowSplashScreen.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowSplashScreen.CheckAlign")));
			this.cbShowSplashScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbShowSplashScreen.Dock")));
			this.cbShowSplashScreen.Enabled = ((bool)(resources.GetObject("cbShowSplashScreen.Enabled")));
			this.cbShowSplashScreen.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbShowSplashScreen.FlatStyle")));
			this.cbShowSplashScreen.Font = ((System.Drawing.Font)(resources.GetObject("cbShowSplashScreen.Font")));
			this.cbShowSplashScreen.Image = ((System.Drawing.Image)(resources.GetObject("cbShowSplashScreen.Image")));
			this.cbShowSplashScreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowSplashScreen.ImageAlign")));
			this.cbShowSplashScreen.ImageIndex = ((int)(resources.GetObject("cbShowSplashScreen.ImageIndex")));
			this.cbShowSplashScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbShowSplashScreen.ImeMode")));
			this.cbShowSplashScreen.Location = ((System.Drawing.Point)(resources.GetObject("cbShowSplashScreen.Location")));
			this.cbShowSplashScreen.Name = "cbShowSplashScreen";
			this.cbShowSplashScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbShowSplashScreen.RightToLeft")));
			this.cbShowSplashScreen.Size = ((System.Drawing.Size)(resources.GetObject("cbShowSplashScreen.Size")));
			this.cbShowSplashScreen.TabIndex = ((int)(resources.GetObject("cbShowSplashScreen.TabIndex")));
			this.cbShowSplashScreen.Text = resources.GetString("cbShowSplashScreen.Text");
			this.cbShowSplashScreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbShowSplashScreen.TextAlign")));
			this.toolTip.SetToolTip(this.cbShowSplashScreen, resources.GetString("cbShowSplashScreen.ToolTip"));
			this.cbShowSplashScreen.Visible = ((bool)(resources.GetObject("cbShowSplashScreen.Visible")));
			// 
			// cbLogging
			// 
			this.cbLogging.AccessibleDescription = resources.GetString("cbLogging.AccessibleDescription");
			this.cbLogging.AccessibleName = resources.GetString("cbLogging.AccessibleName");
			this.cbLogging.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbLogging.Anchor")));
			this.cbLogging.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("cbLogging.Appearance")));
			this.cbLogging.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbLogging.BackgroundImage")));
			this.cbLogging.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbLogging.CheckAlign")));
			this.cbLogging.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbLogging.Dock")));
			this.cbLogging.Enabled = ((bool)(resources.GetObject("cbLogging.Enabled")));
			this.cbLogging.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbLogging.FlatStyle")));
			this.cbLogging.Font = ((System.Drawing.Font)(resources.GetObject("cbLogging.Font")));
			this.cbLogging.Image = ((System.Drawing.Image)(resources.GetObject("cbLogging.Image")));
			this.cbLogging.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbLogging.ImageAlign")));
			this.cbLogging.ImageIndex = ((int)(resources.GetObject("cbLogging.ImageIndex")));
			this.cbLogging.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbLogging.ImeMode")));
			this.cbLogging.Location = ((System.Drawing.Point)(resources.GetObject("cbLogging.Location")));
			this.cbLogging.Name = "cbLogging";
			this.cbLogging.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbLogging.RightToLeft")));
			this.cbLogging.Size = ((System.Drawing.Size)(resources.GetObject("cbLogging.Size")));
			this.cbLogging.TabIndex = ((int)(resources.GetObject("cbLogging.TabIndex")));
			this.cbLogging.Text = resources.GetString("cbLogging.Text");
			this.cbLogging.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbLogging.TextAlign")));
			this.toolTip.SetToolTip(this.cbLogging, resources.GetString("cbLogging.ToolTip"));
			this.cbLogging.Visible = ((bool)(resources.GetObject("cbLogging.Visible")));
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.btOk;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.gbMisc);
			this.Controls.Add(this.gbResultlist);
			this.Controls.Add(this.gbReport);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.gbViewer);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "OptionsDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.OptionsDialog_Load);
			this.gbReport.ResumeLayout(false);
			this.gbResultlist.ResumeLayout(false);
			this.gbViewer.ResumeLayout(false);
			this.gbMisc.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    #endregion

    private void btCancel_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// Marking the event handled makes the TextBox drop the key, so only digits, backspace (8) and
    /// Enter (13) reach the text; a typed 'a' is discarded.
    /// </summary>
    private void restrictTextboxForDigits(System.Windows.Forms.KeyPressEventArgs e)
    {
      if (!Char.IsDigit(e.KeyChar))	
        if (e.KeyChar != 8 && e.KeyChar != 13) e.Handled=true;   // BackSp(8) or CR(13) is allowed otherwise
    }

    private void tbHotSpotSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      restrictTextboxForDigits(e);
    }

    /// <summary>
    /// Arrow clicks step the value by one within 1..3, so SmallIncrement at 3 stays 3. Every other
    /// scroll type keeps its own NewValue; LargeChange is 1 so that a drag can still reach Maximum,
    /// because the top reachable value is Maximum - LargeChange + 1.
    /// </summary>
    private void vsbHottextLines_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      int val = vsbHottextLines.Value;
      if (e.Type==System.Windows.Forms.ScrollEventType.SmallIncrement) {
        if (val < MAX_HOTTEXT_LINES) e.NewValue = val+1;
        else e.NewValue = MAX_HOTTEXT_LINES;
      }
      else if (e.Type==System.Windows.Forms.ScrollEventType.SmallDecrement) {
        if (val > MIN_HOTTEXT_LINES) e.NewValue = val-1;
        else e.NewValue = MIN_HOTTEXT_LINES;
      }
    }

    /// <summary>
    /// Empty text counts as 0 and is clamped up to 1; typing 7 rewrites the text to "3" and sets
    /// the scrollbar to 3. Conversion relies on the box holding only digits.
    /// </summary>
    private void tbHottextLines_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      int val = 0;
      if (tbHottextLines.Text!=string.Empty)
        val = Convert.ToInt32(tbHottextLines.Text);

      if (val > MAX_HOTTEXT_LINES)   tbHottextLines.Text = MAX_HOTTEXT_LINES.ToString();
      if (val < MIN_HOTTEXT_LINES)   tbHottextLines.Text = MIN_HOTTEXT_LINES.ToString();
      vsbHottextLines.Value = Convert.ToInt32(tbHottextLines.Text);
    }

    private void OptionsDialog_Load(object sender, System.EventArgs e)
    {
      // After this binding, the box shows whatever value HotTextLines set before the dialog was
      // shown and follows later scrollbar moves.
      tbHottextLines.DataBindings.Add("Text", this.vsbHottextLines, "Value");
    }
    
    public bool ReportFoldernames
    {
      get { return cbFoldernames.Checked; }
      set { cbFoldernames.Checked = value; }
    }
    public bool ReportAllHotSpots 
    {
      get { return cbAllHotSpots.Checked; }
      set { cbAllHotSpots.Checked = value; }
    }
    public bool ReportHotSpotRelevance 
    {
      get { return cbHotSpotRelevance.Checked; }
      set { cbHotSpotRelevance.Checked = value; }
    }
    /// <summary>
    /// The getter parses the text, so an empty box raises FormatException from Convert.ToInt32.
    /// </summary>
    public int ReportHotSpotSize 
    {
      get { return Convert.ToInt32(tbHotSpotSize.Text); }
      set { tbHotSpotSize.Text = value.ToString(); }
    }
    public bool ShowHottext 
    {
      get { return cbShowHotText.Checked; }
      set { cbShowHotText.Checked = value; }
    }
    public int HotTextSize 
    {
      get { return Convert.ToInt32(tbHottextSize.Text); }
      set { tbHottextSize.Text = value.ToString(); }
    }
    public bool UseAdobe 
    {
      get { return cbUseAdobe.Checked; }
      set { cbUseAdobe.Checked = value; }
    }
    /// <summary>
    /// Only greys the checkbox out; it stays visible and UseAdobe still returns its Checked state.
    /// </summary>
    public bool ShowAdobeOption
    {
      get { return cbUseAdobe.Enabled; }
      set { cbUseAdobe.Enabled = value; }
    }
    /// <summary>
    /// The value must lie within 1..3, or ScrollBar.Value throws ArgumentOutOfRangeException.
    /// </summary>
    public int HotTextLines 
    {
      get { return vsbHottextLines.Value; }
      set { vsbHottextLines.Value = value; }
    }
    public bool ShowSplashScreen
    {
      get { return cbShowSplashScreen.Checked; }
      set { cbShowSplashScreen.Checked = value; }
    }
    public bool TraceMode
    {
      get { return cbLogging.Checked; }
      set { cbLogging.Checked = value; }
    }
    /// <summary>
    /// If LogFile was never set or the file is missing, File.Exists is false and nothing opens.
    /// Dispose frees only this Process object, not the program it started.
    /// </summary>
    private void btBrowseLogfile_Click(object sender, System.EventArgs e)
    {
      if (!System.IO.File.Exists(logfile))
        return;
            
      ProcessStartInfo prcInfo = CYRANIA.Shared.ProcessUtils.ProcessStartInfoOpen(logfile);
      Process prc = new Process();
      prc.StartInfo = prcInfo;
      prc.EnableRaisingEvents = true;
      prc.Start();
      prc.Dispose();
    }

    /// <summary>
    /// Write-only; the path is read only by the browse button.
    /// </summary>
    public string LogFile
    {
      set { logfile = value; }
    }

  }
}
