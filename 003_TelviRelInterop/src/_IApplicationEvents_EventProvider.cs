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

		public void add_OnKnowledgebaseRenamed(_IApplicationEvents_OnKnowledgebaseRenamedEventHandler handler)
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
				sinkHelper.m_OnKnowledgebaseRenamedDelegate = handler;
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
		public void remove_OnKnowledgebaseRenamed(_IApplicationEvents_OnKnowledgebaseRenamedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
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
						if (sinkHelper.m_OnKnowledgebaseRenamedDelegate != null && sinkHelper.m_OnKnowledgebaseRenamedDelegate.Equals(handler))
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

		public void add_OnConversionInfo(_IApplicationEvents_OnConversionInfoEventHandler handler)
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
				sinkHelper.m_OnConversionInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnConversionInfo(_IApplicationEvents_OnConversionInfoEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnConversionInfoDelegate != null && sinkHelper.m_OnConversionInfoDelegate.Equals(handler))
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

		public void add_OnEndConvertingKnowledgebase(_IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnEndConvertingKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnEndConvertingKnowledgebase(_IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndConvertingKnowledgebaseDelegate != null && sinkHelper.m_OnEndConvertingKnowledgebaseDelegate.Equals(handler))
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

		public void add_OnStartConvertingKnowledgebase(_IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnStartConvertingKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnStartConvertingKnowledgebase(_IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartConvertingKnowledgebaseDelegate != null && sinkHelper.m_OnStartConvertingKnowledgebaseDelegate.Equals(handler))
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

		public void add_OnHandleEvents(_IApplicationEvents_OnHandleEventsEventHandler handler)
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
				sinkHelper.m_OnHandleEventsDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnHandleEvents(_IApplicationEvents_OnHandleEventsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnHandleEventsDelegate != null && sinkHelper.m_OnHandleEventsDelegate.Equals(handler))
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

		public void add_OnDocumentInfo(_IApplicationEvents_OnDocumentInfoEventHandler handler)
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
				sinkHelper.m_OnDocumentInfoDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnDocumentInfo(_IApplicationEvents_OnDocumentInfoEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnDocumentInfoDelegate != null && sinkHelper.m_OnDocumentInfoDelegate.Equals(handler))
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

		public void add_OnEndInitKnowledgebase(_IApplicationEvents_OnEndInitKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnEndInitKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnEndInitKnowledgebase(_IApplicationEvents_OnEndInitKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndInitKnowledgebaseDelegate != null && sinkHelper.m_OnEndInitKnowledgebaseDelegate.Equals(handler))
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

		public void add_OnStartInitKnowledgebase(_IApplicationEvents_OnStartInitKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnStartInitKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnStartInitKnowledgebase(_IApplicationEvents_OnStartInitKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartInitKnowledgebaseDelegate != null && sinkHelper.m_OnStartInitKnowledgebaseDelegate.Equals(handler))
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

		public void add_OnSettingsChanged(_IApplicationEvents_OnSettingsChangedEventHandler handler)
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
				sinkHelper.m_OnSettingsChangedDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnSettingsChanged(_IApplicationEvents_OnSettingsChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnSettingsChangedDelegate != null && sinkHelper.m_OnSettingsChangedDelegate.Equals(handler))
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

		public void add_OnEndSearch(_IApplicationEvents_OnEndSearchEventHandler handler)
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
				sinkHelper.m_OnEndSearchDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnEndSearch(_IApplicationEvents_OnEndSearchEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndSearchDelegate != null && sinkHelper.m_OnEndSearchDelegate.Equals(handler))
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

		public void add_OnStartSearch(_IApplicationEvents_OnStartSearchEventHandler handler)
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
				sinkHelper.m_OnStartSearchDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnStartSearch(_IApplicationEvents_OnStartSearchEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartSearchDelegate != null && sinkHelper.m_OnStartSearchDelegate.Equals(handler))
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

		public void add_OnEndBuildingKnowledgebase(_IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnEndBuildingKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnEndBuildingKnowledgebase(_IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEndBuildingKnowledgebaseDelegate != null && sinkHelper.m_OnEndBuildingKnowledgebaseDelegate.Equals(handler))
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

		public void add_OnStartBuildingKnowledgebase(_IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler handler)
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
				sinkHelper.m_OnStartBuildingKnowledgebaseDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_OnStartBuildingKnowledgebase(_IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				int count = this.m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						_IApplicationEvents_SinkHelper sinkHelper = (_IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartBuildingKnowledgebaseDelegate != null && sinkHelper.m_OnStartBuildingKnowledgebaseDelegate.Equals(handler))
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

		/// <summary>
		/// Stores the container only; no connection point is looked up until the first handler is
		/// added.
		/// </summary>
		public _IApplicationEvents_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Runs the finalizer logic now, then SuppressFinalize stops it from running a second time
		/// during collection.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
