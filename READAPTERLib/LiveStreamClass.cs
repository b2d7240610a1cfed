/*
 * Declares a creatable COM class, bound through its GUID, whose methods and events are all extern
 * and forward to native code. Apart from GetStreamParameters, its methods take no arguments and
 * return nothing. Any other data reaches the caller only through the four events of the listed
 * event source interface.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("C15B9D93-8CF2-444C-9652-9D113EECDCD8")]
	[ComImport]
	[ComSourceInterfaces("ZenvaTro._ILiveStreamEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LiveStreamClass : ZenvaTro.ILiveStream, LiveStream, _ILiveStreamEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartStreaming();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopStreaming();

		/// <summary>
		/// This is the only method on the class that returns a value, a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStreamParameters();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestReferenceFrame();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelBlockingCalls();

		/// <summary>
		/// Each of the four events subscribes through the COM event source, so a handler attached
		/// here is called by the native object rather than by managed code.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ILiveStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ILiveStreamEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ILiveStreamEvents_OnLogMessageEventHandler OnLogMessage;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;
	}
}
