/*
 * Completes the event provider that the runtime builds for IContact3DEvents_Event, binding each
 * interface event to the provider's add_ and remove_ methods and tearing all connections down. The
 * tests show that each add advises one sink helper at the viewer's connection point, and each
 * remove unadvises only that handler's helper. They also show that the last remove unadvises its
 * helper and then hands the point to Marshal.ReleaseComObject. The connection point and the helper
 * list are the state these paths share; Finalize clears both under the provider's lock.
 */
namespace Contact3DLib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class IContact3DEvents_EventProvider
    {
        /// <summary>
        /// Each event of IContact3DEvents_Event hands its handler to the add or remove method of the
        /// same name.
        /// </summary>
        event IContact3DEvents_ReadyStateChangeEventHandler IContact3DEvents_Event.ReadyStateChange
        {
            // These events are explicit implementations, so they can be reached only through an
            // IContact3DEvents_Event reference, which is how the tests and the example use the
            // provider.
            add { add_ReadyStateChange(value); }
            // Removing a handler that was never added, on this or any other event, leaves the
            // existing connections as they were, as RemovingAHandlerNeverAddedChangesNothing
            // checks.
            remove { remove_ReadyStateChange(value); }
        }
        event IContact3DEvents_OnSceneChangedEventHandler IContact3DEvents_Event.OnSceneChanged
        {
            add { add_OnSceneChanged(value); }
            remove { remove_OnSceneChanged(value); }
        }
        event IContact3DEvents_OnEventEventHandler IContact3DEvents_Event.OnEvent
        {
            add { add_OnEvent(value); }
            remove { remove_OnEvent(value); }
        }
        event IContact3DEvents_OnFieldChangedEventHandler IContact3DEvents_Event.OnFieldChanged
        {
            add { add_OnFieldChanged(value); }
            remove { remove_OnFieldChanged(value); }
        }
        event IContact3DEvents_OnAvatarNewEventHandler IContact3DEvents_Event.OnAvatarNew
        {
            add { add_OnAvatarNew(value); }
            remove { remove_OnAvatarNew(value); }
        }
        event IContact3DEvents_OnAvatarDeleteEventHandler IContact3DEvents_Event.OnAvatarDelete
        {
            add { add_OnAvatarDelete(value); }
            remove { remove_OnAvatarDelete(value); }
        }
        event IContact3DEvents_OnGroupJoinEventHandler IContact3DEvents_Event.OnGroupJoin
        {
            add { add_OnGroupJoin(value); }
            remove { remove_OnGroupJoin(value); }
        }
        event IContact3DEvents_OnGroupLeaveEventHandler IContact3DEvents_Event.OnGroupLeave
        {
            add { add_OnGroupLeave(value); }
            remove { remove_OnGroupLeave(value); }
        }
        event IContact3DEvents_OnTextEventHandler IContact3DEvents_Event.OnText
        {
            add { add_OnText(value); }
            remove { remove_OnText(value); }
        }
        event IContact3DEvents_OnSharedEventEventHandler IContact3DEvents_Event.OnSharedEvent
        {
            add { add_OnSharedEvent(value); }
            remove { remove_OnSharedEvent(value); }
        }
        event IContact3DEvents_OnErrorEventHandler IContact3DEvents_Event.OnError
        {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }
        event IContact3DEvents_OnPrivateEventEventHandler IContact3DEvents_Event.OnPrivateEvent
        {
            add { add_OnPrivateEvent(value); }
            remove { remove_OnPrivateEvent(value); }
        }
        event IContact3DEvents_OnPrivateTextEventHandler IContact3DEvents_Event.OnPrivateText
        {
            add { add_OnPrivateText(value); }
            remove { remove_OnPrivateText(value); }
        }
        event IContact3DEvents_OnConnectEventHandler IContact3DEvents_Event.OnConnect
        {
            add { add_OnConnect(value); }
            remove { remove_OnConnect(value); }
        }
        event IContact3DEvents_OnReconnectEventHandler IContact3DEvents_Event.OnReconnect
        {
            add { add_OnReconnect(value); }
            remove { remove_OnReconnect(value); }
        }
        event IContact3DEvents_OnSceneNewEventHandler IContact3DEvents_Event.OnSceneNew
        {
            add { add_OnSceneNew(value); }
            remove { remove_OnSceneNew(value); }
        }
        event IContact3DEvents_OnSceneDeleteEventHandler IContact3DEvents_Event.OnSceneDelete
        {
            add { add_OnSceneDelete(value); }
            remove { remove_OnSceneDelete(value); }
        }
        event IContact3DEvents_OnAvatarMouseClickEventHandler IContact3DEvents_Event.OnAvatarMouseClick
        {
            add { add_OnAvatarMouseClick(value); }
            remove { remove_OnAvatarMouseClick(value); }
        }
        event IContact3DEvents_OnAvatarLoadedEventHandler IContact3DEvents_Event.OnAvatarLoaded
        {
            add { add_OnAvatarLoaded(value); }
            remove { remove_OnAvatarLoaded(value); }
        }
        event IContact3DEvents_OnAvatarVisibleEventHandler IContact3DEvents_Event.OnAvatarVisible
        {
            add { add_OnAvatarVisible(value); }
            remove { remove_OnAvatarVisible(value); }
        }
        event IContact3DEvents_OnAvatarMoveEventHandler IContact3DEvents_Event.OnAvatarMove
        {
            add { add_OnAvatarMove(value); }
            remove { remove_OnAvatarMove(value); }
        }
        event IContact3DEvents_OnProgressEventHandler IContact3DEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        /// <summary>
        /// Unadvises every helper still listed and releases the connection point, leaving both
        /// fields null as after the last remove. Dispose calls it; it does nothing before the first
        /// add or after the last remove.
        /// </summary>
        public void Finalize()
        {
            // The list is walked and both fields are cleared under the provider's own lock. Any
            // other code that locks the provider therefore never sees the point released while the
            // list is still set.
            lock(this)
            {
                // A null point means no handler has been added yet, or the last one was removed.
                // DisposeUnadvisesAll calls Dispose first in that state, and nothing happens.
                if (this.m_ConnectionPoint == null)
                    return;
                // Unadvising before the release stops the viewer calling the helpers. If an
                // Unadvise throws, the loop ends there, and the remaining helpers, the point and
                // the list stay as they were.
                foreach (IContact3DEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // ReleaseComObject throws ArgumentException for an object that is not a COM
                // object. In that case the helpers are already unadvised but both fields keep
                // their values, which is why DisposeUnadvisesAll still sees zero connections after
                // the throw.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                // Once both fields are null, a later add starts over with a new connection, and
                // another Finalize returns at the null check.
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
