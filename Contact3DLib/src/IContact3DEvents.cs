/*
 * Declares the contract for the notifications that flow out of the viewer: the dispatch interface
 * the viewer calls, one delegate per notification, the .NET event interface built on those
 * delegates, and the coclass interface that joins the viewer's methods with those events.
 * Subscribing to an IContact3DEvents_Event event goes through the provider named in its
 * ComEventInterface attribute. That provider advises a sink helper at the viewer's connection
 * point, so the viewer's later IContact3DEvents calls on the helper reach the delegate. The Guids
 * of these ComImport interfaces must match the ids the viewer uses.
 */
namespace Contact3DLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The viewer's outgoing event interface, dispatch-only like IContact3D. The viewer calls
    /// these members on every sink advised at its connection point for this interface; the Guid is
    /// the interface id that IContact3DEvents_EventProvider.Init asks the viewer for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4B6E3012-6E45-11D0-9309-0020AFE05CC8")]
    [ComImport()]
    public interface IContact3DEvents
    {
        
        /// <summary>
        /// -609 is the standard ActiveX stock DispId for a ready state change, as -552 is for
        /// AboutBox in IContact3D.
        /// </summary>
        [DispId(-609)]
        void ReadyStateChange();
        
        /// <summary>
        /// From here on the members carry no DispId attribute; only ReadyStateChange fixes its
        /// dispatch id in this declaration. Each BStr argument arrives as a COM BSTR and is
        /// converted to a managed string.
        /// </summary>
        void OnSceneChanged([MarshalAs(UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// Both name and value are strings, so any typed value reaches handlers as text. timeStamp
        /// is a double and is passed on as sent.
        /// </summary>
        void OnEvent([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value, double timeStamp);
        
        /// <summary>
        /// The three object parameters have no MarshalAs, so they use the COM interop default for
        /// object, a VARIANT. Whatever the viewer puts in it reaches handlers as a boxed value or a
        /// COM object.
        /// </summary>
        void OnFieldChanged(object node, [MarshalAs(UnmanagedType.BStr)] string fieldName, object field, object userData);
        
        void OnAvatarNew([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string attributes);
        
        void OnAvatarDelete([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string attribute);
        
        void OnGroupJoin([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.BStr)] string groupname);
        
        void OnGroupLeave([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.BStr)] string groupname);
        
        void OnText([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string flagword, [MarshalAs(UnmanagedType.BStr)] string groupname);
        
        void OnSharedEvent([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string tag, [MarshalAs(UnmanagedType.BStr)] string value);
        
        void OnError([MarshalAs(UnmanagedType.BStr)] string code);
        
        void OnPrivateEvent([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string code);
        
        void OnPrivateText([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] string flagword);
        
        void OnConnect([MarshalAs(UnmanagedType.BStr)] string groupname);
        
        void OnReconnect([MarshalAs(UnmanagedType.BStr)] string groupname);
        
        void OnSceneNew([MarshalAs(UnmanagedType.BStr)] string scenename);
        
        void OnSceneDelete([MarshalAs(UnmanagedType.BStr)] string scenename);
        
        void OnAvatarMouseClick([MarshalAs(UnmanagedType.BStr)] string nickname);
        
        void OnAvatarLoaded([MarshalAs(UnmanagedType.BStr)] string nickname, [MarshalAs(UnmanagedType.BStr)] string url);
        
        /// <summary>
        /// In a COM interface method, bool marshals as VARIANT_BOOL by default, and that is the
        /// form visible is read in.
        /// </summary>
        void OnAvatarVisible([MarshalAs(UnmanagedType.BStr)] string nickname, bool visible);
        
        /// <summary>
        /// The eight arguments keep this order in the delegate and in the control's event object,
        /// where the tests read nickname, x, y, z, a, b, c and d. The values are single-precision
        /// floats, so the tests' 1 through 7 compare equal as 1f through 7f.
        /// </summary>
        void OnAvatarMove([MarshalAs(UnmanagedType.BStr)] string nickname, float x, float y, float z, float a, float b, float c, float d);
        
        /// <summary>
        /// amount is a 32-bit signed int, and this declaration enforces no range on it.
        /// </summary>
        void OnProgress(int amount);
    }
    
    /// <summary>
    /// One delegate per IContact3DEvents member, with the same parameters; a sink helper holds one
    /// of them and calls it with the arguments the viewer sent.
    /// </summary>
    public delegate void IContact3DEvents_ReadyStateChangeEventHandler();
    
    /// <summary>
    /// Each delegate's parameter list mirrors its interface member. Changing one without the other
    /// breaks the forwarding of the viewer's arguments.
    /// </summary>
    public delegate void IContact3DEvents_OnSceneChangedEventHandler(string url);
    
    public delegate void IContact3DEvents_OnEventEventHandler(string name, string value, double timeStamp);
    
    /// <summary>
    /// node, field and userData are passed through as plain objects, so a handler must cast them
    /// itself.
    /// </summary>
    public delegate void IContact3DEvents_OnFieldChangedEventHandler(object node, string fieldName, object field, object userData);
    
    public delegate void IContact3DEvents_OnAvatarNewEventHandler(string nickname, string attributes);
    
    public delegate void IContact3DEvents_OnAvatarDeleteEventHandler(string name, string attribute);
    
    public delegate void IContact3DEvents_OnGroupJoinEventHandler(string nickname, string attribute, string groupname);
    
    public delegate void IContact3DEvents_OnGroupLeaveEventHandler(string nickname, string attribute, string groupname);
    
    public delegate void IContact3DEvents_OnTextEventHandler(string nickname, string text, string flagword, string groupname);
    
    public delegate void IContact3DEvents_OnSharedEventEventHandler(string nickname, string tag, string value);
    
    public delegate void IContact3DEvents_OnErrorEventHandler(string code);
    
    public delegate void IContact3DEvents_OnPrivateEventEventHandler(string name, string code);
    
    public delegate void IContact3DEvents_OnPrivateTextEventHandler(string nickname, string text, string flagword);
    
    public delegate void IContact3DEvents_OnConnectEventHandler(string groupname);
    
    public delegate void IContact3DEvents_OnReconnectEventHandler(string groupname);
    
    public delegate void IContact3DEvents_OnSceneNewEventHandler(string scenename);
    
    public delegate void IContact3DEvents_OnSceneDeleteEventHandler(string scenename);
    
    public delegate void IContact3DEvents_OnAvatarMouseClickEventHandler(string nickname);
    
    public delegate void IContact3DEvents_OnAvatarLoadedEventHandler(string nickname, string url);
    
    public delegate void IContact3DEvents_OnAvatarVisibleEventHandler(string nickname, bool visible);
    
    public delegate void IContact3DEvents_OnAvatarMoveEventHandler(string nickname, float x, float y, float z, float a, float b, float c, float d);
    
    public delegate void IContact3DEvents_OnProgressEventHandler(int amount);
    
    /// <summary>
    /// The .NET events of the viewer object. Adding a handler on the viewer makes the runtime create
    /// the provider named here, with the viewer as its connection point container, and call its
    /// matching add method.
    /// </summary>
    [ComEventInterface(typeof(IContact3DEvents), typeof(IContact3DEvents_EventProvider))]
    [ComVisible(false)]
    public interface IContact3DEvents_Event
    {
        /// <summary>
        /// Each handler added to any of these events gets its own connection at the viewer. In
        /// EventProviderTests, two OnSceneChanged handlers give two connections, and removing one
        /// leaves the other connected.
        /// </summary>
        event IContact3DEvents_ReadyStateChangeEventHandler ReadyStateChange;
        event IContact3DEvents_OnSceneChangedEventHandler OnSceneChanged;
        event IContact3DEvents_OnEventEventHandler OnEvent;
        event IContact3DEvents_OnFieldChangedEventHandler OnFieldChanged;
        event IContact3DEvents_OnAvatarNewEventHandler OnAvatarNew;
        event IContact3DEvents_OnAvatarDeleteEventHandler OnAvatarDelete;
        event IContact3DEvents_OnGroupJoinEventHandler OnGroupJoin;
        event IContact3DEvents_OnGroupLeaveEventHandler OnGroupLeave;
        event IContact3DEvents_OnTextEventHandler OnText;
        event IContact3DEvents_OnSharedEventEventHandler OnSharedEvent;
        event IContact3DEvents_OnErrorEventHandler OnError;
        event IContact3DEvents_OnPrivateEventEventHandler OnPrivateEvent;
        event IContact3DEvents_OnPrivateTextEventHandler OnPrivateText;
        event IContact3DEvents_OnConnectEventHandler OnConnect;
        event IContact3DEvents_OnReconnectEventHandler OnReconnect;
        event IContact3DEvents_OnSceneNewEventHandler OnSceneNew;
        event IContact3DEvents_OnSceneDeleteEventHandler OnSceneDelete;
        event IContact3DEvents_OnAvatarMouseClickEventHandler OnAvatarMouseClick;
        event IContact3DEvents_OnAvatarLoadedEventHandler OnAvatarLoaded;
        event IContact3DEvents_OnAvatarVisibleEventHandler OnAvatarVisible;
        event IContact3DEvents_OnAvatarMoveEventHandler OnAvatarMove;
        event IContact3DEvents_OnProgressEventHandler OnProgress;
    }
    
    /// <summary>
    /// The coclass interface that `new Contact3D()` creates a Contact3DClass through: the viewer's
    /// methods and its events in one type.
    /// </summary>
    [ComImport()]
    [Guid("4B6E3011-6E45-11D0-9309-0020AFE05CC8")]
    [CoClass(typeof(Contact3DClass))]
    public interface Contact3D : IContact3D, IContact3DEvents_Event
    {
    }
}
