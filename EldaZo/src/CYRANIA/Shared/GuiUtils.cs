/*
 * Measures text in pixels, shortens file paths to fit a pixel width, and reads the current user's
 * theme settings from the registry. FormatFullFilePath first swaps inner folder names for "...".
 * If the result is still too wide, it drops leading characters and restarts the text at a
 * backslash behind "...", measuring with GetTextWidth after each change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32 ;
using System.Security.Principal ; 
using System.Security.AccessControl ; 


namespace CYRANIA.Shared
{
	/// <summary>
	/// Utility methods for "managing" the GUI...call imported API's.
	/// </summary>
	internal class GuiUtils
	{
		static public string FormatFullFilePath(string fullFilePath, int maxWidth, Font font)
		{
			string formattedString 		= fullFilePath;
			int fileFullPathWidth		= GetTextWidth(fullFilePath, font);
			int maxFullPathWidth		= maxWidth;

			if (fileFullPathWidth >= maxFullPathWidth)
			{
				// Searching from index 3 skips a prefix such as "C:\" so the first folder stays
				// whole. Trace: "C:\a\b\c\f.txt" builds "C:\a\..." then appends "\..." and becomes
				// "C:\a\...\...\f.txt".
				int startIndex			= 3;

				string bufferString ;
				int foundIndex			= formattedString.IndexOf('\\', startIndex);

				if (foundIndex != -1)
				{
					startIndex			= foundIndex + 1;
					bufferString		= formattedString.Substring(0, startIndex) + "...";

					while ((foundIndex = formattedString.IndexOf('\\', startIndex)) != -1)
					{
						startIndex		= foundIndex + 1;
						if (formattedString.IndexOf('\\', startIndex) == -1)
						{
							break;
						}
						bufferString	+= "\\...";
					}

					formattedString 	= bufferString + formattedString.Substring(formattedString.LastIndexOf('\\'));
				}

		
				fileFullPathWidth		= GetTextWidth(formattedString, font);


				if (fileFullPathWidth >= maxFullPathWidth)
				{
					// Trimming stops 15 pixels under the limit, leaving room for the "..." added
					// next. maxWidth must exceed 15, or the string empties and Remove throws.
					while (fileFullPathWidth >= maxFullPathWidth - 15)
					{
						// Slice off a character without doing this we get a far too eager algorithm for removing directories
						formattedString 	= formattedString.Remove(0, 1);

						fileFullPathWidth	= GetTextWidth(formattedString, font);
					}

					// Now find the next directory
					foundIndex				= formattedString.IndexOf('\\', 0);

					if (foundIndex != -1)
					{
						formattedString 	= "..." + formattedString.Substring(foundIndex);
					}
					else
					{
						formattedString 	= "..." + formattedString;
					}
				}
			}

			return formattedString;
		}


		static public int GetTextWidth(string text, Font font)
		{
			int returnValue ;

			using (Control control = new Control())
			{
				// A throwaway control supplies the Graphics used for measuring; ToSize truncates
				// the width to whole pixels.
				Graphics graphics		= control.CreateGraphics();
				returnValue				= graphics.MeasureString(text, font).ToSize().Width;
				graphics.Dispose();
			}
			
			return returnValue;
		}


		public enum WindowsTheme
		{
			WindowsClassic,
			XPBlue,
			XPGreen,
			XPSilver
		}
	    

		public static WindowsTheme GetCurrentWindowsTheme
		{
			get
			{
				RegistryKey themeKey	= Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\ThemeManager");

				if (themeKey != null)
				{
					// Anything other than an active theme whose ColorName is NormalColor,
					// HomeStead or Metallic (matched case-insensitively) falls through to
					// WindowsClassic.
					if ("1" == (string)themeKey.GetValue("ThemeActive"))
					{
						string theme		= (string)themeKey.GetValue("ColorName");

						if (theme != null)
						{
							if (string.Compare(theme, "NormalColor", true) == 0)
								return WindowsTheme.XPBlue;
							if (string.Compare(theme, "HomeStead", true) == 0)
								return WindowsTheme.XPGreen;
							if (string.Compare(theme, "Metallic", true) == 0)
								return WindowsTheme.XPSilver;
						}
					}
				}

				return WindowsTheme.WindowsClassic;
			}
		}
	}
}
