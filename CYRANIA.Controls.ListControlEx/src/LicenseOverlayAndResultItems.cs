/*
 * The code pairs a key-matching gate with a borderless, topmost tooltip form and a set of row and
 * column item classes used by DataGridResults. License holds one static OemLicense filled with a
 * fixed set of accepted keys; SetOemKey compares a caller's key against them, and Check reports
 * the last outcome. Overlay is sized and placed by Show, and a timer tick then displays it without
 * activation, clamped to the working area; a click hides it and forwards screen coordinates to the
 * grid. ResultRowItem owns a ResultColumnItemList of ResultColumnItem values, and when a row has a
 * DataTable, setters write changes into the table rows that hold that row object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace CYRANIA.Controls.ListControlEx
{

    /// <summary>
    /// Summary description for License.
    /// </summary>
    public class License
    {
        private CYRANIA.Licensing.OemLicense oemLicense;
        /// <summary>
        /// Shared instance created when the type initializes; the static SetOemKey and Check both
        /// go through it, so a key set once is seen by every caller in the process.
        /// </summary>
        internal static License license=new License();
        public License()
        {

            oemLicense = new CYRANIA.Licensing.OemLicense();

            // A key passed to SetOemKey is accepted only if it equals one of these entries
            // exactly, using ordinal, case-sensitive string comparison.
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-01");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-02");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-03");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-04");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-05");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-06");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-07");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-08");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-09");
            oemLicense.AddOemKey("OEM-KEY-PLACEHOLDER-10");
        }
        /// <summary>
        /// Returns whether the key matched; a key that does not match, including null, also clears
        /// an earlier successful match.
        /// </summary>
        public static bool SetOemKey(string key)
        {
            return license.oemLicense.SetOemKey(key);
        }
        /// <summary>
        /// Reports the outcome of the most recent SetOemKey call; it is false until a call
        /// succeeds.
        /// </summary>
        internal static bool Check()
        {
            return license.oemLicense.Check();
        }
    }
}

#region Licensing
namespace CYRANIA.Licensing
{
    using System.Collections;

    internal class OemLicense
    {
        private ArrayList oemKeyList;
        /// <summary>
        /// Starts false and changes only in SetOemKey.
        /// </summary>
        private bool oemValid;

        /// <summary>
        /// Duplicate keys are kept, which does not change whether a key matches.
        /// </summary>
        internal void AddOemKey(string key)
        {
            oemKeyList.Add(key);
        }

        internal bool Check()
        {
            return oemValid;
        }

        internal OemLicense()
        {
            this.oemKeyList = new ArrayList();
            this.oemValid = false;
        }

        /// <summary>
        /// The flag is cleared first, then the list is scanned in order and the scan stops at the
        /// first equal key. With keys A and B, SetOemKey("B") returns true, and a later
        /// SetOemKey("C") returns false and makes Check false. An empty list always gives false.
        /// </summary>
        public bool SetOemKey(string key)
        {
            oemValid = false;
            for (int i = 0; i < oemKeyList.Count; i++)
            {
                string currentKey = (string)oemKeyList[i];
                if (currentKey.Equals(key))
                {
                    this.oemValid = true;
                    break;
                }
            }

            return oemValid;
        }
    }
}
#endregion

namespace CYRANIA.Controls.ListControlEx
{
    #region Overlay

    class Overlay : System.Windows.Forms.Form
    {
        /// <summary>
        /// t_Tick displays the overlay only while this is true; being internal, other code in the
        /// assembly can clear it to stop a pending display.
        /// </summary>
        internal bool mousein=true;

        // some win32 apis
        [DllImport("user32.dll")]
        protected static extern bool ShowWindow (IntPtr hWnd, int flags);
        [DllImport("user32.dll")]
        protected static extern bool SetWindowPos (IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        private const int HWND_TOPMOST = -1;
        private const int SWP_NOACTIVATE = 0x0010;
        /// <summary>
        /// Passed to ShowWindow in t_Tick, so the overlay appears without taking focus away from
        /// the grid.
        /// </summary>
        private const int SW_SHOWNOACTIVATE = 4;
        private System.Windows.Forms.Label text;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer t;

        // mouse position at show 
        private int mousex = 0;
        private int mousey = 0;
        /// <summary>
        /// Delay in milliseconds between Show and the actual display; it matches the timer's
        /// initial interval.
        /// </summary>
        private int timeout = 700;
        bool atmousepos = false;
        bool show = true;
        /// <summary>
        /// Ensures focus is handed to the grid once, on whichever comes first: the first OnGotFocus
        /// or the first Show.
        /// </summary>
        bool firsttime = true;
        DataGridResults grid = null;//der grid wird anschliessend mit dieser variable fokussiert,um tastatereingaben zu ermoeglichen

        /// <summary>
        /// The setter also updates the timer interval, so the next Show waits for the new delay.
        /// </summary>
        public int Timeout
        { get { return this.timeout; } set { this.timeout = value; t.Interval = value; } }

        /// <summary>
        /// Only the first focus is redirected to the grid; after that the overlay handles focus
        /// normally.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (firsttime)
            {
                firsttime = false;

                grid.Focus();
            }
            base.OnGotFocus(e);
        }

        /// <summary>
        /// The label's font is kept in step with the form's, because Show measures the text with
        /// text.Font.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this.text.Font = value;
            }
            
        }

        // show overlay
        public void Show(int x, int y, string s, bool atmousepos)
        {
            // remember at mousepos
            this.atmousepos = atmousepos;

            // get the position of the mouse_cursor
            mousex = Control.MousePosition.X;
            mousey = Control.MousePosition.Y;

            // In mouse-position mode the text is wrapped and measured by hand; otherwise the label
            // sizes itself.
            if (atmousepos)
            {
                // get the screen width
                Graphics g = this.CreateGraphics();
                text.AutoSize = false;
                // Grows a probe string by "mmmmm" until it measures at least the working-area
                // width. maxlength starts 30 characters ahead of the probe, so reaching the width
                // after four appends (20 characters) leaves maxlength at 50.
                int workingWidth = System.Windows.Forms.SystemInformation.WorkingArea.Width;
                int maxlength = 30;
                int length=0;
                StringBuilder test= new StringBuilder();
                while (length < workingWidth)
                {
                    maxlength = maxlength + 5;
                    test.Append("mmmmm");
                    length = (int)g.MeasureString(test.ToString(), text.Font).Width;                    
                }

                // Keeps about 90 percent of the estimate: for a maxlength of 50, (int)(50 * 0.10)
                // is 5, giving 45.
                int szbigtext=maxlength - (int)(maxlength * 0.10);

                    // Counts the characters since the last line break in the text being wrapped.
                    int forminc=0;
                    StringBuilder countbug= new StringBuilder(s);
                    for (int i = 0; i < countbug.Length; i++)
                    {
                        forminc++;

                        // A space becomes a line break once the line is longer than (workingWidth
                        // - 200) / 10 characters. For a working width of 1280 that limit is 108.
                        if (countbug[i] == ' ' && forminc > (workingWidth - 200) / 10)
                        {//es sind einerseits noch freie zeichenreste vom workingWidth 
                            countbug[i] = '\n';
                            forminc = 0;
                        }
                        else if (forminc > szbigtext)
                        {//andererseits wurde eine vorberechnete szbigtextlaenge ueberschritten
                            // When no space comes before szbigtext is exceeded, a break is
                            // inserted before the current character. i++ steps past the inserted
                            // break so the loop does not examine it again.
                            countbug.Insert(i, "\n");
                            i++;
                            forminc = 0;
                        }
                        else if (countbug[i] == '\n')
                        {
                            // Existing line breaks in the text restart the count.
                            forminc = 0;
                        }
                    }



                    //damit die tooltips noch vollstaendig ausgegeben werden..
                    s = countbug.ToString();

                // The form is sized to the measured wrapped text, plus 5 pixels of width and 3 of
                // height.
                length = (int)g.MeasureString(s, text.Font).Width+5;
                base.Width=length;

                base.Height = (int)g.MeasureString(s, text.Font).Height+3;
                text.Text = s;
                
            }
            else
            {
                // Text is assigned before AutoSize is enabled, so the label's width and height
                // already fit it when they are copied to the form.
                text.Text = s;
                // get out the width to set the form size
                text.AutoSize = true;
                base.Width = text.Width;
                base.Height = text.Height;
            }

            // move the form
            base.Left = x - 1;
            // Placed one pixel left of and below the given point; in mouse-position mode t_Tick
            // later moves it next to the cursor.
            base.Top = y + 1;

            if (firsttime)
            {
                firsttime = false;

                grid.Focus();
            }

            // start the countdown by mouse hover entered
            t.Start();

            // Tells t_Tick the overlay is still wanted; calling Hide before the tick clears this
            // flag and cancels the display.
            show = true;
        }

        // simple hide
        public void Hide()
        {
            // Clears show as well as hiding, so a tick still pending does not bring the overlay
            // back.
            base.Visible = false;
            show = false;
        }

        /// <summary>
        /// The grid reference is kept for focus handoff and click forwarding. The form starts
        /// hidden at zero size and is only sized by Show.
        /// </summary>
        public Overlay(DataGridResults par)
        {     
            this.Visible = false;
            grid = par;
            InitializeComponent();
			// Replaces the fixed background colour set in InitializeComponent with the system
			// tooltip colours.
			this.BackColor= SystemColors.Info;
            this.text.ForeColor= SystemColors.InfoText;

            this.Left = 0;
            this.Width = 0;
            this.Height = 0;
            this.Top = 0;            
            this.CreateGraphics();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		/// <summary>
		/// The label fills the whole form, so clicks anywhere on the overlay reach
		/// Overlay_MouseDown, and the timer starts with the same 700 ms as the timeout field.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.text = new System.Windows.Forms.Label();
			this.t = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// text
			// 
			this.text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.text.CausesValidation = false;
			this.text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.text.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.text.Location = new System.Drawing.Point(0, 0);
			this.text.Name = "text";
			this.text.Size = new System.Drawing.Size(94, 19);
			this.text.TabIndex = 0;
			this.text.Text = "Tooltip Toll(nech)";
			this.text.UseMnemonic = false;
			this.text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Overlay_MouseDown);
			// 
			// t
			// 
			this.t.Interval = 700;
			this.t.Tick += new System.EventHandler(this.t_Tick);
			// 
			// Overlay
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(292, 32);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.text});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Overlay";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "overlay";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
        /// <summary>
        /// Works as a one-shot timer: it stops after every tick, so each Show leads to at most one
        /// display.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            if(show==true && mousein==true)
            {
                // get at mousepos
                if (atmousepos)
                {
                    // Puts the overlay 17 pixels right of and below the current cursor position.
                    this.Left = Control.MousePosition.X + 17;
                    this.Top = Control.MousePosition.Y + 17;
                }

                // check bottom
                if (Top + Height > System.Windows.Forms.SystemInformation.WorkingArea.Height)
                {
                    // Shifts the overlay up so its bottom edge meets the working area. With a
                    // working height of 1000, Top 950 and Height 80, Top becomes 920.
                    Top = Top - (Top + Height - System.Windows.Forms.SystemInformation.WorkingArea.Height);
                }
                // check right
                if (Left + Width > System.Windows.Forms.SystemInformation.WorkingArea.Width)
                {
                    Left = Left - (Left + Width - System.Windows.Forms.SystemInformation.WorkingArea.Width);
                }
                // show form
                ShowWindow(Handle, SW_SHOWNOACTIVATE);
            }
            t.Stop();

        }

        /// <summary>
        /// A click hides the overlay, and only a left button click is reported to the grid.
        /// </summary>
        private void Overlay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Hide();//falls sich ein tooltip durch click nicht manuell wegmachen laesst

            // e holds label coordinates, but PointToScreen is the form's; the two match because
            // the label is docked at 0,0 and fills the form.
            int x = PointToScreen(new Point(e.X, e.Y)).X;
            int y = PointToScreen(new Point(e.X, e.Y)).Y;

            if(e.Button== MouseButtons.Left)
                grid.OverlayClicked(x,y);

        }
    }
    #endregion


    /// <summary>
    /// Verwaltungsklasse fuer einzelne Zeilen als Objekte, quasi eine Collection von DataTable-Rows
    /// </summary>
    public class ResultColumnItemList:IEnumerable
    {
        private ArrayList list=new ArrayList();
        /// <summary>
        /// Owning row, copied into each column as it is added so the column's setters can reach the
        /// row's DataTable.
        /// </summary>
        internal ResultRowItem rowItem=null;
        /// <summary>
        /// Searches in order and returns the first column whose name matches; when none matches it
        /// throws NoSuchColumnException, so call HasColumn first when the name may be absent.
        /// </summary>
        public ResultColumnItem this[string name] 
        {
            get
            {
                foreach (ResultColumnItem i in list)
                {
                    if (i.ColumnName == name)
                    {
                        return i;
                    }
                }

                throw(new NoSuchColumnException (name));
            }
        }

        /// <summary>
        /// An index out of range throws from ArrayList rather than returning null.
        /// </summary>
        public ResultColumnItem this[int index] { get { return list[index] as ResultColumnItem; } }

        public bool HasColumn(string colName)
        {
            foreach (ResultColumnItem i in list)
            {
                if (i.ColumnName == colName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Links the column to this list's row before storing it and returns the column's new
        /// index.
        /// </summary>
        public int Add(ResultColumnItem value)
        {

            value.rowItem = rowItem;
            return list.Add(value);

        }

        public int IndexOf(ResultColumnItem colItem)
        {
            return list.IndexOf(colItem);
        }


        public int Count
        {
            get {return list.Count;}
        }

        public void RemoveAt(int index)
        {
            list.RemoveAt(index);
        }

        public void Remove(ResultColumnItem colItem)
        {   list.Remove(colItem);    }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>
    /// Collection Klasse (auf Arrays basierend)
    /// </summary>
    public class ResultRowItemList:IEnumerable
    {
        private ArrayList list=new ArrayList();

        /// <summary>
        /// Abfrage nach Zeile bei Zahl
        /// </summary>
        public ResultRowItem this[int num] { get { return this.list[num] as ResultRowItem; } }

        public int Count
        {   get {return list.Count;}  }

        /// <summary>
        /// Only code inside the assembly can add rows.
        /// </summary>
        internal void Add(ResultRowItem i)
        {   list.Add(i);    }

        public IEnumerator GetEnumerator()
        {   return list.GetEnumerator();    }
    }

    /// <summary>
    /// Einzeldatensatzverwaltung fuer DataGridResults
    /// Wichtig: Nie neue Zeilen hinzufuegen im Designer, wenn schon Verwaltung ueber Console stattfindet
    /// </summary>
    public class ResultRowItem
    {
        private ResultColumnItemList columnItems=new ResultColumnItemList();
        private string hottext="";
        private object tag=null;
        /// <summary>
        /// Assigned inside the assembly; while it is null, Hottext changes and column setters touch
        /// no table.
        /// </summary>
        internal DataTable dataTable=null;

        public object Tag { get { return this.tag;} set { this.tag=value;} }
    
        public string Hottext
        {
            get { return this.hottext; }
            // Every table row whose "ResultRowItemColumn" field holds this exact object (reference
            // comparison) gets its "Hottext" field updated, not just the first such row.
            set 
            { 
                this.hottext = value;

                if (dataTable != null)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (dataTable.Rows[i]["ResultRowItemColumn"] == this)
                        {
                            dataTable.Rows[i]["Hottext"] = value;
                        }
                    }
                }
            }
        }

        public ResultColumnItemList ColumnItems { get { return this.columnItems; } }

        /// <summary>
        /// The list's owner is set before the columns are added, so each passed column is linked to
        /// this row; passing null columns gives a row with no columns.
        /// </summary>
        public ResultRowItem(ResultColumnItem [] columns,string hottext)
        {   
            this.hottext = hottext;
            this.columnItems.rowItem = this;
            if(columns!=null)
            {
                foreach(ResultColumnItem c in columns)
                {
                    this.columnItems.Add(c);
                }
            }            
        }


        /// <summary>
        /// Produces a header line, the hottext, then one "name: value" line per column, in list
        /// order.
        /// </summary>
        public override string ToString()
        {
            string s="ResultRowItem Element:\n";

            s=s+"Hottext: "+Hottext+"\n";
            foreach(ResultColumnItem i in ColumnItems)
            {	s=s+i.ColumnName+": "+i.Value.ToString()+"\n";	}

            return s;
        }

        public ResultRowItem(ResultColumnItem [] columns):this(columns,"")
        {}
        public ResultRowItem(string hottext):this(null,hottext)
        {}
        /// <summary>
        /// This constructor sets the list's owning row again after the chained constructor has
        /// run.
        /// </summary>
        public ResultRowItem():this(null,"")
        { columnItems.rowItem=this; }
    }

    /// <summary>
    /// Einzelspaltenverwaltung fuer DataGridResults und ResultRowItem
    /// </summary>
    public class ResultColumnItem
    {

        /// <summary>
        /// Writes the current Value into the field named by the column's name, in every table row
        /// holding the owning row. It does nothing until the column is linked to a row that has a
        /// table. All three setters call it, so changing IconIndex rewrites Value, and renaming
        /// writes Value into the field with the new name.
        /// </summary>
        private void updateData()
        {
            if (rowItem != null)
            {
                if (rowItem.dataTable != null)
                {
                    for (int i = 0; i < rowItem.dataTable.Rows.Count; i++)
                    {
                        if (rowItem.dataTable.Rows[i]["ResultRowItemColumn"] == rowItem)
                        {
                            rowItem.dataTable.Rows[i][mappingName] = this.Value;
                        }
                    }
                }
            }
        }


        private string mappingName = "";
        /// <summary>
        /// Value defaults to an empty string and the icon index to -1.
        /// </summary>
        private object itemValue = "";
        private int iconIndex = -1;




        /// <summary>
        /// Spaltenname
        /// </summary>
        public string ColumnName { get { return this.mappingName; } set { this.mappingName = value; updateData(); } }


        /// <summary>
        /// IconIndex 
        /// </summary>
        public int IconIndex { get { return this.iconIndex; } set { this.iconIndex = value; updateData(); } }

        /// <summary>
        /// Wert
        /// </summary>
        public object Value { get { return this.itemValue; } set { this.itemValue = value; updateData(); } }

        public ResultColumnItem(string columnName,object itemValue):this(columnName,itemValue,-1)
        {}

        internal ResultRowItem rowItem = null;

        /// <summary>
        /// The name and value go through their setters, but rowItem is still null here, so no table
        /// is written; the icon index is set on the field directly.
        /// </summary>
        public ResultColumnItem(string columnName, object itemValue,int iconIndex)
        {
            ColumnName = columnName;
            Value = itemValue;
            this.iconIndex = iconIndex;
        }
        /// <summary>
        /// Returns the text form of the stored value, not the column name.
        /// </summary>
        public override string ToString(){	return this.itemValue.ToString();}
        }
    }
