/*
 * Declares the managed side of a COM stream device: IUnknown-based interfaces whose declaration
 * order fixes each method's native vtable slot, interfaces tied to coclasses so they can be
 * created with new, and int enums whose values must match the native ones. A caller starts from a
 * device interface and receives further COM objects from it: live streams, retrieval streams,
 * camera head comms and, through IStreamDevice2 only, the analytics interface. Every string
 * crosses as a BSTR. A failing HRESULT from any method is raised as a managed exception rather
 * than returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenvaTro {



/// <summary>
/// Slots run in declaration order after IUnknown's three, so these thirteen methods occupy slots 3
/// to 15. Reordering, inserting or removing a member here makes every later call reach the wrong
/// native method.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("090F2E8E-57E6-48D6-AD29-24D23EED0046")]
public interface IStreamDevice
{
	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetConfiguration();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetCapabilities();

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetAlarmStatus();

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void PulseOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue, [In] uint Duration);

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetInputValue([In, MarshalAs(UnmanagedType.BStr)] string InputID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ILiveStream OpenLiveStream([In, MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	GenericRetrievalStream OpenRetrievalStream([In, MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ICameraHeadComs OpenCameraHeadComs([In, MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string EnumerateClips([In, MarshalAs(UnmanagedType.BStr)] string Criteria);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void CancelBlockingCalls();

}

/// <summary>
/// Instances come from IStreamDevice2.GetStreamDeviceAnalytics. Its selector-based GetConfiguration
/// and two-argument SetConfiguration have the same shape as the ones IStreamDevice2 adds.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("543B6A0F-6006-42EA-AEF4-7E5AA5807378")]
public interface IStreamDeviceAnalytics
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void StartAnalytics();

	[MethodImpl(MethodImplOptions.InternalCall)]
	void StopAnalytics();

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetCapabilities();

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Selector);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration, [In, MarshalAs(UnmanagedType.BStr)] string Operation);
}


/// <summary>
/// IStreamDevice's members come again with new, first and in the same order, so the ten members
/// that follow take the slots after them.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("38FC3457-780B-457A-9C76-1A64DAF4AABD")]
public interface IStreamDevice2 : IStreamDevice
{
	/// <summary>
	/// The runtime builds a COM interface's slots only from members declared in that interface
	/// itself. Without these redeclarations, the added members would start at slot 3 and shadow the
	/// base methods' slots.
	/// </summary>
	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new string GetConfiguration();

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new string GetCapabilities();

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new string GetAlarmStatus();

	[MethodImpl(MethodImplOptions.InternalCall)]
	new int GetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void SetOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue);

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void PulseOutputValue([In, MarshalAs(UnmanagedType.BStr)] string OutputID, [In] int OutputValue, [In] uint Duration);

	[MethodImpl(MethodImplOptions.InternalCall)]
	new int GetInputValue([In, MarshalAs(UnmanagedType.BStr)] string InputID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new ILiveStream OpenLiveStream([In, MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new GenericRetrievalStream OpenRetrievalStream([In, MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	new ICameraHeadComs OpenCameraHeadComs([In, MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	new string EnumerateClips([In, MarshalAs(UnmanagedType.BStr)] string Criteria);

	[MethodImpl(MethodImplOptions.InternalCall)]
	new void CancelBlockingCalls();

	/// <summary>
	/// This overload differs from the redeclared GetConfiguration only by its parameter, so C#
	/// selects it by argument count. Its slot is 3 + 13 = 16.
	/// </summary>
	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Selector);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void SetConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Configuration, [In, MarshalAs(UnmanagedType.BStr)] string Operation);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetStatus([In, MarshalAs(UnmanagedType.BStr)] string Selector);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetTimelineData([In, MarshalAs(UnmanagedType.BStr)] string TimelineDataCriteria);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void StartMonitoringInputs([In, MarshalAs(UnmanagedType.BStr)] string InputList);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void StopMonitoringInputs([In, MarshalAs(UnmanagedType.BStr)] string InputList);

	[return: MarshalAs(UnmanagedType.BStr)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	string GetMonitoredInputs();

	[MethodImpl(MethodImplOptions.InternalCall)]
	System.Array GetPeriodicSnapshots([In, MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	System.Array GetSnapshots([In, MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IStreamDeviceAnalytics GetStreamDeviceAnalytics();
}

/// <summary>
/// This interface shares IStreamDevice's GUID and names a coclass, so C# turns new
/// GenericStreamDevice() into creating GenericStreamDeviceClass and returns it typed as this
/// interface.
/// </summary>
[ComImport()]
[Guid("090F2E8E-57E6-48D6-AD29-24D23EED0046")]
[CoClass(typeof(GenericStreamDeviceClass))]
public interface GenericStreamDevice : IStreamDevice, _IStreamDeviceEvents_Event
{
}

/// <summary>
/// As with GenericStreamDevice, the CoClass attribute lets new GenericRetrievalStream() create
/// GenericRetrievalStreamClass.
/// </summary>
[ComImport()]
[Guid("50BCF07C-56DB-4BFB-ABFA-1F7087F4A093")]
[CoClass(typeof(GenericRetrievalStreamClass))]
public interface GenericRetrievalStream : IRetrievalStream, _IRetrievalStreamEvents_Event
{
}

/// <summary>
/// With no CoClass attribute, new GenericPacket() does not compile, so instances must be obtained
/// from other COM calls.
/// </summary>
[ComImport()]
[Guid("CED09A41-8BBA-4566-95B1-E6199E2B0BCC")]
public interface GenericPacket : IPacket, _IPacketEvents_Event
{
}



	/// <summary>
	/// The values rise in declared order from 10 to 110, so a numeric comparison orders the levels
	/// as listed.
	/// </summary>
	public enum LOG_LEVEL : int
	{
		L_ERROR = 0xa,
		L_LOG = 0xf,
		L_RANGE = 0x14,
		L_PARAM = 0x1e,
		L_RETURN = 0x28,
		L_PRINT = 0x64,
		L_LOOP = 0x69,
		L_STACKTRACE = 0x6e
	}

	/// <summary>
	/// The values run contiguously from 0 to 13. Casting an int in that range yields a named
	/// member; for example (PACKET_TYPE)7 is GAP_PACKET. C# does not check the cast, so
	/// (PACKET_TYPE)14 still succeeds, but its ToString gives "14".
	/// </summary>
	public enum PACKET_TYPE : int
	{
		VIDEO_PACKET = 0x0,
		VIDEO_REFERENCE_PACKET = 0x1,
		VIDEO_DELTA_PACKET = 0x2,
		VIDEO_CONFIG_PACKET = 0x3,
		AUDIO_PACKET = 0x4,
		OTHER = 0x5,
		EMPTY_PACKET = 0x6,
		GAP_PACKET = 0x7,
		END_OF_STREAM_PACKET = 0x8,
		STREAM_PARAMETERS_PACKET = 0x9,
		TEXT_PACKET = 0xa,
		ERROR_PACKET = 0xb,
		VIDEOAPI_ANNOTATION1 = 0xc,
		VIDEOAPI_ROI1 = 0xd
	}

	/// <summary>
	/// Values must stay 0 to 2, because the native side exchanges them as plain ints.
	/// </summary>
	public enum PLAY_STATE : int
	{
		FORWARD = 0x0,
		REVERSE = 0x1,
		PAUSED = 0x2
	}

	/// <summary>
	/// The numbering has gaps: 11 to 14 are unnamed, and after 0xf it jumps to 0x3e9 through 0x3ec,
	/// which are 1001 to 1004. A value arriving from native code may therefore be unnamed even when
	/// it falls inside the range.
	/// </summary>
	public enum STREAMER_DEVICE_TYPE : int
	{
		STREAMER_UNKNOWN = 0x0,
		STREAMER_ONV = 0x1,
		STREAMER_AXIS2400 = 0x2,
		STREAMER_AXIS2100 = 0x3,
		STREAMER_AXIS2401 = 0x4,
		STREAMER_AXIS2120 = 0x5,
		STREAMER_AXIS2420 = 0x6,
		STREAMER_AXIS2400_LINUX = 0x7,
		STREAMER_MD100 = 0x8,
		STREAMER_AXIS2401_LINUX = 0x9,
		STREAMER_SJ_CS100 = 0xa,
		STREAMER_SJ_CS3001V = 0xf,
		STREAMER_AXISAPI = 0x3e9,
		STREAMER_AXISAPI2 = 0x3ea,
		STREAMER_VIDEOAPI = 0x3eb,
		STREAMER_AXISMPEG4 = 0x3ec
	}
}
