using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace TelviRel.Interop
{
	internal sealed partial class _IApplicationEvents_EventProvider : _IApplicationEvents_Event, IDisposable
	{
		/// <summary>
		/// Source object handed to the constructor; Init looks up the event connection point on it.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink per add_ call, in the order they were added; it becomes null once the last sink
		/// is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first add_ and again after the last remove_; add_ methods use null as the
		/// cue to call Init.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called under the lock from add_ when no connection point is held; it also gives a fresh,
		/// empty sink list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint connectionPoint = null;
			// Interface identifier of the event interface to look up; the bytes must stay as they
			// are, or FindConnectionPoint finds a different point or none.
			Guid iid = new Guid(new byte[] {3, 180, 11, 162, 17, 71, 204, 74, 162, 72, 222, 57, 204, 115, 237, 67});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			this.m_ConnectionPoint = (UCOMIConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event _IApplicationEvents_OnKnowledgebaseRenamedEventHandler OnKnowledgebaseRenamed
		{
		add
		{
			// Locking on this puts all add_ and remove_ calls in sequence, so Init, Advise and the
			// list update happen as one step.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Each handler gets its own sink and its own Advise, so adding the same handler
				// twice gives two connections and two calls per event.
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the sink goes into the list; if it throws, nothing is added
				// and the lock is still released.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnKnowledgebaseRenamedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes only the first sink whose delegate equals handler; for a handler added twice,
		/// the second connection stays.
		/// </summary>
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				// Count is read before any removal, so count <= 1 later means the list was just
				// emptied.
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Only sinks made for this event have a non-null delegate in this field,
						// so sinks for other events are skipped.
						if (sinkHelper.m_OnKnowledgebaseRenamedDelegate != null && sinkHelper.m_OnKnowledgebaseRenamedDelegate.Equals(value))
						{
							// Removed from the list before Unadvise, so if Unadvise throws the
							// sink is gone from the list but may still be connected.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The last sink is gone: the connection point is released and both
							// fields set to null, so the next add_ calls Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Stops after the first match; later equal handlers stay connected.
							break;
						}
						i++;
						// Reaching the end with no match changes nothing.
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnConversionInfoEventHandler OnConversionInfo
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnConversionInfoDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnConversionInfoDelegate != null && sinkHelper.m_OnConversionInfoDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler OnEndConvertingKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnEndConvertingKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndConvertingKnowledgebaseDelegate != null && sinkHelper.m_OnEndConvertingKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler OnStartConvertingKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnStartConvertingKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartConvertingKnowledgebaseDelegate != null && sinkHelper.m_OnStartConvertingKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnHandleEventsEventHandler OnHandleEvents
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnHandleEventsDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnHandleEventsDelegate != null && sinkHelper.m_OnHandleEventsDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnDocumentInfoEventHandler OnDocumentInfo
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDocumentInfoDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnDocumentInfoDelegate != null && sinkHelper.m_OnDocumentInfoDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnEndInitKnowledgebaseEventHandler OnEndInitKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnEndInitKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndInitKnowledgebaseDelegate != null && sinkHelper.m_OnEndInitKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnStartInitKnowledgebaseEventHandler OnStartInitKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnStartInitKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartInitKnowledgebaseDelegate != null && sinkHelper.m_OnStartInitKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnSettingsChangedEventHandler OnSettingsChanged
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnSettingsChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnSettingsChangedDelegate != null && sinkHelper.m_OnSettingsChangedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnEndSearchEventHandler OnEndSearch
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnEndSearchDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndSearchDelegate != null && sinkHelper.m_OnEndSearchDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnStartSearchEventHandler OnStartSearch
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnStartSearchDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartSearchDelegate != null && sinkHelper.m_OnStartSearchDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler OnEndBuildingKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnEndBuildingKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndBuildingKnowledgebaseDelegate != null && sinkHelper.m_OnEndBuildingKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		public event _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler OnStartBuildingKnowledgebase
		{
		add
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnStartBuildingKnowledgebaseDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		remove
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartBuildingKnowledgebaseDelegate != null && sinkHelper.m_OnStartBuildingKnowledgebaseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		}

		/// <summary>
		/// Stores the container only; no connection point is looked up until the first handler is
		/// added.
		/// </summary>
		public _IApplicationEvents_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
