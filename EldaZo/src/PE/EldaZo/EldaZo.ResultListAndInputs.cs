/*
 * Reacts on the main form to selecting results and to input in the search and option controls, and
 * runs the actions for selected results. A selection change stores the chosen item in the shared
 * field result. It also refreshes the viewer and status bar. It sets the menuitem...Visible flags
 * for the document type and hands them to switchResultActionMenuItems. Drag, double-click and key
 * handlers feed tbSearchText and keep numeric boxes to digits under a maximum. Layout values go
 * into settings. The action handlers start, mail, print, save or open the selected results. Most
 * stored result types are first written to the temp folder through peResult.Save, and the returned
 * path goes to the open or print helpers.
 */
namespace PE.EldaZo {
    public partial class EldaZo : System.Windows.Forms.Form {

        /// <summary>
        /// Layout is suspended for the whole update and resumed at the end. The selected item is
        /// stored in the class field result, which other handlers read. The handler assumes a
        /// current selection exists, because its DisplayName and DocumentType are read without a
        /// null check.
        /// </summary>
        private void resultListControl_ResultSelectionChanged() {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            SuspendLayout();
            viewerControl.Enabled = true;

            // The cast requires the list to hold Result objects; any other item type throws
            // InvalidCastException here, because this handler has no catch around it.
            result = (Result)resultListControl.CurrentSelectedResult;

            // update statusbar
            string displayName = result.DisplayName;
            string displayNameNew = null;
            // displayNameNew starts as null and is what gets shown afterwards, so the helper fills
            // it through the ref parameter with a form of the name measured against the document
            // panel width and the status bar font.
            CYRANIA.Shared.LegacyGuiUtils.AdjustStringToControl(displayName, ref displayNameNew, stbpDocumentName.Width, stbStatus.Font);
            showStatusBarMiddle(displayNameNew);

            // The viewer is reloaded only when exactly one result is selected. With several
            // selected it keeps showing the earlier document, while the status bar and menu flags
            // below are still updated.
            if (resultListControl.SelectedResults.Count == 1) {
                // Both cached paths are reset to empty before showDocument, so paths cached for
                // the previously selected result are not carried into the new display.
                cachedTextextractFile = cachedOriginalFile = string.Empty;
                // Passing viewerControl.Previewing back in keeps the viewer in whatever preview
                // mode it is in now.
                showDocument(viewerControl.Previewing);
                // Text marks and hot spots are optional extras. A failure while reading them is
                // only logged at debug level, so the document still shows without highlights.
                try {
                    viewerControl.TextMarks = result.peResult.TextMarksAsString;
                    viewerControl.HotSpots = result.peResult.HotSpotsAsString;
                }
                catch (System.Exception e) {
                    log.Debug(e.Message, null, new System.Diagnostics.StackTrace(0, true));
                }
            }
            
            // CurrentRowIndex counts from zero, so one is added for display. The total j is the
            // count of peResults. For example, the third row of ten builds IDS_HIT, then " 3 ",
            // IDS_OF, then " 10 ".
            int i = resultListControl.CurrentRowIndex + 1;
            int j = peResults.Count;

            if (peResults.Count == 1)
                showStatusBarRight(rm.GetString("IDS_HIT") + " " + i + " " + rm.GetString("IDS_OF") + " " + j + " ");
            else
                showStatusBarRight(rm.GetString("IDS_HIT") + " " + i + " " + rm.GetString("IDS_OF") + " " + j + " ");

            // init
            menuitemStartApplicationVisible = true;
            // Start application (set just above), print, properties and send via mail are on for
            // every type; all other actions start off. The switch below only ever turns flags on,
            // so a document type it does not list keeps exactly these defaults.
            menuitemPrintVisible = true;
            menuitemPropertiesVisible = true;
            menuitemSaveToFolderVisible = false;
            menuitemSendViaMailVisible = true;
            menuitemSaveMailToFolderVisible = false;
            menuitemOpenMailVisible = false;
            menuitemOpenFolderVisible = false;
            menuitemOpenArchiveVisible = false;
            menuitemSaveArchiveVisible = false;
            menuitemSendArchiveVisible = false;

            // Logs the display name and internal document type of the selection, which is the
            // value the switch below branches on.
            log.Trace("Selected item: " + resultListControl.CurrentSelectedResult.DisplayName, "Internal Type: " + resultListControl.CurrentSelectedResult.DocumentType.ToString(), new System.Diagnostics.StackTrace(0, true));
            // Most mail-related flags are gated on isOutlookEnabled() or
            // isOutlookExpressEnabled(); when neither returns true, those types fall back to the
            // defaults above.
            switch (resultListControl.CurrentSelectedResult.DocumentType) {
                // Plain mail items add only save-mail-to-folder, and only under the gate.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMail:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMail:
                    if ((isOutlookEnabled() || isOutlookExpressEnabled()))
                        menuitemSaveMailToFolderVisible = true;
                    break;

                // Summary types add save-mail-to-folder and save-to-folder together, both under
                // the gate.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSWD_SUMMARY:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSPP_SUMMARY:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSXLS_SUMMARY:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_SUMMARY:
                    if ((isOutlookEnabled() || isOutlookExpressEnabled())) {
                        menuitemSaveMailToFolderVisible = true;
                        menuitemSaveToFolderVisible = true;
                    }
                    break;

                // Attachment, queued-message and web HTML types add open-mail on top of the two
                // save flags, all under the gate.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachmentArchive:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_CMPDOC_ATTACH:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachment:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMailAttachment:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_HTML:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_WEB_HTML:
                    if ((isOutlookEnabled() || isOutlookExpressEnabled())){
                        menuitemSaveMailToFolderVisible = true;
                        menuitemSaveToFolderVisible = true;
                        menuitemOpenMailVisible = true;
                    }
                    break;

                // Web documents add only save-to-folder, without the gate.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.WebDoc:
                    menuitemSaveToFolderVisible = true;
                    break;
                    
                // Ordinary files and file-backed web documents get open-folder as well, because
                // they have a real Folder on disk that openFolder can hand to the shell.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.File:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileWebDoc:
                    menuitemSaveToFolderVisible = true;
                    menuitemOpenFolderVisible = true;
                    break;

                // File archives get save, open-folder and both archive items without the gate;
                // only send-archive depends on it.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchive:
                    menuitemSaveToFolderVisible = true;
                    menuitemSaveArchiveVisible = true;
                    menuitemOpenFolderVisible = true;
                    menuitemOpenArchiveVisible = true;
                    if ((isOutlookEnabled() || isOutlookExpressEnabled()))
                        menuitemSendArchiveVisible = true;
                    break;

                // Every extra item for this type sits under the gate, so without it only the
                // defaults remain.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_MAIL:
                    if ((isOutlookEnabled() || isOutlookExpressEnabled())) {
                        menuitemOpenArchiveVisible = true;
                        menuitemSaveArchiveVisible = true;
                        menuitemSaveToFolderVisible = true;
                        menuitemSendArchiveVisible = true;
                    }
                    break;

                // These embedded mail types turn on the most flags of any case, six in all, and
                // each one under the gate.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookEmbeddedMail:
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_MAIL:
                    if ((isOutlookEnabled() || isOutlookExpressEnabled())) {
                        menuitemOpenArchiveVisible = true;
                        menuitemSaveArchiveVisible = true;
                        menuitemSaveToFolderVisible = true;
                        menuitemSaveMailToFolderVisible = true;
                        menuitemSendArchiveVisible = true;
                        menuitemOpenMailVisible = true;
                    }
                    break;

                // Same as FileArchive except that open-folder stays off.
                case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchiveWebDoc:
                    menuitemSaveToFolderVisible = true;
                    menuitemOpenArchiveVisible = true;
                    menuitemSaveArchiveVisible = true;
                    if ((isOutlookEnabled() || isOutlookExpressEnabled()))
                        menuitemSendArchiveVisible = true;
                    break;
            }
            // Called only after every flag has its final value for this selection, since the flags
            // set above are what it works from.
            switchResultActionMenuItems();
            ResumeLayout();

            // set focus to some object
            resultListControl.Focus();
        }
        /// <summary>
        /// A drop replaces the whole search text instead of appending. It copies the text into
        /// settings.SearchText and clicks btSearch, so a search starts at once. Dragging from
        /// lbRelevantWords therefore searches for the old text plus the dragged word.
        /// </summary>
        private void tbSearchText_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            tbSearchText.Text = (string)e.Data.GetData(System.Windows.Forms.DataFormats.Text);
            settings.SearchText = tbSearchText.Text;
            btSearch.PerformClick();
        }

