/*
 * Connects .NET event handlers to the COM connection point for the IContact3DEvents source
 * interface. The constructor casts the supplied object to IConnectionPointContainer, and the first
 * add_ call runs Init, which finds the connection point and creates the sink list. Each add_ call
 * creates a fresh IContact3DEvents_SinkHelper that holds one delegate, advises it on the
 * connection point, and keeps it in the list together with its cookie. Each remove_ call looks for
 * the earliest helper whose field for that event equals the handler and unadvises it. If that
 * helper was the only one left, the call also releases the connection point and nulls both fields,
 * so a later add_ starts over through Init. Every add_ and remove_ method locks on the provider
 * instance, so the list and the connection point always change under one lock.
 */
namespace Contact3DLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// This class helps young C# warriors to connect to event sources
    /// exposed by COM objects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class IContact3DEvents_EventProvider : IContact3DEvents_Event, IDisposable
    {
        /// <summary>
        /// Called only from the add_ methods, under their lock, when m_ConnectionPoint is null.
        /// That happens before the first subscription, or after a removal has released the
        /// connection point. In both cases m_aEventSinkHelpers is also null, so creating a new list
        /// at the end discards no helpers.
        /// </summary>
        private void Init()
        {
            // The connection point goes into a local first, so m_ConnectionPoint is assigned only
            // after FindConnectionPoint has returned. If the call throws, the field stays null and
            // the next add_ call runs Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface id of the event source interface whose connection point is requested.
            Guid guid = typeof(IContact3DEvents).GUID;
            // The ComTypes signature returns void, so a failing HRESULT, for example when the
            // container has no connection point for this interface id, is thrown to the add_
            // caller before any sink is advised. The guid is passed by ref because the interface
            // signature requires it.
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref guid,
                out tmp);
            // Once this field is non-null, the add_ methods skip Init until a remove_ call sets it
            // back to null.
            this.m_ConnectionPoint = tmp;
            // The list is created only after the lookup has succeeded, so a throwing lookup leaves
            // the list null as well.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Gives each subscription its own sink helper and its own Advise connection. After n
        /// subscriptions across all events, the list holds n helpers and the COM source holds n
        /// cookies. Adding the same handler twice creates two helpers, both of which receive the
        /// event, and detaching it then takes two remove_ReadyStateChange calls.
        /// </summary>
        public void add_ReadyStateChange(IContact3DEvents_ReadyStateChangeEventHandler handler)
        {
            // lock(this) serialises every add_ and remove_ method of this instance, because they
            // all read and replace m_ConnectionPoint and m_aEventSinkHelpers. Outside code that
            // locks on the provider object contends for the same lock.
            lock(this)
            {
                // Lazy setup: the connection point is looked up on the first subscription, and
                // looked up again after the last removal has released it.
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never stored, so the list holds
                // only helpers that were actually advised.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie lives on the helper itself because the remove_ methods find helpers
                // by delegate, not by cookie, and then need the cookie to unadvise.
                sinkHelper.m_dwCookie = dwCookie;
                // Only this event's field is set here. The remove_ methods for other events test
                // their own field for null before comparing, so they pass over this helper.
                sinkHelper.m_ReadyStateChangeDelegate = handler;
                // New helpers go to the end of the list, so the remove_ scans, which start at
                // index 0, reach older subscriptions first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first subscription whose m_ReadyStateChangeDelegate equals handler. The
        /// comparison uses Delegate.Equals, so a separate delegate instance for the same method and
        /// target still matches. Each call removes at most one helper, and if nothing matches, the
        /// state is left as it was and no error is raised.
        /// </summary>
        public void remove_ReadyStateChange(IContact3DEvents_ReadyStateChangeEventHandler  handler)
        {
            lock(this)
            {
                // The list is null before any add_ call, and again after the last subscription of
                // any event has been removed.
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                // count is read once before the loop. That is enough because the loop breaks right
                // after its only RemoveAt, so the index never runs past the shrunken list.
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // The null check passes over helpers created by other add_ methods. It also
                    // means a helper that was added with a null handler can never be matched by
                    // this method.
                    if (sinkHelper.m_ReadyStateChangeDelegate != null && sinkHelper.m_ReadyStateChangeDelegate.Equals(handler))
                    {
                        // The helper leaves the list first, and then Unadvise uses its stored
                        // cookie to tell the COM source to stop calling that sink.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before RemoveAt and includes helpers of every event
                        // type. Example: with three helpers (one ReadyStateChange and two OnText),
                        // count is 3, the branch breaks, and the connection point stays for the
                        // two left. With a single helper, count is 1 and the else branch tears
                        // down.
                        if (count > 1)
                            break;
                        else
                        {
                            // The last subscription is gone, so the runtime callable wrapper's
                            // reference to the connection point is released. Both fields then go
                            // back to null, matching a freshly constructed provider, and the next
                            // add_ call goes through Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscription steps as add_ReadyStateChange, with the handler stored in
        /// m_OnSceneChangedDelegate. The helper joins the one list shared by all events, and is a
        /// separate Advise on the single connection point that Init found.
        /// </summary>
        public void add_OnSceneChanged(IContact3DEvents_OnSceneChangedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnSceneChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans in insertion order and removes the earliest helper whose m_OnSceneChangedDelegate
        /// equals handler. Example: if handlers A, B, A were added in that order, removing A drops
        /// the first entry and leaves B and the second A advised.
        /// </summary>
        public void remove_OnSceneChanged(IContact3DEvents_OnSceneChangedEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnSceneChangedDelegate != null && sinkHelper.m_OnSceneChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnEventDelegate after Advise has returned the cookie. A null handler
        /// is still advised and kept in the list, which gives a helper with no delegate for this
        /// event.
        /// </summary>
        public void add_OnEvent(IContact3DEvents_OnEventEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_OnEventDelegate only. A delegate that was subscribed through a different
        /// add_ method is not found here, even if it equals handler, and the call then does
        /// nothing.
        /// </summary>
        public void remove_OnEvent(IContact3DEvents_OnEventEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnEventDelegate != null && sinkHelper.m_OnEventDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs Init first when no connection point is held. If Init throws, no helper is created,
        /// nothing is advised, and m_ConnectionPoint stays null, so the next add_ call tries the
        /// lookup again.
        /// </summary>
        public void add_OnFieldChanged(IContact3DEvents_OnFieldChangedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnFieldChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// When the matched helper was the only entry (count 1), this call also releases the
        /// connection point. A later add_ call of any kind looks it up again through
        /// m_ConnectionPointContainer, which is never cleared.
        /// </summary>
        public void remove_OnFieldChanged(IContact3DEvents_OnFieldChangedEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnFieldChangedDelegate != null && sinkHelper.m_OnFieldChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each call performs one Advise, so subscribing k handlers to this event makes the COM
        /// source hold k separate connections, each delivering to its own helper.
        /// </summary>
        public void add_OnAvatarNew(IContact3DEvents_OnAvatarNewEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarNewDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie saved when this particular helper was advised. The cookie
        /// identifies one connection, so other helpers holding the same delegate stay connected.
        /// </summary>
        public void remove_OnAvatarNew(IContact3DEvents_OnAvatarNewEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarNewDelegate != null && sinkHelper.m_OnAvatarNewDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The provider lock is held across Init, Advise and the list insert. Because of that, a
        /// remove_ call on another thread cannot release the connection point between the null
        /// check and Advise.
        /// </summary>
        public void add_OnAvatarDelete(IContact3DEvents_OnAvatarDeleteEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarDeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Returns at once when no list exists. That covers a removal before any subscription, and
        /// a repeated removal after the last subscription has already cleared the state.
        /// </summary>
        public void remove_OnAvatarDelete(IContact3DEvents_OnAvatarDeleteEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarDeleteDelegate != null && sinkHelper.m_OnAvatarDeleteDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnGroupJoinDelegate. The list grows by one whichever event is
        /// subscribed, and that shared size is what the remove_ methods test.
        /// </summary>
        public void add_OnGroupJoin(IContact3DEvents_OnGroupJoinEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnGroupJoinDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Worked case: helpers [OnGroupJoin h1, OnText h2]. Removing h1 reads count 2, removes
        /// index 0, unadvises h1's cookie, sees 2 &gt; 1 and breaks, which leaves [OnText h2] and
        /// keeps the connection point.
        /// </summary>
        public void remove_OnGroupJoin(IContact3DEvents_OnGroupJoinEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnGroupJoinDelegate != null && sinkHelper.m_OnGroupJoinDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnGroupLeaveDelegate. The cookie is written to the helper straight
        /// after Advise, before the helper is added to the list.
        /// </summary>
        public void add_OnGroupLeave(IContact3DEvents_OnGroupLeaveEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnGroupLeaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Delegate equality decides the match. A delegate with a different method or a different
        /// target never equals the one that was added, so that helper stays advised and the call
        /// returns without change.
        /// </summary>
        public void remove_OnGroupLeave(IContact3DEvents_OnGroupLeaveEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnGroupLeaveDelegate != null && sinkHelper.m_OnGroupLeaveDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnTextDelegate. Subscriptions to other events need no separate Init,
        /// because they all advise on the same connection point.
        /// </summary>
        public void add_OnText(IContact3DEvents_OnTextEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first equal handler for this event. The matching helper's other
        /// delegate fields are never read here, because each add_ method sets only its own field.
        /// </summary>
        public void remove_OnText(IContact3DEvents_OnTextEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnTextDelegate != null && sinkHelper.m_OnTextDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnSharedEventDelegate. If m_aEventSinkHelpers had been cleared by a
        /// removal, Init has already created a new list here, because the connection point was null
        /// as well.
        /// </summary>
        public void add_OnSharedEvent(IContact3DEvents_OnSharedEventEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnSharedEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: helpers [OnSharedEvent h]. Removing h reads count 1, removes it, unadvises it,
        /// takes the else branch, releases the connection point, and leaves both fields null.
        /// </summary>
        public void remove_OnSharedEvent(IContact3DEvents_OnSharedEventEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnSharedEventDelegate != null && sinkHelper.m_OnSharedEventDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnErrorDelegate. Exceptions from Init or Advise propagate to the
        /// caller unchanged, and the lock is released on the way out.
        /// </summary>
        public void add_OnError(IContact3DEvents_OnErrorEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// A handler that was never added, or was already removed, is not found. The loop then runs
        /// through all entries and the call does nothing.
        /// </summary>
        public void remove_OnError(IContact3DEvents_OnErrorEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnPrivateEventDelegate. This method reads m_aEventSinkHelpers only
        /// after Init may have created it, so the Add never runs on a null list.
        /// </summary>
        public void add_OnPrivateEvent(IContact3DEvents_OnPrivateEventEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnPrivateEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_OnPrivateEventDelegate. The null guard comes first in the &amp;&amp;
        /// expression, so Equals is never called on a missing delegate.
        /// </summary>
        public void remove_OnPrivateEvent(IContact3DEvents_OnPrivateEventEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnPrivateEventDelegate != null && sinkHelper.m_OnPrivateEventDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnPrivateTextDelegate. Its position in the list is the order of
        /// subscription, and the remove_ methods depend on that order when duplicates exist.
        /// </summary>
        public void add_OnPrivateText(IContact3DEvents_OnPrivateTextEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnPrivateTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest matching m_OnPrivateTextDelegate. With count above 1 it only
        /// unadvises that helper, and the connection point stays held for the remaining
        /// subscriptions of any event.
        /// </summary>
        public void remove_OnPrivateText(IContact3DEvents_OnPrivateTextEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnPrivateTextDelegate != null && sinkHelper.m_OnPrivateTextDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnConnectDelegate. The helper stays in the list, and stays advised,
        /// until a remove_OnConnect call with an equal delegate finds it.
        /// </summary>
        public void add_OnConnect(IContact3DEvents_OnConnectEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Compares m_OnConnectDelegate with Delegate.Equals. For multicast delegates, equality
        /// requires the same invocation list, so a combined delegate matches only an equal
        /// combination.
        /// </summary>
        public void remove_OnConnect(IContact3DEvents_OnConnectEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnConnectDelegate != null && sinkHelper.m_OnConnectDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnReconnectDelegate. A first subscription made after the state was
        /// torn down goes through FindConnectionPoint again, and may get a new connection point
        /// object.
        /// </summary>
        public void add_OnReconnect(IContact3DEvents_OnReconnectEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnReconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If the matched helper is the last in the list, ReleaseComObject runs inside the lock, so
        /// no add_ call can be advising on that connection point while it is released.
        /// </summary>
        public void remove_OnReconnect(IContact3DEvents_OnReconnectEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnReconnectDelegate != null && sinkHelper.m_OnReconnectDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnSceneNewDelegate. Only the newly created helper is advised here;
        /// existing helpers and their cookies are left untouched.
        /// </summary>
        public void add_OnSceneNew(IContact3DEvents_OnSceneNewEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnSceneNewDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The loop breaks on the first match whichever branch it takes. Any later helpers with an
        /// equal delegate stay in the list for later calls.
        /// </summary>
        public void remove_OnSceneNew(IContact3DEvents_OnSceneNewEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnSceneNewDelegate != null && sinkHelper.m_OnSceneNewDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnSceneDeleteDelegate. Because the cookie and the delegate are set
        /// on the helper before it is listed, every listed helper carries both.
        /// </summary>
        public void add_OnSceneDelete(IContact3DEvents_OnSceneDeleteEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnSceneDeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: helpers [OnSceneDelete h, OnSceneDelete h]. The first call removes index 0 with
        /// count 2 and keeps the connection point. The second call removes the remaining one with
        /// count 1 and releases it.
        /// </summary>
        public void remove_OnSceneDelete(IContact3DEvents_OnSceneDeleteEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnSceneDeleteDelegate != null && sinkHelper.m_OnSceneDeleteDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnAvatarMouseClickDelegate. Calls from other threads wait on
        /// lock(this) until this Advise and Add have finished.
        /// </summary>
        public void add_OnAvatarMouseClick(IContact3DEvents_OnAvatarMouseClickEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarMouseClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_OnAvatarMouseClickDelegate. The RemoveAt happens before Unadvise, so the
        /// list no longer holds this helper when Unadvise runs.
        /// </summary>
        public void remove_OnAvatarMouseClick(IContact3DEvents_OnAvatarMouseClickEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarMouseClickDelegate != null && sinkHelper.m_OnAvatarMouseClickDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnAvatarLoadedDelegate. The container cast made in the constructor
        /// is reused by every lookup, so subscribing never needs the original object again.
        /// </summary>
        public void add_OnAvatarLoaded(IContact3DEvents_OnAvatarLoadedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarLoadedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// When this removal empties the list, the connection point and the list are both nulled. A
        /// following remove_ call of any kind then returns at its null check.
        /// </summary>
        public void remove_OnAvatarLoaded(IContact3DEvents_OnAvatarLoadedEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarLoadedDelegate != null && sinkHelper.m_OnAvatarLoadedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnAvatarVisibleDelegate. Every subscription costs one new helper
        /// object, one list slot, and one COM connection.
        /// </summary>
        public void add_OnAvatarVisible(IContact3DEvents_OnAvatarVisibleEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarVisibleDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest equal m_OnAvatarVisibleDelegate. The indexes of later helpers shift
        /// down by one, which is harmless because the loop stops right away.
        /// </summary>
        public void remove_OnAvatarVisible(IContact3DEvents_OnAvatarVisibleEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarVisibleDelegate != null && sinkHelper.m_OnAvatarVisibleDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnAvatarMoveDelegate. Each add_ call advises a new helper, even when
        /// an equal handler is already subscribed.
        /// </summary>
        public void add_OnAvatarMove(IContact3DEvents_OnAvatarMoveEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnAvatarMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The count &gt; 1 test is on the whole list, so removing the last OnAvatarMove handler
        /// keeps the connection point while any other event still has a subscriber.
        /// </summary>
        public void remove_OnAvatarMove(IContact3DEvents_OnAvatarMoveEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnAvatarMoveDelegate != null && sinkHelper.m_OnAvatarMoveDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores handler in m_OnProgressDelegate. As in every add_ method, a handler stays advised
        /// until an equal delegate is passed to the matching remove_ method.
        /// </summary>
        public void add_OnProgress(IContact3DEvents_OnProgressEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                IContact3DEvents_SinkHelper sinkHelper =
                    new IContact3DEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_OnProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one OnProgress subscription. If it was the only helper of any kind, it also
        /// releases the connection point and clears the list, which returns the provider to its
        /// initial state.
        /// </summary>
        public void remove_OnProgress(IContact3DEvents_OnProgressEventHandler  handler)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                    return; // no more event sinks; nothing to do...
                int count  = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IContact3DEvents_SinkHelper sinkHelper =
                        (IContact3DEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                            break;
                        else
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;               
                        }
                    }
                }
            }
        }
        /// <summary>
        /// constructor; caches the necessary connection-point interface
        /// </summary>
        public IContact3DEvents_EventProvider(Object pContainer)
        {
            // there must be an implicit QI...
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Runs Finalize on this instance, then calls GC.SuppressFinalize so the garbage collector
        /// does not run this object's finalizer again later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// pointer to the connection point container object; used to set up
        /// event sinks.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// list of event sink helpers
        /// </summary>
        private ArrayList m_aEventSinkHelpers;


        /// <summary>
        /// Connection point for the IContact3DEvents interface, obtained by Init. It is null before
        /// the first add_ call and after a last removal, and the add_ methods use null as the
        /// signal to run Init. Init sets it together with m_aEventSinkHelpers, and the remove_
        /// methods clear both together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
