using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using Microsoft.Win32;

namespace CYRANIA.Controls.AttributesControl
{
	/// <summary>
	/// Represents the control containing the different filter GUIs.
	/// </summary>
	public partial class AttributesControl : System.Windows.Forms.UserControl
	{		
		/// <summary>
		/// Sets a value indicating whether Filter GUIs for outlook are enabled.
		/// </summary>
		public bool OutlookEnabled {
			// Setter only. Each assignment rebuilds the panel selector, so this runs
			// fillPanelSelector three times.
			set {
				SenderPanelEnabled = value;
				SubjectPanelEnabled = value;
				ReceivedPanelEnabled = value;
			}
		}

		#region PanelSelector Fill Methods
		/// <summary>
		/// Triggers recalculation of the whole control's height according to
		/// enabled filter GUIs.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void recalcHeight(object sender, System.EventArgs e)
		{
			// The selector strip is always counted. Each visible filter panel adds its own height.
			int height = plSelector.Height;
			if(plFilename.Visible)
				height = height + plFilename.Height;
			if(plFoldername.Visible)
				height = height + plFoldername.Height;
			if(plSender.Visible)
				height = height + plSender.Height;
			if(plSubject.Visible)
				height = height + plSubject.Height;
			if(plFiletype.Visible)
				height = height + plFiletype.Height;
			if(plModifyDate.Visible)
				height = height + plModifyDate.Height;
			if(plReceiveDate.Visible)
				height = height + plReceiveDate.Height;
			if(plSize.Visible) 
				height = height + plSize.Height;
			Height = height;
		}

		/// <summary>
		/// Fills panel selector pull down list according to current
		/// enabled and visibility status of filter GUIs.
		/// </summary>
		private void fillPanelSelector()
		{
			// Entries are added in this fixed order whenever any enabled flag changes.
			cbSelect.Items.Clear();
			if(filenamePanelEnabled)
				cbSelect.Items.Add(leFilename);
			if(foldernamePanelEnabled)
				cbSelect.Items.Add(leFoldername);
			if(subjectPanelEnabled)
				cbSelect.Items.Add(leSubject);
			if(senderPanelEnabled)
				cbSelect.Items.Add(leSender);
			if(receivedPanelEnabled)
				cbSelect.Items.Add(leReceived);
			if(modifiedPanelEnabled)
				cbSelect.Items.Add(leModified);
			if(sizePanelEnabled)
				cbSelect.Items.Add(leSize);
			if(filetypePanelEnabled)
				cbSelect.Items.Add(leFiletype);
			// Once arranged, a visible panel whose section was disabled is hidden. This method
			// never shows a panel.
			if(allPanelsArranged) {
				if (plFilename.Visible) {
					plFilename.Visible = filenamePanelEnabled;
				}
				if (plSubject.Visible) {
					plSubject.Visible = subjectPanelEnabled;
				}
				if (plSender.Visible) {
					plSender.Visible = senderPanelEnabled;
				}
				if (plFoldername.Visible) {
					plFoldername.Visible = foldernamePanelEnabled;
				}
				if (plSize.Visible) {
					plSize.Visible = sizePanelEnabled;
				}
				if (plModifyDate.Visible) {
					plModifyDate.Visible = modifiedPanelEnabled;
				}
				if (plReceiveDate.Visible) {
					plReceiveDate.Visible = receivedPanelEnabled;
				}
				if (plFiletype.Visible) {
					plFiletype.Visible = filetypePanelEnabled;
				}
			}
		}
		#endregion

