namespace READAPTERLib
{

    internal sealed partial class _IRetrievalStreamEvents_EventProvider : _IRetrievalStreamEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object, supplied at construction. It is not asked for a connection point
        /// until the first handler is added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler. It is null whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing is subscribed and Init has to run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the outgoing event interface. The Guid(byte[]) constructor reads the
            // first three fields little-endian, so these bytes are not in the order of the usual
            // text form.
            System.Guid tempGuid = new System.Guid(new byte[] {
            201,
            225,
            71,
            162,
            75,
            3,
            109,
            68,
            166,
            27,
            194,
            230,
            193,
            188,
            13,
            199});
            // Asks the source object for the connection point of this event interface. A failing
            // HRESULT surfaces as an exception and leaves m_ConnectionPoint null, so the next add
            // tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // Init also replaces the sink list, so it must only run while no sinks are held. The
            // null check on m_ConnectionPoint in each add guarantees this.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnPacketReceived event is fired.
        /// </summary>
        public void add_OnPacketReceived(_IRetrievalStreamEvents_OnPacketReceivedEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // Add and remove lock on the provider instance, so the lazy Init, the Advise and the
            // list update happen as one step. A second thread cannot see a half-built connection
            // point or a missing list.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // The delegate and cookie are stored only after Advise returns. If Advise throws,
                // the finally still releases the lock and nothing is added to the list.
                tempSinkHelper.m_OnPacketReceivedDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnPacketReceived event.
        /// </summary>
        public void remove_OnPacketReceived(_IRetrievalStreamEvents_OnPacketReceivedEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before RemoveAt, so a value of 1 below means the list has
                    // just become empty. With 3 sinks, removing one leaves 2 and the connection
                    // point stays open.
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // Delegate equality means the same method on the same target, so a new
                            // delegate wrapping the same method still matches. Only the first
                            // matching sink is removed per call, so a handler added twice must be
                            // removed twice.
                            if (((TempSinkHelper.m_OnPacketReceivedDelegate != null)
                                        && TempSinkHelper.m_OnPacketReceivedDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    // The last sink is gone, so the connection point is released
                                    // and both fields are nulled. A null connection point marks
                                    // the provider as unsubscribed, and the next add runs Init
                                    // again to get a fresh connection point and list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnError event is fired.
        /// </summary>
        public void add_OnError(_IRetrievalStreamEvents_OnErrorEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnPacketReceived.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only this delegate is set on the new sink. The sink's other callbacks stay null
                // and ignore their events.
                tempSinkHelper.m_OnErrorDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnError event.
        /// </summary>
        public void remove_OnError(_IRetrievalStreamEvents_OnErrorEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnPacketReceived: the first match only, and
                            // the connection point is released when the last sink goes.
                            if (((TempSinkHelper.m_OnErrorDelegate != null)
                                        && TempSinkHelper.m_OnErrorDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnLogMessage event is fired.
        /// </summary>
        public void add_OnLogMessage(_IRetrievalStreamEvents_OnLogMessageEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnPacketReceived.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only the log delegate is set, so this sink ignores every other event it is
                // advised for.
                tempSinkHelper.m_OnLogMessageDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnLogMessage event.
        /// </summary>
        public void remove_OnLogMessage(_IRetrievalStreamEvents_OnLogMessageEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnPacketReceived: the first match only, and
                            // the connection point is released when the last sink goes.
                            if (((TempSinkHelper.m_OnLogMessageDelegate != null)
                                        && TempSinkHelper.m_OnLogMessageDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnStreamHeaderReceived event is fired.
        /// </summary>
        public void add_OnStreamHeaderReceived(_IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnPacketReceived.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only the header delegate is set on this sink.
                tempSinkHelper.m_OnStreamHeaderReceivedDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnStreamHeaderReceived event.
        /// </summary>
        public void remove_OnStreamHeaderReceived(_IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnPacketReceived: the first match only, and
                            // the connection point is released when the last sink goes.
                            if (((TempSinkHelper.m_OnStreamHeaderReceivedDelegate != null)
                                        && TempSinkHelper.m_OnStreamHeaderReceivedDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnGOVPacketReceived event is fired.
        /// </summary>
        public void add_OnGOVPacketReceived(_IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnPacketReceived.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only this delegate is set on the new sink.
                tempSinkHelper.m_OnGOVPacketReceivedDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnGOVPacketReceived event.
        /// </summary>
        public void remove_OnGOVPacketReceived(_IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnPacketReceived: the first match only, and
                            // the connection point is released when the last sink goes.
                            if (((TempSinkHelper.m_OnGOVPacketReceivedDelegate != null)
                                        && TempSinkHelper.m_OnGOVPacketReceivedDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnError2 event is fired.
        /// </summary>
        public void add_OnError2(_IRetrievalStreamEvents_OnError2EventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnPacketReceived.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRetrievalStreamEvents_SinkHelper tempSinkHelper = new _IRetrievalStreamEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only this delegate is set. OnError and OnError2 are separate events with
                // separate sinks.
                tempSinkHelper.m_OnError2Delegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnError2 event.
        /// </summary>
        public void remove_OnError2(_IRetrievalStreamEvents_OnError2EventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRetrievalStreamEvents_SinkHelper TempSinkHelper = ((_IRetrievalStreamEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnPacketReceived: the first match only, and
                            // the connection point is released when the last sink goes.
                            if (((TempSinkHelper.m_OnError2Delegate != null)
                                        && TempSinkHelper.m_OnError2Delegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. No connection is made here; that waits for the first add.
        /// </summary>
        public _IRetrievalStreamEvents_EventProvider(object TheContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheContainer));
        }

        /// <summary>
        /// Runs Finalize now and then stops the garbage collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface. FHidden keeps
    /// the type out of type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IRapidEyeAlarmHandlerEvents_SinkHelper : _IRapidEyeAlarmHandlerEvents
    {

        /// <summary>
        /// Set by the provider for an alarm-status subscription. It stays null on sinks made for
        /// OnError.
        /// </summary>
        public _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler m_OnAlarmStatusDelegate;

        public _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// The Advise cookie, needed to Unadvise this sink. It is 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the source through the event interface. The handler runs synchronously on the
        /// calling thread, and an exception from it leaves this method back into that call.
        /// </summary>
        public void OnAlarmStatus(string Status)
        {
            // A sink made for another event has no delegate here, so the event is dropped for this
            // sink.
            if ((this.m_OnAlarmStatusDelegate != null))
            {
                this.m_OnAlarmStatusDelegate(Status);
            }
        }

        public void OnError(string err)
        {
            // A sink made for alarm status has no error delegate, so the error is dropped here.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(err);
            }
        }

        /// <summary>
        /// Internal, so only the providers in this assembly create sinks. They start with no
        /// delegates and cookie 0.
        /// </summary>
        internal _IRapidEyeAlarmHandlerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAlarmStatusDelegate = null;
            this.m_OnErrorDelegate = null;
        }
    }

    internal sealed partial class _IRapidEyeAlarmHandlerEvents_EventProvider : _IRapidEyeAlarmHandlerEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the alarm-handler event interface, in Guid(byte[]) byte order.
            System.Guid tempGuid = new System.Guid(new byte[] {
            213,
            92,
            172,
            168,
            220,
            187,
            142,
            71,
            141,
            161,
            97,
            188,
            204,
            135,
            70,
            212});
            // A failure throws and leaves m_ConnectionPoint null, so a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A fresh list each time Init runs, which happens only while nothing is subscribed.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnAlarmStatus event is fired.
        /// </summary>
        public void add_OnAlarmStatus(_IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // Add and remove share this lock, so Init, Advise and the list update happen together.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRapidEyeAlarmHandlerEvents_SinkHelper tempSinkHelper = new _IRapidEyeAlarmHandlerEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Set only after Advise succeeds, so a failed Advise leaves no entry behind.
                tempSinkHelper.m_OnAlarmStatusDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnAlarmStatus event.
        /// </summary>
        public void remove_OnAlarmStatus(_IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before RemoveAt, so 1 below means the list is now empty.
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRapidEyeAlarmHandlerEvents_SinkHelper TempSinkHelper = ((_IRapidEyeAlarmHandlerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The first sink whose alarm delegate equals ev is removed, one per
                            // call.
                            if (((TempSinkHelper.m_OnAlarmStatusDelegate != null)
                                        && TempSinkHelper.m_OnAlarmStatusDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    // The last sink is gone. Nulling both fields makes the next
                                    // add call Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnError event is fired.
        /// </summary>
        public void add_OnError(_IRapidEyeAlarmHandlerEvents_OnErrorEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnAlarmStatus.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRapidEyeAlarmHandlerEvents_SinkHelper tempSinkHelper = new _IRapidEyeAlarmHandlerEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only the error delegate is set on this sink.
                tempSinkHelper.m_OnErrorDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnError event.
        /// </summary>
        public void remove_OnError(_IRapidEyeAlarmHandlerEvents_OnErrorEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRapidEyeAlarmHandlerEvents_SinkHelper TempSinkHelper = ((_IRapidEyeAlarmHandlerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnAlarmStatus.
                            if (((TempSinkHelper.m_OnErrorDelegate != null)
                                        && TempSinkHelper.m_OnErrorDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        public _IRapidEyeAlarmHandlerEvents_EventProvider(object TheContainer)
        {
            // The cast throws if the object is not a connection point container. Connecting waits
            // for the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheContainer));
        }

        /// <summary>
        /// Runs Finalize now and then suppresses the finalizer so it does not run again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Only the event interface is exposed to COM, and the type is hidden from type library
    /// browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IRapidEyeClipHandlerEvents_SinkHelper : _IRapidEyeClipHandlerEvents
    {

        public _IRapidEyeClipHandlerEvents_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// Set only on sinks made for clip packet reads. It stays null on error sinks.
        /// </summary>
        public _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler m_OnPacketReadDelegate;

        /// <summary>
        /// The Advise cookie used by Unadvise. It is 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        public void OnError(string err)
        {
            // Sinks made for OnPacketRead have no error delegate and drop the error.
            if ((this.m_OnErrorDelegate != null))
            {
                this.m_OnErrorDelegate(err);
            }
        }

        /// <summary>
        /// The packet is passed to the handler as received. The handler runs synchronously on the
        /// caller's thread.
        /// </summary>
        public void OnPacketRead(ZenvaTro.GenericPacket Pkt)
        {
            // Sinks made for OnError have no packet delegate and drop the packet.
            if ((this.m_OnPacketReadDelegate != null))
            {
                this.m_OnPacketReadDelegate(Pkt);
            }
        }

        /// <summary>
        /// Only providers in this assembly create sinks. They start with no delegates and cookie 0.
        /// </summary>
        internal _IRapidEyeClipHandlerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnPacketReadDelegate = null;
        }
    }

    internal sealed partial class _IRapidEyeClipHandlerEvents_EventProvider : _IRapidEyeClipHandlerEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the clip-handler event interface, in Guid(byte[]) byte order.
            System.Guid tempGuid = new System.Guid(new byte[] {
            196,
            208,
            87,
            224,
            99,
            209,
            79,
            78,
            132,
            159,
            246,
            5,
            82,
            118,
            82,
            232});
            // A failure throws and leaves m_ConnectionPoint null, so a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnError event is fired.
        /// </summary>
        public void add_OnError(_IRapidEyeClipHandlerEvents_OnErrorEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // Add and remove share this lock, so Init, Advise and the list update happen together.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRapidEyeClipHandlerEvents_SinkHelper tempSinkHelper = new _IRapidEyeClipHandlerEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Set after a successful Advise. Only this delegate is set on the sink.
                tempSinkHelper.m_OnErrorDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnError event.
        /// </summary>
        public void remove_OnError(_IRapidEyeClipHandlerEvents_OnErrorEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken before RemoveAt, so 1 below means the list is now empty.
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRapidEyeClipHandlerEvents_SinkHelper TempSinkHelper = ((_IRapidEyeClipHandlerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The first matching sink is removed, one per call.
                            if (((TempSinkHelper.m_OnErrorDelegate != null)
                                        && TempSinkHelper.m_OnErrorDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    // The last sink is gone. Both fields are nulled so the next
                                    // add calls Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds ev to the list of functions to be called when the OnPacketRead event is fired.
        /// </summary>
        public void add_OnPacketRead(_IRapidEyeClipHandlerEvents_OnPacketReadEventHandler ev)
        {
            // If only one thread can grab the lock, then only one sink will be created.
            System.Threading.Monitor.Enter(this);
            // The same locking and lazy Init as in add_OnError.
            try
            {
                // If this is the first sink
                if ((this.m_ConnectionPoint == null))
                {
                    // Call a private method to initialize the connection point and event provider.
                    this.Init();
                }
                // This class will help to manage events and delegates.
                _IRapidEyeClipHandlerEvents_SinkHelper tempSinkHelper = new _IRapidEyeClipHandlerEvents_SinkHelper();
                int _Dummy;

                // Advises the connection point container of this object.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out _Dummy);

                // Store the current information about the event sink and delegate.
                tempSinkHelper.m_dwCookie = _Dummy;
                // Only the packet delegate is set on this sink.
                tempSinkHelper.m_OnPacketReadDelegate = ev;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes ev from the invocation list of the OnPacketRead event.
        /// </summary>
        public void remove_OnPacketRead(_IRapidEyeClipHandlerEvents_OnPacketReadEventHandler ev)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the helper object isn't null.
                if ((this.m_aEventSinkHelpers != null))
                {
                    int dwSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;

                    // Find the helper object that contains ev
                    if ((0 < dwSinkHelpers))
                    {
                        do
                        {
                            _IRapidEyeClipHandlerEvents_SinkHelper TempSinkHelper = ((_IRapidEyeClipHandlerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));

                            // The same rules as remove_OnError.
                            if (((TempSinkHelper.m_OnPacketReadDelegate != null)
                                        && TempSinkHelper.m_OnPacketReadDelegate.Equals(ev)))
                            {
                                // Remove the object from the list so the delegate won't be called anymore.
                                this.m_aEventSinkHelpers.RemoveAt(index);

                                // Stop the connection point from notifying this object if no delegates are present.
                                this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);

                                // Remove the connection point and all delegates if the list of delegates is now empty, meaning no more deletages are being used.
                                if ((dwSinkHelpers == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while ((index < dwSinkHelpers));
                    }
                }
            }
            finally
            {
                    System.Threading.Monitor.Exit(this);
            }
        }

        public _IRapidEyeClipHandlerEvents_EventProvider(object TheContainer)
        {
            // The cast throws if the object is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheContainer));
        }

        /// <summary>
        /// Runs Finalize now and then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Only the event interface is exposed to COM, and the type is hidden from browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IAnalyzeEvents_SinkHelper : ZenvaTro._IAnalyzeEvents
    {

        /// <summary>
        /// The Advise cookie for this sink. It is 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        internal _IAnalyzeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _IAnalyzeEvents_EventProvider : _IAnalyzeEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Identifier of the analysis event interface, in Guid(byte[]) byte order.
            System.Guid tempGuid = new System.Guid(new byte[] {
            158,
            1,
            125,
            214,
            174,
            13,
            97,
            65,
            145,
            73,
            181,
            103,
            187,
            233,
            204,
            166});
            // A failure throws and leaves m_ConnectionPoint null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        public _IAnalyzeEvents_EventProvider(object TheContainer)
        {
            // The cast throws if the object is not a connection point container.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(TheContainer));
        }

        /// <summary>
        /// Runs Finalize now and then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Only the event interface is exposed to COM, and the type is hidden from browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAdaptorEvents_SinkHelper : ZenvaTro._IAdaptorEvents
    {

        /// <summary>
        /// Set only on sinks made for log messages. It stays null on discovery sinks.
        /// </summary>
        public _IAdaptorEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;

        public _IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler m_OnDiscoveredStreamDeviceDelegate;

        /// <summary>
        /// The Advise cookie for this sink. It is 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The four arguments are passed on unchanged and in the same order. The handler runs
        /// synchronously on the caller's thread.
        /// </summary>
        public void OnLogMessage(string bstrReceiver, string bstrOrigin, string bstrMessage, ZenvaTro.LOG_LEVEL eLogLevel)
        {
            // Sinks made for device discovery have no log delegate and drop the message.
            if ((this.m_OnLogMessageDelegate != null))
            {
                this.m_OnLogMessageDelegate(bstrReceiver, bstrOrigin, bstrMessage, eLogLevel);
            }
        }

        /// <summary>
        /// The XML string is handed over as received. This sink does not parse it.
        /// </summary>
        public void OnDiscoveredStreamDevice(string bstrXml)
        {
            // Sinks made for log messages have no discovery delegate and drop the notice.
            if ((this.m_OnDiscoveredStreamDeviceDelegate != null))
            {
                this.m_OnDiscoveredStreamDeviceDelegate(bstrXml);
            }
        }

        /// <summary>
        /// Only code in this assembly creates sinks. They start with no delegates and cookie 0.
        /// </summary>
        internal _IAdaptorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnLogMessageDelegate = null;
            this.m_OnDiscoveredStreamDeviceDelegate = null;
        }
    }


}
