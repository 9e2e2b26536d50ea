/*
 * Sets the calling thread's culture and UI culture from a culture name on the first line of
 * lang.dat, which sits beside the entry assembly, and keeps the culture in SelectedCultureInfo. If
 * the file is absent, nothing changes and the field stays null.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Summary description for Globalization.
	/// </summary>
	class Globalization
	{
		public static System.Globalization.CultureInfo SelectedCultureInfo = null;

		public static void SetLanguage()
		{
			string filename = "lang.dat";
			FileInfo appInfo = new FileInfo(Assembly.GetEntryAssembly().Location);
			string appPath = appInfo.DirectoryName;

			String fullFileName = Path.Combine(appPath,filename);
			if (File.Exists(fullFileName))
			{
				// Read selected language_REGION
				StreamReader fsIn = null;
				// Only the first line is read, decoded as windows-1252, and the reader is closed
				// right away.
				fsIn = new StreamReader(fullFileName,Encoding.GetEncoding("windows-1252"));
				string thisLine = fsIn.ReadLine();
				fsIn.Close();

				// Set CurrentCulture e CurrentUICulture extracting the info
				SelectedCultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture(thisLine);
				System.Threading.Thread.CurrentThread.CurrentCulture = SelectedCultureInfo;
				System.Threading.Thread.CurrentThread.CurrentUICulture = SelectedCultureInfo;
			}
		}
	}
}
