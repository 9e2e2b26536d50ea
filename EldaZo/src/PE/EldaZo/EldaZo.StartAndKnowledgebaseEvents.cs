using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;

using TelviRel.Interop;

namespace PE.EldaZo
{
	/// <summary>
	/// App-class of program Knowledge Finder
	/// </summary>
	public partial class EldaZo : Form
	{
		/// <summary>
		/// main function of program
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			System.Windows.Forms.Application.DoEvents();

			bool createdNew;
			// The named mutex is created owned; createdNew is false when another process already
			// holds it, so only the first instance runs the form.
			Mutex mutex = new Mutex(true, typeof(EldaZo).Name, out createdNew);
			if (!createdNew)
			{
				// A second instance forwards its command-line arguments over the named channel to
				// the running instance and exits without showing a window.
				CYRANIA.Shared.CopyData copyData = new CYRANIA.Shared.CopyData();
				copyData.Channels.Add(typeof(EldaZo).Name + "Channel");
				copyData.Channels[typeof(EldaZo).Name + "Channel"].Send(args);
			}
			else
			{
				System.Windows.Forms.Application.Run(new EldaZo(args));
				// Keeps the mutex reachable until Application.Run returns; otherwise the garbage
				// collector could release it while the window is open and let a second instance
				// start.
				GC.KeepAlive(mutex);
			}
		}

		/// <summary>
		/// This function contains remaining intialization code
		/// The lengthy operation for checking the installation is done here.
		/// </summary>
		private void EldaZo_Load(object sender, EventArgs e)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			
			// check installation
			checkRequirements();

			initApp();

			initGui();
			Show();
			tbSearchText.Focus();
			guiLoaded = true;

