// Stand-in for Microsoft.Office.Interop.Outlook, the interop of Outlook, a host program that can't run here:
// only the members CYRANIA.Shared.OutlookUtils uses. A mail that would be shown or sent is written to a file
// "OutlookMail-*.txt" in the temp folder instead: To, Subject, the attachment paths, a blank line and the body.
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlItemType
	{
		olMailItem = 0
	}

	public enum OlAttachmentType
	{
		olByValue = 1
	}

	public class Application
	{
		public object CreateItem(OlItemType ItemType)
		{
			return new MailItem();
		}
	}

	public class Attachments
	{
		internal readonly ArrayList paths = new ArrayList();

		public object Add(object Source, object Type, object Position, object DisplayName)
		{
			paths.Add(Source.ToString());
			return Source;
		}
	}

	public class MailItem
	{
		private readonly Attachments attachments = new Attachments();

		public string To { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }
		public Attachments Attachments { get { return attachments; } }

		public void Display(object Modal)
		{
			write();
		}

		public void Send()
		{
			write();
		}

		private void write()
		{
			StringBuilder mail = new StringBuilder();
			mail.Append("To: ").Append(To).Append("\n");
			mail.Append("Subject: ").Append(Subject).Append("\n");
			foreach (string path in attachments.paths)
				mail.Append("Attachment: ").Append(path).Append("\n");
			mail.Append("\n").Append(Body);
			File.WriteAllText(Path.Combine(Path.GetTempPath(), "OutlookMail-" + Guid.NewGuid().ToString("N") + ".txt"), mail.ToString());
		}
	}
}
