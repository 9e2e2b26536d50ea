/*
 * Holds the application's user settings and saved-query values as public fields, gives them
 * starting values, and moves them to and from Config files made of named sections and entries. The
 * constructors fill every field through init. LoadSettingsFromFile then builds a Config whose
 * entries mirror the fields, and either writes it out when no file exists or reads each entry
 * back, keeping the current value when an entry cannot be found. SaveSettingsToFile copies the
 * fields into that same Config, so it depends on an earlier load having created it. Query files
 * use a separate, smaller Config with its own root tag, rebuilt on every load or save. All values
 * travel as strings: bools and numbers through ToString and Convert, enums through Enum.Parse,
 * dates as CTime integers, and file types as one comma-joined list.
 */
using System;
using System.Collections.Specialized;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CYRANIA.Shared;
using CYRANIA.Logging;
using System.Diagnostics;

using CYRANIA.Controls.ViewerControl;
using CYRANIA.Controls.AttributesControl;

namespace PE.EldaZo
{
	/// <summary>
	/// Each persisted setting appears in several places: a key constant, a public field, a starting
	/// value in init, and matching lines in createSettingsObject, loadSettingsFromFile and
	/// saveSettingsToFile. Saving writes into entries by name and never adds them, so a new setting
	/// must be added to createSettingsObject before it can be saved. Query files reuse the same key
	/// constants for the subset of fields they carry, through createQueryObject, loadQueryFromFile
	/// and saveQueryToFile. The public fields are plain fields with no change notification. Callers
	/// read and write them directly, and only the load and save methods sync them with the files.
	/// </summary>
	public class Settings
	{
		#region file structure constants

		// file structure constants
		private const string SETTINGS_ROOT_TAG			= "Settings";
		/// <summary>
		/// Root tag for query files. It differs from SETTINGS_ROOT_TAG, so a query file and the
		/// settings file are built with different roots even though both use Config and share
		/// section and entry names.
		/// </summary>
		private const string QUERY_ROOT_TAG             = "Query";

		/// <summary>
		/// Used both when SelectedFileTypes is joined into one stored string and when that string
		/// is split back. The two steps must agree, because a file written with one separator reads
		/// back as a single entry under another. For example, the types pdf and doc are stored as
		/// pdf,doc.
		/// </summary>
		private const char	EXTENSIONS_SEPARATOR		= ',';

		/// <summary>
		/// Section names. The settings file is built with all ten sections, while query files use
		/// only Misc, Search, ContextPanel and Filter. These strings, like the entry names below,
		/// are the keys stored in the files. If one is changed, entries written under the old key
		/// are no longer found under the new one.
		/// </summary>
		private const string XML_MISC					= "Misc";
		private const string XML_SEARCH					= "Search";
		private const string XML_LAYOUT					= "Layout";
		private const string XML_RESULTLIST				= "ResultList";
		private const string XML_CONTEXTPANEL			= "ContextPanel";
		private const string XML_VIEWER					= "Viewer";
		private const string XML_REPORT					= "Report";
		private const string XML_FILTER					= "Filter";

		private const string XML_QUERY_TOOLBAR			= "QueryToolbar";
		private const string XML_RESULTLIST_TOOLBAR		= "ResultlistToolbar";

		// settings (individual)
		private const string XML_MISC_RECENT_SAVEFOLDER	= "RecentSaveFolder";
		private const string XML_MISC_RECENT_QUERYFOLDER = "RecentQueryFolder";
		private const string XML_MISC_RECENT_QUERYFILE1 = "RecentQueryFile1";
		private const string XML_MISC_RECENT_QUERYFILE2	= "RecentQueryFile2";
		private const string XML_MISC_RECENT_QUERYFILE3	= "RecentQueryFile3";
		/// <summary>
		/// Written only to query files. The settings file's Misc section carries the recent folders
		/// and files, ConversionMode, TraceMode, ShowSplashScreen and UseTrayIcon, but not
		/// ImmediateSearch.
		/// </summary>
		private const string XML_MISC_IMMEDIATE_SEARCH	= "ImmediateSearch";
		private const string XML_MISC_CONVERSIONMODE	= "ConversionMode";
		private const string XML_MISC_TRACEMODE			= "TraceMode";
		private const string XML_MISC_SHOW_SPLASHSCREEN	= "ShowSplashScreen";
		private const string XML_MISC_USE_TRAYICON		= "UseTrayIcon";

		private const string XML_SEARCH_FILTER			= "Filter";
		private const string XML_SEARCH_INRESULTS		= "InResults";
		private const string XML_SEARCH_MAXRESULTS		= "MaxResults";
		private const string XML_SEARCH_MINRELEVANCE	= "MinRelevance";
		/// <summary>
		/// The search mode entry is stored in two forms. createSettingsObject writes the enum's
		/// number, while saveSettingsToFile and saveQueryToFile write its name. Enum.Parse reads
		/// either form back.
		/// </summary>
		private const string XML_SEARCH_MODE			= "SearchMode";
		private const string XML_SEARCH_REBUILD			= "Rebuild";
		private const string XML_SEARCH_SELECTEDKNOWLEDGEBASE = "SelectedKnowledgebase";
		private const string XML_SEARCH_SEARCHTEXT		= "SearchText";

		private const string XML_LAYOUT_ADVANCEDMODE	= "AdvancedMode";
		/// <summary>
		/// The identifiers here do not match the stored keys. POSX is stored as WindowPosLeft, POSY
		/// as WindowPosTop, and RIGHT as WindowRight. Existing files are read by the string values,
		/// so those must stay as they are even if the constants are renamed.
		/// </summary>
		private const string XML_LAYOUT_WINDOW_POSX		= "WindowPosLeft";
		private const string XML_LAYOUT_WINDOW_POSY		= "WindowPosTop";
		private const string XML_LAYOUT_WINDOW_RIGHT	= "WindowRight";
		private const string XML_LAYOUT_WINDOW_BOTTOM	= "WindowPosBottom";
		private const string XML_LAYOUT_WINDOW_FLAGS    ="WindowFlags";
		private const string XML_LAYOUT_WINDOW_SHOWCMD	= "WindowShowCmd";
		private const string XML_LAYOUT_VERTICAL_SPLITTER = "VerticalSplitter";
		private const string XML_LAYOUT_HORIZONTAL_SPLITTER = "HorizontalSplitter";
        private const string XML_LAYOUT_QUERY_TOOLBAR_VISIBLE   = "QueryToolbarVisible";
		private const string XML_LAYOUT_RESULTLIST_TOOLBAR_VISIBLE   = "ResultlistToolbarVisible";

		/// <summary>
		/// Column visibility keys for the ResultList section of the settings file. Query files do
		/// not store any of them.
		/// </summary>
		private const string XML_RESULTLIST_COLUMN_DISPLAYNAME_VISIBLE = "ColumnDisplayNameVisible";
		private const string XML_RESULTLIST_COLUMN_DISPLAYFOLDER_VISIBLE = "ColumnDisplayFolderVisible";
		private const string XML_RESULTLIST_COLUMN_EXTENSION_VISIBLE = "ColumnExtensionVisible";
		private const string XML_RESULTLIST_COLUMN_FULLNAME_VISIBLE = "ColumnFullNameVisible";
		private const string XML_RESULTLIST_COLUMN_FILENAME_VISIBLE = "ColumnFilenameVisible";
		private const string XML_RESULTLIST_COLUMN_FOLDER_VISIBLE = "ColumnFolderVisible";
		private const string XML_RESULTLIST_COLUMN_RECEIVEDTIME_VISIBLE = "ColumnReceivedTimeVisible";
		private const string XML_RESULTLIST_COLUMN_MODIFIEDTIME_VISIBLE	= "ColumnModifiedTimeVisible";
		private const string XML_RESULTLIST_COLUMN_SIZE_VISIBLE			= "ColumnSizeVisible";
		private const string XML_RESULTLIST_COLUMN_SUBJECT_VISIBLE		= "ColumnSubjectVisible";
		private const string XML_RESULTLIST_COLUMN_SENDER_VISIBLE		= "ColumnSenderVisible";
		private const string XML_RESULTLIST_COLUMN_RELEVANCE_VISIBLE	= "ColumnRelevanceVisible";

		private const string XML_RESULTLIST_COLUMN_DISPLAYNAME_WIDTH	= "ColumnDisplayNameWidth";
		private const string XML_RESULTLIST_COLUMN_DISPLAYFOLDER_WIDTH	= "ColumnDisplayFolderWidth";
		private const string XML_RESULTLIST_COLUMN_EXTENSION_WIDTH		= "ColumnExtensionWidth";
		private const string XML_RESULTLIST_COLUMN_FULLNAME_WIDTH		= "ColumnFullNameWidth";
		/// <summary>
		/// This key spells FileName with a capital N, while the matching visibility key spells
		/// Filename. Each must be kept exactly as written so existing files keep matching.
		/// </summary>
		private const string XML_RESULTLIST_COLUMN_FILENAME_WIDTH		= "ColumnFileNameWidth";
		private const string XML_RESULTLIST_COLUMN_FOLDER_WIDTH			= "ColumnFolderWidth";
		private const string XML_RESULTLIST_COLUMN_RECEIVEDTIME_WIDTH	= "ColumnReceivedTimeWidth";
		private const string XML_RESULTLIST_COLUMN_MODIFIEDTIME_WIDTH	= "ColumnModifiedTimeWidth";
		private const string XML_RESULTLIST_COLUMN_SIZE_WIDTH			= "ColumnSizeWidth";
		private const string XML_RESULTLIST_COLUMN_SUBJECT_WIDTH		= "ColumnSubjectWidth";
		private const string XML_RESULTLIST_COLUMN_SENDER_WIDTH			= "ColumnSenderWidth";
		private const string XML_RESULTLIST_COLUMN_RELEVANCE_WIDTH		= "ColumnRelevanceWidth";

		/// <summary>
		/// The hot text keys also live in the ResultList section, next to the column entries.
		/// </summary>
		private const string XML_RESULTLIST_SHOW_HOTTEXT = "ShowHotText";
		private const string XML_RESULTLIST_HOTTEXT_SIZE = "HottextSize";
		private const string XML_RESULTLIST_HOTTEXT_LINES = "HottextLines";

		/// <summary>
		/// Panel collapse keys. They are stored in the ContextPanel section of both the settings
		/// file and query files.
		/// </summary>
		private const string XML_CONTEXTPANEL_KB_PANEL_COLLAPSED	= "KnowledgebasePanelCollapsed";
		private const string XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED = "RelevantWordsPanelCollapsed";
		private const string XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED = "SearchOptionsPanelCollapsed";
		private const string XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED	= "FilterPanelCollapsed";
		private const string XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED	= "ContextActionsPanelCollapsed";
		private const string XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED = "ChartPanelCollapsed";
		
		/// <summary>
		/// Viewer keys. They appear only in the settings file.
		/// </summary>
		private const string XML_VIEWER_HIGHLIGHTS_MODE = "HighlightsMode";
		private const string XML_VIEWER_USE_ADOBE = "UseAdobe";
		private const string XML_VIEWER_HIGHLIGHT_COLORS = "HighlightColors";

