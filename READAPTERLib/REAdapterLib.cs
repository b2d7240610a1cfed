/*
 * Declares the managed view of a COM component library for stream devices, so .NET code can create
 * its objects, call them and receive their callbacks. Dispatch interfaces carry DispIds through
 * which calls are made. Creatable classes declare extern members whose bodies the runtime forwards
 * to the native object. Delegate types and event interfaces turn COM connection-point callbacks
 * into ordinary .NET events. A caller creates an object through one of the CoClass-tagged
 * interfaces near the end, calls it through its method interface and subscribes to its events.
 * GUIDs and DispIds bind these declarations to the registered component, so changing one fails at
 * run time, not at build time.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Declared as IDispatch-only, so every call goes through IDispatch::Invoke with the DispId
	/// shown. Member order here does not matter, but each DispId and argument type must match what
	/// the component expects. Settings reach the component as BSTR strings rather than typed
	/// arguments.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("fe4d0782-67ef-4f34-9570-ba994e1bc6b7")]
	[ComImport]
	public interface ISynchronousRetrievalStreams
	{
		/// <summary>
		/// The stream device crosses as a COM interface pointer, so the argument must be a COM
		/// object or a wrapper around one. A null reference is passed as a null pointer. The
		/// parameter string is converted to a BSTR for the duration of the call only.
		/// </summary>
		[DispId(1)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice ptr, [In][MarshalAs(UnmanagedType.BStr)] string RetrievalParam);
		[DispId(2)]
		void StartStreaming([In][MarshalAs(UnmanagedType.BStr)] string RetrievalParam);
		[DispId(3)]
		void StopStreaming([In][MarshalAs(UnmanagedType.BStr)] string stopStreamingParam);
		[DispId(4)]
		void Resume();
		[DispId(5)]
		void Pause();
		[DispId(6)]
		void ChangeDirection([MarshalAs(UnmanagedType.BStr)][In] string DirectionParam);
		[DispId(7)]
		void ChangeSpeed([MarshalAs(UnmanagedType.BStr)][In] string SpeedParam);
		[DispId(8)]
		void Goto([MarshalAs(UnmanagedType.BStr)][In] string GotoParam);
		/// <summary>
		/// The offset is passed by value as a 32-bit integer, so any value in the int range reaches
		/// the component unchanged.
		/// </summary>
		[DispId(9)]
		void Step([In] int lOffset);
		[DispId(10)]
		void Uninitialize();
	}

	/// <summary>
	/// Kept out of the COM view by ComVisible(false). Its single interface-pointer parameter
	/// mirrors the packet callback, so the event machinery can hand the packet straight to a .NET
	/// handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ILiveStreamEvents_OnPacketReceivedEventHandler([MarshalAs(UnmanagedType.Interface), In] ZenvaTro.GenericPacket Packet);

	/// <summary>
	/// A source interface, which the component calls and the caller does not. There is no
	/// InterfaceType attribute, so the runtime treats it as dual: member order and DispIds 1 and 2
	/// must both line up with the component's definition.
	/// </summary>
	[Guid("A8AC5CD5-BBDC-478E-8DA1-61BCCC8746D4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface _IRapidEyeAlarmHandlerEvents
	{
		[DispId(1)]
		void OnAlarmStatus([MarshalAs(UnmanagedType.BStr)] string Alarms);
		[DispId(2)]
		void OnError([MarshalAs(UnmanagedType.BStr)] string errorMsg);
	}

	/// <summary>
	/// Matches DispId 1 above; the alarm data arrives as one BSTR, already converted to a managed
	/// string before the handler runs.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string Alarms);

	[ComVisible(false)]
	public delegate void _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorMsg);

	/// <summary>
	/// Dispatch-only source interface, so the component raises its two callbacks purely by DispId 1
	/// and 2. A sink answering these ids must keep them stable even if the methods are renamed.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("e057d0c4-d163-4e4f-849f-f605527652e8")]
	[ComImport]
	public interface _IRapidEyeClipHandlerEvents
	{
		[DispId(1)]
		void OnError([In][MarshalAs(UnmanagedType.BStr)] string errorMsg);
		/// <summary>
		/// Has no [In] attribute, but a by-value interface parameter is marshalled inward anyway,
		/// so the handler receives the packet pointer and cannot hand a different one back.
		/// </summary>
		[DispId(2)]
		void OnPacketRead([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket pPacket);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket pPacket);

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("AF964E33-47D3-48AF-A1BF-AB26D2C96179")]
	[ComImport]
	public interface _IRapidEyeConfigurationEvents
	{
		/// <summary>
		/// The only callback on this source interface; errors from the configuration object arrive
		/// here as text.
		/// </summary>
		[DispId(1)]
		void OnError([MarshalAs(UnmanagedType.BStr)] string error);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeConfigurationEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string error);

	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnPacketReceivedEventHandler([MarshalAs(UnmanagedType.Interface), In] ZenvaTro.GenericPacket Packet);

	/// <summary>
	/// Creating this class with new makes the runtime call CoCreateInstance with the GUID above as
	/// the class id. ClassInterfaceType.None means no class interface exists, so callers reach the
	/// object through the interfaces it implements. In the ComSourceInterfaces string, source
	/// interface names are separated by a null character and the list ends with two.
	/// </summary>
	[Guid("786C0E6B-8A8B-420E-A76C-134376AA7F06")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._IRapidEyeConfigurationEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RapidEyeConfigurationClass : IRapidEyeConfiguration, RapidEyeConfiguration, _IRapidEyeConfigurationEvents_Event
	{
		/// <summary>
		/// InternalCall on an extern member of a ComImport class means the runtime supplies the
		/// body and forwards the call to the native object. The pointer passed in becomes the
		/// configuration object's stream device.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice pStreamDevice);

		/// <summary>
		/// Passed by reference as a BSTR: the caller's current string goes in, and whatever BSTR
		/// the component leaves in the slot is converted back into the caller's variable. A caller
		/// should therefore pass an initialised variable and read it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void GetConfiguration([MarshalAs(UnmanagedType.BStr)] ref string Configuration);

		/// <summary>
		/// Same in-and-out BSTR exchange as GetConfiguration, used for storage statistics text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetStorageStatistics([MarshalAs(UnmanagedType.BStr)] ref string statistics);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Uninitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Reboot();

		/// <summary>
		/// The method: target applies InternalCall to the event's add and remove accessors.
		/// Subscribing is therefore forwarded like the methods, and a handler gets the error text
		/// raised through DispId 1 of the configuration events interface.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeConfigurationEvents_OnErrorEventHandler OnError;
	}

	/// <summary>
	/// Creatable search object that exposes three string-carrying events, which map to DispIds 1–3
	/// of the search source interface declared further down.
	/// </summary>
	[Guid("25E752C7-230F-4739-9AA4-060810646DEB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._IRapidEyeSearchEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RapidEyeSearchClass : IRapidEyeSearch, RapidEyeSearch, _IRapidEyeSearchEvents_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string initializeParam);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Uninitialize();
		/// <summary>
		/// An out BSTR: nothing is sent in, and the variable is assigned only from what the
		/// component returns. If the call throws, the variable keeps no usable value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetConfiguration([MarshalAs(UnmanagedType.BStr), Out] out string Configuration);

		/// <summary>
		/// The query is passed as a single BSTR. Status and result text are exposed separately
		/// through the OnStatus and OnSearchResults events of this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void PerformSearch([In][MarshalAs(UnmanagedType.BStr)] string Query);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void CancelSearch();

		/// <summary>
		/// Each of the three events has its own delegate type, even though all three carry one
		/// string. A handler for one event is therefore never invoked for another.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeSearchEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeSearchEvents_OnSearchResultsEventHandler OnSearchResults;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeSearchEvents_OnStatusEventHandler OnStatus;
	}

	/// <summary>
	/// The source interface is named with an assembly-qualified string. The runtime has to load the
	/// Interop.ZenvaTro assembly and find ZenvaTro._IRetrievalStreamEvents there before events can
	/// be wired, so renaming or moving that type breaks subscription even though this file still
	/// compiles.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ComSourceInterfaces("ZenvaTro._IRetrievalStreamEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[Guid("17173C07-EA4D-4D84-8D02-07AF21C8280B")]
	public class RetrievalStreamClass : ZenvaTro.IRetrievalStream, RetrievalStream, _IRetrievalStreamEvents_Event
	{
		/// <summary>
		/// These members carry no DispId. Because the class has no class interface, calls bind
		/// through the matching members of ZenvaTro.IRetrievalStream that it implements.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartStreaming();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopStreaming();

		/// <summary>
		/// The returned BSTR is converted to a managed string and the native copy is released by
		/// the marshaller, so the caller owns only the managed result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetStreamParameters();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeRetrievalParameters([In][MarshalAs(UnmanagedType.BStr)] string bstrRetrievalStreamParam);

		/// <summary>
		/// The offset is a plain 32-bit value passed in. Its meaning and sign convention belong to
		/// the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Step([In] int Offset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelBlockingCalls();

		/// <summary>
		/// Returns its answer as a string rather than typed flags, so callers have to parse the
		/// BSTR content to learn what the stream supports.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetCapabilities();

		/// <summary>
		/// Packet, error, log, header and GOV callbacks each have a separate event here, so a
		/// consumer subscribes only to the ones it handles.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnLogMessageEventHandler OnLogMessage;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler OnGOVPacketReceived;

		/// <summary>
		/// Has the same single-string signature as OnError but is a distinct event, so handlers
		/// attached to OnError do not see these messages.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRetrievalStreamEvents_OnError2EventHandler OnError2;
	}

	/// <summary>
	/// Creatable wrapper for the synchronous retrieval object. Its methods reuse the DispIds 1–10
	/// declared on ISynchronousRetrievalStreams, and its two events come from the synchronous
	/// retrieval source interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("FF073EE9-6C83-42C3-94AC-2D179A3A5481")]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._ISynchronousRetrievalStreamsEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SynchronousRetrievalStreamsClass : ISynchronousRetrievalStreams, SynchronousRetrievalStreams, _ISynchronousRetrievalStreamsEvents_Event
	{
		/// <summary>
		/// The body is supplied by the runtime and dispatched by DispId 1 of
		/// ISynchronousRetrievalStreams. The device pointer and parameter string are converted as
		/// described on that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice ptr, [In][MarshalAs(UnmanagedType.BStr)] string RetrievalParam);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartStreaming([In][MarshalAs(UnmanagedType.BStr)] string RetrievalParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopStreaming([MarshalAs(UnmanagedType.BStr), In] string stopStreamingParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resume();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Pause();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeDirection([In][MarshalAs(UnmanagedType.BStr)] string DirectionParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeSpeed([In][MarshalAs(UnmanagedType.BStr)] string SpeedParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Goto([In][MarshalAs(UnmanagedType.BStr)] string GotoParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Step([In] int lOffset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Uninitialize();

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ISynchronousRetrievalStreamsEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler OnPacketReceived;
	}

	/// <summary>
	/// The log level is an enum passed by value as its underlying integer, alongside three BSTRs
	/// for receiver, origin and message.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAdaptorEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrReceiver, [MarshalAs(UnmanagedType.BStr)] string bstrOrigin, [MarshalAs(UnmanagedType.BStr)] string bstrMessage, ZenvaTro.LOG_LEVEL eLogLevel);

	[ComVisible(false)]
	public delegate void _IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrXml);

	/// <summary>
	/// Adding a handler to either event makes the provider type named in the attribute advise the
	/// object's connection point for ZenvaTro._IAdaptorEvents. Removing the handler reverses that,
	/// so handlers should be removed before the object is released.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IAdaptorEvents), typeof(_IAdaptorEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IAdaptorEvents_Event
	{
		event _IAdaptorEvents_OnLogMessageEventHandler OnLogMessage;
		event _IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler OnDiscoveredStreamDevice;
	}

	/// <summary>
	/// The payload is one BSTR named Json, and any parsing of it is left to the handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Json);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorJson);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string dateTime, [MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string message, ZenvaTro.LOG_LEVEL level);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler([MarshalAs(UnmanagedType.BStr)] string Json);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler([MarshalAs(UnmanagedType.BStr)] string Json);

	/// <summary>
	/// Carries the input's name together with its new integer value, so one handler can serve every
	/// input.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnInputValueChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string inputName, int inputValue);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnStatusChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Json);

	[ComVisible(false)]
	public delegate void _IStreamDeviceEvents_OnOutputValueChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string outputName, int outputValue);

	/// <summary>
	/// Collects the eight device callbacks as .NET events. The stream device coclass interface
	/// below inherits them, so subscribing through a streamDevice reference goes through this
	/// provider.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IStreamDeviceEvents), typeof(_IStreamDeviceEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IStreamDeviceEvents_Event
	{
		event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;
		event _IStreamDeviceEvents_OnErrorEventHandler OnError;
		event _IStreamDeviceEvents_OnLogMessageEventHandler OnLogMessage;
		event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler OnAnalyticsDetected;
		event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler OnAnalyticsReturnedToNormal;
		event _IStreamDeviceEvents_OnInputValueChangeEventHandler OnInputValueChange;
		event _IStreamDeviceEvents_OnStatusChangeEventHandler OnStatusChange;
		event _IStreamDeviceEvents_OnOutputValueChangeEventHandler OnOutputValueChange;
	}

	[ComVisible(false)]
	public delegate void _ILiveStreamEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string strError);

	/// <summary>
	/// Four-argument log shape: module, error code and message as BSTRs plus an enum level. The
	/// same shape is reused by the camera-head-coms, compress, decompress and annotation log
	/// delegates below.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ILiveStreamEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strErrorCode, [MarshalAs(UnmanagedType.BStr)] string strErrorMsg, ZenvaTro.LOG_LEVEL Level);

	[ComVisible(false)]
	public delegate void _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler([MarshalAs(UnmanagedType.BStr)] string strXMLHeader);

	/// <summary>
	/// Maps the live stream's packet, error, log and header callbacks to .NET events through the
	/// live stream provider type.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._ILiveStreamEvents), typeof(_ILiveStreamEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ILiveStreamEvents_Event
	{
		event _ILiveStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;
		event _ILiveStreamEvents_OnErrorEventHandler OnError;
		event _ILiveStreamEvents_OnLogMessageEventHandler OnLogMessage;
		event _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;
	}

	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrError);

	/// <summary>
	/// Parameter order differs from the live stream log delegate: message first, then timestamp and
	/// type, then level. Handlers written for one shape cannot be attached to the other.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string sMsg, [MarshalAs(UnmanagedType.BStr)] string sTimestamp, [MarshalAs(UnmanagedType.BStr)] string sMsgType, ZenvaTro.LOG_LEVEL eLogLevel);

	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrStreamHeader);

	/// <summary>
	/// The packet bytes arrive as a SAFEARRAY by reference, surfaced as System.Array. The element
	/// type is not fixed by this signature, so a handler must inspect or cast the array, while the
	/// header arrives as a separate BSTR.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler(ref Array arrGOVBytesPacket, [MarshalAs(UnmanagedType.BStr)] string bstrGOVHeaderPkt);

	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnError2EventHandler([MarshalAs(UnmanagedType.BStr)] string bstrError);

	/// <summary>
	/// Lists the six retrieval callbacks. RetrievalStreamClass above implements this interface, so
	/// its extern events are routed through the provider named here.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IRetrievalStreamEvents), typeof(_IRetrievalStreamEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRetrievalStreamEvents_Event
	{
		event _IRetrievalStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;
		event _IRetrievalStreamEvents_OnErrorEventHandler OnError;
		event _IRetrievalStreamEvents_OnLogMessageEventHandler OnLogMessage;
		event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;
		event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler OnGOVPacketReceived;
		event _IRetrievalStreamEvents_OnError2EventHandler OnError2;
	}

	/// <summary>
	/// Camera head alarm changes come as one JSON-named BSTR.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ICameraHeadEvents_OnAlarmStatusChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrJSONString);

	[ComVisible(false)]
	public delegate void _ICameraHeadEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrError);

	[ComVisible(false)]
	public delegate void _ICameraHeadEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string sMsg, [MarshalAs(UnmanagedType.BStr)] string sTimestamp, [MarshalAs(UnmanagedType.BStr)] string sMsgType, ZenvaTro.LOG_LEVEL eLogLevel);

	/// <summary>
	/// Three camera head callbacks mapped to .NET events: alarm change, error and log.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._ICameraHeadEvents), typeof(_ICameraHeadEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICameraHeadEvents_Event
	{
		event _ICameraHeadEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;
		event _ICameraHeadEvents_OnErrorEventHandler OnError;
		event _ICameraHeadEvents_OnLogMessageEventHandler OnLogMessage;
	}

	[ComVisible(false)]
	public delegate void _ICameraHeadComsEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string strError);

	[ComVisible(false)]
	public delegate void _ICameraHeadComsEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strErrorCode, [MarshalAs(UnmanagedType.BStr)] string strErrorMsg, ZenvaTro.LOG_LEVEL Level);

	/// <summary>
	/// Camera-head-coms events carry only errors and the four-argument log shape.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._ICameraHeadComsEvents), typeof(_ICameraHeadComsEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICameraHeadComsEvents_Event
	{
		event _ICameraHeadComsEvents_OnErrorEventHandler OnError;
		event _ICameraHeadComsEvents_OnLogMessageEventHandler OnLogMessage;
	}

	[ComVisible(false)]
	public delegate void _ICompressEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strErrorCode, [MarshalAs(UnmanagedType.BStr)] string strErrorMsg, ZenvaTro.LOG_LEVEL Level);

	/// <summary>
	/// The compress object raises only log messages, so this is its sole event.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._ICompressEvents), typeof(_ICompressEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICompressEvents_Event
	{
		event _ICompressEvents_OnLogMessageEventHandler OnLogMessage;
	}

	[ComVisible(false)]
	public delegate void _IDecompressEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strErrorCode, [MarshalAs(UnmanagedType.BStr)] string strErrorMsg, ZenvaTro.LOG_LEVEL Level);

	/// <summary>
	/// Like the compress events, the decompress object reports only log messages.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IDecompressEvents), typeof(_IDecompressEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IDecompressEvents_Event
	{
		event _IDecompressEvents_OnLogMessageEventHandler OnLogMessage;
	}

	[ComVisible(false)]
	public delegate void _IDrawAnnotationsEvents_OnLogMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strErrorCode, [MarshalAs(UnmanagedType.BStr)] string strErrorMsg, ZenvaTro.LOG_LEVEL Level);

	/// <summary>
	/// The annotation object likewise exposes only a log event.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IDrawAnnotationsEvents), typeof(_IDrawAnnotationsEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IDrawAnnotationsEvents_Event
	{
		event _IDrawAnnotationsEvents_OnLogMessageEventHandler OnLogMessage;
	}

	/// <summary>
	/// Declares no events. Objects reached as Packet therefore offer nothing to subscribe to, even
	/// though the attribute names a source interface and a provider.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IPacketEvents), typeof(_IPacketEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IPacketEvents_Event
	{
	}

	/// <summary>
	/// Also empty, so the analyze source interface yields no .NET events here.
	/// </summary>
	[ComEventInterface(typeof(ZenvaTro._IAnalyzeEvents), typeof(_IAnalyzeEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IAnalyzeEvents_Event
	{
	}

	[ComVisible(false)]
	public delegate void _ISynchronousRetrievalStreamsEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorMsg);

	/// <summary>
	/// Wires the synchronous retrieval object's error and packet callbacks.
	/// SynchronousRetrievalStreamsClass implements this, so its two extern events use this
	/// provider.
	/// </summary>
	[ComEventInterface(typeof(_ISynchronousRetrievalStreamsEvents), typeof(_ISynchronousRetrievalStreamsEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ISynchronousRetrievalStreamsEvents_Event
	{
		event _ISynchronousRetrievalStreamsEvents_OnErrorEventHandler OnError;
		event _ISynchronousRetrievalStreamsEvents_OnPacketReceivedEventHandler OnPacketReceived;
	}

	/// <summary>
	/// Exposes the alarm handler's two callbacks as events; the alarm text arrives through
	/// OnAlarmStatus and failures through OnError.
	/// </summary>
	[ComEventInterface(typeof(_IRapidEyeAlarmHandlerEvents), typeof(_IRapidEyeAlarmHandlerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRapidEyeAlarmHandlerEvents_Event
	{
		event _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler OnAlarmStatus;
		event _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler OnError;
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeClipHandlerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorMsg);

	/// <summary>
	/// Clip handler events: errors as text and each read packet as a ZenvaTro.GenericPacket
	/// pointer.
	/// </summary>
	[ComEventInterface(typeof(_IRapidEyeClipHandlerEvents), typeof(_IRapidEyeClipHandlerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRapidEyeClipHandlerEvents_Event
	{
		event _IRapidEyeClipHandlerEvents_OnErrorEventHandler OnError;
		event _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler OnPacketRead;
	}

	/// <summary>
	/// A single error event, shared by RapidEyeConfigurationClass and the RapidEyeConfiguration
	/// coclass interface.
	/// </summary>
	[ComEventInterface(typeof(_IRapidEyeConfigurationEvents), typeof(_IRapidEyeConfigurationEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRapidEyeConfigurationEvents_Event
	{
		event _IRapidEyeConfigurationEvents_OnErrorEventHandler OnError;
	}

	/// <summary>
	/// A hidden source interface with no InterfaceType attribute, so the runtime treats it as dual.
	/// Both member order and DispIds 1–3 must therefore match the component.
	/// </summary>
	[ComImport]
	[Guid("4C7FF813-BEE9-47FA-BCF3-167F40510B95")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _IRapidEyeSearchEvents
	{
		[DispId(1)]
		void OnError([In, MarshalAs(UnmanagedType.BStr)] string sMsg);
		[DispId(2)]
		void OnSearchResults([In, MarshalAs(UnmanagedType.BStr)] string sMsg);
		[DispId(3)]
		void OnStatus([In, MarshalAs(UnmanagedType.BStr)] string sMsg);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeSearchEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string sMsg);

	[ComVisible(false)]
	public delegate void _IRapidEyeSearchEvents_OnSearchResultsEventHandler([MarshalAs(UnmanagedType.BStr)] string sMsg);

	[ComVisible(false)]
	public delegate void _IRapidEyeSearchEvents_OnStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string sMsg);

	[ComEventInterface(typeof(_IRapidEyeSearchEvents), typeof(_IRapidEyeSearchEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRapidEyeSearchEvents_Event
	{
		event _IRapidEyeSearchEvents_OnErrorEventHandler OnError;
		event _IRapidEyeSearchEvents_OnSearchResultsEventHandler OnSearchResults;
		event _IRapidEyeSearchEvents_OnStatusEventHandler OnStatus;
	}

	/// <summary>
	/// Clip creation reports errors, completion and download progress, each as one BSTR named as
	/// JSON. With no InterfaceType attribute, member order matters as well as DispIds.
	/// </summary>
	[ComImport]
	[Guid("65ED0ADA-9DAE-4755-959D-D5601285B725")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _ICreateClipEvents
	{
		[DispId(1)]
		void OnError([In, MarshalAs(UnmanagedType.BStr)] string errorJson);
		[DispId(2)]
		void OnClipDone([In, MarshalAs(UnmanagedType.BStr)] string clipInfoJson);
		[DispId(3)]
		void OnDownloadClipProgress([In, MarshalAs(UnmanagedType.BStr)] string downloadProgressJson);
	}

	[ComVisible(false)]
	public delegate void _ICreateClipEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorJson);

	[ComVisible(false)]
	public delegate void _ICreateClipEvents_OnClipDoneEventHandler([MarshalAs(UnmanagedType.BStr)] string clipInfoJson);

	[ComVisible(false)]
	public delegate void _ICreateClipEvents_OnDownloadClipProgressEventHandler([MarshalAs(UnmanagedType.BStr)] string downloadProgressJson);

	/// <summary>
	/// Turns the three clip callbacks into .NET events through the provider type named in the
	/// attribute.
	/// </summary>
	[ComEventInterface(typeof(_ICreateClipEvents), typeof(_ICreateClipEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICreateClipEvents_Event
	{
		event _ICreateClipEvents_OnErrorEventHandler OnError;
		event _ICreateClipEvents_OnClipDoneEventHandler OnClipDone;
		event _ICreateClipEvents_OnDownloadClipProgressEventHandler OnDownloadClipProgress;
	}

	/// <summary>
	/// CoClass lets C# code write new Adaptor(), which creates AdaptorClass. The result can be used
	/// through IAdaptor's members and the adaptor events without casting.
	/// </summary>
	[ComImport]
	[Guid("608A0B7A-6A77-4AB6-B1BB-DF3C0BA15FC9")]
	[CoClass(typeof(AdaptorClass))]
	public interface Adaptor : ZenvaTro.IAdaptor, _IAdaptorEvents_Event
	{
	}

	/// <summary>
	/// Creating a CameraHead yields a CameraHeadClass instance exposing both ICameraHead and the
	/// camera head events.
	/// </summary>
	[ComImport]
	[Guid("1D1B3F4A-378D-444B-96A8-BD44B88ED433")]
	[CoClass(typeof(CameraHeadClass))]
	public interface CameraHead : ZenvaTro.ICameraHead, _ICameraHeadEvents_Event
	{
	}

	[ComImport]
	[Guid("AE73D0C6-4652-4F6A-A712-F2E5A1FD7C97")]
	[CoClass(typeof(CameraHeadComsClass))]
	public interface CameraHeadComs : ZenvaTro.ICameraHeadComs, _ICameraHeadComsEvents_Event
	{
	}

	[ComImport]
	[Guid("BA9B3B2E-CB65-4F87-8AB7-46D4EC8D38B3")]
	[CoClass(typeof(CompressClass))]
	public interface Compress : ZenvaTro.ICompress, _ICompressEvents_Event
	{
	}

	[ComImport]
	[Guid("5364C9EF-D678-4C4D-8A55-98F2ADA50C36")]
	[CoClass(typeof(DecompressClass))]
	public interface Decompress : ZenvaTro.IDecompress, _IDecompressEvents_Event
	{
	}

	[ComImport]
	[Guid("E77FE0F9-E2EE-4992-B45C-C862E5EC78AC")]
	[CoClass(typeof(DrawAnnotationsClass))]
	public interface DrawAnnotations : ZenvaTro.IDrawAnnotations, _IDrawAnnotationsEvents_Event
	{
	}

	/// <summary>
	/// new LiveStream() creates LiveStreamClass. Its packet, error, log and header events come
	/// through the live stream provider.
	/// </summary>
	[ComImport]
	[Guid("8501B43D-BFD5-48A4-BFD8-6D856EA88235")]
	[CoClass(typeof(LiveStreamClass))]
	public interface LiveStream : ZenvaTro.ILiveStream, _ILiveStreamEvents_Event
	{
	}

	[ComImport]
	[Guid("CED09A41-8BBA-4566-95B1-E6199E2B0BCC")]
	[CoClass(typeof(PacketClass))]
	public interface Packet : ZenvaTro.IPacket, _IPacketEvents_Event
	{
	}

	/// <summary>
	/// new RetrievalStream() creates RetrievalStreamClass, whose methods are the
	/// ZenvaTro.IRetrievalStream members declared on that class.
	/// </summary>
	[ComImport]
	[Guid("50BCF07C-56DB-4BFB-ABFA-1F7087F4A093")]
	[CoClass(typeof(RetrievalStreamClass))]
	public interface RetrievalStream : ZenvaTro.IRetrievalStream, _IRetrievalStreamEvents_Event
	{
	}

	[ComImport]
	[Guid("090F2E8E-57E6-48D6-AD29-24D23EED0046")]
	[CoClass(typeof(streamDeviceClass))]
	public interface streamDevice : ZenvaTro.IStreamDevice, _IStreamDeviceEvents_Event
	{
	}

	/// <summary>
	/// Shares its GUID with ISynchronousRetrievalStreams. A cast to either type asks the COM object
	/// for the same interface id, and new creates SynchronousRetrievalStreamsClass.
	/// </summary>
	[ComImport]
	[Guid("fe4d0782-67ef-4f34-9570-ba994e1bc6b7")]
	[CoClass(typeof(SynchronousRetrievalStreamsClass))]
	public interface SynchronousRetrievalStreams : ISynchronousRetrievalStreams, _ISynchronousRetrievalStreamsEvents_Event
	{
	}

	/// <summary>
	/// new RapidEyeAlarmHandler() creates RapidEyeAlarmHandlerClass. Alarm status and errors are
	/// available as events on the same reference.
	/// </summary>
	[ComImport]
	[Guid("E94ACF39-362D-426B-BF64-009101167826")]
	[CoClass(typeof(RapidEyeAlarmHandlerClass))]
	public interface RapidEyeAlarmHandler : IRapidEyeAlarmHandler, _IRapidEyeAlarmHandlerEvents_Event
	{
	}

	[ComImport]
	[Guid("C5C8939D-71DE-420C-9199-0BA21BF11F8D")]
	[CoClass(typeof(RapidEyeClipHandlerClass))]
	public interface RapidEyeClipHandler : IRapidEyeClipHandler, _IRapidEyeClipHandlerEvents_Event
	{
	}

	/// <summary>
	/// new RapidEyeConfiguration() creates RapidEyeConfigurationClass, combining the configuration
	/// methods with its error event.
	/// </summary>
	[ComImport]
	[Guid("2CF43569-DCFE-44D5-9F8F-DC69FCBA1EE6")]
	[CoClass(typeof(RapidEyeConfigurationClass))]
	public interface RapidEyeConfiguration : IRapidEyeConfiguration, _IRapidEyeConfigurationEvents_Event
	{
	}

	/// <summary>
	/// new RapidEyeSearch() creates RapidEyeSearchClass, so a caller can search and subscribe to
	/// error, result and status events through one reference.
	/// </summary>
	[ComImport]
	[Guid("EEAC0499-0A4E-4217-8435-7F41AE40DF04")]
	[CoClass(typeof(RapidEyeSearchClass))]
	public interface RapidEyeSearch : IRapidEyeSearch, _IRapidEyeSearchEvents_Event
	{
	}
}
