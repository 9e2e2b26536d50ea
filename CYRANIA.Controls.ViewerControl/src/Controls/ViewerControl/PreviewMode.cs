/*
 * Defines a two-value enumeration; implicit numbering makes TextViewer zero and InternalViewer
 * one.
 */
namespace CYRANIA.Controls.ViewerControl
{
	public enum PreviewMode
	{
		TextViewer,
		InternalViewer
	}
}
