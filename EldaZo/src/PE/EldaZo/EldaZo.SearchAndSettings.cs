/*
 * Connects the search backend's events to the form and keeps the search settings object and the
 * form's controls in step. Backend callbacks check InvokeRequired and, when needed, go through
 * Invoke, so the code that changes controls runs on the window's thread. startSearch(String)
 * clears the previous results and records the start time, and endSearchInvoker later reports the
 * hit count and elapsed time. Each Validated handler copies one control's value into settings, and
 * the fillGui methods copy settings back into the controls. The parameterless startSearch runs
 * doSearch on a new thread, and switchResultActionMenuItems rebuilds the result actions from the
 * menuitem*Visible flags.
 */
using System;
using System.Text;
using System.Drawing;
using System.Resources;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using CYRANIA.Controls.AttributesControl;
using CYRANIA.Controls.ChartControl;
using CYRANIA.Controls.HelperControls;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Shared;
using CYRANIA.Logging;
using TelviRel.Interop;
using MsOutl85Lib;
using TD.SandBar;
using XPExplorerBar;

namespace PE.EldaZo
{
	public partial class EldaZo : System.Windows.Forms.Form
	{

/**
 * Updates the progress bar
 *
 * @params currentProgress current progress
 * @params document current document
 */
		private void showProgressRefreshing(int currentProgress, String document)
		{
			// Every handler here starts with this trace call, which logs a stack trace captured at
			// the current frame.
			log.Trace(null, null, new StackTrace(0, true));

			// update progres
			progressPanel.ProgressBar.Value = currentProgress;

			// The progress bar is always updated, but the status bar texts change only when a
			// document name is passed.
			if (document != null)
			{
				String strTmp = document;
				String adjustedPath = null;
				// The path goes in with the document pane's width and the status bar font, and the
				// adjusted text comes back through the ref argument; the middle pane shows that
				// text, not the raw path.
				LegacyGuiUtils.AdjustPathStringToControl(strTmp, ref adjustedPath, stbpDocumentName.Width, stbStatus.Font);
				showStatusBarMiddle(adjustedPath);
				// For example, currentProgress 40 gives the localized refreshing text followed by
				// " (40%)".
				showStatusBarLeft(rm.GetString("IDS_REFRESHING_KNOWLEDGEBASE") + " (" + currentProgress + "%)");
			}
		}

/**
 * Updates the progress bar
 *
 * @params currentProgress current progress
 * @params document current document
 */
		private void showProgressConversion(int currentProgress, String document)
		{
			// Unlike the refreshing variant, this leaves the progress bar alone and shows the
			// document name without adjusting it to the pane.
			log.Trace(null, null, new StackTrace(0, true));

			if (document != null)
			{
				showStatusBarMiddle(document);
				showStatusBarLeft(rm.GetString("IDS_CONVERTING_KNOWLEDGEBASE") + " (" + currentProgress + "%)");
				// Control.Update paints the invalidated areas right away, so the new status text
				// shows without waiting for the message loop.
				this.Update();
			}
		}

		// define a delegate for invoking an assasrv-OnStartSearch event
		public delegate void onStartSearchInvoker(String knowledgebase);

		/// <summary>
		/// When called off the window's thread, Invoke blocks until startSearch has run on the
		/// window's thread; only the knowledgebase name is passed on.
		/// </summary>
		private void telviReler_OnStartSearch(String knowledgebase, String text)
		{
			log.Trace(null, null, new StackTrace(0, true));
			
			if (this.InvokeRequired)
			{
				onStartSearchInvoker startthis = new onStartSearchInvoker(startSearch);
				this.Invoke(startthis,
					new Object[] { knowledgebase });
			}
			else startSearch(knowledgebase);
		}

		/// <summary>
		/// This overload only prepares the window for a search; the parameterless startSearch is
		/// the one that launches the search thread.
		/// </summary>
		private void startSearch(String knowledgebase)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// indicate that the search starts here
			this.Cursor = Cursors.WaitCursor;

			dirtyData = true;

			clearGui();

			showStatusBarLeft(rm.GetString("IDS_SEARCH_INPROGRESS"));

