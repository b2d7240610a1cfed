/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces, one for adaptor
 * log and device-discovery events and one for clip creation, error and download progress. Each
 * event provider is built around a COM object that must implement IConnectionPointContainer. On
 * the first add_ call it looks up the matching connection point and keeps it. Every add_ call
 * creates one new sink helper, registers it with Advise and stores the returned cookie and the
 * caller's delegate in that sink. A remove_ call finds the first sink holding an equal delegate,
 * unregisters it by cookie, and drops the connection point once the list has emptied. The sink
 * helpers are the objects COM calls back; each forwards a call to its delegate field when that
 * field is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace READAPTERLib
{
internal sealed partial class _IAdaptorEvents_EventProvider : _IAdaptorEvents_Event, IDisposable
{
    /// <summary>
    /// Looks up the connection point for the event interface whose id is built from the byte array,
    /// and starts an empty sink list. Callers run this only while m_ConnectionPoint is null, so the
    /// list is recreated after the last sink has been removed.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint ptr = null;
        Guid guid = new Guid(new Byte[]
        {
         0x16,0xd1,0x2e,0xd1,0xc,0xd8,0x58,0x44,
         0x83,0xb6,0x9b,0x1a,0x44,0xfa,0xe,0xeb
        });
        // If the container throws here, m_ConnectionPoint stays null and the next add_ call tries
        // the lookup again.
        m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ptr);
        m_ConnectionPoint = ptr;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Every call adds a separate sink, so adding the same handler twice gives two Advise
    /// registrations and two callbacks per event.
    /// </summary>
    public void add_OnLogMessage(_IAdaptorEvents_OnLogMessageEventHandler handler)
    {
        // lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            // The connection point is found lazily, under the lock, so two threads adding handlers
            // at once cannot both run Init and replace each other's list.
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Create a new sink
            _IAdaptorEvents_SinkHelper sinkHelper = new _IAdaptorEvents_SinkHelper();
            // and start listening...
            Int32 cookie = 0;
            // Advise runs before the sink is stored. If it throws, the sink is never added to the
            // list, and the finally block still releases the lock.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            // The cookie is the only handle Unadvise accepts, so it must be kept with the sink
            // that owns it.
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnLogMessageDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            // Release the lock
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Unregisters the first sink whose log-message delegate equals the given handler. If no sink
    /// matches, or nothing was ever added, it does nothing.
    /// </summary>
    public void remove_OnLogMessage(_IAdaptorEvents_OnLogMessageEventHandler handler)
    {
        // Lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            // The list is null before the first add_ call and again after the last sink is
            // removed.
            if (m_aEventSinkHelpers != null)
            {
                Int32 count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IAdaptorEvents_SinkHelper sinkHelper = (_IAdaptorEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a handler rebuilt from the
                    // same instance method still matches. A sink that carries another event's
                    // delegate has a null field here and is skipped.
                    if ((sinkHelper.m_OnLogMessageDelegate != null) && sinkHelper.m_OnLogMessageDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The sink is removed from the list before Unadvise, so if Unadvise
                        // throws, the list no longer holds that sink.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before removal. For example, with one sink left, count
                        // is 1 and the list is now empty, so the connection point is released and
                        // both fields are set to null. The next add_ call then runs Init again.
                        // With three sinks, count is 3 and the connection point is kept.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one matching sink is removed per call. Leaving right after RemoveAt
                        // also keeps the loop from reading an index that has shifted.
                        break;
                    }
                }
            }
        }
        finally
        {
            // Release the lock and return
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Uses the same sink type and list as the log-message events, but stores the handler in the
    /// device-discovery delegate field, so this sink forwards only that event.
    /// </summary>
    public void add_OnDiscoveredStreamDevice(_IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler handler)
    {
        // lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Create a new sink
            _IAdaptorEvents_SinkHelper sinkHelper = new _IAdaptorEvents_SinkHelper();
            // and start listening...
            Int32 cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnDiscoveredStreamDeviceDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            // Release the lock
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Same search as remove_OnLogMessage, but it matches on the device-discovery delegate field.
    /// </summary>
    public void remove_OnDiscoveredStreamDevice(_IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler handler)
    {
        // Lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                Int32 count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IAdaptorEvents_SinkHelper sinkHelper = (_IAdaptorEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks created for log messages have a null device-discovery field and are
                    // skipped here.
                    if ((sinkHelper.m_OnDiscoveredStreamDeviceDelegate != null) && sinkHelper.m_OnDiscoveredStreamDeviceDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            // Release the lock and return
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// The cast throws InvalidCastException when the container does not implement
    /// IConnectionPointContainer. Init depends on this field.
    /// </summary>
    public _IAdaptorEvents_EventProvider(Object container)
    {
        m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
    }

    /// <summary>
    /// The COM source object that Init asks for the connection point.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds the sinks that are currently advised, in the order they were added. It is null
    /// whenever no connection point is held.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Set by Init and cleared when the last sink is removed. The add_ methods test it to decide
    /// whether to run Init.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    public void Dispose()
    {
        // Calls Finalize through reflection, so a Finalize override on this type runs now.
        // SuppressFinalize then stops the garbage collector from calling it a second time.
        typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }
}
/// <summary>
/// The COM-visible callback object for stream device events. Its delegate fields are public so the
/// code that owns it can fill in the one it needs.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IStreamDeviceEvents_SinkHelper : ZenvaTro._IStreamDeviceEvents
{
    public void OnAlarmStatusChange(String Json)
    {        
        // A sink may be advised for only one of these events, so calls for events with no delegate
        // set are ignored.
        if (m_OnAlarmStatusChangeDelegate != null) m_OnAlarmStatusChangeDelegate(Json);
        else return; // Do nothing if no delegate
    }
    public void OnError(String errorJson)
    {        
        if (m_OnErrorDelegate != null) m_OnErrorDelegate(errorJson);
        else return; // Do nothing if no delegate
    }
    /// <summary>
    /// The log level is passed on unchanged as the COM enum value.
    /// </summary>
    public void OnLogMessage(String dateTime, String id, String message, ZenvaTro.LOG_LEVEL level)
    {        
        if (m_OnLogMessageDelegate != null) m_OnLogMessageDelegate(dateTime, id, message, level);
        else return; // Do nothing if no delegate
    }
    public void OnAnalyticsDetected(String Json)
    {        
        if (m_OnAnalyticsDetectedDelegate != null) m_OnAnalyticsDetectedDelegate(Json);
        else return; // Do nothing if no delegate
    }
    public void OnAnalyticsReturnedToNormal(String Json)
    {        
        if (m_OnAnalyticsReturnedToNormalDelegate != null) m_OnAnalyticsReturnedToNormalDelegate(Json);
        else return; // Do nothing if no delegate
    }
    /// <summary>
    /// Input and output changes carry a name and an integer value in place of a JSON string.
    /// </summary>
    public void OnInputValueChange(String inputName, int inputValue)
    {        
        if (m_OnInputValueChangeDelegate != null) m_OnInputValueChangeDelegate(inputName, inputValue);
        else return; // Do nothing if no delegate
    }
    public void OnStatusChange(String Json)
    {        
        if (m_OnStatusChangeDelegate != null) m_OnStatusChangeDelegate(Json);
        else return; // Do nothing if no delegate
    }
    public void OnOutputValueChange(String outputName, int outputValue)
    {        
        if (m_OnOutputValueChangeDelegate != null) m_OnOutputValueChangeDelegate(outputName, outputValue);
        else return; // Do nothing if no delegate
    }
    /// <summary>
    /// The fields start null. Only the fields assigned by the code that creates this sink receive
    /// callbacks.
    /// </summary>
    public _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler m_OnAlarmStatusChangeDelegate;
    public _IStreamDeviceEvents_OnErrorEventHandler m_OnErrorDelegate;
    public _IStreamDeviceEvents_OnLogMessageEventHandler m_OnLogMessageDelegate;
    public _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler m_OnAnalyticsDetectedDelegate;
    public _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler m_OnAnalyticsReturnedToNormalDelegate;
    public _IStreamDeviceEvents_OnInputValueChangeEventHandler m_OnInputValueChangeDelegate;
    public _IStreamDeviceEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;
    public _IStreamDeviceEvents_OnOutputValueChangeEventHandler m_OnOutputValueChangeDelegate;
    /// <summary>
    /// Holds the Advise cookie that is later passed to Unadvise. It stays 0 until Advise returns.
    /// </summary>
    public Int32 m_dwCookie;
    internal _IStreamDeviceEvents_SinkHelper() : base()
    {
        m_dwCookie = 0;
        m_OnAlarmStatusChangeDelegate = null;
        m_OnErrorDelegate = null;
        m_OnLogMessageDelegate = null;
        m_OnAnalyticsDetectedDelegate = null;
        m_OnAnalyticsReturnedToNormalDelegate = null;
        m_OnInputValueChangeDelegate = null;
        m_OnStatusChangeDelegate = null;
        m_OnOutputValueChangeDelegate = null;
    }
}
/// <summary>
/// The callback object for clip events. Because of ClassInterfaceType.None, COM sees only the
/// _ICreateClipEvents methods.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ICreateClipEvents_SinkHelper : _ICreateClipEvents
{
    public void OnError(String errorJson)
    {        
        // Does nothing when this sink was created for another clip event.
        if (m_OnErrorDelegate != null) m_OnErrorDelegate(errorJson);
        else return; // Do nothing if no delegate
    }
    public void OnClipDone(String clipInfoJson)
    {        
        // The clip details reach the handler as the raw JSON string, without parsing.
        if (m_OnClipDoneDelegate != null) m_OnClipDoneDelegate(clipInfoJson);
        else return; // Do nothing if no delegate
    }
    public void OnDownloadClipProgress(String downloadProgressJson)
    {        
        // May run many times during one download, once for each progress report from the source.
        if (m_OnDownloadClipProgressDelegate != null) m_OnDownloadClipProgressDelegate(downloadProgressJson);
        else return; // Do nothing if no delegate
    }
    /// <summary>
    /// Each provider add_ method sets exactly one of these three fields on a new sink.
    /// </summary>
    public _ICreateClipEvents_OnErrorEventHandler m_OnErrorDelegate;
    public _ICreateClipEvents_OnClipDoneEventHandler m_OnClipDoneDelegate;
    public _ICreateClipEvents_OnDownloadClipProgressEventHandler m_OnDownloadClipProgressDelegate;
    /// <summary>
    /// Holds the Advise cookie that remove_ passes to Unadvise.
    /// </summary>
    public Int32 m_dwCookie;
    internal _ICreateClipEvents_SinkHelper() : base()
    {
        m_dwCookie = 0;
        m_OnErrorDelegate = null;
        m_OnClipDoneDelegate = null;
        m_OnDownloadClipProgressDelegate = null;
    }
}
internal sealed partial class _ICreateClipEvents_EventProvider : _ICreateClipEvents_Event, IDisposable
{
    /// <summary>
    /// Same steps as the adaptor Init, but it uses the id for the clip event interface, so this
    /// connection point delivers only clip callbacks.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint ptr = null;
        Guid guid = new Guid(new Byte[]
        {
         0xda,0xa,0xed,0x65,0xae,0x9d,0x55,0x47,
         0x95,0x9d,0xd5,0x60,0x12,0x85,0xb7,0x25
        });
        // If the lookup throws, m_ConnectionPoint stays null and a later add_ call retries it.
        m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ptr);
        m_ConnectionPoint = ptr;
        m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Adds one clip sink that carries only the error delegate and registers it with the connection
    /// point.
    /// </summary>
    public void add_OnError(_ICreateClipEvents_OnErrorEventHandler handler)
    {
        // lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Create a new sink
            _ICreateClipEvents_SinkHelper sinkHelper = new _ICreateClipEvents_SinkHelper();
            // and start listening...
            Int32 cookie = 0;
            // If Advise throws, the new sink is not stored and the lock is still released.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnErrorDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            // Release the lock
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes the first sink whose error delegate equals the handler, then unregisters it with its
    /// cookie.
    /// </summary>
    public void remove_OnError(_ICreateClipEvents_OnErrorEventHandler handler)
    {
        // Lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                Int32 count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ICreateClipEvents_SinkHelper sinkHelper = (_ICreateClipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((sinkHelper.m_OnErrorDelegate != null) && sinkHelper.m_OnErrorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // For example, with two clip sinks count is 2 and the connection point
                        // stays open. Only a removal that leaves the list empty releases it.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            // Release the lock and return
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Same pattern as add_OnError, but the handler goes into the clip-done field.
    /// </summary>
    public void add_OnClipDone(_ICreateClipEvents_OnClipDoneEventHandler handler)
    {
        // lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Create a new sink
            _ICreateClipEvents_SinkHelper sinkHelper = new _ICreateClipEvents_SinkHelper();
            // and start listening...
            Int32 cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnClipDoneDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            // Release the lock
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Only sinks added through add_OnClipDone have a non-null clip-done field, so only those can
    /// match.
    /// </summary>
    public void remove_OnClipDone(_ICreateClipEvents_OnClipDoneEventHandler handler)
    {
        // Lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                Int32 count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ICreateClipEvents_SinkHelper sinkHelper = (_ICreateClipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((sinkHelper.m_OnClipDoneDelegate != null) && sinkHelper.m_OnClipDoneDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            // Release the lock and return
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Same pattern again, with the handler stored in the download-progress field.
    /// </summary>
    public void add_OnDownloadClipProgress(_ICreateClipEvents_OnDownloadClipProgressEventHandler handler)
    {
        // lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            // Create a new sink
            _ICreateClipEvents_SinkHelper sinkHelper = new _ICreateClipEvents_SinkHelper();
            // and start listening...
            Int32 cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnDownloadClipProgressDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
        finally
        {
            // Release the lock
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// Removes one download-progress sink per call. A handler added twice needs two calls to
    /// remove.
    /// </summary>
    public void remove_OnDownloadClipProgress(_ICreateClipEvents_OnDownloadClipProgressEventHandler handler)
    {
        // Lock this object
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                Int32 count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ICreateClipEvents_SinkHelper sinkHelper = (_ICreateClipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((sinkHelper.m_OnDownloadClipProgressDelegate != null) && sinkHelper.m_OnDownloadClipProgressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            // Release the lock and return
            System.Threading.Monitor.Exit(this);
        }
    }
    /// <summary>
    /// The container must implement IConnectionPointContainer, or this cast throws.
    /// </summary>
    public _ICreateClipEvents_EventProvider(Object container)
    {
        m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
    }

    /// <summary>
    /// The COM source that Init asks for the clip event connection point.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Lists the clip sinks currently advised. It is null before the first add_ call and after the
    /// last remove.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Uses the same reflection call to Finalize, followed by SuppressFinalize, as the adaptor
    /// provider.
    /// </summary>
    public void Dispose()
    {
        typeof(Object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }
}
}
