using System.Threading;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace CYRANIA.Shared {
    internal class Globalization {

		public static CultureInfo SelectedCultureInfo = null;

		/// <summary>
		/// Reads the culture name from the first line of lang.dat beside the entry assembly. With
		/// no file, the thread cultures stay unchanged and SelectedCultureInfo stays null.
		/// </summary>
		public static void SetLanguage() {

			string filename			= "lang.dat";
			FileInfo fiApp			= new FileInfo(Assembly.GetEntryAssembly().Location);
			string pathName			= fiApp.DirectoryName;
			string fullFileName		= Path.Combine(pathName, filename);

			if (File.Exists(fullFileName)) {

				StreamReader sr = null;
				sr = new StreamReader(fullFileName, System.Text.Encoding.GetEncoding("windows-1252"));
				string cultureLang = sr.ReadLine();
				sr.Close();

				// CreateSpecificCulture turns a neutral name into a specific culture, so
				// CurrentCulture can be set to it.
				SelectedCultureInfo = CultureInfo.CreateSpecificCulture(cultureLang);
				Thread.CurrentThread.CurrentCulture = SelectedCultureInfo;
				Thread.CurrentThread.CurrentUICulture = SelectedCultureInfo;

			}
		}
    }
}
