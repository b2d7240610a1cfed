/*
 * Connects outgoing COM connection-point events to .NET delegates. Each sink helper implements one
 * COM event interface and passes every callback it receives to the delegate it holds, if it holds
 * one. Each event provider wraps an object that acts as a connection-point container. Adding a
 * handler lazily finds the container's connection point, advises a new sink carrying only that
 * handler, and records the returned cookie. Removing a handler unadvises the first sink holding an
 * equal delegate. Within one provider, every event shares one lock, one sink list and one
 * connection point, which is released only when the last sink of any kind is removed.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ZenvaTro;
using System;
namespace READAPTERLib
{
    /// <summary>
    /// Receives calls on the camera-head comms event interface. With ClassInterfaceType.None, COM
    /// sees no generated class interface, so the event interface is the only one it can reach.
    /// FHidden keeps the type out of type-library browsers. Each instance made by the provider
    /// carries exactly one delegate, so it forwards only one kind of callback.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICameraHeadComsEvents_SinkHelper : _ICameraHeadComsEvents
    {
        /// <summary>
        /// Passes the error text unchanged to the error delegate. If that delegate is null, which
        /// is true for sinks advised for log messages, the callback is ignored.
        /// </summary>
        public void OnError(string bstrError)
        {
            // The public field is read once into a local, so the null test and the call use the
            // same delegate even if the field is reassigned between them.
            _ICameraHeadComsEvents_OnErrorEventHandler onErrorEvent = this.m_OnErrorDelegate;
            if (onErrorEvent != null)
            {
                onErrorEvent(bstrError);
            }
        }

        /// <summary>
        /// The source calls every advised sink for each event, so with two sinks advised this runs
        /// twice. Only the sink whose log delegate is set forwards the four arguments.
        /// </summary>
        public void OnLogMessage(string sMsg, string sTimestamp, string sMsgType, LOG_LEVEL eLogLevel)
        {
            _ICameraHeadComsEvents_OnLogMessageEventHandler onLogMessageEvent = this.m_OnLogMessageDelegate;
            if (onLogMessageEvent != null)
            {
                onLogMessageEvent(sMsg, sTimestamp, sMsgType, eLogLevel);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. The cookie stays 0 until the provider
        /// stores the value returned by Advise.
        /// </summary>
        internal _ICameraHeadComsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnLogMessageDelegate = null;
        }

        /// <summary>
        /// These are public fields rather than events, so the provider can assign them directly
        /// after advising. Each holds at most one delegate, not a combined invocation list built
        /// here.
        /// </summary>
        public _ICameraHeadComsEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _ICameraHeadComsEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        /// <summary>
        /// Token from IConnectionPoint.Advise that identifies this sink's connection. Remove passes
        /// it back to Unadvise.
        /// </summary>
        public int m_dwCookie;
    }


    internal sealed partial class _ICameraHeadComsEvents_EventProvider : _ICameraHeadComsEvents_Event, IDisposable
    {
        /// <summary>
        /// Runs under the provider lock, only while m_ConnectionPoint is null, which is before the
        /// first add or after the last remove. It asks the container for the connection point of
        /// this event interface and starts a new, empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly sixteen bytes. The resulting value is
            // the interface ID that the container is asked for.
            Guid tempEventGuid = new Guid(new byte[] { 233, 75, 77, 49, 158, 218, 101, 79, 175, 97, 209, 129, 113, 60, 149, 180 });
            // The ComTypes declaration returns void, so a failing HRESULT arrives as an exception.
            // m_ConnectionPoint is then still null, and the next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A fresh list is needed because the last remove sets the list to null. Reusing a null
            // list after re-initialisation would throw.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Custom accessors replace the compiler's delegate field. Each subscription becomes its
        /// own COM connection.
        /// </summary>
        public event _ICameraHeadComsEvents_OnErrorEventHandler OnError
        {
            add
            {
                // Every event on this provider locks the same object, because they share the
                // connection point and the sink list. This serialises subscription changes across
                // all events.
                lock (this)
                {
                    // Connects lazily, so no COM traffic occurs until a handler is added. The
                    // check also reconnects after a remove has released everything.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    // A new sink for every handler, even one already subscribed. Adding the same
                    // delegate twice creates two connections, and each one is delivered
                    // separately.
                    _ICameraHeadComsEvents_SinkHelper eventSinkHelper = new _ICameraHeadComsEvents_SinkHelper();
                    int dwCookie = 0;
                    // If Advise throws, the sink is never added to the list. The lock is then
                    // released by the exception, leaving the list unchanged.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    // The delegate is attached only after Advise returns. An event fired in
                    // between reaches a sink with no delegate and is ignored.
                    eventSinkHelper.m_OnErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            // Removes at most one sink per call. A handler that was added twice needs two removes.
            remove
            {
                lock (this)
                {
                    // The list is null before any add and after the last sink is removed. In those
                    // states, removing does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is taken before any removal. It serves as the loop bound and
                        // later shows whether this was the last sink.
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICameraHeadComsEvents_SinkHelper eventSinkHelper = (_ICameraHeadComsEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // Delegate equality compares target and method. A sink for another
                            // event kind has a null field here and is skipped.
                            if (eventSinkHelper.m_OnErrorDelegate != null && eventSinkHelper.m_OnErrorDelegate.Equals(value))
                            {
                                // The sink is taken out of the list before Unadvise. If Unadvise
                                // throws, the sink is already gone from the list while its
                                // connection may still be live.
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: an OnError sink and an OnLogMessage sink give a count
                                // of 2. Removing the error handler leaves the connection open.
                                // Later, removing the log handler sees a count of 1 and releases
                                // everything.
                                if (numEventHelpers <= 1)
                                {
                                    // Drops the runtime callable wrapper's reference to the
                                    // connection point. The field is then cleared so the next add
                                    // runs Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                // Stops right after the removal. Continuing would walk indexes
                                // that shifted after RemoveAt, using the stale count.
                                break;
                            }

                            // Reached only when the sink did not match. If no sink matches, the
                            // loop ends and nothing changes.
                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same protocol as OnError, using m_OnLogMessageDelegate. Both events share one list, so
        /// either event's add can create the connection and either event's remove can release it.
        /// </summary>
        public event _ICameraHeadComsEvents_OnLogMessageEventHandler OnLogMessage
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _ICameraHeadComsEvents_SinkHelper eventSinkHelper = new _ICameraHeadComsEvents_SinkHelper();
                    int dwCookie = 0;
                    // One more sink is advised on the shared connection point. The source then
                    // calls all sinks, error and log alike, for every event.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnLogMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICameraHeadComsEvents_SinkHelper eventSinkHelper = (_ICameraHeadComsEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // Matches only log sinks. Equal delegates attached to OnError are
                            // never removed by this accessor.
                            if (eventSinkHelper.m_OnLogMessageDelegate != null && eventSinkHelper.m_OnLogMessageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Here the count includes sinks of both kinds, so the connection
                                // survives while any OnError handler remains.
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast queries the object for IConnectionPointContainer and throws
        /// InvalidCastException if it is not supported. No connection point is looked up until the
        /// first add.
        /// </summary>
        public _ICameraHeadComsEvents_EventProvider(object pContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainerObject;
        }

        /// <summary>
        /// Set once by the constructor. It is used only by Init to locate the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every advised sink of every event kind on this provider. It is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Lazily obtained and shared by all events. Null means not connected.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Calls Object.Finalize through reflection. MethodInfo.Invoke dispatches virtual methods
        /// to the runtime type, so any override on this type runs here. The later GC finalizer call
        /// is then suppressed.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Prevents the garbage collector from running the finalizer a second time after
            // Dispose has already invoked it.
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Sink for the rapid-eye search interface. It has three forwarding methods, each null-checked,
    /// and each instance is given at most one of the three delegates.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRapidEyeSearchEvents_SinkHelper : _IRapidEyeSearchEvents
    {
        /// <summary>
        /// Forwards the error text only when this sink was advised for OnError.
        /// </summary>
        public void OnError(string sMsg)
        {
            _IRapidEyeSearchEvents_OnErrorEventHandler onErrorEvent = this.m_OnErrorDelegate;
            if (onErrorEvent != null)
            {
                onErrorEvent(sMsg);
            }
        }

        /// <summary>
        /// Search results arrive as a single string, which is passed through untouched. This code
        /// does not parse it.
        /// </summary>
        public void OnSearchResults(string sMsg)
        {
            _IRapidEyeSearchEvents_OnSearchResultsEventHandler onSearchResultsEvent = this.m_OnSearchResultsDelegate;
            if (onSearchResultsEvent != null)
            {
                onSearchResultsEvent(sMsg);
            }
        }

        /// <summary>
        /// Status callbacks go only to the sink holding a status delegate. Sinks advised for errors
        /// or results drop them.
        /// </summary>
        public void OnStatus(string sMsg)
        {
            _IRapidEyeSearchEvents_OnStatusEventHandler onStatusEvent = this.m_OnStatusDelegate;
            if (onStatusEvent != null)
            {
                onStatusEvent(sMsg);
            }
        }

        /// <summary>
        /// All three delegates start null, so a freshly advised sink ignores every callback until
        /// the provider assigns one field.
        /// </summary>
        internal _IRapidEyeSearchEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnSearchResultsDelegate = null;
            this.m_OnStatusDelegate = null;
        }

        public _IRapidEyeSearchEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IRapidEyeSearchEvents_OnSearchResultsEventHandler m_OnSearchResultsDelegate;
        public _IRapidEyeSearchEvents_OnStatusEventHandler m_OnStatusDelegate;
        /// <summary>
        /// Cookie from Advise. It stays 0 if the provider never finished advising.
        /// </summary>
        public int m_dwCookie;
    }


    internal sealed partial class _IRapidEyeSearchEvents_EventProvider : _IRapidEyeSearchEvents_Event, IDisposable
    {
        /// <summary>
        /// Same lazy connection setup as the other providers, but with this interface's own ID. It
        /// runs under the lock and only while disconnected.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // Sixteen bytes, the length the Guid(byte[]) constructor requires. The value selects
            // which connection point the container returns.
            Guid tempEventGuid = new Guid(new byte[] { 19, 248, 127, 76, 233, 190, 250, 71, 188, 243, 22, 127, 64, 81, 11, 149 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Three events share one connection point here. Every sink receives every callback, and
        /// the delegate fields decide which are forwarded.
        /// </summary>
        public event _IRapidEyeSearchEvents_OnErrorEventHandler OnError
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = new _IRapidEyeSearchEvents_SinkHelper();
                    int dwCookie = 0;
                    // Each subscription adds a separate connection. With three handlers on three
                    // events, each search result reaches three sinks, and one forwards it.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Counts sinks of all three kinds. The release below happens only when
                        // this removal empties the list.
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = (_IRapidEyeSearchEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // Compares only error delegates. A status or results sink with the
                            // same target method is not matched.
                            if (eventSinkHelper.m_OnErrorDelegate != null && eventSinkHelper.m_OnErrorDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: one sink of each kind gives a count of 3, so removing
                                // the error handler keeps the connection. Only the removal that
                                // finds a count of 1 releases it.
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes search-result handlers. The handler is set in the results field and the list
        /// is shared with errors and status.
        /// </summary>
        public event _IRapidEyeSearchEvents_OnSearchResultsEventHandler OnSearchResults
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = new _IRapidEyeSearchEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    // Only this field is set, so the new sink ignores error and status callbacks.
                    eventSinkHelper.m_OnSearchResultsDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = (_IRapidEyeSearchEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // First sink with an equal results delegate wins. The loop ends right
                            // after removing it.
                            if (eventSinkHelper.m_OnSearchResultsDelegate != null && eventSinkHelper.m_OnSearchResultsDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Status subscription, following the same add and remove protocol as the other two events.
        /// </summary>
        public event _IRapidEyeSearchEvents_OnStatusEventHandler OnStatus
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = new _IRapidEyeSearchEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    // After this assignment the sink forwards status callbacks only.
                    eventSinkHelper.m_OnStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _IRapidEyeSearchEvents_SinkHelper eventSinkHelper = (_IRapidEyeSearchEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // An unmatched status delegate leaves both the list and the connection
                            // unchanged.
                            if (eventSinkHelper.m_OnStatusDelegate != null && eventSinkHelper.m_OnStatusDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container after casting it. A COM object lacking the container interface
        /// fails here rather than at the first add.
        /// </summary>
        public _IRapidEyeSearchEvents_EventProvider(object pContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainerObject;
        }

        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until the first add and again after the last remove. Remove checks this field
        /// before touching anything.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize as in the other providers.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Camera-head sink with three callbacks: alarm status, error and log. Each provider-made
    /// instance forwards only the one whose delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICameraHeadEvents_SinkHelper : _ICameraHeadEvents
    {
        /// <summary>
        /// The argument is passed along as a string. This sink does not read or validate its
        /// contents.
        /// </summary>
        public void OnAlarmStatusChange(string bstrJSONString)
        {
            // The local copy keeps the null check and the call on the same delegate.
            _ICameraHeadEvents_OnAlarmStatusChangeEventHandler onAlarmStatusChangeEvent = this.m_OnAlarmStatusChangeDelegate;
            if (onAlarmStatusChangeEvent != null)
            {
                onAlarmStatusChangeEvent(bstrJSONString);
            }
        }

        public void OnError(string bstrError)
        {
            _ICameraHeadEvents_OnErrorEventHandler onErrorEvent = this.m_OnErrorDelegate;
            if (onErrorEvent != null)
            {
                onErrorEvent(bstrError);
            }
        }

        /// <summary>
        /// Four arguments, including the LOG_LEVEL value, are forwarded as received.
        /// </summary>
        public void OnLogMessage(string sMsg, string sTimestamp, string sMsgType, LOG_LEVEL eLogLevel)
        {
            _ICameraHeadEvents_OnLogMessageEventHandler onLogMessageEvent = this.m_OnLogMessageDelegate;
            if (onLogMessageEvent != null)
            {
                onLogMessageEvent(sMsg, sTimestamp, sMsgType, eLogLevel);
            }
        }

        /// <summary>
        /// Cookie 0 and three null delegates. The provider fills in exactly one delegate and the
        /// cookie.
        /// </summary>
        internal _ICameraHeadEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnAlarmStatusChangeDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnLogMessageDelegate = null;
        }

        /// <summary>
        /// Public so the provider can set and compare them.
        /// </summary>
        public _ICameraHeadEvents_OnAlarmStatusChangeEventHandler m_OnAlarmStatusChangeDelegate;
        public _ICameraHeadEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _ICameraHeadEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        public int m_dwCookie;
    }


    internal sealed partial class _ICameraHeadEvents_EventProvider : _ICameraHeadEvents_Event, IDisposable
    {
        /// <summary>
        /// Lazy connection setup for the camera-head interface. It runs only when no connection
        /// point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // The byte array forms the interface ID passed to FindConnectionPoint.
            Guid tempEventGuid = new Guid(new byte[] { 222, 63, 220, 128, 165, 4, 116, 66, 155, 73, 75, 15, 237, 70, 236, 195 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// First of three events sharing this provider's lock, list and connection point.
        /// </summary>
        public event _ICameraHeadEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _ICameraHeadEvents_SinkHelper eventSinkHelper = new _ICameraHeadEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise gives the COM source another sink. The cookie returned is what a
                    // later remove needs to disconnect it.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnAlarmStatusChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICameraHeadEvents_SinkHelper eventSinkHelper = (_ICameraHeadEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // Matches alarm-status sinks only, by delegate equality.
                            if (eventSinkHelper.m_OnAlarmStatusChangeDelegate != null && eventSinkHelper.m_OnAlarmStatusChangeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The count taken before RemoveAt equals 1 only when this sink was
                                // the last of any kind.
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Error subscription. Its remove releases the connection only if no alarm or log sinks
        /// remain.
        /// </summary>
        public event _ICameraHeadEvents_OnErrorEventHandler OnError
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _ICameraHeadEvents_SinkHelper eventSinkHelper = new _ICameraHeadEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICameraHeadEvents_SinkHelper eventSinkHelper = (_ICameraHeadEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            // A sink whose error field is null is skipped even if the value being
                            // removed is null.
                            if (eventSinkHelper.m_OnErrorDelegate != null && eventSinkHelper.m_OnErrorDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Log-message subscription on the camera-head provider, following the same protocol.
        /// </summary>
        public event _ICameraHeadEvents_OnLogMessageEventHandler OnLogMessage
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _ICameraHeadEvents_SinkHelper eventSinkHelper = new _ICameraHeadEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnLogMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICameraHeadEvents_SinkHelper eventSinkHelper = (_ICameraHeadEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            if (eventSinkHelper.m_OnLogMessageDelegate != null && eventSinkHelper.m_OnLogMessageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Releasing here means the next add of any of the three events
                                // calls Init and advises again.
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No COM call beyond the interface cast happens here. Connection waits for the first
        /// handler.
        /// </summary>
        public _ICameraHeadEvents_EventProvider(object pContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainerObject;
        }

        private IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs Finalize reflectively, then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Sink for the compress interface, whose only callback is a log message.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICompressEvents_SinkHelper : _ICompressEvents
    {
        /// <summary>
        /// Every sink of this type is advised for logging, so the delegate is null only if the
        /// provider never assigned it.
        /// </summary>
        public void OnLogMessage(string sMsg, string sTimestamp, string sMsgType, LOG_LEVEL eLogLevel)
        {
            _ICompressEvents_OnLogMessageEventHandler onLogMessageEvent = this.m_OnLogMessageDelegate;
            if (onLogMessageEvent != null)
            {
                onLogMessageEvent(sMsg, sTimestamp, sMsgType, eLogLevel);
            }
        }

        /// <summary>
        /// The cookie is 0 until Advise returns a real one.
        /// </summary>
        internal _ICompressEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnLogMessageDelegate = null;
        }

        public _ICompressEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        public int m_dwCookie;
    }


    internal sealed partial class _ICompressEvents_EventProvider : _ICompressEvents_Event, IDisposable
    {
        /// <summary>
        /// Single-event provider. Init still runs lazily and again after the last handler is
        /// removed.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            // Sixteen-byte interface ID for this provider's connection point lookup.
            Guid tempEventGuid = new Guid(new byte[] { 208, 85, 156, 227, 121, 211, 41, 75, 184, 250, 6, 50, 61, 11, 6, 130 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempEventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The only event here, so the list holds log sinks alone.
        /// </summary>
        public event _ICompressEvents_OnLogMessageEventHandler OnLogMessage
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }

                    _ICompressEvents_SinkHelper eventSinkHelper = new _ICompressEvents_SinkHelper();
                    int dwCookie = 0;
                    // Each added handler gets its own connection, so one log message is delivered
                    // once per sink.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                    eventSinkHelper.m_dwCookie = dwCookie;
                    eventSinkHelper.m_OnLogMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    // Does nothing when no handlers are registered.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int numEventHelpers = this.m_aEventSinkHelpers.Count;
                        int helperIndex = 0;
                        while (helperIndex < numEventHelpers)
                        {
                            _ICompressEvents_SinkHelper eventSinkHelper = (_ICompressEvents_SinkHelper)this.m_aEventSinkHelpers[helperIndex];
                            if (eventSinkHelper.m_OnLogMessageDelegate != null && eventSinkHelper.m_OnLogMessageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(helperIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // With one registered handler, removing it releases the connection
                                // point and clears the list.
                                if (numEventHelpers <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }

                                break;
                            }

                            helperIndex++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cast only. It throws if the object lacks a connection-point container.
        /// </summary>
        public _ICompressEvents_EventProvider(object pContainerObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainerObject;
        }

        private IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same reflective Finalize call followed by SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Sink for the retrieval stream interface, covering six callbacks: packet, error, log, stream
    /// header, GOV packet and a second error callback. Each forwards only when its delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRetrievalStreamEvents_SinkHelper : _IRetrievalStreamEvents
    {
        /// <summary>
        /// The packet object is handed to the delegate as received.
        /// </summary>
        public void OnPacketReceived(GenericPacket Packet)
        {
            _IRetrievalStreamEvents_OnPacketReceivedEventHandler onPacketReceivedEvent = this.m_OnPacketReceivedDelegate;
            if (onPacketReceivedEvent != null)
            {
                onPacketReceivedEvent(Packet);
            }
        }

        /// <summary>
        /// Forwards to m_OnErrorDelegate only. The separate OnError2 callback uses its own
        /// delegate, so subscribing to one does not receive the other.
        /// </summary>
        public void OnError(string bstrError)
        {
            _IRetrievalStreamEvents_OnErrorEventHandler onErrorEvent = this.m_OnErrorDelegate;
            if (onErrorEvent != null)
            {
                onErrorEvent(bstrError);
            }
        }

        public void OnLogMessage(string sMsg, string sTimestamp, string sMsgType, LOG_LEVEL eLogLevel)
        {
            _IRetrievalStreamEvents_OnLogMessageEventHandler onLogMessageEvent = this.m_OnLogMessageDelegate;
            if (onLogMessageEvent != null)
            {
                onLogMessageEvent(sMsg, sTimestamp, sMsgType, eLogLevel);
            }
        }

        /// <summary>
        /// Passes the header string through without parsing.
        /// </summary>
        public void OnStreamHeaderReceived(string bstrStreamHeader)
        {
            _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler onStreamHeaderReceivedEvent = this.m_OnStreamHeaderReceivedDelegate;
            if (onStreamHeaderReceivedEvent != null)
            {
                onStreamHeaderReceivedEvent(bstrStreamHeader);
            }
        }

        /// <summary>
        /// The array is passed by reference. If the delegate assigns a new array, the reassignment
        /// flows back to this method's caller.
        /// </summary>
        public void OnGOVPacketReceived(ref Array arrGOVBytesPacket, string bstrGOVHeaderPkt)
        {
            _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler onGOVPacketReceivedEvent = this.m_OnGOVPacketReceivedDelegate;
            if (onGOVPacketReceivedEvent != null)
            {
                // ref is kept on the forwarded argument, so the handler works on the caller's
                // variable rather than a copy of the reference.
                onGOVPacketReceivedEvent(ref arrGOVBytesPacket, bstrGOVHeaderPkt);
            }
        }

        /// <summary>
        /// Separate callback from OnError with its own delegate. A handler must be attached to each
        /// to receive both.
        /// </summary>
        public void OnError2(string bstrError)
        {
            _IRetrievalStreamEvents_OnError2EventHandler onError2Event = this.m_OnError2Delegate;
            if (onError2Event != null)
            {
                onError2Event(bstrError);
            }
        }

        /// <summary>
        /// Cookie 0 and six null delegates, so every callback is ignored until one field is
        /// assigned.
        /// </summary>
        internal _IRetrievalStreamEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnPacketReceivedDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnLogMessageDelegate = null;
            this.m_OnStreamHeaderReceivedDelegate = null;
            this.m_OnGOVPacketReceivedDelegate = null;
            this.m_OnError2Delegate = null;
        }

        /// <summary>
        /// One public field per callback. They are assigned directly rather than through events.
        /// </summary>
        public _IRetrievalStreamEvents_OnPacketReceivedEventHandler m_OnPacketReceivedDelegate;
        public _IRetrievalStreamEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IRetrievalStreamEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
        public _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler m_OnStreamHeaderReceivedDelegate;
        public _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler m_OnGOVPacketReceivedDelegate;
        public _IRetrievalStreamEvents_OnError2EventHandler m_OnError2Delegate;
        /// <summary>
        /// Holds the Advise cookie that identifies this sink's connection.
        /// </summary>
        public int m_dwCookie;
    }
}
