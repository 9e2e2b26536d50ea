using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CYRANIA.Controls.ListControlEx;
using CYRANIA.Shared;

namespace CYRANIA.Controls.ResultListControl
{
	/// <summary>
	/// ResultListControl
	/// </summary>
	[DefaultEvent("ResultDoubleClicked"), 
	DescriptionAttribute("Listcontrol showing the results of a query. Ability to show hottext in a separate row."), 
	CategoryAttribute("Misc")]
	public class ResultListControl : System.Windows.Forms.UserControl
	{
		private delegate void SingleItemInserter(ResultRowItem row);
		private delegate void MultipleItemInserter(ResultRowItem[] rows);

		/// <summary>
		/// Event firing on changes in result selections.
		/// </summary>
		[DescriptionAttribute("Event firing on changes in result selections.")]
		[CategoryAttribute("Misc")]
		[DefaultValueAttribute(false)]	
		public delegate void ResultSelectionChangedDelegate();

		/// <summary>
		/// Event firing when an item was doubleclicked.
		/// </summary>
		[DescriptionAttribute("Event firing when an item was doubleclicked.")]
		[CategoryAttribute("Misc")]
		[DefaultValueAttribute(false)]	
		public delegate void ResultDoubleClickedEvent(object sender, ResultDoubleClickedEventArgs e);
		

		private ArrayList results;
		private IResultSet resultsPE = null;
		private ListControlEx.ListControlEx lvResults;
		private System.Windows.Forms.ImageList ilResults;
		
		private IconCache iconCacheEx;
		private System.Resources.ResourceManager rm;

		
		/// <summary>
		/// This is the number of rows buffered before one AddRange on the UI thread. It also sets
		/// the row index at which the first row gets selected.
		/// </summary>
		private int blockSize = 20;
		/// <summary>
		/// This buffer holds the rows not yet handed to the list. It is shared with the worker
		/// thread.
		/// </summary>
		private ArrayList block = new ArrayList(30);
		private System.ComponentModel.IContainer components;
		private Thread tdFetchResults = null;

		private int hotTextRows = 1;

		/// <summary>
		/// Initializes a default instance of the ResultListControl.
		/// </summary>
		public ResultListControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			init();
		}

		public int BlockSize
		{
			get { return blockSize; }
			set { blockSize = value; }
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The worker is stopped before the components are released, so no further blocks
				// are invoked onto the control while it is disposed.
				killThreads();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer controls

		#region Private

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lvResults = new CYRANIA.Controls.ListControlEx.ListControlEx();
			this.ilResults = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// lvResults
			// 
			this.lvResults.AllowDrop = true;
			this.lvResults.AlternatingColor = System.Drawing.SystemColors.ControlLight;
			this.lvResults.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lvResults.CausesValidation = false;
			this.lvResults.HottextColor = System.Drawing.Color.Black;
			this.lvResults.Location = new System.Drawing.Point(8, 8);
			this.lvResults.Name = "lvResults";
			this.lvResults.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.lvResults.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.lvResults.Size = new System.Drawing.Size(696, 440);
			this.lvResults.Style = CYRANIA.Controls.ListControlEx.ListControlEx.DisplayStyle.DoubleRow;
			this.lvResults.TabIndex = 0;
			this.lvResults.UseDoubleBuffer = true;
			this.lvResults.EntryActivated += new CYRANIA.Controls.ListControlEx.EntryActivatedEventHandler(this.lvResults_EntryActivated);
			this.lvResults.SelectionChanged += new CYRANIA.Controls.ListControlEx.SelectionChangedEventHandler(this.lvResults_SelectionChanged);
			// 
			// ilResults
			// 
			this.ilResults.ImageSize = new System.Drawing.Size(16, 16);
			this.ilResults.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ResultListControl
			// 
			this.Controls.Add(this.lvResults);
			this.Name = "ResultListControl";
			this.Size = new System.Drawing.Size(712, 456);
			this.ResumeLayout(false);

		}


		#endregion

		[DescriptionAttribute("Context menu shown when right-clicking the resultlist."), CategoryAttribute("Misc"), DefaultValueAttribute(false)]	
		public ContextMenu ResultsContextMenu
		{
			get { return lvResults.ContextMenu;}
			set { lvResults.ContextMenu = value;}
		}

