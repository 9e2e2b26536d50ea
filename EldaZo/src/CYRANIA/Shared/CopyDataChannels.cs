/*
 * Holds CopyDataChannel objects in a name-keyed dictionary and builds each one with the same owner
 * NativeWindow given at construction. Removing or clearing entries disposes the channels, and
 * OnHandleChange passes a handle change on to every stored channel.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace CYRANIA.Shared
{
	/// <summary>
	/// Collection of CopyDataChannel instances, keyed by channel name.
	/// </summary>
	public class CopyDataChannels : DictionaryBase
	{
		#region fields

		private NativeWindow owner = null;

		#endregion


		#region ctor
		internal CopyDataChannels(NativeWindow owner)
		{
			this.owner = owner;
		}
		#endregion;


		#region public methods
		public IEnumerator GetEnumerator()
		{
			return Dictionary.Values.GetEnumerator();
		}

		/// <summary>
		/// The index counts from 1 in the dictionary's enumeration order: index 1 gives the first
		/// value, while 0, negative numbers or numbers past the count give null.
		/// </summary>
		public CopyDataChannel this[int index]
		{
			get
			{
				CopyDataChannel cdr = null;
				int n=0;
				foreach(CopyDataChannel channel in Dictionary.Values)
				{
					n++;
					if(n == index)
					{
						cdr = channel;
						break;
					}
				}
				return cdr;
			}
		}

		public CopyDataChannel this[string channelName]
		{
			get
			{
				return (CopyDataChannel) Dictionary[channelName];
			}
		}

		/// <summary>
		/// A name that is already present makes Dictionary.Add throw, so call Contains first when
		/// duplicates are possible.
		/// </summary>
		public void Add(string channelName)
		{
			CopyDataChannel newChannel = new CopyDataChannel(owner, channelName);
			Dictionary.Add(channelName, newChannel);
		}

		public void Remove(string channelName)
		{
			Dictionary.Remove(channelName);
		}

		public bool Contains(string channelName)
		{
			return Dictionary.Contains(channelName);
		}

		protected override void OnClear()
		{
			foreach(CopyDataChannel cdc in Dictionary.Values)
				cdc.Dispose();
			base.OnClear ();
		}

		protected override void OnRemoveComplete(object key, object data)
		{
			((CopyDataChannel)data).Dispose();
			base.OnRemove (key, data);
		}

		public void OnHandleChange()
		{
			foreach(CopyDataChannel cdr in Dictionary.Values)
				cdr.OnHandleChange();
		}
		#endregion;
	}
}
