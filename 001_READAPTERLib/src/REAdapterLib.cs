namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Runtime.CompilerServices;

	[Guid("103C3DDB-B626-4987-9117-027879A77D93")]
	[ComImport]
	[TypeLibType((short)0x1000)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IRapidEyeConfiguration
	{
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice pStreamDevice);
		/// <summary>
		/// The string is passed by reference as a BSTR, so the caller's value goes in and the
		/// recorder's configuration text replaces it on return.
		/// </summary>
		[DispId(2)]
		void GetConfiguration([MarshalAs(UnmanagedType.BStr)] ref string Configuration);
		/// <summary>
		/// Like GetConfiguration, the statistics come back through the ref string rather than a
		/// return value.
		/// </summary>
		[DispId(3)]
		void GetStorageStatistics([MarshalAs(UnmanagedType.BStr)] ref string statistics);
		[DispId(4)]
		void Uninitialize();
		[DispId(5)]
		void Reboot();
	}

	/// <summary>
	/// DispIds are the dispatch identifiers the COM object resolves at call time, so renumbering or
	/// reordering them calls a different method on the recorder; only the attribute values matter,
	/// not declaration order.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1000)]
	[Guid("abfb1f7c-9479-4524-b53d-dc6b167d3c3a")]
	[ComImport]
	public interface IRapidEyeSearch
	{
		[DispId(1)]
		void Initialize([In][MarshalAs(UnmanagedType.BStr)] string initializeParam);
		[DispId(2)]
		void Uninitialize();
		/// <summary>
		/// Here the configuration is an out-only BSTR, unlike the ref parameter on
		/// IRapidEyeConfiguration; any value the caller holds is not sent.
		/// </summary>
		[DispId(3)]
		void GetConfiguration([Out][MarshalAs(UnmanagedType.BStr)] out string Configuration);
		[DispId(4)]
		void PerformSearch([In][MarshalAs(UnmanagedType.BStr)] string Query);
		[DispId(5)]
		void CancelSearch();
	}

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1040)]
	[Guid("fe4d0782-67ef-4f34-9570-ba994e1bc6b7")]
	[ComImport]
	public interface ISynchronousRetrievalStreams
	{
		/// <summary>
		/// Takes the same GenericStreamDevice type that IRapidEyeConfiguration.Initialize receives,
		/// plus a retrieval parameter string for the group of streams.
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
		/// The offset is a signed 32-bit value, so a negative number can be passed to step in the
		/// other direction if the recorder accepts it.
		/// </summary>
		[DispId(9)]
		void Step([In] int lOffset);
		[DispId(10)]
		void Uninitialize();
	}

	[ComVisible(false)]
	public delegate void _ILiveStreamEvents_OnPacketReceivedEventHandler([MarshalAs(UnmanagedType.Interface), In] ZenvaTro.GenericPacket Packet);

	/// <summary>
	/// This events interface declares no InterfaceType, so COM interop treats it as dual rather
	/// than dispatch-only like the other interfaces here.
	/// </summary>
	[Guid("A8AC5CD5-BBDC-478E-8DA1-61BCCC8746D4")]
	[TypeLibType((short)0x1040)]
	[ComImport]
	public interface _IRapidEyeAlarmHandlerEvents
	{
		[DispId(1)]
		void OnAlarmStatus([MarshalAs(UnmanagedType.BStr)] string Alarms);
		[DispId(2)]
		void OnError([MarshalAs(UnmanagedType.BStr)] string errorMsg);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler([MarshalAs(UnmanagedType.BStr)] string Alarms);

	[ComVisible(false)]
	public delegate void _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string errorMsg);

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1000)]
	[Guid("e057d0c4-d163-4e4f-849f-f605527652e8")]
	[ComImport]
	public interface _IRapidEyeClipHandlerEvents
	{
		[DispId(1)]
		void OnError([In][MarshalAs(UnmanagedType.BStr)] string errorMsg);
		[DispId(2)]
		void OnPacketRead([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket pPacket);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket pPacket);

	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1000)]
	[Guid("AF964E33-47D3-48AF-A1BF-AB26D2C96179")]
	[ComImport]
	public interface _IRapidEyeConfigurationEvents
	{
		[DispId(1)]
		void OnError([MarshalAs(UnmanagedType.BStr)] string error);
	}

	[ComVisible(false)]
	public delegate void _IRapidEyeConfigurationEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr)] string error);

	[ComVisible(false)]
	public delegate void _IRetrievalStreamEvents_OnPacketReceivedEventHandler([MarshalAs(UnmanagedType.Interface), In] ZenvaTro.GenericPacket Packet);

	/// <summary>
	/// ComSourceInterfaces names the event interface by full type name with a double null
	/// terminator; the name must match the namespace and type exactly or event sinks cannot be
	/// connected.
	/// </summary>
	[Guid("786C0E6B-8A8B-420E-A76C-134376AA7F06")]
	[TypeLibType((short)2)]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._IRapidEyeConfigurationEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RapidEyeConfigurationClass : IRapidEyeConfiguration, RapidEyeConfiguration, _IRapidEyeConfigurationEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice pStreamDevice);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void GetConfiguration([MarshalAs(UnmanagedType.BStr)] ref string Configuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetStorageStatistics([MarshalAs(UnmanagedType.BStr)] ref string statistics);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Uninitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Reboot();
	}

	[Guid("25E752C7-230F-4739-9AA4-060810646DEB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._IRapidEyeSearchEvents\0\0")]
	[TypeLibType((short)2)]
	public class RapidEyeSearchClass : IRapidEyeSearch, RapidEyeSearch, _IRapidEyeSearchEvents_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string initializeParam);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Uninitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void GetConfiguration([MarshalAs(UnmanagedType.BStr), Out] out string Configuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void PerformSearch([In][MarshalAs(UnmanagedType.BStr)] string Query);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void CancelSearch();
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType((short)2)]
	[ComImport]
	[ComSourceInterfaces("ZenvaTro._IRetrievalStreamEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[Guid("17173C07-EA4D-4D84-8D02-07AF21C8280B")]
	public class RetrievalStreamClass : ZenvaTro.IRetrievalStream, RetrievalStream, _IRetrievalStreamEvents_Event
	{
		/// <summary>
		/// Members here carry no DispId, so dispatch relies on the vtable layout of
		/// IRetrievalStream; their order must match that interface's declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartStreaming();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopStreaming();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetStreamParameters();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeRetrievalParameters([In][MarshalAs(UnmanagedType.BStr)] string bstrRetrievalStreamParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Step([In] int Offset);

		/// <summary>
		/// Present so a caller can unblock calls that are waiting on the recorder from another
		/// thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelBlockingCalls();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetCapabilities();
	}

	[TypeLibType((short)2)]
	[Guid("FF073EE9-6C83-42C3-94AC-2D179A3A5481")]
	[ComImport]
	[ComSourceInterfaces("READAPTERLib._ISynchronousRetrievalStreamsEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SynchronousRetrievalStreamsClass : ISynchronousRetrievalStreams, SynchronousRetrievalStreams, _ISynchronousRetrievalStreamsEvents_Event
	{
		/// <summary>
		/// Unlike the interface, these members carry no DispId attributes, so their order must stay
		/// aligned with ISynchronousRetrievalStreams for vtable binding.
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
	}
}
