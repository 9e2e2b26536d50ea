namespace PE.EldaZo
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    using TelviRel;

    using CYRANIA.Controls.AttributesControl;
    using CYRANIA.Controls.ResultListControl;
    using CYRANIA.Logging;
    using MsOutl85Lib;

    using Microsoft.Win32;

    using TD.SandBar;

    using XPExplorerBar;

    public partial class EldaZo : Form
    {
        /// <summary>
        /// Puts the form into or out of the refreshing state. While started is true almost every
        /// control is disabled and its tooltip cleared; btStart stays usable so it can act as the
        /// Stop button.
        /// </summary>
        private void switchRefreshingMode(bool started)
        {
            log.Trace();
            SuspendLayout();

            Button btSearch0 = this.btSearch;
            Button btClear0 = this.btClear;
            XPExplorerBar.TaskItem tiSettings0 = this.tiSettings;
            XPExplorerBar.TaskItem tiScheduler0 = this.tiScheduler;
            CheckBox cbRebuild0 = this.cbRebuild;
            ComboBox cmbKnowledgebases0 = this.cmbKnowledgebases;
            ComboBox cmbKnowledgebasesSimpleMode0 = this.cmbKnowledgebasesSimpleMode;
            TD.SandBar.ToolBar tobQuery0 = this.tobQuery;
            MenuButtonItem mbiSaveQuery0 = this.mbiSaveQuery;
            MenuButtonItem mbiSaveAsQuery0 = this.mbiSaveAsQuery;
            MenuButtonItem mbiOpenQuery0 = this.mbiOpenQuery;
            MenuButtonItem mbiRecentQuery10 = this.mbiRecentQuery1;
            MenuButtonItem mbiRecentQuery20 = this.mbiRecentQuery2;
            MenuButtonItem mbiRecentQuery30 = this.mbiRecentQuery3;
            TD.SandBar.ToolBar tobResults0 = this.tobResults;
            MenuButtonItem mbiStartAssignedApplication0 = this.mbiStartAssignedApplication;
            MenuButtonItem mbiSendViaMail0 = this.mbiSendViaMail;
            MenuButtonItem mbiPrint0 = this.mbiPrint;
            MenuButtonItem mbiSaveToFolder0 = this.mbiSaveToFolder;
            MenuButtonItem mbiOpenFolder0 = this.mbiOpenFolder;
            MenuButtonItem mbiOpenArchive0 = this.mbiOpenArchive;
            MenuButtonItem mbiSaveArchiveToFolder0 = this.mbiSaveArchiveToFolder;
            MenuButtonItem mbiSaveMail0 = this.mbiSaveMail;
            MenuButtonItem mbiSendArchiveViaMail0 = this.mbiSendArchiveViaMail;
            MenuButtonItem mbiProperties0 = this.mbiProperties;
            MenuButtonItem mbiSettings0 = this.mbiSettings;
            MenuButtonItem mbiScheduler0 = this.mbiScheduler;

            // Everything in this chain gets !started, including mbiAbout, whose new value the next
            // statement copies.
            this.mbiAbout.Enabled = this.mbiLicense.Enabled = this.cbRebuild.Enabled = this.attributesControl.Enabled = this.resultListControl.Enabled = this.stMinRelevance.Enabled =
                this.stMaxResults.Enabled = this.tbMaxResults.Enabled = this.vsbMaxResults.Enabled =
                this.stMode.Enabled = this.cbInResults.Enabled = this.cmbAccessMode.Enabled = this.lbRelevantWords.Enabled =
                this.tiStartAssignedApplication.Enabled = this.tiOpenArchive.Enabled = this.tiOpenFolder.Enabled =
                this.tiPrint.Enabled = this.tiSaveArchive.Enabled = this.tiSaveToFolder.Enabled =
                this.tiSendArchive.Enabled = this.tiSendViaMail.Enabled = this.tiProperties.Enabled =
                this.viewerControl.Enabled = this.trbMinRelevanceAdvanced.Enabled =
                this.tbMinRelevanceAdvanced.Enabled = this.vsbMinRelevanceAdvanced.Enabled =
                this.trbMinRelevanceSimple.Enabled = this.tbMinRelevanceSimple.Enabled = this.vsbMinRelevanceSimple.Enabled = !started;

            // These controls follow the mbiAbout value set just above, so this statement must stay
            // after the previous one. cbRebuild is assigned in both chains and ends up with the
            // same value.
            btSearch0.Enabled = btClear0.Enabled = tiSettings0.Enabled = tiScheduler0.Enabled = cbRebuild0.Enabled = cmbKnowledgebases0.Enabled = cmbKnowledgebasesSimpleMode0.Enabled = tobQuery0.Enabled =
                mbiSaveQuery0.Enabled = mbiSaveAsQuery0.Enabled = mbiOpenQuery0.Enabled = mbiRecentQuery10.Enabled = mbiRecentQuery20.Enabled = mbiRecentQuery30.Enabled =
                tobResults0.Enabled = mbiStartAssignedApplication0.Enabled = mbiSendViaMail0.Enabled = mbiPrint0.Enabled =
                mbiSaveToFolder0.Enabled = mbiOpenFolder0.Enabled = mbiOpenArchive0.Enabled = mbiSaveArchiveToFolder0.Enabled =
                mbiSaveMail0.Enabled = mbiSendArchiveViaMail0.Enabled = mbiProperties0.Enabled =
                mbiSettings0.Enabled = mbiScheduler0.Enabled = this.mbiAbout.Enabled;

            // While refreshing, tooltips are blanked rather than removed, and btStart's is cleared
            // too because its text changes to the stop label below.
            if (started)
            {
                this.toolTip.SetToolTip(this.tiScheduler, string.Empty);
                this.toolTip.SetToolTip(this.tiSettings, string.Empty);
                this.toolTip.SetToolTip(this.tiStartAssignedApplication, string.Empty);
                this.toolTip.SetToolTip(this.tiOpenArchive, string.Empty);
                this.toolTip.SetToolTip(this.tiOpenFolder, string.Empty);
                this.toolTip.SetToolTip(this.tiPrint, string.Empty);
                this.toolTip.SetToolTip(this.tiSaveArchive, string.Empty);
                this.toolTip.SetToolTip(this.tiSaveToFolder, string.Empty);
                this.toolTip.SetToolTip(this.tiSendArchive, string.Empty);
                this.toolTip.SetToolTip(this.tiSendViaMail, string.Empty);
                this.toolTip.SetToolTip(this.tiProperties, string.Empty);
                this.toolTip.SetToolTip(this.cmbKnowledgebases, string.Empty);
                this.toolTip.SetToolTip(this.trbMinRelevanceAdvanced, string.Empty);
                this.toolTip.SetToolTip(this.tbMinRelevanceAdvanced, string.Empty);
                this.toolTip.SetToolTip(this.tbMaxResults, string.Empty);
                this.toolTip.SetToolTip(this.cmbAccessMode, string.Empty);
                this.toolTip.SetToolTip(this.cbRebuild, string.Empty);
                this.toolTip.SetToolTip(this.btStart, string.Empty);
            }
            else
            {
                // Tooltip texts are read back from the form's own resources under
                // "<control>.ToolTip" keys, so renaming a control means renaming its resource key
                // as well.
                var resources = new ResourceManager(typeof(EldaZo));
                this.toolTip.SetToolTip(
                    this.tiScheduler, 
                    resources.GetString("tiScheduler.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiSettings, 
                    resources.GetString("tiSettings.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiStartAssignedApplication, 
                    resources.GetString("tiStartAssignedApplication.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiOpenArchive, 
                    resources.GetString("tiOpenArchive.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiOpenFolder, 
                    resources.GetString("tiOpenFolder.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiPrint, 
                    resources.GetString("tiPrint.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiSaveArchive, 
                    resources.GetString("tiSaveArchive.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiSaveToFolder, 
                    resources.GetString("tiSaveToFolder.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiSendArchive, 
                    resources.GetString("tiSendArchive.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiSendViaMail, 
                    resources.GetString("tiSendViaMail.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tiProperties, 
                    resources.GetString("tiProperties.ToolTip"));
                this.toolTip.SetToolTip(
                    this.cmbKnowledgebases, 
                    resources.GetString("cmbKnowledgebases.ToolTip"));
                this.toolTip.SetToolTip(
                    this.trbMinRelevanceAdvanced, 
                    resources.GetString("trbMinRelevanceAdvanced.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tbMinRelevanceAdvanced, 
                    resources.GetString("tbMinRelevanceAdvanced.ToolTip"));
                this.toolTip.SetToolTip(
                    this.tbMaxResults, 
                    resources.GetString("tbMaxResults.ToolTip"));
                this.toolTip.SetToolTip(
                    this.cmbAccessMode, 
                    resources.GetString("cmbAccessMode.ToolTip"));
                this.toolTip.SetToolTip(
                    this.cbRebuild, 
                    resources.GetString("cbRebuild.ToolTip"));
                this.toolTip.SetToolTip(
                    this.btStart, 
                    resources.GetString("btStart.ToolTip"));
            }

            // Runs after the bulk Enabled assignments, so whatever it sets on the relevance
            // controls is not overwritten by them.
            this.switchMinRelevanceControls();

            if (started)
            {
                this.btStart.Text = this.rm.GetString("IDS_STOP");
            }
            else
            {
                this.btStart.Text = this.rm.GetString("IDS_START");
            }

            ResumeLayout();
        }

        /// <summary>
        /// Enables or disables the whole query side of the form at once, btStart included.
        /// resultListControl, viewerControl and btClear are not touched here.
        /// </summary>
        private void switchInitialGui(bool enabled)
        {
            log.Trace();
            SuspendLayout();

            this.mbiOpenQuery.Enabled = this.mbiSaveQuery.Enabled = this.mbiSaveAsQuery.Enabled = this.mbiRecentQuery1.Enabled = this.mbiRecentQuery2.Enabled = this.mbiRecentQuery3.Enabled = this.mbiOptions.Enabled = this.cmbKnowledgebases.Enabled = this.cmbKnowledgebasesSimpleMode.Enabled =
                this.cbRebuild.Enabled = this.btStart.Enabled = this.attributesControl.Enabled =
                this.btSearch.Enabled = this.tiSettings.Enabled = this.tiScheduler.Enabled = this.tobQuery.Enabled = this.tobResults.Enabled =
                this.tbMaxResults.Enabled = this.vsbMaxResults.Enabled = this.cmbAccessMode.Enabled =
                this.cbInResults.Enabled = this.stMinRelevance.Enabled = this.stMode.Enabled =
                this.stMaxResults.Enabled = this.trbMinRelevanceAdvanced.Enabled = this.tbMinRelevanceAdvanced.Enabled =
                this.vsbMinRelevanceAdvanced.Enabled = this.trbMinRelevanceSimple.Enabled = this.tbMinRelevanceSimple.Enabled =
                this.vsbMinRelevanceSimple.Enabled = enabled;

            this.switchMinRelevanceControls();

            ResumeLayout();
        }

        private void cmbKnowledgebases_SelectionChangeCommitted(object sender, EventArgs e)
        {
            log.Trace();

            // Marks this knowledge base change as started from this form until
            // doSetActiveKnowledgeBase clears the flag.
            this.kbChangeInitialisedByEldaZo = true; 

            // Search-in-results is switched off in both the checkbox and the settings whenever a
            // knowledge base is picked.
            this.cbInResults.Checked = this.settings.InResults = false;
            // The two combo boxes are kept showing the same knowledge base. A call from any other
            // sender pushes the value already in the settings into both.
            if (sender == this.cmbKnowledgebases)
            {
                this.settings.SelectedKnowledgebase = (string)this.cmbKnowledgebases.SelectedItem;
                this.cmbKnowledgebasesSimpleMode.SelectedItem = this.cmbKnowledgebases.SelectedItem;
            }
            else if (sender == this.cmbKnowledgebasesSimpleMode)
            {
                this.settings.SelectedKnowledgebase = (string)this.cmbKnowledgebasesSimpleMode.SelectedItem;
                this.cmbKnowledgebases.SelectedItem = this.cmbKnowledgebasesSimpleMode.SelectedItem;
            }
            else
                this.cmbKnowledgebases.SelectedItem = this.cmbKnowledgebasesSimpleMode.SelectedItem = this.settings.SelectedKnowledgebase;

            // The flag is reset by doSetActiveKnowledgeBase once the server's events have been read.
            this.setActiveKnowledgeBase();
        }
        
        /// <summary>
        /// Locks the form while an activation runs. The result actions are enabled afterwards only
        /// if at least one result is selected.
        /// </summary>
        private void switchActivationMode(bool started)
        {
            log.Trace();

            SuspendLayout();

            this.btSearch.Enabled = this.btClear.Enabled = this.tiSettings.Enabled = this.tiScheduler.Enabled = this.btStart.Enabled = this.cbRebuild.Enabled = this.cmbKnowledgebases.Enabled = this.cmbKnowledgebasesSimpleMode.Enabled = this.tobQuery.Enabled = this.mbiSaveQuery.Enabled = this.mbiSaveAsQuery.Enabled =
                this.mbiOpenQuery.Enabled = this.mbiRecentQuery1.Enabled = this.mbiRecentQuery2.Enabled = this.mbiRecentQuery3.Enabled = this.mbiAdvancedMode.Enabled = this.mbiOptions.Enabled =
                this.mbiSettings.Enabled = this.mbiScheduler.Enabled = this.tobResults.Enabled = this.cbRebuild.Enabled = this.attributesControl.Enabled = this.resultListControl.Enabled =
                this.stMinRelevance.Enabled = this.stMaxResults.Enabled = this.tbMaxResults.Enabled = this.vsbMaxResults.Enabled =
                this.stMode.Enabled = this.cbInResults.Enabled = this.cmbAccessMode.Enabled = this.lbRelevantWords.Enabled =
                this.trbMinRelevanceAdvanced.Enabled = this.tbMinRelevanceAdvanced.Enabled = this.vsbMinRelevanceAdvanced.Enabled =
                this.trbMinRelevanceSimple.Enabled = this.tbMinRelevanceSimple.Enabled = this.vsbMinRelevanceSimple.Enabled = this.viewerControl.Enabled = !started;

            this.switchMinRelevanceControls();

            if (this.resultListControl.SelectedResults.Count == 0)
            {
                this.tiStartAssignedApplication.Enabled = this.tiOpenArchive.Enabled = this.tiOpenFolder.Enabled = this.tiPrint.Enabled = this.tiSaveArchive.Enabled = this.tiSaveToFolder.Enabled = this.tiSendArchive.Enabled = this.tiSendViaMail.Enabled = this.tiProperties.Enabled = false;
            }
            else
            {
                this.tiStartAssignedApplication.Enabled = this.tiOpenArchive.Enabled = this.tiOpenFolder.Enabled = this.tiPrint.Enabled = this.tiSaveArchive.Enabled = this.tiSaveToFolder.Enabled = this.tiSendArchive.Enabled = this.tiSendViaMail.Enabled = this.tiProperties.Enabled = !started;
            }

            ResumeLayout();
        }

        /// <summary>
        /// Checks the selected knowledge base on the calling thread, then loads it on a new thread.
        /// The version check runs only if the selection differs from the active knowledge base.
        /// </summary>
        private void setActiveKnowledgeBase()
        {
            log.Trace();

            try
            {
                if (this.settings.SelectedKnowledgebase != this.telviReler.GetActiveKnowledgeBase())
                {
                    int version = this.telviReler.GetKnowledgeBaseVersion(this.settings.SelectedKnowledgebase);
                    // A version 1 knowledge base is converted later only if the settings ask for
                    // that; otherwise only a warning is logged and loading goes on.
                    if (version == 1)
                    {
                        if (this.settings.ConversionMode == ConversionSelectDialog.ConversionMode.ConvertLater)
                        {
                            this.convertLater();
                        }
                        else
                        {
                            string msg = "Knowledgebase is created with PE 1.x, but not yet converted";
                            log.Warning(msg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex.Message);
                string newErrorMessage = this.rm.GetString("IDS_PROBLEM_LOADING_KNOWLEDGEBASE");
                newErrorMessage = newErrorMessage + " " + this.settings.SelectedKnowledgebase;
                this.showMessageInfo(newErrorMessage, true);
                this.settings.SelectedKnowledgebase = DEFAULT_KNOWLEDGEBASE;
            }

            ThreadStart doSetActiveKnowledgeBaseDelegate = new ThreadStart(this.doSetActiveKnowledgeBase);
            this.tdSetActiveKnowledgeBase = new Thread(doSetActiveKnowledgeBaseDelegate);
            // The worker uses the caller's culture so the strings it takes from rm come in the
            // same language as the rest of the form.
            this.tdSetActiveKnowledgeBase.CurrentCulture = this.tdSetActiveKnowledgeBase.CurrentUICulture = CultureInfo.CurrentCulture;
            this.tdSetActiveKnowledgeBase.Start();
        }

        /// <summary>
        /// Runs on the worker thread; every control access goes through Invoke.
        /// </summary>
        private void doSetActiveKnowledgeBase()
        {
            log.Trace();

            // Read once at the start, so a selection made while loading does not change which
            // knowledge base this run activates.
            string selectedKnowledgebase = this.settings.SelectedKnowledgebase;
            try
            {
                // Mono: controls are refreshed and set on the window's thread only.
                this.Invoke(new MethodInvoker(delegate { this.attributesControl.Refresh(); this.Refresh(); Application.DoEvents(); }));
                // A false result means the knowledge base was not switched; both combo boxes are
                // reset to the knowledge base that is still active.
                if (!this.telviReler.SetActiveKnowledgeBase(selectedKnowledgebase))
                {
                    this.showMessageInfo(this.rm.GetString("IDS_TELVIRELER_BUSY"), true);
                    this.Invoke(new MethodInvoker(delegate { this.cmbKnowledgebases.Text = this.cmbKnowledgebasesSimpleMode.Text = this.telviReler.GetActiveKnowledgeBase(); }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(this.updateFileTypeData));
                    // A search requested by an opened query is started here only after a
                    // successful switch. The flag is cleared afterwards so later loads do not
                    // search again.
                    if (this.startSearchAfterLoadingKnowledgebase)
                    {
                        this.startSearch();
                        this.startSearchAfterLoadingKnowledgebase = false;
                    }

                    // clear cache because new knowledgeBase is selected
                    this.cachedProposalFolders = null;
                }
            }
            catch (Exception ex)
            {
                log.Debug(ex.Message);
            }
            // Outside the try block, so the flag is cleared after failures and refusals as well.
            this.kbChangeInitialisedByEldaZo = false;
        }
        
        /// <summary>
        /// Toggles full-window mode. The viewer is hidden while the panels are rearranged and shown
        /// again at the end.
        /// </summary>
        private void viewerControl_OnSizingButtonClicked()
        {
            log.Trace();
            this.SuspendLayout();
            this.viewerControl.Visible = false;

            this.settings.FullWindowMode = !this.settings.FullWindowMode;
            if (this.settings.FullWindowMode)
            {
                // The result count text is kept here because the right status pane is blanked in
                // full-window mode and restored on leaving it.
                this.statustextNumberOfResultsTemp = this.stbpNumberOfResults.Text;
                this.showStatusBarRight(string.Empty);
                this.tobQuery.Visible = false;
                this.tobResults.Visible = false;
                this.tpContextPanel.Visible = false;
                this.spVertical.Visible = false;
            }
            else
            {
                this.showStatusBarRight(this.statustextNumberOfResultsTemp);
                // On leaving full-window mode, toolbar and panel visibility comes from the
                // settings, not from what was visible before. plRelevance is shown only in simple
                // mode and the context panel only in advanced mode.
                this.tobQuery.Visible = this.settings.QueryToolbarVisible;
                this.tobResults.Visible = this.settings.ResultlistToolbarVisible;
                this.tpContextPanel.Visible = this.settings.AdvancedMode;
                this.plRelevance.Visible = !this.settings.AdvancedMode;
                this.spVertical.Visible = this.settings.AdvancedMode;
            }

            // Hiding plSearch also hides mbiResults through plSearch_VisibleChanged.
            this.plResults.Visible = this.plSearch.Visible = this.mbiView.Visible = this.mbiView.Enabled = !this.settings.FullWindowMode;
            this.viewerControl.Visible = true;

            ResumeLayout();
        }

        private void showStatusBarLeft(string text)
        {
            log.Trace();
            this.stbpStatus.Text = text;
        }

        private void showStatusBarMiddle(string text)
        {
            log.Trace();
            this.stbpDocumentName.Text = text;
        }

        private void showStatusBarRight(string text)
        {
            log.Trace();
            this.stbpNumberOfResults.Text = text;
        }

        /// <summary>
        /// The progress bar takes over the width of the result count pane. That pane's MinWidth is
        /// saved and set to 0 so it can shrink to nothing while the bar is shown.
        /// </summary>
        private void showProgressBar(bool visible)
        {
            log.Trace();
            SuspendLayout();

            // Progress Bar is displayed in case that property Visible is set from false to true.
            // If Visible is set from true to false then the Progress Bar is removed.
            if (visible)
            {
                this.progressPanel.AddControl();
                this.progressPanel.Width = this.stbpNumberOfResults.Width;
                this.stbpNumberOfResultsMinWidthOld = this.stbpNumberOfResults.MinWidth;
                this.stbpNumberOfResults.MinWidth = 0;
                this.stbpNumberOfResults.Width = 0;
                this.progressbarVisible = true;
            }
            else if (this.progressbarVisible) // remove progress bar only if it's added before
            {
                // Restores the saved MinWidth and gives the pane back the width the progress panel
                // held.
                this.progressPanel.RemoveControl();
                this.stbpNumberOfResults.MinWidth = this.stbpNumberOfResultsMinWidthOld;
                this.stbpNumberOfResults.Width = this.progressPanel.Width;
                this.progressPanel.Width = 0;
                this.progressbarVisible = false;
            }

            ResumeLayout();
        }

        private void plSearch_VisibleChanged(object sender, EventArgs e)
        {
            log.Trace();
            this.mbiResults.Visible = this.plSearch.Visible;
        }
        
        private void viewerControl_OnHighlightModeChangedEventHandler(object sender, CYRANIA.Controls.ViewerControl.HighlightModeChangedEventArgs e)
        {
            log.Trace();
            this.settings.HighlightsMode = e.CurrentHighlights;
        }

        /// <summary>
        /// Enter in the search box acts as a click on btSearch. PerformClick does nothing while the
        /// button is disabled, for example during a refresh.
        /// </summary>
        private void tbSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btSearch.PerformClick();
            }
        }

        private void mbiOpenQuery_Activate(object sender, EventArgs e)
        {
            log.Trace();
            
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = this.settings.RecentQueryFolder;
            ofd.Filter = this.rm.GetString("IDS_QUERYFILE_FILTER");
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.openQuery(ofd.FileName);
            }
        }

        /// <summary>
        /// A plain open: the whole query is loaded and its immediate-search setting is ignored.
        /// </summary>
        private void openQuery(string filename)
        {
            log.Trace();
            this.openQuery(filename, false, false, false);
        }

        private void openQuery(string filename, bool ignoreImmediateSearchTag, bool deskbarSearch, bool winquickSearch)
        {
            log.Trace();
            // The form is cleared before loading, so a file that fails to load leaves it empty
            // with the previous filename still current.
            this.clearGui();
            try
            {
                // Deskbar opens take only the search text and the immediate-search flag; winquick
                // opens also take the knowledge base. Every other setting keeps its current value.
                if (deskbarSearch)
                {
                    Settings tmpSettings = new Settings();
                    tmpSettings.LoadQueryFromFile(filename);

                    this.settings.SearchText = tmpSettings.SearchText;
                    this.settings.ImmediateSearch = tmpSettings.ImmediateSearch;
                }
                else if (winquickSearch)
                {
                    Settings tmpSettings = new Settings();
                    tmpSettings.LoadQueryFromFile(filename);

                    this.settings.SearchText = tmpSettings.SearchText;
                    this.settings.ImmediateSearch = tmpSettings.ImmediateSearch;
                    this.settings.SelectedKnowledgebase = tmpSettings.SelectedKnowledgebase;
                }
                else
                {
                    this.settings.LoadQueryFromFile(filename);
                    // For files opened by the user the immediate-search flag is always turned off,
                    // so only deskbar and winquick opens can start a search automatically.
                    this.settings.ImmediateSearch = false;
                }
            }
            catch (Exception ex)
            {
                this.showMessageInfo(this.rm.GetString("IDS_QUERYFILE_INVALID"), false);
                log.Warning(ex.Message);
                return;
            }

            // Set for every kind of open, so a later Save writes back to this file.
            this.currentQueryFilename = filename;

            // Only files opened by the user go into the recent folder, the recent list and the
            // status bar.
            if (!deskbarSearch && !winquickSearch)
            {
                this.settings.RecentQueryFolder = Path.GetDirectoryName(filename);
                this.recentQueryFiles.Enqueue(filename);
                this.fillGuiWithRecentQueryFiles();

                this.showStatusBarLeft(this.rm.GetString("IDS_QUERY") + " \"" + Path.GetFileName(filename) + "\" " + this.rm.GetString("IDS_LOADED"));
            }

            if (this.settings.ImmediateSearch && !ignoreImmediateSearchTag)
            {
                // The search is not started here; doSetActiveKnowledgeBase starts it once a
                // knowledge base has been activated successfully.
                this.startSearchAfterLoadingKnowledgebase = true;
            }

            this.fillGuiWithQueryData(deskbarSearch, winquickSearch);
        }

        private void mbiSaveQuery_Activate(object sender, EventArgs e)
        {
            log.Trace();

            // An empty filename means no query file yet, so Save behaves like Save As.
            if (this.currentQueryFilename == string.Empty)
            {
                this.saveQueryAs();
            }
            else
            {
                this.saveQuery(this.currentQueryFilename);
            }
        }

        private void saveQuery(string filename)
        {
            log.Trace();

            // If writing fails, the exception leaves the current filename and the recent list
            // unchanged.
            this.settings.SaveQueryToFile(filename);

            this.currentQueryFilename = filename;

            this.settings.RecentQueryFolder = Path.GetDirectoryName(filename);
            this.recentQueryFiles.Enqueue(filename);
            this.fillGuiWithRecentQueryFiles();

            showStatusBarLeft(this.rm.GetString("IDS_QUERY") + " \"" + Path.GetFileName(filename) + "\" " + this.rm.GetString("IDS_SAVED"));
        }

        private void mbiSaveAsQuery_Activate(object sender, EventArgs e)
        {
            log.Trace();
            this.saveQueryAs();
        }

        private void saveQueryAs()
        {
            log.Trace();

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = this.settings.RecentQueryFolder;
            // The dialog is prefilled with the current query file, if there is one.
            sfd.FileName = this.currentQueryFilename;
            sfd.Filter = this.rm.GetString("IDS_QUERYFILE_FILTER");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                this.saveQuery(sfd.FileName);
            }
        }

        private void showQueryData()
        {
            log.Trace();
            // Both numbers are formatted with the current culture.
            this.tbMaxResults.Text = this.settings.MaxResults.ToString();
            this.tbMinRelevanceAdvanced.Text = this.settings.MinRelevance.ToString();
        }

    }
}
