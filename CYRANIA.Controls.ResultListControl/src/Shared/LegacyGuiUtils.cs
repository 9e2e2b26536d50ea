using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace CYRANIA.Shared {
	internal class LegacyGuiUtils {

		#region WINAPI_STRUCTS
		[StructLayout(LayoutKind.Explicit)]
		internal struct Rect {
			[FieldOffset(0)] internal int left;
			[FieldOffset(4)] internal int top;
			[FieldOffset(8)]  internal int right;
			[FieldOffset(12)] internal int bottom;
		}

		internal struct Point {
			internal int x;
			internal int y;
		}

		internal struct WindowPlacement {
			internal int length;
			internal int flags;
			internal int showCmd;
			internal Point ptMinPosition;
			internal Point ptMaxPosition;
			internal Rect rcNormalPosition;
		}

		internal struct SHFILEINFO {
			internal IntPtr hIcon;
			internal IntPtr iIcon;
			internal uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] internal string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)] internal string szTypeName;
		}
		#endregion
		#region WINAPI_CONSTANTS
		const uint SHGFI_ICON = 0x100;     // get icon
		const uint SHGFI_LARGEICON = 0x0;    // get large icon
		const uint SHGFI_SMALLICON = 0x1;    // get small icon
		const uint SHGFI_OPENICON = 0x2;    // get open icon
		const uint SHGFI_USEFILEATTRIBUTES = 0x10;     // use passed dwFileAttribute, no need to check file path

		const uint FILE_ATTRIBUTE_DIRECTORY = 0x10;
		const uint FILE_ATTRIBUTE_NORMAL = 0x0;
		#endregion

		[DllImport("shell32.dll")]
		internal static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

		[DllImport("User32.dll")]
		internal static extern int DestroyIcon(IntPtr hIcon);

		const int SW_HIDE				= 0;
		const int SW_SHOWNORMAL			= 1;
		const int SW_NORMAL				= 1;
		const int SW_SHOWMINIMIZED		= 2;
		const int SW_SHOWMAXIMIZED		= 3;
		const int SW_MAXIMIZE			= 3;
		const int SW_SHOWNOACTIVATE		= 4;
		const int SW_SHOW				= 5;
		const int SW_MINIMIZE			= 6;
		const int SW_SHOWMINNOACTIVE	= 7;
		const int SW_SHOWNA				= 8;
		const int SW_RESTORE			= 9;
		const int SW_SHOWDEFAULT		= 10;
		const int SW_FORCEMINIMIZE		= 11;
		const int SW_MAX				= 11;

		[DllImport("user32.dll")]
		internal static extern bool GetWindowPlacement(IntPtr hWnd, ref WindowPlacement wndP);

		[DllImport("user32.dll")]
		internal static extern bool SetWindowPlacement(IntPtr hWnd, ref WindowPlacement wndP);

		[DllImport("User32")]
		internal static extern IntPtr FindWindow(string className, string windowName);

		[DllImport("User32")]
		private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		internal static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		internal static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		internal static extern bool IsIconic(IntPtr hWnd);
		
		// A 'path' is an arbitrary string with either of the following two forms: 
		//		".\path1\path2\...\filename" (DOS-style) 
		//		"Scheme://path1/path2/.../filename" (Internet-style) 
		// If the path will not fit into the specified buffer (based on the length given), a compacted version is returned with ellipsis
		// inserted to mark places where one or more characters have been removed.

		// Where lpSrc is a pointer to the specified string. The lpSrc will be replaced with 
		//      the compacted version of the string. 
		// Length is the desired max length of the string, in characters, including the terminating NULL. 
		// Reserved is reserved. Set this parameter to zero. 


		[DllImport("shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern int PathCompactPathEx(StringBuilder pathOut, string pathIn, int ccMax, int flags);
		
		/// <summary>
		/// SHGFI_USEFILEATTRIBUTES makes the shell answer from the extension alone, so no file has
		/// to exist. The handle is cloned before DestroyIcon because the Icon from FromHandle does
		/// not own the handle.
		/// </summary>
		internal static Icon GetFileIcon(string extension) {
			extension				= "." + extension;
			SHFILEINFO shInfo		= new SHFILEINFO();

			SHGetFileInfo(extension, FILE_ATTRIBUTE_NORMAL, ref shInfo, (uint)Marshal.SizeOf(shInfo),
				SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);

			Icon result = (Icon)Icon.FromHandle(shInfo.hIcon).Clone();

			DestroyIcon(shInfo.hIcon);

			return result;
		}

		/// <summary>
		/// Expects a single drive letter such as "C". Anything longer, or a failed lookup, falls
		/// back to the closed folder icon.
		/// </summary>
		internal static Icon GetDriveIcon(string drive) {
			
			if (drive.Length != 1) return LegacyGuiUtils.GetClosedFolderIcon();

			SHFILEINFO shInfo		= new SHFILEINFO();
			// Without SHGFI_USEFILEATTRIBUTES the drive root is queried for real, so the icon can
			// reflect the drive type.
			SHGetFileInfo(drive + @":\", FILE_ATTRIBUTE_NORMAL, ref shInfo, (uint)Marshal.SizeOf(shInfo),
				SHGFI_ICON | SHGFI_SMALLICON);
			try {
				Icon result = (Icon)Icon.FromHandle(shInfo.hIcon).Clone();
				DestroyIcon(shInfo.hIcon);
				return result;
			}
			catch (Exception){
				return LegacyGuiUtils.GetClosedFolderIcon();
			}
		}

		internal static Icon GetOpenFolderIcon() {
			SHFILEINFO			shInfo = new SHFILEINFO();
			// With FILE_ATTRIBUTE_DIRECTORY and SHGFI_USEFILEATTRIBUTES a null path is enough to
			// get the generic folder icon.
			SHGetFileInfo(null,
				FILE_ATTRIBUTE_DIRECTORY,
				ref shInfo,
				(uint)Marshal.SizeOf(shInfo),
				SHGFI_ICON | SHGFI_SMALLICON  | SHGFI_USEFILEATTRIBUTES | SHGFI_OPENICON);

			Icon result = (Icon)Icon.FromHandle(shInfo.hIcon).Clone();

			DestroyIcon(shInfo.hIcon);

			return result;
		}

		internal static Icon GetClosedFolderIcon() {
			SHFILEINFO			shInfo = new SHFILEINFO();
			SHGetFileInfo(null, 
				FILE_ATTRIBUTE_DIRECTORY, 
				ref shInfo,
				(uint)Marshal.SizeOf(shInfo),
				SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);

			Icon result = (Icon)Icon.FromHandle(shInfo.hIcon).Clone();

			DestroyIcon(shInfo.hIcon);

			return result;
		}

		/// <summary>
		/// Restores the window first if it is minimised, since bringing a minimised window forward
		/// would leave it iconic.
		/// </summary>
		internal static void BringWindowToForeground(string windowClass, string windowName) {
			IntPtr hWnd = FindWindow(windowClass, windowName);

			if (IsIconic(hWnd)) {
				ShowWindowAsync(hWnd, SW_RESTORE);
			}

			SetForegroundWindow(hWnd);
		}

		/// <summary>
		/// maxChars counts the terminating null, so the returned text has at most maxChars-1
		/// characters. A zero return from the API becomes a Win32Exception carrying the last error.
		/// </summary>
		internal static void CompactPath(string originalPath, int maxChars, ref string alteredPath) {
			StringBuilder result	= new StringBuilder(maxChars);
			if (PathCompactPathEx(result, originalPath, maxChars, 0) == 0) {
				throw new System.ComponentModel.Win32Exception();
			}
			alteredPath				= result.ToString();
		}
	
		public static void AdjustPathStringToControl(string originalString, ref string alteredString, Control control) {
			// Starts two above the length so the first pass returns the path whole, then allows
			// one character fewer per pass until it fits or maxLen reaches 0.
			int maxLen				= originalString.Length + 2;
			int textWidth;
			do {
				CompactPath(originalString, maxLen, ref alteredString);
				textWidth			= GuiUtils.GetTextWidth(alteredString, control.Font);
				maxLen--;
			} while (textWidth >= control.Width && maxLen > 0);
		}

		/// <summary>
		/// Same as the overload above, with the width and font given directly instead of taken from
		/// a control.
		/// </summary>
		public static void AdjustPathStringToControl(string originalString, ref string alteredString, int controlWidth, Font controlFont) {
			int maxLen				= originalString.Length + 2;
			int textWidth;
			do {
				CompactPath(originalString, maxLen, ref alteredString);
				textWidth			= GuiUtils.GetTextWidth(alteredString, controlFont);
				maxLen--;
			} while (textWidth >= controlWidth && maxLen > 0);
		}


		/// <summary>
		/// Drops two characters per pass and measures the text with "..." appended. A string that
		/// already fits is returned as is.
		/// </summary>
		public static void AdjustStringToControl(string originalString, ref string alteredString, int controlWidth, Font controlFont) {

			alteredString = originalString;
			int textWidth = GuiUtils.GetTextWidth(alteredString, controlFont);

			string dots = originalString;

			for (int i = originalString.Length;
				(textWidth >= controlWidth) && (i > 0) && (alteredString.Length > 1);
				i--) {

				alteredString = alteredString.Remove(alteredString.Length-2, 2);
				dots = alteredString + "...";
				textWidth = GuiUtils.GetTextWidth(dots, controlFont);

			}

			alteredString = dots;
		}
		
	}
}
