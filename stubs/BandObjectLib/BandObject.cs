// Stand-in for the third-party BandObjectLib, the base of a desk band that the Windows shell loads into
// its taskbar. Written from the calls DeskBar (012) makes; the shell's COM interfaces are not rebuilt: a
// host shows the band in a window of its own and makes the shell's calls below.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BandObjectLib
{
	/// <summary>Where the shell may show a band.</summary>
	[Flags]
	public enum BandObjectStyle : uint
	{
		Vertical = 1,
		Horizontal = 2,
		ExplorerToolbar = 4,
		TaskbarToolBar = 8
	}

	/// <summary>The name, places and help text under which a band is offered to the user.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class BandObjectAttribute : Attribute
	{
		public BandObjectAttribute(string name, BandObjectStyle style)
		{
			Name = name;
			Style = style;
		}

		public string Name { get; private set; }
		public BandObjectStyle Style { get; private set; }
		public string HelpText { get; set; }
	}

	/// <summary>A band: a control whose smallest and largest sizes the shell asks for.</summary>
	public class BandObject : UserControl
	{
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }

		/// <summary>The shell shows or hides the band.</summary>
		public void ShowDW(bool show)
		{
			Visible = show;
		}

		/// <summary>The shell removes the band: it closes as its window does, then is gone.</summary>
		public void CloseDW(uint reserved)
		{
			Message close = Message.Create(Handle, 0x10, IntPtr.Zero, IntPtr.Zero); // WM_CLOSE
			WndProc(ref close);
			Dispose();
		}
	}
}
