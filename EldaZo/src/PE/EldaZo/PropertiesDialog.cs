using System.Drawing;
using System.Windows.Forms;

namespace PE.EldaZo
{
	/// <summary>
	/// The properties of a hit: rows of label and value in a PropertyList, closed with OK.
	/// </summary>
	public class PropertiesDialog : Form
	{
		private CYRANIA.Controls.HelperControls.PropertyList propertyList = new CYRANIA.Controls.HelperControls.PropertyList();

		public PropertiesDialog()
		{
			ClientSize = new Size(400, 360);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			Button btOk = new Button();
			btOk.Text = "OK";
			btOk.DialogResult = DialogResult.OK;
			btOk.SetBounds(317, 326, 75, 26);
			propertyList.SetBounds(8, 8, 384, 310);
			Controls.AddRange(new Control[] { propertyList, btOk });
			AcceptButton = CancelButton = btOk;
		}

		public void AddRow(string label, string value)
		{
			propertyList.AddRow(label, value);
		}
	}
}
