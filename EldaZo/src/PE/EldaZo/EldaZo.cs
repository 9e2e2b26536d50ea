/*
 * Sets up the application's main search window. The constructor runs a fixed startup order. First
 * it creates a log file in a per-user application-data folder and loads settings from the same
 * folder. It then shows a splash screen and applies the selected language before building the
 * controls. Next it enables double-buffered painting, loads string resources and raises the log
 * level in trace mode. Last, it ties an inter-process message channel to the window handle, stores
 * the command-line arguments, reads the window's class name and builds a temp-file path. Dispose
 * reverses this: it stops worker threads, writes a final log entry, closes the log and releases
 * designer components.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TD.SandBar;
using XPExplorerBar;
using TelviRel.Interop;
using CYRANIA.Controls.AttributesControl;
using CYRANIA.Controls.ChartControl;
using CYRANIA.Controls.HelperControls;
using CYRANIA.Controls.ResultListControl;
using CYRANIA.Controls.ViewerControl;
using CYRANIA.Logging;
using CYRANIA.Shared;

namespace PE.EldaZo
{
	/// <summary>
	/// Main class of EldaZo.
	/// </summary>
	public partial class EldaZo : System.Windows.Forms.Form
	{
		#region Windows-Controls

		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.StatusBarPanel stbpStatus;
		private System.Windows.Forms.StatusBarPanel stbpNumberOfResults;
		private System.Windows.Forms.StatusBarPanel stbpDocumentName;
		private System.Windows.Forms.StatusBarPanel stbpSpace;
		private SandBarManager sandBarManager;
		private ToolBarContainer leftSandBarDock;
		private ToolBarContainer rightSandBarDock;
		private ToolBarContainer bottomSandBarDock;
		private ToolBarContainer topSandBarDock;
		private System.Windows.Forms.Panel plSearchResultsViewer;
		private System.Windows.Forms.Splitter spVertical;
		private System.Windows.Forms.Panel plResults;
		private System.Windows.Forms.Splitter spHorizontal;
		private System.Windows.Forms.Panel plLogo;
		private System.Windows.Forms.Panel plRelevance;
		private MenuBar mbMain;
		private System.Windows.Forms.Panel plSearch;
		private XPExplorerBar.Expando expKnowledgebases;
		private XPExplorerBar.Expando expRelevantWords;
		private XPExplorerBar.Expando expSearchParameter;
		private XPExplorerBar.Expando expFilter;
		private XPExplorerBar.Expando expContextActions;
		private System.Windows.Forms.ComboBox cmbKnowledgebases;
		private System.Windows.Forms.CheckBox cbRebuild;
		private System.Windows.Forms.Button btStart;
		private System.Windows.Forms.ListBox lbRelevantWords;
		private System.Windows.Forms.Label stMaxResults;
		private System.Windows.Forms.TrackBar trbMinRelevanceAdvanced;
		private System.Windows.Forms.Label stMinRelevance;
		private System.Windows.Forms.TextBox tbMinRelevanceAdvanced;
		private System.Windows.Forms.VScrollBar vsbMinRelevanceAdvanced;
		private System.Windows.Forms.GroupBox gbMinRelevance;
		private System.Windows.Forms.TrackBar trbMinRelevanceSimple;
		private System.Windows.Forms.TextBox tbMinRelevanceSimple;
		private System.Windows.Forms.VScrollBar vsbMinRelevanceSimple;
		private System.Windows.Forms.TextBox tbMaxResults;
		private System.Windows.Forms.VScrollBar vsbMaxResults;
		private System.Windows.Forms.CheckBox cbInResults;
		private System.Windows.Forms.ComboBox cmbAccessMode;
		private System.Windows.Forms.ContextMenu cmResultlistResultActions;
		private System.Windows.Forms.ContextMenu cmResultlistHeaderActions;
		private System.Windows.Forms.Panel plViewer;
		private System.Windows.Forms.Panel plSearchText;
		private System.Windows.Forms.Button btSearch;
		private System.Windows.Forms.PictureBox pbLogo;
		private TD.SandBar.MenuBarItem mbiFile;
		private TD.SandBar.MenuButtonItem mbiExit;
		private TD.SandBar.MenuButtonItem mbiStartAssignedApplication;
		private TD.SandBar.MenuButtonItem mbiOpenMail;
		private TD.SandBar.MenuButtonItem mbiSendViaMail;
		private TD.SandBar.MenuButtonItem mbiPrint;
		private TD.SandBar.MenuButtonItem mbiSaveToFolder;
		private TD.SandBar.MenuButtonItem mbiOpenFolder;
		private TD.SandBar.MenuButtonItem mbiOpenArchive;
		private TD.SandBar.MenuButtonItem mbiSaveArchiveToFolder;
		private TD.SandBar.MenuButtonItem mbiSendArchiveViaMail;
		private TD.SandBar.MenuBarItem mbiView;
		private TD.SandBar.MenuBarItem mbiResults;
		private TD.SandBar.MenuButtonItem mbiAdvancedMode;
		private System.Windows.Forms.MenuItem miStartAssignedApplication;
		private System.Windows.Forms.MenuItem miOpenMail;
		private System.Windows.Forms.MenuItem miSendViaMail;
		private System.Windows.Forms.MenuItem miPrint;
		private System.Windows.Forms.MenuItem miSaveToFolder;
		private System.Windows.Forms.MenuItem miOpenFolder;
		private System.Windows.Forms.MenuItem miOpenArchive;
		private System.Windows.Forms.MenuItem miSaveArchiveToFolder;
		private System.Windows.Forms.MenuItem miSendArchiveViaMail;
		private TD.SandBar.ToolBar tobResults;
		private TD.SandBar.ButtonItem biStartAssignedApplication;
		private TD.SandBar.ButtonItem biOpenMail;
		private TD.SandBar.ButtonItem biSendViaMail;
		private TD.SandBar.ButtonItem biPrint;
		private TD.SandBar.ButtonItem biSaveToFolder;
		private TD.SandBar.ButtonItem biOpenFolder;
		private TD.SandBar.ButtonItem biOpenArchive;
		private TD.SandBar.ButtonItem biSendArchiveViaMail;
		private TD.SandBar.ButtonItem biSaveArchiveToFolder;
		private XPExplorerBar.TaskPane tpContextPanel;
		private CYRANIA.Controls.ViewerControl.ViewerControl viewerControl;
		private CYRANIA.Controls.AttributesControl.AttributesControl attributesControl;
		private XPExplorerBar.TaskItem tiStartAssignedApplication;
		private XPExplorerBar.TaskItem tiOpenMail;
		private XPExplorerBar.TaskItem tiSendViaMail;
		private XPExplorerBar.TaskItem tiPrint;
		private XPExplorerBar.TaskItem tiSaveToFolder;
		private XPExplorerBar.TaskItem tiOpenFolder;
		private XPExplorerBar.TaskItem tiOpenArchive;
		private XPExplorerBar.TaskItem tiSaveArchive;
		private XPExplorerBar.TaskItem tiSendArchive;
		private TD.SandBar.MenuBarItem mbiTools;
		private TD.SandBar.MenuButtonItem mbiReport;
		private TD.SandBar.MenuButtonItem mbiOptions;
		private System.Windows.Forms.HelpProvider helpProvider;
		private CYRANIA.Controls.HelperControls.TextBox tbSearchText;
		private TD.SandBar.MenuButtonItem mbiOpenQuery;
		private TD.SandBar.MenuButtonItem mbiSaveQuery;
		private TD.SandBar.MenuButtonItem mbiSaveAsQuery;
		private TD.SandBar.ButtonItem biOpenQuery;
		private TD.SandBar.ButtonItem biSaveQuery;
		private TD.SandBar.MenuButtonItem mbiRecentQuery1;
		private TD.SandBar.MenuButtonItem mbiRecentQuery2;
		private TD.SandBar.MenuButtonItem mbiRecentQuery3;
		private TD.SandBar.ToolBar tobQuery;
		private TD.SandBar.MenuBarItem mbiQuestion;
		private TD.SandBar.MenuButtonItem mbiHelp;
		private TD.SandBar.MenuButtonItem mbiAbout;
		private TD.SandBar.MenuButtonItem mbiLicense;
		private XPExplorerBar.Expando expChart;
		private CYRANIA.Controls.ChartControl.ChartControl chartControl;
		private TD.SandBar.ButtonItem biProperties;
		private XPExplorerBar.TaskItem tiProperties;
		private System.Windows.Forms.MenuItem miSeparator1;
		private System.Windows.Forms.MenuItem miSeparator2;
		private System.Windows.Forms.MenuItem miProperties;
		private TD.SandBar.MenuButtonItem mbiProperties;
		private TD.SandBar.ButtonItem biSaveQueryAs;
		private TD.SandBar.MenuButtonItem mbiToolbars;
		private TD.SandBar.MenuButtonItem mbiQueryActions;
		private TD.SandBar.MenuButtonItem mbiResultActions;
		private TD.SandBar.MenuButtonItem mbiResultListColumns;
		private TD.SandBar.MenuButtonItem mbiColumnDocument;
		private TD.SandBar.MenuButtonItem mbiColumnType;
		private TD.SandBar.MenuButtonItem mbiColumnFilename;
		private TD.SandBar.MenuButtonItem mbiColumnFoldername;
		private TD.SandBar.MenuButtonItem mbiColumnReceived;
		private TD.SandBar.MenuButtonItem mbiColumnModified;
		private TD.SandBar.MenuButtonItem mbiColumnSize;
		private TD.SandBar.MenuButtonItem mbiColumnSubject;
		private TD.SandBar.MenuButtonItem mbiColumnSender;
		private TD.SandBar.MenuButtonItem mbiColumnRelevance;
		private TD.SandBar.MenuBarItem mbiKnowledgebases;
		private TD.SandBar.MenuButtonItem mbiSettings;
		private TD.SandBar.MenuButtonItem mbiScheduler;
		private System.Windows.Forms.Button btClear;
		private TD.SandBar.MenuButtonItem mbiSaveMail;
		private TD.SandBar.ButtonItem biSaveMailToFolder;
		private XPExplorerBar.TaskItem tiSaveMailToFolder;
		private System.Windows.Forms.MenuItem miSaveMailToFolder;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.NotifyIcon trayIcon;
		private System.Windows.Forms.Label stMode;

		#endregion

		#region Controller

		/// <summary>
		/// application settings
		/// </summary>
		private Settings settings;
		/// <summary>
		/// filename for saved settings
		/// Application-Data-Directory/GlobalbrainPE/EldaZo.xml
		/// </summary>
		private string settingsFilename;
		/// <summary>
		/// application window title
		/// </summary>
		private string productTitle;
		/// <summary>
		/// Starts as null, and nothing in the constructor or Dispose assigns it.
		/// </summary>
		private TelviRel.Interop.Application telviReler = null;
		/// <summary>
		/// result set of a search
		/// </summary>
		private PEResultSet peResults = null;
		private ResultSet results;
		/// <summary>
		/// first result of result set
		/// </summary>
		private Result result;
		/// <summary>
		/// result grid
		/// </summary>
		private CYRANIA.Controls.ResultListControl.ResultListControl resultListControl;
		private DateTime searchStartTime;
		private StatusBarProgressPanel progressPanel;
		/// <summary>
		/// Subclasses this form's window handle in the constructor and raises DataReceived for data
		/// sent on the "EldaZoChannel" channel.
		/// </summary>
		private CYRANIA.Shared.CopyData copyData;

		/// <summary>
		/// Flags start in their idle or first-run state; none of them is changed by the constructor
		/// or Dispose.
		/// </summary>
		private bool continueRefreshingProcess = true;
		private StringCollection notExtractedFiles;
		/// <summary>
		/// Each worker-thread reference stays null until a worker is created; Dispose stops them
		/// through killThreads before the log is closed.
		/// </summary>
		private Thread tdSearch = null;
		private Thread tdSetActiveKnowledgeBase = null;
		private Thread tdRebuildKnowledgebase = null;

		/// <summary>
		/// is first application start
		/// </summary>
		private bool firstApplicationStart = true;

		/// <summary>
		/// knowledgebase creation Dialog shown before?
		/// </summary>
		private bool kbCreationWizardShown = false;

		/// <summary>
		/// temporary cached textual document of a non-textual document
		/// </summary>
		private string cachedTextextractFile = string.Empty;

		/// <summary>
		/// original document of a text extract document
		/// </summary>
		private string cachedOriginalFile = string.Empty;

		/// <summary>
		/// previous window status before minimizing
		/// </summary>
		private System.Windows.Forms.FormWindowState oldWindowStateBeforeMinimize = System.Windows.Forms.FormWindowState.Normal;

		/// <summary>
		/// temporary textextract file to be internally used
		/// for textual presentation of the first non-textual document
		/// </summary>
		private string tempFileNameTextextract = string.Empty;

		/// <summary>
		/// cached pathnames of former search results for restoring after 'In Results'-search
		/// was done
		/// </summary>
		private StringCollection cachedProposalFolders = null;

		/// <summary>
		/// tempoary files to be deleted after finishing a conversion process
		/// </summary>
		private StringCollection tempFilesForDeletion = new StringCollection();

		/// <summary>
		/// log for debugging
		/// </summary>
		private Logging log;

		/// <summary>
		/// filename/pathname of logfile
		/// </summary>
		private string logFilename;

		/// <summary>
		/// Settings and log files share the SETTINGS_FOLDERNAME folder under the user's
		/// application-data directory, for example &lt;AppData&gt;\GlobalbrainPE\EldaZo.xml and
		/// &lt;AppData&gt;\GlobalbrainPE\EldaZo.log.
		/// </summary>
		private const string SETTINGS_FILENAME = "EldaZo.xml";
		private const string LOG_FILENAME = "EldaZo.log";
		private const string LOG_REGISTRY_KEY_1 = @"HKEY_LOCAL_MACHINE\Software\Microsoft\NET Framework Setup";
		private const string LOG_REGISTRY_KEY_2 = @"HKEY_LOCAL_MACHINE\SOFTWARE\SER\Components";
		private const string LOG_REGISTRY_KEY_3 = @"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\CentralProcessor";
		private const string LOG_REGISTRY_KEY_4 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion";
		private const string LOG_REGISTRY_KEY_5 = @"HKEY_CURRENT_USER\Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
		private const string HELP_FILENAME = "OnlineHelp.chm";
		private const string HELP_URL_SEARCH = "chap2_as.htm";
		private const string SETTINGS_FOLDERNAME = "GlobalbrainPE";
		private const string RESOURCE_FOLDER = "Resources";
		/// <summary>
		/// Initial level handed to SetLogLevel right after the log is opened; when
		/// settings.TraceMode is on, the constructor replaces it with 31.
		/// </summary>
		private const int LOG_LEVEL = 15;
		private const int MAX_IMPORTANT_RESULTWORDS = 50;
		private const int MAX_MAX_RESULTS = 10000;
		private const int MAX_MIN_RELEVANCE = 100;
		/// <summary>
		/// Bare file name only; the constructor combines it with Path.GetTempPath() to form
		/// tempFileNameTextextract.
		/// </summary>
		private const string TEMP_FILENAME_TEXTEXTRACT = @"sgbpe_extract_txt.tmp";
		private const string ARCHIVE_FILENAME_SEPARATOR = @"|";
		private const string ARCHIVE_FILENAME_BACKSLASH = @"\";
		private const string ATTRIBUTE_OPERATOR_CONTAINS = "CONTAINS";
		private const string ATTRIBUTE_OPERATOR_GREATER_OR_EQUALS = ">=";
		private const string ATTRIBUTE_OPERATOR_GREATER = ">";
		private const string ATTRIBUTE_OPERATOR_LESS_OR_EQUALS = "<=";
		private const string ATTRIBUTE_OPERATOR_AND = "AND";
		private const string ATTRIBUTE_OPERATOR_EQUALS = " = ";
		private const string ATTRIBUTE_OPERATOR_OR = " OR ";
		/// <summary>
		/// Byte sizes derived from KILOBYTES: SMALL_BINARY_SIZE is 100 * 1024 = 102400 bytes and
		/// MEDIUM_BINARY_SIZE is 1024 * 1024 = 1048576 bytes.
		/// </summary>
		private const long KILOBYTES = 1024;
		private const long SMALL_BINARY_SIZE = 100 * KILOBYTES;
		private const long MEDIUM_BINARY_SIZE = KILOBYTES * KILOBYTES;
		/// <summary>
		/// Report flags each occupy a distinct bit (1, 2, 4), so they can be combined with | and
		/// tested with &amp;; for example, all three together give 0x0007.
		/// </summary>
		private const int REPORT_USE_ALL_HOTSPOTS = 0x0001;
		private const int REPORT_SHOW_HOTSPOT_RELEVANCE = 0x0002;
		private const int REPORT_SHOW_FOLDERNAMES = 0x0004;
		private const string DEFAULT_KNOWLEDGEBASE = "default";
		private const string QUERY_FILE_EXTENSION = "AQF";
		/// <summary>
		/// Splitter bounds in pixels: the vertical splitter's X range is 270 to 400, the horizontal
		/// splitter's Y range is 150 to 350.
		/// </summary>
		private const int VERTICAL_SPLITTER_MIN_X = 270;
		private const int VERTICAL_SPLITTER_MAX_X = 400;
		private const int HORIZONTAL_SPLITTER_MIN_Y = 150;
		private const int HORIZONTAL_SPLITTER_MAX_Y = 350;
		/// <summary>
		/// Distinct single bits (1, 2, 4), so these can be ORed together; SHOW_KNOWLEDGEBASES |
		/// SHOW_SCHEDULER is 5.
		/// </summary>
		private const int SHOW_KNOWLEDGEBASES = 1;
		private const int SHOW_PARAMETER = 2;
		private const int SHOW_SCHEDULER = 4;
		private const string ERROR_001 = "E001";
		private const string ERROR_002 = "E002";
		private const string ERROR_003 = "E003";
		/// <summary>
		/// Also single-bit values (4 and 8), so both can be set in one int and tested
		/// independently.
		/// </summary>
		private const int BREAK_BYLICENSE = 0x0004;
		private const int BREAK_BYDISKFULL = 0x0008;

		/// <summary>
		/// May be created early, inside the constructor's language catch block, if setting the
		/// language fails; after InitializeComponent it is always assigned again.
		/// </summary>
		private System.Resources.ResourceManager rm;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu cmTrayIcon;
		private System.Windows.Forms.MenuItem miSeparator5;
		private System.Windows.Forms.MenuItem miTrayIconExit;
		private bool guiLoaded = false;
		private bool refreshingInProgress = false;
		private string statustextNumberOfResultsTemp = null;
		private bool conversionInProgress = false;
		private bool runningRefreshingProcess = false;
		private bool progressbarVisible = true;
		private bool kbChangeInitialisedByEldaZo = false;
		private bool startSearchAfterLoadingKnowledgebase = false;
		private System.Windows.Forms.GroupBox gbKnowledgebases;
		private System.Windows.Forms.ComboBox cmbKnowledgebasesSimpleMode;
		private int stbpNumberOfResultsMinWidthOld;
		private XPExplorerBar.TaskItem tiSettings;
		private XPExplorerBar.TaskItem tiScheduler;
		private System.Windows.Forms.GroupBox gbMaintenance;
		private System.Windows.Forms.GroupBox gbUpdate;
		private System.Windows.Forms.MenuItem miSeparator3;
		private System.Windows.Forms.MenuItem miSeparator4;

		private System.Windows.Forms.MenuItem miTypeColumn;
		private System.Windows.Forms.MenuItem miDocumentColumn;
		private System.Windows.Forms.MenuItem miFilenameColumn;
		private System.Windows.Forms.MenuItem miFoldernameColumn;
		private System.Windows.Forms.MenuItem miReceivedColumn;
		private System.Windows.Forms.MenuItem miModifiedColumn;
		private System.Windows.Forms.MenuItem miSizeColumn;
		private System.Windows.Forms.MenuItem miSubjectColumn;
		private System.Windows.Forms.MenuItem miSenderColumn;
		private System.Windows.Forms.MenuItem miRelevanceColumn;
		
		/// <summary>
		/// splash screen
		/// </summary>
		private SplashScreen splashScreen = null;

		/// <summary>
		/// name of application main window class
		/// </summary>
		private string windowClassname = String.Empty;

		/// <summary>
		/// storage for last three opened query files
		/// </summary>
		private RecentFilesQueue recentQueryFiles = new RecentFilesQueue(3);
		
		/// <summary>
		/// full path of opened query file
		/// </summary>
		private string currentQueryFilename = String.Empty;

		/// <summary>
		/// is backend opening messagebox active?
		/// </summary>
		private bool backEndPopUpDialogOpen = false;

		/// <summary>
		/// knowledgebase-context was changed right now, but results were not refreshed
		/// </summary>
		private bool dirtyData = false;

		/// <summary>
		/// command line parameters
		/// </summary>
		private string[] commandLineParameter = null;

		/// <summary>
		/// 'Start application' menuitem visibility storage
		/// </summary>
		private bool menuitemStartApplicationVisible = false;

		/// <summary>
		/// 'Send via mail' menuitem visibility storage
		/// </summary>
		private bool menuitemSendViaMailVisible = false;

		/// <summary>
		/// 'Print' menuitem visibility storage
		/// </summary>
		private bool menuitemPrintVisible = false;

		/// <summary>
		/// 'Save to folder' menuitem visibility storage
		/// </summary>
		private bool menuitemSaveToFolderVisible = false;

		/// <summary>
		/// 'Save Mail to folder' menuitem visibility storage
		/// </summary>
		private bool menuitemSaveMailToFolderVisible = false;

		/// <summary>
		/// 'Open Mail' menuitem visibility storage
		/// </summary>
		private bool menuitemOpenMailVisible = false;

		/// <summary>
		/// 'Open Folder' menuitem visibility storage
		/// </summary>
		private bool menuitemOpenFolderVisible = false;

		/// <summary>
		/// 'Open archive' menuitem visibility storage
		/// </summary>
		private bool menuitemOpenArchiveVisible = false;

		/// <summary>
		/// 'Save archive to folder' menuitem visibility storage
		/// </summary>
		private bool menuitemSaveArchiveVisible = false;

		/// <summary>
		/// 'Send archive to mail' menuitem visibility storage
		/// </summary>
		private bool menuitemSendArchiveVisible = false;

		/// <summary>
		/// 'Show Properties' menuitem visibility storage
		/// </summary>
		private bool menuitemPropertiesVisible = false;

		#endregion

		#region Constructors, Destructors

		/// <summary>
		/// Constructor of main class of EldaZo
		/// </summary>
		/// <param name="args">command line parameter array</param>
		public EldaZo(string[] args)
		{
			//create log object for debugging
			
			string applicationDataDir = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
		
			// logFilename first holds only the folder path so the folder can be created when
			// missing; the next assignment turns it into the full log file path.
			logFilename = Path.Combine(applicationDataDir, SETTINGS_FOLDERNAME);
			if (!Directory.Exists(logFilename))
				Directory.CreateDirectory(logFilename);
			logFilename = Path.Combine(logFilename, LOG_FILENAME);

			// The log is created before anything else because every later step, including
			// Settings, writes to it.
			log = new Logging();
			log.Init(logFilename, LoggingMode.Append);
			log.SetLogLevel(LOG_LEVEL);
			log.AdditionalLine("-----------------", 4);
			// StackTrace(0, true) captures the current frame with file and line information, so
			// each entry records where it was written; the same pattern is used for every log call
			// here.
			log.Info("application started", null, new System.Diagnostics.StackTrace(0, true));

			//check if first start:  search settings file
			settingsFilename = Path.Combine(Path.Combine(applicationDataDir, SETTINGS_FOLDERNAME), SETTINGS_FILENAME);
			// settingsFilename is assigned on the line above, and the file is loaded only after
			// this check has run.
			checkFirstApplicationStart();
			
			//read settings from file
			settings = new Settings(settingsFilename, log);
			// Settings are loaded before the splash screen and language setup, so later steps such
			// as the TraceMode test can read them.
			settings.LoadSettingsFromFile();
			
			//load splashScreen
			splashScreen = SplashScreen.SingleInstance();
			// The splash screen is obtained as a single shared instance and shown before language
			// and control setup begin.
			showSplashScreen();

			//set language
			try
			{
				// Both the formatting culture and the UI culture are set before
				// InitializeComponent and before any GetString call. ResourceManager reads
				// CurrentUICulture at lookup time, so strings fetched later come from the selected
				// language.
				Globalization.SetLanguage();
				Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Globalization.SelectedCultureInfo;
			}
			catch (System.Exception e)
			{
				// Language errors are logged only at debug level and do not stop startup; the
				// thread keeps its previous culture.
				log.Debug(e.Message, null, new System.Diagnostics.StackTrace(0, true));
				//ignore error, use system default
				if (rm == null)
					rm = new ResourceManager("PE.EldaZo.Strings", this.GetType().Assembly);
				showMessageWarning(rm.GetString("IDS_SETLANGUAGE_FAILED"), true);
			}
			
			//
			// initialize Controls
			//
			InitializeComponent();

			//set Style for less flickering
			SetStyle (ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer
				| ControlStyles.UserPaint, true);
			// UpdateStyles applies the style bits set just above; without it they would not take
			// effect until the styles were next refreshed.
			UpdateStyles();

			// Assigned unconditionally, which replaces any instance the language catch block
			// created, so from here on one ResourceManager serves the whole form.
			rm = new ResourceManager("PE.EldaZo.Strings", this.GetType().Assembly);
			//set application caption
			productTitle = rm.GetString("IDS_PRODUCT_TITLE");
			
			//get log setting
			if (settings.TraceMode)
			{
				// Trace mode raises the level from LOG_LEVEL (15) to 31 and also writes registry
				// information to the log; neither happens otherwise.
				log.SetLogLevel(31);
				logRegistryInfo();
			}
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));

			//Prepare IPC communication for single application instance
			copyData = new CYRANIA.Shared.CopyData();
			// Reading this.Handle forces the window handle to be created if it does not exist yet,
			// so this must come after InitializeComponent. From here on, messages on the added
			// channel reach copyData_DataReceived.
			copyData.AssignHandle(this.Handle);
			copyData.Channels.Add("EldaZoChannel");
			copyData.DataReceived += new CYRANIA.Shared.DataReceivedEventHandler(copyData_DataReceived);

			// Arguments are only stored here and are not acted on in the constructor.
			this.commandLineParameter = args;

			//get windows class name for later finding the same windows instance application
			//during startup
			StringBuilder sb = new StringBuilder(1024);
			// 1024 is both the StringBuilder capacity and the maximum length passed in, so a
			// longer class name would be cut off at that limit.
			CYRANIA.Shared.LegacyWindowUtils.GetClassName(this.Handle, sb, 1024);
			windowClassname = sb.ToString();

			//create temp filename for temporary TEXTEXTRACT file		
			tempFileNameTextextract = Path.Combine(Path.GetTempPath(), TEMP_FILENAME_TEXTEXTRACT);
		}

		/// <summary>
		/// Destructor of class EldaZo. Frees all resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// This Trace call runs whether or not disposing is true; only the block below depends
			// on it.
			log.Trace(null, null, new System.Diagnostics.StackTrace(0, true));
			if (disposing)
			{
				// Worker threads are stopped first so they are no longer running when the log is
				// cleaned up and the components are released.
				killThreads();

				log.Info("application disposed", null, new System.Diagnostics.StackTrace(0, true));
				log.AdditionalLine("-----------------", 4);
				// Cleanup comes after the final Info and separator entries; no further log call is
				// made in this method after it.
				log.Cleanup();

				// components is null when the designer created no container-owned components,
				// hence the check.
				if (components != null) 
					components.Dispose();
			}
			// The base Form Dispose runs last, after the log and components have been handled.
			base.Dispose(disposing);
		}
	
		#endregion		
	}
}
