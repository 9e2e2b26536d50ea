using System;
using System.Windows.Forms;

namespace CYRANIA.Controls.HelperControls
{
	/// <summary>
	/// The push button of the viewer's and navigation's toolbars: a plain Windows Forms button.
	/// </summary>
	public class Button : System.Windows.Forms.Button
	{
	}
}
