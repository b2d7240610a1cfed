/*
 * Declares a creatable COM class that implements IRapidEyeClipHandler through native code, with
 * each method keeping the interface's DispId. Strings cross as BSTRs. GetFrame and GetNextFrame
 * hand packets back through ref interface-pointer parameters. The OnError and OnPacketRead events
 * are attached through the event source interface named in ComSourceInterfaces.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComSourceInterfaces("READAPTERLib._IRapidEyeClipHandlerEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("DF0CF4CF-2F2C-46C1-AD9F-6C8147329849")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RapidEyeClipHandlerClass : IRapidEyeClipHandler, RapidEyeClipHandler, _IRapidEyeClipHandlerEvents_Event
	{
		/// <summary>
		/// ClipInfo is by reference, so the string the caller passes in can be replaced when the
		/// call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void GetStreams([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] ref string ClipInfo);

		/// <summary>
		/// ppPacket is by reference and marshalled as a COM interface pointer, so the caller's
		/// variable receives the packet the native call stores.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void GetFrame([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam, [MarshalAs(UnmanagedType.Interface)] ref ZenvaTro.GenericPacket ppPacket);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetNextFrame([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam, [MarshalAs(UnmanagedType.Interface)] ref ZenvaTro.GenericPacket ppPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void PlayClip([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam);

		/// <summary>
		/// The stream id crosses as a plain 32-bit integer, unlike the BSTR stream parameters that
		/// the other methods take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void StopStreaming(int iStreamId);

		/// <summary>
		/// Each event subscribes through the COM event source, so the native object, not managed
		/// code, invokes attached handlers.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeClipHandlerEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeClipHandlerEvents_OnPacketReadEventHandler OnPacketRead;
	}
}