        /// <summary>
        /// Only text data gets the Copy effect; for any other format the effect is left as it came
        /// in.
        /// </summary>
        private void tbSearchText_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            if(e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        /// <summary>
        /// Starts a copy drag from the relevant-words list when the mouse goes down on a selection.
        /// The second press of a double click returns early, so the DoubleClick handler can add the
        /// word without a drag starting.
        /// </summary>
        private void lbRelevantWords_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            if (e.Clicks == 2)
                return;

            // only allow dragging if an item was selected    
            int selCount = lbRelevantWords.SelectedItems.Count;

            // Checking the selection count first ensures SelectedIndex is not -1 before Items is
            // indexed.
            if (selCount > 0) {
                // determine the selected item
                int index = lbRelevantWords.SelectedIndex;

                // build the label description
                string labelDescription = tbSearchText.Text + " " + lbRelevantWords.Items[index].ToString();
               
                // initiate the drag
                DoDragDrop(labelDescription, System.Windows.Forms.DragDropEffects.Copy); 
            }
        }

        /// <summary>
        /// A double click appends the word but does not start a search; only drag and drop and
        /// Enter do that.
        /// </summary>
        private void lbRelevantWords_DoubleClick(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            addRelevantWord();
        }

        /// <summary>
        /// Appends the selected word after a space. An index of -1 means nothing is selected and
        /// leaves the text unchanged. With empty search text the result begins with a space.
        /// </summary>
        private void addRelevantWord() {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            // add selection to the text
            int index = lbRelevantWords.SelectedIndex;
            if (index > -1) {
                tbSearchText.Text += " " + lbRelevantWords.Items[index].ToString();
            }
        }

