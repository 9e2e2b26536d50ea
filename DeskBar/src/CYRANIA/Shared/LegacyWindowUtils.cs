/*
 * Gathers the user32 imports, rebar message and flag constants, and REBARBANDINFO layout needed to
 * work with the bands of a rebar control in another window; the class holds no state of its own. A
 * caller can find the window with FindWindow or FindWindowEx, check its class with GetClassName,
 * then send RB_ messages through SendMessage. The ref overload is for messages where a
 * REBARBANDINFO must be filled or read.
 */
using System;
using System.Runtime.InteropServices; 


namespace CYRANIA.Shared
{
	/// <summary>
	/// Utility methods for "managing" the GUI...call imported API's.
	/// </summary>
	public class LegacyWindowUtils
	{
        // RBBANDINFO fMask flags
        public const int RBBIM_STYLE        = 0x00000001;
        public const int RBBIM_TEXT         = 0x00000004;
        public const int RBBIM_CHILD        = 0x00000010;
        public const int RBBIM_CHILDSIZE    = 0x00000020;
        public const int RBBIM_SIZE         = 0x00000040;
        public const int RBBIM_ID           = 0x00000100;
        public const int RBBIM_IDEALSIZE    = 0x00000200;

        // Rebar messages
        private const int WM_USER               = 0x400;
		/// <summary>
		/// WM_CLOSE is a standard window message, so unlike the rebar codes below it is not an
		/// offset from WM_USER.
		/// </summary>
		public const int WM_CLOSE				= 0x0010;
        /// <summary>
        /// Rebar codes count up from WM_USER (0x400); e.g. RB_GETBANDCOUNT is 0x400 + 12 = 0x40C.
        /// </summary>
        public const int RB_GETBANDCOUNT        = (WM_USER + 12);
        public const int RB_DELETEBAND          = (WM_USER + 2);
        public const int RB_GETBANDINFO         = (WM_USER + 5);
        public const int RB_SETBANDINFO         = (WM_USER + 6);


/////////////////////////////////////////////////////////////////////////////////
//																			   //
// REBARBANDINFO Struct:- used to set and retrieve the style and content of	   //
// a band.																	   //
//																			   //
/////////////////////////////////////////////////////////////////////////////////
public struct REBARBANDINFO {
		/// <summary>
		/// Before sending, cbSize must hold the struct's byte size and fMask the RBBIM_ bits that
		/// name which fields below are valid.
		/// </summary>
		public int cbSize;
		public int fMask;
		public int fStyle;
		public int clrFore;
		public int clrBack;
		public IntPtr lpText;
		public int cch;
		public int iImage;
		public IntPtr hwndChild; 
		public int cxMinChild;
		public int cyMinChild;
		public int cx;
		public IntPtr hbmBack; 
		public int wID;
		public int cyChild;
		public int cyMaxChild;
		public int cyIntegral;
		public int cxIdeal;
		public IntPtr lParam;
		public int cxHeader;
	}


        // SendMessage to send rebar messages
        [DllImport("user32", CharSet=CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// The ref parameter lets the control fill the struct for RB_GETBANDINFO or read it for
		/// RB_SETBANDINFO; this overload discards the return value.
		/// </summary>
		[DllImport("user32.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto)] 
		public static extern void SendMessage(IntPtr hWnd, int msg, int wParam, ref REBARBANDINFO lParam);


		[DllImport("User32")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);


		[DllImport("user32.dll")]
		public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

		
		[DllImport("user32.dll")]
		public static extern int GetClassName(IntPtr hWnd, [Out] System.Text.StringBuilder lpClassName, int nMaxCount);
	}
}
