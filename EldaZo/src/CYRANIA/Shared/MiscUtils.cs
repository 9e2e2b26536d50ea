using System;
using System.Threading;
using System.Drawing.Drawing2D;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Utility class with static methods.
	/// </summary>
	/// 
	internal class MiscUtils
	{
		internal static string	GetExtension(string fileName)
		{
			return GetExtension(fileName, false);
		}


		/// <summary>
		/// Keeps the text after the last '|' and then after the last '\', takes what follows the
		/// last '.', and upper-cases it. Example: "x|C:\dir\a.tar.gz" gives "GZ". With no dot or a
		/// trailing dot the result is empty, or "&lt;NONE&gt;" when bReplaceNoneExt is set.
		/// </summary>
		internal static string	GetExtension(string fileName, bool bReplaceNoneExt)
		{
			string inputFileName					= "";
			string extension						= "";
			int pipeIndex							= fileName.LastIndexOf('|');

			// Remove the whole pipe-delimited path
			if (pipeIndex != -1)
				inputFileName						= fileName.Substring(pipeIndex += 1);
			else
				inputFileName						= fileName;

			// Remove the extra cruft for UNC paths
			int slashIndex							= inputFileName.LastIndexOf('\\');
			if (slashIndex != -1)
				inputFileName						= inputFileName.Substring(slashIndex += 1);

			// Go get the extension
			int extensionIndex						= inputFileName.LastIndexOf('.');
			if (extensionIndex != -1)
				extension							= inputFileName.Substring(extensionIndex += 1);

			// Some files have no extension
			if (extension == "")
			{
				if (bReplaceNoneExt)
					extension						= "<none>";
			}

			return extension.ToUpper();
		}


		/// <summary>
		/// Scales by 100, then cuts at the culture's number decimal separator, so the value is
		/// truncated, not rounded. Example: 0.756 gives 75.6, so 75.
		/// </summary>
		internal static int	ConvertRelevanceToPercentage(float inputValue)
		{
			string decimalSeperator					= Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			inputValue								*= 100.0f;

			string finalResult						= inputValue.ToString();

			// It's possible in various languages that the float serialization doesn't use the "." decimal point to delimit the value
			// which can be a problem for us.  This attempts to turn the value into an Int
			int decimalIndex						= finalResult.IndexOf(decimalSeperator);
			if (decimalIndex != -1)
			{
				finalResult							= finalResult.Substring(0, decimalIndex);
			}

			return Convert.ToInt32(finalResult);
		}
	}
}
