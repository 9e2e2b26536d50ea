using System;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Class containing GUI related helper functions
	/// </summary>
	internal class GuiUtils
	{
		/// <summary>
		/// Different windows themes.
		/// </summary>
		public enum WindowsTheme
		{
			WindowsClassic	= 0,
			XPBlue			= 1,
			XPGreen			= 2,
			XPSilver		= 3
		}


		/// <summary>
		/// Formats the full path to the file in order to be fitted into the control with specified max width.
		/// </summary>
		/// <param name="fullFilePath">The file to be formatted.</param>
		/// <param name="maxWidth">The max width of the control where the text will be put in.</param>
		/// <param name="font">Font, with which the text will be wirtten.</param>
		/// <returns>properly formatted string containing the file path</returns>
		public static string FormatFullFilePath(string fullFilePath, int maxWidth, Font font)
		{
			string formattedFilePath = fullFilePath;
			int fileTextWidth = GetTextWidth(fullFilePath, font);
			int maxAvailableWidth = maxWidth;

			// format the name of the file
			if(fileTextWidth >= maxAvailableWidth)
			{
				string formatedPath;
				// Index 3 skips a drive prefix like "C:\" so the root slash is never collapsed.
				int firstIndex = 3;

				// Replace all subfolders beginning from the second one 
				int slashIndex = formattedFilePath.IndexOf('\\', firstIndex);
				if(slashIndex != -1)
				{
					firstIndex	= slashIndex + 1;
					// Example: "C:\a\b\c\f.txt" becomes "C:\a\...\...\f.txt"; the first folder
					// stays, and each later folder turns into "...".
					formatedPath = formattedFilePath.Substring(0, firstIndex) + "...";
					while((slashIndex = formattedFilePath.IndexOf('\\', firstIndex)) != -1)
					{
						firstIndex = slashIndex + 1;
						if(formattedFilePath.IndexOf('\\', firstIndex) == -1)
							break;
						formatedPath += "\\...";
					}
					// The file name with its leading slash is always kept at the end.
					formattedFilePath = formatedPath + formattedFilePath.Substring(formattedFilePath.LastIndexOf('\\'));
				}

				// Check the width after formatting
				fileTextWidth = GetTextWidth(formattedFilePath, font);
				// If collapsing folders was not enough, characters are dropped from the front
				// until the text is 15 pixels narrower than the limit, leaving room for the "..."
				// prefix.
				if(fileTextWidth >= maxAvailableWidth)
				{
					// Shift the name of the file to the left and put "..." at the begining
					while(fileTextWidth >= (maxAvailableWidth - 15))
					{
						formattedFilePath = formattedFilePath.Remove(0, 1);
						fileTextWidth = GetTextWidth(formattedFilePath, font);
					}

					// Trimming restarts at the next slash so no folder name is shown cut in half.
					slashIndex = formattedFilePath.IndexOf('\\', 0);
					if(slashIndex != -1)
						formattedFilePath = "..." + formattedFilePath.Substring(slashIndex);
					else
						formattedFilePath = "..." + formattedFilePath;
				}
			}
			return formattedFilePath;
		}


		/// <summary>
		/// Gets the text size in pixels.
		/// </summary>
		/// <param name="text">Text to measure.</param>
		/// <param name="font">The font to be used.</param>
		/// <returns>Text widthin pixels</returns>
		public static int GetTextWidth(string text, Font font)
		{
			int retVal;
			// A throwaway control supplies a Graphics for measuring; both are disposed on every
			// call, so this is costly inside loops.
			using(Control c = new Control())
			{
				Graphics g = c.CreateGraphics();
				retVal = g.MeasureString(text, font).ToSize().Width;
				g.Dispose();
			}
			return retVal;
		}


		/// <summary>
		/// Returns the current windows theme.
		/// </summary>
		public static WindowsTheme GetCurrentWindowsTheme
		{
			get
			{
				const string	KEY_THEME_MANAGER   = "Software\\Microsoft\\Windows\\CurrentVersion\\ThemeManager";
				const string	VALUE_SHOW_THEMING  = "ThemeActive";		
				const string	VALUE_THEME_COLOR   = "ColorName";	

				// A missing key, ThemeActive not "1", or an unknown ColorName all yield
				// WindowsClassic.
				RegistryKey	key = Registry.CurrentUser.OpenSubKey(KEY_THEME_MANAGER);

				if (key != null)
				{
					if ("1" == (string)key.GetValue(VALUE_SHOW_THEMING))
					{
						string	theme = (string)key.GetValue(VALUE_THEME_COLOR);

						if (theme != null)
						{
							// Comparisons ignore case because the registry value is not matched
							// exactly.
							if (0 == String.Compare(theme,"NormalColor", true))
								return WindowsTheme.XPBlue;
                
							if (0 == String.Compare(theme,"HomeStead", true))
								return WindowsTheme.XPGreen;
                
							if (0 == String.Compare(theme,"Metallic", true))
								return WindowsTheme.XPSilver;
						}
					}
				}        
				return WindowsTheme.WindowsClassic;
			}
		} //currentWindowsTheme
	}
}
