/*
 * Declares the managed side of a COM interop surface: two enums of explicit integer codes for
 * result documents and result kinds, and the delegate types used for the engine's events. Each
 * string argument is marshaled as a COM BSTR. Two of the delegates take an int by reference, so a
 * handler can write a value that goes back to the code raising the event.
 */
namespace TelviRel.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Every member has an explicit value, so reordering members keeps their numbers. The first
    /// group runs 0 through 20 without gaps. A new member given a number already in use would
    /// become an alias of that member.
    /// </summary>
    public enum _tagResultDocumentType {
        
        File = 0,
        
        OutlookMail = 1,
        
        OutlookMailAttachment = 2,
        
        OutlookDocument = 3,
        
        OutlookNote = 4,
        
        OutlookTask = 5,
        
        OutlookAppointment = 6,
        
        OutlookContact = 7,
        
        FileArchive = 8,
        
        OutlookMailAttachmentArchive = 9,
        
        OutlookEmbeddedMail = 10,
        
        OutlookEmbeddedNote = 11,
        
        OutlookEmbeddedTask = 12,
        
        OutlookEmbeddedAppointment = 13,
        
        OutlookEmbeddedContact = 14,
        
        OutlookDocumentArchive = 15,
        
        OutlookExMail = 16,
        
        OutlookExMailAttachment = 17,
        
        OutlookExMailAttachmentArchive = 18,
        
        OutlookPost = 19,
        
        OutlookEmbeddedPost = 20,
        
        /// <summary>
        /// This group starts at 1000, which leaves 21 through 999 unassigned between the two
        /// groups.
        /// </summary>
        FileWebDoc = 1000,
        
        WebDoc = 1001,
        
        FileArchiveWebDoc = 1002,
    }
    
    /// <summary>
    /// There are only two codes, 0 and 1. Any other integer cast to this type is still accepted by
    /// C# but matches neither name.
    /// </summary>
    public enum _tagResultType {
        
        Local = 0,
        
        Server = 1,
    }
    
    /// <summary>
    /// Delegates of the engine's events, one per event of _IApplicationEvents_Event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnDocumentInfoEventHandler([MarshalAs(UnmanagedType.BStr)] string Info, int CurrentProgress, int TotalProgress, int IsFolder, [In] [Out] ref int Continue);
    
    /// <summary>
    /// ComVisible(false) leaves the delegate out of the COM type information exported from the
    /// assembly, and the same holds for each delegate below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnEndBuildingKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnEndConvertingKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnEndInitKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
    
    /// <summary>
    /// Both the knowledgebase name and the search text arrive as separate BSTR arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnEndSearchEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.BStr)] string Text);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnHandleEventsEventHandler();
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnKnowledgebaseRenamedEventHandler([MarshalAs(UnmanagedType.BStr)] string OldName, [MarshalAs(UnmanagedType.BStr)] string NewName);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnSettingsChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnStartBuildingKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
    
    /// <summary>
    /// Convert is marked In and Out and passed by reference, so whatever the handler assigns is
    /// marshaled back to the caller. The document-info delegate treats its Continue argument the
    /// same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnStartConvertingKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [In] [Out] ref int Convert);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnStartInitKnowledgebaseEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase);
    
    [ComVisible(false)]
    public delegate void _IApplicationEvents_OnStartSearchEventHandler([MarshalAs(UnmanagedType.BStr)] string Knowledgebase, [MarshalAs(UnmanagedType.BStr)] string Text);
}
