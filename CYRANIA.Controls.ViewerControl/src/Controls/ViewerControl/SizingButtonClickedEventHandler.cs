/*
 * Defines a parameterless void delegate; invoking it passes handlers no arguments and returns no
 * value.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public delegate void SizingButtonClicked();
}
