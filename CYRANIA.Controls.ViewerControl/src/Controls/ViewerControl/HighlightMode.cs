/*
 * Defines a two-value enumeration whose explicit underlying values are zero and one.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public enum HighlightMode
	{
		TextMarks = 0,
		HotSpots = 1
	}
}
