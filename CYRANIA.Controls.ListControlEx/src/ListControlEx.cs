using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace CYRANIA.Controls.ListControlEx
{
    /// <summary>
    /// The ListControlEx is a control for displaying lists of search results.
    /// </summary>
    public class ListControlEx : System.Windows.Forms.UserControl
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;

        // Column definition for data grid
        ColumnList columns = null;

        // The DataTable that stores our data.
        internal DataTable dataTable = new DataTable();
        /// <summary>
        /// Same columns as dataTable, but never filled; the grid is bound to it during bulk
        /// inserts.
        /// </summary>
        internal DataTable emptyDataTable = new DataTable();

        // "Alternating" background color
        private Color alCol = SystemColors.ControlLight;
        // Background color when a row is selected
        private Color highlightColor = SystemColors.Highlight;
        // Foreground color when a row is selected
        private Color highlightTextColor = SystemColors.HighlightText;
        // ForeColor
        private Color textColor = Color.Black;
        // BackColor
        private Color backColor = Color.White;
        // Hottext Foreground color
        private Color hotTextColor = Color.Black;
        // double buffer?
        private bool doublebuffer = false;
        // Hottext lines in double row mode
        internal int lines = 4;

        // Display DoubleRow or SingleRow
        private DisplayStyle myStyle = DisplayStyle.DoubleRow;
        // Display the font being used.
        private Font myFont;


        internal DataGridResults dgResults = new DataGridResults();


        /// <summary>
        /// Defines the possible styles for Display.
        /// </summary>
        public enum DisplayStyle
        {
            SingleRow = 0,
            DoubleRow = 1,
        } // DisplayStyle

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ListControlEx()
        {
            // ColumnList receives this control, so it must be created before the grid is bound.
            columns = new ColumnList(this);
            
            // a datatable to store the Lines bound to the grid.
            dataTable.TableName = "ResultsTable";
            // an empty datatable in the same format for clearing the current table.
            emptyDataTable.Columns.Add("Hottext", typeof(string));
            // Both tables must keep the same columns in the same order, or rebinding in
            // FinishedInsert would change the grid layout.
            dataTable.Columns.Add("Hottext", typeof(string));
            emptyDataTable.Columns.Add("ResultRowItemColumn", typeof(ResultRowItem));
            dataTable.Columns.Add("ResultRowItemColumn", typeof(ResultRowItem));
            // bind data to the grid.
            dgResults.DataSource = dataTable;

            // Required for Windows.Forms Class Composition Designer support
            this.SuspendLayout();
            //
            // ListControlEx
            //
            dgResults.Dock = System.Windows.Forms.DockStyle.Fill;
            dgResults.Location = new System.Drawing.Point(0, 0);
            dgResults.Name = "dgResults";
            dgResults.TabIndex = 0;
            this.Controls.Add(this.dgResults);
            myFont = dgResults.Font;
            this.ResumeLayout(true);
            dgResults.DoubleClick += new EventHandler(dgResults_DoubleClick);
            dgResults.Click += new EventHandler(dgResults_Click);
            dgResults.MouseMove += new MouseEventHandler(dgResults_MouseMove);
            dgResults.MouseUp += new MouseEventHandler(dgResults_MouseUp);
            dgResults.KeyPress += new KeyPressEventHandler(dgResults_KeyPress);
            dgResults.KeyDown += new KeyEventHandler(dgResults_KeyDown);
            dgResults .KeyUp += new KeyEventHandler(dgResults_KeyUp);
            InitializeComponent();
        }

        #region properties

        /// <summary>
        /// The context menu of the grid.
        /// </summary>
        public override ContextMenu ContextMenu
		{
			get {
				return dgResults.ContextMenu;
			}
			set {
				dgResults.ContextMenu = value;
			}
		}

        /// <summary>
        /// The HeaderContextMenu is displayed when the user presses the right mouse button
        /// above the DataGrid headers. This allows to access the column settings from there.
        /// </summary>
        public ContextMenu HeaderContextMenu
		{
			get {
				return dgResults.HeaderContextMenu;
			}
			set {
				dgResults.HeaderContextMenu = value;
			}
		}

        /// <summary>
        /// This tells the DataGrid how many lines the hottext should occupy within the double row mode.
        /// This value is ignored if another display style is being used.
        /// </summary>
        public int HottextLinesInDoubleRowMode
		{
			get {
				return lines;
			}
			set {
                lines = value;
				dgResults.LinesInDoubleRowMode = value;
			}
		}

        /// <summary>
        /// Programmatically make the DataGrid sort by the given column.
        /// This can be called repeatedly without the need to revert the sorting.
        /// </summary>
        /// <param name="colName">The column to sort by.</param>
        /// <param name="desc">True, if the list should be sorted descending, false for ascending</param>
		public void Sort(string colName, bool desc)
		{
			try
			{
                PropertyDescriptor property = dgResults.dgrTableStyle.GridColumnStyles[colName].PropertyDescriptor;
				// ColumnHeaderClicked is a non-public DataGrid method reached by reflection; one
				// call sorts ascending, a second call on the same column flips it to descending.
				// Any exception, such as an unknown column name or the method being absent, is
				// swallowed and the sort is left unchanged.
				MethodInfo mi = typeof(DataGrid).GetMethod("ColumnHeaderClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				mi.Invoke(dgResults, new Object[] {property});
				// A second invoke is made only when the first left the column in the other
				// direction than requested.
				IBindingList bl = ((CurrencyManager) dgResults.BindingContext[dgResults.DataSource,dgResults.DataMember]).List as IBindingList;
				if (bl != null ? desc != (bl.SortDirection == ListSortDirection.Descending) : desc) mi.Invoke(dgResults, new Object[] {property});
			}
			catch (Exception) {
			}
		}

        /// <summary>
        /// The font being used for displaying the cells.
        /// </summary>
        [Category("Appearance")]
		public override Font Font
		{
			get {
				return base.Font;
			}
			set {
                base.Font = value;
                dgResults.Font = value;
			}
		}

        /// <summary>
        /// Turn double buffering on or off. This may fix problems where the content
        /// flickers when the cursor is moved.
        /// </summary>
        [Category("Misc")]
        public bool UseDoubleBuffer
		{
			get
			{
				return doublebuffer;
			}
			set
			{
                doublebuffer = value;
				dgResults.UseDoubleBuffer = value;
			}
		}

        /// <summary>
        /// The "alternating" color, like "alternating row colors" in Microsoft Outlook.
        /// </summary>
        [Category("Appearance")]
        public Color AlternatingColor
		{
			get {
				return alCol;
			}
			set {
                alCol = value;
                dgResults.AlternatingBackColor = value;
			}
		}

        /// <summary>
        /// BackColor is the main color being used for the background
        /// of the list.
        /// </summary>
        [Category("Appearance")]
        public override Color BackColor
		{
			get {
				return backColor;
			}
			set {
                backColor = value;
                dgResults.BackColor = value;
			}
		}

        /// <summary>
        /// The color of the MainText messages.
        /// </summary>
        [Category("Appearance")]
        public override Color ForeColor
		{
			get {
				return textColor;
			}
			set {
                textColor = value;
                dgResults.ForeColor = value;
			}
		}

        /// <summary>
        /// The background color of marked rows.
        /// </summary>
        [Category("Appearance")]
        public Color SelectionBackColor
		{
			get {
				return highlightColor;
			}
			set {
                highlightColor = value;
                dgResults.SelectionBackColor = value;
			}
		}

        /// <summary>
        /// The foreground color of marked rows.
        /// </summary>
        [Category("Appearance")]
        public Color SelectionForeColor
		{
			get {
				return highlightTextColor;
			}
			set {
                highlightTextColor = value;
                dgResults.SelectionForeColor = value;
			}
		}

        /// <summary>
        /// The color being used to draw the HotText string(s).
        /// </summary>
        [Category("Appearance")]
        public Color HottextColor
		{
			get {
				return hotTextColor;
			}
			set {
                hotTextColor = value;
                dgResults.HottextColor = value;
				dgResults.Invalidate();
			}
		}

        /// <summary>
        /// The display style decides how the cells are drawn. If the style is set
        /// to SingleRow, the list will contain only one row. Any column information
        /// is discarded and wont be displayed.
        /// </summary>
        [Category("Appearance")]
        public DisplayStyle Style
		{
			get {
				return myStyle;
			}
			set {
				myStyle = value;
				dgResults.DisplayStyle = value;
			}
		}

        /// <summary>
        /// Returns the number of rows that the datagrid can display.
        /// </summary>
        [Category("Appearance")]
        public int VisibleRowCount
		{
			get {
				return dgResults.VisibleRowCount;
			}
		}

        /// <summary>
        /// The columns to be displayed in the ListControl.
        /// <seealso cref="CYRANIA.Controls.ListControlEx.ColumnList"/>
        /// </summary>
        [Browsable(false)]
        public ColumnList Columns 
		{
			get {
				return columns;
			}
		}

        /// <summary>
        /// Returns the row numbers indicating the rows that have been marked by the user.
        /// </summary>
        [Browsable(false)]
        public IList SelectedRowNums
		{
			get {
				ArrayList l = new ArrayList();
				foreach(int i in dgResults.SelectedRows) {
					int n = View2data(i);
					l.Add(n);
				}
				return l;
			}
		}

        /// <summary>
        /// Returns the ResultRowItems that have been created when the entries have been inserted.
        /// </summary>
        [Browsable(false)]
        public ResultRowItemList SelectedRows
		{
			get {
				CurrencyManager currencyManager = (CurrencyManager) dgResults.BindingContext[dgResults.DataSource,dgResults.DataMember];
				ResultRowItemList l = new ResultRowItemList();
				foreach(int i in dgResults.SelectedRows) {
					DataRow dr = ((DataRowView) currencyManager.List[i]).Row;
					ResultRowItem r = dr["ResultRowItemColumn"] as ResultRowItem;
					l.Add(r);
				}
				return l;
			}
		}

        /// <summary>
        /// Returns the "current row" of the grid.
        /// </summary>		
		[Browsable(false)]
		public int  CurrentRowIndex
		{
			get {
				return dgResults.CurrentRowIndex;
			}
		}

        /// <summary>
        /// Returns true if the cursor is over a row boundary
        /// </summary>
        [Browsable(false)]
        public bool MouseIsOverItem
		{
			get {
				   return dgResults.MouseIsOverItem;
			}
		}

        /// <summary>
        /// Returns the ResultRowItem corresponding to the current row.
        /// </summary>
        [Browsable(false)]
        public ResultRowItem CurrentItem
		{
			get {
				if (CurrentRowIndex < 0) return null;
				return GetItemFromViewIndex(CurrentRowIndex);
			}
		}
        /// <summary>
        /// Returns the amount of ResultRowItems being held by the ListControlEx.
        /// </summary>
        [Browsable(false)]
        public int Count
		{
			get {
				return dataTable.Rows.Count;
			}
		}
        #endregion properties
        #region events

        /// <summary>
        /// Fired when any row in the control is doubleclicked.
        /// </summary>
        [Category("Action")]
        public event EntryDoubleClickedEventHandler EntryDoubleClicked;
		/// <summary>
		/// Fired when any row in the control is clicked.
		/// </summary>
        [Category("Action")]
		public event EntryClickedEventHandler EntryClicked;
		/// <summary>
		/// Fired when any row in the control is activated.
		/// </summary>
        [Category("Action")]
		public event EntryActivatedEventHandler EntryActivated;
		/// <summary>
		/// Fired if the marked rows have changed.
		/// </summary>
        [Category("Action")]
		public event SelectionChangedEventHandler SelectionChanged;
		#endregion events

		#region methods
        /// <summary>
        /// Gets the column name of any cell displayed by the grid at the given point.
        /// </summary>
        /// <param name="p">Any point within the list</param>
        /// <returns></returns>
		public string GetColumnName(Point p) {
			int col = dgResults.HitTest(p).Column;
			if(col >= 0) {return dgResults.dgrTableStyle.GridColumnStyles[col].MappingName;}
			return "";
		}

		/// <summary>
		/// Get the zero-based index of the row that is displayed at the given point.
		/// </summary>
        /// <param name="p">Any point within the list</param>
        /// <returns></returns>
        public int GetViewRowNum(Point p) {
			return dgResults.HitTest(p).Row;
		}
		/// <summary>
		/// Get the zero-based index of the row that is referenced by the grid's data source at the given point.
		/// </summary>
        /// <param name="p">Any point within the list</param>
        /// <returns></returns>
		public int GetDataRowNum(Point p) {return View2data(GetViewRowNum(p));}

        /// <summary>
        /// Starts an insert operation, i.e. rows can be added to the control by
        /// calling AddItem() or AddRange(). Call FinishedInsert() after you have
        /// finished adding the rows.
        /// </summary>
        public void StartInsert()
		{
            // While inserting, the grid is bound to an empty table with the same columns, so each
            // row added to dataTable does not trigger a grid refresh; FinishedInsert rebinds to
            // dataTable.
            dgResults.DataSource = emptyDataTable;
            dgResults.isInserting = true;
            this.Cursor = Cursors.WaitCursor;
		}
        /// <summary>
        /// Call this method after the insert operation has finished.
        /// </summary>
        public void FinishedInsert()
		{
            // Rebinding makes the grid pick up every row added since StartInsert in one step.
            // Calls are not counted, so nested StartInsert/FinishedInsert pairs rebind at the
            // first FinishedInsert.
            dgResults.DataSource = dataTable;
            dgResults.isInserting = false;
            this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Clears all rows within the control.
        /// </summary>
        public void Clear()
		{
			if (!License.Check()) throw new Exception("6C4CC4CB-ADAF-443c-A8A9-3301023CC4B7");
			dgResults.unselectAllRows();
			dataTable.Clear();
		}
        /// <summary>
        /// Removes all rows that are currently selected.
        /// </summary>
        public void RemoveSelected()
		{
         // Selected indices are view positions, so the DataRows are collected through the currency
         // manager before anything is removed; removing while reading view positions would shift
         // the indices of later rows.
         CurrencyManager currencyManager = (CurrencyManager) dgResults.BindingContext[dgResults.DataSource,dgResults.DataMember];
         ArrayList rowsToRemove = new ArrayList();
			foreach(int i in dgResults.SelectedRows) {
				rowsToRemove.Add(((DataRowView) currencyManager.List[i]).Row);
			}
         // Removal happens while the grid is bound to the empty table, so the grid is not
         // refreshed once per removed row.
         StartInsert();
			foreach(DataRow dr in rowsToRemove) {
				dataTable.Rows.Remove(dr);	
			}
         FinishedInsert();
			// Selection is cleared after rebinding because the old view positions no longer match
			// the remaining rows.
			dgResults.unselectAllRows();
		}
        /// <summary>
        /// Removes a row at the given (data) index if it exists.
        /// </summary>
        /// <param name="num">Row to be removed</param>
        public void RemoveRowNum(int num)
		{
			dgResults.unselectAllRows();
			// Only an index past the end is skipped; a negative index still reaches RemoveAt.
			if(num < dataTable.Rows.Count) dataTable.Rows.RemoveAt(num);
		}
        /// <summary>
        /// Places the cursor to a given row.
        /// </summary>
        /// <param name="num">Row to set cursor to</param>
        public void SetCursorRow(int num)
		{
			// The argument is a data-table index; it is translated to the view position because
			// sorting can reorder rows in the grid.
			if(num >= 0) dgResults.CurrentRowIndex = Data2view(num);
		}

        /// <summary>
        /// Selects a specific Row without changing to it.
        /// </summary>
        /// <param name="row">Row number to be selected</param>
        public void SetSelected(int row, bool select)
		{
			if(select) {dgResults.selectRow(Data2view(row)); return;}
			dgResults.unselectRow(Data2view(row));
		}
        /// <summary>
        /// Removes a specific row. If you want to remove by index, please use RemoveRowNum().
        /// </summary>
        /// <param name="i">Row to remove.</param>
        public void RemoveRow(ResultRowItem i)
		{
			dgResults.unselectAllRows();
			foreach(DataRow dr in dataTable.Rows) {
				// Matches by reference equality on the stored object, so only the exact
				// ResultRowItem instance that was added is removed; only the first match is
				// removed.
				if(dr["ResultRowItemColumn"]==i) {
					dataTable.Rows.Remove(dr);
					break;
				}
			}
		}
        /// <summary>
        /// Inserts a list of ResultRowItems into the ListControlEx.
        /// </summary>
        /// <param name="items"></param>
        public void AddRange(ResultRowItem[] items)
		{
			foreach(ResultRowItem item in items) AddItem(item);
		}
        /// <summary>
        /// Translates a row index from the grid's view into the data table.
        /// </summary>
        /// <param name="row">Row in the view</param>
        /// <returns></returns>
        public int View2data(int row) 
		{
			if(row < 0) throw(new Exception("row number was negative"));
			// The currency manager's list holds the rows in current view order, including any
			// sort. Example: with rows A,B,C sorted descending, view row 0 is C, which is data row
			// 2.
			CurrencyManager currencyManager = (CurrencyManager) dgResults.BindingContext[dgResults.DataSource,dgResults.DataMember];
			DataRow drRow = ((DataRowView) currencyManager.List[row]).Row;
			int pos = 0;
			// The position is found by a linear scan of the table, so each call costs O(n) in the
			// number of rows.
			foreach(DataRow dr in drRow.Table.Rows) {
				if(dr == drRow) return pos;
				pos++;
			}
			return -1;
        }
        /// <summary>
        /// Translates a row index from the grid's data source into the view.
        /// </summary>
        /// <param name="row">Row in the data table</param>
        /// <returns></returns>
        public int Data2view(int row)
		{
			if(row < 0) throw(new Exception("row number was negative"));
			CurrencyManager currencyManager = (CurrencyManager) dgResults.BindingContext[dgResults.DataSource,dgResults.DataMember];
			// Scans the view until it finds the DataRow at the given data index; returns -1 if
			// that row is not in the current view. An index at or past the row count throws from
			// dataTable.Rows.
			for(int i=0; i < currencyManager.Count; i++) {
				DataRow dr = ((DataRowView) currencyManager.List[i]).Row;
				if(dataTable.Rows[row] == dr) return i;
			}
			return -1;
		}
        /// <summary>
        /// Add a single ResultRowItem to the list.
        /// </summary>
        /// <param name="item">Line to be added.</param>
        public void AddItem(ResultRowItem item)
		{
			if (!License.Check()) throw new Exception("39257B23-8D81-43d3-913D-709108A0278D");

			bool setCursor = false;
			// Remembered before adding, so the cursor is placed on the first row only when the
			// list was empty.
			if (this.Count==0) setCursor = true;

			// The value array spans every table column; columns with no matching value stay null.
			// Column items whose name is not a table column are skipped.
			int colc = dataTable.Columns.Count;
			object[] items = new object[colc];
			items[dataTable.Columns.IndexOf("ResultRowItemColumn")] = item;
			items[dataTable.Columns.IndexOf("Hottext")] = item.Hottext;
			foreach(ResultColumnItem c in item.ColumnItems) {
				int i = dataTable.Columns.IndexOf(c.ColumnName);
				if(i >= 0) items[i] = c.Value;
			}
            // Each item is given a reference to the table that holds it.
            item.dataTable = dataTable;
            // The current row is captured before the add so the grid can restore the marked
            // entries, because adding a row may re-sort the view and move positions.
            int cursor = dgResults.CurrentRowIndex;
            dataTable.Rows.Add(items);
            dgResults.reselectEntries(cursor);
			if(setCursor) {
				SetCursorRow(0);
			}                                               
		}
        /// <summary>
        /// Returns the ResultRowItem at a certain row in the view.
        /// </summary>
        /// <param name="row">Row in the view</param>
        /// <returns></returns>
        public ResultRowItem GetItemFromViewIndex(int row) {
			int line = View2data(row);
			return (ResultRowItem) dataTable.Rows[line]["ResultRowItemColumn"];
		}
        /// <summary>
        /// Returns the ResultRowItem at a certain row in the data source.
        /// </summary>
        /// <param name="row">Row in the data source</param>
        /// <returns></returns>
        public ResultRowItem GetItemFromDataIndex(int row)
		{
			return (ResultRowItem) dataTable.Rows[row]["ResultRowItemColumn"];
		}
        /// <summary>
        /// Returns the ResultRowItem at a certain row in the data source.
        /// </summary>
        /// <param name="row">Row in the data source</param>
        /// <returns></returns>
        public ResultRowItem this[int row]
		{
			set {
				// ItemArray returns a copy of the values; they are changed there and written back
				// in one assignment so the row is updated once. Columns not named in the new item
				// keep their old values.
				object[] rowValues = dataTable.Rows[row].ItemArray;
				rowValues[dataTable.Columns.IndexOf("Hottext")] = value.Hottext;
				rowValues[dataTable.Columns.IndexOf("ResultRowItemColumn")] = value;
                value.dataTable = dataTable;
				foreach(ResultColumnItem c in value.ColumnItems) {
					int i = dataTable.Columns.IndexOf(c.ColumnName);
					if(i >= 0) rowValues[i] = c.Value;
				}
				dataTable.Rows[row].ItemArray = rowValues;
			}
			get {
				return GetItemFromDataIndex(row);
			}
		}
		#endregion methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        } // Dispose
        
        

        #region eventhandlers
        /// <summary>
        /// Raises the EntryDoubleClicked event.
        /// </summary>
        protected virtual void OnEntryDoubleClicked(EntryClickedEventArgs e)
		{
			if (EntryDoubleClicked != null) EntryDoubleClicked(this, e);
		}

		private void dgResults_DoubleClick(object sender, EventArgs e) 
		{
			// The cursor position is mapped into this control's client coordinates for the hit
			// test, which assumes the grid sits at the control's origin; it is docked to fill at
			// (0,0).
			int line = dgResults.HitTest(this.PointToClient(Cursor.Position)).Row;
			// The control's own DoubleClick is raised on every double-click, even off a row; the
			// entry events follow only when a row was hit.
			OnDoubleClick(e);
			if(line >= 0) {
				// A double-click on a row raises both EntryDoubleClicked and EntryActivated, in
				// that order, each with the data-table index, not the view position.
				OnEntryDoubleClicked(new EntryClickedEventArgs(View2data(line)));
				OnEntryActivated(new EntryClickedEventArgs(View2data(line)));
			}
		}
		/// <summary>
		/// Raises the EntryClicked event.
		/// </summary>
		protected virtual void OnEntryClicked(EntryClickedEventArgs e)
		{
			if (EntryClicked != null) EntryClicked(this, e);
		}

        /// <summary>
        /// Raises the EntryActivated event.
        /// </summary>
        internal virtual void OnEntryActivated(EntryClickedEventArgs e)
		{
			if (EntryActivated != null) EntryActivated(this, e);
		}
        /// <summary>
        /// Raises the SelectionChanged event.
        /// </summary>
        internal virtual void OnSelectionChanged()
		{
			if (SelectionChanged != null) SelectionChanged(this);
		}

		private void dgResults_Click(object sender, EventArgs e) 
		{
			int line = dgResults.HitTest(this.PointToClient(Cursor.Position)).Row;
			// The control's own Click is raised on every click; EntryClicked follows only when a
			// row was hit, carrying the data index.
			OnClick(e);
			if(line >= 0) {
				OnEntryClicked(new EntryClickedEventArgs(View2data(line)));
			}
		}

		protected override void OnGotFocus(EventArgs e) {
			// Focus is passed on to the inner grid so keyboard input reaches it rather than the
			// container.
			dgResults.Focus();
			base.OnGotFocus (e);
		}

		#endregion eventhandlers

		private void dgResults_MouseMove(object sender, MouseEventArgs e)
		{
			OnMouseMove(e);
		}
		private void dgResults_MouseUp(object sender, MouseEventArgs e)
		{
			OnMouseUp(e);
		}

		internal void FireOnMouseDown(MouseEventArgs e) {OnMouseDown (e);}

		private void InitializeComponent()
		{
			// 
			// ListControlEx
			// 
			this.Name = "ListControlEx";
		}

        /// <summary>
        /// Moves focus to the next or previous tab stop after this control. The stack holds the
        /// ancestors with the top-level form last pushed, so nearer containers are tried only after
        /// the outermost one fails.
        /// </summary>
        internal void FireTabPressed(bool forward)
		{
			// the behaviour to fire the tab key is completely proprietary
			// so we'll do a quik hack here.
			Stack myStack = new Stack();
			// A control with no parent has nowhere to move focus.
			if(this.Parent == null) return;
			Control p = this.Parent;
			// The direct parent is pushed here and each further ancestor in the loop.
			myStack.Push(this.Parent);
			while(p.Parent != null) {
				p = p.Parent;
				myStack.Push(p);
			}
			bool b = false;
			Control n =null;
			while (b == false && myStack.Count > 0) {
				p = (Control) myStack.Pop();
				n = p.GetNextControl(this, forward);
				while(n != null && n.TabStop == false) n = p.GetNextControl(n, forward);
				if(n!=null) b =true;
			}
			// If no container offers a next control, focus stays where it is.
			if (b==false) return;
			n.Focus();
		}

		private void dgResults_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnKeyPress(e);
		}

		private void dgResults_KeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
		}


		private void dgResults_KeyUp(object sender, KeyEventArgs e)
		{
			OnKeyUp(e);
		}

	}

	public delegate void EntryActivatedEventHandler(object sender, EntryClickedEventArgs e);
	public delegate void EntryClickedEventHandler(object sender, EntryClickedEventArgs e);
	public delegate void EntryDoubleClickedEventHandler(object sender, EntryClickedEventArgs e);
	public delegate void SelectionChangedEventHandler(object sender);
}
