/*
 * Reads a culture name from the first line of lang.dat next to the entry assembly. When the file
 * exists, that culture goes into SelectedCultureInfo and becomes the calling thread's formatting
 * and UI culture. Without the file nothing changes and SelectedCultureInfo stays null. An empty
 * file or an unknown name makes CreateSpecificCulture throw.
 */
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Threading;


namespace CYRANIA.Shared
{
	/// <summary>
	/// Provides helper functions for language culture selection.
	/// </summary>
	internal class Globalization
	{
		// Public members.
		public static CultureInfo	SelectedCultureInfo = null;

		public static void SetLanguage()
		{
			string			tempFile		= "lang.dat";
			FileInfo		fi				= new FileInfo(Assembly.GetEntryAssembly().Location);
			string			dir				= fi.DirectoryName;
			string			langFile		= Path.Combine(dir, tempFile);
			if (File.Exists(langFile))
			{
				StreamReader reader			= null;
				reader						= new StreamReader(langFile, System.Text.Encoding.GetEncoding("windows-1252"));
				string language				= reader.ReadLine();
				reader.Close();
				SelectedCultureInfo			= CultureInfo.CreateSpecificCulture(language);
				Thread.CurrentThread.CurrentCulture	= SelectedCultureInfo;
				Thread.CurrentThread.CurrentUICulture = SelectedCultureInfo;
			}
		}
	}
}
