/*
 * Gives managed code a typed class for a COM ActiveX viewer control. Every method, property and
 * event is declared extern with InternalCall, so no managed body runs and the runtime forwards
 * each call to the underlying COM object. Values cross the boundary as BSTR strings, ints, bools
 * and the enums from ComEnums.cs. Outgoing notifications come back through the _DBDEViewerEvents
 * interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JalreRia
{
	/// <summary>
	/// ComImport with the Guid below makes `new CYRANIAViewerClass()` create the COM class with
	/// that CLSID. FCanCreate and FControl mark it in the type library as creatable and as a
	/// control. ClassInterfaceType.None generates no class interface, so members are reached
	/// through the implemented interfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[Guid("3A3AF2FA-D895-4E13-83CF-E89A78D78078")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("JalreRia._DBDEViewerEvents\0\0")]
	public class CYRANIAViewerClass : _DBDEViewer, CYRANIAViewer, _DBDEViewerEvents_Event
	{
		/// <summary>
		/// DispId gives each member's dispatch identifier in the control's type library.
		/// PreserveSig keeps the declared return type as it is rather than turning a failure
		/// HRESULT into an exception, so ShowFile's int is whatever the control returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern int ShowFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern bool ShowHighlights([In, MarshalAs(UnmanagedType.BStr)] string Highlights);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void ZoomIn();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void ZoomOut();
		/// <summary>
		/// The Goto*Highlight and Goto*Page methods report only through their bool result, so
		/// callers must read it to learn the outcome.
		/// </summary>
		[DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool GotoFirstHighlight();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
		public virtual extern bool GotoLastHighlight();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
		public virtual extern bool GotoNextHighlight();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
		public virtual extern bool GotoPreviousHighlight();
		/// <summary>
		/// The three enum arguments travel as their underlying integers. For example,
		/// SearchTypeNoCase is sent as 1, SearchFromCurrent as 2 and SearchDirectionBack as 1.
		/// ComAliasName records the type-library alias each parameter came from.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
		public virtual extern bool ShowSearchDialog([MarshalAs(UnmanagedType.BStr), In] string Text, [In, ComAliasName("JalreRia.SearchType")] SearchType Type, [ComAliasName("JalreRia.SearchFrom"), In] SearchFrom From, [ComAliasName("JalreRia.SearchDirection"), In] SearchDirection Direction);
		[DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool SearchNext();
		[DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool SearchPrevious();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
		public virtual extern bool GotoFirstPage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
		public virtual extern bool GotoLastPage();
		[DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool GotoNextPage();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
		public virtual extern bool GotoPreviousPage();
		[DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ScrollLeft();
		[DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ScrollRight();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
		public virtual extern void ScrollUp();
		[DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ScrollDown();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
		public virtual extern void SelectAll();
		[DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void CopySelectedTextToClipboard();
		[DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowPrintDialog();
		/// <summary>
		/// The page number goes across as a plain int, and CairoPageCount below reports the count
		/// it can be checked against.
		/// </summary>
		[DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowCairoPage(int Page);
		/// <summary>
		/// PageRotation values go across as 0 to 3. The PageRotation property in this class has
		/// only a getter, so from here rotation is changed only through this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern bool RotatePage([ComAliasName("JalreRia.PageRotation"), In] PageRotation Rotation);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
		public virtual extern void ShowHighlightsDialog();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
		public virtual extern bool SetOemKey([MarshalAs(UnmanagedType.BStr), In] string key);
		/// <summary>
		/// Search takes the same four arguments as ShowSearchDialog under its own DispId. The
		/// [DispId(3)] at the end of this line belongs to the UsePdfOcx property that follows, not
		/// to Search.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
		public virtual extern bool Search([MarshalAs(UnmanagedType.BStr), In] string Text, [In, ComAliasName("JalreRia.SearchType")] SearchType Type, [In, ComAliasName("JalreRia.SearchFrom")] SearchFrom From, [In, ComAliasName("JalreRia.SearchDirection")] SearchDirection Direction);		[DispId(3)]
		public virtual extern bool UsePdfOcx { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] set; }
		/// <summary>
		/// Each property repeats its DispId on the accessors. WindowMode, FitMode, UsePdfOcx and
		/// HighlightColors have setters, while PageRotation, ViewingType, CairoPageCount and
		/// SelectedText are read-only here.
		/// </summary>
		[DispId(4)]
		public virtual extern WindowMode WindowMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] set; }
		[DispId(5)]
		public virtual extern FitMode FitMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] set; }
		[DispId(6)]
		public virtual extern PageRotation PageRotation { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] get; }
		[DispId(7)]
		public virtual extern ViewingType ViewingType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] get; }
		/// <summary>
		/// The return: and param: attributes marshal the getter's result and the setter's value as
		/// BSTR in both directions.
		/// </summary>
		[DispId(8)]
		public virtual extern string HighlightColors { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(9)]
		public virtual extern int CairoPageCount { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] get; }
		[DispId(10)]
		public virtual extern string SelectedText { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// These events belong to the interface listed in ComSourceInterfaces, whose string is a
		/// null-separated list ended by the doubled null. _DBDEViewerEvents_EventProvider
		/// implements the same _DBDEViewerEvents_Event interface with real add and remove
		/// accessors.
		/// </summary>
		public virtual extern event _DBDEViewerEvents_OnSetHighlightsEventHandler OnSetHighlights;
		public virtual extern event _DBDEViewerEvents_OnSelectedTextEventHandler OnSelectedText;
		public virtual extern event _DBDEViewerEvents_OnCairoImageLoadedEventHandler OnCairoImageLoaded;
		public virtual extern event _DBDEViewerEvents_OnShowContextMenuEventHandler OnShowContextMenu;
		public virtual extern event _DBDEViewerEvents_OnReadAheadDoneEventHandler OnReadAheadDone;
	}
}
