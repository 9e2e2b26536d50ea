/*
 * Defines the public column model for the control. ResultColumn subclasses fix a name, header,
 * value type and preferred width, and ColumnList keeps them in order and mirrors each change into
 * the owning control. Adding a column creates a typed column in both of the control's data tables
 * and in its grid, and removing undoes those steps. While a column belongs to a list, setting
 * Visible, HeaderText or CurrentWidth is forwarded to the grid through that list. ResultValuePair
 * carries display text that sorts by an integer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CYRANIA.Controls.ListControlEx
{
	// The list of columns shown by the control
	public class ColumnList:IEnumerable
	{
		private ListControlEx parent;
		private ArrayList list=new ArrayList();
		public ColumnList(ListControlEx p)
		{
			parent=p;
		}
		public int Count
		{
			get { return list.Count; }
		}
		public void Add(ResultColumn rc)
		{
			rc.myList=this;
			foreach(ResultColumn c in list)
			{
				// A repeated name throws DuplicateColumnException before either data table or the
				// grid is changed.
				if(c.Name==rc.Name) throw new DuplicateColumnException();
			}
			Type valueType=rc.ValueType;
			// Both tables get the same name and value type, so rows built from either one line up
			// with the grid's columns.
			parent.emptyDataTable.Columns.Add(rc.Name, valueType);
			parent.dataTable.Columns.Add(rc.Name, valueType);

			// Fill in the values of the rows already there, only for small tables
			if(parent.dataTable.Rows.Count<400)
			{
				// Existing rows are filled in only while the table has fewer than 400 rows; in
				// larger tables those rows keep the new column empty.
				for(int i=0; i<parent.dataTable.Rows.Count; i++)
				{
					// Each row keeps its ResultRowItem in the ResultRowItemColumn; a cell is
					// copied only when that item has an entry under this column's name.
					ResultRowItem item=(ResultRowItem)parent.dataTable.Rows[i]["ResultRowItemColumn"];
					if(item.ColumnItems.HasColumn(rc.Name))
					{
						parent.dataTable.Rows[i][rc.Name]=item.ColumnItems[rc.Name].Value;
					}
				}
			}
			parent.dgResults.AddColumn(rc);
			list.Add(rc);
		}
		public void Remove(ResultColumn rc)
		{
			// Clearing myList first means later Visible or HeaderText sets on this column no
			// longer reach the grid.
			rc.myList=null;
			parent.dgResults.RemoveColumn(rc);
			parent.dataTable.Columns.Remove(rc.Name);
			parent.emptyDataTable.Columns.Remove(rc.Name);
			list.Remove(rc);
		}
		public void Remove(int pos)
		{
			ResultColumn c=list[pos] as ResultColumn;
			Remove(c);
		}
		/// <summary>
		/// Index 0 is removed repeatedly because each Remove shrinks the list; a foreach over the
		/// list would fail once it changed.
		/// </summary>
		public void Clear()
		{
			while(list.Count>0)
			{
				Remove(0);
			}
		}
		public void Remove(string rcName)
		{
			// The indexer throws NoSuchColumnException for an unknown name.
			ResultColumn c=this[rcName];
			if(c!=null) Remove(c);
		}
		public ResultColumn this[string colname]
		{
			get
			{
				// Linear search by exact, case-sensitive name.
				foreach(ResultColumn c in list)
				{
					if(c.Name==colname) return c;
				}
				throw new NoSuchColumnException(colname);
			}
		}
		internal void VisibleChanged(ResultColumn c, bool vis)
		{
			if(vis) parent.dgResults.showColumn(c.Name);
			else parent.dgResults.hideColumn(c.Name);
		}
		internal void TextChanged(ResultColumn c, string newName)
		{
			parent.dgResults.RenameColumn(c.Name, newName);
		}
		internal void WidthChanged(ResultColumn c, int newWidth)
		{
			parent.dgResults.SetSizeOfColumn(c.Name, newWidth);
		}
		internal int GetCurrentWidth(ResultColumn c)
		{
			return parent.dgResults.GetSizeOfColumn(c.Name);
		}
		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	// Base class of all columns of the control
	public abstract class ResultColumn
	{
		private string name;
		internal ColumnList myList;
		private string headerText;
		protected ImageList images;
		private Type t;
		private int preferredWidth;
		private bool visible=true;

		internal Type ValueType
		{
			get { return t; }
		}
		public ImageList Images
		{
			get { return images; }
			set { images=value; }
		}
		public bool Visible
		{
			get { return visible; }
			// The stored value always changes; the grid hears of it only while the column is in a
			// list.
			set
			{
				visible=value;
				if(myList==null) return;
				myList.VisibleChanged(this, value);
			}
		}
		public string HeaderText
		{
			get { return headerText; }
			set
			{
				headerText=value;
				if(myList!=null) myList.TextChanged(this, value);
			}
		}
		/// <summary>
		/// No width is stored here: both get and set go to the grid through myList, so they need
		/// the column to be in a list.
		/// </summary>
		public int CurrentWidth
		{
			get { return myList.GetCurrentWidth(this); }
			set { myList.WidthChanged(this, value); }
		}
		public int PreferredWidth
		{
			get { return preferredWidth; }
			set { preferredWidth=value; }
		}
		public string Name
		{
			get { return name; }
		}
		public ResultColumn(string name, string header, Type valueType, int preferredWidth)
		{
			// "Hottext" is taken by the grid's own preview column mapping, so a user column with
			// that name would clash.
			if(name==""||name=="Hottext") throw new IllegalColumnNameException();
			this.preferredWidth=preferredWidth;
			this.name=name;
			headerText=header;
			t=valueType;
		}
	}

	public class ResultStringColumn:ResultColumn
	{
		public ResultStringColumn(string name, string headerText, int preferredWidth)
			: base(name, headerText, typeof(string), preferredWidth)
		{
		}
		public ResultStringColumn(string name, string headerText) : this(name, headerText, 200)
		{
		}
	}

	public class ResultIntColumn:ResultColumn
	{
		public ResultIntColumn(string name, string headerText, int preferredWidth)
			: base(name, headerText, typeof(int), preferredWidth)
		{
		}
		public ResultIntColumn(string name, string headerText) : this(name, headerText, 100)
		{
		}
	}

	public class ResultDateColumn:ResultColumn
	{
		public ResultDateColumn(string name, string headerText, int preferredWidth)
			: base(name, headerText, typeof(DateTime), preferredWidth)
		{
		}
		public ResultDateColumn(string name, string headerText) : this(name, headerText, 150)
		{
		}
	}

	// A column showing a value as a bar
	public class ResultGraphColumn:ResultColumn
	{
		private Color relCol;
		private int relWidth;
		public Color GraphColor
		{
			get { return relCol; }
			set { relCol=value; }
		}
		public int GraphWidth
		{
			get { return relWidth; }
			set { relWidth=value; }
		}
		public ResultGraphColumn(string name, string headerText, Color graphColor, int preferredWidth, int graphWidth)
			: base(name, headerText, typeof(int), preferredWidth)
		{
			relCol=graphColor;
			relWidth=graphWidth;
		}
		/// <summary>
		/// This overload leaves GraphWidth at 0.
		/// </summary>
		public ResultGraphColumn(string name, string headerText, Color graphColor, int preferredWidth)
			: base(name, headerText, typeof(int), preferredWidth)
		{
			relCol=graphColor;
		}
		public ResultGraphColumn(string name, string headerText, Color graphColor) : this(name, headerText, graphColor, 130)
		{
		}
	}

	public class ResultValuePairColumn:ResultColumn
	{
		public ResultValuePairColumn(string name, string headerText, int preferredWidth)
			: base(name, headerText, typeof(ResultValuePair), preferredWidth)
		{
		}
		public ResultValuePairColumn(string name, string headerText) : this(name, headerText, 100)
		{
		}
	}

	// A text that is shown, sorted by an integer value
	public class ResultValuePair:IComparable
	{
		internal int intval=0;
		internal string stringval="";
		public ResultValuePair(string stringVal, int intVal)
		{
			stringval=stringVal;
			intval=intVal;
		}
		/// <summary>
		/// The explicit cast gives the sort key and the implicit cast gives the text, so a pair can
		/// be used wherever a string is expected.
		/// </summary>
		public static explicit operator int(ResultValuePair r)
		{
			return r.intval;
		}
		public static implicit operator string(ResultValuePair r)
		{
			return r.stringval;
		}
		public override string ToString()
		{
			return stringval;
		}
		/// <summary>
		/// Ordering uses intval only: a pair with 5 against one with 9 returns -1, equal values
		/// return 0, and any object that is not a ResultValuePair, null included, also gives -1.
		/// </summary>
		public int CompareTo(object obj)
		{
			ResultValuePair c=obj as ResultValuePair;
			if(c==null) return -1;
			if(c.intval>intval) return -1;
			if(c.intval<intval) return 1;
			return 0;
		}
	}
}
