using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace CYRANIA.Shared
{
	public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);

	/// <summary>
	/// Receives objects that other processes send over named channels with WM_COPYDATA: the window whose
	/// handle it is assigned to marks itself with a property named after each channel.
	/// </summary>
	public class CopyData : NativeWindow, IDisposable
	{
		internal const int WM_COPYDATA = 0x4A;
		private CopyDataChannels channels;

		public event DataReceivedEventHandler DataReceived;

		public CopyData()
		{
			channels = new CopyDataChannels(this);
		}

		public CopyDataChannels Channels
		{
			get { return channels; }
		}

		public void Dispose()
		{
			channels.Clear();
			ReleaseHandle();
		}

		protected override void OnHandleChange()
		{
			channels.OnHandleChange();
			base.OnHandleChange();
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg != WM_COPYDATA)
			{
				base.WndProc(ref m);
				return;
			}
			// LParam points to the sender's COPYDATASTRUCT, which is only valid while this message
			// is handled, so the payload is copied into a managed array first.
			COPYDATASTRUCT cds = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
			// A message with no payload is neither deserialized nor passed on, and base.WndProc is
			// not called for WM_COPYDATA in either case.
			if (cds.cbData > 0)
			{
				byte[] bytes = new byte[cds.cbData];
				Marshal.Copy(cds.lpData, bytes, 0, cds.cbData);
				CopyDataObjectData cdo = (CopyDataObjectData)new BinaryFormatter().Deserialize(new MemoryStream(bytes));
				// Objects on channels not added here are dropped without raising DataReceived.
				if (channels.Contains(cdo.Channel) && DataReceived != null)
					DataReceived(this, new DataReceivedEventArgs(cdo.Channel, cdo.Data, cdo.Sent));
				// This becomes the sender's SendMessage result and is set even when the channel is
				// not listened to; Send counts receivers without reading it.
				m.Result = (IntPtr)1;
			}
		}
	}

	/// <summary>
	/// Field order must match the native COPYDATASTRUCT; Send leaves dwData at zero.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct COPYDATASTRUCT
	{
		public IntPtr dwData;
		public int cbData;
		public IntPtr lpData;
	}

	/// <summary>
	/// One named channel: marks the owner window as its receiver and sends objects to every other window
	/// that is marked with the same name.
	/// </summary>
	public class CopyDataChannel : IDisposable
	{
		private NativeWindow owner;
		private string channelName;
		private IntPtr markedHandle = IntPtr.Zero;

		internal CopyDataChannel(NativeWindow owner, string channelName)
		{
			this.owner = owner;
			this.channelName = channelName;
			mark();
		}

		public string ChannelName
		{
			get { return channelName; }
		}

		/// <summary>Sends a serializable object to the receivers of this channel; returns how many got it.</summary>
		public int Send(object obj)
		{
			MemoryStream stream = new MemoryStream();
			// The channel name travels inside the payload so a receiver can check it against its
			// own channels.
			new BinaryFormatter().Serialize(stream, new CopyDataObjectData(obj, channelName));
			byte[] bytes = stream.ToArray();
			COPYDATASTRUCT cds = new COPYDATASTRUCT();
			cds.cbData = bytes.Length;
			// SendMessage waits for each receiver to return, so the buffer stays valid for every
			// receiver and is freed only after the loop.
			cds.lpData = Marshal.AllocCoTaskMem(bytes.Length);
			int received = 0;
			try
			{
				Marshal.Copy(bytes, 0, cds.lpData, bytes.Length);
				EnumWindows windows = new EnumWindows();
				windows.GetWindows();
				foreach (EnumWindowsItem window in windows.Items)
				{
					// Skips the owner so a process does not send to itself; a window counts as a
					// receiver when it carries a property named after the channel.
					if (window.Handle != owner.Handle && UnmanagedMethods.GetProp(window.Handle, channelName) != IntPtr.Zero)
					{
						UnmanagedMethods.SendMessage(window.Handle, CopyData.WM_COPYDATA, owner.Handle, ref cds);
						// Counts windows messaged, not windows that accepted the object.
						received++;
					}
				}
			}
			finally
			{
				Marshal.FreeCoTaskMem(cds.lpData);
			}
			return received;
		}

		public void Dispose()
		{
			unmark();
		}

		public void OnHandleChange()
		{
			// The property is removed from the old handle before the new handle is marked.
			unmark();
			mark();
		}

		private void mark()
		{
			// With no handle yet nothing is marked; OnHandleChange marks once a handle exists.
			if (owner.Handle != IntPtr.Zero)
			{
				UnmanagedMethods.SetProp(owner.Handle, channelName, owner.Handle);
				// unmark uses the recorded handle, so it removes the property from the window that
				// was marked even after the owner's handle has changed.
				markedHandle = owner.Handle;
			}
		}

		private void unmark()
		{
			if (markedHandle != IntPtr.Zero)
				UnmanagedMethods.RemoveProp(markedHandle, channelName);
			markedHandle = IntPtr.Zero;
		}

		private class UnmanagedMethods
		{
			[DllImport("user32", CharSet = CharSet.Auto)]
			public static extern int SetProp(IntPtr hWnd, string lpString, IntPtr hData);
			[DllImport("user32", CharSet = CharSet.Auto)]
			public static extern IntPtr GetProp(IntPtr hWnd, string lpString);
			[DllImport("user32", CharSet = CharSet.Auto)]
			public static extern IntPtr RemoveProp(IntPtr hWnd, string lpString);
			[DllImport("user32", CharSet = CharSet.Auto)]
			public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);
		}
	}

	/// <summary>A top-level window that EnumWindows found.</summary>
	public class EnumWindowsItem
	{
		private IntPtr hWnd;

		public EnumWindowsItem(IntPtr hWnd)
		{
			this.hWnd = hWnd;
		}

		public IntPtr Handle
		{
			get { return hWnd; }
		}
	}
}
