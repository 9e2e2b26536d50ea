using System;

namespace CYRANIA.Controls.ResultListControl {
	/// <summary>
	/// Carries the IResult of the row that was double-clicked to event handlers.
	/// </summary>
	public class ResultDoubleClickedEventArgs : EventArgs {
		public ResultDoubleClickedEventArgs(IResult result) {
			this.result = result;
		}

		public IResult Result {
			get {return result;}
		}
		private IResult result;
	}
}