			// close Splash-Screen
			hideSplashScreen();
		}

		#region initializations methods
		/// <summary>
		/// This method initializes the app.
		/// </summary>
		private void initApp()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));

			if (!initBackend())
			{
				// could not inital telviReler component -> do same restrictions for GUI
				switchInitialGui(false);
				return;
			}
			else
			{
				switchInitialGui(true);
			}

			// conversion type selection
			selectConversionType();

			// knowledebase initialization
			updateKnowledgebaseData();

			// process clp-arguments
			processCommandLineArguments();
		}

		/// <summary>
		/// This method initializes the app gui.
		/// </summary>
		private void initGui()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));

			// Set licence keys
			CYRANIA.Controls.ResultListControl.License.SetOemKey("RESULTLISTCONTROL-OEM-KEY");
			CYRANIA.Controls.ViewerControl.License.SetOemKey("VIEWERCONTROL-OEM-KEY");
			CYRANIA.Controls.AttributesControl.License.SetOemKey("ATTRIBUTESCONTROL-OEM-KEY");

			SuspendLayout();

			// Set title of window
			Text = productTitle;

			// Adding the data bindings below can push control values back into the settings, so
			// the stored minimum relevance is saved here and restored afterwards.
			int temp = settings.MinRelevance;

			// initialize controls and variables
			trbMinRelevanceAdvanced.DataBindings.Add("Value", vsbMinRelevanceAdvanced, "Value");
			// The trackbar and scrollbar are bound to each other in both directions, so moving
			// either one keeps the other and the text box in step.
			vsbMinRelevanceAdvanced.DataBindings.Add("Value", trbMinRelevanceAdvanced, "Value");
			tbMinRelevanceAdvanced.DataBindings.Add("Text", trbMinRelevanceAdvanced, "Value");
            
			trbMinRelevanceSimple.DataBindings.Add("Value", vsbMinRelevanceSimple, "Value");
			vsbMinRelevanceSimple.DataBindings.Add("Value", trbMinRelevanceSimple, "Value");
			tbMinRelevanceSimple.DataBindings.Add("Text", trbMinRelevanceSimple, "Value");
            
			// Restores the value saved before binding, so the controls' default values do not
			// overwrite the user's stored minimum relevance.
			settings.MinRelevance = temp;

			tbMaxResults.DataBindings.Add("Text", vsbMaxResults, "Value");
            
			// initialize progress-bar within StatusBar
			progressPanel = new CYRANIA.Controls.HelperControls.StatusBarProgressPanel();
			stbStatus.DrawItem += new StatusBarDrawItemEventHandler(progressPanel.ParentDrawItemHandler);
			// The progress panel is inserted at index 3 and owner-drawn through the status bar's
			// DrawItem event; it takes the width of the results-count panel.
			stbStatus.Panels.Insert(3, progressPanel);
			progressPanel.Width = stbpNumberOfResults.Width;

			// turn animation off when expanding or collapsing panel to increase speed
			expKnowledgebases.Animate = expRelevantWords.Animate = expSearchParameter.Animate = expFilter.Animate = expContextActions.Animate = expChart.Animate = false;

			// turn default tab handling off
			expKnowledgebases.UseDefaultTabHandling = expRelevantWords.UseDefaultTabHandling = expSearchParameter.UseDefaultTabHandling = expFilter.UseDefaultTabHandling = expContextActions.UseDefaultTabHandling = false;

			// expand panels in gui if necessary
			expKnowledgebases.Collapsed = settings.KbPanelCollapsed;
			expRelevantWords.Collapsed = settings.RelevantWordsPanelCollapsed;
			expSearchParameter.Collapsed = settings.SearchOptionsPanelCollapsed;
			expFilter.Collapsed = settings.FilterPanelCollapsed;
			expContextActions.Collapsed = settings.ContextActionsPanelCollapsed;
			expChart.Collapsed = settings.ChartPanelCollapsed;

			// use animation only if smooth scrolling is turned on in the system
			bool smoothScroll = false;
			try
			{
				string regKey = "Control Panel\\Desktop";
				// Reads the SmoothScroll desktop value; a missing or non-numeric value throws, is
				// logged, and leaves animation off.
				int smoothScrollValue = Convert.ToInt32(CYRANIA.Shared.RegUtils.ReadValue(CYRANIA.Shared.RegUtils.RegistryRootKeys.HKEY_CURRENT_USER, regKey, "SmoothScroll", ""));
				if (smoothScrollValue == 1)
					smoothScroll = true;
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
			}
			// Animation was switched off above while the panels were set to their stored collapsed
			// state, so restoring them does not animate; it is only turned on here.
			expKnowledgebases.Animate = expRelevantWords.Animate = expSearchParameter.Animate = expFilter.Animate = expContextActions.Animate = expChart.Animate = smoothScroll;
            
			// initialize AttributesControl
			attributesControl.KnowledgbaseDataAccessible = new CYRANIA.Controls.AttributesControl.IsKnowledgbaseDataAccessible(knowledgbaseDataAccessible);
			attributesControl.FetchFolders = new CYRANIA.Controls.AttributesControl.FetchFoldernames(getProposalFolders);
			attributesControl.FetchFiletypes = new CYRANIA.Controls.AttributesControl.FetchAvailableFiletypes(getExtensions);

			showProgressBar(false);

			// Set ShowFocusCues for focus cues when navigating with cursor keys
			// and ToolBarButtons
			tiStartAssignedApplication.ShowFocusCues = tiSendViaMail.ShowFocusCues = tiPrint.ShowFocusCues = tiSaveToFolder.ShowFocusCues = 
				tiOpenFolder.ShowFocusCues = tiOpenArchive.ShowFocusCues = tiSaveArchive.ShowFocusCues = tiSendArchive.ShowFocusCues = 
				tiProperties.ShowFocusCues = tiSettings.ShowFocusCues = tiScheduler.ShowFocusCues = true;

			// initialize ResultListControl
			resultListControl.ColumnDisplayNameVisible = settings.ColumnDisplayNameVisible;
			resultListControl.ColumnDisplayNameText = rm.GetString("IDS_DISPLAYNAME");
			resultListControl.ColumnDisplayFolderVisible = settings.ColumnDisplayFolderVisible;
			resultListControl.ColumnExtensionVisible = settings.ColumnExtensionVisible;
			resultListControl.ColumnExtensionText = rm.GetString("IDS_TYPE");
			resultListControl.ColumnFullNameVisible = settings.ColumnFullNameVisible;
			resultListControl.ColumnFilenameVisible = settings.ColumnFilenameVisible;
			resultListControl.ColumnFileNameText = rm.GetString("IDS_FILENAME");
			resultListControl.ColumnFolderVisible = settings.ColumnFolderVisible;
			resultListControl.ColumnFolderText = rm.GetString("IDS_FOLDERNAME");
			resultListControl.ColumnReceivedTimeVisible = settings.ColumnReceivedTimeVisible;
			resultListControl.ColumnReceivedTimeText = rm.GetString("IDS_RECEIVED_DATE");
			resultListControl.ColumnModifiedTimeVisible = settings.ColumnModifiedTimeVisible;
			resultListControl.ColumnModifiedTimeText = rm.GetString("IDS_MODIFIED_DATE");
			resultListControl.ColumnSizeVisible = settings.ColumnSizeVisible;
			resultListControl.ColumnSizeText = rm.GetString("IDS_SIZE");
			resultListControl.ColumnSubjectVisible = settings.ColumnSubjectVisible;
			resultListControl.ColumnSubjectText = rm.GetString("IDS_SUBJECT");
			resultListControl.ColumnSenderVisible = settings.ColumnSenderVisible;
			resultListControl.ColumnSenderText = rm.GetString("IDS_SENDER");
			resultListControl.ColumnRelevanceVisible = settings.ColumnRelevanceVisible;
			resultListControl.ColumnRelevanceText = rm.GetString("IDS_RELEVANCE");
			resultListControl.ColumnDisplayNameWidth = settings.ColumnDisplayNameWidth;
			resultListControl.ColumnDisplayFolderWidth = settings.ColumnDisplayFolderWidth;
			resultListControl.ColumnExtensionWidth = settings.ColumnExtensionWidth;
			resultListControl.ColumnFullNameWidth = settings.ColumnFullNameWidth;
			resultListControl.ColumnFileNameWidth = settings.ColumnFileNameWidth;
			resultListControl.ColumnFolderWidth = settings.ColumnFolderWidth;
			resultListControl.ColumnReceivedTimeWidth = settings.ColumnReceivedTimeWidth;
			resultListControl.ColumnModifiedTimeWidth = settings.ColumnModifiedTimeWidth;
			resultListControl.ColumnSizeWidth = settings.ColumnSizeWidth;
			resultListControl.ColumnSubjectWidth = settings.ColumnSubjectWidth;
			resultListControl.ColumnSenderWidth = settings.ColumnSenderWidth;
			resultListControl.ColumnRelevanceWidth = settings.ColumnRelevanceWidth;
			resultListControl.ShowHotText = settings.ShowHotText;
			resultListControl.ResultsContextMenu = cmResultlistResultActions;
			resultListControl.HeaderContextMenu = cmResultlistHeaderActions;
			resultListControl.HotTextRows = settings.HottextLines;

			//initialize ViewerControl
			viewerControl.Highlighting = settings.HighlightsMode;
			viewerControl.HighlightColors = settings.HighlightColors;
			viewerControl.AdobeForPdf = settings.UseAdobe && CYRANIA.Shared.ProcessUtils.AcrobatReaderInstalled;

			attributesControl.SuspendLayout();

			// fill gui with settings
			attributesControl.SizePanelVisible = !settings.BinarySizePanelCollapsed;
			attributesControl.FilenamePanelVisible = !settings.FilenamePanelCollapsed;
			attributesControl.FiletypePanelVisible = !settings.FiletypePanelCollapsed;
			attributesControl.FoldernamePanelVisible = !settings.FoldernamePanelCollapsed;
			attributesControl.ModifiedPanelVisible = !settings.ModifydatePanelCollapsed;
			attributesControl.ReceivedPanelVisible = !settings.ReceivedatePanelCollapsed;
			attributesControl.SenderPanelVisible = !settings.SenderPanelCollapsed;
			attributesControl.SubjectPanelVisible = !settings.SubjectPanelPanelCollapsed;

			attributesControl.BinarySize = settings.BinarySize.ToString();
			attributesControl.BinarySizeSpan = settings.BinarySizeSpan;
			attributesControl.Filename = settings.Filename;
			attributesControl.Foldername = settings.Foldername;
			attributesControl.ModifyDateFrom = settings.ModifydateFrom;
			attributesControl.ModifyDateTo = settings.ModifydateTo;
			attributesControl.ModifyDateTimeSpan = settings.ModifydateSpan;
			attributesControl.ReceiveDateFrom = settings.ReceivedateFrom;
			attributesControl.ReceiveDateTo = settings.ReceivedateTo;
			attributesControl.ReceiveDateTimeSpan = settings.ReceivedateSpan;
			attributesControl.Sender = settings.Sender;
			attributesControl.Subject = settings.Subject;
			attributesControl.SelectedFileTypes = settings.SelectedFileTypes;

	attributesControl.ResumeLayout();

	// Show/hide toolbars
	tobQuery.Visible = settings.QueryToolbarVisible;
	tobResults.Visible = settings.ResultlistToolbarVisible;

	tobQuery.Items[0].Visible = settings.QueryToolbarItemOpenQueryVisible;
	tobQuery.Items[1].Visible = settings.QueryToolbarItemSaveQueryVisible;
	tobQuery.Items[2].Visible = settings.QueryToolbarItemSaveQueryAsVisible;

	tobResults.Items[0].Visible = settings.ResultlistToolbarItemStartApplicationVisible;
	tobResults.Items[1].Visible = settings.ResultlistToolbarItemSendViaMailVisible;
	tobResults.Items[2].Visible = settings.ResultlistToolbarItemPrintVisible;
	tobResults.Items[3].Visible = settings.ResultlistToolbarItemSaveToFolderVisible;
	tobResults.Items[4].Visible = settings.ResultlistToolbarItemSaveMailToFolderVisible;
	tobResults.Items[5].Visible = settings.ResultlistToolbarItemOpenMailVisible;
	tobResults.Items[6].Visible = settings.ResultlistToolbarItemOpenFolderVisible;
	tobResults.Items[7].Visible = settings.ResultlistToolbarItemOpenArchiveVisible;
	tobResults.Items[8].Visible = settings.ResultlistToolbarItemSaveArchiveToFolderVisible;
	tobResults.Items[9].Visible = settings.ResultlistToolbarItemSendArchiveViaMailVisible;
	tobResults.Items[10].Visible = settings.ResultlistToolbarItemPropertiesVisible;

	// add handler for resizing toolbar
	tobQuery.Layout += new LayoutEventHandler(tobQuery_Layout);
	tobResults.Layout += new LayoutEventHandler(tobResults_Layout);
	expKnowledgebases.Layout += new LayoutEventHandler(expKnowledgebases_Layout);
	expRelevantWords.Layout += new LayoutEventHandler(expRelevantWords_Layout);
	expSearchParameter.Layout += new LayoutEventHandler(expSearchParameter_Layout);
	expFilter.Layout += new LayoutEventHandler(expFilter_Layout);
	expContextActions.Layout += new LayoutEventHandler(expContextActions_Layout);
	expChart.Layout += new LayoutEventHandler(expChart_Layout);

	mbiAdvancedMode.Checked = settings.AdvancedMode;
                        
	// Recent query files are enqueued oldest first (3, 2, 1), so file 1 is the most recently added
	// entry; empty slots are skipped.
	if (settings.RecentQueryFile3 != String.Empty)
	recentQueryFiles.Enqueue(settings.RecentQueryFile3);

	if (settings.RecentQueryFile2 != String.Empty)
	recentQueryFiles.Enqueue(settings.RecentQueryFile2);

	if (settings.RecentQueryFile1 != String.Empty)
	recentQueryFiles.Enqueue(settings.RecentQueryFile1);

	fillGuiWithRecentQueryFiles();

	mbiQueryActions.Checked = settings.QueryToolbarVisible;
	mbiResultActions.Checked = settings.ResultlistToolbarVisible;

	mbiColumnDocument.Checked = miDocumentColumn.Checked = settings.ColumnDisplayNameVisible;
	mbiColumnType.Checked = miTypeColumn.Checked = settings.ColumnExtensionVisible;
	mbiColumnFilename.Checked = miFilenameColumn.Checked = settings.ColumnFilenameVisible;
	mbiColumnFoldername.Checked = miFoldernameColumn.Checked = settings.ColumnFolderVisible;
	mbiColumnReceived.Checked = miReceivedColumn.Checked = settings.ColumnReceivedTimeVisible;
	mbiColumnModified.Checked = miModifiedColumn.Checked = settings.ColumnModifiedTimeVisible;
	mbiColumnSize.Checked = miSizeColumn.Checked = settings.ColumnSizeVisible;
	mbiColumnSubject.Checked = miSubjectColumn.Checked = settings.ColumnSubjectVisible;
	mbiColumnSender.Checked = miSenderColumn.Checked = settings.ColumnSenderVisible;
	mbiColumnRelevance.Checked = miRelevanceColumn.Checked = settings.ColumnRelevanceVisible;

	// guiLoaded is only set after initGui returns in the Load handler, so on first start this
	// always loads data for the selected knowledgebase once.
	if (!guiLoaded)
	cmbKnowledgebases_SelectionChangeCommitted(this, null);
                
	// show TrayIcon
	if (settings.UseTrayIcon)
	{
	trayIcon.Visible = true;
	trayIcon.Text = rm.GetString("IDS_PRODUCT_TITLE");
	}

	switchGuiMode(settings.AdvancedMode);
             
	// set Window placement & handle WindowState
	CYRANIA.Shared.LegacyGuiUtils.WindowPlacement wp = new CYRANIA.Shared.LegacyGuiUtils.WindowPlacement();
	// The structure length must be set to its marshalled size before the placement is passed to
	// the native call.
	wp.length = Marshal.SizeOf(wp);

	wp.flags = settings.WindowFlags;
	wp.showCmd = settings.WindowShowCmd;
	// -1 for the minimized and maximized positions leaves those positions to the system; only the
	// normal rectangle comes from the settings.
	wp.ptMinPosition.x = -1;
	wp.ptMinPosition.y = -1;
	wp.ptMaxPosition.x = -1;
	wp.ptMaxPosition.y = -1;
	wp.rcNormalPosition.left = settings.WindowPosLeft;
	wp.rcNormalPosition.top = settings.WindowPosTop;
	wp.rcNormalPosition.right = settings.WindowPosRight;
	wp.rcNormalPosition.bottom = settings.WindowPosBottom;

	CYRANIA.Shared.LegacyGuiUtils.SetWindowPlacement(this.Handle, ref wp);

	// A window restored minimized would start out of sight, so it is opened maximized instead.
	if (this.WindowState == FormWindowState.Minimized)
	this.WindowState = FormWindowState.Maximized;

	// Set splitter positions
	tpContextPanel.Width = settings.VerticalSplitter;
	plResults.Height = settings.HorizontalSplitter;

	// fill gui with search settings from options file
	fillGuiWithSearchSettings();

	// http://www.codeproject.com/net/HelpProviderEx.asp?df=100&forumid=3307&exp=0&select=1332648
	// http://www.codeproject.com/net/HelpProviderEx2.asp?df=100&forumid=3307&exp=0&select=1341218
	helpProvider.HelpNamespace = Path.Combine(System.Windows.Forms.Application.StartupPath, HELP_FILENAME);

	// Adapt MinimumSize of form to screen resolution
	int width = Screen.PrimaryScreen.Bounds.Width;
	int height = Screen.PrimaryScreen.Bounds.Height;
	// The larger minimum size is applied only on screens of at least 1024 by 768, so the form
	// still fits on smaller screens.
	if (width >= 1024 && height >= 768)
	MinimumSize = new Size(852, 685);

	ResumeLayout();
}
		#endregion

		#region eventhandlers
		/// <summary>
		/// This method saves position of window and settings and releases the resources.
		/// </summary>
		private void EldaZo_Closing(object sender, CancelEventArgs e)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));

			// check if conversion is in progress
			if (conversionInProgress)
			{
				showMessageWarning(rm.GetString("IDS_CONVERSION_IN_PROGRESS"), true);
				e.Cancel = true;
				return;
			}

			// check if refreshing is in progress
			if (refreshingInProgress)
			{
				showMessageInfo(rm.GetString("IDS_REFRESHING_IN_PROGRESS"), true);
				e.Cancel = true;
				return;
			}

			// if form is closesd while refreshing thread is still running
			if (tdRebuildKnowledgebase != null && tdRebuildKnowledgebase.ThreadState == System.Threading.ThreadState.Running)
			stopRefreshingKnowledgebase();

			// save window placement
			storeWindowPlacement();

			// save settings
			settings.SaveSettingsToFile();

			// delete temp file
			try
			{
				string currentPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), TEMP_FILENAME_TEXTEXTRACT);
				if (File.Exists(currentPath))
				File.Delete(currentPath);
			}
			catch (Exception exc)
			{
				log.Warning(exc.Message, (string)null, new StackTrace(0, true));
			}

			// delete temporary files
			foreach (string filename in tempFilesForDeletion)
			{
				try
				{
					if (File.Exists(filename))
					{
						// delete ReadOnly property
						File.SetAttributes(filename, FileAttributes.Normal);
						File.Delete(filename);
					}
				}
				catch (Exception exc)
				{
					log.Warning(exc.Message, (string)null, new StackTrace(0, true));
				}
			}
			killThreads();

			// Release COM object of server (the engine stand-in is none)
			if (telviReler != null && Marshal.IsComObject(telviReler))
				Marshal.ReleaseComObject(telviReler);

			// Force immediate garbage collection
			GC.Collect();
		}

		/// <summary>
		/// If user invokes the report for current results this method produces a report
		/// and sends the report-file as URL to an associated application for the report
		/// (default: MS Internet Explorer). The TelviReler serializes the current result
		/// set into XML to produce the report.
		/// </summary>
		private void mbiReport_Activate(object sender, EventArgs e)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			showReport();
		}

		private void showReport()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			try
			{
				// set options of current result (for report)
				int pResOptions = 0;
				if (settings.UseAllHotSpots)
					pResOptions |= 1;
				if (settings.ShowHotSpotRelevance)
					pResOptions |= 2;
				if (settings.ShowFoldernames)
					pResOptions |= 4;
				int hotspotSize = settings.HotSpotSize;

				// generate report!
				string resultFilename = ((IPEResultSet)results.PeResults).GenerateReport(pResOptions, hotspotSize);

				// open report file with associated application
				openFileWithAssociatedApp(resultFilename, false, true, true);
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
				showMessageWarning(rm.GetString("IDS_SHOWING_REPORT_NOK"), true);
			}
		}

		/// <summary>
		/// This method opens the options dialog to adapt settings of option of report.
		/// </summary>
		private void mbiOptions_Activate(object sender, EventArgs e)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			showOptionsDialog();
		}

		private void showOptionsDialog()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			OptionsDialog optionsDialog = new OptionsDialog();
             
			// report options            	            
			optionsDialog.ReportFoldernames = settings.ShowFoldernames;
			optionsDialog.ReportAllHotSpots = settings.UseAllHotSpots;
			optionsDialog.ReportHotSpotRelevance = settings.ShowHotSpotRelevance;
			optionsDialog.ReportHotSpotSize = settings.HotSpotSize;            

			// GUI options
			optionsDialog.ShowHottext = settings.ShowHotText;
			optionsDialog.HotTextSize = settings.HottextSize;
			optionsDialog.HotTextLines = settings.HottextLines;
			optionsDialog.UseAdobe = settings.UseAdobe;
			optionsDialog.ShowAdobeOption = CYRANIA.Shared.ProcessUtils.AcrobatReaderInstalled;

			optionsDialog.ShowSplashScreen = settings.ShowSplashScreen;

			// expert options
			optionsDialog.TraceMode = settings.TraceMode;
			optionsDialog.LogFile = logFilename;

			if (optionsDialog.ShowDialog() == DialogResult.OK)
			{
				settings.ShowFoldernames = optionsDialog.ReportFoldernames;
				settings.UseAllHotSpots = optionsDialog.ReportAllHotSpots;
				settings.ShowHotSpotRelevance = optionsDialog.ReportHotSpotRelevance;
				settings.HotSpotSize = optionsDialog.ReportHotSpotSize;

				settings.ShowSplashScreen = optionsDialog.ShowSplashScreen;

				settings.TraceMode = optionsDialog.TraceMode;

				if (settings.TraceMode)
				{
					// Trace mode raises the log level to 31; leaving it resets the level and
					// clears the log file.
					log.SetLogLevel(31);
					logRegistryInfo();
				}
				else
				{
					log.SetLogLevel(LOG_LEVEL);
					log.Clear();
					log.AdditionalLine("-----------------", 4);
					log.Info("logfile cleared", (string)null, new StackTrace(0, true));
				}

				if (settings.UseAdobe != optionsDialog.UseAdobe)
					viewerControl.AdobeForPdf = settings.UseAdobe = optionsDialog.UseAdobe;

				if (settings.ShowHotText != optionsDialog.ShowHottext)
					resultListControl.ShowHotText = settings.ShowHotText = optionsDialog.ShowHottext;

				if (settings.HottextSize != optionsDialog.HotTextSize)
				{
					// change hot text size in settings and results (if results available)
					settings.HottextSize = optionsDialog.HotTextSize;
					// Results are only rebuilt with the new hot-text length when current results
					// exist and are not dirty; otherwise only the setting changes.
					if (!dirtyData && results != null)
					{
						results.HotTextLength = settings.HottextSize;
						resultListControl.Clear();
						resultListControl.ResultsPE = results;
					}
				}

				if (settings.HottextLines != optionsDialog.HotTextLines)
				{
					settings.HottextLines = optionsDialog.HotTextLines;
					resultListControl.HotTextRows = settings.HottextLines;
				}
			}
		}
		#endregion

		#region getting KBs/KB-data and implementation of IServerHost
		/// <summary>
		/// This function fetches the available knowledgebases from TelviReler
		/// and stores them in the settings.
		/// </summary>
		private void getKnowledgebases()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			try
			{
				PEStringList kbList = telviReler.GetKnowledgeBases();
				settings.Knowledgebases.Clear();
				int kbCount = kbList.Count;
				for (int i = 0; i < kbCount; i++)
					settings.Knowledgebases.Add(kbList.get(i));

				//Adjust selected knowledgebase if selected knowledgebase is not installed
				if (!settings.Knowledgebases.Contains(settings.SelectedKnowledgebase))
					settings.SelectedKnowledgebase = DEFAULT_KNOWLEDGEBASE;
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
				showMessageWarning(rm.GetString("IDS_GETTING_KBLIST_NOK"), true);
			}
		}

		/// <summary>
		/// This function returns all proposal folders that this correspondent (related to active
		/// knowledgebase) has used and indexed.
		/// </summary>
		/// <returns>StringCollection object that contains all proposal folders.</returns>
		private StringCollection getProposalFolders()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			try
			{
				// knowledgebase could be modified by changes when page becomes active
				if (!knowledgbaseDataAccessible())
				{
					showMessageInfo(rm.GetString("IDS_TELVIRELER_BUSY"), true);
					return null;
				}
				// Folder proposals are fetched once and cached; the cache is reset to null when a
				// knowledgebase rebuild ends.
				if (cachedProposalFolders == null)
				{
					cachedProposalFolders = new StringCollection();
					PEStringList attributeValues = telviReler.GetAttributeValues("path");
					int itemCount = attributeValues.Count;
					for (int i = 0; i < itemCount; i++)
						cachedProposalFolders.Add(attributeValues.get(i));
				}
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
				showMessageWarning(rm.GetString("IDS_GETTING_PROPOSALFOLDERS_NOK"), true);
			}
			// After an exception this returns whatever was cached so far, which may be a partly
			// filled collection.
			return cachedProposalFolders;
		}

		/// <summary>
		/// This function returns all file types (file extensions) that the active knowledegebase contains.
		/// </summary>
		/// <returns>StringCollection object that contains all file types.</returns>
		private StringCollection getExtensions()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			StringCollection extList = new StringCollection();
			try
			{
				// knowledgebase could be modified by changes when page becomes active
				if (!knowledgbaseDataAccessible() || telviReler.GetActiveKnowledgeBase() == "")
					return null;

				PEStringList attributeValues = telviReler.GetAttributeValues("file_type");
				int itemCount = attributeValues.Count;
				for (int i = 0; i < itemCount; i++)
				{
					string ext = attributeValues.get(i);
					extList.Add(ext);
				}
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
				showMessageWarning(rm.GetString("IDS_GETTING_FILETYPES_NOK"), true);
			}
			return extList;
		}

		/// <summary>
		/// This function returns true if KB-data is accessible, false in the other
		/// case.
		/// </summary>
		/// <returns>Knowledgbase data accessible.</returns>
		private bool knowledgbaseDataAccessible()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			// throws exception e.g. when server is busy
			try
			{
				// only when not busy
				if (!telviReler.IsReady)
					return false;
			}
			catch (Exception exc)
			{
				log.Debug(exc.Message, (string)null, new StackTrace(0, true));
				// e.g. COMException
				return false;
			}
			return true;
		}
		#endregion

		#region callback functions for TelviReler
		/// <summary>
		/// This method is called when server are starting to initialize the current KB
		/// </summary>
		/// <param name="Knowledgebase">Name of knowledgebase</param>
		private void telviReler_OnStartInitKnowledgebase(string Knowledgebase)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			// Server callbacks can arrive on server threads, so GUI work is marshalled to the UI
			// thread.
			if (this.InvokeRequired) // telviReler methods start extra threads!
				Invoke(new MethodInvoker(startInitKnowledgebaseInvoker));
			else
				startInitKnowledgebaseInvoker();
		}

		/// <summary>
		/// This methos is called when server have finished the current KB.
		/// By now KB-specific data are available.
		/// </summary>
		/// <param name="Knowledgebase">Name of knowledgbase</param>
		private void telviReler_OnEndInitKnowledgebase(string Knowledgebase)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			if (this.InvokeRequired) // telviReler methods start extra threads!
				Invoke(new MethodInvoker(startEndKnowledgebaseInvoker));
			else
				startEndKnowledgebaseInvoker();
		}
        
		private void startEndKnowledgebaseInvoker()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			Cursor = Cursors.Default;
			switchActivationMode(false);
			showStatusBarLeft(rm.GetString("IDS_READY"));
			showStatusBarMiddle(String.Empty);
		}
		/// <summary>
		/// This method is called when server is starting to build a new current KB.
		/// </summary>
		/// <param name="Knowledgebase">Name of knowledgebase</param>
		private void telviReler_OnStartBuildingKnowledgebase(string Knowledgebase)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			if (this.InvokeRequired) // telviReler methods start extra threads!
				BeginInvoke(new MethodInvoker(startBuildingKnowledgebaseInvoker));
			else
			{
				startBuildingKnowledgebaseInvoker();
			}
		}
		private void startBuildingKnowledgebaseInvoker()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			updateKnowledgebaseData();
			clearGui();
			// Set flag when EldaZo is initialializing KB (and not somebody else)
			refreshingInProgress = true;
			continueRefreshingProcess = true;
			showStatusBarLeft(rm.GetString("IDS_REFRESHING_KNOWLEDGEBASE"));
		}

		/// <summary>
		/// This method is called when server has finished to build a new current KB.
		/// Calls an invoker to set correct GUI state.
		/// 
		/// Do not use startEndKnowledgbase because then the statusbar will not be reset. Reason:
		/// at different places different internal variables are reset and we hereby could not
		/// use startEndKnowledgbase.
		/// </summary>
		private void endBuildKnowledgebase()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			// reset internal variables
			switchRefreshingMode(false);
			clearGui();

			btStart.Enabled = true;
			cachedProposalFolders = null;
			runningRefreshingProcess = false;
			showStatusBarLeft(rm.GetString("IDS_READY"));
			showStatusBarMiddle(String.Empty);
			showStatusBarRight(String.Empty);
			showProgressBar(false);
			refreshingInProgress = false;
		}

		/// <summary>
		/// This method is called when server sends information of current proposal.
		/// This methiod calls an invoker with current info (due to the differnet threads in App and server)
		/// </summary>
		/// <param name="Info">Some informations of current proposal (e.g. current filename)</param>
		/// <param name="CurrentProgress">current position in tempo of building/converting the KB.</param>
		/// <param name="TotalProgress">total amount of work for building/converting the KB.</param>
		/// <param name="IsFolder">True if info in Info-string is a foldername. </param>
		/// <param name="Continue">Returns if program should continue with working</param>
		private void telviReler_OnDocumentInfo(string Info, int CurrentProgress, int TotalProgress, int IsFolder, ref int Continue)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			if (this.InvokeRequired) // telviReler methods start extra threads!
				base.Invoke(new documentInfoInvoker(showProgressRefreshing), new object[] {CurrentProgress, Info});
			else
				showProgressRefreshing(CurrentProgress, Info);

			// Setting Continue to 0 tells the server to stop; it is checked after the progress
			// update, so one more document may be reported.
			if (!continueRefreshingProcess)
				Continue = 0;
		}

		/// <summary>
		/// This method is called when server is starting to convert a KB that is not converted.
		/// This methiod calls an invoker (due to the differnet threads in App and server)
		/// </summary>
		/// <param name="Knowledgebase">Knowledgebase to convert.</param>
		/// <param name="convert">Should this KB be converted? 0 = no; 1 = yes</param>
		private void telviReler_OnStartConvertingKnowledgebase(string Knowledgebase, ref int convert)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));

			// if this app is not the initialiser then do not show anything
			if (!kbChangeInitialisedByEldaZo)
				return;

			// do we have to convert the KB?
			if (settings.ConversionMode == ConversionSelectDialog.ConversionMode.NoConvert)
				convert = 0;
			else
			{
				convert = 1;
				if (this.InvokeRequired) // telviReler methods start extra threads!
					Invoke(new MethodInvoker(startConvertingKnowledgebaseInvoker));
				else
					startConvertingKnowledgebaseInvoker();
			}
		}
		private void startConvertingKnowledgebaseInvoker()
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			// Set waiting cursor because conversion could take some time
			Cursor = Cursors.WaitCursor;

			// check again if KB is converted, else do not show gui
			if (settings.ConversionMode != ConversionSelectDialog.ConversionMode.NoConvert)
			{
				conversionInProgress = true;
				switchActivationMode(true);
				showStatusBarLeft(rm.GetString("IDS_CONVERTING_KNOWLEDGEBASE"));
				showStatusBarMiddle(String.Empty);
				// The progress bar is only reset and shown when the knowledgebase panel is
				// expanded.
				if (!expKnowledgebases.Collapsed)
				{
					progressPanel.ProgressBar.Value = 0;
					showProgressBar(true);
				}
			}
		}

		/// <summary>
		/// This method is called when server is ending to convert a converted KB.
		/// This methiod calls an invoker with the name of the knowledgebase (due to the differnet threads in App and server)
		/// </summary>
		/// <param name="knowledgebase">Name of converted knowledgebase</param>
		private void telviReler_OnEndConvertingKnowledgebase(string knowledgebase)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));

			// if this app is not the initialiser then do not show anything
			if (!kbChangeInitialisedByEldaZo)
				return;

			if (this.InvokeRequired) // telviReler methods start extra threads!
				Invoke(new endConvertingKnowledgebaseInvoker(endConvertingKnowledgebase), new object[] {knowledgebase});
			else
				endConvertingKnowledgebase(knowledgebase);
		}

		/// <summary>
		/// This method is called when server sends information of current KB which are converted.
		/// This methiod calls an invoker with current info (due to the differnet threads in App and server)
		/// </summary>
		/// <param name="CurrentProgress">current position in tempo of building/converting the KB.</param>
		/// <param name="TotalProgress">total amount of work for building/converting the KB.</param>
		private void telviReler_OnConversionInfo(int CurrentProgress, int TotalProgress)
		{
			log.Trace((string)null, (string)null, new StackTrace(0, true));
			if (this.InvokeRequired) // telviReler methods start extra threads!
				base.Invoke(new documentInfoInvoker(showProgressConversion), new object[] {CurrentProgress, ""});
			else
				showProgressConversion(CurrentProgress, "");
		}
		#endregion
	}
}
