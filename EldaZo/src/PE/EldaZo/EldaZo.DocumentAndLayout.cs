/*
 * Loads the selected search result into the viewer and mirrors UI state into the settings object.
 * showDocument picks the viewer's file by preview mode and document type, writing the text extract
 * once into cachedTextextractFile and adding temp copies to tempFilesForDeletion. Layout,
 * ValueChanged and CheckedChanged handlers copy toolbar item visibility, panel collapse states and
 * search options into settings. EldaZo_LocationChanged records the last non-minimized state that
 * restoreWindowToFront restores, and the tray icon handlers hide or show the form.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using TD.SandBar;
using XPExplorerBar;
using System.Text;

using CYRANIA.Shared;
using CYRANIA.Logging;
using TelviRel.Interop;
using CYRANIA.Controls.HelperControls;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Controls.AttributesControl;
using CYRANIA.Controls.ChartControl;
using ResultDocumentType = CYRANIA.Controls.ResultListControl.ResultDocumentType;


namespace PE.EldaZo
{
	///This is the main form of the EldaZo
	public partial class EldaZo : System.Windows.Forms.Form
	{
		#region Private methods
		private void showDocument(PreviewMode previewMode)
		{
			showStatusBarLeft(rm.GetString("IDS_LOADING_DOCUMENT"));

			// An empty cachedTextextractFile means no extract has been written yet, so SaveExtract
			// runs only until the field is set; text mode turns preview off.
			if (previewMode == PreviewMode.TextViewer)
			{
				// use cached textextract
				if (cachedTextextractFile == System.String.Empty)
				{
					// load textextract only one time, then cache it
					((IPEResult)result.peResult).SaveExtract((System.String)tempFileNameTextextract);
					cachedTextextractFile = tempFileNameTextextract;
				}
				viewerControl.FileName = (System.String)cachedTextextractFile;
				log.Trace(viewerControl.FileName, ("ErrorCode: " + viewerControl.InternalErrorCode), new System.Diagnostics.StackTrace(0, true));
				viewerControl.PreviewEnabled = false;
				
			}
			else // (viewerControl.PreviewMode == PreviewMode.Original)
			{
				try
				{
					// Each type reads from one of three sources: the file in its own folder, the
					// shared text extract, or a copy saved to the temp folder. Types in no case
					// leave the viewer's file unchanged.
					switch ((ResultDocumentType)result.DocumentType)
					{
						case ResultDocumentType.File:
						{
							// The file is opened in place from Folder plus Filename, so unlike the
							// temp copies below it is not added to tempFilesForDeletion.
							string path = Path.Combine(result.Folder, result.Filename);
							viewerControl.FileName = (System.String) path;
							log.Trace(viewerControl.FileName, ("ErrorCode: " + viewerControl.InternalErrorCode), new System.Diagnostics.StackTrace(0, true));
							viewerControl.PreviewEnabled = true;
							
							// this is for chached mode
							cachedOriginalFile = path;
						break;
						}
						case ResultDocumentType.Acrobat:
						case ResultDocumentType.Image:
						case ResultDocumentType.MsExcel:
						case ResultDocumentType.MsPowerpoint:
						case ResultDocumentType.MsWord:
						case ResultDocumentType.OutlookMail:
						case ResultDocumentType.FileWebDoc:
						case ResultDocumentType.NotesMail:
						case ResultDocumentType.SamsungImage:
						case ResultDocumentType.WebDoc:
						case ResultDocumentType.Video:
						case ResultDocumentType.Audio:
						{
							
							// use cached textextract
							if (cachedTextextractFile == System.String.Empty)
							{
								// load textextract only one time, then cache it
								((IPEResult)result.peResult).SaveExtract((System.String)tempFileNameTextextract);
								cachedTextextractFile = tempFileNameTextextract;
							}
							viewerControl.FileName = (System.String)cachedTextextractFile;
							log.Trace(viewerControl.FileName, ("ErrorCode: " + viewerControl.InternalErrorCode), new System.Diagnostics.StackTrace(0, true));
							viewerControl.PreviewEnabled = true;
							break;
						}
						case ResultDocumentType.OutlookMailAttachment:
						case ResultDocumentType.FileArchive:
						case ResultDocumentType.UnknownFile:
						case ResultDocumentType.Textfile:
						case ResultDocumentType.Rtf:
						case ResultDocumentType.Vßr_QdDoc:
						case ResultDocumentType.Vßr_xml:
						case ResultDocumentType.XmlReportheader:
						{
							
							// load orginal file to temp folder (viewer can't deal with PESave *.* yet)
							string path = ((IPEResult)result.peResult).Save((System.String) System.IO.Path.GetTempPath());
							viewerControl.FileName = (System.String) path;
							log.Trace(viewerControl.FileName, ("ErrorCode: " + viewerControl.InternalErrorCode), new System.Diagnostics.StackTrace(0, true));
							viewerControl.PreviewEnabled = true;
							
							// used in cached mode
							cachedOriginalFile = path;
							tempFilesForDeletion.Add(path);
							break;
						}
				}
				}
				catch (FileNotFoundException e)
				{
					// The status text is cleared and the form repainted before the info message;
					// the exception text only goes to the debug log.
					showStatusBarLeft(string.Empty);
					this.Update();
					showMessageInfo(rm.GetString("IDS_ORIGINAL_NOT_FOUND"), true);
					log.Debug(e.Message, null, new System.Diagnostics.StackTrace(0, true));
				}
				catch (Exception e)
				{
					// Any other failure is only written to the debug log; no message is shown.
					log.Debug(e.Message, null, new System.Diagnostics.StackTrace(0, true));
				}
				finally
				{
					showStatusBarLeft(string.Empty);
				}
			}
			
			// Reached after either branch, including after a caught exception, so the status bar
			// ends at ready even when loading failed.
			showStatusBarLeft(rm.GetString("IDS_READY"));
		}

		private void updateFileTypeData()
		{
			// When the file type panel is hidden the reload is skipped, but the preserved
			// selection is still assigned back to the control.
			showStatusBarLeft(rm.GetString("IDS_LOADING_FILETYPES"));
			// preserve current selection
			StringCollection selectedFileTypes = settings.SelectedFileTypes;
			// reload all file types
			if (attributesControl.FiletypePanelVisible) attributesControl.ReloadFileTypes();
			// set selection to preserved one
			attributesControl.SelectedFileTypes = selectedFileTypes;
			
			showStatusBarLeft(rm.GetString("IDS_READY"));
		}
		
		private void telviReler_OnHandleEvents()
		{
			this.Update();
		}
		private void showSplashScreen()
		{
			if (settings.ShowSplashScreen) splashScreen.FadeIn();
		}
		
		private void hideSplashScreen()
		{
			if (settings.ShowSplashScreen) splashScreen.FadeOut();
		}
		
		private void tobQuery_Layout(object sender, LayoutEventArgs e)
		{
			// Items are read by position, so reordering the toolbar would store each visibility
			// under the wrong setting.
			settings.QueryToolbarItemOpenQueryVisible = tobQuery.Items[0].Visible;
			settings.QueryToolbarItemSaveQueryVisible = tobQuery.Items[1].Visible;
			settings.QueryToolbarItemSaveQueryAsVisible = tobQuery.Items[2].Visible;
		}

		private void tobResults_Layout(object sender, LayoutEventArgs e)
		{
			// Relies on the results toolbar holding these eleven items in this order; inserting or
			// moving one shifts every later mapping.
			settings.ResultlistToolbarItemStartApplicationVisible = tobResults.Items[0].Visible;
			settings.ResultlistToolbarItemSendViaMailVisible = tobResults.Items[1].Visible;
			settings.ResultlistToolbarItemPrintVisible = tobResults.Items[2].Visible;
			settings.ResultlistToolbarItemSaveToFolderVisible = tobResults.Items[3].Visible;
			settings.ResultlistToolbarItemSaveMailToFolderVisible = tobResults.Items[4].Visible;
			settings.ResultlistToolbarItemOpenMailVisible = tobResults.Items[5].Visible;
			settings.ResultlistToolbarItemOpenFolderVisible = tobResults.Items[6].Visible;
			settings.ResultlistToolbarItemOpenArchiveVisible = tobResults.Items[7].Visible;
			settings.ResultlistToolbarItemSaveArchiveToFolderVisible = tobResults.Items[8].Visible;
			settings.ResultlistToolbarItemSendArchiveViaMailVisible = tobResults.Items[9].Visible;
			settings.ResultlistToolbarItemPropertiesVisible = tobResults.Items[10].Visible;
		}

		private void EldaZo_LocationChanged(object sender, EventArgs e)
		{
			// After maximize then minimize the stored value stays Maximized, so
			// restoreWindowToFront returns the window to that size.
			if (this.WindowState != FormWindowState.Minimized) 
				oldWindowStateBeforeMinimize = this.WindowState;
		}

		private void restoreWindowToFront()
		{
			if (this.WindowState == FormWindowState.Minimized) this.WindowState = oldWindowStateBeforeMinimize;
			LegacyGuiUtils.BringWindowToForeground(windowClassname, productTitle);
			// dirty work around, since this.activate and SystemForms.ActivateTopExcludingWindowClass()
			// don't work for the .NET GUI, we use the dirt TopMost=true => GUI on front
			// TopMost=false => work correct again finally!
			this.TopMost = true;
			this.TopMost = false;
			System.Windows.Forms.Application.DoEvents();
		}
		
		private void spHorizontal_SplitterMoving(object sender, SplitterEventArgs e)
		{
			// calculate max position to avoid overlapping of viewer and query panel
			int allowedMaxPos = plSearchResultsViewer.Height - HORIZONTAL_SPLITTER_MAX_Y;
			// Keeps the split at least HORIZONTAL_SPLITTER_MIN_Y from the top and
			// HORIZONTAL_SPLITTER_MAX_Y from the bottom of plSearchResultsViewer; for a 600 pixel
			// panel the split goes no lower than 600 minus HORIZONTAL_SPLITTER_MAX_Y.
			if (e.SplitY <= HORIZONTAL_SPLITTER_MIN_Y) e.SplitY = HORIZONTAL_SPLITTER_MIN_Y;
			else if (e.SplitY >= allowedMaxPos) e.SplitY = allowedMaxPos;
			
			// preserve current height of query panel
			settings.HorizontalSplitter = plResults.Height;
		}
		
		private void expContextActions_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			// Each layout pass copies the collapsed state into settings; the handlers below do the
			// same for the other panels, tracing each call.
			settings.ContextActionsPanelCollapsed = expContextActions.Collapsed;
		}

		private void expKnowledgebases_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			settings.KbPanelCollapsed = expKnowledgebases.Collapsed;
		}

		private void expRelevantWords_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			settings.RelevantWordsPanelCollapsed = expRelevantWords.Collapsed;
		}

		private void expSearchParameter_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			settings.SearchOptionsPanelCollapsed = expSearchParameter.Collapsed;
		}

		private void expFilter_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			settings.FilterPanelCollapsed = expFilter.Collapsed;
		}

		private void expChart_Layout(object sender, LayoutEventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			settings.ChartPanelCollapsed = expChart.Collapsed;
		}
		
		private delegate void documentInfoInvoker(int currentProgress, string document);
		private delegate void endConvertingKnowledgebaseInvoker(string knowledgebase);
		private delegate void showLicenseDlgInvoker(int handle);

		private void logRegistryInfo()
		{
			// collect and log some important general registry informations
			StringCollection regKeys = new StringCollection();
			regKeys.Add(LOG_REGISTRY_KEY_1);
			regKeys.Add(LOG_REGISTRY_KEY_2);
			regKeys.Add(LOG_REGISTRY_KEY_3);
			regKeys.Add(LOG_REGISTRY_KEY_4);
			regKeys.Add(LOG_REGISTRY_KEY_5);
			// Every returned string is traced on its own line, so the line count need not match
			// the five keys.
			StringCollection regInfos = RegUtils.CollectRegistryInfo(regKeys);
			for (int i = 0; i < regInfos.Count; i++)
				log.Trace("Systeminfo:", regInfos[i], new System.Diagnostics.StackTrace(0, true));
		}

		private void trayIcon_Click(object sender, EventArgs e)
		{
			// Showing restores the window and brings it forward first; hiding only makes the form
			// invisible and keeps its window state.
			if (this.Visible == false)
			{
				restoreWindowToFront();
				this.Visible = true;
			}
			else
				this.Visible = false;
		}
		
		private void EldaZo_Resize(object sender, EventArgs e)
		{
			// The else binds to the inner if, so with the tray icon setting off nothing happens;
			// with it on, minimizing hides the form and any other resize shows it.
			if (settings.UseTrayIcon)
				if (this.WindowState == FormWindowState.Minimized) 
					this.Visible = false;
				else
					this.Visible = true;
		}
		private void miTrayIconExit_Click(object sender, EventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			this.Close();
		}

		private void cbInResults_CheckedChanged(object sender, System.EventArgs e)
		{
			settings.InResults = cbInResults.Checked;
		}

		private void trbMinRelevanceSimple_ValueChanged(object sender, System.EventArgs e)
		{
			settings.MinRelevance = trbMinRelevanceSimple.Value;
		}
		private void vsbMaxResults_ValueChanged(object sender, System.EventArgs e)
		{
			settings.MaxResults = vsbMaxResults.Value;
		}
		
		private void openMail(object sender, EventArgs e)
		{
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			try
			{
				// A null selection casts without error, but reading peResult then throws, and the
				// catch turns that into the open-mail info message.
				Result r = (Result)resultListControl.CurrentSelectedResult;
				// SaveMail writes the selected mail into the system temp folder and returns the
				// written file's path, which is then opened with its associated application.
				string emlFile = ((IPEResult)r.peResult).SaveMail((System.String)System.IO.Path.GetTempPath());
				openFileWithAssociatedApp(emlFile, false, true, true);
			}
			catch (Exception ex)
			{
				showMessageInfo(rm.GetString("IDS_OPENMAIL_NOK"), true);
				log.Debug(ex.Message, null, new System.Diagnostics.StackTrace(0, true));
			}
		}
		#endregion //Private methods
	}
}
