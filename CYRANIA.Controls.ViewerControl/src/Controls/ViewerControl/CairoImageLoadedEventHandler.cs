/*
 * Defines a parameterless, void-returning delegate, so its handlers receive no arguments and no
 * sender.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public delegate void CairoImageLoaded();
}
