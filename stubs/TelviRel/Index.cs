// Stand-in for the search engine COM server of TelviRel.Interop: the index of a knowledge base, kept in a
// file of this stand-in's own format.
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace TelviRel.StandIn
{
	/// <summary>One indexed file: its path, size, time and the text read from it.</summary>
	internal class Document
	{
		public string Path;
		public long Size;
		public DateTime Modified;
		public bool Extracted;
		public string Text = "";
		private Hashtable counts;

		/// <summary>How often each word (lower case) stands in the text.</summary>
		public Hashtable Counts
		{
			get
			{
				if (counts == null)
				{
					counts = new Hashtable();
					foreach (string word in Index.Words(Text))
						counts[word] = counts.ContainsKey(word) ? (int)counts[word] + 1 : 1;
				}
				return counts;
			}
		}
	}

	/// <summary>
	/// The documents of a knowledge base. The file starts with "EldaZoIndex" and the format version; each
	/// line then holds path, size, time, whether the text could be read (since version 2) and the text.
	/// </summary>
	internal class Index
	{
		public const int VERSION = 2;
		private static readonly string[] markupExtensions = { ".htm", ".html", ".xml", ".xhtml" };
		public readonly ArrayList Documents = new ArrayList();
		public int Version = VERSION;

		public static string[] Words(string text)
		{
			MatchCollection matches = Regex.Matches(text.ToLowerInvariant(), @"[\p{L}\p{N}]+");
			string[] words = new string[matches.Count];
			for (int i = 0; i < words.Length; i++)
				words[i] = matches[i].Value;
			return words;
		}

		public static Index Load(string file)
		{
			Index index = new Index();
			if (!File.Exists(file))
				return index;
			using (StreamReader reader = new StreamReader(file, Encoding.UTF8))
			{
				index.Version = int.Parse(reader.ReadLine().Split(' ')[1]);
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					string[] fields = line.Split('\t');
					Document document = new Document();
					document.Path = unescape(fields[0]);
					document.Size = long.Parse(fields[1]);
					document.Modified = new DateTime(long.Parse(fields[2]));
					document.Extracted = index.Version < 2 || fields[3] == "1";
					document.Text = unescape(fields[index.Version < 2 ? 3 : 4]);
					index.Documents.Add(document);
				}
			}
			return index;
		}

		public void Save(string file)
		{
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
			using (StreamWriter writer = new StreamWriter(file, false, new UTF8Encoding(false)))
			{
				writer.WriteLine("EldaZoIndex " + Version);
				foreach (Document document in Documents)
				{
					writer.Write(escape(document.Path) + "\t" + document.Size + "\t" + document.Modified.Ticks + "\t");
					if (Version >= 2)
						writer.Write((document.Extracted ? "1" : "0") + "\t");
					writer.WriteLine(escape(document.Text));
				}
			}
		}

		/// <summary>Reads a file's text: plain text as it stands, markup without its tags; null for binary files.</summary>
		public static string Extract(string file)
		{
			byte[] head = new byte[8192];
			int read;
			using (FileStream stream = File.OpenRead(file))
				read = stream.Read(head, 0, head.Length);
			if (Array.IndexOf(head, (byte)0, 0, read) >= 0)
				return null;
			string text = File.ReadAllText(file);
			if (Array.IndexOf(markupExtensions, System.IO.Path.GetExtension(file).ToLowerInvariant()) >= 0)
			{
				text = Regex.Replace(text, @"<(script|style)[^>]*>.*?</\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
				text = System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", " "));
			}
			return text;
		}

		private static string escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		private static string unescape(string s)
		{
			StringBuilder builder = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length)
				{
					builder.Append(s[i]);
					continue;
				}
				char c = s[++i];
				builder.Append(c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c);
			}
			return builder.ToString();
		}
	}
}
