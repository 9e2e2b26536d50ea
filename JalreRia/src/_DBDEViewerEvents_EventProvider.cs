using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace JalreRia
{
    internal sealed partial class _DBDEViewerEvents_EventProvider : _DBDEViewerEvents_Event, IDisposable
    {
        // Fields
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler across all five events. This is set to null once the last one
        /// is removed, and it is rebuilt by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // Init runs lazily on the first add, and again after the last remove has released the
            // connection point.
            UCOMIConnectionPoint point = null;
            // Identifies the _DBDEViewerEvents source interface to look up in the container. It
            // must match that interface's Guid, or FindConnectionPoint finds no connection point.
            Guid guid = new Guid(new byte[] { 0x87, 0x9e, 0x7f, 0x36, 0x58, 0x39, 0xf8, 0x48, 190, 0xa6, 100, 0x76, 0x9a, 0x73, 0xea, 0x5f });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = (UCOMIConnectionPoint)point;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _DBDEViewerEvents_OnReadAheadDoneEventHandler OnReadAheadDone
        {
            add
            {
                // Each add subscribes a separate sink through its own Advise. Adding the same
                // delegate twice gives two sinks, two cookies and two calls per event.
                int cookie = 0;
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DBDEViewerEvents_SinkHelper helper = new _DBDEViewerEvents_SinkHelper();
                    // The cookie and delegate are set after Advise returns, so the viewer could
                    // fire before the delegate is set. Such an event goes to a sink whose delegate
                    // is still null and is dropped.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnReadAheadDoneDelegate = value;
                    // The sink is stored only after Advise succeeds, so an exception here leaves
                    // no stale entry in the list.
                    this.m_aEventSinkHelpers.Add(helper);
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
                    // The count is taken before RemoveAt, so num2 <= 1 below means the list has
                    // just become empty. For example, a count of 1 leads to the release.
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        _DBDEViewerEvents_SinkHelper helper = (_DBDEViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The first sink whose delegate is equal is removed. If the same delegate
                        // was added twice, one remove takes away only one of them. A delegate that
                        // was never added is ignored.
                        if ((helper.m_OnReadAheadDoneDelegate != null) && helper.m_OnReadAheadDoneDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Once the last sink of any event type is removed, the connection
                            // point is released and reset. The next add then calls Init again.
                            if (num2 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break stops the loop, since RemoveAt has shifted the later
                            // indexes and num2 is out of date.
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        public event _DBDEViewerEvents_OnShowContextMenuEventHandler OnShowContextMenu
        {
            add
            {
                int cookie = 0;
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DBDEViewerEvents_SinkHelper helper = new _DBDEViewerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnShowContextMenuDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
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
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        _DBDEViewerEvents_SinkHelper helper = (_DBDEViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnShowContextMenuDelegate != null) && helper.m_OnShowContextMenuDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num2 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _DBDEViewerEvents_OnCairoImageLoadedEventHandler OnCairoImageLoaded
        {
            add
            {
                int cookie = 0;
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DBDEViewerEvents_SinkHelper helper = new _DBDEViewerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnCairoImageLoadedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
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
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        _DBDEViewerEvents_SinkHelper helper = (_DBDEViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnCairoImageLoadedDelegate != null) && helper.m_OnCairoImageLoadedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num2 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _DBDEViewerEvents_OnSelectedTextEventHandler OnSelectedText
        {
            add
            {
                int cookie = 0;
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DBDEViewerEvents_SinkHelper helper = new _DBDEViewerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnSelectedTextDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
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
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        _DBDEViewerEvents_SinkHelper helper = (_DBDEViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSelectedTextDelegate != null) && helper.m_OnSelectedTextDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num2 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event _DBDEViewerEvents_OnSetHighlightsEventHandler OnSetHighlights
        {
            add
            {
                int cookie = 0;
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _DBDEViewerEvents_SinkHelper helper = new _DBDEViewerEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnSetHighlightsDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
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
                    int num2 = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num2; i++)
                    {
                        _DBDEViewerEvents_SinkHelper helper = (_DBDEViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnSetHighlightsDelegate != null) && helper.m_OnSetHighlightsDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num2 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        // Constructors
        public _DBDEViewerEvents_EventProvider(object container)
        {
            // The container is cast at once, so an object without connection points fails here and
            // not on the first add.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        // Interface
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
