using System.Drawing;
using System.Windows.Forms;

namespace PE.EldaZo
{
	/// <summary>
	/// Tells that a knowledge base was built or updated: Yes closes it, No asks for the files whose text
	/// could not be read.
	/// </summary>
	public class RefreshFinishedDialog : Form
	{
		private Label stMessage = new Label();

		public RefreshFinishedDialog()
		{
			Text = "EldaZo";
			ClientSize = new Size(400, 130);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			stMessage.SetBounds(12, 12, 376, 70);
			Button btYes = new Button(), btNo = new Button();
			btYes.Text = "OK";
			btYes.DialogResult = DialogResult.Yes;
			btYes.SetBounds(152, 94, 75, 26);
			btNo.Text = "Files not read...";
			btNo.DialogResult = DialogResult.No;
			btNo.SetBounds(233, 94, 155, 26);
			Controls.AddRange(new Control[] { stMessage, btYes, btNo });
			AcceptButton = CancelButton = btYes;
		}

		public string Message
		{
			set { stMessage.Text = value; }
		}
	}
}
