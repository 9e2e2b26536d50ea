/*
 * A WinForms user control that gathers search filter criteria from a stack of attribute panels:
 * filename, folder name, sender, subject, received date, modified date, size and file type. The
 * constructor creates a resource manager and subscribes recalcHeight to every panel's
 * VisibleChanged, so showing or hiding any panel triggers it. On Load the control calls showAll,
 * Reset and hideAll, then copies the private per-panel visibility flags onto the panels, marks the
 * panels as arranged, stores the size and runs Reset again. Reset is public, so a host can restore
 * the default criteria at any time.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace CYRANIA.Controls.AttributesControl {
	public partial class AttributesControl : System.Windows.Forms.UserControl {
    
    /// <summary>
    /// Public callback fields that the host assigns. Nothing in the constructor sets them, so they
    /// are null until the host does.
    /// </summary>
    public FetchFoldernames FetchFolders;
    public FetchAvailableFiletypes FetchFiletypes;
    public IsKnowledgbaseDataAccessible KnowledgbaseDataAccessible;

    /// <summary>
    /// Stays false through the whole first part of Load and becomes true only once every panel has
    /// its final visibility.
    /// </summary>
    private Boolean allPanelsArranged = false;
    private const Int32 SIZE_DELTA = 10;
    private const Int32 SIZE_MAX = 99999999;
    /// <summary>
    /// The AND, OR and EQUALS operators carry their own surrounding spaces, so they can be joined
    /// straight between terms, while CONTAINS and the comparison operators have none.
    /// </summary>
    private const String ATTRIBUTE_OPERATOR_CONTAINS = "CONTAINS";
    private const String ATTRIBUTE_OPERATOR_GREATER_OR_EQUALS = ">=";
    private const String ATTRIBUTE_OPERATOR_GREATER = ">";
    private const String ATTRIBUTE_OPERATOR_LESS = "<";
    private const String ATTRIBUTE_OPERATOR_LESS_OR_EQUALS = "<=";
    private const String ATTRIBUTE_OPERATOR_AND = " AND ";
    private const String ATTRIBUTE_OPERATOR_EQUALS = " = ";
    private const String ATTRIBUTE_OPERATOR_OR = " OR ";
    /// <summary>
    /// Captured at the end of Load, after all the visibility changes (and the recalcHeight calls
    /// they raise) have happened.
    /// </summary>
    private Size oldSize;
    private ResourceManager rm;
    /// <summary>
    /// Maps each of the four date pickers to a DateTime value, which is why the capacity is 4;
    /// Reset writes all four entries from the pickers' new defaults.
    /// </summary>
    private Hashtable oldDate = new Hashtable(4);
    private TextBox lastFocusedBox = null;
    /// <summary>
    /// Load copies these visibility flags onto the panels; all eight default to false, while the
    /// matching enabled flags below default to true.
    /// </summary>
    private Boolean filenamePanelVisible = false;
    private Boolean foldernamePanelVisible = false;
    private Boolean subjectPanelVisible = false;
    private Boolean senderPanelVisible = false;
    private Boolean receivedPanelVisible = false;
    private Boolean modifiedPanelVisible = false;
    private Boolean sizePanelVisible = false;
    private Boolean filetypePanelVisible = false;
    private Boolean filenamePanelEnabled = true;
    private Boolean foldernamePanelEnabled = true;
    private Boolean subjectPanelEnabled = true;
    private Boolean senderPanelEnabled = true;
    private Boolean receivedPanelEnabled = true;
    private Boolean modifiedPanelEnabled = true;
    private Boolean sizePanelEnabled = true;
    private Boolean filetypePanelEnabled = true;
    private SelectorListEntry leFilename = new SelectorListEntry("IDS_Filename");
    private SelectorListEntry leFoldername = new  SelectorListEntry("IDS_Foldername");
    private SelectorListEntry leSender = new SelectorListEntry("IDS_Sender");
    private SelectorListEntry leSubject = new SelectorListEntry("IDS_Subject");
    private SelectorListEntry leReceived = new  SelectorListEntry("IDS_Received");
    private SelectorListEntry leModified = new SelectorListEntry("IDS_Modified");
    private SelectorListEntry leSize = new SelectorListEntry("IDS_Size");  
    private SelectorListEntry leFiletype = new SelectorListEntry("IDS_Filetype");
    private SelectorListEntry leAll = new SelectorListEntry("IDS_Filterall");
    private SelectorListEntry leNone = new SelectorListEntry("IDS_Filternone");
    private SelectorListEntry leMail = new SelectorListEntry("IDS_Filtermail");
    private SelectorListEntry leFile = new SelectorListEntry("IDS_Filterfile");
    private SelectorListEntry leSelector = new SelectorListEntry("IDS_Searchoptions");
    private StringCollection availableFileTypes = new StringCollection();
    private StringCollection selectedFileTypes;
    private StringCollection foldernames = new StringCollection();
    /// <summary>
    /// Sizes are in bytes as Int64: SMALL_BINARY_SIZE is 1024 * 100 = 102400 and MEDIUM_BINARY_SIZE
    /// is 1024 * 1024 = 1048576.
    /// </summary>
    private const Int64 KILOBYTES = 1024;
    private const Int64 SMALL_BINARY_SIZE = KILOBYTES * 100;
    private const Int64 MEDIUM_BINARY_SIZE = KILOBYTES*KILOBYTES;

    private System.Windows.Forms.Panel plSize;
    private System.Windows.Forms.Label stSize;
    private System.Windows.Forms.Button btSize;
    private System.Windows.Forms.Panel plSender;
    private System.Windows.Forms.Button btSender;
    private System.Windows.Forms.Label stSender;
    private System.Windows.Forms.Panel plSubject;
    private System.Windows.Forms.Button btSubject;
    private System.Windows.Forms.Label stSubject;
    private System.Windows.Forms.Panel plFoldername;
    private System.Windows.Forms.Button btFoldername;
    private System.Windows.Forms.Label stFoldername;
    private System.Windows.Forms.Panel plModifyDate;
    private System.Windows.Forms.Label stModifyDate;
    private System.Windows.Forms.Button btModifyDate;
    private System.Windows.Forms.Panel plFilename;
    private System.Windows.Forms.Label stFilename;
    private System.Windows.Forms.Button btFilename;
    private System.Windows.Forms.Panel plReceiveDate;
    private System.Windows.Forms.Label stReceiveDate;
    private System.Windows.Forms.Button btReceiveDate;
    private System.Windows.Forms.TextBox tbSender;
    private System.Windows.Forms.TextBox tbSubject;
    private System.Windows.Forms.TextBox tbFilename;
    private System.Windows.Forms.DateTimePicker dtpModifiedFrom;
    private System.Windows.Forms.DateTimePicker dtpModifiedTo;
    private System.Windows.Forms.DateTimePicker dtpReceivedFrom;
    private System.Windows.Forms.DateTimePicker dtpReceivedTo;
    private System.Windows.Forms.Label stModifiedFrom;
    private System.Windows.Forms.Label stModifiedTo;
    private System.Windows.Forms.Label stReceivedFrom;
    private System.Windows.Forms.Label stReceivedTo;
    private System.Windows.Forms.RadioButton rbReceivedUnknown;
    private System.Windows.Forms.RadioButton rbReceivedWeek;
    private System.Windows.Forms.RadioButton rbReceivedMonth;
    private System.Windows.Forms.RadioButton rbReceivedYear;
    private System.Windows.Forms.RadioButton rbReceivedSpecific;
    private System.Windows.Forms.RadioButton rbModifiedUnkown;
    private System.Windows.Forms.RadioButton rbModifiedMonth;
    private System.Windows.Forms.RadioButton rbModifiedYear;
    private System.Windows.Forms.RadioButton rbModifiedSpecific;
    private System.Windows.Forms.RadioButton rbSizeSpecific;
    private System.Windows.Forms.TextBox tbSize;
    private System.Windows.Forms.Label stSizeKb;
    private System.Windows.Forms.Panel plFiletype;
    private System.Windows.Forms.Button btFiletype;
    private System.Windows.Forms.ListBox lbFiletype;
    private System.Windows.Forms.TextBox tbFiletype;
    private System.Windows.Forms.TextBox tbFoldername;
    private System.Windows.Forms.Button btBrowseFoldername;
    private System.Windows.Forms.RadioButton rbModifiedWeek;
    private System.Windows.Forms.RadioButton rbSizeUnkown;
    private System.Windows.Forms.RadioButton rbSizeSmall;
    private System.Windows.Forms.RadioButton rbSizeMedium;
    private System.Windows.Forms.RadioButton rbSizeLarge;
    private System.Windows.Forms.ComboBox cmbSizeLimit;
    private System.Windows.Forms.VScrollBar scSize;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.Panel plSelector;
    private System.Windows.Forms.ComboBox cbSelect;
    private System.Windows.Forms.Label stFiletype;
    private System.Windows.Forms.Button btSelectNone;
    private System.Windows.Forms.Button btSelectAll;
    private SizeModifiedDelegate b;
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

		/// <summary>
		/// The handlers are wired only after InitializeComponent, because the panels do not exist
		/// before it runs; subscribing earlier would throw a NullReferenceException.
		/// </summary>
		public AttributesControl() {
      this.rm = new ResourceManager("CYRANIA.Controls.AttributesControl.Strings", this.GetType().Assembly);
			// Erforderlich für die Windows.Forms-Klassenkompositions-Unterstützung
			InitializeComponent();
      this.plFilename.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plFoldername.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plSender.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plSubject.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plSize.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plModifyDate.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plReceiveDate.VisibleChanged += new EventHandler(this.recalcHeight);
      this.plFiletype.VisibleChanged += new EventHandler(this.recalcHeight);
		}
    

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Follows the standard dispose pattern: the designer container is disposed only on an
			// explicit Dispose, never from the finalizer path, and the base class is always
			// called.
			if( disposing ) {
				if(components != null) {
          components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    /// <summary>
    /// The order matters. Reset first runs while showAll has been called, and the final visibility
    /// is applied only after hideAll, so each VisibleChanged event comes from the stored flags.
    /// </summary>
    private void AttributesControl_Load(object sender, EventArgs e) {
      showAll();
      Reset();
      hideAll();
      this.plFoldername.Visible = this.foldernamePanelVisible;
      this.plFilename.Visible = this.filenamePanelVisible;
      this.plSender.Visible = this.senderPanelVisible;
      this.plSubject.Visible = this.subjectPanelVisible;
      this.plModifyDate.Visible = this.modifiedPanelVisible;
      this.plReceiveDate.Visible = this.receivedPanelVisible;
      this.plSize.Visible = this.sizePanelVisible;
      this.plFiletype.Visible = this.filetypePanelVisible;
      // Set before oldSize is taken, so the stored size belongs to the arranged layout.
      this.allPanelsArranged = true;
      oldSize = this.Size;
      // Reset runs a second time with the panels in their final visibility, which recomputes the
      // date defaults and reruns fillFiletypeTextbox and fillPanelSelector on that state.
      Reset();
    }

    /// <summary>
    /// Restores every input to its default. It reads Items[0] of cmbSizeLimit, so the combo box
    /// must hold at least one item or an ArgumentOutOfRangeException is thrown.
    /// </summary>
    public void Reset() {
      this.cmbSizeLimit.Text = this.cmbSizeLimit.Items[0].ToString();
      // Takes the time seven days ago and subtracts the current hour and minute. For example, at
      // 14:35:20 this gives 00:00:20 seven days earlier, and the seconds are kept. The To picker
      // gets the current time.
      this.dtpReceivedFrom.Value = DateTime.Now.AddDays(-7).AddHours(-DateTime.Now.Hour).AddMinutes(-DateTime.Now.Minute);
      this.dtpReceivedTo.Value = DateTime.Now;
      this.dtpModifiedFrom.Value = DateTime.Now.AddDays(-7).AddHours(-DateTime.Now.Hour).AddMinutes(-DateTime.Now.Minute); ;
      this.dtpModifiedTo.Value = DateTime.Now;
      // The stored values are taken only after the pickers have been given their new defaults, so
      // oldDate matches what the pickers now show.
      this.oldDate[dtpReceivedFrom] = this.dtpReceivedFrom.Value; 
      this.oldDate[dtpReceivedTo] = this.dtpReceivedTo.Value; 
      this.oldDate[dtpModifiedFrom] = this.dtpModifiedFrom.Value; 
      this.oldDate[dtpModifiedTo] = this.dtpModifiedTo.Value;
      this.tbSize.Text = "100";
      // The unknown or any choice is selected for each date and size group. The enabling lines
      // below read Checked after these selections have been made.
      this.rbModifiedUnkown.Select();
      this.rbSizeUnkown.Select();
      this.rbReceivedUnknown.Select();
      this.tbFilename.Text = "";
      this.tbSubject.Text = "";
      this.tbSender.Text = "";
      this.tbFoldername.Text = "";
      // Each date picker, the size text box, the limit combo and the scroll bar are enabled only
      // when their group's specific radio button is checked. After the selections above, that
      // means they start disabled.
      this.dtpReceivedFrom.Enabled = this.rbReceivedSpecific.Checked;
      this.dtpReceivedTo.Enabled = this.rbReceivedSpecific.Checked;
      this.dtpModifiedFrom.Enabled = this.rbModifiedSpecific.Checked;
      this.dtpModifiedTo.Enabled = this.rbModifiedSpecific.Checked;
      this.cmbSizeLimit.Enabled = this.rbSizeSpecific.Checked;
      this.tbSize.Enabled = this.rbSizeSpecific.Checked;
      this.scSize.Enabled = this.rbSizeSpecific.Checked;
      this.tbSize.Text = (100) + "";
      // Selects every file type in the list box. If the list is empty the loop does nothing.
      for (int i = 0; i < lbFiletype.Items.Count; i++) {
        lbFiletype.SetSelected(i, true);
      }
      // Called after the list box selection is complete, so the text box and the panel selector
      // are filled from the full file type selection.
      this.fillFiletypeTextbox();
      this.fillPanelSelector();
    }
	}
}
