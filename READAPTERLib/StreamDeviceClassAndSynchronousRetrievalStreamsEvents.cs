/*
 * Declares managed bindings for a COM stream device and for a dispatch event interface that
 * carries errors and received packets. Every member of the class is extern and
 * runtime-implemented, so each call is marshalled straight to the COM object named by the class
 * Guid. Managed strings travel as BSTRs, interface results come back as runtime-callable wrappers,
 * and arrays come back as Array values. Creating the class with new starts the COM object.
 * Configuration, I/O, stream opening and event subscription all then go through that one instance,
 * and events are wired to the COM source interface named on the class rather than to managed
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace READAPTERLib
{
    /// <summary>
    /// The flags mark this interface as dispatchable and non-extensible. Callers binding through
    /// IDispatch find members by DispId, so the values 1 and 2 must stay matched to the type
    /// library; renaming or reordering the methods does not change that binding.
    /// </summary>
    [ComImport, Guid("FC48FD28-11D1-4C74-B322-F4CEF96F8504"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _ISynchronousRetrievalStreamsEvents
    {
        /// <summary>
        /// DispId 1: the error text arrives as a BSTR and is converted into a managed string before
        /// a managed implementer sees it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, MarshalAs(UnmanagedType.BStr)] string errorMsg);
        /// <summary>
        /// DispId 2: the packet is passed as a COM interface pointer and reaches managed code as a
        /// runtime-callable wrapper around the packet object.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPacketReceived([In, MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket Packet);
    }
    /// <summary>
    /// Hidden from COM because it serves only managed subscribers. Its single parameter mirrors
    /// OnPacketReceived, so a handler of this type receives the same packet wrapper that the
    /// callback delivers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket Packet);
    /// <summary>
    /// This is the CLSID for the coclass, and FCanCreate lets managed code construct it with new,
    /// which asks COM to create the object. ComSourceInterfaces holds a null-separated list ending
    /// in a double null; here it names one event source interface, which the event members below
    /// subscribe to through connection points. ClassInterface None means no extra class interface
    /// is generated, so callers reach the object only through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("BAD0D66B-6907-4B2C-BED2-39E9B5CCF8F2"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ZenvaTro._IStreamDeviceEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
    public class streamDeviceClass : ZenvaTro.IStreamDevice, streamDevice, _IStreamDeviceEvents_Event, ZenvaTro.IStreamDevice2
    {
        /// <summary>
        /// Configuration is exchanged as whole strings: the getter returns a BSTR that becomes a
        /// managed string, and the setter below sends one back. The binding does no parsing, so the
        /// text format is set entirely by the device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfiguration();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCapabilities();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAlarmStatus();
        /// <summary>
        /// Outputs and inputs are addressed by string identifiers and carry int values. The
        /// identifier is passed unchanged as a BSTR, with no validation on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue);
        /// <summary>
        /// Duration is an unsigned 32-bit value, so a negative duration cannot be expressed. The
        /// binding does no range checking before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PulseOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue, [In] uint Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInputValue([In, MarshalAs(UnmanagedType.BStr)] string InputID);
        /// <summary>
        /// Each Open method hands a parameter string to the device and returns a COM interface
        /// wrapped for managed use. The caller owns that wrapper, and releasing it, for example
        /// with Marshal.ReleaseComObject, drops the managed reference to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ZenvaTro.ILiveStream OpenLiveStream([In, MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ZenvaTro.GenericRetrievalStream OpenRetrievalStream([In, MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ZenvaTro.ICameraHeadComs OpenCameraHeadComs([In, MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnumerateClips([In, MarshalAs(UnmanagedType.BStr)] string Criteria);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelBlockingCalls();
        /// <summary>
        /// These explicit implementations of the second interface repeat the first set's
        /// signatures. A call made through an IStreamDevice2 reference binds here, while a call on
        /// the class or the first interface binds to the public virtual members above. In both
        /// cases the runtime forwards the call to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string ZenvaTro.IStreamDevice2.GetConfiguration();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ZenvaTro.IStreamDevice2.SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string ZenvaTro.IStreamDevice2.GetCapabilities();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string ZenvaTro.IStreamDevice2.GetAlarmStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ZenvaTro.IStreamDevice2.GetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ZenvaTro.IStreamDevice2.SetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ZenvaTro.IStreamDevice2.PulseOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue, [In] uint Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int ZenvaTro.IStreamDevice2.GetInputValue([In, MarshalAs(UnmanagedType.BStr)] string InputID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ZenvaTro.ILiveStream ZenvaTro.IStreamDevice2.OpenLiveStream([In, MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ZenvaTro.GenericRetrievalStream ZenvaTro.IStreamDevice2.OpenRetrievalStream([In, MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern ZenvaTro.ICameraHeadComs ZenvaTro.IStreamDevice2.OpenCameraHeadComs([In, MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        extern string ZenvaTro.IStreamDevice2.EnumerateClips([In, MarshalAs(UnmanagedType.BStr)] string Criteria);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ZenvaTro.IStreamDevice2.CancelBlockingCalls();
        /// <summary>
        /// These overloads take a selector or an operation string. Overload resolution by argument
        /// count picks them over the parameterless GetConfiguration and the one-argument
        /// SetConfiguration, so adding or dropping an argument changes which COM member is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Selector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration, [In, MarshalAs(UnmanagedType.BStr)] string Operation);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStatus([In, MarshalAs(UnmanagedType.BStr)] string Selector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTimelineData([In, MarshalAs(UnmanagedType.BStr)] string TimelineDataCriteria);
        /// <summary>
        /// Start and Stop take an InputList string, and GetMonitoredInputs reports the current set
        /// as a string. The class has no fields, so the device is the only record of which inputs
        /// are monitored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartMonitoringInputs([In, MarshalAs(UnmanagedType.BStr)] string InputList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopMonitoringInputs([In, MarshalAs(UnmanagedType.BStr)] string InputList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMonitoredInputs();
        /// <summary>
        /// No MarshalAs is given, so the result uses the default marshalling of a COM SAFEARRAY to
        /// System.Array. Element type and rank are whatever the device returns, so callers must
        /// inspect them before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Array GetPeriodicSnapshots([In, MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Array GetSnapshots([In, MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ZenvaTro.IStreamDeviceAnalytics GetStreamDeviceAnalytics();

        /// <summary>
        /// Subscribing and unsubscribing are runtime-implemented: adding a handler connects to the
        /// event source interface named on the class through its connection point, and removing it
        /// disconnects. Each handler is therefore called back by the COM object rather than raised
        /// from managed code.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnErrorEventHandler OnError;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnLogMessageEventHandler OnLogMessage;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler OnAnalyticsDetected;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler OnAnalyticsReturnedToNormal;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnInputValueChangeEventHandler OnInputValueChange;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnStatusChangeEventHandler OnStatusChange;

        /// <summary>
        /// As with the other events, no managed backing field exists. Handlers are held by the
        /// event sink that the runtime creates for the connection, and each handler type must match
        /// the signature of the source interface's method.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IStreamDeviceEvents_OnOutputValueChangeEventHandler OnOutputValueChange;
    }
}
