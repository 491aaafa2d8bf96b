/*
 * Connects .NET handlers to the events that a COM server raises through a connection point. The
 * constructor keeps only a weak reference to the server's IConnectionPointContainer. The first
 * add_ call runs Init, which finds the connection point for the _ICVServerEvents interface and
 * creates the helper list. Each add_ method advises a new _ICVServerEvents_SinkHelper holding one
 * handler and its cookie. Each remove_ method unadvises the first helper with an equal handler,
 * and releases the connection point once the list is empty, so a later add runs Init again. Adds,
 * removes and the Finalize cleanup that Dispose runs all lock on the instance itself.
 */
using System; 
using System.Collections; 
using System.Runtime.InteropServices; 
using System.Runtime.InteropServices.ComTypes; 

namespace CVServerControlLib {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed partial class _ICVServerEvents_EventProvider
        : IDisposable
    {
        // The event source, held weakly; the connection point found on it; one sink helper per
        // handler.
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Set by Init and set back to null by the removal that empties the list. The add methods
        /// test it for null to decide whether Init must run before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one entry per live subscription, whatever the event. It is null before the first
        /// add and again after the last removal, and the remove methods check for that before
        /// searching.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        // Methods for adding and removing event handlers.
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null; 
            // The interface identifier that FindConnectionPoint looks up on the server's
            // container. Every event in this class goes through that one connection point.
            Guid iid = typeof(_ICVServerEvents).GUID;
            
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out pConnectionPoint); 
            // Stored only after FindConnectionPoint returns. If the lookup throws,
            // m_ConnectionPoint stays null and the next add tries Init again.
            m_ConnectionPoint = pConnectionPoint;
            // A new list replaces any earlier one. Init runs only while m_ConnectionPoint is null,
            // and the last removal drops the list at the same moment it nulls the connection
            // point.
            m_aEventSinkHelpers = new ArrayList(); 
            
        }
        /// <summary>
        /// Subscribes one handler through its own COM sink. If needed it finds the connection
        /// point, then advises a new helper and records the cookie and the handler in that helper.
        /// </summary>
        public void add_OnConnectionLost(_ICVServerEvents_OnConnectionLostEventHandler handler)
        {
            // Locking on the instance serializes this call with every other add and remove and
            // with Finalize. That way the list and the connection point never change on two
            // threads at once.
            lock (this)
            {
                // m_ConnectionPoint is null before the first subscription and after the last
                // removal released it. In both cases Init looks up the connection point again.
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                // Each call creates a new helper. Adding the same handler twice therefore makes
                // two independent connections, and each needs its own remove.
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                // Advise registers the helper with the server and returns the cookie that Unadvise
                // needs later. If Advise throws, nothing below runs and the list stays as it was.
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Only this event's delegate field is assigned here, and remove_OnConnectionLost
                // searches that same field.
                aEventSinkHelper.m_OnConnectionLostDelegate = handler;
                // A helper is listed only after Advise has succeeded, so every listed helper
                // carries the cookie of a live connection.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Drops the first subscription whose handler equals the one passed and unadvises its sink.
        /// A handler that was never added, or was already removed, leaves everything unchanged.
        /// </summary>
        public void remove_OnConnectionLost(_ICVServerEvents_OnConnectionLostEventHandler handler)
        {
            lock (this)
            {
                // The list is null before any add and after the last subscription was removed.
                // Returning here keeps the method away from a connection point that has already
                // been released.
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                // The count is read before any removal. It equals 1 exactly when the match found
                // below is the only listed helper.
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Entries whose field for this event is null are skipped before Equals is
                    // called. A helper that was added with a null handler can therefore never be
                    // matched here.
                    if (aEventSinkHelper.m_OnConnectionLostDelegate != null)
                    {
                        // Delegate equality compares the target object and the method. A new
                        // delegate for the same method on the same object still matches the one
                        // that was added.
                        if (aEventSinkHelper.m_OnConnectionLostDelegate.Equals(handler))
                        {
                            // The helper is removed from the list by index before Unadvise. The
                            // index is still correct because the loop stops right after this.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie saved at add time identifies this helper's connection on
                            // the server side.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // With three subscriptions the count read above is 3, so the
                            // connection point stays. When only one remains the count is 1, and
                            // removing it releases the connection point.
                            if (aEventSinkCount == 1)
                            {
                                // Releases this side's reference to the connection point. Nulling
                                // both fields afterwards puts the provider back in its first
                                // state, so the next add runs Init.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            // Each call removes one match only. After RemoveAt the saved count is
                            // one too high, so going on with the loop could read past the end of
                            // the list.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes the same steps as add_OnConnectionLost but stores the handler in the helper's
        /// OnMotion field. All events share the one connection point, so a motion handler added
        /// after any other subscription skips Init.
        /// </summary>
        public void add_OnMotion(_ICVServerEvents_OnMotionEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                // Each call yields its own helper with its own cookie. Two OnMotion subscriptions
                // are therefore unadvised one at a time, by separate remove calls.
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnMotionDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Finds the first helper whose OnMotion delegate equals the handler. If the handler was
        /// added twice, one call removes one of the two and the other stays advised.
        /// </summary>
        public void remove_OnMotion(_ICVServerEvents_OnMotionEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                // This counts helpers for every event, not only OnMotion. The connection point
                // therefore survives as long as any event still has a subscriber.
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnMotionDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnMotionDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // One OnMotion and one OnAlarm subscription give a count of 2 here.
                            // Removing the motion handler then keeps the connection point for the
                            // alarm handler.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an alarm handler. The null check and Init run inside the lock, so two threads
        /// cannot both see a null connection point and both look it up.
        /// </summary>
        public void add_OnAlarm(_ICVServerEvents_OnAlarmEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnAlarmDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes an alarm handler. The search runs in insertion order, so of two equal alarm
        /// handlers the one added first is removed first.
        /// </summary>
        public void remove_OnAlarm(_ICVServerEvents_OnAlarmEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnAlarmDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnAlarmDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Only the removal that empties the list releases the connection
                            // point. Earlier removals only unadvise their own sink.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Registers a sync-lost handler through its own advised helper. The helper is kept in the
        /// shared list so remove_OnSyncLost can find it and Finalize can unadvise it.
        /// </summary>
        public void add_OnSyncLost(_ICVServerEvents_OnSyncLostEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler is stored after Advise has returned, in the helper object that was
                // passed as the sink.
                aEventSinkHelper.m_OnSyncLostDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes a sync-lost handler. A handler that is not listed walks the whole list and
        /// returns with no change.
        /// </summary>
        public void remove_OnSyncLost(_ICVServerEvents_OnSyncLostEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSyncLostDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSyncLostDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs while the lock is still held, so no add can advise on
                            // this connection point at the same moment.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a sync-gained handler. If this is the first subscription of any kind, Init runs
        /// first and creates m_aEventSinkHelpers before the helper is appended.
        /// </summary>
        public void add_OnSyncGained(_ICVServerEvents_OnSyncGainedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnSyncGainedDelegate = handler;
                // The helper joins the same list as the helpers of every other event, which is why
                // the remove methods test each entry's own field.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one sync-gained subscription, matched by delegate equality on the OnSyncGained
        /// field only.
        /// </summary>
        public void remove_OnSyncGained(_ICVServerEvents_OnSyncGainedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSyncGainedDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSyncGainedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // aEventSinkCount is the size before RemoveAt, which is why the test
                            // is against 1 rather than 0.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a connection-gained handler. The cookie is written to the helper after Advise
        /// returns and before the helper is listed.
        /// </summary>
        public void add_OnConnectionGained(_ICVServerEvents_OnConnectionGainedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnConnectionGainedDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one connection-gained subscription. Once the last subscription of any event is
        /// gone, both shared fields are null again and only the weak reference remains.
        /// </summary>
        public void remove_OnConnectionGained(_ICVServerEvents_OnConnectionGainedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnConnectionGainedDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnConnectionGainedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (aEventSinkCount == 1)
                            {
                                // The field is set to null right after the release, so no later
                                // call reaches the released wrapper through it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a smart-search-progress handler with its own sink. Five such handlers mean five COM
        /// connections and five list entries.
        /// </summary>
        public void add_OnSmartSearchProgress(_ICVServerEvents_OnSmartSearchProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnSmartSearchProgressDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one smart-search-progress subscription. The entries after the removed one move
        /// down one place in the list.
        /// </summary>
        public void remove_OnSmartSearchProgress(_ICVServerEvents_OnSmartSearchProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSmartSearchProgressDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSmartSearchProgressDelegate.Equals(handler))
                        {
                            // RemoveAt shifts the later entries down. The break that follows means
                            // this call never revisits the shifted positions.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a smart-search-result handler. A failure in Init or Advise propagates to the
        /// caller, and the lock is released when the exception leaves the lock block.
        /// </summary>
        public void add_OnSmartSearchResult(_ICVServerEvents_OnSmartSearchResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // This field is what remove_OnSmartSearchResult compares against the handler it is
                // given.
                aEventSinkHelper.m_OnSmartSearchResultDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one smart-search-result subscription. The whole search, Unadvise and possible
        /// release run inside one lock, so no add can slip in between.
        /// </summary>
        public void remove_OnSmartSearchResult(_ICVServerEvents_OnSmartSearchResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSmartSearchResultDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSmartSearchResultDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // If one result handler and two progress handlers are listed, the
                            // count here is 3. The result handler's removal then leaves the
                            // connection point in place.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a system-stats handler. Init is skipped whenever any subscription is already live,
        /// because m_ConnectionPoint is then non-null.
        /// </summary>
        public void add_OnSystemStatsUpdate(_ICVServerEvents_OnSystemStatsUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Only the stats field of this new helper is assigned. Its cookie was set on the
                // line before from the value Advise returned.
                aEventSinkHelper.m_OnSystemStatsUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one system-stats subscription. If the list is null because nothing is
        /// subscribed, it returns at once.
        /// </summary>
        public void remove_OnSystemStatsUpdate(_ICVServerEvents_OnSystemStatsUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSystemStatsUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSystemStatsUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The removed helper is no longer listed, so Finalize will not try to
                            // unadvise its cookie a second time.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a volume-info handler. Repeated adds of one delegate each create a listed helper,
        /// so the list grows by one per call.
        /// </summary>
        public void add_OnVolumeInfoUpdate(_ICVServerEvents_OnVolumeInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                // The helper object itself is handed to Advise, and the server uses it as the sink
                // for the events of this connection.
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnVolumeInfoUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one volume-info subscription by delegate equality. A handler added three times
        /// needs three calls to remove it fully.
        /// </summary>
        public void remove_OnVolumeInfoUpdate(_ICVServerEvents_OnVolumeInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnVolumeInfoUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnVolumeInfoUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Only a count of exactly 1 releases the connection point here,
                            // meaning the helper just removed was the last one listed.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a license-info handler. The steps run in a fixed order: look up the connection
        /// point if needed, advise, store the cookie and the handler, append to the list.
        /// </summary>
        public void add_OnLicenseInfoUpdate(_ICVServerEvents_OnLicenseInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler is kept only in this helper, so unsubscribing it later depends on
                // finding this helper again.
                aEventSinkHelper.m_OnLicenseInfoUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one license-info subscription. Each entry's license field is checked for null
        /// first, then compared with Equals.
        /// </summary>
        public void remove_OnLicenseInfoUpdate(_ICVServerEvents_OnLicenseInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnLicenseInfoUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnLicenseInfoUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // When this count is 1 the list becomes empty after RemoveAt. Both
                            // fields are then set to null, and the null list makes later removes
                            // return early.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a connection-info handler. Each connection is tied to one helper, so removing this
        /// handler leaves every other subscription advised.
        /// </summary>
        public void add_OnConnectionInfoUpdate(_ICVServerEvents_OnConnectionInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                // If Advise throws after Init has just run, the connection point stays stored
                // while the list stays empty.
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnConnectionInfoUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one connection-info subscription. If two entries hold equal handlers, the
        /// earlier-listed one is chosen.
        /// </summary>
        public void remove_OnConnectionInfoUpdate(_ICVServerEvents_OnConnectionInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnConnectionInfoUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnConnectionInfoUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is called with the cookie from the entry just removed, not
                            // by searching the server for the handler.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an event-info handler. Handlers for different events never share a helper, because
        /// each add creates its own.
        /// </summary>
        public void add_OnEventInfoUpdate(_ICVServerEvents_OnEventInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler is assigned to the OnEventInfoUpdate field only.
                // remove_OnEventInfoUpdate compares that field and no other.
                aEventSinkHelper.m_OnEventInfoUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one event-info subscription. It does nothing when the handler is not found, with
        /// no exception and no change to the connection point.
        /// </summary>
        public void remove_OnEventInfoUpdate(_ICVServerEvents_OnEventInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnEventInfoUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnEventInfoUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Removing the last of, say, four subscriptions gives a count of 1
                            // here. Removing any of the first three gives 4, 3 and 2, and the
                            // connection point stays.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a camera-info handler. The new helper goes to the end of the list, after all
        /// helpers added earlier for any event.
        /// </summary>
        public void add_OnCameraInfoUpdate(_ICVServerEvents_OnCameraInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                // The cookie returned here is the only link between the server's connection and
                // this helper. It is stored in m_dwCookie before the helper is appended.
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                aEventSinkHelper.m_OnCameraInfoUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one camera-info subscription, found by scanning the shared list of helpers for
        /// all events.
        /// </summary>
        public void remove_OnCameraInfoUpdate(_ICVServerEvents_OnCameraInfoUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnCameraInfoUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnCameraInfoUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // If other events still have subscribers, the count is above 1. Only
                            // this helper is unadvised, and the shared connection point stays in
                            // use.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a snapshot-result handler. If this is the first subscription after the last
        /// removal, Init looks the connection point up anew on the server container.
        /// </summary>
        public void add_OnSnapshotResult(_ICVServerEvents_OnSnapshotResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Each snapshot subscription is its own helper, so the server delivers the event
                // once to each of them.
                aEventSinkHelper.m_OnSnapshotResultDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one snapshot-result subscription. Helpers added for other events are passed over
        /// unless their snapshot field holds an equal delegate.
        /// </summary>
        public void remove_OnSnapshotResult(_ICVServerEvents_OnSnapshotResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnSnapshotResultDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnSnapshotResultDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // A count of 1 means this snapshot helper was the only subscription of
                            // any kind. The connection point is then released.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an event-days handler. The lock is held across the COM calls Init and Advise, so
        /// other add and remove calls wait until they finish.
        /// </summary>
        public void add_OnEventDaysUpdate(_ICVServerEvents_OnEventDaysUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The assignment targets only the event-days field of this new helper.
                aEventSinkHelper.m_OnEventDaysUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one event-days subscription. Matching is by delegate equality, so a delegate
        /// built from the same method and target finds the entry.
        /// </summary>
        public void remove_OnEventDaysUpdate(_ICVServerEvents_OnEventDaysUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnEventDaysUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnEventDaysUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // The count is compared before the break. Once the loop stops, the
                            // saved count is never used again.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a video-days handler. A handler added here is also unadvised by Finalize when
        /// Dispose runs, if it is still listed.
        /// </summary>
        public void add_OnVideoDaysUpdate(_ICVServerEvents_OnVideoDaysUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Only the video-days field is assigned. The helper's cookie was stored just
                // before.
                aEventSinkHelper.m_OnVideoDaysUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one video-days subscription. The early return for a null list means a remove
        /// before any add does nothing.
        /// </summary>
        public void remove_OnVideoDaysUpdate(_ICVServerEvents_OnVideoDaysUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnVideoDaysUpdateDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnVideoDaysUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // After this branch nulls both fields, a later add_OnVideoDaysUpdate
                            // runs Init and advises on the connection point found at that time.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a log-events-result handler. Two calls with the same handler produce two list
        /// entries and two cookies.
        /// </summary>
        public void add_OnLogEventsResult(_ICVServerEvents_OnLogEventsResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler goes into the log-events-result field, which is the one
                // remove_OnLogEventsResult inspects.
                aEventSinkHelper.m_OnLogEventsResultDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one log-events-result subscription. With two equal entries listed, the first
        /// call removes one and a second call removes the other.
        /// </summary>
        public void remove_OnLogEventsResult(_ICVServerEvents_OnLogEventsResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnLogEventsResultDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnLogEventsResultDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // The release happens only when the list held one entry. Otherwise the
                            // connection point stays for the remaining subscriptions.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a delete-video-files-result handler. The subscription counts toward the shared list
        /// that decides when the connection point is released.
        /// </summary>
        public void add_OnDeleteVideoFilesResult(_ICVServerEvents_OnDeleteVideoFilesResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Only this event's field is assigned, so the helper is found only by
                // remove_OnDeleteVideoFilesResult.
                aEventSinkHelper.m_OnDeleteVideoFilesResultDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one delete-video-files-result subscription. The list is searched under the
        /// instance lock, like every other remove.
        /// </summary>
        public void remove_OnDeleteVideoFilesResult(_ICVServerEvents_OnDeleteVideoFilesResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnDeleteVideoFilesResultDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnDeleteVideoFilesResultDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // If this was the only listed helper, the connection point is released
                            // and both fields return to null.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds an admin-service-task-result handler. The steps are the same as for the other
        /// events, and the helper is stored in the shared list.
        /// </summary>
        public void add_OnAdminServiceTaskResult(_ICVServerEvents_OnAdminServiceTaskResultEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The cookie is already in the helper when the handler is attached. The helper is
                // appended after both are set.
                aEventSinkHelper.m_OnAdminServiceTaskResultDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one admin-service-task-result subscription. Entries whose field for this event
        /// is null are passed over.
        /// </summary>
        public void remove_OnAdminServiceTaskResult(_ICVServerEvents_OnAdminServiceTaskResultEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnAdminServiceTaskResultDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnAdminServiceTaskResultDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // For example, if this and one heartbeat handler are listed, the count
                            // is 2. Removing this one leaves the connection point for the
                            // heartbeat.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a service-startup handler. If the connection point was released by an earlier last
        /// removal, Init runs again here.
        /// </summary>
        public void add_OnServiceStartup(_ICVServerEvents_OnServiceStartupEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler goes into the service-startup field of this new helper only.
                aEventSinkHelper.m_OnServiceStartupDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one service-startup subscription. A handler that is not found leaves the list
        /// and the connection point untouched.
        /// </summary>
        public void remove_OnServiceStartup(_ICVServerEvents_OnServiceStartupEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnServiceStartupDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnServiceStartupDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // When only this helper remained, the connection point is released and
                            // both shared fields are set to null.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a service-heartbeat handler. It creates a separate COM connection even when other
        /// events already have handlers on the same connection point.
        /// </summary>
        public void add_OnServiceHeartbeat(_ICVServerEvents_OnServiceHeartbeatEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // Only the heartbeat field is assigned, and its cookie was stored just before.
                aEventSinkHelper.m_OnServiceHeartbeatDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one service-heartbeat subscription. Matching uses delegate equality on the
        /// heartbeat field.
        /// </summary>
        public void remove_OnServiceHeartbeat(_ICVServerEvents_OnServiceHeartbeatEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnServiceHeartbeatDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnServiceHeartbeatDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // A count of 1 means the heartbeat helper was the last subscription of
                            // any event, so the connection point is released.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a service-shutdown handler. Like the other add methods, it appends one helper with
        /// its own cookie.
        /// </summary>
        public void add_OnServiceShutdown(_ICVServerEvents_OnServiceShutdownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init(); 
                }
                
                _ICVServerEvents_SinkHelper aEventSinkHelper = new _ICVServerEvents_SinkHelper();
                int AdvConnectionCookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out AdvConnectionCookie); 
                aEventSinkHelper.m_dwCookie = AdvConnectionCookie;
                // The handler goes into the service-shutdown field, which remove_OnServiceShutdown
                // checks.
                aEventSinkHelper.m_OnServiceShutdownDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one service-shutdown subscription, at most one entry per call.
        /// </summary>
        public void remove_OnServiceShutdown(_ICVServerEvents_OnServiceShutdownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return; 
                    
                int aEventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < aEventSinkCount; index++)
                {
                    _ICVServerEvents_SinkHelper aEventSinkHelper = (_ICVServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (aEventSinkHelper.m_OnServiceShutdownDelegate != null)
                    {
                        if (aEventSinkHelper.m_OnServiceShutdownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // When the removed helper was the only one, the connection point is
                            // released and both fields go back to null.
                            if (aEventSinkCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null; 
                                m_aEventSinkHelpers = null; 
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes the server's runtime callable wrapper. The cast throws InvalidCastException if the
        /// object does not implement IConnectionPointContainer. No lookup happens here, because the
        /// connection point is found on the first add.
        /// </summary>
        public _ICVServerEvents_EventProvider(Object RCWConnectionPointContainer)
        {
            // A weak reference does not keep the server wrapper alive. With trackResurrection
            // false, Target becomes null once the wrapper is no longer reachable.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)RCWConnectionPointContainer, false);
        }
        /// <summary>
        /// Runs the same cleanup as Finalize, then tells the runtime that this object needs no
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            // Unadvises every listed sink and releases the connection point. Any exception it
            // meets is swallowed, so Dispose does not throw from that cleanup.
            Finalize();
            // This is called after the cleanup has run, so the object is not queued for
            // finalization.
            GC.SuppressFinalize(this); 
        }

        /// <summary>
        /// The cleanup that Dispose calls: unadvises every listed sink and releases the connection
        /// point. As in a finalizer, a failure here is swallowed.
        /// </summary>
        public void Finalize()
        {
            // lockTaken becomes true only once the monitor is held. The finally block uses it to
            // exit the monitor only when it was actually entered.
            bool lockTaken = false;
            try
            {
                // This is the same monitor that the add and remove methods take with lock(this),
                // so the cleanup cannot run in the middle of a subscription change.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // With no connection point, either nothing was ever added or the last removal has
                // already released it, so there is nothing to undo.
                if (this.m_ConnectionPoint != null)
                {
                    // The list is read from front to back and left as it is. No entries are
                    // removed and neither field is reset here.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ICVServerEvents_SinkHelper sinkHelper = (_ICVServerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Each helper's connection is closed with the cookie that Advise returned
                        // when that helper was added.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // This runs only after the loop finishes. An exception from any Unadvise jumps
                    // to the empty catch before reaching this release.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
} 
