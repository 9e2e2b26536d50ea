using System;
using System.Collections.Specialized;
using Microsoft.Win32;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Composes mails in Outlook.
	/// </summary>
	internal class OutlookUtils
	{
		/// <summary>
		/// A new mail with the given recipient, subject, body and files attached; shown to the user when
		/// show is set, else sent.
		/// </summary>
		public static bool SendMail(string to, string subject, string body, StringCollection attachments, bool show)
		{
			Outlook.Application outlook = new Outlook.Application();
			Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
			mail.To = to;
			mail.Subject = subject;
			mail.Body = body;
			foreach (string attachment in attachments)
				mail.Attachments.Add(attachment, Outlook.OlAttachmentType.olByValue, Type.Missing, Type.Missing);
			if (show)
				mail.Display(false);
			else
				mail.Send();
			return true;
		}

		/// <summary>
		/// Whether Outlook can be started.
		/// </summary>
		public static bool IsOutlookAvailable()
		{
			try
			{
				new Outlook.Application();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	internal class OutlookExressUtils
	{
		/// <summary>
		/// Whether Outlook Express is installed.
		/// </summary>
		public static bool IsOutlookExpressAvailable()
		{
			return Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Outlook Express") != null;
		}
	}
}
