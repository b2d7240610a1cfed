/*
 * Declares a creatable COM class, bound through its GUID, whose members are all extern and forward
 * to native code through COM interop. It implements IDrawAnnotations alone and raises OnLogMessage
 * through the listed event source.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ZenvaTro._IDrawAnnotationsEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	[Guid("3D67E52D-5507-4F28-995F-70ECD6C9160E")]
	[ComImport]
	public class DrawAnnotationsClass : ZenvaTro.IDrawAnnotations, DrawAnnotations, _IDrawAnnotationsEvents_Event
	{
		/// <summary>
		/// Unlike the decompressor's Initialize, this one takes the parameters string alongside the
		/// stream header and returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Initialize([In][MarshalAs(UnmanagedType.BStr)] string StreamHeader, [In][MarshalAs(UnmanagedType.BStr)] string DecompressParameters);

		/// <summary>
		/// Both the annotation packet and the result cross as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZenvaTro.GenericPacket Draw([In][MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket AnnotationPacket);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBitmapInfo();

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IDrawAnnotationsEvents_OnLogMessageEventHandler OnLogMessage;
	}
}
