namespace PE.EldaZo
{
	/// <summary>
	/// How the search text is matched; the values are the indices of the search mode box. Phrase takes the
	/// documents with any of the words, AllWords those with all of them, Exact those holding the text as it
	/// stands (no minimum relevance then).
	/// </summary>
	public enum SearchMode
	{
		Phrase = 0,
		AllWords = 1,
		Exact = 2
	}
}
