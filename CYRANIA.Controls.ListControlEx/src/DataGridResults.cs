/*
 * Shows result rows in a DataGrid with the caller's columns followed by one hottext column, which
 * is stretched to fill whatever width the others leave. The user column styles live in columns and
 * are rebuilt into a fresh table style whenever the font, display style or line count changes;
 * colours are cached in fields so each rebuild can reapply them. Selection is tracked in
 * selectedRows by view row index and driven by this class's mouse and key handlers, which report
 * changes to the parent ListControlEx through Table. Hovering over a truncated cell shows its full
 * text in the overlay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using DisplayStyle = CYRANIA.Controls.ListControlEx.ListControlEx.DisplayStyle;

namespace CYRANIA.Controls.ListControlEx {
	/// <summary>
	/// This is the actual control - not the ListControlEx that uses this.
	/// </summary>
	class DataGridResults : DataGrid {
    private const int TOOLTIPSHOWINTERVAL = 1300;
    /// <summary>
    /// Pixels left free at the right edge when fitColumnHeaders stretches the hottext column.
    /// </summary>
    private const int BORDERSPACING = 4;

		// internal members
		internal DataGridResultsTableStyle dgrTableStyle;
		/// <summary>
		/// Kept as the last grid column style by createTableStyle and addTableStyleColumn;
		/// fitColumnHeaders gives it whatever width the user columns leave.
		/// </summary>
		private DataGridHottextColumn hottextColumn;
		internal Overlay overlay;
		/// <summary>
		/// One more than LinesInDoubleRowMode; the default 5 gives four text lines per row.
		/// </summary>
		internal int lines;

    private bool colResizing = false;
    private ContextMenu mainContextMenu = null;
    private ContextMenu headerContextMenu = null;
    private Color sbCol;
    private Color sfCol;
    private Color abCol;
    private Color fCol;
    private Color bCol;
    private Color htCol;
    private HitTestInfo lastClick;
		/// <summary>
		/// X is the column and Y the row of the cell whose tooltip is showing, or -1/-1 when none;
		/// moving within that same cell does nothing.
		/// </summary>
		private Point hitcell;
		/// <summary>
		/// User column styles in display order without the hottext column, so an index here matches
		/// the same grid column index.
		/// </summary>
		private ArrayList columns;
		internal int iconWidth = 0;

		internal bool isInserting = false;
    internal bool resizing = false;
		/// <summary>
		/// While true, selectRow neither moves the current row nor raises SelectionChanged, so bulk
		/// loops can raise one event at the end.
		/// </summary>
		private bool selecting = false;
		/// <summary>
		/// Set after a header click saved the selection in oldTable; the next OnPaint consumes and
		/// clears it.
		/// </summary>
		private bool resorted = false;
    private bool showCursor = false;
		/// <summary>
		/// Maps a hidden column style to its width before hiding; the presence of a key is what
		/// marks the column hidden.
		/// </summary>
		private Hashtable oldWidth;

    // for sorting
    private Hashtable oldTable;

    // for DoubleRow
    private Color relCol;
    private DisplayStyle myStyle;
    /// <summary>
    /// Keys are view row indexes of selected rows; every value is true.
    /// </summary>
    internal Hashtable selectedRows;

    /// <summary>
    /// Starts with no user columns, the hottext column alone and the defaults of ListControlEx:
    /// double rows of 4 hottext lines and its colours.
    /// </summary>
    public DataGridResults() {
      columns = new ArrayList();
      oldWidth = new Hashtable();
      selectedRows = new Hashtable();
      oldTable = new Hashtable();
      hottextColumn = new DataGridHottextColumn();
      hitcell = new Point(-1, -1);
      lines = 5;
      myStyle = DisplayStyle.DoubleRow;
      abCol = SystemColors.ControlLight;
      sbCol = SystemColors.Highlight;
      sfCol = SystemColors.HighlightText;
      fCol = Color.Black;
      bCol = Color.White;
      htCol = Color.Black;
      overlay = new Overlay(this);
      // columns is still empty here, so createTableStyle does not yet read Table (the parent) and
      // fitColumnHeaders only sets the hottext width to 0.
      createTableStyle();
      MouseUp += new MouseEventHandler(DataGridResults_MouseUp);
      // The space left for the hottext column depends on whether the vertical scroll bar takes
      // room, so refit when it appears or hides.
      VertScrollBar.VisibleChanged += new EventHandler(scrollBar_VisibleChanged);
      MouseMove += new MouseEventHandler(DataGridResults_MouseMove);
      FontChanged += new EventHandler(DataGridResults_FontChanged);
    }

    /// <summary>
    /// Linear search by MappingName over user columns only; returns null for no match, which
    /// callers turn into -1 or no action.
    /// </summary>
    internal DataGridColumnStyle FindColumn(string colname) {
      foreach(DataGridColumnStyle c in columns) {
        if (colname == c.MappingName) {
          return c;
        }
      }
      return null;
    }

    /// <summary>
    /// For a hidden column this returns the remembered width rather than the current 0; an unknown
    /// name gives -1.
    /// </summary>
    public int GetSizeOfColumn(string colname) {
      DataGridColumnStyle c = FindColumn(colname);
      if (c != null) {
        if (oldWidth.ContainsKey(c)) {
          return (Int32)oldWidth[c];
        } else {
          return c.Width;
        }
      }
      return -1;
    }

    /// <summary>
    /// While the column is hidden only the remembered width changes, so it stays at 0 now and
    /// showColumn later restores the new size.
    /// </summary>
    public void SetSizeOfColumn(string colname, int size) {
      DataGridColumnStyle c = FindColumn(colname);
      if (c != null) {
        if (oldWidth.ContainsKey(c)) {
          oldWidth[c] = size;
        } else {
          c.Width = size;
          fitColumnHeaders();
        }
      }
    }

    public void RenameColumn(string colname, string newName) {
      DataGridColumnStyle c = FindColumn(colname);
      if (c!= null) {
        c.HeaderText = newName;
        Invalidate(new Rectangle(0, 0, this.Width, 30));
      }
    }

    public void hideColumn(string colname) {
      DataGridColumnStyle c = FindColumn(colname);
      if (c != null) {
        GridHScrolled(this, new ScrollEventArgs(ScrollEventType.LargeIncrement, 0));
        // A second hide returns here so the saved width is not overwritten by the current 0.
        if (oldWidth.ContainsKey(c)) {
          return;
        }
        oldWidth.Add(c, c.Width);
        c.Width = 0;
        fitColumnHeaders();
      }
    }

    public void showColumn(string colname) {
      DataGridColumnStyle c = FindColumn(colname);
      // Restores the saved width and drops the key, which marks the column visible again; a column
      // that is not hidden is left alone.
      if (c != null && oldWidth.ContainsKey(c)) {
        c.Width = (Int32)oldWidth[c];
        fitColumnHeaders();
        oldWidth.Remove(c);
      }
    }

    internal bool MouseIsOverItem {
      get {
        // True only when the cursor, converted to client coordinates, is over a data cell rather
        // than a header or blank area.
        Point p = PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
        HitTestInfo htt = HitTest(p.X, p.Y);
        if (htt.Type == HitTestType.Cell && htt.Row >= 0) {
          return true;
        } else {
          return false;
        }
      }
    }

    internal int LastVisibleColumn {
      get {
        // With fewer than two styles the answer is 0. Otherwise a point 4 px inside the right
        // edge, left of any vertical scroll bar, near the top is probed; if no column is there it
        // falls back to Count - 2, the last column before the hottext one.
        if (dgrTableStyle.GridColumnStyles.Count < 2) {
          return 0;
        }
        int row = 0;        
        int sbw = VertScrollBar.Visible ? SystemInformation.VerticalScrollBarWidth : 0;
        row = HitTest(Width - sbw - 4, 4).Column;
        if (row >= 0) {
          return row;
        }
        return dgrTableStyle.GridColumnStyles.Count - 2;
      }
    }

    internal ListControlEx Table {
      get {
        // The cast requires the parent to be a ListControlEx; before the control has a parent this
        // returns null.
        return (ListControlEx)Parent;
      }
    }

    internal bool Resizing {
      get {
        return resizing;
      }
    }

    internal int Scrolled {
      get {
        return HorizScrollBar.Value;
      }
    }

    internal int FullWidth {
      get {
        // Sums every column width including the hottext column; OnPaint and the focus handlers use
        // it for the focus frame width.
        int w = 0;
        foreach(DataGridColumnStyle c in dgrTableStyle.GridColumnStyles) {
          w += c.Width;
        }
        return w;
      }
    }

    /// <summary>
    /// Get the row that is in the current row.
    /// </summary>
    internal DataRow CurrentRow {
      get {
        // The current item is cast to DataRowView, so the bound source must yield DataRowView
        // items.
        CurrencyManager cm = (CurrencyManager) this.BindingContext[this.DataSource, this.DataMember];
        DataRowView drv = (DataRowView) cm.Current;
        return drv.Row;
      }
    }

    internal Font HottextFont {
      get {
        return this.Font;
      }
    }

    internal Color HottextColor {
      get {
        return htCol;
      }
      set {
        htCol = value;
      }
    }

    /// <summary>
    /// Only stored; nothing in this class passes the colour on to a column.
    /// </summary>
    internal Color RelevanceColor {
      get {
        return relCol;
      }
      set {
        relCol = value;
      }
    }

    internal Color SelectionBackColor {
      get {
        return sbCol;
      }
      set {
        // Stored in the field as well so the next createTableStyle copies it into the new style;
        // pushed to the current style when one exists.
        if (dgrTableStyle != null) {
          dgrTableStyle.SelectionBackColor = value; 
        }
        sbCol = value;
      }
    }

    internal Color SelectionForeColor {
      get {
        return sfCol;
      }
      set {
        if (dgrTableStyle != null) {
          dgrTableStyle.SelectionForeColor = value; 
        }
        sfCol = value;
      }
    }

    internal Color AlternatingBackColor {
      get {
        return abCol;
      }
      set {
        // The table style constructors read this property, which is why createTableStyle does not
        // set AlternatingBackColor itself.
        if (dgrTableStyle != null) {
          dgrTableStyle.AlternatingBackColor = value; 
        }
        abCol = value;
      }
    }

    /// <summary>
    /// Hides Control.BackColor with new; it only feeds the table style, and code holding a Control
    /// reference reaches the base property instead.
    /// </summary>
    internal new Color BackColor {
      get {
        return bCol;
      }
      set {
        if (dgrTableStyle != null) {
          dgrTableStyle.BackColor = value; 
        }
        bCol = value;
      }
    }

    internal new Color ForeColor {
      get {
        return fCol;
      }
      set {
        if (dgrTableStyle != null) {
          dgrTableStyle.ForeColor = value; 
        }
        fCol = value;
      }
    }

    /// <summary>
    /// This function is for returning the row in a certain position. 
    /// </summary>
    internal DataRow GetRow(int num) {
      CurrencyManager cm = (CurrencyManager) this.BindingContext[this.DataSource, this.DataMember];
      // Setting Position moves the binding's current position to num as a side effect; this is not
      // a pure read.
      cm.Position = num;
      DataRowView drv = (DataRowView) cm.Current;
      return drv.Row;
    }

    /// <summary>
    /// This function sets the current table style.
    /// </summary>
    private void createTableStyle() {
      DataGridResultsTableStyle ts;
      if(myStyle == DisplayStyle.DoubleRow) {
        ts = new DoubleRowTableStyle(this);
      } else {
        ts = new SingleRowTableStyle(this);
      }

      // add all the columns that we know of
      foreach(DataGridColumnStyle c in columns) {
        // hidden columns get no width
        if(Table.Columns[c.MappingName].Visible == false) {
          // Reads visibility from the parent's column list, so once any user column exists this
          // needs a parent.
          c.Width = 0;
        }
        ts.GridColumnStyles.Add(c);
      }

      // add the last column
      ts.GridColumnStyles.Add(hottextColumn);

      // set the properties of the new style
      ts.SelectionBackColor = sbCol;
      ts.SelectionForeColor = sfCol;
      ts.ForeColor = fCol;
      ts.BackColor = bCol;
      // now clear the table and add the new style
      this.TableStyles.Clear();
      // dgrTableStyle must point at the new style before fitColumnHeaders, which sums that style's
      // column widths.
      dgrTableStyle = ts;
      this.TableStyles.Add(ts);

      fitColumnHeaders();
    }

    /// <summary>
    /// Column DataGridHottextColumn has to be the last column,
    /// so we need to place every other column before it.
    /// </summary>
    private void addTableStyleColumn(DataGridColumnStyle s) {
      // Removing and re-adding keeps the hottext column last, which fitColumnHeaders,
      // LastVisibleColumn and getHottext rely on.
      dgrTableStyle.GridColumnStyles.Remove(hottextColumn);
      dgrTableStyle.GridColumnStyles.Add(s);
      dgrTableStyle.GridColumnStyles.Add(hottextColumn);      
    }

    /// <summary>
    /// After manipulating the table, select the stored rows again
    /// and restore the current row "curPos".
    /// </summary>
    internal void reselectEntries(int curPos) {
      // make selected rows visible (this is a dirty way)
      foreach(int index in selectedRows.Keys) {
        // Re-applies the grid highlight for every index kept in selectedRows.
        Select(index);
      }
      // Mono's grid refuses a current row until its window exists.
      if (curPos >= 0 && IsHandleCreated) {
        CurrentRowIndex = curPos;
      }
    }

    private void DataGridResults_MouseUp(object sender, MouseEventArgs e) {
      HitTestInfo htt = HitTest(e.X, e.Y);
      if (htt.Type == HitTestType.ColumnHeader) {
        if (htt.Type==HitTestType.ColumnResize) {
          return;
        }      
        // A header click may resort the view. Up to 100 selected rows are remembered by data index
        // via View2data so OnPaint can map them back with Data2view; larger selections are simply
        // cleared.
        if(selectedRows.Count > 100) {
          unselectAllRows();
        } else {
          oldTable = new Hashtable(selectedRows.Count);
          foreach(int pos in selectedRows.Keys) {
            int act = Table.View2data(pos);
            oldTable.Add(act, true);
          }
          resorted = true;
        }
      }
    }

    /// <summary>
    /// Stretches the hottext column over the space the user columns leave. Example: Width 500, user
    /// columns 100 and 150, scroll bar 17 px visible: 500 - 250 - 17 - 4 = 229. A negative
    /// remainder becomes 0, and with no user columns the hottext width is 0.
    /// </summary>
    private void fitColumnHeaders() {
      if (columns.Count == 0) {
        hottextColumn.Width = 0;
        return;
      }
      // The flag stops a nested call from starting another fit while one is running.
      if (resizing == false) {
        resizing = true;
        int sbw = VertScrollBar.Visible ? SystemInformation.VerticalScrollBarWidth : 0;
        int w = 0;
        // Sums only the first columns.Count styles, which are the user columns because the hottext
        // one is kept last.
        for (int i = 0;i<columns.Count;i++) {
          int wid = dgrTableStyle.GridColumnStyles[i].Width;
          w += wid;
        }
        int last = Width - w - sbw - BORDERSPACING;
        if (last < 0) {
          last = 0;
        }
        hottextColumn.Width = last;
        resizing = false;
      }
    }

    private void scrollBar_VisibleChanged(object sender, EventArgs e) {
      fitColumnHeaders();
    }

    protected override void OnFontChanged(EventArgs e) {
      base.OnFontChanged (e);
      // Both table style classes derive row height from the font, so a new style is built.
      createTableStyle();
    }

    protected override void OnSizeChanged(EventArgs e) {
      // A new width changes the space left for the hottext column.
      fitColumnHeaders();
      base.OnSizeChanged(e);
    }

    protected override void OnGotFocus(EventArgs e) {
      // OnPaint draws the focus frame only while this is true.
      showCursor = true;
      if (CurrentRowIndex > -1) {
        // Invalidates only the thin ring where OnPaint draws the dotted focus frame: the full row
        // minus an inner rectangle 1 px in from left, top and right and 2 px up from the bottom.
        Rectangle r = GetCurrentCellBounds();
        r.X = GetCellBounds(0, 0).Left;
        r.Width = FullWidth - 1;
        r.Height += 1;		
        Region healthyPink = new Region(r);
        r.X += 1;
        r.Y += 1;
        r.Width -= 2;
        r.Height -= 3;
        healthyPink.Exclude(r);
        Invalidate(healthyPink);
      }
      base.OnGotFocus (e);
    }

    protected override void OnLostFocus(EventArgs e) {
      // Losing focus hides any tooltip and forgets the hovered cell, so the next hover starts
      // fresh.
      overlay.Hide();
      showCursor = false;
			hitcell.X = -1;
			hitcell.Y = -1;
      if (CurrentRowIndex > -1) {
        Rectangle r = GetCurrentCellBounds();
        r.X = GetCellBounds(0, 0).Left;
        r.Width = FullWidth;
        r.Height += 1;		
        Region healthyPink = new Region(r);
        r.X += 1;
        r.Y += 1;
        r.Width -= 2;
        r.Height -= 3;
        healthyPink.Exclude(r);
        Invalidate(healthyPink);
      }
      base.OnLostFocus (e);
    }
    
    protected override void OnVisibleChanged(EventArgs e) {
      fitColumnHeaders();
      base.OnVisibleChanged (e);
    }

    #region Properties

    /// <summary>
    /// OnMouseMove swaps the base ContextMenu between this menu and HeaderContextMenu; this
    /// property only holds the cell menu.
    /// </summary>
    public override ContextMenu ContextMenu {
      get {
        return mainContextMenu;
      }
      set {
        mainContextMenu = value;
      }
    }

    public ContextMenu HeaderContextMenu {
      get {
        return headerContextMenu;
      }
      set {
        headerContextMenu = value;
      }
    }

    /// <summary>
    /// Stored as lines = value + 1. Setting it rebuilds the table style, since DoubleRowTableStyle
    /// derives row height from it, then restores selection and the current row.
    /// </summary>
    public int LinesInDoubleRowMode {
      get {
        return lines - 1;
      }
      set {
        lines = value + 1;
        int currPos = CurrentRowIndex;
        createTableStyle();
        reselectEntries(currPos);
      }
    }

    public bool UseDoubleBuffer {
      set {
        SetStyle(ControlStyles.DoubleBuffer, value);
      }
    }

    public DisplayStyle DisplayStyle {
      get {
        return myStyle;
      }
      set {
        // The current row index is read before the rebuild so reselectEntries can restore it.
        int currPos = CurrentRowIndex;
        myStyle = value;
        createTableStyle();
        reselectEntries(currPos);
      }
    }
        
    #endregion

    /// <summary>
    /// Add a column to display in the result screen.
    /// </summary>
    public void AddColumn(ResultColumn rc) {
      // A graph column becomes a relevance column using only its first image, if it has images;
      // every other ResultColumn becomes an icon column. Either way the style goes into columns
      // and into the grid just before the hottext column.
      if(rc is ResultGraphColumn) {
        ResultGraphColumn rrc = (ResultGraphColumn) rc;
        DataGridRelevanceColumn gdrc = new DataGridRelevanceColumn();
        gdrc.MappingName = rc.Name;
        gdrc.RelevanceColor = rrc.GraphColor;
        gdrc.HeaderText = rc.HeaderText;
        gdrc.Width = rc.PreferredWidth;
        gdrc.RelevanceBarWidth = rrc.GraphWidth;
        if(rrc.Images != null) {
          gdrc.GraphImage = rrc.Images.Images[0];
        }
        columns.Add(gdrc);
        addTableStyleColumn(gdrc);
      } else {
        DataGridIconColumn gic = new DataGridIconColumn(rc.Images);
        gic.MappingName = rc.Name;
        gic.HeaderText = rc.HeaderText;
        gic.Width = rc.PreferredWidth;
        columns.Add(gic);
        addTableStyleColumn(gic);
      }
      fitColumnHeaders();
    }

    /// <summary>
    /// Remove a column from the result screen.
    /// </summary>
    public void RemoveColumn(ResultColumn rc) {
      foreach(DataGridColumnStyle c in columns) {
        // break is required: removing from columns while the foreach continued would make the
        // enumerator throw on its next step. An unknown name changes nothing but still refits.
        if(c.MappingName == rc.Name) {
          columns.Remove(c);
          dgrTableStyle.GridColumnStyles.Remove(c);
          break;
        }
      }
      fitColumnHeaders();
    }

    /// <summary>
    /// Get a list of all selected rows.
    /// </summary>
    public ICollection SelectedRows {
      get {
        // Returns the live key collection of view row indexes, in no set order; it changes as the
        // selection changes.
        return selectedRows.Keys;
      }
    }

    protected override void OnMouseMove(MouseEventArgs e) {
      // base.OnMouseMove raises the MouseMove event, so the menu is chosen before
      // DataGridResults_MouseMove runs; over the header a right click opens HeaderContextMenu.
      HitTestInfo htt = HitTest(e.X, e.Y);
      if (htt.Type == HitTestType.ColumnHeader || htt.Type==HitTestType.ColumnResize) {
        base.ContextMenu = headerContextMenu;
      } else {
        base.ContextMenu = mainContextMenu;
      }
      base.OnMouseMove (e);
    }

    protected override void OnMouseDown(MouseEventArgs e) {
			// The parent's mouse-down notification goes out before any selection change.
			Table.FireOnMouseDown(e);
			// fire the event
      HitTestInfo htt = HitTest(e.X, e.Y);
      if (htt.Type == HitTestType.None) {
        // clear selection and stop
        bool fire = selectedRows.Count > 0;
        unselectAllRows();
        if (fire) {
          Table.OnSelectionChanged();
        }
        return;
      } 
      bool right = false;
      if (e.Button == MouseButtons.Right) {
        right = true;
      }
      // see if the mouse was clicked on a valid cell
      if (htt.Type == HitTestType.Cell) { 
        // find out which row was clicked
        int row = htt.Row;
        // ModifierKeys must equal Control exactly; Control+Shift falls through to the plain-click
        // branch.
        if (ModifierKeys == Keys.Control) {
          // toggle the selection of the clicked row
          if (selectedRows.ContainsKey(row)) {
            // unselectRow raises nothing, so the event is raised here; selectRow in the other
            // branch raises it itself.
            unselectRow(row);
            CurrentRowIndex = row;
            Table.OnSelectionChanged();
          } else {
            selectRow(row);
          }
        } else if (ModifierKeys == Keys.Shift) {
          // select everything between selected rows and current row (like explorer window)
          int cur = this.CurrentRowIndex;
          int dest = row;
          selecting = true;
          if (cur < dest) {
            for(int i = cur;i<=dest;i++) {
              selectRow(i);
            }
          } else {
            for(int i = dest;i < cur;i++) {
              selectRow(i);
            }
          }
          selecting = false;
          Table.OnSelectionChanged();
          CurrentRowIndex = row;
        } else if (selectedRows.Count != 1 || !selectedRows.ContainsKey(row)) {
          if (right == false || this.IsSelected(row) == false) {
            unselectAllRows();
          }
          selectRow(row);
        }      
      } else { 
        // search through all the columns
        base.OnMouseDown(e);
        if (htt.Type == HitTestType.ColumnResize) {
          // A double click on a column border widens an icon column by one icon width; the hottext
          // column, at index columns.Count, is skipped.
          if (e.Clicks > 1) {
            int col = htt.Column;
            DataGridIconColumn gic = col < columns.Count ? columns[col] as DataGridIconColumn : null;
            if (gic != null && gic.Icons != null) {
              gic.Width += gic.Icons.ImageSize.Width;
            }
            fitColumnHeaders();
          } else {
            // A drag resize is refitted when the button is released in OnMouseUp.
            colResizing = true;
          }
        }
      }
      lastClick = htt;
      overlay.Hide();
    }

    protected override void OnMouseUp(MouseEventArgs e) {
      base.OnMouseUp(e);
      if (colResizing) {
        fitColumnHeaders();
        colResizing = false;
      }
    }

    internal void selectRow(int pos) {
      // Select highlights the row in the grid and the Hashtable records it. Outside a bulk loop
      // the row also becomes current and SelectionChanged fires once per call.
      Select(pos);
      if (!selecting) {
        CurrentRowIndex = pos;
      }
      if (!selectedRows.ContainsKey(pos)) {
        selectedRows.Add(pos, true);
      }
      if (!selecting) {
        Table.OnSelectionChanged();
      }
    }

    internal void unselectRow(int pos) {
      // Raises no SelectionChanged; callers do that.
      UnSelect(pos);
      selectedRows.Remove(pos);
    }

    internal void unselectAllRows() {
      ResetSelection();
      selectedRows.Clear();
    }

    internal void selectAllRows() {
      selecting = true;
      selectedRows.Clear();
      // The count comes from the binding, so every bound row is selected; one SelectionChanged
      // follows and the current row is not moved.
      int count = this.BindingContext[DataSource, DataMember].Count;
      for(int i = 0;i<count;i++) {
        selectRow(i);
      }
      selecting = false;
      Table.OnSelectionChanged();
    }

    /// <summary>
    /// Process keystrokes.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
      // basic tab control
      if (keyData == Keys.Tab) {
        // Tab and Shift+Tab go to the parent before the row-count check, so they work on an empty
        // grid too.
        Table.FireTabPressed(true);
        return true;
      }
      if(keyData == (Keys.Tab | Keys.Shift)) {
        Table.FireTabPressed(false);
        return true;
      }
      // make sure there is at least one row
	  CurrencyManager cm = (CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
      int count = cm.Count;
      // With no rows every remaining key is swallowed here, including Enter and the arrows.
      if (count == 0) {
        return true;
      }
      // select all
      if (keyData == (Keys.A | Keys.Control)) {
        int curr = this.CurrentRowIndex;
        selectAllRows();
        // The current row saved before selecting everything is written back.
        this.CurrentRowIndex = curr;
        return true;
      }
      // only select the current row when in single row select mode.
      // down key
      if (keyData == Keys.Down) {
        // Plain arrows collapse the selection to the new current row; at the first or last row the
        // same row is reselected.
        unselectAllRows();
        if (this.CurrentRowIndex < count-1) {
          this.CurrentRowIndex++;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // up key
      if (keyData == Keys.Up) {
        unselectAllRows();
        if (this.CurrentRowIndex > 0) {
          this.CurrentRowIndex--;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // shift down
      if (keyData == (Keys.Down | Keys.Shift )) {
        // Shift+arrow adds the new row without clearing, and moving back never removes rows.
        if (this.CurrentRowIndex < count-1) {
          this.CurrentRowIndex++;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // shift up
      if (keyData == (Keys.Up | Keys.Shift) ) {
        if (this.CurrentRowIndex > 0) {
          this.CurrentRowIndex--;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // control down - move without selecting
      if (keyData == (Keys.Down | Keys.Control)) {
        // Control+arrow moves the current row only.
        if (this.CurrentRowIndex < count-1) {
          this.CurrentRowIndex++;
        }
        return true;
      }
      // control up - move without selecting
      if (keyData == (Keys.Up | Keys.Control)) {
        if (this.CurrentRowIndex > 0) {
          this.CurrentRowIndex--;
        }
        return true;
      }
      // control space - mark
      if(keyData == (Keys.Space | Keys.Control)) {
        // Toggles the current row; unselectRow raises nothing, so SelectionChanged is raised here.
        if (selectedRows.ContainsKey(this.CurrentRowIndex)) {
          unselectRow(this.CurrentRowIndex);
          Table.OnSelectionChanged();
        } else {
          selectRow(this.CurrentRowIndex);
        }
        return true;
      }

      // shift home - select all top
      if(keyData == (Keys.Home | Keys.Shift)) {
        // Selects rows 0 up to, not including, the current row, then moves to row 0. Example:
        // current 3 selects 0, 1 and 2.
        int currRow = this.CurrentRowIndex;
        selecting = true;
        for(int i = 0;i<currRow;i++) {
          selectRow(i);
        }
        selecting = false;
        Table.OnSelectionChanged();
        this.CurrentRowIndex = 0;
        return true;
      }
      // shift end - select all bot
      if(keyData == (Keys.End | Keys.Shift)) {
        // Selects from the current row through count - 1 inclusive, then moves to the last row.
        int currRow = this.CurrentRowIndex;
        selecting = true;
        for(int i = currRow;i<count;i++) {
          selectRow(i);
        }
        selecting = false;
        Table.OnSelectionChanged();
        this.CurrentRowIndex = count-1;
        return true;
      }

      // control pagedown - move a page down without selecting
      if (keyData == (Keys.Next | Keys.Control)) {
        // Moves by VisibleRowCount, clamped. Example: 50 rows, current 45, 10 visible: 55 is not
        // below 50, so the current row becomes 49.
        int pagerows = this.VisibleRowCount;
        if (this.CurrentRowIndex + pagerows < count) {
          this.CurrentRowIndex += pagerows;
        } else {
          this.CurrentRowIndex = count - 1;
        }
        return true;
      }
      // control pageup - move a page up without selecting
      if (keyData == (Keys.Prior | Keys.Control)) {
        int pagerows = this.VisibleRowCount;
        if (this.CurrentRowIndex - pagerows > 0) {
          this.CurrentRowIndex -= pagerows;
        } else {
          this.CurrentRowIndex = 0;
        }
        return true;
      }
      // normal home - first row
      if(keyData == Keys.Home) {
        // Home and End select row 0 or count - 1 alone; selectRow also makes it current.
        unselectAllRows();
        selectRow(0);
        return true;
      }
      // normal end - last row
      if(keyData == Keys.End) {
        unselectAllRows();
        selectRow(count-1);
        return true;
      }
      // control home - first row
      if(keyData == (Keys.Home|Keys.Control)) {
        this.CurrentRowIndex = 0;
        return true;
      }
      // control end - last row
      if(keyData == (Keys.End | Keys.Control)) {
        this.CurrentRowIndex = count-1;
        return true;
      }
      // pagedown (next page)
      if (keyData == Keys.Next) {
        // Same clamping as Control+PageDown, but the selection collapses to the landing row.
        unselectAllRows();
        int page = this.VisibleRowCount;
        if (this.CurrentRowIndex + page < count) {
          this.CurrentRowIndex += page;
        } else {
          this.CurrentRowIndex = count - 1;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // pageup (prev page)
      if (keyData == Keys.Prior) {
        unselectAllRows();
        int page = this.VisibleRowCount;
        if (this.CurrentRowIndex - page > 0) {
          this.CurrentRowIndex -= page;
        } else {
          this.CurrentRowIndex = 0;
        }
        selectRow(this.CurrentRowIndex);
        return true;
      }
      // page up shift - select previous page
      if (keyData == (Keys.Prior | Keys.Shift)) {
        // Selects from the current row back to sus inclusive. Example: current 12, 10 visible:
        // rows 12 down to 2, then row 2 becomes current.
        int sus = this.CurrentRowIndex - this.VisibleRowCount;
        if (sus < 0) {
          sus = 0;
        }
        selecting = true;
        for(int i = this.CurrentRowIndex;i>=sus;i--) {
          selectRow(i);
        }
        selecting = false;
        Table.OnSelectionChanged();
        this.CurrentRowIndex = sus;
        return true;
      }
      // page down shift - select next page
      if (keyData == (Keys.Next| Keys.Shift)) {
        // Selects from the current row forward to sus inclusive, clamped to the last row, which
        // then becomes current.
        int sus = this.CurrentRowIndex + this.VisibleRowCount;
        if (sus > count-1) {
          sus = count-1;
        }
        selecting = true;
        for(int i = this.CurrentRowIndex;i<=sus;i++) {
          selectRow(i);
        }
        selecting = false;
        Table.OnSelectionChanged();
        this.CurrentRowIndex = sus;
        return true;
      }
      // enter pressed
      if (keyData == Keys.Enter) {
        // Raises one activation per entry in the parent's SelectedRowNums; none when that is
        // empty.
        foreach(int index in Table.SelectedRowNums) {
			    Table.OnEntryActivated(new EntryClickedEventArgs(index));
        }
        return true;
      }
      // modifier keys alone
      if (keyData == Keys.Control || keyData == Keys.Shift) {
        // Control or Shift pressed alone is consumed rather than passed to the base grid.
        return true;
      }
      return base.ProcessCmdKey (ref msg, keyData);
    }

    protected override void OnPaint(PaintEventArgs e) {
      // While isInserting is set nothing is painted, not even the base grid.
      if (isInserting) {
        return;
      }
      base.OnPaint(e);
      if(CurrentRowIndex > -1 && showCursor) {
        Pen p = new Pen (Brushes.Black, 1);
        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

        // The focus frame spans the whole row from the first column's left edge, FullWidth wide.
        Rectangle r = GetCurrentCellBounds();
        r.X = GetCellBounds(0,0).Left;
        r.Width = FullWidth - 1;
        
        // While scrolled horizontally short of the maximum, the frame is drawn open on the right:
        // left, top and bottom lines ending 3 px from the control's right edge.
        if (HorizScrollBar.Visible && HorizScrollBar.Value < HorizScrollBar.Maximum) {
          e.Graphics.DrawLine(p, r.X, r.Y, r.X, r.Bottom);
          e.Graphics.DrawLine(p, r.X, r.Y, Width - 3, r.Y);
          e.Graphics.DrawLine(p, r.X, r.Bottom, Width - 3, r.Bottom);
        } else {
          e.Graphics.DrawRectangle(p, r);
        }
      } 
      // Runs once after a header click stored oldTable: each saved data index is converted back
      // with Data2view and reselected without per-row events.
      if (resorted) {
        resorted = false;
        // select the right rows
        selectedRows.Clear();
        selecting = true;
        foreach(int pos in oldTable.Keys) {
          int act = Table.Data2view(pos);
          selectRow(act);
        }
        selecting = false;
      }
    }

		private void DataGridResults_MouseMove(object sender, MouseEventArgs e) {
      HitTestInfo htt = HitTest(e.X, e.Y);
      // Height of one text line of a row; with zero lines in double row mode the whole row.
      int hth = LinesInDoubleRowMode > 0 ? dgrTableStyle.PreferredRowHeight / LinesInDoubleRowMode : dgrTableStyle.PreferredRowHeight;
			// Anything other than a data cell hides the overlay and resets hitcell.
			if(htt.Type != HitTestType.Cell || htt.Row == -1 || htt.Column == -1) {
				// if mouse is elsewhere on table, reset the hit cell
				hitcell.X = -1;
				hitcell.Y = -1;
				overlay.Hide();
				return;
			}

			Rectangle r = GetCellBounds(htt.Row, htt.Column);
			Point p = PointToScreen(new Point(r.X, r.Y));
      Point movecoords = PointToScreen(new Point(e.X, e.Y));

      // Rows beyond the parent's dataTable row count get no tooltip.
      if (htt.Row < Table.dataTable.Rows.Count && htt.Type == HitTestType.Cell) {	
        if (htt.Row != hitcell.Y || htt.Column != hitcell.X) { // if the position has changed ...
          if (htt.Column != dgrTableStyle.GridColumnStyles.Count - 1) { // if its not the hottext
            if (columns[htt.Column] is DataGridIconColumn) {
              // In an icon column the overlay is shifted right by iconWidth only when icons exist,
              // while the usable width always shrinks by iconWidth.
              DataGridIconColumn dgic = (DataGridIconColumn)columns[htt.Column];
              if (dgic.Icons != null) {
                p.X += iconWidth;
              }
              r.Width -= iconWidth;
            }
            if (overlay.Visible) {
              overlay.Hide();
            }
            // In double row mode only the first text line of a row shows a tooltip. Example:
            // PreferredRowHeight 60 with 4 lines gives hth 15, so a cursor more than 15 px below
            // the cell top returns without change.
            if (DisplayStyle == DisplayStyle.DoubleRow) {
              if (movecoords.Y > p.Y + hth) {
                return;
              }
            }
            string tooltip = "";
            object celldata = this[htt.Row, htt.Column];
            tooltip = celldata.ToString();
            // A DateTime's text loses its last two characters.
            if (celldata is DateTime) {
              tooltip = tooltip.Substring(0, tooltip.Length - 2);
            }
            bool mean = false;
            // In single row mode the first column's tooltip also carries the row's hottext after a
            // blank line, and mean is passed as true.
            if (DisplayStyle == DisplayStyle.SingleRow && htt.Column == 0) {
              tooltip += "\n\n" + getHottext(htt.Row);
              mean = true;
            }
            int w = r.Width;
            // The overlay appears only when the text is wider than the cell, with 20 px slack.
            // Example: a 100 px cell and text measuring 130 px give l = 110, so it shows; text of
            // 115 px gives l = 95 and it is suppressed.
            int l = (int)CreateGraphics().MeasureString(tooltip, this.Font).Width - 20;
            if (w >= l) {
              tooltip = "";
            }
            if (tooltip != "") {
              hitcell.Y = htt.Row;
              hitcell.X = htt.Column;
              overlay.Show(p.X, p.Y, tooltip, mean);
            } else {
              overlay.Hide();
              hitcell.X = -1;
              hitcell.Y = -1;
            }
          }
        }
      }
    }

    /// <summary>
    /// Reads the last grid column, the hottext column; a negative row gives an empty string.
    /// </summary>
    internal string getHottext(int row) {
      if (row < 0) {
        return "";
      }
      int col = dgrTableStyle.GridColumnStyles.Count - 1;
      return this[row, col].ToString();
    }

    private void DataGridResults_FontChanged(object sender, EventArgs e) {
      // Keeps the overlay's font in step with the grid.
      overlay.Font = this.Font;
    }

    /// <summary>
    /// Turns screen coordinates from the overlay into a left single click at that client point and
    /// runs it through OnMouseDown, so selection behaves as for a click on the grid.
    /// </summary>
    public void OverlayClicked(int x, int y) {
      x = this.PointToClient(new Point(x,y)).X;
      y = this.PointToClient(new Point(x,y)).Y;
      MouseEventArgs ee = new MouseEventArgs(MouseButtons.Left,1, x, y, 0);
      OnMouseDown(ee);      
    }

    protected override void OnMouseEnter(EventArgs e) {
      // Tells the overlay whether the cursor is over the grid.
      overlay.mousein = true;
      base.OnMouseEnter (e);
    }

    protected override void OnMouseLeave(EventArgs e) {
      overlay.mousein = false;
      int mousControlx = Cursor.Position.X;
      int mousControly = Cursor.Position.Y;
      // Location is in parent coordinates, so Table.PointToScreen gives the grid's screen
      // rectangle. If the cursor is still strictly inside it and the grid has focus, the leave is
      // ignored: the overlay stays and the base handler is not called.
      Point cP = Table.PointToScreen(this.Location);
      Point bC = new Point(cP.X + Width, cP.Y + Height);
      if(mousControlx > cP.X && mousControlx < bC.X) {
        if(mousControly > cP.Y && mousControly < bC.Y) {
          if(this.Focused == true) {
            return;
          }
        }
      }
      overlay.Hide();
      base.OnMouseLeave(e);
    }
  }
}
