/*
 * Carries one received payload together with its channel name and two timestamps.
 */
using System;

namespace CYRANIA.Shared
{
	public class DataReceivedEventArgs
	{
		#region Fields
		string channelName = "";
		object data = null;
		DateTime sent;
		DateTime received;
		#endregion
	  
		#region ctor

		internal DataReceivedEventArgs(string channelName, object data, DateTime sent)
		{
			this.channelName = channelName;
			this.data = data;
			this.sent = sent;
			// Received is stamped with local time when the args object is built, so Sent comes
			// from the caller while Received reflects construction time.
			this.received = DateTime.Now;
		}
		#endregion 
	    
		#region properties

		public string ChannelName
		{
			get
			{
				return this.channelName;
			}
		}

		public object Data
		{
			get
			{
				return this.data;
			}
		}

		public DateTime Sent
		{
			get
			{
				return sent;
			}
		}

		public DateTime Received
		{
			get
			{
				return received;
			}
		}
		#endregion 
	}
}
