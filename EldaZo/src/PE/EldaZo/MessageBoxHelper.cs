using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace PE.EldaZo
{
	/// <summary>
	/// Shows message boxes captioned with the product name from the resource file.
	/// </summary>
	/// 
	internal class MessageBoxHelper
	{
		string message;
		Form form;
		MessageBoxIcon icon;
		ResourceManager rm;

		public MessageBoxHelper(string message,
			Form form,
			MessageBoxIcon icon)
		{
			// The base name must match the embedded Strings resource in this class's assembly.
			this.rm = 
				new ResourceManager("PE.EldaZo.Strings", this.GetType().Assembly);
			this.message = message;
			this.form = form;
			this.icon = icon;
		}

		public void Show()
		{
			// Mono's windowing cannot run a second message loop beside the window's: the box goes to its thread.
			if (form != null && form.InvokeRequired)
			{
				form.Invoke(new MethodInvoker(Show));
				return;
			}
			// The caption is looked up at each Show, so it follows the thread's CurrentUICulture
			// at that moment.
			MessageBox.Show(form, 
				message, 
				rm.GetString("IDS_PRODUCT_NAME"), 
				MessageBoxButtons.OK,
				icon);
		}
	}
}
