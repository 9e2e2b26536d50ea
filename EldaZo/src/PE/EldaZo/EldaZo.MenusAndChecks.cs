/*
 * Handles the main form's menu, toolbar and column toggles, persists control state into the shared
 * settings object, and reacts to data arriving from a second application instance. Recent query
 * files flow from recentQueryFiles into three menu items whose Tag holds the path; those Tags are
 * later read both to open a query and to save the recent-file settings. The backEndPopUpDialogOpen
 * flag is raised around modal backend dialogs, and incoming external data skips bringing the
 * window to front while it is set. Conversion helpers detach backend events, run a modal
 * conversion dialog, then reattach them, so they must stay paired. Runtime checks read
 * Environment.Version and the registry and report problems through message boxes shown on a
 * separate thread.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Collections.Specialized;
using System.Globalization;
using System.Resources;
using Microsoft.Win32;
using GARVARO.EldaZo;

using CYRANIA.Shared;
using CYRANIA.Logging;
using TelviRel.Interop;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Controls.ChartControl;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Controls.AttributesControl;

namespace PE.EldaZo
{
	/// <summary>
	/// Main Form of the EldaZo-Application
	/// </summary>
	public partial class EldaZo : System.Windows.Forms.Form
	{
        #region Misc-Methods

        private void fillGuiWithRecentQueryFiles()
        {
            // Items are first hidden and then refilled, so only as many items as there are files
            // stay visible, and a stale Tag on a hidden item is never shown.
            log.Trace(null, null, new StackTrace(0, true));

            this.SuspendLayout();

            mbiRecentQuery1.Visible = false;
            mbiRecentQuery2.Visible = false;
            mbiRecentQuery3.Visible = false;

            // The last entry in Files always lands on item 1, so the list is shown in reverse. For
            // example, with three files A, B and C, item 1 shows C, item 2 shows B and item 3
            // shows A. Each branch handles an exact count, so the items are filled only for one to
            // three files.
            if (recentQueryFiles.Files.Count == 1)
            {
                mbiRecentQuery1.Text = "&1 " + recentQueryFiles.Files[0];
                mbiRecentQuery1.Tag = recentQueryFiles.Files[0];                
                mbiRecentQuery1.Visible = true;                
            }

            if (recentQueryFiles.Files.Count == 2)
            {
                mbiRecentQuery1.Text = "&1 " + recentQueryFiles.Files[1];
                mbiRecentQuery1.Tag = recentQueryFiles.Files[1];  
                mbiRecentQuery1.Visible = true;

                mbiRecentQuery2.Text = "&2 " + recentQueryFiles.Files[0];
                mbiRecentQuery2.Tag = recentQueryFiles.Files[0];  
                mbiRecentQuery2.Visible = true;
            }

            if (recentQueryFiles.Files.Count == 3)
            {
                mbiRecentQuery1.Text = "&1 " + recentQueryFiles.Files[2];
                mbiRecentQuery1.Tag = recentQueryFiles.Files[2];  
                mbiRecentQuery1.Visible = true;

                mbiRecentQuery2.Text = "&2 " + recentQueryFiles.Files[1];
                mbiRecentQuery2.Tag = recentQueryFiles.Files[1];  
                mbiRecentQuery2.Visible = true;

                mbiRecentQuery3.Text = "&3 " + recentQueryFiles.Files[0];
                mbiRecentQuery3.Tag = recentQueryFiles.Files[0];  
                mbiRecentQuery3.Visible = true;
            }

            this.ResumeLayout();
        }

        private void attributesControl_SizeModified(AttributesControl.SizeModifiedEventArgs e)
        {
            // Grows or shrinks the filter expander by the height change the attributes control
            // reports. The cast truncates toward zero: a DeltaY of 24.7 adds 24 pixels and -3.9
            // removes 3.
            attributesControl.SuspendLayout();

            expFilter.ExpandedHeight += (int)e.DeltaY;

            // strange error: without following line expFilter- and attributesControl-height is messed up!
            attributesControl.Visible = true;

            attributesControl.ResumeLayout();
        }

        private void attributesControl_Validated(object sender, EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));

            this.SuspendLayout();
            // Each Collapsed setting is stored as the inverse of the matching panel's visibility,
            // so a visible panel is saved as not collapsed.
            settings.BinarySizePanelCollapsed = (!attributesControl.SizePanelVisible);
            settings.FilenamePanelCollapsed = (!attributesControl.FilenamePanelVisible);
            settings.FiletypePanelCollapsed = (!attributesControl.FiletypePanelVisible);
            settings.FoldernamePanelCollapsed = (!attributesControl.FoldernamePanelVisible);
            settings.ModifydatePanelCollapsed = (!attributesControl.ModifiedPanelVisible);
            settings.ReceivedatePanelCollapsed = (!attributesControl.ReceivedPanelVisible);
            settings.SenderPanelCollapsed = (!attributesControl.SenderPanelVisible);
            settings.SubjectPanelPanelCollapsed = (!attributesControl.SubjectPanelVisible);

            // The current filter values are copied into settings each time the control loses
            // validation focus, so settings always holds the last values the user left in the
            // panels.
            settings.BinarySize = Convert.ToInt64(attributesControl.BinarySize);
            settings.BinarySizeSpan = attributesControl.BinarySizeSpan;
            settings.Filename = attributesControl.Filename;
            settings.Foldername = attributesControl.Foldername;
            settings.ModifydateFrom = attributesControl.ModifyDateFrom;
            settings.ModifydateTo = attributesControl.ModifyDateTo;
            settings.ModifydateSpan = attributesControl.ModifyDateTimeSpan;
            settings.ReceivedateFrom = attributesControl.ReceiveDateFrom;
            settings.ReceivedateTo = attributesControl.ReceiveDateTo;
            settings.ReceivedateSpan = attributesControl.ReceiveDateTimeSpan;
            settings.Sender = attributesControl.Sender;
            settings.Subject = attributesControl.Subject;
            settings.SelectedFileTypes = attributesControl.SelectedFileTypes;
            this.ResumeLayout();
        }

        private void tobResults_VisibleChanged(object sender, EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            // The toolbar is only allowed to be visible in advanced, non-full-window mode, and
            // only then is its visibility saved. In any other mode it is forced hidden without
            // touching the saved setting, so the saved preference returns when that mode is left.
            if (settings.AdvancedMode && !settings.FullWindowMode)
                settings.ResultlistToolbarVisible = tobResults.Visible;
            else
                tobResults.Visible = false;
            
            // The menu check mark mirrors the toolbar's final visibility, including when the line
            // above has just forced it hidden.
            mbiResultActions.Checked = tobResults.Visible;
        }

        private void tobQuery_VisibleChanged(object sender, EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            // Uses the same rule as the result toolbar: visibility is saved only in advanced,
            // non-full-window mode and forced off otherwise.
            if (settings.AdvancedMode && !settings.FullWindowMode)
                settings.QueryToolbarVisible = tobQuery.Visible;
            else
                tobQuery.Visible = false;
            
            mbiQueryActions.Checked = tobQuery.Visible;
        }

        private void mbiRecentQuery1_Activate(object sender, System.EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            // The Tag holds the full query file path set by fillGuiWithRecentQueryFiles; the menu
            // text carries only the numbered display form.
            openQuery((string)mbiRecentQuery1.Tag);
        }

        private void mbiRecentQuery2_Activate(object sender, System.EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            openQuery((string)mbiRecentQuery2.Tag);
        }

        private void mbiRecentQuery3_Activate(object sender, System.EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            openQuery((string)mbiRecentQuery3.Tag);
        }

        private void mbMain_Validated(object sender, EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));

            // Only items whose Tag is non-null and non-empty are written, so a hidden or
            // never-filled item leaves the stored recent file in settings unchanged.
            if(mbiRecentQuery1.Tag != null && mbiRecentQuery1.Tag.ToString() != string.Empty)
                settings.RecentQueryFile1 = (string)mbiRecentQuery1.Tag;
            if(mbiRecentQuery2.Tag != null && mbiRecentQuery2.Tag.ToString() != string.Empty)
                settings.RecentQueryFile2 = (string)mbiRecentQuery2.Tag;
            if(mbiRecentQuery3.Tag != null && mbiRecentQuery3.Tag.ToString() != string.Empty)
                settings.RecentQueryFile3 = (string)mbiRecentQuery3.Tag;

        }
        #endregion

        #region Help/License/About
        private void mbiHelp_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// The help file is resolved relative to the executable's folder, not the current
			// directory, so help still works when the app is started from elsewhere.
			string _filename = Path.Combine(System.Windows.Forms.Application.StartupPath, HELP_FILENAME);
			Help.ShowHelp(this, _filename, HELP_URL_SEARCH);
		}

		private void mbiLicense_Activate(object sender, System.EventArgs e)
		{	
			log.Trace(null, null, new StackTrace(0, true));
			try
			{
                // An init status of -1 leads to initApp being run instead of the license dialog.
                // Both paths are marshalled onto the UI thread when the caller is on another
                // thread.
                if(telviReler.InitStatus == -1)
                {
                    if (this.InvokeRequired)
                        this.Invoke(new MethodInvoker(initApp));
                    else
                        initApp();
                }
                else
                {
                    if (this.InvokeRequired)
                    {
                        showLicenseDlgInvoker invoker = new showLicenseDlgInvoker(this.showLicenseDlg);
                        // The window handle is passed to the backend as an int so the backend
                        // dialog can use this form as its owner.
                        this.Invoke(invoker,new object[] { this.Handle.ToInt32() });
                    }
                    else
                    {
                        showLicenseDlg(this.Handle.ToInt32());
                    }
                }
			}
			catch(Exception ex)
			{
				// Failures are reported asynchronously so the warning box does not block this
				// handler.
				showMessageWarning(ex.Message, true);
				log.Debug(ex.Message, null, new StackTrace(0, true));
			}
		}

		private void showLicenseDlg(int handle)
		{
			log.Trace(null, null, new StackTrace(0, true));
			
			//let the timers do nothing while modal backend dialog is open
			backEndPopUpDialogOpen = true;

            telviReler.ShowLicenseDlg(handle);

			//let the timers work again
			backEndPopUpDialogOpen = false;
		}

		private void mbiAbout_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			try
			{	
				backEndPopUpDialogOpen = true;
				// The backend About dialog is modal, so the flag stays raised for as long as it is
				// open. The catch also clears the flag, so a failing dialog does not leave the
				// timers paused.
				telviReler.ShowAboutDlg(this.Handle.ToInt32());
				backEndPopUpDialogOpen = false;
			}
			catch(Exception ex)
			{
				backEndPopUpDialogOpen = false;
				showMessageInfo(rm.GetString("IDS_SHOWABOUT_NOK"), true);
				log.Debug(ex.Message, null, new StackTrace(0, true));
			}
		}
		#endregion

		#region Handling of External Data (Commandline/Second Application Instance)
		private void copyData_DataReceived(object sender, CYRANIA.Shared.DataReceivedEventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));

			// Only messages sent on this named channel are acted on; data from any other channel
			// is ignored.
			if(e.ChannelName.Equals("EldaZoChannel"))
			{	
				//is there any modal dialog opened?
				if(!backEndPopUpDialogOpen)
					restoreWindowToFront();

				// The payload is expected to be the string array from the other instance's command
				// line. It is stored in the shared field that processCommandLineArguments reads
				// later.
				commandLineParameter = (string[])e.Data;

				//Do this asynchronously. Is neccessary to return from the event handler.
				//Otherwise the form is irresponsible for a short time.
				this.BeginInvoke(new MethodInvoker(processCommandLineArguments));
			}
		}

		private void processCommandLineArguments()
		{
			log.Trace(null, null, new StackTrace(0, true));
			
			// With no arguments there is nothing to do, for example when a second instance is
			// started without parameters.
			if(commandLineParameter.Length == 0) return;

			//show command line help
			if(commandLineParameter.Length > 0 && commandLineParameter[0].ToLower() == "-?")
				showMessageInfo(rm.GetString("IDS_COMMANDLINE_HELP"), false);
			else
			{
				// Expected shape: "-q" followed by the query file path, optionally followed by one
				// flag at index 2. For example {"-q", "x.aqf", "-d"} sets filename to x.aqf and
				// deskbarSearch to true. Anything after index 2 is ignored.
				string filename = string.Empty;
				bool ignoreImmediateSearchTag = false;
				bool deskbarSearch = false;
				bool winquickSearch = false;

				if(commandLineParameter.Length > 1 && commandLineParameter[0].ToLower() == "-q")
					filename = commandLineParameter[1];

				if(commandLineParameter.Length > 2)
				{
					if(commandLineParameter[2].ToLower() == "-i")
						ignoreImmediateSearchTag = true;
					if(commandLineParameter[2].ToLower() == "-d")
						deskbarSearch = true;
					if(commandLineParameter[2].ToLower() == "-w")
						winquickSearch = true;
				}
				
				// Without a leading "-q" the filename stays empty and fails this check, so the
				// user gets the no-query-file message. The extension test ignores case, so ".aqf"
				// is accepted as well.
				if(!filename.ToUpper().EndsWith(".AQF"))
					showMessageInfo(rm.GetString("IDS_NO_QUERYFILE"), true);
				else if(!File.Exists(filename))
					showMessageInfo(rm.GetString("IDS_QUERYFILE_NOT_EXISTS"), true);
				else
					openQuery(filename, ignoreImmediateSearchTag, deskbarSearch, winquickSearch);
			}
		}
		#endregion

		#region Threads/Messageboxes/Application-Events
		private void killThreads()
		{
			log.Trace("Killthreads", null, new StackTrace(0, true));
			// Each worker thread is aborted only if it was ever created; a null field means that
			// operation was never started.
			if (tdSearch != null)
				tdSearch.Abort();
			
			if (tdSetActiveKnowledgeBase != null)
				tdSetActiveKnowledgeBase.Abort();
			
			if (tdRebuildKnowledgebase != null)
				tdRebuildKnowledgebase.Abort();
        }

		private void showMessageInfo(string message, bool async)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// The helper is given this form, its icon and the message; the async flag only decides
			// which thread calls Show.
			MessageBoxHelper mbh = new MessageBoxHelper(message, this, MessageBoxIcon.Information);

			// With async set, the box runs on a new thread, so the caller returns at once and is
			// not blocked by the modal box.
			if (!async)
				mbh.Show();
			else
			{
				// set the method that is to be modal and receive the message
				ThreadStart threadStart = new ThreadStart(mbh.Show);

				// associate the method that is to be modal with the thread
				Thread thread = new Thread(threadStart);
				// The chained assignment sets both CurrentCulture and CurrentUICulture of the new
				// thread to the caller's CurrentCulture, so resource lookups and formatting there
				// follow the caller's culture.
				thread.CurrentCulture = 
				thread.CurrentUICulture = CultureInfo.CurrentCulture;

				// start the thread
				thread.Start();
			}
		}

		private void showMessageWarning(string message, bool async)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Same as showMessageInfo, but with the warning icon.
			MessageBoxHelper mbh = new MessageBoxHelper(message, this, MessageBoxIcon.Warning);
				
			if (!async)
				mbh.Show();
			else
			{
				// set the method that is to be modal and receive the message
				ThreadStart threadStart = new ThreadStart(mbh.Show);

				// associate the method that is to be modal with the thread
				Thread thread = new Thread(threadStart);
				thread.CurrentCulture = 
				thread.CurrentUICulture = CultureInfo.CurrentCulture;

				// start the thread
				thread.Start();
			}
		}

		private void cmbKnowledgebases_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// While the list is closed, Space opens it and Up/Down are marked handled, so the
			// arrow keys cannot change the selected knowledge base without the list being shown.
			// Once the list is open, keys reach the combo box as usual.
			if(!cmbKnowledgebases.DroppedDown)
			{
				if(e.KeyCode == Keys.Space)
					cmbKnowledgebases.DroppedDown = true;
				else if(e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
					e.Handled = true;
			}
		}
		private void lbRelevantWords_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyData is compared, so Space pressed together with a modifier such as Shift does
			// not add a word.
			if(e.KeyData == Keys.Space)
				addRelevantWord();
		}

		private void spVertical_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// Repaints the whole form after the split, so panels on both sides are redrawn at
			// their new widths.
			this.Refresh();
		}

		private void spVertical_SplitterMoving(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// Clamps the splitter into the range between the two constants, and saves the clamped
			// position on every move, so settings never holds a position outside that range.
			if(e.SplitX <= VERTICAL_SPLITTER_MIN_X)
				e.SplitX = VERTICAL_SPLITTER_MIN_X;
			else if(e.SplitX >= VERTICAL_SPLITTER_MAX_X)
				e.SplitX = VERTICAL_SPLITTER_MAX_X;

			settings.VerticalSplitter = e.SplitX;
		}
		#endregion

		#region .NET Framework checks
		private bool checkDotNetRequirements()
		{
			log.Trace(null, null, new StackTrace(0, true));

			int major = Environment.Version.Major;
			int minor = Environment.Version.Minor;
			
			// this app requires .NET v1.1 or later (major = 1, minor = 1)
			if (major > 1 || (major == 1 && minor >= 1))
				return true;
			else
				return false;
		}

		private bool checkDotNet_1_1_SP1()
		{
			log.Trace(null, null, new StackTrace(0, true));

			try
			{
				RegistryKey hklm = Registry.LocalMachine; 
				// OpenSubKey returns null when the key is absent. The following GetValue then
				// throws, and the catch turns that into false, so a missing key counts as no
				// service pack.
				RegistryKey regkey = hklm.OpenSubKey(@"Software\Microsoft\NET Framework Setup\NDP\v1.1.4322");
				// Convert.ToInt32 of a missing value yields 0, which also makes the check fail.
				int SP = Convert.ToInt32(regkey.GetValue("SP"));

				if (SP >= 1)
					return true;

				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		#endregion

		private void checkRequirements()
		{
			log.Trace(null, null, new StackTrace(0, true));

			if(!checkDotNetRequirements())
			{
				string message = rm.GetString("IDS_DOTNET_VERSION_NOK");
				showMessageWarning(message, true);
				log.Warning(message, null, new StackTrace(0, true));
			}
			else if(Environment.Version.Major == 1 
				&& Environment.Version.Minor == 1
				&& !checkDotNet_1_1_SP1())
			{
				string message = rm.GetString("IDS_DOTNET_1_1_SP1_NOK");
				showMessageWarning(message, true);
				log.Warning(message, null, new StackTrace(0, true));
			}
		}

		private void tiSettings_Click(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Opens the settings dialog on its first tab from a new thread, so the click handler
			// returns immediately. The thread gets the caller's culture in the same way as the
			// message box threads.
			ThreadStart threadStart = new ThreadStart(this.showSettingsTab1);

			// associate the method that is to be modal with the thread
			Thread thread = new Thread(threadStart);
			thread.CurrentCulture = 
			thread.CurrentUICulture = CultureInfo.CurrentCulture;

			// start the thread
			thread.Start();
		}

		private void tiScheduler_Click(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Same as tiSettings_Click, but opens the settings dialog on its second tab.
			ThreadStart threadStart = new ThreadStart(this.showSettingsTab2);

			// associate the method that is to be modal with the thread
			Thread thread = new Thread(threadStart);
			thread.CurrentCulture = 
			thread.CurrentUICulture = CultureInfo.CurrentCulture;

			// start the thread
			thread.Start();
		}

		// check if the settings file exists.
		// if no such file: settingsfile doesn't exist, so its the first startup of EldaZo.
		private void checkFirstApplicationStart()
		{
			log.Trace(null, null, new StackTrace(0, true));
			// This must run before anything writes the settings file; otherwise the file exists
			// and a first start is never detected.
			firstApplicationStart = !File.Exists(settingsFilename);
		}

		private void selectConversionType()
		{
			log.Trace(null, null, new StackTrace(0, true));

			// The conversion choice is offered only on a first start, only if the creation wizard
			// has not been shown, and only when the backend already reports at least one knowledge
			// base.
			if(firstApplicationStart && !kbCreationWizardShown && telviReler.GetKnowledgeBases().Count > 0)
			{
				//close the splash, if it isn't already done
				splashScreen.FadeOutSynchronous();

				ConversionSelectDialog conversionSelectDialog = new ConversionSelectDialog();
				conversionSelectDialog.Text = this.productTitle;
				conversionSelectDialog.ShowDialog();
				// The chosen mode is saved in every case. Only ConvertNow and NoConvert start a
				// conversion here; any other mode leaves the knowledge bases as they are for now.
				settings.ConversionMode = conversionSelectDialog.SelectedMode;

				if(settings.ConversionMode == ConversionSelectDialog.ConversionMode.ConvertNow)
					convertNow();
				else if(settings.ConversionMode == ConversionSelectDialog.ConversionMode.NoConvert)
					convertNot();
			}
		}

        private void viewerControl_OnHighlightColorsChangedEventHandler()
        {
            log.Trace(null, null, new StackTrace(0, true));
            // Copies the viewer's current highlight colors into settings each time the viewer
            // reports a change.
            settings.HighlightColors = viewerControl.HighlightColors;
        }

        private bool checkFileExistance(string filename)
        {
            log.Trace(null, null, new StackTrace(0, true));

            if(!File.Exists(filename))
            {
                // The message is shown synchronously, so the caller only gets false after the user
                // has closed the box. The path is appended directly to the resource text.
                showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + filename, false);
                return false;
            }

            return true;
        }

        private bool checkFolderExistance(string foldername)
        {
            log.Trace(null, null, new StackTrace(0, true));
            
            if(!Directory.Exists(foldername))
            {
                // Same as checkFileExistance, but checks a folder and uses the folder-not-found
                // text.
                showMessageInfo(rm.GetString("IDS_FOLDER_NOT_FOUND") + foldername, false);
                return false;
            }
            
            return true;
        }

		#region AccessMode ComboBox
		private void cmbAccessMode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			//the access mode should not influence the value
			//of the TrackBar
			switchMinRelevanceControls();
		}

		private void cmbAccessMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			//the access mode should not influence the value
			//of the TrackBar
			switchMinRelevanceControls();
		}

		private void switchMinRelevanceControls() 
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Nothing changes while the access mode combo is disabled, so the relevance controls
			// then keep whatever state they had before.
			if(cmbAccessMode.Enabled)
			{
				bool enabled = true;

				//exact mode doesn't need a minimal relevance, because
				//it isn't a relevance based search any longer
				if(cmbAccessMode.SelectedIndex == 2)
					enabled = false;

				// A single chained assignment enables or disables the relevance controls of both
				// the advanced and the simple view together.
				vsbMinRelevanceAdvanced.Enabled = tbMinRelevanceAdvanced.Enabled = trbMinRelevanceAdvanced.Enabled =
				vsbMinRelevanceSimple.Enabled = stMinRelevance.Enabled = trbMinRelevanceSimple.Enabled =
				tbMinRelevanceSimple.Enabled = enabled;
			}
		}
		#endregion

		#region Menu Viewoptions
		private void mbiQueryActions_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// The check mark is toggled first, and then both the toolbar and the saved setting
			// take its new state. Showing the toolbar in turn raises tobQuery_VisibleChanged,
			// which may force it hidden again outside advanced mode.
			mbiQueryActions.Checked = !mbiQueryActions.Checked;
			settings.QueryToolbarVisible = tobQuery.Visible = mbiQueryActions.Checked;
		}

		private void mbiResultActions_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			mbiResultActions.Checked = !mbiResultActions.Checked;
			settings.ResultlistToolbarVisible = tobResults.Visible = mbiResultActions.Checked;
		}

		private void mbiColumnDocument_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Each column toggle flips the menu bar item, then copies its new state through one
			// chained assignment to the result list column, the saved setting and the matching
			// context-menu item, so all three stay in step with the menu bar.
			this.mbiColumnDocument.Checked = !mbiColumnDocument.Checked;
			resultListControl.ColumnDisplayNameVisible = settings.ColumnDisplayNameVisible = miDocumentColumn.Checked = mbiColumnDocument.Checked;
		}

		private void mbiColumnType_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnType.Checked = !mbiColumnType.Checked;
			// Same pattern as the document column; the mi item is the context-menu twin of this
			// menu bar item.
			resultListControl.ColumnExtensionVisible = settings.ColumnExtensionVisible = miTypeColumn.Checked = this.mbiColumnType.Checked;
		}

		private void mbiColumnFilename_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnFilename.Checked = !mbiColumnFilename.Checked;
			resultListControl.ColumnFilenameVisible = settings.ColumnFilenameVisible = miFilenameColumn.Checked = this.mbiColumnFilename.Checked;
		}

		private void mbiColumnFoldername_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnFoldername.Checked = !mbiColumnFoldername.Checked;
			resultListControl.ColumnFolderVisible = settings.ColumnFolderVisible = miFoldernameColumn.Checked = this.mbiColumnFoldername.Checked;
		}

		private void mbiColumnReceived_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnReceived.Checked = !mbiColumnReceived.Checked;
			resultListControl.ColumnReceivedTimeVisible = settings.ColumnReceivedTimeVisible = miReceivedColumn.Checked = this.mbiColumnReceived.Checked;
		}

        private void mbiColumnModified_Activate(object sender, System.EventArgs e)
        {
            log.Trace(null, null, new StackTrace(0, true));
            this.mbiColumnModified.Checked = !mbiColumnModified.Checked;
            // Same toggle pattern for the modified-time column.
            resultListControl.ColumnModifiedTimeVisible = settings.ColumnModifiedTimeVisible = miModifiedColumn.Checked = this.mbiColumnModified.Checked;
        }

		private void mbiColumnSize_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnSize.Checked = !mbiColumnSize.Checked;
			resultListControl.ColumnSizeVisible = settings.ColumnSizeVisible = miSizeColumn.Checked = this.mbiColumnSize.Checked;
		}

		private void mbiColumnSubject_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnSubject.Checked = !mbiColumnSubject.Checked;
			resultListControl.ColumnSubjectVisible = settings.ColumnSubjectVisible = miSubjectColumn.Checked = this.mbiColumnSubject.Checked;
		}

		private void mbiColumnSender_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnSender.Checked = !mbiColumnSender.Checked;
			resultListControl.ColumnSenderVisible = settings.ColumnSenderVisible = miSenderColumn.Checked = this.mbiColumnSender.Checked;
		}

		private void mbiColumnRelevance_Activate(object sender, System.EventArgs e)
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.mbiColumnRelevance.Checked = !mbiColumnRelevance.Checked;
			// Same toggle pattern for the relevance column.
			resultListControl.ColumnRelevanceVisible = settings.ColumnRelevanceVisible = miRelevanceColumn.Checked = this.mbiColumnRelevance.Checked;
		}
		#endregion

		#region Simple View
		private void cmbKnowledgebasesSimpleMode_KeyDown(object sender, KeyEventArgs e)
		{
			// Same keyboard rule as cmbKnowledgebases_KeyDown, applied to the simple-view combo
			// box.
			if(!cmbKnowledgebasesSimpleMode.DroppedDown)
			{
				if(e.KeyCode == Keys.Space)
					cmbKnowledgebasesSimpleMode.DroppedDown = true;
				else if(e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
					e.Handled = true;
			}
		}
		#endregion

		#region Misc
		private int getPanelXCoordinate(StatusBarPanel panelToSearch)
		{
			// Adds up the widths of the panels to the left of the target, then adds the 3D border
			// width unless the target has no border. For example, with panel widths 100 and 150
			// before a bordered target, the result is 250 plus Border3DSize.Width.
			int xCoordOfParameterPanel = 0;
			foreach (StatusBarPanel statusBarPanel in stbStatus.Panels)
			{
				bool isTheParameterPanel = (statusBarPanel.Equals(panelToSearch));
				if (isTheParameterPanel)
				{
					int borderWidthOfParameterPanel = 
						(panelToSearch.BorderStyle == System.Windows.Forms.StatusBarPanelBorderStyle.None) 
						? 0
						: SystemInformation.Border3DSize.Width; 

					return xCoordOfParameterPanel + borderWidthOfParameterPanel;
				}
				xCoordOfParameterPanel += statusBarPanel.Width;
			};

			// Reached only when the panel is not in stbStatus.Panels.
			throw new ArgumentException("Panel not found", panelToSearch.ToString());
		}
		#endregion

		#region Convert Operations
		private void convertLater()
		{
			log.Trace(null, null, new StackTrace(0, true));
			// Backend events are detached before the modal conversion dialog and reattached after
			// it closes; the two calls must stay paired in each conversion method.
			this.disconnectTelviRelerEvents();
			
			StringCollection knowledgebaseNames = new StringCollection();
			// Only the currently selected knowledge base is handed to the dialog, unlike
			// convertNow, which passes every knowledge base.
			knowledgebaseNames.Add( settings.SelectedKnowledgebase );

			ConversionProcessDialog conversionProcessDialog = new ConversionProcessDialog(this.telviReler, log, true, knowledgebaseNames);
			conversionProcessDialog.Text = this.productTitle;
			conversionProcessDialog.ShowDialog(this);
			
			// Let the application be foreground (otherwise the messagebox appears in background)
			this.TopMost = true;
			showMessageInfo(rm.GetString("IDS_CONVERTING_FINISHED"), true);
			this.TopMost = false;

			this.connectTelviRelerEvents();
		}

		private void convertNow()
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.disconnectTelviRelerEvents();

			// Collect all knowledgebase names
			StringCollection knowledgebaseNames = new StringCollection();

			// The list is copied item by item because the dialog takes a StringCollection, while
			// the backend returns its own string list type.
			PEStringList knowledgebases = this.telviReler.GetKnowledgeBases();
			for (int i=0; i<knowledgebases.Count; i++)
			{
				string knowledgebaseName = knowledgebases.get(i);
				knowledgebaseNames.Add(knowledgebaseName);
			}
			
			ConversionProcessDialog conversionProcessDialog = new ConversionProcessDialog(this.telviReler, log, true, knowledgebaseNames);
			conversionProcessDialog.Text = this.productTitle;
			conversionProcessDialog.ShowDialog(this);
			
			// Let the application be foreground (otherwise the messagebox appears in background)
			this.TopMost = true;
			showMessageInfo(rm.GetString("IDS_CONVERTING_FINISHED"), true);
			this.TopMost = false;

			this.connectTelviRelerEvents();
		}

		private void convertNot()
		{
			log.Trace(null, null, new StackTrace(0, true));
			this.disconnectTelviRelerEvents();

			// Collect all knowledgebase names
			StringCollection knowledgebaseNames = new StringCollection();

			PEStringList knowledgebases = this.telviReler.GetKnowledgeBases();
			for (int i=0; i<knowledgebases.Count; i++)
			{
				string knowledgebaseName = knowledgebases.get(i);
				knowledgebaseNames.Add(knowledgebaseName);
			}
			
			// Same collection of all knowledge bases as convertNow, but the dialog gets false for
			// its flag, and no finished message is shown afterwards.
			ConversionProcessDialog conversionProcessDialog = new ConversionProcessDialog(this.telviReler, log, false, knowledgebaseNames);
			conversionProcessDialog.Text = this.productTitle;
			conversionProcessDialog.ShowDialog(this);
			
			this.connectTelviRelerEvents();
		}
		#endregion

		private void btClear_Click(object sender, System.EventArgs e)
		{
			// Focus goes back to the search box so the user can type a new query straight away.
			tbSearchText.Clear();
			tbSearchText.Focus();
		}

		private void telviReler_OnKnowledgebaseRenamed(string OldName, string NewName)
		{
			// The new name is added at the end of the list, so a renamed knowledge base moves to
			// the last position. The selection follows the rename only if the old name was the one
			// selected.
			settings.Knowledgebases.Remove(OldName);
			settings.Knowledgebases.Add(NewName);

			if(settings.SelectedKnowledgebase == OldName)
				settings.SelectedKnowledgebase = NewName;			
		}
	}
}
