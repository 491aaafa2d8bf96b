/*
 * Bridges COM connection-point events from a server object to .NET delegates, for two event
 * interfaces. Each provider holds the event source through a weak reference and looks up the
 * matching connection point only when the first handler is added. It then creates one sink helper
 * per added handler, advises it and keeps the returned cookie in a shared list. When the source
 * calls a sink method, the helper forwards the arguments to the one delegate stored on it.
 * Removing a handler unadvises the first helper holding an equal delegate and releases the
 * connection point once the list empties; every add, remove and cleanup runs under a monitor lock
 * on the provider.
 */
#pragma warning disable 1591

namespace CVServerControlLib {
    
    /// <summary>
    /// Callback object advised to the connection point for the second event interface. A provider
    /// creates one instance per added handler and fills only one of its two delegate slots, so the
    /// other event method on that instance does nothing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICVServerEvents2_SinkHelper : _ICVServerEvents2 {
        
        // The cookie returned when this sink was advised to the connection point.
        public int m_dwCookie;
        
        // Holds the delegate to fire when an OnLicenseInfoUpdate2 event is raised.
        public _ICVServerEvents2_OnLicenseInfoUpdate2EventHandler m_OnLicenseInfoUpdate2Delegate;
        
        // Holds the delegate to fire when an OnSystemStatsUpdate2 event is raised.
        public _ICVServerEvents2_OnSystemStatsUpdate2EventHandler m_OnSystemStatsUpdate2Delegate;
        
        // Calls the event methods on the delegates.
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void OnLicenseInfoUpdate2(string name, string type, int status, string description, object first, object second, object third, object fourth) {
            // A sink created for the stats event has no delegate here, so this event is ignored by
            // that instance instead of throwing.
            if ((this.m_OnLicenseInfoUpdate2Delegate != null)) {
                this.m_OnLicenseInfoUpdate2Delegate(name, type, status, description, first, second, third, fourth);
            }
        }
        