		/// <summary>
		/// Report keys. They appear only in the settings file.
		/// </summary>
		private const string XML_REPORT_USE_ALL_HOTSPOTS = "UseAllHotSpots";
		private const string XML_REPORT_SHOW_HOTSPOT_RELEVANCE = "ShowHotSpotRelevance";
		private const string XML_REPORT_SHOW_FOLDERNAMES = "ShowFoldernames";
		private const string XML_REPORT_HOTSPOT_SIZE = "HotSpotSize";

		/// <summary>
		/// Collapse states of the filter sub-panels. They are stored in the Filter section of both
		/// the settings file and query files.
		/// </summary>
		private const string XML_FILTER_BINARYSIZE_PANEL_COLLAPSED = "BinarySizePanelCollapsed";
		private const string XML_FILTER_FILENAME_PANEL_COLLAPSED = "FilenamePanelCollapsed";
		private const string XML_FILTER_FILETYPE_PANEL_COLLAPSED = "FiletypePanelCollapsed";
		private const string XML_FILTER_FOLDERNAME_PANEL_COLLAPSED = "FoldernamePanelCollapsed";
		private const string XML_FILTER_MODIFYDATE_PANEL_COLLAPSED = "ModifydatePanelCollapsed";
		private const string XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED = "ReceivedatePanelCollapsed";
		private const string XML_FILTER_SENDER_PANEL_COLLAPSED = "SenderPanelCollapsed";
		private const string XML_FILTER_SUBJECT_PANEL_COLLAPSED = "SubjectPanelPanelCollapsed";

		/// <summary>
		/// Filter value keys. The date entries hold the integer produced by CTime.ConvertToTime_T.
		/// The span entries hold enum names.
		/// </summary>
		private const string XML_FILTER_BINARYSIZE = "BinarySize";
		private const string XML_FILTER_BINARYSIZESPAN = "BinarySizeSpan";
		private const string XML_FILTER_FILENAME = "Filename";
		private const string XML_FILTER_FOLDERNAME = "Foldername";
		private const string XML_FILTER_MODIFYDATE_FROM = "ModifydateFrom";
		private const string XML_FILTER_MODIFYDATE_TO = "ModifydateTo";
		private const string XML_FILTER_MODIFYDATE_SPAN = "ModifydateSpan";
		private const string XML_FILTER_RECEIVEDATE_FROM = "ReceivedateFrom";
		private const string XML_FILTER_RECEIVEDATE_TO = "ReceivedateTo";
		private const string XML_FILTER_RECEIVEDATE_SPAN = "ReceivedateSpan";
		private const string XML_FILTER_SENDER = "Sender";
		private const string XML_FILTER_SUBJECT = "Subject";
		private const string XML_FILTER_SELECTEDFILETYPES = "SelectedFileTypes";

		/// <summary>
		/// Visibility of query toolbar items. These are kept in the QueryToolbar section of the
		/// settings file, not in query files.
		/// </summary>
		private const string XML_QUERY_TOOLBAR_ITEM_OPENQUERY_VISIBLE	= "QueryToolbarItemOpenQuery";
		private const string XML_QUERY_TOOLBAR_ITEM_SAVEQUERY_VISIBLE	= "QueryToolbarItemSaveQuery";
		private const string XML_QUERY_TOOLBAR_ITEM_SAVEASQUERY_VISIBLE	= "QueryToolbarItemSaveAsQuery";

		/// <summary>
		/// Visibility of result list toolbar items. These are stored in the ResultlistToolbar
		/// section of the settings file only.
		/// </summary>
		private const string XML_RESULTLIST_ITEM_STARTAPPLICATION_VISIBLE			= "ResultlistToolbarItemStartApplication";
		private const string XML_RESULTLIST_ITEM_SENDVIAMAIL_VISIBLE		= "ResultlistToolbarItemSendViaMail";
		private const string XML_RESULTLIST_ITEM_PRINT_VISIBLE			= "ResultlistToolbarItemPrint";
		private const string XML_RESULTLIST_ITEM_SAVETOFOLDER_VISIBLE	= "ResultlistToolbarSaveToFolder";
		private const string XML_RESULTLIST_ITEM_SAVEMAILTOFOLDER_VISIBLE =	"ResultlistToolbarSaveMailToFolder";
		private const string XML_RESULTLIST_ITEM_OPENMAIL_VISIBLE        =	"ResultlistToolbarOpenMail";
		private const string XML_RESULTLIST_ITEM_OPENFOLDER_VISIBLE		= "ResultlistToolbarOpenFolder";
		private const string XML_RESULTLIST_ITEM_OPENARCHIVE_VISIBLE	= "ResultlistToolbarOpenArchive";
		private const string XML_RESULTLIST_ITEM_SAVEARCHIVETOFOLDER_VISIBLE = "ResultlistToolbarSaveArchiveToFolder";
		private const string XML_RESULTLIST_ITEM_SENDARCHIVEVIAMAIL_VISIBLE = "ResultlistToolbarSendArchiveViaMail";
		private const string XML_RESULTLIST_ITEM_PROPERTIES_VISIBLE		= "ResultlistToolbarProperties";
		#endregion

		#region default settings constants

		// default settings constants
		private const bool	MISC_DEFAULT_SETTINGS_IMMEDIATESEARCH = false;

		/// <summary>
		/// Starting SelectedKnowledgebase set by init. When a query file leaves the entry null,
		/// loadQueryFromFile keeps the current selection instead of returning to this value.
		/// </summary>
		private const string SEARCH_DEFAULT_KNOWLEDGEBASE = "default";
		/// <summary>
		/// Starting search mode set by init. loadQueryFromFile falls back to SearchMode.Phrase
		/// written out directly, which is the same value.
		/// </summary>
		private const SearchMode SEARCH_DEFAULT_SETTINGS_ACCESSMODE = SearchMode.Phrase;
		private const bool SEARCH_DEFAULT_SETTINGS_INRESULTS = false;
		/// <summary>
		/// MaxResults 50 and MinRelevance 20 serve both as init's starting values and as the
		/// fallback when a query file leaves these entries null.
		/// </summary>
		private const int SEARCH_DEFAULT_SETTINGS_MAXRESULTS = 50;
		private const int SEARCH_DEFAULT_SETTINGS_MINRELEVANCE = 20;
		private const bool SEARCH_DEFAULT_SETTINGS_REBUILD = false;
		/// <summary>
		/// An empty text used only as the query-file fallback. init starts SearchText from the
		/// IDS_ENTERTEXT resource instead, so a fresh instance and a query without the entry end up
		/// with different texts.
		/// </summary>
		private const string SEARCH_DEFAULT_SEARCHTEXT = "";

		/// <summary>
		/// Filter defaults: no size and an Unknown span, and empty name, folder, sender and subject
		/// texts. Both init and the query fallbacks use them.
		/// </summary>
		private const int FILTER_DEFAULT_SETTINGS_BINARYSIZE = 0;
		private const CYRANIA.Controls.AttributesControl.SizeOptions FILTER_DEFAULT_SETTINGS_BINARYSIZESPAN = CYRANIA.Controls.AttributesControl.SizeOptions.Unknown;
		private const string FILTER_DEFAULT_SETTINGS_FILENAME = "";
		private const string FILTER_DEFAULT_SETTINGS_FOLDERNAME = "";
		/// <summary>
		/// Dates cannot be const, so these are instance fields set to DateTime.Now. Field
		/// initializers run before the constructor body, so the value is the moment this object was
		/// constructed. A query loaded later without date entries falls back to that construction
		/// time, after a round trip through a CTime integer.
		/// </summary>
		private DateTime FILTER_DEFAULT_SETTINGS_MODIFYDATEFROM = DateTime.Now;
		private DateTime FILTER_DEFAULT_SETTINGS_MODIFYDATETO = DateTime.Now;
		private const CYRANIA.Controls.AttributesControl.DateOptions FILTER_DEFAULT_SETTINGS_MODIFYDATESPAN = CYRANIA.Controls.AttributesControl.DateOptions.Unknown;
		private const CYRANIA.Controls.AttributesControl.DateOptions FILTER_DEFAULT_SETTINGS_RECEIVEDATESPAN = CYRANIA.Controls.AttributesControl.DateOptions.Unknown;
		private DateTime FILTER_DEFAULT_SETTINGS_RECEIVEDATEFROM = DateTime.Now;
		private DateTime FILTER_DEFAULT_SETTINGS_RECEIVEDATETO = DateTime.Now;
		private const string FILTER_DEFAULT_SETTINGS_SENDER	= "";
		private const string FILTER_DEFAULT_SETTINGS_SUBJECT	= "";
		/// <summary>
		/// An instance field holding a StringCollection that starts empty. It is the default
		/// file-type list that init assigns, and the list assembled as the query fallback for
		/// SelectedFileTypes.
		/// </summary>
		private StringCollection FILTER_DEFAULT_SETTINGS_SELECTEDFILETYPES = new StringCollection();

		/// <summary>
		/// By default the knowledgebase, relevant words and chart panels are expanded, and the
		/// search options, filter and context action panels are collapsed. CONTEXTPANELCOLLAPSED is
		/// the default for ContextActionsPanelCollapsed.
		/// </summary>
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_KBPANELCOLLAPSED = false;
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_RELEVANTWORDSPANELCOLLAPSED = false;
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_SEARCHOPTIONSPANELCOLLAPSED = true;
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_FILTERPANELCOLLAPSED = true;
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_CONTEXTPANELCOLLAPSED = true;
		private const bool	CONTEXTPANEL_DEFAULT_SETTINGS_CHARTPANELCOLLAPSED = false;

		/// <summary>
		/// Every filter sub-panel starts collapsed. init and the query fallbacks read the same
		/// constants, so a fresh instance and a query without these entries agree.
		/// </summary>
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_BINARYSIZEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILENAMEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILETYPEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_FOLDERNAMEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_MODIFYDATEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_RECEIVEDATEPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_SENDERPANELCOLLAPSED = true;
		private const bool	ATTRIBUTESPANEL_DEFAULT_SETTINGS_SUBJECTPANELPANELCOLLAPSED = true;

		/// <summary>
		/// A single shared value for every toolbar item. There is no per-item default, so all query
		/// and result list toolbar items start visible.
		/// </summary>
		private const bool TOOLBAR_ITEMS_VISIBLE = true;

		#endregion

		#region privates

		/// <summary>
		/// Receives warnings and info messages from the load paths. Only the two-argument
		/// constructor sets it, so with the parameterless constructor it stays null.
		/// </summary>
		private Logging log;
		/// <summary>
		/// The Config that mirrors the settings file. It stays null until createSettingsObject runs
		/// from loadSettingsFromFile. saveSettingsToFile writes into it without creating it, so a
		/// save needs a load first.
		/// </summary>
		private Config settingsFile;
		/// <summary>
		/// Path of the settings file. Besides being handed to Config, it is checked with
		/// File.Exists to decide between writing the current values out and reading the file.
		/// </summary>
		private string settingsFilename;

