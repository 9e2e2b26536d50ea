namespace TelviRel.Interop
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of a list of strings, such as knowledge base names or attribute values.
    /// </summary>
    [ComImport, Guid("5DB5C5DE-B315-4EB9-95BF-A0CFD0E9B303"), CoClass(typeof(PEStringListClass))]
    public interface PEStringList : IPEStringList
    {
    }

    /// <summary>
    /// Coclass interface of the hits of a search.
    /// </summary>
    [ComImport, Guid("2C8C9496-CE61-4E1C-9398-DB6830D98E7E"), CoClass(typeof(PEResultSetClass))]
    public interface PEResultSet : IPEResultSet
    {
    }

    /// <summary>
    /// Coclass interface of one hit.
    /// </summary>
    [ComImport, Guid("54FD1FE9-B85E-430C-AEF9-B615318C9A70"), CoClass(typeof(PEResultClass))]
    public interface PEResult : IPEResult
    {
    }

    /// <summary>
    /// A hit from the local index.
    /// </summary>
    [ComImport, Guid("7BA0D4E8-0314-4CAB-9CE8-259A2401E460"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPEResultLocal : IPEResult
    {
    }

    [ComImport, Guid("7BA0D4E8-0314-4CAB-9CE8-259A2401E460"), CoClass(typeof(PEResultLocalClass))]
    public interface PEResultLocal : IPEResultLocal
    {
    }

    /// <summary>
    /// A hit that a server holds: a page with its title and the address it came from.
    /// </summary>
    [ComImport, Guid("2789ADCF-D410-47AB-A09A-BEADB79A42DB"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPEResultServer : IPEResult
    {
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string OriginalUrl { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("2789ADCF-D410-47AB-A09A-BEADB79A42DB"), CoClass(typeof(PEResultServerClass))]
    public interface PEResultServer : IPEResultServer
    {
    }

    /// <summary>
    /// What a search asks for: the text, the search mode (0 to 2, 2 is exact), the minimum
    /// relevance in percent, the most hits to return, whether to search only the previous hits,
    /// and the attribute filter expression of the filter panel ("" for none).
    /// </summary>
    [ComImport, Guid("2D6B223B-CECC-444D-AE53-8E26BAD482F3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface PEQuery
    {
        string Text { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        int Mode { get; set; }
        int MinRelevance { get; set; }
        int MaxResults { get; set; }
        bool InResults { get; set; }
        string Attributes { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
