#pragma warning disable CS1591

namespace READAPTERLib {
    
    
    /// <summary>
    /// Receives calls from the COM source for one Advise registration. FHidden hides the type in
    /// type-library browsers, and ClassInterfaceType.None means no class interface is exposed, so
    /// COM sees only the implemented event interface. Each provider add sets exactly one of the two
    /// delegate fields, so a helper made for OnError also receives OnPacketReceived calls but drops
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISynchronousRetrievalStreamsEvents_SinkHelper : _ISynchronousRetrievalStreamsEvents {
        
        /// <summary>
        /// Set by the provider's add_OnError after Advise has returned; null on helpers that were
        /// created for the other event.
        /// </summary>
        public _ISynchronousRetrievalStreamsEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        public _ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler m_OnPacketReceivedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise. The provider passes it back to Unadvise when
        /// the handler is removed, so it must not change after registration.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check is needed because the helper is already advised before its delegate is
        /// assigned, and because helpers made for the other event leave this field null; a call
        /// arriving in either case is silently skipped.
        /// </summary>
        public void OnError(string message) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(message);
            }
        }
        
        /// <summary>
        /// Forwards the packet object unchanged to the subscribed handler. Any exception the
        /// handler throws propagates back into the COM call from the source.
        /// </summary>
        public void OnPacketReceived(ZenvaTro.GenericPacket packet) {
            if ((this.m_OnPacketReceivedDelegate != null)) {
                this.m_OnPacketReceivedDelegate(packet);
            }
        }
        
        /// <summary>
        /// Internal, so only the providers in this assembly create helpers; fields start at zero
        /// and null until the provider fills them in after Advise.
        /// </summary>
        internal _ISynchronousRetrievalStreamsEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnPacketReceivedDelegate = null;
        }
    }
    
    internal sealed partial class _ISynchronousRetrievalStreamsEvents_EventProvider : READAPTERLib._ISynchronousRetrievalStreamsEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object supplied to the constructor. It is kept for the provider's lifetime so
        /// Init can run again after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per successful add, shared by both events of this interface. It is null until
        /// the first add and is set back to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is open; the add accessors use that as the signal to call Init
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this provider's outgoing interface and starts a new,
        /// empty helper list. Called only from the add accessors while the provider's lock is held.
        /// If FindConnectionPoint throws, m_ConnectionPoint stays null, so the next add tries
        /// again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The sixteen bytes form the interface ID that FindConnectionPoint matches against the
            // source's connection points.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        40,
                        253,
                        72,
                        252,
                        209,
                        17,
                        116,
                        76,
                        179,
                        34,
                        244,
                        206,
                        249,
                        111,
                        133,
                        4});
            // FindConnectionPoint takes the GUID by ref and returns the connection point through
            // the out parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // Starts a fresh list, which matches the just-opened connection point; older helpers
            // were all removed before the connection was released.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler. Adding the same delegate twice creates two helpers and two Advise
        /// registrations, so the handler then runs twice per event until it is removed twice.
        /// </summary>
        public void add_OnError(READAPTERLib._ISynchronousRetrievalStreamsEvents_OnErrorEventHandler value) {
            // Every add and remove locks on the provider instance, so Init, the list and the
            // connection point are never changed by two threads at once.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the first add, or the first add after the last remove, opens
                // the connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper per handler, because each Advise registration needs its own sink
                // object and cookie.
                READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper tempSinkHelper = new _ISynchronousRetrievalStreamsEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the finally block still releases the lock and the helper is
                // never added to the list.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Assigned only after Advise returns, which is why the helper null-checks the
                // delegate before invoking it.
                tempSinkHelper.m_OnErrorDelegate = value;
                // Kept in the list so remove can find the helper's cookie later.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one registration whose delegate equals the given one. A handler that was
        /// never added, or a call made before any add, leaves everything unchanged.
        /// </summary>
        public void remove_OnError(READAPTERLib._ISynchronousRetrievalStreamsEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no connection is open, so there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        // Helpers made for OnPacketReceived have a null OnError field and are
                        // skipped here. Delegate.Equals matches the same target and method, so an
                        // equal delegate built separately still matches.
                        if ((tempSinkHelper.m_OnErrorDelegate != null) && tempSinkHelper.m_OnErrorDelegate.Equals(value)) {
                            // The entry is removed before Unadvise; if Unadvise throws, the helper
                            // is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount is the size before removal. With two helpers, removing one
                            // sees tempCount 2 and keeps the connection; removing the second sees
                            // 1, releases the COM connection point and clears both fields, so the
                            // next add calls Init again.
                            if ((tempCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so only one registration is removed per
                            // call. This also keeps the loop from reading past the list, which
                            // shrank while tempCount did not.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same registration steps as add_OnError, but the new helper carries the packet delegate.
        /// Both events share one connection point and one helper list.
        /// </summary>
        public void add_OnPacketReceived(READAPTERLib._ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper tempSinkHelper = new _ISynchronousRetrievalStreamsEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnPacketReceivedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches the shared list for a helper whose packet delegate equals the given one.
        /// Helpers registered for OnError are skipped because their packet field is null.
        /// </summary>
        public void remove_OnPacketReceived(READAPTERLib._ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ISynchronousRetrievalStreamsEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnPacketReceivedDelegate != null) && tempSinkHelper.m_OnPacketReceivedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The last removal, of either event, releases the shared connection
                            // point, because both events use the same list.
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the source to IConnectionPointContainer right away, so an object without that
        /// interface throws InvalidCastException here rather than at the first add. Nothing is
        /// connected until a handler is added.
        /// </summary>
        public _ISynchronousRetrievalStreamsEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Invokes Finalize through reflection on this instance, then calls SuppressFinalize so the
        /// runtime does not queue the object for finalization later. Nothing here unadvises the
        /// helpers in the list.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for an event interface that has no methods on this helper, so it carries only the
    /// Advise cookie and forwards nothing.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPacketEvents_SinkHelper : ZenvaTro._IPacketEvents {
        
        /// <summary>
        /// Would hold the cookie from Advise; starts at zero.
        /// </summary>
        public int m_dwCookie;
        
        internal _IPacketEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _IPacketEvents_EventProvider : READAPTERLib._IPacketEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object kept so Init can look up the connection point on request.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helper list created by Init; nothing in this class adds to it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs; this class has no accessor that calls Unadvise or releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the other providers, keyed by this interface's ID; it leaves a new empty
        /// list behind.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID bytes in the order the Guid(byte[]) constructor expects.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        161,
                        24,
                        16,
                        111,
                        63,
                        253,
                        226,
                        71,
                        170,
                        187,
                        73,
                        104,
                        216,
                        214,
                        136,
                        143});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // Replaces any earlier list each time Init runs.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casting in the constructor makes an object of the wrong type fail at once with
        /// InvalidCastException.
        /// </summary>
        public _IPacketEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Calls Finalize reflectively and then suppresses finalization, the same sequence every
        /// provider in this file uses.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for a configuration event interface with one method. A helper is created for each added
    /// OnError handler and forwards the message string to it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IRapidEyeConfigurationEvents_SinkHelper : READAPTERLib._IRapidEyeConfigurationEvents {
        
        /// <summary>
        /// Assigned by the provider after Advise succeeds; a call arriving before that finds null
        /// and is dropped.
        /// </summary>
        public _IRapidEyeConfigurationEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Cookie from Advise, passed unchanged to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the message only when a delegate is set; an empty or null message is passed
        /// through as is.
        /// </summary>
        public void OnError(string message) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(message);
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create helpers, and the provider fills in the cookie and
        /// delegate after construction.
        /// </summary>
        internal _IRapidEyeConfigurationEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }
    
    internal sealed partial class _IRapidEyeConfigurationEvents_EventProvider : READAPTERLib._IRapidEyeConfigurationEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object, cast once in the constructor and reused by each Init call.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per active OnError subscription; null when no subscription is active.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means disconnected; the next add calls Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Resolves the connection point for this interface's ID and resets the helper list. Runs
        /// only under the provider lock from add_OnError.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID passed to FindConnectionPoint; these bytes must match the source's
            // outgoing interface or the lookup fails.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        51,
                        78,
                        150,
                        175,
                        211,
                        71,
                        175,
                        72,
                        161,
                        191,
                        171,
                        38,
                        210,
                        201,
                        97,
                        121});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds one registration per call, so adding one delegate twice makes it run twice per
        /// error until it is removed twice.
        /// </summary>
        public void add_OnError(READAPTERLib._IRapidEyeConfigurationEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._IRapidEyeConfigurationEvents_SinkHelper tempSinkHelper = new _IRapidEyeConfigurationEvents_SinkHelper();
                int tempCookie = 0;
                // Advise happens before the delegate is stored, which is why the helper
                // null-checks the delegate before calling it.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose delegate equals value; if none matches, nothing changes.
        /// </summary>
        public void remove_OnError(READAPTERLib._IRapidEyeConfigurationEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._IRapidEyeConfigurationEvents_SinkHelper tempSinkHelper = ((READAPTERLib._IRapidEyeConfigurationEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnErrorDelegate != null) && tempSinkHelper.m_OnErrorDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount 1 means this was the only registration: the connection
                            // point is released and both fields are cleared, so a later add
                            // reconnects.
                            if ((tempCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop bound was read before RemoveAt, so breaking right after the
                            // removal keeps the index inside the shortened list.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Takes any object, but it must implement IConnectionPointContainer or the cast throws
        /// here.
        /// </summary>
        public _IRapidEyeConfigurationEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Reflective Finalize call followed by SuppressFinalize; helpers still in the list are not
        /// unadvised by this method.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the four live-stream events. Each provider add sets only one of the four delegates,
    /// so every helper receives all four kinds of call but forwards just the kind it was created
    /// for.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ILiveStreamEvents_SinkHelper : ZenvaTro._ILiveStreamEvents {
        
        /// <summary>
        /// Set only by add_OnPacketReceived; null on helpers created for the other three events.
        /// </summary>
        public _ILiveStreamEvents_OnPacketReceivedEventHandler m_OnPacketReceivedDelegate;
        
        /// <summary>
        /// Set only by add_OnError.
        /// </summary>
        public _ILiveStreamEvents_OnErrorEventHandler m_OnErrorDelegate;
        
        /// <summary>
        /// Set only by add_OnLogMessage.
        /// </summary>
        public _ILiveStreamEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        
        /// <summary>
        /// Set only by add_OnStreamHeaderReceived.
        /// </summary>
        public _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler m_OnStreamHeaderReceivedDelegate;
        
        /// <summary>
        /// Cookie from Advise, identifying this helper's registration for Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Skipped when the delegate is null, either because the helper serves another event or
        /// because Advise has returned but the delegate is not set yet.
        /// </summary>
        public void OnPacketReceived(ZenvaTro.GenericPacket packet) {
            if ((this.m_OnPacketReceivedDelegate != null)) {
                this.m_OnPacketReceivedDelegate(packet);
            }
        }
        
        public void OnError(string message) {
            if ((this.m_OnErrorDelegate != null)) {
                this.m_OnErrorDelegate(message);
            }
        }
        
        /// <summary>
        /// Passes the message, section, tag and level through in the same order the handler
        /// delegate declares them.
        /// </summary>
        public void OnLogMessage(string logMessage, string logSection, string logTag, ZenvaTro.LOG_LEVEL logLevel) {
            if ((this.m_OnLogMessageDelegate != null)) {
                this.m_OnLogMessageDelegate(logMessage, logSection, logTag, logLevel);
            }
        }
        
        /// <summary>
        /// Forwards the header string unchanged to the subscribed handler.
        /// </summary>
        public void OnStreamHeaderReceived(string streamHeader) {
            if ((this.m_OnStreamHeaderReceivedDelegate != null)) {
                this.m_OnStreamHeaderReceivedDelegate(streamHeader);
            }
        }
        
        /// <summary>
        /// Creates a helper with zero cookie and all four delegates null; the provider sets exactly
        /// one afterwards.
        /// </summary>
        internal _ILiveStreamEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPacketReceivedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnLogMessageDelegate = null;
            this.m_OnStreamHeaderReceivedDelegate = null;
        }
    }
    
    internal sealed partial class _ILiveStreamEvents_EventProvider : READAPTERLib._ILiveStreamEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object, cast in the constructor and reused whenever Init reconnects.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// A single list shared by all four events, so its count covers subscriptions of every kind
        /// together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point serves all four events; null means no subscription of any kind is
        /// active.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Opens the connection point for the live-stream interface and starts an empty list.
        /// Called from whichever of the four add accessors runs first.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID for FindConnectionPoint; it selects which outgoing interface of the
            // source to connect to.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        3,
                        57,
                        37,
                        174,
                        235,
                        135,
                        119,
                        77,
                        133,
                        206,
                        194,
                        58,
                        60,
                        209,
                        69,
                        92});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers a packet handler with its own helper and cookie, connecting first if needed.
        /// The lock serializes it with every other accessor on this provider.
        /// </summary>
        public void add_OnPacketReceived(READAPTERLib._ILiveStreamEvents_OnPacketReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = new _ILiveStreamEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnPacketReceivedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose packet delegate equals value, unregisters it and drops it
        /// from the list.
        /// </summary>
        public void remove_OnPacketReceived(READAPTERLib._ILiveStreamEvents_OnPacketReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ILiveStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        // Helpers made for the error, log or header events have a null packet
                        // delegate and are skipped, so only packet registrations can match.
                        if ((tempSinkHelper.m_OnPacketReceivedDelegate != null) && tempSinkHelper.m_OnPacketReceivedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Because the list is shared, this is the last subscription of any
                            // event. For example, with one packet handler and one log handler,
                            // removing the packet handler sees tempCount 2 and keeps the
                            // connection.
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the packet add, with the helper's error delegate set instead.
        /// </summary>
        public void add_OnError(READAPTERLib._ILiveStreamEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = new _ILiveStreamEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one error registration; a delegate that was added twice needs two calls to be
        /// fully removed.
        /// </summary>
        public void remove_OnError(READAPTERLib._ILiveStreamEvents_OnErrorEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ILiveStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnErrorDelegate != null) && tempSinkHelper.m_OnErrorDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a log handler with its own helper; log calls reach only helpers whose log delegate
        /// is set.
        /// </summary>
        public void add_OnLogMessage(READAPTERLib._ILiveStreamEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = new _ILiveStreamEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnLogMessageDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the log delegate only, then unadvises by the stored cookie.
        /// </summary>
        public void remove_OnLogMessage(READAPTERLib._ILiveStreamEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ILiveStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnLogMessageDelegate != null) && tempSinkHelper.m_OnLogMessageDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a stream-header handler under the same lock and lazy Init as the other adds.
        /// </summary>
        public void add_OnStreamHeaderReceived(READAPTERLib._ILiveStreamEvents_OnStreamHeaderReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = new _ILiveStreamEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnStreamHeaderReceivedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first header registration equal to value; a handler never added leaves the
        /// state unchanged.
        /// </summary>
        public void remove_OnStreamHeaderReceived(READAPTERLib._ILiveStreamEvents_OnStreamHeaderReceivedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._ILiveStreamEvents_SinkHelper tempSinkHelper = ((READAPTERLib._ILiveStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnStreamHeaderReceivedDelegate != null) && tempSinkHelper.m_OnStreamHeaderReceivedDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Release happens only when the shared list held a single helper
                            // before this removal, whichever event it served.
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer fails at construction if the source does not
        /// implement it.
        /// </summary>
        public _ILiveStreamEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Runs Finalize through reflection, then SuppressFinalize so it is not run a second time
        /// by the runtime.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for an annotation-drawing interface whose only event is a log message; each helper
    /// forwards to one log delegate.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDrawAnnotationsEvents_SinkHelper : ZenvaTro._IDrawAnnotationsEvents {
        
        public _IDrawAnnotationsEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards all four log arguments in order; skipped while the delegate is null.
        /// </summary>
        public void OnLogMessage(string logMessage, string logSection, string logTag, ZenvaTro.LOG_LEVEL logLevel) {
            if ((this.m_OnLogMessageDelegate != null)) {
                this.m_OnLogMessageDelegate(logMessage, logSection, logTag, logLevel);
            }
        }
        
        /// <summary>
        /// Cookie zero and no delegate until the provider has advised the helper and assigned the
        /// handler.
        /// </summary>
        internal _IDrawAnnotationsEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLogMessageDelegate = null;
        }
    }
    
    internal sealed partial class _IDrawAnnotationsEvents_EventProvider : READAPTERLib._IDrawAnnotationsEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object from the constructor; reused each time Init reconnects.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per active log subscription, null when there is none.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null when disconnected; the next add_OnLogMessage calls Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this interface's ID and creates an empty helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID bytes for FindConnectionPoint.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        99,
                        47,
                        66,
                        151,
                        100,
                        161,
                        165,
                        71,
                        135,
                        70,
                        238,
                        143,
                        58,
                        50,
                        43,
                        117});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Connects if needed, advises a new helper, then stores the cookie and the delegate in
        /// that order.
        /// </summary>
        public void add_OnLogMessage(READAPTERLib._IDrawAnnotationsEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._IDrawAnnotationsEvents_SinkHelper tempSinkHelper = new _IDrawAnnotationsEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnLogMessageDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one registration whose log delegate equals value; nothing happens if none
        /// matches or nothing was ever added.
        /// </summary>
        public void remove_OnLogMessage(READAPTERLib._IDrawAnnotationsEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._IDrawAnnotationsEvents_SinkHelper tempSinkHelper = ((READAPTERLib._IDrawAnnotationsEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnLogMessageDelegate != null) && tempSinkHelper.m_OnLogMessageDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The list had one helper before this removal, so the connection point
                            // is released and both fields are cleared for a fresh Init on the next
                            // add.
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts immediately, so an incompatible source fails here rather than on the first add.
        /// </summary>
        public _IDrawAnnotationsEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Reflective Finalize call, then SuppressFinalize.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for a decompression interface whose only event is a log message; one helper per added
    /// handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IDecompressEvents_SinkHelper : ZenvaTro._IDecompressEvents {
        
        public _IDecompressEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Invokes the handler only when one is set, so calls arriving before the delegate is
        /// assigned are dropped.
        /// </summary>
        public void OnLogMessage(string logMessage, string logSection, string logTag, ZenvaTro.LOG_LEVEL logLevel) {
            if ((this.m_OnLogMessageDelegate != null)) {
                this.m_OnLogMessageDelegate(logMessage, logSection, logTag, logLevel);
            }
        }
        
        /// <summary>
        /// Created by the provider only, which fills in the cookie and delegate after Advise.
        /// </summary>
        internal _IDecompressEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnLogMessageDelegate = null;
        }
    }
    
    internal sealed partial class _IDecompressEvents_EventProvider : READAPTERLib._IDecompressEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object cast once in the constructor and reused by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per active log subscription; null when the connection is closed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and again after the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Resolves the connection point by interface ID and starts a new list; runs under the
        /// provider lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The sixteen-byte interface ID that FindConnectionPoint matches.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        192,
                        4,
                        127,
                        46,
                        114,
                        223,
                        2,
                        69,
                        162,
                        84,
                        123,
                        248,
                        145,
                        41,
                        18,
                        66});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adds one registration per call under the provider lock; duplicates register separately.
        /// </summary>
        public void add_OnLogMessage(READAPTERLib._IDecompressEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                READAPTERLib._IDecompressEvents_SinkHelper tempSinkHelper = new _IDecompressEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnLogMessageDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first matching registration per call.
        /// </summary>
        public void remove_OnLogMessage(READAPTERLib._IDecompressEvents_OnLogMessageEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
                        READAPTERLib._IDecompressEvents_SinkHelper tempSinkHelper = ((READAPTERLib._IDecompressEvents_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                        if ((tempSinkHelper.m_OnLogMessageDelegate != null) && tempSinkHelper.m_OnLogMessageDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A tempCount of 1 means the list becomes empty, so the connection
                            // point is released and both fields return to null.
                            if ((tempCount == 1)) {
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
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The source must implement IConnectionPointContainer or this cast throws
        /// InvalidCastException.
        /// </summary>
        public _IDecompressEvents_EventProvider(object objectWithEvents) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Calls Finalize reflectively on this instance and then suppresses finalization.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
