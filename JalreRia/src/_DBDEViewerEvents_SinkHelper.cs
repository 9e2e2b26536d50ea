/*
 * Receives the viewer control's event callbacks by implementing _DBDEViewerEvents and forwards
 * each one to a stored delegate. The event provider creates one helper per subscribed handler,
 * sets one delegate field and the Advise cookie, and advises it on the connection point.
 */
using System.Runtime.InteropServices;

namespace JalreRia
{
	/// <summary>
	/// With no generated class interface, COM sees this object only through _DBDEViewerEvents, the
	/// interface the connection point calls back on.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DBDEViewerEvents_SinkHelper : _DBDEViewerEvents
	{
        /// <summary>
        /// Cookie returned by Advise, kept so the provider can Unadvise exactly this helper.
        /// </summary>
        public int m_dwCookie;
        public _DBDEViewerEvents_OnReadAheadDoneEventHandler m_OnReadAheadDoneDelegate;
        public _DBDEViewerEvents_OnShowContextMenuEventHandler m_OnShowContextMenuDelegate;
        public _DBDEViewerEvents_OnCairoImageLoadedEventHandler m_OnCairoImageLoadedDelegate;
        public _DBDEViewerEvents_OnSelectedTextEventHandler m_OnSelectedTextDelegate;
        public _DBDEViewerEvents_OnSetHighlightsEventHandler m_OnSetHighlightsDelegate;

        public void OnReadAheadDone()
        {
            // The null check lets a helper that carries a different event's delegate ignore this
            // callback.
            if(m_OnReadAheadDoneDelegate != null)
                m_OnReadAheadDoneDelegate();
        }

        public void OnShowContextMenu()
        {
            if(m_OnShowContextMenuDelegate != null)
                m_OnShowContextMenuDelegate();
        }

        /// <summary>
        /// The two ints are passed through unchanged; their meaning is set by the control.
        /// </summary>
        public void OnCairoImageLoaded(int a, int b)
        {
            if(m_OnCairoImageLoadedDelegate != null)
                m_OnCairoImageLoadedDelegate(a, b);
        }

        public void OnSelectedText(bool a)
        {
            if(m_OnSelectedTextDelegate != null)
                m_OnSelectedTextDelegate(a);
        }

        public void OnSetHighlights(int a)
        {
            if(m_OnSetHighlightsDelegate != null)
                m_OnSetHighlightsDelegate(a);
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create helpers.
        /// </summary>
        internal _DBDEViewerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnReadAheadDoneDelegate = null;
            m_OnShowContextMenuDelegate = null;
            m_OnCairoImageLoadedDelegate = null;
            m_OnSelectedTextDelegate = null;
            m_OnSetHighlightsDelegate = null;
        }
	}
}
