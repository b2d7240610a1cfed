/*
 * Declares a creatable COM class exposing packet data through two interface views, IPacket and
 * IPacket2. The four shared accessors are implemented a second time, explicitly, for IPacket2, so
 * either view reaches the native object. GetData returns a raw IntPtr whose byte count comes from
 * GetSize, so reading the data requires pairing the two calls. The four string getters are public
 * class members only.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("446CDE53-51DC-4D9D-8AC3-ACA077698F7A")]
	[ComSourceInterfaces("ZenvaTro._IPacketEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[ComImport]
	public class PacketClass : ZenvaTro.IPacket, Packet, _IPacketEvents_Event, ZenvaTro.IPacket2
	{
		/// <summary>
		/// The pointer carries no length. Copy the data with its size, for example
		/// Marshal.Copy(GetData(), buffer, 0, (int)GetSize()), but note that the cast overflows for
		/// sizes above int.MaxValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr GetData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint GetSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long GetTimestamp();

		/// <summary>
		/// This parameterless GetType hides Object.GetType, so on a PacketClass reference it
		/// returns the packet type enum. To get the System.Type, call ((object)p).GetType().
		/// </summary>
		[return: ComAliasName("ZenvaTro.PACKET_TYPE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ZenvaTro.PACKET_TYPE GetType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IntPtr ZenvaTro.IPacket2.GetData();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern uint ZenvaTro.IPacket2.GetSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern long ZenvaTro.IPacket2.GetTimestamp();

		[return: ComAliasName("ZenvaTro.PACKET_TYPE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ZenvaTro.PACKET_TYPE ZenvaTro.IPacket2.GetType();

		/// <summary>
		/// Each of the four string getters returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetVideoSource();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSubstreamId();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMetadata();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStreamHeader();
	}
}
