using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CYRANIA.Shared
{
	internal class GuiUtils
	{
		public GuiUtils()
		{
		}
		
		public enum WindowsTheme {
			WindowsClassic,
			XPBlue,
			XPGreen,
			XPSilver
		}
		
		/// <summary>
		/// Returns the path unchanged when it fits. Otherwise middle folders become "..." and, if
		/// still too wide, characters go from the front until it is 15 pixels narrower than
		/// maxWidth.
		/// </summary>
		public static string FormatFullFilePath(string fullFilePath, int maxWidth, Font font) {
			
			string result = fullFilePath;
			
			int txtWidth = GetTextWidth(fullFilePath, font);
			int ctrlWidth = maxWidth;

			if (txtWidth >= ctrlWidth) {

				string shortened;
				// Index 3 skips a drive prefix such as "C:\", so the drive is always kept in the
				// first shortening pass.
				int startIdx = 3;	// Having a 'xy:..., we can remove anything before position 3 to the first backspace.

				int backspaceIdx = result.IndexOf('\\', startIdx);
				if (backspaceIdx != -1) {
					startIdx = backspaceIdx + 1;
					shortened = result.Substring(0, startIdx) + "...";		// Get all before and the '...' replacement.

					// The "..." stands for the second folder and each further folder adds "\...", so
					// "C:\a\b\c\f.txt" becomes "C:\a\...\...\f.txt".
					while ((backspaceIdx = result.IndexOf('\\', startIdx)) != -1) {
						startIdx = backspaceIdx + 1;
						if (result.IndexOf('\\', startIdx) == -1) break;
						shortened += @"\...";
					}

					int lastBackSlashIdx = result.LastIndexOf('\\');
					result = shortened + result.Substring(lastBackSlashIdx);
				}

				txtWidth = GetTextWidth(result, font);

				if (txtWidth >= ctrlWidth) {
					// The 15-pixel margin leaves room for the "..." prefix added below.
					while (txtWidth >= (ctrlWidth-15)) {
						result = result.Remove(0, 1);
						txtWidth = GetTextWidth(result, font);
					}
					// The cut is moved forward to the next backslash so the result starts on a
					// whole folder name.
					int backSlash = result.IndexOf('\\', 0);
					if (backSlash != -1) {
						result = "..." + result.Substring(backSlash);
					}
					else {
						result = "..." + result;
					}
				}
			}	
			
			return result;
		}
		
		/// <summary>
		/// A throwaway Control supplies a Graphics to measure with. The width is rounded by ToSize,
		/// and both objects are disposed on every call.
		/// </summary>
		public static int GetTextWidth(string text, Font font) {
			int result;
			using (Control ctrl = new Control())
			{
				Graphics g = ctrl.CreateGraphics();
				result = g.MeasureString(text, font).ToSize().Width;
				g.Dispose();
			}
			return result;
		}
		
		/// <summary>
		/// Reads the XP visual style from the current user's registry. A missing key, an inactive
		/// theme or an unknown colour name all give WindowsClassic.
		/// </summary>
		public static WindowsTheme GetCurrentWindowsTheme
		{
			get
			{
				RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\ThemeManager");
				if (regKey != null)
				{
					if ("1" == (string)regKey.GetValue("ThemeActive"))
					{
						string colorName = (string)regKey.GetValue("ColorName");
						if (colorName != null)
						{
							if (string.Compare(colorName, "NormalColor", true) == 0) return WindowsTheme.XPBlue;
							if (string.Compare(colorName, "HomeStead", true) == 0) return WindowsTheme.XPGreen;
							if (string.Compare(colorName, "Metallic", true) == 0) return WindowsTheme.XPSilver;
						}
					}
				}
				return WindowsTheme.WindowsClassic;
			}
		}
		

	}
}
