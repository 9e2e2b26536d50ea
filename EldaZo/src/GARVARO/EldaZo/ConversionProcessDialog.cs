/*
 * A modal progress dialog that loads a list of knowledge bases one after another through the
 * TelviRel application object, on a worker thread, and closes itself when all are done. On Load a
 * thread is created and started once the handle exists. The thread subscribes to the application's
 * events and activates each knowledge base in turn. The event handlers marshal to the UI thread to
 * mark the current list row and move the bar. The bar gives each knowledge base a band of 100
 * units, indexed by the shared field currentKb.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using CYRANIA.Logging;
using System.Resources;
using TelviRel.Interop;
using System.Diagnostics;
using System.Collections.Specialized;

namespace GARVARO.EldaZo
{
	public partial class ConversionProcessDialog : System.Windows.Forms.Form
	{
		private Logging log;
		private ResourceManager rm;

		private System.Windows.Forms.ProgressBar pbConversion;
		private System.Windows.Forms.ListBox lbKnowledgebases;
		private System.Windows.Forms.Label stExplanation;
		private TelviRel.Interop.Application telviReler;

		/// <summary>
		/// Loop index written by the worker thread and read by the UI-thread handlers to choose the
		/// list row and the bar band.
		/// </summary>
		private int currentKb;
		private int maxKb;
		private StringCollection knowledgeBases;
		private System.Threading.Thread tdConversion;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;                                

        private bool conversion = false;

		/// <summary>
		/// The conversion flag picks the label text and the answer given in
		/// telviReler_OnStartConvertingKnowledgebase. The list is filled in collection order, so
		/// row i matches knowledgeBases[i] and currentKb.
		/// </summary>
		public ConversionProcessDialog(TelviRel.Interop.Application winSearch, Logging log, bool conversion, StringCollection knowledgeBases)
		{
            this.conversion = conversion;
			this.telviReler = winSearch;
			this.knowledgeBases = knowledgeBases;
			InitializeComponent();
			rm = new ResourceManager ("GARVARO.EldaZo.Strings", GetType().Assembly);
			if (conversion)			
				this.stExplanation.Text = rm.GetString("IDS_CONVERTING_KNOWLEDGEBASES");
			else
				this.stExplanation.Text = rm.GetString("IDS_RESETTING_KNOWLEDGEBASES");
   
			this.log = log;
			foreach(string knowledgebase in this.knowledgeBases)
				lbKnowledgebases.Items.Add(knowledgebase);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
				components.Dispose();			
			base.Dispose(disposing);
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ConversionProcessDialog));
			this.pbConversion = new System.Windows.Forms.ProgressBar();
			this.lbKnowledgebases = new System.Windows.Forms.ListBox();
			this.stExplanation = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pbConversion
			// 
			this.pbConversion.AccessibleDescription = resources.GetString("pbConversion.AccessibleDescription");
			this.pbConversion.AccessibleName = resources.GetString("pbConversion.AccessibleName");
			this.pbConversion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pbConversion.Anchor")));
			this.pbConversion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbConversion.BackgroundImage")));
			this.pbConversion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pbConversion.Dock")));
			this.pbConversion.Enabled = ((bool)(resources.GetObject("pbConversion.Enabled")));
			this.pbConversion.Font = ((System.Drawing.Font)(resources.GetObject("pbConversion.Font")));
			this.pbConversion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pbConversion.ImeMode")));
			this.pbConversion.Location = ((System.Drawing.Point)(resources.GetObject("pbConversion.Location")));
			this.pbConversion.Name = "pbConversion";
			this.pbConversion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pbConversion.RightToLeft")));
			this.pbConversion.Size = ((System.Drawing.Size)(resources.GetObject("pbConversion.Size")));
			this.pbConversion.TabIndex = ((int)(resources.GetObject("pbConversion.TabIndex")));
			this.pbConversion.Text = resources.GetString("pbConversion.Text");
			this.pbConversion.Visible = ((bool)(resources.GetObject("pbConversion.Visible")));
			// 
			// lbKnowledgebases
			// 
			this.lbKnowledgebases.AccessibleDescription = resources.GetString("lbKnowledgebases.AccessibleDescription");
			this.lbKnowledgebases.AccessibleName = resources.GetString("lbKnowledgebases.AccessibleName");
			this.lbKnowledgebases.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbKnowledgebases.Anchor")));
			this.lbKnowledgebases.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbKnowledgebases.BackgroundImage")));
			this.lbKnowledgebases.ColumnWidth = ((int)(resources.GetObject("lbKnowledgebases.ColumnWidth")));
			this.lbKnowledgebases.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbKnowledgebases.Dock")));
			this.lbKnowledgebases.Enabled = ((bool)(resources.GetObject("lbKnowledgebases.Enabled")));
			this.lbKnowledgebases.Font = ((System.Drawing.Font)(resources.GetObject("lbKnowledgebases.Font")));
			this.lbKnowledgebases.HorizontalExtent = ((int)(resources.GetObject("lbKnowledgebases.HorizontalExtent")));
			this.lbKnowledgebases.HorizontalScrollbar = ((bool)(resources.GetObject("lbKnowledgebases.HorizontalScrollbar")));
			this.lbKnowledgebases.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbKnowledgebases.ImeMode")));
			this.lbKnowledgebases.IntegralHeight = ((bool)(resources.GetObject("lbKnowledgebases.IntegralHeight")));
			this.lbKnowledgebases.ItemHeight = ((int)(resources.GetObject("lbKnowledgebases.ItemHeight")));
			this.lbKnowledgebases.Location = ((System.Drawing.Point)(resources.GetObject("lbKnowledgebases.Location")));
			this.lbKnowledgebases.Name = "lbKnowledgebases";
			this.lbKnowledgebases.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbKnowledgebases.RightToLeft")));
			this.lbKnowledgebases.ScrollAlwaysVisible = ((bool)(resources.GetObject("lbKnowledgebases.ScrollAlwaysVisible")));
			this.lbKnowledgebases.Size = ((System.Drawing.Size)(resources.GetObject("lbKnowledgebases.Size")));
			this.lbKnowledgebases.TabIndex = ((int)(resources.GetObject("lbKnowledgebases.TabIndex")));
			this.lbKnowledgebases.Visible = ((bool)(resources.GetObject("lbKnowledgebases.Visible")));
			// 
			// stExplanation
			// 
			this.stExplanation.AccessibleDescription = resources.GetString("stExplanation.AccessibleDescription");
			this.stExplanation.AccessibleName = resources.GetString("stExplanation.AccessibleName");
			this.stExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("stExplanation.Anchor")));
			this.stExplanation.AutoSize = ((bool)(resources.GetObject("stExplanation.AutoSize")));
			this.stExplanation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("stExplanation.Dock")));
			this.stExplanation.Enabled = ((bool)(resources.GetObject("stExplanation.Enabled")));
			this.stExplanation.Font = ((System.Drawing.Font)(resources.GetObject("stExplanation.Font")));
			this.stExplanation.Image = ((System.Drawing.Image)(resources.GetObject("stExplanation.Image")));
			this.stExplanation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stExplanation.ImageAlign")));
			this.stExplanation.ImageIndex = ((int)(resources.GetObject("stExplanation.ImageIndex")));
			this.stExplanation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("stExplanation.ImeMode")));
			this.stExplanation.Location = ((System.Drawing.Point)(resources.GetObject("stExplanation.Location")));
			this.stExplanation.Name = "stExplanation";
			this.stExplanation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("stExplanation.RightToLeft")));
			this.stExplanation.Size = ((System.Drawing.Size)(resources.GetObject("stExplanation.Size")));
			this.stExplanation.TabIndex = ((int)(resources.GetObject("stExplanation.TabIndex")));
			this.stExplanation.Text = resources.GetString("stExplanation.Text");
			this.stExplanation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("stExplanation.TextAlign")));
			this.stExplanation.Visible = ((bool)(resources.GetObject("stExplanation.Visible")));
			// 
			// KbConvertDialog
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
			this.Controls.Add(this.lbKnowledgebases);
			this.Controls.Add(this.pbConversion);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "KbConvertDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.ConversionDialog_Load);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Replaces the object passed to the constructor; convertKnowledgebase subscribes to
		/// whichever object is set when the worker runs.
		/// </summary>
		public TelviRel.Interop.Application WinSearch {
			set{
				this.telviReler = value;
			}
		}
		private void telviReler_OnStartInitKnowledgebase(string Knowledgebase) 			
		{
			log.Trace(null, null, new StackTrace(0, true));	
			// Invoke is synchronous, so the worker waits here until the UI update is done and
			// currentKb cannot move on meanwhile.
			if (this.InvokeRequired)			
				this.Invoke(new MethodInvoker(this.startInitKnowledgebaseInvoker));			
			else			
				this.startInitKnowledgebaseInvoker();			
		}

		private void telviReler_OnEndInitKnowledgebase(string Knowledgebase)
		{
			log.Trace(null, null, new StackTrace(0, true));			
			if (this.InvokeRequired)			
				this.Invoke(new MethodInvoker(this.startEndKnowledgebaseInvoker));			
			else
				this.startEndKnowledgebaseInvoker();
		}

		private void telviReler_OnStartConvertingKnowledgebase(string Knowledgebase, ref int convert)
		{
			log.Trace(null, null, new StackTrace(0, true));					
			// convert is returned to the sender through ref: 1 when the dialog was built for
			// conversion, 0 when resetting. In the reset case the handler also activates the named
			// knowledge base itself.
			if (conversion){
    			convert = 1;		
            }else{
    			convert = 0;
				telviReler.SetActiveKnowledgeBase(Knowledgebase);                
            }
		}

		private void telviReler_OnEndConvertingKnowledgebase(string knowledgebase)
		{
			log.Trace(null, null, new StackTrace(0, true));
		}

		private void endConvertingKnowledgebase(string knowledgebase)
		{
			log.Trace(null, null, new StackTrace(0, true));
		}

		private delegate void endConvertingKnowledgebaseInvoker(string knowledgebase);

		private void telviReler_OnConversionInfo(int CurrentProgress, int TotalProgress)
		{
			log.Trace(null, null, new StackTrace(0, true));			
			// TotalProgress is ignored, and currentProgress is taken as a value within the current
			// 100-unit band. The empty string only fills the unused document parameter.
			if (this.InvokeRequired)			
				this.Invoke(new documentInfoInvoker(this.showProgress), new object[]{CurrentProgress, ""});			
			else 
				this.showProgress(CurrentProgress, "");	
		}
	
		private void showProgress(int currentProgress, string document)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// ProgressBar.Value must stay within 0..Maximum, or it throws. Example with 3 bases:
			// currentKb 1 and progress 40 give 140 of 300.
			pbConversion.Value = 100*currentKb+currentProgress;
		}

		private delegate void documentInfoInvoker(int currentProgress, string document);

		/// <summary>
		/// Runs on tdConversion: each knowledge base is loaded, which makes the server convert it (or, when
		/// only resetting, take it as it is), then the dialog closes.
		/// </summary>
		private void convertKnowledgebase()
		{
			log.Trace(null, null, new StackTrace(0, true));
			telviReler.OnStartInitKnowledgebase += new _IApplicationEvents_OnStartInitKnowledgebaseEventHandler(telviReler_OnStartInitKnowledgebase);
			telviReler.OnEndInitKnowledgebase += new _IApplicationEvents_OnEndInitKnowledgebaseEventHandler(telviReler_OnEndInitKnowledgebase);
			telviReler.OnStartConvertingKnowledgebase += new _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler(telviReler_OnStartConvertingKnowledgebase);
			telviReler.OnEndConvertingKnowledgebase += new _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler(telviReler_OnEndConvertingKnowledgebase);
			telviReler.OnConversionInfo += new _IApplicationEvents_OnConversionInfoEventHandler(telviReler_OnConversionInfo);
			// maxKb is set before any base is activated, because startInitKnowledgebaseInvoker
			// derives the bar's Maximum from it.
			maxKb = knowledgeBases.Count;
			for (currentKb = 0; currentKb < maxKb; currentKb++)
				telviReler.SetActiveKnowledgeBase(knowledgeBases[currentKb]);
			// Removing a freshly made delegate works because delegate equality compares target and
			// method, so the handlers subscribed above are detached.
			telviReler.OnStartInitKnowledgebase -= new _IApplicationEvents_OnStartInitKnowledgebaseEventHandler(telviReler_OnStartInitKnowledgebase);
			telviReler.OnEndInitKnowledgebase -= new _IApplicationEvents_OnEndInitKnowledgebaseEventHandler(telviReler_OnEndInitKnowledgebase);
			telviReler.OnStartConvertingKnowledgebase -= new _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler(telviReler_OnStartConvertingKnowledgebase);
			telviReler.OnEndConvertingKnowledgebase -= new _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler(telviReler_OnEndConvertingKnowledgebase);
			telviReler.OnConversionInfo -= new _IApplicationEvents_OnConversionInfoEventHandler(telviReler_OnConversionInfo);
			// Close must run on the UI thread; this Invoke blocks the worker until the form has
			// handled it.
			this.Invoke(new MethodInvoker(this.Close));
		}

		/// <summary>
		/// A knowledge base starts loading: it is marked in the list, and the bar spans 100 for each.
		/// </summary>
		private void startInitKnowledgebaseInvoker()
		{
			log.Trace(null, null, new StackTrace(0, true));
			pbConversion.Maximum = 100 * maxKb;
			lbKnowledgebases.SelectedIndex = currentKb;
		}

		private void startEndKnowledgebaseInvoker()
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Fills the bar to the end of the current band. For example, currentKb 1 gives 200,
			// ready for the next base's band.
			pbConversion.Value = 100 * (currentKb + 1);
		}
		
		private void ConversionDialog_Load(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));			
			ThreadStart tdConvert = new ThreadStart(convertKnowledgebase);
			tdConversion = new Thread(tdConvert);
			// Both the worker's culture and its UI culture are set to the UI thread's
			// CurrentCulture, so formatting and resource lookups on the worker match the dialog.
			tdConversion.CurrentCulture = tdConversion.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
			// Started once the handle is made: Mono raises Load while it makes the handle, and until
			// then InvokeRequired is false on every thread.
			BeginInvoke(new MethodInvoker(tdConversion.Start));
		}
	}
}
