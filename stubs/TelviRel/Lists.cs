// Stand-in for the search engine COM server of TelviRel.Interop: its string lists and query.
using System.Collections;
using TelviRel.Interop;

namespace TelviRel.StandIn
{
	/// <summary>A list of strings, such as knowledge base names or attribute values.</summary>
	public class StringList : PEStringList
	{
		private readonly ArrayList items;

		public StringList(ICollection items)
		{
			this.items = new ArrayList(items);
		}

		public string get(int index) { return (string)items[index]; }
		public int Count { get { return items.Count; } }
	}

	/// <summary>What a search asks for.</summary>
	public class Query : PEQuery
	{
		private string text = "";
		private string attributes = "";

		public string Text { get { return text; } set { text = value ?? ""; } }
		public int Mode { get; set; }
		public int MinRelevance { get; set; }
		public int MaxResults { get; set; }
		public bool InResults { get; set; }
		public string Attributes { get { return attributes; } set { attributes = value ?? ""; } }
	}
}
