/*
 * Defines a delegate that takes no parameters and returns nothing, so subscribers get no event
 * data.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public delegate void ReadAheadDone();
}
