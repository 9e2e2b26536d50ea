// Stand-in for the search engine COM server that TelviRel.Interop declares, which can't be had here (and Mono
// can't create COM classes): knowledge bases are names with the folders they index, kept in the program's
// settings folder; Rebuild reads the text of the files into an index file, Search finds words in it.
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using TelviRel.Interop;

namespace TelviRel.StandIn
{
	public class Engine : TelviRel.Interop.Application
	{
		private const string CONFIG_FILENAME = "KnowledgeBases.txt";
		private const string DEFAULT_KNOWLEDGEBASE = "default";
		private readonly string folder;
		private readonly object busyLock = new object();
		private bool busy;
		private string active = "";
		private Index activeIndex;

		/// <summary>Keeps its knowledge bases and indexes in the given folder.</summary>
		public Engine(string folder)
		{
			this.folder = folder;
		}

		public event _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler OnStartBuildingKnowledgebase;
		public event _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler OnEndBuildingKnowledgebase;
		public event _IApplicationEvents_OnStartSearchEventHandler OnStartSearch;
		public event _IApplicationEvents_OnEndSearchEventHandler OnEndSearch;
		public event _IApplicationEvents_OnSettingsChangedEventHandler OnSettingsChanged;
		public event _IApplicationEvents_OnStartInitKnowledgebaseEventHandler OnStartInitKnowledgebase;
		public event _IApplicationEvents_OnEndInitKnowledgebaseEventHandler OnEndInitKnowledgebase;
		public event _IApplicationEvents_OnDocumentInfoEventHandler OnDocumentInfo;
		public event _IApplicationEvents_OnHandleEventsEventHandler OnHandleEvents;
		public event _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler OnStartConvertingKnowledgebase;
		public event _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler OnEndConvertingKnowledgebase;
		public event _IApplicationEvents_OnConversionInfoEventHandler OnConversionInfo;
		public event _IApplicationEvents_OnKnowledgebaseRenamedEventHandler OnKnowledgebaseRenamed;

		public bool IsReady { get { return !busy; } }
		public int InitStatus { get { return 0; } }

