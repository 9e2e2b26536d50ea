using System.Windows.Forms;

namespace CYRANIA.Controls.ListControlEx {
	/// <summary>
	/// Table style whose rows span several lines of text.
	/// </summary>
	class DoubleRowTableStyle : DataGridResultsTableStyle	{
    public DoubleRowTableStyle(DataGridResults dg) {
      int i = dg.LinesInDoubleRowMode;
      // Height is the line height times the line count plus 8 pixels; 15-pixel font and two lines
      // give 38.
      PreferredRowHeight = (int)(dg.Font.GetHeight() * i) + 8;
      AlternatingBackColor = dg.AlternatingBackColor;
      base.BackColor = dg.BackColor;
      DataGrid = dg;
    }
  }
}
