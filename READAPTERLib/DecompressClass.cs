/*
 * Declares a creatable COM class that the runtime binds to a native object through its GUID. Every
 * member is extern with InternalCall, so no member has a managed body and each call goes through
 * COM interop. Strings cross as BSTRs and packets cross as COM interface pointers. The class
 * exposes two interface views, IDecompress and IDecompress2, and raises OnLogMessage through the
 * event source interface named in ComSourceInterfaces.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Calling new on this class asks COM to create the object registered under this GUID, and it
	/// throws at run time if no such class is registered.
	/// </summary>
	[Guid("1DD5A8EF-F20A-4C43-BF21-F2C0C27F805F")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZenvaTro._IDecompressEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DecompressClass : ZenvaTro.IDecompress, Decompress, _IDecompressEvents_Event, ZenvaTro.IDecompress2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string StreamHeader);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZenvaTro.GenericPacket Decompress([In][MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket CompressedPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBitmapInfo();

		/// <summary>
		/// Calls made through an IDecompress2 reference land on this explicit implementation, while
		/// calls on a DecompressClass reference reach the public Initialize instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ZenvaTro.IDecompress2.Initialize([In][MarshalAs(UnmanagedType.BStr)] string StreamHeader);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ZenvaTro.GenericPacket ZenvaTro.IDecompress2.Decompress([In][MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket CompressedPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ZenvaTro.IDecompress2.GetBitmapInfo();

		/// <summary>
		/// Takes two BSTR inputs and returns a BSTR. It is declared only as a public class member,
		/// with no explicit IDecompress2 implementation beside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Initialize2([In][MarshalAs(UnmanagedType.BStr)] string StreamHeader, [In][MarshalAs(UnmanagedType.BStr)] string DecompressParameters);

		/// <summary>
		/// Adding or removing a handler subscribes or unsubscribes through the COM event source, so
		/// the handler runs when the native object raises the event.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IDecompressEvents_OnLogMessageEventHandler OnLogMessage;
	}
}