		#region Interface Properties
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for filenames
		/// is visible.
		/// </summary>
		public bool FilenamePanelVisible {
			get { return plFilename.Visible; }
			set { 
				// Before the panels are arranged, the request is stored in a field to be applied
				// later. A panel can only become visible while its section is enabled.
				if(allPanelsArranged)
					plFilename.Visible = (value && filenamePanelEnabled);
				else
					filenamePanelVisible = (value  && filenamePanelEnabled); 
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for foldernames
		/// is visible.
		/// </summary>
		public bool FoldernamePanelVisible {
			get { return plFoldername.Visible; }
			set { 
				if(allPanelsArranged)
					plFoldername.Visible = (value && foldernamePanelEnabled);
				else
					foldernamePanelVisible = (value && foldernamePanelEnabled); 
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for sender         
		/// is visible.
		/// </summary>
		public bool SenderPanelVisible {
			get { return plSender.Visible; }
			set { 
				if(allPanelsArranged)
					plSender.Visible = (value && senderPanelEnabled);
				else
					senderPanelVisible = (value && senderPanelEnabled); 
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for subject
		/// is visible.
		/// </summary>
		public bool SubjectPanelVisible {
			get { return plSubject.Visible; }
			set { 
				if(allPanelsArranged)
					plSubject.Visible = (value && subjectPanelEnabled);
				else
					subjectPanelVisible = (value && subjectPanelEnabled);
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for received 
		/// is visible.
		/// </summary>
		public bool ReceivedPanelVisible {
			get { return plReceiveDate.Visible; }
			set { 
				if(allPanelsArranged)
					plReceiveDate.Visible = (value && receivedPanelEnabled);
				else
					receivedPanelVisible = (value && receivedPanelEnabled);
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for modified
		/// is visible.
		/// </summary>
		public bool ModifiedPanelVisible {
			get { return plModifyDate.Visible; }
			set { 
				if(allPanelsArranged)
					plModifyDate.Visible = (value && modifiedPanelEnabled);
				else
					modifiedPanelVisible = (value && modifiedPanelEnabled); 
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for sizes
		/// is visible.
		/// </summary>
		public bool SizePanelVisible {
			get { return plSize.Visible; }
			set { 
				if(allPanelsArranged)
					plSize.Visible = (value && sizePanelEnabled);
				else
					sizePanelVisible = (value && sizePanelEnabled); 
			}
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for filetypes             
		/// is visible.
		/// </summary>
		public bool FiletypePanelVisible {
			get { return plFiletype.Visible; }
			set {
				// apply the filetype GUI's enabled status before continuing
				plFiletype.Visible = filetypePanelEnabled;
				if(allPanelsArranged) {
					plFiletype.Visible = (value  && filetypePanelEnabled);
					// File types are reloaded only when the panel is actually being shown.
					if(value  && filetypePanelEnabled) {
						// and then reload the filetypes
						processAvailableFileTypes();
					}
				}
				else
					filetypePanelVisible = (value && filetypePanelEnabled);
			}
		}

		/// <summary>
		/// Causes the Filtercontrol to require new filetypes
		/// to be displayed for the user's selection.
		/// </summary>
		public void ReloadFileTypes() {
			processAvailableFileTypes();
		}

		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for filenames
		/// is enabled.
		/// </summary>
		public bool FilenamePanelEnabled {
			get { return filenamePanelEnabled; }
			set { filenamePanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for foldernames
		/// is enabled.
		/// </summary>
		public bool FoldernamePanelEnabled {
			get { return foldernamePanelEnabled; }
			set { foldernamePanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for sender
		/// is enabled.
		/// </summary>
		public bool SenderPanelEnabled {
			get { return senderPanelEnabled; }
			set { senderPanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for subject
		/// is enabled.
		/// </summary>
		public bool SubjectPanelEnabled {
			get { return subjectPanelEnabled; }
			set { subjectPanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for modified
		/// is enabled.
		/// </summary>
		public bool ModifiedPanelEnabled {
			get { return modifiedPanelEnabled; }
			set { modifiedPanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for received
		/// is enabled.
		/// </summary>
		public bool ReceivedPanelEnabled {
			get { return receivedPanelEnabled; }
			set { receivedPanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for sizes
		/// is enabled.
		/// </summary>
		public bool SizePanelEnabled {
			get { return sizePanelEnabled; }
			set { sizePanelEnabled = value; fillPanelSelector(); }
		}
		/// <summary>
		/// Gets/Sets a value indicating whether Filter GUI for filetypes       
		/// is enabled.
		/// </summary>
		public bool FiletypePanelEnabled {
			get { return filetypePanelEnabled; }
			set { filetypePanelEnabled = value; fillPanelSelector(); }
		}
		#endregion

		#region helper methods
		/// <summary>
		/// Enables all filter GUIs.
		/// </summary>
		private void showAll() {
			plFilename.Visible = true;
			plFiletype.Visible = true;
			plFoldername.Visible = true;
			plModifyDate.Visible = true;
			plReceiveDate.Visible = true;
			plSender.Visible = true;
			plSize.Visible = true;
			plSubject.Visible = true;
		}

		/// <summary>
		/// Disables all filter GUIs.
		/// </summary>
		private void hideAll()	{
			plFilename.Visible = false;
			plFiletype.Visible = false;
			plFoldername.Visible = false;
			plModifyDate.Visible = false;
			plReceiveDate.Visible = false;
			plSender.Visible = false;
			plSize.Visible = false;
			plSubject.Visible = false;
		}
		#endregion

		#region GUI Events
		/// <summary>
		/// Filter GUI for filenames was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btFilename_Click(object sender, System.EventArgs e) {
			// When the check fails, an exception carrying a fixed code text is thrown and the
			// panel stays visible. The other close buttons follow the same pattern.
			if (!License.Check()) 
				throw new Exception("E4847D03-56FC-48b1-9EFD-26AB4B862FE2");  
			else
				plFilename.Visible = false;
		}
		/// <summary>
		/// Filter GUI for foldernames was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btFoldername_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("BC0823F4-9B18-40c1-A30E-EC851E099105");  
			else
				plFoldername.Visible = false;
		}
		/// <summary>
		/// Filter GUI for subjects was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btSubject_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("41F01206-6739-48f8-A6BD-900B8F19FECE");  
			else
				plSubject.Visible = false;
		}
		/// <summary>
		/// Filter GUI for sender was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btSender_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("F2125BF8-A65A-4369-80A6-197E7064767C");  
			else
				plSender.Visible = false;
		}
		/// <summary>
		/// Filter GUI for receive dates was closed by user click 
		/// on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btReceiveDate_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("8F0D9CD4-0C51-49be-AACA-AE0E16B4BA84");  
			else
				plReceiveDate.Visible = false;
		}
		/// <summary>
		/// Filter GUI for modify dates was closed by user click 
		/// on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btModifyDate_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("992F74BA-C6E8-4055-A50A-4888D58BEF1B");  
			else
				plModifyDate.Visible = false;
		}
		/// <summary>
		/// Filter GUI for sizes was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btSize_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("208AE162-B89B-4648-BF16-2776F5A9CD58");  
			else
				plSize.Visible = false;
		}	
		/// <summary>
		/// Filter GUI for filetypes was closed by user click on 'x' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btFiletype_Click(object sender, System.EventArgs e) {
			if (!License.Check()) 
				throw new Exception("F5E14B38-CE43-42ff-8034-CBA12833A415");  
			else
				plFiletype.Visible = false;
		}

		/// <summary>
		/// User selected another filter GUI from the panel selector pulldown
		/// menu. Thus the chosen filter GUI's visibility is toggled.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbSelect_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Maps the Id of a selector entry to a case number. The table is rebuilt on every
			// call. Ids not in the table, or null, do nothing.
			Hashtable ltypes= new Hashtable();
			ltypes.Add("IDS_Filename",0);
			ltypes.Add("IDS_Foldername",1);
			ltypes.Add("IDS_Subject",2);
			ltypes.Add("IDS_Sender",3);
			ltypes.Add("IDS_Received",4);
			ltypes.Add("IDS_Modified",5);
			ltypes.Add("IDS_Size",6);
			ltypes.Add("IDS_Filetype",7);
			ltypes.Add("IDS_Filterall",8);
			ltypes.Add("IDS_Filternone",9);
			ltypes.Add("IDS_Filtermail",10);
			ltypes.Add("IDS_Filterfile",11);


			if (cbSelect.SelectedItem is SelectorListEntry) {
				string lid = ((SelectorListEntry)cbSelect.SelectedItem).Id;
				if (lid != null && ltypes[lid] != null) {
					// Cases 0 to 7 toggle one panel and focus its first input when it becomes
					// visible. Cases 8 to 11 set several panels at once.
					switch ((int)ltypes[lid]){
						case 0:
							plFilename.Visible = !plFilename.Visible;
							if (plFilename.Visible) {
								tbFilename.Focus();
							}
							break;
						case 1:
							plFoldername.Visible = !plFoldername.Visible;
							if (plFoldername.Visible) {
								tbFoldername.Focus();
							}
							break;
						case 2:
							plSubject.Visible = !plSubject.Visible;
							if (plSubject.Visible) {
								tbSubject.Focus();
							}
							break;
						case 3:
							plSender.Visible = !plSender.Visible;
							if (plSender.Visible) {
								tbSender.Focus();
							}
							break;
						case 4:
							plReceiveDate.Visible = !plReceiveDate.Visible;
							if (plReceiveDate.Visible) {
								// Focus goes to whichever option is currently checked. If none of
								// the listed ones is checked, it goes to the specific-date option.
								if (rbReceivedUnknown.Checked) {
									rbReceivedUnknown.Focus();
								} else if (rbReceivedWeek.Checked) {
									rbReceivedWeek.Focus();
								} else if (rbReceivedMonth.Checked) {
									rbReceivedMonth.Focus();
								} else if (rbReceivedYear.Checked) {
									rbReceivedYear.Focus();
								} else {
									rbReceivedSpecific.Focus();
								}
							}
							break;
						case 5:
							plModifyDate.Visible = !plModifyDate.Visible;
							if (plModifyDate.Visible) {
								if (rbModifiedUnkown.Checked) {
									rbModifiedUnkown.Focus();
								} else if (rbModifiedWeek.Checked) {
									rbModifiedWeek.Focus();
								} else if (rbModifiedMonth.Checked) {
									rbModifiedMonth.Focus();
								} else if (rbModifiedYear.Checked) {
									rbModifiedYear.Focus();
								} else {
									rbModifiedSpecific.Focus();
								}
							}
							break;
						case 6:
							plSize.Visible = !plSize.Visible;
							if (plSize.Visible) {
								if (rbSizeUnkown.Checked) {
									rbSizeUnkown.Focus();
								} else if (rbSizeSmall.Checked) {
									rbSizeSmall.Focus();
								} else if (rbSizeMedium.Checked) {
									rbSizeMedium.Focus();
								} else if (rbSizeLarge.Checked) {
									rbSizeLarge.Focus();
								} else {
									rbSizeSpecific.Focus();
								}
							}
							break;
						case 7:
							plFiletype.Visible = !plFiletype.Visible;
							// The file types are reloaded whenever this entry is chosen, whether
							// the panel is being shown or hidden.
							processAvailableFileTypes();
							if (plFiletype.Visible) {
								tbFiletype.Focus();
							}
							break;
						case 8:
							showAll();
							break;
						case 9:
							hideAll();
							break;
						// Shows only the mail criteria: subject, sender, and both dates.
						case 10:
							plFilename.Visible = false;
							plFoldername.Visible = false;
							plFiletype.Visible = false;
							plSize.Visible = false;
							plModifyDate.Visible = true;
							plReceiveDate.Visible = true;
							plSender.Visible = true;
							plSubject.Visible = true;
							break;
						// Shows only the file criteria: name, folder, type and size.
						case 11:
							plFilename.Visible = true;
							plFoldername.Visible = true;
							plFiletype.Visible = true;
							plSize.Visible = true;
							plModifyDate.Visible = false;
							plReceiveDate.Visible = false;
							plSender.Visible = false;
							plSubject.Visible = false;
							break;
					}
				}
			}
			// Clearing the selection lets the same entry be picked again to toggle its panel back.
			cbSelect.SelectedItem = null;
		}
		#endregion

		#region GUI events
		private void preventBackspaceChar(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Ctrl-A and Ctrl-Backspace arrive here as the control characters 1 and 127. They are
			// swallowed so the textbox does not insert them, because textboxShortcuts handles
			// those keys. '\r' is swallowed so Enter puts no character into the box.
			if ((e.KeyChar == (char)1) || (e.KeyChar == (char)127) || (e.KeyChar == '\r')){
				e.Handled = true;
			}
		}
		/// <summary>
		/// Textboxes may perform certain actions upon user pressing certain keys.
		/// </summary>
		/// <param name="sender">The event's issuer.</param>
		/// <param name="e"></param>
		private void textboxShortcuts(object sender, System.Windows.Forms.KeyEventArgs e) {
			TextBox lTextBox = (TextBox)sender;
			string lOldText = lTextBox.Text;
			int lStartPos = lTextBox.SelectionStart;
			int farLeft;
			char[] lNoPrintables = {',',' '};

			// The word start is the last comma or space before the caret. For "doc,pdf" with the
			// caret at 7 this gives 3, and Ctrl-Backspace leaves "doc" with the caret at 3. The
			// separator itself is removed as well.
			farLeft = lOldText.Substring(0,lStartPos).LastIndexOfAny(lNoPrintables);
			// With no separator before the caret, Ctrl-Backspace deletes back to the start of the
			// text.
			if (farLeft == -1) {
				farLeft = 0;
			}
			if (e.Control) {
				switch (e.KeyCode.ToString()){
					case "A": //Ctrl-A
						lTextBox.SelectAll();
						break;
					case "Back": // Ctrl-Backspace
						// Text after the caret is kept. Any selection is ignored; only the caret
						// position counts.
						lTextBox.Text = lOldText.Substring(0,farLeft)+lOldText.Substring(lStartPos);
						lTextBox.SelectionStart = farLeft;
						break;
				}
			}
			else {
				switch (e.KeyCode){
					case Keys.Enter:
						// Validate raises Validating on the focused control, so Enter in the
						// filetype box runs the extension check.
						this.Validate(); 
						break;
				}
			}
		}

		/// <summary>
		/// A textbox received focus. Thus its textcontent is entirely selected.
		/// </summary>
		/// <param name="sender">The source event's issuer. In this context with
		/// respect to a Textbox.</param>
		/// <param name="e"></param>
		private void textboxFocusEnter(object sender, System.EventArgs e) {
			TextBox ltb = (TextBox) sender;
			ltb.SelectAll();
			lastFocusedBox = ltb;
		}

		/// <summary>
		/// A mouse button was pressed in a textbox. If the textbox just received
		/// focus, its text is selected again; the lastFocusedBox field is reset.
		/// </summary>
		/// <param name="sender">The source event's issuer. In this context with
		/// respect to a Textbox.</param>
		/// <param name="e"></param>
		private void textboxMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// lastFocusedBox is set only on Enter. Only the first click after gaining focus
			// reselects the whole text; later clicks place the caret normally.
			if (lastFocusedBox == (TextBox) sender) {
				((TextBox) sender).SelectAll();
			}
			lastFocusedBox = null;
		}
		#endregion

		#region Filename GUI
		/// <summary>
		/// Gets/Sets the filename filter expression.
		/// </summary>
		public string Filename {
			get {
				// A hidden panel contributes "". The getter trims, but the setter stores the text
				// as given.
				return ((plFilename.Visible) ? tbFilename.Text.Trim() : "");
			}
			set {
				tbFilename.Text = value;
			}
		}
		#endregion

		#region Foldername GUI
		/// <summary>
		/// Gets/Sets the foldername filter expression.
		/// </summary>
		public string Foldername {
			get {
				return ((plFoldername.Visible) ? tbFoldername.Text.Trim() : "");
			}
			set {
				tbFoldername.Text = value;
			}
		}

		/// <summary>
		/// The user wants to browse the foldername filter expression.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btBrowseFoldername_Click(object sender, System.EventArgs e) {
			// Without both delegates, or while the data is not accessible, the button does
			// nothing.
			if ((FetchFolders == null) || (KnowledgbaseDataAccessible == null)) {
				return;
			}
			if (!KnowledgbaseDataAccessible()) {
				return;
			}
			Cursor = Cursors.WaitCursor;
			// Update repaints the control now, so the wait cursor shows before the fetch blocks.
			Update();
			
			foldernames = FetchFolders();
			
			Cursor = Cursors.Default;

			BrowseForFoldername lBrowseForFoldername = new BrowseForFoldername();
			// The dialog starts from the current trimmed text. Its result is taken only on OK.
			lBrowseForFoldername.Foldername = tbFoldername.Text.Trim();
			lBrowseForFoldername.Foldernames = foldernames;
			if (lBrowseForFoldername.ShowDialog(this) == DialogResult.OK) {
				tbFoldername.Text = lBrowseForFoldername.Foldername;
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			lBrowseForFoldername.Dispose();
		}
		#endregion

		#region Filetype GUI
		private void processAvailableFileTypes()
		{
			lock(this) {
				tbFiletype.Clear();
				lbFiletype.Items.Clear();
				// DoEvents lets the emptied list and textbox repaint before the fetch, which may
				// take a while.
				Application.DoEvents();
				
				// Both delegates are required. Without them, or without accessible data, the list
				// stays empty and the old selection is not restored.
				if ((FetchFiletypes == null) || (KnowledgbaseDataAccessible == null)) {
					return;
				}
				if (!KnowledgbaseDataAccessible()) {
					return;
				}
				
				Cursor = Cursors.WaitCursor;
				// Sorted is set before items are added, so each entry is inserted in order.
				lbFiletype.Sorted = true;
                
				StringCollection filetypes = FetchFiletypes();
				Cursor = Cursors.Default;
                
				if (filetypes == null) {
					return;
				}

                
				// ftHash removes duplicates by upper-cased extension, so "pdf" and "PDF" from the
				// knowledge base give one list entry.
				Hashtable ftHash = new Hashtable();
				foreach (string ltype in filetypes) {
					if (!ftHash.ContainsKey(ltype.ToUpper())){
						FileTypeListEntry ltle = new FileTypeListEntry(ltype.ToUpper());
						RegistryKey line = Registry.ClassesRoot.OpenSubKey("."+ltype.ToUpper());
						bool description = false;
						if (line != null) {
							string beschreibung = (string)line.GetValue("");
							if (beschreibung != null) {
								description = (!beschreibung.Equals(""));
							}
						}
						// An extension without a registry association, or with an empty default
						// value, gets no description at all.
						if (description) {
							ltle.Description = "("+ltle.Extension.ToUpper()+") "; 
							try {
								// This is a two-step registry lookup. The default value of ".EXT"
								// names a class key, and that key's default value is the readable
								// name. If any step returns null, the exception falls to the catch
								// below. The result looks like "(PDF) " followed by the readable
								// name.
								string temp = Registry.ClassesRoot.OpenSubKey(Registry.ClassesRoot.OpenSubKey("."+ltype).GetValue("").ToString()).GetValue("").ToString();
								// An empty readable name also falls back to a generic text, here
								// written without spaces around the dash.
								if (temp == string.Empty){
									temp=ltle.Extension.ToUpper()+"-"+rm.GetString("IDS_File");
								}
								ltle.Description += temp;
							}
							catch (Exception) {
								ltle.Description += ltle.Extension.ToUpper()+" - "+rm.GetString("IDS_File");
							}
						}
						ftHash.Add(ltype.ToUpper(),ltle);
						lbFiletype.Items.Add(ltle);
					}
				}

				// The list items were just rebuilt. The remembered selection is applied again, and
				// then the textbox is rebuilt from whatever could be matched.
				SelectedFileTypes = selectedFileTypes;
				fillFiletypeTextbox();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Fills Filetype textbox.
		/// </summary>
		private void fillFiletypeTextbox() {
			string ftval = "";
			foreach (FileTypeListEntry ft in lbFiletype.SelectedItems) {
				ftval=ftval+ft.Extension+",";
			}
			if (ftval.EndsWith(",")) {
				// Removes the trailing comma left by the loop, so "DOC,PDF," becomes "DOC,PDF".
				// With no selection the text stays "".
				ftval = ftval.Substring(0,ftval.LastIndexOf(","));
			}
			tbFiletype.Text = ftval;
		}

		/// <summary>
		/// Gets/Sets the filetype filter expression.
		/// </summary>
		public StringCollection SelectedFileTypes {
			get {
				// A hidden panel or an empty box yields an empty collection, so it does not
				// restrict the search.
				if (!plFiletype.Visible || tbFiletype.Text.Trim() == ""){
					return new StringCollection();
				}
				StringCollection ret = new StringCollection();
				char[] s = {','};
				// Entries are returned as typed, neither upper-cased nor checked against the list.
				string[] temp = tbFiletype.Text.Split(s);
				foreach (string t in temp){
					ret.Add(t);
				}
				return ret;
			}
			set {
				if (value == null) {
					return;
				}
				// Remembered, so that a reload of the list selects them again.
				selectedFileTypes = value;
				StringCollection fts = (StringCollection) value;
				ArrayList fte = new ArrayList();
				foreach (string ft in fts){
					// Matching ignores case. Values with no entry in the list are dropped without
					// notice.
					foreach (FileTypeListEntry ft1 in lbFiletype.Items) {
						if (ft1.Extension.ToUpper() == ft.ToUpper()) {
							fte.Add(ft1);
						}
					}
				}
				// The whole selection is replaced, not merged. A null value leaves the current
				// selection unchanged.
				lbFiletype.ClearSelected();
				foreach (FileTypeListEntry i in fte) {
					lbFiletype.SetSelected(lbFiletype.Items.IndexOf(i),true);
				}
			}
		}

		/// <summary>
		/// The filetype GUI's visibility changed. Must fetch the available filetypes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void plFiletype_VisibleChanged(object sender, System.EventArgs e)	{
			if ((plFiletype.Visible) && (FetchFiletypes != null) && (allPanelsArranged)) {
				processAvailableFileTypes();
			}
			if (plFiletype.Visible) {
				// The current selection is remembered whenever the panel is shown, so a later
				// reload can restore it.
				selectedFileTypes = SelectedFileTypes;
			}
		}

		/// <summary>
		/// Somes further filetypes are selected by the user.
		/// Thus the filetype textbox is filled.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbFiletype_SelectedIndexChanged(object sender, System.EventArgs e)	{
			fillFiletypeTextbox();
		}

		/// <summary>
		/// Implements shortcuts for the filetype GUI's listbox.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lbFiletype_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.Control && e.KeyCode.ToString().Equals("A")) {
				selectAllFiletypes(true);
			}
 		}

		/// <summary>
		/// Implements key strokes for the filetype GUI's textfield.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbFiletype_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// A comma is refused at the start, right after another comma, or at the caret position
			// 0. This keeps empty entries out of the list.
			if(tbFiletype.Text.Equals("") && e.KeyChar ==','){
				e.Handled = true;
				return;
			}
			if(!tbFiletype.Text.Equals("") && e.KeyChar ==',' && (tbFiletype.SelectionStart == 0 || tbFiletype.Text.Substring(tbFiletype.SelectionStart-1,1).Equals(","))){
				e.Handled = true;
				return;
			}
			// Only letters, digits, underscore, comma and Backspace reach the textbox. Every other
			// character is swallowed.
			if (char.IsLetterOrDigit(e.KeyChar) || (e.KeyChar == (char)Keys.Back) || (e.KeyChar == ',') || (e.KeyChar == '_')){
				e.Handled = false;
				return;
			}
			// Enter moves focus to the list, which also triggers validation of the textbox.
			if (e.KeyChar == (char)Keys.Enter) {
				e.Handled = true;
				lbFiletype.Focus();
				return;
			}
			e.Handled = true;
		}
		
		/// <summary>
		/// Notifies that User completed edit operation in filetype GUI's textfield.
		/// Thus it is checked for validity. Then filetype GUI's listbox is updated
		/// accordingly.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbFiletype_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Outer spaces and one trailing comma are removed before checking, so "DOC,PDF, " is
			// checked as "DOC,PDF".
			tbFiletype.Text = tbFiletype.Text.Trim();
			if (tbFiletype.Text.EndsWith(",")) {
				tbFiletype.Text = tbFiletype.Text.Substring(0,tbFiletype.Text.LastIndexOf(","));
			}
			char[] s = {','};
			string[] temp = tbFiletype.Text.Split(s);
			// Empty text is valid: it clears the list selection and any error.
			if (tbFiletype.Text.Equals("")) {
				lbFiletype.ClearSelected();
				errorProvider.SetError(stFiletype,"");
				return;
			} 
			else {
				ArrayList fte = new ArrayList();
				ArrayList extensions = new ArrayList();
				foreach (FileTypeListEntry ft in lbFiletype.Items) {
					extensions.Add(ft.Extension.ToUpper());
				}
				
				foreach (string t in temp){
					// Each entry must match a listed extension, ignoring case. The first unknown
					// entry cancels validation, which keeps focus in the box with its text
					// selected.
					if(!extensions.Contains(t.ToUpper())) {
						errorProvider.SetError(stFiletype,rm.GetString("IDS_Invalid_Extension"));
						tbFiletype.SelectAll();
						e.Cancel = true;
						return;
					} 
					else {
						foreach(FileTypeListEntry ft1 in lbFiletype.Items) {
							string ft = ft1.Extension.ToUpper();
							if (ft == t.ToUpper()) {
								fte.Add(ft1);
							}
						}
					}
				}
				// The selection is rebuilt only after every entry has passed, so a failed check
				// leaves the old selection unchanged.
				errorProvider.SetError(stFiletype,"");
				lbFiletype.ClearSelected();
				foreach (FileTypeListEntry i in fte) {
					lbFiletype.SetSelected(lbFiletype.Items.IndexOf(i),true);
				}
			}
		}
		#endregion

		#region Subject GUI
		/// <summary>
		/// Gets/Sets the subject filter expression.
		/// </summary>
		public string Subject {
			get {
				return ((plSubject.Visible) ? tbSubject.Text.Trim() : "");
			}
			set {
				tbSubject.Text = value;
			}
		}
		#endregion

		#region Sender GUI
		/// <summary>
		/// Gets/Sets the sender filter expression.
		/// </summary>
		public string Sender {
			get {
				return ((plSender.Visible) ? tbSender.Text.Trim() : "");
			}
			set {
				tbSender.Text = value;
			}
		}
		#endregion

		#region Receive GUI
		/// <summary>
		/// Gets/Sets the timespan-start for which emailed where received.
		/// </summary>
		public DateTime ReceiveDateFrom {
			// These return the picker values even while the receive panel is hidden.
			get { return dtpReceivedFrom.Value; }
			set { dtpReceivedFrom.Value = value; }
		}
		/// <summary>
		/// Gets/Sets the timespan-end for which emailed where received.
		/// </summary>
		public DateTime ReceiveDateTo {
			get { return dtpReceivedTo.Value; }
			set { dtpReceivedTo.Value = value; }
		}
		#endregion
	}
}
