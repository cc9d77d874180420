/*
 * Receives the callbacks of the IContact3DEvents interface and passes each one on to a delegate
 * held in a matching public field. Each interface method checks its own field and, when it is set,
 * calls that delegate with the arguments unchanged. When the field is null, the callback is
 * dropped without effect. Handlers are attached and removed from outside through the public
 * fields. No method depends on another, so callbacks can arrive in any order.
 */
namespace Contact3DLib
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface for COM clients,
    /// so only the implemented IContact3DEvents interface is exposed. FHidden marks the type as
    /// hidden in the type library, and sealed keeps subclasses from changing how callbacks are
    /// routed.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    
    public sealed class IContact3DEvents_SinkHelper : IContact3DEvents
    {
        /// <summary>
        /// There is one field per interface method, and each is read only by the method of the same
        /// name. Assigning with = replaces any handler already there, while += keeps several, and a
        /// multicast delegate calls every target in its invocation list in order.
        /// </summary>
        public IContact3DEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public IContact3DEvents_OnSceneChangedEventHandler m_OnSceneChangedDelegate;
        public IContact3DEvents_OnEventEventHandler m_OnEventDelegate;
        public IContact3DEvents_OnFieldChangedEventHandler m_OnFieldChangedDelegate;
        public IContact3DEvents_OnAvatarNewEventHandler m_OnAvatarNewDelegate;
        public IContact3DEvents_OnAvatarDeleteEventHandler m_OnAvatarDeleteDelegate;
        public IContact3DEvents_OnGroupJoinEventHandler m_OnGroupJoinDelegate;
        public IContact3DEvents_OnGroupLeaveEventHandler m_OnGroupLeaveDelegate;
        public IContact3DEvents_OnTextEventHandler m_OnTextDelegate;
        public IContact3DEvents_OnSharedEventEventHandler m_OnSharedEventDelegate;
        public IContact3DEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IContact3DEvents_OnPrivateEventEventHandler m_OnPrivateEventDelegate;
        public IContact3DEvents_OnPrivateTextEventHandler m_OnPrivateTextDelegate;
        public IContact3DEvents_OnConnectEventHandler m_OnConnectDelegate;
        public IContact3DEvents_OnReconnectEventHandler m_OnReconnectDelegate;
        public IContact3DEvents_OnSceneNewEventHandler m_OnSceneNewDelegate;
        public IContact3DEvents_OnSceneDeleteEventHandler m_OnSceneDeleteDelegate;
        public IContact3DEvents_OnAvatarMouseClickEventHandler m_OnAvatarMouseClickDelegate;
        public IContact3DEvents_OnAvatarLoadedEventHandler m_OnAvatarLoadedDelegate;
        public IContact3DEvents_OnAvatarVisibleEventHandler m_OnAvatarVisibleDelegate;
        public IContact3DEvents_OnAvatarMoveEventHandler m_OnAvatarMoveDelegate;
        public IContact3DEvents_OnProgressEventHandler m_OnProgressDelegate;
        /// <summary>
        /// Starts at zero in the constructor and is never read or changed inside this class.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every callback follows this shape. The null check lets the sink stay in place with no
        /// handler attached, since invoking a null delegate would throw NullReferenceException. An
        /// exception thrown by a handler is not caught here and goes back to the caller of the
        /// interface method.
        /// </summary>
        public void ReadyStateChange()
        {
            if (m_ReadyStateChangeDelegate != null)
            {
                m_ReadyStateChangeDelegate();
                return;
            } 
        }
        
        public void OnSceneChanged(string url)
        {
            if (m_OnSceneChangedDelegate != null)
            {
                m_OnSceneChangedDelegate(url);
                return;
            } 
        }
        
        public void OnEvent(string name, string value, double timeStamp)
        {
            if (m_OnEventDelegate != null)
            {
                m_OnEventDelegate(name, value, timeStamp);
                return;
            } 
        }
        
        /// <summary>
        /// All four arguments, including the three typed as object, reach the handler as the same
        /// references; nothing here casts or inspects them.
        /// </summary>
        public void OnFieldChanged(object node, string fieldName, object field, object userData)
        {
            if (m_OnFieldChangedDelegate != null)
            {
                m_OnFieldChangedDelegate(node, fieldName, field, userData);
                return;
            } 
        }
        
        public void OnAvatarNew(string nickname, string attributes)
        {
            if (m_OnAvatarNewDelegate != null)
            {
                m_OnAvatarNewDelegate(nickname, attributes);
                return;
            } 
        }
        
        public void OnAvatarDelete(string name, string attribute)
        {
            if (m_OnAvatarDeleteDelegate != null)
            {
                m_OnAvatarDeleteDelegate(name, attribute);
                return;
            } 
        }
        
        public void OnGroupJoin(string nickname, string attribute, string groupname)
        {
            if (m_OnGroupJoinDelegate != null)
            {
                m_OnGroupJoinDelegate(nickname, attribute, groupname);
                return;
            } 
        }
        
        public void OnGroupLeave(string nickname, string attribute, string groupname)
        {
            if (m_OnGroupLeaveDelegate != null)
            {
                m_OnGroupLeaveDelegate(nickname, attribute, groupname);
                return;
            } 
        }
        
        public void OnText(string nickname, string text, string flagword, string groupname)
        {
            if (m_OnTextDelegate != null)
            {
                m_OnTextDelegate(nickname, text, flagword, groupname);
                return;
            } 
        }
        
        public void OnSharedEvent(string nickname, string tag, string value)
        {
            if (m_OnSharedEventDelegate != null)
            {
                m_OnSharedEventDelegate(nickname, tag, value);
                return;
            } 
        }
        
        /// <summary>
        /// The code arrives as a string and is handed on unparsed; with no handler attached, the
        /// error is silently lost.
        /// </summary>
        public void OnError(string code)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(code);
                return;
            } 
        }
        
        public void OnPrivateEvent(string name, string code)
        {
            if (m_OnPrivateEventDelegate != null)
            {
                m_OnPrivateEventDelegate(name, code);
                return;
            } 
        }
        
        /// <summary>
        /// Takes the same first three values as OnText but no group name, and routes to its own
        /// field, so a handler attached for OnText never sees these calls.
        /// </summary>
        public void OnPrivateText(string nickname, string text, string flagword)
        {
            if (m_OnPrivateTextDelegate != null)
            {
                m_OnPrivateTextDelegate(nickname, text, flagword);
                return;
            } 
        }
        
        public void OnConnect(string groupname)
        {
            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate(groupname);
                return;
            } 
        }
        
        /// <summary>
        /// Carries the same single group name as OnConnect but uses a separate field, so a handler
        /// on one is not called for the other.
        /// </summary>
        public void OnReconnect(string groupname)
        {
            if (m_OnReconnectDelegate != null)
            {
                m_OnReconnectDelegate(groupname);
                return;
            } 
        }
        
        public void OnSceneNew(string scenename)
        {
            if (m_OnSceneNewDelegate != null)
            {
                m_OnSceneNewDelegate(scenename);
                return;
            } 
        }
        
        public void OnSceneDelete(string scenename)
        {
            if (m_OnSceneDeleteDelegate != null)
            {
                m_OnSceneDeleteDelegate(scenename);
                return;
            } 
        }
        
        public void OnAvatarMouseClick(string nickname)
        {
            if (m_OnAvatarMouseClickDelegate != null)
            {
                m_OnAvatarMouseClickDelegate(nickname);
                return;
            } 
        }
        
        public void OnAvatarLoaded(string nickname, string url)
        {
            if (m_OnAvatarLoadedDelegate != null)
            {
                m_OnAvatarLoadedDelegate(nickname, url);
                return;
            } 
        }
        
        /// <summary>
        /// A false value is forwarded exactly like true, not treated as a missing event.
        /// </summary>
        public void OnAvatarVisible(string nickname, bool visible)
        {
            if (m_OnAvatarVisibleDelegate != null)
            {
                m_OnAvatarVisibleDelegate(nickname, visible);
                return;
            } 
        }
        
        /// <summary>
        /// The nickname and all seven floats go on in the declared order x, y, z, a, b, c, d with
        /// no conversion or range check, so a NaN or infinity reaches the handler as received.
        /// </summary>
        public void OnAvatarMove(string nickname, float x, float y, float z, 
                float a, float b, float c, float d)
        {
            if (m_OnAvatarMoveDelegate != null)
            {
                m_OnAvatarMoveDelegate(nickname, x, y, z, a, b, c, d);
                return;
            } 
        }
        
        /// <summary>
        /// Nothing here clamps amount, so negative or very large values reach the handler
        /// unchanged.
        /// </summary>
        public void OnProgress(int amount)
        {
            if (m_OnProgressDelegate != null)
            {
                m_OnProgressDelegate(amount);
                return;
            } 
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create a sink,
        /// though any code holding an instance can set its public fields.
        /// </summary>
        internal IContact3DEvents_SinkHelper()
        {
            // These assignments repeat the runtime's default values, so a new sink forwards
            // nothing until a delegate is attached.
            m_dwCookie = 0;
            m_ReadyStateChangeDelegate = null;
            m_OnSceneChangedDelegate = null;
            m_OnEventDelegate = null;
            m_OnFieldChangedDelegate = null;
            m_OnAvatarNewDelegate = null;
            m_OnAvatarDeleteDelegate = null;
            m_OnGroupJoinDelegate = null;
            m_OnGroupLeaveDelegate = null;
            m_OnTextDelegate = null;
            m_OnSharedEventDelegate = null;
            m_OnErrorDelegate = null;
            m_OnPrivateEventDelegate = null;
            m_OnPrivateTextDelegate = null;
            m_OnConnectDelegate = null;
            m_OnReconnectDelegate = null;
            m_OnSceneNewDelegate = null;
            m_OnSceneDeleteDelegate = null;
            m_OnAvatarMouseClickDelegate = null;
            m_OnAvatarLoadedDelegate = null;
            m_OnAvatarVisibleDelegate = null;
            m_OnAvatarMoveDelegate = null;
            m_OnProgressDelegate = null;
        }
    }
}
