using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CYRANIA.Controls.HelperControls
{
	/// <summary>
	/// Control til at vise progress.
	/// </summary>
	public class StatusBarProgressPanel : StatusBarPanel
	{
		private bool isAdded = false; // Bliver sat til sand på den første draw event

		ProgressBar progressBar = new ProgressBar();

		/// <summary>
		/// Progerssbaren som der skal styres
		/// </summary>
		[Category("Progress")]
		public ProgressBar ProgressBar
		{
			get {return this.progressBar;}
		}
		/// <summary>
		/// Ny StatusbarProgressPanel
		/// </summary>
		public StatusBarProgressPanel()
		{
			// OwnerDraw makes the parent StatusBar raise DrawItem for this panel, which is where
			// the progress bar gets placed.
			this.Style = StatusBarPanelStyle.OwnerDraw;
			// A minimum width of 0 lets the panel shrink down to nothing.
			this.MinWidth = 0;
		}

		/// <summary>
		/// Ny draw event handler til StatusBaren
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="sbdevent"></param>
		public void ParentDrawItemHandler(object sender, StatusBarDrawItemEventArgs sbdevent)
		{
			if (!this.isAdded)  // Tilføj progressbaren til statusbarens kontrol masse
			{
				((StatusBar)(this.Parent)).Controls.Add(this.progressBar);
				this.isAdded = true;
			}
			// Tjek at det er den rigitge statuspanel porgressbaren skal tegnes i
			if (sbdevent.Panel == this) 
			{
				// Runs on every redraw so the bar follows the panel's bounds.
				this.progressBar.Bounds = sbdevent.Bounds;
			}
		}

		/// <summary>
		/// Fjern progercontrollen fra statusbaren
		/// </summary>
		public void RemoveControl() 
		{
			((StatusBar)(this.Parent)).Controls.Remove(this.progressBar);
		}

		/// <summary>
		/// Tilføj progercontrollen til statusbaren
		/// </summary>
		public void AddControl() 
		{
			((StatusBar)(this.Parent)).Controls.Add(this.progressBar);
		}
	}

}
