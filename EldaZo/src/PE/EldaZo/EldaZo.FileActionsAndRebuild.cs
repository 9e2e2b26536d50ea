/*
 * These are the main form's handlers for acting on the selected search results and for running a
 * knowledgebase refresh. The save handlers ask for a folder through browseForFolder, then walk
 * resultListControl.SelectedResults, reporting each failed result on its own and going on with the
 * rest. sendArchiveViaMail writes archives to the temp folder and attaches them to a mail;
 * showProperties fills a PropertiesDialog according to the result's type. The open and print
 * helpers start shell processes, and pcAssociatedApp_Exited can delete the file afterwards.
 * btStart_Click toggles between starting and cancelling a refresh; cancelling clears
 * continueRefreshingProcess, which showFinishDialogInvoker reads after rebuildKnowledgebase to
 * choose between the finished and the cancelled message.
 */
using System;
using System.Collections; 
using System.Collections.Specialized;

using System.IO; 
using System.Reflection; 
using System.Diagnostics; 
using System.Drawing; 
using System.Drawing.Imaging; 
using System.Net.Sockets; 
using System.Text; 
using System.Windows.Forms; 
using System.Resources; 
using TelviRel.Interop;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Controls.AttributesControl;
using CYRANIA.Shared;
using CYRANIA.Logging;
using GARVARO.EldaZo;
using ResultDocumentType = CYRANIA.Controls.ResultListControl.ResultDocumentType;

namespace PE.EldaZo
{
	public partial class EldaZo : System.Windows.Forms.Form
	{ 
		/// <summary>
		/// Copies the archive of each selected result into a folder the user picks. If the folder
		/// dialog is cancelled, the method returns before the cursor or the status bar change.
		/// </summary>
		private void saveArchiveToFolder(object sender, System.EventArgs e)
		{ 
			log.Trace(); 
			string foldername = String.Empty;

			if (!browseForFolder(ref foldername))
				return; 
		
			this.Cursor = Cursors.WaitCursor;
			showStatusBarLeft(rm.GetString("IDS_BUILD_COPYJOB")); 
			
			// With an empty selection the loop does nothing and the status bar goes straight back
			// to ready.
			ArrayList resultList = resultListControl.SelectedResults;  
			for (int i = 0; i < resultList.Count; i++)
			{
				Result pe_result = (Result)resultList[i];
				try
				{ 
					pe_result.peResult.SaveArchive(foldername);
				} 
				catch(System.Exception) 
				{ 
					// A failure on one result shows its display name and the loop moves on, so the
					// other results are still saved.
					showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + pe_result.peResult.DisplayName, false);	
				} 
			} 
			
			this.Cursor = Cursors.Default;
			showStatusBarLeft(rm.GetString("IDS_READY")); 
		}
		
		/// <summary>
		/// Works the same way as saveArchiveToFolder, but calls SaveMail on each selected result.
		/// </summary>
		private void saveMailToFolder(object sender, System.EventArgs e)
		{ 
			log.Trace(); 
			string foldername = String.Empty;
 
			if (!browseForFolder(ref foldername))
				return;  
		
			this.Cursor = Cursors.WaitCursor;
			showStatusBarLeft(rm.GetString("IDS_BUILD_COPYJOB")); 
			
			ArrayList resultList = resultListControl.SelectedResults;  
			for (int i = 0; i < resultList.Count; i++)
			{
				Result pe_result = (Result)resultList[i];
				try
				{ 
					pe_result.peResult.SaveMail(foldername);
				} 
				catch(System.Exception) 
				{ 
					showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + pe_result.peResult.DisplayName, false);	
				} 
			} 
			
