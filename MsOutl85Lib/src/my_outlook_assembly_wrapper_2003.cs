/*
 * Connects COM connection-point events to .NET delegates for three event interfaces, each served
 * by a sink class and a provider class. A sink implements the COM event interface and forwards
 * each incoming call to a delegate field it holds. A provider wraps the source object as a
 * UCOMIConnectionPointContainer. In the item-event provider, each event's add accessor finds the
 * connection point on first use, advises a new sink holding just that handler, and keeps the sink
 * with its cookie in one list shared by all eleven events. Remove unadvises the matching sink and,
 * once the list is empty, releases the connection point so the next add starts over.
 */
namespace MsOutl85Lib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Suppressing the class interface means COM reaches this sink only through
    /// _DDocSiteControlEvents. It declares no handler fields, only the cookie slot.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DDocSiteControlEvents_SinkHelper : _DDocSiteControlEvents {
        /// <summary>
        /// Holds the cookie from Advise for this sink; it stays 0 until a provider stores one.
        /// </summary>
        public int m_dwCookie;

        internal _DDocSiteControlEvents_SinkHelper() { m_dwCookie = 0; }
    }

    // Helper class containing Connection Point code
    internal sealed class _DDocSiteControlEvents_EventProvider :
        _DDocSiteControlEvents_Event, IDisposable {
        /// <summary>
        /// Set by the constructor's cast. The connection point is looked up from it only when Init
        /// runs.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks advised on m_ConnectionPoint; created by Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init stores the connection point found in the container.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Asks the container for the connection point matching the interface id in g, keeps it,
        /// and starts an empty sink list. The out value reaches the field only after
        /// FindConnectionPoint returns.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint oCP = null;

            // Interface id of the event interface whose connection point is requested. Advise on
            // that point will query each sink for the interface it names.
            Guid g = new Guid(0x50BB9B50, 0x811D, 0x11CE, 0xB5, 0x65, 0x00, 0xAA, 0x00, 0x60,
                              0x8F, 0xAA);

            m_ConnectionPointContainer.FindConnectionPoint(ref g, out oCP);
            m_ConnectionPoint = oCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Casting the wrapper to UCOMIConnectionPointContainer throws InvalidCastException if the
        /// COM object does not support that interface. No connection point is opened here.
        /// </summary>
        public _DDocSiteControlEvents_EventProvider(Object RCW) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCW;
        }


        /// <summary>
        /// Only calls GC.SuppressFinalize; the connection point and the sink list are left as they
        /// are.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Implements ItemEvents with one delegate field per event, and each method invokes its field
    /// only when it is non-null. The provider creates one instance per added handler and sets only
    /// the matching field, so the other ten methods of that instance do nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ItemEvents_SinkHelper : ItemEvents {
        /// <summary>
        /// Fields are public so the provider can assign the handler and cookie after construction.
        /// </summary>
        public ItemEvents_WriteEventHandler
               m_WriteDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_SendEventHandler
               m_SendDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_ReplyAllEventHandler
               m_ReplyAllDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_ReplyEventHandler
               m_ReplyDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_ReadEventHandler
               m_ReadDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_PropertyChangeEventHandler
               m_PropertyChangeDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_CloseEventHandler
               m_CloseDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_OpenEventHandler
               m_OpenDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_ForwardEventHandler
               m_ForwardDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_CustomPropertyChangeEventHandler
               m_CustomPropertyChangeDelegate; // NOTE: Handler must be a multicast delegate
        public ItemEvents_CustomActionEventHandler
               m_CustomActionDelegate; // NOTE: Handler must be a multicast delegate

        /// <summary>
        /// Cookie returned by Advise; the provider passes it back to Unadvise to detach exactly
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every advised sink receives every event, so this null check is what makes sinks created
        /// for other events ignore Write.
        /// </summary>
        public void Write() {
            if (m_WriteDelegate != null) m_WriteDelegate();
        }

        public void Send() {
            if (m_SendDelegate != null) m_SendDelegate();
        }

        /// <summary>
        /// Response is handed to the handler as received, without checks; the other
        /// argument-carrying methods do the same.
        /// </summary>
        public void ReplyAll(object Response) {
            if (m_ReplyAllDelegate != null) m_ReplyAllDelegate(Response);
        }

        public void Reply(object Response) {
            if (m_ReplyDelegate != null) m_ReplyDelegate(Response);
        }

        public void Read() {
            if (m_ReadDelegate != null) m_ReadDelegate();
        }

        /// <summary>
        /// Name is passed through unchanged, including null.
        /// </summary>
        public void PropertyChange(string Name) {
            if (m_PropertyChangeDelegate != null) m_PropertyChangeDelegate(Name);
        }

        public void Close() {
            if (m_CloseDelegate != null) m_CloseDelegate();
        }

        public void Open() {
            if (m_OpenDelegate != null) m_OpenDelegate();
        }

        /// <summary>
        /// The parameter shares the method's name, so inside the body Forward means the argument,
        /// not the method.
        /// </summary>
        public void Forward(object Forward) {
            if (m_ForwardDelegate != null) m_ForwardDelegate(Forward);
        }

        public void CustomPropertyChange(string Name) {
            if (m_CustomPropertyChangeDelegate != null) m_CustomPropertyChangeDelegate(Name);
        }

        /// <summary>
        /// Both arguments reach the handler in the order they arrived.
        /// </summary>
        public void CustomAction(object Action, object Response) {
            if (m_CustomActionDelegate != null) m_CustomActionDelegate(Action, Response);
        }

        /// <summary>
        /// Starts with cookie 0 and no handlers; the provider then fills in one delegate and the
        /// cookie. Being internal, sinks can be created only inside this assembly.
        /// </summary>
        internal ItemEvents_SinkHelper() {
            m_dwCookie = 0;
            m_WriteDelegate = null;
            m_SendDelegate = null;
            m_ReplyAllDelegate = null;
            m_ReplyDelegate = null;
            m_ReadDelegate = null;
            m_PropertyChangeDelegate = null;
            m_CloseDelegate = null;
            m_OpenDelegate = null;
            m_ForwardDelegate = null;
            m_CustomPropertyChangeDelegate = null;
            m_CustomActionDelegate = null;
        }
    }

    // Helper class containing Connection Point code
    internal sealed class ItemEvents_EventProvider : ItemEvents_Event, IDisposable {
        /// <summary>
        /// Source object cast in the constructor. The connection point is fetched from it lazily by
        /// Init.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds sinks for all eleven events, so nCount in each remove counts sinks of
        /// every kind. Cleanup happens only when the last sink of any event goes. Example: adding
        /// Write handler A and Send handler B gives two sinks; removing A leaves one, and the
        /// connection point stays open until B is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Each add checks it to decide whether to call Init, and a
        /// remove that empties the list sets it back to null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Called under the provider lock from an add that finds m_ConnectionPoint null, so a fresh
        /// list replaces the null one left by a full removal.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint oCP = null;

            // Interface id used to find the item-event connection point; Advise will query
            // ItemEvents_SinkHelper for the interface it names.
            Guid g = new Guid(0x0006303A, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00,
                              0x00, 0x46);

            m_ConnectionPointContainer.FindConnectionPoint(ref g, out oCP);
            m_ConnectionPoint = oCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add creates and advises a new sink, even for a handler already attached. Adding the
        /// same handler twice gives two sinks, so it runs twice per event, and each remove detaches
        /// one of them.
        /// </summary>
        public event ItemEvents_WriteEventHandler Write
        {
        add {
            // Locking the provider instance serializes add and remove across all events, so Init
            // runs once per connection and the list is never changed by two accessors at once.
            Monitor.Enter(this);
            try {
                // After a full removal both fields are null again, so this reconnects and
                // recreates the list.
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                // Advise comes before the delegate is stored; a Write call reaching the sink in
                // between finds a null field and does nothing.
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_WriteDelegate = value;
                // The sink is listed only after Advise returns. If Advise throws, the finally
                // releases the lock and the list is unchanged.
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        // Finds the first sink whose Write delegate equals value, then drops it from the list and
        // unadvises it; if none matches, nothing changes. Delegate equality compares invocation
        // lists, so a new delegate built from the same method and target still matches.
        remove {
            Monitor.Enter(this);
            try {
                // Removing before any add, or after the last helper was removed, finds
                // m_aEventSinkHelpers null and returns here, because remove does not call Init.
                if (m_aEventSinkHelpers == null) { return; }
                // nCount is taken before removal. The loop breaks right after RemoveAt, so no
                // index past the removed entry is read from the shrunken list.
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_WriteDelegate != null &&
                        oSink.m_WriteDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        // A count of 1 before removal means the list is now empty. Releasing the
                        // connection point and nulling both fields restores the state before the
                        // first add.
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Send follows the Write pattern; only the sink field that holds and matches the handler
        /// differs.
        /// </summary>
        public event ItemEvents_SendEventHandler Send
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_SendDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                // No list means no sinks and no connection point, so there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_SendDelegate != null &&
                        oSink.m_SendDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// The ReplyAll handler receives the Response object the sink gets from the source.
        /// </summary>
        public event ItemEvents_ReplyAllEventHandler ReplyAll
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ReplyAllDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only m_ReplyAllDelegate is compared, so a sink made for another event never
                    // matches here, even if it holds the same delegate.
                    if (oSink.m_ReplyAllDelegate != null &&
                        oSink.m_ReplyAllDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Reply uses the same one-sink-per-handler pattern as ReplyAll, with its own field.
        /// </summary>
        public event ItemEvents_ReplyEventHandler Reply
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ReplyDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_ReplyDelegate != null &&
                        oSink.m_ReplyDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Read handlers take no arguments; add and remove match the other events.
        /// </summary>
        public event ItemEvents_ReadEventHandler Read
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ReadDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A sink stays in the list until a remove with an equal delegate finds it;
                    // removing a handler never added does nothing.
                    if (oSink.m_ReadDelegate != null &&
                        oSink.m_ReadDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// PropertyChange handlers receive the property name forwarded by the sink.
        /// </summary>
        public event ItemEvents_PropertyChangeEventHandler PropertyChange
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_PropertyChangeDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_PropertyChangeDelegate != null &&
                        oSink.m_PropertyChangeDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        // Sinks of other events still in the list keep this count above 1, so the
                        // connection point survives their removal until the last one.
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Close handlers take no arguments; the sink's null check keeps other sinks from reacting.
        /// </summary>
        public event ItemEvents_CloseEventHandler Close
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_CloseDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_CloseDelegate != null &&
                        oSink.m_CloseDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Open follows the same add and remove pattern as the other events.
        /// </summary>
        public event ItemEvents_OpenEventHandler Open
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_OpenDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_OpenDelegate != null &&
                        oSink.m_OpenDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// Forward handlers receive the object argument passed by the source.
        /// </summary>
        public event ItemEvents_ForwardEventHandler Forward
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_ForwardDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_ForwardDelegate != null &&
                        oSink.m_ForwardDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// CustomPropertyChange handlers get the name string as the sink received it.
        /// </summary>
        public event ItemEvents_CustomPropertyChangeEventHandler CustomPropertyChange
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_CustomPropertyChangeDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_CustomPropertyChangeDelegate != null &&
                        oSink.m_CustomPropertyChangeDelegate.Equals(value)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        // The count check covers sinks of all events together, not just
                        // CustomPropertyChange sinks.
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// CustomAction handlers receive two objects, Action then Response, forwarded unchanged.
        /// </summary>
        public event ItemEvents_CustomActionEventHandler CustomAction
        {
        add {
            Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) { Init(); }

                ItemEvents_SinkHelper oSink = new ItemEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oSink, out dwCookie);
                oSink.m_dwCookie = dwCookie;
                oSink.m_CustomActionDelegate = value;
                m_aEventSinkHelpers.Add(oSink);
            }
            finally { Monitor.Exit(this); }
        }
        remove {
            Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) { return; }
                int nCount = m_aEventSinkHelpers.Count;
                int i = 0;
                for (; i < nCount; i++) {
                    ItemEvents_SinkHelper oSink =
                        (ItemEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (oSink.m_CustomActionDelegate != null &&
                        oSink.m_CustomActionDelegate.Equals(value)) {
                        // The cookie is read from the sink just removed from the list, so only
                        // that sink is detached.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        if (nCount == 1) {
                            // We removed the last helper. Cleanup and become invisible again
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose a connection-point
        /// container. Lookup of the connection point waits for the first add.
        /// </summary>
        public ItemEvents_EventProvider(Object RCW) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCW;
        }


        /// <summary>
        /// Only suppresses finalization. Sinks stay advised until their handlers are removed
        /// through the remove accessors.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// With no class interface, COM sees this sink only through _DRecipientControlEvents. It holds
    /// just a cookie slot and no handler fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRecipientControlEvents_SinkHelper : _DRecipientControlEvents {
        public int m_dwCookie;

        /// <summary>
        /// The cookie starts at 0 and takes the value Advise returns once the sink is advised.
        /// </summary>
        internal _DRecipientControlEvents_SinkHelper() { m_dwCookie = 0; }
    }

    // Helper class containing Connection Point code
    internal sealed class _DRecipientControlEvents_EventProvider :
        _DRecipientControlEvents_Event, IDisposable {
        /// <summary>
        /// Source object cast in the constructor; its connection point is looked up only in Init.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink list created fresh by Init alongside the connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Looks up the connection point for the interface id in g and starts an empty sink list;
        /// it does nothing else.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint oCP = null;

            // Interface id of the recipient-control event interface whose connection point Init
            // requests.
            Guid g = new Guid(0xD87E7E17, 0x6897, 0x11CE, 0xA6, 0xC0, 0x00, 0xAA, 0x00, 0x60,
                              0x8F, 0xAA);

            m_ConnectionPointContainer.FindConnectionPoint(ref g, out oCP);
            m_ConnectionPoint = oCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Keeps only the cast container; no COM call beyond the cast happens here.
        /// </summary>
        public _DRecipientControlEvents_EventProvider(Object RCW) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)RCW;
        }


        /// <summary>
        /// Only GC.SuppressFinalize is called; fields keep their current values.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }
    }
}
