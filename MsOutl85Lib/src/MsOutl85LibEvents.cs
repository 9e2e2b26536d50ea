namespace MsOutl85Lib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of an Outlook item's events; ItemEvents_SinkHelper receives them.
    /// </summary>
    [ComImport, Guid("0006303A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface ItemEvents {
        void Write();
        void Send();
        /// <summary>
        /// Response and the other object parameters are declared as object, so a handler has to
        /// cast them itself.
        /// </summary>
        void ReplyAll(object Response);
        void Reply(object Response);
        void Read();
        void PropertyChange(string Name);
        void Close();
        void Open();
        void Forward(object Forward);
        void CustomPropertyChange(string Name);
        void CustomAction(object Action, object Response);
    }

    /// <summary>
    /// Each delegate repeats the parameters of the ItemEvents method of the same name.
    /// ItemEvents_SinkHelper passes its arguments straight through to it.
    /// </summary>
    [ComVisible(false)]
    public delegate void ItemEvents_WriteEventHandler();
    [ComVisible(false)]
    public delegate void ItemEvents_SendEventHandler();
    [ComVisible(false)]
    public delegate void ItemEvents_ReplyAllEventHandler(object Response);
    [ComVisible(false)]
    public delegate void ItemEvents_ReplyEventHandler(object Response);
    [ComVisible(false)]
    public delegate void ItemEvents_ReadEventHandler();
    [ComVisible(false)]
    public delegate void ItemEvents_PropertyChangeEventHandler(string Name);
    [ComVisible(false)]
    public delegate void ItemEvents_CloseEventHandler();
    [ComVisible(false)]
    public delegate void ItemEvents_OpenEventHandler();
    [ComVisible(false)]
    public delegate void ItemEvents_ForwardEventHandler(object Forward);
    [ComVisible(false)]
    public delegate void ItemEvents_CustomPropertyChangeEventHandler(string Name);
    [ComVisible(false)]
    public delegate void ItemEvents_CustomActionEventHandler(object Action, object Response);

    /// <summary>
    /// Managed events of ItemEvents; ItemEvents_EventProvider connects them to the item.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(ItemEvents), typeof(ItemEvents_EventProvider))]
    public interface ItemEvents_Event {
        /// <summary>
        /// ItemEvents_EventProvider implements every one of these events, and each name matches an
        /// ItemEvents method.
        /// </summary>
        event ItemEvents_WriteEventHandler Write;
        event ItemEvents_SendEventHandler Send;
        event ItemEvents_ReplyAllEventHandler ReplyAll;
        event ItemEvents_ReplyEventHandler Reply;
        event ItemEvents_ReadEventHandler Read;
        event ItemEvents_PropertyChangeEventHandler PropertyChange;
        event ItemEvents_CloseEventHandler Close;
        event ItemEvents_OpenEventHandler Open;
        event ItemEvents_ForwardEventHandler Forward;
        event ItemEvents_CustomPropertyChangeEventHandler CustomPropertyChange;
        event ItemEvents_CustomActionEventHandler CustomAction;
    }

    /// <summary>
    /// Source interface of the doc site control; it declares no events.
    /// </summary>
    [ComImport, Guid("50BB9B50-811D-11CE-B565-00AA00608FAA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DDocSiteControlEvents {
    }

    /// <summary>
    /// This interface declares no events, so it offers nothing to subscribe to, and its provider
    /// never needs a connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DDocSiteControlEvents), typeof(_DDocSiteControlEvents_EventProvider))]
    public interface _DDocSiteControlEvents_Event {
    }

    /// <summary>
    /// Source interface of the recipient control; it declares no events.
    /// </summary>
    [ComImport, Guid("D87E7E17-6897-11CE-A6C0-00AA00608FAA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DRecipientControlEvents {
    }

    /// <summary>
    /// Like the doc site interface, this one declares no events.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DRecipientControlEvents), typeof(_DRecipientControlEvents_EventProvider))]
    public interface _DRecipientControlEvents_Event {
    }
}