        /// <summary>
        /// Moves focus through every control of the form in turn, in the order getAllControls
        /// returns them. Each move raises the leave and validation events of the control that loses
        /// focus, so pending validation runs. Controls are recognised by the type name at the start
        /// of ToString().
        /// </summary>
        private void validateControls() {

            // Nested children are included, so focus passes through controls at every depth.
            System.Windows.Forms.Control[] controls = getAllControls();
            foreach (System.Windows.Forms.Control control in controls) {

                // disable (temporaray) radio buttons
                if (control.ToString().StartsWith("System.Windows.Forms.RadioButton"))
                    control.Enabled = false;

                // disable (temporaray) taskpanes
                if (control.ToString().StartsWith("XPExplorerBar.TaskPane"))
                    control.Enabled = false;

                // Moving focus here makes the previously focused control fire its Leave and
                // Validating/Validated events.
                control.Focus();

                // enable radio buttons
                if (control.ToString().StartsWith("System.Windows.Forms.RadioButton"))
                    control.Enabled = true;

                // enable (temporaray) taskpanes
                if (control.ToString().StartsWith("XPExplorerBar.TaskPane"))
                    control.Enabled = true;
            }
        }

        /// <summary>
        /// Walks the form's control tree breadth-first with a queue of ControlCollections, starting
        /// from the form's own Controls. The form itself is not in the result. Top-level controls
        /// come first in collection order, then their children level by level. For example, panel P
        /// holding button B beside text box T gives P, T, B.
        /// </summary>
        private System.Windows.Forms.Control[] getAllControls() {

            System.Collections.ArrayList controls = new System.Collections.ArrayList();
            System.Collections.Queue queue = new System.Collections.Queue();
            queue.Enqueue(Controls);
            while (queue.Count > 0) {
                System.Windows.Forms.Control.ControlCollection ctrlCollection;
                ctrlCollection = (System.Windows.Forms.Control.ControlCollection)queue.Dequeue();

                // Leaf controls have empty child collections and are skipped here instead of being
                // iterated.
                if (ctrlCollection == null || ctrlCollection.Count == 0)
                    continue;

                foreach (System.Windows.Forms.Control control in ctrlCollection) {
                    controls.Add(control);
                    queue.Enqueue(control.Controls);
                }
            }
            // ToArray with the element type turns the untyped ArrayList into a real Control[] for
            // the caller.
            return (System.Windows.Forms.Control[])controls.ToArray(typeof(System.Windows.Forms.Control));
        }

