using System;

namespace CYRANIA.Controls.ListControlEx {
	/// <summary>
	/// This class is for the eventargs when an entry is doubleclicked.
  /// It is only a bit of Get/Set.
	/// </summary>
	public class EntryClickedEventArgs : EventArgs	{
    /// <summary>
    /// Row index in the grid view that the event refers to.
    /// </summary>
    private int row;

    /// <summary>
    /// Main Constructor
		/// </summary>	
    public EntryClickedEventArgs(int rowNr) {
		row = rowNr;
    }

    public int RowNumber {
      get {
        return row;
      }
    }
  }
}
