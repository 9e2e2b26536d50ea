using System.Windows.Forms;

namespace CYRANIA.Controls.ListControlEx {
	/// <summary>
	/// This is an internal class.
	/// It is a table with a special mapping name.
	/// Different result styles make use of this.
	/// </summary>
	class DataGridResultsTableStyle : DataGridTableStyle	{
		public DataGridResultsTableStyle() {
			// Every result style maps to a table with this name, so the bound data table must
			// carry it.
			MappingName = "ResultsTable";
			RowHeadersVisible = false;
			GridLineStyle = DataGridLineStyle.None;
		}
	}
}
