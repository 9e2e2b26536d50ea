/*
 * Declares the managed COM interop view of a dispatch-based viewer control: an interface whose
 * members are called late-bound by DispId, a coclass interface that adds managed events to those
 * members, and the callback interface, delegates and enums they rely on. Because of its CoClass
 * attribute, new CYRANIAViewer() creates a CYRANIAViewerClass, and each method or property call
 * then goes through IDispatch::Invoke with the DispId declared here. Subscribing to an event on
 * the same object makes the runtime use _DBDEViewerEvents_EventProvider to attach a sink for
 * _DBDEViewerEvents, and that interface's DispIds decide which delegate is raised.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace JalreRia {
	/// <summary>
	/// The interface is IDispatch-only, so the runtime finds each member by its DispId and not by
	/// its position. Declaration order therefore has no effect, but every DispId must equal the
	/// number the control publishes, or the call reaches a different member or none at all.
	/// </summary>
	[ComImport]
	[Guid("DD2FDE27-0481-44B0-B719-A45E0CE3143F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DBDEViewer {
		/// <summary>
		/// FileName is marshaled as a BSTR, and the int result is returned exactly as the control
		/// reports it, with no meaning assigned to it here.
		/// </summary>
		[DispId( 1)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int ShowFile( [MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId( 2)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowHighlights( [MarshalAs(UnmanagedType.BStr)] string Highlights);
		[DispId( 13)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ZoomIn();
		[DispId( 14)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ZoomOut();
		[DispId( 16)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoFirstHighlight();
		[DispId( 17)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoLastHighlight();
		[DispId( 18)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoNextHighlight();
		[DispId( 19)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoPreviousHighlight();
		/// <summary>
		/// Takes the same four arguments, in the same order, as Search under DispId 49. The three
		/// enum arguments are passed as their underlying integer values.
		/// </summary>
		[DispId( 23)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ShowSearchDialog( [MarshalAs(UnmanagedType.BStr)] string Text,  [ComAliasName("JalreRia.SearchType")] SearchType Type,  [ComAliasName("JalreRia.SearchFrom")] SearchFrom From,  [ComAliasName("JalreRia.SearchDirection")] SearchDirection Direction);
		[DispId( 24)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SearchNext();
		[DispId( 25)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SearchPrevious();
		[DispId( 26)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoFirstPage();
		[DispId( 27)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoLastPage();
		[DispId( 28)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoNextPage();
		[DispId( 29)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool GotoPreviousPage();
		[DispId( 30)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ScrollLeft();
		[DispId( 31)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ScrollRight();
		[DispId( 32)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ScrollUp();
		[DispId( 33)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ScrollDown();
		[DispId( 34)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SelectAll();
		[DispId( 35)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CopySelectedTextToClipboard();
		[DispId( 36)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShowPrintDialog();
		/// <summary>
		/// Page is passed through unchanged, so whether pages count from zero or one is decided by
		/// the control and not checked here.
		/// </summary>
		[DispId( 37)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int ShowCairoPage( int Page);
		[DispId( 40)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool RotatePage( [ComAliasName("JalreRia.PageRotation")] PageRotation Rotation);
		[DispId( 47)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShowHighlightsDialog();
		[DispId( 48)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetOemKey( [MarshalAs(UnmanagedType.BStr)] string key);
		[DispId( 49)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool Search( [MarshalAs(UnmanagedType.BStr)] string Text,  [ComAliasName("JalreRia.SearchType")] SearchType Type,  [ComAliasName("JalreRia.SearchFrom")] SearchFrom From,  [ComAliasName("JalreRia.SearchDirection")] SearchDirection Direction);
		/// <summary>
		/// The getter and setter share DispId 3, and IDispatch tells them apart by its property-get
		/// and property-put flags rather than by separate numbers.
		/// </summary>
		[DispId(3)]
		bool UsePdfOcx { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] set; }
		[DispId(4)]
		WindowMode WindowMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] set; }
		[DispId(5)]
		FitMode FitMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] set; }
		/// <summary>
		/// No setter is declared, so code using this interface cannot assign the value. RotatePage
		/// is the member that takes a PageRotation argument.
		/// </summary>
		[DispId(6)]
		PageRotation PageRotation { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] get; }
		[DispId(7)]
		ViewingType ViewingType { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] get; }
		/// <summary>
		/// Values in both directions are marshaled as BSTRs, and the string's format is not
		/// validated on this side.
		/// </summary>
		[DispId(8)]
		string HighlightColors { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// This property has only a getter, so assigning to it does not compile.
		/// </summary>
		[DispId(9)]
		int CairoPageCount { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] get; }
		[DispId(10)]
		string SelectedText { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// Coclass interface of the viewer control: its methods and its events.
	/// </summary>
	[ComImport]
	[Guid("DD2FDE27-0481-44B0-B719-A45E0CE3143F")]
	[CoClass(typeof(CYRANIAViewerClass))]
	public interface CYRANIAViewer : _DBDEViewer, _DBDEViewerEvents_Event {
	}

	/// <summary>
	/// Managed events of _DBDEViewerEvents; _DBDEViewerEvents_EventProvider connects them to the control.
	/// </summary>
	[ComVisible(false)]
	[ComEventInterface(typeof(_DBDEViewerEvents), typeof(_DBDEViewerEvents_EventProvider))]
	public interface _DBDEViewerEvents_Event {
		/// <summary>
		/// Adding or removing a handler runs the accessor of the provider type named in the
		/// attribute. Each delegate has the same parameters as the _DBDEViewerEvents method of the
		/// same name.
		/// </summary>
		event _DBDEViewerEvents_OnSetHighlightsEventHandler OnSetHighlights;
		event _DBDEViewerEvents_OnSelectedTextEventHandler OnSelectedText;
		event _DBDEViewerEvents_OnCairoImageLoadedEventHandler OnCairoImageLoaded;
		event _DBDEViewerEvents_OnShowContextMenuEventHandler OnShowContextMenu;
		event _DBDEViewerEvents_OnReadAheadDoneEventHandler OnReadAheadDone;
	}

	/// <summary>
	/// The control calls back into this interface, and the sink dispatches each call by DispId, so
	/// the numbers 1 to 5 must match the control's event numbering.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("367F9E87-3958-48F8-BEA6-64769A73EA5F")]
	public interface _DBDEViewerEvents {
		/// <summary>
		/// Available arrives as an int here but as a bool in OnSelectedText, so the two events need
		/// different delegate types.
		/// </summary>
		[DispId( 1)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnSetHighlights( int Available);
		[DispId( 2)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnSelectedText( bool Available);
		/// <summary>
		/// Current and Count are passed straight to the handler delegate without any range check.
		/// </summary>
		[DispId( 3)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCairoImageLoaded( int Current,  int Count);
		[DispId( 4)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnShowContextMenu();
		[DispId( 5)] [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnReadAheadDone();
	}

	/// <summary>
	/// These delegates are not COM-visible: they serve managed subscribers only and are never
	/// exposed to the control.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBDEViewerEvents_OnSetHighlightsEventHandler( int Available);

	[ComVisible(false)]
	public delegate void _DBDEViewerEvents_OnSelectedTextEventHandler( bool Available);

	[ComVisible(false)]
	public delegate void _DBDEViewerEvents_OnCairoImageLoadedEventHandler( int Current,  int Count);

	[ComVisible(false)]
	public delegate void _DBDEViewerEvents_OnShowContextMenuEventHandler();

	[ComVisible(false)]
	public delegate void _DBDEViewerEvents_OnReadAheadDoneEventHandler();

	/// <summary>
	/// Enum values cross the COM boundary as plain integers, so each number must stay equal to the
	/// control's. Renaming a member is harmless, but renumbering one is not.
	/// </summary>
	public enum _tagViewingType {
		/// <summary>
		/// Zero is the named error value, which is also what a default or zero-initialized variable
		/// of this type holds.
		/// </summary>
		ViewingTypeError = 0,
		ViewingTypeOutsideIn = 1,
		ViewingTypeCairo = 2,
		ViewingTypePdf = 3,
	}
	/// <summary>
	/// WindowModeNone is 0, so an unset variable of this type reads as None, and the other modes
	/// run from 1 to 3.
	/// </summary>
	public enum _tagWindowMode {
		WindowModeNone = 0,
		WindowModePreview = 1,
		WindowModeDraft = 2,
		WindowModeNormal = 3,
	}
	/// <summary>
	/// Numbering starts at 1, so default(_tagFitMode), which is 0, matches no named member, and
	/// Enum.IsDefined returns false for it.
	/// </summary>
	public enum _tagFitMode {
		FitModeWindow = 1,
		FitModeHeight = 2,
		FitModeWidth = 3,
		FitModeOriginal = 4,
		FitModeCustom = 5,
	}
	/// <summary>
	/// SearchTypeCase is 0, so a default-initialized search type means case-sensitive by its name.
	/// </summary>
	public enum _tagSearchType {
		SearchTypeCase = 0,
		SearchTypeNoCase = 1,
	}
	public enum _tagSearchDirection {
		SearchDirectionForward = 0,
		SearchDirectionBack = 1,
	}
	/// <summary>
	/// Start point and direction are separate values, so a pair such as SearchFromBottom with
	/// SearchDirectionForward can be built; nothing here restricts the combinations.
	/// </summary>
	public enum _tagSearchFrom {
		SearchFromTop = 0,
		SearchFromBottom = 1,
		SearchFromCurrent = 2,
	}
	/// <summary>
	/// By these names each value counts quarter turns rather than degrees: Rotation90 is 1 and
	/// Rotation270 is 3, so a value n reads as n times 90 degrees.
	/// </summary>
	public enum _tagPageRotation {
		RotationNone = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}
}