        /// <summary>
        /// When the result list loses focus after validation, its column layout is copied into
        /// settings. This covers whether each of the twelve columns is visible and how wide it is,
        /// so settings matches what the user last arranged.
        /// </summary>
        private void resultListControl_Validated(object sender, System.EventArgs e) {
            SuspendLayout();
            // store width of columns
            settings.ColumnDisplayNameWidth = resultListControl.ColumnDisplayNameWidth;

            settings.ColumnDisplayNameVisible = resultListControl.ColumnDisplayNameVisible;
            settings.ColumnDisplayFolderVisible = resultListControl.ColumnDisplayFolderVisible;
            settings.ColumnExtensionVisible = resultListControl.ColumnExtensionVisible;
            settings.ColumnFullNameVisible = resultListControl.ColumnFullNameVisible;
            settings.ColumnFilenameVisible = resultListControl.ColumnFilenameVisible;
            settings.ColumnFolderVisible = resultListControl.ColumnFolderVisible;
            settings.ColumnReceivedTimeVisible = resultListControl.ColumnReceivedTimeVisible;
            settings.ColumnModifiedTimeVisible = resultListControl.ColumnModifiedTimeVisible;
            settings.ColumnSizeVisible = resultListControl.ColumnSizeVisible;
            settings.ColumnSubjectVisible = resultListControl.ColumnSubjectVisible;
            settings.ColumnSenderVisible = resultListControl.ColumnSenderVisible;
            settings.ColumnRelevanceVisible = resultListControl.ColumnRelevanceVisible;

            settings.ColumnDisplayNameWidth = resultListControl.ColumnDisplayNameWidth;
            settings.ColumnDisplayFolderWidth = resultListControl.ColumnDisplayFolderWidth;
            settings.ColumnExtensionWidth = resultListControl.ColumnExtensionWidth;
            settings.ColumnFullNameWidth = resultListControl.ColumnFullNameWidth;
            settings.ColumnFileNameWidth = resultListControl.ColumnFileNameWidth;
            settings.ColumnFolderWidth = resultListControl.ColumnFolderWidth;
            settings.ColumnReceivedTimeWidth = resultListControl.ColumnReceivedTimeWidth;
            settings.ColumnModifiedTimeWidth = resultListControl.ColumnModifiedTimeWidth;
            settings.ColumnSizeWidth = resultListControl.ColumnSizeWidth;
            settings.ColumnSubjectWidth = resultListControl.ColumnSubjectWidth;
            settings.ColumnSenderWidth = resultListControl.ColumnSenderWidth;
            settings.ColumnRelevanceWidth = resultListControl.ColumnRelevanceWidth;
            ResumeLayout();
        }

        /// <summary>
        /// Reads the form's placement into a WindowPlacement structure and copies its flags, show
        /// command and normal rectangle into settings.
        /// </summary>
        private void storeWindowPlacement() {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            CYRANIA.Shared.LegacyGuiUtils.WindowPlacement wp;
            wp = new CYRANIA.Shared.LegacyGuiUtils.WindowPlacement();
            // The length member is set to the marshalled size of the structure before the call, as
            // the Win32 WINDOWPLACEMENT convention requires for the call to succeed.
            wp.length = System.Runtime.InteropServices.Marshal.SizeOf(wp);
            CYRANIA.Shared.LegacyGuiUtils.GetWindowPlacement(Handle, ref wp);

            settings.WindowFlags = wp.flags;
            settings.WindowShowCmd = wp.showCmd;
            // rcNormalPosition is the restored-state rectangle, so a maximized or minimized window
            // still stores its normal bounds while showCmd records the state.
            settings.WindowPosLeft = wp.rcNormalPosition.left;
            settings.WindowPosRight = wp.rcNormalPosition.right;
            settings.WindowPosTop = wp.rcNormalPosition.top;
            settings.WindowPosBottom = wp.rcNormalPosition.bottom;
        }