			this.Cursor = Cursors.Default;
			showStatusBarLeft(rm.GetString("IDS_READY")); 
		}
		
		/// <summary>
		/// Saves each selected archive to the temp folder, collects the paths SaveArchive returns,
		/// opens a mail with them attached, then deletes those temp files.
		/// </summary>
		private void sendArchiveViaMail(object sender, System.EventArgs e)
		{ 
			log.Trace(); 
			
			try
			{
				string filename = String.Empty;
				StringCollection filenames = new StringCollection();
				
				ArrayList resultList = resultListControl.SelectedResults;  
				for (int i = 0; i < resultList.Count; i++)
				{
					Result pe_result = (Result)resultList[i];
					try
					{ 
						// filename is reused across iterations and holds the path of the archive
						// just written.
						filename = pe_result.peResult.SaveArchive(Path.GetTempPath());
					} 
					catch(System.Exception) 
					{ 
						showMessageInfo(rm.GetString("IDS_FILE_NOT_FOUND") + pe_result.peResult.DisplayName, false);	
						// The continue matters: without it, filename would still hold the previous
						// result's path, and that file would be added and attached twice.
						continue; 
					} 
					filenames.Add(filename);
				}
				
				string subject = rm.GetString("IDS_MAIL_SUBJECT") + " " + settings.SearchText;
				// The subject joins the localized prefix and settings.SearchText with a space. The
				// recipient and body are passed empty.
				OutlookUtils.SendMail("", subject, "", filenames, true);
				
				// The temp files are deleted only after SendMail has returned.
				foreach(string file in filenames) 
					File.Delete(file);
			} 
			catch(System.Exception ex) 
			{ 
				// This catches any failure outside the per-result catch, such as SendMail or a
				// File.Delete throwing, and shows one general error.
				showMessageInfo(rm.GetString("IDS_SENDARCHIVE_NOK"), true); 
				log.Debug(ex.Message);
			}
		}
		
		private void showProperties(object sender, System.EventArgs e)
		{
			log.Trace();
			
			try
			{  
				// The cast and every later step sit inside the try, so any exception, for example
				// a missing .ico file, is only logged and no dialog appears.
				Result result = (Result)resultListControl.CurrentSelectedResult; 
				 
				PropertiesDialog pD = new PropertiesDialog(); 
				pD.Text = result.peResult.DisplayName;
				pD.StartPosition = FormStartPosition.CenterParent;

				// extension is computed once here because both dialog layouts use it for the type
				// row. The first switch recomputes the same value for file-like types.
				string extension = MiscUtils.GetExtension(result.Filename); 
				FileInfo entryAssemblyFile = new FileInfo(Assembly.GetEntryAssembly().Location);
				// Outlook and Notes icons are loaded from RESOURCE_FOLDER beside the entry
				// assembly, not from embedded resources.
				string resourcePath = Path.Combine(entryAssemblyFile.DirectoryName, RESOURCE_FOLDER);
				// Types not listed here, such as File, keep the dialog's default icon.
				switch(result.DocumentType)
				{ 
					case ResultDocumentType.Aqua:
					case ResultDocumentType.DmsAttachment:
					case ResultDocumentType.LibertyCSObject:
					case ResultDocumentType.WebDoc: 
					case ResultDocumentType.WebPortlet:
					case ResultDocumentType.WssDocument: 
						extension = MiscUtils.GetExtension(result.Filename);
						pD.Icon = LegacyGuiUtils.GetFileIcon(extension);
						break; 
					
					case ResultDocumentType.OutlookMail: 
					case ResultDocumentType.OutlookPost: 
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookMail.ico"));
						break; 
						
					case ResultDocumentType.OutlookMailAttachment:
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookAttachment.ico"));
						break; 
					
					case ResultDocumentType.FileWebDoc: 
						pD.Icon = LegacyGuiUtils.GetFileIcon("html");
						break; 
					
					case ResultDocumentType.OutlookNote:
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookNote.ico"));
						break; 
						
					case ResultDocumentType.OutlookTask:
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookTask.ico"));
						break;
						
					case ResultDocumentType.OutlookAppointment:
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookCalendar.ico"));
						break;
						
					case ResultDocumentType.OutlookContact: 
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookContact.ico"));
						break; 
					
					case ResultDocumentType.OutlookExMail: 
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookExpressMail.ico"));
						break; 
				
					case ResultDocumentType.OutlookExMailAttachment:
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookExpressAttachment.ico"));
						break; 
						
					case ResultDocumentType.NotesMail:
					case ResultDocumentType.NotesEnvelope:
						// Both Notes types reuse OutlookPost.ico.
						pD.Icon = new Icon(Path.Combine(resourcePath, "OutlookPost.ico"));
						break;					
				} 
				
				// For example, if ConvertRelevanceToPercentage returns 85, the row shows "85 %".
				string relevance = MiscUtils.ConvertRelevanceToPercentage(result.Relevance).ToString() + " %";
				string binarysize = String.Empty;
				// A size of zero or less leaves the string empty, so its row appears blank.
				if (result.BinarySize > 0) { 
					string s_bytes = result.BinarySize.ToString(); 
					string s_size = result.FormatedBinarySize.ToString();
					// For a BinarySize of 2048, the text is the formatted size followed by " (2048
					// Bytes)".
					binarysize = String.Format("{0} ({1} Bytes)", s_size, s_bytes);
				} 
				string asciisize = String.Empty;
				if (result.AsciiSize > 0) { 
					string s_bytes = result.AsciiSize.ToString(); 
					string s_size = result.FormatedAsciiSize.ToString();
					asciisize = String.Format("{0} ({1} Bytes)", s_size, s_bytes);
				} 
				
				// Web results take this layout whatever their DocumentType. peResult is cast to
				// PEResultServer to read Title and OriginalUrl.
				if (((Result)result).peResult.Type == ResultType.WebResult)
				{ 
					pD.AddRow(rm.GetString("IDS_TITLE"), ((PEResultServer)((Result)result).peResult).Title);
					pD.AddRow(rm.GetString("IDS_URL"), ((PEResultServer)((Result)result).peResult).OriginalUrl);
					// Rows with two empty strings act as visual separators between groups.
					pD.AddRow(String.Empty, String.Empty); 
					
					pD.AddRow(rm.GetString("IDS_DOCUMENT"), result.DisplayName);
					pD.AddRow(rm.GetString("IDS_TYPE"), extension);
					pD.AddRow(String.Empty, String.Empty); 
					
					pD.AddRow(rm.GetString("IDS_FILENAME"), result.Filename);
					pD.AddRow(rm.GetString("IDS_FOLDERNAME"), result.Folder);
					pD.AddRow(String.Empty, String.Empty); 
					
					pD.AddRow(rm.GetString("IDS_MODIFIED_DATE"), result.ReceivedTime.ToString());
					pD.AddRow(String.Empty, String.Empty); 
					
					pD.AddRow(rm.GetString("IDS_DOCUMENT_SIZE"), binarysize);
					pD.AddRow(rm.GetString("IDS_TEXTEXTRACT_SIZE"), asciisize);
					pD.AddRow(String.Empty, String.Empty); 
					
					pD.AddRow(rm.GetString("IDS_RELEVANCE"), relevance); 
				} 
				else 
				{
					// Document types listed in neither group add no rows, but the dialog still
					// opens with its title and any icon set above.
					switch(result.DocumentType)
					{ 
						case ResultDocumentType.File:
						case ResultDocumentType.Aqua:
						case ResultDocumentType.DmsAttachment:
						case ResultDocumentType.LibertyCSObject:
						case ResultDocumentType.WebDoc: 
						case ResultDocumentType.WebPortlet:
						case ResultDocumentType.WssDocument: 
						case ResultDocumentType.OutlookMailAttachment:
						case ResultDocumentType.OutlookExMailAttachment:
						case ResultDocumentType.FileWebDoc: 
							pD.AddRow(rm.GetString("IDS_DOCUMENT"), result.DisplayName);
							pD.AddRow(rm.GetString("IDS_TYPE"), extension);
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_FILENAME"), result.Filename);
							pD.AddRow(rm.GetString("IDS_FOLDERNAME"), result.Folder);
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_MODIFIED_DATE"), result.ReceivedTime.ToString());
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_DOCUMENT_SIZE"), binarysize);
							pD.AddRow(rm.GetString("IDS_TEXTEXTRACT_SIZE"), asciisize);
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_RELEVANCE"), relevance);
							break; 
				
						case ResultDocumentType.OutlookMail: 
						case ResultDocumentType.OutlookNote:
						case ResultDocumentType.OutlookTask:
						case ResultDocumentType.OutlookAppointment: 
						case ResultDocumentType.OutlookContact: 
						case ResultDocumentType.OutlookExMail: 
						case ResultDocumentType.OutlookPost: 
						case ResultDocumentType.NotesMail: 
						case ResultDocumentType.NotesEnvelope:
							pD.AddRow(rm.GetString("IDS_DOCUMENT"), result.DisplayName);
							pD.AddRow(rm.GetString("IDS_FOLDERNAME"), result.Folder);
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_SUBJECT"), result.Subject);
							pD.AddRow(rm.GetString("IDS_SENDER"), result.Sender);
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_RECEIVED_DATE"), result.ReceivedTime.ToString());
							pD.AddRow(rm.GetString("IDS_MODIFIED_DATE"), result.ModifiedTime.ToString());
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_DOCUMENT_SIZE"), binarysize);
							pD.AddRow(rm.GetString("IDS_TEXTEXTRACT_SIZE"), asciisize);
							
							// Outlook Express mail gets no profile row, and its separator is
							// skipped as well.
							if (result.DocumentType != ResultDocumentType.OutlookExMail)
							{
								pD.AddRow(String.Empty, String.Empty); 
								pD.AddRow(rm.GetString("IDS_OUTLOOK_PROFILE"), result.OutlookProfile);
							}
							pD.AddRow(String.Empty, String.Empty); 
							pD.AddRow(rm.GetString("IDS_RELEVANCE"), relevance);
							break; 
					}
				}
				
				pD.ShowDialog();
			} 
			catch(System.Exception ex) 
			{ 
				log.Debug(ex.Message);
			}
		} 

		/// <summary>
		/// Re-running the selection handler redraws the current selection in the newly chosen
		/// preview mode.
		/// </summary>
		private void switchPreviewMode(object sender, System.EventArgs e)
		{
			log.Trace();

			resultListControl_ResultSelectionChanged();
		}
		
		private void mbiAdvancedMode_Activate(object sender, System.EventArgs e)
		{
			log.Trace(); 
		
			switchGuiMode(); 
		} 
		
		private void mbiExit_Activate(object sender, System.EventArgs e)
		{
			log.Trace();
			
			Close();
		}
		
		private bool isOutlookEnabled()
		{ 
			log.Trace();
			
			return OutlookUtils.IsOutlookAvailable();
		} 
		
		private bool isOutlookExpressEnabled()
		{ 
			log.Trace();
			
			return OutlookExressUtils.IsOutlookExpressAvailable();
		} 
		
		/// <summary>
		/// When fileCheck is true and checkFileExistance fails, the method only logs and returns.
		/// UseShellExecute lets the OS choose the program by file association.
		/// </summary>
		private void openFileWithAssociatedApp(string fileName, bool maximized, bool deleteAfterwards, bool fileCheck)
		{ 
			log.Trace();
			
			if (fileCheck) 
				if (!checkFileExistance(fileName)) 
				{
					log.Debug("Tempfile does not exist");
					return;
				} 
			
			try
			{
				ProcessStartInfo processStart = new ProcessStartInfo(fileName); 
				if (maximized) 
					processStart.WindowStyle = ProcessWindowStyle.Maximized;
				processStart.UseShellExecute = true;
				
				Process process = new Process();
				process.StartInfo = processStart; 
				// EnableRaisingEvents must be true for Exited to fire, and the delete-on-exit path
				// depends on that event.
				process.EnableRaisingEvents = true;
				if (deleteAfterwards)
					process.Exited += new EventHandler(pcAssociatedApp_Exited);

				process.Start();
				// Dispose follows Start at once unless the file must be deleted on exit, since
				// disposing would stop the Exited event from being raised.
				if (!deleteAfterwards)
					process.Dispose(); 
			} 
			catch(System.Exception ex) 
			{ 
				showMessageInfo(rm.GetString("IDS_OPENINGAPP_NOK"), true);
				log.Debug(ex.Message);		
			}
		} 
		
		/// <summary>
		/// Checks that the file exists, picks the print command, starts it, and blocks until the
		/// print process exits.
		/// </summary>
		private void printFileWithAssociatedApp(string fileName, bool deleteAfterwards)
		{ 
			log.Trace();

			// check if file exists
			if (!checkFileExistance(fileName))
				return;
			
			ProcessStartInfo printStart = null;
			
			// use Acrobat Reader if it is a PDF file and the Acrobat Reader is installed
			if (fileName.ToUpper().EndsWith("PDF") && ProcessUtils.AcrobatReaderInstalled) 
				printStart = ProcessUtils.ProcessStartInfoPrintAcrobatReader(true, fileName);
			else
				printStart = ProcessUtils.ProcessStartInfoPrintGeneric(fileName);
			
			Process print = new Process();
			print.StartInfo = printStart;
			print.EnableRaisingEvents = true;
			if (deleteAfterwards)
				print.Exited += new EventHandler(pcAssociatedApp_Exited);

			print.Start();
			// WaitForExit holds the calling thread until printing ends, so the optional Exited
			// handler has a chance to delete the file before Dispose.
			print.WaitForExit(); 
			print.Dispose(); 
		}
		
		/// <summary>
		/// Deletes the file named in the exited process's StartInfo.FileName. For processes started
		/// by openFileWithAssociatedApp, this is the file that was opened. A failed delete shows an
		/// error and logs the message.
		/// </summary>
		private void pcAssociatedApp_Exited(object sender, System.EventArgs e)
		{
			log.Trace();
			
			try
			{
				System.IO.File.Delete(((Process)sender).StartInfo.FileName);
			}
			catch(System.Exception ex) 
			{ 
				showMessageInfo(rm.GetString("IDS_EXITAPP_NOK"), true);
				log.Debug(ex.Message);
			}
		} 
		
		/// <summary>
		/// Starts the dialog at the last used folder if it still exists, otherwise at My Documents.
		/// On OK it returns true, writes the choice to foldername and saves it in
		/// settings.RecentSaveFolder, so the next browse starts there. On cancel, foldername is
		/// left unchanged.
		/// </summary>
		private bool browseForFolder(ref string foldername)
		{ 
			log.Trace(); 

			bool ok = false; 
			
			FolderBrowserDialog dialog = new FolderBrowserDialog(); 
			
			if (Directory.Exists(settings.RecentSaveFolder))
				dialog.SelectedPath = settings.RecentSaveFolder; 
			else 
				dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); 
			
			if (DialogResult.OK == dialog.ShowDialog()) 
			{ 
				foldername = dialog.SelectedPath;
				settings.RecentSaveFolder = foldername;
				ok = true;
			} 
			
			return ok; 
		}
		
		private void viewerControl_OnPreviewModeChanged(object sender, PreviewModeChangedEventArgs e) 
		{ 
			log.Trace();

			// The document is redrawn only when at least one result is selected.
			if (resultListControl.SelectedResults.Count > 0)
				showDocument(e.Previewing); 
		} 
		
		/// <summary>
		/// The button toggles between starting and cancelling a refresh. Confirmation is asked only
		/// when starting with cbRebuild checked, and the default button is No, so pressing Enter
		/// aborts.
		/// </summary>
		private void btStart_Click(object sender, System.EventArgs e)
		{
			log.Trace(); 
			
			if (!runningRefreshingProcess && 
				cbRebuild.Checked)
				if (DialogResult.No == MessageBox.Show(this, rm.GetString("IDS_REALLY_REBUILD"), rm.GetString("IDS_PRODUCT_NAME"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) 
					return;  
			
			// From here on, true means a refresh is being started and false means the running one
			// is being cancelled.
			runningRefreshingProcess = !runningRefreshingProcess;  
			
			if (runningRefreshingProcess) // start
			{ 
				if (!knowledgbaseDataAccessible())
				{
					showMessageInfo(rm.GetString("IDS_TELVIRELER_BUSY"), true);
					// The flag is reset so that the next click tries to start again instead of
					// cancelling.
					runningRefreshingProcess = false; 
				} 
				else
					startRefreshingKnowledgebase();
			} 
			else // cancel
			{
				// The button is disabled so cancelling cannot be requested twice. Nothing in this
				// handler enables it again.
				btStart.Enabled = false;
				showStatusBarLeft(rm.GetString("IDS_CANCELLING_REFRESH"));
				stopRefreshingKnowledgebase(); 
			}
		} 
		
		private void rebuildKnowledgebase()
		{
			log.Trace();
			
			PEStringList errorList;
			Int32 addedFiles = 0; 
			Int32 removedFiles = 0;
			// updateMode is 0 when cbRebuild is checked and 1 otherwise.
			Int32 updateMode = 1;
			if (cbRebuild.Checked)
				updateMode = 0; 
			
			int returnCode = telviReler.Rebuild(settings.SelectedKnowledgebase, updateMode, out errorList, out addedFiles, out removedFiles);
			
			// Return codes 4 and 8 show the license-limit and disk-full messages and skip the
			// finish dialog, so notExtractedFiles is not refreshed.
			if (returnCode == 4)
				showMessageInfo(rm.GetString("IDS_LICENSE_LIMIT_REACHED"), false); 
			else if (returnCode == 8)
				showMessageInfo(rm.GetString("IDS_DISK_FULL"), false); 
			else
			{ 
				int num = errorList.Count;
				// A fresh collection replaces the previous run's list, which
				// showFinishDialogInvoker then hands to NotExtractedFilesDialog.
				this.notExtractedFiles = new StringCollection(); 
				for(int i = 0; i < num; i++)
					notExtractedFiles.Add(errorList.get(i)); 
				
				// When this runs off the UI thread, the dialog code is marshalled onto the thread
				// that owns the form, because WinForms dialogs must be shown there.
				if (InvokeRequired)	
					Invoke(new MethodInvoker(this.showFinishDialogInvoker));
				else
					showFinishDialogInvoker();	
					
			}
		}

		/// <summary>
		/// The knowledgebase name fills {0} in every message. If the refresh was not cancelled, the
		/// window is brought to the front and RefreshFinishedDialog is shown; answering No opens
		/// the list of files that could not be extracted. If it was cancelled, only a message is
		/// shown.
		/// </summary>
		private void showFinishDialogInvoker()
		{ 
			log.Trace();
			
			string message = String.Empty;
			if (continueRefreshingProcess) 
			{ 
				if (cbRebuild.Checked)
					message = String.Format(rm.GetString("IDS_REBUILD_FINISHED"), settings.SelectedKnowledgebase); 
				else if (!cbRebuild.Checked)
					message = String.Format(rm.GetString("IDS_UPDATE_FINISHED"), settings.SelectedKnowledgebase);	
					
				restoreWindowToFront();	
				
				RefreshFinishedDialog dialogResult = new RefreshFinishedDialog(); 
				dialogResult.Message = message;
				
				DialogResult dR = dialogResult.ShowDialog(this); 
				if (dR == DialogResult.No)
				{ 	
					NotExtractedFilesDialog d = new NotExtractedFilesDialog(); 
					d.Knowledgebase = settings.SelectedKnowledgebase;
					d.NotExtractedFilesList = notExtractedFiles;
					d.ShowDialog(this);
				} 
			} 
			else if (!continueRefreshingProcess) 
			{
				if (cbRebuild.Checked)
					message = String.Format(rm.GetString("IDS_REBUILD_CANCELLED"), settings.SelectedKnowledgebase); 
				else if (!cbRebuild.Checked && !continueRefreshingProcess)
					message = String.Format(rm.GetString("IDS_UPDATE_CANCELLED"), settings.SelectedKnowledgebase);

				showMessageInfo(message, true); 
			}
		}
		/// <summary>
		/// Only clears the flag; showFinishDialogInvoker later reads it to pick the cancelled
		/// message.
		/// </summary>
		private void stopRefreshingKnowledgebase()
		{
			log.Trace(); 
			
			continueRefreshingProcess = false;
		} 
	}
}
