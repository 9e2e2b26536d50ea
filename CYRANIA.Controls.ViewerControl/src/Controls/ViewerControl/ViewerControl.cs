/*
 * Wraps an ActiveX document viewer (viewerWrappedOcx) in a WinForms user control that adds a
 * toolbar panel, a context menu and an application-wide keyboard filter. Setting FileName loads
 * the file into the viewer, reapplies the current highlight string, then calls switchGuiMode to
 * show only the toolbar groups and menu items that fit the viewer's reported viewing type.
 * Highlight state is held in three fields: the text-marks string, the hot-spots string and the
 * current mode. highlightText sends whichever string matches the mode. The control registers
 * itself as a message filter while its window handle exists, and it handles shortcut keys only
 * while focus is inside the viewer. Viewer events and toolbar clicks reach outside code through
 * custom-accessor events backed by private delegate fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxJalreRia;
using JalreRia;
using CYRANIA.Controls.HelperControls;

namespace CYRANIA.Controls.ViewerControl
{
	/// <summary>
	/// Viewer Control wrapper.
	/// </summary>
	public class ViewerControl : System.Windows.Forms.UserControl, System.Windows.Forms.IMessageFilter
	{
    /// <summary>
    /// Last value assigned through TextMarks. It is kept even while hot spots are active, so
    /// switching back to text marks shows it again.
    /// </summary>
    private string textMarks = "";
    /// <summary>
    /// Last value assigned through HotSpots. It is kept while text marks are active and is sent to
    /// the viewer whenever the mode is HotSpots.
    /// </summary>
    private string hotSpots = "";
    /// <summary>
    /// Holds the return value of the ShowFile call in the FileName setter. Reloads triggered by
    /// AdobeForPdf and Clear leave it unchanged.
    /// </summary>
    private int internalErrorCode = 0;
    /// <summary>
    /// Chooses which of the two highlight strings highlightText sends, and which mode-toggle button
    /// switchGuiMode shows for OutsideIn documents.
    /// </summary>
    private HighlightMode highlighting = HighlightMode.TextMarks;
    /// <summary>
    /// switchViewmode flips this between TextViewer (viewer in normal window mode) and
    /// InternalViewer (viewer in preview window mode).
    /// </summary>
    private PreviewMode previewing = PreviewMode.TextViewer;
    /// <summary>
    /// Mirrored into the viewer's UsePdfOcx flag. switchGuiMode also reads it to hide the zoom and
    /// highlight-toggle panels for PDF files.
    /// </summary>
    private bool adobeForPdf = false;
    /// <summary>
    /// Set when the mouse enters the search box and cleared on leave or on the first mouse-up
    /// inside it. A click into the box therefore selects its whole contents once, and later clicks
    /// place the caret normally.
    /// </summary>
    private bool entered = false;

		#region Event-Handling
		public delegate void HighlightModeChangedEventHandler(object sender, HighlightModeChangedEventArgs e);
		public delegate void StartAssignedAppEventHandler(object sender, EventArgs e);
		public delegate void PreviewModeChangedEventHandler(object sender, PreviewModeChangedEventArgs e);
		public delegate void HighlightColorsChangedEventHandler();
		/// <summary>
		/// Backing delegates for the custom-accessor events below. Each one stays null until
		/// something subscribes, and every place that raises one checks for null first.
		/// </summary>
		private HighlightModeChangedEventHandler myHighlightModeChangedEventHandler;
		private StartAssignedAppEventHandler myStartAssignedAppEventHandler;
		private ReadAheadDone myOnReadAheadDone;
		private CairoImageLoaded myOnCairoImageLoaded;
		private SizingButtonClicked mySizingButtonClicked;
    private PreviewModeChangedEventHandler myPreviewModeChangedEventHandler;
    private HighlightColorsChangedEventHandler myHighlightColorsChangedEventHandler;
		private System.Windows.Forms.ContextMenu ctmViewerControl;
		/// <summary>
		/// All display, search, zoom, rotation and highlight work is delegated to this viewer. The
		/// rest of the control only routes user input to it and adjusts visibility.
		/// </summary>
		private AxJalreRia.AxCYRANIAViewer viewerWrappedOcx;
		private System.Windows.Forms.MenuItem miCopy;
		private System.Windows.Forms.MenuItem miSelectAll;
		private System.Windows.Forms.MenuItem miFind;
		private NavigationControl navigationControl;
		private System.Windows.Forms.MenuItem miFindNext;
		private System.Windows.Forms.MenuItem miFindPrevious;
		private System.Windows.Forms.MenuItem miPrint;
		private System.Windows.Forms.MenuItem miHighlights;
		private System.Windows.Forms.MenuItem miSeparator0;
		private System.Windows.Forms.MenuItem miSeparator1;
		private System.Windows.Forms.MenuItem miSeparator2;
		private System.Windows.Forms.MenuItem miOpenAssignedApplication;
		private System.Windows.Forms.Panel plActions;
		private System.Windows.Forms.Panel plViewer;
		private System.Windows.Forms.Panel plHighlights;
		private CYRANIA.Controls.HelperControls.Button xbtFindDown;
		private CYRANIA.Controls.HelperControls.Button xbtFindUp;
		private System.Windows.Forms.Label stFind;
		private System.Windows.Forms.TextBox tbSearchText;
		private System.Windows.Forms.Panel plFullScreen;
		private CYRANIA.Controls.HelperControls.Button xbtFullScreen;
		private CYRANIA.Controls.HelperControls.Button xbtRotate;
		private CYRANIA.Controls.HelperControls.Button xbtFitVertical;
		private CYRANIA.Controls.HelperControls.Button xbtFitHorizontal;
		private CYRANIA.Controls.HelperControls.Button xbtFitWindow;
    private CYRANIA.Controls.HelperControls.Button xbtFirstHighlight;
    private CYRANIA.Controls.HelperControls.Button xbtPreviousHighlight;
    private CYRANIA.Controls.HelperControls.Button xbtNextHightlight;
    private CYRANIA.Controls.HelperControls.Button xbtLastHighlight;
    private System.Windows.Forms.Panel plTextualView;
    private System.Windows.Forms.Panel plDocumentView;
    private CYRANIA.Controls.HelperControls.Button xbtDocumentView;
    private CYRANIA.Controls.HelperControls.Button xbtTextualView;
    private ToolTip toolTip;
		private System.ComponentModel.IContainer components;
    private Panel plSmallScreen;
    private CYRANIA.Controls.HelperControls.Button xbtSmallScreen;
    private Panel plTextmarks;
    private CYRANIA.Controls.HelperControls.Button xbtTextmarks;
    private Panel plHotspots;
    private CYRANIA.Controls.HelperControls.Button xbtHotspots;
    private CYRANIA.Controls.HelperControls.Button xbtZoomIn;
    private CYRANIA.Controls.HelperControls.Button xbtZoomOut;
    private Panel plViewAndNavigate;
    private Panel plZoom;
		#endregion // Event-Handling

    #region Konstruktoren
    public ViewerControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

      // Tying the message filter to the window handle means a recreated handle registers the
      // filter again, and a destroyed handle stops intercepting keys for this control.
      HandleCreated += new EventHandler(ViewerControl_HandleCreated);
      HandleDestroyed += new EventHandler(ViewerControl_HandleDestroyed);

      // no OCX for Adobe
      viewerWrappedOcx.UsePdfOcx = false;
		}
    #endregion  // Konstruktoren

    #region interne Dispose-Methode
    /// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. Child controls are disposed through
			// the base class's control collection.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
    #endregion  // interne Dispose-Methode

    #region Designer generated code
    /// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ViewerControl));
			this.viewerWrappedOcx = new AxJalreRia.AxCYRANIAViewer();
			this.ctmViewerControl = new System.Windows.Forms.ContextMenu();
			this.miCopy = new System.Windows.Forms.MenuItem();
			this.miSelectAll = new System.Windows.Forms.MenuItem();
			this.miSeparator0 = new System.Windows.Forms.MenuItem();
			this.miFind = new System.Windows.Forms.MenuItem();
			this.miFindNext = new System.Windows.Forms.MenuItem();
			this.miFindPrevious = new System.Windows.Forms.MenuItem();
			this.miSeparator1 = new System.Windows.Forms.MenuItem();
			this.miPrint = new System.Windows.Forms.MenuItem();
			this.miHighlights = new System.Windows.Forms.MenuItem();
			this.miSeparator2 = new System.Windows.Forms.MenuItem();
			this.miOpenAssignedApplication = new System.Windows.Forms.MenuItem();
			this.navigationControl = new CYRANIA.Controls.ViewerControl.NavigationControl();
			this.plActions = new System.Windows.Forms.Panel();
			this.plViewAndNavigate = new System.Windows.Forms.Panel();
			this.xbtRotate = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFitVertical = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFitHorizontal = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFitWindow = new CYRANIA.Controls.HelperControls.Button();
			this.plZoom = new System.Windows.Forms.Panel();
			this.xbtZoomIn = new CYRANIA.Controls.HelperControls.Button();
			this.xbtZoomOut = new CYRANIA.Controls.HelperControls.Button();
			this.plHighlights = new System.Windows.Forms.Panel();
			this.tbSearchText = new System.Windows.Forms.TextBox();
			this.stFind = new System.Windows.Forms.Label();
			this.xbtFindUp = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFindDown = new CYRANIA.Controls.HelperControls.Button();
			this.xbtFirstHighlight = new CYRANIA.Controls.HelperControls.Button();
			this.xbtPreviousHighlight = new CYRANIA.Controls.HelperControls.Button();
			this.xbtNextHightlight = new CYRANIA.Controls.HelperControls.Button();
			this.xbtLastHighlight = new CYRANIA.Controls.HelperControls.Button();
			this.plHotspots = new System.Windows.Forms.Panel();
			this.xbtHotspots = new CYRANIA.Controls.HelperControls.Button();
			this.plTextmarks = new System.Windows.Forms.Panel();
			this.xbtTextmarks = new CYRANIA.Controls.HelperControls.Button();
			this.plDocumentView = new System.Windows.Forms.Panel();
			this.xbtDocumentView = new CYRANIA.Controls.HelperControls.Button();
			this.plTextualView = new System.Windows.Forms.Panel();
			this.xbtTextualView = new CYRANIA.Controls.HelperControls.Button();
			this.plFullScreen = new System.Windows.Forms.Panel();
			this.xbtFullScreen = new CYRANIA.Controls.HelperControls.Button();
			this.plSmallScreen = new System.Windows.Forms.Panel();
			this.xbtSmallScreen = new CYRANIA.Controls.HelperControls.Button();
			this.plViewer = new System.Windows.Forms.Panel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.viewerWrappedOcx)).BeginInit();
			this.plActions.SuspendLayout();
			this.plViewAndNavigate.SuspendLayout();
			this.plZoom.SuspendLayout();
			this.plHighlights.SuspendLayout();
			this.plHotspots.SuspendLayout();
			this.plTextmarks.SuspendLayout();
			this.plDocumentView.SuspendLayout();
			this.plTextualView.SuspendLayout();
			this.plFullScreen.SuspendLayout();
			this.plSmallScreen.SuspendLayout();
			this.plViewer.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewerWrappedOcx
			// 
			this.viewerWrappedOcx.AccessibleDescription = resources.GetString("viewerWrappedOcx.AccessibleDescription");
			this.viewerWrappedOcx.AccessibleName = resources.GetString("viewerWrappedOcx.AccessibleName");
			this.viewerWrappedOcx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("viewerWrappedOcx.Anchor")));
			this.viewerWrappedOcx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("viewerWrappedOcx.BackgroundImage")));
			this.viewerWrappedOcx.ContainingControl = this;
			this.viewerWrappedOcx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("viewerWrappedOcx.Dock")));
			this.viewerWrappedOcx.Enabled = ((bool)(resources.GetObject("viewerWrappedOcx.Enabled")));
			this.viewerWrappedOcx.Font = ((System.Drawing.Font)(resources.GetObject("viewerWrappedOcx.Font")));
			this.viewerWrappedOcx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("viewerWrappedOcx.ImeMode")));
			this.viewerWrappedOcx.Location = ((System.Drawing.Point)(resources.GetObject("viewerWrappedOcx.Location")));
			this.viewerWrappedOcx.Name = "viewerWrappedOcx";
			this.viewerWrappedOcx.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("viewerWrappedOcx.OcxState")));
			this.viewerWrappedOcx.RightToLeft = ((bool)(resources.GetObject("viewerWrappedOcx.RightToLeft")));
			this.viewerWrappedOcx.Size = ((System.Drawing.Size)(resources.GetObject("viewerWrappedOcx.Size")));
			this.viewerWrappedOcx.TabIndex = ((int)(resources.GetObject("viewerWrappedOcx.TabIndex")));
			this.viewerWrappedOcx.Text = resources.GetString("viewerWrappedOcx.Text");
			this.toolTip.SetToolTip(this.viewerWrappedOcx, resources.GetString("viewerWrappedOcx.ToolTip"));
			this.viewerWrappedOcx.Visible = ((bool)(resources.GetObject("viewerWrappedOcx.Visible")));
			this.viewerWrappedOcx.OnSetHighlights += new AxJalreRia._DBDEViewerEvents_OnSetHighlightsEventHandler(this.viewerWrappedOcx_OnSetHighlights);
			this.viewerWrappedOcx.OnShowContextMenu += new System.EventHandler(this.viewerWrappedOcx_OnShowContextMenu);
			this.viewerWrappedOcx.OnReadAheadDone += new System.EventHandler(this.viewerWrappedOcx_OnReadAheadDone);
			this.viewerWrappedOcx.OnCairoImageLoaded += new AxJalreRia._DBDEViewerEvents_OnCairoImageLoadedEventHandler(this.viewerWrappedOcx_OnCairoImageLoaded);
			// 
			// ctmViewerControl
			// 
			this.ctmViewerControl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																											this.miCopy,
																											this.miSelectAll,
																											this.miSeparator0,
																											this.miFind,
																											this.miFindNext,
																											this.miFindPrevious,
																											this.miSeparator1,
																											this.miPrint,
																											this.miHighlights,
																											this.miSeparator2,
																											this.miOpenAssignedApplication});
			this.ctmViewerControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ctmViewerControl.RightToLeft")));
			// 
			// miCopy
			// 
			this.miCopy.Enabled = ((bool)(resources.GetObject("miCopy.Enabled")));
			this.miCopy.Index = 0;
			this.miCopy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miCopy.Shortcut")));
			this.miCopy.ShowShortcut = ((bool)(resources.GetObject("miCopy.ShowShortcut")));
			this.miCopy.Text = resources.GetString("miCopy.Text");
			this.miCopy.Visible = ((bool)(resources.GetObject("miCopy.Visible")));
			this.miCopy.Click += new System.EventHandler(this.miCopy_Click);
			// 
			// miSelectAll
			// 
			this.miSelectAll.Enabled = ((bool)(resources.GetObject("miSelectAll.Enabled")));
			this.miSelectAll.Index = 1;
			this.miSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSelectAll.Shortcut")));
			this.miSelectAll.ShowShortcut = ((bool)(resources.GetObject("miSelectAll.ShowShortcut")));
			this.miSelectAll.Text = resources.GetString("miSelectAll.Text");
			this.miSelectAll.Visible = ((bool)(resources.GetObject("miSelectAll.Visible")));
			this.miSelectAll.Click += new System.EventHandler(this.miSelectAll_Click);
			// 
			// miSeparator0
			// 
			this.miSeparator0.Enabled = ((bool)(resources.GetObject("miSeparator0.Enabled")));
			this.miSeparator0.Index = 2;
			this.miSeparator0.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator0.Shortcut")));
			this.miSeparator0.ShowShortcut = ((bool)(resources.GetObject("miSeparator0.ShowShortcut")));
			this.miSeparator0.Text = resources.GetString("miSeparator0.Text");
			this.miSeparator0.Visible = ((bool)(resources.GetObject("miSeparator0.Visible")));
			// 
			// miFind
			// 
			this.miFind.Enabled = ((bool)(resources.GetObject("miFind.Enabled")));
			this.miFind.Index = 3;
			this.miFind.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFind.Shortcut")));
			this.miFind.ShowShortcut = ((bool)(resources.GetObject("miFind.ShowShortcut")));
			this.miFind.Text = resources.GetString("miFind.Text");
			this.miFind.Visible = ((bool)(resources.GetObject("miFind.Visible")));
			this.miFind.Click += new System.EventHandler(this.miFind_Click);
			// 
			// miFindNext
			// 
			this.miFindNext.Enabled = ((bool)(resources.GetObject("miFindNext.Enabled")));
			this.miFindNext.Index = 4;
			this.miFindNext.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFindNext.Shortcut")));
			this.miFindNext.ShowShortcut = ((bool)(resources.GetObject("miFindNext.ShowShortcut")));
			this.miFindNext.Text = resources.GetString("miFindNext.Text");
			this.miFindNext.Visible = ((bool)(resources.GetObject("miFindNext.Visible")));
			this.miFindNext.Click += new System.EventHandler(this.miFindNext_Click);
			// 
			// miFindPrevious
			// 
			this.miFindPrevious.Enabled = ((bool)(resources.GetObject("miFindPrevious.Enabled")));
			this.miFindPrevious.Index = 5;
			this.miFindPrevious.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFindPrevious.Shortcut")));
			this.miFindPrevious.ShowShortcut = ((bool)(resources.GetObject("miFindPrevious.ShowShortcut")));
			this.miFindPrevious.Text = resources.GetString("miFindPrevious.Text");
			this.miFindPrevious.Visible = ((bool)(resources.GetObject("miFindPrevious.Visible")));
			this.miFindPrevious.Click += new System.EventHandler(this.miFindPrevious_Click);
			// 
			// miSeparator1
			// 
			this.miSeparator1.Enabled = ((bool)(resources.GetObject("miSeparator1.Enabled")));
			this.miSeparator1.Index = 6;
			this.miSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator1.Shortcut")));
			this.miSeparator1.ShowShortcut = ((bool)(resources.GetObject("miSeparator1.ShowShortcut")));
			this.miSeparator1.Text = resources.GetString("miSeparator1.Text");
			this.miSeparator1.Visible = ((bool)(resources.GetObject("miSeparator1.Visible")));
			// 
			// miPrint
			// 
			this.miPrint.Enabled = ((bool)(resources.GetObject("miPrint.Enabled")));
			this.miPrint.Index = 7;
			this.miPrint.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miPrint.Shortcut")));
			this.miPrint.ShowShortcut = ((bool)(resources.GetObject("miPrint.ShowShortcut")));
			this.miPrint.Text = resources.GetString("miPrint.Text");
			this.miPrint.Visible = ((bool)(resources.GetObject("miPrint.Visible")));
			this.miPrint.Click += new System.EventHandler(this.miPrint_Click);
			// 
			// miHighlights
			// 
			this.miHighlights.Enabled = ((bool)(resources.GetObject("miHighlights.Enabled")));
			this.miHighlights.Index = 8;
			this.miHighlights.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHighlights.Shortcut")));
			this.miHighlights.ShowShortcut = ((bool)(resources.GetObject("miHighlights.ShowShortcut")));
			this.miHighlights.Text = resources.GetString("miHighlights.Text");
			this.miHighlights.Visible = ((bool)(resources.GetObject("miHighlights.Visible")));
			this.miHighlights.Click += new System.EventHandler(this.miHighlights_Click);
			// 
			// miSeparator2
			// 
			this.miSeparator2.Enabled = ((bool)(resources.GetObject("miSeparator2.Enabled")));
			this.miSeparator2.Index = 9;
			this.miSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeparator2.Shortcut")));
			this.miSeparator2.ShowShortcut = ((bool)(resources.GetObject("miSeparator2.ShowShortcut")));
			this.miSeparator2.Text = resources.GetString("miSeparator2.Text");
			this.miSeparator2.Visible = ((bool)(resources.GetObject("miSeparator2.Visible")));
			// 
			// miOpenAssignedApplication
			// 
			this.miOpenAssignedApplication.Enabled = ((bool)(resources.GetObject("miOpenAssignedApplication.Enabled")));
			this.miOpenAssignedApplication.Index = 10;
			this.miOpenAssignedApplication.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miOpenAssignedApplication.Shortcut")));
			this.miOpenAssignedApplication.ShowShortcut = ((bool)(resources.GetObject("miOpenAssignedApplication.ShowShortcut")));
			this.miOpenAssignedApplication.Text = resources.GetString("miOpenAssignedApplication.Text");
			this.miOpenAssignedApplication.Visible = ((bool)(resources.GetObject("miOpenAssignedApplication.Visible")));
			this.miOpenAssignedApplication.Click += new System.EventHandler(this.xbtStartAssignedApp_Click);
			// 
			// navigationControl
			// 
			this.navigationControl.AccessibleDescription = resources.GetString("navigationControl.AccessibleDescription");
			this.navigationControl.AccessibleName = resources.GetString("navigationControl.AccessibleName");
			this.navigationControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("navigationControl.Anchor")));
			this.navigationControl.AutoScroll = ((bool)(resources.GetObject("navigationControl.AutoScroll")));
			this.navigationControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("navigationControl.AutoScrollMargin")));
			this.navigationControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("navigationControl.AutoScrollMinSize")));
			this.navigationControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navigationControl.BackgroundImage")));
			this.navigationControl.CurrentValue = 1;
			this.navigationControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("navigationControl.Dock")));
			this.navigationControl.Enabled = ((bool)(resources.GetObject("navigationControl.Enabled")));
			this.navigationControl.Font = ((System.Drawing.Font)(resources.GetObject("navigationControl.Font")));
			this.navigationControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("navigationControl.ImeMode")));
			this.navigationControl.Location = ((System.Drawing.Point)(resources.GetObject("navigationControl.Location")));
			this.navigationControl.Name = "navigationControl";
			this.navigationControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("navigationControl.RightToLeft")));
			this.navigationControl.Size = ((System.Drawing.Size)(resources.GetObject("navigationControl.Size")));
			this.navigationControl.TabIndex = ((int)(resources.GetObject("navigationControl.TabIndex")));
			this.toolTip.SetToolTip(this.navigationControl, resources.GetString("navigationControl.ToolTip"));
			this.navigationControl.Visible = ((bool)(resources.GetObject("navigationControl.Visible")));
			this.navigationControl.OnValueChanged += new CYRANIA.Controls.ViewerControl.NavigationControl.ValueChanged(this.navigationControl_OnValueChanged_1);
			// 
			// plActions
			// 
			this.plActions.AccessibleDescription = resources.GetString("plActions.AccessibleDescription");
			this.plActions.AccessibleName = resources.GetString("plActions.AccessibleName");
			this.plActions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plActions.Anchor")));
			this.plActions.AutoScroll = ((bool)(resources.GetObject("plActions.AutoScroll")));
			this.plActions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plActions.AutoScrollMargin")));
			this.plActions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plActions.AutoScrollMinSize")));
			this.plActions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plActions.BackgroundImage")));
			this.plActions.Controls.Add(this.plViewAndNavigate);
			this.plActions.Controls.Add(this.plZoom);
			this.plActions.Controls.Add(this.plHighlights);
			this.plActions.Controls.Add(this.plHotspots);
			this.plActions.Controls.Add(this.plTextmarks);
			this.plActions.Controls.Add(this.plDocumentView);
			this.plActions.Controls.Add(this.plTextualView);
			this.plActions.Controls.Add(this.plFullScreen);
			this.plActions.Controls.Add(this.plSmallScreen);
			this.plActions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plActions.Dock")));
			this.plActions.Enabled = ((bool)(resources.GetObject("plActions.Enabled")));
			this.plActions.Font = ((System.Drawing.Font)(resources.GetObject("plActions.Font")));
			this.plActions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plActions.ImeMode")));
			this.plActions.Location = ((System.Drawing.Point)(resources.GetObject("plActions.Location")));
			this.plActions.Name = "plActions";
			this.plActions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plActions.RightToLeft")));
			this.plActions.Size = ((System.Drawing.Size)(resources.GetObject("plActions.Size")));
			this.plActions.TabIndex = ((int)(resources.GetObject("plActions.TabIndex")));
			this.plActions.Text = resources.GetString("plActions.Text");
			this.toolTip.SetToolTip(this.plActions, resources.GetString("plActions.ToolTip"));
			this.plActions.Visible = ((bool)(resources.GetObject("plActions.Visible")));
			// 
			// plViewAndNavigate
			// 
			this.plViewAndNavigate.AccessibleDescription = resources.GetString("plViewAndNavigate.AccessibleDescription");
			this.plViewAndNavigate.AccessibleName = resources.GetString("plViewAndNavigate.AccessibleName");
			this.plViewAndNavigate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plViewAndNavigate.Anchor")));
			this.plViewAndNavigate.AutoScroll = ((bool)(resources.GetObject("plViewAndNavigate.AutoScroll")));
			this.plViewAndNavigate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plViewAndNavigate.AutoScrollMargin")));
			this.plViewAndNavigate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plViewAndNavigate.AutoScrollMinSize")));
			this.plViewAndNavigate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plViewAndNavigate.BackgroundImage")));
			this.plViewAndNavigate.Controls.Add(this.navigationControl);
			this.plViewAndNavigate.Controls.Add(this.xbtRotate);
			this.plViewAndNavigate.Controls.Add(this.xbtFitVertical);
			this.plViewAndNavigate.Controls.Add(this.xbtFitHorizontal);
			this.plViewAndNavigate.Controls.Add(this.xbtFitWindow);
			this.plViewAndNavigate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plViewAndNavigate.Dock")));
			this.plViewAndNavigate.Enabled = ((bool)(resources.GetObject("plViewAndNavigate.Enabled")));
			this.plViewAndNavigate.Font = ((System.Drawing.Font)(resources.GetObject("plViewAndNavigate.Font")));
			this.plViewAndNavigate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plViewAndNavigate.ImeMode")));
			this.plViewAndNavigate.Location = ((System.Drawing.Point)(resources.GetObject("plViewAndNavigate.Location")));
			this.plViewAndNavigate.Name = "plViewAndNavigate";
			this.plViewAndNavigate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plViewAndNavigate.RightToLeft")));
			this.plViewAndNavigate.Size = ((System.Drawing.Size)(resources.GetObject("plViewAndNavigate.Size")));
			this.plViewAndNavigate.TabIndex = ((int)(resources.GetObject("plViewAndNavigate.TabIndex")));
			this.plViewAndNavigate.Text = resources.GetString("plViewAndNavigate.Text");
			this.toolTip.SetToolTip(this.plViewAndNavigate, resources.GetString("plViewAndNavigate.ToolTip"));
			this.plViewAndNavigate.Visible = ((bool)(resources.GetObject("plViewAndNavigate.Visible")));
			// 
			// xbtRotate
			// 
			this.xbtRotate.AccessibleDescription = resources.GetString("xbtRotate.AccessibleDescription");
			this.xbtRotate.AccessibleName = resources.GetString("xbtRotate.AccessibleName");
			this.xbtRotate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtRotate.Anchor")));
			this.xbtRotate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtRotate.BackgroundImage")));
			this.xbtRotate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtRotate.Dock")));
			this.xbtRotate.Enabled = ((bool)(resources.GetObject("xbtRotate.Enabled")));
			this.xbtRotate.Font = ((System.Drawing.Font)(resources.GetObject("xbtRotate.Font")));
			this.xbtRotate.Image = ((System.Drawing.Image)(resources.GetObject("xbtRotate.Image")));
			this.xbtRotate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtRotate.ImageAlign")));
			this.xbtRotate.ImageIndex = ((int)(resources.GetObject("xbtRotate.ImageIndex")));
			this.xbtRotate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtRotate.ImeMode")));
			this.xbtRotate.Location = ((System.Drawing.Point)(resources.GetObject("xbtRotate.Location")));
			this.xbtRotate.Name = "xbtRotate";
			this.xbtRotate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtRotate.RightToLeft")));
			this.xbtRotate.Size = ((System.Drawing.Size)(resources.GetObject("xbtRotate.Size")));
			this.xbtRotate.TabIndex = ((int)(resources.GetObject("xbtRotate.TabIndex")));
			this.xbtRotate.Text = resources.GetString("xbtRotate.Text");
			this.xbtRotate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtRotate.TextAlign")));
			this.toolTip.SetToolTip(this.xbtRotate, resources.GetString("xbtRotate.ToolTip"));
			this.xbtRotate.Visible = ((bool)(resources.GetObject("xbtRotate.Visible")));
			this.xbtRotate.Click += new System.EventHandler(this.rotate);
			// 
			// xbtFitVertical
			// 
			this.xbtFitVertical.AccessibleDescription = resources.GetString("xbtFitVertical.AccessibleDescription");
			this.xbtFitVertical.AccessibleName = resources.GetString("xbtFitVertical.AccessibleName");
			this.xbtFitVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFitVertical.Anchor")));
			this.xbtFitVertical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFitVertical.BackgroundImage")));
			this.xbtFitVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFitVertical.Dock")));
			this.xbtFitVertical.Enabled = ((bool)(resources.GetObject("xbtFitVertical.Enabled")));
			this.xbtFitVertical.Font = ((System.Drawing.Font)(resources.GetObject("xbtFitVertical.Font")));
			this.xbtFitVertical.Image = ((System.Drawing.Image)(resources.GetObject("xbtFitVertical.Image")));
			this.xbtFitVertical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitVertical.ImageAlign")));
			this.xbtFitVertical.ImageIndex = ((int)(resources.GetObject("xbtFitVertical.ImageIndex")));
			this.xbtFitVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFitVertical.ImeMode")));
			this.xbtFitVertical.Location = ((System.Drawing.Point)(resources.GetObject("xbtFitVertical.Location")));
			this.xbtFitVertical.Name = "xbtFitVertical";
			this.xbtFitVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFitVertical.RightToLeft")));
			this.xbtFitVertical.Size = ((System.Drawing.Size)(resources.GetObject("xbtFitVertical.Size")));
			this.xbtFitVertical.TabIndex = ((int)(resources.GetObject("xbtFitVertical.TabIndex")));
			this.xbtFitVertical.Text = resources.GetString("xbtFitVertical.Text");
			this.xbtFitVertical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitVertical.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFitVertical, resources.GetString("xbtFitVertical.ToolTip"));
			this.xbtFitVertical.Visible = ((bool)(resources.GetObject("xbtFitVertical.Visible")));
			this.xbtFitVertical.Click += new System.EventHandler(this.fitInWindow);
			// 
			// xbtFitHorizontal
			// 
			this.xbtFitHorizontal.AccessibleDescription = resources.GetString("xbtFitHorizontal.AccessibleDescription");
			this.xbtFitHorizontal.AccessibleName = resources.GetString("xbtFitHorizontal.AccessibleName");
			this.xbtFitHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFitHorizontal.Anchor")));
			this.xbtFitHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFitHorizontal.BackgroundImage")));
			this.xbtFitHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFitHorizontal.Dock")));
			this.xbtFitHorizontal.Enabled = ((bool)(resources.GetObject("xbtFitHorizontal.Enabled")));
			this.xbtFitHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("xbtFitHorizontal.Font")));
			this.xbtFitHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("xbtFitHorizontal.Image")));
			this.xbtFitHorizontal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitHorizontal.ImageAlign")));
			this.xbtFitHorizontal.ImageIndex = ((int)(resources.GetObject("xbtFitHorizontal.ImageIndex")));
			this.xbtFitHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFitHorizontal.ImeMode")));
			this.xbtFitHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("xbtFitHorizontal.Location")));
			this.xbtFitHorizontal.Name = "xbtFitHorizontal";
			this.xbtFitHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFitHorizontal.RightToLeft")));
			this.xbtFitHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("xbtFitHorizontal.Size")));
			this.xbtFitHorizontal.TabIndex = ((int)(resources.GetObject("xbtFitHorizontal.TabIndex")));
			this.xbtFitHorizontal.Text = resources.GetString("xbtFitHorizontal.Text");
			this.xbtFitHorizontal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitHorizontal.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFitHorizontal, resources.GetString("xbtFitHorizontal.ToolTip"));
			this.xbtFitHorizontal.Visible = ((bool)(resources.GetObject("xbtFitHorizontal.Visible")));
			this.xbtFitHorizontal.Click += new System.EventHandler(this.fitWindowWidth);
			// 
			// xbtFitWindow
			// 
			this.xbtFitWindow.AccessibleDescription = resources.GetString("xbtFitWindow.AccessibleDescription");
			this.xbtFitWindow.AccessibleName = resources.GetString("xbtFitWindow.AccessibleName");
			this.xbtFitWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFitWindow.Anchor")));
			this.xbtFitWindow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFitWindow.BackgroundImage")));
			this.xbtFitWindow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFitWindow.Dock")));
			this.xbtFitWindow.Enabled = ((bool)(resources.GetObject("xbtFitWindow.Enabled")));
			this.xbtFitWindow.Font = ((System.Drawing.Font)(resources.GetObject("xbtFitWindow.Font")));
			this.xbtFitWindow.Image = ((System.Drawing.Image)(resources.GetObject("xbtFitWindow.Image")));
			this.xbtFitWindow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitWindow.ImageAlign")));
			this.xbtFitWindow.ImageIndex = ((int)(resources.GetObject("xbtFitWindow.ImageIndex")));
			this.xbtFitWindow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFitWindow.ImeMode")));
			this.xbtFitWindow.Location = ((System.Drawing.Point)(resources.GetObject("xbtFitWindow.Location")));
			this.xbtFitWindow.Name = "xbtFitWindow";
			this.xbtFitWindow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFitWindow.RightToLeft")));
			this.xbtFitWindow.Size = ((System.Drawing.Size)(resources.GetObject("xbtFitWindow.Size")));
			this.xbtFitWindow.TabIndex = ((int)(resources.GetObject("xbtFitWindow.TabIndex")));
			this.xbtFitWindow.Text = resources.GetString("xbtFitWindow.Text");
			this.xbtFitWindow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFitWindow.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFitWindow, resources.GetString("xbtFitWindow.ToolTip"));
			this.xbtFitWindow.Visible = ((bool)(resources.GetObject("xbtFitWindow.Visible")));
			this.xbtFitWindow.Click += new System.EventHandler(this.fitWindowHeight);
			// 
			// plZoom
			// 
			this.plZoom.AccessibleDescription = resources.GetString("plZoom.AccessibleDescription");
			this.plZoom.AccessibleName = resources.GetString("plZoom.AccessibleName");
			this.plZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plZoom.Anchor")));
			this.plZoom.AutoScroll = ((bool)(resources.GetObject("plZoom.AutoScroll")));
			this.plZoom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plZoom.AutoScrollMargin")));
			this.plZoom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plZoom.AutoScrollMinSize")));
			this.plZoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plZoom.BackgroundImage")));
			this.plZoom.Controls.Add(this.xbtZoomIn);
			this.plZoom.Controls.Add(this.xbtZoomOut);
			this.plZoom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plZoom.Dock")));
			this.plZoom.Enabled = ((bool)(resources.GetObject("plZoom.Enabled")));
			this.plZoom.Font = ((System.Drawing.Font)(resources.GetObject("plZoom.Font")));
			this.plZoom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plZoom.ImeMode")));
			this.plZoom.Location = ((System.Drawing.Point)(resources.GetObject("plZoom.Location")));
			this.plZoom.Name = "plZoom";
			this.plZoom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plZoom.RightToLeft")));
			this.plZoom.Size = ((System.Drawing.Size)(resources.GetObject("plZoom.Size")));
			this.plZoom.TabIndex = ((int)(resources.GetObject("plZoom.TabIndex")));
			this.plZoom.Text = resources.GetString("plZoom.Text");
			this.toolTip.SetToolTip(this.plZoom, resources.GetString("plZoom.ToolTip"));
			this.plZoom.Visible = ((bool)(resources.GetObject("plZoom.Visible")));
			// 
			// xbtZoomIn
			// 
			this.xbtZoomIn.AccessibleDescription = resources.GetString("xbtZoomIn.AccessibleDescription");
			this.xbtZoomIn.AccessibleName = resources.GetString("xbtZoomIn.AccessibleName");
			this.xbtZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtZoomIn.Anchor")));
			this.xbtZoomIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtZoomIn.BackgroundImage")));
			this.xbtZoomIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtZoomIn.Dock")));
			this.xbtZoomIn.Enabled = ((bool)(resources.GetObject("xbtZoomIn.Enabled")));
			this.xbtZoomIn.Font = ((System.Drawing.Font)(resources.GetObject("xbtZoomIn.Font")));
			this.xbtZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("xbtZoomIn.Image")));
			this.xbtZoomIn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtZoomIn.ImageAlign")));
			this.xbtZoomIn.ImageIndex = ((int)(resources.GetObject("xbtZoomIn.ImageIndex")));
			this.xbtZoomIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtZoomIn.ImeMode")));
			this.xbtZoomIn.Location = ((System.Drawing.Point)(resources.GetObject("xbtZoomIn.Location")));
			this.xbtZoomIn.Name = "xbtZoomIn";
			this.xbtZoomIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtZoomIn.RightToLeft")));
			this.xbtZoomIn.Size = ((System.Drawing.Size)(resources.GetObject("xbtZoomIn.Size")));
			this.xbtZoomIn.TabIndex = ((int)(resources.GetObject("xbtZoomIn.TabIndex")));
			this.xbtZoomIn.Text = resources.GetString("xbtZoomIn.Text");
			this.xbtZoomIn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtZoomIn.TextAlign")));
			this.toolTip.SetToolTip(this.xbtZoomIn, resources.GetString("xbtZoomIn.ToolTip"));
			this.xbtZoomIn.Visible = ((bool)(resources.GetObject("xbtZoomIn.Visible")));
			this.xbtZoomIn.Click += new System.EventHandler(this.xbtZoomIn_Click);
			// 
			// xbtZoomOut
			// 
			this.xbtZoomOut.AccessibleDescription = resources.GetString("xbtZoomOut.AccessibleDescription");
			this.xbtZoomOut.AccessibleName = resources.GetString("xbtZoomOut.AccessibleName");
			this.xbtZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtZoomOut.Anchor")));
			this.xbtZoomOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtZoomOut.BackgroundImage")));
			this.xbtZoomOut.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtZoomOut.Dock")));
			this.xbtZoomOut.Enabled = ((bool)(resources.GetObject("xbtZoomOut.Enabled")));
			this.xbtZoomOut.Font = ((System.Drawing.Font)(resources.GetObject("xbtZoomOut.Font")));
			this.xbtZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("xbtZoomOut.Image")));
			this.xbtZoomOut.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtZoomOut.ImageAlign")));
			this.xbtZoomOut.ImageIndex = ((int)(resources.GetObject("xbtZoomOut.ImageIndex")));
			this.xbtZoomOut.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtZoomOut.ImeMode")));
			this.xbtZoomOut.Location = ((System.Drawing.Point)(resources.GetObject("xbtZoomOut.Location")));
			this.xbtZoomOut.Name = "xbtZoomOut";
			this.xbtZoomOut.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtZoomOut.RightToLeft")));
			this.xbtZoomOut.Size = ((System.Drawing.Size)(resources.GetObject("xbtZoomOut.Size")));
			this.xbtZoomOut.TabIndex = ((int)(resources.GetObject("xbtZoomOut.TabIndex")));
			this.xbtZoomOut.Text = resources.GetString("xbtZoomOut.Text");
			this.xbtZoomOut.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtZoomOut.TextAlign")));
			this.toolTip.SetToolTip(this.xbtZoomOut, resources.GetString("xbtZoomOut.ToolTip"));
			this.xbtZoomOut.Visible = ((bool)(resources.GetObject("xbtZoomOut.Visible")));
			this.xbtZoomOut.Click += new System.EventHandler(this.xbtZoomOut_Click);
			// 
			// plHighlights
			// 
			this.plHighlights.AccessibleDescription = resources.GetString("plHighlights.AccessibleDescription");
			this.plHighlights.AccessibleName = resources.GetString("plHighlights.AccessibleName");
			this.plHighlights.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plHighlights.Anchor")));
			this.plHighlights.AutoScroll = ((bool)(resources.GetObject("plHighlights.AutoScroll")));
			this.plHighlights.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plHighlights.AutoScrollMargin")));
			this.plHighlights.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plHighlights.AutoScrollMinSize")));
			this.plHighlights.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plHighlights.BackgroundImage")));
			this.plHighlights.Controls.Add(this.tbSearchText);
			this.plHighlights.Controls.Add(this.stFind);
			this.plHighlights.Controls.Add(this.xbtFindUp);
			this.plHighlights.Controls.Add(this.xbtFindDown);
			this.plHighlights.Controls.Add(this.xbtFirstHighlight);
			this.plHighlights.Controls.Add(this.xbtPreviousHighlight);
			this.plHighlights.Controls.Add(this.xbtNextHightlight);
			this.plHighlights.Controls.Add(this.xbtLastHighlight);
			this.plHighlights.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plHighlights.Dock")));
			this.plHighlights.Enabled = ((bool)(resources.GetObject("plHighlights.Enabled")));
			this.plHighlights.Font = ((System.Drawing.Font)(resources.GetObject("plHighlights.Font")));
			this.plHighlights.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plHighlights.ImeMode")));
			this.plHighlights.Location = ((System.Drawing.Point)(resources.GetObject("plHighlights.Location")));
			this.plHighlights.Name = "plHighlights";
			this.plHighlights.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plHighlights.RightToLeft")));
			this.plHighlights.Size = ((System.Drawing.Size)(resources.GetObject("plHighlights.Size")));
			this.plHighlights.TabIndex = ((int)(resources.GetObject("plHighlights.TabIndex")));
			this.plHighlights.Text = resources.GetString("plHighlights.Text");
			this.toolTip.SetToolTip(this.plHighlights, resources.GetString("plHighlights.ToolTip"));
			this.plHighlights.Visible = ((bool)(resources.GetObject("plHighlights.Visible")));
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
			this.tbSearchText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSearchText.ImeMode")));
			this.tbSearchText.Location = ((System.Drawing.Point)(resources.GetObject("tbSearchText.Location")));
			this.tbSearchText.MaxLength = ((int)(resources.GetObject("tbSearchText.MaxLength")));
			this.tbSearchText.Multiline = ((bool)(resources.GetObject("tbSearchText.Multiline")));
			this.tbSearchText.Name = "tbSearchText";
			this.tbSearchText.PasswordChar = ((char)(resources.GetObject("tbSearchText.PasswordChar")));
			this.tbSearchText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSearchText.RightToLeft")));
			this.tbSearchText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSearchText.ScrollBars")));
			this.tbSearchText.Size = ((System.Drawing.Size)(resources.GetObject("tbSearchText.Size")));
			this.tbSearchText.TabIndex = ((int)(resources.GetObject("tbSearchText.TabIndex")));
			this.tbSearchText.Text = resources.GetString("tbSearchText.Text");
			this.tbSearchText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSearchText.TextAlign")));
			this.toolTip.SetToolTip(this.tbSearchText, resources.GetString("tbSearchText.ToolTip"));
			this.tbSearchText.Visible = ((bool)(resources.GetObject("tbSearchText.Visible")));
			this.tbSearchText.WordWrap = ((bool)(resources.GetObject("tbSearchText.WordWrap")));
			this.tbSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchText_KeyDown);
			this.tbSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearchText_KeyPress);
			this.tbSearchText.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragDrop);
			this.tbSearchText.TextChanged += new System.EventHandler(this.tbSearchText_TextChanged);
			this.tbSearchText.MouseEnter += new System.EventHandler(this.tbSearchText_MouseEnter);
			this.tbSearchText.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragEnter);
			this.tbSearchText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbSearchText_MouseUp);
			this.tbSearchText.MouseLeave += new System.EventHandler(this.tbSearchText_MouseLeave);
			// 
			// stFind
			// 
			this.stFind.AccessibleDescription = resources.GetString("stFind.AccessibleDescription");
			this.stFind.AccessibleName = resources.GetString("stFind.AccessibleName");
			this.stFind.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stFind.Anchor")));
			this.stFind.AutoSize = ((bool)(resources.GetObject("stFind.AutoSize")));
			this.stFind.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stFind.Dock")));
			this.stFind.Enabled = ((bool)(resources.GetObject("stFind.Enabled")));
			this.stFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stFind.Font = ((System.Drawing.Font)(resources.GetObject("stFind.Font")));
			this.stFind.Image = ((System.Drawing.Image)(resources.GetObject("stFind.Image")));
			this.stFind.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFind.ImageAlign")));
			this.stFind.ImageIndex = ((int)(resources.GetObject("stFind.ImageIndex")));
			this.stFind.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stFind.ImeMode")));
			this.stFind.Location = ((System.Drawing.Point)(resources.GetObject("stFind.Location")));
			this.stFind.Name = "stFind";
			this.stFind.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stFind.RightToLeft")));
			this.stFind.Size = ((System.Drawing.Size)(resources.GetObject("stFind.Size")));
			this.stFind.TabIndex = ((int)(resources.GetObject("stFind.TabIndex")));
			this.stFind.Text = resources.GetString("stFind.Text");
			this.stFind.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stFind.TextAlign")));
			this.toolTip.SetToolTip(this.stFind, resources.GetString("stFind.ToolTip"));
			this.stFind.Visible = ((bool)(resources.GetObject("stFind.Visible")));
			// 
			// xbtFindUp
			// 
			this.xbtFindUp.AccessibleDescription = resources.GetString("xbtFindUp.AccessibleDescription");
			this.xbtFindUp.AccessibleName = resources.GetString("xbtFindUp.AccessibleName");
			this.xbtFindUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFindUp.Anchor")));
			this.xbtFindUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFindUp.BackgroundImage")));
			this.xbtFindUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFindUp.Dock")));
			this.xbtFindUp.Enabled = ((bool)(resources.GetObject("xbtFindUp.Enabled")));
			this.xbtFindUp.Font = ((System.Drawing.Font)(resources.GetObject("xbtFindUp.Font")));
			this.xbtFindUp.Image = ((System.Drawing.Image)(resources.GetObject("xbtFindUp.Image")));
			this.xbtFindUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFindUp.ImageAlign")));
			this.xbtFindUp.ImageIndex = ((int)(resources.GetObject("xbtFindUp.ImageIndex")));
			this.xbtFindUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFindUp.ImeMode")));
			this.xbtFindUp.Location = ((System.Drawing.Point)(resources.GetObject("xbtFindUp.Location")));
			this.xbtFindUp.Name = "xbtFindUp";
			this.xbtFindUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFindUp.RightToLeft")));
			this.xbtFindUp.Size = ((System.Drawing.Size)(resources.GetObject("xbtFindUp.Size")));
			this.xbtFindUp.TabIndex = ((int)(resources.GetObject("xbtFindUp.TabIndex")));
			this.xbtFindUp.Text = resources.GetString("xbtFindUp.Text");
			this.xbtFindUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFindUp.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFindUp, resources.GetString("xbtFindUp.ToolTip"));
			this.xbtFindUp.Visible = ((bool)(resources.GetObject("xbtFindUp.Visible")));
			this.xbtFindUp.Click += new System.EventHandler(this.xbtFindUp_Click);
			// 
			// xbtFindDown
			// 
			this.xbtFindDown.AccessibleDescription = resources.GetString("xbtFindDown.AccessibleDescription");
			this.xbtFindDown.AccessibleName = resources.GetString("xbtFindDown.AccessibleName");
			this.xbtFindDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFindDown.Anchor")));
			this.xbtFindDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFindDown.BackgroundImage")));
			this.xbtFindDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFindDown.Dock")));
			this.xbtFindDown.Enabled = ((bool)(resources.GetObject("xbtFindDown.Enabled")));
			this.xbtFindDown.Font = ((System.Drawing.Font)(resources.GetObject("xbtFindDown.Font")));
			this.xbtFindDown.Image = ((System.Drawing.Image)(resources.GetObject("xbtFindDown.Image")));
			this.xbtFindDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFindDown.ImageAlign")));
			this.xbtFindDown.ImageIndex = ((int)(resources.GetObject("xbtFindDown.ImageIndex")));
			this.xbtFindDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFindDown.ImeMode")));
			this.xbtFindDown.Location = ((System.Drawing.Point)(resources.GetObject("xbtFindDown.Location")));
			this.xbtFindDown.Name = "xbtFindDown";
			this.xbtFindDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFindDown.RightToLeft")));
			this.xbtFindDown.Size = ((System.Drawing.Size)(resources.GetObject("xbtFindDown.Size")));
			this.xbtFindDown.TabIndex = ((int)(resources.GetObject("xbtFindDown.TabIndex")));
			this.xbtFindDown.Text = resources.GetString("xbtFindDown.Text");
			this.xbtFindDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFindDown.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFindDown, resources.GetString("xbtFindDown.ToolTip"));
			this.xbtFindDown.Visible = ((bool)(resources.GetObject("xbtFindDown.Visible")));
			this.xbtFindDown.Click += new System.EventHandler(this.xbtFindDown_Click);
			// 
			// xbtFirstHighlight
			// 
			this.xbtFirstHighlight.AccessibleDescription = resources.GetString("xbtFirstHighlight.AccessibleDescription");
			this.xbtFirstHighlight.AccessibleName = resources.GetString("xbtFirstHighlight.AccessibleName");
			this.xbtFirstHighlight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFirstHighlight.Anchor")));
			this.xbtFirstHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFirstHighlight.BackgroundImage")));
			this.xbtFirstHighlight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFirstHighlight.Dock")));
			this.xbtFirstHighlight.Enabled = ((bool)(resources.GetObject("xbtFirstHighlight.Enabled")));
			this.xbtFirstHighlight.Font = ((System.Drawing.Font)(resources.GetObject("xbtFirstHighlight.Font")));
			this.xbtFirstHighlight.Image = ((System.Drawing.Image)(resources.GetObject("xbtFirstHighlight.Image")));
			this.xbtFirstHighlight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFirstHighlight.ImageAlign")));
			this.xbtFirstHighlight.ImageIndex = ((int)(resources.GetObject("xbtFirstHighlight.ImageIndex")));
			this.xbtFirstHighlight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFirstHighlight.ImeMode")));
			this.xbtFirstHighlight.Location = ((System.Drawing.Point)(resources.GetObject("xbtFirstHighlight.Location")));
			this.xbtFirstHighlight.Name = "xbtFirstHighlight";
			this.xbtFirstHighlight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFirstHighlight.RightToLeft")));
			this.xbtFirstHighlight.Size = ((System.Drawing.Size)(resources.GetObject("xbtFirstHighlight.Size")));
			this.xbtFirstHighlight.TabIndex = ((int)(resources.GetObject("xbtFirstHighlight.TabIndex")));
			this.xbtFirstHighlight.Text = resources.GetString("xbtFirstHighlight.Text");
			this.xbtFirstHighlight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFirstHighlight.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFirstHighlight, resources.GetString("xbtFirstHighlight.ToolTip"));
			this.xbtFirstHighlight.Visible = ((bool)(resources.GetObject("xbtFirstHighlight.Visible")));
			this.xbtFirstHighlight.Click += new System.EventHandler(this.firstHighlight);
			// 
			// xbtPreviousHighlight
			// 
			this.xbtPreviousHighlight.AccessibleDescription = resources.GetString("xbtPreviousHighlight.AccessibleDescription");
			this.xbtPreviousHighlight.AccessibleName = resources.GetString("xbtPreviousHighlight.AccessibleName");
			this.xbtPreviousHighlight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtPreviousHighlight.Anchor")));
			this.xbtPreviousHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtPreviousHighlight.BackgroundImage")));
			this.xbtPreviousHighlight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtPreviousHighlight.Dock")));
			this.xbtPreviousHighlight.Enabled = ((bool)(resources.GetObject("xbtPreviousHighlight.Enabled")));
			this.xbtPreviousHighlight.Font = ((System.Drawing.Font)(resources.GetObject("xbtPreviousHighlight.Font")));
			this.xbtPreviousHighlight.Image = ((System.Drawing.Image)(resources.GetObject("xbtPreviousHighlight.Image")));
			this.xbtPreviousHighlight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtPreviousHighlight.ImageAlign")));
			this.xbtPreviousHighlight.ImageIndex = ((int)(resources.GetObject("xbtPreviousHighlight.ImageIndex")));
			this.xbtPreviousHighlight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtPreviousHighlight.ImeMode")));
			this.xbtPreviousHighlight.Location = ((System.Drawing.Point)(resources.GetObject("xbtPreviousHighlight.Location")));
			this.xbtPreviousHighlight.Name = "xbtPreviousHighlight";
			this.xbtPreviousHighlight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtPreviousHighlight.RightToLeft")));
			this.xbtPreviousHighlight.Size = ((System.Drawing.Size)(resources.GetObject("xbtPreviousHighlight.Size")));
			this.xbtPreviousHighlight.TabIndex = ((int)(resources.GetObject("xbtPreviousHighlight.TabIndex")));
			this.xbtPreviousHighlight.Text = resources.GetString("xbtPreviousHighlight.Text");
			this.xbtPreviousHighlight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtPreviousHighlight.TextAlign")));
			this.toolTip.SetToolTip(this.xbtPreviousHighlight, resources.GetString("xbtPreviousHighlight.ToolTip"));
			this.xbtPreviousHighlight.Visible = ((bool)(resources.GetObject("xbtPreviousHighlight.Visible")));
			this.xbtPreviousHighlight.Click += new System.EventHandler(this.previousHighlight);
			// 
			// xbtNextHightlight
			// 
			this.xbtNextHightlight.AccessibleDescription = resources.GetString("xbtNextHightlight.AccessibleDescription");
			this.xbtNextHightlight.AccessibleName = resources.GetString("xbtNextHightlight.AccessibleName");
			this.xbtNextHightlight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtNextHightlight.Anchor")));
			this.xbtNextHightlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtNextHightlight.BackgroundImage")));
			this.xbtNextHightlight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtNextHightlight.Dock")));
			this.xbtNextHightlight.Enabled = ((bool)(resources.GetObject("xbtNextHightlight.Enabled")));
			this.xbtNextHightlight.Font = ((System.Drawing.Font)(resources.GetObject("xbtNextHightlight.Font")));
			this.xbtNextHightlight.Image = ((System.Drawing.Image)(resources.GetObject("xbtNextHightlight.Image")));
			this.xbtNextHightlight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtNextHightlight.ImageAlign")));
			this.xbtNextHightlight.ImageIndex = ((int)(resources.GetObject("xbtNextHightlight.ImageIndex")));
			this.xbtNextHightlight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtNextHightlight.ImeMode")));
			this.xbtNextHightlight.Location = ((System.Drawing.Point)(resources.GetObject("xbtNextHightlight.Location")));
			this.xbtNextHightlight.Name = "xbtNextHightlight";
			this.xbtNextHightlight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtNextHightlight.RightToLeft")));
			this.xbtNextHightlight.Size = ((System.Drawing.Size)(resources.GetObject("xbtNextHightlight.Size")));
			this.xbtNextHightlight.TabIndex = ((int)(resources.GetObject("xbtNextHightlight.TabIndex")));
			this.xbtNextHightlight.Text = resources.GetString("xbtNextHightlight.Text");
			this.xbtNextHightlight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtNextHightlight.TextAlign")));
			this.toolTip.SetToolTip(this.xbtNextHightlight, resources.GetString("xbtNextHightlight.ToolTip"));
			this.xbtNextHightlight.Visible = ((bool)(resources.GetObject("xbtNextHightlight.Visible")));
			this.xbtNextHightlight.Click += new System.EventHandler(this.nextHighlight);
			// 
			// xbtLastHighlight
			// 
			this.xbtLastHighlight.AccessibleDescription = resources.GetString("xbtLastHighlight.AccessibleDescription");
			this.xbtLastHighlight.AccessibleName = resources.GetString("xbtLastHighlight.AccessibleName");
			this.xbtLastHighlight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtLastHighlight.Anchor")));
			this.xbtLastHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtLastHighlight.BackgroundImage")));
			this.xbtLastHighlight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtLastHighlight.Dock")));
			this.xbtLastHighlight.Enabled = ((bool)(resources.GetObject("xbtLastHighlight.Enabled")));
			this.xbtLastHighlight.Font = ((System.Drawing.Font)(resources.GetObject("xbtLastHighlight.Font")));
			this.xbtLastHighlight.Image = ((System.Drawing.Image)(resources.GetObject("xbtLastHighlight.Image")));
			this.xbtLastHighlight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtLastHighlight.ImageAlign")));
			this.xbtLastHighlight.ImageIndex = ((int)(resources.GetObject("xbtLastHighlight.ImageIndex")));
			this.xbtLastHighlight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtLastHighlight.ImeMode")));
			this.xbtLastHighlight.Location = ((System.Drawing.Point)(resources.GetObject("xbtLastHighlight.Location")));
			this.xbtLastHighlight.Name = "xbtLastHighlight";
			this.xbtLastHighlight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtLastHighlight.RightToLeft")));
			this.xbtLastHighlight.Size = ((System.Drawing.Size)(resources.GetObject("xbtLastHighlight.Size")));
			this.xbtLastHighlight.TabIndex = ((int)(resources.GetObject("xbtLastHighlight.TabIndex")));
			this.xbtLastHighlight.Text = resources.GetString("xbtLastHighlight.Text");
			this.xbtLastHighlight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtLastHighlight.TextAlign")));
			this.toolTip.SetToolTip(this.xbtLastHighlight, resources.GetString("xbtLastHighlight.ToolTip"));
			this.xbtLastHighlight.Visible = ((bool)(resources.GetObject("xbtLastHighlight.Visible")));
			this.xbtLastHighlight.Click += new System.EventHandler(this.lastHighlight);
			// 
			// plHotspots
			// 
			this.plHotspots.AccessibleDescription = resources.GetString("plHotspots.AccessibleDescription");
			this.plHotspots.AccessibleName = resources.GetString("plHotspots.AccessibleName");
			this.plHotspots.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plHotspots.Anchor")));
			this.plHotspots.AutoScroll = ((bool)(resources.GetObject("plHotspots.AutoScroll")));
			this.plHotspots.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plHotspots.AutoScrollMargin")));
			this.plHotspots.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plHotspots.AutoScrollMinSize")));
			this.plHotspots.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plHotspots.BackgroundImage")));
			this.plHotspots.Controls.Add(this.xbtHotspots);
			this.plHotspots.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plHotspots.Dock")));
			this.plHotspots.Enabled = ((bool)(resources.GetObject("plHotspots.Enabled")));
			this.plHotspots.Font = ((System.Drawing.Font)(resources.GetObject("plHotspots.Font")));
			this.plHotspots.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plHotspots.ImeMode")));
			this.plHotspots.Location = ((System.Drawing.Point)(resources.GetObject("plHotspots.Location")));
			this.plHotspots.Name = "plHotspots";
			this.plHotspots.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plHotspots.RightToLeft")));
			this.plHotspots.Size = ((System.Drawing.Size)(resources.GetObject("plHotspots.Size")));
			this.plHotspots.TabIndex = ((int)(resources.GetObject("plHotspots.TabIndex")));
			this.plHotspots.Text = resources.GetString("plHotspots.Text");
			this.toolTip.SetToolTip(this.plHotspots, resources.GetString("plHotspots.ToolTip"));
			this.plHotspots.Visible = ((bool)(resources.GetObject("plHotspots.Visible")));
			// 
			// xbtHotspots
			// 
			this.xbtHotspots.AccessibleDescription = resources.GetString("xbtHotspots.AccessibleDescription");
			this.xbtHotspots.AccessibleName = resources.GetString("xbtHotspots.AccessibleName");
			this.xbtHotspots.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtHotspots.Anchor")));
			this.xbtHotspots.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtHotspots.BackgroundImage")));
			this.xbtHotspots.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtHotspots.Dock")));
			this.xbtHotspots.Enabled = ((bool)(resources.GetObject("xbtHotspots.Enabled")));
			this.xbtHotspots.Font = ((System.Drawing.Font)(resources.GetObject("xbtHotspots.Font")));
			this.xbtHotspots.Image = ((System.Drawing.Image)(resources.GetObject("xbtHotspots.Image")));
			this.xbtHotspots.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtHotspots.ImageAlign")));
			this.xbtHotspots.ImageIndex = ((int)(resources.GetObject("xbtHotspots.ImageIndex")));
			this.xbtHotspots.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtHotspots.ImeMode")));
			this.xbtHotspots.Location = ((System.Drawing.Point)(resources.GetObject("xbtHotspots.Location")));
			this.xbtHotspots.Name = "xbtHotspots";
			this.xbtHotspots.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtHotspots.RightToLeft")));
			this.xbtHotspots.Size = ((System.Drawing.Size)(resources.GetObject("xbtHotspots.Size")));
			this.xbtHotspots.TabIndex = ((int)(resources.GetObject("xbtHotspots.TabIndex")));
			this.xbtHotspots.Text = resources.GetString("xbtHotspots.Text");
			this.xbtHotspots.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtHotspots.TextAlign")));
			this.toolTip.SetToolTip(this.xbtHotspots, resources.GetString("xbtHotspots.ToolTip"));
			this.xbtHotspots.Visible = ((bool)(resources.GetObject("xbtHotspots.Visible")));
			this.xbtHotspots.Click += new System.EventHandler(this.xbtHotspots_Click);
			// 
			// plTextmarks
			// 
			this.plTextmarks.AccessibleDescription = resources.GetString("plTextmarks.AccessibleDescription");
			this.plTextmarks.AccessibleName = resources.GetString("plTextmarks.AccessibleName");
			this.plTextmarks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plTextmarks.Anchor")));
			this.plTextmarks.AutoScroll = ((bool)(resources.GetObject("plTextmarks.AutoScroll")));
			this.plTextmarks.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plTextmarks.AutoScrollMargin")));
			this.plTextmarks.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plTextmarks.AutoScrollMinSize")));
			this.plTextmarks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plTextmarks.BackgroundImage")));
			this.plTextmarks.Controls.Add(this.xbtTextmarks);
			this.plTextmarks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plTextmarks.Dock")));
			this.plTextmarks.Enabled = ((bool)(resources.GetObject("plTextmarks.Enabled")));
			this.plTextmarks.Font = ((System.Drawing.Font)(resources.GetObject("plTextmarks.Font")));
			this.plTextmarks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plTextmarks.ImeMode")));
			this.plTextmarks.Location = ((System.Drawing.Point)(resources.GetObject("plTextmarks.Location")));
			this.plTextmarks.Name = "plTextmarks";
			this.plTextmarks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plTextmarks.RightToLeft")));
			this.plTextmarks.Size = ((System.Drawing.Size)(resources.GetObject("plTextmarks.Size")));
			this.plTextmarks.TabIndex = ((int)(resources.GetObject("plTextmarks.TabIndex")));
			this.plTextmarks.Text = resources.GetString("plTextmarks.Text");
			this.toolTip.SetToolTip(this.plTextmarks, resources.GetString("plTextmarks.ToolTip"));
			this.plTextmarks.Visible = ((bool)(resources.GetObject("plTextmarks.Visible")));
			// 
			// xbtTextmarks
			// 
			this.xbtTextmarks.AccessibleDescription = resources.GetString("xbtTextmarks.AccessibleDescription");
			this.xbtTextmarks.AccessibleName = resources.GetString("xbtTextmarks.AccessibleName");
			this.xbtTextmarks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtTextmarks.Anchor")));
			this.xbtTextmarks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtTextmarks.BackgroundImage")));
			this.xbtTextmarks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtTextmarks.Dock")));
			this.xbtTextmarks.Enabled = ((bool)(resources.GetObject("xbtTextmarks.Enabled")));
			this.xbtTextmarks.Font = ((System.Drawing.Font)(resources.GetObject("xbtTextmarks.Font")));
			this.xbtTextmarks.Image = ((System.Drawing.Image)(resources.GetObject("xbtTextmarks.Image")));
			this.xbtTextmarks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtTextmarks.ImageAlign")));
			this.xbtTextmarks.ImageIndex = ((int)(resources.GetObject("xbtTextmarks.ImageIndex")));
			this.xbtTextmarks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtTextmarks.ImeMode")));
			this.xbtTextmarks.Location = ((System.Drawing.Point)(resources.GetObject("xbtTextmarks.Location")));
			this.xbtTextmarks.Name = "xbtTextmarks";
			this.xbtTextmarks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtTextmarks.RightToLeft")));
			this.xbtTextmarks.Size = ((System.Drawing.Size)(resources.GetObject("xbtTextmarks.Size")));
			this.xbtTextmarks.TabIndex = ((int)(resources.GetObject("xbtTextmarks.TabIndex")));
			this.xbtTextmarks.Text = resources.GetString("xbtTextmarks.Text");
			this.xbtTextmarks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtTextmarks.TextAlign")));
			this.toolTip.SetToolTip(this.xbtTextmarks, resources.GetString("xbtTextmarks.ToolTip"));
			this.xbtTextmarks.Visible = ((bool)(resources.GetObject("xbtTextmarks.Visible")));
			this.xbtTextmarks.Click += new System.EventHandler(this.xbtTextmarks_Click);
			// 
			// plDocumentView
			// 
			this.plDocumentView.AccessibleDescription = resources.GetString("plDocumentView.AccessibleDescription");
			this.plDocumentView.AccessibleName = resources.GetString("plDocumentView.AccessibleName");
			this.plDocumentView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plDocumentView.Anchor")));
			this.plDocumentView.AutoScroll = ((bool)(resources.GetObject("plDocumentView.AutoScroll")));
			this.plDocumentView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plDocumentView.AutoScrollMargin")));
			this.plDocumentView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plDocumentView.AutoScrollMinSize")));
			this.plDocumentView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plDocumentView.BackgroundImage")));
			this.plDocumentView.Controls.Add(this.xbtDocumentView);
			this.plDocumentView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plDocumentView.Dock")));
			this.plDocumentView.Enabled = ((bool)(resources.GetObject("plDocumentView.Enabled")));
			this.plDocumentView.Font = ((System.Drawing.Font)(resources.GetObject("plDocumentView.Font")));
			this.plDocumentView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plDocumentView.ImeMode")));
			this.plDocumentView.Location = ((System.Drawing.Point)(resources.GetObject("plDocumentView.Location")));
			this.plDocumentView.Name = "plDocumentView";
			this.plDocumentView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plDocumentView.RightToLeft")));
			this.plDocumentView.Size = ((System.Drawing.Size)(resources.GetObject("plDocumentView.Size")));
			this.plDocumentView.TabIndex = ((int)(resources.GetObject("plDocumentView.TabIndex")));
			this.plDocumentView.Text = resources.GetString("plDocumentView.Text");
			this.toolTip.SetToolTip(this.plDocumentView, resources.GetString("plDocumentView.ToolTip"));
			this.plDocumentView.Visible = ((bool)(resources.GetObject("plDocumentView.Visible")));
			// 
			// xbtDocumentView
			// 
			this.xbtDocumentView.AccessibleDescription = resources.GetString("xbtDocumentView.AccessibleDescription");
			this.xbtDocumentView.AccessibleName = resources.GetString("xbtDocumentView.AccessibleName");
			this.xbtDocumentView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtDocumentView.Anchor")));
			this.xbtDocumentView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtDocumentView.BackgroundImage")));
			this.xbtDocumentView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtDocumentView.Dock")));
			this.xbtDocumentView.Enabled = ((bool)(resources.GetObject("xbtDocumentView.Enabled")));
			this.xbtDocumentView.Font = ((System.Drawing.Font)(resources.GetObject("xbtDocumentView.Font")));
			this.xbtDocumentView.Image = ((System.Drawing.Image)(resources.GetObject("xbtDocumentView.Image")));
			this.xbtDocumentView.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtDocumentView.ImageAlign")));
			this.xbtDocumentView.ImageIndex = ((int)(resources.GetObject("xbtDocumentView.ImageIndex")));
			this.xbtDocumentView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtDocumentView.ImeMode")));
			this.xbtDocumentView.Location = ((System.Drawing.Point)(resources.GetObject("xbtDocumentView.Location")));
			this.xbtDocumentView.Name = "xbtDocumentView";
			this.xbtDocumentView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtDocumentView.RightToLeft")));
			this.xbtDocumentView.Size = ((System.Drawing.Size)(resources.GetObject("xbtDocumentView.Size")));
			this.xbtDocumentView.TabIndex = ((int)(resources.GetObject("xbtDocumentView.TabIndex")));
			this.xbtDocumentView.Text = resources.GetString("xbtDocumentView.Text");
			this.xbtDocumentView.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtDocumentView.TextAlign")));
			this.toolTip.SetToolTip(this.xbtDocumentView, resources.GetString("xbtDocumentView.ToolTip"));
			this.xbtDocumentView.Visible = ((bool)(resources.GetObject("xbtDocumentView.Visible")));
			this.xbtDocumentView.Click += new System.EventHandler(this.xbtDocumentView_Click);
			// 
			// plTextualView
			// 
			this.plTextualView.AccessibleDescription = resources.GetString("plTextualView.AccessibleDescription");
			this.plTextualView.AccessibleName = resources.GetString("plTextualView.AccessibleName");
			this.plTextualView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plTextualView.Anchor")));
			this.plTextualView.AutoScroll = ((bool)(resources.GetObject("plTextualView.AutoScroll")));
			this.plTextualView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plTextualView.AutoScrollMargin")));
			this.plTextualView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plTextualView.AutoScrollMinSize")));
			this.plTextualView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plTextualView.BackgroundImage")));
			this.plTextualView.Controls.Add(this.xbtTextualView);
			this.plTextualView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plTextualView.Dock")));
			this.plTextualView.Enabled = ((bool)(resources.GetObject("plTextualView.Enabled")));
			this.plTextualView.Font = ((System.Drawing.Font)(resources.GetObject("plTextualView.Font")));
			this.plTextualView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plTextualView.ImeMode")));
			this.plTextualView.Location = ((System.Drawing.Point)(resources.GetObject("plTextualView.Location")));
			this.plTextualView.Name = "plTextualView";
			this.plTextualView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plTextualView.RightToLeft")));
			this.plTextualView.Size = ((System.Drawing.Size)(resources.GetObject("plTextualView.Size")));
			this.plTextualView.TabIndex = ((int)(resources.GetObject("plTextualView.TabIndex")));
			this.plTextualView.Text = resources.GetString("plTextualView.Text");
			this.toolTip.SetToolTip(this.plTextualView, resources.GetString("plTextualView.ToolTip"));
			this.plTextualView.Visible = ((bool)(resources.GetObject("plTextualView.Visible")));
			// 
			// xbtTextualView
			// 
			this.xbtTextualView.AccessibleDescription = resources.GetString("xbtTextualView.AccessibleDescription");
			this.xbtTextualView.AccessibleName = resources.GetString("xbtTextualView.AccessibleName");
			this.xbtTextualView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtTextualView.Anchor")));
			this.xbtTextualView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtTextualView.BackgroundImage")));
			this.xbtTextualView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtTextualView.Dock")));
			this.xbtTextualView.Enabled = ((bool)(resources.GetObject("xbtTextualView.Enabled")));
			this.xbtTextualView.Font = ((System.Drawing.Font)(resources.GetObject("xbtTextualView.Font")));
			this.xbtTextualView.Image = ((System.Drawing.Image)(resources.GetObject("xbtTextualView.Image")));
			this.xbtTextualView.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtTextualView.ImageAlign")));
			this.xbtTextualView.ImageIndex = ((int)(resources.GetObject("xbtTextualView.ImageIndex")));
			this.xbtTextualView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtTextualView.ImeMode")));
			this.xbtTextualView.Location = ((System.Drawing.Point)(resources.GetObject("xbtTextualView.Location")));
			this.xbtTextualView.Name = "xbtTextualView";
			this.xbtTextualView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtTextualView.RightToLeft")));
			this.xbtTextualView.Size = ((System.Drawing.Size)(resources.GetObject("xbtTextualView.Size")));
			this.xbtTextualView.TabIndex = ((int)(resources.GetObject("xbtTextualView.TabIndex")));
			this.xbtTextualView.Text = resources.GetString("xbtTextualView.Text");
			this.xbtTextualView.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtTextualView.TextAlign")));
			this.toolTip.SetToolTip(this.xbtTextualView, resources.GetString("xbtTextualView.ToolTip"));
			this.xbtTextualView.Visible = ((bool)(resources.GetObject("xbtTextualView.Visible")));
			this.xbtTextualView.Click += new System.EventHandler(this.xbtTextualView_Click);
			// 
			// plFullScreen
			// 
			this.plFullScreen.AccessibleDescription = resources.GetString("plFullScreen.AccessibleDescription");
			this.plFullScreen.AccessibleName = resources.GetString("plFullScreen.AccessibleName");
			this.plFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plFullScreen.Anchor")));
			this.plFullScreen.AutoScroll = ((bool)(resources.GetObject("plFullScreen.AutoScroll")));
			this.plFullScreen.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plFullScreen.AutoScrollMargin")));
			this.plFullScreen.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plFullScreen.AutoScrollMinSize")));
			this.plFullScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plFullScreen.BackgroundImage")));
			this.plFullScreen.Controls.Add(this.xbtFullScreen);
			this.plFullScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plFullScreen.Dock")));
			this.plFullScreen.Enabled = ((bool)(resources.GetObject("plFullScreen.Enabled")));
			this.plFullScreen.Font = ((System.Drawing.Font)(resources.GetObject("plFullScreen.Font")));
			this.plFullScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plFullScreen.ImeMode")));
			this.plFullScreen.Location = ((System.Drawing.Point)(resources.GetObject("plFullScreen.Location")));
			this.plFullScreen.Name = "plFullScreen";
			this.plFullScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plFullScreen.RightToLeft")));
			this.plFullScreen.Size = ((System.Drawing.Size)(resources.GetObject("plFullScreen.Size")));
			this.plFullScreen.TabIndex = ((int)(resources.GetObject("plFullScreen.TabIndex")));
			this.plFullScreen.Text = resources.GetString("plFullScreen.Text");
			this.toolTip.SetToolTip(this.plFullScreen, resources.GetString("plFullScreen.ToolTip"));
			this.plFullScreen.Visible = ((bool)(resources.GetObject("plFullScreen.Visible")));
			// 
			// xbtFullScreen
			// 
			this.xbtFullScreen.AccessibleDescription = resources.GetString("xbtFullScreen.AccessibleDescription");
			this.xbtFullScreen.AccessibleName = resources.GetString("xbtFullScreen.AccessibleName");
			this.xbtFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtFullScreen.Anchor")));
			this.xbtFullScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtFullScreen.BackgroundImage")));
			this.xbtFullScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtFullScreen.Dock")));
			this.xbtFullScreen.Enabled = ((bool)(resources.GetObject("xbtFullScreen.Enabled")));
			this.xbtFullScreen.Font = ((System.Drawing.Font)(resources.GetObject("xbtFullScreen.Font")));
			this.xbtFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("xbtFullScreen.Image")));
			this.xbtFullScreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFullScreen.ImageAlign")));
			this.xbtFullScreen.ImageIndex = ((int)(resources.GetObject("xbtFullScreen.ImageIndex")));
			this.xbtFullScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtFullScreen.ImeMode")));
			this.xbtFullScreen.Location = ((System.Drawing.Point)(resources.GetObject("xbtFullScreen.Location")));
			this.xbtFullScreen.Name = "xbtFullScreen";
			this.xbtFullScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtFullScreen.RightToLeft")));
			this.xbtFullScreen.Size = ((System.Drawing.Size)(resources.GetObject("xbtFullScreen.Size")));
			this.xbtFullScreen.TabIndex = ((int)(resources.GetObject("xbtFullScreen.TabIndex")));
			this.xbtFullScreen.Text = resources.GetString("xbtFullScreen.Text");
			this.xbtFullScreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtFullScreen.TextAlign")));
			this.toolTip.SetToolTip(this.xbtFullScreen, resources.GetString("xbtFullScreen.ToolTip"));
			this.xbtFullScreen.Visible = ((bool)(resources.GetObject("xbtFullScreen.Visible")));
			this.xbtFullScreen.Click += new System.EventHandler(this.xbtFullScreen_Click);
			// 
			// plSmallScreen
			// 
			this.plSmallScreen.AccessibleDescription = resources.GetString("plSmallScreen.AccessibleDescription");
			this.plSmallScreen.AccessibleName = resources.GetString("plSmallScreen.AccessibleName");
			this.plSmallScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("plSmallScreen.Anchor")));
			this.plSmallScreen.AutoScroll = ((bool)(resources.GetObject("plSmallScreen.AutoScroll")));
			this.plSmallScreen.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("plSmallScreen.AutoScrollMargin")));
			this.plSmallScreen.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("plSmallScreen.AutoScrollMinSize")));
			this.plSmallScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("plSmallScreen.BackgroundImage")));
			this.plSmallScreen.Controls.Add(this.xbtSmallScreen);
			this.plSmallScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plSmallScreen.Dock")));
			this.plSmallScreen.Enabled = ((bool)(resources.GetObject("plSmallScreen.Enabled")));
			this.plSmallScreen.Font = ((System.Drawing.Font)(resources.GetObject("plSmallScreen.Font")));
			this.plSmallScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plSmallScreen.ImeMode")));
			this.plSmallScreen.Location = ((System.Drawing.Point)(resources.GetObject("plSmallScreen.Location")));
			this.plSmallScreen.Name = "plSmallScreen";
			this.plSmallScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plSmallScreen.RightToLeft")));
			this.plSmallScreen.Size = ((System.Drawing.Size)(resources.GetObject("plSmallScreen.Size")));
			this.plSmallScreen.TabIndex = ((int)(resources.GetObject("plSmallScreen.TabIndex")));
			this.plSmallScreen.Text = resources.GetString("plSmallScreen.Text");
			this.toolTip.SetToolTip(this.plSmallScreen, resources.GetString("plSmallScreen.ToolTip"));
			this.plSmallScreen.Visible = ((bool)(resources.GetObject("plSmallScreen.Visible")));
			// 
			// xbtSmallScreen
			// 
			this.xbtSmallScreen.AccessibleDescription = resources.GetString("xbtSmallScreen.AccessibleDescription");
			this.xbtSmallScreen.AccessibleName = resources.GetString("xbtSmallScreen.AccessibleName");
			this.xbtSmallScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("xbtSmallScreen.Anchor")));
			this.xbtSmallScreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xbtSmallScreen.BackgroundImage")));
			this.xbtSmallScreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("xbtSmallScreen.Dock")));
			this.xbtSmallScreen.Enabled = ((bool)(resources.GetObject("xbtSmallScreen.Enabled")));
			this.xbtSmallScreen.Font = ((System.Drawing.Font)(resources.GetObject("xbtSmallScreen.Font")));
			this.xbtSmallScreen.Image = ((System.Drawing.Image)(resources.GetObject("xbtSmallScreen.Image")));
			this.xbtSmallScreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtSmallScreen.ImageAlign")));
			this.xbtSmallScreen.ImageIndex = ((int)(resources.GetObject("xbtSmallScreen.ImageIndex")));
			this.xbtSmallScreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("xbtSmallScreen.ImeMode")));
			this.xbtSmallScreen.Location = ((System.Drawing.Point)(resources.GetObject("xbtSmallScreen.Location")));
			this.xbtSmallScreen.Name = "xbtSmallScreen";
			this.xbtSmallScreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("xbtSmallScreen.RightToLeft")));
			this.xbtSmallScreen.Size = ((System.Drawing.Size)(resources.GetObject("xbtSmallScreen.Size")));
			this.xbtSmallScreen.TabIndex = ((int)(resources.GetObject("xbtSmallScreen.TabIndex")));
			this.xbtSmallScreen.Text = resources.GetString("xbtSmallScreen.Text");
			this.xbtSmallScreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("xbtSmallScreen.TextAlign")));
			this.toolTip.SetToolTip(this.xbtSmallScreen, resources.GetString("xbtSmallScreen.ToolTip"));
			this.xbtSmallScreen.Visible = ((bool)(resources.GetObject("xbtSmallScreen.Visible")));
			this.xbtSmallScreen.Click += new System.EventHandler(this.xbtSmallScreen_Click);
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
			this.plViewer.Controls.Add(this.viewerWrappedOcx);
			this.plViewer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("plViewer.Dock")));
			this.plViewer.Enabled = ((bool)(resources.GetObject("plViewer.Enabled")));
			this.plViewer.Font = ((System.Drawing.Font)(resources.GetObject("plViewer.Font")));
			this.plViewer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("plViewer.ImeMode")));
			this.plViewer.Location = ((System.Drawing.Point)(resources.GetObject("plViewer.Location")));
			this.plViewer.Name = "plViewer";
			this.plViewer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("plViewer.RightToLeft")));
			this.plViewer.Size = ((System.Drawing.Size)(resources.GetObject("plViewer.Size")));
			this.plViewer.TabIndex = ((int)(resources.GetObject("plViewer.TabIndex")));
			this.plViewer.Text = resources.GetString("plViewer.Text");
			this.toolTip.SetToolTip(this.plViewer, resources.GetString("plViewer.ToolTip"));
			this.plViewer.Visible = ((bool)(resources.GetObject("plViewer.Visible")));
			// 
			// ViewerControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.plViewer);
			this.Controls.Add(this.plActions);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ViewerControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.SystemColorsChanged += new System.EventHandler(this.ViewerControl_SystemColorsChanged);
			this.Load += new System.EventHandler(this.viewerWrappedOcx_Load);
			this.SizeChanged += new System.EventHandler(this.ViewerControl_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.viewerWrappedOcx)).EndInit();
			this.plActions.ResumeLayout(false);
			this.plViewAndNavigate.ResumeLayout(false);
			this.plZoom.ResumeLayout(false);
			this.plHighlights.ResumeLayout(false);
			this.plHotspots.ResumeLayout(false);
			this.plTextmarks.ResumeLayout(false);
			this.plDocumentView.ResumeLayout(false);
			this.plTextualView.ResumeLayout(false);
			this.plFullScreen.ResumeLayout(false);
			this.plSmallScreen.ResumeLayout(false);
			this.plViewer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion  // Designer generated code

    #region Properties
    /// <summary>
    /// Sets the text marks.
    /// </summary>
    /// <value>text marks</value>
    public string TextMarks
    {
      // The string is stored regardless of mode. The viewer is updated at once only when text
      // marks are the active mode.
      set
      {
        textMarks = value;
        if (highlighting == HighlightMode.TextMarks)
          viewerWrappedOcx.ShowHighlights(textMarks);
      }
    }

    /// <summary>
    /// Sets the hot spots.
    /// </summary>
    /// <value>hot spots</value>
    public string HotSpots
    {
      // Same rule as TextMarks: the string is stored always, and the viewer is updated only while
      // hot spots are active.
      set
      {
        hotSpots = value;
        if (highlighting == HighlightMode.HotSpots)
          viewerWrappedOcx.ShowHighlights(hotSpots);
      }
    }

    /// <summary>
    /// Gets or sets the name of the file to display.
    /// </summary>
    /// <value>the file name</value>
    public string FileName
    {
      get
      {
        return fileName;
      }
      set
      {
        // An empty string is ignored and the current file stays displayed. A null value reaches
        // File.Exists, which returns false for null, so it throws FileNotFoundException.
        if (value == string.Empty)
          return;

        if (!File.Exists(value))
        {
          throw new FileNotFoundException();
        }

        // A failed license check throws a plain Exception carrying a fixed message string. In that
        // case neither fileName nor the viewer is touched.
        if (!License.Check())
          throw new Exception("E92F71ED-8009-432b-98C7-8E6F5DE9CF31");

        fileName = value;
        // The file must be shown first. highlightText then applies the stored highlights to the
        // new content, and switchGuiMode reads the viewer's ViewingType after the load to choose
        // the panels.
        internalErrorCode = viewerWrappedOcx.ShowFile(fileName);
        highlightText();
        switchGuiMode();
      }
    }
    private string fileName = string.Empty;
    
    /// <summary>
    /// Gets the internal error code.
    /// </summary>
    /// <value>the last error code</value>
    public int InternalErrorCode
    {
      get
      {
        return internalErrorCode;
      }
    }

    /// <summary>
    /// Gets or sets the preview enabled status.
    /// </summary>
    /// <value> If set to <c>true</c> the preview is enabled; otherwise, the preview will be disabled</value>
    public bool PreviewEnabled
    {
      get
      {
        // Reads the viewer's own window mode rather than the previewing field. The setter below
        // likewise writes the viewer directly and leaves previewing unchanged.
        if (viewerWrappedOcx.WindowMode == WindowMode.WindowModePreview)
        {
          return true;
        }
        return false;
      }
      set
      {
        if(value)
        {
          viewerWrappedOcx.WindowMode = WindowMode.WindowModePreview;
        } 
        else
        {
          viewerWrappedOcx.WindowMode = WindowMode.WindowModeNormal;
        }
      }
    }

    /// <summary>
    /// Gets or sets the highlighting mode.
    /// </summary>
    /// <value>the highlighting mode</value>
    public HighlightMode Highlighting
    {
      get
      {
        return highlighting;
      }
      set
      {
        // The new value is stored first. switchHighlightMode is then called with sendEvent false,
        // so setting the mode from code refreshes the viewer without raising
        // OnHighlightModeChangedEventHandler; only the toolbar buttons raise it.
        highlighting = value;
        if (highlighting == HighlightMode.HotSpots)
        {
          switchHighlightMode(false, false);
        }
        else if (highlighting == HighlightMode.TextMarks)
        {
          switchHighlightMode(true, false);
        }
      }
    }

    /// <summary>
    /// Gets or sets the preview mode.
    /// </summary>
    /// <value>the preview mode</value>
    public PreviewMode Previewing
    {
      get
      {
        return previewing;
      }
      set
      {
        // Only the field is stored. The viewer's window mode is not changed here. switchGuiMode
        // uses this value to pick the view toggle button on the next load, and switchViewmode
        // flips from it.
        previewing = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether PDF files should be rendered with Adobe Acrobat.
    /// </summary>
    /// <value><c>true</c> if adobe should be used; otherwise, <c>false</c></value>
    public bool AdobeForPdf
    {
      get
      {
        return adobeForPdf;
      }
      set
      {
        adobeForPdf = value;
        // When a file is loaded, it is shown again so the renderer choice takes effect, and then
        // the highlights and toolbar are refreshed. The error code from this reload is discarded.
        viewerWrappedOcx.UsePdfOcx = value;
        if(fileName != string.Empty)
        {
          viewerWrappedOcx.ShowFile(fileName);
          highlightText();
          switchGuiMode();
        }
      }
    }
    #endregion // Properties

    #region Methoden

    /// <summary>
    /// Clears the currently displayed file.
    /// </summary>
    public void Clear()
    {
      // Passes an empty name to the viewer but keeps fileName. A later AdobeForPdf change
      // therefore reloads the previously set file.
      viewerWrappedOcx.ShowFile("");
    }

    /// <summary>
    /// Gets or sets the highlight colors.
    /// </summary>
    /// <value>the highlight colors</value>
    public string HighlightColors
    {
      get
      {
        return viewerWrappedOcx.HighlightColors;
      }
      set
      {
        // Pass-through to the viewer. The viewer's OnSetHighlights event is what raises
        // OnHighlightColorsChangedEventHandler, not this setter.
        viewerWrappedOcx.HighlightColors = value;
      }
    }

    #region GUI-Stuff
    /// <summary>
    /// Wired to xbtFitVertical in InitializeComponent. It selects the viewer's whole-window fit
    /// mode.
    /// </summary>
    private void fitInWindow(object sender, System.EventArgs e)
		{
			viewerWrappedOcx.FitMode = FitMode.FitModeWindow;
		}

		/// <summary>
		/// Wired to xbtFitHorizontal. It fits the page to the viewer width.
		/// </summary>
		private void fitWindowWidth(object sender, System.EventArgs e)
		{
			viewerWrappedOcx.FitMode = FitMode.FitModeWidth;
		}

		/// <summary>
		/// Wired to xbtFitWindow. It fits the page to the viewer height.
		/// </summary>
		private void fitWindowHeight(object sender, System.EventArgs e)
		{
			viewerWrappedOcx.FitMode = FitMode.FitModeHeight;
		}

		private void zoomIn(object sender, System.EventArgs e)
		{
			zoomIn();
		}

		private void zoomIn()
		{
			viewerWrappedOcx.ZoomIn();
		}

		private void zoomOut(object sender, System.EventArgs e)
		{
			zoomOut();
		}

		private void zoomOut()
		{
			viewerWrappedOcx.ZoomOut();
		}

		private void rotate(object sender, System.EventArgs e)
		{
			rotate();
		}

		/// <summary>
		/// Each call advances the rotation one step through the cycle none, 90, 180, 270, none. For
		/// example, a page at Rotation180 becomes Rotation270. Any other rotation value matches no
		/// case and is left unchanged.
		/// </summary>
		private void rotate()
		{
			switch (viewerWrappedOcx.PageRotation)
			{
				case PageRotation.RotationNone:
					viewerWrappedOcx.RotatePage(PageRotation.Rotation90);
					break;
				case PageRotation.Rotation90:
					viewerWrappedOcx.RotatePage(PageRotation.Rotation180);
					break;
				case PageRotation.Rotation180:
					viewerWrappedOcx.RotatePage(PageRotation.Rotation270);
					break;
				case PageRotation.Rotation270:
					viewerWrappedOcx.RotatePage(PageRotation.RotationNone);
					break;
			}
		}

    /// <summary>
    /// The four highlight navigation handlers are wired to the first, previous, next and last
    /// highlight buttons. They work on whichever highlight string was last sent to the viewer.
    /// </summary>
    private void firstHighlight(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.GotoFirstHighlight();
    }

    private void previousHighlight(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.GotoPreviousHighlight();
    }

    private void nextHighlight(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.GotoNextHighlight();
    }

    private void lastHighlight(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.GotoLastHighlight();
    }

    /// <summary>
    /// Suspending the layout lets both panel visibility changes apply in one layout pass. After
    /// this click the hot-spots button is visible, so the shown button always offers the other
    /// mode. sendEvent true notifies subscribers.
    /// </summary>
    private void xbtTextmarks_Click(object sender, System.EventArgs e)
    {
      plActions.SuspendLayout();
      plTextmarks.Visible = false;
      plHotspots.Visible = true;
      switchHighlightMode(true, true);
      plActions.ResumeLayout();
    }

    /// <summary>
    /// Mirror of xbtTextmarks_Click. It switches to hot spots and then shows the text-marks button
    /// instead.
    /// </summary>
    private void xbtHotspots_Click(object sender, System.EventArgs e)
    {
      plActions.SuspendLayout();
      plTextmarks.Visible = true;
      plHotspots.Visible = false;
      switchHighlightMode(false, true);
      plActions.ResumeLayout();
    }

    #region switching highlight-mode
    public event HighlightModeChangedEventHandler OnHighlightModeChangedEventHandler
    {
      add
      {
        myHighlightModeChangedEventHandler += value;
      }
      remove
      {
        myHighlightModeChangedEventHandler -= value;
      }
    }

    /// <summary>
    /// Sets the mode, pushes the matching highlight string to the viewer, and raises the
    /// mode-changed event only when sendEvent is true and a handler is attached. The event args
    /// carry the new mode.
    /// </summary>
    private void switchHighlightMode(bool textmarks, bool sendEvent)
    {
      if (textmarks)
      {
        this.highlighting = HighlightMode.TextMarks;
      }
      else
      {
        this.highlighting = HighlightMode.HotSpots;
      }
      highlightText();
	    
      if(sendEvent)
      {
        if (myHighlightModeChangedEventHandler != null)
        {
          HighlightModeChangedEventArgs e = new HighlightModeChangedEventArgs(this.highlighting);
          myHighlightModeChangedEventHandler(this, e);
        }
      }
    }


    private void highlightText()
    {
      
      // Any mode other than TextMarks sends the hot-spots string.
      if (highlighting == HighlightMode.TextMarks)
        viewerWrappedOcx.ShowHighlights(textMarks);
      else
        viewerWrappedOcx.ShowHighlights(hotSpots);
    }
    #endregion // switching highlight-mode

    #region startAssignedApp
    public event StartAssignedAppEventHandler OnStartAssignedAppHandler
    {
      add
      {
        myStartAssignedAppEventHandler += value;
      }
      remove
      {
        myStartAssignedAppEventHandler -= value;
      }
    }

    /// <summary>
    /// Raised from the context menu item. The control launches nothing itself; what happens is left
    /// entirely to subscribers.
    /// </summary>
    private void startAssignedApp()
    {
      if (myStartAssignedAppEventHandler != null)
      {
        System.EventArgs e = new System.EventArgs();
        myStartAssignedAppEventHandler(this, e);
      }
    }

    private void xbtStartAssignedApp_Click(object sender, System.EventArgs e)
    {
      startAssignedApp();
    }
    #endregion // startAssignedApp	

    /// <summary>
    /// Runs on Load. It sets the viewer's OEM key, then initGui applies the highlight mode without
    /// raising an event. The toolbar stays hidden until switchGuiMode shows it on the first file
    /// load.
    /// </summary>
    private void viewerWrappedOcx_Load(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SetOemKey("YOUR-OEM-KEY");
      initGui();
		    
      // initially, set plActions Panel invisible
      plActions.Visible = false;
    }

    public bool PreFilterMessage(ref Message m)
    {
      // The filter sees every queued message of the application's UI thread. Returning true
      // swallows the message, so nothing is consumed unless focus is inside the viewer. Branch
      // order matters: Shift+F3 must be tested before plain F3, because the plain F3 test ignores
      // modifiers.
      if (!viewerWrappedOcx.ContainsFocus)
        return false;

      // STRG + A: Select all
      if (keyPressed(m, Keys.A) && modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.SelectAll();
        return true;
      }

      // STRG + C:
      else if (keyPressed(m, Keys.C) && modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.CopySelectedTextToClipboard();
        return true;
      }
      else if (keyPressed(m, Keys.Insert) && modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.CopySelectedTextToClipboard();
        return true;
      }

      // STRG + F:
      else if (keyPressed(m, Keys.F) && modifierPressed(Keys.Control))
      {
        showFindDialog();
        return true;
      }

      // F3 + SHIFT: Search for previous match
      else if (keyPressed(m, Keys.F3) && modifierPressed(Keys.Shift))
      {
        viewerWrappedOcx.SearchPrevious();
        return true;
      }

      // F3: Search for next match
      else if (keyPressed(m, Keys.F3))
      {
        // Reached only when Shift is not held. Control+F3 also lands here and searches forward.
        viewerWrappedOcx.SearchNext();
        return true;
      }

      // Up: Scroll up
      else if (keyPressed(m, Keys.Up) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        // The arrow, keypad and highlight shortcuts are skipped when Shift or Control is held, so
        // those combinations pass through unhandled.
        viewerWrappedOcx.ScrollUp();
        return true;
      }

      // Down: Scroll down
      else if (keyPressed(m, Keys.Down) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.ScrollDown();
        return true;
      }

      // Left: Scroll left
      else if (keyPressed(m, Keys.Left) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.ScrollLeft();
        return true;
      }

      // Right: Scroll right
      else if (keyPressed(m, Keys.Right) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.ScrollRight();
        return true;
      }
				
      // +: ZoomIn
      else if (keyPressed(m, Keys.Add) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {	
        // Keys.Add, Subtract, Multiply and Divide are the numeric keypad keys. Plus and minus on
        // the main keyboard are not handled here.
        viewerWrappedOcx.ZoomIn();
        return true;
      }

      // -: ZoomOut
      else if (keyPressed(m, Keys.Subtract) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.ZoomOut();
        return true;
      }

      // *: Next highlight
      else if (keyPressed(m, Keys.Multiply) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.GotoNextHighlight();
        return true;
      }

      // /: Previous highlight
      else if (keyPressed(m, Keys.Divide) && !modifierPressed(Keys.Shift) && !modifierPressed(Keys.Control))
      {
        viewerWrappedOcx.GotoPreviousHighlight();
        return true;
      }
      else 
      { 
        return false;
      }
    }

    bool keyPressed(Message m, Keys key)
    {
      // The low 16 bits of WParam hold the virtual-key code. For example, a WParam of 0x41 gives
      // Keys.A. Only WM_KEYDOWN counts, so key-up messages and Alt combinations sent as
      // WM_SYSKEYDOWN never match.
      Keys k = (Keys)((int)m.WParam & 0xffff);
      if (m.Msg == WM_KEYDOWN && k == key)
        return true;
      else
        return false;
    }

    bool modifierPressed(Keys key)
    {
      // Reads Control.ModifierKeys, the live keyboard state at filtering time, rather than
      // anything carried in the message.
      if ((ModifierKeys & key) != 0)
        return true;
      else
        return false;
    }

    const int WM_KEYDOWN = 0x100;
    const int WM_KEYUP = 0x101;

    /// <summary>
    /// Reapplies the current highlight mode to the viewer without raising an event. It runs on Load
    /// and whenever system colors change.
    /// </summary>
    private void initGui()
    {
      if (highlighting == HighlightMode.TextMarks)
        switchHighlightMode(true, false);
      else
        switchHighlightMode(false, false);
    }

    private void viewerWrappedOcx_OnShowContextMenu(object sender, System.EventArgs e)
    {
      // The viewer only signals that a menu is wanted. The menu is placed at the mouse cursor,
      // converted to this control's coordinates.
      ctmViewerControl.Show(this, PointToClient(MousePosition));
    }
    #endregion // GUI-Stuff

    #region ContextMenu
    private void miCopy_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.CopySelectedTextToClipboard();
    }

    private void miSelectAll_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SelectAll();
    }

    private void miFind_Click(object sender, System.EventArgs e)
    {
      showFindDialog();
    }

    private void miFindNext_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SearchNext();
    }

    private void miFindPrevious_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SearchPrevious();
    }

    private void miPrint_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.ShowPrintDialog();
    }

    private void miHighlights_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.ShowHighlightsDialog();
    }
    #endregion // ContextMenu

    #region switch GUI-mode
    void switchGuiMode()
    { 
      // The first load makes the toolbar visible. Zoom is shown by default and hidden again only
      // for PDF files when Adobe rendering is on. A viewing type that matches no case leaves the
      // other panels as the previous file set them.
      base.SuspendLayout();
      if(!plActions.Visible)
        plActions.Visible = true;
      plZoom.Visible = true;

      ViewingType currentViewingType = viewerWrappedOcx.ViewingType;
      
      switch (currentViewingType)
      {
        case ViewingType.ViewingTypeCairo:
          // In each case the view toggle shows the button for the other mode: TextViewer shows the
          // document-view button, and InternalViewer shows the textual-view button.
          if(previewing == PreviewMode.TextViewer)
          {
            plTextualView.Visible = false;
            plDocumentView.Visible = true;
          }
          else 
          {
            plTextualView.Visible = true;
            plDocumentView.Visible = false;
          }
          // Cairo documents get no text selection, search or highlight features. These menu items
          // and panels are hidden, and the page navigation panel is shown instead.
          miCopy.Visible = miSelectAll.Visible = miFind.Visible = miFindNext.Visible = miFindPrevious.Visible = miHighlights.Visible = miSeparator0.Visible = miSeparator1.Visible = plHighlights.Visible = false;
          plViewAndNavigate.Visible = true;
          plTextmarks.Visible = plHotspots.Visible = false;
	
          // For example, a CairoPageCount of 5 shows the navigator with the range 1 to 5, starting
          // at page 1. A count of 1 hides the navigator and detaches its page handler.
          if(viewerWrappedOcx.CairoPageCount > 1)
          {
            // Removed first, so a second multi-page document does not join the handler twice.
            navigationControl.OnValueChanged -= new NavigationControl.ValueChanged(navigationControl_OnValueChanged);
            navigationControl.OnValueChanged += new NavigationControl.ValueChanged(navigationControl_OnValueChanged);
            navigationControl.Visible = true;
            navigationControl.CurrentValue = 1;
            navigationControl.MaxValue = viewerWrappedOcx.CairoPageCount;
          }
          else
          {
            navigationControl.OnValueChanged -= new NavigationControl.ValueChanged(navigationControl_OnValueChanged);
            navigationControl.Visible = false;
          }
          break;

        case ViewingType.ViewingTypeOutsideIn:
          if(previewing == PreviewMode.TextViewer)
          {
            plTextualView.Visible = false;
            plDocumentView.Visible = true;
          }
          else 
          {
            plTextualView.Visible = true;
            plDocumentView.Visible = false;
          }
          // OutsideIn documents enable every text feature and hide page navigation. The highlight
          // toggle offers the inactive mode: with text marks active, the hot-spots button is
          // shown.
          miCopy.Visible = miSelectAll.Visible = miFind.Visible = miFindNext.Visible = miFindPrevious.Visible = miHighlights.Visible = miSeparator0.Visible = miSeparator1.Visible = plHighlights.Visible = true;
          plViewAndNavigate.Visible = false;
		
          if(highlighting == HighlightMode.TextMarks)
          {
            plHotspots.Visible = true;
            plTextmarks.Visible = false;
          }
          else 
          {
            plHotspots.Visible = false;
            plTextmarks.Visible = true;
          }
          break;

        case ViewingType.ViewingTypePdf:
          if(previewing == PreviewMode.TextViewer)
          {
            plTextualView.Visible = false;
            plDocumentView.Visible = true;
          }
          else 
          {
            plTextualView.Visible = true;
            plDocumentView.Visible = false;
          }
          // With Adobe rendering, the highlight toggles and zoom panel are hidden. Otherwise the
          // toggles keep whatever visibility they had before.
          if (adobeForPdf)
            plTextmarks.Visible = plHotspots.Visible = plZoom.Visible = false;
          miCopy.Visible = miSelectAll.Visible = miFind.Visible = miFindNext.Visible = miFindPrevious.Visible = miHighlights.Visible = miSeparator0.Visible = miSeparator1.Visible = plHighlights.Visible = false;
          plViewAndNavigate.Visible = false;
          break;
      }
      base.ResumeLayout();
    }
    #endregion // switch GUI-mode
    #region navigationControl-events
    private void navigationControl_OnValueChanged(object sender, ValueChangedEventArgs e)
    {
      // Shows the page number chosen in the navigator, which ranges from 1 to the page count set
      // in switchGuiMode.
      viewerWrappedOcx.ShowCairoPage(e.CurrentValue);
    }
    #endregion // navigationControl-events

    private void viewerWrappedOcx_OnReadAheadDone(object sender, System.EventArgs e)
    {
      // The viewer's event args are dropped. Subscribers get a parameterless callback.
      if (myOnReadAheadDone != null)
      {
        myOnReadAheadDone();
      }
    }

    public event ReadAheadDone OnReadAheadDone
    {
      add
      {
        myOnReadAheadDone += value;
      }
      remove
      {
        myOnReadAheadDone -= value;
      }
    }

    private void viewerWrappedOcx_OnCairoImageLoaded(object sender, AxJalreRia._DBDEViewerEvents_OnCairoImageLoadedEvent e)
    {
      // Same forwarding as read-ahead: the Cairo image event args are not passed on.
      if (myOnCairoImageLoaded != null)
      {
        myOnCairoImageLoaded();
      }
    }

    public event CairoImageLoaded OnCairoImageLoaded
    {
      add
      {
        myOnCairoImageLoaded += value;
      }
      remove
      {
        myOnCairoImageLoaded -= value;
      }
    }

    #region Copy
    public void CopySelectedTextToClipboard()
    {
      viewerWrappedOcx.CopySelectedTextToClipboard();
    }
    #endregion // Copy

    #region search
    private void xbtFindDown_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SearchNext();
    }

    private void xbtFindUp_Click(object sender, System.EventArgs e)
    {
      viewerWrappedOcx.SearchPrevious();
    }

    private void tbSearchText_TextChanged(object sender, System.EventArgs e)
    {
      // Every text change starts a forward search from the current position, matching word
      // beginnings. This includes text set by code in the drop, Ctrl+Backspace, Ctrl+Delete and
      // Escape handlers.
      viewerWrappedOcx.Search(tbSearchText.Text, SearchType.SearchTypeWordBeginning, SearchFrom.SearchFromCurrent, SearchDirection.SearchDirectionForward);
    }

    private void tbSearchText_DragDrop(object sender, DragEventArgs e)
    {
      // The box contents are replaced by the dropped text, which is then searched for.
      tbSearchText.Text = (string)e.Data.GetData(DataFormats.Text);
      viewerWrappedOcx.Search(tbSearchText.Text, SearchType.SearchTypeWordBeginning, SearchFrom.SearchFromCurrent, SearchDirection.SearchDirectionForward);
    }

    private void tbSearchText_DragEnter(object sender, DragEventArgs e)
    {
      // Only text data is accepted. Any other data leaves Effect at its default of None, so the
      // drop is refused.
      if (e.Data.GetDataPresent(DataFormats.Text))
        e.Effect = DragDropEffects.Copy;
    }

    private void tbSearchText_MouseEnter(object sender, System.EventArgs e)
    {
      entered = true;
    }

    private void tbSearchText_MouseLeave(object sender, System.EventArgs e)
    {
      entered = false;
    }

    private void tbSearchText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (entered)
      {
        tbSearchText.SelectAll();
        entered = false;
      }
    }

    private void tbSearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Swallows DEL (127, produced by Ctrl+Backspace), Enter (13), Escape (27) and Ctrl+A (1).
      // This stops the text box from inserting or beeping on them; KeyDown provides their
      // behaviour.
      if (e.KeyChar == 127)
      {
        e.Handled = true;
        return;
      }
      if (e.KeyChar == 13)
      {
        e.Handled = true;
        return;
      }
      if (e.KeyChar == 27)
      {
        e.Handled = true;
        return;
      }
      if (e.KeyChar == 1)
        e.Handled = true;
    }

    private void tbSearchText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.A && e.Control)
      {
        tbSearchText.SelectAll();
      }
      else if (e.KeyCode == Keys.F3 && !e.Shift && !e.Control)
      {
        viewerWrappedOcx.SearchNext();
      }
      else if (e.KeyCode == Keys.F3 && e.Shift)
      {
        viewerWrappedOcx.SearchPrevious();
      }
      else if (e.KeyCode == Keys.Back && e.Control)
      {
        string currentWord = tbSearchText.Text;
        int selectionStart = tbSearchText.SelectionStart;
        // Deletes back to the previous space, including that space. Example: text "alpha beta
        // gamma" with the caret at 16 gives the last space at 10. The result is "alpha beta" with
        // the caret at 10. If there is no space before the caret, everything before it is removed.
        int pos = currentWord.Substring(0, selectionStart).TrimEnd().LastIndexOf(" ");
        if (pos < 0)
          pos = 0;
        currentWord = currentWord.Substring(0, pos) + currentWord.Substring(selectionStart, currentWord.Length - selectionStart);
        tbSearchText.Text = currentWord;
        tbSearchText.SelectionStart = pos;
      }
      else if (e.KeyCode == Keys.Delete && e.Control)
      {
        int pos;
        string currentWord = tbSearchText.Text;
        int selectionStart = tbSearchText.SelectionStart;
        // Deletes forward to the next space, then trims the spaces that follow. Example: "alpha
        // beta" with the caret at 0 finds the space at 5 and gives "beta", keeping the caret at 0.
        // If there is no later space, the text is cut at the caret.
        pos = currentWord.Substring(selectionStart, currentWord.Length - selectionStart).IndexOf(" ");
        if (pos < 0)
        {
          currentWord = currentWord.Substring(0, selectionStart);
        }
        else
        {
          pos += selectionStart;
          currentWord = currentWord.Substring(0, selectionStart) + currentWord.Substring(pos, currentWord.Length - pos).TrimStart();
        }
        tbSearchText.Text = currentWord;
        tbSearchText.SelectionStart = selectionStart;
        // Marking the event handled stops the text box's own Ctrl+Delete handling from acting on
        // the text that was just rebuilt.
        e.Handled = true;
      }
      else if (e.KeyCode == Keys.Escape)
      {
        // If the box had text, clearing it raises TextChanged, which then searches with an empty
        // string.
        tbSearchText.Text = string.Empty;
      }
    }

    void showFindDialog()
    {
      // No dialog is opened. The inline search box is selected and focused. This runs for Ctrl+F
      // and the Find menu item. Unlike focusSearchBox, it does not check whether the search panel
      // is visible.
      tbSearchText.SelectAll();
      tbSearchText.Focus();
    }
    #endregion // search

    public string SelectedText
    {
      get
      {
        return viewerWrappedOcx.SelectedText;
      }
    }

    /// <summary>
    /// Reapplies the highlight string when system colors change.
    /// </summary>
    private void ViewerControl_SystemColorsChanged(object sender, System.EventArgs e)
    {
      initGui();
    }
    #endregion // methods

    private void ViewerControl_SizeChanged(object sender, System.EventArgs e)
    {
      // Forces an immediate repaint of the control and its children after every resize.
      this.Refresh();
    }

    #region private methods
    private Control[] getAllControls()
    {
      // Breadth-first walk over nested control collections. The queue holds collections, not
      // controls. For example, plViewer and plActions come first, followed by their children and
      // then grandchildren. Empty collections are skipped.
      ArrayList returnValue = new ArrayList();
      Queue unprocessedControls = new Queue();
      unprocessedControls.Enqueue(Controls);

      while (unprocessedControls.Count > 0)
      {
        Control.ControlCollection controls = (Control.ControlCollection)unprocessedControls.Dequeue();
        if (controls != null && controls.Count > 0)
        {
          foreach (Control control in controls)
          {
            returnValue.Add(control);
            unprocessedControls.Enqueue(control.Controls);
          }
        }
      }
      return (Control[])returnValue.ToArray(typeof(Control));
    }
    #endregion // private methods

    #region Konstruktoren
    private void ViewerControl_HandleDestroyed(object sender, EventArgs e)
    {
      // Removing the filter on handle destruction stops a disposed control from still receiving
      // application messages.
      Application.RemoveMessageFilter(this as IMessageFilter);
    }

    private void ViewerControl_HandleCreated(object sender, EventArgs e)
    {
      Application.AddMessageFilter(this as IMessageFilter);	
    }
    #endregion // Konstruktoren

    #region private methods
    private void focusSearchBox()
    {
      // Focusing is skipped while the search panel is hidden, as it is for Cairo and PDF files.
      if (tbSearchText.Visible)
      {
        tbSearchText.Focus();
        tbSearchText.SelectAll();
      }
    }

    #region sizing buttons
    public event SizingButtonClicked OnSizingButtonClicked
    {
      add
      {
        mySizingButtonClicked += value;
      }
      remove
      {
        mySizingButtonClicked -= value;
      }
    }

    private void xbtFullScreen_Click(object sender, EventArgs e)
    {
      // Swaps the full-screen and small-screen buttons and notifies subscribers. The control
      // resizes nothing itself.
      base.SuspendLayout();
      plFullScreen.Visible = false;
      plSmallScreen.Visible = true;
      onSizingButtonClickHandler();
      base.ResumeLayout();
    }

    private void xbtSmallScreen_Click(object sender, EventArgs e)
    {
      base.SuspendLayout();
      plFullScreen.Visible = true;
      plSmallScreen.Visible = false;
      onSizingButtonClickHandler();
      base.ResumeLayout();
    }

    void onSizingButtonClickHandler()
    {
      // The search box is focused only when a subscriber handled the click. Without subscribers,
      // focus stays where it was.
      if (mySizingButtonClicked != null)
      {
        mySizingButtonClicked();
        focusSearchBox();
      }
    }
    #endregion // sizing buttons

    #region Viewmode
    public event PreviewModeChangedEventHandler OnPreviewModeChangedHandler
    {
      add
      {
        myPreviewModeChangedEventHandler += value;
      }
      remove
      {
        myPreviewModeChangedEventHandler -= value;
      }
    }

    private void switchViewmode()
    {
      base.SuspendLayout();
      // The viewer is hidden while its window mode changes and subscribers are notified, then
      // shown again. The previewing field flips on every call, and the event args carry the new
      // value.
      viewerWrappedOcx.Visible = false;
      if (previewing == PreviewMode.TextViewer)
      {
        previewing = PreviewMode.InternalViewer;
        viewerWrappedOcx.WindowMode = WindowMode.WindowModePreview;
      }
      else
      {
        previewing = PreviewMode.TextViewer;
        viewerWrappedOcx.WindowMode = WindowMode.WindowModeNormal;
      }
      if (myPreviewModeChangedEventHandler != null)
      {
        PreviewModeChangedEventArgs e = new PreviewModeChangedEventArgs(this.previewing);
        myPreviewModeChangedEventHandler(this, e);
      }
      viewerWrappedOcx.Visible = true;
      base.ResumeLayout();
    }

    private void xbtDocumentView_Click(object sender, System.EventArgs e)
    {
      base.SuspendLayout();
      // switchViewmode runs first, then this click swaps in the textual-view button so the visible
      // button offers the way back.
      switchViewmode();
      plDocumentView.Visible = false;
      plTextualView.Visible = true;
      base.ResumeLayout();
    }

    private void xbtTextualView_Click(object sender, System.EventArgs e)
    {
      base.SuspendLayout();
      switchViewmode();
      plDocumentView.Visible = true;
      plTextualView.Visible = false;
      base.ResumeLayout();
    }
    #endregion // Viewmode

    #region Zoom
    private void xbtZoomIn_Click(object sender, EventArgs e)
    {
      viewerWrappedOcx.ZoomIn();
    }

    private void xbtZoomOut_Click(object sender, EventArgs e)
    {
      viewerWrappedOcx.ZoomOut();
    }
    #endregion // Zoom

    #region Highlight-Colors
    public event HighlightColorsChangedEventHandler OnHighlightColorsChangedEventHandler
    {
      add
      {
        myHighlightColorsChangedEventHandler += value;
      }
      remove
      {
        myHighlightColorsChangedEventHandler -= value;
      }
    }

    private void viewerWrappedOcx_OnSetHighlights(object sender, AxJalreRia._DBDEViewerEvents_OnSetHighlightsEvent e)
    {
      if (myHighlightColorsChangedEventHandler != null)
      {
        // The viewer jumps to the first highlight only when someone subscribes to the
        // colors-changed event. Without a subscriber, the viewer's position is unchanged.
        viewerWrappedOcx.GotoFirstHighlight();
        myHighlightColorsChangedEventHandler();
      }

    }
    #endregion // Highlight-Colors

    #region navigationControl
    private void navigationControl_OnValueChanged_1(object sender, ValueChangedEventArgs e)
		{
			// Wired in the designer. It returns focus to the viewer after navigation, because
			// PreFilterMessage handles shortcuts only while the viewer contains focus.
			viewerWrappedOcx.Focus();
    }
    #endregion // navigationControl
    #endregion // private methods
  }
}
