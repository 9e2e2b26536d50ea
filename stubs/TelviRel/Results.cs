// Stand-in for the search engine COM server of TelviRel.Interop: the hits of a search.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using TelviRel.Interop;

namespace TelviRel.StandIn
{
	/// <summary>One hit: an indexed file and how well it answers the query.</summary>
	public class Result : PEResult
	{
		internal readonly Document document;
		private readonly float relevance;
		private readonly string[] words;

		internal Result(Document document, float relevance, string[] words)
		{
			this.document = document;
			this.relevance = relevance;
			this.words = words;
		}

		public string DisplayName { get { return Path.GetFileName(document.Path); } }
		public string Folder { get { return Path.GetDirectoryName(document.Path); } }
		public float Relevance { get { return relevance; } }
		public string FullName { get { return document.Path; } }
		public ResultDocumentType DocumentType { get { return ResultDocumentType.File; } }
		public int BinarySize { get { return (int)document.Size; } }
		public string DisplayFolder { get { return Folder; } }
		public string FormatedBinarySize { get { return format(document.Size); } }
		public string FormatedSize { get { return format(document.Text.Length); } }
		public string Filename { get { return Path.GetFileName(document.Path); } }
		public DateTime DisplayTime { get { return document.Modified; } }
		public DateTime ModifiedTime { get { return document.Modified; } }
		public int Size { get { return document.Text.Length; } }
		public string FileType { get { return Path.GetExtension(document.Path).TrimStart('.'); } }
		public string Subject { get { return ""; } }
		public string Sender { get { return ""; } }
		public string OutlookProfile { get { return ""; } }
		public ResultType Type { get { return ResultType.Local; } }

		/// <summary>The words of the query, separated by blanks, as the viewer marks them.</summary>
		public string TextMarksAsString { get { return string.Join(" ", words); } }

		/// <summary>The words of the query that stand in this document.</summary>
		public string HotSpotsAsString
		{
			get
			{
				ArrayList found = new ArrayList();
				foreach (string word in words)
					if (document.Counts.ContainsKey(word))
						found.Add(word);
				return string.Join(" ", (string[])found.ToArray(typeof(string)));
			}
		}

		/// <summary>At most length characters of the text, from a little before the first query word.</summary>
		public string GetHotText(int length)
		{
			string text = document.Text;
			int first = -1;
			foreach (string word in words)
			{
				int at = text.IndexOf(word, StringComparison.OrdinalIgnoreCase);
				if (at >= 0 && (first < 0 || at < first))
					first = at;
			}
			int start = Math.Max(0, first - length / 4);
			while (start > 0 && !char.IsWhiteSpace(text[start - 1]))
				start--;
			return text.Substring(start, Math.Min(length, text.Length - start));
		}

		/// <summary>Copies the file into the folder and returns the copy's path, never the original's.</summary>
		public string Save(string Path)
		{
			string name = System.IO.Path.GetFileNameWithoutExtension(document.Path);
			string extension = System.IO.Path.GetExtension(document.Path);
			string target = System.IO.Path.Combine(Path, name + extension);
			for (int n = 2; File.Exists(target) || string.Equals(System.IO.Path.GetFullPath(target), System.IO.Path.GetFullPath(document.Path)); n++)
				target = System.IO.Path.Combine(Path, name + " (" + n + ")" + extension);
			File.Copy(document.Path, target);
			return target;
		}

		public void SaveExtract(string Filename)
		{
			File.WriteAllText(Filename, document.Text);
		}

		public string SaveArchive(string Path)
		{
			throw new COMException("The document is not an archive member.");
		}

		public string SaveMail(string Path)
		{
			throw new COMException("The document is not a mail.");
		}

		private static string format(long bytes)
		{
			return ((bytes + 1023) / 1024) + " KB";
		}
	}

	/// <summary>The hits of a search, most relevant first.</summary>
	public class ResultSet : PEResultSet
	{
		internal readonly ArrayList results;
		private readonly ArrayList important;

		internal ResultSet(ArrayList results, ArrayList important)
		{
			this.results = results;
			this.important = important;
		}

		public IPEResult get(int index) { return (IPEResult)results[index]; }
		public int Count { get { return results.Count; } }
		public int _getInternal(int i) { return i; }
		public PEStringList ImportantResultWords { get { return new StringList(important); } }

		/// <summary>
		/// Writes an HTML report of the hits into a new temporary file and returns its path. Styles: 1 all hot
		/// spots (else one), 2 the relevance of each hit, 4 the folder names.
		/// </summary>
		public string GenerateReport(int Styles, int HotSpotSize)
		{
			StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>Report</title></head><body>\n<h1>Report</h1>\n<ol>\n");
			foreach (Result result in results)
			{
				html.Append("<li><b>").Append(WebUtility.HtmlEncode(result.DisplayName)).Append("</b>");
				if ((Styles & 4) != 0)
					html.Append(" in ").Append(WebUtility.HtmlEncode(result.Folder));
				if ((Styles & 2) != 0)
					html.Append(" (").Append((int)Math.Round(result.Relevance * 100)).Append(" %)");
				html.Append("<p>").Append(WebUtility.HtmlEncode(result.GetHotText((Styles & 1) != 0 ? HotSpotSize * 4 : HotSpotSize))).Append("</p></li>\n");
			}
			html.Append("</ol>\n</body></html>\n");
			string file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".html");
			File.WriteAllText(file, html.ToString());
			return file;
		}
	}
}
