using System;

namespace CYRANIA.Controls.AttributesControl {
	public partial class AttributesControl {
		/// <summary>
		/// How much the control's width and height changed, in pixels.
		/// </summary>
		public class SizeModifiedEventArgs : EventArgs {
			private int deltaX;
			private int deltaY;

			public SizeModifiedEventArgs(int deltaX, int deltaY) {
				this.deltaX = deltaX;
				this.deltaY = deltaY;
			}

			public int DeltaX {
				get { return deltaX; }
			}

			public int DeltaY {
				get { return deltaY; }
			}
		}
	}
}