        private void trbMinRelevanceAdvanced_ValueChanged(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            // Copies the value into the simple track bar so both stay in step. TrackBar.Value
            // throws ArgumentOutOfRangeException outside that bar's Minimum..Maximum, so both bars
            // need a compatible range. The setting is then read from the simple bar.
            trbMinRelevanceSimple.Value = trbMinRelevanceAdvanced.Value;
            settings.MinRelevance = trbMinRelevanceSimple.Value;
        }

        /// <summary>
        /// Setting Handled on a KeyPress drops the character, so only digits, Backspace, Enter and
        /// Tab reach the box. The Keys values cast to char are the control characters 8, 13 and 9.
        /// Char.IsDigit also accepts non-Latin Unicode decimal digits.
        /// </summary>
        private void restrictTextboxForDigits(System.Windows.Forms.KeyPressEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            if (!System.Char.IsDigit(e.KeyChar) &&                      
                e.KeyChar != (char)System.Windows.Forms.Keys.Back &&       // back
                e.KeyChar != (char)System.Windows.Forms.Keys.Enter &&      // enter
                e.KeyChar != (char)System.Windows.Forms.Keys.Tab)          // tab
                e.Handled = true;
        }
        /// <summary>
        /// Runs on KeyDown. Ctrl+A selects all the text, and Enter clicks btSearch, so pressing
        /// Enter in an option box starts a search. sender must be a TextBox, or the cast throws.
        /// </summary>
        private void checkForSelectAllAndReturn(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            if ((e.KeyCode == System.Windows.Forms.Keys.A && e.Control))               
                ((System.Windows.Forms.TextBox)sender).SelectAll();
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                btSearch.PerformClick();
        }
        /// <summary>
        /// Runs on KeyUp, after the key press has already changed the text, so it checks the text
        /// as it now is. Empty text, text that does not parse, or a number too large for Int32 is
        /// left unchanged.
        /// </summary>
        private void restrictMaximumValue(object sender, int maximum) {

            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            // restrict maximum value
            string sText = ((System.Windows.Forms.TextBox)sender).Text;
            // Pasted text can bypass the key press filter, so only text that parses as a number
            // is clamped; for example with a maximum of 100 a typed 150 becomes 100.
            int value;
            if (System.Int32.TryParse(sText, out value) && value > maximum) {

                ((System.Windows.Forms.TextBox)sender).Text = maximum.ToString();
                ((System.Windows.Forms.TextBox)sender).SelectAll();
            }
        }
        /// <summary>
        /// Enter is marked handled first and restrictTextboxForDigits never clears Handled, so
        /// Enter is never inserted into the box; its search action comes from the KeyDown handler.
        /// </summary>
        private void tbMinRelevanceAdvanced_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
                e.Handled = true;

