/*
 * Declares the managed side of a COM search engine so .NET code can create it, call it and receive
 * its events. ApplicationClass is the creatable entry point: Rebuild and Search take
 * knowledge-base names as BSTR strings and return string lists and a result set as interface
 * pointers. A result set is read by index into IPEResult objects, and each of their properties and
 * save methods is a separate call into the engine. Engine events arrive through the
 * _IApplicationEvents dispatch interface and are exposed as .NET events through
 * _IApplicationEvents_Event. Every member is extern, so the runtime does the call and the
 * marshaling, and the Guids, DispIds and marshaling attributes must match what the engine
 * registers.
 */
namespace TelviRel.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this type with new, or creating Application, which names it as its coclass, asks
    /// COM for the object registered under this Guid, and a failure surfaces as an exception at
    /// construction. With ClassInterface None, callers go through the listed interfaces.
    /// ComSourceInterfaces names _IApplicationEvents as the outgoing interface, in its
    /// null-separated list form that ends with two nulls.
    /// </summary>
    [ComImport, ComSourceInterfaces("TelviRel.Interop._IApplicationEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("3BCC0C14-ECC4-4E98-BBA4-2D644AD2AE30")]
    public class ApplicationClass : IApplication, Application, _IApplicationEvents_Event
    {
        /// <summary>
        /// Name and the int Update go to the engine, and the int return and three out values come
        /// back from the same call. Strings cross as BSTR and are converted to and from managed
        /// strings by the marshaler. NotExtractedFiles arrives as an interface pointer that the
        /// runtime wraps in a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int Rebuild([MarshalAs(UnmanagedType.BStr)] string Name, int Update, [MarshalAs(UnmanagedType.Interface)] out PEStringList NotExtractedFiles, out int Count, out int Size);
        /// <summary>
        /// Takes no input. The list comes back as an interface pointer wrapped by the runtime, so
        /// reading its entries calls into the engine again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PEStringList GetKnowledgeBases();
        /// <summary>
        /// pResultSet is both In and Out: the caller's object goes to the engine, and whatever the
        /// engine leaves in the slot is written back. After the call the variable may refer to a
        /// different object, so read it again rather than keeping a reference taken before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Search([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.Interface)] PEQuery Query, [In, Out, MarshalAs(UnmanagedType.Interface)] ref PEResultSet pResultSet);
        /// <summary>
        /// The parent window handle travels as an int, and every Show…Dlg method here takes it in
        /// this same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void ShowAboutDlg(int hWnd);
        /// <summary>
        /// Mask passes through as a plain int and Caption as a BSTR; the engine, not this code,
        /// decides what the bits of Mask select.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowSettingsDlg(int hWnd, int Mask, [MarshalAs(UnmanagedType.BStr)] string Caption);
        /// <summary>
        /// Default COM marshaling carries this bool as a VARIANT_BOOL, so the engine answers with
        /// VARIANT_TRUE or VARIANT_FALSE.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetActiveKnowledgeBase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and releases the native
        /// copy, so the caller holds only the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetActiveKnowledgeBase();
        /// <summary>
        /// The key goes to the engine as a BSTR, and the bool comes back the same way as in
        /// SetActiveKnowledgeBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool SetOemKey([MarshalAs(UnmanagedType.BStr)] string key);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowLicenseDlg(int hWnd);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowWizardDlg(int hWnd);
        /// <summary>
        /// Name is sent as a BSTR, and the values come back as a runtime-wrapped list object, as
        /// with GetKnowledgeBases.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PEStringList GetAttributeValues([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// DispId 0x11 is 17. The interface uses 2 to 6, 8 to 15, then 17 and 18, so 1, 7 and 16
        /// are unused here. Late-bound calls are routed by these numbers, not by member order, so
        /// renumbering one sends callers to a different member.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowPopupDlg(int hWnd);
        /// <summary>
        /// Returns the engine's int for the named knowledge base; 0x12 is DispId 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int GetKnowledgeBaseVersion([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        /// <summary>
        /// IsReady and InitStatus keep DispIds 5 and 6 from IApplication. A dispatch caller asking
        /// for either number reaches these getters, so the numbers must stay equal in both
        /// declarations.
        /// </summary>
        [DispId(5)]
        public virtual extern bool IsReady { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        [DispId(6)]
        public virtual extern int InitStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }

        /// <summary>
        /// The runtime implements these events through _IApplicationEvents_Event. Adding or
        /// removing a handler goes through the event provider named on that interface, which ties
        /// the delegate to the engine's outgoing _IApplicationEvents calls.
        /// </summary>
        public virtual extern event _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler OnStartBuildingKnowledgebase;
        public virtual extern event _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler OnEndBuildingKnowledgebase;
        public virtual extern event _IApplicationEvents_OnStartSearchEventHandler OnStartSearch;
        public virtual extern event _IApplicationEvents_OnEndSearchEventHandler OnEndSearch;
        public virtual extern event _IApplicationEvents_OnSettingsChangedEventHandler OnSettingsChanged;
        public virtual extern event _IApplicationEvents_OnStartInitKnowledgebaseEventHandler OnStartInitKnowledgebase;
        public virtual extern event _IApplicationEvents_OnEndInitKnowledgebaseEventHandler OnEndInitKnowledgebase;
        public virtual extern event _IApplicationEvents_OnDocumentInfoEventHandler OnDocumentInfo;
        public virtual extern event _IApplicationEvents_OnHandleEventsEventHandler OnHandleEvents;
        public virtual extern event _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler OnStartConvertingKnowledgebase;
        public virtual extern event _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler OnEndConvertingKnowledgebase;
        public virtual extern event _IApplicationEvents_OnConversionInfoEventHandler OnConversionInfo;
        public virtual extern event _IApplicationEvents_OnKnowledgebaseRenamedEventHandler OnKnowledgebaseRenamed;
    }

    /// <summary>
    /// Dual interface: calls can go through the vtable or through IDispatch with the DispIds below.
    /// Application carries this same Guid, so a cast to either interface asks the object for the
    /// same interface ID.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("075D04C4-BC9E-4CAB-BEE3-44657BCFD3F9")]
    public interface IApplication
    {
        /// <summary>
        /// ApplicationClass implements this member, so a change to a parameter type, direction or
        /// order must be made in both declarations, or the vtable call the runtime makes no longer
        /// matches the engine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int Rebuild([MarshalAs(UnmanagedType.BStr)] string Name, int Update, [MarshalAs(UnmanagedType.Interface)] out PEStringList NotExtractedFiles, out int Count, out int Size);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PEStringList GetKnowledgeBases();
        /// <summary>
        /// The In and Out pair on the ref result set matches the class declaration, so both call
        /// paths marshal the slot in both directions.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Search([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.Interface)] PEQuery Query, [In, MarshalAs(UnmanagedType.Interface), Out] ref PEResultSet pResultSet);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowAboutDlg(int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ShowSettingsDlg(int hWnd, int Mask, [MarshalAs(UnmanagedType.BStr)] string Caption);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetActiveKnowledgeBase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActiveKnowledgeBase();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetOemKey([MarshalAs(UnmanagedType.BStr)] string key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void ShowLicenseDlg(int hWnd);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowWizardDlg(int hWnd);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PEStringList GetAttributeValues([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        bool ShowPopupDlg(int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        int GetKnowledgeBaseVersion([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        /// <summary>
        /// False while the engine builds, searches or loads a knowledge base.
        /// </summary>
        [DispId(5)]
        bool IsReady { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        /// <summary>
        /// -1 when the engine could not be initialised.
        /// </summary>
        [DispId(6)]
        int InitStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
    }

    /// <summary>
    /// Coclass interface of the engine: its methods and its events.
    /// </summary>
    [ComImport, Guid("075D04C4-BC9E-4CAB-BEE3-44657BCFD3F9"), CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, _IApplicationEvents_Event
    {
    }

    /// <summary>
    /// Managed events of _IApplicationEvents; _IApplicationEvents_EventProvider connects them to the engine.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_IApplicationEvents), typeof(_IApplicationEvents_EventProvider))]
    public interface _IApplicationEvents_Event
    {
        /// <summary>
        /// Each event pairs by name with a method of _IApplicationEvents. OnConversionInfo's
        /// delegate, declared at the end, shows how a handler's parameters mirror that method.
        /// </summary>
        event _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler OnStartBuildingKnowledgebase;
        event _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler OnEndBuildingKnowledgebase;
        event _IApplicationEvents_OnStartSearchEventHandler OnStartSearch;
        event _IApplicationEvents_OnEndSearchEventHandler OnEndSearch;
        event _IApplicationEvents_OnSettingsChangedEventHandler OnSettingsChanged;
        event _IApplicationEvents_OnStartInitKnowledgebaseEventHandler OnStartInitKnowledgebase;
        event _IApplicationEvents_OnEndInitKnowledgebaseEventHandler OnEndInitKnowledgebase;
        event _IApplicationEvents_OnDocumentInfoEventHandler OnDocumentInfo;
        event _IApplicationEvents_OnHandleEventsEventHandler OnHandleEvents;
        event _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler OnStartConvertingKnowledgebase;
        event _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler OnEndConvertingKnowledgebase;
        event _IApplicationEvents_OnConversionInfoEventHandler OnConversionInfo;
        event _IApplicationEvents_OnKnowledgebaseRenamedEventHandler OnKnowledgebaseRenamed;
    }

    /// <summary>
    /// Dual and nonextensible: through IDispatch the object answers only the listed DispIds. The
    /// members are read-only properties plus five methods that take a path, a file name or a
    /// length, and every access is a separate call into the engine.
    /// </summary>
    [ComImport, Guid("54FD1FE9-B85E-430C-AEF9-B615318C9A70"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPEResult
    {
        /// <summary>
        /// Path goes in as a BSTR and the engine's string answer comes back as a BSTR. Save uses
        /// DispId 0x10, which is 16. The properties take 1 to 15, 17 to 20 and 25, and the methods
        /// 0x15 to 0x18 are 21 to 24, so every number from 1 to 25 is used exactly once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Save([MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveArchive([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// length goes to the engine as an int. GetHotText is DispId 0x16, which is 22, between
        /// SaveArchive at 21 and SaveMail at 23.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHotText(int length);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveMail([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// SaveExtract returns nothing, so a failure the engine reports reaches the caller only as
        /// an exception, not as a return value.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveExtract([MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(1)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string Folder { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is a 4-byte float fetched from the engine on every read, so code that uses it more
        /// than once can store it in a local first.
        /// </summary>
        [DispId(3)]
        float Relevance { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The engine's int is read as ResultDocumentType. A number with no named member still
        /// converts and appears as that number, so a switch over this property needs a default
        /// branch.
        /// </summary>
        [DispId(5)]
        ResultDocumentType DocumentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        [DispId(6)]
        int BinarySize { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)]
        string DisplayFolder { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        string FormatedBinarySize { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        string FormatedSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(10)]
        string Filename { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DateTime is marshaled from the COM DATE type, a floating-point day count, so the value
        /// has DateTimeKind.Unspecified.
        /// </summary>
        [DispId(11)]
        DateTime DisplayTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; }
        [DispId(12)]
        DateTime ModifiedTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }
        [DispId(13)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
        [DispId(14)]
        string FileType { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(15)]
        string Subject { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(17)]
        string Sender { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(18)]
        string OutlookProfile { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(19)]
        string TextMarksAsString { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(20)]
        string HotSpotsAsString { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The int is read as ResultType. Only 0, 1 and 2 are named there, and any other number
        /// converts unchanged.
        /// </summary>
        [DispId(25)]
        ResultType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(25)] get; }
    }

    /// <summary>
    /// IPEResultSet gives the hits by position, from zero to Count minus one.
    /// </summary>
    [ComImport, Guid("2C8C9496-CE61-4E1C-9398-DB6830D98E7E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPEResultSet
    {
        /// <summary>
        /// get is a contextual keyword in C#, so it is a valid method name, called as
        /// resultSet.get(i). The returned IPEResult is a runtime wrapper around the engine's result
        /// at that position.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPEResult get(int index);
        /// <summary>
        /// Styles and HotSpotSize pass through as ints, and the report comes back as a single BSTR
        /// string.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateReport(int Styles, int HotSpotSize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int _getInternal(int i);
        /// <summary>
        /// Count is fetched from the engine on each read. When it is 0, no index is valid for get.
        /// </summary>
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Words that characterise the hits, most important first.
        /// </summary>
        [DispId(3)]
        PEStringList ImportantResultWords { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// An index-based string list with no enumerator, so it is read with a for loop over get.
    /// Reading it fully takes Count plus one calls into the engine, for example four calls for
    /// three entries.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("5DB5C5DE-B315-4EB9-95BF-A0CFD0E9B303")]
    public interface IPEStringList
    {
        /// <summary>
        /// Each call converts one BSTR into a new managed string.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get(int index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
    }

    /// <summary>
    /// A creatable coclass for one result. Its members carry the same DispIds as IPEResult, so both
    /// dispatch routes reach the same engine members.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("191DBDD0-DA2F-441E-9997-026B06EAECC7")]
    public class PEResultClass : IPEResult, PEResult
    {
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Save([MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveArchive([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHotText(int length);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveMail([MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveExtract([MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(1)]
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        public virtual extern string Folder { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        public virtual extern float Relevance { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        public virtual extern ResultDocumentType DocumentType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        [DispId(6)]
        public virtual extern int BinarySize { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)]
        public virtual extern string DisplayFolder { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        public virtual extern string FormatedBinarySize { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(9)]
        public virtual extern string FormatedSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(10)]
        public virtual extern string Filename { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(11)]
        public virtual extern DateTime DisplayTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; }
        [DispId(12)]
        public virtual extern DateTime ModifiedTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }
        [DispId(13)]
        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
        [DispId(14)]
        public virtual extern string FileType { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(15)]
        public virtual extern string Subject { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(17)]
        public virtual extern string Sender { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(18)]
        public virtual extern string OutlookProfile { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(19)]
        public virtual extern string TextMarksAsString { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(20)]
        public virtual extern string HotSpotsAsString { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(25)]
        public virtual extern ResultType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(25)] get; }
    }

    /// <summary>
    /// Unlike PEResultClass, these members carry no DispId attributes. They satisfy IPEResult and
    /// the other listed interfaces by name and signature, and each call goes through the interface
    /// member it implements.
    /// </summary>
    [ComImport, Guid("EBEE8A2A-3F73-415F-95AC-23476EF92518"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PEResultLocalClass : IPEResultLocal, PEResultLocal, IPEResult
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Save([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveArchive([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHotText(int length);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveMail([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveExtract([MarshalAs(UnmanagedType.BStr)] string Filename);
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Folder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern float Relevance { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern ResultDocumentType DocumentType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int BinarySize { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string DisplayFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string FormatedBinarySize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string FormatedSize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Filename { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern DateTime DisplayTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime ModifiedTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string FileType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Subject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Sender { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string OutlookProfile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string TextMarksAsString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HotSpotsAsString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern ResultType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Has the same members as PEResultLocalClass, plus Title and OriginalUrl.
    /// </summary>
    [ComImport, Guid("B67CBFF5-ED34-479E-A015-E02C92D3D7BD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PEResultServerClass : IPEResultServer, PEResultServer, IPEResult
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Save([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveArchive([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHotText(int length);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveMail([MarshalAs(UnmanagedType.BStr)] string Path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveExtract([MarshalAs(UnmanagedType.BStr)] string Filename);
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Folder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern float Relevance { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern ResultDocumentType DocumentType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int BinarySize { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string DisplayFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string FormatedBinarySize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string FormatedSize { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Filename { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern DateTime DisplayTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern DateTime ModifiedTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string FileType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Subject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Sender { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string OutlookProfile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string TextMarksAsString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HotSpotsAsString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern ResultType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title and OriginalUrl are not members of IPEResult. Code that holds only an IPEResult
        /// cannot read them; it needs this class or another of its listed interfaces.
        /// </summary>
        public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string OriginalUrl { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// A creatable result set. Search's ref parameter is typed as PEResultSet, which this class
    /// implements.
    /// </summary>
    [ComImport, Guid("C7BA0DDA-E672-406A-936D-59C538BA370B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PEResultSetClass : IPEResultSet, PEResultSet
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPEResult get(int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GenerateReport(int Styles, int HotSpotSize);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int _getInternal(int i);
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(3)]
        public virtual extern PEStringList ImportantResultWords { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Implements IPEStringList and PEStringList with the same DispIds, 1 for Count and 2 for get.
    /// </summary>
    [ComImport, Guid("D6DF90EA-CBB4-4DB9-AC62-B7B7D9645B4C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PEStringListClass : IPEStringList, PEStringList
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get(int index);
        [DispId(1)]
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
    }

    /// <summary>
    /// The number crosses COM, not the name, and the members are listed by name rather than by
    /// number. Changing a number therefore changes how every result of that kind is read. The
    /// values fall in three unbroken ranges: 0 to 20, 1000 to 1002 and 2000 to 2032.
    /// </summary>
    [Guid("98EF3325-8A3D-40F7-8C7F-A51C89B602B2")]
    public enum ResultDocumentType
    {
        /// <summary>
        /// File is 0, so a default-initialised ResultDocumentType reads as File.
        /// </summary>
        File = 0,
        FileArchive = 8,
        /// <summary>
        /// 0x3ea is 1002 and FileWebDoc's 0x3e8 is 1000, and WebDoc's 0x3e9, below, fills 1001
        /// between them.
        /// </summary>
        FileArchiveWebDoc = 0x3ea,
        FileWebDoc = 0x3e8,
        OutlookAppointment = 6,
        OutlookContact = 7,
        OutlookDocument = 3,
        OutlookDocumentArchive = 15,
        OutlookEmbeddedAppointment = 13,
        OutlookEmbeddedContact = 14,
        OutlookEmbeddedMail = 10,
        OutlookEmbeddedNote = 11,
        OutlookEmbeddedPost = 20,
        OutlookEmbeddedTask = 12,
        /// <summary>
        /// In hex, 0x10 to 0x12 are 16 to 18 and OutlookPost's 0x13 is 19, so a DocumentType of 17
        /// reads as OutlookExMailAttachment.
        /// </summary>
        OutlookExMail = 0x10,
        OutlookExMailAttachment = 0x11,
        OutlookExMailAttachmentArchive = 0x12,
        OutlookMail = 1,
        OutlookMailAttachment = 2,
        OutlookMailAttachmentArchive = 9,
        OutlookNote = 4,
        OutlookPost = 0x13,
        OutlookTask = 5,
        WebDoc = 0x3e9,

        /// <summary>
        /// Kinds of documents that other sources or formats give, from 2000.
        /// </summary>
        Acrobat = 2000,
        Aqua = 2001,
        Audio = 2002,
        DmsAttachment = 2003,
        Image = 2004,
        LibertyCSObject = 2005,
        MsExcel = 2006,
        MsPowerpoint = 2007,
        MsWord = 2008,
        NotesEnvelope = 2009,
        NotesMail = 2010,
        Rtf = 2011,
        SamsungImage = 2012,
        TELVIREL_CMPDOC_ATTACH = 2013,
        TELVIREL_MAIL = 2014,
        TELVIREL_OLOOK_EXPRESS_QM = 2015,
        TELVIREL_OLOOK_EXPRESS_QM_HTML = 2016,
        TELVIREL_OLOOK_EXPRESS_QM_MAIL = 2017,
        TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY = 2018,
        TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY = 2019,
        TELVIREL_STRUCTSTOR_MSPP_SUMMARY = 2020,
        TELVIREL_STRUCTSTOR_MSWD_SUMMARY = 2021,
        TELVIREL_STRUCTSTOR_MSXLS_SUMMARY = 2022,
        TELVIREL_STRUCTSTOR_SUMMARY = 2023,
        TELVIREL_WEB_HTML = 2024,
        Textfile = 2025,
        UnknownFile = 2026,
        Video = 2027,
        Vßr_QdDoc = 2028,
        Vßr_xml = 2029,
        WebPortlet = 2030,
        WssDocument = 2031,
        /// <summary>
        /// 2032 is the highest number here; anything larger from the engine has no name.
        /// </summary>
        XmlReportheader = 2032
    }

    [Guid("9DC56BAD-10B6-47EE-B307-22A6D4395360")]
    public enum ResultType
    {
        /// <summary>
        /// These values come from the engine's int. A 3 would become (ResultType)3 without error,
        /// so code must not assume every result has one of these three.
        /// </summary>
        Local = 0,
        Server = 1,
        WebResult = 2
    }

    /// <summary>
    /// A dispatch-only outgoing interface: the engine calls these members through IDispatch::Invoke
    /// by DispId 1 to 13. The numbers, not the names, decide which member runs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A20BB403-4711-4ACC-A248-DE39CC73ED43"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IApplicationEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), PreserveSig]
        void OnStartBuildingKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnEndBuildingKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(3)]
        void OnStartSearch([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(4)]
        void OnEndSearch([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.BStr)] string Text);
        [PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSettingsChanged();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartInitKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEndInitKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        /// <summary>
        /// Continue is passed by reference in both directions, so whatever value the receiving side
        /// leaves in it goes back to the engine when the call returns. IsFolder is a plain int, not
        /// a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnDocumentInfo([MarshalAs(UnmanagedType.BStr)] string Info, int CurrentProgress, int TotalProgress, int IsFolder, [In, Out] ref int Continue);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void OnHandleEvents();
        /// <summary>
        /// Convert works like Continue in OnDocumentInfo: whatever the receiving side stores in it
        /// is returned to the engine.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartConvertingKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [In, Out] ref int Convert);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEndConvertingKnowledgebase([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
        /// <summary>
        /// These two progress ints are the parameters of the delegate declared below.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnConversionInfo(int CurrentProgress, int TotalProgress);
        /// <summary>
        /// The old and new names arrive together as BSTR strings in a single call.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKnowledgebaseRenamed([MarshalAs(UnmanagedType.BStr)] string OldName, [MarshalAs(UnmanagedType.BStr)] string NewName);
    }

    /// <summary>
    /// Not exposed to COM. Its two int parameters match _IApplicationEvents.OnConversionInfo
    /// parameter for parameter, which lets it serve as the OnConversionInfo event's handler type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnConversionInfoEventHandler(int CurrentProgress, int TotalProgress);
}
