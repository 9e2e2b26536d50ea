/*
 * Wraps shell32, user32 and shlwapi calls for several jobs: fetching small system icons for file
 * types, drives and folders, restoring and focusing a window, and fitting paths or text into a
 * pixel width. Each icon getter asks SHGetFileInfo for an icon handle, clones it into a managed
 * Icon, then destroys the shell's handle. The fitting methods loop over CompactPath or character
 * removal, measuring each try with GuiUtils.GetTextWidth until the text is narrower than the limit
 * or no shorter try is left.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices; 
using System.Text;
using System.Windows.Forms;


namespace CYRANIA.Shared
{
	/// <summary>
	/// Utility methods for "managing" the GUI...call imported API's.
	/// </summary>
	internal class LegacyGuiUtils
	{
		// Win32 API To Get Icon of FileType
		private const UInt32 SHGFI_ICON = 256;
		/// <summary>
		/// SHGFI_ values are bits ORed into uFlags; LARGEICON is 0, so the large size is what you
		/// get when the SMALLICON bit is clear.
		/// </summary>
		private const UInt32 SHGFI_LARGEICON = 0;
		private const UInt32 SHGFI_SMALLICON = 1;
		private const UInt32 SHGFI_OPENICON = 2;           // get open icon
		private const UInt32 SHGFI_USEFILEATTRIBUTES = 16; // use passed dwFileAttribute
		private const UInt32 FILE_ATTRIBUTE_DIRECTORY = 16;
		private const UInt32 FILE_ATTRIBUTE_NORMAL = 0;
		// NOTE: SW_NORMAL is the same as SW_SHOWNORMAL
		private const Int32 SW_HIDE = 0;
		private const Int32 SW_SHOWNORMAL = 1;
		private const Int32 SW_NORMAL = 1;
		private const Int32 SW_SHOWMINIMIZED = 2;
		private const Int32 SW_SHOWMAXIMIZED = 3;
		private const Int32 SW_MAXIMIZE = 3;
		private const Int32 SW_SHOWNOACTIVATE = 4;
		private const Int32 SW_SHOW = 5;
		private const Int32 SW_MINIMIZE = 6;
		private const Int32 SW_SHOWMINNOACTIVE = 7;
		private const Int32 SW_SHOWNA = 8;
		/// <summary>
		/// BringWindowToForeground passes SW_RESTORE to ShowWindowAsync for a minimized window.
		/// </summary>
		private const Int32 SW_RESTORE = 9;
		private const Int32 SW_SHOWDEFAULT = 10;
		private const Int32 SW_FORCEMINIMIZE = 11;
		private const Int32 SW_MAX = 11;


		internal struct Point
		{
			internal int x;
			internal int y;
		}


		/// <summary>
		/// Explicit offsets pin the four ints at bytes 0, 4, 8 and 12, the order a native RECT
		/// uses, so the struct marshals correctly inside WindowPlacement.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
			internal struct Rect
		{
			[FieldOffset(0)]
			internal int left;
			[FieldOffset(4)]
			internal int top;
			[FieldOffset(8)]
			internal int right;
			[FieldOffset(12)]
			internal int bottom;
		}
		/// <summary>
		/// Field order and the fixed 260 and 80 character buffers follow the native SHFILEINFO that
		/// SHGetFileInfo fills; Marshal.SizeOf of this struct is passed as its size.
		/// </summary>
		internal struct SHFILEINFO
		{
			internal IntPtr hIcon;
			internal IntPtr iIcon;
			internal uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
			internal string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
			internal string szTypeName;
		}
		/// <summary>
		/// The native call expects length to hold this struct's size before GetWindowPlacement or
		/// SetWindowPlacement uses it.
		/// </summary>
		internal struct WindowPlacement
		{
			internal int length;
			internal int flags;
			internal int showCmd;
			internal Point ptMinPosition;
			internal Point ptMaxPosition;
			internal Rect rcNormalPosition;
		}


		[DllImport("shell32.dll")]
		internal static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);



		[DllImport("User32.dll")]
		internal static extern int DestroyIcon(IntPtr hIcon);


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


		/// <summary>
		/// Writes into pathOut a form of pathIn no longer than ccMax characters, terminating null
		/// included, with "..." replacing path parts. It returns 0 on failure; SetLastError keeps
		/// the error code so the Win32Exception in CompactPath can report it.
		/// </summary>
		[DllImport("shlwapi.dll", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true)]
		static extern int PathCompactPathEx(System.Text.StringBuilder pathOut, string pathIn, int ccMax, int flags);


		internal static Icon GetFileIcon(string extension)
		{
			// The extension is expected without its dot, e.g. "txt" becomes ".txt". With
			// SHGFI_USEFILEATTRIBUTES the shell only needs that name, so no real file has to
			// exist.
			extension									= "." + extension;
			IntPtr hImageList;
			SHFILEINFO shinfo							= new SHFILEINFO();

			hImageList = SHGetFileInfo(extension, FILE_ATTRIBUTE_NORMAL, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_USEFILEATTRIBUTES | SHGFI_ICON | SHGFI_SMALLICON);
			// Icon.FromHandle does not take ownership of the handle, so the icon is cloned before
			// DestroyIcon frees the shell's handle.
			Icon icon									= (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
			DestroyIcon(shinfo.hIcon);

			return icon;
		}


		internal static Icon GetDriveIcon(string drive)
		{
			// Check that the user gave us a VALID drive, e.g. "c"
			if (drive.Length != 1)
			{
				// Invalid returns the closed folder
				return GetClosedFolderIcon();
			}
			
			// Without SHGFI_USEFILEATTRIBUTES the shell looks at the real root, such as "c:\". If
			// the call leaves hIcon zero, Icon.FromHandle throws and the catch returns the closed
			// folder icon instead.
			SHFILEINFO shinfo							= new SHFILEINFO();
			SHGetFileInfo(drive + @":\", FILE_ATTRIBUTE_NORMAL, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

			try
			{
				Icon icon								= (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
				DestroyIcon(shinfo.hIcon);
				return icon;
			}
			catch (Exception)
			{
				return GetClosedFolderIcon();
			}
		}


		internal static Icon GetOpenFolderIcon()
		{
			SHFILEINFO shinfo							= new SHFILEINFO();
			// A null path together with SHGFI_USEFILEATTRIBUTES and the directory attribute yields
			// the generic folder icon; SHGFI_OPENICON selects its open form, which is the only
			// difference from GetClosedFolderIcon.
			SHGetFileInfo(null, FILE_ATTRIBUTE_DIRECTORY, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_OPENICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);

			Icon icon									= (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
			DestroyIcon(shinfo.hIcon);
			return icon;
		}


		internal static Icon GetClosedFolderIcon()
		{
			SHFILEINFO shinfo							= new SHFILEINFO();
			SHGetFileInfo(null, FILE_ATTRIBUTE_DIRECTORY, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);

			Icon icon									= (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
			DestroyIcon(shinfo.hIcon);

			return icon;
		}


		internal static void BringWindowToForeground(string windowClass, string windowName)
		{
			IntPtr hWnd									= FindWindow(windowClass, windowName);

			// A minimized window is restored first, so SetForegroundWindow brings forward a
			// visible window; ShowWindowAsync posts the restore without waiting for the window's
			// thread.
			if (IsIconic(hWnd))
				ShowWindowAsync(hWnd, SW_RESTORE);

			SetForegroundWindow(hWnd);
		}


		internal static void CompactPath(string originalPath, int maxChars, ref string alteredPath)
		{
			// The builder is sized to maxChars so it can hold the ccMax characters that
			// PathCompactPathEx may write.
			StringBuilder sb							= new StringBuilder(maxChars);
			if (PathCompactPathEx(sb, originalPath, maxChars, 0) == 0)
				throw new System.ComponentModel.Win32Exception();
			alteredPath									= sb.ToString();
		}


		public static void AdjustPathStringToControl(string originalString, ref string alteredString, Control control)
		{
			// Starting two above the length lets the first pass keep the path whole, with room for
			// the null. Each pass then lowers the limit by one until the text is narrower than
			// control.Width or the limit reaches 0. Example: a 40-character path tries limits 42,
			// 41, 40 and so on.
			int maxLength								= originalString.Length + 2;

			int textAndNumberLength;

			do
			{
				CompactPath(originalString, maxLength, ref alteredString);
				textAndNumberLength						= GuiUtils.GetTextWidth(alteredString, control.Font);
				maxLength--;
			} while (textAndNumberLength >= control.Width && maxLength > 0);
		}


		public static void AdjustPathStringToControl(string originalString, ref string alteredString, int controlWidth, Font controlFont)
		{
			// Same search as the overload above, but the width and font are passed in rather than
			// read from a control.
			int maxLength								= originalString.Length + 2;

			int textAndNumberLength;

			do
			{
				CompactPath(originalString, maxLength, ref alteredString);
				textAndNumberLength						= GuiUtils.GetTextWidth(alteredString, controlFont);
				maxLength--;
			} while (textAndNumberLength >= controlWidth && maxLength > 0);
		}


		public static void AdjustStringToControl(string originalString, ref string alteredString, int controlWidth, Font controlFont)
		{
			alteredString								= originalString;
			int textAndNumberLength						= GuiUtils.GetTextWidth(alteredString, controlFont);

			string ellipsizedString						= originalString;
			// Each pass cuts two characters and measures the remainder with "..." appended.
			// Example: "abcde" gives "abc..." then "a...", and stops once one character is left.
			// Text that already fits is returned unchanged, without "...".
			for (int i = originalString.Length; textAndNumberLength >= controlWidth && i > 0 && alteredString.Length > 1; i--)
			{
				alteredString							= alteredString.Remove(alteredString.Length - 2, 2);

				ellipsizedString						= alteredString + "...";

				textAndNumberLength						= GuiUtils.GetTextWidth(ellipsizedString, controlFont);
			}

			alteredString								= ellipsizedString;
		}
	}
}