        /// <summary>
        /// Forwards the eight values and the timestamp unchanged and in the same order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void OnSystemStatsUpdate2(double first, double second, double third, double fourth, double fifth, double sixth, double seventh, double eighth, System.DateTime timestamp) {
            if ((this.m_OnSystemStatsUpdate2Delegate != null)) {
                this.m_OnSystemStatsUpdate2Delegate(first, second, third, fourth, fifth, sixth, seventh, eighth, timestamp);
            }
        }
        
        /// <summary>
        /// Internal, so sinks are created inside this assembly. The cookie stays zero until the
        /// provider copies in the value returned by Advise.
        /// </summary>
        internal _ICVServerEvents2_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLicenseInfoUpdate2Delegate = null;
            this.m_OnSystemStatsUpdate2Delegate = null;
        }
    }
    
    // Handles raising events for specific sink interfaces.
    internal sealed partial class _ICVServerEvents2_EventProvider : System.IDisposable {
        
        // The event source, held weakly; the connection point found on it; one sink helper per
        // handler.
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Null before the first add and again after the last handler is removed; the remove
        /// methods test this before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Resolves the connection point for this interface from the container; the add methods
        /// call it under the lock whenever no connection point is held. If the weakly held
        /// container has been collected, Target is null and the FindConnectionPoint call throws.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Identifier of the event interface whose connection point is requested from the
            // container.
            System.Guid iid = typeof(_ICVServerEvents2).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh, empty list goes with each newly found connection point, since the last
            // removal nulls both together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call makes a new sink, even for a delegate already added. Adding the same handler
        /// twice therefore advises two sinks, so it runs twice per event, and each remove detaches
        /// only one of them.
        /// </summary>
        public void add_OnLicenseInfoUpdate2(_ICVServerEvents2_OnLicenseInfoUpdate2EventHandler value) {
            bool lockTaken = false;
            try {
                // lockTaken becomes true only once the lock is held, so the finally block exits
                // the monitor only when it was entered.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICVServerEvents2_SinkHelper eventSink = new _ICVServerEvents2_SinkHelper();
                int cookie = 0;
                // Advise comes before the delegate is stored and the sink is listed. If Advise
                // throws, nothing is recorded. If the source fires during this window, the sink's
                // null check skips the call.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is the only handle the remove methods and the cleanup have for
                // calling Unadvise on this sink.
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnLicenseInfoUpdate2Delegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Linear search by delegate equality. If the handler was never added, or the list is null
        /// after the last removal, nothing happens.
        /// </summary>
        public void remove_OnLicenseInfoUpdate2(_ICVServerEvents2_OnLicenseInfoUpdate2EventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < count); index = (index + 1)) {
                        _ICVServerEvents2_SinkHelper sinkHelper = ((_ICVServerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks made for the stats event have this slot null and are skipped;
                        // Equals matches a delegate with the same target and method, not only the
                        // same instance.
                        if (((sinkHelper.m_OnLicenseInfoUpdate2Delegate != null) 
                                    && sinkHelper.m_OnLicenseInfoUpdate2Delegate.Equals(value))) {
                            // Removing while iterating is fine only because the loop breaks right
                            // after; count is not updated.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty.
                            // Example: one sink listed, count is 1, RemoveAt leaves 0, the
                            // connection point is released, and both fields go null so the next
                            // add calls Init again.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the license add, but stores the handler in the stats slot; sinks for both
        /// events share one list and one connection point.
        /// </summary>
        public void add_OnSystemStatsUpdate2(_ICVServerEvents2_OnSystemStatsUpdate2EventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICVServerEvents2_SinkHelper eventSink = new _ICVServerEvents2_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnSystemStatsUpdate2Delegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches only sinks holding a stats delegate; license sinks in the same list are passed
        /// over.
        /// </summary>
        public void remove_OnSystemStatsUpdate2(_ICVServerEvents2_OnSystemStatsUpdate2EventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < count); index = (index + 1)) {
                        _ICVServerEvents2_SinkHelper sinkHelper = ((_ICVServerEvents2_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnSystemStatsUpdate2Delegate != null) 
                                    && sinkHelper.m_OnSystemStatsUpdate2Delegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Because both events share the list, the release happens only when no
                            // sink for either event remains.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast runs immediately, so an object that is not a connection-point container fails
        /// here. The weak reference does not keep the source alive, and no lookup happens until the
        /// first add.
        /// </summary>
        public _ICVServerEvents2_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        // Dispose
        public void Dispose() {
            // Cleanup runs first; SuppressFinalize afterwards tells the runtime not to finalize
            // this object.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The cleanup that Dispose calls: unadvises every listed sink and releases the connection
        /// point. As in a finalizer, a failure here is swallowed.
        /// </summary>
        public void Finalize() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when no handler was ever added or all were removed, leaving nothing to
                // unadvise.
                if (this.m_ConnectionPoint != null) {
                    // The list is non-null whenever the connection point is, because Init sets
                    // both and the last removal clears both.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _ICVServerEvents2_SinkHelper sinkHelper = (_ICVServerEvents2_SinkHelper)this.m_aEventSinkHelpers[index];
                        // If an Unadvise throws, control jumps to the empty catch, so later sinks
                        // stay advised and the connection point is not released.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The fields are not cleared here, so the list and connection point reference
                    // remain set after cleanup.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }

    /// <summary>
    /// Callback object for the third event interface, like the one above: each instance forwards
    /// to the one handler stored on it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICVServerEvents3_SinkHelper : _ICVServerEvents3 {
        
        // The cookie returned when this sink was advised to the connection point.
        public int m_dwCookie;
        
        /// <summary>
        /// Set only by add_OnEntityConfigChange; null on sinks created for the storage pool event.
        /// </summary>
        public _ICVServerEvents3_OnEntityConfigChangeEventHandler m_OnEntityConfigChangeDelegate;
        
        /// <summary>
        /// Set only by add_OnStoragePoolInfoUpdate; null on sinks created for the entity
        /// configuration event.
        /// </summary>
        public _ICVServerEvents3_OnStoragePoolInfoUpdateEventHandler m_OnStoragePoolInfoUpdateDelegate;
        
        /// <summary>
        /// The event carries no arguments, so the handler only learns that a change was signalled.
        /// </summary>
        public void OnEntityConfigChange() {
            if ((this.m_OnEntityConfigChangeDelegate != null)) {
                this.m_OnEntityConfigChangeDelegate();
            }
        }
        
        public void OnStoragePoolInfoUpdate() {
            if ((this.m_OnStoragePoolInfoUpdateDelegate != null)) {
                this.m_OnStoragePoolInfoUpdateDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so sinks are created inside this assembly; the cookie remains zero until the
        /// provider stores the value from Advise.
        /// </summary>
        internal _ICVServerEvents3_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnEntityConfigChangeDelegate = null;
            this.m_OnStoragePoolInfoUpdateDelegate = null;
        }
    }

    // Handles raising events for specific sink interfaces.
    internal sealed partial class _ICVServerEvents3_EventProvider : System.IDisposable {
        
        // The event source, held weakly; the connection point found on it; one sink helper per
        // handler.
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Null until the first add and after the last removal, which is the state remove checks
        /// before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Called lazily under the lock by both add methods when no connection point is held. It
        /// throws if the container behind the weak reference has already been collected.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Identifier of this provider's event interface; everything else mirrors the provider
            // above.
            System.Guid iid = typeof(_ICVServerEvents3).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, so adding one handler twice leads to two invocations per
        /// event until it is removed twice.
        /// </summary>
        public void add_OnEntityConfigChange(_ICVServerEvents3_OnEntityConfigChangeEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICVServerEvents3_SinkHelper eventSink = new _ICVServerEvents3_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is neither listed nor given the delegate. An event
                // arriving before the delegate is stored reaches an empty slot and is ignored.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnEntityConfigChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first sink whose entity configuration delegate equals the argument. A handler
        /// that is not found, or a null list, leaves everything unchanged.
        /// </summary>
        public void remove_OnEntityConfigChange(_ICVServerEvents3_OnEntityConfigChangeEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < count); index = (index + 1)) {
                        _ICVServerEvents3_SinkHelper sinkHelper = ((_ICVServerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnEntityConfigChangeDelegate != null) 
                                    && sinkHelper.m_OnEntityConfigChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list just became
                            // empty and the connection point can be released; the next add looks
                            // it up afresh.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Shares the list and connection point with the entity configuration handlers, so one
        /// lookup serves both events.
        /// </summary>
        public void add_OnStoragePoolInfoUpdate(_ICVServerEvents3_OnStoragePoolInfoUpdateEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICVServerEvents3_SinkHelper eventSink = new _ICVServerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnStoragePoolInfoUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Sinks holding only the entity configuration delegate have a null slot here and never
        /// match.
        /// </summary>
        public void remove_OnStoragePoolInfoUpdate(_ICVServerEvents3_OnStoragePoolInfoUpdateEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < count); index = (index + 1)) {
                        _ICVServerEvents3_SinkHelper sinkHelper = ((_ICVServerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnStoragePoolInfoUpdateDelegate != null) 
                                    && sinkHelper.m_OnStoragePoolInfoUpdateDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releases only when the removed sink was the last of either kind, for
                            // example two sinks listed gives count 2 and keeps the connection
                            // point.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Casts eagerly, so a wrong container type fails at construction; the weak reference
        /// leaves the source collectable, and lookup waits for the first add.
        /// </summary>
        public _ICVServerEvents3_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        // Dispose
        public void Dispose() {
            // Performs the cleanup and then suppresses finalization of this object.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The cleanup that Dispose calls: unadvises every listed sink and releases the connection
        /// point. As in a finalizer, a failure here is swallowed.
        /// </summary>
        public void Finalize() {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing to undo if no handler was added or all have been removed.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _ICVServerEvents3_SinkHelper sinkHelper = (_ICVServerEvents3_SinkHelper)this.m_aEventSinkHelpers[index];
                        // An exception here is swallowed below, leaving the remaining sinks
                        // advised and the connection point unreleased.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The fields keep their values after release, so the provider still holds the
                    // list and the connection point reference.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
#pragma warning restore 1591
