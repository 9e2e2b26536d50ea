using System.Collections.Specialized;

namespace PE.EldaZo
{
	/// <summary>
	/// The most recently used files, oldest first; a file enqueued again moves to the end, and the oldest
	/// falls out when more than the capacity are held.
	/// </summary>
	public class RecentFilesQueue
	{
		private int capacity;
		private StringCollection files = new StringCollection();

		public RecentFilesQueue(int capacity)
		{
			this.capacity = capacity;
		}

		public StringCollection Files
		{
			get { return files; }
		}

		public void Enqueue(string file)
		{
			files.Remove(file);
			files.Add(file);
			while (files.Count > capacity)
				files.RemoveAt(0);
		}
	}
}
