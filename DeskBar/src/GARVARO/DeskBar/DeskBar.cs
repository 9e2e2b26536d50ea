/*
 * Hosts one text box as a taskbar toolbar band and turns its text into searches for an external
 * program. Enter or a text drop calls fireSearch, which reads the program path from the default
 * value of an App Paths key under HKEY_LOCAL_MACHINE through RegUtils, writes the text into an XML
 * query file in the temp folder and starts the program with that file. The constructor stores the
 * window class name and OS flags. deleteBandObject later uses that class name and the window text
 * to find this band under the taskbar rebar when message 0x10 arrives, and removes it there.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using BandObjectLib;
using CYRANIA.Shared;
using System.IO;

namespace GARVARO.DeskBar
{
    /// <summary>
    /// The fixed Guid is the band's COM class identity, and the BandObject attribute passes the
    /// display name, the taskbar toolbar style and the help text to BandObjectLib.
    /// </summary>
    [Guid("9EFE4B78-68F3-40e5-AA75-2AD8A85C4924")]
    [BandObject("Syleza Personal Edition", BandObjectStyle.TaskbarToolBar,
        HelpText = "Enter searchtext.")]
	public class DeskBar : BandObject
	{
        /// <summary>
        /// Holds edges the Win32 way (left, top, right, bottom) rather than as position plus size,
        /// so it can be passed by ref to DrawThemeParentBackground; the field order is the layout
        /// that call reads.
        /// </summary>
        public struct RECT
        {
            public int Left, Top, Right, Bottom;

            /// <summary>
            /// Derived from the edges, e.g. Left 10 and Right 162 give a Width of 152.
            /// </summary>
            public int Width { get { return Right - Left; } }
            public int Height { get { return Bottom - Top; } }

            public RECT(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }

            /// <summary>
            /// Right and Bottom are computed as Left plus Width and Top plus Height, e.g. Rectangle
            /// (0, 0, 152, 20) becomes edges 0, 0, 152, 20.
            /// </summary>
            public RECT(Rectangle rc)
            {
                Left = rc.Left;
                Top = rc.Top;
                Right = rc.Left + rc.Width;
                Bottom = rc.Top + rc.Height;
            }

            /// <summary>
            /// Both implicit conversions let RECT and Rectangle be swapped freely; a round trip
            /// keeps all four values.
            /// </summary>
            public static implicit operator RECT(Rectangle rc)
            {
                return new RECT(rc.Left, rc.Top, rc.Left + rc.Width, rc.Top + rc.Height);
            }

            public static implicit operator Rectangle(RECT rc)
            {
                return new Rectangle(rc.Left, rc.Top, rc.Width, rc.Height);
            }

            public override string ToString()
            {
                return "{ " + Left + ", " + Top + ", " + Right + ", " + Bottom + " }";
            }
        }//RECT
        /// <summary>
        /// A fixed file name in the temp folder, so each search overwrites the query file of the
        /// previous one.
        /// </summary>
        const string QUERY_FILE = "temp.aqf";
        /// <summary>
        /// Only the default value (empty value name) of this key is read, as the full path of the
        /// program to launch.
        /// </summary>
        const string REGISTRY_HIVE = @"Software\Microsoft\Windows\CurrentVersion\App Paths\EldaZo.exe";
        /// <summary>
        /// Becomes the window text in the constructor; deleteBandObject finds the band window by
        /// class name plus this exact text, so the two must match.
        /// </summary>
        const string DESKBAR_NAME = "PEdeskBar";

        const string CLASSNAME_DESKBAR = "WindowsForms10.Window.8.app3";
        const string CLASSNAME_TRAYBAR = "Shell_TrayWnd";
        const string CLASSNAME_REBAR = "ReBarWindow32";

        /// <summary>
        /// The name of the Windowclass of this Class
        /// </summary>
        static string windowClassName;

        /// <summary>
        /// Paints the parent window's background into the given device context within pRect, which
        /// makes the band look transparent on the taskbar.
        /// </summary>
        [DllImport("uxtheme", ExactSpelling = true)]
        public static extern int DrawThemeParentBackground(IntPtr hWnd, IntPtr hdc, ref RECT pRect);

        private TextBox tbSearchText;
        /// <summary>
        /// Stays null here because InitializeComponent creates no container; Dispose checks for
        /// null before using it.
        /// </summary>
        private Container components = null;

		public DeskBar()
		{
            // Reading this.Handle forces the window to be created, so a class name can be queried
            // before the controls exist.
            StringBuilder className = new StringBuilder(1024);

            // The buffer is created with the same capacity that is passed as its size.
            LegacyWindowUtils.GetClassName(this.Handle, className, 1024);

            // Stored in a static field shared by every instance, so the most recently constructed
            // band sets the name that deleteBandObject searches for.
            windowClassName = className.ToString();

            // Win32Windows marks the 9x family and Win32NT 5.0 marks Windows 2000; either flag
            // turns off themed background painting.
            if (Environment.OSVersion.Platform.ToString() == "Win32Windows")
                win9x = true;
            else
                if (Environment.OSVersion.Platform.ToString() == "Win32NT" && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 0)
                    win2k = true;


            InitializeComponent();
            this.Text = DESKBAR_NAME;
		}

		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
			}
            base.Dispose(disposing);
		}

        #region Vom Designer generierter Code


        /// <summary>
        /// Set only in the constructor and read only by OnPaintBackground.
        /// </summary>
        bool win9x = false;
        bool win2k = false;
        #region Vom Designer generierter Code

        /// <summary>
        /// AutoSize is off so the box can keep a fixed 20-pixel height; Multiline is on, which is
        /// why KeyPress swallows the carriage return.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSearchText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbSearchText
            // 
            this.tbSearchText.AllowDrop = true;
            this.tbSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearchText.AutoSize = false;
            this.tbSearchText.Location = new System.Drawing.Point(0, 0);
            this.tbSearchText.Multiline = true;
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new System.Drawing.Size(152, 20);
            this.tbSearchText.TabIndex = 0;
            this.tbSearchText.Text = "";
            this.tbSearchText.Enter += new System.EventHandler(this.tbSearchText_Enter);
            this.tbSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearchText_KeyDown);
            this.tbSearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSearchText_KeyPress);
            this.tbSearchText.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragDrop);
            this.tbSearchText.MouseEnter += new System.EventHandler(this.tbSearchText_MouseEnter);
            this.tbSearchText.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbSearchText_DragEnter);
            this.tbSearchText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbSearchText_MouseUp);
            this.tbSearchText.MouseLeave += new System.EventHandler(this.tbSearchText_MouseLeave);

            // 
            // DeskBar
            // 
            this.Controls.Add(this.tbSearchText);
            this.MaxSize = new System.Drawing.Size(152, 20);
            this.MinSize = new System.Drawing.Size(80, 20);
            this.Name = "DeskBar";
            this.Size = new System.Drawing.Size(152, 20);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// base is not called, so on 9x or 2000 no background is painted at all.
        /// </summary>
        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
        {
            if (!win9x && !win2k)
            {
                RECT rc = new RECT(pevent.ClipRectangle);

                // GetHdc locks the Graphics object until ReleaseHdc, so nothing may draw through
                // pevent.Graphics in between.
                IntPtr hdc = pevent.Graphics.GetHdc();

                DrawThemeParentBackground(this.Handle, hdc, ref rc);

                pevent.Graphics.ReleaseHdc(hdc);
            }
        }

        #endregion

        #region Querymanagement

        /// <summary>
        /// Writes the file containing the query.
        /// </summary>
        private void writeQueryFile(string queryFile, string searchText)
        {
            // Produces Query containing Search/SearchText with the text and Misc/ImmediateSearch
            // set to True, as indented UTF-8.
            XmlTextWriter xotw = null;

            xotw = new XmlTextWriter(queryFile, Encoding.UTF8);
            xotw.Formatting = Formatting.Indented;

            // true writes standalone="yes" into the XML declaration.
            xotw.WriteStartDocument(true);
            xotw.WriteStartElement("Query");

            xotw.WriteStartElement("Search");
            xotw.WriteElementString("SearchText", searchText);
            xotw.WriteEndElement();

            xotw.WriteStartElement("Misc");
            xotw.WriteElementString("ImmediateSearch", "True");
            xotw.WriteEndElement();

            xotw.WriteEndElement();
            xotw.WriteEndDocument();

            xotw.Close();

        }

        /// <summary>
        /// sends the search query to the eldaZo, also writes referenzqueryfile to enable
        /// eldaZo directly run the query
        /// </summary>
        private void fireSearch()
        {
            string queryFile = string.Empty;
            string searchExe = string.Empty;

            try
            {
                queryFile = Path.Combine(Path.GetTempPath(), QUERY_FILE);

                // An empty value name reads the key's default value, and the empty default means a
                // missing key or value gives an empty path instead of null.
                searchExe = Convert.ToString(
                    RegUtils.ReadValue(
                    RegUtils.RegistryRootKeys.HKEY_LOCAL_MACHINE,
                    REGISTRY_HIVE,
                    "",
                    ""));
            }
            catch (Exception)
            {
                // Any failure while building the path or reading the registry ends the search
                // silently.
                return;
            }

            // An empty path also fails this check, so a missing registry entry stops here before
            // any file is written.
            if (!File.Exists(searchExe))
                return;

            // The query file must exist before the program starts, because the program gets only
            // its path.
            writeQueryFile(queryFile, this.tbSearchText.Text);

            ProcessStartInfo psInfo = new ProcessStartInfo(searchExe);
            psInfo.UseShellExecute = true;
            // E.g. -q "C:\Temp\temp.aqf" -d; the path is quoted because the temp folder may
            // contain spaces.
            string arguments = "-q \"" + queryFile + "\" -d";
            psInfo.Arguments = arguments;

            Process p = new Process();
            p.StartInfo = psInfo;
            p.EnableRaisingEvents = true;
            p.Start();
            // Only releases this object's handle; the started program keeps running.
            p.Dispose();

            return;
        }

        /// <summary>
        /// Lets the first focus clear whatever text the box starts with, once per instance.
        /// </summary>
        bool firstStart=true;
        #endregion
        
        #region TextBox Events
        /// <summary>
        /// Set on MouseEnter and reset on MouseLeave or after the next MouseUp, so only the first
        /// click after the pointer enters selects all; later clicks place the caret normally.
        /// </summary>
        bool entered = false;
        private void tbSearchText_MouseEnter(object sender, System.EventArgs e)
        {
            entered = true;
        }

        private void tbSearchText_Enter(object sender, System.EventArgs e)
        {
            if (firstStart)
            {
                firstStart = false;
                tbSearchText.Clear();
            }
            
            tbSearchText.SelectAll();
        }

        /// <summary>
        /// Enter, Ctrl+A, Escape and Ctrl+Backspace are acted on here; the characters they also
        /// produce are swallowed in KeyPress.
        /// </summary>
        private void tbSearchText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Start search with keydown and not with keypress
            if (e.KeyCode == Keys.Enter)
            {
                this.fireSearch();
            }
            //Select all in the textbox
            else if (e.KeyCode == Keys.A && e.Control)            
                tbSearchText.SelectAll();
            
            //clear the textbox
            else if (e.KeyCode == Keys.Escape)
                tbSearchText.Text = string.Empty;

            //Remove last word before cursor (BS)
            else if (e.KeyCode == Keys.Back && e.Control)
            {
                // Trace: text "foo bar baz", caret 11; the trimmed prefix has its last space at 7,
                // so the text becomes "foo bar" with caret 7. With no space, everything before the
                // caret is removed.
                string remainder = tbSearchText.Text;
                int curPos = tbSearchText.SelectionStart;                
                int spaceIndex = remainder.Substring(0, curPos).TrimEnd().LastIndexOf(" ");
                
                if (spaceIndex < 0)
                    spaceIndex = 0;
                                
                remainder = remainder.Substring(0, spaceIndex) +
                    remainder.Substring(curPos, remainder.Length - curPos);

                tbSearchText.Text = remainder;
                tbSearchText.SelectionStart = spaceIndex;
                
            }
            //Remove last word behind cursor (DEL)
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                string remainder = tbSearchText.Text;
                int curPos = tbSearchText.SelectionStart;
                
                // Trace: text "foo bar baz", caret 4; the tail "bar baz" has its space at 3, so
                // spaceIndex becomes 7 and the text becomes "foo " plus "baz", caret 4. With no
                // space, the text is cut at the caret.
                int spaceIndex = remainder.Substring(curPos, remainder.Length - curPos).IndexOf(" ");

                if (spaceIndex < 0)
                {
                    remainder = remainder.Substring(0, curPos);
                }
                else
                {
                    spaceIndex += curPos;
                    remainder = remainder.Substring(0, curPos) +
                        remainder.Substring(spaceIndex, remainder.Length - spaceIndex).TrimStart();
                }

                tbSearchText.Text = remainder;
                tbSearchText.SelectionStart = curPos;
                // Stops the default Delete handling from also removing a character.
                e.Handled = true;
            }
           
        }

        /// <summary>
        /// Marking these control characters handled keeps them from being inserted; the multiline
        /// box would otherwise take the carriage return as a new line.
        /// </summary>
        private void tbSearchText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Handle all special Chars
            //BS
            if ((int)e.KeyChar == 127)
            {
                e.Handled = true;
                return;
            }
            //CR
            else if ((int)e.KeyChar == 13)
            {
                e.Handled = true;
                return;
            }
            //Escape
            else if ((int)e.KeyChar == 27)
            {
                e.Handled = true;
            }
            //Ctrl-A
            else if ((int)e.KeyChar == 1)
            {
                e.Handled = true;
            }

        }
        
        
        private void tbSearchText_MouseLeave(object sender, System.EventArgs e)
        {
            entered = false;
        }
        //Selectall by leftclick
        private void tbSearchText_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (entered)
            {
                tbSearchText.SelectAll();
                entered = false;
            }
        }
        #endregion

        #region Drag & Drop

        /// <summary>
        /// Dropping text in the text-field and start searching immediately.
        /// </summary>
        private void tbSearchText_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Replaces the whole text rather than inserting at the caret, then searches at once.
            tbSearchText.Text = (string)e.Data.GetData(DataFormats.Text);
            this.fireSearch();
        }

        /// <summary>
        /// Dragging text to the textfield is allowed.
        /// </summary>
        private void tbSearchText_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // With no effect set for other formats, drops that are not text are refused and
            // DragDrop is not raised.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
        }
        #endregion

        #region DeskbandRemovement
        /// <summary>
        /// Deletes the bandobject from the rebar by means of sendmessage
        /// </summary>
        private void deleteBandObject()
        {

            // Get the desktop taskbar (TrayWnd) window handle by using its classname
            IntPtr hTrayWnd = LegacyWindowUtils.FindWindow(CLASSNAME_TRAYBAR, null);

            // Get handle to rebar control
            IntPtr hRebarWnd = LegacyWindowUtils.FindWindowEx(hTrayWnd, IntPtr.Zero, CLASSNAME_REBAR, null);

            // Get handle to bandobject
            IntPtr hBandObjectWnd = LegacyWindowUtils.FindWindowEx(hRebarWnd, IntPtr.Zero, windowClassName, DESKBAR_NAME);

            // Get the count of toolbars currently open (RB_GETBANDCOUNT)
            IntPtr wparam = LegacyWindowUtils.SendMessage(hRebarWnd, 0x40Cu, IntPtr.Zero, IntPtr.Zero);

            // RB_GETBANDCOUNT returns the number of bands in the message result, not through a
            // pointer.
            int iCount = (int)wparam;

            // Each band's info is fetched by index, and a band whose child window matches this
            // band's window is deleted at that index.
            for (int i = 0; i < iCount; i++)
            {
                LegacyWindowUtils.REBARBANDINFO rbbi = new LegacyWindowUtils.REBARBANDINFO();
                // The rebar reads cbSize to know which size of the structure it may fill, so it
                // must be set before each query.
                rbbi.cbSize = Marshal.SizeOf(typeof(LegacyWindowUtils.REBARBANDINFO));

                // RBBIM_STYLE | RBBIM_TEXT | RBBIM_CHILD | RBBIM_CHILDSIZE | RBBIM_SIZE | RBBIM_ID | RBBIM_IDEALSIZE
                rbbi.fMask = 0x375;

                // RB_GETBANDINFO
                LegacyWindowUtils.SendMessage(hRebarWnd, 0x405, i, ref rbbi);

                // RB_DELETEBAND
                if (hBandObjectWnd == rbbi.hwndChild)
                    LegacyWindowUtils.SendMessage(hRebarWnd, 0x402u, (IntPtr)i, IntPtr.Zero);
            }

        }
        #endregion
        #region Overrides

        /// <summary>
        /// We catch the need of deleting the bandobject using the rebar
        /// </summary>  
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // On message 0x10 the band first removes itself from the taskbar rebar, then the
            // message still goes to base for default handling.
            switch (m.Msg)
            {
                case 0x10:
                    deleteBandObject();
                    break;
            }

            base.WndProc(ref m);
        }
        #endregion
    } //DeskBar
}//PE.DeskBar
