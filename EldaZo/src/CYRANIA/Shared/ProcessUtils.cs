using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace CYRANIA.Shared
{
	/// <summary>
	/// How files are opened and printed: with their assigned application, PDF files with Acrobat Reader
	/// where it is installed.
	/// </summary>
	internal class ProcessUtils
	{
		private const string ACROBAT_READER_KEY = @"Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";

		public static bool AcrobatReaderInstalled
		{
			get { return acrobatReader() != null; }
		}

		/// <summary>
		/// Prints with Acrobat Reader: silently to the default printer, or through its print dialog.
		/// </summary>
		public static ProcessStartInfo ProcessStartInfoPrintAcrobatReader(bool silent, string fileName)
		{
			ProcessStartInfo info = new ProcessStartInfo(acrobatReader(), (silent ? "/t" : "/p") + " \"" + fileName + "\"");
			info.UseShellExecute = false;
			info.WindowStyle = ProcessWindowStyle.Hidden;
			return info;
		}

		/// <summary>
		/// Prints with the print command of the file's assigned application.
		/// </summary>
		public static ProcessStartInfo ProcessStartInfoPrintGeneric(string fileName)
		{
			ProcessStartInfo info = new ProcessStartInfo(fileName);
			info.Verb = "print";
			info.UseShellExecute = true;
			info.WindowStyle = ProcessWindowStyle.Hidden;
			return info;
		}

		/// <summary>
		/// Opens the file with its assigned application.
		/// </summary>
		public static ProcessStartInfo ProcessStartInfoOpen(string fileName)
		{
			ProcessStartInfo info = new ProcessStartInfo(fileName);
			info.UseShellExecute = true;
			return info;
		}

		private static string acrobatReader()
		{
			RegistryKey key = Registry.LocalMachine.OpenSubKey(ACROBAT_READER_KEY);
			string path = key == null ? null : key.GetValue("") as string;
			return path != null && File.Exists(path) ? path : null;
		}
	}
}