		/// <summary>Knowledge base names with their folders, "default" always among them.</summary>
		internal SortedList LoadConfiguration()
		{
			SortedList bases = new SortedList(StringComparer.OrdinalIgnoreCase);
			string file = Path.Combine(folder, CONFIG_FILENAME);
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file))
				{
					string[] fields = line.Split('\t');
					ArrayList folders = new ArrayList();
					for (int i = 1; i < fields.Length; i++)
						folders.Add(fields[i]);
					bases[fields[0]] = folders;
				}
			if (!bases.ContainsKey(DEFAULT_KNOWLEDGEBASE))
				bases[DEFAULT_KNOWLEDGEBASE] = new ArrayList();
			return bases;
		}

		internal void SaveConfiguration(SortedList bases, IDictionary renamed)
		{
			Directory.CreateDirectory(folder);
			ArrayList lines = new ArrayList();
			foreach (DictionaryEntry entry in bases)
				lines.Add(entry.Key + "\t" + string.Join("\t", (string[])((ArrayList)entry.Value).ToArray(typeof(string))));
			File.WriteAllLines(Path.Combine(folder, CONFIG_FILENAME), (string[])lines.ToArray(typeof(string)));
			foreach (DictionaryEntry rename in renamed)
			{
				string from = indexFile((string)rename.Key), to = indexFile((string)rename.Value);
				if (File.Exists(from) && !File.Exists(to))
					File.Move(from, to);
				if (string.Equals(active, (string)rename.Key, StringComparison.OrdinalIgnoreCase))
					active = (string)rename.Value;
				if (OnKnowledgebaseRenamed != null)
					OnKnowledgebaseRenamed((string)rename.Key, (string)rename.Value);
			}
			if (OnSettingsChanged != null)
				OnSettingsChanged();
		}

		private string indexFile(string knowledgebase)
		{
			return Path.Combine(Path.Combine(folder, "Indexes"), knowledgebase + ".idx");
		}

		public PEStringList GetKnowledgeBases()
		{
			return new StringList(LoadConfiguration().Keys);
		}

		public bool SetActiveKnowledgeBase(string Knowledgebase)
		{
			if (!LoadConfiguration().ContainsKey(Knowledgebase) || !enter())
				return false;
			try
			{
				if (OnStartInitKnowledgebase != null)
					OnStartInitKnowledgebase(Knowledgebase);
				active = Knowledgebase;
				activeIndex = Index.Load(indexFile(Knowledgebase));
				if (activeIndex.Version < Index.VERSION)
					convert(Knowledgebase);
			}
			finally
			{
				busy = false;
			}
			if (OnEndInitKnowledgebase != null)
				OnEndInitKnowledgebase(Knowledgebase);
			return true;
		}

		/// <summary>Brings an index of the older format to the current one, when the program agrees.</summary>
		private void convert(string knowledgebase)
		{
			int agree = 1;
			if (OnStartConvertingKnowledgebase != null)
				OnStartConvertingKnowledgebase(knowledgebase, ref agree);
			if (agree == 0)
				return;
			int count = activeIndex.Documents.Count;
			for (int i = 0; i < count; i++)
				if (OnConversionInfo != null)
					OnConversionInfo((i + 1) * 100 / count, 100);
			activeIndex.Version = Index.VERSION;
			activeIndex.Save(indexFile(knowledgebase));
			if (OnEndConvertingKnowledgebase != null)
				OnEndConvertingKnowledgebase(knowledgebase);
		}

		public string GetActiveKnowledgeBase()
		{
			return active;
		}

		public int GetKnowledgeBaseVersion(string Knowledgebase)
		{
			string file = indexFile(Knowledgebase);
			return File.Exists(file) ? Index.Load(file).Version : Index.VERSION;
		}

		/// <summary>The indexed folders ("path") or file extensions without the dot ("file_type") of the active knowledge base.</summary>
		public PEStringList GetAttributeValues(string Name)
		{
			SortedList values = new SortedList(StringComparer.OrdinalIgnoreCase);
			if (activeIndex != null)
				foreach (Document document in activeIndex.Documents)
				{
					string value = Name == "path" ? Path.GetDirectoryName(document.Path)
						: Name == "file_type" ? Path.GetExtension(document.Path).TrimStart('.') : "";
					if (value.Length > 0)
						values[value] = value;
				}
			return new StringList(values.Keys);
		}

		/// <summary>
		/// Reads the files of the knowledge base's folders into its index: all of them (Update 0) or only the new
		/// and changed ones (Update 1). Returns 0, or 8 when the index could not be written.
		/// </summary>
		public int Rebuild(string Name, int Update, out PEStringList NotExtractedFiles, out int Count, out int Size)
		{
			ArrayList notExtracted = new ArrayList();
			NotExtractedFiles = null;
			Count = Size = 0;
			ArrayList folders = (ArrayList)LoadConfiguration()[Name];
			if (folders == null || !enter())
			{
				NotExtractedFiles = new StringList(notExtracted);
				return 0;
			}
			int code = 0;
			try
			{
				if (OnStartBuildingKnowledgebase != null)
					OnStartBuildingKnowledgebase(Name);
				Hashtable known = new Hashtable();
				if (Update == 1)
					foreach (Document document in Index.Load(indexFile(Name)).Documents)
						known[document.Path] = document;
				ArrayList files = new ArrayList();
				foreach (string root in folders)
					collect(root, files);
				Index index = new Index();
				for (int i = 0; i < files.Count; i++)
				{
					string file = (string)files[i];
					int goOn = 1;
					if (OnDocumentInfo != null)
						OnDocumentInfo(file, (i + 1) * 100 / files.Count, 100, 0, ref goOn);
					if (goOn == 0)
						break;
					FileInfo info = new FileInfo(file);
					Document document = (Document)known[file];
					if (document == null || document.Size != info.Length || document.Modified != info.LastWriteTime)
					{
						document = new Document();
						document.Path = file;
						document.Size = info.Length;
						document.Modified = info.LastWriteTime;
						string text = null;
						try
						{
							text = Index.Extract(file);
						}
						catch (IOException)
						{
						}
						catch (UnauthorizedAccessException)
						{
						}
						document.Extracted = text != null;
						document.Text = text ?? "";
					}
					if (!document.Extracted)
						notExtracted.Add(file);
					index.Documents.Add(document);
					Size += (int)Math.Min(int.MaxValue, document.Size / 1024);
				}
				Count = index.Documents.Count;
				// A cancelled build keeps the index as it was.
				if (Count == files.Count)
				{
					try
					{
						index.Save(indexFile(Name));
					}
					catch (IOException)
					{
						code = 8;
					}
					if (string.Equals(active, Name, StringComparison.OrdinalIgnoreCase))
						activeIndex = index;
				}
			}
			finally
			{
				NotExtractedFiles = new StringList(notExtracted);
				busy = false;
			}
			if (OnEndBuildingKnowledgebase != null)
				OnEndBuildingKnowledgebase(Name);
			return code;
		}

		private static void collect(string directory, ArrayList files)
		{
			try
			{
				string[] found = Directory.GetFiles(directory);
				Array.Sort(found, StringComparer.Ordinal);
				files.AddRange(found);
				string[] subdirectories = Directory.GetDirectories(directory);
				Array.Sort(subdirectories, StringComparer.Ordinal);
				foreach (string subdirectory in subdirectories)
					collect(subdirectory, files);
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}

		/// <summary>
		/// Finds the query's words in the knowledge base. Mode 0 takes documents with any of the words, 1 only
		/// those with all of them, 2 those holding the text as it stands (no minimum relevance then). Relevance
		/// is the share of the words found, weighted by how often they stand. The hits are handed back before
		/// OnEndSearch fires.
		/// </summary>
		public void Search(string Knowledgebase, PEQuery Query, ref PEResultSet pResultSet)
		{
			if (!enter())
				return;
			try
			{
				if (OnStartSearch != null)
					OnStartSearch(Knowledgebase, Query.Text);
				Index index = string.Equals(Knowledgebase, active, StringComparison.OrdinalIgnoreCase) && activeIndex != null
					? activeIndex : Index.Load(indexFile(Knowledgebase));
				ICollection candidates = index.Documents;
				if (Query.InResults && pResultSet is ResultSet)
				{
					ArrayList previous = new ArrayList();
					foreach (Result result in ((ResultSet)pResultSet).results)
						previous.Add(result.document);
					candidates = previous;
				}
				string[] words = Index.Words(Query.Text);
				string phrase = string.Join(" ", words);
				ArrayList hits = new ArrayList();
				foreach (Document document in candidates)
				{
					if (!Filter.Matches(Query.Attributes, document))
						continue;
					int found = 0, occurrences = 0;
					foreach (string word in words)
						if (document.Counts.ContainsKey(word))
						{
							found++;
							occurrences += (int)document.Counts[word];
						}
					float relevance = words.Length == 0 ? 1 : (float)found / words.Length * (0.5f + 0.5f * Math.Min(1, occurrences / (5f * words.Length)));
					if (Query.Mode == 2)
					{
						if (words.Length > 0 && string.Join(" ", Index.Words(document.Text)).IndexOf(phrase, StringComparison.Ordinal) < 0)
							continue;
					}
					else if ((Query.Mode == 1 && found < words.Length) || (words.Length > 0 && found == 0) || relevance * 100 < Query.MinRelevance)
						continue;
					hits.Add(new Result(document, relevance, words));
				}
				hits.Sort(new ByRelevance());
				if (Query.MaxResults > 0 && hits.Count > Query.MaxResults)
					hits.RemoveRange(Query.MaxResults, hits.Count - Query.MaxResults);
				pResultSet = new ResultSet(hits, importantWords(hits, index, words));
			}
			finally
			{
				busy = false;
			}
			if (OnEndSearch != null)
				OnEndSearch(Knowledgebase, Query.Text);
		}

		/// <summary>Up to 50 words that stand often in the hits and seldom elsewhere.</summary>
		private static ArrayList importantWords(ArrayList hits, Index index, string[] query)
		{
			Hashtable inHits = new Hashtable();
			foreach (Result result in hits)
				foreach (DictionaryEntry entry in result.document.Counts)
					inHits[entry.Key] = (inHits.ContainsKey(entry.Key) ? (int)inHits[entry.Key] : 0) + (int)entry.Value;
			ArrayList words = new ArrayList(), weights = new ArrayList();
			foreach (DictionaryEntry entry in inHits)
			{
				string word = (string)entry.Key;
				if (word.Length < 3 || Array.IndexOf(query, word) >= 0 || char.IsDigit(word[0]))
					continue;
				int documents = 0;
				foreach (Document document in index.Documents)
					if (document.Counts.ContainsKey(word))
						documents++;
				words.Add(word);
				weights.Add(-(int)entry.Value * Math.Log(1.0 + (double)index.Documents.Count / documents));
			}
			string[] sorted = (string[])words.ToArray(typeof(string));
			Array.Sort((double[])weights.ToArray(typeof(double)), sorted);
			ArrayList important = new ArrayList();
			for (int i = 0; i < sorted.Length && i < 50; i++)
				important.Add(sorted[i]);
			return important;
		}

		private bool enter()
		{
			lock (busyLock)
			{
				if (busy)
					return false;
				busy = true;
				return true;
			}
		}

		/// <summary>Mask 1 or 2 (3): the knowledge bases and their folders; mask 4: the scheduler, which doesn't run here.</summary>
		public void ShowSettingsDlg(int hWnd, int Mask, string Caption)
		{
			if ((Mask & 3) != 0)
				using (SettingsDialog dialog = new SettingsDialog(this, Caption))
					dialog.ShowDialog();
			else
				MessageBox.Show("No scheduler runs with this search engine: update the knowledge bases with Start.", Caption);
		}

		public void ShowWizardDlg(int hWnd)
		{
			ShowSettingsDlg(hWnd, 3, "Knowledge bases");
		}

		public void ShowAboutDlg(int hWnd)
		{
			MessageBox.Show("Search engine stand-in: indexes the text of the files in the folders of each knowledge base.", "About");
		}

		public void ShowLicenseDlg(int hWnd)
		{
			MessageBox.Show("This search engine stand-in holds no licence.", "Licence");
		}

		public bool ShowPopupDlg(int hWnd)
		{
			return false;
		}

		/// <summary>The stand-in grants no licence.</summary>
		public bool SetOemKey(string key)
		{
			return false;
		}

		private class ByRelevance : IComparer
		{
			public int Compare(object x, object y)
			{
				int order = ((Result)y).Relevance.CompareTo(((Result)x).Relevance);
				return order != 0 ? order : string.CompareOrdinal(((Result)x).FullName, ((Result)y).FullName);
			}
		}
	}
}
