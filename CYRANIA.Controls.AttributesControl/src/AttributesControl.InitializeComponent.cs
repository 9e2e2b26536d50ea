/*
 * Builds nine panels of input controls, takes their layout from resources and wires their event
 * handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO; //StreamReader,StreamWrite
using System.Resources;

namespace CYRANIA.Controls.AttributesControl
{
	public partial class AttributesControl : UserControl {
		/// <summary>
		/// Layout stays suspended until every property is set, so controls don't re-lay out after
		/// each assignment.
		/// </summary>
		private void InitializeComponent() {
			 System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AttributesControl));
			 this.plSize = new System.Windows.Forms.Panel();
			 this.rbSizeUnkown = new System.Windows.Forms.RadioButton();
			 this.stSize = new System.Windows.Forms.Label();
			 this.rbSizeSmall = new System.Windows.Forms.RadioButton();
			 this.rbSizeMedium = new System.Windows.Forms.RadioButton();
			 this.rbSizeLarge = new System.Windows.Forms.RadioButton();
			 this.rbSizeSpecific = new System.Windows.Forms.RadioButton();
			 this.btSize = new System.Windows.Forms.Button();
			 this.cmbSizeLimit = new System.Windows.Forms.ComboBox();
			 this.tbSize = new System.Windows.Forms.TextBox();
			 this.scSize = new System.Windows.Forms.VScrollBar();
			 this.stSizeKb = new System.Windows.Forms.Label();
			 this.plSender = new System.Windows.Forms.Panel();
			 this.btSender = new System.Windows.Forms.Button();
			 this.stSender = new System.Windows.Forms.Label();
			 this.tbSender = new System.Windows.Forms.TextBox();
			 this.plSubject = new System.Windows.Forms.Panel();
			 this.btSubject = new System.Windows.Forms.Button();
			 this.stSubject = new System.Windows.Forms.Label();
			 this.tbSubject = new System.Windows.Forms.TextBox();
			 this.plFoldername = new System.Windows.Forms.Panel();
			 this.btFoldername = new System.Windows.Forms.Button();
			 this.stFoldername = new System.Windows.Forms.Label();
			 this.tbFoldername = new System.Windows.Forms.TextBox();
			 this.btBrowseFoldername = new System.Windows.Forms.Button();
			 this.plModifyDate = new System.Windows.Forms.Panel();
			 this.rbModifiedUnkown = new System.Windows.Forms.RadioButton();
			 this.stModifiedFrom = new System.Windows.Forms.Label();
			 this.stModifyDate = new System.Windows.Forms.Label();
			 this.stModifiedTo = new System.Windows.Forms.Label();
			 this.dtpModifiedFrom = new System.Windows.Forms.DateTimePicker();
			 this.dtpModifiedTo = new System.Windows.Forms.DateTimePicker();
			 this.btModifyDate = new System.Windows.Forms.Button();
			 this.rbModifiedWeek = new System.Windows.Forms.RadioButton();
			 this.rbModifiedMonth = new System.Windows.Forms.RadioButton();
			 this.rbModifiedYear = new System.Windows.Forms.RadioButton();
			 this.rbModifiedSpecific = new System.Windows.Forms.RadioButton();
			 this.plFilename = new System.Windows.Forms.Panel();
			 this.stFilename = new System.Windows.Forms.Label();
			 this.btFilename = new System.Windows.Forms.Button();
			 this.tbFilename = new System.Windows.Forms.TextBox();
			 this.plReceiveDate = new System.Windows.Forms.Panel();
			 this.stReceivedFrom = new System.Windows.Forms.Label();
			 this.stReceiveDate = new System.Windows.Forms.Label();
			 this.stReceivedTo = new System.Windows.Forms.Label();
			 this.dtpReceivedFrom = new System.Windows.Forms.DateTimePicker();
			 this.dtpReceivedTo = new System.Windows.Forms.DateTimePicker();
			 this.btReceiveDate = new System.Windows.Forms.Button();
			 this.rbReceivedWeek = new System.Windows.Forms.RadioButton();
			 this.rbReceivedMonth = new System.Windows.Forms.RadioButton();
			 this.rbReceivedYear = new System.Windows.Forms.RadioButton();
			 this.rbReceivedSpecific = new System.Windows.Forms.RadioButton();
			 this.rbReceivedUnknown = new System.Windows.Forms.RadioButton();
			 this.plFiletype = new System.Windows.Forms.Panel();
			 this.btSelectNone = new System.Windows.Forms.Button();
			 this.btSelectAll = new System.Windows.Forms.Button();
			 this.stFiletype = new System.Windows.Forms.Label();
			 this.btFiletype = new System.Windows.Forms.Button();
			 this.lbFiletype = new System.Windows.Forms.ListBox();
			 this.tbFiletype = new System.Windows.Forms.TextBox();
			 this.errorProvider = new System.Windows.Forms.ErrorProvider();
			 this.plSelector = new System.Windows.Forms.Panel();
			 this.cbSelect = new System.Windows.Forms.ComboBox();
			 this.plSize.SuspendLayout();
			 this.plSender.SuspendLayout();
			 this.plSubject.SuspendLayout();
			 this.plFoldername.SuspendLayout();
			 this.plModifyDate.SuspendLayout();
			 this.plFilename.SuspendLayout();
			 this.plReceiveDate.SuspendLayout();
			 this.plFiletype.SuspendLayout();
			 this.plSelector.SuspendLayout();
			 this.SuspendLayout();
			 // 
			 // plSize
			 // 
			 this.plSize.AccessibleDescription = resources.GetString("plSize.AccessibleDescription");
			 this.plSize.AccessibleName = resources.GetString("plSize.AccessibleName");
			 this.plSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSize.Anchor")));
			 this.plSize.AutoScroll = ((bool)(resources.GetObject("plSize.AutoScroll")));
			 this.plSize.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSize.AutoScrollMargin")));
			 this.plSize.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSize.AutoScrollMinSize")));
			 this.plSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSize.BackgroundImage")));
			 this.plSize.Controls.Add(this.rbSizeUnkown);
			 this.plSize.Controls.Add(this.stSize);
			 this.plSize.Controls.Add(this.rbSizeSmall);
			 this.plSize.Controls.Add(this.rbSizeMedium);
			 this.plSize.Controls.Add(this.rbSizeLarge);
			 this.plSize.Controls.Add(this.rbSizeSpecific);
			 this.plSize.Controls.Add(this.btSize);
			 this.plSize.Controls.Add(this.cmbSizeLimit);
			 this.plSize.Controls.Add(this.tbSize);
			 this.plSize.Controls.Add(this.scSize);
			 this.plSize.Controls.Add(this.stSizeKb);
			 this.plSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSize.Dock")));
			 this.plSize.Enabled = ((bool)(resources.GetObject("plSize.Enabled")));
			 this.errorProvider.SetError(this.plSize, resources.GetString("plSize.Error"));
			 this.plSize.Font = ((System.Drawing.Font)(resources.GetObject("plSize.Font")));
			 this.errorProvider.SetIconAlignment(this.plSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plSize.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plSize, ((int)(resources.GetObject("plSize.IconPadding"))));
			 this.plSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSize.ImeMode")));
			 this.plSize.Location = ((System.Drawing.Point)(resources.GetObject("plSize.Location")));
			 this.plSize.Name = "plSize";
			 this.plSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSize.RightToLeft")));
			 this.plSize.Size = ((System.Drawing.Size)(resources.GetObject("plSize.Size")));
			 this.plSize.TabIndex = ((int)(resources.GetObject("plSize.TabIndex")));
			 this.plSize.Text = resources.GetString("plSize.Text");
			 this.plSize.Visible = ((bool)(resources.GetObject("plSize.Visible")));
			 // 
			 // rbSizeUnkown
			 // 
			 this.rbSizeUnkown.AccessibleDescription = resources.GetString("rbSizeUnkown.AccessibleDescription");
			 this.rbSizeUnkown.AccessibleName = resources.GetString("rbSizeUnkown.AccessibleName");
			 this.rbSizeUnkown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSizeUnkown.Anchor")));
			 this.rbSizeUnkown.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSizeUnkown.Appearance")));
			 this.rbSizeUnkown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSizeUnkown.BackgroundImage")));
			 this.rbSizeUnkown.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeUnkown.CheckAlign")));
			 this.rbSizeUnkown.Checked = true;
			 this.rbSizeUnkown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSizeUnkown.Dock")));
			 this.rbSizeUnkown.Enabled = ((bool)(resources.GetObject("rbSizeUnkown.Enabled")));
			 this.errorProvider.SetError(this.rbSizeUnkown, resources.GetString("rbSizeUnkown.Error"));
			 this.rbSizeUnkown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSizeUnkown.FlatStyle")));
			 this.rbSizeUnkown.Font = ((System.Drawing.Font)(resources.GetObject("rbSizeUnkown.Font")));
			 this.errorProvider.SetIconAlignment(this.rbSizeUnkown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbSizeUnkown.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbSizeUnkown, ((int)(resources.GetObject("rbSizeUnkown.IconPadding"))));
			 this.rbSizeUnkown.Image = ((System.Drawing.Image)(resources.GetObject("rbSizeUnkown.Image")));
			 this.rbSizeUnkown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeUnkown.ImageAlign")));
			 this.rbSizeUnkown.ImageIndex = ((int)(resources.GetObject("rbSizeUnkown.ImageIndex")));
			 this.rbSizeUnkown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSizeUnkown.ImeMode")));
			 this.rbSizeUnkown.Location = ((System.Drawing.Point)(resources.GetObject("rbSizeUnkown.Location")));
			 this.rbSizeUnkown.Name = "rbSizeUnkown";
			 this.rbSizeUnkown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSizeUnkown.RightToLeft")));
			 this.rbSizeUnkown.Size = ((System.Drawing.Size)(resources.GetObject("rbSizeUnkown.Size")));
			 this.rbSizeUnkown.TabIndex = ((int)(resources.GetObject("rbSizeUnkown.TabIndex")));
			 this.rbSizeUnkown.TabStop = true;
			 this.rbSizeUnkown.Text = resources.GetString("rbSizeUnkown.Text");
			 this.rbSizeUnkown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeUnkown.TextAlign")));
			 this.rbSizeUnkown.Visible = ((bool)(resources.GetObject("rbSizeUnkown.Visible")));
			 // 
			 // stSize
			 // 
			 this.stSize.AccessibleDescription = resources.GetString("stSize.AccessibleDescription");
			 this.stSize.AccessibleName = resources.GetString("stSize.AccessibleName");
			 this.stSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stSize.Anchor")));
			 this.stSize.AutoSize = ((bool)(resources.GetObject("stSize.AutoSize")));
			 this.stSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stSize.Dock")));
			 this.stSize.Enabled = ((bool)(resources.GetObject("stSize.Enabled")));
			 this.errorProvider.SetError(this.stSize, resources.GetString("stSize.Error"));
			 this.stSize.Font = ((System.Drawing.Font)(resources.GetObject("stSize.Font")));
			 this.errorProvider.SetIconAlignment(this.stSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stSize.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stSize, ((int)(resources.GetObject("stSize.IconPadding"))));
			 this.stSize.Image = ((System.Drawing.Image)(resources.GetObject("stSize.Image")));
			 this.stSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSize.ImageAlign")));
			 this.stSize.ImageIndex = ((int)(resources.GetObject("stSize.ImageIndex")));
			 this.stSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stSize.ImeMode")));
			 this.stSize.Location = ((System.Drawing.Point)(resources.GetObject("stSize.Location")));
			 this.stSize.Name = "stSize";
			 this.stSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stSize.RightToLeft")));
			 this.stSize.Size = ((System.Drawing.Size)(resources.GetObject("stSize.Size")));
			 this.stSize.TabIndex = ((int)(resources.GetObject("stSize.TabIndex")));
			 this.stSize.Text = resources.GetString("stSize.Text");
			 this.stSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSize.TextAlign")));
			 this.stSize.Visible = ((bool)(resources.GetObject("stSize.Visible")));
			 // 
			 // rbSizeSmall
			 // 
			 this.rbSizeSmall.AccessibleDescription = resources.GetString("rbSizeSmall.AccessibleDescription");
			 this.rbSizeSmall.AccessibleName = resources.GetString("rbSizeSmall.AccessibleName");
			 this.rbSizeSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSizeSmall.Anchor")));
			 this.rbSizeSmall.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSizeSmall.Appearance")));
			 this.rbSizeSmall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSizeSmall.BackgroundImage")));
			 this.rbSizeSmall.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSmall.CheckAlign")));
			 this.rbSizeSmall.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSizeSmall.Dock")));
			 this.rbSizeSmall.Enabled = ((bool)(resources.GetObject("rbSizeSmall.Enabled")));
			 this.errorProvider.SetError(this.rbSizeSmall, resources.GetString("rbSizeSmall.Error"));
			 this.rbSizeSmall.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSizeSmall.FlatStyle")));
			 this.rbSizeSmall.Font = ((System.Drawing.Font)(resources.GetObject("rbSizeSmall.Font")));
			 this.errorProvider.SetIconAlignment(this.rbSizeSmall, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbSizeSmall.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbSizeSmall, ((int)(resources.GetObject("rbSizeSmall.IconPadding"))));
			 this.rbSizeSmall.Image = ((System.Drawing.Image)(resources.GetObject("rbSizeSmall.Image")));
			 this.rbSizeSmall.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSmall.ImageAlign")));
			 this.rbSizeSmall.ImageIndex = ((int)(resources.GetObject("rbSizeSmall.ImageIndex")));
			 this.rbSizeSmall.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSizeSmall.ImeMode")));
			 this.rbSizeSmall.Location = ((System.Drawing.Point)(resources.GetObject("rbSizeSmall.Location")));
			 this.rbSizeSmall.Name = "rbSizeSmall";
			 this.rbSizeSmall.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSizeSmall.RightToLeft")));
			 this.rbSizeSmall.Size = ((System.Drawing.Size)(resources.GetObject("rbSizeSmall.Size")));
			 this.rbSizeSmall.TabIndex = ((int)(resources.GetObject("rbSizeSmall.TabIndex")));
			 this.rbSizeSmall.Text = resources.GetString("rbSizeSmall.Text");
			 this.rbSizeSmall.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSmall.TextAlign")));
			 this.rbSizeSmall.Visible = ((bool)(resources.GetObject("rbSizeSmall.Visible")));
			 // 
			 // rbSizeMedium
			 // 
			 this.rbSizeMedium.AccessibleDescription = resources.GetString("rbSizeMedium.AccessibleDescription");
			 this.rbSizeMedium.AccessibleName = resources.GetString("rbSizeMedium.AccessibleName");
			 this.rbSizeMedium.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSizeMedium.Anchor")));
			 this.rbSizeMedium.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSizeMedium.Appearance")));
			 this.rbSizeMedium.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSizeMedium.BackgroundImage")));
			 this.rbSizeMedium.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeMedium.CheckAlign")));
			 this.rbSizeMedium.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSizeMedium.Dock")));
			 this.rbSizeMedium.Enabled = ((bool)(resources.GetObject("rbSizeMedium.Enabled")));
			 this.errorProvider.SetError(this.rbSizeMedium, resources.GetString("rbSizeMedium.Error"));
			 this.rbSizeMedium.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSizeMedium.FlatStyle")));
			 this.rbSizeMedium.Font = ((System.Drawing.Font)(resources.GetObject("rbSizeMedium.Font")));
			 this.errorProvider.SetIconAlignment(this.rbSizeMedium, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbSizeMedium.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbSizeMedium, ((int)(resources.GetObject("rbSizeMedium.IconPadding"))));
			 this.rbSizeMedium.Image = ((System.Drawing.Image)(resources.GetObject("rbSizeMedium.Image")));
			 this.rbSizeMedium.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeMedium.ImageAlign")));
			 this.rbSizeMedium.ImageIndex = ((int)(resources.GetObject("rbSizeMedium.ImageIndex")));
			 this.rbSizeMedium.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSizeMedium.ImeMode")));
			 this.rbSizeMedium.Location = ((System.Drawing.Point)(resources.GetObject("rbSizeMedium.Location")));
			 this.rbSizeMedium.Name = "rbSizeMedium";
			 this.rbSizeMedium.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSizeMedium.RightToLeft")));
			 this.rbSizeMedium.Size = ((System.Drawing.Size)(resources.GetObject("rbSizeMedium.Size")));
			 this.rbSizeMedium.TabIndex = ((int)(resources.GetObject("rbSizeMedium.TabIndex")));
			 this.rbSizeMedium.Text = resources.GetString("rbSizeMedium.Text");
			 this.rbSizeMedium.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeMedium.TextAlign")));
			 this.rbSizeMedium.Visible = ((bool)(resources.GetObject("rbSizeMedium.Visible")));
			 // 
			 // rbSizeLarge
			 // 
			 this.rbSizeLarge.AccessibleDescription = resources.GetString("rbSizeLarge.AccessibleDescription");
			 this.rbSizeLarge.AccessibleName = resources.GetString("rbSizeLarge.AccessibleName");
			 this.rbSizeLarge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSizeLarge.Anchor")));
			 this.rbSizeLarge.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSizeLarge.Appearance")));
			 this.rbSizeLarge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSizeLarge.BackgroundImage")));
			 this.rbSizeLarge.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeLarge.CheckAlign")));
			 this.rbSizeLarge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSizeLarge.Dock")));
			 this.rbSizeLarge.Enabled = ((bool)(resources.GetObject("rbSizeLarge.Enabled")));
			 this.errorProvider.SetError(this.rbSizeLarge, resources.GetString("rbSizeLarge.Error"));
			 this.rbSizeLarge.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSizeLarge.FlatStyle")));
			 this.rbSizeLarge.Font = ((System.Drawing.Font)(resources.GetObject("rbSizeLarge.Font")));
			 this.errorProvider.SetIconAlignment(this.rbSizeLarge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbSizeLarge.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbSizeLarge, ((int)(resources.GetObject("rbSizeLarge.IconPadding"))));
			 this.rbSizeLarge.Image = ((System.Drawing.Image)(resources.GetObject("rbSizeLarge.Image")));
			 this.rbSizeLarge.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeLarge.ImageAlign")));
			 this.rbSizeLarge.ImageIndex = ((int)(resources.GetObject("rbSizeLarge.ImageIndex")));
			 this.rbSizeLarge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSizeLarge.ImeMode")));
			 this.rbSizeLarge.Location = ((System.Drawing.Point)(resources.GetObject("rbSizeLarge.Location")));
			 this.rbSizeLarge.Name = "rbSizeLarge";
			 this.rbSizeLarge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSizeLarge.RightToLeft")));
			 this.rbSizeLarge.Size = ((System.Drawing.Size)(resources.GetObject("rbSizeLarge.Size")));
			 this.rbSizeLarge.TabIndex = ((int)(resources.GetObject("rbSizeLarge.TabIndex")));
			 this.rbSizeLarge.Text = resources.GetString("rbSizeLarge.Text");
			 this.rbSizeLarge.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeLarge.TextAlign")));
			 this.rbSizeLarge.Visible = ((bool)(resources.GetObject("rbSizeLarge.Visible")));
			 // 
			 // rbSizeSpecific
			 // 
			 this.rbSizeSpecific.AccessibleDescription = resources.GetString("rbSizeSpecific.AccessibleDescription");
			 this.rbSizeSpecific.AccessibleName = resources.GetString("rbSizeSpecific.AccessibleName");
			 this.rbSizeSpecific.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSizeSpecific.Anchor")));
			 this.rbSizeSpecific.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSizeSpecific.Appearance")));
			 this.rbSizeSpecific.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSizeSpecific.BackgroundImage")));
			 this.rbSizeSpecific.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSpecific.CheckAlign")));
			 this.rbSizeSpecific.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSizeSpecific.Dock")));
			 this.rbSizeSpecific.Enabled = ((bool)(resources.GetObject("rbSizeSpecific.Enabled")));
			 this.errorProvider.SetError(this.rbSizeSpecific, resources.GetString("rbSizeSpecific.Error"));
			 this.rbSizeSpecific.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSizeSpecific.FlatStyle")));
			 this.rbSizeSpecific.Font = ((System.Drawing.Font)(resources.GetObject("rbSizeSpecific.Font")));
			 this.errorProvider.SetIconAlignment(this.rbSizeSpecific, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbSizeSpecific.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbSizeSpecific, ((int)(resources.GetObject("rbSizeSpecific.IconPadding"))));
			 this.rbSizeSpecific.Image = ((System.Drawing.Image)(resources.GetObject("rbSizeSpecific.Image")));
			 this.rbSizeSpecific.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSpecific.ImageAlign")));
			 this.rbSizeSpecific.ImageIndex = ((int)(resources.GetObject("rbSizeSpecific.ImageIndex")));
			 this.rbSizeSpecific.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSizeSpecific.ImeMode")));
			 this.rbSizeSpecific.Location = ((System.Drawing.Point)(resources.GetObject("rbSizeSpecific.Location")));
			 this.rbSizeSpecific.Name = "rbSizeSpecific";
			 this.rbSizeSpecific.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSizeSpecific.RightToLeft")));
			 this.rbSizeSpecific.Size = ((System.Drawing.Size)(resources.GetObject("rbSizeSpecific.Size")));
			 this.rbSizeSpecific.TabIndex = ((int)(resources.GetObject("rbSizeSpecific.TabIndex")));
			 this.rbSizeSpecific.Text = resources.GetString("rbSizeSpecific.Text");
			 this.rbSizeSpecific.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSizeSpecific.TextAlign")));
			 this.rbSizeSpecific.Visible = ((bool)(resources.GetObject("rbSizeSpecific.Visible")));
			 this.rbSizeSpecific.CheckedChanged += new System.EventHandler(this.rbSizeSpecific_CheckedChanged);
			 // 
			 // btSize
			 // 
			 this.btSize.AccessibleDescription = resources.GetString("btSize.AccessibleDescription");
			 this.btSize.AccessibleName = resources.GetString("btSize.AccessibleName");
			 this.btSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSize.Anchor")));
			 this.btSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSize.BackgroundImage")));
			 this.btSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSize.Dock")));
			 this.btSize.Enabled = ((bool)(resources.GetObject("btSize.Enabled")));
			 this.errorProvider.SetError(this.btSize, resources.GetString("btSize.Error"));
			 this.btSize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSize.FlatStyle")));
			 this.btSize.Font = ((System.Drawing.Font)(resources.GetObject("btSize.Font")));
			 this.btSize.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btSize.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btSize, ((int)(resources.GetObject("btSize.IconPadding"))));
			 this.btSize.Image = ((System.Drawing.Image)(resources.GetObject("btSize.Image")));
			 this.btSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSize.ImageAlign")));
			 this.btSize.ImageIndex = ((int)(resources.GetObject("btSize.ImageIndex")));
			 this.btSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSize.ImeMode")));
			 this.btSize.Location = ((System.Drawing.Point)(resources.GetObject("btSize.Location")));
			 this.btSize.Name = "btSize";
			 this.btSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSize.RightToLeft")));
			 this.btSize.Size = ((System.Drawing.Size)(resources.GetObject("btSize.Size")));
			 this.btSize.TabIndex = ((int)(resources.GetObject("btSize.TabIndex")));
			 this.btSize.TabStop = false;
			 this.btSize.Text = resources.GetString("btSize.Text");
			 this.btSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSize.TextAlign")));
			 this.btSize.Visible = ((bool)(resources.GetObject("btSize.Visible")));
			 this.btSize.Click += new System.EventHandler(this.btSize_Click);
			 // 
			 // cmbSizeLimit
			 // 
			 this.cmbSizeLimit.AccessibleDescription = resources.GetString("cmbSizeLimit.AccessibleDescription");
			 this.cmbSizeLimit.AccessibleName = resources.GetString("cmbSizeLimit.AccessibleName");
			 this.cmbSizeLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbSizeLimit.Anchor")));
			 this.cmbSizeLimit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbSizeLimit.BackgroundImage")));
			 this.cmbSizeLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbSizeLimit.Dock")));
			 this.cmbSizeLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			 this.cmbSizeLimit.DropDownWidth = 25;
			 this.cmbSizeLimit.Enabled = ((bool)(resources.GetObject("cmbSizeLimit.Enabled")));
			 this.errorProvider.SetError(this.cmbSizeLimit, resources.GetString("cmbSizeLimit.Error"));
			 this.cmbSizeLimit.Font = ((System.Drawing.Font)(resources.GetObject("cmbSizeLimit.Font")));
			 this.errorProvider.SetIconAlignment(this.cmbSizeLimit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmbSizeLimit.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.cmbSizeLimit, ((int)(resources.GetObject("cmbSizeLimit.IconPadding"))));
			 this.cmbSizeLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbSizeLimit.ImeMode")));
			 this.cmbSizeLimit.IntegralHeight = ((bool)(resources.GetObject("cmbSizeLimit.IntegralHeight")));
			 this.cmbSizeLimit.ItemHeight = ((int)(resources.GetObject("cmbSizeLimit.ItemHeight")));
			 this.cmbSizeLimit.Items.AddRange(new object[] {
															resources.GetString("cmbSizeLimit.Items"),
															resources.GetString("cmbSizeLimit.Items1")});
			 this.cmbSizeLimit.Location = ((System.Drawing.Point)(resources.GetObject("cmbSizeLimit.Location")));
			 this.cmbSizeLimit.MaxDropDownItems = ((int)(resources.GetObject("cmbSizeLimit.MaxDropDownItems")));
			 this.cmbSizeLimit.MaxLength = ((int)(resources.GetObject("cmbSizeLimit.MaxLength")));
			 this.cmbSizeLimit.Name = "cmbSizeLimit";
			 this.cmbSizeLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbSizeLimit.RightToLeft")));
			 this.cmbSizeLimit.Size = ((System.Drawing.Size)(resources.GetObject("cmbSizeLimit.Size")));
			 this.cmbSizeLimit.TabIndex = ((int)(resources.GetObject("cmbSizeLimit.TabIndex")));
			 this.cmbSizeLimit.Text = resources.GetString("cmbSizeLimit.Text");
			 this.cmbSizeLimit.Visible = ((bool)(resources.GetObject("cmbSizeLimit.Visible")));
			 this.cmbSizeLimit.Click += new System.EventHandler(this.cmbSizeLimit_Click);
			 // 
			 // tbSize
			 // 
			 this.tbSize.AccessibleDescription = resources.GetString("tbSize.AccessibleDescription");
			 this.tbSize.AccessibleName = resources.GetString("tbSize.AccessibleName");
			 this.tbSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSize.Anchor")));
			 this.tbSize.AutoSize = ((bool)(resources.GetObject("tbSize.AutoSize")));
			 this.tbSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSize.BackgroundImage")));
			 this.tbSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSize.Dock")));
			 this.tbSize.Enabled = ((bool)(resources.GetObject("tbSize.Enabled")));
			 this.errorProvider.SetError(this.tbSize, resources.GetString("tbSize.Error"));
			 this.tbSize.Font = ((System.Drawing.Font)(resources.GetObject("tbSize.Font")));
			 this.errorProvider.SetIconAlignment(this.tbSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSize.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbSize, ((int)(resources.GetObject("tbSize.IconPadding"))));
			 this.tbSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSize.ImeMode")));
			 this.tbSize.Location = ((System.Drawing.Point)(resources.GetObject("tbSize.Location")));
			 this.tbSize.MaxLength = ((int)(resources.GetObject("tbSize.MaxLength")));
			 this.tbSize.Multiline = ((bool)(resources.GetObject("tbSize.Multiline")));
			 this.tbSize.Name = "tbSize";
			 this.tbSize.PasswordChar = ((char)(resources.GetObject("tbSize.PasswordChar")));
			 this.tbSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSize.RightToLeft")));
			 this.tbSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSize.ScrollBars")));
			 this.tbSize.Size = ((System.Drawing.Size)(resources.GetObject("tbSize.Size")));
			 this.tbSize.TabIndex = ((int)(resources.GetObject("tbSize.TabIndex")));
			 this.tbSize.Text = resources.GetString("tbSize.Text");
			 this.tbSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSize.TextAlign")));
			 this.tbSize.Visible = ((bool)(resources.GetObject("tbSize.Visible")));
			 this.tbSize.WordWrap = ((bool)(resources.GetObject("tbSize.WordWrap")));
			 this.tbSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSize_KeyPress);
			 this.tbSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSize_KeyUp);
			 // 
			 // scSize
			 // 
			 this.scSize.AccessibleDescription = resources.GetString("scSize.AccessibleDescription");
			 this.scSize.AccessibleName = resources.GetString("scSize.AccessibleName");
			 this.scSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scSize.Anchor")));
			 this.scSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scSize.BackgroundImage")));
			 this.scSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scSize.Dock")));
			 this.scSize.Enabled = ((bool)(resources.GetObject("scSize.Enabled")));
			 this.errorProvider.SetError(this.scSize, resources.GetString("scSize.Error"));
			 this.scSize.Font = ((System.Drawing.Font)(resources.GetObject("scSize.Font")));
			 this.errorProvider.SetIconAlignment(this.scSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("scSize.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.scSize, ((int)(resources.GetObject("scSize.IconPadding"))));
			 this.scSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scSize.ImeMode")));
			 this.scSize.Location = ((System.Drawing.Point)(resources.GetObject("scSize.Location")));
			 this.scSize.Minimum = -100;
			 this.scSize.Name = "scSize";
			 this.scSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scSize.RightToLeft")));
			 this.scSize.Size = ((System.Drawing.Size)(resources.GetObject("scSize.Size")));
			 this.scSize.SmallChange = SIZE_DELTA;
			 this.scSize.TabIndex = ((int)(resources.GetObject("scSize.TabIndex")));
			 this.scSize.Visible = ((bool)(resources.GetObject("scSize.Visible")));
			 this.scSize.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scSize_Scroll);
			 // 
			 // stSizeKb
			 // 
			 this.stSizeKb.AccessibleDescription = resources.GetString("stSizeKb.AccessibleDescription");
			 this.stSizeKb.AccessibleName = resources.GetString("stSizeKb.AccessibleName");
			 this.stSizeKb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stSizeKb.Anchor")));
			 this.stSizeKb.AutoSize = ((bool)(resources.GetObject("stSizeKb.AutoSize")));
			 this.stSizeKb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stSizeKb.Dock")));
			 this.stSizeKb.Enabled = ((bool)(resources.GetObject("stSizeKb.Enabled")));
			 this.errorProvider.SetError(this.stSizeKb, resources.GetString("stSizeKb.Error"));
			 this.stSizeKb.Font = ((System.Drawing.Font)(resources.GetObject("stSizeKb.Font")));
			 this.errorProvider.SetIconAlignment(this.stSizeKb, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stSizeKb.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stSizeKb, ((int)(resources.GetObject("stSizeKb.IconPadding"))));
			 this.stSizeKb.Image = ((System.Drawing.Image)(resources.GetObject("stSizeKb.Image")));
			 this.stSizeKb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSizeKb.ImageAlign")));
			 this.stSizeKb.ImageIndex = ((int)(resources.GetObject("stSizeKb.ImageIndex")));
			 this.stSizeKb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stSizeKb.ImeMode")));
			 this.stSizeKb.Location = ((System.Drawing.Point)(resources.GetObject("stSizeKb.Location")));
			 this.stSizeKb.Name = "stSizeKb";
			 this.stSizeKb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stSizeKb.RightToLeft")));
			 this.stSizeKb.Size = ((System.Drawing.Size)(resources.GetObject("stSizeKb.Size")));
			 this.stSizeKb.TabIndex = ((int)(resources.GetObject("stSizeKb.TabIndex")));
			 this.stSizeKb.Text = resources.GetString("stSizeKb.Text");
			 this.stSizeKb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSizeKb.TextAlign")));
			 this.stSizeKb.Visible = ((bool)(resources.GetObject("stSizeKb.Visible")));
			 // 
			 // plSender
			 // 
			 this.plSender.AccessibleDescription = resources.GetString("plSender.AccessibleDescription");
			 this.plSender.AccessibleName = resources.GetString("plSender.AccessibleName");
			 this.plSender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSender.Anchor")));
			 this.plSender.AutoScroll = ((bool)(resources.GetObject("plSender.AutoScroll")));
			 this.plSender.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSender.AutoScrollMargin")));
			 this.plSender.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSender.AutoScrollMinSize")));
			 this.plSender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSender.BackgroundImage")));
			 this.plSender.Controls.Add(this.btSender);
			 this.plSender.Controls.Add(this.stSender);
			 this.plSender.Controls.Add(this.tbSender);
			 this.plSender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSender.Dock")));
			 this.plSender.Enabled = ((bool)(resources.GetObject("plSender.Enabled")));
			 this.errorProvider.SetError(this.plSender, resources.GetString("plSender.Error"));
			 this.plSender.Font = ((System.Drawing.Font)(resources.GetObject("plSender.Font")));
			 this.errorProvider.SetIconAlignment(this.plSender, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plSender.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plSender, ((int)(resources.GetObject("plSender.IconPadding"))));
			 this.plSender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSender.ImeMode")));
			 this.plSender.Location = ((System.Drawing.Point)(resources.GetObject("plSender.Location")));
			 this.plSender.Name = "plSender";
			 this.plSender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSender.RightToLeft")));
			 this.plSender.Size = ((System.Drawing.Size)(resources.GetObject("plSender.Size")));
			 this.plSender.TabIndex = ((int)(resources.GetObject("plSender.TabIndex")));
			 this.plSender.Text = resources.GetString("plSender.Text");
			 this.plSender.Visible = ((bool)(resources.GetObject("plSender.Visible")));
			 // 
			 // btSender
			 // 
			 this.btSender.AccessibleDescription = resources.GetString("btSender.AccessibleDescription");
			 this.btSender.AccessibleName = resources.GetString("btSender.AccessibleName");
			 this.btSender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSender.Anchor")));
			 this.btSender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSender.BackgroundImage")));
			 this.btSender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSender.Dock")));
			 this.btSender.Enabled = ((bool)(resources.GetObject("btSender.Enabled")));
			 this.errorProvider.SetError(this.btSender, resources.GetString("btSender.Error"));
			 this.btSender.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSender.FlatStyle")));
			 this.btSender.Font = ((System.Drawing.Font)(resources.GetObject("btSender.Font")));
			 this.btSender.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btSender, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btSender.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btSender, ((int)(resources.GetObject("btSender.IconPadding"))));
			 this.btSender.Image = ((System.Drawing.Image)(resources.GetObject("btSender.Image")));
			 this.btSender.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSender.ImageAlign")));
			 this.btSender.ImageIndex = ((int)(resources.GetObject("btSender.ImageIndex")));
			 this.btSender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSender.ImeMode")));
			 this.btSender.Location = ((System.Drawing.Point)(resources.GetObject("btSender.Location")));
			 this.btSender.Name = "btSender";
			 this.btSender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSender.RightToLeft")));
			 this.btSender.Size = ((System.Drawing.Size)(resources.GetObject("btSender.Size")));
			 this.btSender.TabIndex = ((int)(resources.GetObject("btSender.TabIndex")));
			 this.btSender.TabStop = false;
			 this.btSender.Text = resources.GetString("btSender.Text");
			 this.btSender.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSender.TextAlign")));
			 this.btSender.Visible = ((bool)(resources.GetObject("btSender.Visible")));
			 this.btSender.Click += new System.EventHandler(this.btSender_Click);
			 // 
			 // stSender
			 // 
			 this.stSender.AccessibleDescription = resources.GetString("stSender.AccessibleDescription");
			 this.stSender.AccessibleName = resources.GetString("stSender.AccessibleName");
			 this.stSender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stSender.Anchor")));
			 this.stSender.AutoSize = ((bool)(resources.GetObject("stSender.AutoSize")));
			 this.stSender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stSender.Dock")));
			 this.stSender.Enabled = ((bool)(resources.GetObject("stSender.Enabled")));
			 this.errorProvider.SetError(this.stSender, resources.GetString("stSender.Error"));
			 this.stSender.Font = ((System.Drawing.Font)(resources.GetObject("stSender.Font")));
			 this.errorProvider.SetIconAlignment(this.stSender, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stSender.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stSender, ((int)(resources.GetObject("stSender.IconPadding"))));
			 this.stSender.Image = ((System.Drawing.Image)(resources.GetObject("stSender.Image")));
			 this.stSender.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSender.ImageAlign")));
			 this.stSender.ImageIndex = ((int)(resources.GetObject("stSender.ImageIndex")));
			 this.stSender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stSender.ImeMode")));
			 this.stSender.Location = ((System.Drawing.Point)(resources.GetObject("stSender.Location")));
			 this.stSender.Name = "stSender";
			 this.stSender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stSender.RightToLeft")));
			 this.stSender.Size = ((System.Drawing.Size)(resources.GetObject("stSender.Size")));
			 this.stSender.TabIndex = ((int)(resources.GetObject("stSender.TabIndex")));
			 this.stSender.Text = resources.GetString("stSender.Text");
			 this.stSender.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSender.TextAlign")));
			 this.stSender.Visible = ((bool)(resources.GetObject("stSender.Visible")));
			 // 
			 // tbSender
			 // 
			 this.tbSender.AccessibleDescription = resources.GetString("tbSender.AccessibleDescription");
			 this.tbSender.AccessibleName = resources.GetString("tbSender.AccessibleName");
			 this.tbSender.AllowDrop = true;
			 this.tbSender.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSender.Anchor")));
			 this.tbSender.AutoSize = ((bool)(resources.GetObject("tbSender.AutoSize")));
			 this.tbSender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSender.BackgroundImage")));
			 this.tbSender.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSender.Dock")));
			 this.tbSender.Enabled = ((bool)(resources.GetObject("tbSender.Enabled")));
			 this.errorProvider.SetError(this.tbSender, resources.GetString("tbSender.Error"));
			 this.tbSender.Font = ((System.Drawing.Font)(resources.GetObject("tbSender.Font")));
			 this.errorProvider.SetIconAlignment(this.tbSender, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSender.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbSender, ((int)(resources.GetObject("tbSender.IconPadding"))));
			 this.tbSender.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSender.ImeMode")));
			 this.tbSender.Location = ((System.Drawing.Point)(resources.GetObject("tbSender.Location")));
			 this.tbSender.MaxLength = ((int)(resources.GetObject("tbSender.MaxLength")));
			 this.tbSender.Multiline = ((bool)(resources.GetObject("tbSender.Multiline")));
			 this.tbSender.Name = "tbSender";
			 this.tbSender.PasswordChar = ((char)(resources.GetObject("tbSender.PasswordChar")));
			 this.tbSender.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSender.RightToLeft")));
			 this.tbSender.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSender.ScrollBars")));
			 this.tbSender.Size = ((System.Drawing.Size)(resources.GetObject("tbSender.Size")));
			 this.tbSender.TabIndex = ((int)(resources.GetObject("tbSender.TabIndex")));
			 this.tbSender.Text = resources.GetString("tbSender.Text");
			 this.tbSender.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSender.TextAlign")));
			 this.tbSender.Visible = ((bool)(resources.GetObject("tbSender.Visible")));
			 this.tbSender.WordWrap = ((bool)(resources.GetObject("tbSender.WordWrap")));
			 this.tbSender.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxShortcuts);
			 this.tbSender.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textboxMouseDown);
			 this.tbSender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.preventBackspaceChar);
			 this.tbSender.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbSender_DragDrop);
			 this.tbSender.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragEnter);
			 this.tbSender.Enter += new System.EventHandler(this.textboxFocusEnter);
			 // 
			 // plSubject
			 // 
			 this.plSubject.AccessibleDescription = resources.GetString("plSubject.AccessibleDescription");
			 this.plSubject.AccessibleName = resources.GetString("plSubject.AccessibleName");
			 this.plSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSubject.Anchor")));
			 this.plSubject.AutoScroll = ((bool)(resources.GetObject("plSubject.AutoScroll")));
			 this.plSubject.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSubject.AutoScrollMargin")));
			 this.plSubject.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSubject.AutoScrollMinSize")));
			 this.plSubject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSubject.BackgroundImage")));
			 this.plSubject.Controls.Add(this.btSubject);
			 this.plSubject.Controls.Add(this.stSubject);
			 this.plSubject.Controls.Add(this.tbSubject);
			 this.plSubject.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSubject.Dock")));
			 this.plSubject.Enabled = ((bool)(resources.GetObject("plSubject.Enabled")));
			 this.errorProvider.SetError(this.plSubject, resources.GetString("plSubject.Error"));
			 this.plSubject.Font = ((System.Drawing.Font)(resources.GetObject("plSubject.Font")));
			 this.errorProvider.SetIconAlignment(this.plSubject, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plSubject.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plSubject, ((int)(resources.GetObject("plSubject.IconPadding"))));
			 this.plSubject.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSubject.ImeMode")));
			 this.plSubject.Location = ((System.Drawing.Point)(resources.GetObject("plSubject.Location")));
			 this.plSubject.Name = "plSubject";
			 this.plSubject.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSubject.RightToLeft")));
			 this.plSubject.Size = ((System.Drawing.Size)(resources.GetObject("plSubject.Size")));
			 this.plSubject.TabIndex = ((int)(resources.GetObject("plSubject.TabIndex")));
			 this.plSubject.Text = resources.GetString("plSubject.Text");
			 this.plSubject.Visible = ((bool)(resources.GetObject("plSubject.Visible")));
			 // 
			 // btSubject
			 // 
			 this.btSubject.AccessibleDescription = resources.GetString("btSubject.AccessibleDescription");
			 this.btSubject.AccessibleName = resources.GetString("btSubject.AccessibleName");
			 this.btSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSubject.Anchor")));
			 this.btSubject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSubject.BackgroundImage")));
			 this.btSubject.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSubject.Dock")));
			 this.btSubject.Enabled = ((bool)(resources.GetObject("btSubject.Enabled")));
			 this.errorProvider.SetError(this.btSubject, resources.GetString("btSubject.Error"));
			 this.btSubject.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSubject.FlatStyle")));
			 this.btSubject.Font = ((System.Drawing.Font)(resources.GetObject("btSubject.Font")));
			 this.btSubject.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btSubject, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btSubject.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btSubject, ((int)(resources.GetObject("btSubject.IconPadding"))));
			 this.btSubject.Image = ((System.Drawing.Image)(resources.GetObject("btSubject.Image")));
			 this.btSubject.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSubject.ImageAlign")));
			 this.btSubject.ImageIndex = ((int)(resources.GetObject("btSubject.ImageIndex")));
			 this.btSubject.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSubject.ImeMode")));
			 this.btSubject.Location = ((System.Drawing.Point)(resources.GetObject("btSubject.Location")));
			 this.btSubject.Name = "btSubject";
			 this.btSubject.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSubject.RightToLeft")));
			 this.btSubject.Size = ((System.Drawing.Size)(resources.GetObject("btSubject.Size")));
			 this.btSubject.TabIndex = ((int)(resources.GetObject("btSubject.TabIndex")));
			 this.btSubject.TabStop = false;
			 this.btSubject.Text = resources.GetString("btSubject.Text");
			 this.btSubject.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSubject.TextAlign")));
			 this.btSubject.Visible = ((bool)(resources.GetObject("btSubject.Visible")));
			 this.btSubject.Click += new System.EventHandler(this.btSubject_Click);
			 // 
			 // stSubject
			 // 
			 this.stSubject.AccessibleDescription = resources.GetString("stSubject.AccessibleDescription");
			 this.stSubject.AccessibleName = resources.GetString("stSubject.AccessibleName");
			 this.stSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stSubject.Anchor")));
			 this.stSubject.AutoSize = ((bool)(resources.GetObject("stSubject.AutoSize")));
			 this.stSubject.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stSubject.Dock")));
			 this.stSubject.Enabled = ((bool)(resources.GetObject("stSubject.Enabled")));
			 this.errorProvider.SetError(this.stSubject, resources.GetString("stSubject.Error"));
			 this.stSubject.Font = ((System.Drawing.Font)(resources.GetObject("stSubject.Font")));
			 this.errorProvider.SetIconAlignment(this.stSubject, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stSubject.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stSubject, ((int)(resources.GetObject("stSubject.IconPadding"))));
			 this.stSubject.Image = ((System.Drawing.Image)(resources.GetObject("stSubject.Image")));
			 this.stSubject.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSubject.ImageAlign")));
			 this.stSubject.ImageIndex = ((int)(resources.GetObject("stSubject.ImageIndex")));
			 this.stSubject.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stSubject.ImeMode")));
			 this.stSubject.Location = ((System.Drawing.Point)(resources.GetObject("stSubject.Location")));
			 this.stSubject.Name = "stSubject";
			 this.stSubject.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stSubject.RightToLeft")));
			 this.stSubject.Size = ((System.Drawing.Size)(resources.GetObject("stSubject.Size")));
			 this.stSubject.TabIndex = ((int)(resources.GetObject("stSubject.TabIndex")));
			 this.stSubject.Text = resources.GetString("stSubject.Text");
			 this.stSubject.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stSubject.TextAlign")));
			 this.stSubject.Visible = ((bool)(resources.GetObject("stSubject.Visible")));
			 // 
			 // tbSubject
			 // 
			 this.tbSubject.AccessibleDescription = resources.GetString("tbSubject.AccessibleDescription");
			 this.tbSubject.AccessibleName = resources.GetString("tbSubject.AccessibleName");
			 this.tbSubject.AllowDrop = true;
			 this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSubject.Anchor")));
			 this.tbSubject.AutoSize = ((bool)(resources.GetObject("tbSubject.AutoSize")));
			 this.tbSubject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSubject.BackgroundImage")));
			 this.tbSubject.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSubject.Dock")));
			 this.tbSubject.Enabled = ((bool)(resources.GetObject("tbSubject.Enabled")));
			 this.errorProvider.SetError(this.tbSubject, resources.GetString("tbSubject.Error"));
			 this.tbSubject.Font = ((System.Drawing.Font)(resources.GetObject("tbSubject.Font")));
			 this.errorProvider.SetIconAlignment(this.tbSubject, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSubject.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbSubject, ((int)(resources.GetObject("tbSubject.IconPadding"))));
			 this.tbSubject.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSubject.ImeMode")));
			 this.tbSubject.Location = ((System.Drawing.Point)(resources.GetObject("tbSubject.Location")));
			 this.tbSubject.MaxLength = ((int)(resources.GetObject("tbSubject.MaxLength")));
			 this.tbSubject.Multiline = ((bool)(resources.GetObject("tbSubject.Multiline")));
			 this.tbSubject.Name = "tbSubject";
			 this.tbSubject.PasswordChar = ((char)(resources.GetObject("tbSubject.PasswordChar")));
			 this.tbSubject.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSubject.RightToLeft")));
			 this.tbSubject.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSubject.ScrollBars")));
			 this.tbSubject.Size = ((System.Drawing.Size)(resources.GetObject("tbSubject.Size")));
			 this.tbSubject.TabIndex = ((int)(resources.GetObject("tbSubject.TabIndex")));
			 this.tbSubject.Text = resources.GetString("tbSubject.Text");
			 this.tbSubject.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSubject.TextAlign")));
			 this.tbSubject.Visible = ((bool)(resources.GetObject("tbSubject.Visible")));
			 this.tbSubject.WordWrap = ((bool)(resources.GetObject("tbSubject.WordWrap")));
			 this.tbSubject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxShortcuts);
			 this.tbSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textboxMouseDown);
			 this.tbSubject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.preventBackspaceChar);
			 this.tbSubject.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbSubject_DragDrop);
			 this.tbSubject.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragEnter);
			 this.tbSubject.Enter += new System.EventHandler(this.textboxFocusEnter);
			 // 
			 // plFoldername
			 // 
			 this.plFoldername.AccessibleDescription = resources.GetString("plFoldername.AccessibleDescription");
			 this.plFoldername.AccessibleName = resources.GetString("plFoldername.AccessibleName");
			 this.plFoldername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plFoldername.Anchor")));
			 this.plFoldername.AutoScroll = ((bool)(resources.GetObject("plFoldername.AutoScroll")));
			 this.plFoldername.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plFoldername.AutoScrollMargin")));
			 this.plFoldername.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plFoldername.AutoScrollMinSize")));
			 this.plFoldername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plFoldername.BackgroundImage")));
			 this.plFoldername.Controls.Add(this.btFoldername);
			 this.plFoldername.Controls.Add(this.stFoldername);
			 this.plFoldername.Controls.Add(this.tbFoldername);
			 this.plFoldername.Controls.Add(this.btBrowseFoldername);
			 this.plFoldername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plFoldername.Dock")));
			 this.plFoldername.Enabled = ((bool)(resources.GetObject("plFoldername.Enabled")));
			 this.errorProvider.SetError(this.plFoldername, resources.GetString("plFoldername.Error"));
			 this.plFoldername.Font = ((System.Drawing.Font)(resources.GetObject("plFoldername.Font")));
			 this.errorProvider.SetIconAlignment(this.plFoldername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plFoldername.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plFoldername, ((int)(resources.GetObject("plFoldername.IconPadding"))));
			 this.plFoldername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plFoldername.ImeMode")));
			 this.plFoldername.Location = ((System.Drawing.Point)(resources.GetObject("plFoldername.Location")));
			 this.plFoldername.Name = "plFoldername";
			 this.plFoldername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plFoldername.RightToLeft")));
			 this.plFoldername.Size = ((System.Drawing.Size)(resources.GetObject("plFoldername.Size")));
			 this.plFoldername.TabIndex = ((int)(resources.GetObject("plFoldername.TabIndex")));
			 this.plFoldername.Text = resources.GetString("plFoldername.Text");
			 this.plFoldername.Visible = ((bool)(resources.GetObject("plFoldername.Visible")));
			 // 
			 // btFoldername
			 // 
			 this.btFoldername.AccessibleDescription = resources.GetString("btFoldername.AccessibleDescription");
			 this.btFoldername.AccessibleName = resources.GetString("btFoldername.AccessibleName");
			 this.btFoldername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btFoldername.Anchor")));
			 this.btFoldername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btFoldername.BackgroundImage")));
			 this.btFoldername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btFoldername.Dock")));
			 this.btFoldername.Enabled = ((bool)(resources.GetObject("btFoldername.Enabled")));
			 this.errorProvider.SetError(this.btFoldername, resources.GetString("btFoldername.Error"));
			 this.btFoldername.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btFoldername.FlatStyle")));
			 this.btFoldername.Font = ((System.Drawing.Font)(resources.GetObject("btFoldername.Font")));
			 this.btFoldername.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btFoldername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btFoldername.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btFoldername, ((int)(resources.GetObject("btFoldername.IconPadding"))));
			 this.btFoldername.Image = ((System.Drawing.Image)(resources.GetObject("btFoldername.Image")));
			 this.btFoldername.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFoldername.ImageAlign")));
			 this.btFoldername.ImageIndex = ((int)(resources.GetObject("btFoldername.ImageIndex")));
			 this.btFoldername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btFoldername.ImeMode")));
			 this.btFoldername.Location = ((System.Drawing.Point)(resources.GetObject("btFoldername.Location")));
			 this.btFoldername.Name = "btFoldername";
			 this.btFoldername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btFoldername.RightToLeft")));
			 this.btFoldername.Size = ((System.Drawing.Size)(resources.GetObject("btFoldername.Size")));
			 this.btFoldername.TabIndex = ((int)(resources.GetObject("btFoldername.TabIndex")));
			 this.btFoldername.TabStop = false;
			 this.btFoldername.Text = resources.GetString("btFoldername.Text");
			 this.btFoldername.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFoldername.TextAlign")));
			 this.btFoldername.Visible = ((bool)(resources.GetObject("btFoldername.Visible")));
			 this.btFoldername.Click += new System.EventHandler(this.btFoldername_Click);
			 // 
			 // stFoldername
			 // 
			 this.stFoldername.AccessibleDescription = resources.GetString("stFoldername.AccessibleDescription");
			 this.stFoldername.AccessibleName = resources.GetString("stFoldername.AccessibleName");
			 this.stFoldername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stFoldername.Anchor")));
			 this.stFoldername.AutoSize = ((bool)(resources.GetObject("stFoldername.AutoSize")));
			 this.stFoldername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stFoldername.Dock")));
			 this.stFoldername.Enabled = ((bool)(resources.GetObject("stFoldername.Enabled")));
			 this.errorProvider.SetError(this.stFoldername, resources.GetString("stFoldername.Error"));
			 this.stFoldername.Font = ((System.Drawing.Font)(resources.GetObject("stFoldername.Font")));
			 this.errorProvider.SetIconAlignment(this.stFoldername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stFoldername.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stFoldername, ((int)(resources.GetObject("stFoldername.IconPadding"))));
			 this.stFoldername.Image = ((System.Drawing.Image)(resources.GetObject("stFoldername.Image")));
			 this.stFoldername.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFoldername.ImageAlign")));
			 this.stFoldername.ImageIndex = ((int)(resources.GetObject("stFoldername.ImageIndex")));
			 this.stFoldername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stFoldername.ImeMode")));
			 this.stFoldername.Location = ((System.Drawing.Point)(resources.GetObject("stFoldername.Location")));
			 this.stFoldername.Name = "stFoldername";
			 this.stFoldername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stFoldername.RightToLeft")));
			 this.stFoldername.Size = ((System.Drawing.Size)(resources.GetObject("stFoldername.Size")));
			 this.stFoldername.TabIndex = ((int)(resources.GetObject("stFoldername.TabIndex")));
			 this.stFoldername.Text = resources.GetString("stFoldername.Text");
			 this.stFoldername.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFoldername.TextAlign")));
			 this.stFoldername.Visible = ((bool)(resources.GetObject("stFoldername.Visible")));
			 // 
			 // tbFoldername
			 // 
			 this.tbFoldername.AccessibleDescription = resources.GetString("tbFoldername.AccessibleDescription");
			 this.tbFoldername.AccessibleName = resources.GetString("tbFoldername.AccessibleName");
			 this.tbFoldername.AllowDrop = true;
			 this.tbFoldername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFoldername.Anchor")));
			 this.tbFoldername.AutoSize = ((bool)(resources.GetObject("tbFoldername.AutoSize")));
			 this.tbFoldername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFoldername.BackgroundImage")));
			 this.tbFoldername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFoldername.Dock")));
			 this.tbFoldername.Enabled = ((bool)(resources.GetObject("tbFoldername.Enabled")));
			 this.errorProvider.SetError(this.tbFoldername, resources.GetString("tbFoldername.Error"));
			 this.tbFoldername.Font = ((System.Drawing.Font)(resources.GetObject("tbFoldername.Font")));
			 this.errorProvider.SetIconAlignment(this.tbFoldername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbFoldername.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbFoldername, ((int)(resources.GetObject("tbFoldername.IconPadding"))));
			 this.tbFoldername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFoldername.ImeMode")));
			 this.tbFoldername.Location = ((System.Drawing.Point)(resources.GetObject("tbFoldername.Location")));
			 this.tbFoldername.MaxLength = ((int)(resources.GetObject("tbFoldername.MaxLength")));
			 this.tbFoldername.Multiline = ((bool)(resources.GetObject("tbFoldername.Multiline")));
			 this.tbFoldername.Name = "tbFoldername";
			 this.tbFoldername.PasswordChar = ((char)(resources.GetObject("tbFoldername.PasswordChar")));
			 this.tbFoldername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFoldername.RightToLeft")));
			 this.tbFoldername.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFoldername.ScrollBars")));
			 this.tbFoldername.Size = ((System.Drawing.Size)(resources.GetObject("tbFoldername.Size")));
			 this.tbFoldername.TabIndex = ((int)(resources.GetObject("tbFoldername.TabIndex")));
			 this.tbFoldername.Text = resources.GetString("tbFoldername.Text");
			 this.tbFoldername.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbFoldername.TextAlign")));
			 this.tbFoldername.Visible = ((bool)(resources.GetObject("tbFoldername.Visible")));
			 this.tbFoldername.WordWrap = ((bool)(resources.GetObject("tbFoldername.WordWrap")));
			 this.tbFoldername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxShortcuts);
			 this.tbFoldername.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textboxMouseDown);
			 this.tbFoldername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.preventBackspaceChar);
			 this.tbFoldername.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbFoldername_DragDrop);
			 this.tbFoldername.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragEnter);
			 this.tbFoldername.Enter += new System.EventHandler(this.textboxFocusEnter);
			 // 
			 // btBrowseFoldername
			 // 
			 this.btBrowseFoldername.AccessibleDescription = resources.GetString("btBrowseFoldername.AccessibleDescription");
			 this.btBrowseFoldername.AccessibleName = resources.GetString("btBrowseFoldername.AccessibleName");
			 this.btBrowseFoldername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btBrowseFoldername.Anchor")));
			 this.btBrowseFoldername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btBrowseFoldername.BackgroundImage")));
			 this.btBrowseFoldername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btBrowseFoldername.Dock")));
			 this.btBrowseFoldername.Enabled = ((bool)(resources.GetObject("btBrowseFoldername.Enabled")));
			 this.errorProvider.SetError(this.btBrowseFoldername, resources.GetString("btBrowseFoldername.Error"));
			 this.btBrowseFoldername.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btBrowseFoldername.FlatStyle")));
			 this.btBrowseFoldername.Font = ((System.Drawing.Font)(resources.GetObject("btBrowseFoldername.Font")));
			 this.errorProvider.SetIconAlignment(this.btBrowseFoldername, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btBrowseFoldername.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btBrowseFoldername, ((int)(resources.GetObject("btBrowseFoldername.IconPadding"))));
			 this.btBrowseFoldername.Image = ((System.Drawing.Image)(resources.GetObject("btBrowseFoldername.Image")));
			 this.btBrowseFoldername.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btBrowseFoldername.ImageAlign")));
			 this.btBrowseFoldername.ImageIndex = ((int)(resources.GetObject("btBrowseFoldername.ImageIndex")));
			 this.btBrowseFoldername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btBrowseFoldername.ImeMode")));
			 this.btBrowseFoldername.Location = ((System.Drawing.Point)(resources.GetObject("btBrowseFoldername.Location")));
			 this.btBrowseFoldername.Name = "btBrowseFoldername";
			 this.btBrowseFoldername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btBrowseFoldername.RightToLeft")));
			 this.btBrowseFoldername.Size = ((System.Drawing.Size)(resources.GetObject("btBrowseFoldername.Size")));
			 this.btBrowseFoldername.TabIndex = ((int)(resources.GetObject("btBrowseFoldername.TabIndex")));
			 this.btBrowseFoldername.Text = resources.GetString("btBrowseFoldername.Text");
			 this.btBrowseFoldername.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btBrowseFoldername.TextAlign")));
			 this.btBrowseFoldername.Visible = ((bool)(resources.GetObject("btBrowseFoldername.Visible")));
			 this.btBrowseFoldername.Click += new System.EventHandler(this.btBrowseFoldername_Click);
			 // 
			 // plModifyDate
			 // 
			 this.plModifyDate.AccessibleDescription = resources.GetString("plModifyDate.AccessibleDescription");
			 this.plModifyDate.AccessibleName = resources.GetString("plModifyDate.AccessibleName");
			 this.plModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plModifyDate.Anchor")));
			 this.plModifyDate.AutoScroll = ((bool)(resources.GetObject("plModifyDate.AutoScroll")));
			 this.plModifyDate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plModifyDate.AutoScrollMargin")));
			 this.plModifyDate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plModifyDate.AutoScrollMinSize")));
			 this.plModifyDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plModifyDate.BackgroundImage")));
			 this.plModifyDate.Controls.Add(this.rbModifiedUnkown);
			 this.plModifyDate.Controls.Add(this.stModifiedFrom);
			 this.plModifyDate.Controls.Add(this.stModifyDate);
			 this.plModifyDate.Controls.Add(this.stModifiedTo);
			 this.plModifyDate.Controls.Add(this.dtpModifiedFrom);
			 this.plModifyDate.Controls.Add(this.dtpModifiedTo);
			 this.plModifyDate.Controls.Add(this.btModifyDate);
			 this.plModifyDate.Controls.Add(this.rbModifiedWeek);
			 this.plModifyDate.Controls.Add(this.rbModifiedMonth);
			 this.plModifyDate.Controls.Add(this.rbModifiedYear);
			 this.plModifyDate.Controls.Add(this.rbModifiedSpecific);
			 this.plModifyDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plModifyDate.Dock")));
			 this.plModifyDate.Enabled = ((bool)(resources.GetObject("plModifyDate.Enabled")));
			 this.errorProvider.SetError(this.plModifyDate, resources.GetString("plModifyDate.Error"));
			 this.plModifyDate.Font = ((System.Drawing.Font)(resources.GetObject("plModifyDate.Font")));
			 this.errorProvider.SetIconAlignment(this.plModifyDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plModifyDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plModifyDate, ((int)(resources.GetObject("plModifyDate.IconPadding"))));
			 this.plModifyDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plModifyDate.ImeMode")));
			 this.plModifyDate.Location = ((System.Drawing.Point)(resources.GetObject("plModifyDate.Location")));
			 this.plModifyDate.Name = "plModifyDate";
			 this.plModifyDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plModifyDate.RightToLeft")));
			 this.plModifyDate.Size = ((System.Drawing.Size)(resources.GetObject("plModifyDate.Size")));
			 this.plModifyDate.TabIndex = ((int)(resources.GetObject("plModifyDate.TabIndex")));
			 this.plModifyDate.Text = resources.GetString("plModifyDate.Text");
			 this.plModifyDate.Visible = ((bool)(resources.GetObject("plModifyDate.Visible")));
			 // 
			 // rbModifiedUnkown
			 // 
			 this.rbModifiedUnkown.AccessibleDescription = resources.GetString("rbModifiedUnkown.AccessibleDescription");
			 this.rbModifiedUnkown.AccessibleName = resources.GetString("rbModifiedUnkown.AccessibleName");
			 this.rbModifiedUnkown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbModifiedUnkown.Anchor")));
			 this.rbModifiedUnkown.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbModifiedUnkown.Appearance")));
			 this.rbModifiedUnkown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbModifiedUnkown.BackgroundImage")));
			 this.rbModifiedUnkown.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedUnkown.CheckAlign")));
			 this.rbModifiedUnkown.Checked = true;
			 this.rbModifiedUnkown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbModifiedUnkown.Dock")));
			 this.rbModifiedUnkown.Enabled = ((bool)(resources.GetObject("rbModifiedUnkown.Enabled")));
			 this.errorProvider.SetError(this.rbModifiedUnkown, resources.GetString("rbModifiedUnkown.Error"));
			 this.rbModifiedUnkown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbModifiedUnkown.FlatStyle")));
			 this.rbModifiedUnkown.Font = ((System.Drawing.Font)(resources.GetObject("rbModifiedUnkown.Font")));
			 this.errorProvider.SetIconAlignment(this.rbModifiedUnkown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbModifiedUnkown.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbModifiedUnkown, ((int)(resources.GetObject("rbModifiedUnkown.IconPadding"))));
			 this.rbModifiedUnkown.Image = ((System.Drawing.Image)(resources.GetObject("rbModifiedUnkown.Image")));
			 this.rbModifiedUnkown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedUnkown.ImageAlign")));
			 this.rbModifiedUnkown.ImageIndex = ((int)(resources.GetObject("rbModifiedUnkown.ImageIndex")));
			 this.rbModifiedUnkown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbModifiedUnkown.ImeMode")));
			 this.rbModifiedUnkown.Location = ((System.Drawing.Point)(resources.GetObject("rbModifiedUnkown.Location")));
			 this.rbModifiedUnkown.Name = "rbModifiedUnkown";
			 this.rbModifiedUnkown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbModifiedUnkown.RightToLeft")));
			 this.rbModifiedUnkown.Size = ((System.Drawing.Size)(resources.GetObject("rbModifiedUnkown.Size")));
			 this.rbModifiedUnkown.TabIndex = ((int)(resources.GetObject("rbModifiedUnkown.TabIndex")));
			 this.rbModifiedUnkown.TabStop = true;
			 this.rbModifiedUnkown.Text = resources.GetString("rbModifiedUnkown.Text");
			 this.rbModifiedUnkown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedUnkown.TextAlign")));
			 this.rbModifiedUnkown.Visible = ((bool)(resources.GetObject("rbModifiedUnkown.Visible")));
			 // 
			 // stModifiedFrom
			 // 
			 this.stModifiedFrom.AccessibleDescription = resources.GetString("stModifiedFrom.AccessibleDescription");
			 this.stModifiedFrom.AccessibleName = resources.GetString("stModifiedFrom.AccessibleName");
			 this.stModifiedFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stModifiedFrom.Anchor")));
			 this.stModifiedFrom.AutoSize = ((bool)(resources.GetObject("stModifiedFrom.AutoSize")));
			 this.stModifiedFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stModifiedFrom.Dock")));
			 this.stModifiedFrom.Enabled = ((bool)(resources.GetObject("stModifiedFrom.Enabled")));
			 this.errorProvider.SetError(this.stModifiedFrom, resources.GetString("stModifiedFrom.Error"));
			 this.stModifiedFrom.Font = ((System.Drawing.Font)(resources.GetObject("stModifiedFrom.Font")));
			 this.errorProvider.SetIconAlignment(this.stModifiedFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stModifiedFrom.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stModifiedFrom, ((int)(resources.GetObject("stModifiedFrom.IconPadding"))));
			 this.stModifiedFrom.Image = ((System.Drawing.Image)(resources.GetObject("stModifiedFrom.Image")));
			 this.stModifiedFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifiedFrom.ImageAlign")));
			 this.stModifiedFrom.ImageIndex = ((int)(resources.GetObject("stModifiedFrom.ImageIndex")));
			 this.stModifiedFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stModifiedFrom.ImeMode")));
			 this.stModifiedFrom.Location = ((System.Drawing.Point)(resources.GetObject("stModifiedFrom.Location")));
			 this.stModifiedFrom.Name = "stModifiedFrom";
			 this.stModifiedFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stModifiedFrom.RightToLeft")));
			 this.stModifiedFrom.Size = ((System.Drawing.Size)(resources.GetObject("stModifiedFrom.Size")));
			 this.stModifiedFrom.TabIndex = ((int)(resources.GetObject("stModifiedFrom.TabIndex")));
			 this.stModifiedFrom.Text = resources.GetString("stModifiedFrom.Text");
			 this.stModifiedFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifiedFrom.TextAlign")));
			 this.stModifiedFrom.Visible = ((bool)(resources.GetObject("stModifiedFrom.Visible")));
			 this.stModifiedFrom.Click += new System.EventHandler(this.stModifiedFrom_Click);
			 // 
			 // stModifyDate
			 // 
			 this.stModifyDate.AccessibleDescription = resources.GetString("stModifyDate.AccessibleDescription");
			 this.stModifyDate.AccessibleName = resources.GetString("stModifyDate.AccessibleName");
			 this.stModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stModifyDate.Anchor")));
			 this.stModifyDate.AutoSize = ((bool)(resources.GetObject("stModifyDate.AutoSize")));
			 this.stModifyDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stModifyDate.Dock")));
			 this.stModifyDate.Enabled = ((bool)(resources.GetObject("stModifyDate.Enabled")));
			 this.errorProvider.SetError(this.stModifyDate, resources.GetString("stModifyDate.Error"));
			 this.stModifyDate.Font = ((System.Drawing.Font)(resources.GetObject("stModifyDate.Font")));
			 this.errorProvider.SetIconAlignment(this.stModifyDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stModifyDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stModifyDate, ((int)(resources.GetObject("stModifyDate.IconPadding"))));
			 this.stModifyDate.Image = ((System.Drawing.Image)(resources.GetObject("stModifyDate.Image")));
			 this.stModifyDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifyDate.ImageAlign")));
			 this.stModifyDate.ImageIndex = ((int)(resources.GetObject("stModifyDate.ImageIndex")));
			 this.stModifyDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stModifyDate.ImeMode")));
			 this.stModifyDate.Location = ((System.Drawing.Point)(resources.GetObject("stModifyDate.Location")));
			 this.stModifyDate.Name = "stModifyDate";
			 this.stModifyDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stModifyDate.RightToLeft")));
			 this.stModifyDate.Size = ((System.Drawing.Size)(resources.GetObject("stModifyDate.Size")));
			 this.stModifyDate.TabIndex = ((int)(resources.GetObject("stModifyDate.TabIndex")));
			 this.stModifyDate.Text = resources.GetString("stModifyDate.Text");
			 this.stModifyDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifyDate.TextAlign")));
			 this.stModifyDate.Visible = ((bool)(resources.GetObject("stModifyDate.Visible")));
			 // 
			 // stModifiedTo
			 // 
			 this.stModifiedTo.AccessibleDescription = resources.GetString("stModifiedTo.AccessibleDescription");
			 this.stModifiedTo.AccessibleName = resources.GetString("stModifiedTo.AccessibleName");
			 this.stModifiedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stModifiedTo.Anchor")));
			 this.stModifiedTo.AutoSize = ((bool)(resources.GetObject("stModifiedTo.AutoSize")));
			 this.stModifiedTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stModifiedTo.Dock")));
			 this.stModifiedTo.Enabled = ((bool)(resources.GetObject("stModifiedTo.Enabled")));
			 this.errorProvider.SetError(this.stModifiedTo, resources.GetString("stModifiedTo.Error"));
			 this.stModifiedTo.Font = ((System.Drawing.Font)(resources.GetObject("stModifiedTo.Font")));
			 this.errorProvider.SetIconAlignment(this.stModifiedTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stModifiedTo.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stModifiedTo, ((int)(resources.GetObject("stModifiedTo.IconPadding"))));
			 this.stModifiedTo.Image = ((System.Drawing.Image)(resources.GetObject("stModifiedTo.Image")));
			 this.stModifiedTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifiedTo.ImageAlign")));
			 this.stModifiedTo.ImageIndex = ((int)(resources.GetObject("stModifiedTo.ImageIndex")));
			 this.stModifiedTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stModifiedTo.ImeMode")));
			 this.stModifiedTo.Location = ((System.Drawing.Point)(resources.GetObject("stModifiedTo.Location")));
			 this.stModifiedTo.Name = "stModifiedTo";
			 this.stModifiedTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stModifiedTo.RightToLeft")));
			 this.stModifiedTo.Size = ((System.Drawing.Size)(resources.GetObject("stModifiedTo.Size")));
			 this.stModifiedTo.TabIndex = ((int)(resources.GetObject("stModifiedTo.TabIndex")));
			 this.stModifiedTo.Text = resources.GetString("stModifiedTo.Text");
			 this.stModifiedTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stModifiedTo.TextAlign")));
			 this.stModifiedTo.Visible = ((bool)(resources.GetObject("stModifiedTo.Visible")));
			 // 
			 // dtpModifiedFrom
			 // 
			 this.dtpModifiedFrom.AccessibleDescription = resources.GetString("dtpModifiedFrom.AccessibleDescription");
			 this.dtpModifiedFrom.AccessibleName = resources.GetString("dtpModifiedFrom.AccessibleName");
			 this.dtpModifiedFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtpModifiedFrom.Anchor")));
			 this.dtpModifiedFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtpModifiedFrom.BackgroundImage")));
			 this.dtpModifiedFrom.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtpModifiedFrom.CalendarFont")));
			 this.dtpModifiedFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtpModifiedFrom.Dock")));
			 this.dtpModifiedFrom.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtpModifiedFrom.DropDownAlign")));
			 this.dtpModifiedFrom.Enabled = ((bool)(resources.GetObject("dtpModifiedFrom.Enabled")));
			 this.errorProvider.SetError(this.dtpModifiedFrom, resources.GetString("dtpModifiedFrom.Error"));
			 this.dtpModifiedFrom.Font = ((System.Drawing.Font)(resources.GetObject("dtpModifiedFrom.Font")));
			 this.dtpModifiedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			 this.errorProvider.SetIconAlignment(this.dtpModifiedFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpModifiedFrom.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.dtpModifiedFrom, ((int)(resources.GetObject("dtpModifiedFrom.IconPadding"))));
			 this.dtpModifiedFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtpModifiedFrom.ImeMode")));
			 this.dtpModifiedFrom.Location = ((System.Drawing.Point)(resources.GetObject("dtpModifiedFrom.Location")));
			 this.dtpModifiedFrom.Name = "dtpModifiedFrom";
			 this.dtpModifiedFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtpModifiedFrom.RightToLeft")));
			 this.dtpModifiedFrom.Size = ((System.Drawing.Size)(resources.GetObject("dtpModifiedFrom.Size")));
			 this.dtpModifiedFrom.TabIndex = ((int)(resources.GetObject("dtpModifiedFrom.TabIndex")));
			 this.dtpModifiedFrom.Visible = ((bool)(resources.GetObject("dtpModifiedFrom.Visible")));
			 this.dtpModifiedFrom.CloseUp += new System.EventHandler(this.dtpModifiedFrom_CloseUp);
			 this.dtpModifiedFrom.ValueChanged += new System.EventHandler(this.dateChanged);
			 // 
			 // dtpModifiedTo
			 // 
			 this.dtpModifiedTo.AccessibleDescription = resources.GetString("dtpModifiedTo.AccessibleDescription");
			 this.dtpModifiedTo.AccessibleName = resources.GetString("dtpModifiedTo.AccessibleName");
			 this.dtpModifiedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtpModifiedTo.Anchor")));
			 this.dtpModifiedTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtpModifiedTo.BackgroundImage")));
			 this.dtpModifiedTo.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtpModifiedTo.CalendarFont")));
			 this.dtpModifiedTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtpModifiedTo.Dock")));
			 this.dtpModifiedTo.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtpModifiedTo.DropDownAlign")));
			 this.dtpModifiedTo.Enabled = ((bool)(resources.GetObject("dtpModifiedTo.Enabled")));
			 this.errorProvider.SetError(this.dtpModifiedTo, resources.GetString("dtpModifiedTo.Error"));
			 this.dtpModifiedTo.Font = ((System.Drawing.Font)(resources.GetObject("dtpModifiedTo.Font")));
			 this.dtpModifiedTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			 this.errorProvider.SetIconAlignment(this.dtpModifiedTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpModifiedTo.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.dtpModifiedTo, ((int)(resources.GetObject("dtpModifiedTo.IconPadding"))));
			 this.dtpModifiedTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtpModifiedTo.ImeMode")));
			 this.dtpModifiedTo.Location = ((System.Drawing.Point)(resources.GetObject("dtpModifiedTo.Location")));
			 this.dtpModifiedTo.Name = "dtpModifiedTo";
			 this.dtpModifiedTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtpModifiedTo.RightToLeft")));
			 this.dtpModifiedTo.Size = ((System.Drawing.Size)(resources.GetObject("dtpModifiedTo.Size")));
			 this.dtpModifiedTo.TabIndex = ((int)(resources.GetObject("dtpModifiedTo.TabIndex")));
			 this.dtpModifiedTo.Visible = ((bool)(resources.GetObject("dtpModifiedTo.Visible")));
			 this.dtpModifiedTo.CloseUp += new System.EventHandler(this.dtpModifiedFrom_CloseUp);
			 this.dtpModifiedTo.ValueChanged += new System.EventHandler(this.dateChanged);
			 // 
			 // btModifyDate
			 // 
			 this.btModifyDate.AccessibleDescription = resources.GetString("btModifyDate.AccessibleDescription");
			 this.btModifyDate.AccessibleName = resources.GetString("btModifyDate.AccessibleName");
			 this.btModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btModifyDate.Anchor")));
			 this.btModifyDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btModifyDate.BackgroundImage")));
			 this.btModifyDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btModifyDate.Dock")));
			 this.btModifyDate.Enabled = ((bool)(resources.GetObject("btModifyDate.Enabled")));
			 this.errorProvider.SetError(this.btModifyDate, resources.GetString("btModifyDate.Error"));
			 this.btModifyDate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btModifyDate.FlatStyle")));
			 this.btModifyDate.Font = ((System.Drawing.Font)(resources.GetObject("btModifyDate.Font")));
			 this.btModifyDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btModifyDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btModifyDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btModifyDate, ((int)(resources.GetObject("btModifyDate.IconPadding"))));
			 this.btModifyDate.Image = ((System.Drawing.Image)(resources.GetObject("btModifyDate.Image")));
			 this.btModifyDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btModifyDate.ImageAlign")));
			 this.btModifyDate.ImageIndex = ((int)(resources.GetObject("btModifyDate.ImageIndex")));
			 this.btModifyDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btModifyDate.ImeMode")));
			 this.btModifyDate.Location = ((System.Drawing.Point)(resources.GetObject("btModifyDate.Location")));
			 this.btModifyDate.Name = "btModifyDate";
			 this.btModifyDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btModifyDate.RightToLeft")));
			 this.btModifyDate.Size = ((System.Drawing.Size)(resources.GetObject("btModifyDate.Size")));
			 this.btModifyDate.TabIndex = ((int)(resources.GetObject("btModifyDate.TabIndex")));
			 this.btModifyDate.TabStop = false;
			 this.btModifyDate.Text = resources.GetString("btModifyDate.Text");
			 this.btModifyDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btModifyDate.TextAlign")));
			 this.btModifyDate.Visible = ((bool)(resources.GetObject("btModifyDate.Visible")));
			 this.btModifyDate.Click += new System.EventHandler(this.btModifyDate_Click);
			 // 
			 // rbModifiedWeek
			 // 
			 this.rbModifiedWeek.AccessibleDescription = resources.GetString("rbModifiedWeek.AccessibleDescription");
			 this.rbModifiedWeek.AccessibleName = resources.GetString("rbModifiedWeek.AccessibleName");
			 this.rbModifiedWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbModifiedWeek.Anchor")));
			 this.rbModifiedWeek.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbModifiedWeek.Appearance")));
			 this.rbModifiedWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbModifiedWeek.BackgroundImage")));
			 this.rbModifiedWeek.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedWeek.CheckAlign")));
			 this.rbModifiedWeek.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbModifiedWeek.Dock")));
			 this.rbModifiedWeek.Enabled = ((bool)(resources.GetObject("rbModifiedWeek.Enabled")));
			 this.errorProvider.SetError(this.rbModifiedWeek, resources.GetString("rbModifiedWeek.Error"));
			 this.rbModifiedWeek.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbModifiedWeek.FlatStyle")));
			 this.rbModifiedWeek.Font = ((System.Drawing.Font)(resources.GetObject("rbModifiedWeek.Font")));
			 this.errorProvider.SetIconAlignment(this.rbModifiedWeek, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbModifiedWeek.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbModifiedWeek, ((int)(resources.GetObject("rbModifiedWeek.IconPadding"))));
			 this.rbModifiedWeek.Image = ((System.Drawing.Image)(resources.GetObject("rbModifiedWeek.Image")));
			 this.rbModifiedWeek.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedWeek.ImageAlign")));
			 this.rbModifiedWeek.ImageIndex = ((int)(resources.GetObject("rbModifiedWeek.ImageIndex")));
			 this.rbModifiedWeek.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbModifiedWeek.ImeMode")));
			 this.rbModifiedWeek.Location = ((System.Drawing.Point)(resources.GetObject("rbModifiedWeek.Location")));
			 this.rbModifiedWeek.Name = "rbModifiedWeek";
			 this.rbModifiedWeek.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbModifiedWeek.RightToLeft")));
			 this.rbModifiedWeek.Size = ((System.Drawing.Size)(resources.GetObject("rbModifiedWeek.Size")));
			 this.rbModifiedWeek.TabIndex = ((int)(resources.GetObject("rbModifiedWeek.TabIndex")));
			 this.rbModifiedWeek.Text = resources.GetString("rbModifiedWeek.Text");
			 this.rbModifiedWeek.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedWeek.TextAlign")));
			 this.rbModifiedWeek.Visible = ((bool)(resources.GetObject("rbModifiedWeek.Visible")));
			 // 
			 // rbModifiedMonth
			 // 
			 this.rbModifiedMonth.AccessibleDescription = resources.GetString("rbModifiedMonth.AccessibleDescription");
			 this.rbModifiedMonth.AccessibleName = resources.GetString("rbModifiedMonth.AccessibleName");
			 this.rbModifiedMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbModifiedMonth.Anchor")));
			 this.rbModifiedMonth.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbModifiedMonth.Appearance")));
			 this.rbModifiedMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbModifiedMonth.BackgroundImage")));
			 this.rbModifiedMonth.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedMonth.CheckAlign")));
			 this.rbModifiedMonth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbModifiedMonth.Dock")));
			 this.rbModifiedMonth.Enabled = ((bool)(resources.GetObject("rbModifiedMonth.Enabled")));
			 this.errorProvider.SetError(this.rbModifiedMonth, resources.GetString("rbModifiedMonth.Error"));
			 this.rbModifiedMonth.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbModifiedMonth.FlatStyle")));
			 this.rbModifiedMonth.Font = ((System.Drawing.Font)(resources.GetObject("rbModifiedMonth.Font")));
			 this.errorProvider.SetIconAlignment(this.rbModifiedMonth, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbModifiedMonth.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbModifiedMonth, ((int)(resources.GetObject("rbModifiedMonth.IconPadding"))));
			 this.rbModifiedMonth.Image = ((System.Drawing.Image)(resources.GetObject("rbModifiedMonth.Image")));
			 this.rbModifiedMonth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedMonth.ImageAlign")));
			 this.rbModifiedMonth.ImageIndex = ((int)(resources.GetObject("rbModifiedMonth.ImageIndex")));
			 this.rbModifiedMonth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbModifiedMonth.ImeMode")));
			 this.rbModifiedMonth.Location = ((System.Drawing.Point)(resources.GetObject("rbModifiedMonth.Location")));
			 this.rbModifiedMonth.Name = "rbModifiedMonth";
			 this.rbModifiedMonth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbModifiedMonth.RightToLeft")));
			 this.rbModifiedMonth.Size = ((System.Drawing.Size)(resources.GetObject("rbModifiedMonth.Size")));
			 this.rbModifiedMonth.TabIndex = ((int)(resources.GetObject("rbModifiedMonth.TabIndex")));
			 this.rbModifiedMonth.Text = resources.GetString("rbModifiedMonth.Text");
			 this.rbModifiedMonth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedMonth.TextAlign")));
			 this.rbModifiedMonth.Visible = ((bool)(resources.GetObject("rbModifiedMonth.Visible")));
			 // 
			 // rbModifiedYear
			 // 
			 this.rbModifiedYear.AccessibleDescription = resources.GetString("rbModifiedYear.AccessibleDescription");
			 this.rbModifiedYear.AccessibleName = resources.GetString("rbModifiedYear.AccessibleName");
			 this.rbModifiedYear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbModifiedYear.Anchor")));
			 this.rbModifiedYear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbModifiedYear.Appearance")));
			 this.rbModifiedYear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbModifiedYear.BackgroundImage")));
			 this.rbModifiedYear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedYear.CheckAlign")));
			 this.rbModifiedYear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbModifiedYear.Dock")));
			 this.rbModifiedYear.Enabled = ((bool)(resources.GetObject("rbModifiedYear.Enabled")));
			 this.errorProvider.SetError(this.rbModifiedYear, resources.GetString("rbModifiedYear.Error"));
			 this.rbModifiedYear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbModifiedYear.FlatStyle")));
			 this.rbModifiedYear.Font = ((System.Drawing.Font)(resources.GetObject("rbModifiedYear.Font")));
			 this.errorProvider.SetIconAlignment(this.rbModifiedYear, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbModifiedYear.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbModifiedYear, ((int)(resources.GetObject("rbModifiedYear.IconPadding"))));
			 this.rbModifiedYear.Image = ((System.Drawing.Image)(resources.GetObject("rbModifiedYear.Image")));
			 this.rbModifiedYear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedYear.ImageAlign")));
			 this.rbModifiedYear.ImageIndex = ((int)(resources.GetObject("rbModifiedYear.ImageIndex")));
			 this.rbModifiedYear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbModifiedYear.ImeMode")));
			 this.rbModifiedYear.Location = ((System.Drawing.Point)(resources.GetObject("rbModifiedYear.Location")));
			 this.rbModifiedYear.Name = "rbModifiedYear";
			 this.rbModifiedYear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbModifiedYear.RightToLeft")));
			 this.rbModifiedYear.Size = ((System.Drawing.Size)(resources.GetObject("rbModifiedYear.Size")));
			 this.rbModifiedYear.TabIndex = ((int)(resources.GetObject("rbModifiedYear.TabIndex")));
			 this.rbModifiedYear.Text = resources.GetString("rbModifiedYear.Text");
			 this.rbModifiedYear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedYear.TextAlign")));
			 this.rbModifiedYear.Visible = ((bool)(resources.GetObject("rbModifiedYear.Visible")));
			 // 
			 // rbModifiedSpecific
			 // 
			 this.rbModifiedSpecific.AccessibleDescription = resources.GetString("rbModifiedSpecific.AccessibleDescription");
			 this.rbModifiedSpecific.AccessibleName = resources.GetString("rbModifiedSpecific.AccessibleName");
			 this.rbModifiedSpecific.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbModifiedSpecific.Anchor")));
			 this.rbModifiedSpecific.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbModifiedSpecific.Appearance")));
			 this.rbModifiedSpecific.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbModifiedSpecific.BackgroundImage")));
			 this.rbModifiedSpecific.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedSpecific.CheckAlign")));
			 this.rbModifiedSpecific.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbModifiedSpecific.Dock")));
			 this.rbModifiedSpecific.Enabled = ((bool)(resources.GetObject("rbModifiedSpecific.Enabled")));
			 this.errorProvider.SetError(this.rbModifiedSpecific, resources.GetString("rbModifiedSpecific.Error"));
			 this.rbModifiedSpecific.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbModifiedSpecific.FlatStyle")));
			 this.rbModifiedSpecific.Font = ((System.Drawing.Font)(resources.GetObject("rbModifiedSpecific.Font")));
			 this.errorProvider.SetIconAlignment(this.rbModifiedSpecific, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbModifiedSpecific.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbModifiedSpecific, ((int)(resources.GetObject("rbModifiedSpecific.IconPadding"))));
			 this.rbModifiedSpecific.Image = ((System.Drawing.Image)(resources.GetObject("rbModifiedSpecific.Image")));
			 this.rbModifiedSpecific.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedSpecific.ImageAlign")));
			 this.rbModifiedSpecific.ImageIndex = ((int)(resources.GetObject("rbModifiedSpecific.ImageIndex")));
			 this.rbModifiedSpecific.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbModifiedSpecific.ImeMode")));
			 this.rbModifiedSpecific.Location = ((System.Drawing.Point)(resources.GetObject("rbModifiedSpecific.Location")));
			 this.rbModifiedSpecific.Name = "rbModifiedSpecific";
			 this.rbModifiedSpecific.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbModifiedSpecific.RightToLeft")));
			 this.rbModifiedSpecific.Size = ((System.Drawing.Size)(resources.GetObject("rbModifiedSpecific.Size")));
			 this.rbModifiedSpecific.TabIndex = ((int)(resources.GetObject("rbModifiedSpecific.TabIndex")));
			 this.rbModifiedSpecific.Text = resources.GetString("rbModifiedSpecific.Text");
			 this.rbModifiedSpecific.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbModifiedSpecific.TextAlign")));
			 this.rbModifiedSpecific.Visible = ((bool)(resources.GetObject("rbModifiedSpecific.Visible")));
			 this.rbModifiedSpecific.CheckedChanged += new System.EventHandler(this.rbModifiedSpecific_CheckedChanged);
			 // 
			 // plFilename
			 // 
			 this.plFilename.AccessibleDescription = resources.GetString("plFilename.AccessibleDescription");
			 this.plFilename.AccessibleName = resources.GetString("plFilename.AccessibleName");
			 this.plFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plFilename.Anchor")));
			 this.plFilename.AutoScroll = ((bool)(resources.GetObject("plFilename.AutoScroll")));
			 this.plFilename.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plFilename.AutoScrollMargin")));
			 this.plFilename.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plFilename.AutoScrollMinSize")));
			 this.plFilename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plFilename.BackgroundImage")));
			 this.plFilename.Controls.Add(this.stFilename);
			 this.plFilename.Controls.Add(this.btFilename);
			 this.plFilename.Controls.Add(this.tbFilename);
			 this.plFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plFilename.Dock")));
			 this.plFilename.Enabled = ((bool)(resources.GetObject("plFilename.Enabled")));
			 this.errorProvider.SetError(this.plFilename, resources.GetString("plFilename.Error"));
			 this.plFilename.Font = ((System.Drawing.Font)(resources.GetObject("plFilename.Font")));
			 this.errorProvider.SetIconAlignment(this.plFilename, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plFilename.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plFilename, ((int)(resources.GetObject("plFilename.IconPadding"))));
			 this.plFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plFilename.ImeMode")));
			 this.plFilename.Location = ((System.Drawing.Point)(resources.GetObject("plFilename.Location")));
			 this.plFilename.Name = "plFilename";
			 this.plFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plFilename.RightToLeft")));
			 this.plFilename.Size = ((System.Drawing.Size)(resources.GetObject("plFilename.Size")));
			 this.plFilename.TabIndex = ((int)(resources.GetObject("plFilename.TabIndex")));
			 this.plFilename.Text = resources.GetString("plFilename.Text");
			 this.plFilename.Visible = ((bool)(resources.GetObject("plFilename.Visible")));
			 // 
			 // stFilename
			 // 
			 this.stFilename.AccessibleDescription = resources.GetString("stFilename.AccessibleDescription");
			 this.stFilename.AccessibleName = resources.GetString("stFilename.AccessibleName");
			 this.stFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stFilename.Anchor")));
			 this.stFilename.AutoSize = ((bool)(resources.GetObject("stFilename.AutoSize")));
			 this.stFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stFilename.Dock")));
			 this.stFilename.Enabled = ((bool)(resources.GetObject("stFilename.Enabled")));
			 this.errorProvider.SetError(this.stFilename, resources.GetString("stFilename.Error"));
			 this.stFilename.Font = ((System.Drawing.Font)(resources.GetObject("stFilename.Font")));
			 this.errorProvider.SetIconAlignment(this.stFilename, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stFilename.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stFilename, ((int)(resources.GetObject("stFilename.IconPadding"))));
			 this.stFilename.Image = ((System.Drawing.Image)(resources.GetObject("stFilename.Image")));
			 this.stFilename.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFilename.ImageAlign")));
			 this.stFilename.ImageIndex = ((int)(resources.GetObject("stFilename.ImageIndex")));
			 this.stFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stFilename.ImeMode")));
			 this.stFilename.Location = ((System.Drawing.Point)(resources.GetObject("stFilename.Location")));
			 this.stFilename.Name = "stFilename";
			 this.stFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stFilename.RightToLeft")));
			 this.stFilename.Size = ((System.Drawing.Size)(resources.GetObject("stFilename.Size")));
			 this.stFilename.TabIndex = ((int)(resources.GetObject("stFilename.TabIndex")));
			 this.stFilename.Text = resources.GetString("stFilename.Text");
			 this.stFilename.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFilename.TextAlign")));
			 this.stFilename.Visible = ((bool)(resources.GetObject("stFilename.Visible")));
			 // 
			 // btFilename
			 // 
			 this.btFilename.AccessibleDescription = resources.GetString("btFilename.AccessibleDescription");
			 this.btFilename.AccessibleName = resources.GetString("btFilename.AccessibleName");
			 this.btFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btFilename.Anchor")));
			 this.btFilename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btFilename.BackgroundImage")));
			 this.btFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btFilename.Dock")));
			 this.btFilename.Enabled = ((bool)(resources.GetObject("btFilename.Enabled")));
			 this.errorProvider.SetError(this.btFilename, resources.GetString("btFilename.Error"));
			 this.btFilename.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btFilename.FlatStyle")));
			 this.btFilename.Font = ((System.Drawing.Font)(resources.GetObject("btFilename.Font")));
			 this.btFilename.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btFilename, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btFilename.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btFilename, ((int)(resources.GetObject("btFilename.IconPadding"))));
			 this.btFilename.Image = ((System.Drawing.Image)(resources.GetObject("btFilename.Image")));
			 this.btFilename.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFilename.ImageAlign")));
			 this.btFilename.ImageIndex = ((int)(resources.GetObject("btFilename.ImageIndex")));
			 this.btFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btFilename.ImeMode")));
			 this.btFilename.Location = ((System.Drawing.Point)(resources.GetObject("btFilename.Location")));
			 this.btFilename.Name = "btFilename";
			 this.btFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btFilename.RightToLeft")));
			 this.btFilename.Size = ((System.Drawing.Size)(resources.GetObject("btFilename.Size")));
			 this.btFilename.TabIndex = ((int)(resources.GetObject("btFilename.TabIndex")));
			 this.btFilename.TabStop = false;
			 this.btFilename.Text = resources.GetString("btFilename.Text");
			 this.btFilename.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFilename.TextAlign")));
			 this.btFilename.Visible = ((bool)(resources.GetObject("btFilename.Visible")));
			 this.btFilename.Click += new System.EventHandler(this.btFilename_Click);
			 // 
			 // tbFilename
			 // 
			 this.tbFilename.AccessibleDescription = resources.GetString("tbFilename.AccessibleDescription");
			 this.tbFilename.AccessibleName = resources.GetString("tbFilename.AccessibleName");
			 this.tbFilename.AllowDrop = true;
			 this.tbFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFilename.Anchor")));
			 this.tbFilename.AutoSize = ((bool)(resources.GetObject("tbFilename.AutoSize")));
			 this.tbFilename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFilename.BackgroundImage")));
			 this.tbFilename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFilename.Dock")));
			 this.tbFilename.Enabled = ((bool)(resources.GetObject("tbFilename.Enabled")));
			 this.errorProvider.SetError(this.tbFilename, resources.GetString("tbFilename.Error"));
			 this.tbFilename.Font = ((System.Drawing.Font)(resources.GetObject("tbFilename.Font")));
			 this.errorProvider.SetIconAlignment(this.tbFilename, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbFilename.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbFilename, ((int)(resources.GetObject("tbFilename.IconPadding"))));
			 this.tbFilename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFilename.ImeMode")));
			 this.tbFilename.Location = ((System.Drawing.Point)(resources.GetObject("tbFilename.Location")));
			 this.tbFilename.MaxLength = ((int)(resources.GetObject("tbFilename.MaxLength")));
			 this.tbFilename.Multiline = ((bool)(resources.GetObject("tbFilename.Multiline")));
			 this.tbFilename.Name = "tbFilename";
			 this.tbFilename.PasswordChar = ((char)(resources.GetObject("tbFilename.PasswordChar")));
			 this.tbFilename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFilename.RightToLeft")));
			 this.tbFilename.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFilename.ScrollBars")));
			 this.tbFilename.Size = ((System.Drawing.Size)(resources.GetObject("tbFilename.Size")));
			 this.tbFilename.TabIndex = ((int)(resources.GetObject("tbFilename.TabIndex")));
			 this.tbFilename.Text = resources.GetString("tbFilename.Text");
			 this.tbFilename.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbFilename.TextAlign")));
			 this.tbFilename.Visible = ((bool)(resources.GetObject("tbFilename.Visible")));
			 this.tbFilename.WordWrap = ((bool)(resources.GetObject("tbFilename.WordWrap")));
			 this.tbFilename.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxShortcuts);
			 this.tbFilename.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textboxMouseDown);
			 this.tbFilename.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.preventBackspaceChar);
			 this.tbFilename.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragDrop);
			 this.tbFilename.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragEnter);
			 this.tbFilename.Enter += new System.EventHandler(this.textboxFocusEnter);
			 // 
			 // plReceiveDate
			 // 
			 this.plReceiveDate.AccessibleDescription = resources.GetString("plReceiveDate.AccessibleDescription");
			 this.plReceiveDate.AccessibleName = resources.GetString("plReceiveDate.AccessibleName");
			 this.plReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plReceiveDate.Anchor")));
			 this.plReceiveDate.AutoScroll = ((bool)(resources.GetObject("plReceiveDate.AutoScroll")));
			 this.plReceiveDate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plReceiveDate.AutoScrollMargin")));
			 this.plReceiveDate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plReceiveDate.AutoScrollMinSize")));
			 this.plReceiveDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plReceiveDate.BackgroundImage")));
			 this.plReceiveDate.Controls.Add(this.stReceivedFrom);
			 this.plReceiveDate.Controls.Add(this.stReceiveDate);
			 this.plReceiveDate.Controls.Add(this.stReceivedTo);
			 this.plReceiveDate.Controls.Add(this.dtpReceivedFrom);
			 this.plReceiveDate.Controls.Add(this.dtpReceivedTo);
			 this.plReceiveDate.Controls.Add(this.btReceiveDate);
			 this.plReceiveDate.Controls.Add(this.rbReceivedWeek);
			 this.plReceiveDate.Controls.Add(this.rbReceivedMonth);
			 this.plReceiveDate.Controls.Add(this.rbReceivedYear);
			 this.plReceiveDate.Controls.Add(this.rbReceivedSpecific);
			 this.plReceiveDate.Controls.Add(this.rbReceivedUnknown);
			 this.plReceiveDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plReceiveDate.Dock")));
			 this.plReceiveDate.Enabled = ((bool)(resources.GetObject("plReceiveDate.Enabled")));
			 this.errorProvider.SetError(this.plReceiveDate, resources.GetString("plReceiveDate.Error"));
			 this.plReceiveDate.Font = ((System.Drawing.Font)(resources.GetObject("plReceiveDate.Font")));
			 this.errorProvider.SetIconAlignment(this.plReceiveDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plReceiveDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plReceiveDate, ((int)(resources.GetObject("plReceiveDate.IconPadding"))));
			 this.plReceiveDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plReceiveDate.ImeMode")));
			 this.plReceiveDate.Location = ((System.Drawing.Point)(resources.GetObject("plReceiveDate.Location")));
			 this.plReceiveDate.Name = "plReceiveDate";
			 this.plReceiveDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plReceiveDate.RightToLeft")));
			 this.plReceiveDate.Size = ((System.Drawing.Size)(resources.GetObject("plReceiveDate.Size")));
			 this.plReceiveDate.TabIndex = ((int)(resources.GetObject("plReceiveDate.TabIndex")));
			 this.plReceiveDate.Text = resources.GetString("plReceiveDate.Text");
			 this.plReceiveDate.Visible = ((bool)(resources.GetObject("plReceiveDate.Visible")));
			 // 
			 // stReceivedFrom
			 // 
			 this.stReceivedFrom.AccessibleDescription = resources.GetString("stReceivedFrom.AccessibleDescription");
			 this.stReceivedFrom.AccessibleName = resources.GetString("stReceivedFrom.AccessibleName");
			 this.stReceivedFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stReceivedFrom.Anchor")));
			 this.stReceivedFrom.AutoSize = ((bool)(resources.GetObject("stReceivedFrom.AutoSize")));
			 this.stReceivedFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stReceivedFrom.Dock")));
			 this.stReceivedFrom.Enabled = ((bool)(resources.GetObject("stReceivedFrom.Enabled")));
			 this.errorProvider.SetError(this.stReceivedFrom, resources.GetString("stReceivedFrom.Error"));
			 this.stReceivedFrom.Font = ((System.Drawing.Font)(resources.GetObject("stReceivedFrom.Font")));
			 this.errorProvider.SetIconAlignment(this.stReceivedFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stReceivedFrom.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stReceivedFrom, ((int)(resources.GetObject("stReceivedFrom.IconPadding"))));
			 this.stReceivedFrom.Image = ((System.Drawing.Image)(resources.GetObject("stReceivedFrom.Image")));
			 this.stReceivedFrom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceivedFrom.ImageAlign")));
			 this.stReceivedFrom.ImageIndex = ((int)(resources.GetObject("stReceivedFrom.ImageIndex")));
			 this.stReceivedFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stReceivedFrom.ImeMode")));
			 this.stReceivedFrom.Location = ((System.Drawing.Point)(resources.GetObject("stReceivedFrom.Location")));
			 this.stReceivedFrom.Name = "stReceivedFrom";
			 this.stReceivedFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stReceivedFrom.RightToLeft")));
			 this.stReceivedFrom.Size = ((System.Drawing.Size)(resources.GetObject("stReceivedFrom.Size")));
			 this.stReceivedFrom.TabIndex = ((int)(resources.GetObject("stReceivedFrom.TabIndex")));
			 this.stReceivedFrom.Text = resources.GetString("stReceivedFrom.Text");
			 this.stReceivedFrom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceivedFrom.TextAlign")));
			 this.stReceivedFrom.Visible = ((bool)(resources.GetObject("stReceivedFrom.Visible")));
			 this.stReceivedFrom.Click += new System.EventHandler(this.stReceivedFrom_Click);
			 // 
			 // stReceiveDate
			 // 
			 this.stReceiveDate.AccessibleDescription = resources.GetString("stReceiveDate.AccessibleDescription");
			 this.stReceiveDate.AccessibleName = resources.GetString("stReceiveDate.AccessibleName");
			 this.stReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stReceiveDate.Anchor")));
			 this.stReceiveDate.AutoSize = ((bool)(resources.GetObject("stReceiveDate.AutoSize")));
			 this.stReceiveDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stReceiveDate.Dock")));
			 this.stReceiveDate.Enabled = ((bool)(resources.GetObject("stReceiveDate.Enabled")));
			 this.errorProvider.SetError(this.stReceiveDate, resources.GetString("stReceiveDate.Error"));
			 this.stReceiveDate.Font = ((System.Drawing.Font)(resources.GetObject("stReceiveDate.Font")));
			 this.errorProvider.SetIconAlignment(this.stReceiveDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stReceiveDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stReceiveDate, ((int)(resources.GetObject("stReceiveDate.IconPadding"))));
			 this.stReceiveDate.Image = ((System.Drawing.Image)(resources.GetObject("stReceiveDate.Image")));
			 this.stReceiveDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceiveDate.ImageAlign")));
			 this.stReceiveDate.ImageIndex = ((int)(resources.GetObject("stReceiveDate.ImageIndex")));
			 this.stReceiveDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stReceiveDate.ImeMode")));
			 this.stReceiveDate.Location = ((System.Drawing.Point)(resources.GetObject("stReceiveDate.Location")));
			 this.stReceiveDate.Name = "stReceiveDate";
			 this.stReceiveDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stReceiveDate.RightToLeft")));
			 this.stReceiveDate.Size = ((System.Drawing.Size)(resources.GetObject("stReceiveDate.Size")));
			 this.stReceiveDate.TabIndex = ((int)(resources.GetObject("stReceiveDate.TabIndex")));
			 this.stReceiveDate.Text = resources.GetString("stReceiveDate.Text");
			 this.stReceiveDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceiveDate.TextAlign")));
			 this.stReceiveDate.Visible = ((bool)(resources.GetObject("stReceiveDate.Visible")));
			 // 
			 // stReceivedTo
			 // 
			 this.stReceivedTo.AccessibleDescription = resources.GetString("stReceivedTo.AccessibleDescription");
			 this.stReceivedTo.AccessibleName = resources.GetString("stReceivedTo.AccessibleName");
			 this.stReceivedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stReceivedTo.Anchor")));
			 this.stReceivedTo.AutoSize = ((bool)(resources.GetObject("stReceivedTo.AutoSize")));
			 this.stReceivedTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stReceivedTo.Dock")));
			 this.stReceivedTo.Enabled = ((bool)(resources.GetObject("stReceivedTo.Enabled")));
			 this.errorProvider.SetError(this.stReceivedTo, resources.GetString("stReceivedTo.Error"));
			 this.stReceivedTo.Font = ((System.Drawing.Font)(resources.GetObject("stReceivedTo.Font")));
			 this.errorProvider.SetIconAlignment(this.stReceivedTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stReceivedTo.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stReceivedTo, ((int)(resources.GetObject("stReceivedTo.IconPadding"))));
			 this.stReceivedTo.Image = ((System.Drawing.Image)(resources.GetObject("stReceivedTo.Image")));
			 this.stReceivedTo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceivedTo.ImageAlign")));
			 this.stReceivedTo.ImageIndex = ((int)(resources.GetObject("stReceivedTo.ImageIndex")));
			 this.stReceivedTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stReceivedTo.ImeMode")));
			 this.stReceivedTo.Location = ((System.Drawing.Point)(resources.GetObject("stReceivedTo.Location")));
			 this.stReceivedTo.Name = "stReceivedTo";
			 this.stReceivedTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stReceivedTo.RightToLeft")));
			 this.stReceivedTo.Size = ((System.Drawing.Size)(resources.GetObject("stReceivedTo.Size")));
			 this.stReceivedTo.TabIndex = ((int)(resources.GetObject("stReceivedTo.TabIndex")));
			 this.stReceivedTo.Text = resources.GetString("stReceivedTo.Text");
			 this.stReceivedTo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stReceivedTo.TextAlign")));
			 this.stReceivedTo.Visible = ((bool)(resources.GetObject("stReceivedTo.Visible")));
			 // 
			 // dtpReceivedFrom
			 // 
			 this.dtpReceivedFrom.AccessibleDescription = resources.GetString("dtpReceivedFrom.AccessibleDescription");
			 this.dtpReceivedFrom.AccessibleName = resources.GetString("dtpReceivedFrom.AccessibleName");
			 this.dtpReceivedFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtpReceivedFrom.Anchor")));
			 this.dtpReceivedFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtpReceivedFrom.BackgroundImage")));
			 this.dtpReceivedFrom.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtpReceivedFrom.CalendarFont")));
			 this.dtpReceivedFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtpReceivedFrom.Dock")));
			 this.dtpReceivedFrom.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtpReceivedFrom.DropDownAlign")));
			 this.dtpReceivedFrom.Enabled = ((bool)(resources.GetObject("dtpReceivedFrom.Enabled")));
			 this.errorProvider.SetError(this.dtpReceivedFrom, resources.GetString("dtpReceivedFrom.Error"));
			 this.dtpReceivedFrom.Font = ((System.Drawing.Font)(resources.GetObject("dtpReceivedFrom.Font")));
			 this.dtpReceivedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			 this.errorProvider.SetIconAlignment(this.dtpReceivedFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpReceivedFrom.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.dtpReceivedFrom, ((int)(resources.GetObject("dtpReceivedFrom.IconPadding"))));
			 this.dtpReceivedFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtpReceivedFrom.ImeMode")));
			 this.dtpReceivedFrom.Location = ((System.Drawing.Point)(resources.GetObject("dtpReceivedFrom.Location")));
			 this.dtpReceivedFrom.Name = "dtpReceivedFrom";
			 this.dtpReceivedFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtpReceivedFrom.RightToLeft")));
			 this.dtpReceivedFrom.Size = ((System.Drawing.Size)(resources.GetObject("dtpReceivedFrom.Size")));
			 this.dtpReceivedFrom.TabIndex = ((int)(resources.GetObject("dtpReceivedFrom.TabIndex")));
			 this.dtpReceivedFrom.Visible = ((bool)(resources.GetObject("dtpReceivedFrom.Visible")));
			 this.dtpReceivedFrom.CloseUp += new System.EventHandler(this.dtpModifiedFrom_CloseUp);
			 this.dtpReceivedFrom.ValueChanged += new System.EventHandler(this.dateChanged);
			 // 
			 // dtpReceivedTo
			 // 
			 this.dtpReceivedTo.AccessibleDescription = resources.GetString("dtpReceivedTo.AccessibleDescription");
			 this.dtpReceivedTo.AccessibleName = resources.GetString("dtpReceivedTo.AccessibleName");
			 this.dtpReceivedTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtpReceivedTo.Anchor")));
			 this.dtpReceivedTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtpReceivedTo.BackgroundImage")));
			 this.dtpReceivedTo.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtpReceivedTo.CalendarFont")));
			 this.dtpReceivedTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtpReceivedTo.Dock")));
			 this.dtpReceivedTo.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtpReceivedTo.DropDownAlign")));
			 this.dtpReceivedTo.Enabled = ((bool)(resources.GetObject("dtpReceivedTo.Enabled")));
			 this.errorProvider.SetError(this.dtpReceivedTo, resources.GetString("dtpReceivedTo.Error"));
			 this.dtpReceivedTo.Font = ((System.Drawing.Font)(resources.GetObject("dtpReceivedTo.Font")));
			 this.dtpReceivedTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			 this.errorProvider.SetIconAlignment(this.dtpReceivedTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpReceivedTo.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.dtpReceivedTo, ((int)(resources.GetObject("dtpReceivedTo.IconPadding"))));
			 this.dtpReceivedTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtpReceivedTo.ImeMode")));
			 this.dtpReceivedTo.Location = ((System.Drawing.Point)(resources.GetObject("dtpReceivedTo.Location")));
			 this.dtpReceivedTo.Name = "dtpReceivedTo";
			 this.dtpReceivedTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtpReceivedTo.RightToLeft")));
			 this.dtpReceivedTo.Size = ((System.Drawing.Size)(resources.GetObject("dtpReceivedTo.Size")));
			 this.dtpReceivedTo.TabIndex = ((int)(resources.GetObject("dtpReceivedTo.TabIndex")));
			 this.dtpReceivedTo.Visible = ((bool)(resources.GetObject("dtpReceivedTo.Visible")));
			 this.dtpReceivedTo.CloseUp += new System.EventHandler(this.dtpModifiedFrom_CloseUp);
			 this.dtpReceivedTo.ValueChanged += new System.EventHandler(this.dateChanged);
			 // 
			 // btReceiveDate
			 // 
			 this.btReceiveDate.AccessibleDescription = resources.GetString("btReceiveDate.AccessibleDescription");
			 this.btReceiveDate.AccessibleName = resources.GetString("btReceiveDate.AccessibleName");
			 this.btReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btReceiveDate.Anchor")));
			 this.btReceiveDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btReceiveDate.BackgroundImage")));
			 this.btReceiveDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btReceiveDate.Dock")));
			 this.btReceiveDate.Enabled = ((bool)(resources.GetObject("btReceiveDate.Enabled")));
			 this.errorProvider.SetError(this.btReceiveDate, resources.GetString("btReceiveDate.Error"));
			 this.btReceiveDate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btReceiveDate.FlatStyle")));
			 this.btReceiveDate.Font = ((System.Drawing.Font)(resources.GetObject("btReceiveDate.Font")));
			 this.btReceiveDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btReceiveDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btReceiveDate.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btReceiveDate, ((int)(resources.GetObject("btReceiveDate.IconPadding"))));
			 this.btReceiveDate.Image = ((System.Drawing.Image)(resources.GetObject("btReceiveDate.Image")));
			 this.btReceiveDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btReceiveDate.ImageAlign")));
			 this.btReceiveDate.ImageIndex = ((int)(resources.GetObject("btReceiveDate.ImageIndex")));
			 this.btReceiveDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btReceiveDate.ImeMode")));
			 this.btReceiveDate.Location = ((System.Drawing.Point)(resources.GetObject("btReceiveDate.Location")));
			 this.btReceiveDate.Name = "btReceiveDate";
			 this.btReceiveDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btReceiveDate.RightToLeft")));
			 this.btReceiveDate.Size = ((System.Drawing.Size)(resources.GetObject("btReceiveDate.Size")));
			 this.btReceiveDate.TabIndex = ((int)(resources.GetObject("btReceiveDate.TabIndex")));
			 this.btReceiveDate.TabStop = false;
			 this.btReceiveDate.Text = resources.GetString("btReceiveDate.Text");
			 this.btReceiveDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btReceiveDate.TextAlign")));
			 this.btReceiveDate.Visible = ((bool)(resources.GetObject("btReceiveDate.Visible")));
			 this.btReceiveDate.Click += new System.EventHandler(this.btReceiveDate_Click);
			 // 
			 // rbReceivedWeek
			 // 
			 this.rbReceivedWeek.AccessibleDescription = resources.GetString("rbReceivedWeek.AccessibleDescription");
			 this.rbReceivedWeek.AccessibleName = resources.GetString("rbReceivedWeek.AccessibleName");
			 this.rbReceivedWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbReceivedWeek.Anchor")));
			 this.rbReceivedWeek.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbReceivedWeek.Appearance")));
			 this.rbReceivedWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbReceivedWeek.BackgroundImage")));
			 this.rbReceivedWeek.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedWeek.CheckAlign")));
			 this.rbReceivedWeek.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbReceivedWeek.Dock")));
			 this.rbReceivedWeek.Enabled = ((bool)(resources.GetObject("rbReceivedWeek.Enabled")));
			 this.errorProvider.SetError(this.rbReceivedWeek, resources.GetString("rbReceivedWeek.Error"));
			 this.rbReceivedWeek.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbReceivedWeek.FlatStyle")));
			 this.rbReceivedWeek.Font = ((System.Drawing.Font)(resources.GetObject("rbReceivedWeek.Font")));
			 this.errorProvider.SetIconAlignment(this.rbReceivedWeek, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReceivedWeek.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbReceivedWeek, ((int)(resources.GetObject("rbReceivedWeek.IconPadding"))));
			 this.rbReceivedWeek.Image = ((System.Drawing.Image)(resources.GetObject("rbReceivedWeek.Image")));
			 this.rbReceivedWeek.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedWeek.ImageAlign")));
			 this.rbReceivedWeek.ImageIndex = ((int)(resources.GetObject("rbReceivedWeek.ImageIndex")));
			 this.rbReceivedWeek.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbReceivedWeek.ImeMode")));
			 this.rbReceivedWeek.Location = ((System.Drawing.Point)(resources.GetObject("rbReceivedWeek.Location")));
			 this.rbReceivedWeek.Name = "rbReceivedWeek";
			 this.rbReceivedWeek.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbReceivedWeek.RightToLeft")));
			 this.rbReceivedWeek.Size = ((System.Drawing.Size)(resources.GetObject("rbReceivedWeek.Size")));
			 this.rbReceivedWeek.TabIndex = ((int)(resources.GetObject("rbReceivedWeek.TabIndex")));
			 this.rbReceivedWeek.Text = resources.GetString("rbReceivedWeek.Text");
			 this.rbReceivedWeek.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedWeek.TextAlign")));
			 this.rbReceivedWeek.Visible = ((bool)(resources.GetObject("rbReceivedWeek.Visible")));
			 // 
			 // rbReceivedMonth
			 // 
			 this.rbReceivedMonth.AccessibleDescription = resources.GetString("rbReceivedMonth.AccessibleDescription");
			 this.rbReceivedMonth.AccessibleName = resources.GetString("rbReceivedMonth.AccessibleName");
			 this.rbReceivedMonth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbReceivedMonth.Anchor")));
			 this.rbReceivedMonth.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbReceivedMonth.Appearance")));
			 this.rbReceivedMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbReceivedMonth.BackgroundImage")));
			 this.rbReceivedMonth.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedMonth.CheckAlign")));
			 this.rbReceivedMonth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbReceivedMonth.Dock")));
			 this.rbReceivedMonth.Enabled = ((bool)(resources.GetObject("rbReceivedMonth.Enabled")));
			 this.errorProvider.SetError(this.rbReceivedMonth, resources.GetString("rbReceivedMonth.Error"));
			 this.rbReceivedMonth.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbReceivedMonth.FlatStyle")));
			 this.rbReceivedMonth.Font = ((System.Drawing.Font)(resources.GetObject("rbReceivedMonth.Font")));
			 this.errorProvider.SetIconAlignment(this.rbReceivedMonth, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReceivedMonth.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbReceivedMonth, ((int)(resources.GetObject("rbReceivedMonth.IconPadding"))));
			 this.rbReceivedMonth.Image = ((System.Drawing.Image)(resources.GetObject("rbReceivedMonth.Image")));
			 this.rbReceivedMonth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedMonth.ImageAlign")));
			 this.rbReceivedMonth.ImageIndex = ((int)(resources.GetObject("rbReceivedMonth.ImageIndex")));
			 this.rbReceivedMonth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbReceivedMonth.ImeMode")));
			 this.rbReceivedMonth.Location = ((System.Drawing.Point)(resources.GetObject("rbReceivedMonth.Location")));
			 this.rbReceivedMonth.Name = "rbReceivedMonth";
			 this.rbReceivedMonth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbReceivedMonth.RightToLeft")));
			 this.rbReceivedMonth.Size = ((System.Drawing.Size)(resources.GetObject("rbReceivedMonth.Size")));
			 this.rbReceivedMonth.TabIndex = ((int)(resources.GetObject("rbReceivedMonth.TabIndex")));
			 this.rbReceivedMonth.Text = resources.GetString("rbReceivedMonth.Text");
			 this.rbReceivedMonth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedMonth.TextAlign")));
			 this.rbReceivedMonth.Visible = ((bool)(resources.GetObject("rbReceivedMonth.Visible")));
			 // 
			 // rbReceivedYear
			 // 
			 this.rbReceivedYear.AccessibleDescription = resources.GetString("rbReceivedYear.AccessibleDescription");
			 this.rbReceivedYear.AccessibleName = resources.GetString("rbReceivedYear.AccessibleName");
			 this.rbReceivedYear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbReceivedYear.Anchor")));
			 this.rbReceivedYear.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbReceivedYear.Appearance")));
			 this.rbReceivedYear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbReceivedYear.BackgroundImage")));
			 this.rbReceivedYear.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedYear.CheckAlign")));
			 this.rbReceivedYear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbReceivedYear.Dock")));
			 this.rbReceivedYear.Enabled = ((bool)(resources.GetObject("rbReceivedYear.Enabled")));
			 this.errorProvider.SetError(this.rbReceivedYear, resources.GetString("rbReceivedYear.Error"));
			 this.rbReceivedYear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbReceivedYear.FlatStyle")));
			 this.rbReceivedYear.Font = ((System.Drawing.Font)(resources.GetObject("rbReceivedYear.Font")));
			 this.errorProvider.SetIconAlignment(this.rbReceivedYear, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReceivedYear.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbReceivedYear, ((int)(resources.GetObject("rbReceivedYear.IconPadding"))));
			 this.rbReceivedYear.Image = ((System.Drawing.Image)(resources.GetObject("rbReceivedYear.Image")));
			 this.rbReceivedYear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedYear.ImageAlign")));
			 this.rbReceivedYear.ImageIndex = ((int)(resources.GetObject("rbReceivedYear.ImageIndex")));
			 this.rbReceivedYear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbReceivedYear.ImeMode")));
			 this.rbReceivedYear.Location = ((System.Drawing.Point)(resources.GetObject("rbReceivedYear.Location")));
			 this.rbReceivedYear.Name = "rbReceivedYear";
			 this.rbReceivedYear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbReceivedYear.RightToLeft")));
			 this.rbReceivedYear.Size = ((System.Drawing.Size)(resources.GetObject("rbReceivedYear.Size")));
			 this.rbReceivedYear.TabIndex = ((int)(resources.GetObject("rbReceivedYear.TabIndex")));
			 this.rbReceivedYear.Text = resources.GetString("rbReceivedYear.Text");
			 this.rbReceivedYear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedYear.TextAlign")));
			 this.rbReceivedYear.Visible = ((bool)(resources.GetObject("rbReceivedYear.Visible")));
			 // 
			 // rbReceivedSpecific
			 // 
			 this.rbReceivedSpecific.AccessibleDescription = resources.GetString("rbReceivedSpecific.AccessibleDescription");
			 this.rbReceivedSpecific.AccessibleName = resources.GetString("rbReceivedSpecific.AccessibleName");
			 this.rbReceivedSpecific.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbReceivedSpecific.Anchor")));
			 this.rbReceivedSpecific.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbReceivedSpecific.Appearance")));
			 this.rbReceivedSpecific.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbReceivedSpecific.BackgroundImage")));
			 this.rbReceivedSpecific.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedSpecific.CheckAlign")));
			 this.rbReceivedSpecific.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbReceivedSpecific.Dock")));
			 this.rbReceivedSpecific.Enabled = ((bool)(resources.GetObject("rbReceivedSpecific.Enabled")));
			 this.errorProvider.SetError(this.rbReceivedSpecific, resources.GetString("rbReceivedSpecific.Error"));
			 this.rbReceivedSpecific.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbReceivedSpecific.FlatStyle")));
			 this.rbReceivedSpecific.Font = ((System.Drawing.Font)(resources.GetObject("rbReceivedSpecific.Font")));
			 this.errorProvider.SetIconAlignment(this.rbReceivedSpecific, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReceivedSpecific.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbReceivedSpecific, ((int)(resources.GetObject("rbReceivedSpecific.IconPadding"))));
			 this.rbReceivedSpecific.Image = ((System.Drawing.Image)(resources.GetObject("rbReceivedSpecific.Image")));
			 this.rbReceivedSpecific.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedSpecific.ImageAlign")));
			 this.rbReceivedSpecific.ImageIndex = ((int)(resources.GetObject("rbReceivedSpecific.ImageIndex")));
			 this.rbReceivedSpecific.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbReceivedSpecific.ImeMode")));
			 this.rbReceivedSpecific.Location = ((System.Drawing.Point)(resources.GetObject("rbReceivedSpecific.Location")));
			 this.rbReceivedSpecific.Name = "rbReceivedSpecific";
			 this.rbReceivedSpecific.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbReceivedSpecific.RightToLeft")));
			 this.rbReceivedSpecific.Size = ((System.Drawing.Size)(resources.GetObject("rbReceivedSpecific.Size")));
			 this.rbReceivedSpecific.TabIndex = ((int)(resources.GetObject("rbReceivedSpecific.TabIndex")));
			 this.rbReceivedSpecific.Text = resources.GetString("rbReceivedSpecific.Text");
			 this.rbReceivedSpecific.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedSpecific.TextAlign")));
			 this.rbReceivedSpecific.Visible = ((bool)(resources.GetObject("rbReceivedSpecific.Visible")));
			 this.rbReceivedSpecific.CheckedChanged += new System.EventHandler(this.rbReceivedSpecific_CheckedChanged);
			 // 
			 // rbReceivedUnknown
			 // 
			 this.rbReceivedUnknown.AccessibleDescription = resources.GetString("rbReceivedUnknown.AccessibleDescription");
			 this.rbReceivedUnknown.AccessibleName = resources.GetString("rbReceivedUnknown.AccessibleName");
			 this.rbReceivedUnknown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbReceivedUnknown.Anchor")));
			 this.rbReceivedUnknown.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbReceivedUnknown.Appearance")));
			 this.rbReceivedUnknown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbReceivedUnknown.BackgroundImage")));
			 this.rbReceivedUnknown.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedUnknown.CheckAlign")));
			 this.rbReceivedUnknown.Checked = true;
			 this.rbReceivedUnknown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbReceivedUnknown.Dock")));
			 this.rbReceivedUnknown.Enabled = ((bool)(resources.GetObject("rbReceivedUnknown.Enabled")));
			 this.errorProvider.SetError(this.rbReceivedUnknown, resources.GetString("rbReceivedUnknown.Error"));
			 this.rbReceivedUnknown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbReceivedUnknown.FlatStyle")));
			 this.rbReceivedUnknown.Font = ((System.Drawing.Font)(resources.GetObject("rbReceivedUnknown.Font")));
			 this.errorProvider.SetIconAlignment(this.rbReceivedUnknown, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rbReceivedUnknown.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.rbReceivedUnknown, ((int)(resources.GetObject("rbReceivedUnknown.IconPadding"))));
			 this.rbReceivedUnknown.Image = ((System.Drawing.Image)(resources.GetObject("rbReceivedUnknown.Image")));
			 this.rbReceivedUnknown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedUnknown.ImageAlign")));
			 this.rbReceivedUnknown.ImageIndex = ((int)(resources.GetObject("rbReceivedUnknown.ImageIndex")));
			 this.rbReceivedUnknown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbReceivedUnknown.ImeMode")));
			 this.rbReceivedUnknown.Location = ((System.Drawing.Point)(resources.GetObject("rbReceivedUnknown.Location")));
			 this.rbReceivedUnknown.Name = "rbReceivedUnknown";
			 this.rbReceivedUnknown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbReceivedUnknown.RightToLeft")));
			 this.rbReceivedUnknown.Size = ((System.Drawing.Size)(resources.GetObject("rbReceivedUnknown.Size")));
			 this.rbReceivedUnknown.TabIndex = ((int)(resources.GetObject("rbReceivedUnknown.TabIndex")));
			 this.rbReceivedUnknown.TabStop = true;
			 this.rbReceivedUnknown.Text = resources.GetString("rbReceivedUnknown.Text");
			 this.rbReceivedUnknown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbReceivedUnknown.TextAlign")));
			 this.rbReceivedUnknown.Visible = ((bool)(resources.GetObject("rbReceivedUnknown.Visible")));
			 // 
			 // plFiletype
			 // 
			 this.plFiletype.AccessibleDescription = resources.GetString("plFiletype.AccessibleDescription");
			 this.plFiletype.AccessibleName = resources.GetString("plFiletype.AccessibleName");
			 this.plFiletype.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plFiletype.Anchor")));
			 this.plFiletype.AutoScroll = ((bool)(resources.GetObject("plFiletype.AutoScroll")));
			 this.plFiletype.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plFiletype.AutoScrollMargin")));
			 this.plFiletype.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plFiletype.AutoScrollMinSize")));
			 this.plFiletype.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plFiletype.BackgroundImage")));
			 this.plFiletype.Controls.Add(this.btSelectNone);
			 this.plFiletype.Controls.Add(this.btSelectAll);
			 this.plFiletype.Controls.Add(this.stFiletype);
			 this.plFiletype.Controls.Add(this.btFiletype);
			 this.plFiletype.Controls.Add(this.lbFiletype);
			 this.plFiletype.Controls.Add(this.tbFiletype);
			 this.plFiletype.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plFiletype.Dock")));
			 this.plFiletype.Enabled = ((bool)(resources.GetObject("plFiletype.Enabled")));
			 this.errorProvider.SetError(this.plFiletype, resources.GetString("plFiletype.Error"));
			 this.plFiletype.Font = ((System.Drawing.Font)(resources.GetObject("plFiletype.Font")));
			 this.errorProvider.SetIconAlignment(this.plFiletype, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plFiletype.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plFiletype, ((int)(resources.GetObject("plFiletype.IconPadding"))));
			 this.plFiletype.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plFiletype.ImeMode")));
			 this.plFiletype.Location = ((System.Drawing.Point)(resources.GetObject("plFiletype.Location")));
			 this.plFiletype.Name = "plFiletype";
			 this.plFiletype.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plFiletype.RightToLeft")));
			 this.plFiletype.Size = ((System.Drawing.Size)(resources.GetObject("plFiletype.Size")));
			 this.plFiletype.TabIndex = ((int)(resources.GetObject("plFiletype.TabIndex")));
			 this.plFiletype.Text = resources.GetString("plFiletype.Text");
			 this.plFiletype.Visible = ((bool)(resources.GetObject("plFiletype.Visible")));
			 this.plFiletype.VisibleChanged += new System.EventHandler(this.plFiletype_VisibleChanged);
			 // 
			 // btSelectNone
			 // 
			 this.btSelectNone.AccessibleDescription = resources.GetString("btSelectNone.AccessibleDescription");
			 this.btSelectNone.AccessibleName = resources.GetString("btSelectNone.AccessibleName");
			 this.btSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSelectNone.Anchor")));
			 this.btSelectNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSelectNone.BackgroundImage")));
			 this.btSelectNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSelectNone.Dock")));
			 this.btSelectNone.Enabled = ((bool)(resources.GetObject("btSelectNone.Enabled")));
			 this.errorProvider.SetError(this.btSelectNone, resources.GetString("btSelectNone.Error"));
			 this.btSelectNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSelectNone.FlatStyle")));
			 this.btSelectNone.Font = ((System.Drawing.Font)(resources.GetObject("btSelectNone.Font")));
			 this.errorProvider.SetIconAlignment(this.btSelectNone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btSelectNone.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btSelectNone, ((int)(resources.GetObject("btSelectNone.IconPadding"))));
			 this.btSelectNone.Image = ((System.Drawing.Image)(resources.GetObject("btSelectNone.Image")));
			 this.btSelectNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelectNone.ImageAlign")));
			 this.btSelectNone.ImageIndex = ((int)(resources.GetObject("btSelectNone.ImageIndex")));
			 this.btSelectNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSelectNone.ImeMode")));
			 this.btSelectNone.Location = ((System.Drawing.Point)(resources.GetObject("btSelectNone.Location")));
			 this.btSelectNone.Name = "btSelectNone";
			 this.btSelectNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSelectNone.RightToLeft")));
			 this.btSelectNone.Size = ((System.Drawing.Size)(resources.GetObject("btSelectNone.Size")));
			 this.btSelectNone.TabIndex = ((int)(resources.GetObject("btSelectNone.TabIndex")));
			 this.btSelectNone.Text = resources.GetString("btSelectNone.Text");
			 this.btSelectNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelectNone.TextAlign")));
			 this.btSelectNone.Visible = ((bool)(resources.GetObject("btSelectNone.Visible")));
			 this.btSelectNone.Click += new System.EventHandler(this.btSelectNone_Click);
			 // 
			 // btSelectAll
			 // 
			 this.btSelectAll.AccessibleDescription = resources.GetString("btSelectAll.AccessibleDescription");
			 this.btSelectAll.AccessibleName = resources.GetString("btSelectAll.AccessibleName");
			 this.btSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btSelectAll.Anchor")));
			 this.btSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSelectAll.BackgroundImage")));
			 this.btSelectAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btSelectAll.Dock")));
			 this.btSelectAll.Enabled = ((bool)(resources.GetObject("btSelectAll.Enabled")));
			 this.errorProvider.SetError(this.btSelectAll, resources.GetString("btSelectAll.Error"));
			 this.btSelectAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btSelectAll.FlatStyle")));
			 this.btSelectAll.Font = ((System.Drawing.Font)(resources.GetObject("btSelectAll.Font")));
			 this.errorProvider.SetIconAlignment(this.btSelectAll, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btSelectAll.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btSelectAll, ((int)(resources.GetObject("btSelectAll.IconPadding"))));
			 this.btSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btSelectAll.Image")));
			 this.btSelectAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelectAll.ImageAlign")));
			 this.btSelectAll.ImageIndex = ((int)(resources.GetObject("btSelectAll.ImageIndex")));
			 this.btSelectAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btSelectAll.ImeMode")));
			 this.btSelectAll.Location = ((System.Drawing.Point)(resources.GetObject("btSelectAll.Location")));
			 this.btSelectAll.Name = "btSelectAll";
			 this.btSelectAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btSelectAll.RightToLeft")));
			 this.btSelectAll.Size = ((System.Drawing.Size)(resources.GetObject("btSelectAll.Size")));
			 this.btSelectAll.TabIndex = ((int)(resources.GetObject("btSelectAll.TabIndex")));
			 this.btSelectAll.Text = resources.GetString("btSelectAll.Text");
			 this.btSelectAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btSelectAll.TextAlign")));
			 this.btSelectAll.Visible = ((bool)(resources.GetObject("btSelectAll.Visible")));
			 this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
			 // 
			 // stFiletype
			 // 
			 this.stFiletype.AccessibleDescription = resources.GetString("stFiletype.AccessibleDescription");
			 this.stFiletype.AccessibleName = resources.GetString("stFiletype.AccessibleName");
			 this.stFiletype.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stFiletype.Anchor")));
			 this.stFiletype.AutoSize = ((bool)(resources.GetObject("stFiletype.AutoSize")));
			 this.stFiletype.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stFiletype.Dock")));
			 this.stFiletype.Enabled = ((bool)(resources.GetObject("stFiletype.Enabled")));
			 this.errorProvider.SetError(this.stFiletype, resources.GetString("stFiletype.Error"));
			 this.stFiletype.Font = ((System.Drawing.Font)(resources.GetObject("stFiletype.Font")));
			 this.errorProvider.SetIconAlignment(this.stFiletype, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("stFiletype.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.stFiletype, ((int)(resources.GetObject("stFiletype.IconPadding"))));
			 this.stFiletype.Image = ((System.Drawing.Image)(resources.GetObject("stFiletype.Image")));
			 this.stFiletype.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFiletype.ImageAlign")));
			 this.stFiletype.ImageIndex = ((int)(resources.GetObject("stFiletype.ImageIndex")));
			 this.stFiletype.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stFiletype.ImeMode")));
			 this.stFiletype.Location = ((System.Drawing.Point)(resources.GetObject("stFiletype.Location")));
			 this.stFiletype.Name = "stFiletype";
			 this.stFiletype.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stFiletype.RightToLeft")));
			 this.stFiletype.Size = ((System.Drawing.Size)(resources.GetObject("stFiletype.Size")));
			 this.stFiletype.TabIndex = ((int)(resources.GetObject("stFiletype.TabIndex")));
			 this.stFiletype.Text = resources.GetString("stFiletype.Text");
			 this.stFiletype.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFiletype.TextAlign")));
			 this.stFiletype.Visible = ((bool)(resources.GetObject("stFiletype.Visible")));
			 // 
			 // btFiletype
			 // 
			 this.btFiletype.AccessibleDescription = resources.GetString("btFiletype.AccessibleDescription");
			 this.btFiletype.AccessibleName = resources.GetString("btFiletype.AccessibleName");
			 this.btFiletype.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btFiletype.Anchor")));
			 this.btFiletype.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btFiletype.BackgroundImage")));
			 this.btFiletype.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btFiletype.Dock")));
			 this.btFiletype.Enabled = ((bool)(resources.GetObject("btFiletype.Enabled")));
			 this.errorProvider.SetError(this.btFiletype, resources.GetString("btFiletype.Error"));
			 this.btFiletype.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btFiletype.FlatStyle")));
			 this.btFiletype.Font = ((System.Drawing.Font)(resources.GetObject("btFiletype.Font")));
			 this.btFiletype.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			 this.errorProvider.SetIconAlignment(this.btFiletype, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btFiletype.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.btFiletype, ((int)(resources.GetObject("btFiletype.IconPadding"))));
			 this.btFiletype.Image = ((System.Drawing.Image)(resources.GetObject("btFiletype.Image")));
			 this.btFiletype.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFiletype.ImageAlign")));
			 this.btFiletype.ImageIndex = ((int)(resources.GetObject("btFiletype.ImageIndex")));
			 this.btFiletype.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btFiletype.ImeMode")));
			 this.btFiletype.Location = ((System.Drawing.Point)(resources.GetObject("btFiletype.Location")));
			 this.btFiletype.Name = "btFiletype";
			 this.btFiletype.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btFiletype.RightToLeft")));
			 this.btFiletype.Size = ((System.Drawing.Size)(resources.GetObject("btFiletype.Size")));
			 this.btFiletype.TabIndex = ((int)(resources.GetObject("btFiletype.TabIndex")));
			 this.btFiletype.TabStop = false;
			 this.btFiletype.Text = resources.GetString("btFiletype.Text");
			 this.btFiletype.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btFiletype.TextAlign")));
			 this.btFiletype.Visible = ((bool)(resources.GetObject("btFiletype.Visible")));
			 this.btFiletype.Click += new System.EventHandler(this.btFiletype_Click);
			 // 
			 // lbFiletype
			 // 
			 this.lbFiletype.AccessibleDescription = resources.GetString("lbFiletype.AccessibleDescription");
			 this.lbFiletype.AccessibleName = resources.GetString("lbFiletype.AccessibleName");
			 this.lbFiletype.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbFiletype.Anchor")));
			 this.lbFiletype.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbFiletype.BackgroundImage")));
			 this.lbFiletype.CausesValidation = false;
			 this.lbFiletype.ColumnWidth = ((int)(resources.GetObject("lbFiletype.ColumnWidth")));
			 this.lbFiletype.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbFiletype.Dock")));
			 this.lbFiletype.Enabled = ((bool)(resources.GetObject("lbFiletype.Enabled")));
			 this.errorProvider.SetError(this.lbFiletype, resources.GetString("lbFiletype.Error"));
			 this.lbFiletype.Font = ((System.Drawing.Font)(resources.GetObject("lbFiletype.Font")));
			 this.lbFiletype.HorizontalExtent = ((int)(resources.GetObject("lbFiletype.HorizontalExtent")));
			 this.lbFiletype.HorizontalScrollbar = ((bool)(resources.GetObject("lbFiletype.HorizontalScrollbar")));
			 this.errorProvider.SetIconAlignment(this.lbFiletype, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbFiletype.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.lbFiletype, ((int)(resources.GetObject("lbFiletype.IconPadding"))));
			 this.lbFiletype.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbFiletype.ImeMode")));
			 this.lbFiletype.IntegralHeight = ((bool)(resources.GetObject("lbFiletype.IntegralHeight")));
			 this.lbFiletype.ItemHeight = ((int)(resources.GetObject("lbFiletype.ItemHeight")));
			 this.lbFiletype.Location = ((System.Drawing.Point)(resources.GetObject("lbFiletype.Location")));
			 this.lbFiletype.Name = "lbFiletype";
			 this.lbFiletype.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbFiletype.RightToLeft")));
			 this.lbFiletype.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbFiletype.ScrollAlwaysVisible")));
			 this.lbFiletype.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			 this.lbFiletype.Size = ((System.Drawing.Size)(resources.GetObject("lbFiletype.Size")));
			 this.lbFiletype.TabIndex = ((int)(resources.GetObject("lbFiletype.TabIndex")));
			 this.lbFiletype.Visible = ((bool)(resources.GetObject("lbFiletype.Visible")));
			 this.lbFiletype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbFiletype_KeyDown);
			 this.lbFiletype.SelectedIndexChanged += new System.EventHandler(this.lbFiletype_SelectedIndexChanged);
			 // 
			 // tbFiletype
			 // 
			 this.tbFiletype.AccessibleDescription = resources.GetString("tbFiletype.AccessibleDescription");
			 this.tbFiletype.AccessibleName = resources.GetString("tbFiletype.AccessibleName");
			 this.tbFiletype.AllowDrop = true;
			 this.tbFiletype.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbFiletype.Anchor")));
			 this.tbFiletype.AutoSize = ((bool)(resources.GetObject("tbFiletype.AutoSize")));
			 this.tbFiletype.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbFiletype.BackgroundImage")));
			 this.tbFiletype.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
			 this.tbFiletype.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbFiletype.Dock")));
			 this.tbFiletype.Enabled = ((bool)(resources.GetObject("tbFiletype.Enabled")));
			 this.errorProvider.SetError(this.tbFiletype, resources.GetString("tbFiletype.Error"));
			 this.tbFiletype.Font = ((System.Drawing.Font)(resources.GetObject("tbFiletype.Font")));
			 this.errorProvider.SetIconAlignment(this.tbFiletype, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbFiletype.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.tbFiletype, ((int)(resources.GetObject("tbFiletype.IconPadding"))));
			 this.tbFiletype.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbFiletype.ImeMode")));
			 this.tbFiletype.Location = ((System.Drawing.Point)(resources.GetObject("tbFiletype.Location")));
			 this.tbFiletype.MaxLength = ((int)(resources.GetObject("tbFiletype.MaxLength")));
			 this.tbFiletype.Multiline = ((bool)(resources.GetObject("tbFiletype.Multiline")));
			 this.tbFiletype.Name = "tbFiletype";
			 this.tbFiletype.PasswordChar = ((char)(resources.GetObject("tbFiletype.PasswordChar")));
			 this.tbFiletype.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbFiletype.RightToLeft")));
			 this.tbFiletype.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbFiletype.ScrollBars")));
			 this.tbFiletype.Size = ((System.Drawing.Size)(resources.GetObject("tbFiletype.Size")));
			 this.tbFiletype.TabIndex = ((int)(resources.GetObject("tbFiletype.TabIndex")));
			 this.tbFiletype.Text = resources.GetString("tbFiletype.Text");
			 this.tbFiletype.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbFiletype.TextAlign")));
			 this.tbFiletype.Visible = ((bool)(resources.GetObject("tbFiletype.Visible")));
			 this.tbFiletype.WordWrap = ((bool)(resources.GetObject("tbFiletype.WordWrap")));
			 this.tbFiletype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textboxShortcuts);
			 this.tbFiletype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFiletype_KeyPress);
			 this.tbFiletype.Validating += new System.ComponentModel.CancelEventHandler(this.tbFiletype_Validating);
			 this.tbFiletype.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbFiletype_DragDrop);
			 this.tbFiletype.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbFilename_DragEnter);
			 this.tbFiletype.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFiletype_KeyUp);
			 // 
			 // errorProvider
			 // 
			 this.errorProvider.ContainerControl = this;
			 this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
			 // 
			 // plSelector
			 // 
			 this.plSelector.AccessibleDescription = resources.GetString("plSelector.AccessibleDescription");
			 this.plSelector.AccessibleName = resources.GetString("plSelector.AccessibleName");
			 this.plSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSelector.Anchor")));
			 this.plSelector.AutoScroll = ((bool)(resources.GetObject("plSelector.AutoScroll")));
			 this.plSelector.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSelector.AutoScrollMargin")));
			 this.plSelector.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSelector.AutoScrollMinSize")));
			 this.plSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSelector.BackgroundImage")));
			 this.plSelector.Controls.Add(this.cbSelect);
			 this.plSelector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSelector.Dock")));
			 this.plSelector.Enabled = ((bool)(resources.GetObject("plSelector.Enabled")));
			 this.errorProvider.SetError(this.plSelector, resources.GetString("plSelector.Error"));
			 this.plSelector.Font = ((System.Drawing.Font)(resources.GetObject("plSelector.Font")));
			 this.errorProvider.SetIconAlignment(this.plSelector, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("plSelector.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.plSelector, ((int)(resources.GetObject("plSelector.IconPadding"))));
			 this.plSelector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSelector.ImeMode")));
			 this.plSelector.Location = ((System.Drawing.Point)(resources.GetObject("plSelector.Location")));
			 this.plSelector.Name = "plSelector";
			 this.plSelector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSelector.RightToLeft")));
			 this.plSelector.Size = ((System.Drawing.Size)(resources.GetObject("plSelector.Size")));
			 this.plSelector.TabIndex = ((int)(resources.GetObject("plSelector.TabIndex")));
			 this.plSelector.Text = resources.GetString("plSelector.Text");
			 this.plSelector.Visible = ((bool)(resources.GetObject("plSelector.Visible")));
			 // 
			 // cbSelect
			 // 
			 this.cbSelect.AccessibleDescription = resources.GetString("cbSelect.AccessibleDescription");
			 this.cbSelect.AccessibleName = resources.GetString("cbSelect.AccessibleName");
			 this.cbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSelect.Anchor")));
			 this.cbSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSelect.BackgroundImage")));
			 this.cbSelect.DisplayMember = "5";
			 this.cbSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSelect.Dock")));
			 this.cbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			 this.cbSelect.Enabled = ((bool)(resources.GetObject("cbSelect.Enabled")));
			 this.errorProvider.SetError(this.cbSelect, resources.GetString("cbSelect.Error"));
			 this.cbSelect.Font = ((System.Drawing.Font)(resources.GetObject("cbSelect.Font")));
			 this.errorProvider.SetIconAlignment(this.cbSelect, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSelect.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this.cbSelect, ((int)(resources.GetObject("cbSelect.IconPadding"))));
			 this.cbSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSelect.ImeMode")));
			 this.cbSelect.IntegralHeight = ((bool)(resources.GetObject("cbSelect.IntegralHeight")));
			 this.cbSelect.ItemHeight = ((int)(resources.GetObject("cbSelect.ItemHeight")));
			 this.cbSelect.Location = ((System.Drawing.Point)(resources.GetObject("cbSelect.Location")));
			 this.cbSelect.MaxDropDownItems = ((int)(resources.GetObject("cbSelect.MaxDropDownItems")));
			 this.cbSelect.MaxLength = ((int)(resources.GetObject("cbSelect.MaxLength")));
			 this.cbSelect.Name = "cbSelect";
			 this.cbSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSelect.RightToLeft")));
			 this.cbSelect.Size = ((System.Drawing.Size)(resources.GetObject("cbSelect.Size")));
			 this.cbSelect.TabIndex = ((int)(resources.GetObject("cbSelect.TabIndex")));
			 this.cbSelect.Tag = "";
			 this.cbSelect.Text = resources.GetString("cbSelect.Text");
			 this.cbSelect.Visible = ((bool)(resources.GetObject("cbSelect.Visible")));
			 this.cbSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSelect_KeyDown);
			 this.cbSelect.SelectionChangeCommitted += new System.EventHandler(this.cbSelect_SelectedIndexChanged);
			 // 
			 // AttributesControl
			 // 
			 this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			 this.AccessibleName = resources.GetString("$this.AccessibleName");
			 this.AllowDrop = true;
			 this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			 this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			 this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			 this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			 this.Controls.Add(this.plFiletype);
			 this.Controls.Add(this.plSize);
			 this.Controls.Add(this.plModifyDate);
			 this.Controls.Add(this.plReceiveDate);
			 this.Controls.Add(this.plSender);
			 this.Controls.Add(this.plSubject);
			 this.Controls.Add(this.plFoldername);
			 this.Controls.Add(this.plFilename);
			 this.Controls.Add(this.plSelector);
			 this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			 this.errorProvider.SetError(this, resources.GetString("$this.Error"));
			 this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			 this.errorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
			 this.errorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
			 this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			 this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			 this.Name = "AttributesControl";
			 this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			 this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			 this.Load += new System.EventHandler(this.AttributesControl_Load);
			 this.SizeChanged += new System.EventHandler(this.AttributesControl_SizeChanged);
			 this.plSize.ResumeLayout(false);
			 this.plSender.ResumeLayout(false);
			 this.plSubject.ResumeLayout(false);
			 this.plFoldername.ResumeLayout(false);
			 this.plModifyDate.ResumeLayout(false);
			 this.plFilename.ResumeLayout(false);
			 this.plReceiveDate.ResumeLayout(false);
			 this.plFiletype.ResumeLayout(false);
			 this.plSelector.ResumeLayout(false);
			 this.ResumeLayout(false);

		}
	}
}