            restrictTextboxForDigits(e);
        }

        /// <summary>
        /// Clamps the advanced minimum-relevance box to MAX_MIN_RELEVANCE after each key.
        /// </summary>
        private void tbMinRelevanceAdvanced_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            restrictMaximumValue(sender, MAX_MIN_RELEVANCE);
        }

        /// <summary>
        /// Gives this box Ctrl+A select-all and Enter-to-search.
        /// </summary>
        private void tbMinRelevanceAdvanced_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            checkForSelectAllAndReturn(sender, e);
        }

        /// <summary>
        /// The max-results box uses the same three handlers: KeyPress filters to digits, KeyUp
        /// clamps and KeyDown handles Ctrl+A and Enter.
        /// </summary>
        private void tbMaxResults_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
                e.Handled = true;

            restrictTextboxForDigits(e);
        }

        /// <summary>
        /// The limit here is MAX_MAX_RESULTS rather than the relevance maximum.
        /// </summary>
        private void tbMaxResults_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            restrictMaximumValue(sender, MAX_MAX_RESULTS);
        }

        private void tbMaxResults_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            checkForSelectAllAndReturn(sender, e);
        }

        /// <summary>
        /// The simple minimum-relevance box repeats the advanced box's handlers with the same
        /// MAX_MIN_RELEVANCE limit.
        /// </summary>
        private void tbMinRelevanceSimple_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
                e.Handled = true;

            restrictTextboxForDigits(e);
        }

        private void tbMinRelevanceSimple_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            restrictMaximumValue(sender, MAX_MIN_RELEVANCE);
        }

        private void tbMinRelevanceSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            checkForSelectAllAndReturn(sender, e);
        }

        /// <summary>
        /// Opens the current selection with the program associated with it. Stored items are
        /// written to the temp folder first, and peResult.Save returns the saved file's path, which
        /// is passed on. Files on disk open in place, and web documents open their original URL.
        /// Any exception shows IDS_STARTAPP_NOK and is logged. Types not listed do nothing.
        /// </summary>
        private void startAssignedApplication(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            try {

                string sTempDir = string.Empty;
                Result result = (Result)resultListControl.CurrentSelectedResult;

                // The groups below differ only in where the path comes from and in the flags
                // passed to openFileWithAssociatedApp.
                switch (result.DocumentType) {
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachmentArchive:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_CMPDOC_ATTACH:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachment:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMail:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMailAttachment:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMail:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_HTML:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSWD_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSPP_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSXLS_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_SUMMARY:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_WEB_HTML:
                        // make a copy in temp dir
                        sTempDir = result.peResult.Save(System.IO.Path.GetTempPath());
                        // open temp file
                        openFileWithAssociatedApp(sTempDir, false, false, true);
                        break;

                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.File: 
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileWebDoc:
                        // Ordinary files need no copy; the path is built from the result's Folder
                        // and Filename.
                        sTempDir = System.IO.Path.Combine(result.Folder, result.Filename);
                        // open file
                        openFileWithAssociatedApp(sTempDir, false, false, true);
                        break; 
   
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.WebDoc: {
                        // The cast requires peResult to be a PEResultServer; if it is not, the
                        // InvalidCastException is caught below and shown as the start failure
                        // message.
                        TelviRel.Interop.PEResultServer server = (TelviRel.Interop.PEResultServer)result.peResult;
                        // open original url
                        openFileWithAssociatedApp(server.OriginalUrl, false, false, false);
                        break;
                    }
                    
                    // Archive and embedded mail types are saved to temp like the first group but
                    // opened with the third argument true.
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchive:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookEmbeddedMail:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_MAIL:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_MAIL:
                    case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchiveWebDoc:
                        // make a copy in tempdir
                        sTempDir = result.peResult.Save(System.IO.Path.GetTempPath());
                        // open temp file
                        openFileWithAssociatedApp(sTempDir, false, true, true);
                        break;
                }
            }
            catch (System.Exception ex) {
                showMessageInfo(rm.GetString("IDS_STARTAPP_NOK"), true);
                log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
            }
        }

        /// <summary>
        /// Builds one mail for all selected results. Files on disk are attached directly, and web
        /// documents become links in the body. Every other listed type is saved to the temp folder,
        /// attached, and recorded for deletion. The wait cursor and status text are reset after the
        /// try block, so they are restored on success and on failure alike.
        /// </summary>
        private void sendViaMail(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            showStatusBarLeft(rm.GetString("IDS_BUILD_MAIL"));
            try {

                // open mail with apropriate options
                System.Collections.ArrayList results = resultListControl.SelectedResults;
                
                // attachments
                System.Collections.Specialized.StringCollection attachmentList = new System.Collections.Specialized.StringCollection();
                
                // list of url's
                System.Collections.Specialized.StringCollection urlList = new System.Collections.Specialized.StringCollection();
                
                // list of temp files, will be flaged for deleting
                System.Collections.Specialized.StringCollection temporaryfilesList = new System.Collections.Specialized.StringCollection();
                
                // Results whose type is not listed in the switch add nothing to the mail.
                for (int j = 0; j < results.Count; j++) {

                    Result result = (Result)results[j];
                    // temp var
                    string filenameSaved = string.Empty;

                    switch (result.DocumentType) {

                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.File:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileWebDoc:

                            // compose file to send
                            filenameSaved = System.IO.Path.Combine(result.Folder, result.Filename);

                            // add filename to attachment list
                            if (false == checkFileExistance(filenameSaved))
                                break;

                            attachmentList.Add(filenameSaved);
                            break;

                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.WebDoc:

                            // A web document contributes its DisplayFolder as a link in the body
                            // instead of an attachment.
                            urlList.Add(result.peResult.DisplayFolder);
                            break;

                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachmentArchive:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_CMPDOC_ATTACH:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachment:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMailAttachment:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_HTML:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchive:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_MAIL:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookEmbeddedMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_MAIL:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSWD_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSPP_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSXLS_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_WEB_HTML:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchiveWebDoc:
                            // Each save has its own try, so one result that cannot be saved only
                            // shows IDS_FILE_NOT_FOUND with its name and the loop goes on. A path
                            // joins the two lists only after Save returns.
                            try {
                                // save attachemtn in tmp dir
                                filenameSaved = result.peResult.Save(System.IO.Path.GetTempPath());

                                // add to list of attachment
                                attachmentList.Add(filenameSaved);

                                // add to list to delete after processing
                                temporaryfilesList.Add(filenameSaved);
                            }
                            catch 
                            {
                                showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + result.peResult.DisplayName, false);                                
                            }
                            break;
                    }
                }
                
                // subject
                string subject = rm.GetString("IDS_MAIL_SUBJECT") + " " + settings.SearchText;

                // build url string
                System.Text.StringBuilder body = new System.Text.StringBuilder();
                System.Collections.Specialized.StringCollection bcc = new System.Collections.Specialized.StringCollection();

                // Each URL is wrapped in angle brackets, with a blank line between entries but
                // none after the last. Two URLs a and b give "<a>\n\n<b>", and no URLs give an
                // empty body.
                for (int j = 0; j < urlList.Count; j++) {
                    body.Append("<" + urlList[j] + ">");
                    if (j < urlList.Count - 1)
                        body.Append("\n\n");
                }
                // The subject is IDS_MAIL_SUBJECT followed by the current settings.SearchText.
                CYRANIA.Shared.OutlookUtils.SendMail(string.Empty, subject, body.ToString(), attachmentList, true);

                // delete temporary files from tempdir
                foreach (string s in temporaryfilesList)
                    System.IO.File.Delete(s);
            }
            catch (System.Exception ex) {
                showMessageInfo(ex.Message, true);
                log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
            }
            showStatusBarLeft(rm.GetString("IDS_READY"));
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Prints every selected result after a Yes/No prompt. Button2 is the default, so pressing
        /// Enter answers No and nothing is printed. Files on disk print in place. All other listed
        /// types, web documents included, are saved to temp and printed from there. Any other
        /// exception shows IDS_PRINT_NOK.
        /// </summary>
        private void print(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            // ask for printing
            if (System.Windows.Forms.DialogResult.Yes !=                /* prompt */
                System.Windows.Forms.MessageBox.Show(this,              /* owner */
                    rm.GetString("IDS_SURE_TOPRINT"),                   /* text */
                    rm.GetString("IDS_PRODUCT_NAME"),                   /* caption */
                    System.Windows.Forms.MessageBoxButtons.YesNo,       /* buttons */
                    System.Windows.Forms.MessageBoxIcon.Question,       /* icon */
                    System.Windows.Forms.MessageBoxDefaultButton.Button2)) /* default button */
                return;

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            showStatusBarLeft(rm.GetString("IDS_BUILD_PRINTJOB"));

            try {

                System.Collections.ArrayList results = resultListControl.SelectedResults;

                // Results are printed one at a time in selection order; a type not in the switch
                // is skipped.
                for (int j = 0; j < results.Count; j++) {
                    Result result = (Result)results[j];

                    string sTempDir = string.Empty;

                    switch (result.DocumentType) {

                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.File:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileWebDoc:
                            // compose file to print
                            sTempDir = System.IO.Path.Combine(result.Folder, result.Filename);
                            // The second argument is false for files printed from their original
                            // location and true below for temp copies.
                            printFileWithAssociatedApp(sTempDir, false);
                            break;

                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachmentArchive:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_CMPDOC_ATTACH:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMailAttachment:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMailAttachment:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookExMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_HTML:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchive:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_MAIL:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.OutlookEmbeddedMail:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_OLOOK_EXPRESS_QM_MAIL:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSWD_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSPP_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSXLS_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_STRUCTSTOR_SUMMARY:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.TELVIREL_WEB_HTML:
                        // Unlike startAssignedApplication, which opens a web document's URL,
                        // printing saves a web document to temp like any stored item.
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.WebDoc:
                        case CYRANIA.Controls.ResultListControl.ResultDocumentType.FileArchiveWebDoc:
                            // A failed save or print only reports this result's name and moves on
                            // to the next selected result.
                            try {
                                // make a copy in temp dir
                                sTempDir = result.peResult.Save(System.IO.Path.GetTempPath());
                                // open temp file and print it
                                printFileWithAssociatedApp(sTempDir, true);
                            }
                            catch 
                            {
                                showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + result.peResult.DisplayName, false);                                
                            }
                            break;
                    }
                }
            }
            catch (System.Exception ex) {

                showMessageInfo(rm.GetString("IDS_PRINT_NOK"), true);
                log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
            }
            Cursor = System.Windows.Forms.Cursors.Default;
            showStatusBarLeft(rm.GetString("IDS_READY"));
        }

        /// <summary>
        /// Copies every selected result into a folder chosen by the user. If browseForFolder
        /// returns false, nothing happens and the cursor is never changed. No type switch is used:
        /// every result goes through peResult.Save, and its returned path is not needed here.
        /// </summary>
        private void saveToFolder(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            string sFolder = string.Empty;

            // get a folder
            if (false == browseForFolder(ref sFolder))
                return;

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            showStatusBarLeft(rm.GetString("IDS_BUILD_COPYJOB"));

            try {

                System.Collections.ArrayList results = resultListControl.SelectedResults;

                for (int j = 0; j < results.Count; j++) {

                    Result result = (Result)results[j];
                    // A result that fails to save shows IDS_FILE_NOT_FOUND with its name, and the
                    // remaining results are still saved.
                    try {
                        result.peResult.Save(sFolder);
                    }
                    catch 
                    {
                        showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + result.peResult.DisplayName, false);
                    }
                }
            }
            catch (System.Exception ex) {
                showMessageInfo(rm.GetString("IDS_SAVETOFOLDER_NOK"), true);
                log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
            }

            Cursor = System.Windows.Forms.Cursors.Default;
            showStatusBarLeft(rm.GetString("IDS_READY"));
        }

        /// <summary>
        /// Opens the selected result's folder through the shell. The folder's existence is checked
        /// first, and the handler returns early when the check fails. Any exception from starting
        /// the process shows IDS_OPENFOLDER_NOK and is logged.
        /// </summary>
        private void openFolder(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
            try {
                // get selected result
                Result result = (Result)resultListControl.CurrentSelectedResult;

                // check folder existance
                if (false == checkFolderExistance(result.Folder))
                    return;

                // start process and close afterwards
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(result.Folder);
                // UseShellExecute lets the shell open a directory path in the system file browser,
                // which a direct process start of a folder would not do.
                startInfo.UseShellExecute = true;
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = startInfo;
                p.Start();
                // Disposing releases only the local Process object; the started shell window stays
                // open.
                p.Dispose();
            }
            catch (System.Exception ex) {
                showMessageInfo(rm.GetString("IDS_OPENFOLDER_NOK"), true);
                log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
            }
        }

        /// <summary>
        /// Writes the selected result's archive to the temp folder with SaveArchive and opens it
        /// the way startAssignedApplication opens archive types, with the third argument true. The
        /// result is read outside the try so its DisplayName is available for the error message.
        /// Any failure, including in the open call, is reported as IDS_FILE_NOT_FOUND.
        /// </summary>
        private void openArchive(object sender, System.EventArgs e) {
            log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

            Result result = (Result)resultListControl.CurrentSelectedResult;

            try {
                // open temp file
                string s = result.peResult.SaveArchive(System.IO.Path.GetTempPath());
                openFileWithAssociatedApp(s, false, true, true);

            }
            catch 
            {
                showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + result.peResult.DisplayName, false);                                
            }
        }
    }
}
