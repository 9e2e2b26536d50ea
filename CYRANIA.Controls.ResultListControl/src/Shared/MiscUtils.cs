using System;
using System.Threading;

namespace CYRANIA.Shared {
	internal class MiscUtils	{
		internal static string GetExtension(string fileName) {
			return GetExtension(fileName, false);
		}

		/// <summary>
		/// Extract file extension without dot and uppercasing all.
		/// E.g. in the form of "DOC|<your_filename_here>.DOC" (PE DOC)
		/// </summary>
		internal static string GetExtension(string fileName, bool bReplaceNoneExt) {
			// Takes the text after the last '|', then the last '\', then the last '.'. For
			// "DOC|C:\x\a.b.doc" this gives "DOC". The result is upper-cased using the current
			// culture.
			string tempFileName		= "";
			string extension		= "";

			int lastPipeIdx			= fileName.LastIndexOf('|');
			if (lastPipeIdx != -1) {
				lastPipeIdx		   += 1;
				tempFileName		= fileName.Substring(lastPipeIdx);
			}
			else {
				tempFileName		= fileName;
			}

			int lastBackslashIdx	= tempFileName.LastIndexOf('\\');
			if (lastBackslashIdx != -1) {
				lastBackslashIdx	+= 1;
				tempFileName		= tempFileName.Substring(lastBackslashIdx);
			}

			int lastDotIdx			= tempFileName.LastIndexOf('.');
			if (lastDotIdx != -1) {
				lastDotIdx		   += 1;
				extension			= tempFileName.Substring(lastDotIdx);
			}

			if (extension == "") {
				if (bReplaceNoneExt) {
					extension		= "<none>";
				}
			}

			return extension.ToUpper();
		}

		/// <summary>
		/// Truncates relevance*100 by cutting its string form at the culture's number decimal
		/// separator. For example 0.756 gives "75.6", then 75.
		/// </summary>
		internal static int ConvertRelevanceToPercentage(float inputValue) {
			string decSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			inputValue		   *= 100f;
			string inputAsString = inputValue.ToString();
			int posOfDot		= inputAsString.IndexOf(decSeparator);

			if (posOfDot != -1) {
				inputAsString	= inputAsString.Substring(0, posOfDot);
			}

			return Convert.ToInt32(inputAsString);
		}
	}
}