		/// <summary>
		/// Looks up localized strings from the PE.EldaZo.Strings resources in this assembly. init
		/// uses it for the starting SearchText.
		/// </summary>
		private ResourceManager rm;

		#endregion

		#region public data members

		// misc section
		public bool FullWindowMode;
        public string SelectedKnowledgebase; 	// knowledgebase
		public StringCollection Knowledgebases;	// no persistency

		// search section
		public bool Rebuild;						// search
		public StringCollection RelevantWords;	// no persistency
		public int MinRelevance;					// search
		public int MaxResults;						// search
		/// <summary>
		/// InResults is written to neither file. It keeps init's default, false, until changed in
		/// memory.
		/// </summary>
		public bool InResults;					// search
		/// <summary>
		/// Stored in the Misc section by name and parsed back with Enum.Parse. init starts it at
		/// ConvertNow.
		/// </summary>
		public ConversionSelectDialog.ConversionMode ConversionMode;
		/// <summary>
		/// Named AccessMode in code but stored under the SearchMode key in both file kinds.
		/// </summary>
		public SearchMode AccessMode;				// search
        /// <summary>
        /// Present in both files. A settings load falls back to the current text, while a query
        /// load falls back to an empty string.
        /// </summary>
        public string SearchText;					// search

		// layout section
		public bool KbPanelCollapsed;
		public bool RelevantWordsPanelCollapsed;
		public bool SearchOptionsPanelCollapsed;
		public bool FilterPanelCollapsed;
		public bool ContextActionsPanelCollapsed;
		public bool ChartPanelCollapsed;

		/// <summary>
		/// Stored in the Layout section together with the window rectangle and splitters. init
		/// starts it false.
		/// </summary>
		public bool AdvancedMode;

		/// <summary>
		/// Column visibility flags. createSettingsObject, loadSettingsFromFile and
		/// saveSettingsToFile handle them in the same order as the width fields that follow.
		/// </summary>
		public bool ColumnDisplayNameVisible;
		public bool ColumnDisplayFolderVisible;
		public bool ColumnExtensionVisible;
		public bool ColumnFullNameVisible;
		public bool ColumnFilenameVisible;
		public bool ColumnFolderVisible;
		public bool ColumnReceivedTimeVisible;
		public bool ColumnModifiedTimeVisible;
		public bool ColumnSizeVisible;
		public bool ColumnSubjectVisible;
		public bool ColumnSenderVisible;
		public bool ColumnRelevanceVisible;

		/// <summary>
		/// Column widths, set in init and stored in the ResultList section right after the
		/// visibility flags.
		/// </summary>
		public int ColumnDisplayNameWidth;
		public int ColumnDisplayFolderWidth;
		public int ColumnExtensionWidth;
		public int ColumnFullNameWidth;
		public int ColumnFileNameWidth;
		public int ColumnFolderWidth;
		public int ColumnReceivedTimeWidth;
		public int ColumnModifiedTimeWidth;
		public int ColumnSizeWidth;
		public int ColumnSubjectWidth;
		public int ColumnSenderWidth;
		public int ColumnRelevanceWidth;
		/// <summary>
		/// Hot text settings. They default to hidden, a size of 400 and 2 lines.
		/// </summary>
		public bool ShowHotText;
		public int HottextSize;
		public int HottextLines;
		/// <summary>
		/// The window is stored as its left, top, right and bottom edges rather than as a size.
		/// init derives all four from the primary screen.
		/// </summary>
		public int WindowPosLeft;					
		public int WindowPosTop;					
		public int WindowPosRight;					
		public int WindowPosBottom;	
		/// <summary>
		/// Kept as plain integers. This class only stores and restores them and reads no meaning
		/// from them.
		/// </summary>
		public int WindowFlags;
		public int WindowShowCmd;
		/// <summary>
		/// Splitter positions. init starts them at 280 and 270.
		/// </summary>
		public int VerticalSplitter;
		public int HorizontalSplitter;
		public bool QueryToolbarVisible;
		public bool ResultlistToolbarVisible;

		// misc section
		public string RecentSaveFolder;
		/// <summary>
		/// Both recent folders start at the user's Documents folder. The three recent query file
		/// slots start empty, and no method here reorders or shifts them.
		/// </summary>
		public string RecentQueryFolder;
		public string RecentQueryFile1;
		public string RecentQueryFile2;
		public string RecentQueryFile3;
		public bool ShowSplashScreen;
		public bool UseTrayIcon;
		/// <summary>
		/// Carried only by query files. A settings load never changes it.
		/// </summary>
		public bool ImmediateSearch;
		/// <summary>
		/// init does not assign this field, so it starts false as a bool field default until a
		/// settings load reads it.
		/// </summary>
		public bool TraceMode;

		// viewer section
		public HighlightMode HighlightsMode;
		public bool UseAdobe;
		/// <summary>
		/// Kept as one string that is written and read back unchanged, with no parsing in this
		/// class.
		/// </summary>
		public string HighlightColors;

		// report section
		public bool UseAllHotSpots;
		public bool ShowHotSpotRelevance;
		public bool ShowFoldernames;
		/// <summary>
		/// Defaults to 100 in init. It is stored in the Report section next to the three report
		/// flags.
		/// </summary>
		public int HotSpotSize;

		// filter section
		public bool BinarySizePanelCollapsed;
		public bool FilenamePanelCollapsed;
		public bool FiletypePanelCollapsed;
		public bool FoldernamePanelCollapsed;
		public bool ModifydatePanelCollapsed;
		public bool ReceivedatePanelCollapsed;
		public bool SenderPanelCollapsed;
		public bool SubjectPanelPanelCollapsed;
		/// <summary>
		/// A long, so the load paths parse it with Convert.ToInt64, not ToInt32.
		/// </summary>
		public long BinarySize;
		public CYRANIA.Controls.AttributesControl.SizeOptions BinarySizeSpan;
		public string Filename;
		public string Foldername;
		/// <summary>
		/// Dates are held as DateTime in memory but written as CTime integers in both file kinds.
		/// </summary>
		public DateTime ModifydateFrom;
		public DateTime ModifydateTo;
		public CYRANIA.Controls.AttributesControl.DateOptions ModifydateSpan;
		public DateTime ReceivedateFrom;
		public DateTime ReceivedateTo;
		public CYRANIA.Controls.AttributesControl.DateOptions ReceivedateSpan;
		public string Sender;
		public string Subject;
		/// <summary>
		/// Stored as one comma-joined string through assembleSelectedFileTypesString and read back
		/// through disassembleSelectedFileTypesString.
		/// </summary>
		public StringCollection SelectedFileTypes;

		// query toolbar section
		public bool QueryToolbarItemOpenQueryVisible;
		public bool QueryToolbarItemSaveQueryVisible;
		public bool QueryToolbarItemSaveQueryAsVisible;

		// resultlist toolbar section
		public bool ResultlistToolbarItemStartApplicationVisible;
		public bool ResultlistToolbarItemSendViaMailVisible;
		public bool ResultlistToolbarItemPrintVisible;
		public bool ResultlistToolbarItemSaveToFolderVisible;
		public bool ResultlistToolbarItemSaveMailToFolderVisible;
		public bool ResultlistToolbarItemOpenMailVisible;
		public bool ResultlistToolbarItemOpenFolderVisible;
		public bool ResultlistToolbarItemOpenArchiveVisible;
		public bool ResultlistToolbarItemSaveArchiveToFolderVisible;
		public bool ResultlistToolbarItemSendArchiveViaMailVisible;
		public bool ResultlistToolbarItemPropertiesVisible;

		#endregion

		#region construction

		/// <summary>
		/// Stores the file path and logger before init. init reads neither of them, so construction
		/// only sets starting values. Nothing touches the file until LoadSettingsFromFile is
		/// called.
		/// </summary>
		public Settings(string settingsFilename, Logging log)
		{
			this.settingsFilename = settingsFilename;
			this.log = log;
			init();
		}

		/// <summary>
		/// Sets only the starting values. settingsFilename and log stay null, because nothing in
		/// this constructor assigns them.
		/// </summary>
		public Settings()
		{
			init();
		}