		[DescriptionAttribute("Context menu shown when right-clicking the header."), CategoryAttribute("Misc"), DefaultValueAttribute(false)]	
		public ContextMenu HeaderContextMenu
		{
			get { return lvResults.HeaderContextMenu;}
			set { lvResults.HeaderContextMenu = value;}
		}

		[DescriptionAttribute("Whether or not to show the column for the display name of the document."), CategoryAttribute("Header"), DefaultValueAttribute(true)]
		public bool ColumnDisplayNameVisible
		{
			// Each column property looks up its column by name. A name that was not added in init
			// fails on access.
			get { return this.lvResults.Columns["colDisplayName"].Visible;}
			set {this.lvResults.Columns["colDisplayName"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the display folder of the document."), CategoryAttribute("Header"), DefaultValueAttribute(true)]
		public bool ColumnDisplayFolderVisible
		{
			get { return this.lvResults.Columns["colDisplayFolder"].Visible;}
			set {this.lvResults.Columns["colDisplayFolder"].Visible = value;this.lvResults.Invalidate();}
		}




		[DescriptionAttribute("Whether or not to show the column for the document extension."), CategoryAttribute("Header"), DefaultValueAttribute(true)]
		public bool ColumnExtensionVisible
		{
			get { return this.lvResults.Columns["colExtension"].Visible;}
			set {this.lvResults.Columns["colExtension"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the fullname of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnFullNameVisible
		{
			get { return this.lvResults.Columns["colFullName"].Visible;}
			set {this.lvResults.Columns["colFullName"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the filename of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnFilenameVisible
		{
			get { return this.lvResults.Columns["colFileName"].Visible;}
			set {this.lvResults.Columns["colFileName"].Visible = value;this.lvResults.Invalidate();}
		}
		[DescriptionAttribute("Whether or not to show the column for the foldername of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnFolderVisible
		{
			get { return this.lvResults.Columns["colFolder"].Visible;}
			set {this.lvResults.Columns["colFolder"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the receivedtime of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnReceivedTimeVisible
		{
			get { return this.lvResults.Columns["colReceivedTime"].Visible;}
			set {this.lvResults.Columns["colReceivedTime"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the modifiedtime of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnModifiedTimeVisible
		{
			get { return this.lvResults.Columns["colModifiedTime"].Visible;}
			set {this.lvResults.Columns["colModifiedTime"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the size of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnSizeVisible
		{
			get { return this.lvResults.Columns["colSize"].Visible;}
			set {this.lvResults.Columns["colSize"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the subject of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnSubjectVisible
		{
			get { return this.lvResults.Columns["colSubject"].Visible;}
			set {this.lvResults.Columns["colSubject"].Visible = value;this.lvResults.Invalidate();}
		}

		[DescriptionAttribute("Whether or not to show the column for the sender of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnSenderVisible
		{
			get { return this.lvResults.Columns["colSender"].Visible;}
			set {this.lvResults.Columns["colSender"].Visible = value;this.lvResults.Invalidate();}
		}

		
		[DescriptionAttribute("Whether or not to show the column for the relevance of the document."), CategoryAttribute("Header"), DefaultValueAttribute(false)]
		public bool ColumnRelevanceVisible
		{
			get { return this.lvResults.Columns["colRelevance"].Visible;}
			set {this.lvResults.Columns["colRelevance"].Visible = value;this.lvResults.Invalidate();}
		}


		/// <summary>
		/// These widths read and write the current width of the named column.
		/// </summary>
		[DescriptionAttribute("Specify the width of the column for the displayname of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnDisplayNameWidth
		{
			get { return this.lvResults.Columns["colDisplayName"].CurrentWidth;}
			set {this.lvResults.Columns["colDisplayName"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the displayfolder of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnDisplayFolderWidth
		{
			get { return this.lvResults.Columns["colDisplayFolder"].CurrentWidth;}
			set {this.lvResults.Columns["colDisplayFolder"].CurrentWidth = value;}
		}


		[DescriptionAttribute("Specify the width of the column for the extension of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnExtensionWidth
		{
			get { return this.lvResults.Columns["colExtension"].CurrentWidth;}
			set {this.lvResults.Columns["colExtension"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the fullname of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnFullNameWidth
		{
			get { return this.lvResults.Columns["colFullName"].CurrentWidth;}
			set {this.lvResults.Columns["colFullName"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the filename of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnFileNameWidth
		{
			get { return this.lvResults.Columns["colFileName"].CurrentWidth;}
			set {this.lvResults.Columns["colFileName"].CurrentWidth = value;}
		}
		[DescriptionAttribute("Specify the width of the column for the folder of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnFolderWidth
		{
			get { return this.lvResults.Columns["colFolder"].CurrentWidth;}
			set {this.lvResults.Columns["colFolder"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the receivedtime of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnReceivedTimeWidth
		{
			get { return this.lvResults.Columns["colReceivedTime"].CurrentWidth;}
			set {this.lvResults.Columns["colReceivedTime"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the modifiedtime of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnModifiedTimeWidth
		{
			get { return this.lvResults.Columns["colModifiedTime"].CurrentWidth;}
			set {this.lvResults.Columns["colModifiedTime"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the size of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnSizeWidth
		{
			get { return this.lvResults.Columns["colSize"].CurrentWidth;}
			set {this.lvResults.Columns["colSize"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the subject of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnSubjectWidth
		{
			get { return this.lvResults.Columns["colSubject"].CurrentWidth;}
			set {this.lvResults.Columns["colSubject"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the sender of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnSenderWidth
		{
			get { return this.lvResults.Columns["colSender"].CurrentWidth;}
			set {this.lvResults.Columns["colSender"].CurrentWidth = value;}
		}

		[DescriptionAttribute("Specify the width of the column for the relevance of the document."), CategoryAttribute("Header"), DefaultValueAttribute(100)]
		public int ColumnRelevanceWidth
		{
			get { return this.lvResults.Columns["colRelevance"].CurrentWidth;}
			set {this.lvResults.Columns["colRelevance"].CurrentWidth = value;}
		}
	
		/// <summary>
		/// The header texts replace the text loaded from resources in init.
		/// </summary>
		[DescriptionAttribute("Specify the text for the displayname column."), CategoryAttribute("Header"), DefaultValueAttribute("Document")]
		public string ColumnDisplayNameText
		{
			get { return this.lvResults.Columns["colDisplayName"].HeaderText;}
			set {this.lvResults.Columns["colDisplayName"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the displayfolder column."), CategoryAttribute("Header"), DefaultValueAttribute("Location")]
		public string ColumnDisplayFolderText
		{
			get { return this.lvResults.Columns["colDisplayFolder"].HeaderText;}
			set {this.lvResults.Columns["colDisplayFolder"].HeaderText = value;}
		}


		[DescriptionAttribute("Specify the text for the extension column."), CategoryAttribute("Header"), DefaultValueAttribute("Type")]
		public string ColumnExtensionText
		{
			get { return this.lvResults.Columns["colExtension"].HeaderText;}
			set {this.lvResults.Columns["colExtension"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the fullname column."), CategoryAttribute("Header"), DefaultValueAttribute("Name")]
		public string ColumnFullNameText
		{
			get { return this.lvResults.Columns["colFullName"].HeaderText;}
			set {this.lvResults.Columns["colFullName"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the filename column."), CategoryAttribute("Header"), DefaultValueAttribute("File")]
		public string ColumnFileNameText
		{
			get { return this.lvResults.Columns["colFileName"].HeaderText;}
			set {this.lvResults.Columns["colFileName"].HeaderText = value;}
		}
		[DescriptionAttribute("Specify the text for the folder column."), CategoryAttribute("Header"), DefaultValueAttribute("Folder")]
		public string ColumnFolderText
		{
			get { return this.lvResults.Columns["colFolder"].HeaderText;}
			set {this.lvResults.Columns["colFolder"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document receivedtime column."), CategoryAttribute("Header"), DefaultValueAttribute("Modified")]
		public string ColumnReceivedTimeText
		{
			get { return this.lvResults.Columns["colReceivedTime"].HeaderText;}
			set {this.lvResults.Columns["colReceivedTime"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document modifiedtime column."), CategoryAttribute("Header"), DefaultValueAttribute("Modified")]
		public string ColumnModifiedTimeText
		{
			get { return this.lvResults.Columns["colModifiedTime"].HeaderText;}
			set {this.lvResults.Columns["colModifiedTime"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document size column."), CategoryAttribute("Header"), DefaultValueAttribute("Size")]
		public string ColumnSizeText
		{
			get { return this.lvResults.Columns["colSize"].HeaderText;}
			set {this.lvResults.Columns["colSize"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document subject column."), CategoryAttribute("Header"), DefaultValueAttribute("Subject")]
		public string ColumnSubjectText
		{
			get { return this.lvResults.Columns["colSubject"].HeaderText;}
			set {this.lvResults.Columns["colSubject"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document sender column."), CategoryAttribute("Header"), DefaultValueAttribute("Sender")]
		public string ColumnSenderText
		{
			get { return this.lvResults.Columns["colSender"].HeaderText;}
			set {this.lvResults.Columns["colSender"].HeaderText = value;}
		}

		[DescriptionAttribute("Specify the text for the document relevance column."), CategoryAttribute("Header"), DefaultValueAttribute("Relevance")]
		public string ColumnRelevanceText
		{
			get { return this.lvResults.Columns["colRelevance"].HeaderText;}
			set {this.lvResults.Columns["colRelevance"].HeaderText = value;}
		}


		[DescriptionAttribute("Handler reacting on changes of item selections."), CategoryAttribute("Misc"), DefaultValueAttribute(false)]	
		public event ResultSelectionChangedDelegate ResultSelectionChanged;

		[DescriptionAttribute("Handler called when an item was doubleclicked."), CategoryAttribute("Misc"), DefaultValueAttribute(false)]	
		public event ResultDoubleClickedEvent ResultDoubleClicked;

		#endregion

		
		#region Properties


		/// <summary>
		/// Sets the Results Enumerator and starts working on fetching the results.
		/// </summary>
		public IResultSet ResultsPE
		{
			set { 
				if (!License.Check())
					throw (new Exception("3BFE96ED-5415-45de-8D40-DAF684064D30"));
				resultsPE = value; 
				fetchResults(); 
			}
		}

		/// <summary>
		/// Get an IResultSet containing all selected PEResults.
		/// </summary>
		public ArrayList SelectedResults
		{
			get
			{
				// Rows without a Tag are skipped. The list therefore holds the IResult of each
				// tagged, selected row, in the order of SelectedRows.
				ArrayList alResultsPE = new ArrayList();
				Result result;
				foreach (ResultRowItem rowResult in lvResults.SelectedRows)
				{
					if(null != rowResult.Tag)
					{
						result = (Result)rowResult.Tag;
						alResultsPE.Add(result.PEResult);					
					}
				}
				return alResultsPE;
			}
		}
		/// <summary>
		/// Get the result (IResult) of the currently selected item.
		/// </summary>
		public IResult CurrentSelectedResult
		{
			get
			{
				// This returns null until a row has been selected at least once.
				return (currentSelectedResult == null) ? null : currentSelectedResult.PEResult;
			}
		}


		#endregion

		/// <summary>
		/// Start the thread for retreiving the results.
		/// </summary>
		private void fetchResults()
		{
			killThreads();
			ThreadStart ts = new ThreadStart(fetchResultsWorker);
			// Any earlier worker is stopped first, because every worker shares the block and
			// results fields. Two workers running at once would mix their rows into the same
			// block.
			tdFetchResults = new Thread(ts);
			tdFetchResults.Start();
		}

		/// <summary>
		/// Worker thread for retreiving all the results.
		/// </summary>
		private void fetchResultsWorker()
		{
			// This runs on a background thread and touches the list only through Invoke, which
			// runs AddRange on the UI thread. A ThreadAbortException from killThreads ends the
			// loop at once, and rows still waiting in block are then never added. Any other
			// exception is also swallowed, so a failing result set leaves the list holding only
			// the rows shown so far.
			try
			{
				// Both collections are reset here, not in fetchResults, so each new worker starts
				// from an empty buffer even when an aborted worker left rows behind.
				block.Clear();
				results = new ArrayList();

				if(null != resultsPE)
				{
					IResult result;
					Result customResult;
					string stripHotText;
					int nCount  = resultsPE.Count;
					bool bSelected = false;
					
					for(int i = 0; i < nCount; ++i)
					{
						customResult = new Result();
						result = resultsPE.Get(i);
						customResult.PEResult = result;
						customResult.DisplayFolder = result.DisplayFolder;
						customResult.DisplayName = result.DisplayName;
						customResult.Filename = result.Filename;
						customResult.Folder = result.Folder;
						customResult.BinarySize = result.BinarySize;
						customResult.FormatedSize = result.FormatedBinarySize;
						customResult.FullName = result.FullName;
						// TrimStart with an empty array removes leading white space. Non-empty
						// excerpts are then wrapped in dots, so "  quick fox" becomes "...quick
						// fox...". An excerpt that is empty or only white space stays empty, and
						// the row shows no dots.
						stripHotText = result.HotText.TrimStart(new char[0]);
						if(stripHotText != string.Empty)
						{
							stripHotText = stripHotText.Insert(0,"...");
							stripHotText += "...";
						}
						customResult.HotText = stripHotText;
						customResult.Relevance = result.Relevance;
						customResult.Subject = result.Subject;
						customResult.Sender = result.Sender;
						customResult.ModifiedTime = result.ModifiedTime;
						customResult.Extension = result.Extension.ToUpper();


						// Only these mail-store document types keep a received time. Every other
						// type gets DateTime.MinValue, which displaySingleResult turns into an
						// empty cell.
						switch(customResult.PEResult.DocumentType){
							case ResultDocumentType.OutlookMail:
							case ResultDocumentType.OutlookMailAttachment:
							case ResultDocumentType.OutlookDocument:
							case ResultDocumentType.OutlookNote:
							case ResultDocumentType.OutlookTask:
							case ResultDocumentType.OutlookAppointment:
							case ResultDocumentType.OutlookContact:
							case ResultDocumentType.OutlookMailAttachmentArchive:
							case ResultDocumentType.OutlookEmbeddedMail:
							case ResultDocumentType.OutlookEmbeddedNote:
							case ResultDocumentType.OutlookEmbeddedTask:
							case ResultDocumentType.OutlookEmbeddedAppointment:
							case ResultDocumentType.OutlookEmbeddedContact:
							case ResultDocumentType.OutlookDocumentArchive:
							case ResultDocumentType.OutlookExMail:
							case ResultDocumentType.OutlookExMailAttachment:
							case ResultDocumentType.OutlookExMailAttachmentArchive:
							case ResultDocumentType.OutlookPost:
							case ResultDocumentType.OutlookEmbeddedPost:
								customResult.ReceivedTime = result.ReceivedTime;
							break;

							default:
								customResult.ReceivedTime = DateTime.MinValue;
							break;
						}
						results.Add(customResult);
						displaySingleResult(customResult);

						// The first row is selected once the first full block is in the list. With
						// a blockSize of 20, rows 0 to 19 are flushed when i is 19, so row 0
						// already exists when i reaches 20.
						if (i == blockSize)
						{							
							Invoke(new MethodInvoker(selectFirstRow));
							bSelected = true;
						}
					} 
					// This adds the remainder that did not fill a whole block. For example, 45
					// results with a blockSize of 20 give two blocks during the loop and 5 rows
					// here.
					if(block.Count > 0)
					{
						MultipleItemInserter d = new MultipleItemInserter(lvResults.AddRange);
						Invoke(d, new object[]{block.ToArray(typeof(ResultRowItem))});
						block.Clear();
					}

					// This covers result sets with blockSize or fewer items, where the check
					// inside the loop never fires. With zero results there is no row 0 to select.
					if(!bSelected)
					{
						Invoke(new MethodInvoker(selectFirstRow));
						bSelected = true;
					}
				}
			}
			catch(ThreadAbortException)
			{}
			catch
			{}
		}



		private void selectFirstRow()
		{
			lvResults.SetSelected(0,true);
		}

		/// <summary>
		/// Display a single result on the popup, blockwise.
		/// </summary>
		private void displaySingleResult(Result result)
		{
			// This builds one row and buffers it. It calls into the list only when the buffer
			// reaches blockSize, so the UI thread is invoked once per block and not once per row.
			int imageIndex = iconCacheEx.GetIconIndex(result);
			ResultRowItem row = new ResultRowItem();
			
			row.ColumnItems.Add(new ResultColumnItem("colDisplayName",result.DisplayName,imageIndex));
			row.ColumnItems.Add(new ResultColumnItem("colDisplayFolder",result.DisplayFolder));
			row.ColumnItems.Add(new ResultColumnItem("colExtension",result.Extension));
			row.ColumnItems.Add(new ResultColumnItem("colFullName",result.FullName));
			row.ColumnItems.Add(new ResultColumnItem("colFileName",result.Filename));
			row.ColumnItems.Add(new ResultColumnItem("colFolder",result.Folder));
			// DateTime.MinValue marks "no received time". Passing null leaves the cell blank
			// instead of showing the minimum date.
			if(result.ReceivedTime == DateTime.MinValue)
			{
				row.ColumnItems.Add(new ResultColumnItem("colReceivedTime",null));
			} else {
				row.ColumnItems.Add(new ResultColumnItem("colReceivedTime",result.ReceivedTime));
			}
			row.ColumnItems.Add(new ResultColumnItem("colModifiedTime",result.ModifiedTime));
			// The size cell carries both the formatted text and the raw byte count, so the column
			// can show one and use the other.
			row.ColumnItems.Add(new ResultColumnItem("colSize",new ResultValuePair(result.FormatedSize, result.BinarySize)));
			row.ColumnItems.Add(new ResultColumnItem("colSubject",result.Subject));
			row.ColumnItems.Add(new ResultColumnItem("colSender",result.Sender));
			row.ColumnItems.Add(new ResultColumnItem("colRelevance",MiscUtils.ConvertRelevanceToPercentage(result.Relevance)));
			
			// Line breaks and tabs become spaces so the excerpt stays on the hottext line or lines
			// of the row.
			StringBuilder sbClean = new StringBuilder(result.HotText);
			sbClean.Replace("\r"," ");
			sbClean.Replace("\n"," ");
			sbClean.Replace("\t"," ");
			
			row.Hottext = sbClean.ToString();
			// The Tag holds the Result. SelectedResults, selection changes and activation all read
			// it back from there.
			row.Tag = result;
			
			block.Add(row);
			// The check is for equality, so a blockSize of 0 or below never triggers a flush here.
			// In that case every row is added by the final flush in fetchResultsWorker.
			if (block.Count == blockSize)
			{
				MultipleItemInserter d = new MultipleItemInserter(lvResults.AddRange);
				Invoke(d, new object[]{block.ToArray(typeof(ResultRowItem))});
				block.Clear();
			}
		}

		/// <summary>
		/// Get or set the number of hottextrows.
		/// </summary>
		public int HotTextRows
		{
			get { return hotTextRows;}
			set 
			{ 
				// The list is given one line more than the value assigned, and the getter returns
				// the value assigned. Setting 2 passes 3 to the list and reads back as 2.
				hotTextRows = value;  
				this.lvResults.HottextLinesInDoubleRowMode = hotTextRows + 1;
			}
		}

		/// <summary>
		/// Get or set whether or not to show the hottext.
		/// </summary>
		public bool ShowHotText
		{
			get { return (lvResults.Style == ListControlEx.ListControlEx.DisplayStyle.DoubleRow) ? true : false; }
			// Turning the hottext on or off switches the list between double-row and single-row
			// style, so the getter reports the current style.
			set { lvResults.Style = (value) ? ListControlEx.ListControlEx.DisplayStyle.DoubleRow : ListControlEx.ListControlEx.DisplayStyle.SingleRow;}
		}

		/// <summary>
		/// Cleanup routines for properly releasing results and allocated resources.
		/// </summary>
		public void Clear()
		{
			// The worker is stopped before the list is emptied. Otherwise a running worker could
			// keep adding blocks to the cleared list.
			killThreads();
			lvResults.Clear();
		}

		/// <summary>
		/// Some init and preperation functions.
		/// </summary>
		private void init()
		{
			ListControlEx.License.SetOemKey("YOUR-OEM-KEY");
			// Column header texts come from this resource table and are looked up by their IDS_
			// keys.
			rm = new ResourceManager("CYRANIA.Controls.ResultListControl.Strings",this.GetType().Assembly);
		
			// The icon cache fills ilResults, and the display name column draws from its image
			// list. For that reason the cache must exist before the columns are created.
			iconCacheEx = new IconCache(ilResults);

			// The column names used here are the keys for every Column property and for the cells
			// built in displaySingleResult. Renaming one means changing all three places.
			ResultStringColumn colDisplayName = new ResultStringColumn("colDisplayName",rm.GetString("IDS_COL_DISPLAYNAME"),150);
			colDisplayName.Images = this.iconCacheEx.IlCache;
			lvResults.Columns.Add(colDisplayName);
			// The display folder and full name columns start with a width of 0.
			lvResults.Columns.Add(new ResultStringColumn("colDisplayFolder",rm.GetString("IDS_COL_DISPLAYFOLDER"),0));
			lvResults.Columns.Add(new ResultStringColumn("colExtension",rm.GetString("IDS_COL_EXTENSION"),70));
			lvResults.Columns.Add(new ResultStringColumn("colFullName",rm.GetString("IDS_COL_FULLNAME"),0));
			lvResults.Columns.Add(new ResultStringColumn("colFileName",rm.GetString("IDS_COL_FILENAME"),100));
			lvResults.Columns.Add(new ResultStringColumn("colFolder",rm.GetString("IDS_COL_FOLDER"),150));
			lvResults.Columns.Add(new ResultStringColumn("colSubject",rm.GetString("IDS_COL_SUBJECT"),120));
			lvResults.Columns.Add(new ResultStringColumn("colSender",rm.GetString("IDS_COL_SENDER"),120));
			lvResults.Columns.Add(new ResultDateColumn("colReceivedTime",rm.GetString("IDS_COL_RECEIVEDTIME"),120));
			lvResults.Columns.Add(new ResultDateColumn("colModifiedTime",rm.GetString("IDS_COL_MODIFIEDTIME"),120));
			lvResults.Columns.Add(new ResultValuePairColumn("colSize",rm.GetString("IDS_COL_SIZE"),100));
			lvResults.Columns.Add(new ResultGraphColumn("colRelevance",rm.GetString("IDS_COL_RELEVANCE"),Color.FromArgb(200,94,46),40,25));

			this.lvResults.Clear();

		}

		/// <summary>
		/// Abort the thread created in fetchResults.
		/// </summary>
		private void killThreads()
		{
			// Abort is called only when a worker was ever created. A thread that has already
			// finished is aborted again without effect. Join waits until the worker has ended, so
			// it no longer touches the block and results fields that the next worker uses.
			if(null != tdFetchResults)
			{
				tdFetchResults.Abort();
				tdFetchResults.Join();
			}
		}


		#region eventhandler

		/// <summary>
		/// This keeps the last non-null current item. When the selection is cleared, it still
		/// refers to the previous result.
		/// </summary>
		private Result currentSelectedResult;

		private void lvResults_SelectionChanged(object sender)
		{
			if(null != lvResults.CurrentItem)
			{
				// A null CurrentItem leaves the previous result in place, but the event below
				// fires in every case.
				currentSelectedResult = (Result)lvResults.CurrentItem.Tag;
			}

			if (null != ResultSelectionChanged)
				ResultSelectionChanged.Invoke();
		}


		private void lvResults_EntryActivated(object sender, EntryClickedEventArgs e)
		{
			

			if(null != ResultDoubleClicked)
			{
				// The current item is read at the time of activation, and its Tag is cast to
				// Result.
				Result result = (Result)lvResults.CurrentItem.Tag;
				ResultDoubleClickedEventArgs args = new ResultDoubleClickedEventArgs(result.PEResult);
				ResultDoubleClicked.Invoke(this, args);
			}
		}
		#endregion

		public int CurrentRowIndex
		{
			get {return this.lvResults.CurrentRowIndex;}
		}

	}
}
