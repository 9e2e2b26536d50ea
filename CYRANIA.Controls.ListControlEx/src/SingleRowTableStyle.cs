using System.Windows.Forms;

namespace CYRANIA.Controls.ListControlEx {
	/// <summary>
	/// Table style with one line of text per row.
	/// </summary>
	class SingleRowTableStyle : DataGridResultsTableStyle	{
    public SingleRowTableStyle(DataGridResults dg) {
      // Row height is the font height less 4, raised below to at least 18 so an icon fits.
      PreferredRowHeight = (int)dg.Font.GetHeight()-4;
      AlternatingBackColor = dg.AlternatingBackColor;
      base.BackColor = dg.BackColor;
      if (PreferredRowHeight < 18) { // minheight for icon
        PreferredRowHeight = 18;
      }
      DataGrid = dg;
    }
  }
}