		/// <summary>
		/// Sets every field to its starting value. Loading later overwrites only the fields whose
		/// entries are read successfully, so these values remain wherever a file has no entry or
		/// the read stops early.
		/// </summary>
		private void init()
		{
			// Created first because SearchText below takes its starting text from these resources.
			rm = new ResourceManager("PE.EldaZo.Strings", GetType().Assembly);

			// misc defaults
			SelectedKnowledgebase						= SEARCH_DEFAULT_KNOWLEDGEBASE;
			// Uses the localized IDS_ENTERTEXT string rather than SEARCH_DEFAULT_SEARCHTEXT. A
			// fresh instance therefore starts with that text, while a query without the entry
			// yields an empty string.
			SearchText									= rm.GetString("IDS_ENTERTEXT");
			Knowledgebases								= new StringCollection();
			FullWindowMode								= false; 
			// Both recent folders come from Environment.GetFolderPath for the Documents folder of
			// the current user.
			RecentSaveFolder							= Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			RecentQueryFolder							= Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			RecentQueryFile1							= string.Empty;
			RecentQueryFile2							= string.Empty;
			RecentQueryFile3							= string.Empty;

			ImmediateSearch								= MISC_DEFAULT_SETTINGS_IMMEDIATESEARCH;
			ConversionMode								= ConversionSelectDialog.ConversionMode.ConvertNow;
            ShowSplashScreen							= true;
            UseTrayIcon									= false;

			// The chained assignments give every listed column the same value. DisplayName,
			// Extension, ModifiedTime, Size and Relevance start shown, and the other seven columns
			// start hidden.
			ColumnFullNameVisible = ColumnFilenameVisible = ColumnFolderVisible 
				= ColumnSenderVisible = ColumnSubjectVisible = ColumnReceivedTimeVisible
				= ColumnDisplayFolderVisible = false;
            ColumnDisplayNameVisible = ColumnExtensionVisible = ColumnModifiedTimeVisible
				= ColumnSizeVisible = ColumnRelevanceVisible = true;

			// Starting column widths, one per column, in the same units the list control uses for
			// its widths.
			ColumnDisplayNameWidth = 300; 
			ColumnDisplayFolderWidth = 150;
			ColumnExtensionWidth = 70; 
			ColumnFullNameWidth = 100;
			ColumnFileNameWidth = 200; 
			ColumnFolderWidth = 200;
			ColumnReceivedTimeWidth = 120; 
			ColumnModifiedTimeWidth = 120; 
			ColumnSizeWidth = 100; 
			ColumnSubjectWidth = 200; 
			ColumnSenderWidth = 150;
			ColumnRelevanceWidth = 100;
			ShowHotText									= false;
			HottextSize									= 400;
			HottextLines								= 2;

			AdvancedMode								= false;

			// The default window is sized from the primary screen's full bounds, not its working
			// area.
			int nScreenWidth = Screen.PrimaryScreen.Bounds.Width;
			int nScreenHeight = Screen.PrimaryScreen.Bounds.Height;

			// One twentieth of each screen dimension becomes the margin on every side, so the
			// default window is centred and covers 90% of the width and height. For example, 1920
			// by 1080 gives deltaX 96 and deltaY 54. That yields left 96, top 54, right 1824 and
			// bottom 1026.
			int deltaX = nScreenWidth/20;
			int deltaY = nScreenHeight/20;

			WindowPosLeft								= deltaX;
			WindowPosTop								= deltaY;
			WindowPosRight								= nScreenWidth-deltaX;
			WindowPosBottom								= nScreenHeight-deltaY;
			WindowFlags									= 1;
			WindowShowCmd								= 9;
			VerticalSplitter							= 280;
			HorizontalSplitter							= 270;
            QueryToolbarVisible							= true;
            ResultlistToolbarVisible					= true;

			// search defaults
			KbPanelCollapsed							= CONTEXTPANEL_DEFAULT_SETTINGS_KBPANELCOLLAPSED;
			RelevantWordsPanelCollapsed					= CONTEXTPANEL_DEFAULT_SETTINGS_RELEVANTWORDSPANELCOLLAPSED;
			SearchOptionsPanelCollapsed					= CONTEXTPANEL_DEFAULT_SETTINGS_SEARCHOPTIONSPANELCOLLAPSED;
			FilterPanelCollapsed						= CONTEXTPANEL_DEFAULT_SETTINGS_FILTERPANELCOLLAPSED;
			ContextActionsPanelCollapsed				= CONTEXTPANEL_DEFAULT_SETTINGS_CONTEXTPANELCOLLAPSED;
			ChartPanelCollapsed							= CONTEXTPANEL_DEFAULT_SETTINGS_CHARTPANELCOLLAPSED;
			// The search values also come from the SEARCH_DEFAULT constants, which the query
			// loader reuses as its fallbacks.
			AccessMode									= SEARCH_DEFAULT_SETTINGS_ACCESSMODE;
			InResults									= SEARCH_DEFAULT_SETTINGS_INRESULTS;
			MaxResults									= SEARCH_DEFAULT_SETTINGS_MAXRESULTS;
			MinRelevance								= SEARCH_DEFAULT_SETTINGS_MINRELEVANCE;
			Rebuild										= SEARCH_DEFAULT_SETTINGS_REBUILD;

			// viewer defaults
			HighlightsMode = HighlightMode.TextMarks;
			UseAdobe = false;
			HighlightColors = "11,0,1;10,0,1;10,0,1;10,0,0;7,0,0;";

			// report defaults
			UseAllHotSpots = false;
			ShowHotSpotRelevance = false;
			ShowFoldernames = false;
			HotSpotSize = 100;
        
			// filter section
			BinarySizePanelCollapsed					= ATTRIBUTESPANEL_DEFAULT_SETTINGS_BINARYSIZEPANELCOLLAPSED;
			FilenamePanelCollapsed						= ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILENAMEPANELCOLLAPSED;
			FiletypePanelCollapsed						= ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILETYPEPANELCOLLAPSED;
			FoldernamePanelCollapsed					= ATTRIBUTESPANEL_DEFAULT_SETTINGS_FOLDERNAMEPANELCOLLAPSED;
			ModifydatePanelCollapsed					= ATTRIBUTESPANEL_DEFAULT_SETTINGS_MODIFYDATEPANELCOLLAPSED;
			ReceivedatePanelCollapsed					= ATTRIBUTESPANEL_DEFAULT_SETTINGS_RECEIVEDATEPANELCOLLAPSED;
			SenderPanelCollapsed						= ATTRIBUTESPANEL_DEFAULT_SETTINGS_SENDERPANELCOLLAPSED;
			SubjectPanelPanelCollapsed					= ATTRIBUTESPANEL_DEFAULT_SETTINGS_SUBJECTPANELPANELCOLLAPSED;
			BinarySize									= FILTER_DEFAULT_SETTINGS_BINARYSIZE;
			BinarySizeSpan								= FILTER_DEFAULT_SETTINGS_BINARYSIZESPAN;
			Filename									= FILTER_DEFAULT_SETTINGS_FILENAME;
			Foldername									= FILTER_DEFAULT_SETTINGS_FOLDERNAME;
			// The dates take the construction-time DateTime.Now held in the default fields.
			ModifydateFrom								= FILTER_DEFAULT_SETTINGS_MODIFYDATEFROM; 
			ModifydateTo								= FILTER_DEFAULT_SETTINGS_MODIFYDATETO;
			ModifydateSpan								= FILTER_DEFAULT_SETTINGS_MODIFYDATESPAN;
			ReceivedateFrom								= FILTER_DEFAULT_SETTINGS_RECEIVEDATEFROM;
			ReceivedateTo								= FILTER_DEFAULT_SETTINGS_MODIFYDATETO;
			ReceivedateSpan								= FILTER_DEFAULT_SETTINGS_RECEIVEDATESPAN;
			Sender										= FILTER_DEFAULT_SETTINGS_SENDER;
			Subject										= FILTER_DEFAULT_SETTINGS_SUBJECT;
			SelectedFileTypes							= FILTER_DEFAULT_SETTINGS_SELECTEDFILETYPES;
            
			// query toolbar default settings
			QueryToolbarItemOpenQueryVisible			= TOOLBAR_ITEMS_VISIBLE;
			QueryToolbarItemSaveQueryVisible			= TOOLBAR_ITEMS_VISIBLE;
			QueryToolbarItemSaveQueryAsVisible			= TOOLBAR_ITEMS_VISIBLE;

			// resultlist toolbar default settings
			ResultlistToolbarItemStartApplicationVisible			= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemSendViaMailVisible			= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemPrintVisible				= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemSaveToFolderVisible		= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemSaveMailToFolderVisible	= TOOLBAR_ITEMS_VISIBLE;
            ResultlistToolbarItemOpenMailVisible            = TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemOpenFolderVisible			= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemOpenArchiveVisible			= TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemSaveArchiveToFolderVisible = TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemSendArchiveViaMailVisible  = TOOLBAR_ITEMS_VISIBLE;
			ResultlistToolbarItemPropertiesVisible			= TOOLBAR_ITEMS_VISIBLE;
		}

		#endregion

		#region settings methods

