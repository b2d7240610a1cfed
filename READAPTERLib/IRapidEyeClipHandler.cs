/*
 * Declares a dual COM interface with five methods. Callers can reach it through the vtable or
 * late-bound through IDispatch using the DispIds shown.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport]
	[Guid("C5C8939D-71DE-420C-9199-0BA21BF11F8D")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRapidEyeClipHandler
	{
		/// <summary>
		/// ClipInfo is passed by reference, so the native call can replace the string that the
		/// caller passes in.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetStreams([MarshalAs(UnmanagedType.BStr)] string FilePath, [MarshalAs(UnmanagedType.BStr)] ref string ClipInfo);

		/// <summary>
		/// ppPacket is by reference, so the packet that the native call stores there replaces the
		/// caller's variable.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFrame([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam, [MarshalAs(UnmanagedType.Interface)] ref ZenvaTro.GenericPacket ppPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetNextFrame([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam, [MarshalAs(UnmanagedType.Interface)] ref ZenvaTro.GenericPacket ppPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void PlayClip([MarshalAs(UnmanagedType.BStr)] string bstrStreamParam);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopStreaming(int iStreamId);
	}
}