			// Both cached file names are emptied before new results arrive.
			cachedTextextractFile = String.Empty;
			cachedOriginalFile = String.Empty;

			// toggle toolbars
			switchActivationMode(true);

			// store the search starttime
			searchStartTime = DateTime.Now;
		}

		/// <summary>
		/// The same marshalling pattern as the start event; neither argument is passed to
		/// endSearchInvoker.
		/// </summary>
		private void telviReler_OnEndSearch(String Knowledgebase, String Text)
		{
			log.Trace(null, null, new StackTrace(0, true));
			
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(endSearchInvoker));
			}
			else endSearchInvoker();
		}

		private void endSearchInvoker()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// indicate that the search is done and switch back to normal cursor
			this.Cursor = Cursors.Default;

			// stop the stopwatch
			TimeSpan searchTimeSpan = DateTime.Now - searchStartTime;

			// toggle toolbars
			switchActivationMode(false);

			// update status bar
			showStatusBarLeft(rm.GetString("IDS_READY"));
			// Seconds is the span's seconds component (0 to 59). The digits after the point are
			// the integer quotient of Milliseconds by MAX_MIN_RELEVANCE, written without padding.
			String strTmp = peResults.Count + " " + rm.GetString("IDS_HITS_FOUND_IN") + " "
				+ searchTimeSpan.Seconds + "." + (searchTimeSpan.Milliseconds / MAX_MIN_RELEVANCE) + " " + rm.GetString("IDS_SECONDS") + " ";
			showStatusBarRight(strTmp);
			// The same summary text also goes to the trace log.
			log.Trace(strTmp, null, new StackTrace(0, true));
			showStatusBarMiddle(String.Empty);
		}

		private void telviReler_OnSettingsChanged()
		{
			log.Trace(null, null, new StackTrace(0, true));

			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(settingsChangedInvoker));
			}
			else settingsChangedInvoker();
		}

		/// <summary>
		/// The active knowledgebase is set, cachedProposalFolders is dropped to null, and then the
		/// knowledgebase list and the file type data are refreshed, in that order.
		/// </summary>
		private void settingsChangedInvoker()
		{
			log.Trace(null, null, new StackTrace(0, true));

			setActiveKnowledgeBase();
			cachedProposalFolders = null;
			updateKnowledgebaseData();
			updateFileTypeData();
		}

		/// <summary>
		/// getKnowledgebases runs before the combo boxes are refilled from settings.Knowledgebases.
		/// </summary>
		private void updateKnowledgebaseData()
		{
			getKnowledgebases();
			fillGuiWithKnowledgebaseData();
		}

		private void fillGuiWithKnowledgebaseData()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// A change in this combobox would have triggered the search
			// So disable it during the update of the items
			bool modeChange = cmbKnowledgebases.Enabled;
			cmbKnowledgebases.Enabled = cmbKnowledgebasesSimpleMode.Enabled = false;

			// Only the advanced combo's item count is checked, but both lists are cleared together
			// because they are filled from the same loop.
			if (cmbKnowledgebases.Items.Count > 0)
			{
				cmbKnowledgebases.Items.Clear();
				cmbKnowledgebasesSimpleMode.Items.Clear();
			}
			foreach (String knowledgebase in settings.Knowledgebases)
			{
				cmbKnowledgebases.Items.Add(knowledgebase);
				cmbKnowledgebasesSimpleMode.Items.Add(knowledgebase);
			}
			cmbKnowledgebases.SelectedItem = cmbKnowledgebasesSimpleMode.SelectedItem = settings.SelectedKnowledgebase;

			cmbKnowledgebases.Enabled = cmbKnowledgebasesSimpleMode.Enabled = modeChange;
		}

		private void fillGuiWithSearchSettings()
		{
			log.Trace(null, null, new StackTrace(0, true));

			SuspendLayout();
			// TrackBar.Value and ScrollBar.Value throw ArgumentOutOfRangeException for a value
			// outside Minimum..Maximum, so the stored settings must lie within each control's
			// range.
			trbMinRelevanceAdvanced.Value = vsbMinRelevanceAdvanced.Value = settings.MinRelevance;
			tbMinRelevanceAdvanced.Text = "" + settings.MinRelevance;
			trbMinRelevanceSimple.Value = vsbMinRelevanceSimple.Value = settings.MinRelevance;
			tbMinRelevanceSimple.Text = "" + settings.MinRelevance;
			cbInResults.Checked = settings.InResults;
			cbRebuild.Checked = settings.Rebuild;
			tbMaxResults.Text = "" + settings.MaxResults;
			vsbMaxResults.Value = settings.MaxResults;
			// AccessMode becomes a combo index here, and cmbAccessMode_Validated parses the index
			// back into the enum, so the combo items must be in the order of the enum's numeric
			// values.
			cmbAccessMode.SelectedIndex = Convert.ToInt32(settings.AccessMode);
			tbSearchText.Text = settings.SearchText;
			ResumeLayout();
		}

		private void fillGuiWithQueryData(bool deskbarSearch, bool winquickSearch)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Once the GUI is loaded, the selection handler is called directly with null event
			// arguments before the settings are copied in.
			if (guiLoaded)
				cmbKnowledgebases_SelectionChangeCommitted(this, null);

			fillGuiWithSearchSettings();

			// skip the filling of the rest
			if (deskbarSearch || winquickSearch)
				return;

			// Deskbar and winquick searches stop before this point, so they receive only the
			// search settings and not the panel layout or attribute filters.
			SuspendLayout();

			// fill filter area with data
			expFilter.Collapsed = settings.FilterPanelCollapsed;
			expKnowledgebases.Collapsed = settings.KbPanelCollapsed;
			expSearchParameter.Collapsed = settings.SearchOptionsPanelCollapsed;
			expRelevantWords.Collapsed = settings.RelevantWordsPanelCollapsed;
			expContextActions.Collapsed = settings.ContextActionsPanelCollapsed;
			expChart.Collapsed = settings.ChartPanelCollapsed;

			attributesControl.SuspendLayout();

			// A panel is made visible exactly when its stored Collapsed flag is false.
			attributesControl.SizePanelVisible = !settings.BinarySizePanelCollapsed;
			attributesControl.FilenamePanelVisible = !settings.FilenamePanelCollapsed;
			attributesControl.FiletypePanelVisible = !settings.FiletypePanelCollapsed;
			attributesControl.FoldernamePanelVisible = !settings.FoldernamePanelCollapsed;
			attributesControl.ModifiedPanelVisible = !settings.ModifydatePanelCollapsed;
			attributesControl.ReceivedPanelVisible = !settings.ReceivedatePanelCollapsed;
			attributesControl.SenderPanelVisible = !settings.SenderPanelCollapsed;
			attributesControl.SubjectPanelVisible = !settings.SubjectPanelPanelCollapsed;
			// The empty-string concatenation turns the stored size into the string the control
			// takes.
			attributesControl.BinarySize = "" + settings.BinarySize;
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

			ResumeLayout();
		}

		private void switchGuiMode()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Passes the opposite of the current mode, so each call toggles between simple and
			// advanced.
			switchGuiMode(!settings.AdvancedMode);
		}

		private void switchGuiMode(bool toAdvanced)
		{
			log.Trace(null, null, new StackTrace(0, true));

			SuspendLayout();
			viewerControl.Visible = false;

			// switch toolbars and panels
			if(toAdvanced)
			{
				settings.AdvancedMode = true;
				// In advanced mode the toolbars follow their saved visibility; in simple mode both
				// are hidden and the SandBar context menu is turned off, whatever was saved.
				tobQuery.Visible = settings.QueryToolbarVisible;
				tobResults.Visible = settings.ResultlistToolbarVisible;
				sandBarManager.EnableContextMenu = true;
			}
			else
			{
				settings.AdvancedMode = false;
				tobQuery.Visible = false;
				tobResults.Visible = false;
				sandBarManager.EnableContextMenu = false;
			}

			// The chained assignment ties the menu check mark, splitter, context panel and
			// Toolbars menu to AdvancedMode; plRelevance is shown only in simple mode.
			mbiAdvancedMode.Checked = spVertical.Visible = tpContextPanel.Visible = mbiToolbars.Enabled = settings.AdvancedMode;
			plRelevance.Visible = !settings.AdvancedMode;

			viewerControl.Visible = true;

			ResumeLayout();
		}

		private void clearGui()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Empties all three status bar panes, the result list, viewer, chart and relevant-word
			// list, and disables the result actions.
			showStatusBarLeft(String.Empty);
			showStatusBarMiddle(String.Empty);
			showStatusBarRight(String.Empty);

			resultListControl.Clear();
			viewerControl.Clear();
			chartControl.ClearData();
			disableResultsActions();

			lbRelevantWords.Items.Clear();
		}

		/// <summary>
		/// Turns off each listed result action in its task (ti), menu (mi), menu bar (mbi) and
		/// button (bi) forms, and mbiReport as well; switchResultActionMenuItems re-enables actions
		/// but never touches mbiReport.
		/// </summary>
		private void disableResultsActions()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// disable select result type actions
			tiStartAssignedApplication.Enabled = tiSendViaMail.Enabled = tiPrint.Enabled =
				tiSaveToFolder.Enabled = tiSaveMailToFolder.Enabled = tiOpenMail.Enabled = tiOpenFolder.Enabled =
				tiOpenArchive.Enabled = tiSaveArchive.Enabled = tiSendArchive.Enabled = tiProperties.Enabled =
				miOpenArchive.Enabled = mbiOpenArchive.Enabled = biOpenArchive.Enabled = miOpenFolder.Enabled =
				mbiOpenFolder.Enabled = biOpenFolder.Enabled = miPrint.Enabled = mbiPrint.Enabled = biPrint.Enabled =
				miSaveArchiveToFolder.Enabled = mbiSaveArchiveToFolder.Enabled = biSaveArchiveToFolder.Enabled =
				miSaveToFolder.Enabled = mbiSaveToFolder.Enabled = biSaveToFolder.Enabled =
				miSendArchiveViaMail.Enabled = mbiSendArchiveViaMail.Enabled = biSendArchiveViaMail.Enabled =
				miSendViaMail.Enabled = mbiSendViaMail.Enabled = biSendViaMail.Enabled =
				miStartAssignedApplication.Enabled = mbiStartAssignedApplication.Enabled = biStartAssignedApplication.Enabled =
				miSaveMailToFolder.Enabled = mbiSaveMail.Enabled = biSaveMailToFolder.Enabled =
				miOpenMail.Enabled = mbiOpenMail.Enabled = biOpenMail.Enabled =
				miProperties.Enabled = mbiProperties.Enabled = biProperties.Enabled = mbiReport.Enabled = false;
		}

		private void btSearch_Click(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Enter in the box, or a relevant word added to it, leaves the box unvalidated: it is validated here, so its text is searched.
			tbSearchText_Validated(sender, e);
			// The search text is written into settings before the search thread is started.
			startSearch();
		}

		/// <summary>
		/// tdSearch is replaced by a new thread on each call. Both its cultures are set to the
		/// calling thread's CurrentCulture, so the search thread does not run with a different
		/// default culture.
		/// </summary>
		private void startSearch()
		{
			log.Trace(null, null, new StackTrace(0, true));

			ThreadStart ts = new ThreadStart(doSearch);
			tdSearch = new Thread(ts);
			tdSearch.CurrentCulture = tdSearch.CurrentUICulture = global::System.Globalization.CultureInfo.CurrentCulture;
			tdSearch.Start();
		}

		private void fillGuiWithRelevantWords()
		{
			log.Trace(null, null, new StackTrace(0, true));

			lbRelevantWords.Items.Clear();

			// Words are read by index through get(i); the count is taken once before the loop.
			PEStringList words = results.PeResults.ImportantResultWords;
			Int32 count = words.Count;
			for (int i = 0; i < count; i++)
			{
				lbRelevantWords.Items.Add(words.get(i));
			}
			// Repaints the list box immediately after refilling it.
			lbRelevantWords.Update();
		}

		private void tbSearchText_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Surrounding whitespace is trimmed before the text is stored.
			settings.SearchText = tbSearchText.Text.Trim();
		}

		#region 3.2 exports

		private void cbRebuild_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			settings.Rebuild = cbRebuild.Checked;
		}

		#endregion
			
		#region search settings

		/// <summary>
		/// This handler and the others below write a control's value into settings when the control
		/// is validated, which happens when focus leaves it.
		/// </summary>
		private void trbMinRelevanceAdvanced_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			settings.MinRelevance = trbMinRelevanceAdvanced.Value;
		}

		private void tbMinRelevanceAdvanced_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Text that is not a number (pasted past the key filter) changes nothing. The value
			// is pushed to both the trackbar and the scrollbar so all advanced relevance controls
			// agree.
			int value;
			if (Int32.TryParse(tbMinRelevanceAdvanced.Text, out value))
				settings.MinRelevance = trbMinRelevanceAdvanced.Value = vsbMinRelevanceAdvanced.Value = value;
		}

		private void vsbMinRelevanceAdvanced_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			settings.MinRelevance = vsbMinRelevanceAdvanced.Value;
		}

		/// <summary>
		/// Focusing the scrollbar first makes its Validated handler run when focus later leaves it.
		/// The arrows work in reverse: SmallDecrement (the up arrow) raises the value by one up to
		/// MAX_MIN_RELEVANCE, and SmallIncrement lowers it, stopping at 0. For example, 5 becomes 6
		/// on up and 4 on down, and 1 becomes 0 on down. Large steps and thumb drags are not
		/// changed.
		/// </summary>
		private void vsbMinRelevanceAdvanced_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			vsbMinRelevanceAdvanced.Focus();

			var oldValue = vsbMinRelevanceAdvanced.Value;
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (oldValue < MAX_MIN_RELEVANCE)
					e.NewValue = oldValue + 1;
				else
					e.NewValue = MAX_MIN_RELEVANCE;
			}
			else if (e.Type == ScrollEventType.SmallIncrement)
			{
				if (oldValue > 1)
					e.NewValue = oldValue - 1;
				else
					e.NewValue = 0;
			}
		}

		/// <summary>
		/// The value also goes to the advanced trackbar; the advanced text box and scrollbar are
		/// not updated here.
		/// </summary>
		private void trbMinRelevanceSimple_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			settings.MinRelevance = trbMinRelevanceSimple.Value;
			trbMinRelevanceAdvanced.Value = settings.MinRelevance;
		}

		private void tbMinRelevanceSimple_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			int value;
			if (Int32.TryParse(tbMinRelevanceSimple.Text, out value))
				settings.MinRelevance = trbMinRelevanceSimple.Value = vsbMinRelevanceSimple.Value = trbMinRelevanceAdvanced.Value = value;
			trbMinRelevanceAdvanced.Value = settings.MinRelevance;
		}

		private void vsbMinRelevanceSimple_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			vsbMinRelevanceSimple.Focus();

			var oldValue = vsbMinRelevanceSimple.Value;
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (oldValue < MAX_MIN_RELEVANCE)
					e.NewValue = oldValue + 1;
				else
					e.NewValue = MAX_MIN_RELEVANCE;
			}
			else if (e.Type == ScrollEventType.SmallIncrement)
			{
				if (oldValue > 1)
					e.NewValue = oldValue - 1;
				else
					e.NewValue = 0;
			}
		}

		private void vsbMinRelevanceSimple_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));	

			settings.MinRelevance = vsbMinRelevanceSimple.Value;
			trbMinRelevanceAdvanced.Value = settings.MinRelevance;
		}

		/// <summary>
		/// Same reversed arrow handling as the relevance scrollbars, with MAX_MAX_RESULTS as the
		/// upper cap.
		/// </summary>
		private void vsbMaxResults_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			vsbMaxResults.Focus();
		
			var oldValue = vsbMaxResults.Value;
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (oldValue < MAX_MAX_RESULTS)
					e.NewValue = oldValue + 1;
				else
					e.NewValue = MAX_MAX_RESULTS;
			}
			else if (e.Type == ScrollEventType.SmallIncrement)
			{
				if (oldValue > 1)
					e.NewValue = oldValue - 1;
				else
					e.NewValue = 0;
			}
		}
		
		private void tbMaxResults_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Text that is not a number changes nothing; a number must lie within the scrollbar's
			// range, or the assignment throws.
			int value;
			if (Int32.TryParse(tbMaxResults.Text, out value))
				settings.MaxResults = vsbMaxResults.Value = value;
		}

		private void vsbMaxResults_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// The text box is rewritten too, so it shows the scrollbar's value after scrolling.
			settings.MaxResults = vsbMaxResults.Value;
			tbMaxResults.Text = "" + vsbMaxResults.Value;
		}

		private void cbInResults_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			settings.InResults = cbInResults.Checked;
		}

		private void cmbAccessMode_Validated(Object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// The index is turned into a numeric string and parsed as SearchMode; for example,
			// index 1 gives "1" and so the member with numeric value 1.
			settings.AccessMode = (SearchMode)(Enum.Parse(typeof(SearchMode), "" + cmbAccessMode.SelectedIndex));
		}

		#endregion

		#region settings dialogs

		/// <summary>
		/// When called off the window's thread, the method calls itself through Invoke and returns,
		/// so the body runs only once, on the window's thread.
		/// </summary>
		void showSettingsTab1()
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Mono: the dialog and the combo boxes are used on the window's thread.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(showSettingsTab1));
				return;
			}

			String caption = rm.GetString("IDS_CAPTION_SETTINGS"); 
			// The flags are combined with bitwise OR so the knowledgebase and parameter tabs both
			// appear; the knowledgebase list is reloaded after ShowSettingsDlg returns.
			showSettingsDialog(SHOW_KNOWLEDGEBASES | SHOW_PARAMETER, caption);
			updateKnowledgebaseData();
		}
		
		void showSettingsTab2()
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Mono: the dialog and the combo boxes are used on the window's thread.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(showSettingsTab2));
				return;
			}

			String caption = rm.GetString("IDS_CAPTION_SCHEDULER"); 
			// Shows only the scheduler tab, then reloads the knowledgebase data in the same way as
			// the first settings tab.
			showSettingsDialog(SHOW_SCHEDULER, caption);
			updateKnowledgebaseData();
		}
	
		/// <summary>
		/// If the knowledgebase data is not accessible, a busy message is shown and no dialog
		/// opens. backEndPopUpDialogOpen is true only while ShowSettingsDlg is running and is reset
		/// on the error path too. Exceptions are logged at debug level and do not reach the caller.
		/// </summary>
		private void showSettingsDialog(int settingsTabs, String caption)
		{
			log.Trace(null, null, new StackTrace(0, true));

			try
			{
				if (!knowledgbaseDataAccessible())
				{
					showMessageInfo(rm.GetString("IDS_TELVIRELER_BUSY"), true);
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				backEndPopUpDialogOpen = true;
				telviReler.ShowSettingsDlg(this.Handle.ToInt32(), settingsTabs, caption);
				backEndPopUpDialogOpen = false;
				this.Cursor = Cursors.Default;
			}
			catch (Exception exc)
			{
				backEndPopUpDialogOpen = false;
				log.Debug(exc.Message, null, new StackTrace(0, true));
			}
		}
		#endregion
		
		#region match parts actions

		/// <summary>
		/// A double-clicked result runs startAssignedApplication with the result list as sender and
		/// no event arguments.
		/// </summary>
		private void resultListControl_ResultDoubleClicked(object sender, ResultDoubleClickedEventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			startAssignedApplication(sender, null);
		}

		#endregion
		
		#region 3.2 exports

		/// <summary>
		/// First disables the menu, menu bar and button forms of each action and empties the task
		/// panel. Then, for each visible flag, it re-enables the three forms and adds and enables
		/// the matching task item, so the panel order follows the order of the checks below.
		/// </summary>
		private void switchResultActionMenuItems()
		{
			miOpenArchive.Enabled = mbiOpenArchive.Enabled = biOpenArchive.Enabled =
				miOpenFolder.Enabled = mbiOpenFolder.Enabled = biOpenFolder.Enabled =
				miPrint.Enabled = mbiPrint.Enabled = biPrint.Enabled =
				miSaveArchiveToFolder.Enabled = mbiSaveArchiveToFolder.Enabled = biSaveArchiveToFolder.Enabled =
				miSaveMailToFolder.Enabled = mbiSaveMail.Enabled = biSaveMailToFolder.Enabled =
				miOpenMail.Enabled = mbiOpenMail.Enabled = biOpenMail.Enabled =
				miSaveToFolder.Enabled = mbiSaveToFolder.Enabled = biSaveToFolder.Enabled =
				miSendArchiveViaMail.Enabled = mbiSendArchiveViaMail.Enabled = biSendArchiveViaMail.Enabled =
				miSendViaMail.Enabled = mbiSendViaMail.Enabled = biSendViaMail.Enabled =
				miStartAssignedApplication.Enabled = mbiStartAssignedApplication.Enabled = biStartAssignedApplication.Enabled =
				miProperties.Enabled = mbiProperties.Enabled = biProperties.Enabled = false;

			expContextActions.SuspendLayout();
			// AutoLayout is off while items are removed and added, and is turned back on after
			// ResumeLayout at the end.
			expContextActions.AutoLayout = false;
			expContextActions.Items.Clear();
			if (menuitemStartApplicationVisible)
			{
				miStartAssignedApplication.Enabled = mbiStartAssignedApplication.Enabled = biStartAssignedApplication.Enabled = true;
				expContextActions.Items.Add(tiStartAssignedApplication);
				tiStartAssignedApplication.Enabled = true;
			}
			if (menuitemSendViaMailVisible)
			{
				miSendViaMail.Enabled = mbiSendViaMail.Enabled = biSendViaMail.Enabled = true;
				expContextActions.Items.Add(tiSendViaMail);
				tiSendViaMail.Enabled = true;
			}
			if (menuitemPrintVisible)
			{
				miPrint.Enabled = mbiPrint.Enabled = biPrint.Enabled = true;
				expContextActions.Items.Add(tiPrint);
				tiPrint.Enabled = true;
			}
			if (menuitemSaveToFolderVisible)
			{
				miSaveToFolder.Enabled = mbiSaveToFolder.Enabled = biSaveToFolder.Enabled = true;
				expContextActions.Items.Add(tiSaveToFolder);
				tiSaveToFolder.Enabled = true;
			}
			if (menuitemSaveMailToFolderVisible)
			{
				miSaveMailToFolder.Enabled = mbiSaveMail.Enabled = biSaveMailToFolder.Enabled = true;
				expContextActions.Items.Add(tiSaveMailToFolder);
				tiSaveMailToFolder.Enabled = true;
			}
			if (menuitemOpenMailVisible)
			{
				miOpenMail.Enabled = mbiOpenMail.Enabled = biOpenMail.Enabled = true;
				expContextActions.Items.Add(tiOpenMail);
				tiOpenMail.Enabled = true;
			}
			if (menuitemOpenFolderVisible)
			{
				miOpenFolder.Enabled = mbiOpenFolder.Enabled = biOpenFolder.Enabled = true;
				expContextActions.Items.Add(tiOpenFolder);
				tiOpenFolder.Enabled = true;
			}
			if (menuitemOpenArchiveVisible)
			{
				miOpenArchive.Enabled = mbiOpenArchive.Enabled = biOpenArchive.Enabled = true;
				expContextActions.Items.Add(tiOpenArchive);
				tiOpenArchive.Enabled = true;
			}
			if (menuitemSaveArchiveVisible)
			{
				miSaveArchiveToFolder.Enabled = mbiSaveArchiveToFolder.Enabled = biSaveArchiveToFolder.Enabled = true;
				expContextActions.Items.Add(tiSaveArchive);
				tiSaveArchive.Enabled = true;
			}
			if (menuitemSendArchiveVisible)
			{
				miSendArchiveViaMail.Enabled = mbiSendArchiveViaMail.Enabled = biSendArchiveViaMail.Enabled = true;
				expContextActions.Items.Add(tiSendArchive);
				tiSendArchive.Enabled = true;
			}
			if (menuitemPropertiesVisible)
			{
				miProperties.Enabled = mbiProperties.Enabled = biProperties.Enabled = true;
				expContextActions.Items.Add(tiProperties);
				tiProperties.Enabled = true;
			}
			expContextActions.ResumeLayout();
			expContextActions.AutoLayout = true;
		}

		#endregion
	}
}