		/// <summary>
		/// Builds a new Config for settingsFilename under the Settings root. It adds the ten
		/// sections with one entry per persisted field, each holding the field's current value as a
		/// string. This Config then serves as the template that Load fills from the file and as the
		/// object saveSettingsToFile writes into by name. Calling it again replaces the previous
		/// Config and captures the fields as they are at that moment.
		/// </summary>
		private void createSettingsObject() 
		{
			settingsFile								= new Config(settingsFilename, SETTINGS_ROOT_TAG);

			// Each section must be added before any entry is added to it, because
			// addSettingsObjectEntry looks the section up by name.
			settingsFile.Sections.Add(XML_MISC);
			addSettingsObjectEntry(XML_MISC,			XML_MISC_RECENT_SAVEFOLDER, RecentSaveFolder);
            addSettingsObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFOLDER, RecentQueryFolder);
            addSettingsObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE1, RecentQueryFile1);
            addSettingsObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE2, RecentQueryFile2);
            addSettingsObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE3, RecentQueryFile3);
            // Enums and bools go through ToString, which gives their names. Those are the forms
            // Enum.Parse and Convert.ToBoolean accept when reading back.
            addSettingsObjectEntry(XML_MISC, XML_MISC_CONVERSIONMODE, ConversionMode.ToString());
            addSettingsObjectEntry(XML_MISC, XML_MISC_TRACEMODE, TraceMode.ToString());
            addSettingsObjectEntry(XML_MISC, XML_MISC_SHOW_SPLASHSCREEN, ShowSplashScreen.ToString());
            addSettingsObjectEntry(XML_MISC, XML_MISC_USE_TRAYICON, UseTrayIcon.ToString());

            settingsFile.Sections.Add(XML_SEARCH);
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_MAXRESULTS, MaxResults.ToString());
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_MINRELEVANCE, MinRelevance.ToString());
            // Written here as the enum's number. saveSettingsToFile later overwrites the entry
            // with the name. Enum.Parse at load accepts both, so either form in the file reads
            // back.
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_MODE, Convert.ToInt32(AccessMode).ToString());
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_REBUILD, Rebuild.ToString());
            // Strings are stored without conversion.
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE, SelectedKnowledgebase);
            addSettingsObjectEntry(XML_SEARCH, XML_SEARCH_SEARCHTEXT, SearchText);

            // Layout entries: the mode flag, the four window edges, the two window integers, the
            // splitters and the two toolbar visibility flags.
            settingsFile.Sections.Add(XML_LAYOUT);
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_ADVANCEDMODE, AdvancedMode.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSX, WindowPosLeft.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSY, WindowPosTop.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_RIGHT, WindowPosRight.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_BOTTOM, WindowPosBottom.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_FLAGS, WindowFlags.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_SHOWCMD, WindowShowCmd.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_VERTICAL_SPLITTER, VerticalSplitter.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_HORIZONTAL_SPLITTER, HorizontalSplitter.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_QUERY_TOOLBAR_VISIBLE, QueryToolbarVisible.ToString());
            addSettingsObjectEntry(XML_LAYOUT, XML_LAYOUT_RESULTLIST_TOOLBAR_VISIBLE, ResultlistToolbarVisible.ToString());

            // The ResultList section holds the column flags, the widths and the hot text entries.
            settingsFile.Sections.Add(XML_RESULTLIST);
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_VISIBLE, ColumnDisplayNameVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_VISIBLE, ColumnDisplayFolderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_VISIBLE, ColumnExtensionVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_VISIBLE, ColumnFullNameVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_VISIBLE, ColumnFilenameVisible.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_VISIBLE, ColumnFolderVisible.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_VISIBLE, ColumnReceivedTimeVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_VISIBLE, ColumnModifiedTimeVisible.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_VISIBLE, ColumnSizeVisible.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_VISIBLE, ColumnSubjectVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_VISIBLE, ColumnSenderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_VISIBLE, ColumnRelevanceVisible.ToString());

            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_WIDTH, ColumnDisplayNameWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_WIDTH, ColumnDisplayFolderWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_WIDTH, ColumnExtensionWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_WIDTH, ColumnFullNameWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_WIDTH, ColumnFileNameWidth.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_WIDTH, ColumnFolderWidth.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_WIDTH, ColumnReceivedTimeWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_WIDTH, ColumnModifiedTimeWidth.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_WIDTH, ColumnSizeWidth.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_WIDTH, ColumnSubjectWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_WIDTH, ColumnSenderWidth.ToString());
            addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_WIDTH, ColumnRelevanceWidth.ToString());

			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_SHOW_HOTTEXT, ShowHotText.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_SIZE, HottextSize.ToString());
			addSettingsObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_LINES, HottextLines.ToString());

            // The context panel entries are added in a different order from the query file's.
            // Entries are found by name, so the order does not affect reading.
            settingsFile.Sections.Add(XML_CONTEXTPANEL);
            addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED, ContextActionsPanelCollapsed.ToString());
            addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED, FilterPanelCollapsed.ToString());
            addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED, KbPanelCollapsed.ToString());
            addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED, RelevantWordsPanelCollapsed.ToString());
            addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED, SearchOptionsPanelCollapsed.ToString());
			addSettingsObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED, ChartPanelCollapsed.ToString());

			// Viewer and report sections. Query files carry neither of them.
			settingsFile.Sections.Add(XML_VIEWER);
			addSettingsObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHTS_MODE, HighlightsMode.ToString());
			addSettingsObjectEntry(XML_VIEWER, XML_VIEWER_USE_ADOBE, UseAdobe.ToString());
			addSettingsObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHT_COLORS, HighlightColors);

			settingsFile.Sections.Add(XML_REPORT);
			addSettingsObjectEntry(XML_REPORT, XML_REPORT_USE_ALL_HOTSPOTS, UseAllHotSpots.ToString());
			addSettingsObjectEntry(XML_REPORT, XML_REPORT_SHOW_HOTSPOT_RELEVANCE, ShowHotSpotRelevance.ToString());
			addSettingsObjectEntry(XML_REPORT, XML_REPORT_HOTSPOT_SIZE, HotSpotSize.ToString());
			addSettingsObjectEntry(XML_REPORT, XML_REPORT_SHOW_FOLDERNAMES, ShowFoldernames.ToString());

			// The Filter section holds the collapse states first and then the filter values.
			settingsFile.Sections.Add(XML_FILTER);
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED, BinarySizePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED, FilenamePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED, FiletypePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED, FoldernamePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED, ModifydatePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED, ReceivedatePanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED, SenderPanelCollapsed.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED, SubjectPanelPanelCollapsed.ToString());

			addSettingsObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE, BinarySize.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZESPAN, BinarySizeSpan.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_FILENAME, Filename.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME, Foldername.ToString());
			// Each date is stored as the integer from CTime.ConvertToTime_T. The load paths read
			// it back through Convert.ToInt64 and CTime.ConvertFromTime_T.
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_FROM, CTime.ConvertToTime_T(ModifydateFrom).ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_TO, CTime.ConvertToTime_T(ModifydateTo).ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_SPAN, ModifydateSpan.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_FROM, CTime.ConvertToTime_T(ReceivedateFrom).ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_TO, CTime.ConvertToTime_T(ReceivedateTo).ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN, ReceivedateSpan.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_SENDER, Sender.ToString());
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_SUBJECT, Subject.ToString());
			// The file types are joined into one value. For example, pdf and doc become pdf,doc,
			// and an empty collection becomes an empty string.
			addSettingsObjectEntry(XML_FILTER, XML_FILTER_SELECTEDFILETYPES, assembleSelectedFileTypesString(SelectedFileTypes));

            // The toolbar sections exist only in the settings file, and every item entry holds a
            // bool name.
            settingsFile.Sections.Add(XML_QUERY_TOOLBAR);
            addSettingsObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_OPENQUERY_VISIBLE, QueryToolbarItemOpenQueryVisible.ToString());
            addSettingsObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEQUERY_VISIBLE, QueryToolbarItemSaveQueryVisible.ToString());
            addSettingsObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEASQUERY_VISIBLE, QueryToolbarItemSaveQueryAsVisible.ToString());
		
			settingsFile.Sections.Add(XML_RESULTLIST_TOOLBAR);
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_STARTAPPLICATION_VISIBLE, ResultlistToolbarItemStartApplicationVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDVIAMAIL_VISIBLE, ResultlistToolbarItemSendViaMailVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PRINT_VISIBLE, ResultlistToolbarItemPrintVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveToFolderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEMAILTOFOLDER_VISIBLE, ResultlistToolbarItemSaveMailToFolderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENMAIL_VISIBLE, ResultlistToolbarItemOpenMailVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENFOLDER_VISIBLE, ResultlistToolbarItemOpenFolderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENARCHIVE_VISIBLE, ResultlistToolbarItemOpenArchiveVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEARCHIVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveArchiveToFolderVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDARCHIVEVIAMAIL_VISIBLE, ResultlistToolbarItemSendArchiveViaMailVisible.ToString());
            addSettingsObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PROPERTIES_VISIBLE, ResultlistToolbarItemPropertiesVisible.ToString());
		}

		/// <summary>
		/// Adds an entry to a section of settingsFile. The section must already have been added
		/// under exactly this name.
		/// </summary>
		private void addSettingsObjectEntry(string sectionName, string settingName, string settingValue)
		{
			settingsFile.Sections[sectionName].Settings.Add(settingName, settingValue);
		}

		/// <summary>
		/// Rebuilds the Config first so that every entry exists with the current field values, then
		/// either creates the file or reads it. Each field is read through loadSettingObjectEntry,
		/// using the field's own current value as the fallback, so a missing entry leaves that
		/// field unchanged. Parsing happens inline. A value that Convert or Enum.Parse rejects
		/// throws out of the whole block and ends the read at that field.
		/// </summary>
		private void loadSettingsFromFile() 
		{
			createSettingsObject();

			// When there is no file yet, the Config holding the current values, normally init's,
			// is saved. The next load then reads those same values back.
			if(! File.Exists(settingsFilename))
			{
				settingsFile.Save();
			}
			else
			{
				try 
				{
					// Fills the Config from the file. A failure here lands in the catch before any
					// field has changed.
					settingsFile.Load();

					// Strings are taken as read, with no conversion.
					RecentSaveFolder					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_SAVEFOLDER, RecentSaveFolder);
					RecentQueryFolder					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFOLDER, RecentQueryFolder);
					RecentQueryFolder					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFOLDER, RecentQueryFolder);
					RecentQueryFile1					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE1, RecentQueryFile1);
					RecentQueryFile2					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE2, RecentQueryFile2);
					RecentQueryFile3					= loadSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE3, RecentQueryFile3);
					// Enum.Parse matches either the stored name or a numeric string. A value that
					// matches neither throws and ends the load at this line, leaving the fields
					// after it unread.
					ConversionMode						= (ConversionSelectDialog.ConversionMode)Enum.Parse(typeof(ConversionSelectDialog.ConversionMode), loadSettingObjectEntry(XML_MISC, XML_MISC_CONVERSIONMODE, ConversionMode.ToString()));
					TraceMode							= Convert.ToBoolean(loadSettingObjectEntry(XML_MISC, XML_MISC_TRACEMODE, TraceMode.ToString()));        
					ShowSplashScreen					= Convert.ToBoolean(loadSettingObjectEntry(XML_MISC, XML_MISC_SHOW_SPLASHSCREEN, ShowSplashScreen.ToString()));        
					UseTrayIcon							= Convert.ToBoolean(loadSettingObjectEntry(XML_MISC, XML_MISC_USE_TRAYICON, UseTrayIcon.ToString()));        

					// A value that is not a valid number makes Convert.ToInt32 throw, which ends
					// the load here.
					MaxResults							= Convert.ToInt32(loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_MAXRESULTS, MaxResults.ToString()));
					MinRelevance						= Convert.ToInt32(loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_MINRELEVANCE, MinRelevance.ToString()));
					AccessMode							= (SearchMode)Enum.Parse(typeof(SearchMode), loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_MODE, AccessMode.ToString()));
					Rebuild								= Convert.ToBoolean(loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_REBUILD, Rebuild.ToString()));
					SelectedKnowledgebase				= loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE, SelectedKnowledgebase);
					SearchText							= loadSettingObjectEntry(XML_SEARCH, XML_SEARCH_SEARCHTEXT, SearchText);

					// The layout values are read in the same order as in createSettingsObject.
					// Because each field is assigned in turn, a failure partway leaves the earlier
					// layout fields updated.
					AdvancedMode						= Convert.ToBoolean(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_ADVANCEDMODE, AdvancedMode.ToString()));
					WindowPosLeft						= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSX, WindowPosLeft.ToString()));
					WindowPosTop						= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSY, WindowPosTop.ToString()));
					WindowPosRight						= Convert.ToInt32 (loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_RIGHT, WindowPosRight.ToString()));
					WindowPosBottom						= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_BOTTOM, WindowPosBottom.ToString()));
					WindowFlags							= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_FLAGS, WindowFlags.ToString()));
					WindowShowCmd						= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_SHOWCMD, WindowShowCmd.ToString()));
					VerticalSplitter					= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_VERTICAL_SPLITTER, VerticalSplitter.ToString()));
					HorizontalSplitter					= Convert.ToInt32(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_HORIZONTAL_SPLITTER, HorizontalSplitter.ToString()));
                    QueryToolbarVisible                 = Convert.ToBoolean(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_QUERY_TOOLBAR_VISIBLE, QueryToolbarVisible.ToString()));
					ResultlistToolbarVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_RESULTLIST_TOOLBAR_VISIBLE, ResultlistToolbarVisible.ToString()));

					// Convert.ToBoolean accepts True or False in any letter case, which is what
					// bool.ToString writes.
					ColumnDisplayNameVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_VISIBLE, ColumnDisplayNameVisible.ToString()));
					ColumnDisplayFolderVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_VISIBLE, ColumnDisplayFolderVisible.ToString()));
					ColumnExtensionVisible				= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_VISIBLE, ColumnExtensionVisible.ToString()));
                    ColumnFullNameVisible               = Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_VISIBLE, ColumnFullNameVisible.ToString()));
					ColumnFilenameVisible				= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_VISIBLE, ColumnFilenameVisible.ToString()));
					ColumnFolderVisible					= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_VISIBLE, ColumnFolderVisible.ToString()));
                    ColumnReceivedTimeVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_VISIBLE, ColumnReceivedTimeVisible.ToString()));
                    ColumnModifiedTimeVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_VISIBLE, ColumnModifiedTimeVisible.ToString()));
					ColumnSizeVisible					= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_VISIBLE, ColumnSizeVisible.ToString()));
					ColumnSubjectVisible				= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_VISIBLE, ColumnSubjectVisible.ToString()));
                    ColumnSenderVisible					= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_VISIBLE, ColumnSenderVisible.ToString()));
                    ColumnRelevanceVisible				= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_VISIBLE, ColumnRelevanceVisible.ToString()));
                    
					ColumnDisplayNameWidth				= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_WIDTH, ColumnDisplayNameWidth.ToString()));
					ColumnDisplayFolderWidth			= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_WIDTH, ColumnDisplayFolderWidth.ToString()));
					ColumnExtensionWidth				= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_WIDTH, ColumnExtensionWidth.ToString()));
                    ColumnFullNameWidth					= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_WIDTH, ColumnFullNameWidth.ToString()));
					ColumnFileNameWidth					= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_WIDTH, ColumnFileNameWidth.ToString()));
					ColumnFolderWidth					= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_WIDTH, ColumnFolderWidth.ToString()));
					ColumnReceivedTimeWidth				= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_WIDTH, ColumnReceivedTimeWidth.ToString()));
					ColumnModifiedTimeWidth				= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_WIDTH, ColumnModifiedTimeWidth.ToString()));
					ColumnSizeWidth						= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_WIDTH, ColumnSizeWidth.ToString()));
					ColumnSubjectWidth					= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_WIDTH, ColumnSubjectWidth.ToString()));
                    ColumnSenderWidth					= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_WIDTH, ColumnSenderWidth.ToString()));
                    ColumnRelevanceWidth				= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_WIDTH, ColumnRelevanceWidth.ToString()));

					// The hot text values are read from the ResultList section like the columns.
					ShowHotText							= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_SHOW_HOTTEXT, ShowHotText.ToString()));
					HottextSize							= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_SIZE, HottextSize.ToString()));
					HottextLines						= Convert.ToInt32(loadSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_LINES, HottextLines.ToString()));

					ContextActionsPanelCollapsed		= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED, ContextActionsPanelCollapsed.ToString()));
					FilterPanelCollapsed				= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED, FilterPanelCollapsed.ToString()));
					KbPanelCollapsed					= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED, KbPanelCollapsed.ToString()));
					RelevantWordsPanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED, RelevantWordsPanelCollapsed.ToString()));
					SearchOptionsPanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED, SearchOptionsPanelCollapsed.ToString()));
					ChartPanelCollapsed					= Convert.ToBoolean(loadSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED, ChartPanelCollapsed.ToString()));

					// The highlight mode is parsed by name into the viewer control's HighlightMode
					// enum.
					HighlightsMode						= (CYRANIA.Controls.ViewerControl.HighlightMode)Enum.Parse(typeof(CYRANIA.Controls.ViewerControl.HighlightMode), loadSettingObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHTS_MODE, HighlightsMode.ToString()));
					UseAdobe							= Convert.ToBoolean(loadSettingObjectEntry(XML_VIEWER, XML_VIEWER_USE_ADOBE, UseAdobe.ToString()));
					HighlightColors						= loadSettingObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHT_COLORS, HighlightColors);

					UseAllHotSpots						= Convert.ToBoolean(loadSettingObjectEntry(XML_REPORT, XML_REPORT_USE_ALL_HOTSPOTS, UseAllHotSpots.ToString()));
					ShowHotSpotRelevance				= Convert.ToBoolean(loadSettingObjectEntry(XML_REPORT, XML_REPORT_SHOW_HOTSPOT_RELEVANCE, ShowHotSpotRelevance.ToString()));
					HotSpotSize							= Convert.ToInt32(loadSettingObjectEntry(XML_REPORT, XML_REPORT_HOTSPOT_SIZE, HotSpotSize.ToString()));
					ShowFoldernames						= Convert.ToBoolean(loadSettingObjectEntry(XML_REPORT, XML_REPORT_SHOW_FOLDERNAMES, ShowFoldernames.ToString()));

					// The filter panel states are read the same way as the context panels, each
					// with its current value as the fallback.
					BinarySizePanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED, BinarySizePanelCollapsed.ToString()));
					FilenamePanelCollapsed				= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED, FilenamePanelCollapsed.ToString()));
					FiletypePanelCollapsed				= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED, FiletypePanelCollapsed.ToString()));
					FoldernamePanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED, FoldernamePanelCollapsed.ToString()));
					ModifydatePanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED, ModifydatePanelCollapsed.ToString()));
					ReceivedatePanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED, ReceivedatePanelCollapsed.ToString()));
					SenderPanelCollapsed				= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED, SenderPanelCollapsed.ToString()));
					SubjectPanelPanelCollapsed			= Convert.ToBoolean(loadSettingObjectEntry(XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED, SubjectPanelPanelCollapsed.ToString()));

					// Parsed as a 64-bit number to match the long field.
					BinarySize							= Convert.ToInt64(loadSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE, BinarySize.ToString()));
					BinarySizeSpan						= (CYRANIA.Controls.AttributesControl.SizeOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.SizeOptions), loadSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZESPAN, BinarySizeSpan.ToString()));
					Filename							= loadSettingObjectEntry(XML_FILTER, XML_FILTER_FILENAME, Filename.ToString());
					Foldername							= loadSettingObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME, Foldername.ToString());
					ModifydateFrom						= CTime.ConvertFromTime_T(Convert.ToInt64(loadSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_FROM, ModifydateFrom.ToString())));
					ModifydateTo						= CTime.ConvertFromTime_T(Convert.ToInt64(loadSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_TO, ModifydateTo.ToString())));
					ModifydateSpan						= (CYRANIA.Controls.AttributesControl.DateOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.DateOptions), loadSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_SPAN, ModifydateSpan.ToString()));
					ReceivedateFrom						= CTime.ConvertFromTime_T(Convert.ToInt64(loadSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_FROM, ReceivedateFrom.ToString())));
					ReceivedateTo						= CTime.ConvertFromTime_T(Convert.ToInt64(loadSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_TO, ReceivedateTo.ToString())));
					ReceivedateSpan						= (CYRANIA.Controls.AttributesControl.DateOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.DateOptions), loadSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN, ReceivedateSpan.ToString()));
					Sender								= loadSettingObjectEntry(XML_FILTER, XML_FILTER_SENDER, Sender.ToString());
					Subject								= loadSettingObjectEntry(XML_FILTER, XML_FILTER_SUBJECT, Subject.ToString());
					// A missing entry falls back to the current types, joined as the file holds them.
					SelectedFileTypes					= disassembleSelectedFileTypesString(loadSettingObjectEntry(XML_FILTER, XML_FILTER_SELECTEDFILETYPES, assembleSelectedFileTypesString(SelectedFileTypes)));

					// The toolbar items are read last. A parse failure earlier in the block leaves
					// all of them at their previous values.
					QueryToolbarItemOpenQueryVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_OPENQUERY_VISIBLE, QueryToolbarItemOpenQueryVisible.ToString()));
					QueryToolbarItemSaveQueryVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEQUERY_VISIBLE, QueryToolbarItemSaveQueryVisible.ToString()));
					QueryToolbarItemSaveQueryAsVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEASQUERY_VISIBLE, QueryToolbarItemSaveQueryAsVisible.ToString()));

					ResultlistToolbarItemStartApplicationVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_STARTAPPLICATION_VISIBLE, ResultlistToolbarItemStartApplicationVisible.ToString()));
					ResultlistToolbarItemSendViaMailVisible = Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDVIAMAIL_VISIBLE, ResultlistToolbarItemSendViaMailVisible.ToString()));
					ResultlistToolbarItemPrintVisible				= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PRINT_VISIBLE, ResultlistToolbarItemPrintVisible.ToString()));
					ResultlistToolbarItemSaveToFolderVisible		= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveToFolderVisible.ToString()));
					ResultlistToolbarItemSaveMailToFolderVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEMAILTOFOLDER_VISIBLE, ResultlistToolbarItemSaveMailToFolderVisible.ToString()));
					ResultlistToolbarItemOpenMailVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENMAIL_VISIBLE, ResultlistToolbarItemOpenMailVisible.ToString()));
					ResultlistToolbarItemOpenFolderVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENFOLDER_VISIBLE, ResultlistToolbarItemOpenFolderVisible.ToString()));
					ResultlistToolbarItemOpenArchiveVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENARCHIVE_VISIBLE, ResultlistToolbarItemOpenArchiveVisible.ToString()));
					ResultlistToolbarItemSaveArchiveToFolderVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEARCHIVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveArchiveToFolderVisible.ToString()));
					ResultlistToolbarItemSendArchiveViaMailVisible	= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDARCHIVEVIAMAIL_VISIBLE, ResultlistToolbarItemSendArchiveViaMailVisible.ToString()));
					ResultlistToolbarItemPropertiesVisible			= Convert.ToBoolean(loadSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PROPERTIES_VISIBLE, ResultlistToolbarItemPropertiesVisible.ToString()));
				}
				catch(Exception e) 
				{
					// The failure is logged as a warning and not rethrown. Fields read before the
					// failing line hold values from the file, and the rest keep what they had.
					// createSettingsObject then rebuilds the Config from that mix, so the next
					// save writes it out.
					log.Warning(e.Message, null, new StackTrace(true));
					createSettingsObject();
				}
			}
		}

		/// <summary>
		/// Returns the entry's Value when the section and setting lookups succeed. If anything in
		/// that chain throws, it logs a warning naming the section and setting and returns the
		/// caller's fallback. Unlike loadQueryObjectEntry, it does not replace a null Value, so a
		/// null goes to the caller's conversion as it is. Convert.ToBoolean and Convert.ToInt32
		/// turn null into false and 0, while Enum.Parse throws on null.
		/// </summary>
		private string loadSettingObjectEntry(string sectionName, string settingName, string defaultValue)
		{
			try 
			{
				return settingsFile.Sections[sectionName].Settings[settingName].Value;
			}
			catch(Exception e) 
			{
				// The warning text names the section and setting in brackets so the failing entry
				// can be found in the log.
				log.Warning(e.Message, "loadSettingObjectEntry [" + sectionName + "] [" + settingName + "]", new StackTrace(true)); 
				return defaultValue;
			}
		}

		/// <summary>
		/// Public entry point for loading. It must run before SaveSettingsToFile, because it
		/// creates the Config that saving writes into.
		/// </summary>
		public void LoadSettingsFromFile() { loadSettingsFromFile(); }

		/// <summary>
		/// Copies each field into the existing entry of the same name and saves once at the end. It
		/// neither rebuilds nor reloads the Config, so it relies on loadSettingsFromFile having
		/// created settingsFile. Entries are found by name, so the order of the sections here, with
		/// viewer before layout, does not matter.
		/// </summary>
		private void saveSettingsToFile() 
		{
			saveSettingObjectEntry(XML_MISC, XML_MISC_RECENT_SAVEFOLDER, RecentSaveFolder);
			saveSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFOLDER, RecentQueryFolder);
			saveSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE1, RecentQueryFile1);
			saveSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE2, RecentQueryFile2);
			saveSettingObjectEntry(XML_MISC, XML_MISC_RECENT_QUERYFILE3, RecentQueryFile3);
			saveSettingObjectEntry(XML_MISC, XML_MISC_CONVERSIONMODE, ConversionMode.ToString());
			saveSettingObjectEntry(XML_MISC, XML_MISC_TRACEMODE, TraceMode.ToString());
			saveSettingObjectEntry(XML_MISC, XML_MISC_SHOW_SPLASHSCREEN, ShowSplashScreen.ToString());
			saveSettingObjectEntry(XML_MISC, XML_MISC_USE_TRAYICON, UseTrayIcon.ToString());

			// search section
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_MAXRESULTS, MaxResults.ToString());
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_MINRELEVANCE, MinRelevance.ToString());
			// Written by name, replacing the number createSettingsObject put in the entry.
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_MODE, AccessMode.ToString());
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_REBUILD, Rebuild.ToString());
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE, SelectedKnowledgebase);
			saveSettingObjectEntry(XML_SEARCH, XML_SEARCH_SEARCHTEXT, SearchText);

			// viewer section
			saveSettingObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHTS_MODE, HighlightsMode.ToString());
			saveSettingObjectEntry(XML_VIEWER, XML_VIEWER_USE_ADOBE, UseAdobe.ToString());
			saveSettingObjectEntry(XML_VIEWER, XML_VIEWER_HIGHLIGHT_COLORS, HighlightColors);

			// layout section
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_ADVANCEDMODE, AdvancedMode.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSX, WindowPosLeft.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_POSY, WindowPosTop.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_RIGHT, WindowPosRight.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_BOTTOM, WindowPosBottom.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_FLAGS, WindowFlags.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_WINDOW_SHOWCMD, WindowShowCmd.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_VERTICAL_SPLITTER, VerticalSplitter.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_HORIZONTAL_SPLITTER, HorizontalSplitter.ToString());
            saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_QUERY_TOOLBAR_VISIBLE, QueryToolbarVisible.ToString());
			saveSettingObjectEntry(XML_LAYOUT, XML_LAYOUT_RESULTLIST_TOOLBAR_VISIBLE, ResultlistToolbarVisible.ToString());

			// resultlist section
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_VISIBLE, ColumnDisplayNameVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_VISIBLE, ColumnDisplayFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_VISIBLE, ColumnExtensionVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_VISIBLE, ColumnFullNameVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_VISIBLE, ColumnFilenameVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_VISIBLE, ColumnFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_VISIBLE, ColumnReceivedTimeVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_VISIBLE, ColumnModifiedTimeVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_VISIBLE, ColumnSizeVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_VISIBLE, ColumnSubjectVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_VISIBLE, ColumnSenderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_VISIBLE, ColumnRelevanceVisible.ToString());

			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYNAME_WIDTH, ColumnDisplayNameWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_DISPLAYFOLDER_WIDTH, ColumnDisplayFolderWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_EXTENSION_WIDTH, ColumnExtensionWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FULLNAME_WIDTH, ColumnFullNameWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FILENAME_WIDTH, ColumnFileNameWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_FOLDER_WIDTH, ColumnFolderWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RECEIVEDTIME_WIDTH, ColumnReceivedTimeWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_MODIFIEDTIME_WIDTH, ColumnModifiedTimeWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SIZE_WIDTH, ColumnSizeWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SUBJECT_WIDTH, ColumnSubjectWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_SENDER_WIDTH, ColumnSenderWidth.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_COLUMN_RELEVANCE_WIDTH, ColumnRelevanceWidth.ToString());

			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_SHOW_HOTTEXT, ShowHotText.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_SIZE, HottextSize.ToString());
			saveSettingObjectEntry(XML_RESULTLIST, XML_RESULTLIST_HOTTEXT_LINES, HottextLines.ToString());

			// context panel section
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED, ContextActionsPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED, FilterPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED, KbPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED, RelevantWordsPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED, SearchOptionsPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED, ChartPanelCollapsed.ToString());

			// report section
			saveSettingObjectEntry(XML_REPORT, XML_REPORT_USE_ALL_HOTSPOTS, UseAllHotSpots.ToString());
			saveSettingObjectEntry(XML_REPORT, XML_REPORT_SHOW_HOTSPOT_RELEVANCE, ShowHotSpotRelevance.ToString());
			saveSettingObjectEntry(XML_REPORT, XML_REPORT_HOTSPOT_SIZE, HotSpotSize.ToString());
			saveSettingObjectEntry(XML_REPORT, XML_REPORT_SHOW_FOLDERNAMES, ShowFoldernames.ToString());

			// filter section
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED, BinarySizePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED, FilenamePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED, FiletypePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED, FoldernamePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED, ModifydatePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED, ReceivedatePanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED, SenderPanelCollapsed.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED, SubjectPanelPanelCollapsed.ToString());

			saveSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZE, BinarySize.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_BINARYSIZESPAN, BinarySizeSpan.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_FILENAME, Filename);
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_FOLDERNAME, Foldername);
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_FROM, CTime.ConvertToTime_T(ModifydateFrom).ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_TO, CTime.ConvertToTime_T(ModifydateTo).ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_MODIFYDATE_SPAN, ModifydateSpan.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_FROM, CTime.ConvertToTime_T(ReceivedateFrom).ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_TO, CTime.ConvertToTime_T(ReceivedateTo).ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN, ReceivedateSpan.ToString());
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_SENDER, Sender);
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_SUBJECT, Subject);
			saveSettingObjectEntry(XML_FILTER, XML_FILTER_SELECTEDFILETYPES, assembleSelectedFileTypesString(SelectedFileTypes));

			// query toolbar section
			saveSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_OPENQUERY_VISIBLE, QueryToolbarItemOpenQueryVisible.ToString());
			saveSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEQUERY_VISIBLE, QueryToolbarItemSaveQueryVisible.ToString());
			saveSettingObjectEntry(XML_QUERY_TOOLBAR, XML_QUERY_TOOLBAR_ITEM_SAVEASQUERY_VISIBLE, QueryToolbarItemSaveQueryAsVisible.ToString());

			// resultlist toolbar section
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_STARTAPPLICATION_VISIBLE, ResultlistToolbarItemStartApplicationVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDVIAMAIL_VISIBLE, ResultlistToolbarItemSendViaMailVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PRINT_VISIBLE, ResultlistToolbarItemPrintVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveToFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEMAILTOFOLDER_VISIBLE, ResultlistToolbarItemSaveMailToFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENMAIL_VISIBLE, ResultlistToolbarItemOpenMailVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENFOLDER_VISIBLE, ResultlistToolbarItemOpenFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_OPENARCHIVE_VISIBLE, ResultlistToolbarItemOpenArchiveVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SAVEARCHIVETOFOLDER_VISIBLE, ResultlistToolbarItemSaveArchiveToFolderVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_SENDARCHIVEVIAMAIL_VISIBLE, ResultlistToolbarItemSendArchiveViaMailVisible.ToString());
			saveSettingObjectEntry(XML_RESULTLIST_TOOLBAR, XML_RESULTLIST_ITEM_PROPERTIES_VISIBLE, ResultlistToolbarItemPropertiesVisible.ToString());

			// A single write after all entries are updated. If any entry update throws before this
			// line, nothing is saved.
			settingsFile.Save();
		}

		/// <summary>
		/// Sets the Value of an existing entry and never adds one. The section and setting must be
		/// among those createSettingsObject added.
		/// </summary>
		private void saveSettingObjectEntry(string sectionName, string settingName, string setting)
		{
			settingsFile.Sections[sectionName].Settings[settingName].Value = setting;
		}

		/// <summary>
		/// Public entry point for saving. It needs an earlier LoadSettingsFromFile on the same
		/// instance.
		/// </summary>
		public void SaveSettingsToFile() {  saveSettingsToFile(); }

		#endregion

		#region query methods

		/// <summary>
		/// Builds an empty query Config under the Query root with four sections and one entry per
		/// field a query carries, each holding null. Both loading and saving start from this
		/// object, so a query only stores these names. Rebuild, InResults, layout, viewer, report
		/// and toolbar values never go into a query.
		/// </summary>
		private Config createQueryObject(string queryFileName) 
		{
			Config queryFile							= new Config(queryFileName, QUERY_ROOT_TAG);

			queryFile.Sections.Add(XML_MISC);
			// The only Misc entry in a query. ImmediateSearch is stored nowhere else.
			createQueryObjectSetting(queryFile, XML_MISC, XML_MISC_IMMEDIATE_SEARCH);

			// Rebuild is left out of the query's search section, while the other search values are
			// included.
			queryFile.Sections.Add(XML_SEARCH);
			createQueryObjectSetting(queryFile, XML_SEARCH, XML_SEARCH_MAXRESULTS);
			createQueryObjectSetting(queryFile, XML_SEARCH, XML_SEARCH_MINRELEVANCE);
			createQueryObjectSetting(queryFile, XML_SEARCH, XML_SEARCH_MODE);
			createQueryObjectSetting(queryFile, XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE);
			createQueryObjectSetting(queryFile, XML_SEARCH, XML_SEARCH_SEARCHTEXT);

			queryFile.Sections.Add(XML_CONTEXTPANEL);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED);
			
			queryFile.Sections.Add(XML_FILTER);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED);

			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZESPAN);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_FILENAME);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_FROM);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_TO);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_SPAN);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_FROM);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_TO);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_SENDER);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_SUBJECT);
			createQueryObjectSetting(queryFile, XML_FILTER, XML_FILTER_SELECTEDFILETYPES);

			return queryFile;
		}

        /// <summary>
        /// Adds the entry with a null value. loadQueryObjectEntry treats a null Value as absent and
        /// substitutes its default.
        /// </summary>
        private void createQueryObjectSetting(Config queryFile, string section, string setting) { queryFile.Sections[section].Settings.Add(setting, null); }

		/// <summary>
		/// Reads a query file into the fields in two stages with different failure handling. If
		/// Load fails, the error is logged and rethrown, and no field changes. After a successful
		/// Load, the fields are overwritten one by one. Entries still null fall back to the class's
		/// default constants rather than to the current values, so loading a query resets the
		/// search, panel and filter state it covers.
		/// </summary>
		private void loadQueryFromFile(string queryFilename) 
		{
			Config queryFile							= createQueryObject(queryFilename);
			
			try 
			{
				queryFile.Load();
			}
			catch(Exception e) 
			{
				log.Info(e.Message, null, new StackTrace(true));
				// Rethrows as a new plain Exception carrying only the message. The caller sees
				// neither the original exception type nor an inner exception.
				throw new Exception(e.Message);
			}

			try 
			{
				//misc section
				ImmediateSearch					    = Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_MISC, XML_MISC_IMMEDIATE_SEARCH, MISC_DEFAULT_SETTINGS_IMMEDIATESEARCH.ToString()));
				
				// search section
				MaxResults							= Convert.ToInt32(loadQueryObjectEntry(queryFile, XML_SEARCH, XML_SEARCH_MAXRESULTS, SEARCH_DEFAULT_SETTINGS_MAXRESULTS.ToString()));
				// The search values fall back to their SEARCH_DEFAULT constants, so a query
				// without them resets MaxResults to 50 and MinRelevance to 20.
				MinRelevance						= Convert.ToInt32(loadQueryObjectEntry(queryFile, XML_SEARCH, XML_SEARCH_MINRELEVANCE, SEARCH_DEFAULT_SETTINGS_MINRELEVANCE.ToString()));
				// The mode entry may hold a name or a number. If it is missing, the fallback is
				// the Phrase name.
				AccessMode							= (SearchMode)Enum.Parse(typeof(SearchMode), loadQueryObjectEntry(queryFile, XML_SEARCH, XML_SEARCH_MODE, SearchMode.Phrase.ToString()));
				// Unlike the other entries, this one falls back to the current selection rather
				// than a constant.
				SelectedKnowledgebase				= loadQueryObjectEntry(queryFile, XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE, SelectedKnowledgebase);
				// Falls back to an empty text, not the resource text that init uses.
				SearchText							= loadQueryObjectEntry(queryFile, XML_SEARCH, XML_SEARCH_SEARCHTEXT, SEARCH_DEFAULT_SEARCHTEXT);
				
				// context panel section
				KbPanelCollapsed					= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_KBPANELCOLLAPSED.ToString()));
				SearchOptionsPanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_SEARCHOPTIONSPANELCOLLAPSED.ToString()));
				ContextActionsPanelCollapsed		= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_CONTEXTPANELCOLLAPSED.ToString()));
				FilterPanelCollapsed				= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_FILTERPANELCOLLAPSED.ToString()));
				RelevantWordsPanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_RELEVANTWORDSPANELCOLLAPSED.ToString()));
				ChartPanelCollapsed					= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED, CONTEXTPANEL_DEFAULT_SETTINGS_CHARTPANELCOLLAPSED.ToString()));

				// filter section
				BinarySizePanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_BINARYSIZEPANELCOLLAPSED.ToString()));
				FilenamePanelCollapsed				= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILENAMEPANELCOLLAPSED.ToString()));
				FiletypePanelCollapsed				= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_FILETYPEPANELCOLLAPSED.ToString()));
				FoldernamePanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_FOLDERNAMEPANELCOLLAPSED.ToString()));
				ModifydatePanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_MODIFYDATEPANELCOLLAPSED.ToString()));
				ReceivedatePanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_RECEIVEDATEPANELCOLLAPSED.ToString()));
				SenderPanelCollapsed				= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_SENDERPANELCOLLAPSED.ToString()));
				SubjectPanelPanelCollapsed			= Convert.ToBoolean(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED, ATTRIBUTESPANEL_DEFAULT_SETTINGS_SUBJECTPANELPANELCOLLAPSED.ToString()));

				// The size falls back to 0 and the span to Unknown, both passed as strings so they
				// take the same parse path as stored values.
				BinarySize							= Convert.ToInt64(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE, FILTER_DEFAULT_SETTINGS_BINARYSIZE.ToString()));
				BinarySizeSpan						= (CYRANIA.Controls.AttributesControl.SizeOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.SizeOptions), loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_BINARYSIZESPAN, FILTER_DEFAULT_SETTINGS_BINARYSIZESPAN.ToString()));
				Filename							= loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_FILENAME, FILTER_DEFAULT_SETTINGS_FILENAME.ToString());
				Foldername							= loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME, FILTER_DEFAULT_SETTINGS_FOLDERNAME.ToString());
				// The date fallback is the construction-time DateTime.Now, turned into a CTime
				// integer so it goes through the same conversion as a stored value.
				ModifydateFrom						= CTime.ConvertFromTime_T(Convert.ToInt64(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_FROM, CTime.ConvertToTime_T(FILTER_DEFAULT_SETTINGS_MODIFYDATEFROM).ToString())));
				ModifydateTo						= CTime.ConvertFromTime_T(Convert.ToInt64(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_TO, CTime.ConvertToTime_T(FILTER_DEFAULT_SETTINGS_MODIFYDATETO).ToString())));
				ModifydateSpan						= (CYRANIA.Controls.AttributesControl.DateOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.DateOptions), loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_SPAN, FILTER_DEFAULT_SETTINGS_MODIFYDATESPAN.ToString()));
				ReceivedateFrom						= CTime.ConvertFromTime_T(Convert.ToInt64(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_FROM, CTime.ConvertToTime_T(FILTER_DEFAULT_SETTINGS_RECEIVEDATEFROM).ToString())));
				ReceivedateTo						= CTime.ConvertFromTime_T(Convert.ToInt64(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_TO, CTime.ConvertToTime_T(FILTER_DEFAULT_SETTINGS_RECEIVEDATETO).ToString())));
				ReceivedateSpan						= (CYRANIA.Controls.AttributesControl.DateOptions)Enum.Parse(typeof(CYRANIA.Controls.AttributesControl.DateOptions), loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN, FILTER_DEFAULT_SETTINGS_RECEIVEDATESPAN.ToString()));
				Sender								= loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_SENDER, FILTER_DEFAULT_SETTINGS_SENDER.ToString());
				Subject								= loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_SUBJECT, FILTER_DEFAULT_SETTINGS_SUBJECT.ToString());
				// The default collection is assembled into the fallback string and then split
				// again. With the default list empty, that string is empty, and it splits into an
				// empty collection.
				SelectedFileTypes					= disassembleSelectedFileTypesString(loadQueryObjectEntry(queryFile, XML_FILTER, XML_FILTER_SELECTEDFILETYPES, assembleSelectedFileTypesString(FILTER_DEFAULT_SETTINGS_SELECTEDFILETYPES)));
			}
			catch(Exception e) 
			{
				// Parse failures are only logged at Info and swallowed. Fields before the failing
				// line hold query values, the rest keep their previous values, and the caller is
				// not told.
				log.Info(e.Message, null, new StackTrace(true));
			}
		}

		/// <summary>
		/// Looks up the entry's Value and replaces null, which createQueryObject stores before
		/// Load, with defaultValue. An empty string is not null and is returned unchanged. An empty
		/// stored number therefore reaches Convert.ToInt32, which throws.
		/// </summary>
		private string loadQueryObjectEntry(Config queryFile, string sectionName, string settingName, string defaultValue)
		{
			try 
			{
				string retVal = queryFile.Sections[sectionName].Settings[settingName].Value;

				if(retVal == null)
					retVal = defaultValue;

				return retVal;
			}
			catch(Exception e) 
			{
				// A lookup that throws is logged as a warning naming the section and setting, and
				// the caller gets the default.
				log.Warning(e.Message, "loadQueryObjectEntry [" + sectionName + "] [" + settingName + "]", new StackTrace(true)); 
				return defaultValue;
			}
		}

		/// <summary>
		/// Public entry point for loading a query. It can throw when the file cannot be loaded.
		/// </summary>
		public void LoadQueryFromFile(string queryFilename) { loadQueryFromFile(queryFilename); }

		/// <summary>
		/// Starts from a fresh query Config instead of reading the target file, so what is written
		/// comes only from the current fields. Every entry created by createQueryObject is filled
		/// in before the single Save.
		/// </summary>
		private void saveQueryToFile(string queryFilename) 
		{
			Config queryFile = createQueryObject(queryFilename);

			// misc section
			saveQuerySetting(queryFile, XML_MISC, XML_MISC_IMMEDIATE_SEARCH, ImmediateSearch.ToString());

			//search settings
			saveQuerySetting(queryFile, XML_SEARCH, XML_SEARCH_MAXRESULTS, MaxResults.ToString());
			saveQuerySetting(queryFile, XML_SEARCH, XML_SEARCH_MINRELEVANCE, MinRelevance.ToString());
            // The mode is written by name here, and loadQueryFromFile parses it back with
            // Enum.Parse.
            saveQuerySetting(queryFile, XML_SEARCH, XML_SEARCH_MODE, AccessMode.ToString());
			saveQuerySetting(queryFile, XML_SEARCH, XML_SEARCH_SELECTEDKNOWLEDGEBASE, SelectedKnowledgebase);
            saveQuerySetting(queryFile, XML_SEARCH, XML_SEARCH_SEARCHTEXT, SearchText);

			// context panel
			saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_FILTER_PANEL_COLLAPSED, FilterPanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_KB_PANEL_COLLAPSED, KbPanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_SEARCHOPTIONS_PANEL_COLLAPSED, SearchOptionsPanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_RELEVANTWORDS_PANEL_COLLAPSED, RelevantWordsPanelCollapsed.ToString());
            saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CONTEXTACTIONS_PANEL_COLLAPSED, ContextActionsPanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_CONTEXTPANEL, XML_CONTEXTPANEL_CHART_PANEL_COLLAPSED, ChartPanelCollapsed.ToString());

			// filter section
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE_PANEL_COLLAPSED, BinarySizePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_FILENAME_PANEL_COLLAPSED, FilenamePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_FILETYPE_PANEL_COLLAPSED, FiletypePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME_PANEL_COLLAPSED, FoldernamePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_PANEL_COLLAPSED, ModifydatePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_PANEL_COLLAPSED, ReceivedatePanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_SENDER_PANEL_COLLAPSED, SenderPanelCollapsed.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_SUBJECT_PANEL_COLLAPSED, SubjectPanelPanelCollapsed.ToString());

			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZE, BinarySize.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_BINARYSIZESPAN, BinarySizeSpan.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_FILENAME, Filename);
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_FOLDERNAME, Foldername);
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_FROM, CTime.ConvertToTime_T(ModifydateFrom).ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_TO, CTime.ConvertToTime_T(ModifydateTo).ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_MODIFYDATE_SPAN, ModifydateSpan.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_FROM, CTime.ConvertToTime_T(ReceivedateFrom).ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_TO, CTime.ConvertToTime_T(ReceivedateTo).ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_RECEIVEDATE_SPAN, ReceivedateSpan.ToString());
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_SENDER, Sender);
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_SUBJECT, Subject);
			// Uses the same join as the settings file, so both file kinds store file types in one
			// form.
			saveQuerySetting(queryFile, XML_FILTER, XML_FILTER_SELECTEDFILETYPES, assembleSelectedFileTypesString(SelectedFileTypes));

			// One write for the whole query after all entries are set.
			queryFile.Save();
		}

		/// <summary>
		/// Sets an entry created by createQueryObject. It does not add entries, so the section and
		/// setting names must match those added there.
		/// </summary>
		private void saveQuerySetting(Config queryFile, string section, string setting, string settingValue)
		{
            queryFile.Sections[section].Settings[setting].Value = settingValue;
		}
		
		/// <summary>
		/// Public entry point for saving the current search, panel and filter values as a query.
		/// </summary>
		public void SaveQueryToFile(string queryFilename) { saveQueryToFile(queryFilename); }

		#endregion

		#region privates

		/// <summary>
		/// Joins the items with the separator between them and none at the ends. For example, pdf,
		/// doc and txt become pdf,doc,txt. One item gives just that item, and an empty collection
		/// gives an empty string. Items are appended as they are, so an empty item leaves two
		/// separators side by side.
		/// </summary>
		private string assembleSelectedFileTypesString(StringCollection extensions)
		{
			StringBuilder buildString = new StringBuilder();
			int count = extensions.Count;

			for(int i=0; i<count; i++)
			{
				buildString.Append(extensions[i]);
				// Skips the separator after the last item, when i equals count-1, so the result
				// has no trailing comma.
				if (i < count-1)
					buildString.Append(EXTENSIONS_SEPARATOR);
			}

			return buildString.ToString();
		}

		/// <summary>
		/// Reverses the assemble step. Every piece between separators becomes one entry, in order,
		/// with duplicates kept as they are; an empty string gives an empty collection.
		/// </summary>
		private StringCollection disassembleSelectedFileTypesString(string extensions)
		{
			// An empty input returns at once because splitting an empty string gives one empty
			// entry rather than none.
			StringCollection extensionsList = new StringCollection();
			if (extensions == string.Empty)
				return extensionsList;

			// The list is rebuilt by splitting on the separator with no filtering, so an extension
			// that contains a comma is split into two. Any change to the separator must be made
			// together with the assemble step so files written earlier still read back.
			string[] theExtensions = extensions.Split(EXTENSIONS_SEPARATOR);

			// Each piece becomes an entry, empty ones included. For example, pdf,,doc gives three
			// entries: pdf, an empty string and doc.
			foreach(string theExtension in theExtensions)
				extensionsList.Add(theExtension);

			// Returns a new collection each time, so the caller owns it.
			return extensionsList;
		}


		#endregion
	}
}
