using System.IO;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Text;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Handle the currently selected language for user interface.
	/// </summary>
	internal class Globalization
	{
		/// <summary>
		/// Current culture selected by the user.
		/// </summary>
		public static CultureInfo SelectedCultureInfo = (CultureInfo)null;	//CultureInfo selected by the user.

		/// <summary>
		/// Reads setting in the file lang.dat placed in the bin directory and set value upon the CurrentThreadCulture and CurrentThreadCultureUI.
		/// Has to be called as first line in main() function.
		/// </summary>
		public static void SetLanguage()
		{
			// The file is looked up next to the entry assembly, so hosts whose entry assembly
			// lives elsewhere read a different lang.dat.
			const string langFile = "lang.dat";
			FileInfo file = new FileInfo(Assembly.GetEntryAssembly().Location);
			string dir = file.DirectoryName;
			string fullPathforLangFile = Path.Combine(dir, langFile);
			if (File.Exists(fullPathforLangFile))
			{
				StreamReader sr = null;
				// Only the first line is read, in code page 1252, and must be a culture name that
				// CreateSpecificCulture accepts; otherwise it throws.
				sr = new StreamReader(fullPathforLangFile, Encoding.GetEncoding(1252));
                string culture = sr.ReadLine();
				sr.Close();
				// A neutral name such as "de" becomes a specific culture, so number and date
				// formatting work as well as UI resources.
				SelectedCultureInfo = CultureInfo.CreateSpecificCulture(culture);
				//set current culture to user language
				Thread.CurrentThread.CurrentCulture = SelectedCultureInfo;
				Thread.CurrentThread.CurrentUICulture = SelectedCultureInfo;
		    }
		}

	}
}
